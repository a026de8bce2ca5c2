/*
 * Restores the page's state at the start of a request and locks its display-only fields.
 * before_start_formulas disables a set of edit controls. STRUP8Q0 then runs the Start event and,
 * for a POST, rebuilds the posted rows of two nested grids and reads back the form variables,
 * validating dates and bounded numbers as it goes. The header fields are read a second time into
 * forbiddenHiddens and checked against the posted hsh value, using a key decrypted from the
 * session cookie. A mismatch ends the request with a 403 page. GXStart runs only the Start event.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using System;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Util;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class resulevalobj: GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Clears the error code and sets Enabled to 0 on each listed edit control, sending every
		/// change to the client through AssignProp. STRUP8Q0 calls it before the Start event runs.
		/// </summary>
		protected void before_start_formulas( )
		{
			context.Gx_err = 0;
			edtavEvnom_Enabled = 0;
			// The property value goes out as a string: LTrimStr with length 5 and no decimals
			// turns the 0 into "0".
			AssignProp("", false, edtavEvnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvnom_Enabled), 5, 0), true);
			edtavEvdesc_Enabled = 0;
			AssignProp("", false, edtavEvdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvdesc_Enabled), 5, 0), true);
			edtavEvfecini_Enabled = 0;
			AssignProp("", false, edtavEvfecini_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfecini_Enabled), 5, 0), true);
			edtavEvfecfin_Enabled = 0;
			AssignProp("", false, edtavEvfecfin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfecfin_Enabled), 5, 0), true);
			edtavEvingini_Enabled = 0;
			AssignProp("", false, edtavEvingini_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvingini_Enabled), 5, 0), true);
			edtavEvingfin_Enabled = 0;
			AssignProp("", false, edtavEvingfin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvingfin_Enabled), 5, 0), true);
			edtavEvautedfecing_Enabled = 0;
			AssignProp("", false, edtavEvautedfecing_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvautedfecing_Enabled), 5, 0), true);
			edtavEvautehfecing_Enabled = 0;
			AssignProp("", false, edtavEvautehfecing_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvautehfecing_Enabled), 5, 0), true);
			edtavEvofunapenom_Enabled = 0;
			AssignProp("", false, edtavEvofunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvofunapenom_Enabled), 5, 0), true);
			edtavEvocardesc1_Enabled = 0;
			AssignProp("", false, edtavEvocardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvocardesc1_Enabled), 5, 0), true);
			edtavEvrfunapenom_Enabled = 0;
			AssignProp("", false, edtavEvrfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrfunapenom_Enabled), 5, 0), true);
			edtavEvcfunapenom_Enabled = 0;
			AssignProp("", false, edtavEvcfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Enabled), 5, 0), true);
			edtavPuntaje_Enabled = 0;
			AssignProp("", false, edtavPuntaje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPuntaje_Enabled), 5, 0), true);
			edtavCtlevobdesc1_Enabled = 0;
			// Controls inside the grids pass !bGXsfl_132_Refreshing, or !bGXsfl_167_Refreshing for
			// the inner grid, as the last argument. Header controls pass a fixed true, so for grid
			// controls this argument depends on whether their grid is refreshing.
			AssignProp("", false, edtavCtlevobdesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevobdesc1_Enabled), 5, 0), !bGXsfl_132_Refreshing);
			edtavCtlevobdesc_Enabled = 0;
			AssignProp("", false, edtavCtlevobdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevobdesc_Enabled), 5, 0), !bGXsfl_132_Refreshing);
			edtavCtlescovid_Enabled = 0;
			AssignProp("", false, edtavCtlescovid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlescovid_Enabled), 5, 0), !bGXsfl_167_Refreshing);
			edtavCtlescovpord_Enabled = 0;
			AssignProp("", false, edtavCtlescovpord_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlescovpord_Enabled), 5, 0), !bGXsfl_167_Refreshing);
			edtavGuion_Enabled = 0;
			AssignProp("", false, edtavGuion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGuion_Enabled), 5, 0), !bGXsfl_167_Refreshing);
			edtavCtlescovporh_Enabled = 0;
			AssignProp("", false, edtavCtlescovporh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlescovporh_Enabled), 5, 0), !bGXsfl_167_Refreshing);
			edtavCtlescovacl_Enabled = 0;
			AssignProp("", false, edtavCtlescovacl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlescovacl_Enabled), 5, 0), !bGXsfl_167_Refreshing);
			// Runs only after every Enabled flag above has been set and sent.
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Startup sequence for one request: formulas, then the Start event, then either the POST
		/// read-back or dynload_actions. It returns early, with GxWebError at 1, after writing a
		/// 403 page when the hash check fails.
		/// </summary>
		protected void STRUP8Q0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart is 0 while E138Q2 runs and becomes 1 right after, so the context
			// records whether the Start event has finished.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			E138Q2 ();
			context.wbGlbDoneStart = 1;
			/* Read saved SDTs. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Restores AV57SDTEvObjRes from the hidden Sdtevobjres field first, because the
				// grid loops below index into this collection and its Escalas lists.
				ajax_req_read_hidden_sdt(cgiGet( "Sdtevobjres"), AV57SDTEvObjRes);
				/* Read saved values. */
				nRC_GXsfl_132 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_132"), ",", "."));
				// The outer grid's row count comes from the posted nRC_GXsfl_132 field and bounds
				// the loop below; a missing or zero count means no rows are walked.
				nRC_GXsfl_132 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_132"), ",", "."));
				nGXsfl_132_fel_idx = 0;
				// Outer grid loop. Each pass advances the row index by one, except that it wraps
				// to 1 on the last page once the next index would pass the records-per-page count.
				while ( nGXsfl_132_fel_idx < nRC_GXsfl_132 )
				{
					// With Islastpage 1 and 10 records per page, index 10 becomes 1 instead of 11;
					// in every other case 3 simply becomes 4.
					nGXsfl_132_fel_idx = ((subGrid_Islastpage==1)&&(nGXsfl_132_fel_idx+1>subGrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_132_fel_idx+1);
					// The row suffix is the index left-padded with zeros to four characters, so
					// row 7 gives "0007". It is set before the row's control properties are
					// prepared.
					sGXsfl_132_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_fel_idx), 4, 0), 4, "0");
					SubsflControlProps_fel_1322( ) ;
					AV92GXV1 = nGXsfl_132_fel_idx;
					// CurrentItem moves to the matching item only when the 1-based index lies
					// within 1..Count. A posted row count larger than the collection leaves
					// CurrentItem where it was.
					if ( ( AV57SDTEvObjRes.Count >= AV92GXV1 ) && ( AV92GXV1 > 0 ) )
					{
						AV57SDTEvObjRes.CurrentItem = ((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1));
					}
					// Each outer row posts its own inner row count under a name ending in that
					// row's suffix. For the second outer row the name is nRC_GXsfl_167_0002.
					GXCCtl = "nRC_GXsfl_167_" + sGXsfl_132_fel_idx;
					nRC_GXsfl_167 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
					nGXsfl_167_fel_idx = 0;
					while ( nGXsfl_167_fel_idx < nRC_GXsfl_167 )
					{
						// The inner index advances and wraps the same way as the outer one, but
						// uses the inner grid's last-page flag and page size.
						nGXsfl_167_fel_idx = ((subGridescalas_Islastpage==1)&&(nGXsfl_167_fel_idx+1>subGridescalas_fnc_Recordsperpage( )) ? 1 : nGXsfl_167_fel_idx+1);
						// The inner suffix is the inner index, padded to four digits, followed by
						// the outer suffix. Inner row 3 of outer row 2 gives "00030002", which
						// keeps control names unique across outer rows.
						sGXsfl_167_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_167_fel_idx), 4, 0), 4, "0")+sGXsfl_132_fel_idx;
						SubsflControlProps_fel_1675( ) ;
						AV96GXV5 = nGXsfl_167_fel_idx;
						// The same 1..Count guard is applied to the Escalas collection of the
						// current outer item. The row's guion value is read into AV61guion only
						// when the guard passes.
						if ( ( ((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Escalas.Count >= AV96GXV5 ) && ( AV96GXV5 > 0 ) )
						{
							((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Escalas.CurrentItem = ((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Escalas.Item(AV96GXV5));
							AV61guion = cgiGet( edtavGuion_Internalname);
						}
					}
					// If no inner rows were posted, the index is still 0, so the inner control
					// names are prepared for row 1 instead.
					if ( nGXsfl_167_fel_idx == 0 )
					{
						nGXsfl_167_idx = 1;
						sGXsfl_167_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_167_idx), 4, 0), 4, "0")+sGXsfl_132_fel_idx;
						SubsflControlProps_1675( ) ;
					}
					// After each outer row the inner index is left at 1, whatever the inner row
					// count was.
					nGXsfl_167_fel_idx = 1;
				}
				// If no outer rows were posted, the outer control names are prepared for row 1, as
				// with the inner grid.
				if ( nGXsfl_132_fel_idx == 0 )
				{
					nGXsfl_132_idx = 1;
					sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0");
					SubsflControlProps_1322( ) ;
				}
				nGXsfl_132_fel_idx = 1;
				/* Read variables values. */
				AV21EvNom = cgiGet( edtavEvnom_Internalname);
				// Each value read is echoed back to the client under its variable name, so the
				// page and the server hold the same value.
				AssignAttri("", false, "AV21EvNom", AV21EvNom);
				AV10EvDesc = cgiGet( edtavEvdesc_Internalname);
				AssignAttri("", false, "AV10EvDesc", AV10EvDesc);
				// Date fields follow one pattern. When VCDate returns 0 for the posted text,
				// GXM_faildate is queued with the field's caption, focus moves to that field,
				// wbErr is set and the variable becomes DateTime.MinValue. Otherwise CToD parses
				// the same text, with the same second argument, 2. In both cases the value is
				// echoed back formatted with the 99/99/99 picture.
				if ( context.localUtil.VCDate( cgiGet( edtavEvfecini_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec Ini"}), 1, "vEVFECINI");
					GX_FocusControl = edtavEvfecini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A failed date replaces the variable's earlier value instead of keeping it.
					// The error is carried by wbErr and the queued message, not by an exception.
					AV13EvFecIni = DateTime.MinValue;
					AssignAttri("", false, "AV13EvFecIni", context.localUtil.Format(AV13EvFecIni, "99/99/99"));
				}
				else
				{
					AV13EvFecIni = context.localUtil.CToD( cgiGet( edtavEvfecini_Internalname), 2);
					AssignAttri("", false, "AV13EvFecIni", context.localUtil.Format(AV13EvFecIni, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavEvfecfin_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec Fin"}), 1, "vEVFECFIN");
					GX_FocusControl = edtavEvfecfin_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV12EvFecFin = DateTime.MinValue;
					AssignAttri("", false, "AV12EvFecFin", context.localUtil.Format(AV12EvFecFin, "99/99/99"));
				}
				else
				{
					AV12EvFecFin = context.localUtil.CToD( cgiGet( edtavEvfecfin_Internalname), 2);
					AssignAttri("", false, "AV12EvFecFin", context.localUtil.Format(AV12EvFecFin, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavEvingini_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Ing Ini"}), 1, "vEVINGINI");
					GX_FocusControl = edtavEvingini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV19EvIngIni = DateTime.MinValue;
					AssignAttri("", false, "AV19EvIngIni", context.localUtil.Format(AV19EvIngIni, "99/99/99"));
				}
				else
				{
					AV19EvIngIni = context.localUtil.CToD( cgiGet( edtavEvingini_Internalname), 2);
					AssignAttri("", false, "AV19EvIngIni", context.localUtil.Format(AV19EvIngIni, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavEvingfin_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Ing Fin"}), 1, "vEVINGFIN");
					GX_FocusControl = edtavEvingfin_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV18EvIngFin = DateTime.MinValue;
					AssignAttri("", false, "AV18EvIngFin", context.localUtil.Format(AV18EvIngFin, "99/99/99"));
				}
				else
				{
					AV18EvIngFin = context.localUtil.CToD( cgiGet( edtavEvingfin_Internalname), 2);
					AssignAttri("", false, "AV18EvIngFin", context.localUtil.Format(AV18EvIngFin, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavEvautedfecing_Internalname), 2) == 0 )
				{
					// This field's message uses a descriptive caption rather than the variable's
					// short name; the rest of the handling is the same.
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ingreso de autoevaluaciones desde"}), 1, "vEVAUTEDFECING");
					GX_FocusControl = edtavEvautedfecing_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV72EvAutEDFecIng = DateTime.MinValue;
					AssignAttri("", false, "AV72EvAutEDFecIng", context.localUtil.Format(AV72EvAutEDFecIng, "99/99/99"));
				}
				else
				{
					AV72EvAutEDFecIng = context.localUtil.CToD( cgiGet( edtavEvautedfecing_Internalname), 2);
					AssignAttri("", false, "AV72EvAutEDFecIng", context.localUtil.Format(AV72EvAutEDFecIng, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavEvautehfecing_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ingreso de autoevaluaciones hasta"}), 1, "vEVAUTEHFECING");
					GX_FocusControl = edtavEvautehfecing_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV73EvAutEHFecIng = DateTime.MinValue;
					AssignAttri("", false, "AV73EvAutEHFecIng", context.localUtil.Format(AV73EvAutEHFecIng, "99/99/99"));
				}
				else
				{
					AV73EvAutEHFecIng = context.localUtil.CToD( cgiGet( edtavEvautehfecing_Internalname), 2);
					AssignAttri("", false, "AV73EvAutEHFecIng", context.localUtil.Format(AV73EvAutEHFecIng, "99/99/99"));
				}
				// Free-text fields are taken as posted, with no length or content check.
				AV24EvOFunApeNom = cgiGet( edtavEvofunapenom_Internalname);
				AssignAttri("", false, "AV24EvOFunApeNom", AV24EvOFunApeNom);
				AV22EvOCarDesc1 = cgiGet( edtavEvocardesc1_Internalname);
				AssignAttri("", false, "AV22EvOCarDesc1", AV22EvOCarDesc1);
				AV28EvRFunApeNom = cgiGet( edtavEvrfunapenom_Internalname);
				AssignAttri("", false, "AV28EvRFunApeNom", AV28EvRFunApeNom);
				AV78EVCFunApeNom = cgiGet( edtavEvcfunapenom_Internalname);
				AssignAttri("", false, "AV78EVCFunApeNom", AV78EVCFunApeNom);
				if ( context.localUtil.VCDate( cgiGet( edtavEvfec_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec"}), 1, "vEVFEC");
					GX_FocusControl = edtavEvfec_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV11EvFec = DateTime.MinValue;
					AssignAttri("", false, "AV11EvFec", context.localUtil.Format(AV11EvFec, "99/99/99"));
				}
				else
				{
					AV11EvFec = context.localUtil.CToD( cgiGet( edtavEvfec_Internalname), 2);
					AssignAttri("", false, "AV11EvFec", context.localUtil.Format(AV11EvFec, "99/99/99"));
				}
				AV30EvRObs = cgiGet( edtavEvrobs_Internalname);
				AssignAttri("", false, "AV30EvRObs", AV30EvRObs);
				AV26EvOObs = cgiGet( edtavEvoobs_Internalname);
				AssignAttri("", false, "AV26EvOObs", AV26EvOObs);
				AV41EvPuntFuertes = cgiGet( edtavEvpuntfuertes_Internalname);
				AssignAttri("", false, "AV41EvPuntFuertes", AV41EvPuntFuertes);
				AV40EvPuntDebiles = cgiGet( edtavEvpuntdebiles_Internalname);
				AssignAttri("", false, "AV40EvPuntDebiles", AV40EvPuntDebiles);
				AV77EvJuiGlobal = cgiGet( edtavEvjuiglobal_Internalname);
				AssignAttri("", false, "AV77EvJuiGlobal", AV77EvJuiGlobal);
				// The checkbox arrives as text and is turned into a boolean with StrToBool.
				AV55selecc = StringUtil.StrToBool( cgiGet( chkavSelecc_Internalname));
				AssignAttri("", false, "AV55selecc", AV55selecc);
				// Numeric fields are range-checked before conversion. columna must lie between 0
				// and 99. Outside that range GXM_badnum is queued, wbErr is set and columna is
				// reset to 0, so 120 fails, while 5.7 passes and is truncated to 5 by the cast to
				// short.
				if ( ( context.localUtil.CToN( cgiGet( edtavColumna_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavColumna_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOLUMNA");
					GX_FocusControl = edtavColumna_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV36columna = 0;
					AssignAttri("", false, "AV36columna", StringUtil.LTrimStr( (decimal)(AV36columna), 2, 0));
				}
				else
				{
					AV36columna = (short)(context.localUtil.CToN( cgiGet( edtavColumna_Internalname), ",", "."));
					AssignAttri("", false, "AV36columna", StringUtil.LTrimStr( (decimal)(AV36columna), 2, 0));
				}
				// EvCalifAEval keeps its decimals and is accepted from -999.99 to 9999.99. It is
				// echoed with 7 digits and 2 decimals, so 12.5 goes back as 12.50.
				if ( ( context.localUtil.CToN( cgiGet( edtavEvcalifaeval_Internalname), ",", ".") < -999.99m ) || ( context.localUtil.CToN( cgiGet( edtavEvcalifaeval_Internalname), ",", ".") > 9999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVCALIFAEVAL");
					GX_FocusControl = edtavEvcalifaeval_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV8EvCalifAEval = 0;
					AssignAttri("", false, "AV8EvCalifAEval", StringUtil.LTrimStr( AV8EvCalifAEval, 7, 2));
				}
				else
				{
					AV8EvCalifAEval = context.localUtil.CToN( cgiGet( edtavEvcalifaeval_Internalname), ",", ".");
					AssignAttri("", false, "AV8EvCalifAEval", StringUtil.LTrimStr( AV8EvCalifAEval, 7, 2));
				}
				// EvCalifREval is accepted from 0 to 999 and truncated to a short, so 87.9 becomes
				// 87 and 1000 is rejected and reset to 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavEvcalifreval_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvcalifreval_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVCALIFREVAL");
					GX_FocusControl = edtavEvcalifreval_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV9EvCalifREval = 0;
					AssignAttri("", false, "AV9EvCalifREval", StringUtil.LTrimStr( (decimal)(AV9EvCalifREval), 3, 0));
				}
				else
				{
					AV9EvCalifREval = (short)(context.localUtil.CToN( cgiGet( edtavEvcalifreval_Internalname), ",", "."));
					AssignAttri("", false, "AV9EvCalifREval", StringUtil.LTrimStr( (decimal)(AV9EvCalifREval), 3, 0));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavEvfecfin_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec Fin"}), 1, "vEVFECFIN");
					GX_FocusControl = edtavEvfecfin_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV12EvFecFin = DateTime.MinValue;
					AssignAttri("", false, "AV12EvFecFin", context.localUtil.Format(AV12EvFecFin, "99/99/99"));
				}
				else
				{
					AV12EvFecFin = context.localUtil.CToD( cgiGet( edtavEvfecfin_Internalname), 2);
					AssignAttri("", false, "AV12EvFecFin", context.localUtil.Format(AV12EvFecFin, "99/99/99"));
				}
				/* Read saved values. */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// forbiddenHiddens starts with a fixed salt entry, then collects the header fields
				// as re-read from the post. Text is right-trimmed and dates are formatted with
				// 99/99/99, so every request builds the compared string the same way.
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshResulEvalObj");
				AV21EvNom = cgiGet( edtavEvnom_Internalname);
				AssignAttri("", false, "AV21EvNom", AV21EvNom);
				forbiddenHiddens.Add("EvNom", StringUtil.RTrim( context.localUtil.Format( AV21EvNom, "")));
				AV10EvDesc = cgiGet( edtavEvdesc_Internalname);
				AssignAttri("", false, "AV10EvDesc", AV10EvDesc);
				forbiddenHiddens.Add("EvDesc", StringUtil.RTrim( context.localUtil.Format( AV10EvDesc, "")));
				// These dates are parsed straight with CToD, without the VCDate check, and they
				// overwrite the values set by the validated reads above.
				AV13EvFecIni = context.localUtil.CToD( cgiGet( edtavEvfecini_Internalname), 2);
				AssignAttri("", false, "AV13EvFecIni", context.localUtil.Format(AV13EvFecIni, "99/99/99"));
				forbiddenHiddens.Add("EvFecIni", context.localUtil.Format(AV13EvFecIni, "99/99/99"));
				AV12EvFecFin = context.localUtil.CToD( cgiGet( edtavEvfecfin_Internalname), 2);
				AssignAttri("", false, "AV12EvFecFin", context.localUtil.Format(AV12EvFecFin, "99/99/99"));
				forbiddenHiddens.Add("EvFecFin", context.localUtil.Format(AV12EvFecFin, "99/99/99"));
				AV19EvIngIni = context.localUtil.CToD( cgiGet( edtavEvingini_Internalname), 2);
				AssignAttri("", false, "AV19EvIngIni", context.localUtil.Format(AV19EvIngIni, "99/99/99"));
				forbiddenHiddens.Add("EvIngIni", context.localUtil.Format(AV19EvIngIni, "99/99/99"));
				AV18EvIngFin = context.localUtil.CToD( cgiGet( edtavEvingfin_Internalname), 2);
				AssignAttri("", false, "AV18EvIngFin", context.localUtil.Format(AV18EvIngFin, "99/99/99"));
				forbiddenHiddens.Add("EvIngFin", context.localUtil.Format(AV18EvIngFin, "99/99/99"));
				AV72EvAutEDFecIng = context.localUtil.CToD( cgiGet( edtavEvautedfecing_Internalname), 2);
				AssignAttri("", false, "AV72EvAutEDFecIng", context.localUtil.Format(AV72EvAutEDFecIng, "99/99/99"));
				forbiddenHiddens.Add("EvAutEDFecIng", context.localUtil.Format(AV72EvAutEDFecIng, "99/99/99"));
				AV73EvAutEHFecIng = context.localUtil.CToD( cgiGet( edtavEvautehfecing_Internalname), 2);
				AssignAttri("", false, "AV73EvAutEHFecIng", context.localUtil.Format(AV73EvAutEHFecIng, "99/99/99"));
				forbiddenHiddens.Add("EvAutEHFecIng", context.localUtil.Format(AV73EvAutEHFecIng, "99/99/99"));
				// hsh is the hash posted with the form; CheckEncryptedHash compares it with the
				// string built from forbiddenHiddens under GXKey.
				hsh = cgiGet( "hsh");
				// On a mismatch the compared values are logged as JSON, GxWebError is set to 1 and
				// the response gets status 403 with a short HTML body. The method then returns
				// without finishing the rest of startup.
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					GXUtil.WriteLogError("resulevalobj:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					return  ;
				}
			}
			else
			{
				// Requests made with any method other than POST skip the read-back and the hash
				// check entirely.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs only the Start event, without the formulas, the wbGlbDoneStart flag or the POST
		/// read-back that STRUP8Q0 performs, and checks returnInSub after it.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E138Q2 ();
			if (returnInSub) return;
		}

	}
}
