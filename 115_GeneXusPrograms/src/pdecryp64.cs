/*
 * Turns an encrypted text into plain text by calling the inherited Decrypt64 routine with a fixed
 * key literal. It uses no data store, so initialize only clears the result and context error.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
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
         // The out target is this instance's own aP1_Texto field; the decrypted text is returned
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
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpdecryp64));
         // The out parameter gets this instance's AV8Texto, not the queued copy's, so it does not
         // hold the background result.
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
         // The key is a literal, so every caller decrypts with the same key.
         AV8Texto = Decrypt64( AV9textoEnc, "<ENCRYPTION_KEY>") ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only the stand-alone instance, built by the parameterless constructor, closes its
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
         AV8Texto = "";
         context.Gx_err = 0;
      }

      private string AV9textoEnc ;
      private string AV8Texto ;
      private string aP1_Texto ;
   }

}
