/*
 * Handles button events of a web settings page for outgoing e-mail. Tab-like buttons restyle
 * themselves and record the chosen tab. A test message can be sent through envioemail. The Enter
 * event validates the server, sender and message fields before passing each setting to the ppargc,
 * ppargn40 and ppargclargo procedures. Validation results build up in AV31mal, which is "N" until
 * a check fails and "S" after that, and later steps run only while it is still "N". Message bodies
 * are checked by filling the shared AV21palClaves list and the AV9CuerpoAux copy before each S192
 * call, and routines signal an early exit through returnInSub, which callers check after each
 * call.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Reorg;
using GeneXus.Xml;
using GeneXus.Mail;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class vendocpre : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Selects the evaluations button. It reveals the four evaluator and evaluated body
		/// controls when AV41NotificacionesEvaluaciones is 1, restyles all six buttons so only the
		/// evaluations one is selected, records tab 5, and then runs S152 and S142 in that order.
		/// </summary>
		protected void E177H2( )
		{
			/* 'Visualizar' Routine */
			returnInSub = false;
			// Any other value leaves the visibility of these controls as it was; nothing in this
			// event hides them.
			if ( AV41NotificacionesEvaluaciones == 1 )
			{
				lblCuerpoevaluador_Visible = 1;
				// The AssignProp call after each assignment sends the new property value to the
				// browser, so the server-side field and the rendered control stay in step.
				AssignProp("", false, lblCuerpoevaluador_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblCuerpoevaluador_Visible), 5, 0), true);
				edtavCuerpomsgevldr_Visible = 1;
				AssignProp("", false, edtavCuerpomsgevldr_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCuerpomsgevldr_Visible), 5, 0), true);
				lblCuerpoevaluados_Visible = 1;
				AssignProp("", false, lblCuerpoevaluados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblCuerpoevaluados_Visible), 5, 0), true);
				edtavCuerpomsgevldo_Visible = 1;
				AssignProp("", false, edtavCuerpomsgevldo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCuerpomsgevldo_Visible), 5, 0), true);
			}
			bttButtonremitente_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtonremitente_Internalname, "Class", bttButtonremitente_Class, true);
			// Unselected buttons get class ActionButtonDisabled with colour RGB(158, 214, 255),
			// and the selected one gets ActionButtonSelected with RGB(224, 255, 255). The colour
			// goes to the client as its integer value, formatted to up to 9 digits.
			bttButtonremitente_Backcolor = (int)(GXUtil.RGB( 158, 214, (int)(255)));
			AssignProp("", false, bttButtonremitente_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonremitente_Backcolor), 9, 0), true);
			bttButtondestinatario_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtondestinatario_Internalname, "Class", bttButtondestinatario_Class, true);
			bttButtondestinatario_Backcolor = (int)(GXUtil.RGB( 158, 214, (int)(255)));
			AssignProp("", false, bttButtondestinatario_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondestinatario_Backcolor), 9, 0), true);
			bttButtoncorreo_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtoncorreo_Internalname, "Class", bttButtoncorreo_Class, true);
			bttButtoncorreo_Backcolor = (int)(GXUtil.RGB( 158, 214, (int)(255)));
			AssignProp("", false, bttButtoncorreo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncorreo_Backcolor), 9, 0), true);
			bttButtonpreferencias_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtonpreferencias_Internalname, "Class", bttButtonpreferencias_Class, true);
			bttButtonpreferencias_Backcolor = (int)(GXUtil.RGB( 158, 214, (int)(255)));
			AssignProp("", false, bttButtonpreferencias_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonpreferencias_Backcolor), 9, 0), true);
			bttButtonevaluaciones_Class = "ActionButtonSelected";
			AssignProp("", false, bttButtonevaluaciones_Internalname, "Class", bttButtonevaluaciones_Class, true);
			bttButtonevaluaciones_Backcolor = (int)(GXUtil.RGB( 224, 255, (int)(255)));
			AssignProp("", false, bttButtonevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonevaluaciones_Backcolor), 9, 0), true);
			bttButtoncumple_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtoncumple_Internalname, "Class", bttButtoncumple_Class, true);
			bttButtoncumple_Backcolor = (int)(GXUtil.RGB( 158, 214, (int)(255)));
			AssignProp("", false, bttButtoncumple_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncumple_Backcolor), 9, 0), true);
			// The tab number is sent to the client formatted as a single digit.
			AV35TabActual = 5;
			AssignAttri("", false, "AV35TabActual", StringUtil.Str( (decimal)(AV35TabActual), 1, 0));
			// Both routines run after the tab number is stored, and if either one sets returnInSub
			// the event ends at once.
			S152( ) ;
			if (returnInSub) return;
			S142( ) ;
			if (returnInSub) return;
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// Sends one test message to AV46DestinatarioPrueba using the current form values. Every
		/// missing field is reported first, and the message is sent only when nothing is missing.
		/// </summary>
		protected void E187H2( )
		{
			/* 'Sevmail Prueba' Routine */
			returnInSub = false;
			AV31mal = "N";
			// The server fields are checked only when at least one of them is filled in. If sender
			// address, user, server and password are all blank, and port, authentication flag and
			// SSL/TLS are all 0, the block is skipped and the send goes ahead with empty server
			// settings, provided recipient and subject are present. Once any one of them is set,
			// the sender, server, port, user and password all become required, whatever the
			// authentication flag says.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8CorreoRemitente)) && String.IsNullOrEmpty(StringUtil.RTrim( AV29ServidorUsuario)) && String.IsNullOrEmpty(StringUtil.RTrim( AV28ServidorSMTP)) && String.IsNullOrEmpty(StringUtil.RTrim( AV26ServidorContrasenia)) && AV36PuertoSMTP == 0 && AV27ServidorReqAut == 0 && AV37SSL_TLS == 0 ) )
			{
				if ( ! ( StringUtil.StrCmp(AV8CorreoRemitente, "") != 0 && StringUtil.StrCmp(AV29ServidorUsuario, "") != 0 && StringUtil.StrCmp(AV26ServidorContrasenia, "") != 0 && StringUtil.StrCmp(AV28ServidorSMTP, "") != 0 && AV36PuertoSMTP != 0 ) )
				{
					base.GX_msglist.addItem("Falta correo-e remitente, servidor SMTP, puerto, usuario o contraseña");
					AV31mal = "S";
				}
			}
			// These checks run in every case, so one click can list several messages together.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV46DestinatarioPrueba)) )
			{
				base.GX_msglist.addItem("Debe indicar el destinatario para el correo electrónico");
				AV31mal = "S";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV44Asunto)) )
			{
				base.GX_msglist.addItem("Debe indicar un asunto para el correo electrónico");
				AV31mal = "S";
			}
			if ( StringUtil.StrCmp(AV31mal, "N") == 0 )
			{
				// The recipient list is cleared first so each test goes to exactly one address,
				// which is used as both the address and the display name.
				AV52SDTEnvioEmail.gxTpr_Destinatarios.Clear();
				AV47DestinatariosItem = new SdtSDTEnvioEmail_DestinatariosItem(context);
				AV47DestinatariosItem.gxTpr_Correo = AV46DestinatarioPrueba;
				AV47DestinatariosItem.gxTpr_Nombre = AV46DestinatarioPrueba;
				AV52SDTEnvioEmail.gxTpr_Destinatarios.Add(AV47DestinatariosItem, 0);
				new envioemail(context ).execute(  AV38metodoEnvio,  "",  AV19NombreRemitente,  AV8CorreoRemitente,  AV29ServidorUsuario,  AV26ServidorContrasenia,  AV28ServidorSMTP,  AV27ServidorReqAut,  AV36PuertoSMTP,  AV37SSL_TLS,  AV52SDTEnvioEmail,  AV44Asunto,  AV45Cuerpo,  "",  "", out  AV51retN, out  AV50retMsg) ;
				// A result code of zero means success; any other value pops up the text returned
				// in AV50retMsg.
				if ( AV51retN != 0 )
				{
					// The popup URL is encrypted with a per-session key kept in the GX_SESSION_ID
					// cookie. If the cookie is missing, it is created from the encryption key
					// encrypted under the server key, and in either case it is decrypted back into
					// GXKey.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
					}
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
					// The query holds the page name, an empty first argument and the URL-encoded
					// message, followed by a 6-character checksum of that text, all encrypted with
					// GXKey; msgbox.aspx is then opened as a popup with it.
					GXEncryptionTmp = "msgbox.aspx"+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.RTrim(AV50retMsg));
					context.PopUp(formatLink("msgbox.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
				}
				else
				{
					// This follows the same popup path as the failure branch, but with a fixed
					// success text in Gx_msg.
					Gx_msg = "Email enviado correctamente";
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
					}
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
					GXEncryptionTmp = "msgbox.aspx"+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.RTrim(Gx_msg));
					context.PopUp(formatLink("msgbox.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
				}
			}
			// The recipient structure is sent back to the client in every case, including when
			// validation failed and nothing was sent.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTEnvioEmail", AV52SDTEnvioEmail);
		}

		/// <summary>
		/// Does the same restyling as the evaluations event, except that the preferencias button
		/// becomes the selected one and the tab number becomes 6.
		/// </summary>
		protected void E197H2( )
		{
			/* 'PlanEvaluaciones' Routine */
			returnInSub = false;
			bttButtonremitente_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtonremitente_Internalname, "Class", bttButtonremitente_Class, true);
			bttButtonremitente_Backcolor = (int)(GXUtil.RGB( 158, 214, (int)(255)));
			AssignProp("", false, bttButtonremitente_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonremitente_Backcolor), 9, 0), true);
			bttButtondestinatario_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtondestinatario_Internalname, "Class", bttButtondestinatario_Class, true);
			bttButtondestinatario_Backcolor = (int)(GXUtil.RGB( 158, 214, (int)(255)));
			AssignProp("", false, bttButtondestinatario_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondestinatario_Backcolor), 9, 0), true);
			bttButtoncorreo_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtoncorreo_Internalname, "Class", bttButtoncorreo_Class, true);
			bttButtoncorreo_Backcolor = (int)(GXUtil.RGB( 158, 214, (int)(255)));
			AssignProp("", false, bttButtoncorreo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncorreo_Backcolor), 9, 0), true);
			bttButtonpreferencias_Class = "ActionButtonSelected";
			AssignProp("", false, bttButtonpreferencias_Internalname, "Class", bttButtonpreferencias_Class, true);
			bttButtonpreferencias_Backcolor = (int)(GXUtil.RGB( 224, 255, (int)(255)));
			AssignProp("", false, bttButtonpreferencias_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonpreferencias_Backcolor), 9, 0), true);
			bttButtonevaluaciones_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtonevaluaciones_Internalname, "Class", bttButtonevaluaciones_Class, true);
			bttButtonevaluaciones_Backcolor = (int)(GXUtil.RGB( 158, 214, (int)(255)));
			AssignProp("", false, bttButtonevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonevaluaciones_Backcolor), 9, 0), true);
			bttButtoncumple_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtoncumple_Internalname, "Class", bttButtoncumple_Class, true);
			bttButtoncumple_Backcolor = (int)(GXUtil.RGB( 158, 214, (int)(255)));
			AssignProp("", false, bttButtoncumple_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncumple_Backcolor), 9, 0), true);
			AV35TabActual = 6;
			AssignAttri("", false, "AV35TabActual", StringUtil.Str( (decimal)(AV35TabActual), 1, 0));
			S152( ) ;
			if (returnInSub) return;
			S142( ) ;
			if (returnInSub) return;
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// This is the public entry for the form's Enter action. The returnInSub check after E207H2
		/// ends it when that routine returns early, which it does after passing all settings on.
		/// </summary>
		public void GXEnter( )
		{
			/* Enter Routine */
			E207H2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Validates the whole settings form, then checks the keywords used in the three message
		/// bodies. Only if every step passed does it hand each setting to the parameter procedures
		/// and end the page.
		/// </summary>
		protected void E207H2( )
		{
			/* Enter Routine */
			returnInSub = false;
			AV31mal = "N";
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28ServidorSMTP)) )
			{
				base.GX_msglist.addItem("Falta indicar 'Servidor SMTP'");
				AV31mal = "S";
			}
			// User and password are required only when the authentication flag is 1, whereas the
			// test-send event requires them whenever any server field is set.
			if ( AV27ServidorReqAut == 1 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29ServidorUsuario)) )
				{
					base.GX_msglist.addItem("Falta indicar 'Usuario' del servidor");
					AV31mal = "S";
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26ServidorContrasenia)) )
				{
					base.GX_msglist.addItem("Falta indicar 'Contraseña' del servidor");
					AV31mal = "S";
				}
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19NombreRemitente)) )
			{
				base.GX_msglist.addItem("Falta indicar 'Nombre remitente'");
				AV31mal = "S";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8CorreoRemitente)) )
			{
				base.GX_msglist.addItem("Falta indicar 'Correo-e remitente'");
				AV31mal = "S";
			}
			// The test address is needed only when test mode is 1.
			if ( AV17ModoPrueba == 1 && String.IsNullOrEmpty(StringUtil.RTrim( AV7CorreoPruebas)) )
			{
				base.GX_msglist.addItem("Falta indicar 'Correo-e de pruebas'");
				AV31mal = "S";
			}
			// A command is required only for the CMDL sending method.
			if ( StringUtil.StrCmp(AV38metodoEnvio, "CMDL") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( AV39comando)) )
			{
				base.GX_msglist.addItem("Falta indicar el comando");
				AV31mal = "S";
			}
			// One subject out of the two, and one body out of the three, is enough to pass.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV5AsuntoMsg)) && String.IsNullOrEmpty(StringUtil.RTrim( AV33AsuntoMsgCumple)) )
			{
				base.GX_msglist.addItem("Falta indicar algún 'Asunto'");
				AV31mal = "S";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10CuerpoMsg)) && String.IsNullOrEmpty(StringUtil.RTrim( AV11CuerpoMsgAdm)) && String.IsNullOrEmpty(StringUtil.RTrim( AV34CuerpoMsgCumple)) )
			{
				base.GX_msglist.addItem("Falta indicar algún 'Cuerpo'");
				AV31mal = "S";
			}
			// The three keyword checks are chained because S192 may set AV31mal to "S". A failure
			// in the recipient body therefore skips the administrator and birthday checks, and
			// only its first bad keyword is reported.
			if ( StringUtil.StrCmp(AV31mal, "N") == 0 )
			{
				S162( ) ;
				if (returnInSub) return;
			}
			if ( StringUtil.StrCmp(AV31mal, "N") == 0 )
			{
				S172( ) ;
				if (returnInSub) return;
			}
			if ( StringUtil.StrCmp(AV31mal, "N") == 0 )
			{
				S182( ) ;
				if (returnInSub) return;
			}
			if ( StringUtil.StrCmp(AV31mal, "N") == 0 )
			{
				// Each call passes the group "VencDocP", a key, 0 and the variable by reference,
				// and the variable is then resent to the client, so the page shows whatever value
				// the call leaves in it. The GXt_ temporaries are needed because the group and key
				// are passed by reference too.
				GXt_char17 = "VencDocP";
				GXt_char16 = "ServSMTP";
				GXt_int18 = 0;
				new ppargc(context ).execute( ref  GXt_char17, ref  GXt_char16, ref  GXt_int18, ref  AV28ServidorSMTP) ;
				AssignAttri("", false, "AV28ServidorSMTP", AV28ServidorSMTP);
				GXt_char14 = "VencDocP";
				GXt_char13 = "ServReqA";
				GXt_int15 = 0;
				new ppargn40(context ).execute( ref  GXt_char14, ref  GXt_char13, ref  GXt_int15, ref  AV27ServidorReqAut) ;
				AssignAttri("", false, "AV27ServidorReqAut", StringUtil.Str( (decimal)(AV27ServidorReqAut), 1, 0));
				GXt_char11 = "VencDocP";
				GXt_char10 = "ServUsu";
				GXt_int12 = 0;
				new ppargc(context ).execute( ref  GXt_char11, ref  GXt_char10, ref  GXt_int12, ref  AV29ServidorUsuario) ;
				AssignAttri("", false, "AV29ServidorUsuario", AV29ServidorUsuario);
				GXt_char8 = "VencDocP";
				GXt_char7 = "ServContr";
				GXt_int9 = 0;
				new ppargc(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV26ServidorContrasenia) ;
				AssignAttri("", false, "AV26ServidorContrasenia", AV26ServidorContrasenia);
				GXt_char5 = "VencDocP";
				GXt_char4 = "ServRecCon";
				GXt_int6 = 0;
				new ppargn40(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV25RecordarContrasenia) ;
				AssignAttri("", false, "AV25RecordarContrasenia", StringUtil.Str( (decimal)(AV25RecordarContrasenia), 1, 0));
				GXt_char2 = "VencDocP";
				GXt_char1 = "Puerto";
				GXt_int3 = 0;
				new ppargn40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV36PuertoSMTP) ;
				AssignAttri("", false, "AV36PuertoSMTP", StringUtil.LTrimStr( (decimal)(AV36PuertoSMTP), 4, 0));
				GXt_char19 = "VencDocP";
				GXt_char20 = "SSLTLS";
				GXt_int21 = 0;
				new ppargn40(context ).execute( ref  GXt_char19, ref  GXt_char20, ref  GXt_int21, ref  AV37SSL_TLS) ;
				AssignAttri("", false, "AV37SSL_TLS", StringUtil.Str( (decimal)(AV37SSL_TLS), 1, 0));
				GXt_char22 = "VencDocP";
				GXt_char23 = "NomRemite";
				GXt_int24 = 0;
				new ppargc(context ).execute( ref  GXt_char22, ref  GXt_char23, ref  GXt_int24, ref  AV19NombreRemitente) ;
				AssignAttri("", false, "AV19NombreRemitente", AV19NombreRemitente);
				GXt_char25 = "VencDocP";
				GXt_char26 = "CorrRemite";
				GXt_int27 = 0;
				new ppargc(context ).execute( ref  GXt_char25, ref  GXt_char26, ref  GXt_int27, ref  AV8CorreoRemitente) ;
				AssignAttri("", false, "AV8CorreoRemitente", AV8CorreoRemitente);
				GXt_char28 = "VencDocP";
				GXt_char29 = "EsperarSeg";
				GXt_int30 = 0;
				new ppargn40(context ).execute( ref  GXt_char28, ref  GXt_char29, ref  GXt_int30, ref  AV12EsperarSeg) ;
				AssignAttri("", false, "AV12EsperarSeg", StringUtil.LTrimStr( (decimal)(AV12EsperarSeg), 2, 0));
				GXt_char31 = "VencDocP";
				GXt_char32 = "MetEnvio";
				GXt_int33 = 0;
				new ppargc(context ).execute( ref  GXt_char31, ref  GXt_char32, ref  GXt_int33, ref  AV38metodoEnvio) ;
				AssignAttri("", false, "AV38metodoEnvio", AV38metodoEnvio);
				// ppargclargo takes its value by value rather than by reference, so nothing is
				// reassigned or resent for these long-text settings.
				new ppargclargo(context ).execute(  "VencDocP",  "ComEnvio",  AV39comando) ;
				GXt_char34 = "VencDocP";
				GXt_char35 = "NomAdmin";
				GXt_int36 = 0;
				new ppargc(context ).execute( ref  GXt_char34, ref  GXt_char35, ref  GXt_int36, ref  AV18NombreAdminis) ;
				AssignAttri("", false, "AV18NombreAdminis", AV18NombreAdminis);
				GXt_char37 = "VencDocP";
				GXt_char38 = "CorrAdmin";
				GXt_int39 = 0;
				new ppargc(context ).execute( ref  GXt_char37, ref  GXt_char38, ref  GXt_int39, ref  AV6CorreoAdminis) ;
				AssignAttri("", false, "AV6CorreoAdminis", AV6CorreoAdminis);
				GXt_char40 = "VencDocP";
				GXt_char41 = "Asunto";
				GXt_int42 = 0;
				new ppargc(context ).execute( ref  GXt_char40, ref  GXt_char41, ref  GXt_int42, ref  AV5AsuntoMsg) ;
				AssignAttri("", false, "AV5AsuntoMsg", AV5AsuntoMsg);
				new ppargclargo(context ).execute(  "VencDocP",  "Cuerpo",  AV10CuerpoMsg) ;
				new ppargclargo(context ).execute(  "VencDocP",  "CuerpoAdm",  AV11CuerpoMsgAdm) ;
				GXt_char43 = "VencDocP";
				GXt_char44 = "ModoPrueba";
				GXt_int45 = 0;
				new ppargn40(context ).execute( ref  GXt_char43, ref  GXt_char44, ref  GXt_int45, ref  AV17ModoPrueba) ;
				AssignAttri("", false, "AV17ModoPrueba", StringUtil.Str( (decimal)(AV17ModoPrueba), 1, 0));
				GXt_char46 = "VencDocP";
				GXt_char47 = "CorrPrueba";
				GXt_int48 = 0;
				new ppargc(context ).execute( ref  GXt_char46, ref  GXt_char47, ref  GXt_int48, ref  AV7CorreoPruebas) ;
				AssignAttri("", false, "AV7CorreoPruebas", AV7CorreoPruebas);
				GXt_char49 = "VencDocP";
				GXt_char50 = "MantHisMes";
				GXt_int51 = 0;
				new ppargn40(context ).execute( ref  GXt_char49, ref  GXt_char50, ref  GXt_int51, ref  AV16MantHistoriaMeses) ;
				AssignAttri("", false, "AV16MantHistoriaMeses", StringUtil.LTrimStr( (decimal)(AV16MantHistoriaMeses), 2, 0));
				GXt_char52 = "VencDocP";
				GXt_char53 = "AsuntoCump";
				GXt_int54 = 0;
				new ppargc(context ).execute( ref  GXt_char52, ref  GXt_char53, ref  GXt_int54, ref  AV33AsuntoMsgCumple) ;
				AssignAttri("", false, "AV33AsuntoMsgCumple", AV33AsuntoMsgCumple);
				new ppargclargo(context ).execute(  "VencDocP",  "CuerpoCump",  AV34CuerpoMsgCumple) ;
				// The two evaluation bodies use their own groups, and the notification flag after
				// them uses group GENTEAG instead of VencDocP.
				new ppargclargo(context ).execute(  "PlanCoEvlr",  "PlanEvldr",  AV42CuerpoMsgEvldr) ;
				new ppargclargo(context ).execute(  "PlanCoEvdo",  "PlanEvldo",  AV43CuerpoMsgEvldo) ;
				GXt_char55 = "GENTEAG";
				GXt_char56 = "NOTIEVA";
				GXt_int57 = 0;
				new ppargn40(context ).execute( ref  GXt_char55, ref  GXt_char56, ref  GXt_int57, ref  AV41NotificacionesEvaluaciones) ;
				AssignAttri("", false, "AV41NotificacionesEvaluaciones", StringUtil.Str( (decimal)(AV41NotificacionesEvaluaciones), 1, 0));
				// Once all settings are passed, the page sets empty return parameters and the
				// return flags. It also sets returnInSub so that GXEnter stops after this call.
				context.setWebReturnParms(new Object[] {});
				context.setWebReturnParmsMetadata(new Object[] {});
				context.wjLocDisableFrm = 1;
				context.nUserReturn = (short)(1);
				returnInSub = true;
				if (true) return;
			}
			else
			{
				// On any failure nothing is passed on. The sending-method combo is reset to
				// AV38metodoEnvio and its value list is resent so the client shows the current
				// choice.
				cmbavMetodoenvio.CurrentValue = StringUtil.RTrim( AV38metodoEnvio);
				AssignProp("", false, cmbavMetodoenvio_Internalname, "Values", cmbavMetodoenvio.ToJavascriptSource(), true);
			}
		}

		/// <summary>
		/// Replaces the administrator body with the default text from vencdocprefcuerpodefault,
		/// chosen by code 1. GXt_char56 is an out argument, so the value loaded into it beforehand
		/// is always replaced.
		/// </summary>
		protected void E217H2( )
		{
			/* 'PrefCuerpoDefAdmin' Routine */
			returnInSub = false;
			GXt_char56 = AV11CuerpoMsgAdm;
			new vencdocprefcuerpodefault(context ).execute(  1, out  GXt_char56) ;
			AV11CuerpoMsgAdm = GXt_char56;
			AssignAttri("", false, "AV11CuerpoMsgAdm", AV11CuerpoMsgAdm);
		}

		/// <summary>
		/// Code 2 gives the default recipient body, following the same pattern as the administrator
		/// event.
		/// </summary>
		protected void E227H2( )
		{
			/* 'PrefCuerpoDefDestinat' Routine */
			returnInSub = false;
			GXt_char56 = AV10CuerpoMsg;
			new vencdocprefcuerpodefault(context ).execute(  2, out  GXt_char56) ;
			AV10CuerpoMsg = GXt_char56;
			AssignAttri("", false, "AV10CuerpoMsg", AV10CuerpoMsg);
		}

		/// <summary>
		/// Code 3 gives the default birthday body.
		/// </summary>
		protected void E237H2( )
		{
			/* 'PrefCuerpoDefCumpleanio' Routine */
			returnInSub = false;
			GXt_char56 = AV34CuerpoMsgCumple;
			new vencdocprefcuerpodefault(context ).execute(  3, out  GXt_char56) ;
			AV34CuerpoMsgCumple = GXt_char56;
			AssignAttri("", false, "AV34CuerpoMsgCumple", AV34CuerpoMsgCumple);
		}

		/// <summary>
		/// The recipient body allows seven keywords, in slots 0 to 6. Slots 7 to 9 keep whatever
		/// they held before, and S192 reads them too unless slot 7 is empty.
		/// </summary>
		protected void S162( )
		{
			/* 'ANALIZAMENSAJEDESTINATARIO' Routine */
			returnInSub = false;
			AV21palClaves[0] = "Destinatario";
			AV21palClaves[1] = "TitularDocumento";
			AV21palClaves[2] = "TipoDocumento";
			AV21palClaves[3] = "NroDocumento";
			AV21palClaves[4] = "CategDocumento";
			AV21palClaves[5] = "VtoDocumento";
			AV21palClaves[6] = "NombreRemitente";
			AV9CuerpoAux = AV10CuerpoMsg;
			AssignAttri("", false, "AV9CuerpoAux", AV9CuerpoAux);
			S192 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// The administrator body allows the seven recipient keywords plus Documentos,
		/// FinDocumentos and LugarTrabajo, which fills all ten slots.
		/// </summary>
		protected void S172( )
		{
			/* 'ANALIZAMENSAJEADMINIST' Routine */
			returnInSub = false;
			AV21palClaves[0] = "Destinatario";
			AV21palClaves[1] = "TitularDocumento";
			AV21palClaves[2] = "TipoDocumento";
			AV21palClaves[3] = "NroDocumento";
			AV21palClaves[4] = "CategDocumento";
			AV21palClaves[5] = "VtoDocumento";
			AV21palClaves[6] = "NombreRemitente";
			AV21palClaves[7] = "Documentos";
			AV21palClaves[8] = "FinDocumentos";
			AV21palClaves[9] = "LugarTrabajo";
			AV9CuerpoAux = AV11CuerpoMsgAdm;
			AssignAttri("", false, "AV9CuerpoAux", AV9CuerpoAux);
			S192 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// The birthday body uses its own list of ten keywords and overwrites every slot, so only
		/// those ten are accepted.
		/// </summary>
		protected void S182( )
		{
			/* 'ANALIZAMENSAJECUMPLEANIO' Routine */
			returnInSub = false;
			AV21palClaves[0] = "Destinatario";
			AV21palClaves[1] = "Cumplen";
			AV21palClaves[2] = "Nombre";
			AV21palClaves[3] = "DiaMes";
			AV21palClaves[4] = "LugarTrabajo";
			AV21palClaves[5] = "FinCumplen";
			AV21palClaves[6] = "NombreRemitente";
			AV21palClaves[7] = "VinculoFamiliar";
			AV21palClaves[8] = "NombreFamiliar";
			AV21palClaves[9] = "Edad";
			AV9CuerpoAux = AV34CuerpoMsgCumple;
			AssignAttri("", false, "AV9CuerpoAux", AV9CuerpoAux);
			S192 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Scans AV9CuerpoAux for %...% pairs and checks each short keyword against AV21palClaves.
		/// It stops at the first unknown keyword, adding a message and setting AV31mal to "S".
		/// Positions are 1-based and StringSearch gives 0 when no % is found, which ends the loop,
		/// so a lone % is never checked.
		/// </summary>
		protected void S192( )
		{
			/* 'ANALIZAMENSAJE' Routine */
			returnInSub = false;
			AV24posPorcIni = (short)(StringUtil.StringSearch( AV9CuerpoAux, "%", 1));
			AV23posPorcFin = (short)(StringUtil.StringSearch( AV9CuerpoAux, "%", AV24posPorcIni+1));
			while ( AV24posPorcIni != 0 && AV23posPorcFin != 0 )
			{
				// A pair whose % signs are 20 or more positions apart is skipped unchecked. For
				// example, in "Hola %Destinatario%," the signs are at 6 and 19, the gap of 13 is
				// under 20, and the 12 characters from position 7 give "Destinatario".
				if ( AV23posPorcFin - AV24posPorcIni < 20 )
				{
					AV20palabraClave = StringUtil.Substring( AV9CuerpoAux, AV24posPorcIni+1, AV23posPorcFin-AV24posPorcIni-1);
					AV13existePalClave = false;
					AV15i = 1;
					// Up to ten slots are compared, stopping at the first empty one, so any
					// keyword placed after an empty slot is never matched.
					while ( AV15i <= 10 )
					{
						if ( StringUtil.StrCmp(AV21palClaves[AV15i-1], "") == 0 )
						{
							if (true) break;
						}
						if ( StringUtil.StrCmp(AV20palabraClave, AV21palClaves[AV15i-1]) == 0 )
						{
							AV13existePalClave = true;
							if (true) break;
						}
						AV15i = (short)(AV15i+1);
					}
					if ( ! AV13existePalClave )
					{
						base.GX_msglist.addItem("La palabra clave '%"+AV20palabraClave+"%' no existe o no aplica a este diseño");
						AV31mal = "S";
						if (true) break;
					}
				}
				// The next search starts after the closing %, so signs are consumed two at a time:
				// "%A% x %B%" checks A and then B, never " x ".
				AV22posBusqueda = (short)(AV23posPorcFin+1);
				AV24posPorcIni = (short)(StringUtil.StringSearch( AV9CuerpoAux, "%", AV22posBusqueda));
				AV23posPorcFin = (short)(StringUtil.StringSearch( AV9CuerpoAux, "%", AV24posPorcIni+1));
			}
		}

		/// <summary>
		/// Shows the server password field only when AV25RecordarContrasenia is 1, and hides it for
		/// any other value.
		/// </summary>
		protected void S112( )
		{
			/* 'MUESTROOCULTOIMPRUSUNR' Routine */
			returnInSub = false;
			if ( AV25RecordarContrasenia == 1 )
			{
				edtavServidorcontrasenia_Visible = 1;
				AssignProp("", false, edtavServidorcontrasenia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavServidorcontrasenia_Visible), 5, 0), true);
			}
			else
			{
				edtavServidorcontrasenia_Visible = 0;
				AssignProp("", false, edtavServidorcontrasenia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavServidorcontrasenia_Visible), 5, 0), true);
			}
		}
	}
}
