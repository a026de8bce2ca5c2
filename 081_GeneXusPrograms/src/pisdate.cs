/*
 * Checks whether a string can be read as a date. CToD converts it with mode 2, and any result
 * other than DateTime.MinValue makes the result "S"; otherwise the result stays empty. No data
 * store is queried.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Application;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using System.Threading;
namespace GeneXus.Programs {
   public class pisdate : GXProcedure
   {
      string AV8expresion ;
      string AV9resultado ;
      DateTime AV10fechaAux ;
      string aP1_resultado ;

      public pisdate( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used inside an existing context; IsMain is false, so cleanup leaves that context's
      /// connections open.
      /// </summary>
      public pisdate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_expresion ,
                           out string aP1_resultado )
      {
         this.AV8expresion = aP0_expresion;
         this.AV9resultado = "" ;
         initialize();
         executePrivate();
         aP1_resultado=this.AV9resultado;
      }

      public string executeUdp( string aP0_expresion )
      {
         execute(aP0_expresion, out aP1_resultado);
         return AV9resultado ;
      }

      /// <summary>
      /// Runs on a thread-pool thread using a separate instance. The out value is read from this
      /// instance before that work runs, so it is always empty.
      /// </summary>
      public void executeSubmit( string aP0_expresion ,
                                 out string aP1_resultado )
      {
         pisdate objpisdate;
         objpisdate = new pisdate();
         objpisdate.AV8expresion = aP0_expresion;
         objpisdate.AV9resultado = "" ;
         objpisdate.context.SetSubmitInitialConfig(context);
         objpisdate.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpisdate);
         aP1_resultado=this.AV9resultado;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pisdate)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV9resultado = "" ;
         // DateTime.MinValue serves as the "no date" value. For example, an unreadable string
         // returns "", and a valid date returns "S".
         AV10fechaAux = context.localUtil.CToD( AV8expresion, 2);
         if ( ! ( DateTime.MinValue== AV10fechaAux ) )
         {
            AV9resultado = "S" ;
         }
         cleanup();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Closes connections only when running standalone, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9resultado = "";
         AV10fechaAux = (DateTime)(DateTime.MinValue);
         context.Gx_err = 0;
      }

   }

}
