/*
 * Returns the text AV8Texto encrypted by Encrypt64 under a key given as a string literal. execute
 * copies the input, runs initialize to clear the output, calls executePrivate and hands back
 * AV9textoEnc; executeUdp returns that same value directly. executeSubmit copies the input into a
 * new instance with its own context and runs it on the thread pool. The out value it returns,
 * however, comes from this instance. executePrivate ends in cleanup, which closes connections only
 * for a standalone instance.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs {
   public class pencryp64 : GXProcedure
   {
      public pencryp64( )
      {
         context = new GeneXus.Application.GxContext();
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
         // The input must be stored before initialize runs; initialize clears only the output
         // field and leaves AV8Texto as given.
         this.AV8Texto = aP0_Texto;
         this.AV9textoEnc = "" ;
         initialize();
         executePrivate();
         aP1_textoEnc=this.AV9textoEnc;
      }

      public string executeUdp( string aP0_Texto )
      {
         // aP1_textoEnc exists as a field only to receive execute's out parameter; the string
         // returned is AV9textoEnc.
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
         // The worker gets its own copy of the input and its own output field, so nothing it
         // computes reaches the out value assigned on the next line.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpencryp64);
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
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Encrypt64 is applied to the input text with the key literal, and its result becomes the
         // output; no other step changes it.
         this.AV9textoEnc = Encrypt64( AV8Texto, "YOUR_ENCRYPTION_KEY_HEX_32_CHARS") ;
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
         Gx_err = 0;
      }

      private string AV8Texto ;
      private string AV9textoEnc ;
      private string aP1_textoEnc ;
   }

}
