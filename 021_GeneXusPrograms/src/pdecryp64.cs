/*
 * Decrypts one text with Decrypt64 under a fixed key and returns the plain text. leeservidor uses
 * it for values read from humano.ini and for values it stored in the session global after
 * encrypting them with pencryp64.
 */
using GeneXus;
using GeneXus.Application;
using System;
using System.ComponentModel.DataAnnotations;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Notifications;
using GeneXus.Programs;
using GeneXus.Programs.actbancoentregas;
using GeneXus.Storage;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Search.Model;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pdecryp64 : GXProcedure
   {
      public pdecryp64( )
      {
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
         // The input is set before initialize, which resets only the output; the decryption then
         // runs and the result is copied out.
         this.AV9textoEnc = aP0_textoEnc;
         this.AV8Texto = "" ;
         initialize();
         executePrivate();
         aP1_Texto=this.AV8Texto;
      }

      public string executeUdp( string aP0_textoEnc )
      {
         // Returns the same decrypted text as the return value instead of through an out
         // parameter.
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
         // Read from this instance right after queueing, so it is this instance's AV8Texto, not
         // the worker's result.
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
            // Exceptions from the background run go to the event log and are rethrown on the
            // worker thread.
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The result is stored as Decrypt64 returns it, with no trimming; leeservidor trims the
         // ini values itself.
         AV8Texto = Decrypt64( AV9textoEnc, "YOUR_ENCRYPTION_KEY") ;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this procedure was built with the standalone constructor.
      /// </summary>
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
         context.Gx_err = 0;
      }

      private string AV9textoEnc ;
      private string AV8Texto ;
      private string aP1_Texto ;
   }

}
