/*
 * Prepares the evresultwc web component for each request and keeps its grid and combo boxes
 * consistent. PA772 runs once per request, guarded by nDonePA. It derives the session key from the
 * GX_SESSION_ID cookie and answers 403 when that cookie is blank or the encrypted query string
 * fails its checksum or page-name check. It then reads the "modo" parameter and initializes the
 * controls, with JavaScript output toggled for SPA requests. Grid 116 is filled through RF772,
 * reached from Refresh and gxgrGridevresult_refresh, while gxnrGridevresult_newrow emits rows. The
 * integrity-hash and combo-fixing methods keep client values signed and within valid options.
 */
using GeneXus.Core;
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Web.Notification;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Index;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class evresultwc : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Does its work only while nDonePA is 0 and sets it to 1 at the end, so later calls in the
		/// same request do nothing.
		/// </summary>
		protected void PA772( )
		{
			if ( nDonePA == 0 )
			{
				// A non-empty sPrefix is the only case where initialize_properties runs here;
				// every security check below applies only when sPrefix is empty.
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					initialize_properties( ) ;
				}
				// GXKey is the cookie value decrypted with the server key; it is the key used to
				// decrypt the query string below.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					// A blank or whitespace-only session cookie yields a 403 page, and setting
					// GxWebError to 1 also stops the query-string check that follows.
					if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						GxWebError = 1 ;
						context.HttpContext.Response.StatusDescription = ((int)403).ToString() ;
						context.HttpContext.Response.StatusCode = 403 ;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + ((int)403).ToString());
					}
					// The query string is decoded only for non-Ajax requests that have a non-empty
					// query string and no earlier error.
					if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode() )
 )
					{
						GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey) ;
						// The decoded text must be the page name, then the parameters, then a
						// 6-character checksum. The last 6 characters must equal CheckSum of
						// everything before them, and the first 15 characters must be
						// "evresultwc.aspx".
						if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "evresultwc.aspx")), "evresultwc.aspx") == 0 ) )
						{
							// Strips the checksum and the 15-character page name, leaving only the
							// parameters. For a 30-character decoded string, Left keeps 24
							// characters, and Right keeps the last 24 − 15 = 9 as the query
							// string.
							SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "evresultwc.aspx"))));
						}
						else
						{
							// A checksum or page-name mismatch gets the same 403 response as a
							// missing cookie.
							GxWebError = 1 ;
							context.HttpContext.Response.StatusDescription = ((int)403).ToString() ;
							context.HttpContext.Response.StatusCode = 403 ;
							context.WriteHtmlText( "<title>403 Forbidden</title>") ;
							context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
							context.WriteHtmlText( "<p /><hr />") ;
							GXUtil.WriteLog("send_http_error_code " + ((int)403).ToString());
						}
					}
				}
				if ( ! ( isAjaxCallMode( ) || isFullAjaxMode() ) )
				{
					if ( StringUtil.Len( sPrefix) == 0 )
					{
						// The "modo" parameter is read only for non-Ajax requests with an empty
						// prefix, and only when nGotPars shows the parameters have not been taken
						// yet.
						if ( nGotPars == 0 )
						{
							entryPointCalled = false ;
							gxfirstwebparm = GetFirstPar( "modo");
							// toggleJsOutput records whether JavaScript output was on, so the SPA
							// branch can switch it off and then restore it to that prior state.
							toggleJsOutput = isJsOutputEnabled( ) ;
							if ( context.isSpaRequest( ) )
							{
								disableJsOutput();
							}
							if ( toggleJsOutput )
							{
								if ( context.isSpaRequest( ) )
								{
									enableJsOutput();
								}
							}
						}
					}
				}
				// The state is recaptured and the same disable-then-restore pattern brackets
				// init_web_controls, so for SPA requests with an empty prefix, control
				// initialization runs with JavaScript output off.
				toggleJsOutput = isJsOutputEnabled( ) ;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( context.isSpaRequest( ) )
					{
						disableJsOutput();
					}
				}
				init_web_controls();
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( toggleJsOutput )
					{
						if ( context.isSpaRequest( ) )
						{
							enableJsOutput();
						}
					}
				}
				// Marks preparation done so the nDonePA guard skips the whole block on repeat
				// calls.
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Sends grid rows for an Ajax new-row request by calling sendrow_1162 for each index from
		/// nGXsfl_116_idx up to nRC_GXsfl_116. It then appends the grid container as JSON to the
		/// response.
		/// </summary>
		protected void gxnrGridevresult_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// Called before the loop and again after each index change, so every row is sent with
			// the current index.
			SubsflControlProps_1162( ) ;
			while ( nGXsfl_116_idx <= nRC_GXsfl_116 )
			{
				sendrow_1162( ) ;
				// On the last page, the index wraps back to 1 once the next value would exceed the
				// records per page. For example, with 10 records per page and index 10, the next
				// index is 1 instead of 11.
				nGXsfl_116_idx = ((subGridevresult_Islastpage==1)&&(nGXsfl_116_idx+1>subGridevresult_fnc_Recordsperpage( ))) ? 1 : nGXsfl_116_idx+1;
				// The string form of the index is zero-padded to 4 digits, so index 7 becomes
				// "0007".
				sGXsfl_116_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_116_idx), 4, 0), 4, "0");
				SubsflControlProps_1162( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridevresultContainer)) ;
			/* End function gxnrGridevresult_newrow */
		}

		/// <summary>
		/// Reloads grid 116 for an Ajax refresh. It resets formulas and headers, runs E24772, and
		/// restarts the record count. It then rebuilds the rows with RF772 and sends the footer
		/// hashes, with GXKey re-derived from the cookie before and after that step.
		/// </summary>
		protected void gxgrGridevresult_refresh( int subGridevresult_Rows ,
		                                         short AV39EvOCarIdFiltro ,
		                                         short AV48Orden ,
		                                         string AV82ObsEvaluado ,
		                                         int AV41EvOFunIdFiltro ,
		                                         int AV43EvRFunIdFiltro ,
		                                         int AV96EVCFunIdFiltro ,
		                                         string AV77postulados ,
		                                         int AV68EvRFunId ,
		                                         int AV35EvId ,
		                                         SdtsdtGlobal AV60SdtGlobal ,
		                                         string AV50respuesta ,
		                                         int AV14EvOFunIdElim ,
		                                         short AV13EvOCarIdElim ,
		                                         int AV15EvRFunIdElim ,
		                                         int AV58EvIdCopiar ,
		                                         short AV32Estado ,
		                                         string AV87FunCCId100 ,
		                                         string AV93ArchUpload ,
		                                         short AV94retN ,
		                                         int AV106EvCFunIdCambCoEval ,
		                                         int AV107EvOFunIdCambCoEval ,
		                                         short AV108EvOCarIdCambCoEval ,
		                                         int AV109EvRFunIdCambCoEval ,
		                                         string AV110PermisoEdicion ,
		                                         short AV135NotificacionesEvaluaciones ,
		                                         int A81FunId ,
		                                         DateTime A151FunFecBaja ,
		                                         short A129TraId ,
		                                         short AV71PrfCorrelativo ,
		                                         string AV70GHSinLugarTra ,
		                                         bool AV73hayCargos ,
		                                         DateTime AV8EvFecIni ,
		                                         string AV47modo ,
		                                         short AV11EvMetodo ,
		                                         decimal AV27califReqPorcSobre ,
		                                         decimal AV28califReqPorcSub ,
		                                         short AV130MuestraTotales ,
		                                         DateTime AV10EvIngIni ,
		                                         DateTime AV9EvIngFin ,
		                                         string sPrefix )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			E24772 ();
			// Zeroing the current-record counter makes RF772 count the rows from the start of the
			// grid.
			GRIDEVRESULT_nCurrentRecord = 0;
			RF772( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			send_integrity_footer_hashes( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			/* End function gxgrGridevresult_refresh */
		}

		/// <summary>
		/// Writes two hidden fields for each protected value: a gxhash_ field holding a signed
		/// token of the value, and a plain field holding the value. The token lets the value be
		/// checked when it comes back from the client.
		/// </summary>
		protected void send_integrity_hashes( )
		{
			// Numeric identifiers are signed in their picture-formatted form ("ZZZ9" for 4 digits,
			// "ZZZZZZZZ9" for 9), while the plain field holds the left-trimmed digits with the
			// same width and no decimals.
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVODCARID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(A1490EVODcArId), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"EVODCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1490EVODcArId), (char)4, (char)0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVODCDEPID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(A1497EVODcDepId), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"EVODCDEPID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1497EVODcDepId), (char)4, (char)0, ".", "")));
			// The boolean is passed to GetSecureSignedToken directly, and its plain field is
			// written with BoolToStr.
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVFUNPUBLI", GetSecureSignedToken( sPrefix, A1459EvFunPubli, context));
			GxWebStd.gx_hidden_field( context, sPrefix+"EVFUNPUBLI", StringUtil.BoolToStr( A1459EvFunPubli));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVOFUNID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(A1273EvOFunId), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"EVOFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1273EvOFunId), (char)9, (char)0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVRFUNID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(A1274EvRFunId), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"EVRFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1274EvRFunId), (char)9, (char)0, ".", "")));
			// Text values are signed after formatting and right-trimming, and the plain field
			// holds the same right-trimmed text, so trailing spaces never reach the client.
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVOFUNAPEN", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( A1275EvOFunApeN, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"EVOFUNAPEN", StringUtil.RTrim( A1275EvOFunApeN));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVRFUNAPEN", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( A1276EvRFunApeN, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"EVRFUNAPEN", StringUtil.RTrim( A1276EvRFunApeN));
			// vPUNTAJE is signed from the variable AV49Puntaje in the same way as the attribute
			// fields.
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPUNTAJE", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV49Puntaje, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPUNTAJE", StringUtil.RTrim( AV49Puntaje));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVCFUNAPEN", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( A1457EVCFunApeN, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"EVCFUNAPEN", StringUtil.RTrim( A1457EVCFunApeN));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVCFUNID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(A1452EVCFunId), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"EVCFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1452EVCFunId), (char)9, (char)0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVPERMEDIC", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( A1458EvPermEdic, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"EVPERMEDIC", StringUtil.RTrim( A1458EvPermEdic));
		}

		/// <summary>
		/// On Ajax requests, runs dynload_actions and before_start_formulas.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( );
				before_start_formulas( );
			}
		}

		/// <summary>
		/// Forces each combo-box variable to one of its combo's valid items, and on Ajax requests
		/// pushes the current value and item list to the client. Each combo uses the same pair of
		/// steps: coerce the value when the combo has items, then sync it for Ajax.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavEstado.ItemCount > 0 )
			{
				// Numeric combos convert the value to text at their width (1 digit here, 4 and 2
				// for the others), pass it to getValidValue, and parse the result back into a
				// short. For example, 3 becomes "3", is validated, and becomes 3 again.
				AV32Estado = (short)(NumberUtil.Val( cmbavEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV32Estado), 1, 0))), "."));
				AssignAttri(sPrefix, false, "AV32Estado", StringUtil.Str( (decimal)(AV32Estado), 1, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				// The value is set as the client-side current value, and the full item list is
				// sent with AssignProp under "Values".
				cmbavEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32Estado), 1, 0));
				AssignProp(sPrefix, false, cmbavEstado_Internalname, "Values", cmbavEstado.ToJavascriptSource(), true);
			}
			if ( cmbavEvocaridfiltro.ItemCount > 0 )
			{
				AV39EvOCarIdFiltro = (short)(NumberUtil.Val( cmbavEvocaridfiltro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV39EvOCarIdFiltro), 4, 0))), "."));
				AssignAttri(sPrefix, false, "AV39EvOCarIdFiltro", StringUtil.LTrimStr( (decimal)(AV39EvOCarIdFiltro), 4, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavEvocaridfiltro.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV39EvOCarIdFiltro), 4, 0));
				AssignProp(sPrefix, false, cmbavEvocaridfiltro_Internalname, "Values", cmbavEvocaridfiltro.ToJavascriptSource(), true);
			}
			if ( cmbavOrden.ItemCount > 0 )
			{
				AV48Orden = (short)(NumberUtil.Val( cmbavOrden.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV48Orden), 1, 0))), "."));
				AssignAttri(sPrefix, false, "AV48Orden", StringUtil.Str( (decimal)(AV48Orden), 1, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavOrden.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV48Orden), 1, 0));
				AssignProp(sPrefix, false, cmbavOrden_Internalname, "Values", cmbavOrden.ToJavascriptSource(), true);
			}
			if ( cmbavObsevaluado.ItemCount > 0 )
			{
				// String combos are validated directly, with no numeric conversion.
				AV82ObsEvaluado = cmbavObsevaluado.getValidValue(AV82ObsEvaluado);
				AssignAttri(sPrefix, false, "AV82ObsEvaluado", AV82ObsEvaluado);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavObsevaluado.CurrentValue = StringUtil.RTrim( AV82ObsEvaluado);
				AssignProp(sPrefix, false, cmbavObsevaluado_Internalname, "Values", cmbavObsevaluado.ToJavascriptSource(), true);
			}
			if ( cmbavPostulados.ItemCount > 0 )
			{
				AV77postulados = cmbavPostulados.getValidValue(AV77postulados);
				AssignAttri(sPrefix, false, "AV77postulados", AV77postulados);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavPostulados.CurrentValue = StringUtil.RTrim( AV77postulados);
				AssignProp(sPrefix, false, cmbavPostulados_Internalname, "Values", cmbavPostulados.ToJavascriptSource(), true);
			}
			// Reduces AV130MuestraTotales to 0 or 1: only a value whose text is exactly "1" stays
			// 1. For example, 2 gives "2", which is not "1", so it becomes 0.
			AV130MuestraTotales = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV130MuestraTotales), 1, 0, ".", "")), "1")==0 ? 1 : 0);
			AssignAttri(sPrefix, false, "AV130MuestraTotales", StringUtil.Str( (decimal)(AV130MuestraTotales), 1, 0));
			if ( cmbavEvmetodo.ItemCount > 0 )
			{
				AV11EvMetodo = (short)(NumberUtil.Val( cmbavEvmetodo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV11EvMetodo), 2, 0))), "."));
				AssignAttri(sPrefix, false, "AV11EvMetodo", StringUtil.LTrimStr( (decimal)(AV11EvMetodo), 2, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavEvmetodo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV11EvMetodo), 2, 0));
				AssignProp(sPrefix, false, cmbavEvmetodo_Internalname, "Values", cmbavEvmetodo.ToJavascriptSource(), true);
			}
		}

		/// <summary>
		/// Re-sends the integrity hashes and rebuilds the grid with RF772. The footer hashes are
		/// also sent, but only in full-Ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF772( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Clears the error code and disables every listed edit control, sending each Enabled value
		/// of 0 to the client with AssignProp. The Evrcardesc, Puntaje and Requerido edits pass
		/// !bGXsfl_116_Refreshing as the last argument, while the others pass true.
		/// </summary>
		protected void initialize_formulas( )
		{
			context.Gx_err = 0;
			edtavEvofunapenomfiltro_Enabled = 0;
			AssignProp(sPrefix, false, edtavEvofunapenomfiltro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvofunapenomfiltro_Enabled), 5, 0), true);
			edtavEvrfunapenomfiltro_Enabled = 0;
			AssignProp(sPrefix, false, edtavEvrfunapenomfiltro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrfunapenomfiltro_Enabled), 5, 0), true);
			edtavEvcfunapenomfiltro_Enabled = 0;
			AssignProp(sPrefix, false, edtavEvcfunapenomfiltro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenomfiltro_Enabled), 5, 0), true);
			edtavFunccdesc100_Enabled = 0;
			AssignProp(sPrefix, false, edtavFunccdesc100_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunccdesc100_Enabled), 5, 0), true);
			edtavEvrcardesc_Enabled = 0;
			AssignProp(sPrefix, false, edtavEvrcardesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrcardesc_Enabled), 5, 0), !bGXsfl_116_Refreshing);
			edtavPuntaje_Enabled = 0;
			AssignProp(sPrefix, false, edtavPuntaje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPuntaje_Enabled), 5, 0), !bGXsfl_116_Refreshing);
			edtavRequerido_Enabled = 0;
			AssignProp(sPrefix, false, edtavRequerido_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRequerido_Enabled), 5, 0), !bGXsfl_116_Refreshing);
			edtavSinevaluar_Enabled = 0;
			AssignProp(sPrefix, false, edtavSinevaluar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSinevaluar_Enabled), 5, 0), true);
			edtavAmedioevaluar_Enabled = 0;
			AssignProp(sPrefix, false, edtavAmedioevaluar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAmedioevaluar_Enabled), 5, 0), true);
			edtavEvaluados_Enabled = 0;
			AssignProp(sPrefix, false, edtavEvaluados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvaluados_Enabled), 5, 0), true);
			edtavTotal_Enabled = 0;
			AssignProp(sPrefix, false, edtavTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotal_Enabled), 5, 0), true);
		}
	}
}
