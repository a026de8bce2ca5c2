/*
 * Encrypts a text with Encrypt64 and a fixed key and returns the result through an out parameter.
 * execute copies the input into fields and calls initialize to reset the output and error code. It
 * then calls executePrivate, which encrypts the text and calls cleanup, and finally copies the
 * field out. executeUdp wraps execute as a return value, and executeSubmit runs the same work on a
 * thread pool thread.
 */
using GeneXus.Configuration;
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pencryp64 : GXProcedure
   {
      public pencryp64( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing that context's
      /// connections.
      /// </summary>
      public pencryp64( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Texto ,
                           out string aP1_textoEnc )
      {
         this.AV8Texto = aP0_Texto;
         this.AV9textoEnc = "" ;
         initialize();
         executePrivate();
         aP1_textoEnc=this.AV9textoEnc;
      }

      public string executeUdp( string aP0_Texto )
      {
         execute(aP0_Texto, out aP1_textoEnc);
         return AV9textoEnc ;
      }

      public void executeSubmit( string aP0_Texto ,
                                 out string aP1_textoEnc )
      {
         pencryp64 objpencryp64;
         objpencryp64 = new pencryp64();
         objpencryp64.AV8Texto = aP0_Texto;
         objpencryp64.AV9textoEnc = "" ;
         objpencryp64.context.SetSubmitInitialConfig(context);
         objpencryp64.initialize();
         // Queues the work on a fresh instance and does not wait for it; the out parameter is read
         // from this instance, whose field the queued work does not touch.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpencryp64);
         aP1_textoEnc=this.AV9textoEnc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pencryp64)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under the given source name, then rethrows it with its stack
            // trace kept.
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV9textoEnc = Encrypt64(AV8Texto, "<ENCRYPTION_KEY>");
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
         AV9textoEnc = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8Texto ;
      private string AV9textoEnc ;
      private string aP1_textoEnc ;
   }

}
