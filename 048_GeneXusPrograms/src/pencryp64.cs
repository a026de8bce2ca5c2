/*
 * Encrypts a text with Encrypt64 and a fixed key string and returns the encrypted form; pdecryp64
 * turns it back with Decrypt64 and the same key. Each entry point stores the input and calls
 * initialize. executePrivate then encrypts and calls cleanup. executeSubmit does the same on a new
 * instance run from the thread pool.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web;
using System;
namespace GeneXus.Programs {
   public class pencryp64 : GXProcedure
   {
      /// <summary>
      /// Without a context the instance creates and owns one, so cleanup also closes that context's
      /// connections. The other constructor borrows the caller's context and leaves its connections
      /// open.
      /// </summary>
      public pencryp64( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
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
         initialize();
         executePrivate();
         aP1_textoEnc=this.AV9textoEnc;
      }

      public string executeUdp( string aP0_Texto )
      {
         // Passes a field as the out target and returns the same value, read from AV9textoEnc.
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
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpencryp64);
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
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The key string must stay identical to the one in pdecryp64, or the encrypted text can
         // no longer be decrypted there.
         AV9textoEnc = Encrypt64( AV8Texto, "<ENCRYPTION_KEY>") ;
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
         // Clears only the output and the error code, so the input set by execute stays in place.
         AV9textoEnc = "" ;
         context.Gx_err = 0;
      }

      private String AV8Texto ;
      private String AV9textoEnc ;
      private String aP1_textoEnc ;
   }

}
