/*
 * Server-side events of a web panel that shows a collection in a paged grid, filtered by a date
 * range and two check boxes, and offers buttons to export, open preferences, start a mail send or
 * go to another page. On every request STRUP7N0 runs the start event E157N2 first, which sets
 * default dates and hides buttons by permission. On a POST it then replaces those defaults with
 * the posted form values and checks the posted hash. E167N2 is the refresh: it runs at most once
 * per request, calls S112, S122 and S132 depending on the password and answer fields, and returns
 * the collection to the client. E177N2 turns the collection into grid rows, and the button events
 * share the page variables; E137N2 relies on the refresh to run S112 once the password popup
 * returns.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Core;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using System;
using GeneXus.Http;
using GeneXus.Data.NTier;
using System.Web.SessionState;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class venccumple : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Startup for each request: the start event always runs, and only a POST then reads the
		/// form and checks its hash; any other method goes to dynload_actions.
		/// </summary>
		protected void STRUP7N0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart is 0 while E157N2 runs and 1 afterwards, so the start event can be
			// told apart from later events.
			context.wbGlbDoneStart = 0;
			E157N2 ();
			context.wbGlbDoneStart = 1;
			// On a POST the posted values below overwrite the default dates E157N2 has just set.
			if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
			{
				// The collection is read from both hidden fields into the same variable, so the
				// second value read wins when both are present.
				ajax_req_read_hidden_sdt(cgiGet( "Sdtvenccumple"), AV49SDTVencCumple);
				ajax_req_read_hidden_sdt(cgiGet( "vSDTVENCCUMPLE"), AV49SDTVencCumple);
				nRC_GXsfl_38 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_38"), ",", "."));
				GRIDVENCDOC_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRIDVENCDOC_nFirstRecordOnPage"), ",", "."));
				GRIDVENCDOC_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRIDVENCDOC_nEOF"), ",", "."));
				nRC_GXsfl_38 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_38"), ",", "."));
				// Walks the posted row count and points the collection at the item behind each
				// row, so per-row events see the right CurrentItem.
				nGXsfl_38_fel_idx = 0;
				while ( nGXsfl_38_fel_idx < nRC_GXsfl_38 )
				{
					// Row indexes go up by one, except that on the last page an index past the
					// page size wraps back to 1.
					nGXsfl_38_fel_idx = ((subGridvencdoc_Islastpage==1)&&(nGXsfl_38_fel_idx+1>subGridvencdoc_fnc_Recordsperpage( )) ? 1 : nGXsfl_38_fel_idx+1);
					// The row index becomes a 4-digit, zero-padded suffix for control names, for
					// example 7 gives "0007".
					sGXsfl_38_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_38_fel_idx), 4, 0), 4, "0");
					SubsflControlProps_fel_382( ) ;
					// Converts the row index into a 1-based collection position: with the page's
					// first record at 10, row 3 maps to item 13; out-of-range positions leave
					// CurrentItem unchanged.
					AV64GXV1 = (int)(nGXsfl_38_fel_idx+GRIDVENCDOC_nFirstRecordOnPage);
					if ( ( AV49SDTVencCumple.Count >= AV64GXV1 ) && ( AV64GXV1 > 0 ) )
					{
						AV49SDTVencCumple.CurrentItem = (SdtSDTVencCumple_SDTVencCumpleItem)AV49SDTVencCumple.Item(AV64GXV1);
					}
				}
				// If no rows were posted, the row controls are still set up for row "0001".
				if ( nGXsfl_38_fel_idx == 0 )
				{
					nGXsfl_38_idx = 1;
					sGXsfl_38_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_38_idx), 4, 0), 4, "0");
					SubsflControlProps_382( ) ;
				}
				nGXsfl_38_fel_idx = 1;
				/* Read saved values. */
				if ( context.localUtil.VCDate( cgiGet( edtavDocvtodesde_Internalname), 2) == 0 )
				{
					// An invalid date adds an error message, moves focus to the field, sets wbErr
					// and resets the value to DateTime.MinValue rather than keeping the bad input.
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Doc Vto Desde"}), 1, "vDOCVTODESDE");
					GX_FocusControl = edtavDocvtodesde_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV15DocVtoDesde = DateTime.MinValue;
					AssignAttri("", false, "AV15DocVtoDesde", context.localUtil.Format(AV15DocVtoDesde, "99/99/99"));
				}
				else
				{
					AV15DocVtoDesde = context.localUtil.CToD( cgiGet( edtavDocvtodesde_Internalname), 2);
					AssignAttri("", false, "AV15DocVtoDesde", context.localUtil.Format(AV15DocVtoDesde, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavDocvtohasta_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Doc Vto Hasta"}), 1, "vDOCVTOHASTA");
					GX_FocusControl = edtavDocvtohasta_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV16DocVtoHasta = DateTime.MinValue;
					AssignAttri("", false, "AV16DocVtoHasta", context.localUtil.Format(AV16DocVtoHasta, "99/99/99"));
				}
				else
				{
					AV16DocVtoHasta = context.localUtil.CToD( cgiGet( edtavDocvtohasta_Internalname), 2);
					AssignAttri("", false, "AV16DocVtoHasta", context.localUtil.Format(AV16DocVtoHasta, "99/99/99"));
				}
				// Check box values become booleans and are echoed back to the client, like every
				// other field read here.
				AV57IncluirFamiliares = StringUtil.StrToBool( cgiGet( chkavIncluirfamiliares_Internalname));
				AssignAttri("", false, "AV57IncluirFamiliares", AV57IncluirFamiliares);
				AV60Cumplen18 = StringUtil.StrToBool( cgiGet( chkavCumplen18_Internalname));
				AssignAttri("", false, "AV60Cumplen18", AV60Cumplen18);
				// Accepts 0 to 9999, which matches the 4-digit display; anything else gives a
				// number error and resets the count to 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavCantcumple_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCantcumple_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCANTCUMPLE");
					GX_FocusControl = edtavCantcumple_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV11CantCumple = 0;
					AssignAttri("", false, "AV11CantCumple", StringUtil.LTrimStr( (decimal)(AV11CantCumple), 4, 0));
				}
				else
				{
					AV11CantCumple = (short)(context.localUtil.CToN( cgiGet( edtavCantcumple_Internalname), ",", "."));
					AssignAttri("", false, "AV11CantCumple", StringUtil.LTrimStr( (decimal)(AV11CantCumple), 4, 0));
				}
				AV37ServidorContrasenia = cgiGet( edtavServidorcontrasenia_Internalname);
				AssignAttri("", false, "AV37ServidorContrasenia", AV37ServidorContrasenia);
				// The same range check with 0 to 99 and a 2-digit display.
				if ( ( context.localUtil.CToN( cgiGet( edtavRetnenvio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavRetnenvio_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRETNENVIO");
					GX_FocusControl = edtavRetnenvio_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV35retNEnvio = 0;
					AssignAttri("", false, "AV35retNEnvio", StringUtil.LTrimStr( (decimal)(AV35retNEnvio), 2, 0));
				}
				else
				{
					AV35retNEnvio = (short)(context.localUtil.CToN( cgiGet( edtavRetnenvio_Internalname), ",", "."));
					AssignAttri("", false, "AV35retNEnvio", StringUtil.LTrimStr( (decimal)(AV35retNEnvio), 2, 0));
				}
				// The same range check with 0 to 99999999 and an 8-digit display.
				if ( ( context.localUtil.CToN( cgiGet( edtavEcoidenvio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEcoidenvio_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vECOIDENVIO");
					GX_FocusControl = edtavEcoidenvio_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV18ECoIdEnvio = 0;
					AssignAttri("", false, "AV18ECoIdEnvio", StringUtil.LTrimStr( (decimal)(AV18ECoIdEnvio), 8, 0));
				}
				else
				{
					AV18ECoIdEnvio = (int)(context.localUtil.CToN( cgiGet( edtavEcoidenvio_Internalname), ",", "."));
					AssignAttri("", false, "AV18ECoIdEnvio", StringUtil.LTrimStr( (decimal)(AV18ECoIdEnvio), 8, 0));
				}
				AV34Respuesta = cgiGet( edtavRespuesta_Internalname);
				AssignAttri("", false, "AV34Respuesta", AV34Respuesta);
				AV45Fun = cgiGet( edtavFun_Internalname);
				AssignAttri("", false, "AV45Fun", AV45Fun);
				AV46Adm = cgiGet( edtavAdm_Internalname);
				AssignAttri("", false, "AV46Adm", AV46Adm);
				/* Read hidden variables. */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// The expected hash is built from a fixed salt entry plus the count formatted with
				// "ZZZ9", using the key taken from the session cookie.
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshVencCumple");
				// The count is read again here with no range check, so this value is the one the
				// hash is checked against.
				AV11CantCumple = (short)(context.localUtil.CToN( cgiGet( edtavCantcumple_Internalname), ",", "."));
				AssignAttri("", false, "AV11CantCumple", StringUtil.LTrimStr( (decimal)(AV11CantCumple), 4, 0));
				forbiddenHiddens.Add("CantCumple", context.localUtil.Format( (decimal)(AV11CantCumple), "ZZZ9"));
				hsh = cgiGet( "hsh");
				// If the recomputed hash does not match the posted "hsh" field, the request is
				// logged and answered with a 403 page, and GxWebError is set.
				if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey)) )
				{
					GXUtil.WriteLogError("venccumple:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
				else
				{
				}
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the start event alone; the returnInSub check returns early but nothing follows it.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E157N2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event: hides the table of hidden fields, loads the global data and sets the
		/// default date range.
		/// </summary>
		protected void E157N2( )
		{
			/* Start Routine */
			returnInSub = false;
			tblOcultas_Visible = 0;
			AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
			new get_sdtglobal(context ).execute( out  AV8SdtGlobal) ;
			// Only when position 102 of the permission string is "M" do the three buttons below
			// stay visible.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV8SdtGlobal.gxTpr_Permisos, 102, 1), "M") != 0 )
			{
				bttBtnalertas_Visible = 0;
				AssignProp("", false, bttBtnalertas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnalertas_Visible), 5, 0), true);
				bttBtnpref_Visible = 0;
				AssignProp("", false, bttBtnpref_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnpref_Visible), 5, 0), true);
				bttBtnenvant_Visible = 0;
				AssignProp("", false, bttBtnenvant_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnenvant_Visible), 5, 0), true);
			}
			// The start date defaults to the server date, not the client's.
			AV15DocVtoDesde = DateTimeUtil.ServerDate( context, pr_default);
			AssignAttri("", false, "AV15DocVtoDesde", context.localUtil.Format(AV15DocVtoDesde, "99/99/99"));
			AV36serverDate = DateTimeUtil.ServerDate( context, pr_default);
			AV36serverDate = DateTimeUtil.AddMth( AV36serverDate, 1);
			// The default end date is one month after the server date, on the same day of the
			// month as the start date, or the last day of a shorter month. For example, a start of 15/03 gives an end of 15/04.
			AV16DocVtoHasta = context.localUtil.YMDToD( DateTimeUtil.Year( AV36serverDate), DateTimeUtil.Month( AV36serverDate), DateTimeUtil.Day( AV36serverDate));
			AssignAttri("", false, "AV16DocVtoHasta", context.localUtil.Format(AV16DocVtoHasta, "99/99/99"));
		}

		/// <summary>
		/// Refresh event; gx_refresh_fired makes later calls in the same request return at once.
		/// </summary>
		protected void E167N2( )
		{
			/* Refresh Routine */
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			returnInSub = false;
			AV25FunIdAnt = 0;
			// The count is reset to zero on every refresh before S132 and the grid load run.
			AV11CantCumple = 0;
			AssignAttri("", false, "AV11CantCumple", StringUtil.LTrimStr( (decimal)(AV11CantCumple), 4, 0));
			// The two family columns are shown only when IncluirFamiliares is checked; while the
			// grid is refreshing the property change is not sent to the client.
			if ( AV57IncluirFamiliares )
			{
				edtavCtlfamprtdes_Visible = 1;
				AssignProp("", false, edtavCtlfamprtdes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlfamprtdes_Visible), 5, 0), !bGXsfl_38_Refreshing);
				edtavCtlfamnom_Visible = 1;
				AssignProp("", false, edtavCtlfamnom_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlfamnom_Visible), 5, 0), !bGXsfl_38_Refreshing);
			}
			else
			{
				edtavCtlfamprtdes_Visible = 0;
				AssignProp("", false, edtavCtlfamprtdes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlfamprtdes_Visible), 5, 0), !bGXsfl_38_Refreshing);
				edtavCtlfamnom_Visible = 0;
				AssignProp("", false, edtavCtlfamnom_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlfamnom_Visible), 5, 0), !bGXsfl_38_Refreshing);
			}
			// A start date after the end date only adds a message; the refresh still goes on.
			if ( DateTimeUtil.ResetTime( AV15DocVtoDesde) > DateTimeUtil.ResetTime( AV16DocVtoHasta) )
			{
				GX_msglist.addItem("La fecha desde debe ser menor que la fecha hasta");
			}
			// A password with no answer yet means the password prompt has just returned one. S112 runs,
			// and the password is kept until the answer comes back, so the send can use it.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37ServidorContrasenia)) && String.IsNullOrEmpty(StringUtil.RTrim( AV34Respuesta)) )
			{
				S112 ();
				if (returnInSub) return;
			}
			// An answer of "S" runs S122 once. The answer and the password are then cleared so the
			// next refresh does not repeat it.
			if ( StringUtil.StrCmp(AV34Respuesta, "S") == 0 )
			{
				S122 ();
				if (returnInSub) return;
				AV34Respuesta = "";
				AssignAttri("", false, "AV34Respuesta", AV34Respuesta);
				AV37ServidorContrasenia = "";
				AssignAttri("", false, "AV37ServidorContrasenia", AV37ServidorContrasenia);
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34Respuesta)) )
			{
				AV34Respuesta = "";
				AssignAttri("", false, "AV34Respuesta", AV34Respuesta);
				AV37ServidorContrasenia = "";
				AssignAttri("", false, "AV37ServidorContrasenia", AV37ServidorContrasenia);
			}
			// A value of 2 opens the result popup for the send id once and then resets the value
			// to 0, so the next refresh does not open it again.
			if ( AV35retNEnvio == 2 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					// If the session cookie is missing, one is created holding the
					// server-encrypted encryption key; the key decrypted from it encrypts the
					// popup's query string.
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// The query is the page name plus the URL-encoded id, followed by a 6-character
				// checksum of that text, all encrypted with the session key.
				GXEncryptionTmp = "envioalertasresultado.aspx"+UrlEncode(StringUtil.LTrimStr(AV18ECoIdEnvio,8,0));
				context.PopUp(formatLink("envioalertasresultado.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
				AV35retNEnvio = 0;
				AssignAttri("", false, "AV35retNEnvio", StringUtil.LTrimStr( (decimal)(AV35retNEnvio), 2, 0));
			}
			// S132 runs on every refresh that reaches this point, and an early return there skips
			// sending the collection back.
			S132 ();
			if (returnInSub) return;
			// Sends the updated collection to the client.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTVencCumple", AV49SDTVencCumple);
		}

		/// <summary>
		/// Grid load: goes through every collection item in order, gives each row a link and sends
		/// only the rows of the current page.
		/// </summary>
		private void E177N2( )
		{
			/* Gridvencdoc_Load Routine */
			returnInSub = false;
			AV64GXV1 = 1;
			while ( AV64GXV1 <= AV49SDTVencCumple.Count )
			{
				AV49SDTVencCumple.CurrentItem = (SdtSDTVencCumple_SDTVencCumpleItem)AV49SDTVencCumple.Item(AV64GXV1);
				// Each row links to the detail page in a new window, with the row's FunId
				// encrypted into the query the same way as the result popup.
				edtavCtlfunapenom_Linktarget = "_blank";
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				GXEncryptionTmp = "ficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr(((SdtSDTVencCumple_SDTVencCumpleItem)AV49SDTVencCumple.CurrentItem).gxTpr_Funid,9,0));
				edtavCtlfunapenom_Link = formatLink("ficfuncional.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
				// wbStart becomes 38 unless it is -1.
				if ( ! ( wbStart == -1 ) )
				{
					wbStart = 38;
				}
				// A row is sent when on the last page or when its record number is in the page
				// window: first record 20 with 10 rows per page sends records 20 to 29.
				if ( ( subGridvencdoc_Islastpage == 1 ) || ( GRIDVENCDOC_nCurrentRecord >= GRIDVENCDOC_nFirstRecordOnPage ) && ( GRIDVENCDOC_nCurrentRecord < GRIDVENCDOC_nFirstRecordOnPage + subGridvencdoc_fnc_Recordsperpage( ) ) )
				{
					sendrow_382( ) ;
					GRIDVENCDOC_nEOF = 0;
					GxWebStd.gx_hidden_field( context, "GRIDVENCDOC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDVENCDOC_nEOF), 1, 0, ".", "")));
					// nEOF is set to 1 once the sent row is the last record of the grid.
					if ( GRIDVENCDOC_nCurrentRecord + 1 >= subGridvencdoc_fnc_Recordcount( ) )
					{
						GRIDVENCDOC_nEOF = 1;
						GxWebStd.gx_hidden_field( context, "GRIDVENCDOC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDVENCDOC_nEOF), 1, 0, ".", "")));
					}
				}
				// The record counter goes up for every item, sent or not, so it stays aligned with
				// collection positions.
				GRIDVENCDOC_nCurrentRecord = (long)(GRIDVENCDOC_nCurrentRecord+1);
				// In full Ajax mode, and not during a grid refresh, each row is pushed to the
				// client as it is loaded.
				if ( isFullAjaxMode( ) && ! bGXsfl_38_Refreshing )
				{
					context.DoAjaxLoad(38, GridvencdocRow);
				}
				AV64GXV1 = (int)(AV64GXV1+1);
			}
		}

		/// <summary>
		/// Export button: selects the item of the current grid row, then exports only if the last
		/// refresh counted at least one item.
		/// </summary>
		protected void E117N2( )
		{
			/* 'DoEnviarDatos' Routine */
			AV64GXV1 = (int)(nGXsfl_38_idx+GRIDVENCDOC_nFirstRecordOnPage);
			if ( ( AV64GXV1 > 0 ) && ( AV49SDTVencCumple.Count >= AV64GXV1 ) )
			{
				AV49SDTVencCumple.CurrentItem = (SdtSDTVencCumple_SDTVencCumpleItem)AV49SDTVencCumple.Item(AV64GXV1);
			}
			returnInSub = false;
			// The collection is stored in the web session as XML under "&SDTVencCumple" before the
			// export runs.
			if ( AV11CantCumple > 0 )
			{
				AV50WebSession.Set("&SDTVencCumple", AV49SDTVencCumple.ToXml(false, true, "SDTVencCumple", ""));
				new vencdocexporta(context ).execute(  999,  AV15DocVtoDesde,  AV16DocVtoHasta,  AV9AlertarA,  AV30Orden) ;
			}
		}

		/// <summary>
		/// Preferences button: opens the preferences page in a popup with no parameters.
		/// </summary>
		protected void E127N2( )
		{
			/* 'DoPreferencias' Routine */
			returnInSub = false;
			context.PopUp(formatLink("vendocpre.aspx") , new Object[] {});
		}

		/// <summary>
		/// Send button: checks its preconditions in order, with AV6mal set to "S" after the first
		/// failure so later checks are skipped.
		/// </summary>
		protected void E137N2( )
		{
			/* 'DoEnviar' Routine */
			returnInSub = false;
			AV6mal = "N";
			if ( AV11CantCumple == 0 )
			{
				GX_msglist.addItem("No hay funcionarios que cumplan el filtro");
				AV6mal = "S";
			}
			if ( StringUtil.StrCmp(AV6mal, "N") == 0 )
			{
				// The temporaries are passed by ref, so they are set again before each parameter
				// call.
				GXt_char1 = "VencDocP";
				GXt_char2 = "ServSMTP";
				GXt_int3 = 0;
				new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV39ServidorSMTP) ;
				AssignAttri("", false, "AV39ServidorSMTP", AV39ServidorSMTP);
				// An empty SMTP server parameter stops the send with a message asking for the
				// preferences to be loaded.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39ServidorSMTP)) )
				{
					GX_msglist.addItem("Falta cargar las preferencias");
					AV6mal = "S";
				}
			}
			if ( StringUtil.StrCmp(AV6mal, "N") == 0 )
			{
				// Reads two 0/1 parameters that decide whether a password must be asked for.
				GXt_char2 = "VencDocP";
				GXt_char1 = "ServReqA";
				GXt_int3 = 0;
				new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV38ServidorReqAut) ;
				AssignAttri("", false, "AV38ServidorReqAut", StringUtil.Str( (decimal)(AV38ServidorReqAut), 1, 0));
				GXt_char4 = "VencDocP";
				GXt_char5 = "ServRecCon";
				GXt_int6 = 0;
				new pparln40(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV33RecordarContrasenia) ;
				AssignAttri("", false, "AV33RecordarContrasenia", StringUtil.Str( (decimal)(AV33RecordarContrasenia), 1, 0));
				// When ServReqA is 1 and ServRecCon is not 1, a popup asks for the password and
				// returns it into AV37ServidorContrasenia; the Ajax refresh that follows runs
				// S112.
				if ( (1==AV38ServidorReqAut) && (1!=AV33RecordarContrasenia) )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
					}
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					GXEncryptionTmp = "envcorreopidecontrasenia.aspx"+UrlEncode(StringUtil.RTrim(""));
					context.PopUp(formatLink("envcorreopidecontrasenia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV37ServidorContrasenia"});
					context.DoAjaxRefresh();
				}
				else
				{
					// Otherwise S112 runs at once, without a password.
					S112 ();
					if (returnInSub) return;
				}
			}
			// When gx_BV38 is set the grid is refreshed here, with the current row index saved and
			// restored around the refresh so later row controls keep their names.
			if ( gx_BV38 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTVencCumple", AV49SDTVencCumple);
				nGXsfl_38_bak_idx = nGXsfl_38_idx;
				gxgrGridvencdoc_refresh( subGridvencdoc_Rows, AV57IncluirFamiliares, AV15DocVtoDesde, AV16DocVtoHasta, AV37ServidorContrasenia, AV34Respuesta, AV35retNEnvio, AV18ECoIdEnvio, AV49SDTVencCumple, A118FunActEgr, A81FunId, A84FunApeNom, A1170FunEdad, A535FunEmail, A503FunNacim, AV60Cumplen18, A1163FamNacDia, A1164FamNacMes, A1165FamNacAnio, A1161FamId, A1162FamNom, A1169FamPrtDes, A1166FamEdad, Gx_date, AV56FechaCumple, AV61cargaFunFam, AV21FechaNac, AV19Edad, AV24FunId, AV47FamId, AV22FunApeNom, AV48FunEdad, AV53FamNom, AV54FamPrtDes, AV23FunEmail, AV41TraDesc, AV11CantCumple, A151FunFecBaja, A130TraDesc, AV9AlertarA, AV30Orden) ;
				nGXsfl_38_idx = nGXsfl_38_bak_idx;
				sGXsfl_38_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_38_idx), 4, 0), 4, "0");
				SubsflControlProps_382( ) ;
			}
		}

		/// <summary>
		/// Moves to another page and sets wjLocDisableFrm to 1.
		/// </summary>
		protected void E147N2( )
		{
			/* 'DoEnvioSinAviso' Routine */
			returnInSub = false;
			CallWebObject(formatLink("envioalertasant.aspx") );
			context.wjLocDisableFrm = 1;
		}
	}

}
