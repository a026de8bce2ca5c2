/*
 * Renders the closing part of the escala web form and answers its Ajax requests for field
 * validation and new grid rows. RenderHtmlCloseForm writes the form's values, mode and signed
 * hashes as hidden inputs, so the browser posts them back on the next request. The Valid_ handlers
 * registered in InitializeDynEvents check the name and score fields, set AnyError and the focus
 * control, and call the auditoria procedure with code 14 when IsModified is 1. Gx_mode drives
 * IsIns, IsUpd, IsDlt and IsDsp, and XC_17_3I157 sets it to UPD or INS from a cursor lookup.
 * cleanup flushes output, closes cursors 1, 5, 14 and 15, and closes connections only for the main
 * object.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class coescala : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Integrity hashes go out first, then each value as a hidden input. Numbers are formatted
		/// with NToC at a fixed width and no decimals, then left-trimmed; strings are
		/// right-trimmed. The mode is sent twice, each time with a signed token computed over its
		/// upper-cased form (picture "@!"), so a posted mode can be matched against its token.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "Z1407CoEId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1407CoEId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1244CoENom", StringUtil.RTrim( Z1244CoENom));
			GxWebStd.gx_hidden_field( context, "Z1245CoEComenta", StringUtil.RTrim( Z1245CoEComenta));
			GxWebStd.gx_hidden_field( context, "O1245CoEComenta", StringUtil.RTrim( O1245CoEComenta));
			GxWebStd.gx_hidden_field( context, "O1244CoENom", StringUtil.RTrim( O1244CoENom));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			// nRC_GXsfl_18 carries the current row counter of grid 18, which
			// gxnrGridcoescala_coe_newrow later uses as its upper loop bound.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_18", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_18_idx), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			GxWebStd.gx_hidden_field( context, "vAUDDESCRIPCION", StringUtil.RTrim( AV11AudDescripcion));
			// This token is computed over the audit description formatted with an empty picture,
			// unlike the mode tokens above.
			GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			GxWebStd.gx_hidden_field( context, "vCOEID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CoEId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "COEID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1407CoEId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vACOENOM", StringUtil.RTrim( AV10ACoENom));
			GxWebStd.gx_hidden_field( context, "vACOECOMENTARIOS", StringUtil.RTrim( AV9ACoEComentarios));
			// The width is 2 here, so a count of 7 is formatted and then left-trimmed to "7".
			GxWebStd.gx_hidden_field( context, "COECANGRAD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1414CoECanGrad), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "COECANNA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1251CoECanNA), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMSG", StringUtil.RTrim( Gx_msg));
		}

		/// <summary>
		/// Order matters: the hidden fields, token, state and scripts must be written before the
		/// closing tag so they end up inside the form. For SPA requests only the "&lt;/form&gt;"
		/// text is suppressed, and output is turned back on before the scripts are included.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", "notset");
			SendAjaxEncryptionKey();
			SendSecurityToken((string)(sPrefix));
			SendComponentObjects();
			SendServerCommands();
			SendState();
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			context.WriteHtmlTextNl( "</form>") ;
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs standaloneStartup and returns 1 in Ajax call mode, otherwise 0. The same value is
		/// kept in gxajaxcallmode.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
			return gxajaxcallmode;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// The class is "gx-ct-body " plus Form.Class, or "Form" when that is blank after
			// trimming, with "-fx" added; an empty class gives "gx-ct-body Form-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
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
			return true;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Builds an encrypted self-URL. The key is taken by decrypting the GX_SESSION_ID cookie
		/// with the server key. The mode and AV7CoEId are URL-encoded and joined by a comma after
		/// the page name; for example, UPD and 12 give "coescala.aspxUPD,12". A 6-character
		/// checksum of that text is appended, and the result is encrypted into the query string.
		/// </summary>
		public override string GetSelfLink( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			GXEncryptionTmp = "coescala.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV7CoEId),4,0));
			return formatLink("coescala.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
		}

		public override String GetPgmname( )
		{
			return "CoEscala" ;
		}

		public override String GetPgmdesc( )
		{
			return "Escala de grados de competencias" ;
		}

		/// <summary>
		/// Clears the header's non-key fields and pushes each one to the client with AssignAttri.
		/// The O copies are reset to the now-empty A values, so the next Valid_Coecomenta treats
		/// the previous value as empty. The Z copies are cleared last.
		/// </summary>
		protected void InitializeNonKey3I156( )
		{
			AV10ACoENom = "";
			AssignAttri("", false, "AV10ACoENom", AV10ACoENom);
			AV9ACoEComentarios = "";
			AssignAttri("", false, "AV9ACoEComentarios", AV9ACoEComentarios);
			A1244CoENom = "";
			AssignAttri("", false, "A1244CoENom", A1244CoENom);
			A1245CoEComenta = "";
			AssignAttri("", false, "A1245CoEComenta", A1245CoEComenta);
			A1414CoECanGrad = 0;
			n1414CoECanGrad = false;
			AssignAttri("", false, "A1414CoECanGrad", StringUtil.LTrimStr( (decimal)(A1414CoECanGrad), 2, 0));
			A1251CoECanNA = 0;
			n1251CoECanNA = false;
			AssignAttri("", false, "A1251CoECanNA", StringUtil.LTrimStr( (decimal)(A1251CoECanNA), 2, 0));
			O1245CoEComenta = A1245CoEComenta;
			AssignAttri("", false, "A1245CoEComenta", A1245CoEComenta);
			O1244CoENom = A1244CoENom;
			AssignAttri("", false, "A1244CoENom", A1244CoENom);
			Z1244CoENom = "";
			Z1245CoEComenta = "";
		}

		/// <summary>
		/// Resets the header key to 0 and its null flag before clearing the non-key fields.
		/// </summary>
		protected void InitAll3I156( )
		{
			A1407CoEId = 0;
			n1407CoEId = false;
			AssignAttri("", false, "A1407CoEId", StringUtil.LTrimStr( (decimal)(A1407CoEId), 4, 0));
			InitializeNonKey3I156( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Line-level counterpart for the grid rows. A1246CoENA starts as "N", while its Z copy is
		/// left empty.
		/// </summary>
		protected void InitializeNonKey3I157( )
		{
			Gx_msg = "";
			AssignAttri("", false, "Gx_msg", Gx_msg);
			A1411CoEGrado = "";
			A1412CoEAclarac = "";
			A1413CoEPuntaje = 0;
			A1246CoENA = "N";
			Z1246CoENA = "";
			Z1411CoEGrado = "";
			Z1412CoEAclarac = "";
			Z1413CoEPuntaje = 0;
		}

		protected void InitAll3I157( )
		{
			A1408CoEId1 = 0;
			InitializeNonKey3I157( ) ;
		}

		/// <summary>
		/// New grid rows take their N/A flag from i1246CoENA.
		/// </summary>
		protected void StandaloneModalInsert3I157( )
		{
			A1246CoENA = i1246CoENA;
		}

		/// <summary>
		/// Output is enabled temporarily for SPA requests so the stylesheet and scripts can be
		/// registered. The loop is 1-based and includes Count. Output is disabled again only if it
		/// was off on entry and this is an SPA request.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
				enableOutput();
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202512311354793", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
					disableOutput();
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("coescala.js", "?202512311354794", false, true);
		}

		/// <summary>
		/// Restores the COEID1 cell's enabled flag to its default. The property is pushed to the
		/// client only when the grid is not refreshing.
		/// </summary>
		protected void init_level_properties157( )
		{
			edtCoEId1_Enabled = defedtCoEId1_Enabled;
			AssignProp("", false, edtCoEId1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCoEId1_Enabled), 5, 0), !bGXsfl_18_Refreshing);
		}

		/// <summary>
		/// These internal names are the control IDs that AssignProp, GX_FocusControl and the event
		/// metadata refer to.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblockcoenom_Internalname = "TEXTBLOCKCOENOM";
			edtCoENom_Internalname = "COENOM";
			lblTextblockcoedes_Internalname = "TEXTBLOCKCOEDES";
			edtCoEComenta_Internalname = "COECOMENTA";
			edtCoEId1_Internalname = "COEID1";
			edtCoEGrado_Internalname = "COEGRADO";
			edtCoEAclarac_Internalname = "COEACLARAC";
			chkCoENA_Internalname = "COENA";
			edtCoEPuntaje_Internalname = "COEPUNTAJE";
			tblTable2_Internalname = "TABLE2";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_help_Internalname = "BTN_HELP";
			tblTable3_Internalname = "TABLE3";
			tblTable1_Internalname = "TABLE1";
			Form.Internalname = "FORM";
			subGridcoescala_coe_Internalname = "GRIDCOESCALA_COE";
		}

		/// <summary>
		/// JavaScript output is suppressed for SPA requests while defaults are applied and is
		/// turned back on at the end. Every editable control starts enabled, and every button
		/// starts visible.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Humano");
			if ( context.isSpaRequest( ) )
				disableJsOutput();
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = (int)(0x0);
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Escala de grados de competencias";
			edtCoEPuntaje_Jsonclick = "";
			chkCoENA.Caption = "";
			edtCoEAclarac_Jsonclick = "";
			edtCoEGrado_Jsonclick = "";
			edtCoEId1_Jsonclick = "";
			subGridcoescala_coe_Class = "Grid";
			bttBtn_help_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Enabled = 1;
			bttBtn_enter_Visible = 1;
			subGridcoescala_coe_Allowcollapsing = 0;
			subGridcoescala_coe_Allowselection = 0;
			edtCoEPuntaje_Enabled = 1;
			chkCoENA.Enabled = 1;
			edtCoEAclarac_Enabled = 1;
			edtCoEGrado_Enabled = 1;
			edtCoEId1_Enabled = 1;
			subGridcoescala_coe_Sortable = 0;
			subGridcoescala_coe_Backcolorstyle = 2;
			subGridcoescala_coe_Header = "";
			edtCoEComenta_Enabled = 1;
			edtCoENom_Jsonclick = "";
			edtCoENom_Enabled = 1;
			context.GX_msglist.DisplayMode = 1;
			if ( context.isSpaRequest( ) )
				enableJsOutput();
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Runs cursor 9 with the header and line keys. A status other than 101 sets UPD, and 101
		/// sets INS. The cursor is then closed and the AFTER TRN event E123I2 runs. Gx_msg here is
		/// the parameter, not the field, so the audit result and the JSON reply use the parameter's
		/// value.
		/// </summary>
		protected void XC_17_3I157( string Gx_msg, short A1408CoEId1 )
		{
			/* Using cursor T003I11 */
			pr_default.execute(9, new Object[] {A1407CoEId, A1408CoEId1});
			if ( (pr_default.getStatus(9) != 101) )
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				Gx_mode = "INS";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(9);
			/* Execute user event: AFTER TRN */
			E123I2 ();
			if ( IsModified == 1 )
			{
				GXt_int1 = 14;
				new auditoria(context ).execute(  ref  GXt_int1, ref  Gx_msg) ;
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
			GxWebStd.set_html_headers( context, 0, "", "") ;
			// The reply is a nested JSON array; a message "Hola" produces [["Hola"],101].
			AddString("[[");
			AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( Gx_msg))+"\"");
			AddString("]");
			AddString(",");
			AddString("101");
			AddString("]");
		}

		/// <summary>
		/// Sends grid rows in insert mode. Rows are sent from the current nGXsfl_18_idx up to and
		/// including nRC_GXsfl_18. After each increment the index is padded to four digits (7
		/// becomes "0007"), and SubsflControlProps_18157 is called again so the next row's control
		/// names carry the new suffix.
		/// </summary>
		protected void gxnrGridcoescala_coe_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			SubsflControlProps_18157( ) ;
			while ( nGXsfl_18_idx <= nRC_GXsfl_18 )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal3I157( ) ;
				standaloneModal3I157( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow3I157( ) ;
				nGXsfl_18_idx = (int)(nGXsfl_18_idx+1);
				sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
				SubsflControlProps_18157( ) ;
			}
			// The whole grid container is serialized to JSON once, after the last row.
			AddString(context.httpAjaxContext.getJSONContainerResponse( Gridcoescala_coeContainer));
		}

		/// <summary>
		/// Gives the checkbox a per-row name, such as "COENA_0003" for row 3. A blank N/A value is
		/// forced to "N", which is also the checkbox's checked value.
		/// </summary>
		protected void init_web_controls( )
		{
			GXCCtl = "COENA_" + sGXsfl_18_idx;
			chkCoENA.Name = GXCCtl;
			chkCoENA.WebTags = "";
			chkCoENA.Caption = "";
			AssignProp("", false, chkCoENA_Internalname, "TitleCaption", chkCoENA.Caption, !bGXsfl_18_Refreshing);
			chkCoENA.CheckedValue = "N";
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A1246CoENA)) )
			{
				A1246CoENA = "N";
			}
		}

		/// <summary>
		/// Mode tests are exact StrCmp comparisons against the three-letter codes.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? true : false) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? true : false) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? true : false) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? true : false) ;
		}

		/// <summary>
		/// AV10ACoENom takes the previous name before any check. A blank name and a duplicate
		/// reported by coenomrepetido (a count above 0) are checked separately. Each failure sets
		/// AnyError and moves focus to COENOM. Only AV10ACoENom is sent back.
		/// </summary>
		public void Valid_Coenom( )
		{
			n1407CoEId = false;
			AV10ACoENom = O1244CoENom;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A1244CoENom)) )
			{
				GX_msglist.addItem("Falta nombre de la escala", 1, "COENOM");
				AnyError = 1;
				GX_FocusControl = edtCoENom_Internalname;
			}
			if ( new coenomrepetido(context).executeUdp(  1,  A1244CoENom,  A1407CoEId) > 0 )
			{
				GX_msglist.addItem("Ya existe otra escala con ese mismo nombre", 1, "COENOM");
				AnyError = 1;
				GX_FocusControl = edtCoENom_Internalname;
			}
			dynload_actions( ) ;
			AssignAttri("", false, "AV10ACoENom", StringUtil.RTrim( AV10ACoENom));
		}

		/// <summary>
		/// The old comment is saved into AV9ACoEComentarios before the O copies are overwritten
		/// with the current values. Reversing the order would save the new value instead of the
		/// previous one.
		/// </summary>
		public void Valid_Coecomenta( )
		{
			AV9ACoEComentarios = O1245CoEComenta;
			O1245CoEComenta = A1245CoEComenta;
			O1244CoENom = A1244CoENom;
			dynload_actions( ) ;
			AssignAttri("", false, "AV9ACoEComentarios", StringUtil.RTrim( AV9ACoEComentarios));
		}

		/// <summary>
		/// Builds the audit text from the scale name, grade, clarification and a score formatted to
		/// width 3.
		/// </summary>
		public void Valid_Coepuntaje( )
		{
			Gx_msg = "Modifica Lineas de Escala de grado = " + StringUtil.Trim( A1244CoENom) + ", Grado = " + StringUtil.Trim( A1411CoEGrado) + ", Aclaracion = " + StringUtil.Trim( A1412CoEAclarac) + ", Puntaje = " + StringUtil.Str( (decimal)(A1413CoEPuntaje), 3, 0);
			// A row marked N/A ("S") must have a score of 0; any other score is rejected.
			if ( ( StringUtil.StrCmp(A1246CoENA, "S") == 0 ) && ( A1413CoEPuntaje != 0 ) )
			{
				GX_msglist.addItem("La opción N/A no puede tener puntaje", 1, "COEPUNTAJE");
				AnyError = 1;
				GX_FocusControl = edtCoEPuntaje_Internalname;
			}
			// The audit call uses code 14 and can change Gx_msg by reference, and that value is
			// what gets returned to the client.
			if ( IsModified == 1 )
			{
				GXt_int1 = 14;
				new auditoria(context ).execute(  ref  GXt_int1, ref  Gx_msg) ;
			}
			dynload_actions( ) ;
			AssignAttri("", false, "Gx_msg", StringUtil.RTrim( Gx_msg));
		}

		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}

		/// <summary>
		/// Each event is registered in two calls, the input parameters first and then the outputs.
		/// Parameters marked hsh:true match the gxhash_ hidden fields written in
		/// SendCloseFormHiddens.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7CoEId',fld:'vCOEID',pic:'ZZZ9'}]");
			setEventMetadata("ENTER",",oparms:[]}");
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV11AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			setEventMetadata("AFTER TRN","{handler:'E123I2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV11AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'A1244CoENom',fld:'COENOM',pic:''},{av:'A1245CoEComenta',fld:'COECOMENTA',pic:''},{av:'AV10ACoENom',fld:'vACOENOM',pic:''},{av:'AV9ACoEComentarios',fld:'vACOECOMENTARIOS',pic:''}]");
			setEventMetadata("AFTER TRN",",oparms:[{av:'AV11AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true}]}");
			setEventMetadata("VALID_COENOM","{handler:'Valid_Coenom',iparms:[{av:'O1244CoENom'},{av:'A1244CoENom',fld:'COENOM',pic:''},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'AV10ACoENom',fld:'vACOENOM',pic:''}]");
			setEventMetadata("VALID_COENOM",",oparms:[{av:'AV10ACoENom',fld:'vACOENOM',pic:''}]}");
			setEventMetadata("VALID_COECOMENTA","{handler:'Valid_Coecomenta',iparms:[{av:'A1244CoENom',fld:'COENOM',pic:''},{av:'O1245CoEComenta'},{av:'A1245CoEComenta',fld:'COECOMENTA',pic:''},{av:'AV9ACoEComentarios',fld:'vACOECOMENTARIOS',pic:''}]");
			setEventMetadata("VALID_COECOMENTA",",oparms:[{av:'AV9ACoEComentarios',fld:'vACOECOMENTARIOS',pic:''}]}");
			// These validators take and return no parameters.
			setEventMetadata("VALID_COEID1","{handler:'Valid_Coeid1',iparms:[]");
			setEventMetadata("VALID_COEID1",",oparms:[]}");
			setEventMetadata("VALID_COEGRADO","{handler:'Valid_Coegrado',iparms:[]");
			setEventMetadata("VALID_COEGRADO",",oparms:[]}");
			setEventMetadata("VALID_COEACLARAC","{handler:'Valid_Coeaclarac',iparms:[]");
			setEventMetadata("VALID_COEACLARAC",",oparms:[]}");
			setEventMetadata("VALID_COENA","{handler:'Valid_Coena',iparms:[]");
			setEventMetadata("VALID_COENA",",oparms:[]}");
			setEventMetadata("VALID_COEPUNTAJE","{handler:'Valid_Coepuntaje',iparms:[{av:'A1244CoENom',fld:'COENOM',pic:''},{av:'A1411CoEGrado',fld:'COEGRADO',pic:''},{av:'A1412CoEAclarac',fld:'COEACLARAC',pic:''},{av:'A1413CoEPuntaje',fld:'COEPUNTAJE',pic:'ZZ9'},{av:'A1246CoENA',fld:'COENA',pic:''},{av:'Gx_msg',fld:'vMSG',pic:''},{av:'A1408CoEId1',fld:'COEID1',pic:'Z9'}]");
			setEventMetadata("VALID_COEPUNTAJE",",oparms:[{av:'Gx_msg',fld:'vMSG',pic:''}]}");
		}

		/// <summary>
		/// Output is flushed before the cursors are closed. Connections are closed only when this
		/// object is the main one.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursors 1, 5, 14 and 15; cursor 9 is already closed in XC_17_3I157.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(5);
			pr_default.close(14);
			pr_default.close(15);
		}
	}

}
