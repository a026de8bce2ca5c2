/*
 * Serves the web page that shows one position's competency with its grades and a "Requerido" check
 * box per grade. The six values come either from execute or, positionally, from the encrypted URL
 * that GetSelfLink builds. The form posts back to that same link. Each request goes through
 * webExecute and the master page. ExecuteStartEvent reads the parameters once (PA472) and, on a
 * full request, runs START472. DispatchEvents copies the posted check boxes into the grades list
 * before running the named event, and rendering writes WB470 around the rows that E15472 emits
 * through sendrow_482. The grades list, the grid counters and a hash encrypted with the session
 * key travel between requests as hidden fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// The pieces of the position's competency page that its other files call and that no part
	/// holds: its making and parameters (mode, position, validity date, area, department and
	/// competency, as cocargos and desccargos open it), the start (PA472, START472), the event
	/// dispatch (EVT472), the form body (WB470) with the grades grid (E15472, sendrow_482), the
	/// 'AUDITORIA_DLT' routine (S132) and the fields. The form is plain HTML: a grade's row posts
	/// its check box, and the buttons post their event in _EventName ("EENTER.", "ECANCEL.").
	/// </summary>
	public partial class hcocargo : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Top-level constructor: it makes its own context, loads the data stores and sets IsMain,
		/// so the page runs as a standalone request with the "Humano" theme.
		/// </summary>
		public hcocargo( )
		{
			context = new GxContext( ) ;
			// The data stores have to be loaded first, or the GetDataStore calls below would have
			// nothing to return.
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Constructor used inside a caller's context: it shares that context instead of making
		/// one, so it sets IsMain to false and loads no stores and no theme itself.
		/// </summary>
		public hcocargo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Entry for callers that already hold the six values. Storing them and setting nGotPars to
		/// 1 makes PA472 skip reading them from the URL.
		/// </summary>
		public void execute( string aP0_modo ,
		                     short aP1_pCarId ,
		                     DateTime aP2_pCoCaFecVig ,
		                     short aP3_pDCArId ,
		                     short aP4_pDCDepId ,
		                     int aP5_pCoCId )
		{
			this.AV16modo = aP0_modo;
			this.AV6pCarId = aP1_pCarId;
			this.AV17pCoCaFecVig = aP2_pCoCaFecVig;
			this.AV27pDCArId = aP3_pDCArId;
			this.AV28pDCDepId = aP4_pDCDepId;
			this.AV18pCoCId = aP5_pCoCId;
			nGotPars = 1;
			executePrivate();
		}

		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			// The combos and check boxes are created before initialize runs, because
			// init_web_controls and the render methods set their names and read their state.
			dynavPdcarid = new GXCombobox();
			dynavPdcdepid = new GXCombobox();
			chkavCtlselecc = new GXCheckbox();
			chkavSeleccsel = new GXCheckbox();
		}

		public override void webExecute( )
		{
			// The initialized guard keeps an instance that is run again from recreating its
			// controls. initialize_properties still runs on every call.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			initialize_properties( ) ;
			// The master page is loaded by name, and this page is attached to it as its data area
			// before its webExecute runs. cleanup follows in every case.
			MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
			MasterPageObj.setDataArea(this,false);
			ValidateSpaRequest();
			MasterPageObj.webExecute();
			cleanup();
		}

		public override short ExecuteStartEvent( )
		{
			// PA472 always runs, so the parameters are read even on Ajax calls. START472 runs only
			// for a full request with no web error. The returned value is 1 for Ajax and 0
			// otherwise.
			PA472( ) ;
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START472( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			this.MasterPageObj.master_styles();
			context.CloseHtmlHeader();
			// Marks the form as having an Enter event that is not skipped, in step with
			// HasEnterEvent returning true.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "";
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
			// The form posts to GetSelfLink, so each post carries the same encrypted parameters as
			// the first request.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
			// The browser fills these three fields on a post. EVT472 reads _EventName, for example
			// "EENTER.".
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

		public override void RenderHtmlContent( )
		{
			// The body is written only on a full, error-free request, so an Ajax call renders
			// nothing here.
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				// The wrapper class is the form's class, or "Form" when that class is blank,
				// followed by "-fx". A blank class gives "gx-ct-body Form-fx".
				GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WE472( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void RenderHtmlCloseForm( )
		{
			// SendCloseFormHiddens runs first, so the grades list, the grid counters and the hash
			// are inside the form before the token, state and closing tags.
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", "notset");
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}

		public override void DispatchEvents( )
		{
			EVT472( ) ;
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>The page's own URL with its parameters, so that its post keeps them.</summary>
		public override String GetSelfLink( )
		{
			// The key is the session cookie's value decrypted with the server key, so the link is
			// encrypted with a key tied to this session.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// The parameters are joined in the order that PA472 reads them back: mode, position
			// (up to 4 digits), validity date, area, department and competency (up to 8 digits).
			// Position 12 with area 3 gives ",12,<date>,3," in the middle.
			GXEncryptionTmp = "hcocargo.aspx"+UrlEncode(StringUtil.RTrim(AV16modo)) + "," + UrlEncode(StringUtil.LTrimStr(AV6pCarId,4,0)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV17pCoCaFecVig)) + "," + UrlEncode(StringUtil.LTrimStr(AV27pDCArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV28pDCDepId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV18pCoCId,8,0));
			// A 6-character checksum of the plain text is appended before it is encrypted, so the
			// decoder has a way to check the string.
			return formatLink("hcocargo.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
		}

		public override String GetPgmname( )
		{
			return "HCoCargo" ;
		}

		public override String GetPgmdesc( )
		{
			return "Competencia del cargo" ;
		}

		/// <summary>
		/// Reads the parameters from the URL (mode, position, validity date, area, department and
		/// competency, by position) and prepares the controls. It runs once per request.
		/// </summary>
		protected void PA472( )
		{
			if ( nDonePA == 0 )
			{
				// GXKey is refreshed from the session cookie here, before any parameter or hash is
				// used.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// The URL is read only when execute has not already set the values (nGotPars 0).
				if ( nGotPars == 0 )
				{
					// The parameters are positional: GetFirstPar takes the first and each
					// GetNextPar the next one, so their order must match GetSelfLink.
					gxfirstwebparm = GetFirstPar( "modo");
					AV16modo = gxfirstwebparm;
					AssignAttri("", false, "AV16modo", AV16modo);
					// Each number is parsed as a decimal and cast, which truncates any fraction
					// ("12.7" gives 12). Casting a decimal outside short's range throws
					// OverflowException.
					AV6pCarId = (short)(NumberUtil.Val( GetNextPar( ), "."));
					AssignAttri("", false, "AV6pCarId", StringUtil.LTrimStr( (decimal)(AV6pCarId), 4, 0));
					// The date is parsed back from the form that FormatDateParm wrote in
					// GetSelfLink. The attribute then shows it with the "99/99/99" picture.
					AV17pCoCaFecVig = context.localUtil.ParseDateParm( GetNextPar( ));
					AssignAttri("", false, "AV17pCoCaFecVig", context.localUtil.Format(AV17pCoCaFecVig, "99/99/99"));
					AV27pDCArId = (short)(NumberUtil.Val( GetNextPar( ), "."));
					AssignAttri("", false, "AV27pDCArId", StringUtil.LTrimStr( (decimal)(AV27pDCArId), 4, 0));
					AV28pDCDepId = (short)(NumberUtil.Val( GetNextPar( ), "."));
					AssignAttri("", false, "AV28pDCDepId", StringUtil.LTrimStr( (decimal)(AV28pDCDepId), 4, 0));
					// The competency is an int, so it allows up to 8 digits where the other ids
					// allow 4.
					AV18pCoCId = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AssignAttri("", false, "AV18pCoCId", StringUtil.LTrimStr( (decimal)(AV18pCoCId), 8, 0));
					nGotPars = 1;
				}
				init_web_controls( ) ;
				nDonePA = 1;
			}
		}

		protected void init_web_controls( )
		{
			dynavPdcarid.Name = "vPDCARID";
			dynavPdcarid.WebTags = "";
			dynavPdcdepid.Name = "vPDCDEPID";
			dynavPdcdepid.WebTags = "";
			// The grid's check box is named after the current row index, for example
			// "CTLSELECC_0001" for the first row. The other controls keep fixed names.
			GXCCtl = "CTLSELECC_" + sGXsfl_48_idx;
			chkavCtlselecc.Name = GXCCtl;
			chkavCtlselecc.WebTags = "";
			// "true" is the value that a checked box posts, and EVT472 turns it back into a
			// boolean with StrToBool.
			chkavCtlselecc.CheckedValue = "true";
			chkavSeleccsel.Name = "vSELECCSEL";
			chkavSeleccsel.WebTags = "";
			chkavSeleccsel.CheckedValue = "true";
		}

		protected void START472( )
		{
			// These flags are cleared so that WB470 writes its head again and does not close the
			// form early.
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			// The meta description is added only on a full load, not on a single-page-app request.
			if ( ! context.isSpaRequest( ) )
			{
				Form.Meta.addItem("description", "Competencia del cargo", 0) ;
			}
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// The posted event name is read before STRUP470 runs.
			sXEvt = cgiGet( "_EventName");
			wbErr = false;
			STRUP470( ) ;
		}

		/// <summary>
		/// Runs the event that the post names. The grades' check boxes are read into the list
		/// first, so the event sees the grades as the browser left them.
		/// </summary>
		protected void EVT472( )
		{
			// Only a POST carries row values and an event, so a GET skips this whole method.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Walks every row that the last render sent (nRC_GXsfl_48) and maps row n to item
				// n plus the page's first record. With the page starting after record 5, row 2
				// maps to item 7.
				nGXsfl_48_fel_idx = 0;
				while ( nGXsfl_48_fel_idx < nRC_GXsfl_48 )
				{
					nGXsfl_48_fel_idx = (int)(nGXsfl_48_fel_idx+1);
					// The row number is padded to four digits to match the control names: 3
					// becomes "0003".
					sGXsfl_48_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_48_fel_idx), 4, 0), 4, "0");
					// The row's control names must be set before cgiGet reads that row's check
					// box.
					SubsflControlProps_fel_482( ) ;
					AV33GXV1 = (int)(nGXsfl_48_fel_idx+GRIDGRADOS_nFirstRecordOnPage);
					// Items are numbered from 1. A row with no matching item, for example because
					// the list has fewer items, is skipped rather than read.
					if ( ( AV19SDTCoCargo.Count >= AV33GXV1 ) && ( AV33GXV1 > 0 ) )
					{
						AV19SDTCoCargo.CurrentItem = (SdtSDTCoCargo_SDTCoCargoItem)(AV19SDTCoCargo.Item(AV33GXV1));
						((SdtSDTCoCargo_SDTCoCargoItem)AV19SDTCoCargo.CurrentItem).gxTpr_Selecc = StringUtil.StrToBool( cgiGet( chkavCtlselecc_Internalname));
					}
				}
				// The event runs only when no redirect, user return, error or web error is
				// pending.
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr && ( GxWebError == 0 ) )
				{
					sEvt = cgiGet( "_EventName");
					// An event name must have more than two characters, start with "E" and end
					// with ".". Substring from position 2 with length Len-2 strips both ends, so
					// "EENTER." becomes "ENTER".
					if ( ( StringUtil.Len( sEvt) > 2 ) && ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
					{
						sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
						// wbHandled is set before the dispatch, so a name that matches no branch
						// still counts as handled.
						context.wbHandled = 1;
						dynload_actions( ) ;
						if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
						{
							/* Execute user event: Enter */
							E11472 ();
						}
						else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
						{
							/* Execute user event: Cancel */
							context.setWebReturnParms(new Object[] {});
							// Cancel returns no values. The two settings that follow disable the
							// form and mark a user return, so Enter does not run.
							context.setWebReturnParmsMetadata(new Object[] {});
							context.wjLocDisableFrm = 1;
							context.nUserReturn = 1;
						}
						else if ( StringUtil.StrCmp(sEvt, "GRIDGRADOS_FIRSTPAGE") == 0 )
						{
							// The paging events change GRIDGRADOS_nFirstRecordOnPage. The check
							// boxes were already saved under the old offset above, so the marks
							// made on the page being left are not lost.
							subgridgrados_firstpage( ) ;
						}
						else if ( StringUtil.StrCmp(sEvt, "GRIDGRADOS_PREVPAGE") == 0 )
						{
							subgridgrados_previouspage( ) ;
						}
						else if ( StringUtil.StrCmp(sEvt, "GRIDGRADOS_NEXTPAGE") == 0 )
						{
							subgridgrados_nextpage( ) ;
						}
						else if ( StringUtil.StrCmp(sEvt, "GRIDGRADOS_LASTPAGE") == 0 )
						{
							subgridgrados_lastpage( ) ;
						}
					}
				}
			}
		}

		protected void WE472( )
		{
			// When a redirect is pending, the page is not refreshed or rendered.
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Refresh( ) ;
			}
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		protected void send_integrity_footer_hashes( )
		{
			// Signs the loaded weighting ("ZZ9") and grade id ("Z9") as hidden tokens, so the
			// posted values can be compared with them.
			GxWebStd.gx_hidden_field( context, "gxhash_vACOCAPONDERA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV24ACoCaPondera), "ZZ9"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vACOCAEID1", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV26ACoCaEId1), "Z9"), context));
			// GXKey is read from the cookie again so that the hash written next uses the current
			// session key.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		/// <summary>
		/// The page's hidden values: the grades list and its grid's counters, the values loaded at
		/// the start (for the audit of a change), and the hash of the position and competency that
		/// STRUP470 checks when the form comes back.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			// The whole grades list, not just the visible page, is sent as hidden data named
			// Sdtcocargo. A later post can therefore carry the marks of every page.
			context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtcocargo", AV19SDTCoCargo);
			// Tells the next post's EVT472 how many rows to read back.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_48", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_48), 8, 0, ",", "")));
			// The page offset and the end-of-list flag go back with the post, so the paging and
			// the row-to-item mapping use the same page.
			GxWebStd.gx_hidden_field( context, "GRIDGRADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDGRADOS_nFirstRecordOnPage), 15, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GRIDGRADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDGRADOS_nEOF), 1, 0, ".", "")));
			send_integrity_lvl_hashes472( ) ;
			// The hash covers a fixed salt plus the position id, its description and the
			// competency name, formatted as shown. A change to any of them in the client gives a
			// different hash.
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshHCoCargo");
			forbiddenHiddens.Add("CarId", context.localUtil.Format( (decimal)(AV9CarId), "ZZZ9"));
			forbiddenHiddens.Add("CarDesc1", StringUtil.RTrim( context.localUtil.Format( AV8CarDesc1, "")));
			forbiddenHiddens.Add("CoCNom", StringUtil.RTrim( context.localUtil.Format( AV12CoCNom, "")));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
		}

		/// <summary>The area combo's items: the areas of the descriptions of positions.</summary>
		protected void GXVvPDCARID_html472( short AV27pDCArId )
		{
			// Loads the code and description lists first. The combo is emptied and refilled,
			// except during an Ajax refresh of dynamic controls, when the items are added to the
			// existing ones.
			GXDLVvPDCARID_data472( ) ;
			gxdynajaxindex = 1;
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynavPdcarid.removeAllItems();
			}
			// Both lists start at 1 and run in step, so code i pairs with description i.
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				dynavPdcarid.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		protected void GXDLVvPDCARID_data472( )
		{
			// Both lists are cleared first, so a repeated call does not duplicate the items.
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			/* Using cursor H00472 */
			pr_default.execute(0);
			// Cursor 0 is read row by row until its status is 101. Each area id becomes a trimmed
			// code of up to 4 digits, and its description is right-trimmed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(H00472_A1315DCArId[0]), 4, 0, ".", "")));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( H00472_A1316DCArDesc[0]));
				pr_default.readNext(0);
			}
			// The cursor is closed after the loop, so the next call can open it again.
			pr_default.close(0);
		}

		/// <summary>
		/// The grades grid's load: the grades of the page of the list (five a page) from its first
		/// record on.
		/// </summary>
		protected void E15472( )
		{
			/* Gridgrados_Load Routine */
			AV33GXV1 = (int)(1+GRIDGRADOS_nFirstRecordOnPage);
			// Sends the rows that follow the page's first record, stopping at the end of the list
			// or when the row index passes the page size. With 12 items, first record 10 and 5
			// rows a page, items 11 and 12 are sent.
			while ( ( AV33GXV1 <= AV19SDTCoCargo.Count ) && ( nGXsfl_48_idx <= subGridgrados_fnc_Recordsperpage( ) ) )
			{
				AV19SDTCoCargo.CurrentItem = (SdtSDTCoCargo_SDTCoCargoItem)(AV19SDTCoCargo.Item(AV33GXV1));
				// Counts every row sent in this request.
				GRIDGRADOS_nCurrentRecord = (long)(GRIDGRADOS_nCurrentRecord+1);
				sendrow_482( ) ;
				AV33GXV1 = (int)(AV33GXV1+1);
			}
			// nEOF is 1 when the list ran out, which disables next and last in WB470. In the
			// example above AV33GXV1 ends at 13, which is more than 12. An empty list also gives
			// 1.
			GRIDGRADOS_nEOF = (short)(((AV33GXV1>AV19SDTCoCargo.Count) ? 1 : 0));
		}

		protected void S132( )
		{
			/* 'AUDITORIA_DLT' Routine */
			returnInSub = false;
			// The audit text is built from the loaded competency name, the position id and
			// description, the validity date as dd/mm/yy, the area and the department.
			// Str(...,4,0) pads the area, so area 3 appears as "   3".
			AV25AudDescripcion = "Elimina competencia "+StringUtil.Trim( AV12CoCNom)+", Cargo = "+StringUtil.Trim( StringUtil.Str( (decimal)(AV9CarId), 4, 0));
			AV25AudDescripcion = AV25AudDescripcion+"-"+StringUtil.Trim( AV8CarDesc1)+", Vigencia = "+context.localUtil.DToC( AV10CoCaFecVig, 2, "/")+", Area = "+StringUtil.Str( (decimal)(AV27pDCArId), 4, 0)+", Departamento = "+StringUtil.Str( (decimal)(AV28pDCDepId), 4, 0);
			// Both arguments are passed by ref, so the call may change the code as well as the
			// text.
			GXt_int2 = 101;
			new auditoria(context ).execute( ref  GXt_int2, ref  AV25AudDescripcion) ;
		}

		protected void SubsflControlProps_482( )
		{
			// Names the row's controls from the render index. The _fel variant below does the same
			// from the post-reading index, so rendering and reading never share a counter.
			edtavCtlcoeid1_Internalname = "CTLCOEID1_"+sGXsfl_48_idx;
			edtavCtlcoegrado_Internalname = "CTLCOEGRADO_"+sGXsfl_48_idx;
			edtavCtlcocgdes_Internalname = "CTLCOCGDES_"+sGXsfl_48_idx;
			chkavCtlselecc_Internalname = "CTLSELECC_"+sGXsfl_48_idx;
		}

		protected void SubsflControlProps_fel_482( )
		{
			edtavCtlcoeid1_Internalname = "CTLCOEID1_"+sGXsfl_48_fel_idx;
			edtavCtlcoegrado_Internalname = "CTLCOEGRADO_"+sGXsfl_48_fel_idx;
			edtavCtlcocgdes_Internalname = "CTLCOCGDES_"+sGXsfl_48_fel_idx;
			chkavCtlselecc_Internalname = "CTLSELECC_"+sGXsfl_48_fel_idx;
		}

		/// <summary>One grade: its id, its name, its description for the competency, and the check box.</summary>
		protected void sendrow_482( )
		{
			// WB470 writes the form head only on its first call, because wbLoad is true
			// afterwards. Later rows go straight into the open grid table.
			SubsflControlProps_482( ) ;
			WB470( ) ;
			GridgradosRow = GXWebRow.GetNew(context,GridgradosContainer);
			subGridgrados_Backstyle = 1;
			// Rows alternate style by index: row 1 gets the class plus "Odd" and row 2 gets the
			// class plus "Even".
			subGridgrados_Linesclass = subGridgrados_Class+(((0==nGXsfl_48_idx%2)) ? "Even" : "Odd");
			context.WriteHtmlText( "<tr ") ;
			context.WriteHtmlText( " class=\""+subGridgrados_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_48_idx+"\">") ;
			ROClassString = "Attribute";
			// A hidden column still writes its cell with display:none, so every row keeps the same
			// column count as the header.
			context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+((edtavCtlcoeid1_Visible==0) ? "display:none;" : "")+"\">") ;
			// The grade id is shown with the "Z9" picture, up to 2 digits. Its Enabled flag, like
			// the grade name's, decides whether it can be edited.
			GridgradosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcoeid1_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTCoCargo_SDTCoCargoItem)AV19SDTCoCargo.CurrentItem).gxTpr_Coeid1), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTCoCargo_SDTCoCargoItem)AV19SDTCoCargo.CurrentItem).gxTpr_Coeid1), "Z9")),"","","","","","",(String)edtavCtlcoeid1_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(int)edtavCtlcoeid1_Visible,(int)edtavCtlcoeid1_Enabled,(short)0,"text","1",(short)2,"chr",(short)1,"row",(short)2,(short)0,(short)0,(short)48,(short)1,(short)-1,(short)0,true,"","right",false,""});
			context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+((edtavCtlcoegrado_Visible==0) ? "display:none;" : "")+"\">") ;
			GridgradosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcoegrado_Internalname,StringUtil.RTrim( ((SdtSDTCoCargo_SDTCoCargoItem)AV19SDTCoCargo.CurrentItem).gxTpr_Coegrado),"","","","","","","",(String)edtavCtlcoegrado_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(int)edtavCtlcoegrado_Visible,(int)edtavCtlcoegrado_Enabled,(short)0,"text","",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)48,(short)1,(short)-1,(short)-1,true,"","left",true,""});
			context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			GridgradosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcocgdes_Internalname,StringUtil.RTrim( ((SdtSDTCoCargo_SDTCoCargoItem)AV19SDTCoCargo.CurrentItem).gxTpr_Cocgdes),"","","","","","","",(String)edtavCtlcocgdes_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(short)-1,(int)edtavCtlcocgdes_Enabled,(short)0,"text","",(short)80,"chr",(short)1,"row",(short)2000,(short)0,(short)0,(short)48,(short)1,(short)-1,(short)-1,true,"","left",true,""});
			context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" style=\""+((chkavCtlselecc.Visible==0) ? "display:none;" : "")+"\">") ;
			// The check box shows the item's Selecc value. Its name carries the row index, so
			// EVT472 can read it back for the same item.
			GxWebStd.gx_checkbox_ctrl( context, chkavCtlselecc_Internalname, StringUtil.BoolToStr( ((SdtSDTCoCargo_SDTCoCargoItem)AV19SDTCoCargo.CurrentItem).gxTpr_Selecc), "", "", chkavCtlselecc.Visible, chkavCtlselecc.Enabled, "true", "", "", "Attribute", "", "", "");
			context.WriteHtmlText( "</td>") ;
			GridgradosContainer.AddRow(GridgradosRow);
			// The index moves to the next row and the names are reset. After the last row it is
			// one past that row, which WB470 uses to set nRC_GXsfl_48.
			nGXsfl_48_idx = (int)(nGXsfl_48_idx+1);
			sGXsfl_48_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_48_idx), 4, 0), 4, "0");
			SubsflControlProps_482( ) ;
		}

		/// <summary>
		/// The form body: messages, the position, area, department, competency, validity date and
		/// weighting, then the grades grid (its rows come from sendrow_482), the buttons and the
		/// hidden values. Called before the first row and once after the last (wbEnd 48).
		/// </summary>
		protected void WB470( )
		{
			// The table, the fields and the grid header are written once per request. Calls after
			// the first one only reach the closing check below.
			if ( ! wbLoad )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
				ClassString = "ErrorViewer";
				StyleString = "";
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
				context.WriteHtmlText( "</td></tr>") ;
				context.WriteHtmlText( "<tr><td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblockcarid_Internalname, "Cargo", "", "", lblTextblockcarid_Jsonclick, "'"+""+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HCoCargo.htm");
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_single_line_edit( context, edtavCarid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CarId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV9CarId), "ZZZ9")), "", "", "", "", "", "", edtavCarid_Jsonclick, 0, "Attribute", "", "Attribute", "", "", 1, edtavCarid_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_HCoCargo.htm");
				GxWebStd.gx_single_line_edit( context, edtavCardesc1_Internalname, StringUtil.RTrim( AV8CarDesc1), StringUtil.RTrim( context.localUtil.Format( AV8CarDesc1, "")), "", "", "", "", "", "", edtavCardesc1_Jsonclick, 0, "Attribute", "", "Attribute", "", "", 1, edtavCardesc1_Enabled, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_HCoCargo.htm");
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblockarea_Internalname, "Area", "", "", lblTextblockarea_Jsonclick, "'"+""+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HCoCargo.htm");
				context.WriteHtmlText( "</td><td>") ;
				// The combos select the area and department that were passed in, shown as trimmed
				// numbers.
				GxWebStd.gx_combobox_ctrl1( context, dynavPdcarid, dynavPdcarid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV27pDCArId), 4, 0)), 1, dynavPdcarid_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+"'", "int", "", 1, dynavPdcarid.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_HCoCargo.htm");
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblockdepto_Internalname, "Departamento", "", "", lblTextblockdepto_Jsonclick, "'"+""+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HCoCargo.htm");
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_combobox_ctrl1( context, dynavPdcdepid, dynavPdcdepid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV28pDCDepId), 4, 0)), 1, dynavPdcdepid_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+"'", "int", "", 1, dynavPdcdepid.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_HCoCargo.htm");
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblockcocid_Internalname, "Competencia", "", "", lblTextblockcocid_Jsonclick, "'"+""+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HCoCargo.htm");
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_single_line_edit( context, edtavCocnom_Internalname, StringUtil.RTrim( AV12CoCNom), StringUtil.RTrim( context.localUtil.Format( AV12CoCNom, "")), "", "", "", "", "", "", edtavCocnom_Jsonclick, 0, "Attribute", "", "Attribute", "", "", 1, edtavCocnom_Enabled, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_HCoCargo.htm");
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblockcocafecvig_Internalname, "Vigencia", "", "", lblTextblockcocafecvig_Jsonclick, "'"+""+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HCoCargo.htm");
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_single_line_edit( context, edtavCocafecvig_Internalname, context.localUtil.Format(AV10CoCaFecVig, "99/99/99"), context.localUtil.Format( AV10CoCaFecVig, "99/99/99"), "", "", "", "", "", "", edtavCocafecvig_Jsonclick, 0, "Attribute", "", "Attribute", "", "", 1, edtavCocafecvig_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_HCoCargo.htm");
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblockcocapondera_Internalname, "Ponderación", "", "", lblTextblockcocapondera_Jsonclick, "'"+""+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HCoCargo.htm");
				context.WriteHtmlText( "</td><td>") ;
				// Unlike the read-only fields above, the weighting edit is always enabled (a fixed
				// 1 in place of an Enabled flag).
				GxWebStd.gx_single_line_edit( context, edtavCocapondera_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11CoCaPondera), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV11CoCaPondera), "ZZ9")), "", "", "", "", "", "", edtavCocapondera_Jsonclick, 0, "Attribute", "", "Attribute", "", "", 1, 1, 0, "text", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_HCoCargo.htm");
				context.WriteHtmlText( "</td></tr>") ;
				/* The grades grid */
				context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
				context.WriteHtmlText( "<div id=\"GridgradosContainerDivS\" data-gxgridid=\"48\">") ;
				sStyleString = "";
				GxWebStd.gx_table_start( context, subGridgrados_Internalname, subGridgrados_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
				subGridgrados_Linesclass = subGridgrados_Class+"Title";
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<th align=\"right\" class=\""+subGridgrados_Linesclass+"\" style=\""+((edtavCtlcoeid1_Visible==0) ? "display:none;" : "")+"\">") ;
				context.SendWebValue( "Grado") ;
				context.WriteHtmlText( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\" class=\""+subGridgrados_Linesclass+"\" style=\""+((edtavCtlcoegrado_Visible==0) ? "display:none;" : "")+"\">") ;
				context.SendWebValue( "Grado") ;
				context.WriteHtmlText( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\" class=\""+subGridgrados_Linesclass+"\">") ;
				context.SendWebValue( "Descripción") ;
				context.WriteHtmlText( "</th>") ;
				context.WriteHtmlText( "<th align=\"center\" class=\""+subGridgrados_Linesclass+"\" style=\""+((chkavCtlselecc.Visible==0) ? "display:none;" : "")+"\">") ;
				context.SendWebValue( "Requerido") ;
				context.WriteHtmlText( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
			}
			// The closing part runs only when wbEnd is 48, the grid's id, and wbEnd is reset at
			// once so that it cannot run twice.
			if ( wbEnd == 48 )
			{
				wbEnd = 0;
				// Counts the rows sent: after 3 rows the index is 4, so 3 is stored for EVT472.
				nRC_GXsfl_48 = (int)(nGXsfl_48_idx-1);
				context.WriteHtmlText( "</table>") ;
				context.WriteHtmlText( "</div>") ;
				// The paging buttons appear only when the list holds more than one page. First and
				// previous are enabled after the first page; next and last are enabled while nEOF
				// is 0.
				if ( AV19SDTCoCargo.Count > subGridgrados_fnc_Recordsperpage( ) )
				{
					GxWebStd.gx_button_ctrl( context, "GRIDGRADOS_FIRSTPAGE", "", "|<", "", 5, "Primera página", "", "", "PagingButtonsFirst", 1, ((GRIDGRADOS_nFirstRecordOnPage>0) ? 1 : 0), "standard", "'',false,'EGRIDGRADOS_FIRSTPAGE.'", "", "", context.GetButtonType( ), "HLP_HCoCargo.htm");
					GxWebStd.gx_button_ctrl( context, "GRIDGRADOS_PREVPAGE", "", "<", "", 5, "Página anterior", "", "", "PagingButtonsPrevious", 1, ((GRIDGRADOS_nFirstRecordOnPage>0) ? 1 : 0), "standard", "'',false,'EGRIDGRADOS_PREVPAGE.'", "", "", context.GetButtonType( ), "HLP_HCoCargo.htm");
					GxWebStd.gx_button_ctrl( context, "GRIDGRADOS_NEXTPAGE", "", ">", "", 5, "Página siguiente", "", "", "PagingButtonsNext", 1, ((GRIDGRADOS_nEOF==0) ? 1 : 0), "standard", "'',false,'EGRIDGRADOS_NEXTPAGE.'", "", "", context.GetButtonType( ), "HLP_HCoCargo.htm");
					GxWebStd.gx_button_ctrl( context, "GRIDGRADOS_LASTPAGE", "", ">|", "", 5, "Última página", "", "", "PagingButtonsLast", 1, ((GRIDGRADOS_nEOF==0) ? 1 : 0), "standard", "'',false,'EGRIDGRADOS_LASTPAGE.'", "", "", context.GetButtonType( ), "HLP_HCoCargo.htm");
				}
				context.WriteHtmlText( "</td></tr>") ;
				/* Buttons */
				context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
				// The visibility of Confirmar comes from bttBtn_enter3_Visible, while Cancelar is
				// always shown. Each button posts the event name that EVT472 dispatches.
				GxWebStd.gx_button_ctrl( context, bttBtn_enter3_Internalname, "", "Confirmar", bttBtn_enter3_Jsonclick, 5, "Confirmar", "", "", "BtnEnter", bttBtn_enter3_Visible, 1, "standard", "'',false,'EENTER.'", "", "", context.GetButtonType( ), "HLP_HCoCargo.htm");
				GxWebStd.gx_button_ctrl( context, bttBtn_cancel3_Internalname, "", "Cancelar", bttBtn_cancel3_Jsonclick, 5, "Cancelar", "", "", "BtnCancel", 1, 1, "standard", "'',false,'ECANCEL.'", "", "", context.GetButtonType( ), "HLP_HCoCargo.htm");
				context.WriteHtmlText( "</td></tr>") ;
				/* Hidden values */
				context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
				sStyleString = "";
				// With tblOcultas_Visible at 0 the table is hidden with display:none, but its
				// fields are still part of the form and post with it.
				if ( tblOcultas_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody><tr><td>") ;
				GxWebStd.gx_single_line_edit( context, edtavCoeid1sel_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13CoEId1Sel), 2, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV13CoEId1Sel), "Z9")), "", "", "", "", "", "", edtavCoeid1sel_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_HCoCargo.htm");
				GxWebStd.gx_checkbox_ctrl( context, chkavSeleccsel_Internalname, StringUtil.BoolToStr( AV21seleccSel), "", "", 1, 1, "true", "", "", "Attribute", "", "", "");
				GxWebStd.gx_single_line_edit( context, edtavCocaeid1_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5CoCaEId1), 2, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV5CoCaEId1), "Z9")), "", "", "", "", "", "", edtavCocaeid1_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_HCoCargo.htm");
				context.WriteHtmlText( "</td></tr></tbody></table>") ;
				context.WriteHtmlText( "</td></tr>") ;
				context.WriteHtmlText( "</tbody></table>") ;
			}
			// Set after every call, so only the first call writes the head.
			wbLoad = true;
		}

		/// <summary>
		/// 1 once the six values are set, either by execute or by PA472.
		/// </summary>
		private short nGotPars ;
		private short GxWebError ;
		private short initialized ;
		private short gxajaxcallmode ;
		private short gxcookieaux ;
		/// <summary>
		/// 1 after PA472's first run, which keeps it to one run.
		/// </summary>
		private short nDonePA ;
		/// <summary>
		/// Set to 48 to make WB470 close the grid and the form.
		/// </summary>
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// 1 when the last grid load reached the end of the list.
		/// </summary>
		private short GRIDGRADOS_nEOF ;
		private short GRIDGRADOS_nGridOutOfScope ;
		private short subGridgrados_Backcolorstyle ;
		private short subGridgrados_Sortable ;
		private short subGridgrados_Allowselection ;
		private short subGridgrados_Allowcollapsing ;
		private short subGridgrados_Backstyle ;
		private short A95CarId ;
		private short A1315DCArId ;
		private short A1317DCDepId ;
		private short A1416CoCCompTip ;
		private short AV6pCarId ;
		private short AV9CarId ;
		private short AV5CoCaEId1 ;
		private short AV11CoCaPondera ;
		private short AV13CoEId1Sel ;
		private short AV24ACoCaPondera ;
		private short AV26ACoCaEId1 ;
		private short AV27pDCArId ;
		private short AV28pDCDepId ;
		private short AV41GXLvl79 ;
		private short GXt_int2 ;
		private int A1253CoCId ;
		private int AV18pCoCId ;
		/// <summary>
		/// Item index into the grades list, starting at 1, shared by the grid load and the post
		/// read-back.
		/// </summary>
		private int AV33GXV1 ;
		private int AV39GXV6 ;
		private int AV40GXV7 ;
		private int AV43GXV8 ;
		/// <summary>
		/// Rows rendered last time, sent as a hidden field and read back to bound the post loop.
		/// </summary>
		private int nRC_GXsfl_48 ;
		/// <summary>
		/// Next row number to render, starting at 1. sGXsfl_48_idx holds it as four-digit text.
		/// </summary>
		private int nGXsfl_48_idx=1 ;
		private int nGXsfl_48_fel_idx=1 ;
		private int subGridgrados_Rows ;
		private int subGridgrados_Islastpage ;
		private int gxdynajaxindex ;
		private int bttBtn_enter3_Visible ;
		private int tblOcultas_Visible ;
		private int edtavCarid_Enabled ;
		private int edtavCardesc1_Enabled ;
		private int edtavCocnom_Enabled ;
		private int edtavCocafecvig_Enabled ;
		private int edtavCtlcoeid1_Enabled ;
		private int edtavCtlcoeid1_Visible ;
		private int edtavCtlcoegrado_Enabled ;
		private int edtavCtlcoegrado_Visible ;
		private int edtavCtlcocgdes_Enabled ;
		private long GRIDGRADOS_nCurrentRecord ;
		/// <summary>
		/// Number of items before the current page: 0 on the first page, 5 on the second.
		/// </summary>
		private long GRIDGRADOS_nFirstRecordOnPage ;
		private long GRIDGRADOS_nRecordCount ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string wcpOAV16modo ;
		private string AV16modo ;
		private string AV8CarDesc1 ;
		private string AV12CoCNom ;
		private string AV15mal ;
		private string AV25AudDescripcion ;
		private string A1254CoCNom ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		/// <summary>
		/// Key taken from the session cookie, used for the link and for the hidden hash.
		/// </summary>
		private string GXKey ;
		private string GXEncryptionTmp ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string sStyleString ;
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string GXDecQS ;
		private string GXCCtl ;
		private string gxwrpcisep ;
		private string scmdbuf ;
		private string hsh ;
		private string GXt_char1 ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string ROClassString ;
		private string sGXsfl_48_idx="0001" ;
		private string sGXsfl_48_fel_idx="0001" ;
		private string subGridgrados_Class ;
		private string subGridgrados_Header ;
		private string subGridgrados_Internalname ;
		private string subGridgrados_Linesclass ;
		private string tblTable1_Internalname ;
		private string tblTable3_Internalname ;
		private string tblTable4_Internalname ;
		private string tblOcultas_Internalname ;
		private string lblTextblockcarid_Internalname ;
		private string lblTextblockcarid_Jsonclick ;
		private string lblTextblockarea_Internalname ;
		private string lblTextblockarea_Jsonclick ;
		private string lblTextblockdepto_Internalname ;
		private string lblTextblockdepto_Jsonclick ;
		private string lblTextblockcocid_Internalname ;
		private string lblTextblockcocid_Jsonclick ;
		private string lblTextblockcocafecvig_Internalname ;
		private string lblTextblockcocafecvig_Jsonclick ;
		private string lblTextblockcocapondera_Internalname ;
		private string lblTextblockcocapondera_Jsonclick ;
		private string edtavCarid_Internalname ;
		private string edtavCarid_Jsonclick ;
		private string edtavCardesc1_Internalname ;
		private string edtavCardesc1_Jsonclick ;
		private string dynavPdcarid_Internalname ;
		private string dynavPdcarid_Jsonclick ;
		private string dynavPdcdepid_Internalname ;
		private string dynavPdcdepid_Jsonclick ;
		private string edtavCocnom_Internalname ;
		private string edtavCocnom_Jsonclick ;
		private string edtavCocafecvig_Internalname ;
		private string edtavCocafecvig_Jsonclick ;
		private string edtavCocapondera_Internalname ;
		private string edtavCocapondera_Jsonclick ;
		private string edtavCoeid1sel_Internalname ;
		private string edtavCoeid1sel_Jsonclick ;
		private string chkavSeleccsel_Internalname ;
		private string edtavCocaeid1_Internalname ;
		private string edtavCocaeid1_Jsonclick ;
		private string edtavCtlcoeid1_Internalname ;
		private string edtavCtlcoeid1_Jsonclick ;
		private string edtavCtlcoegrado_Internalname ;
		private string edtavCtlcoegrado_Jsonclick ;
		private string edtavCtlcocgdes_Internalname ;
		private string edtavCtlcocgdes_Jsonclick ;
		private string chkavCtlselecc_Internalname ;
		private string bttBtn_enter3_Internalname ;
		private string bttBtn_enter3_Jsonclick ;
		private string bttBtn_cancel3_Internalname ;
		private string bttBtn_cancel3_Jsonclick ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private DateTime wcpOAV17pCoCaFecVig ;
		private DateTime AV17pCoCaFecVig ;
		private DateTime AV10CoCaFecVig ;
		private DateTime A1261CoCaFecVig ;
		/// <summary>
		/// True after WB470's first call in the request.
		/// </summary>
		private bool wbLoad ;
		private bool wbErr ;
		private bool returnInSub ;
		private bool gx_refresh_fired ;
		private bool gx_BV48 ;
		private bool gxdyncontrolsrefreshing ;
		private bool bGXsfl_48_Refreshing=false ;
		private bool A1259CoCActiva ;
		private bool AV21seleccSel ;
		/// <summary>
		/// The competency's grades with their Selecc flags. The grid pages over this list, and
		/// EVT472 writes the posted marks into it.
		/// </summary>
		private GXBaseCollection<SdtSDTCoCargo_SDTCoCargoItem> AV19SDTCoCargo ;
		private SdtSDTCoCargo_SDTCoCargoItem AV20SDTCoCargoItem ;
		private SdtsdtGlobal AV22sdtGlobal ;
		private GxHttpRequest AV23httpRequest ;
		/// <summary>
		/// Codes and descriptions of the area combo, filled by GXDLVvPDCARID_data472.
		/// </summary>
		private GxStringCollection gxdynajaxctrlcodr ;
		private GxStringCollection gxdynajaxctrldescr ;
		private GXProperties forbiddenHiddens ;
		private GXWebGrid GridgradosContainer ;
		private GXWebRow GridgradosRow ;
		private GXWebColumn GridgradosColumn ;
		private GXWebForm Form ;
		private GXCombobox dynavPdcarid ;
		private GXCombobox dynavPdcdepid ;
		private GXCheckbox chkavCtlselecc ;
		private GXCheckbox chkavSeleccsel ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Cursor column buffers: element 0 holds the current row's value.
		/// </summary>
		private short[] H00472_A1315DCArId ;
		private string[] H00472_A1316DCArDesc ;
		private short[] H00473_A1317DCDepId ;
		private string[] H00473_A1318DCDepDesc ;
		private short[] H00473_A1315DCArId ;
		private int[] H00474_A1253CoCId ;
		private short[] H00474_A1416CoCCompTip ;
		private bool[] H00475_A1259CoCActiva ;
		private int[] H00475_A1253CoCId ;
		private short[] H00476_A1317DCDepId ;
		private short[] H00476_A1315DCArId ;
		private DateTime[] H00476_A1261CoCaFecVig ;
		private int[] H00476_A1253CoCId ;
		private short[] H00476_A95CarId ;
		private string[] H00476_A1254CoCNom ;
	}
}
