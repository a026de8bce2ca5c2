/*
 * Encrypts a text with Encrypt64, using a key written as a string literal in executePrivate. The
 * result comes back through an out parameter or, from executeUdp, as the return value.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pencryp64 : GXProcedure
   {
      public pencryp64( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Humano") ;
      }

      public pencryp64( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The output is preset to "" so the out parameter already holds a value before initialize
      /// and executePrivate run.
      /// </summary>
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
         // The encryption runs later, on a separate instance on a thread-pool thread, and the out
         // argument is taken from this instance's field instead.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpencryp64));
         aP1_textoEnc=this.AV9textoEnc;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pencryp64)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // Every call uses the same literal key, so text encrypted here needs that same key to be
         // decrypted.
         AV9textoEnc = Encrypt64( AV8Texto, "<ENCRYPTION_KEY>")
         ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance built by the parameterless constructor closes the context's
         // connections.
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
         context.Gx_err = 0;
      }

      private string AV8Texto ;
      private string AV9textoEnc ;
      private string aP1_textoEnc ;
   }

}
