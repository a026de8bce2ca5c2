/*
 * Decrypts one string with Decrypt64 and a key written into the code, returning the plain text
 * through an out parameter. Each entry point copies the input into AV9textoEnc, runs initialize
 * and executePrivate, then reads AV8Texto back. cleanup ends every run.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security.NTier;
using GeneXus.Security.NTier.HttpHandlerFactory;
using GeneXus.Security.NTier.Manager.STI;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
   public class pdecryp64 : GXProcedure
   {
      public pdecryp64( )
      {
         // Creating its own context makes this instance the owner, so cleanup closes the context's
         // connections.
         context = new GxContext( );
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

      public string executeUdp( string aP0_textoEnc )
      {
         // Returns the decrypted text, while the aP1_Texto field receives the same value only as a
         // by-product.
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
         // The queued decryption runs on a separate instance, so the value copied out afterwards
         // is this instance's AV8Texto, not the queued result.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpdecryp64);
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
            // The failure is written to the event log and rethrown to the thread-pool worker.
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Every call uses the same fixed key, so only text produced with that key decrypts to its
         // original value.
         AV8Texto = Decrypt64( AV9textoEnc, "<ENCRYPTION_KEY>") ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections close only when the parameterless constructor created this context.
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
         context.Gx_err = 0;
      }

      private string AV9textoEnc ;
      private string AV8Texto ;
      private string aP1_Texto ;
   }

}
