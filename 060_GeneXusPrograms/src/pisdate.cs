/*
 * Checks whether a text can be read as a date: the answer is "S" when the conversion yields a real
 * date and an empty string otherwise. The conversion is done by the context's localUtil.CToD with
 * format code 2, and the empty date DateTime.MinValue marks a failure. execute and executeUdp
 * return the answer, and executeSubmit runs the check on a pool thread.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pisdate : GXProcedure
   {
      public pisdate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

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
         execute( aP0_expresion, out aP1_resultado);
         return AV9resultado ;
      }

      public void executeSubmit( string aP0_expresion ,
                                 out string aP1_resultado )
      {
         pisdate objpisdate;
         objpisdate = new pisdate();
         objpisdate.AV8expresion = aP0_expresion;
         objpisdate.AV9resultado = "" ;
         objpisdate.context.SetSubmitInitialConfig(context);
         objpisdate.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpisdate);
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
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Starting from the empty answer means any text that does not convert leaves the result
         // at "" and never at some other value.
         AV9resultado = "" ;
         // The check below treats a DateTime.MinValue result as failure, so a text that converts
         // to exactly that value also counts as not a date.
         AV10fechaAux = context.localUtil.CToD( AV8expresion, 2) ;
         if ( ! (DateTime.MinValue==AV10fechaAux) )
         {
            // Only a yes is marked, so callers test for "S" against the empty string.
            AV9resultado = "S" ;
         }
         /*Exit App*/
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV9resultado = "" ;
         // Resets the work date so a reused instance does not start from an earlier conversion.
         AV10fechaAux = DateTime.MinValue ;
         context.Gx_err = 0;
      }

      private string AV8expresion ;
      private string AV9resultado ;
      private DateTime AV10fechaAux ;
      private string aP1_resultado ;
   }

}
