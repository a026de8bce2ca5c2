/*
 * Event handlers for a record page keyed by A81FunId. The refresh handler, E121B2, checks the
 * record's required documents and shows the name from the database in the label and the form
 * caption. It then acts on two hand-offs that arrive through AV18Retorno and the web session: a
 * pending self-reload and a pending file download. Last, it restores the current tab number from
 * the session and refreshes a grid through S112. Button handlers open other pages in popups or
 * sized windows; every target URL is built the same way, as the page name plus comma-joined
 * URL-encoded parameters, a 6-character checksum and encryption with the session key. Tab buttons
 * highlight one of seven buttons, set AV8tabActual to their own number (1 to 4) and run S122 and
 * then S112, stopping early when returnInSub is set.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public partial class ficfuncional : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Refresh handler. Its steps run in a fixed order: document check, name lookup, reload
		/// redirect, download redirect, tab restore, grid refresh. It consumes the one-shot values
		/// left by other handlers and by the windows they open.
		/// </summary>
		protected void E121B2 ()
		{
			/* Refresh Routine */
			returnInSub = false;
			// Passes the current id and the literal "C"; the out value is a message, and only a
			// value with text after right-trimming is shown to the user. A blank result means
			// nothing is reported.
			new docsobligatorios(context ).execute(  A81FunId,  "C", out  AV31ErrorDocumentos) ;
			AssignAttri("", false, "AV31ErrorDocumentos", AV31ErrorDocumentos);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31ErrorDocumentos))) {
				GX_msglist.addItem(AV31ErrorDocumentos);
			}
			/* Using cursor H001B3 */
			pr_default.execute(1, new Object[] {A81FunId});
			// The loop runs while the cursor status is not 101, and the break means at most the
			// first row is used. When no row matches, the label and caption keep their previous
			// values.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A84FunApeNom = H001B3_A84FunApeNom[0];
				// The same value goes to the label and to the window caption, and each assignment
				// is pushed to the client separately with AssignProp.
				lblTbnombre_Caption = A84FunApeNom;
				AssignProp("", false, lblTbnombre_Internalname, "Caption", lblTbnombre_Caption, true);
				 Form.Caption = A84FunApeNom ;
				AssignProp("", false, "FORM", "Caption", Form.Caption, true);
				break;
			}
			pr_default.close(1);
			// A value of 1 arrives here as the return parameter of the photo window opened by
			// E151B2. The page then reloads itself for the same id.
			if ( AV18Retorno == 1 )
			{
				// Marks in the session that the page was reloaded this way, before the redirect is
				// issued.
				AV7WebSession.Set("FicFuncionalReload", "S");
				// The GX_SESSION_ID cookie holds the encryption key, itself encrypted with the
				// server key. It is created on first use so the Decrypt64 below always has
				// something to read, and each handler repeats this guard before building a URL.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				// The plain text is the page name followed directly by the id. For example, id 123
				// gives "ficfuncional.aspx123", and a 6-character checksum of that text is
				// appended before the whole string is encrypted with GXKey.
				GXEncryptionTmp = "ficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr(A81FunId,9,0));
				CallWebObject(formatLink("ficfuncional.aspx") +"?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
				// The flag is reset to 0 and sent to the client, so the next refresh does not
				// redirect again.
				AV18Retorno = 0;
				AssignAttri("", false, "AV18Retorno", StringUtil.Str( (decimal)(AV18Retorno), 1, 0));
			}
			// A non-empty "CreaDocumento" session value means a document is waiting to be
			// downloaded. "NomArchivo" supplies its file name.
			AV28DocumentoFinal = AV7WebSession.Get("CreaDocumento");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28DocumentoFinal)) )
			{
				AV29NomArchivo = AV7WebSession.Get("NomArchivo");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				// Three parameters are joined by commas in this order: file name, a literal empty
				// string, then the document value. The receiving page depends on this position
				// order.
				GXEncryptionTmp = "adownload.aspx"+UrlEncode(StringUtil.RTrim(AV29NomArchivo))+","+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.RTrim(AV28DocumentoFinal));
				CallWebObject(formatLink("adownload.aspx") +"?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				// A different value is used here than in the reload redirect.
				context.wjLocDisableFrm = 2;
				// Both keys are removed after the redirect is queued, so the download is triggered
				// only once per stored document.
				AV7WebSession.Remove("CreaDocumento");
				AV7WebSession.Remove("NomArchivo");
			}
			// The tab number is read back from the session as text and converted to a short. It is
			// then sent to the client formatted to a single digit.
			AV8tabActual = (short)(NumberUtil.Val( AV7WebSession.Get("FicFuncionalTab"), "."));
			AssignAttri("", false, "AV8tabActual", StringUtil.Str( (decimal)(AV8tabActual), 1, 0));
			/* Execute user subroutine: 'REFRESCAGRIDSANITIZAR' */
			S112 ();
			// S112 can set returnInSub, and the handler stops there, as it does after every
			// subroutine call in this class.
			if (returnInSub) return;
		}

		/// <summary>
		/// Opens zaldevan.aspx as a popup with the mode "UPD" and the current id. No values come
		/// back from it. The Ajax refresh that follows reruns the page refresh.
		/// </summary>
		protected void E131B2 ()
		{
			/* 'ButtonWinFichaMedica' Routine */
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			GXEncryptionTmp = "zaldevan.aspx"+UrlEncode(StringUtil.RTrim("UPD"))+","+UrlEncode(StringUtil.LTrimStr(A81FunId,9,0));
			context.PopUp(formatLink("zaldevan.aspx") +"?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Opens fundatpers.aspx in a 700 by 400 window with mode "UPD" and the id. The window is
		/// given no return parameters.
		/// </summary>
		protected void E141B2 ()
		{
			/* 'ButtonWinPersonal' Routine */
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			GXEncryptionTmp = "fundatpers.aspx"+UrlEncode(StringUtil.RTrim("UPD"))+","+UrlEncode(StringUtil.LTrimStr(A81FunId,9,0));
			// The URL is assigned to the shared AV30window object. The other window-opening
			// handlers reuse the same object, so each sets its own URL, return parameters and size
			// before calling NewWindow.
			AV30window.Url = formatLink("fundatpers.aspx") +"?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			AV30window.SetReturnParms(new Object[] {});
			AV30window.Width = (int)(700);
			AV30window.Height = (int)(400);
			context.NewWindow(AV30window);
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Gets a photo folder path, then opens selfoto.aspx with that path, the id and the current
		/// AV18Retorno. The window hands AV18Retorno back, and E121B2 reloads the page when the
		/// value is 1.
		/// </summary>
		protected void E151B2 ()
		{
			/* 'EVENT4' Routine */
			returnInSub = false;
			// The lookup takes its arguments by ref, so the literal inputs are first copied into
			// temporary fields. The path comes back in AV16rutafotos.
			GXt_char1 = "Funciona";
			GXt_char2 = "RutaFotos";
			GXt_int3 = 0;
			new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV16rutafotos) ;
			AssignAttri("", false, "AV16rutafotos", AV16rutafotos);
			// The path is trimmed and sent to the client again, so the screen and the URL both use
			// the trimmed value.
			AV16rutafotos = StringUtil.Trim( AV16rutafotos);
			AssignAttri("", false, "AV16rutafotos", AV16rutafotos);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			// AV18Retorno is formatted to one digit with LTrimStr(…,1,0), and it is placed last
			// after the path and the id.
			GXEncryptionTmp = "selfoto.aspx"+UrlEncode(StringUtil.RTrim(AV16rutafotos))+","+UrlEncode(StringUtil.LTrimStr(A81FunId,9,0))+","+UrlEncode(StringUtil.LTrimStr(AV18Retorno,1,0));
			AV30window.Url = formatLink("selfoto.aspx") +"?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			// Naming AV18Retorno as a return parameter lets the window write that variable back
			// when it closes.
			AV30window.SetReturnParms(new Object[] {"AV18Retorno"});
			AV30window.Width = (int)(500);
			// The window is 500 wide and 50 high.
			AV30window.Height = (int)(50);
			context.NewWindow(AV30window);
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Opens pidefechadoc.aspx in a 350 by 220 window. It passes the id, a literal 0 and the
		/// current AV23Cancela, and AV23Cancela is the value returned.
		/// </summary>
		protected void E161B2 ()
		{
			/* 'ButtonWinElegirTiempo' Routine */
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			// The literal 0 is formatted to one digit. Parameter order is id, 0, then AV23Cancela.
			GXEncryptionTmp = "pidefechadoc.aspx"+UrlEncode(StringUtil.LTrimStr(A81FunId,9,0))+","+UrlEncode(StringUtil.LTrimStr(0,1,0))+","+UrlEncode(StringUtil.RTrim(AV23Cancela));
			AV30window.Url = formatLink("pidefechadoc.aspx") +"?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			AV30window.SetReturnParms(new Object[] {"AV23Cancela"});
			AV30window.Height = (int)(220);
			AV30window.Width = (int)(350);
			context.NewWindow(AV30window);
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Opens funatrvalores.aspx with mode "UPD", the id and a literal 0 in a 700 by 350 window.
		/// The same handler then redirects this page to itself for the same id, with the same URL
		/// form used by the reload path in E121B2.
		/// </summary>
		protected void E171B2 ()
		{
			/* 'ButtonWinValoradministrativo' Routine */
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			GXEncryptionTmp = "funatrvalores.aspx"+UrlEncode(StringUtil.RTrim("UPD"))+","+UrlEncode(StringUtil.LTrimStr(A81FunId,9,0))+","+UrlEncode(StringUtil.LTrimStr(0,1,0));
			AV30window.Url = formatLink("funatrvalores.aspx") +"?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			AV30window.SetReturnParms(new Object[] {});
			AV30window.Height = (int)(350);
			AV30window.Width = (int)(700);
			context.NewWindow(AV30window);
			// The cookie guard and key decryption are repeated before the second URL is built, so
			// GXKey is read again from the cookie.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			GXEncryptionTmp = "ficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr(A81FunId,9,0));
			CallWebObject(formatLink("ficfuncional.aspx") +"?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			// Set to the same value as the reload redirect in E121B2.
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Tab 1 handler. The first button gets the "ActionButtonSelected" class and background
		/// RGB(224,255,255). The other six get "ActionButtonDisabled" and RGB(158,214,255), so only
		/// one of the seven buttons looks selected after each tab switch.
		/// </summary>
		protected void E181B2 ()
		{
			/* 'ButtonDatosAgenerales' Routine */
			returnInSub = false;
			bttButtondatoagenerales_Class = "ActionButtonSelected";
			AssignProp("", false, bttButtondatoagenerales_Internalname, "Class", bttButtondatoagenerales_Class, true);
			bttButtondatoagenerales_Backcolor = GXUtil.RGB( 224, 255, 255);
			// The color is an integer and is sent to the client as text of up to 9 digits.
			AssignProp("", false, bttButtondatoagenerales_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondatoagenerales_Backcolor), 9, 0), true);
			bttButtondocfamiliares_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtondocfamiliares_Internalname, "Class", bttButtondocfamiliares_Class, true);
			bttButtondocfamiliares_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtondocfamiliares_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondocfamiliares_Backcolor), 9, 0), true);
			bttButtoneducacion_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtoneducacion_Internalname, "Class", bttButtoneducacion_Class, true);
			bttButtoneducacion_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtoneducacion_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoneducacion_Backcolor), 9, 0), true);
			bttButtonlegajo_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtonlegajo_Internalname, "Class", bttButtonlegajo_Class, true);
			bttButtonlegajo_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtonlegajo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonlegajo_Backcolor), 9, 0), true);
			bttButtoncargo_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtoncargo_Internalname, "Class", bttButtoncargo_Class, true);
			bttButtoncargo_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtoncargo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncargo_Backcolor), 9, 0), true);
			bttButtonf3100_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtonf3100_Internalname, "Class", bttButtonf3100_Class, true);
			bttButtonf3100_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtonf3100_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonf3100_Backcolor), 9, 0), true);
			bttButtondatmedicos_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtondatmedicos_Internalname, "Class", bttButtondatmedicos_Class, true);
			bttButtondatmedicos_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtondatmedicos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondatmedicos_Backcolor), 9, 0), true);
			// The tab number is set before the grid subroutines run. S122 and S112 read this
			// state.
			AV8tabActual = 1;
			AssignAttri("", false, "AV8tabActual", StringUtil.Str( (decimal)(AV8tabActual), 1, 0));
			/* Execute user subroutine: 'REFRESCAGRIDSOLICITANTE' */
			S122 ();
			// S122 runs before S112. If S122 sets returnInSub, S112 is skipped for this click.
			if (returnInSub) return;
			/* Execute user subroutine: 'REFRESCAGRIDSANITIZAR' */
			S112 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Tab 2 handler. It follows the same pattern as tab 1, but the second button is the one
		/// marked selected and AV8tabActual becomes 2.
		/// </summary>
		protected void E191B2 ()
		{
			/* 'ButtonDatosFamiliares' Routine */
			returnInSub = false;
			bttButtondatoagenerales_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtondatoagenerales_Internalname, "Class", bttButtondatoagenerales_Class, true);
			bttButtondatoagenerales_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtondatoagenerales_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondatoagenerales_Backcolor), 9, 0), true);
			bttButtondocfamiliares_Class = "ActionButtonSelected";
			AssignProp("", false, bttButtondocfamiliares_Internalname, "Class", bttButtondocfamiliares_Class, true);
			bttButtondocfamiliares_Backcolor = GXUtil.RGB( 224, 255, 255);
			AssignProp("", false, bttButtondocfamiliares_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondocfamiliares_Backcolor), 9, 0), true);
			bttButtoneducacion_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtoneducacion_Internalname, "Class", bttButtoneducacion_Class, true);
			bttButtoneducacion_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtoneducacion_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoneducacion_Backcolor), 9, 0), true);
			bttButtonlegajo_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtonlegajo_Internalname, "Class", bttButtonlegajo_Class, true);
			bttButtonlegajo_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtonlegajo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonlegajo_Backcolor), 9, 0), true);
			bttButtoncargo_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtoncargo_Internalname, "Class", bttButtoncargo_Class, true);
			bttButtoncargo_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtoncargo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncargo_Backcolor), 9, 0), true);
			bttButtonf3100_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtonf3100_Internalname, "Class", bttButtonf3100_Class, true);
			bttButtonf3100_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtonf3100_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonf3100_Backcolor), 9, 0), true);
			bttButtondatmedicos_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtondatmedicos_Internalname, "Class", bttButtondatmedicos_Class, true);
			bttButtondatmedicos_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtondatmedicos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondatmedicos_Backcolor), 9, 0), true);
			// The only value that differs from the other tab handlers apart from which button is
			// highlighted.
			AV8tabActual = 2;
			AssignAttri("", false, "AV8tabActual", StringUtil.Str( (decimal)(AV8tabActual), 1, 0));
			/* Execute user subroutine: 'REFRESCAGRIDSOLICITANTE' */
			S122 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'REFRESCAGRIDSANITIZAR' */
			S112 ();
			// The handler ends after S112, with the same early-exit check as the other tab
			// handlers.
			if (returnInSub) return;
		}

		/// <summary>
		/// Tab 3 handler. The third button is marked selected and the other six are reset to the
		/// disabled class and color.
		/// </summary>
		protected void E201B2 ()
		{
			/* 'ButtonEducacion' Routine */
			returnInSub = false;
			bttButtondatoagenerales_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtondatoagenerales_Internalname, "Class", bttButtondatoagenerales_Class, true);
			bttButtondatoagenerales_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtondatoagenerales_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondatoagenerales_Backcolor), 9, 0), true);
			bttButtondocfamiliares_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtondocfamiliares_Internalname, "Class", bttButtondocfamiliares_Class, true);
			bttButtondocfamiliares_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtondocfamiliares_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondocfamiliares_Backcolor), 9, 0), true);
			bttButtoneducacion_Class = "ActionButtonSelected";
			AssignProp("", false, bttButtoneducacion_Internalname, "Class", bttButtoneducacion_Class, true);
			bttButtoneducacion_Backcolor = GXUtil.RGB( 224, 255, 255);
			AssignProp("", false, bttButtoneducacion_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoneducacion_Backcolor), 9, 0), true);
			bttButtonlegajo_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtonlegajo_Internalname, "Class", bttButtonlegajo_Class, true);
			bttButtonlegajo_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtonlegajo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonlegajo_Backcolor), 9, 0), true);
			bttButtoncargo_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtoncargo_Internalname, "Class", bttButtoncargo_Class, true);
			bttButtoncargo_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtoncargo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncargo_Backcolor), 9, 0), true);
			bttButtonf3100_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtonf3100_Internalname, "Class", bttButtonf3100_Class, true);
			bttButtonf3100_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtonf3100_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonf3100_Backcolor), 9, 0), true);
			bttButtondatmedicos_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtondatmedicos_Internalname, "Class", bttButtondatmedicos_Class, true);
			bttButtondatmedicos_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtondatmedicos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondatmedicos_Backcolor), 9, 0), true);
			// Tab 3 is recorded before the two grid refreshes run in the same order as the other
			// tabs.
			AV8tabActual = 3;
			AssignAttri("", false, "AV8tabActual", StringUtil.Str( (decimal)(AV8tabActual), 1, 0));
			/* Execute user subroutine: 'REFRESCAGRIDSOLICITANTE' */
			S122 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'REFRESCAGRIDSANITIZAR' */
			S112 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Tab 4 handler. The fourth button is selected and AV8tabActual becomes 4. Every button's
		/// class and color is reassigned on each click, so the previous selection is always
		/// cleared, whatever it was.
		/// </summary>
		protected void E211B2 ()
		{
			/* 'ButtonLegajo' Routine */
			returnInSub = false;
			bttButtondatoagenerales_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtondatoagenerales_Internalname, "Class", bttButtondatoagenerales_Class, true);
			bttButtondatoagenerales_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtondatoagenerales_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondatoagenerales_Backcolor), 9, 0), true);
			bttButtondocfamiliares_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtondocfamiliares_Internalname, "Class", bttButtondocfamiliares_Class, true);
			bttButtondocfamiliares_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtondocfamiliares_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondocfamiliares_Backcolor), 9, 0), true);
			bttButtoneducacion_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtoneducacion_Internalname, "Class", bttButtoneducacion_Class, true);
			bttButtoneducacion_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtoneducacion_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoneducacion_Backcolor), 9, 0), true);
			bttButtonlegajo_Class = "ActionButtonSelected";
			AssignProp("", false, bttButtonlegajo_Internalname, "Class", bttButtonlegajo_Class, true);
			bttButtonlegajo_Backcolor = GXUtil.RGB( 224, 255, 255);
			AssignProp("", false, bttButtonlegajo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonlegajo_Backcolor), 9, 0), true);
			bttButtoncargo_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtoncargo_Internalname, "Class", bttButtoncargo_Class, true);
			bttButtoncargo_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtoncargo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncargo_Backcolor), 9, 0), true);
			bttButtonf3100_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtonf3100_Internalname, "Class", bttButtonf3100_Class, true);
			bttButtonf3100_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtonf3100_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonf3100_Backcolor), 9, 0), true);
			bttButtondatmedicos_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtondatmedicos_Internalname, "Class", bttButtondatmedicos_Class, true);
			bttButtondatmedicos_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtondatmedicos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondatmedicos_Backcolor), 9, 0), true);
			// Sent to the client as a single digit, the same as the other tab numbers.
			AV8tabActual = 4;
			AssignAttri("", false, "AV8tabActual", StringUtil.Str( (decimal)(AV8tabActual), 1, 0));
			/* Execute user subroutine: 'REFRESCAGRIDSOLICITANTE' */
			S122 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'REFRESCAGRIDSANITIZAR' */
			S112 ();
			// The returnInSub check stops the handler if S112 sets it.
			if (returnInSub) return;
		}
	}

}
