/*
 * Encrypts a text with Encrypt64 under a key written into the code and hands the result back as a
 * string. execute and executeUdp return the encrypted text directly, and executeSubmit sends a
 * separate instance to a pool thread. No data store is read or written, and cleanup closes
 * connections only when this object built its own context.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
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
         // initialize empties AV9textoEnc after the input has been stored, so only executePrivate
         // sets the result.
         initialize();
         executePrivate();
         aP1_textoEnc=this.AV9textoEnc;
      }

      public string executeUdp( string aP0_Texto )
      {
         execute( aP0_Texto, out aP1_textoEnc);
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
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpencryp64);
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
            // A failure on the pool thread is logged under "Design" and then rethrown.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The key is a literal inside the method, so every call from every caller encrypts with
         // the same key, and changing it changes all output produced from then on.
         AV9textoEnc = Encrypt64( AV8Texto, "ENCRYPTION_KEY_PLACEHOLDER") ;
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
         AV9textoEnc = "" ;
         context.Gx_err = 0;
      }

      private string AV8Texto ;
      private string AV9textoEnc ;
      private string aP1_textoEnc ;
   }

}
