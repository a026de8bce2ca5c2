/*
 * Decrypts a Base64-encoded encrypted string with a fixed key, following the GeneXus procedure
 * pattern. execute, executeUdp and executeSubmit each load the input field and call initialize.
 * executePrivate then writes the decrypted text into AV8Texto and calls cleanup.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class pdecryp64 : GXProcedure
   {
      /// <summary>
      /// Used as a standalone entry point: it creates its own context and data stores and marks
      /// itself main, so cleanup also closes the connections.
      /// </summary>
      public pdecryp64( )
      {
         context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when called from another program: it shares that caller's context, so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public pdecryp64( GeneXus.Application.IGxContext context )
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

      public string executeUdp( string aP0_textoEnc )
      {
         // The out value goes to a field; the result is returned from AV8Texto, which execute has
         // just set.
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
         // Runs on a pool thread against a separate instance; executePrivateCatch logs any
         // exception and rethrows it.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpdecryp64);
         aP1_Texto=this.AV8Texto;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pdecryp64)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         AV8Texto = Decrypt64( AV9textoEnc, "ENCRYPTION_KEY_PLACEHOLDER") ;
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
         AV8Texto = "";
         // Resets the error code so that a value left in a shared context does not carry into this
         // run.
         context.Gx_err = 0;
      }

      private string AV9textoEnc ;
      private string AV8Texto ;
      private string aP1_Texto ;
   }

}
