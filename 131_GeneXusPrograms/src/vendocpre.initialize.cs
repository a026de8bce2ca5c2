/*
 * Holds the vendocpre page's initialize and cleanup. initialize gives each string field an empty
 * value. It creates the page's objects: the web form, the message user control, the two message
 * lists, an HTTP request, the session and the e-mail structures. None of these is null once it has
 * run. cleanup flushes the buffered output, calls CloseOpenCursors, which has nothing to close,
 * and closes the connections only when the page runs as main.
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
      public override void cleanup( )
      {
         // Flushes the buffered response before anything is closed.
         this.flushBuffer();
         this.CloseOpenCursors();
         // A page running on a caller's shared context leaves the connections open for that
         // caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         AV49errormsg = "";
         GXKey = "";
         // The e-mail structure, and later its recipient item, are made on this page's context.
         AV52SDTEnvioEmail = new SdtSDTEnvioEmail(context);
         AV9CuerpoAux = "";
         // AV21palClaves has ten slots. The loop counts GX_I from 1 to 10 and writes slot GX_I-1,
         // so slots 0 to 9 each get an empty string and GX_I ends at 11.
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
         // The HTTP request and the session both come from the context, so they belong to the
         // current request.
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
         // Each Jsonclick field of the buttons, labels and images starts as an empty string.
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
         // BackMsgLst and LclMsgLst start as two separate empty lists.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // Gx_err is reset on the context, so an error code left by earlier work on a shared
         // context is not read as this page's.
         context.Gx_err = 0;
      }
   }
}
