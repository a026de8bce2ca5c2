/*
 * Decrypts an encrypted text with the Decrypt64 helper and a fixed key literal, returning the
 * plain text through an out string. execute sets the input, clears the output and calls
 * initialize, then executePrivate, whose single Decrypt64 call fills AV8Texto before cleanup.
 * executeUdp returns the same value directly. No data store or cursor is used, so cleanup only
 * closes connections when this instance owns its context.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class pdecryp64 : GXProcedure
   {
      public pdecryp64( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested constructor: shares the caller's context and does not load data stores.
      /// </summary>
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

      public string executeUdp( string aP0_textoEnc )
      {
         // The private aP1_Texto field only satisfies the out parameter, and the result is read
         // from AV8Texto.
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
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpdecryp64);
         // Returns this instance's AV8Texto, which the queued copy does not change.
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
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The key is a literal, so every call decrypts with the same key.
         AV8Texto = Decrypt64(AV9textoEnc, "YOUR_ENCRYPTION_KEY_HERE");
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV9textoEnc ;
      private string AV8Texto ;
      private string aP1_Texto ;
   }

}
