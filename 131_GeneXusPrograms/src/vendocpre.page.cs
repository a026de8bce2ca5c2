/*
 * Builds the mail notification settings page "Preferencias Notificaciones" and drives one web
 * request through it. webExecute creates the controls once, then hands rendering to the
 * "appmasterpage" master page, which calls back into the Render* overrides and the start and event
 * hooks. RenderHtmlOpenForm writes the head, the body and the opening of MAINFORM,
 * RenderHtmlContent wraps the form body written by WB7H0, and RenderHtmlCloseForm writes the
 * hidden values before closing the form. START7H2 clears wbLoad, so WB7H0 writes the body once per
 * request. Every tab's section is always written into the same form, and a section's visibility
 * value only decides whether it is hidden with display:none.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The pieces of the mail settings page (vendocpre, opened by vencdoc and venccumple) that its
   /// other files call and that no part holds: the constructors and the request (webExecute), the
   /// start (START7H2), the form body (WB7H0: the six tab buttons, the section of each tab with its
   /// fields, Confirmar and Cancelar), the hidden values, and the fields. The form is plain HTML:
   /// each control posts under its internal name, a button posts its event in _EventName.
   /// </summary>
   public partial class vendocpre : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the page as the main program: it creates its own context, loads the data stores
      /// into it and fetches the three stores by name, marks the page as main and sets the default
      /// theme.
      /// </summary>
      public vendocpre( )
      {
         context = new GxContext( ) ;
         // Must run before the three GetDataStore calls below, because they read the stores from
         // this same context.
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER");
         dsMaster = context.GetDataStore( "Master");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Builds the page inside a caller's context, for example when another program opens it. It
      /// leaves IsMain false and does not call LoadDataStores or set the theme. It takes the
      /// caller's context as it is and only looks up the three named stores in it.
      /// </summary>
      public vendocpre( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER");
         dsMaster = context.GetDataStore( "Master");
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Runs the page outside the HTTP pipeline by way of executePrivate.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         // Sets isStatic to false before webExecute starts the request.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the checkbox and combobox objects. WB7H0 hands cmbavMetodoenvio itself to
      /// gx_combobox_ctrl1, so rendering needs that object to exist first.
      /// </summary>
      protected override void createObjects( )
      {
         chkavServidorreqaut = new GXCheckbox();
         chkavSsl_tls = new GXCheckbox();
         chkavRecordarcontrasenia = new GXCheckbox();
         cmbavMetodoenvio = new GXCombobox();
         chkavTestemail = new GXCheckbox();
         chkavModoprueba = new GXCheckbox();
         chkavNotificacionesevaluaciones = new GXCheckbox();
      }

      /// <summary>
      /// Sets the control properties for this request, then, only where the context reports no
      /// local storage support, pushes the current URL onto the context.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Main request path: one-time setup, per-request setup, master page rendering (skipped for
      /// Ajax calls) and cleanup. cleanup runs on every path, Ajax or not.
      /// </summary>
      public override void webExecute( )
      {
         // Creates the objects and calls initialize only while initialized is 0. Later calls on
         // the same instance skip this step.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // An Ajax call never loads the master page. Only cleanup runs after INITWEB, so no HTML
         // document is written from here.
         if ( ! isAjaxCallMode( ) )
         {
            // Loads the master page by class name at run time and passes it this context.
            // setDataArea makes the master page call back into this object's Render* and event
            // methods.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      /// <summary>
      /// Start hook called during master page processing. It runs PA7H2 every time, and START7H2
      /// only for a plain page request without a web error. It returns the Ajax flag: 1 for an Ajax
      /// call, 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA7H2( ) ;
         // Stores the flag in gxajaxcallmode, which RenderHtmlContent sets and checks again the
         // same way.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START7H2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the standard HTML headers with the form's meta and meta-equiv lists.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the document head and opens the body and MAINFORM. The form posts back to
      /// vendocpre.aspx, so every button event returns to this same page.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // Writes a BASE element only when sDynURL is not empty. With a BASE element, relative
         // links resolve against sDynURL instead of the page's own address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Writes the master page styles unless nGXWrapped is 1.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Example: with a white back color and a black text color, the style is
         // "background-color:" plus the built white color, then ";color:" plus the built black
         // color, then ";".
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines( 1);
         // autocomplete off and novalidate keep the browser from filling in or checking the fields
         // before the post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate "+ "action=\"" + formatLink("vendocpre.aspx") + "\">") ;
         // The hidden event fields are written first and empty. A button fills _EventName with its
         // event, such as E'CORREO'., before the post, and the server dispatches on that value.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // Under HTML implicit submission, Enter submits through the form's first submit button
         // and does nothing when that button is disabled. This zero-height button therefore stops
         // Enter in a field from posting the form without an event.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
      }

      /// <summary>
      /// Writes the form body only for a plain request without a web error, using the same test as
      /// ExecuteStartEvent.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The class falls back to "Form" when Form.Class is empty or all blanks. Example:
            // class "" gives "gx-ct-body Form-fx", and class "Custom" gives "gx-ct-body
            // Custom-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE7H2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Everything written here goes before "&lt;/form&gt;", so these hidden values travel with
      /// the next post together with the visible fields.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // Writes the page's own hidden values first, then the focus control, the Ajax key, the
         // security token, the component objects, the server commands and the state, in that
         // order.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>
      /// Writes the page message vMSG and the settings of the GXUI_MESSAGE1 message control as
      /// hidden fields, then the hashes from send_integrity_lvl_hashes7H2.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         GxWebStd.gx_hidden_field( context, "vMSG", StringUtil.RTrim( Gx_msg));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Title", StringUtil.RTrim( Gxui_message1_Title));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Type", StringUtil.RTrim( Gxui_message1_Type));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Position", StringUtil.RTrim( Gxui_message1_Position));
         // The duration is written as an integer with no decimals and no grouping. Example: 3000
         // becomes "3000", because LTrim removes the padding of the 9-wide NToC result.
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Duration", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_message1_Duration), 9, 0, ",", "")));
         send_integrity_lvl_hashes7H2( ) ;
      }

      /// <summary>
      /// Writes a signed token for the error count and the error text. Each token is computed over
      /// the text formatted exactly as shown, so the same formatting must be used on the value for
      /// any comparison to match.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // Formats the count with the picture "ZZZZZZZZZ9", which allows up to ten digits with
         // leading zeros suppressed, before signing it.
         GxWebStd.gx_hidden_field( context, "gxhash_vERRORMAIL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV48errormail), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vERRORMSG", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV49errormsg, "")), context));
      }

      /// <summary>
      /// Event dispatch for the post is handled entirely by EVT7H2.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT7H2( ) ;
      }

      /// <summary>
      /// Always true, matching the data-HasEnter="true" attribute that RenderHtmlOpenForm writes on
      /// the body.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Returns the same link as the form action, so self-references and posts both go to
      /// vendocpre.aspx.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("vendocpre.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "VenDocPre" ;
      }

      public override String GetPgmdesc( )
      {
         return "Preferencias Notificaciones" ;
      }

      /// <summary>
      /// Per-request start for a plain page request.
      /// </summary>
      protected void START7H2( )
      {
         // Clearing wbLoad lets WB7H0 write the body again in this request.
         wbLoad = false;
         // The description meta item is added only for full page loads, not for SPA requests.
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Preferencias Notificaciones", 0) ;
         }
         // Resets the context's redirect location and handling flags, and this page's error flag,
         // before STRUP7H0 runs. Values from an earlier pass therefore do not carry into this one.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP7H0( ) ;
      }

      /// <summary>
      /// The form body: the tab buttons, then each tab's section (shown when it is the current
      /// tab), the buttons and the messages.
      /// </summary>
      protected void WB7H0( )
      {
         // WB7H0 sets wbLoad at its end. A second call in the same request therefore writes
         // nothing, until START7H2 clears the flag.
         if ( wbLoad )
         {
            return ;
         }
         // The outer table holds, one per row, the tab buttons, all tab sections, the Confirmar
         // and Cancelar buttons, and the message list.
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         // Each tab button posts its own quoted event name. Its look comes from the matching
         // _Class field, so that field is what tells the current tab's button apart from the
         // others.
         Button( bttButtonremitente_Internalname, "Remitente", bttButtonremitente_Class, 1, "E'REMITENTE'.");
         Button( bttButtondestinatario_Internalname, "Destinatario", bttButtondestinatario_Class, 1, "E'DESTINATARIO'.");
         Button( bttButtoncorreo_Internalname, "Correo", bttButtoncorreo_Class, 1, "E'CORREO'.");
         Button( bttButtoncumple_Internalname, "Cumpleaños", bttButtoncumple_Class, 1, "E'CUMPLEANIOS'.");
         Button( bttButtonevaluaciones_Internalname, "Evaluaciones", bttButtonevaluaciones_Class, 1, "E'EVALUACIONES'.");
         Button( bttButtonpreferencias_Internalname, "Preferencias", bttButtonpreferencias_Class, 1, "E'PREFERENCIAS'.");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         /* Sender: the mail server and how the mail is sent */
         TableStart( tblTableremitente_Internalname, tblTableremitente_Visible);
         Label( lblTextblock17_Internalname, "Nombre remitente", 1);
         Edit( edtavNombreremitente_Internalname, AV19NombreRemitente, 60, 1, 0);
         Row( );
         Label( lblTextblock18_Internalname, "Correo-e remitente", 1);
         Edit( edtavCorreoremitente_Internalname, AV8CorreoRemitente, 60, 1, 0);
         Row( );
         Label( lblTextblock8_Internalname, "Servidor SMTP", 1);
         Edit( edtavServidorsmtp_Internalname, AV28ServidorSMTP, 60, 1, 0);
         // A checkbox can share a row with an edit. Row is called only where a new table row
         // should start.
         Check( chkavServidorreqaut_Internalname, AV27ServidorReqAut, "Requiere autenticación", 1);
         Row( );
         Label( lblTextblock9_Internalname, "Puerto", 1);
         // The port is shown in a field 4 characters wide. Example: 587 becomes "587" with no
         // padding.
         Edit( edtavPuertosmtp_Internalname, StringUtil.LTrimStr( (decimal)(AV36PuertoSMTP), 4, 0), 4, 1, 0);
         Check( chkavSsl_tls_Internalname, AV37SSL_TLS, "Conexión segura SSL/TLS", 1);
         Row( );
         Label( lblLblusuario_Internalname, "Usuario", 1);
         Edit( edtavServidorusuario_Internalname, AV29ServidorUsuario, 60, 1, 0);
         Row( );
         Label( lblLblcontrasenia_Internalname, "Contraseña", 1);
         Check( chkavRecordarcontrasenia_Internalname, AV25RecordarContrasenia, "Recordar", 1);
         // The password edit is the only one here whose last argument is 1. Its visibility comes
         // from edtavServidorcontrasenia_Visible, while the Recordar checkbox before it is always
         // shown.
         Edit( edtavServidorcontrasenia_Internalname, AV26ServidorContrasenia, 30, edtavServidorcontrasenia_Visible, 1);
         Row( );
         Label( lblTextblock26_Internalname, "Esperar entre envíos", 1);
         // Two-digit field for the wait between sends. Example: 5 becomes "5".
         Edit( edtavEsperarseg_Internalname, StringUtil.LTrimStr( (decimal)(AV12EsperarSeg), 2, 0), 2, 1, 0);
         Label( lblTextblock4_Internalname, "segundos", 1);
         Row( );
         Label( lblTextblock27_Internalname, "Método de envío", 1);
         // Renders the combobox object from createObjects, selected on the trimmed value of
         // AV38metodoEnvio.
         GxWebStd.gx_combobox_ctrl1( context, cmbavMetodoenvio, cmbavMetodoenvio_Internalname, StringUtil.RTrim( AV38metodoEnvio), 1, cmbavMetodoenvio_Jsonclick, 5, "", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_VenDocPre.htm");
         Row( );
         // The Comando label and textarea each have their own visibility value. They are shown or
         // hidden together only when both values agree.
         Label( lblTbcomando_Internalname, "Comando", lblTbcomando_Visible);
         GxWebStd.gx_html_textarea( context, edtavComando_Internalname, AV39comando, edtavComando_Visible, 1, 80, 3, 0, "", "Attribute");
         Row( );
         Check( chkavTestemail_Internalname, AV53TestEmail, "Enviar correo de prueba", 1);
         Row( );
         Label( lblLbldestinatario_Internalname, "Destinatario", lblLbldestinatario_Visible);
         Edit( edtavDestinatarioprueba_Internalname, AV46DestinatarioPrueba, 60, edtavDestinatarioprueba_Visible, 0);
         Row( );
         Label( lblLblasunto_Internalname, "Asunto", lblLblasunto_Visible);
         Edit( edtavAsunto_Internalname, AV44Asunto, 60, edtavAsunto_Visible, 0);
         Row( );
         Label( lblLblcuerpo_Internalname, "Cuerpo", lblLblcuerpo_Visible);
         GxWebStd.gx_html_textarea( context, edtavCuerpo_Internalname, AV45Cuerpo, edtavCuerpo_Visible, 1, 80, 4, 0, "", "Attribute");
         // The test-send button posts E'PROBAREMAIL'. Its visibility comes from
         // bttBotonemail_Visible, like the recipient, subject and body fields above it.
         Button( bttBotonemail_Internalname, "Enviar", "BtnEnter", bttBotonemail_Visible, "E'PROBAREMAIL'.");
         TableEnd( );
         /* Recipient: the administrator who gets the alerts */
         TableStart( tblTabledestinatario_Internalname, tblTabledestinatario_Visible);
         Label( lblTextblock12_Internalname, "Nombre administrador", 1);
         Edit( edtavNombreadminis_Internalname, AV18NombreAdminis, 60, 1, 0);
         Row( );
         Label( lblTextblock13_Internalname, "Correo-e administrador", 1);
         Edit( edtavCorreoadminis_Internalname, AV6CorreoAdminis, 60, 1, 0);
         TableEnd( );
         /* Mail: the subject and the bodies of the documents' alerts */
         TableStart( tblTablecorreo_Internalname, tblTablecorreo_Visible);
         Label( lblTextblock14_Internalname, "Asunto", 1);
         Edit( edtavAsuntomsg_Internalname, AV5AsuntoMsg, 80, 1, 0);
         Row( );
         Label( lblTextblock15_Internalname, "Cuerpo (destinatario)", 1);
         GxWebStd.gx_html_textarea( context, edtavCuerpomsg_Internalname, AV10CuerpoMsg, 1, 1, 80, 8, 0, "", "Attribute");
         // Each Restablecer button posts its own event: RESTABLECEF for the recipient body,
         // RESTABLECEA for the administrator body, and RESTABLECEC for the birthday body further
         // down.
         Button( imgImage1_Internalname, "Restablecer", "BtnEnter", 1, "E'RESTABLECEF'.");
         Row( );
         Label( lblTextblock22_Internalname, "Cuerpo (administrador)", 1);
         GxWebStd.gx_html_textarea( context, edtavCuerpomsgadm_Internalname, AV11CuerpoMsgAdm, 1, 1, 80, 8, 0, "", "Attribute");
         Button( imgImage2_Internalname, "Restablecer", "BtnEnter", 1, "E'RESTABLECEA'.");
         TableEnd( );
         /* Preferences: test mode and history */
         TableStart( tblTablepreferencias_Internalname, tblTablepreferencias_Visible);
         Check( chkavModoprueba_Internalname, AV17ModoPrueba, "Activar modo de prueba", 1);
         Row( );
         Label( lblTbdestprueba_Internalname, "Correo-e de pruebas", lblTbdestprueba_Visible);
         Edit( edtavCorreopruebas_Internalname, AV7CorreoPruebas, 60, edtavCorreopruebas_Visible, 0);
         Row( );
         Label( lblTbdestprueba2_Internalname, "Mantener historia", 1);
         // History length in months, shown two digits wide. Example: 12 becomes "12".
         Edit( edtavManthistoriameses_Internalname, StringUtil.LTrimStr( (decimal)(AV16MantHistoriaMeses), 2, 0), 2, 1, 0);
         Label( lblTbdestprueba3_Internalname, "meses", 1);
         TableEnd( );
         /* Birthdays: subject and body */
         TableStart( tblTablecumple_Internalname, tblTablecumple_Visible);
         Label( lblTextblock16_Internalname, "Asunto", 1);
         Edit( edtavAsuntomsgcumple_Internalname, AV33AsuntoMsgCumple, 80, 1, 0);
         Row( );
         Label( lblTextblock19_Internalname, "Cuerpo", 1);
         GxWebStd.gx_html_textarea( context, edtavCuerpomsgcumple_Internalname, AV34CuerpoMsgCumple, 1, 1, 80, 8, 0, "", "Attribute");
         Button( imgImage3_Internalname, "Restablecer", "BtnEnter", 1, "E'RESTABLECEC'.");
         TableEnd( );
         /* Evaluations: the notices to evaluators and evaluated people */
         TableStart( tblTableevaluaciones_Internalname, tblTableevaluaciones_Visible);
         // The evaluator and evaluated bodies each have their own visibility value, separate from
         // this checkbox's value.
         Check( chkavNotificacionesevaluaciones_Internalname, AV41NotificacionesEvaluaciones, "Habilitar Notificaciones de Evaluaciones", 1);
         Row( );
         Label( lblCuerpoevaluador_Internalname, "Cuerpo evaluador", lblCuerpoevaluador_Visible);
         GxWebStd.gx_html_textarea( context, edtavCuerpomsgevldr_Internalname, AV42CuerpoMsgEvldr, edtavCuerpomsgevldr_Visible, 1, 80, 8, 0, "", "Attribute");
         Row( );
         Label( lblCuerpoevaluados_Internalname, "Cuerpo evaluados", lblCuerpoevaluados_Visible);
         GxWebStd.gx_html_textarea( context, edtavCuerpomsgevldo_Internalname, AV43CuerpoMsgEvldo, edtavCuerpomsgevldo_Visible, 1, 80, 8, 0, "", "Attribute");
         TableEnd( );
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // Confirmar posts the page's Enter event EENTER., the same event the body's data-HasEnter
         // attribute refers to.
         Button( bttButton1_Internalname, "Confirmar", "BtnEnter", 1, "EENTER.");
         // Cancelar is built directly instead of through Button. Its event ECANCEL._client
         // contains no quotes, so it needs no escaping.
         GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Cancelar", bttButton2_Jsonclick, 1, "Cancelar", "", "", "BtnCancel", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL._client"+"'", "", "", 2, "HLP_VenDocPre.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // The message list shows the context's GX_msglist messages in the mode that list sets.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         // Marks the body as written for this request, so a repeated call returns at the guard at
         // the top.
         wbLoad = true;
      }

      /// <summary>
      /// Opens a section table and its first cell. Example: visible 0 gives the style
      /// "display:none;", and any other value, such as 1, gives no style.
      /// </summary>
      void TableStart( string name ,
                       int visible )
      {
         // The name is passed both as the id and as the internal name of the table.
         GxWebStd.gx_table_start( context, name, name, "", "Table", 0, "", "", 1, 2, ((visible==0) ? "display:none;" : ""), "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
      }

      /// <summary>
      /// Closes the current cell and row and opens the next ones. It assumes a row is already open,
      /// as TableStart leaves it.
      /// </summary>
      void Row( )
      {
         context.WriteHtmlText( "</td></tr><tr><td>") ;
      }

      /// <summary>
      /// Closes the last cell, the row, the body and the section table opened by TableStart. Every
      /// TableStart in WB7H0 is paired with exactly one TableEnd.
      /// </summary>
      void TableEnd( )
      {
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      /// <summary>
      /// Writes a text label with the TextBlock class. visible is passed straight through to
      /// gx_label_ctrl.
      /// </summary>
      void Label( string name ,
                  string caption ,
                  int visible )
      {
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "", "", "TextBlock", 0, "", visible, 1, 0, 0, "HLP_VenDocPre.htm");
      }

      /// <summary>
      /// Writes a single-line text edit with the trimmed value, the Attribute class and the given
      /// field length. isPassword is passed through unchanged.
      /// </summary>
      void Edit( string name ,
                 string value ,
                 int length ,
                 int visible ,
                 int isPassword )
      {
         // The same trimmed text is passed twice. Trailing blanks in the stored value therefore
         // never reach the field.
         GxWebStd.gx_single_line_edit( context, name, StringUtil.RTrim( value), StringUtil.RTrim( value), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", visible, 1, isPassword, "text", "", length, "chr", 1, "row", 0, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_VenDocPre.htm");
      }

      /// <summary>
      /// Writes a checkbox whose checked value is "1". The flag is turned into a one-character
      /// string: 1 gives "1", which matches, and 0 gives "0", which does not.
      /// </summary>
      void Check( string name ,
                  short value ,
                  string caption ,
                  int visible )
      {
         GxWebStd.gx_checkbox_ctrl( context, name, StringUtil.Str( (decimal)(value), 1, 0), "", "", visible, 1, "1", caption, "", "Attribute", "", "", "");
      }

      /// <summary>
      /// Writes a button that posts the given event and uses the caption as both text and tooltip.
      /// </summary>
      void Button( string name ,
                   string caption ,
                   string cls ,
                   int visible ,
                   string evt )
      {
         // The event is placed inside single quotes in the click argument, so its own quotes are
         // escaped first. Example: "E'CORREO'." becomes "E\'CORREO\'.", giving
         // '',false,'E\'CORREO\'.'.
         GxWebStd.gx_button_ctrl( context, name, "", caption, "", 5, caption, "", "", cls, visible, 1, "standard", "'"+""+"'"+",false,"+"'"+StringUtil.StringReplace( evt, "'", "\\'")+"'", "", "", 2, "HLP_VenDocPre.htm");
      }

      /// <summary>
      /// The three data stores are fetched by name in both constructors, from the context the page
      /// runs in.
      /// </summary>
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Numeric settings held as short. WB7H0 shows them as text of fixed width: 2 digits for the
      /// wait and the history months, 4 for the port.
      /// </summary>
      private short AV12EsperarSeg ;
      private short AV15i ;
      private short AV16MantHistoriaMeses ;
      private short AV17ModoPrueba ;
      private short AV22posBusqueda ;
      private short AV23posPorcFin ;
      private short AV24posPorcIni ;
      /// <summary>
      /// The checkbox flags are held as short, 1 for checked and 0 otherwise, which Check turns
      /// into "1" or "0".
      /// </summary>
      private short AV25RecordarContrasenia ;
      private short AV27ServidorReqAut ;
      private short AV35TabActual ;
      private short AV36PuertoSMTP ;
      private short AV37SSL_TLS ;
      private short AV41NotificacionesEvaluaciones ;
      private short AV51retN ;
      private short AV53TestEmail ;
      private short GXt_int12 ;
      private short GXt_int15 ;
      private short GXt_int18 ;
      private short GXt_int21 ;
      private short GXt_int24 ;
      private short GXt_int27 ;
      private short GXt_int3 ;
      private short GXt_int30 ;
      private short GXt_int33 ;
      private short GXt_int36 ;
      private short GXt_int39 ;
      private short GXt_int42 ;
      private short GXt_int45 ;
      private short GXt_int48 ;
      private short GXt_int51 ;
      private short GXt_int54 ;
      private short GXt_int57 ;
      private short GXt_int6 ;
      private short GXt_int9 ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// webExecute creates the objects and calls initialize only while this value is 0.
      /// </summary>
      private short initialized ;
      private short nDonePA ;
      private short nGXWrapped ;
      private short nGotPars ;
      private int GX_I ;
      private int Gxui_message1_Duration ;
      /// <summary>
      /// Visibility values read by WB7H0. A value of 0 hides the control; for section tables it
      /// gives display:none.
      /// </summary>
      private int bttBotonemail_Visible ;
      private int bttButtoncorreo_Backcolor ;
      private int bttButtoncumple_Backcolor ;
      private int bttButtondestinatario_Backcolor ;
      private int bttButtonevaluaciones_Backcolor ;
      private int bttButtonpreferencias_Backcolor ;
      private int bttButtonremitente_Backcolor ;
      private int edtavAsunto_Visible ;
      private int edtavComando_Visible ;
      private int edtavCorreopruebas_Visible ;
      private int edtavCuerpo_Visible ;
      private int edtavCuerpomsgevldo_Visible ;
      private int edtavCuerpomsgevldr_Visible ;
      private int edtavDestinatarioprueba_Visible ;
      private int edtavServidorcontrasenia_Visible ;
      private int lblCuerpoevaluador_Visible ;
      private int lblCuerpoevaluados_Visible ;
      private int lblLblasunto_Visible ;
      private int lblLblcuerpo_Visible ;
      private int lblLbldestinatario_Visible ;
      private int lblTbcomando_Visible ;
      private int lblTbdestprueba_Visible ;
      /// <summary>
      /// Per-tab section visibility. TableStart turns 0 into display:none and shows the section for
      /// any other value.
      /// </summary>
      private int tblTablecorreo_Visible ;
      private int tblTablecumple_Visible ;
      private int tblTabledestinatario_Visible ;
      private int tblTableevaluaciones_Visible ;
      private int tblTablepreferencias_Visible ;
      private int tblTableremitente_Visible ;
      /// <summary>
      /// Error count and text that send_integrity_footer_hashes signs, each formatted before
      /// signing.
      /// </summary>
      private long AV48errormail ;
      private bool AV13existePalClave ;
      private bool Rfr0gs ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// Set at the end of WB7H0 and cleared by START7H2, so the form body is written at most once
      /// between starts.
      /// </summary>
      private bool wbLoad ;
      private string AV10CuerpoMsg ;
      private string AV11CuerpoMsgAdm ;
      private string AV18NombreAdminis ;
      private string AV19NombreRemitente ;
      private string AV20palabraClave ;
      private string AV26ServidorContrasenia ;
      private string AV28ServidorSMTP ;
      private string AV29ServidorUsuario ;
      private string AV31mal ;
      private string AV33AsuntoMsgCumple ;
      private string AV34CuerpoMsgCumple ;
      private string AV38metodoEnvio ;
      private string AV39comando ;
      private string AV42CuerpoMsgEvldr ;
      private string AV43CuerpoMsgEvldo ;
      private string AV44Asunto ;
      private string AV45Cuerpo ;
      private string AV46DestinatarioPrueba ;
      private string AV49errormsg ;
      private string AV50retMsg ;
      private string AV5AsuntoMsg ;
      private string AV6CorreoAdminis ;
      private string AV7CorreoPruebas ;
      private string AV8CorreoRemitente ;
      private string AV9CuerpoAux ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string GXt_char10 ;
      private string GXt_char11 ;
      private string GXt_char13 ;
      private string GXt_char14 ;
      private string GXt_char16 ;
      private string GXt_char17 ;
      private string GXt_char19 ;
      private string GXt_char2 ;
      private string GXt_char20 ;
      private string GXt_char22 ;
      private string GXt_char23 ;
      private string GXt_char25 ;
      private string GXt_char26 ;
      private string GXt_char28 ;
      private string GXt_char29 ;
      private string GXt_char31 ;
      private string GXt_char32 ;
      private string GXt_char34 ;
      private string GXt_char35 ;
      private string GXt_char37 ;
      private string GXt_char38 ;
      private string GXt_char4 ;
      private string GXt_char40 ;
      private string GXt_char41 ;
      private string GXt_char43 ;
      private string GXt_char44 ;
      private string GXt_char46 ;
      private string GXt_char47 ;
      private string GXt_char49 ;
      private string GXt_char5 ;
      private string GXt_char50 ;
      private string GXt_char52 ;
      private string GXt_char53 ;
      private string GXt_char55 ;
      private string GXt_char56 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private string Gx_msg ;
      private string Gxui_message1_Internalname ;
      private string Gxui_message1_Position ;
      private string Gxui_message1_Title ;
      private string Gxui_message1_Type ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string bttBotonemail_Internalname ;
      private string bttBotonemail_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      /// <summary>
      /// The tab button classes passed to Button in WB7H0.
      /// </summary>
      private string bttButtoncorreo_Class ;
      private string bttButtoncorreo_Internalname ;
      private string bttButtoncorreo_Jsonclick ;
      private string bttButtoncumple_Class ;
      private string bttButtoncumple_Internalname ;
      private string bttButtoncumple_Jsonclick ;
      private string bttButtondestinatario_Class ;
      private string bttButtondestinatario_Internalname ;
      private string bttButtondestinatario_Jsonclick ;
      private string bttButtonevaluaciones_Class ;
      private string bttButtonevaluaciones_Internalname ;
      private string bttButtonevaluaciones_Jsonclick ;
      private string bttButtonpreferencias_Class ;
      private string bttButtonpreferencias_Internalname ;
      private string bttButtonpreferencias_Jsonclick ;
      private string bttButtonremitente_Class ;
      private string bttButtonremitente_Internalname ;
      private string bttButtonremitente_Jsonclick ;
      private string cmbavMetodoenvio_Internalname ;
      private string cmbavMetodoenvio_Jsonclick ;
      private string edtavAsunto_Internalname ;
      private string edtavAsunto_Jsonclick ;
      private string edtavAsuntomsg_Internalname ;
      private string edtavAsuntomsg_Jsonclick ;
      private string edtavAsuntomsgcumple_Internalname ;
      private string edtavAsuntomsgcumple_Jsonclick ;
      private string edtavComando_Internalname ;
      private string edtavCorreoadminis_Internalname ;
      private string edtavCorreoadminis_Jsonclick ;
      private string edtavCorreopruebas_Internalname ;
      private string edtavCorreopruebas_Jsonclick ;
      private string edtavCorreoremitente_Internalname ;
      private string edtavCorreoremitente_Jsonclick ;
      private string edtavCuerpo_Internalname ;
      private string edtavCuerpomsg_Internalname ;
      private string edtavCuerpomsgadm_Internalname ;
      private string edtavCuerpomsgcumple_Internalname ;
      private string edtavCuerpomsgevldo_Internalname ;
      private string edtavCuerpomsgevldr_Internalname ;
      private string edtavDestinatarioprueba_Internalname ;
      private string edtavDestinatarioprueba_Jsonclick ;
      private string edtavEsperarseg_Internalname ;
      private string edtavEsperarseg_Jsonclick ;
      private string edtavManthistoriameses_Internalname ;
      private string edtavManthistoriameses_Jsonclick ;
      private string edtavNombreadminis_Internalname ;
      private string edtavNombreadminis_Jsonclick ;
      private string edtavNombreremitente_Internalname ;
      private string edtavNombreremitente_Jsonclick ;
      private string edtavPuertosmtp_Internalname ;
      private string edtavPuertosmtp_Jsonclick ;
      private string edtavServidorcontrasenia_Internalname ;
      private string edtavServidorcontrasenia_Jsonclick ;
      private string edtavServidorsmtp_Internalname ;
      private string edtavServidorsmtp_Jsonclick ;
      private string edtavServidorusuario_Internalname ;
      private string edtavServidorusuario_Jsonclick ;
      private short gxcookieaux ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string imgImage1_Internalname ;
      private string imgImage1_Jsonclick ;
      private string imgImage2_Internalname ;
      private string imgImage2_Jsonclick ;
      private string imgImage3_Internalname ;
      private string imgImage3_Jsonclick ;
      private string imgImghelpcuerpo2_Internalname ;
      private string imgImghelpcuerpo2_Jsonclick ;
      private string imgImghelpcuerpo_Internalname ;
      private string imgImghelpcuerpo_Jsonclick ;
      private string imgImghelpcuerpoadm_Internalname ;
      private string imgImghelpcuerpoadm_Jsonclick ;
      private string lblCuerpoevaluador_Internalname ;
      private string lblCuerpoevaluador_Jsonclick ;
      private string lblCuerpoevaluados_Internalname ;
      private string lblCuerpoevaluados_Jsonclick ;
      private string lblLblasunto_Internalname ;
      private string lblLblasunto_Jsonclick ;
      private string lblLblcontrasenia_Internalname ;
      private string lblLblcontrasenia_Jsonclick ;
      private string lblLblcuerpo_Internalname ;
      private string lblLblcuerpo_Jsonclick ;
      private string lblLbldestinatario_Internalname ;
      private string lblLbldestinatario_Jsonclick ;
      private string lblLblusuario_Internalname ;
      private string lblLblusuario_Jsonclick ;
      private string lblTbcomando_Internalname ;
      private string lblTbcomando_Jsonclick ;
      private string lblTbdestprueba2_Internalname ;
      private string lblTbdestprueba2_Jsonclick ;
      private string lblTbdestprueba3_Internalname ;
      private string lblTbdestprueba3_Jsonclick ;
      private string lblTbdestprueba_Internalname ;
      private string lblTbdestprueba_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      private string lblTextblock17_Internalname ;
      private string lblTextblock17_Jsonclick ;
      private string lblTextblock18_Internalname ;
      private string lblTextblock18_Jsonclick ;
      private string lblTextblock19_Internalname ;
      private string lblTextblock19_Jsonclick ;
      private string lblTextblock22_Internalname ;
      private string lblTextblock22_Jsonclick ;
      private string lblTextblock26_Internalname ;
      private string lblTextblock26_Jsonclick ;
      private string lblTextblock27_Internalname ;
      private string lblTextblock27_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sImgUrl ;
      private string sPrefix ;
      private string sStyleString ;
      private string tblTable10_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTable7_Internalname ;
      private string tblTable8_Internalname ;
      private string tblTable9_Internalname ;
      private string tblTablecorreo_Internalname ;
      private string tblTablecumple_Internalname ;
      private string tblTabledestinatario_Internalname ;
      private string tblTableevaluaciones_Internalname ;
      private string tblTablepreferencias_Internalname ;
      private string tblTableremitente_Internalname ;
      private string[] AV21palClaves ;
      private GxHttpRequest AV30httpRequest ;
      private IGxSession AV32WebSession ;
      private GXCheckbox chkavModoprueba ;
      private string chkavModoprueba_Internalname ;
      private GXCheckbox chkavNotificacionesevaluaciones ;
      private string chkavNotificacionesevaluaciones_Internalname ;
      private GXCheckbox chkavRecordarcontrasenia ;
      private string chkavRecordarcontrasenia_Internalname ;
      private GXCheckbox chkavServidorreqaut ;
      private string chkavServidorreqaut_Internalname ;
      private GXCheckbox chkavSsl_tls ;
      private string chkavSsl_tls_Internalname ;
      private GXCheckbox chkavTestemail ;
      private string chkavTestemail_Internalname ;
      /// <summary>
      /// Created in createObjects and passed as an object to gx_combobox_ctrl1, unlike the
      /// checkboxes, which WB7H0 renders by internal name only.
      /// </summary>
      private GXCombobox cmbavMetodoenvio ;
      private GXUserControl ucGxui_message1 ;
      /// <summary>
      /// The web form whose caption, meta lists, colors, class and header HTML the Render* methods
      /// write out, and which GetForm returns.
      /// </summary>
      private GXWebForm Form ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private SdtSDTEnvioEmail AV52SDTEnvioEmail ;
      private SdtSDTEnvioEmail_DestinatariosItem AV47DestinatariosItem ;
   }
}
