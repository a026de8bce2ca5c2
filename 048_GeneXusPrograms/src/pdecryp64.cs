/*
 * Decrypts a text with Decrypt64 and a fixed key string and returns the result. Every entry point
 * copies the input into a field and calls initialize. executePrivate then decrypts and calls
 * cleanup. executeSubmit repeats these steps on a new instance queued to the thread pool.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web;
using System;
namespace GeneXus.Programs {
   public class pdecryp64 : GXProcedure
   {
      public pdecryp64( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pdecryp64( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_textoEnc ,
                           out string aP1_Texto )
      {
         // The input is stored before initialize, which resets only the output and the error code,
         // so the input survives it.
         this.AV9textoEnc = aP0_textoEnc;
         this.AV8Texto = "" ;
         initialize();
         executePrivate();
         aP1_Texto=this.AV8Texto;
      }

      public string executeUdp( string aP0_textoEnc )
      {
         execute(aP0_textoEnc, out aP1_Texto);
         return AV8Texto ;
      }

      public void executeSubmit( string aP0_textoEnc ,
                                 out string aP1_Texto )
      {
         pdecryp64 objpdecryp64;
         objpdecryp64 = new pdecryp64();
         objpdecryp64.AV9textoEnc = aP0_textoEnc;
         objpdecryp64.AV8Texto = "" ;
         objpdecryp64.context.SetSubmitInitialConfig(context);
         objpdecryp64.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpdecryp64);
         // The out value is taken from this instance right after queuing, without waiting for the
         // queued decryption.
         aP1_Texto=this.AV8Texto;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pdecryp64)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            // Logged under the PlanCapacitacion event source and then rethrown, so the failure
            // still surfaces on the pool thread.
            throw ;
         }
      }

      void executePrivate( )
      {
         // The key string must match the one pencryp64 passes to Encrypt64 for a round trip to
         // give back the original text.
         AV8Texto = Decrypt64( AV9textoEnc, "<ENCRYPTION_KEY>") ;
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
         AV8Texto = "" ;
         context.Gx_err = 0;
      }

      private String AV9textoEnc ;
      private String AV8Texto ;
      private String aP1_Texto ;
   }

}
