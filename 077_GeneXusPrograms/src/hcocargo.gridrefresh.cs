/*
 * Fills a department dropdown and shows a five-row grid of items held in memory. Department codes
 * and descriptions come from cursor 1, filtered by the area id. They are stored in two parallel
 * string collections. For a client request these are written out as JSON; otherwise they are
 * loaded into the list control. RF472 is the main refresh. It disables the input controls, reloads
 * and corrects the dropdowns, fills the grid and writes hidden fields carrying values and tokens.
 * The paging methods move GRIDGRADOS_nFirstRecordOnPage in steps of five, store it in a hidden
 * field and, in full ajax mode, run the grid refresh again.
 */
using System;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.WebControls;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs
{
	public partial class hcocargo : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes the department list as a JSON array. The outer array holds an inner array of
		/// {"c":code,"d":description} objects. When there are no rows, ",101" follows the inner
		/// array. For example, two rows give [[{"c":"3","d":"A"},{"c":"4","d":"B"}]] and no rows
		/// give [[],101].
		/// </summary>
		protected void GXDLVvPDCDEPID472( short AV27pDCArId )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[") ;
			// Fills gxdynajaxctrlcodr and gxdynajaxctrldescr from the database before they are
			// read below.
			GXDLVvPDCDEPID_data472( AV27pDCArId) ;
			gxdynajaxindex = 1;
			while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
			{
				// The separator is set to "," after the first object, so every later object is
				// comma-separated from the one before it.
				AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex).ToString()) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex).ToString()) + "\"}");
				gxdynajaxindex = (int)(gxdynajaxindex+1) ;
				gxwrpcisep = ",";
			}
			AddString( "]") ;
			// The marker 101 is the same status value that the cursor loop in
			// GXDLVvPDCDEPID_data472 treats as end of data.
			if ( (0==((System.Collections.Specialized.StringCollection)(gxdynajaxctrlcodr)).Count) )
			{
				AddString( ",101") ;
			}
			AddString( "]") ;
		}

		/// <summary>
		/// Rebuilds the department list control from the query for the given area. Then it coerces
		/// AV28pDCDepId to a value the control accepts.
		/// </summary>
		protected void GXVvPDCDEPID_html472( short AV27pDCArId )
		{
			short gxdynajaxvalue;
			GXDLVvPDCDEPID_data472( AV27pDCArId) ;
			gxdynajaxindex = 1;
			// During a refresh that is an ajax request, with gxdyncontrolsrefreshing set, the old
			// items are not removed before new ones are added.
			if ( ( gxdyncontrolsrefreshing ) && ( context.isAjaxRequest( ) ) )
			{
			}
			else
			{
				dynavPdcdepid.removeAllItems();
			}
			while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
			{
				// Parses the stored code text with "." as the decimal separator. It rounds
				// half-to-even at 18 decimals and casts to short, so "12" becomes 12 and is added
				// back as the trimmed text "12".
				gxdynajaxvalue = (short)(Math.Round(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."), 18, MidpointRounding.ToEven));
				dynavPdcdepid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 4, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1) ;
			}
			// The value is only corrected when the list has items. With an empty list,
			// AV28pDCDepId is left as it was and no token is written.
			if ( (0!=((GXWebListControl)dynavPdcdepid).ItemCount) )
			{
				// Replaces the department id with the number parsed from getValidValue for its
				// current text. The result is then sent to the client, and its signed token goes
				// into a hidden field.
				AV28pDCDepId = (short)(Math.Round(NumberUtil.Val( ((GXWebListControl)dynavPdcdepid).getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV28pDCDepId), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV28pDCDepId", StringUtil.LTrimStr( (decimal)(AV28pDCDepId), 4, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vPDCDEPID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28pDCDepId), "ZZZ9"), context));
			}
		}

		/// <summary>
		/// Both collections are cleared first so that they stay parallel: item k of the codes
		/// matches item k of the descriptions.
		/// </summary>
		protected void GXDLVvPDCDEPID_data472( short AV27pDCArId )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			/* Using cursor H00473 */
			pr_default.execute(1, new Object[] {AV27pDCArId});
			// Each row appends the code, formatted with 4 digits, no decimals and left-trimmed,
			// and the right-trimmed description. Reading stops when cursor 1 reports status 101.
			while ( (pr_default.getStatus(1) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(H00473_A1317DCDepId[0]), 4, 0, ".", "")));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( H00473_A1318DCDepDesc[0]));
				pr_default.readNext(1);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Sends the grid rows from the current row index up to nRC_GXsfl_48, then writes the grid
		/// container as JSON for the client.
		/// </summary>
		protected void gxnrGridgrados_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_482( ) ;
			while ( ( nGXsfl_48_idx <= nRC_GXsfl_48 ) )
			{
				sendrow_482( ) ;
				// On the last page the index wraps to 1 after passing the 5 rows per page. For
				// example, index 5 goes to 6, which is more than 5, so it becomes 1. Otherwise it
				// increases by one.
				nGXsfl_48_idx = ((subGridgrados_Islastpage==1)&&(nGXsfl_48_idx+1>subGridgrados_fnc_Recordsperpage( )) ? 1 : nGXsfl_48_idx+1);
				// The text form of the index is zero-padded to four characters, so 7 becomes
				// "0007".
				sGXsfl_48_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_48_idx), 4, 0), 4, "0");
				// Control names depend on the row index, so they are recomputed after each change
				// to it.
				SubsflControlProps_482( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridgradosContainer)) ;
			/* End function gxnrGridgrados_newrow */
		}

		/// <summary>
		/// Runs the grid refresh for a grid request. It resets the record counter, runs RF472 and
		/// writes the footer hashes. It then stores in field hsh a hash of a salt plus the car id,
		/// car description and name values.
		/// </summary>
		protected void gxgrGridgrados_refresh( int subGridgrados_Rows ,
												  int AV18pCoCId ,
												  short AV13CoEId1Sel ,
												  GXBaseCollection<SdtSDTCoCargo_SDTCoCargoItem> AV19SDTCoCargo ,
												  bool AV21seleccSel ,
												  short AV27pDCArId ,
												  short AV28pDCDepId ,
												  string AV16modo ,
												  short AV6pCarId ,
												  short AV24ACoCaPondera ,
												  short AV26ACoCaEId1 ,
												  DateTime AV17pCoCaFecVig ,
												  short AV9CarId ,
												  string AV8CarDesc1 ,
												  string AV12CoCNom )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			E13472 ();
			GRIDGRADOS_nCurrentRecord = 0;
			RF472( ) ;
			// GXKey is found by decrypting the GX_SESSION_ID cookie with the server key. The hsh
			// hash below is computed with this key.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			send_integrity_footer_hashes( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			// Collects the salt and the formatted read-only values. They are hashed as one string
			// under GXKey, so a change to any of them gives a different hsh.
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshHCoCargo");
			forbiddenHiddens.Add("CarId", context.localUtil.Format( (decimal)(AV9CarId), "ZZZ9"));
			forbiddenHiddens.Add("CarDesc1", StringUtil.RTrim( context.localUtil.Format( AV8CarDesc1, "")));
			forbiddenHiddens.Add("CoCNom", StringUtil.RTrim( context.localUtil.Format( AV12CoCNom, "")));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// Logs the hashed values as JSON at info level.
			GXUtil.WriteLogInfo("hcocargo:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
			/* End function gxgrGridgrados_refresh */
		}

		/// <summary>
		/// Has no body. Refresh calls it before RF472.
		/// </summary>
		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Only for ajax requests, rebuilds both dropdowns from the database for the current area
		/// id. It then runs dynload_actions and before_start_formulas, which rebuilds them once
		/// more and corrects their values.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				GXVvPDCARID_html472( AV27pDCArId) ;
				GXVvPDCDEPID_html472( AV27pDCArId) ;
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		/// <summary>
		/// For each dropdown that has items, forces its variable to a value the control accepts and
		/// sends the value and its token. In ajax requests it also sets the control's CurrentValue
		/// and sends its Values list to the client.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( (0!=dynavPdcarid.ItemCount) )
			{
				AV27pDCArId = (short)(Math.Round(NumberUtil.Val( dynavPdcarid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV27pDCArId), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV27pDCArId", StringUtil.LTrimStr( (decimal)(AV27pDCArId), 4, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vPDCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV27pDCArId), "ZZZ9"), context));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynavPdcarid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27pDCArId), 4, 0));
				AssignProp("", false, dynavPdcarid_Internalname, "Values", dynavPdcarid.ToJavascriptSource(), true);
			}
			if ( (0!=dynavPdcdepid.ItemCount) )
			{
				AV28pDCDepId = (short)(Math.Round(NumberUtil.Val( dynavPdcdepid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV28pDCDepId), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV28pDCDepId", StringUtil.LTrimStr( (decimal)(AV28pDCDepId), 4, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vPDCDEPID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28pDCDepId), "ZZZ9"), context));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynavPdcdepid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28pDCDepId), 4, 0));
				AssignProp("", false, dynavPdcdepid_Internalname, "Values", dynavPdcdepid.ToJavascriptSource(), true);
			}
			// Converts the boolean to text and back so that the value sent to the client is in
			// normalized form.
			AV21seleccSel = StringUtil.StrToBool( StringUtil.BoolToStr( AV21seleccSel));
			AssignAttri("", false, "AV21seleccSel", AV21seleccSel);
		}

		/// <summary>
		/// Public refresh entry point. The footer hashes are only written in full ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF472( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Sets every input control to Enabled 0 and sends that state to the client. The three grid
		/// column controls pass !bGXsfl_48_Refreshing as the last argument instead of true.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
			edtavCarid_Enabled = 0;
			AssignProp("", false, edtavCarid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCarid_Enabled), 5, 0), true);
			edtavCardesc1_Enabled = 0;
			AssignProp("", false, edtavCardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCardesc1_Enabled), 5, 0), true);
			dynavPdcarid.Enabled = 0;
			AssignProp("", false, dynavPdcarid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavPdcarid.Enabled), 5, 0), true);
			dynavPdcdepid.Enabled = 0;
			AssignProp("", false, dynavPdcdepid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavPdcdepid.Enabled), 5, 0), true);
			edtavCocnom_Enabled = 0;
			AssignProp("", false, edtavCocnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCocnom_Enabled), 5, 0), true);
			edtavCtlcoeid1_Enabled = 0;
			AssignProp("", false, edtavCtlcoeid1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoeid1_Enabled), 5, 0), !bGXsfl_48_Refreshing);
			edtavCtlcoegrado_Enabled = 0;
			AssignProp("", false, edtavCtlcoegrado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_Enabled), 5, 0), !bGXsfl_48_Refreshing);
			edtavCtlcocgdes_Enabled = 0;
			AssignProp("", false, edtavCtlcocgdes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocgdes_Enabled), 5, 0), !bGXsfl_48_Refreshing);
		}

		/// <summary>
		/// Main grid render. It resets control states and reloads the dropdowns, sets the grid
		/// container properties with a page size of 5 and corrects the dropdown values. Unless a
		/// redirect or user return is pending, it loads the rows through E15472 and writes the grid
		/// with WB470.
		/// </summary>
		protected void RF472( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			if ( isAjaxCallMode( ) )
			{
				// In ajax call mode, rows from an earlier render are cleared so they are not sent
				// again.
				GridgradosContainer.ClearRows();
			}
			wbStart = 48;
			E13472 ();
			nGXsfl_48_idx = 1;
			sGXsfl_48_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_48_idx), 4, 0), 4, "0");
			SubsflControlProps_482( ) ;
			bGXsfl_48_Refreshing = true;
			GridgradosContainer.AddObjectProperty("GridName", "Gridgrados");
			GridgradosContainer.AddObjectProperty("CmpContext", "");
			GridgradosContainer.AddObjectProperty("InMasterPage", "false");
			GridgradosContainer.AddObjectProperty("Class", "Grid");
			GridgradosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GridgradosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GridgradosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridgrados_Backcolorstyle), 1, 0, ".", "")));
			GridgradosContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridgrados_Sortable), 1, 0, ".", "")));
			GridgradosContainer.PageSize = subGridgrados_fnc_Recordsperpage( );
			// gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_482( ) ;
				E15472 ();
				// If records were counted but the row index is still 1, no row was placed on this
				// page. The grid then goes back to the first page and loads again. For example,
				// nCurrentRecord 3 with index 1 causes a reload from offset 0. Setting
				// GRIDGRADOS_nGridOutOfScope to 1 blocks a second retry.
				if ( ( GRIDGRADOS_nCurrentRecord > 0 ) && ( GRIDGRADOS_nGridOutOfScope == 0 ) && ( nGXsfl_48_idx == 1 ) )
				{
					GRIDGRADOS_nCurrentRecord = 0;
					GRIDGRADOS_nGridOutOfScope = 1;
					subgridgrados_firstpage( ) ;
					E15472 ();
				}
				wbEnd = 48;
				WB470( ) ;
			}
			bGXsfl_48_Refreshing = true;
		}

		/// <summary>
		/// Sends the collection to the client, as an ajax attribute for ajax requests or as a
		/// hidden field otherwise, together with its token. It also writes two numbers with "," as
		/// the decimal separator and tokens formatted with the pictures ZZ9 and Z9.
		/// </summary>
		protected void send_integrity_lvl_hashes472( )
		{
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCOCARGO", AV19SDTCoCargo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCOCARGO", AV19SDTCoCargo);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTCOCARGO", GetSecureSignedToken( "", AV19SDTCoCargo, context));
			GxWebStd.gx_hidden_field( context, "vACOCAPONDERA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24ACoCaPondera), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vACOCAPONDERA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV24ACoCaPondera), "ZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vACOCAEID1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26ACoCaEId1), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vACOCAEID1", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV26ACoCaEId1), "Z9"), context));
		}

		/// <summary>
		/// Page count is the ceiling of the record count divided by 5. For 12 records, 12 % 5 = 2,
		/// and 2.4 cast to long gives 2, plus 1, so 3 pages. For 10 records the result is exactly
		/// 2. For 0 records it is 0.
		/// </summary>
		protected int subGridgrados_fnc_Pagecount( )
		{
			GRIDGRADOS_nRecordCount = subGridgrados_fnc_Recordcount( );
			if ( ((int)((GRIDGRADOS_nRecordCount) % (subGridgrados_fnc_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRIDGRADOS_nRecordCount/ (decimal)(subGridgrados_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))));
			}
			return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRIDGRADOS_nRecordCount/ (decimal)(subGridgrados_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))+1) );
		}

		/// <summary>
		/// The grid pages over the in-memory collection, so the record count is its size.
		/// </summary>
		protected int subGridgrados_fnc_Recordcount( )
		{
			return AV19SDTCoCargo.Count ;
		}

		/// <summary>
		/// The fixed page size of 5 is used by the paging math, the container PageSize and the
		/// row-index wrap.
		/// </summary>
		protected int subGridgrados_fnc_Recordsperpage( )
		{
			return 5 ;
		}

		/// <summary>
		/// Current page is the first record offset divided by 5, truncated, plus 1. For example,
		/// offset 10 gives page 3.
		/// </summary>
		protected int subGridgrados_fnc_Currentpage( )
		{
			return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRIDGRADOS_nFirstRecordOnPage/ (decimal)(subGridgrados_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))+1) );
		}

		/// <summary>
		/// Moves to offset 0, stores it in a hidden field and, in full ajax mode, refreshes the
		/// grid. It always returns 0.
		/// </summary>
		protected short subgridgrados_firstpage( )
		{
			GRIDGRADOS_nFirstRecordOnPage = 0;
			GxWebStd.gx_hidden_field( context, "GRIDGRADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDGRADOS_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridgrados_refresh( subGridgrados_Rows, AV18pCoCId, AV13CoEId1Sel, AV19SDTCoCargo, AV21seleccSel, AV27pDCArId, AV28pDCDepId, AV16modo, AV6pCarId, AV24ACoCaPondera, AV26ACoCaEId1, AV17pCoCaFecVig, AV9CarId, AV8CarDesc1, AV12CoCNom) ;
			}
			send_integrity_footer_hashes( ) ;
			return (short)(0) ;
		}

		protected short subgridgrados_nextpage( )
		{
			GRIDGRADOS_nRecordCount = subGridgrados_fnc_Recordcount( );
			// Advances only when the total count is at least 5 and GRIDGRADOS_nEOF is 0. For
			// example, 12 records at offset 5 move to offset 10. Otherwise it returns 2 and the
			// offset is unchanged.
			if ( ( GRIDGRADOS_nRecordCount >= subGridgrados_fnc_Recordsperpage( ) ) && ( GRIDGRADOS_nEOF == 0 ) )
			{
				GRIDGRADOS_nFirstRecordOnPage = (long)(GRIDGRADOS_nFirstRecordOnPage+subGridgrados_fnc_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			GxWebStd.gx_hidden_field( context, "GRIDGRADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDGRADOS_nFirstRecordOnPage), 15, 0, ".", "")));
			GridgradosContainer.AddObjectProperty("GRIDGRADOS_nFirstRecordOnPage", GRIDGRADOS_nFirstRecordOnPage);
			if ( isFullAjaxMode( ) )
			{
				gxgrGridgrados_refresh( subGridgrados_Rows, AV18pCoCId, AV13CoEId1Sel, AV19SDTCoCargo, AV21seleccSel, AV27pDCArId, AV28pDCDepId, AV16modo, AV6pCarId, AV24ACoCaPondera, AV26ACoCaEId1, AV17pCoCaFecVig, AV9CarId, AV8CarDesc1, AV12CoCNom) ;
			}
			send_integrity_footer_hashes( ) ;
			// Returns 2 when GRIDGRADOS_nEOF is nonzero after the refresh, and 0 otherwise.
			return (short)(((GRIDGRADOS_nEOF==0) ? 0 : 2)) ;
		}

		protected short subgridgrados_previouspage( )
		{
			// Moves back 5 only when the offset is at least 5. Offset 3 returns 2 and is left
			// unchanged.
			if ( GRIDGRADOS_nFirstRecordOnPage >= subGridgrados_fnc_Recordsperpage( ) )
			{
				GRIDGRADOS_nFirstRecordOnPage = (long)(GRIDGRADOS_nFirstRecordOnPage-subGridgrados_fnc_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			GxWebStd.gx_hidden_field( context, "GRIDGRADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDGRADOS_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridgrados_refresh( subGridgrados_Rows, AV18pCoCId, AV13CoEId1Sel, AV19SDTCoCargo, AV21seleccSel, AV27pDCArId, AV28pDCDepId, AV16modo, AV6pCarId, AV24ACoCaPondera, AV26ACoCaEId1, AV17pCoCaFecVig, AV9CarId, AV8CarDesc1, AV12CoCNom) ;
			}
			send_integrity_footer_hashes( ) ;
			return (short)(0) ;
		}

		protected short subgridgrados_lastpage( )
		{
			GRIDGRADOS_nRecordCount = subGridgrados_fnc_Recordcount( );
			// The last page starts at the count minus its remainder, or at the count minus 5 when
			// there is no remainder. For example, 12 records start at 10 and 15 records start at
			// 10. Five or fewer records start at 0.
			if ( GRIDGRADOS_nRecordCount > subGridgrados_fnc_Recordsperpage( ) )
			{
				if ( ((int)((GRIDGRADOS_nRecordCount) % (subGridgrados_fnc_Recordsperpage( )))) == 0 )
				{
					GRIDGRADOS_nFirstRecordOnPage = (long)(GRIDGRADOS_nRecordCount-subGridgrados_fnc_Recordsperpage( ));
				}
				else
				{
					GRIDGRADOS_nFirstRecordOnPage = (long)(GRIDGRADOS_nRecordCount-((int)((GRIDGRADOS_nRecordCount) % (subGridgrados_fnc_Recordsperpage( )))));
				}
			}
			else
			{
				GRIDGRADOS_nFirstRecordOnPage = 0;
			}
			GxWebStd.gx_hidden_field( context, "GRIDGRADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDGRADOS_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridgrados_refresh( subGridgrados_Rows, AV18pCoCId, AV13CoEId1Sel, AV19SDTCoCargo, AV21seleccSel, AV27pDCArId, AV28pDCDepId, AV16modo, AV6pCarId, AV24ACoCaPondera, AV26ACoCaEId1, AV17pCoCaFecVig, AV9CarId, AV8CarDesc1, AV12CoCNom) ;
			}
			send_integrity_footer_hashes( ) ;
			return (short)(0) ;
		}

		/// <summary>
		/// Offset is 5 times (page - 1). Page 3 gives 10, and zero or negative pages give 0. The
		/// page number is not checked against the page count.
		/// </summary>
		protected int subgridgrados_gotopage( int nPageNo )
		{
			if ( nPageNo > 0 )
			{
				GRIDGRADOS_nFirstRecordOnPage = (long)(subGridgrados_fnc_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRIDGRADOS_nFirstRecordOnPage = 0;
			}
			GxWebStd.gx_hidden_field( context, "GRIDGRADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDGRADOS_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridgrados_refresh( subGridgrados_Rows, AV18pCoCId, AV13CoEId1Sel, AV19SDTCoCargo, AV21seleccSel, AV27pDCArId, AV28pDCDepId, AV16modo, AV6pCarId, AV24ACoCaPondera, AV26ACoCaEId1, AV17pCoCaFecVig, AV9CarId, AV8CarDesc1, AV12CoCNom) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0 ;
		}

		/// <summary>
		/// Applies the same disabling as initialize_formulas. It then rebuilds both dropdowns for
		/// the current area and coerces their selected values through fix_multi_value_controls.
		/// </summary>
		protected void before_start_formulas( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
			edtavCarid_Enabled = 0;
			AssignProp("", false, edtavCarid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCarid_Enabled), 5, 0), true);
			edtavCardesc1_Enabled = 0;
			AssignProp("", false, edtavCardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCardesc1_Enabled), 5, 0), true);
			dynavPdcarid.Enabled = 0;
			AssignProp("", false, dynavPdcarid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavPdcarid.Enabled), 5, 0), true);
			dynavPdcdepid.Enabled = 0;
			AssignProp("", false, dynavPdcdepid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavPdcdepid.Enabled), 5, 0), true);
			edtavCocnom_Enabled = 0;
			AssignProp("", false, edtavCocnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCocnom_Enabled), 5, 0), true);
			edtavCtlcoeid1_Enabled = 0;
			AssignProp("", false, edtavCtlcoeid1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoeid1_Enabled), 5, 0), !bGXsfl_48_Refreshing);
			edtavCtlcoegrado_Enabled = 0;
			AssignProp("", false, edtavCtlcoegrado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_Enabled), 5, 0), !bGXsfl_48_Refreshing);
			edtavCtlcocgdes_Enabled = 0;
			AssignProp("", false, edtavCtlcocgdes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocgdes_Enabled), 5, 0), !bGXsfl_48_Refreshing);
			GXVvPDCARID_html472( AV27pDCArId) ;
			GXVvPDCDEPID_html472( AV27pDCArId) ;
			fix_multi_value_controls();
		}

	}

}
