/*
 * Returns the SQL Server host, user and password, reading them from humano.ini while no server is
 * cached in the session global and from the cache after that. On a cache miss it reads "servidor",
 * "usuario" and "contrasenia" through leeini. It decrypts the two credentials with pdecryp64 and
 * drops their first two characters. If both reads succeeded, it stores the server and the
 * re-encrypted credentials through set_sdtglobal. The cached path decrypts without stripping, so
 * both paths give the same plain strings. retN is 0 on success and 1 when the ini values cannot be
 * read.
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
   public class leeservidor : GXProcedure
   {
      public leeservidor( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public leeservidor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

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

      public short executeUdp( out string aP0_servidor ,
                               out string aP1_UsuarioBD ,
                               out string aP2_contraseniaBD )
      {
         // Returns retN and passes the three strings back through out parameters.
         execute(out aP0_servidor, out aP1_UsuarioBD, out aP2_contraseniaBD, out aP3_retN);
         return AV9retN ;
      }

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
         // These outputs come from this instance right after queueing, so they are empty rather
         // than the worker's results.
         aP0_servidor=this.AV11servidor;
         aP1_UsuarioBD=this.AV12UsuarioBD;
         aP2_contraseniaBD=this.AV8contraseniaBD;
         aP3_retN=this.AV9retN;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((leeservidor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Errors from the background run are logged and rethrown on the worker thread.
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         new get_sdtglobal(context ).execute( out  AV10SdtGlobal) ;
         // An empty Servidor in the global decides between reading the ini and using the cache, so
         // the ini is read again until a server value has been stored.
         if ( StringUtil.StrCmp(AV10SdtGlobal.gxTpr_Servidor, "") == 0 )
         {
            new leeini(context ).execute( "servidor", out  AV11servidor, out  AV9retN) ;
            // A missing "servidor" key gives the error below. A missing "usuario" or "contrasenia"
            // key caches nothing and sets retN to 1 further down.
            if ( AV9retN == 0 )
            {
               new leeini(context ).execute( "usuario", out  AV13valor, out  AV9retN) ;
               // Saved here because the next leeini call overwrites AV9retN.
               AV14retNUsuario = AV9retN ;
               GXt_char1 = AV13valor;
               new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               // The decrypted text loses its first two characters and is cut to at most 100: a
               // decrypted "12jdoe" gives "jdoe".
               AV12UsuarioBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100)) ;
               // This runs even when "usuario" was missing, in which case pdecryp64 received an
               // empty value; the results are cached only if both reads returned 0.
               new leeini(context ).execute( "contrasenia", out  AV13valor, out  AV9retN) ;
               GXt_char1 = AV13valor;
               new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               AV8contraseniaBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100)) ;
               // ":" becomes ",", so "host:1433" turns into "host,1433", the host,port form that
               // SQL Server connection strings use.
               AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV11servidor, ":", ",")) ;
               if ( ( AV14retNUsuario == 0 ) && ( AV9retN == 0 ) )
               {
                  // The global keeps the already stripped credentials, encrypted again with
                  // pencryp64, which is why the cached branch decrypts them without cutting two
                  // characters.
                  AV10SdtGlobal.gxTpr_Servidor = StringUtil.Trim( AV11servidor) ;
                  GXt_char1 = "";
                  new pencryp64(context ).execute(  AV12UsuarioBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Usuariobd = GXt_char1;
                  GXt_char1 = "";
                  new pencryp64(context ).execute(  AV8contraseniaBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Contraseniabd = GXt_char1;
                  new set_sdtglobal(context ).execute(  ref AV10SdtGlobal) ;
                  AV9retN = 0 ;
               }
               else
               {
                  // When "usuario" or "contrasenia" cannot be read, nothing is cached and retN is 1.
                  AV9retN = 1 ;
               }
            }
            else
            {
               GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
               AV9retN = 1 ;
            }
         }
         else
         {
            // The cached server gets the same ":" to "," replacement as the ini value.
            AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV10SdtGlobal.gxTpr_Servidor, ":", ",")) ;
            GXt_char1 = AV12UsuarioBD;
            new pdecryp64(context ).execute(  AV10SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
            AV12UsuarioBD = GXt_char1;
            GXt_char1 = AV8contraseniaBD;
            new pdecryp64(context ).execute(  AV10SdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
            AV8contraseniaBD = GXt_char1;
            AV9retN = 0 ;
         }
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
