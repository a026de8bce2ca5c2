/*
 * Runs the start phase of a web panel for an evaluation result page. STRUP4P0 first runs the start
 * formulas and event E134P2. On a POST it then rebuilds the grid row position from the posted row
 * count, reads each edited field back and validates dates and numeric ranges. For each bad field
 * it adds a message, focuses that control and sets wbErr. Last, it rebuilds a hash over a salt and
 * six fields, checks it against the posted "hsh" with a key taken from the session cookie, and
 * answers 403 on mismatch. Other requests run dynload_actions instead. GXStart runs only E134P2.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Messages;
using GeneXus.Metadata;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class resulevalcomp_u : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start step for a request; it must finish before the posted values stored in the AV
		/// fields can be used, since it fills them from the request.
		/// </summary>
		protected void STRUP4P0( )
		{
			before_start_formulas( ) ;
			// wbGlbDoneStart stays 0 while E134P2 runs and is set to 1 afterwards, so code that
			// checks it can tell whether the start event has finished.
			context.wbGlbDoneStart = 0;
			E134P2( ) ;
			context.wbGlbDoneStart = 1;
			// Only a POST carries form values; any other method skips all reading and checks
			// below.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Fills the AV32SDTResEval2 collection from the serialized hidden field
				// "Sdtreseval2", which the grid loop below indexes into.
				ajax_req_read_hidden_sdt(cgiGet( "Sdtreseval2"), AV32SDTResEval2);
				nRC_GXsfl_164 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_164"), ",", "."));
				Gxui_message1_Title = cgiGet( "GXUI_MESSAGE1_Title");
				Gxui_message1_Type = cgiGet( "GXUI_MESSAGE1_Type");
				Gxui_message1_Position = cgiGet( "GXUI_MESSAGE1_Position");
				Gxui_message1_Duration = (int)(context.localUtil.CToN( cgiGet( "GXUI_MESSAGE1_Duration"), ",", "."));
				nRC_GXsfl_164 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_164"), ",", "."));
				// Walks the posted grid rows; with nRC_GXsfl_164 = 3 and no wrap, the index takes
				// the values 1, 2, 3 and the loop ends.
				nGXsfl_164_fel_idx = 0;
				while ( nGXsfl_164_fel_idx < nRC_GXsfl_164 )
				{
					// Normally the index advances by one; on the last page, once the next index
					// would pass the records per page, it goes back to 1.
					if ( ( subGridevresult_Islastpage == 1 ) && ( ( nGXsfl_164_fel_idx + 1) > subGridevresult_fnc_Recordsperpage( ) ) )
					{
						nGXsfl_164_fel_idx = 1;
					}
					else
					{
						nGXsfl_164_fel_idx = (int)(nGXsfl_164_fel_idx+1);
					}
					// Builds the four-digit, zero-padded row suffix, for example row 7 becomes
					// "0007", before the row control properties are set.
					sGXsfl_164_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_164_fel_idx), 4, 0), 4, "0");
					SubsflControlProps_fel_1642( ) ;
					AV99GXV1 = (int)(nGXsfl_164_fel_idx);
					// Sets CurrentItem only when the row number lies between 1 and Count, so rows
					// beyond the collection, or row 0, leave CurrentItem as it was.
					if ( ( AV32SDTResEval2.Count >= AV99GXV1 ) && ( AV99GXV1 > 0 ) )
					{
						AV32SDTResEval2.CurrentItem = (SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1);
					}
				}
				// When no rows were posted the loop never runs and the index is still 0; the
				// regular row index is then set to row 1 with suffix "0001".
				if ( nGXsfl_164_fel_idx == 0 )
				{
					nGXsfl_164_idx = 1;
					sGXsfl_164_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_164_idx), 4, 0), 4, "0");
					SubsflControlProps_1642( ) ;
				}
				// The row index is left at 1 after the loop whatever its last value was.
				nGXsfl_164_fel_idx = 1;
				/* Read variables values. */
				AV16EvNom = cgiGet( edtavEvnom_Internalname);
				AssignAttri("", false, "AV16EvNom", AV16EvNom);
				AV8EvDesc = cgiGet( edtavEvdesc_Internalname);
				AssignAttri("", false, "AV8EvDesc", AV8EvDesc);
				// Date pattern used for every date field: VCDate returning 0 means the text is not
				// a valid date, so the field gets a "GXM_faildate" message with its label, takes
				// focus, sets wbErr and is reset to DateTime.MinValue; otherwise CToD parses it.
				if ( context.localUtil.VCDate( cgiGet( edtavEvfecini_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec Ini"}), 1, "vEVFECINI");
					GX_FocusControl = edtavEvfecini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV11EvFecIni = DateTime.MinValue;
					AssignAttri("", false, "AV11EvFecIni", context.localUtil.Format(AV11EvFecIni, "99/99/99"));
				}
				else
				{
					AV11EvFecIni = context.localUtil.CToD( cgiGet( edtavEvfecini_Internalname), 2);
					AssignAttri("", false, "AV11EvFecIni", context.localUtil.Format(AV11EvFecIni, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavEvfecfin_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec Fin"}), 1, "vEVFECFIN");
					GX_FocusControl = edtavEvfecfin_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV10EvFecFin = DateTime.MinValue;
					AssignAttri("", false, "AV10EvFecFin", context.localUtil.Format(AV10EvFecFin, "99/99/99"));
				}
				else
				{
					AV10EvFecFin = context.localUtil.CToD( cgiGet( edtavEvfecfin_Internalname), 2);
					AssignAttri("", false, "AV10EvFecFin", context.localUtil.Format(AV10EvFecFin, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavEvingini_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Ing Ini"}), 1, "vEVINGINI");
					GX_FocusControl = edtavEvingini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV14EvIngIni = DateTime.MinValue;
					AssignAttri("", false, "AV14EvIngIni", context.localUtil.Format(AV14EvIngIni, "99/99/99"));
				}
				else
				{
					AV14EvIngIni = context.localUtil.CToD( cgiGet( edtavEvingini_Internalname), 2);
					AssignAttri("", false, "AV14EvIngIni", context.localUtil.Format(AV14EvIngIni, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavEvingfin_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Ing Fin"}), 1, "vEVINGFIN");
					GX_FocusControl = edtavEvingfin_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV13EvIngFin = DateTime.MinValue;
					AssignAttri("", false, "AV13EvIngFin", context.localUtil.Format(AV13EvIngFin, "99/99/99"));
				}
				else
				{
					AV13EvIngFin = context.localUtil.CToD( cgiGet( edtavEvingfin_Internalname), 2);
					AssignAttri("", false, "AV13EvIngFin", context.localUtil.Format(AV13EvIngFin, "99/99/99"));
				}
				AV19EvOFunApeNom = cgiGet( edtavEvofunapenom_Internalname);
				AssignAttri("", false, "AV19EvOFunApeNom", AV19EvOFunApeNom);
				AV17EvOCarDesc1 = cgiGet( edtavEvocardesc1_Internalname);
				AssignAttri("", false, "AV17EvOCarDesc1", AV17EvOCarDesc1);
				AV23EvRFunApeNom = cgiGet( edtavEvrfunapenom_Internalname);
				AssignAttri("", false, "AV23EvRFunApeNom", AV23EvRFunApeNom);
				AV76EVCFunApeNom = cgiGet( edtavEvcfunapenom_Internalname);
				AssignAttri("", false, "AV76EVCFunApeNom", AV76EVCFunApeNom);
				// The combo's current value and the AV79EvPermEdicion variable both come from the
				// same posted control.
				cmbavEvpermedicion.Name = cmbavEvpermedicion_Internalname;
				cmbavEvpermedicion.CurrentValue = cgiGet( cmbavEvpermedicion_Internalname);
				AV79EvPermEdicion = cgiGet( cmbavEvpermedicion_Internalname);
				AssignAttri("", false, "AV79EvPermEdicion", AV79EvPermEdicion);
				if ( context.localUtil.VCDate( cgiGet( edtavEvfec_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec"}), 1, "vEVFEC");
					GX_FocusControl = edtavEvfec_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV9EvFec = DateTime.MinValue;
					AssignAttri("", false, "AV9EvFec", context.localUtil.Format(AV9EvFec, "99/99/99"));
				}
				else
				{
					AV9EvFec = context.localUtil.CToD( cgiGet( edtavEvfec_Internalname), 2);
					AssignAttri("", false, "AV9EvFec", context.localUtil.Format(AV9EvFec, "99/99/99"));
				}
				AV25EvRObs = cgiGet( edtavEvrobs_Internalname);
				AssignAttri("", false, "AV25EvRObs", AV25EvRObs);
				AV37EvPuntFuertes = cgiGet( edtavEvpuntfuertes_Internalname);
				AssignAttri("", false, "AV37EvPuntFuertes", AV37EvPuntFuertes);
				AV38EvPuntDebiles = cgiGet( edtavEvpuntdebiles_Internalname);
				AssignAttri("", false, "AV38EvPuntDebiles", AV38EvPuntDebiles);
				// The checkbox text maps to 1 when it equals "1" and to 0 otherwise, and that 0 or
				// 1 is checked against the range 0..9 before being stored as a short.
				if ( ( ( ( StringUtil.StrCmp(cgiGet( chkavEvfeedback_Internalname), "1") == 0) ? 1 : 0) < 0 ) || ( ( ( StringUtil.StrCmp(cgiGet( chkavEvfeedback_Internalname), "1") == 0) ? 1 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVFEEDBACK");
					GX_FocusControl = chkavEvfeedback_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV82EvFeedback = 0;
					AssignAttri("", false, "AV82EvFeedback", StringUtil.Str( (decimal)(AV82EvFeedback), 1, 0));
				}
				else
				{
					AV82EvFeedback = (short)(( StringUtil.StrCmp(cgiGet( chkavEvfeedback_Internalname), "1") == 0) ? 1 : 0);
					AssignAttri("", false, "AV82EvFeedback", StringUtil.Str( (decimal)(AV82EvFeedback), 1, 0));
				}
				AV21EvOObs = cgiGet( edtavEvoobs_Internalname);
				AssignAttri("", false, "AV21EvOObs", AV21EvOObs);
				// Same pattern as the dates but for a date-time: VCDateTime rejects the text, CToT
				// parses it, and TToC formats the value sent back.
				if ( context.localUtil.VCDateTime( cgiGet( edtavEvultfecmodevaluado_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fecha y hora de última modificación"}), 1, "vEVULTFECMODEVALUADO");
					GX_FocusControl = edtavEvultfecmodevaluado_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV68EvUltFecModEvaluado = DateTime.MinValue;
					AssignAttri("", false, "AV68EvUltFecModEvaluado", context.localUtil.TToC( AV68EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
				}
				else
				{
					AV68EvUltFecModEvaluado = context.localUtil.CToT( cgiGet( edtavEvultfecmodevaluado_Internalname));
					AssignAttri("", false, "AV68EvUltFecModEvaluado", context.localUtil.TToC( AV68EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
				}
				// The selection checkbox is read as a boolean and has no range check.
				AV34selecc = StringUtil.StrToBool( cgiGet( chkavSelecc_Internalname));
				AssignAttri("", false, "AV34selecc", AV34selecc);
				// Accepts 0..99 only; for example "120" fails, adds "GXM_badnum", sets wbErr and
				// stores 0, while "12" is stored as the short 12 and echoed as "12".
				if ( ( context.localUtil.CToN( cgiGet( edtavColumna_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavColumna_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOLUMNA");
					GX_FocusControl = edtavColumna_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV28columna = 0;
					AssignAttri("", false, "AV28columna", StringUtil.LTrimStr( (decimal)(AV28columna), 2, 0));
				}
				else
				{
					AV28columna = (short)(context.localUtil.CToN( cgiGet( edtavColumna_Internalname), ",", "."));
					AssignAttri("", false, "AV28columna", StringUtil.LTrimStr( (decimal)(AV28columna), 2, 0));
				}
				// Accepts -999.99 through 9999.99 and keeps the decimal value, echoed with 7
				// digits and 2 decimals; "10000" fails and becomes 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavEvcalifaeval_Internalname), ",", ".") < -999.99m ) || ( context.localUtil.CToN( cgiGet( edtavEvcalifaeval_Internalname), ",", ".") > 9999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVCALIFAEVAL");
					GX_FocusControl = edtavEvcalifaeval_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV41EvCalifAEval = 0;
					AssignAttri("", false, "AV41EvCalifAEval", StringUtil.LTrimStr( AV41EvCalifAEval, 7, 2));
				}
				else
				{
					AV41EvCalifAEval = context.localUtil.CToN( cgiGet( edtavEvcalifaeval_Internalname), ",", ".");
					AssignAttri("", false, "AV41EvCalifAEval", StringUtil.LTrimStr( AV41EvCalifAEval, 7, 2));
				}
				// Accepts 0..999 and stores a short; a value such as "1000" fails and becomes 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavEvcalifreval_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvcalifreval_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVCALIFREVAL");
					GX_FocusControl = edtavEvcalifreval_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV42EvCalifREval = 0;
					AssignAttri("", false, "AV42EvCalifREval", StringUtil.LTrimStr( (decimal)(AV42EvCalifREval), 3, 0));
				}
				else
				{
					AV42EvCalifREval = (short)(context.localUtil.CToN( cgiGet( edtavEvcalifreval_Internalname), ",", "."));
					AssignAttri("", false, "AV42EvCalifREval", StringUtil.LTrimStr( (decimal)(AV42EvCalifREval), 3, 0));
				}
				// EvFecFin is validated again here with the same rules as above.
				if ( context.localUtil.VCDate( cgiGet( edtavEvfecfin_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec Fin"}), 1, "vEVFECFIN");
					GX_FocusControl = edtavEvfecfin_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV10EvFecFin = DateTime.MinValue;
					AssignAttri("", false, "AV10EvFecFin", context.localUtil.Format(AV10EvFecFin, "99/99/99"));
				}
				else
				{
					AV10EvFecFin = context.localUtil.CToD( cgiGet( edtavEvfecfin_Internalname), 2);
					AssignAttri("", false, "AV10EvFecFin", context.localUtil.Format(AV10EvFecFin, "99/99/99"));
				}
				// The hash key comes from decrypting the GX_SESSION_ID cookie with the server key,
				// so the check below depends on that cookie being present in the request.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// The salt and the six fields make up the string given to CheckEncryptedHash; any
				// change to the entries or their order changes that string.
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshResulEvalComp_U");
				// These fields are read again without the range and date checks above, so the
				// hashed text is taken straight from the request.
				AV16EvNom = cgiGet( edtavEvnom_Internalname);
				AssignAttri("", false, "AV16EvNom", AV16EvNom);
				forbiddenHiddens.Add("EvNom", StringUtil.RTrim( context.localUtil.Format( AV16EvNom, "")));
				AV8EvDesc = cgiGet( edtavEvdesc_Internalname);
				AssignAttri("", false, "AV8EvDesc", AV8EvDesc);
				forbiddenHiddens.Add("EvDesc", StringUtil.RTrim( context.localUtil.Format( AV8EvDesc, "")));
				// Dates are re-parsed with CToD and formatted as 99/99/99, and that formatted
				// text, not the raw input, is what goes into the hash.
				AV11EvFecIni = context.localUtil.CToD( cgiGet( edtavEvfecini_Internalname), 2);
				AssignAttri("", false, "AV11EvFecIni", context.localUtil.Format(AV11EvFecIni, "99/99/99"));
				forbiddenHiddens.Add("EvFecIni", context.localUtil.Format(AV11EvFecIni, "99/99/99"));
				AV10EvFecFin = context.localUtil.CToD( cgiGet( edtavEvfecfin_Internalname), 2);
				AssignAttri("", false, "AV10EvFecFin", context.localUtil.Format(AV10EvFecFin, "99/99/99"));
				forbiddenHiddens.Add("EvFecFin", context.localUtil.Format(AV10EvFecFin, "99/99/99"));
				AV14EvIngIni = context.localUtil.CToD( cgiGet( edtavEvingini_Internalname), 2);
				AssignAttri("", false, "AV14EvIngIni", context.localUtil.Format(AV14EvIngIni, "99/99/99"));
				forbiddenHiddens.Add("EvIngIni", context.localUtil.Format(AV14EvIngIni, "99/99/99"));
				AV13EvIngFin = context.localUtil.CToD( cgiGet( edtavEvingfin_Internalname), 2);
				AssignAttri("", false, "AV13EvIngFin", context.localUtil.Format(AV13EvIngFin, "99/99/99"));
				forbiddenHiddens.Add("EvIngFin", context.localUtil.Format(AV13EvIngFin, "99/99/99"));
				// The expected hash comes from the posted "hsh" field.
				hsh = cgiGet( "hsh");
				// On mismatch the field values are logged as JSON, GxWebError is set to 1, the
				// response gets status 403 and a short HTML error body, and the error code is
				// logged.
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					GXUtil.WriteLogError("resulevalcomp_u:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1 ;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
			}
			else
			{
				// Non-POST requests run the dynamic load actions instead of reading form values.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the start event on its own, without the formulas, the wbGlbDoneStart flag or any
		/// reading of request values.
		/// </summary>
		protected void GXStart( )
		{
			E134P2( ) ;
			// Stops here when the event set returnInSub.
			if ( returnInSub )
			{
				return  ;
			}
		}
	}
}
