/*
 * Turns Base64-encrypted text back into plain text with Decrypt64, using a key written into the
 * code. execute or executeSubmit captures the input, initialize clears the result, and
 * executePrivate writes the decrypted text before cleanup. executeUdp returns the same text that
 * execute passes out.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class pdecryp64 : GXProcedure
   {
      /// <summary>
      /// A standalone instance with its own context; IsMain makes cleanup close that context's
      /// connections.
      /// </summary>
      public pdecryp64( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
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
         this.AV9textoEnc = aP0_textoEnc;
         this.AV8Texto = "" ;
         initialize();
         executePrivate();
         aP1_Texto=this.AV8Texto;
      }

      public String executeUdp( string aP0_textoEnc )
      {
         execute(aP0_textoEnc, out aP1_Texto);
         return AV8Texto ;
      }

      /// <summary>
      /// The worker receives the input, but the out value is this instance's AV8Texto, set before
      /// the decrypted result exists.
      /// </summary>
      public void executeSubmit( string aP0_textoEnc ,
                                 out string aP1_Texto )
      {
         pdecryp64 objpdecryp64;
         objpdecryp64 = new pdecryp64();
         objpdecryp64.AV9textoEnc = aP0_textoEnc;
         objpdecryp64.AV8Texto = "" ;
         objpdecryp64.context.SetSubmitInitialConfig(context);
         objpdecryp64.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpdecryp64);
         aP1_Texto=this.AV8Texto;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            pdecryp64 objpdecryp64;
            objpdecryp64 = (pdecryp64)stateInfo;
            objpdecryp64.executePrivate();
         }
         catch (Exception e)
         {
            // Records the failure in the event log under "PlanCapacitacion", then rethrows it.
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Every call uses the same constant key, so only text encrypted with that key decodes to
         // its original.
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

      /// <summary>
      /// Leaves the input AV9textoEnc as the caller set it; only the output is reset.
      /// </summary>
      public override void initialize( )
      {
         AV8Texto = "" ;
         context.Gx_err = 0;
      }

      private string AV9textoEnc ;
      private string AV8Texto ;
      private string aP1_Texto ;
   }

}
