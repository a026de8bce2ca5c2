/*
 * Runs the startup step of a web page that shows and edits an evaluation record. It first
 * evaluates stand-alone formulas and fires the start event E134O2. On a POST it rebuilds page
 * state from the request in three stages. It walks the two nested grids to set the current item of
 * the posted SDT collection and of each item's Escalas collection. It reads every form field into
 * its variable, validating dates, checkboxes and numbers. It rebuilds a salted set of field values
 * whose hash must match the posted "hsh", otherwise answering 403 Forbidden. On any other method
 * only dynload_actions runs, and GXStart fires the start event by itself.
 */
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using System;
namespace GeneXus.Programs
{
	public partial class resulevalext_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Invalid input does not stop the read: each bad field adds a message, moves focus to its
		/// control, sets wbErr and stores a fallback value, so later fields are still read. The
		/// security check runs last and is the only step that returns early.
		/// </summary>
		protected void STRUP4O0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// The flag is 0 while E134O2 runs and 1 once it has returned, so code consulting it
			// can tell whether the start event has finished.
			context.wbGlbDoneStart = 0 ;
			/* Execute Start event if defined. */
			E134O2 ();
			context.wbGlbDoneStart = 1 ;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The SDT collection is filled from its hidden field before the grid loops,
				// because both loops index into it by row number.
				ajax_req_read_hidden_sdt(cgiGet( "Sdtreseval"), AV33SDTResEval);
				// Row count of the outer grid as posted by the page; it bounds the outer loop
				// below.
				nRC_GXsfl_159 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_159"), ",", "."));
				Gxui_message1_Type = cgiGet( "GXUI_MESSAGE1_Type");
				Gxui_message1_Position = cgiGet( "GXUI_MESSAGE1_Position");
				// Posted as text and converted to an int for the message control.
				Gxui_message1_Duration = (int)(context.localUtil.CToN( cgiGet( "GXUI_MESSAGE1_Duration"), ",", "."));
				nRC_GXsfl_159 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_159"), ",", "."));
				nGXsfl_159_fel_idx = 0;
				while ( nGXsfl_159_fel_idx < nRC_GXsfl_159 )
				{
					// The index normally advances by one, but on the last page it wraps once it
					// passes the page size: with 10 records per page, index 10 becomes 11, which
					// exceeds 10, so it becomes 1.
					nGXsfl_159_fel_idx = ((subGrdcompetencias_Islastpage==1)&&(nGXsfl_159_fel_idx+1>subGrdcompetencias_fnc_Recordsperpage( )) ? 1 : nGXsfl_159_fel_idx+1);
					// Zero-padded to four digits as the row suffix used in control names, so row 7
					// gives "0007".
					sGXsfl_159_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_159_fel_idx), 4, 0), 4, "0");
					// Called once per row, after that row's suffix has been set.
					SubsflControlProps_fel_1592( ) ;
					AV120GXV1 = nGXsfl_159_fel_idx;
					/* Read variables values. */
					if ( ( AV33SDTResEval.Count >= AV120GXV1 ) && ( AV120GXV1 > 0 ) )
					{
						// The collection is 1-based and CurrentItem is only moved when the row
						// number is between 1 and Count; for rows past the end of the collection
						// it keeps its previous item.
						AV33SDTResEval.CurrentItem = ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1));
					}
					// Each outer row posts its own inner row count under a name ending in that
					// row's suffix, for example "nRC_GXsfl_175_0003" for outer row 3.
					GXCCtl = "nRC_GXsfl_175_" + sGXsfl_159_fel_idx;
					nRC_GXsfl_175 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
					nGXsfl_175_fel_idx = 0;
					while ( nGXsfl_175_fel_idx < nRC_GXsfl_175 )
					{
						// Same wrap rule as the outer grid, using the inner grid's last-page flag
						// and page size.
						nGXsfl_175_fel_idx = ((subGrdescalas_Islastpage==1)&&(nGXsfl_175_fel_idx+1>subGrdescalas_fnc_Recordsperpage( )) ? 1 : nGXsfl_175_fel_idx+1);
						// The inner suffix is the padded inner index followed by the outer suffix,
						// so inner row 2 of outer row 3 gives "00020003".
						sGXsfl_175_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_175_fel_idx), 4, 0), 4, "0")+sGXsfl_159_fel_idx;
						SubsflControlProps_fel_1754( ) ;
						AV124GXV5 = nGXsfl_175_fel_idx;
						/* Read variables values. */
						if ( ( ((SdtSDTResEvalExt_Competencias)(AV33SDTResEval.Item(AV120GXV1))).gxTpr_Escalas.Count >= AV124GXV5 ) && ( AV124GXV5 > 0 ) )
						{
							((SdtSDTResEvalExt_Competencias)(AV33SDTResEval.Item(AV120GXV1))).gxTpr_Escalas.CurrentItem = ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)(AV33SDTResEval.Item(AV120GXV1))).gxTpr_Escalas.Item(AV124GXV5));
						}
					}
					// When no inner rows were posted the loop never runs and the index is still 0,
					// so row 1 of this outer row is prepared instead.
					if ( nGXsfl_175_fel_idx == 0 )
					{
						nGXsfl_175_idx = 1;
						sGXsfl_175_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_175_idx), 4, 0), 4, "0")+sGXsfl_159_fel_idx;
						SubsflControlProps_1754( ) ;
					}
					// Leaves the inner index at 1 after each outer row; the next outer row starts
					// again from 0.
					nGXsfl_175_fel_idx = 1;
				}
				// Same fallback for the outer grid when the posted row count is 0: row 1 is
				// prepared so the controls have a valid suffix.
				if ( nGXsfl_159_fel_idx == 0 )
				{
					nGXsfl_159_idx = 1;
					sGXsfl_159_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_159_idx), 4, 0), 4, "0");
					SubsflControlProps_1592( ) ;
				}
				nGXsfl_159_fel_idx = 1;
				// Text fields are taken as posted with no checks, and AssignAttri sends each value
				// back to the client.
				AV15EvNom = cgiGet( edtavEvnom_Internalname);
				AssignAttri("", false, "AV15EvNom", AV15EvNom);
				AV7EvDesc = cgiGet( edtavEvdesc_Internalname);
				AssignAttri("", false, "AV7EvDesc", AV7EvDesc);
				// Date fields follow one pattern: VCDate returns 0 for text that is not a valid
				// date. In that case a message is added, focus moves to the field, wbErr is set
				// and the variable becomes DateTime.MinValue. Otherwise the text is parsed and
				// echoed in "99/99/99" form.
				if ( context.localUtil.VCDate( cgiGet( edtavEvfecini_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec Ini"}), 1, "vEVFECINI");
					GX_FocusControl = edtavEvfecini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV10EvFecIni = DateTime.MinValue;
					AssignAttri("", false, "AV10EvFecIni", context.localUtil.Format(AV10EvFecIni, "99/99/99"));
				}
				else
				{
					AV10EvFecIni = context.localUtil.CToD( cgiGet( edtavEvfecini_Internalname), 2);
					AssignAttri("", false, "AV10EvFecIni", context.localUtil.Format(AV10EvFecIni, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavEvfecfin_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec Fin"}), 1, "vEVFECFIN");
					GX_FocusControl = edtavEvfecfin_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV9EvFecFin = DateTime.MinValue;
					AssignAttri("", false, "AV9EvFecFin", context.localUtil.Format(AV9EvFecFin, "99/99/99"));
				}
				else
				{
					AV9EvFecFin = context.localUtil.CToD( cgiGet( edtavEvfecfin_Internalname), 2);
					AssignAttri("", false, "AV9EvFecFin", context.localUtil.Format(AV9EvFecFin, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavEvingini_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Ing Ini"}), 1, "vEVINGINI");
					GX_FocusControl = edtavEvingini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV13EvIngIni = DateTime.MinValue;
					AssignAttri("", false, "AV13EvIngIni", context.localUtil.Format(AV13EvIngIni, "99/99/99"));
				}
				else
				{
					AV13EvIngIni = context.localUtil.CToD( cgiGet( edtavEvingini_Internalname), 2);
					AssignAttri("", false, "AV13EvIngIni", context.localUtil.Format(AV13EvIngIni, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavEvingfin_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Ing Fin"}), 1, "vEVINGFIN");
					GX_FocusControl = edtavEvingfin_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV12EvIngFin = DateTime.MinValue;
					AssignAttri("", false, "AV12EvIngFin", context.localUtil.Format(AV12EvIngFin, "99/99/99"));
				}
				else
				{
					AV12EvIngFin = context.localUtil.CToD( cgiGet( edtavEvingfin_Internalname), 2);
					AssignAttri("", false, "AV12EvIngFin", context.localUtil.Format(AV12EvIngFin, "99/99/99"));
				}
				AV18EvOFunApeNom = cgiGet( edtavEvofunapenom_Internalname);
				AssignAttri("", false, "AV18EvOFunApeNom", AV18EvOFunApeNom);
				AV16EvOCarDesc1 = cgiGet( edtavEvocardesc1_Internalname);
				AssignAttri("", false, "AV16EvOCarDesc1", AV16EvOCarDesc1);
				AV22EvRFunApeNom = cgiGet( edtavEvrfunapenom_Internalname);
				AssignAttri("", false, "AV22EvRFunApeNom", AV22EvRFunApeNom);
				AV98EVCFunApeNom = cgiGet( edtavEvcfunapenom_Internalname);
				AssignAttri("", false, "AV98EVCFunApeNom", AV98EVCFunApeNom);
				// The combo gets its name and posted value before the variable is read, so it
				// shows the submitted choice.
				cmbavEvpermedicion.Name = cmbavEvpermedicion_Internalname;
				cmbavEvpermedicion.CurrentValue = cgiGet( cmbavEvpermedicion_Internalname);
				AV100EvPermEdicion = cgiGet( cmbavEvpermedicion_Internalname);
				AssignAttri("", false, "AV100EvPermEdicion", AV100EvPermEdicion);
				if ( context.localUtil.VCDate( cgiGet( edtavEvfec_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec"}), 1, "vEVFEC");
					GX_FocusControl = edtavEvfec_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV8EvFec = DateTime.MinValue;
					AssignAttri("", false, "AV8EvFec", context.localUtil.Format(AV8EvFec, "99/99/99"));
				}
				else
				{
					AV8EvFec = context.localUtil.CToD( cgiGet( edtavEvfec_Internalname), 2);
					AssignAttri("", false, "AV8EvFec", context.localUtil.Format(AV8EvFec, "99/99/99"));
				}
				AV71EvFundExc = cgiGet( edtavEvfundexc_Internalname);
				AssignAttri("", false, "AV71EvFundExc", AV71EvFundExc);
				AV24EvRObs = cgiGet( edtavEvrobs_Internalname);
				AssignAttri("", false, "AV24EvRObs", AV24EvRObs);
				AV38EvPuntFuertes = cgiGet( edtavEvpuntfuertes_Internalname);
				AssignAttri("", false, "AV38EvPuntFuertes", AV38EvPuntFuertes);
				AV39EvPuntDebiles = cgiGet( edtavEvpuntdebiles_Internalname);
				AssignAttri("", false, "AV39EvPuntDebiles", AV39EvPuntDebiles);
				AV96EvJuiGlobal = cgiGet( edtavEvjuiglobal_Internalname);
				AssignAttri("", false, "AV96EvJuiGlobal", AV96EvJuiGlobal);
				cmbavEegid1.Name = cmbavEegid1_Internalname;
				cmbavEegid1.CurrentValue = cgiGet( cmbavEegid1_Internalname);
				// The combo value is parsed as a number with "." as decimal point, narrowed to
				// short, and echoed with up to two digits.
				AV80EEGId1 = (short)(NumberUtil.Val( cgiGet( cmbavEegid1_Internalname), "."));
				AssignAttri("", false, "AV80EEGId1", StringUtil.LTrimStr( (decimal)(AV80EEGId1), 2, 0));
				// The checkbox maps to 1 when the posted text is exactly "1" and to 0 for anything
				// else, including an absent field. That result is range-checked against 0 to 9.
				if ( ( ( StringUtil.StrCmp(cgiGet( chkavEvpostulado_Internalname), "1") == 0 ? 1 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavEvpostulado_Internalname), "1") == 0 ? 1 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVPOSTULADO");
					GX_FocusControl = chkavEvpostulado_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV78EvPostulado = 0;
					AssignAttri("", false, "AV78EvPostulado", StringUtil.Str( (decimal)(AV78EvPostulado), 1, 0));
				}
				else
				{
					AV78EvPostulado = (short)(StringUtil.StrCmp(cgiGet( chkavEvpostulado_Internalname), "1") == 0 ? 1 : 0);
					AssignAttri("", false, "AV78EvPostulado", StringUtil.Str( (decimal)(AV78EvPostulado), 1, 0));
				}
				// Free-text fields after the checkbox are read the same way as the earlier text
				// fields.
				AV79EvPostFund = cgiGet( edtavEvpostfund_Internalname);
				AssignAttri("", false, "AV79EvPostFund", AV79EvPostFund);
				AV115EvObsPostulado = cgiGet( edtavEvobspostulado_Internalname);
				AssignAttri("", false, "AV115EvObsPostulado", AV115EvObsPostulado);
				if ( ( ( StringUtil.StrCmp(cgiGet( chkavEvfeedback_Internalname), "1") == 0 ? 1 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavEvfeedback_Internalname), "1") == 0 ? 1 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVFEEDBACK");
					GX_FocusControl = chkavEvfeedback_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV102EvFeedback = 0;
					AssignAttri("", false, "AV102EvFeedback", StringUtil.Str( (decimal)(AV102EvFeedback), 1, 0));
				}
				else
				{
					AV102EvFeedback = (short)(StringUtil.StrCmp(cgiGet( chkavEvfeedback_Internalname), "1") == 0 ? 1 : 0);
					AssignAttri("", false, "AV102EvFeedback", StringUtil.Str( (decimal)(AV102EvFeedback), 1, 0));
				}
				AV20EvOObs = cgiGet( edtavEvoobs_Internalname);
				AssignAttri("", false, "AV20EvOObs", AV20EvOObs);
				// Date-time counterpart of the date check. Bad input stores DateTime.MinValue, and
				// the echo uses a 10-character date and an 8-character time joined by a space.
				if ( context.localUtil.VCDateTime( cgiGet( edtavEvultfecmodevaluado_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fecha y hora de última modificación"}), 1, "vEVULTFECMODEVALUADO");
					GX_FocusControl = edtavEvultfecmodevaluado_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV89EvUltFecModEvaluado = (DateTime)(DateTime.MinValue);
					AssignAttri("", false, "AV89EvUltFecModEvaluado", context.localUtil.TToC( AV89EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
				}
				else
				{
					AV89EvUltFecModEvaluado = context.localUtil.CToT( cgiGet( edtavEvultfecmodevaluado_Internalname));
					AssignAttri("", false, "AV89EvUltFecModEvaluado", context.localUtil.TToC( AV89EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
				}
				// The accepted range is -99999/100 to 999999/100, that is -999.99 to 9999.99; the
				// value is echoed with two decimals in up to seven characters.
				if ( ( context.localUtil.CToN( cgiGet( edtavEvcalifaeval_Internalname), ",", ".") < Convert.ToDecimal( -99999 )/ (decimal)(100) ) || ( context.localUtil.CToN( cgiGet( edtavEvcalifaeval_Internalname), ",", ".") > Convert.ToDecimal( 999999 )/ (decimal)(100) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVCALIFAEVAL");
					GX_FocusControl = edtavEvcalifaeval_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV42EvCalifAEval = 0;
					AssignAttri("", false, "AV42EvCalifAEval", StringUtil.LTrimStr( AV42EvCalifAEval, 7, 2));
				}
				else
				{
					AV42EvCalifAEval = context.localUtil.CToN( cgiGet( edtavEvcalifaeval_Internalname), ",", ".");
					AssignAttri("", false, "AV42EvCalifAEval", StringUtil.LTrimStr( AV42EvCalifAEval, 7, 2));
				}
				// Accepts 0 to 999. The cast to short drops any fraction toward zero, so 12.7 is
				// stored as 12.
				if ( ( context.localUtil.CToN( cgiGet( edtavEvcalifreval_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvcalifreval_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVCALIFREVAL");
					GX_FocusControl = edtavEvcalifreval_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV43EvCalifREval = 0;
					AssignAttri("", false, "AV43EvCalifREval", StringUtil.LTrimStr( (decimal)(AV43EvCalifREval), 3, 0));
				}
				else
				{
					AV43EvCalifREval = (short)(context.localUtil.CToN( cgiGet( edtavEvcalifreval_Internalname), ",", "."));
					AssignAttri("", false, "AV43EvCalifREval", StringUtil.LTrimStr( (decimal)(AV43EvCalifREval), 3, 0));
				}
				// The end date is read and checked again here, and this value is the one kept.
				if ( context.localUtil.VCDate( cgiGet( edtavEvfecfin_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec Fin"}), 1, "vEVFECFIN");
					GX_FocusControl = edtavEvfecfin_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV9EvFecFin = DateTime.MinValue;
					AssignAttri("", false, "AV9EvFecFin", context.localUtil.Format(AV9EvFecFin, "99/99/99"));
				}
				else
				{
					AV9EvFecFin = context.localUtil.CToD( cgiGet( edtavEvfecfin_Internalname), 2);
					AssignAttri("", false, "AV9EvFecFin", context.localUtil.Format(AV9EvFecFin, "99/99/99"));
				}
				/* Read saved values. */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// The salt and six field values are collected, and their string form is checked
				// against the posted hash. The check uses the key decrypted from the session
				// cookie with the server key on the line above.
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshResulEvalExt_U");
				// These reads skip validation and parse dates directly. Their formatting and the
				// order of the Add calls make up the hashed text, so changing either changes what
				// is compared.
				AV15EvNom = cgiGet( edtavEvnom_Internalname);
				AssignAttri("", false, "AV15EvNom", AV15EvNom);
				forbiddenHiddens.Add("EvNom", StringUtil.RTrim( context.localUtil.Format( AV15EvNom, "")));
				AV7EvDesc = cgiGet( edtavEvdesc_Internalname);
				AssignAttri("", false, "AV7EvDesc", AV7EvDesc);
				forbiddenHiddens.Add("EvDesc", StringUtil.RTrim( context.localUtil.Format( AV7EvDesc, "")));
				AV10EvFecIni = context.localUtil.CToD( cgiGet( edtavEvfecini_Internalname), 2);
				AssignAttri("", false, "AV10EvFecIni", context.localUtil.Format(AV10EvFecIni, "99/99/99"));
				forbiddenHiddens.Add("EvFecIni", context.localUtil.Format(AV10EvFecIni, "99/99/99"));
				AV9EvFecFin = context.localUtil.CToD( cgiGet( edtavEvfecfin_Internalname), 2);
				AssignAttri("", false, "AV9EvFecFin", context.localUtil.Format(AV9EvFecFin, "99/99/99"));
				forbiddenHiddens.Add("EvFecFin", context.localUtil.Format(AV9EvFecFin, "99/99/99"));
				AV13EvIngIni = context.localUtil.CToD( cgiGet( edtavEvingini_Internalname), 2);
				AssignAttri("", false, "AV13EvIngIni", context.localUtil.Format(AV13EvIngIni, "99/99/99"));
				forbiddenHiddens.Add("EvIngIni", context.localUtil.Format(AV13EvIngIni, "99/99/99"));
				AV12EvIngFin = context.localUtil.CToD( cgiGet( edtavEvingfin_Internalname), 2);
				AssignAttri("", false, "AV12EvIngFin", context.localUtil.Format(AV12EvIngFin, "99/99/99"));
				forbiddenHiddens.Add("EvIngFin", context.localUtil.Format(AV12EvIngFin, "99/99/99"));
				hsh = cgiGet( "hsh");
				// On mismatch the collected values are logged as JSON, GxWebError is set, and a
				// minimal 403 page is written. The method returns so no further startup work
				// happens.
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					GXUtil.WriteLogError("resulevalext_u:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
				// Requests other than POST skip field reading and the hash check entirely.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs only the start event, without the formulas or request reading that STRUP4O0
		/// performs.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E134O2 */
			E134O2 ();
			if (returnInSub) return;
		}
	}
}
