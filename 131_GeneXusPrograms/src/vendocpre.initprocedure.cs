/*
 * Holds two parts of a GeneXus program: reset and cleanup for the vendocpre data area, and the
 * leeservidor procedure, which yields a database server, user and password. leeservidor first
 * loads a global structure with get_sdtglobal. If that structure's server is set, it decrypts the
 * stored user and password from it. Otherwise it reads servidor, usuario and contrasenia through
 * leeini, decrypts and trims the credentials, and on success stores them re-encrypted with
 * set_sdtglobal so later calls take the cached path. Results leave through out parameters, with
 * retN 0 for success and 1 for failure.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Core;
using GeneXus;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class vendocpre : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Flushes buffered output before closing cursors. It closes the context's connections only
      /// when this object owns its context (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         this.flushBuffer();
         this.CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field to an empty or fresh value before a request is handled; Gx_err is
      /// cleared last so the run starts with no error recorded.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         AV49errormsg = "";
         GXKey = "";
         AV52SDTEnvioEmail = new SdtSDTEnvioEmail(context);
         AV9CuerpoAux = "";
         // The keyword array has ten slots; GX_I counts from 1 to 10, so the index GX_I-1 covers 0
         // through 9.
         AV21palClaves = new string [10] ;
         GX_I = 1 ;
         while ( GX_I <= 10 )
         {
            AV21palClaves[GX_I-1] = "";
            GX_I = (int)(GX_I+1) ;
         }
         Gx_msg = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         ucGxui_message1 = new GXUserControl();
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV38metodoEnvio = "";
         AV19NombreRemitente = "";
         AV8CorreoRemitente = "";
         AV28ServidorSMTP = "";
         AV29ServidorUsuario = "";
         AV26ServidorContrasenia = "";
         AV39comando = "";
         AV46DestinatarioPrueba = "";
         AV44Asunto = "";
         AV45Cuerpo = "";
         AV18NombreAdminis = "";
         AV6CorreoAdminis = "";
         AV5AsuntoMsg = "";
         AV10CuerpoMsg = "";
         AV11CuerpoMsgAdm = "";
         AV7CorreoPruebas = "";
         AV33AsuntoMsgCumple = "";
         AV34CuerpoMsgCumple = "";
         AV42CuerpoMsgEvldr = "";
         AV43CuerpoMsgEvldo = "";
         AV30httpRequest = new GxHttpRequest( context);
         AV32WebSession = context.GetSession();
         AV31mal = "";
         AV47DestinatariosItem = new SdtSDTEnvioEmail_DestinatariosItem(context);
         AV50retMsg = "";
         GXEncryptionTmp = "";
         GXt_char17 = "";
         GXt_char16 = "";
         GXt_char14 = "";
         GXt_char13 = "";
         GXt_char11 = "";
         GXt_char10 = "";
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char19 = "";
         GXt_char20 = "";
         GXt_char22 = "";
         GXt_char23 = "";
         GXt_char25 = "";
         GXt_char26 = "";
         GXt_char28 = "";
         GXt_char29 = "";
         GXt_char31 = "";
         GXt_char32 = "";
         GXt_char34 = "";
         GXt_char35 = "";
         GXt_char37 = "";
         GXt_char38 = "";
         GXt_char40 = "";
         GXt_char41 = "";
         GXt_char43 = "";
         GXt_char44 = "";
         GXt_char46 = "";
         GXt_char47 = "";
         GXt_char49 = "";
         GXt_char50 = "";
         GXt_char52 = "";
         GXt_char53 = "";
         GXt_char55 = "";
         GXt_char56 = "";
         AV20palabraClave = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButtonremitente_Jsonclick = "";
         bttButtondestinatario_Jsonclick = "";
         bttButtoncorreo_Jsonclick = "";
         bttButtoncumple_Jsonclick = "";
         bttButtonevaluaciones_Jsonclick = "";
         bttButtonpreferencias_Jsonclick = "";
         bttButton1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         bttButton3_Jsonclick = "";
         lblCuerpoevaluador_Jsonclick = "";
         lblCuerpoevaluados_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         lblTextblock19_Jsonclick = "";
         sImgUrl = "";
         imgImghelpcuerpo2_Jsonclick = "";
         imgImage3_Jsonclick = "";
         lblTbdestprueba_Jsonclick = "";
         lblTbdestprueba2_Jsonclick = "";
         lblTbdestprueba3_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         imgImghelpcuerpo_Jsonclick = "";
         imgImage1_Jsonclick = "";
         lblTextblock22_Jsonclick = "";
         imgImghelpcuerpoadm_Jsonclick = "";
         imgImage2_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock17_Jsonclick = "";
         lblTextblock18_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblLblusuario_Jsonclick = "";
         lblLblcontrasenia_Jsonclick = "";
         lblTextblock26_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock27_Jsonclick = "";
         lblTbcomando_Jsonclick = "";
         lblLbldestinatario_Jsonclick = "";
         lblLblasunto_Jsonclick = "";
         lblLblcuerpo_Jsonclick = "";
         bttBotonemail_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         context.Gx_err = 0;
      }
   }

   public class leeservidor : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public leeservidor( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain false leaves the caller's connections
      /// open after cleanup.
      /// </summary>
      public leeservidor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Outputs are cleared and initialize runs before executePrivate, so a failed read still
      /// returns empty strings. The out parameters are copied from the fields only after
      /// executePrivate returns.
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
      /// Same call, but retN is delivered as the return value instead of an out parameter.
      /// </summary>
      public short executeUdp( out string aP0_servidor ,
                               out string aP1_UsuarioBD ,
                               out string aP2_contraseniaBD )
      {
         execute(out aP0_servidor, out aP1_UsuarioBD, out aP2_contraseniaBD, out aP3_retN);
         return AV9retN ;
      }

      /// <summary>
      /// Prepares a fresh instance that carries the caller's submit configuration and queues it on
      /// a thread pool thread. The method returns without waiting for that read to finish.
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
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objleeservidor);
         aP0_servidor=this.AV11servidor;
         aP1_UsuarioBD=this.AV12UsuarioBD;
         aP2_contraseniaBD=this.AV8contraseniaBD;
         aP3_retN=this.AV9retN;
      }

      /// <summary>
      /// Thread pool entry point: any exception is written to the event log under the given name
      /// and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((leeservidor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The global structure acts as a cache: an empty Servidor means no earlier successful
         // read was stored there.
         new get_sdtglobal(context ).execute( out  AV10SdtGlobal) ;
         if ( StringUtil.StrCmp(AV10SdtGlobal.gxTpr_Servidor, "") == 0 )
         {
            // User and password are read only after the server entry is read. A nonzero retN here
            // leads to the missing or unreadable ini file message below.
            new leeini(context ).execute( "servidor", out  AV11servidor, out  AV9retN) ;
            if ( AV9retN == 0 )
            {
               // The user read's status is kept in AV14retNUsuario and the password read's in retN;
               // the check below caches nothing and sets retN to 1 when either failed.
               new leeini(context ).execute( "usuario", out  AV13valor, out  AV9retN) ;
               AV14retNUsuario = AV9retN;
               GXt_char1 = AV13valor;
               // pdecryp64 takes AV13valor as input; GXt_char1 carries the decrypted text back
               // into AV13valor.
               new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               // The decrypted value is cut to at most 100 characters starting at position 3 and
               // then trimmed; the password gets the same cut below.
               AV12UsuarioBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100)) ;
               new leeini(context ).execute( "contrasenia", out  AV13valor, out  AV9retN) ;
               GXt_char1 = AV13valor;
               new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               AV8contraseniaBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100)) ;
               // Each colon in the server becomes a comma, so host:1433 turns into host,1433.
               AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV11servidor, ":", ",")) ;
               if ( ( AV14retNUsuario == 0 ) && ( AV9retN == 0 ) )
               {
                  // The cached user and password are the already cut values, encrypted again.
                  // Because of this, the cached branch decrypts them without cutting a second
                  // time.
                  AV10SdtGlobal.gxTpr_Servidor = StringUtil.Trim( AV11servidor) ;
                  GXt_char1 = "";
                  new pencryp64(context ).execute(  AV12UsuarioBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Usuariobd = GXt_char1;
                  GXt_char1 = "";
                  new pencryp64(context ).execute(  AV8contraseniaBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Contraseniabd = GXt_char1;
                  new set_sdtglobal(context ).execute( ref  AV10SdtGlobal) ;
                  // retN is reset to 0 here because it last held the password read's status, which
                  // was checked just above.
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
               // The message goes to the context's message list, and retN 1 tells the caller that
               // no credentials were produced.
               GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
               AV9retN = 1;
            }
         }
         else
         {
            // Cached path: applies the same colon-to-comma rewrite, and sets retN to 0 whatever
            // the decrypted strings hold.
            AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV10SdtGlobal.gxTpr_Servidor, ":", ",")) ;
            GXt_char1 = AV12UsuarioBD;
            new pdecryp64(context ).execute(  AV10SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
            AV12UsuarioBD = GXt_char1;
            GXt_char1 = AV8contraseniaBD;
            new pdecryp64(context ).execute(  AV10SdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
            AV8contraseniaBD = GXt_char1;
            AV9retN = 0;
         }
         // Every run ends here whichever branch was taken, so cleanup and its ExitApp follow each
         // read.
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

      /// <summary>
      /// The global structure is created empty here and filled by get_sdtglobal inside
      /// executePrivate.
      /// </summary>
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
