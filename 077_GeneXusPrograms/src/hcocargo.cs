/*
 * Web panel code that edits how one competency is assigned to a job position: its weighting and
 * its required grade, which the user picks from a grid of grades. On GET, the Start event loads
 * the existing values and the grade list into AV19SDTCoCargo. On POST, STRUP470 restores that
 * collection and the grid paging from hidden fields, parses each input with range checks, and
 * verifies a hash over the key fields. Refresh keeps at most one grade ticked per matching Coeid1.
 * Load copies each row's item into the row variables. Enter validates the input, saves through
 * lgecompcargo with "G", writes an audit entry according to AV16modo, and returns to the caller.
 */
using System;
using System.Web;
using GeneXus.Http;
using System.Web.SessionState;
using GeneXus.Encryption;
using GeneXus.Application;
using GeneXus.Help;
using GeneXus.Http.Client;
using GeneXus.CrossPlatform;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.XML.Internal;
using GeneXus.Security;

namespace GeneXus.Programs
{
	public partial class hcocargo : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Runs the before-start formulas and the Start event first. After that, a POST rebuilds
		/// the panel state from the submitted form, while any other method only runs
		/// dynload_actions.
		/// </summary>
		protected void STRUP470( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart is 0 while the Start event runs and is set to 1 once it has finished.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			E12472 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The grade collection comes back from two hidden fields with different names, and
				// both are read into the same object in this order.
				ajax_req_read_hidden_sdt(cgiGet( "Sdtcocargo"), AV19SDTCoCargo);
				ajax_req_read_hidden_sdt(cgiGet( "vSDTCOCARGO"), AV19SDTCoCargo);
				/* Read saved values. */
				nRC_GXsfl_48 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_48"), ",", "."));
				GRIDGRADOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRIDGRADOS_nFirstRecordOnPage"), ",", "."));
				GRIDGRADOS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRIDGRADOS_nEOF"), ",", "."));
				nRC_GXsfl_48 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_48"), ",", "."));
				nGXsfl_48_fel_idx = 0;
				// Walks the posted grid rows. On the last page the index wraps back to 1 once it
				// passes the records-per-page count. The item position is the row index plus the
				// first record on the page, so row 3 with first record 10 points to item 13, which
				// becomes current only if it lies within 1..Count.
				while ( nGXsfl_48_fel_idx < nRC_GXsfl_48 )
				{
					nGXsfl_48_fel_idx = ((subGridgrados_Islastpage==1)&&(nGXsfl_48_fel_idx+1>subGridgrados_fnc_Recordsperpage( )) ? 1 : nGXsfl_48_fel_idx+1);
					sGXsfl_48_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_48_fel_idx), 4, 0), 4, "0");
					SubsflControlProps_fel_482( ) ;
					AV33GXV1 = (int)(nGXsfl_48_fel_idx+GRIDGRADOS_nFirstRecordOnPage);
					if ( ( AV19SDTCoCargo.Count >= AV33GXV1 ) && ( AV33GXV1 > 0 ) )
					{
						AV19SDTCoCargo.CurrentItem = (SdtSDTCoCargo_SDTCoCargoItem)(AV19SDTCoCargo.Item(AV33GXV1));
					}
				}
				// When no rows were posted, row 1's control names are still prepared so the grid
				// controls exist.
				if ( nGXsfl_48_fel_idx == 0 )
				{
					nGXsfl_48_idx = 1;
					sGXsfl_48_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_48_idx), 4, 0), 4, "0");
					SubsflControlProps_482( ) ;
				}
				nGXsfl_48_fel_idx = 1;
				/* Read variables values. */
				if ( ( context.localUtil.CToN( cgiGet( edtavCarid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCarid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCARID");
					GX_FocusControl = edtavCarid_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV9CarId = 0;
					AssignAttri("", false, "AV9CarId", StringUtil.LTrimStr( (decimal)(AV9CarId), 4, 0));
				}
				else
				{
					AV9CarId = (short)(context.localUtil.CToN( cgiGet( edtavCarid_Internalname), ",", "."));
					AssignAttri("", false, "AV9CarId", StringUtil.LTrimStr( (decimal)(AV9CarId), 4, 0));
				}
				AV8CarDesc1 = cgiGet( edtavCardesc1_Internalname);
				AssignAttri("", false, "AV8CarDesc1", AV8CarDesc1);
				AV12CoCNom = cgiGet( edtavCocnom_Internalname);
				AssignAttri("", false, "AV12CoCNom", AV12CoCNom);
				// VCDate returns 0 when the text is not a valid date in format 2. The variable
				// then becomes DateTime.MinValue, which Enter reports as a missing vigencia.
				if ( context.localUtil.VCDate( cgiGet( edtavCocafecvig_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Co Ca Fec Vig"}), 1, "vCOCAFECVIG");
					GX_FocusControl = edtavCocafecvig_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV10CoCaFecVig = DateTime.MinValue;
					AssignAttri("", false, "AV10CoCaFecVig", context.localUtil.Format(AV10CoCaFecVig, "99/99/99"));
				}
				else
				{
					AV10CoCaFecVig = context.localUtil.CToD( cgiGet( edtavCocafecvig_Internalname), 2);
					AssignAttri("", false, "AV10CoCaFecVig", context.localUtil.Format(AV10CoCaFecVig, "99/99/99"));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCocapondera_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCocapondera_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOCAPONDERA");
					GX_FocusControl = edtavCocapondera_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV11CoCaPondera = 0;
					AssignAttri("", false, "AV11CoCaPondera", StringUtil.LTrimStr( (decimal)(AV11CoCaPondera), 3, 0));
				}
				else
				{
					AV11CoCaPondera = (short)(context.localUtil.CToN( cgiGet( edtavCocapondera_Internalname), ",", "."));
					AssignAttri("", false, "AV11CoCaPondera", StringUtil.LTrimStr( (decimal)(AV11CoCaPondera), 3, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCoeid1sel_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCoeid1sel_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOEID1SEL");
					GX_FocusControl = edtavCoeid1sel_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV13CoEId1Sel = 0;
					AssignAttri("", false, "AV13CoEId1Sel", StringUtil.LTrimStr( (decimal)(AV13CoEId1Sel), 2, 0));
				}
				else
				{
					AV13CoEId1Sel = (short)(context.localUtil.CToN( cgiGet( edtavCoeid1sel_Internalname), ",", "."));
					AssignAttri("", false, "AV13CoEId1Sel", StringUtil.LTrimStr( (decimal)(AV13CoEId1Sel), 2, 0));
				}
				AV21seleccSel = StringUtil.StrToBool( cgiGet( chkavSeleccsel_Internalname));
				AssignAttri("", false, "AV21seleccSel", AV21seleccSel);
				if ( ( context.localUtil.CToN( cgiGet( edtavCocaeid1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCocaeid1_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOCAEID1");
					GX_FocusControl = edtavCocaeid1_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV5CoCaEId1 = 0;
					AssignAttri("", false, "AV5CoCaEId1", StringUtil.LTrimStr( (decimal)(AV5CoCaEId1), 2, 0));
				}
				else
				{
					AV5CoCaEId1 = (short)(context.localUtil.CToN( cgiGet( edtavCocaeid1_Internalname), ",", "."));
					AssignAttri("", false, "AV5CoCaEId1", StringUtil.LTrimStr( (decimal)(AV5CoCaEId1), 2, 0));
				}
				// The key is decrypted from the GX_SESSION_ID cookie with the server key. The
				// salted property set holds CarId, CarDesc1 and CoCNom, formatted the same way as
				// when they were rendered, and must hash to the posted "hsh" value.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshHCoCargo");
				AV9CarId = (short)(context.localUtil.CToN( cgiGet( edtavCarid_Internalname), ",", "."));
				AssignAttri("", false, "AV9CarId", StringUtil.LTrimStr( (decimal)(AV9CarId), 4, 0));
				forbiddenHiddens.Add("CarId", context.localUtil.Format( (decimal)(AV9CarId), "ZZZ9"));
				AV8CarDesc1 = cgiGet( edtavCardesc1_Internalname);
				AssignAttri("", false, "AV8CarDesc1", AV8CarDesc1);
				forbiddenHiddens.Add("CarDesc1", StringUtil.RTrim( context.localUtil.Format( AV8CarDesc1, "")));
				AV12CoCNom = cgiGet( edtavCocnom_Internalname);
				AssignAttri("", false, "AV12CoCNom", AV12CoCNom);
				forbiddenHiddens.Add("CoCNom", StringUtil.RTrim( context.localUtil.Format( AV12CoCNom, "")));
				hsh = cgiGet( "hsh");
				// On a mismatch, logs the values, sets GxWebError, writes a 403 status and page,
				// and returns before anything else is processed.
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					GXUtil.WriteLogError("hcocargo:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>");
					context.WriteHtmlText( "<h1>403 Forbidden</h1>");
					context.WriteHtmlText( "<p /><hr />");
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					return  ;
				}
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the Start event directly and stops if the event asked to return.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E12472 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event: hides the tblOcultas table, then reads the competency AV18pCoCId and
		/// adjusts the grid columns by CoCCompTip. A value of 1 hides the grade-id column, 2 hides
		/// the grade column and the selection checkbox, and any other value leaves all three
		/// visible.
		/// </summary>
		protected void E12472( )
		{
			/* Start Routine */
			returnInSub = false;
			tblOcultas_Visible = 0;
			AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
			/* Using cursor H00474 */
			pr_default.execute(2, new Object[] {AV18pCoCId});
			// Used as a "for first" loop: the break means only the first matching row is looked
			// at.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1253CoCId = H00474_A1253CoCId[0];
				A1416CoCCompTip = H00474_A1416CoCCompTip[0];
				if ( A1416CoCCompTip == 1 )
				{
					edtavCtlcoeid1_Visible = 0;
					AssignProp("", false, edtavCtlcoeid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlcoeid1_Visible), 5, 0), !bGXsfl_48_Refreshing);
				}
				else if ( A1416CoCCompTip == 2 )
				{
					edtavCtlcoegrado_Visible = 0;
					AssignProp("", false, edtavCtlcoegrado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_Visible), 5, 0), !bGXsfl_48_Refreshing);
					chkavCtlselecc.Visible = 0;
					AssignProp("", false, chkavCtlselecc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCtlselecc.Visible), 5, 0), !bGXsfl_48_Refreshing);
				}
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(2);
			// Everything below runs only on GET, so postbacks keep the values the user posted
			// instead of reloading them.
			if ( StringUtil.StrCmp(AV23httpRequest.Method, "GET") == 0 )
			{
				new get_sdtglobal(context ).execute( out  AV22sdtGlobal) ;
				// The Enter button stays visible only when the permissions string has "M" at the
				// fixed position 117.
				if ( StringUtil.StrCmp(StringUtil.Substring( AV22sdtGlobal.gxTpr_Permisos, 117, 1), "M") != 0 )
				{
					bttBtn_enter3_Visible = 0;
					AssignProp("", false, bttBtn_enter3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Visible), 5, 0), true);
				}
				AV9CarId = AV6pCarId;
				AssignAttri("", false, "AV9CarId", StringUtil.LTrimStr( (decimal)(AV9CarId), 4, 0));
				GXt_char1 = AV8CarDesc1;
				new pgetcardesc1(context ).execute(  AV9CarId, out  GXt_char1) ;
				AV8CarDesc1 = GXt_char1;
				AssignAttri("", false, "AV8CarDesc1", AV8CarDesc1);
				AV10CoCaFecVig = AV17pCoCaFecVig;
				AssignAttri("", false, "AV10CoCaFecVig", context.localUtil.Format(AV10CoCaFecVig, "99/99/99"));
				// If the caller passed a vigencia, the date field is locked.
				if ( DateTime.MinValue != AV10CoCaFecVig )
				{
					edtavCocafecvig_Enabled = 0;
					AssignProp("", false, edtavCocafecvig_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCocafecvig_Enabled), 5, 0), true);
				}
				// In any mode other than "INS", the current weighting and required grade are
				// loaded by reference through lgecompcargo with "L", and the date is locked.
				if ( StringUtil.StrCmp(AV16modo, "INS") != 0 )
				{
					new lgecompcargo(context ).execute(  "L",  AV6pCarId,  AV10CoCaFecVig,  AV27pDCArId,  AV28pDCDepId,  AV18pCoCId, ref  AV11CoCaPondera, ref  AV5CoCaEId1) ;
					AssignAttri("", false, "AV11CoCaPondera", StringUtil.LTrimStr( (decimal)(AV11CoCaPondera), 3, 0));
					AssignAttri("", false, "AV5CoCaEId1", StringUtil.LTrimStr( (decimal)(AV5CoCaEId1), 2, 0));
					edtavCocafecvig_Enabled = 0;
					AssignProp("", false, edtavCocafecvig_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCocafecvig_Enabled), 5, 0), true);
				}
				// After the grades load, gx_BV48 marks the grid for rebuilding. The loop ticks the
				// first item whose Coeid1 equals the stored required grade; if none matches,
				// nothing is ticked.
				new leegradoscompetencia(context ).execute(  AV18pCoCId, out  AV19SDTCoCargo) ;
				gx_BV48 = true;
				AV39GXV6 = 1;
				while ( AV39GXV6 <= AV19SDTCoCargo.Count )
				{
					AV20SDTCoCargoItem = (SdtSDTCoCargo_SDTCoCargoItem)(AV19SDTCoCargo.Item(AV39GXV6));
					if ( AV20SDTCoCargoItem.gxTpr_Coeid1 == AV5CoCaEId1 )
					{
						AV20SDTCoCargoItem.gxTpr_Selecc = true;
						/* Exit For each command. */
						break;
					}
					AV39GXV6 = (int)(AV39GXV6+1);
				}
				// The loaded weighting and grade are kept in AV24 and AV26 and also written as
				// signed hidden fields, so S122 can later tell whether they changed.
				AV24ACoCaPondera = AV11CoCaPondera;
				AssignAttri("", false, "AV24ACoCaPondera", StringUtil.LTrimStr( (decimal)(AV24ACoCaPondera), 3, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vACOCAPONDERA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV24ACoCaPondera), "ZZ9"), context));
				AV26ACoCaEId1 = AV5CoCaEId1;
				AssignAttri("", false, "AV26ACoCaEId1", StringUtil.LTrimStr( (decimal)(AV26ACoCaEId1), 2, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vACOCAEID1", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV26ACoCaEId1), "Z9"), context));
			}
		}

		/// <summary>
		/// Refresh event. gx_refresh_fired makes the body run at most once per request.
		/// </summary>
		protected void E13472( )
		{
			/* Refresh Routine */
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			returnInSub = false;
			GXt_char1 = AV12CoCNom;
			new pgetcocnom(context ).execute(  AV18pCoCId, out  GXt_char1) ;
			AV12CoCNom = GXt_char1;
			AssignAttri("", false, "AV12CoCNom", AV12CoCNom);
			// A nonzero AV13CoEId1Sel means a row's checkbox was posted. The item with that Coeid1
			// takes the checkbox value and every other item is cleared, so ticking grade 3 unticks
			// grade 2. The selector is then reset to 0 so the change is not applied again, and the
			// collection is sent back to the client.
			if ( 0 != AV13CoEId1Sel )
			{
				AV40GXV7 = 1;
				while ( AV40GXV7 <= AV19SDTCoCargo.Count )
				{
					AV20SDTCoCargoItem = (SdtSDTCoCargo_SDTCoCargoItem)(AV19SDTCoCargo.Item(AV40GXV7));
					if ( AV20SDTCoCargoItem.gxTpr_Coeid1 == AV13CoEId1Sel )
					{
						AV20SDTCoCargoItem.gxTpr_Selecc = AV21seleccSel;
					}
					else
					{
						AV20SDTCoCargoItem.gxTpr_Selecc = false;
					}
					AV40GXV7 = (int)(AV40GXV7+1);
				}
				AV13CoEId1Sel = 0;
				AssignAttri("", false, "AV13CoEId1Sel", StringUtil.LTrimStr( (decimal)(AV13CoEId1Sel), 2, 0));
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19SDTCoCargo", AV19SDTCoCargo);
		}

		/// <summary>
		/// Grid Load event for the current row. It locates the item at row index plus page offset
		/// and copies its Coeid1 and Selecc into the row variables the grid shows.
		/// </summary>
		protected void E14472( )
		{
			/* Gridgrados_Load Routine */
			AV33GXV1 = (int)(nGXsfl_48_idx+GRIDGRADOS_nFirstRecordOnPage);
			if ( ( AV33GXV1 > 0 ) && ( AV19SDTCoCargo.Count >= AV33GXV1 ) )
			{
				AV19SDTCoCargo.CurrentItem = (SdtSDTCoCargo_SDTCoCargoItem)(AV19SDTCoCargo.Item(AV33GXV1));
			}
			returnInSub = false;
			AV13CoEId1Sel = ((SdtSDTCoCargo_SDTCoCargoItem)AV19SDTCoCargo.CurrentItem).gxTpr_Coeid1;
			AssignAttri("", false, "AV13CoEId1Sel", StringUtil.LTrimStr( (decimal)(AV13CoEId1Sel), 2, 0));
			AV21seleccSel = ((SdtSDTCoCargo_SDTCoCargoItem)AV19SDTCoCargo.CurrentItem).gxTpr_Selecc;
			AssignAttri("", false, "AV21seleccSel", AV21seleccSel);
		}

		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E11472 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Enter event. AV15mal starts as "N" and becomes "S" on the first failure. Each later
		/// check runs only while it is still "N", so at most one message is shown, in this order:
		/// missing vigencia, inactive competency, missing weighting, duplicate on insert.
		/// </summary>
		protected void E11472( )
		{
			/* Enter Routine */
			AV33GXV1 = (int)(nGXsfl_48_idx+GRIDGRADOS_nFirstRecordOnPage);
			if ( ( AV33GXV1 > 0 ) && ( AV19SDTCoCargo.Count >= AV33GXV1 ) )
			{
				AV19SDTCoCargo.CurrentItem = (SdtSDTCoCargo_SDTCoCargoItem)(AV19SDTCoCargo.Item(AV33GXV1));
			}
			returnInSub = false;
			AV15mal = "N";
			if ( DateTime.MinValue == AV10CoCaFecVig )
			{
				GX_msglist.addItem("Falta indicar vigencia");
				AV15mal = "S";
			}
			if ( StringUtil.StrCmp(AV15mal, "N") == 0 )
			{
				AV41GXLvl79 = 0;
				/* Using cursor H00475 */
				pr_default.execute(3, new Object[] {AV18pCoCId});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1259CoCActiva = H00475_A1259CoCActiva[0];
					A1253CoCId = H00475_A1253CoCId[0];
					AV41GXLvl79 = 1;
					/* Exiting from a For First loop. */
					break;
				}
				pr_default.close(3);
				if ( AV41GXLvl79 == 0 )
				{
					GX_msglist.addItem("La competencia no está activa");
					AV15mal = "S";
				}
			}
			if ( ( StringUtil.StrCmp(AV15mal, "N") == 0 ) && ( 0 == AV11CoCaPondera ) )
			{
				GX_msglist.addItem("Falta indicar el ponderador");
				AV15mal = "S";
			}
			// Only in "INS" mode: an existing record with the same position, vigencia, area,
			// department and competency rejects the save with a message naming the competency and
			// its date.
			if ( ( StringUtil.StrCmp(AV15mal, "N") == 0 ) && ( StringUtil.StrCmp(AV16modo, "INS") == 0 ) )
			{
				/* Using cursor H00476 */
				pr_default.execute(4, new Object[] {AV6pCarId, AV10CoCaFecVig, AV27pDCArId, AV28pDCDepId, AV18pCoCId});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A1317DCDepId = H00476_A1317DCDepId[0];
					A1315DCArId = H00476_A1315DCArId[0];
					A1261CoCaFecVig = H00476_A1261CoCaFecVig[0];
					A1253CoCId = H00476_A1253CoCId[0];
					A95CarId = H00476_A95CarId[0];
					A1254CoCNom = H00476_A1254CoCNom[0];
					A1254CoCNom = H00476_A1254CoCNom[0];
					GX_msglist.addItem("Ya existe la competencia '"+A1254CoCNom+"' para la fecha "+context.localUtil.DToC( A1261CoCaFecVig, 2, "/"));
					AV15mal = "S";
					/* Exiting from a For First loop. */
					break;
				}
				pr_default.close(4);
			}
			// The required grade becomes the Coeid1 of the first ticked item, or 0 if no item is
			// ticked. It is then saved with the weighting through lgecompcargo with "G".
			if ( StringUtil.StrCmp(AV15mal, "N") == 0 )
			{
				AV5CoCaEId1 = 0;
				AssignAttri("", false, "AV5CoCaEId1", StringUtil.LTrimStr( (decimal)(AV5CoCaEId1), 2, 0));
				AV43GXV8 = 1;
				while ( AV43GXV8 <= AV19SDTCoCargo.Count )
				{
					AV20SDTCoCargoItem = (SdtSDTCoCargo_SDTCoCargoItem)(AV19SDTCoCargo.Item(AV43GXV8));
					if ( AV20SDTCoCargoItem.gxTpr_Selecc )
					{
						AV5CoCaEId1 = AV20SDTCoCargoItem.gxTpr_Coeid1;
						AssignAttri("", false, "AV5CoCaEId1", StringUtil.LTrimStr( (decimal)(AV5CoCaEId1), 2, 0));
						/* Exit For each command. */
						break;
					}
					AV43GXV8 = (int)(AV43GXV8+1);
				}
				new lgecompcargo(context ).execute(  "G",  AV6pCarId,  AV10CoCaFecVig,  AV27pDCArId,  AV28pDCDepId,  AV18pCoCId, ref  AV11CoCaPondera, ref  AV5CoCaEId1) ;
				AssignAttri("", false, "AV11CoCaPondera", StringUtil.LTrimStr( (decimal)(AV11CoCaPondera), 3, 0));
				AssignAttri("", false, "AV5CoCaEId1", StringUtil.LTrimStr( (decimal)(AV5CoCaEId1), 2, 0));
				// Picks the audit routine from the mode. A routine that sets returnInSub ends
				// Enter before the return to the caller.
				if ( StringUtil.StrCmp(AV16modo, "INS") == 0 )
				{
					/* Execute user subroutine: 'AUDITORIA_INS' */
					S112 ();
					if (returnInSub) return;
				}
				else if ( StringUtil.StrCmp(AV16modo, "UPD") == 0 )
				{
					/* Execute user subroutine: 'AUDITORIA_UPD' */
					S122 ();
					if (returnInSub) return;
				}
				else if ( StringUtil.StrCmp(AV16modo, "DLT") == 0 )
				{
					/* Execute user subroutine: 'AUDITORIA_DLT' */
					S132 ();
					if (returnInSub) return;
				}
				// Closes the panel and returns to the caller with no output parameters.
				// returnInSub makes GXEnter stop here.
				context.setWebReturnParms(new Object[] {});
				context.setWebReturnParmsMetadata(new Object[] {});
				context.wjLocDisableFrm = 1;
				context.nUserReturn = (short)(1);
				returnInSub = true;
			}
		}

		/// <summary>
		/// Builds the insert audit text from the competency name, the position id and description,
		/// the vigencia, the area and the department. The weighting and the required grade are
		/// appended only when they are nonzero. The text is passed by reference to auditoria
		/// together with code 101.
		/// </summary>
		protected void S112( )
		{
			/* 'AUDITORIA_INS' Routine */
			returnInSub = false;
			AV25AudDescripcion = "Agrega competencia "+StringUtil.Trim( AV12CoCNom)+", Cargo = "+StringUtil.Trim( StringUtil.Str( (decimal)(AV9CarId), 4, 0));
			AV25AudDescripcion = AV25AudDescripcion+"-"+StringUtil.Trim( AV8CarDesc1)+", Vigencia = "+context.localUtil.DToC( AV10CoCaFecVig, 2, "/")+", Area = "+StringUtil.Str( (decimal)(AV27pDCArId), 4, 0)+", Departamento = "+StringUtil.Str( (decimal)(AV28pDCDepId), 4, 0);
			if ( 0 != AV11CoCaPondera )
			{
				AV25AudDescripcion = AV25AudDescripcion+", Ponderacion = "+StringUtil.Str( (decimal)(AV11CoCaPondera), 3, 0);
			}
			if ( 0 != AV5CoCaEId1 )
			{
				AV25AudDescripcion = AV25AudDescripcion+", Requerido = "+StringUtil.Str( (decimal)(AV5CoCaEId1), 2, 0);
			}
			GXt_int2 = 101;
			new auditoria(context ).execute( ref  GXt_int2, ref  AV25AudDescripcion) ;
		}

		/// <summary>
		/// Writes an audit entry only when the weighting or the required grade differs from the
		/// values captured at Start. Only the changed fields are appended, so changing the
		/// weighting alone leaves out the "Requerido" part.
		/// </summary>
		protected void S122( )
		{
			/* 'AUDITORIA_UPD' Routine */
			returnInSub = false;
			if ( ( AV24ACoCaPondera != AV11CoCaPondera ) || ( AV26ACoCaEId1 != AV5CoCaEId1 ) )
			{
				AV25AudDescripcion = "Modifica competencia "+StringUtil.Trim( AV12CoCNom)+", Cargo = "+StringUtil.Trim( StringUtil.Str( (decimal)(AV9CarId), 4, 0));
				AV25AudDescripcion = AV25AudDescripcion+"-"+StringUtil.Trim( AV8CarDesc1)+", Vigencia = "+context.localUtil.DToC( AV10CoCaFecVig, 2, "/")+", Area = "+StringUtil.Str( (decimal)(AV27pDCArId), 4, 0)+", Departamento = "+StringUtil.Str( (decimal)(AV28pDCDepId), 4, 0);
				if ( AV24ACoCaPondera != AV11CoCaPondera )
				{
					AV25AudDescripcion = AV25AudDescripcion+", Ponderacion = "+StringUtil.Str( (decimal)(AV11CoCaPondera), 3, 0);
				}
				if ( AV26ACoCaEId1 != AV5CoCaEId1 )
				{
					AV25AudDescripcion = AV25AudDescripcion+", Requerido = "+StringUtil.Str( (decimal)(AV5CoCaEId1), 2, 0);
				}
				GXt_int2 = 101;
				new auditoria(context ).execute( ref  GXt_int2, ref  AV25AudDescripcion) ;
			}
		}
	}

}
