/*
 * Sets up the controls of the vendocpre page, a form of notification settings covering sender,
 * recipient, mail texts, birthday and evaluation messages, and preferences. init_web_controls
 * names the checkboxes and the send-method combo, gives them captions, and coerces each
 * checkbox-bound short variable to 0 or 1 before pushing it to the client. init_default_properties
 * binds every control field to the internal name used in the page and in AssignProp calls.
 * initialize_properties calls it, then resets captions, visibility, button styling, the message
 * control and the form. The AssignProp calls in init_web_controls read internal-name fields that
 * only init_default_properties assigns.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.XtendedDB;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Metrics;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Data.SqlTypes;

namespace GeneXus.Programs {
	public partial class vendocpre : GXDataArea,  System.Web.SessionState.IRequiresSessionState
   {
      #region Initialize Controls
      /// <summary>
      /// Each checkbox block follows the same pattern: set the field name and caption, send the
      /// caption to the client as TitleCaption, set CheckedValue, then coerce the bound variable
      /// and publish it. The combo block fills its items and then reconciles the current selection.
      /// </summary>
      protected void init_web_controls( )
      {
         // The name carries the "v" prefix that marks a control bound to a variable; it matches
         // the internal name set in init_default_properties.
         chkavServidorreqaut.Name = "vSERVIDORREQAUT";
         chkavServidorreqaut.WebTags = "";
         chkavServidorreqaut.Caption = "Requiere autentica\x00E7\x00E3o";
         // chkavServidorreqaut_Internalname is only assigned in init_default_properties, so this
         // call addresses the right control only after that method has run.
         AssignProp("", false, chkavServidorreqaut_Internalname, "TitleCaption", chkavServidorreqaut.Caption, true);
         chkavServidorreqaut.CheckedValue = "0";
         // Coerces the flag to 0 or 1: the value is formatted with length 1 and no decimals,
         // left-trimmed, and compared with "1". A value of 1 gives "1" and stays 1; 0 gives "0"
         // and becomes 0; 5 gives "5" and also becomes 0. Only an exact 1 survives.
         this.AV27ServidorReqAut = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27ServidorReqAut), 1, 0, ".", "")), "1")==0 ? 1 : 0) ;
         // Publishes the coerced value to the client state under the variable's name, as a
         // one-character string.
         AssignAttri("", false, "AV27ServidorReqAut", StringUtil.Str( (decimal)(AV27ServidorReqAut), 1, 0));
         chkavSsl_tls.Name = "vSSL_TLS";
         chkavSsl_tls.WebTags = "";
         chkavSsl_tls.Caption = "Conex\x00E3o segura SSL/TLS";
         AssignProp("", false, chkavSsl_tls_Internalname, "TitleCaption", chkavSsl_tls.Caption, true);
         chkavSsl_tls.CheckedValue = "0";
         // Same 0-or-1 coercion as above, applied to the SSL/TLS flag.
         this.AV37SSL_TLS = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37SSL_TLS), 1, 0, ".", "")), "1")==0 ? 1 : 0) ;
         AssignAttri("", false, "AV37SSL_TLS", StringUtil.Str( (decimal)(AV37SSL_TLS), 1, 0));
         chkavRecordarcontrasenia.Name = "vRECORDARCONTRASENIA";
         chkavRecordarcontrasenia.WebTags = "";
         chkavRecordarcontrasenia.Caption = "Recordar";
         AssignProp("", false, chkavRecordarcontrasenia_Internalname, "TitleCaption", chkavRecordarcontrasenia.Caption, true);
         chkavRecordarcontrasenia.CheckedValue = "0";
         // Same 0-or-1 coercion, applied to the remember-password flag.
         this.AV25RecordarContrasenia = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25RecordarContrasenia), 1, 0, ".", "")), "1")==0 ? 1 : 0) ;
         AssignAttri("", false, "AV25RecordarContrasenia", StringUtil.Str( (decimal)(AV25RecordarContrasenia), 1, 0));
         cmbavMetodoenvio.Name = "vMETODOENVIO";
         cmbavMetodoenvio.WebTags = "";
         // The first argument is the stored code (INT, CMDL or CMD) and the second is the text the
         // user sees.
         cmbavMetodoenvio.addItem("INT", "Interno", 0);
         cmbavMetodoenvio.addItem("CMDL", "L\x00EDnea de comando", 0);
         cmbavMetodoenvio.addItem("CMD", "envio-correo-hu.cmd", 0);
         // Three items have just been added, so this branch runs here. The check keeps an empty
         // combo from altering the variable.
         if ( cmbavMetodoenvio.ItemCount > 0 )
         {
            // Replaces the current send method with the value getValidValue returns for the
            // combo's item codes. The result is then published to the client.
            AV38metodoEnvio = cmbavMetodoenvio.getValidValue(AV38metodoEnvio);
            AssignAttri("", false, "AV38metodoEnvio", AV38metodoEnvio);
         }
         chkavTestemail.Name = "vTESTEMAIL";
         chkavTestemail.WebTags = "";
         chkavTestemail.Caption = "Enviar correo de prueba";
         AssignProp("", false, chkavTestemail_Internalname, "TitleCaption", chkavTestemail.Caption, true);
         chkavTestemail.CheckedValue = "0";
         // Same 0-or-1 coercion, applied to the test-email flag.
         this.AV53TestEmail = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV53TestEmail), 1, 0, ".", "")), "1")==0 ? 1 : 0) ;
         AssignAttri("", false, "AV53TestEmail", StringUtil.Str( (decimal)(AV53TestEmail), 1, 0));
         chkavModoprueba.Name = "vMODOPRUEBA";
         chkavModoprueba.WebTags = "";
         chkavModoprueba.Caption = "Activar modo de prueba";
         AssignProp("", false, chkavModoprueba_Internalname, "TitleCaption", chkavModoprueba.Caption, true);
         chkavModoprueba.CheckedValue = "0";
         // Same 0-or-1 coercion, applied to the test-mode flag.
         this.AV17ModoPrueba = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17ModoPrueba), 1, 0, ".", "")), "1")==0 ? 1 : 0) ;
         AssignAttri("", false, "AV17ModoPrueba", StringUtil.Str( (decimal)(AV17ModoPrueba), 1, 0));
         chkavNotificacionesevaluaciones.Name = "vNOTIFICACIONESEVALUACIONES";
         chkavNotificacionesevaluaciones.WebTags = "";
         chkavNotificacionesevaluaciones.Caption = "Habilitar Notificaciones de Evaluaciones";
         AssignProp("", false, chkavNotificacionesevaluaciones_Internalname, "TitleCaption", chkavNotificacionesevaluaciones.Caption, true);
         chkavNotificacionesevaluaciones.CheckedValue = "0";
         // Same 0-or-1 coercion, applied to the evaluation-notifications flag.
         this.AV41NotificacionesEvaluaciones = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41NotificacionesEvaluaciones), 1, 0, ".", "")), "1")==0 ? 1 : 0) ;
         AssignAttri("", false, "AV41NotificacionesEvaluaciones", StringUtil.Str( (decimal)(AV41NotificacionesEvaluaciones), 1, 0));
      }
      #endregion

      #region Default properties
      /// <summary>
      /// Every AssignProp, AssignAttri or visibility update that targets a control goes through the
      /// fields set here. Controls bound to a variable get the "v" prefix plus the variable name in
      /// upper case. Labels, buttons, images and tables use their own upper-case names.
      /// </summary>
      protected void init_default_properties( )
      {
         Gxui_message1_Internalname = "GXUI_MESSAGE1";
         Form.Internalname = "FORM";
         // The six buttons here head the sections of the page. Each one pairs with one of the
         // TABLEREMITENTE, TABLEDESTINATARIO, TABLECORREO, TABLECUMPLE, TABLEEVALUACIONES and
         // TABLEPREFERENCIAS tables assigned below.
         bttButtonremitente_Internalname = "BUTTONREMITENTE";
         bttButtondestinatario_Internalname = "BUTTONDESTINATARIO";
         bttButtoncorreo_Internalname = "BUTTONCORREO";
         bttButtoncumple_Internalname = "BUTTONCUMPLE";
         bttButtonevaluaciones_Internalname = "BUTTONEVALUACIONES";
         bttButtonpreferencias_Internalname = "BUTTONPREFERENCIAS";
         lblTextblock17_Internalname = "TEXTBLOCK17";
         edtavNombreremitente_Internalname = "vNOMBREREMITENTE";
         lblTextblock18_Internalname = "TEXTBLOCK18";
         edtavCorreoremitente_Internalname = "vCORREOREMITENTE";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavServidorsmtp_Internalname = "vSERVIDORSMTP";
         chkavServidorreqaut_Internalname = "vSERVIDORREQAUT";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtavPuertosmtp_Internalname = "vPUERTOSMTP";
         chkavSsl_tls_Internalname = "vSSL_TLS";
         lblLblusuario_Internalname = "LBLUSUARIO";
         edtavServidorusuario_Internalname = "vSERVIDORUSUARIO";
         lblLblcontrasenia_Internalname = "LBLCONTRASENIA";
         chkavRecordarcontrasenia_Internalname = "vRECORDARCONTRASENIA";
         edtavServidorcontrasenia_Internalname = "vSERVIDORCONTRASENIA";
         lblTextblock26_Internalname = "TEXTBLOCK26";
         edtavEsperarseg_Internalname = "vESPERARSEG";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock27_Internalname = "TEXTBLOCK27";
         cmbavMetodoenvio_Internalname = "vMETODOENVIO";
         lblTbcomando_Internalname = "TBCOMANDO";
         edtavComando_Internalname = "vCOMANDO";
         chkavTestemail_Internalname = "vTESTEMAIL";
         lblLbldestinatario_Internalname = "LBLDESTINATARIO";
         edtavDestinatarioprueba_Internalname = "vDESTINATARIOPRUEBA";
         lblLblasunto_Internalname = "LBLASUNTO";
         edtavAsunto_Internalname = "vASUNTO";
         lblLblcuerpo_Internalname = "LBLCUERPO";
         edtavCuerpo_Internalname = "vCUERPO";
         bttBotonemail_Internalname = "BOTONEMAIL";
         // Each section pairs an outer table with an inner layout table, for example
         // TABLEREMITENTE with TABLE6. The outer table is the one whose visibility flag
         // initialize_properties sets.
         tblTable6_Internalname = "TABLE6";
         tblTableremitente_Internalname = "TABLEREMITENTE";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtavNombreadminis_Internalname = "vNOMBREADMINIS";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         edtavCorreoadminis_Internalname = "vCORREOADMINIS";
         tblTable7_Internalname = "TABLE7";
         tblTabledestinatario_Internalname = "TABLEDESTINATARIO";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         edtavAsuntomsg_Internalname = "vASUNTOMSG";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         edtavCuerpomsg_Internalname = "vCUERPOMSG";
         imgImghelpcuerpo_Internalname = "IMGHELPCUERPO";
         imgImage1_Internalname = "IMAGE1";
         lblTextblock22_Internalname = "TEXTBLOCK22";
         edtavCuerpomsgadm_Internalname = "vCUERPOMSGADM";
         imgImghelpcuerpoadm_Internalname = "IMGHELPCUERPOADM";
         imgImage2_Internalname = "IMAGE2";
         tblTable8_Internalname = "TABLE8";
         tblTablecorreo_Internalname = "TABLECORREO";
         chkavModoprueba_Internalname = "vMODOPRUEBA";
         lblTbdestprueba_Internalname = "TBDESTPRUEBA";
         edtavCorreopruebas_Internalname = "vCORREOPRUEBAS";
         lblTbdestprueba2_Internalname = "TBDESTPRUEBA2";
         edtavManthistoriameses_Internalname = "vMANTHISTORIAMESES";
         lblTbdestprueba3_Internalname = "TBDESTPRUEBA3";
         tblTable9_Internalname = "TABLE9";
         tblTablepreferencias_Internalname = "TABLEPREFERENCIAS";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         edtavAsuntomsgcumple_Internalname = "vASUNTOMSGCUMPLE";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         edtavCuerpomsgcumple_Internalname = "vCUERPOMSGCUMPLE";
         imgImghelpcuerpo2_Internalname = "IMGHELPCUERPO2";
         imgImage3_Internalname = "IMAGE3";
         tblTable10_Internalname = "TABLE10";
         tblTablecumple_Internalname = "TABLECUMPLE";
         tblTable3_Internalname = "TABLE3";
         chkavNotificacionesevaluaciones_Internalname = "vNOTIFICACIONESEVALUACIONES";
         lblCuerpoevaluador_Internalname = "CUERPOEVALUADOR";
         edtavCuerpomsgevldr_Internalname = "vCUERPOMSGEVLDR";
         lblCuerpoevaluados_Internalname = "CUERPOEVALUADOS";
         edtavCuerpomsgevldo_Internalname = "vCUERPOMSGEVLDO";
         tblTable4_Internalname = "TABLE4";
         tblTableevaluaciones_Internalname = "TABLEEVALUACIONES";
         // BUTTON1 to BUTTON3 sit alongside TABLE2 and TABLE1, which are assigned last.
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         bttButton3_Internalname = "BUTTON3";
         tblTable2_Internalname = "TABLE2";
         tblTable1_Internalname = "TABLE1";
      }

      /// <summary>
      /// Gives every UI property its starting value. The internal names have to come first, because
      /// later property writes refer to them.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // During a single-page-application request, JavaScript output stays off while the
         // properties are set. The matching check at the end turns it back on.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( );
         // Clears the checkbox captions that init_web_controls filled in, so the result depends on
         // which of the two runs later.
         chkavNotificacionesevaluaciones.Caption = "";
         chkavModoprueba.Caption = "";
         chkavTestemail.Caption = "";
         chkavRecordarcontrasenia.Caption = "";
         chkavSsl_tls.Caption = "";
         chkavServidorreqaut.Caption = "";
         // A visible flag of 1 shows the control. Every section table, label and edit listed here
         // starts out shown.
         bttBotonemail_Visible = 1;
         lblLblcuerpo_Visible = 1;
         edtavAsunto_Jsonclick = "";
         lblLblasunto_Visible = 1;
         edtavDestinatarioprueba_Jsonclick = "";
         lblLbldestinatario_Visible = 1;
         lblTbcomando_Visible = 1;
         cmbavMetodoenvio_Jsonclick = "";
         edtavEsperarseg_Jsonclick = "";
         edtavServidorcontrasenia_Jsonclick = "";
         edtavServidorusuario_Jsonclick = "";
         edtavPuertosmtp_Jsonclick = "";
         edtavServidorsmtp_Jsonclick = "";
         edtavCorreoremitente_Jsonclick = "";
         edtavNombreremitente_Jsonclick = "";
         edtavCorreoadminis_Jsonclick = "";
         edtavNombreadminis_Jsonclick = "";
         edtavAsuntomsg_Jsonclick = "";
         edtavManthistoriameses_Jsonclick = "";
         edtavCorreopruebas_Jsonclick = "";
         lblTbdestprueba_Visible = 1;
         edtavAsuntomsgcumple_Jsonclick = "";
         lblCuerpoevaluados_Visible = 1;
         lblCuerpoevaluador_Visible = 1;
         tblTableevaluaciones_Visible = 1;
         tblTablecumple_Visible = 1;
         tblTablepreferencias_Visible = 1;
         tblTablecorreo_Visible = 1;
         tblTabledestinatario_Visible = 1;
         tblTableremitente_Visible = 1;
         edtavCorreopruebas_Visible = 1;
         edtavServidorcontrasenia_Visible = 1;
         // All six section buttons get the ActionButtonDisabled class. The sender button gets a
         // different back color from the other five.
         bttButtonevaluaciones_Backcolor = (int)(0x9DCDF9);
         bttButtonevaluaciones_Class = "ActionButtonDisabled";
         bttButtoncumple_Backcolor = (int)(0x9DCDF9);
         bttButtoncumple_Class = "ActionButtonDisabled";
         bttButtonpreferencias_Backcolor = (int)(0x9DCDF9);
         bttButtonpreferencias_Class = "ActionButtonDisabled";
         bttButtoncorreo_Backcolor = (int)(0x9DCDF9);
         bttButtoncorreo_Class = "ActionButtonDisabled";
         bttButtondestinatario_Backcolor = (int)(0x9DCDF9);
         bttButtondestinatario_Class = "ActionButtonDisabled";
         bttButtonremitente_Backcolor = (int)(0x9ED6FF);
         bttButtonremitente_Class = "ActionButtonDisabled";
         edtavComando_Visible = 1;
         edtavCuerpo_Visible = 1;
         edtavAsunto_Visible = 1;
         edtavDestinatarioprueba_Visible = 1;
         edtavCuerpomsgevldo_Visible = 1;
         edtavCuerpomsgevldr_Visible = 1;
         // Sets up the notification message control: it shows for 15, sits at position "tr", and
         // has the placeholder title "Titulo".
         Gxui_message1_Duration = 15;
         Gxui_message1_Position = "tr";
         Gxui_message1_Type = "notification";
         Gxui_message1_Title = "Titulo";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // Form.Backcolor is the hex value 0xFFFFFF, and the caption gives the page its title.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Preferencias Notificaciones";
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            // Turns JavaScript output back on, pairing with the disable at the start of the method
            // for SPA requests.
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returning true lets the page handle events through AJAX requests.
      /// </summary>
      public override bool SupportAjaxEvent()
      {
         return true ;
      }

      /// <summary>
      /// Returns "Warn" as the page's response mode when the session times out during an AJAX
      /// request.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      #endregion
   }
}
