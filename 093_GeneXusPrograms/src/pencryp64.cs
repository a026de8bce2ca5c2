/*
 * Encrypts a text with Encrypt64, using a key literal fixed in the code, and returns the result.
 * leeservidor calls it to store the database user and password in the session cache, and it
 * decrypts those values with pdecryp64. Every entry point goes through initialize and then
 * executePrivate, which ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pencryp64 : GXProcedure
   {
      public pencryp64( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pencryp64( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The input is stored before initialize runs. initialize resets only the output field, so it
      /// leaves AV8Texto intact.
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
         // The copy holds its own input and output and runs on a pool thread; its
         // executePrivateCatch logs any exception under "PlanCapacitacion" and rethrows it.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback (executePrivateCatch)), objpencryp64);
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
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Every call uses the same key literal; no key comes from configuration or from the
         // caller.
         AV9textoEnc = Encrypt64( AV8Texto, "ENCRYPTION_KEY_PLACEHOLDER") ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when the parameterless constructor created this procedure's
         // own context.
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8Texto ;
      private string AV9textoEnc ;
      private string aP1_textoEnc ;
   }

}
