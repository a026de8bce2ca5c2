/*
 * Builds the web form for one document record keyed by A81FunId and A1147DocId, and answers the
 * small Ajax requests that the form makes. On close, the form writes hidden fields that carry
 * saved (Z), original (O) and current values, plus signed tokens for the mode and key variables.
 * It then writes the closing tag and registers scripts. The TDocId dropdown, the PaiDocNom
 * suggestions, the PaiDocId lookup and the DocId calculation each write a bracketed array with
 * AddString. The shared gxdynajaxctrlcodr/gxdynajaxctrldescr lists are filled by a _data method
 * and read right after by its caller. Each pr_default cursor is executed, read until status 101,
 * then closed.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class documentos : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes every value the form must post back: the Z fields, the O fields, the confirmation
		/// flags, the mode, the AV working variables, lookup attributes and the message control
		/// settings. Numbers use fixed widths (9 for FunId, 4 for DocId, 3 for TDocId) and are
		/// left-trimmed, so DocId 12 goes out as "12".
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			/* Send saved values. */
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "Z81FunId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z81FunId), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1147DocId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1147DocId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1378DocControl", StringUtil.RTrim( Z1378DocControl));
			GxWebStd.gx_hidden_field( context, "Z1148DocNro", StringUtil.RTrim( Z1148DocNro));
			GxWebStd.gx_hidden_field( context, "Z1149DocCat", StringUtil.RTrim( Z1149DocCat));
			GxWebStd.gx_hidden_field( context, "Z1150DocVto", context.localUtil.DToC( Z1150DocVto, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z1153TDocId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1153TDocId), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1157PaiDocId", StringUtil.RTrim( Z1157PaiDocId));
			GxWebStd.gx_hidden_field( context, "O1378DocControl", StringUtil.RTrim( O1378DocControl));
			GxWebStd.gx_hidden_field( context, "O1150DocVto", context.localUtil.DToC( O1150DocVto, 0, "/"));
			GxWebStd.gx_hidden_field( context, "O1149DocCat", StringUtil.RTrim( O1149DocCat));
			GxWebStd.gx_hidden_field( context, "O1148DocNro", StringUtil.RTrim( O1148DocNro));
			GxWebStd.gx_hidden_field( context, "O1157PaiDocId", StringUtil.RTrim( O1157PaiDocId));
			GxWebStd.gx_hidden_field( context, "O1153TDocId", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1153TDocId), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The mode and the DocId, FunId and TDocId variables each get a companion gxhash_
			// field from GetSecureSignedToken. The token is computed over formatted text ("@!",
			// "ZZZ9", "ZZZZZZZZ9", "ZZ9") whose width matches the field's digit count.
			GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			GxWebStd.gx_hidden_field( context, "vTEXTO", StringUtil.RTrim( AV9Texto));
			GxWebStd.gx_hidden_field( context, "vDOCID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8DocId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vDOCID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8DocId), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_FUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "DOCID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1147DocId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vTDOCID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10TDocId), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vTDOCID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10TDocId), "ZZ9"), context));
			GxWebStd.gx_hidden_field( context, "TDOCVTO", StringUtil.RTrim( A1156TDocVto));
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vATDOCID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19ATDocId), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GXHCPAIDOCID", StringUtil.RTrim( A1157PaiDocId));
			GxWebStd.gx_hidden_field( context, "vAPAIDOCID", StringUtil.RTrim( AV18APaiDocID));
			GxWebStd.gx_hidden_field( context, "vADOCNRO", StringUtil.RTrim( AV16ADocNro));
			GxWebStd.gx_hidden_field( context, "vADOCCAT", StringUtil.RTrim( AV14ADocCat));
			GxWebStd.gx_hidden_field( context, "vADOCVTO", context.localUtil.DToC( AV17ADocVto, 0, "/"));
			GxWebStd.gx_hidden_field( context, "vADOCCONTROLA", StringUtil.RTrim( AV15ADocControla));
			GxWebStd.gx_hidden_field( context, "TDOCDES", StringUtil.RTrim( A1154TDocDes));
			GxWebStd.gx_hidden_field( context, "TDOCOBL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1155TDocObl), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PAIDOCNOM", StringUtil.RTrim( A1158PaiDocNom));
			GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Objectcall", StringUtil.RTrim( Gxui_message1_Objectcall));
			GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Enabled", StringUtil.BoolToStr( Gxui_message1_Enabled));
			GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Type", StringUtil.RTrim( Gxui_message1_Type));
			GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Position", StringUtil.RTrim( Gxui_message1_Position));
			// Duration is formatted with "." as decimal separator while the others use ","; with
			// zero decimals this does not change the text, so 15 is sent as "15".
			GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Duration", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_message1_Duration), 9, 0, ".", "")));
		}

		/// <summary>
		/// The order matters: the hidden fields, focus marker, encryption key, security token,
		/// component objects, server commands and state are all written inside the form before it
		/// is closed. The scripts are registered last.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", "notset");
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			// For SPA requests the closing form tag is suppressed by turning output off around it
			// and back on afterwards.
			if ( context.isSpaRequest() )
				disableOutput();
			context.WriteHtmlTextNl( "</form>") ;
			if ( context.isSpaRequest() )
				enableOutput();
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs the standalone startup, then reports 1 when the request is in Ajax call mode and 0
		/// otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// A blank Form.Class falls back to "Form", giving class "gx-ct-body Form-fx"; a class
			// "Main" gives "gx-ct-body Main-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body "+(string.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw( ) ;
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			Process( ) ;
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Builds a link back to this page carrying mode, FunId, DocId and TDocId. The key comes
		/// from decrypting the GX_SESSION_ID cookie with the server key, so the link only decodes
		/// for that session.
		/// </summary>
		public override string GetSelfLink( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			// The parameters are joined with commas after the page name with no separator, e.g.
			// mode "UPD", FunId 42, DocId 3, TDocId 7 gives "documentos.aspxUPD,42,3,7".
			this.GXEncryptionTmp = "documentos.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr(A81FunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV8DocId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV10TDocId,3,0));
			// A checksum (length argument 6) is appended before encryption, and only the encrypted
			// text goes after "?".
			return formatLink("documentos.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
		}

		public override string GetPgmname( )
		{
			return "Documentos" ;
		}

		public override string GetPgmdesc( )
		{
			return "Documento" ;
		}

		/// <summary>
		/// Resets every non-key attribute and the A-prefixed working variables to empty, zero or
		/// DateTime.MinValue, and pushes each change to the client with AssignAttri. DocControl is
		/// the exception and defaults to "S".
		/// </summary>
		protected void InitializeNonKey32103( )
		{
			A1153TDocId = 0;
			AssignAttri("", false, "A1153TDocId", StringUtil.LTrimStr( (decimal)(A1153TDocId), 3, 0));
			AV13ExisteDoc = "";
			AssignAttri("", false, "AV13ExisteDoc", AV13ExisteDoc);
			AV20Ok = "";
			AssignAttri("", false, "AV20Ok", AV20Ok);
			AV19ATDocId = 0;
			AssignAttri("", false, "AV19ATDocId", StringUtil.LTrimStr( (decimal)(AV19ATDocId), 3, 0));
			AV18APaiDocID = "";
			AssignAttri("", false, "AV18APaiDocID", AV18APaiDocID);
			AV16ADocNro = "";
			AssignAttri("", false, "AV16ADocNro", AV16ADocNro);
			AV14ADocCat = "";
			AssignAttri("", false, "AV14ADocCat", AV14ADocCat);
			AV17ADocVto = DateTime.MinValue;
			AssignAttri("", false, "AV17ADocVto", context.localUtil.Format(AV17ADocVto, "99/99/99"));
			A1154TDocDes = "";
			AssignAttri("", false, "A1154TDocDes", A1154TDocDes);
			A1155TDocObl = 0;
			AssignAttri("", false, "A1155TDocObl", StringUtil.Str( (decimal)(A1155TDocObl), 1, 0));
			A1156TDocVto = "";
			AssignAttri("", false, "A1156TDocVto", A1156TDocVto);
			h1157PaiDocId = "";
			A1148DocNro = "";
			AssignAttri("", false, "A1148DocNro", A1148DocNro);
			A1149DocCat = "";
			// The n-flags set to false mark DocCat, DocVto and PaiDocId as not null even though
			// they now hold empty values.
			n1149DocCat = false;
			AssignAttri("", false, "A1149DocCat", A1149DocCat);
			A1150DocVto = DateTime.MinValue;
			n1150DocVto = false;
			AssignAttri("", false, "A1150DocVto", context.localUtil.Format(A1150DocVto, "99/99/99"));
			A1378DocControl = "S";
			AssignAttri("", false, "A1378DocControl", A1378DocControl);
			// The O copies are taken after the defaults are set, so each original value equals the
			// fresh default rather than a previous record's value.
			O1378DocControl = A1378DocControl;
			AssignAttri("", false, "A1378DocControl", A1378DocControl);
			O1150DocVto = A1150DocVto;
			n1150DocVto = false;
			AssignAttri("", false, "A1150DocVto", context.localUtil.Format(A1150DocVto, "99/99/99"));
			O1149DocCat = A1149DocCat;
			n1149DocCat = false;
			AssignAttri("", false, "A1149DocCat", A1149DocCat);
			O1148DocNro = A1148DocNro;
			AssignAttri("", false, "A1148DocNro", A1148DocNro);
			O1157PaiDocId = A1157PaiDocId;
			n1157PaiDocId = false;
			AssignAttri("", false, "A1157PaiDocId", A1157PaiDocId);
			O1153TDocId = A1153TDocId;
			AssignAttri("", false, "A1153TDocId", StringUtil.LTrimStr( (decimal)(A1153TDocId), 3, 0));
			// The Z values are cleared last, leaving no saved values from an earlier record.
			Z1378DocControl = "";
			Z1148DocNro = "";
			Z1149DocCat = "";
			Z1150DocVto = DateTime.MinValue;
			Z1153TDocId = 0;
			Z1157PaiDocId = "";
		}

		/// <summary>
		/// Clears the key DocId to 0 before the non-key reset, so the form holds no record at all.
		/// </summary>
		protected void InitAll32103( )
		{
			A1147DocId = 0;
			AssignAttri("", false, "A1147DocId", StringUtil.LTrimStr( (decimal)(A1147DocId), 4, 0));
			InitializeNonKey32103( ) ;
		}

		/// <summary>
		/// In insert mode the DocControl attribute takes the insert default held in
		/// i1378DocControl.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A1378DocControl = i1378DocControl;
			AssignAttri("", false, "A1378DocControl", A1378DocControl);
		}

		/// <summary>
		/// Registers the ExtJS, gxui, calendar and theme stylesheets, the theme one with a
		/// cache-invalidation token, and then each script listed in Form.Jscriptsrc.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "", false);
			AddStyleSheetFile("gxui/gxui-all.css", "", false);
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			// The current output state is saved because SPA requests force output on while scripts
			// are registered. Output is turned off again only if it was off on entry.
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest() )
				enableOutput();
			idxLst = 1;
			// Form.Jscriptsrc is walked with 1-based indexes, from 1 up to Count inclusive.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202552815273487", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest() )
					disableOutput();
			}
		}

		protected void include_jscripts( )
		{
			// Only the messages script carries the per-request cache token; documentos.js has a
			// fixed query suffix and the shared scripts have none.
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("documentos.js", "?202552815273487", false, true);
			context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
			context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
		}

		/// <summary>
		/// Gives every control its internal name, the id used when values and properties are pushed
		/// to the client, as with chkDocControl_Internalname in init_web_controls.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblockdocid_Internalname = "TEXTBLOCKDOCID";
			dynTDocId_Internalname = "TDOCID";
			lblTextblockpaiid_Internalname = "TEXTBLOCKPAIID";
			edtPaiDocId_Internalname = "PAIDOCID";
			imgHelppais_Internalname = "HELPPAIS";
			lblTextblockdocnro_Internalname = "TEXTBLOCKDOCNRO";
			edtDocNro_Internalname = "DOCNRO";
			lblTextblockdoccat_Internalname = "TEXTBLOCKDOCCAT";
			edtDocCat_Internalname = "DOCCAT";
			lblTextblockdocvto_Internalname = "TEXTBLOCKDOCVTO";
			edtDocVto_Internalname = "DOCVTO";
			chkDocControl_Internalname = "DOCCONTROL";
			tblTable4_Internalname = "TABLE4";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttButton1_Internalname = "BUTTON1";
			tblTable5_Internalname = "TABLE5";
			tblTable3_Internalname = "TABLE3";
			Gxui_message1_Internalname = "GXUI_MESSAGE1";
			edtavExistedoc_Internalname = "vEXISTEDOC";
			edtavOk_Internalname = "vOK";
			tblOcultas_Internalname = "OCULTAS";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Sets the default theme and the initial caption, colors, enabled and visible flags of
		/// every control. It also sets up the notification message control (15, top-right "tr"). JS
		/// output is held off for SPA requests while this runs.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Humano");
			if ( context.isSpaRequest() )
				disableJsOutput();
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0x0FFFFFF);
			Form.Caption = "Documento";
			edtavOk_Jsonclick = "";
			edtavOk_Enabled = 1;
			edtavExistedoc_Jsonclick = "";
			edtavExistedoc_Enabled = 1;
			tblOcultas_Visible = 1;
			Gxui_message1_Duration = 15;
			Gxui_message1_Position = "tr";
			Gxui_message1_Type = "notification";
			Gxui_message1_Title = "Title";
			bttButton1_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Enabled = 1;
			bttBtn_enter_Visible = 1;
			chkDocControl.Enabled = 1;
			chkDocControl.Visible = 1;
			edtDocVto_Jsonclick = "";
			edtDocVto_Enabled = 1;
			edtDocVto_Visible = 1;
			lblTextblockdocvto_Visible = 1;
			edtDocCat_Jsonclick = "";
			edtDocCat_Enabled = 1;
			edtDocNro_Jsonclick = "";
			edtDocNro_Enabled = 1;
			imgHelppais_Visible = 1;
			edtPaiDocId_Jsonclick = "";
			edtPaiDocId_Enabled = 1;
			dynTDocId_Jsonclick = "";
			dynTDocId.Enabled = 1;
			context.GX_msglist.DisplayMode = 1;
			if ( context.isSpaRequest() )
				enableJsOutput();
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Answers the Ajax request for the TDocId dropdown options. Codes "1","2" with
		/// descriptions "A","B" give [[{"c":"1","d":"A"},{"c":"2","d":"B"}]].
		/// </summary>
		protected void GXDLATDOCID321( )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				// The no-store header is only added when the request is not Ajax.
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[" + "[") ;
			GXDLATDOCID_data321( ) ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				// gxwrpcisep becomes a comma after the first item, so later items are
				// comma-separated. EncodeJSConstant escapes each code and description.
				AddString( gxwrpcisep + "{" + "\"" + "c" + "\"" + ":" + "\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\"" + "," + "\"" + "d" + "\"" + ":" + "\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"" + "}") ;
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]");
			// An empty list is flagged with the end-of-data status 101, giving [[],101].
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( "," + "101");
			}
			AddString( "]");
		}

		/// <summary>
		/// Fills the TDocId dropdown from the same data as the Ajax list.
		/// </summary>
		protected void GXATDOCID_html321( )
		{
			string gxdynajaxvalue;
			GXDLATDOCID_data321( ) ;
			gxdynajaxindex = 1;
			// Existing items are kept only while dynamic controls are refreshing during an Ajax
			// request; every other case starts from an empty list.
			if ( ! ( ( gxdyncontrolsrefreshing ) && ( context.isAjaxRequest( ) ) ) )
			{
				dynTDocId.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				gxdynajaxvalue = ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex));
				// Each code is parsed to a short and reformatted to width 3 then trimmed, so "7"
				// stays "7" as the item value.
				dynTDocId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)((short)(NumberUtil.Val( gxdynajaxvalue, "."))), 3, 0)), ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		/// <summary>
		/// Loads all TDocId codes and descriptions from cursor 20 into the shared lists, after
		/// clearing them so earlier results do not mix in.
		/// </summary>
		protected void GXDLATDOCID_data321( )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			/* Using cursor T003222 */
			pr_default.execute(20);
			// Status 101 ends the loop; each read fills index 0 of the T003222 buffers with the
			// current row.
			while ( (pr_default.getStatus(20) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T003222_A1153TDocId[0]), 3, 0, ".", "")));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T003222_A1154TDocDes[0]));
				pr_default.readNext(20);
			}
			pr_default.close(20);
		}

		/// <summary>
		/// Writes the PaiDocNom suggestion list for the text typed so far, in the same
		/// [[{"c":..,"d":..}]] layout as the dropdown and with ",101" when nothing matches.
		/// </summary>
		protected void GXSGAPAIDOCID320( string A1158PaiDocNom )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[" + "[") ;
			GXSGAPAIDOCID_data320( A1158PaiDocNom) ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep + "{" + "\"" + "c" + "\"" + ":" + "\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\"" + "," + "\"" + "d" + "\"" + ":" + "\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"" + "}") ;
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]");
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( "," + "101");
			}
			AddString( "]");
		}

		protected void GXSGAPAIDOCID_data320( string A1158PaiDocNom )
		{
			// The typed text is right-trimmed and padded with "%" to 50 characters, so "ARG"
			// becomes "ARG" followed by 47 "%". This serves as a SQL LIKE prefix pattern for
			// cursor 21.
			l1158PaiDocNom = StringUtil.PadR( StringUtil.RTrim( A1158PaiDocNom), 50, "%");
			/* Using cursor T003223 */
			pr_default.execute(21, new Object[] {l1158PaiDocNom});
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			while ( (pr_default.getStatus(21) != 101) )
			{
				// Code and description are both the name, so the suggestion shown is also the
				// value returned.
				gxdynajaxctrlcodr.Add(StringUtil.RTrim( T003223_A1158PaiDocNom[0]));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T003223_A1158PaiDocNom[0]));
				pr_default.readNext(21);
			}
			pr_default.close(21);
		}

		/// <summary>
		/// Looks up the PaiDocId for a given PaiDocNom and writes [["id"]]. It adds ,"ambiguousck"
		/// when more than one row matches and ,101 when none do.
		/// </summary>
		protected void GXHCAPAIDOCID32103( string A1158PaiDocNom )
		{
			/* Using cursor T003224 */
			pr_default.execute(22, new Object[] {A1158PaiDocNom});
			gxhchits = 0;
			while ( (pr_default.getStatus(22) != 101) )
			{
				// The loop stops as soon as a second row is seen, before its values are copied. On
				// two or more matches, A1157PaiDocId keeps the first row's id.
				gxhchits = (short)(gxhchits+1);
				if ( gxhchits > 1 )
				{
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Assigning to A1158PaiDocNom here changes only the parameter, not the field of
				// the same name.
				A1158PaiDocNom = T003224_A1158PaiDocNom[0];
				A1157PaiDocId = T003224_A1157PaiDocId[0];
				n1157PaiDocId = T003224_n1157PaiDocId[0];
				AssignAttri("", false, "A1157PaiDocId", A1157PaiDocId);
				pr_default.readNext(22);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[" + "[") ;
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1157PaiDocId)) + "\"") ;
			AddString( "]");
			if ( gxhchits > 1 )
			{
				AddString( ",") ;
				AddString( "\"" + "ambiguousck" + "\"") ;
			}
			// With zero hits A1157PaiDocId is left with whatever value it held before the call,
			// and that value is what gets written.
			if ( gxhchits == 0 )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]");
			pr_default.close(22);
		}

		/// <summary>
		/// Returns the DocId for the current mode: outside insert mode it is taken from the
		/// AV8DocId argument. In insert mode calcdocid computes it from the FunId.
		/// </summary>
		protected void GX2ASADOCID32103( short AV8DocId ,
										 int A81FunId )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				A1147DocId = AV8DocId;
				AssignAttri("", false, "A1147DocId", StringUtil.LTrimStr( (decimal)(A1147DocId), 4, 0));
			}
			else if ( IsIns() )
			{
				// GXt_int1 receives calcdocid's out result before it is copied into A1147DocId and
				// pushed to the client.
				GXt_int1 = A1147DocId;
				new calcdocid(context ).execute(  A81FunId, out  GXt_int1) ;
				A1147DocId = GXt_int1;
				AssignAttri("", false, "A1147DocId", StringUtil.LTrimStr( (decimal)(A1147DocId), 4, 0));
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[" + "[") ;
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1147DocId), 4, 0, ".", ""))) + "\"") ;
			AddString( "]");
			// The 101 status is always appended, so the response is always [["id"],101].
			AddString( "," + "101");
			AddString( "]");
		}

		/// <summary>
		/// Sets up the TDocId dropdown from cursor 23 and the DocControl check box.
		/// </summary>
		protected void init_web_controls( )
		{
			dynTDocId.Name = "TDOCID";
			dynTDocId.WebTags = "";
			dynTDocId.removeAllItems();
			/* Using cursor T003225 */
			pr_default.execute(23);
			while ( (pr_default.getStatus(23) != 101) )
			{
				dynTDocId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(T003225_A1153TDocId[0]), 3, 0)), T003225_A1154TDocDes[0], 0);
				pr_default.readNext(23);
			}
			pr_default.close(23);
			// Only when the list has items is the current TDocId passed through getValidValue, and
			// the result is stored back as a number.
			if ( dynTDocId.ItemCount > 0 )
			{
				A1153TDocId = (short)(NumberUtil.Val( dynTDocId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1153TDocId), 3, 0))), "."));
				AssignAttri("", false, "A1153TDocId", StringUtil.LTrimStr( (decimal)(A1153TDocId), 3, 0));
			}
			chkDocControl.Name = "DOCCONTROL";
			chkDocControl.WebTags = "";
			chkDocControl.Caption = "Controlar";
			AssignProp("", false, chkDocControl_Internalname, "TitleCaption", chkDocControl.Caption, true);
			// The checked value is "N", so a checked box stores "N" in DocControl.
			chkDocControl.CheckedValue = "N";
			// A blank DocControl is defaulted to "S", matching the default used when the form is
			// reset.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A1378DocControl)) )
			{
				A1378DocControl = "S";
				AssignAttri("", false, "A1378DocControl", A1378DocControl);
			}
		}

		/// <summary>
		/// The four mode tests compare Gx_mode with "INS", "DLT", "UPD" and "DSP"; any other mode
		/// text makes all four false.
		/// </summary>
		protected bool IsIns( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
		}

		protected bool IsDlt( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
		}

		protected bool IsUpd( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
		}

		protected bool IsDsp( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
		}
	}

}
