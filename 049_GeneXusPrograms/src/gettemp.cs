/*
 * Builds a path string by asking getpathapplication for a base path and appending
 * "PublicTempStorage", adding no separator of its own. Callers get it synchronously from execute
 * or executeUdp, or queue the same work on a pool thread with a fresh instance through
 * executeSubmit.
 */
using System;
using System.Net.Mail;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Programs;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class gettemp : GXProcedure
   {
      /// <summary>
      /// Stand-alone use: owns a new context with loaded data stores, so IsMain is true and cleanup
      /// later closes those connections.
      /// </summary>
      public gettemp( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false keeps cleanup from closing connections the
      /// caller still needs.
      /// </summary>
      public gettemp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_Tmp )
      {
         this.AV8Tmp = "" ;
         initialize();
         executePrivate();
         aP0_Tmp=this.AV8Tmp;
      }

      public string executeUdp( )
      {
         execute(out aP0_Tmp);
         return AV8Tmp ;
      }

      public void executeSubmit( out string aP0_Tmp )
      {
         gettemp objgettemp;
         objgettemp = new gettemp();
         objgettemp.AV8Tmp = "" ;
         objgettemp.context.SetSubmitInitialConfig(context);
         objgettemp.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgettemp);
         // The out value is read from this instance, not the queued one, and is assigned before
         // the background work has run.
         aP0_Tmp=this.AV8Tmp;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gettemp)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         GXt_char1 = AV8Tmp ;
         new GeneXus.Programs.getpathapplication(context ).execute( out  GXt_char1) ;
         // The suffix is joined as is, so a base path without a trailing separator gets the suffix
         // glued onto its last segment.
         AV8Tmp = GXt_char1 + "PublicTempStorage" ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8Tmp = "" ;
         GXt_char1 = "" ;
         context.Gx_err = (short)(0) ;
      }

      private string AV8Tmp ;
      private string GXt_char1 ;
      private string aP0_Tmp ;
   }

}
