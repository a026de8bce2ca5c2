/*
 * Returns the database server, user and password, caching them in the global SdtsdtGlobal so later
 * calls skip the settings file. When the cached server is empty, executePrivate reads the keys
 * servidor, usuario and contrasenia with leeini, decrypts the last two with pdecryp64, keeps their
 * text from position 3 on, and stores the server plus credentials re-encrypted with pencryp64 via
 * set_sdtglobal. Otherwise it decrypts the cached values. In both paths colons in the server
 * become commas, and retN is 0 on success and 1 when a key could not be read.
 */
using System;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using System.Web;
using System.Threading;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.WebComponents;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class leeservidor : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns its own context, so cleanup also closes its connections.
      /// </summary>
      public leeservidor( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain stays false so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public leeservidor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry: resets the outputs, runs executePrivate, then copies the four results
      /// out.
      /// </summary>
      public void execute( out string aP0_servidor ,
                           out string aP1_UsuarioBD ,
                           out string aP2_contraseniaBD ,
                           out short aP3_retN )
      {
         this.AV11servidor = "" ;
         this.AV12UsuarioBD = "" ;
         this.AV8contraseniaBD = "" ;
         this.AV9retN = 0 ;
         initialize();
         executePrivate();
         aP0_servidor=this.AV11servidor;
         aP1_UsuarioBD=this.AV12UsuarioBD;
         aP2_contraseniaBD=this.AV8contraseniaBD;
         aP3_retN=this.AV9retN;
      }

      /// <summary>
      /// Same as execute but returns retN as the result; the fourth out value lands in the aP3_retN
      /// field.
      /// </summary>
      public short executeUdp( out string aP0_servidor ,
                               out string aP1_UsuarioBD ,
                               out string aP2_contraseniaBD )
      {
         execute(out aP0_servidor, out aP1_UsuarioBD, out aP2_contraseniaBD, out aP3_retN );
         return AV9retN ;
      }

      /// <summary>
      /// Queues a new instance on the thread pool with this context's submit settings; the out
      /// values are copied from this instance straight away, so they do not carry the queued run's
      /// results.
      /// </summary>
      public void executeSubmit( out string aP0_servidor ,
                                 out string aP1_UsuarioBD ,
                                 out string aP2_contraseniaBD ,
                                 out short aP3_retN )
      {
         leeservidor objleeservidor;
         objleeservidor = new leeservidor();
         objleeservidor.AV11servidor = "" ;
         objleeservidor.AV12UsuarioBD = "" ;
         objleeservidor.AV8contraseniaBD = "" ;
         objleeservidor.AV9retN = 0 ;
         objleeservidor.context.SetSubmitInitialConfig(context);
         objleeservidor.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objleeservidor);
         aP0_servidor=this.AV11servidor;
         aP1_UsuarioBD=this.AV12UsuarioBD;
         aP2_contraseniaBD=this.AV8contraseniaBD;
         aP3_retN=this.AV9retN;
      }

      /// <summary>
      /// Thread-pool callback: writes any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((leeservidor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         new get_sdtglobal(context ).execute( out  AV10SdtGlobal) ;
         // An empty cached server means nothing has been stored yet, so the values come from the
         // settings file.
         if ( ( StringUtil.StrCmp(AV10SdtGlobal.gxTpr_Servidor, "") == 0 ) )
         {
            // retN 0 means the servidor key was read.
            new leeini(context ).execute(  "servidor", out  AV11servidor, out  AV9retN) ;
            if ( ( AV9retN == 0 ) )
            {
               new leeini(context ).execute(  "usuario", out  AV13valor, out  AV9retN) ;
               // retN is overwritten by the next read, so the usuario result is saved here for the
               // check below.
               AV14retNUsuario = AV9retN;
               GXt_char1 = AV13valor;
               new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               // Keeps up to 100 characters starting at position 3 of the decrypted text, then
               // trims it.
               AV12UsuarioBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100)) ;
               new leeini(context ).execute(  "contrasenia", out  AV13valor, out  AV9retN) ;
               GXt_char1 = AV13valor;
               new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               AV8contraseniaBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100)) ;
               // Colons become commas, for example host:1433 becomes host,1433.
               AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV11servidor, ":", ",")) ;
               if ( ( AV14retNUsuario == 0 ) && ( AV9retN == 0 ) )
               {
                  // The server is cached as plain text while both credentials are stored
                  // encrypted; the else branch below decrypts them on later calls.
                  AV10SdtGlobal.gxTpr_Servidor = StringUtil.Trim( AV11servidor) ;
                  GXt_char1 = "";
                  new pencryp64(context).execute( AV12UsuarioBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Usuariobd = GXt_char1;
                  GXt_char1 = "";
                  new pencryp64(context).execute( AV8contraseniaBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Contraseniabd = GXt_char1;
                  new set_sdtglobal(context ).execute( ref  AV10SdtGlobal) ;
                  AV9retN = 0;
               }
               else
               {
                  // When "usuario" or "contrasenia" cannot be read, nothing is cached and retN is 1.
                  AV9retN = 1;
               }
            }
            else
            {
               GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
               AV9retN = 1;
            }
         }
         else
         {
            // Cached path: the server gets the same colon-to-comma change and the stored
            // credentials are decrypted with pdecryp64.
            AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV10SdtGlobal.gxTpr_Servidor, ":", ",")) ;
            GXt_char1 = AV12UsuarioBD;
            new pdecryp64(context).execute( AV10SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
            AV12UsuarioBD = GXt_char1;
            GXt_char1 = AV8contraseniaBD;
            new pdecryp64(context).execute( AV10SdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
            AV8contraseniaBD = GXt_char1;
            AV9retN = 0;
         }
         // Releases resources and calls ExitApp; execute copies the fields out after this returns.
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
         AV11servidor = "";
         AV12UsuarioBD = "";
         AV8contraseniaBD = "";
         AV10SdtGlobal = new SdtsdtGlobal(context);
         AV13valor = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private short AV9retN ;
      /// <summary>
      /// Result of reading usuario, kept apart from AV9retN, which the contrasenia read overwrites.
      /// </summary>
      private short AV14retNUsuario ;
      private string AV11servidor ;
      private string AV12UsuarioBD ;
      private string AV8contraseniaBD ;
      private string AV13valor ;
      private string GXt_char1 ;
      private string aP0_servidor ;
      private string aP1_UsuarioBD ;
      private string aP2_contraseniaBD ;
      private short aP3_retN ;
      private SdtsdtGlobal AV10SdtGlobal ;
   }

}
