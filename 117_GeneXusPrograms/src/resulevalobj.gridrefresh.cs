/*
 * Handles parameter intake, grid rendering and form-integrity hashes for the resulevalobj page,
 * which has two grids: "Grid" (row suffix 132) and the nested "Gridescalas" (row suffix 167).
 * PA8Q2 runs once per request: it checks the session cookie and the encrypted, checksummed query
 * string, then copies the request parameters into AV fields and writes signed hidden tokens for
 * them. WE8Q2 calls Refresh, which calls RF8Q2. RF8Q2 configures the Grid container, prepares and
 * starts the WCEvComNec web component, runs user event E158Q2 and then WB8Q0. The gxgrGrid_refresh
 * and gxgrGridescalas_refresh entry points re-render one grid and then rebuild the "hsh" hash over
 * the read-only header values.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
namespace GeneXus.Programs
{
	public partial class resulevalobj : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Rfr0gs is set before the refresh runs. The form is closed only when nGXWrapped is 1.
		/// </summary>
		protected void WE8Q2( )
		{
			// When a redirect is already pending, no refresh or form output happens.
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh();
				// Checked again after Refresh so that the form is not closed if a redirect was
				// requested while the refresh ran.
				if ( ! GxWebStd.gx_redirect( context) )
				{
					if ( nGXWrapped == 1 )
					{
						RenderHtmlCloseForm( ) ;
					}
				}
			}
		}

		protected void PA8Q2( )
		{
			// nDonePA is set to 1 at the end, so further calls in the same request do nothing.
			if ( nDonePA == 0 )
			{
				// GXKey is the GX_SESSION_ID cookie decrypted with the server key. It is the key
				// used below to decrypt the query string and, in the refresh methods, to build the
				// hsh hash.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ) );
				// A missing or blank session cookie produces a 403 page and sets GxWebError. That
				// flag then blocks the query-string decoding below.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + ((int)(403)));
				}
				if ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 )
				{
					if ( GxWebError == 0 )
					{
						// Ajax requests skip query-string decryption and validation entirely.
						if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
						{
							GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
							// The decrypted text must end with a 6-character checksum of
							// everything before it, and must start with "resulevalobj.aspx". If
							// either check fails, the request gets a 403.
							if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), GeneXus.Encryption.Crypto.CheckSum( StringUtil.Left( GXDecQS, (int)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "resulevalobj.aspx")), "resulevalobj.aspx") == 0 ) )
							{
								// Strips the 6-character checksum and the 17-character page name.
								// For example, a decrypted length of 40 leaves a 34-character
								// payload, and its last 17 characters become the query string.
								SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (int)(StringUtil.Len( GXDecQS)-6)), (int)(StringUtil.Len( StringUtil.Left( GXDecQS, (int)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "resulevalobj.aspx"))));
							}
							else
							{
								GxWebError = 1;
								context.HttpContext.Response.StatusDescription = 403.ToString();
								context.HttpContext.Response.StatusCode = 403;
								context.WriteHtmlText( "<title>403 Forbidden</title>") ;
								context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
								context.WriteHtmlText( "<p /><hr />") ;
								GXUtil.WriteLog("send_http_error_code " + ((int)(403)));
							}
						}
					}
				}
				if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
				{
					// nGotPars guards the parameter read, so parameters are taken from the request
					// only once.
					if ( nGotPars == 0 )
					{
						entryPointCalled = false;
						gxfirstwebparm = GetFirstPar( "modo");
						// JavaScript output is suppressed for SPA requests while parameters are
						// read. It is re-enabled afterwards only if it was enabled beforehand.
						toggleJsOutput = isJsOutputEnabled( );
						if ( context.isSpaRequest( ) )
						{
							disableJsOutput();
						}
						if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
						{
							// The signed token for modo is written at once, so a client-side
							// change to vMODO no longer matches gxhash_vMODO.
							AV50modo = gxfirstwebparm;
							AssignAttri("", false, "AV50modo", AV50modo);
							GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV50modo, "")), context));
							// In "viewer" mode none of the IDs or the score are read, so those
							// fields keep whatever values they already had.
							if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
							{
								// NumberUtil.Val parses the text with "." as the decimal point,
								// and the result is truncated by the cast. The token format
								// "ZZZZZZZ9" is the same one send_integrity_lvl_hashes8Q2 uses for
								// vEVID, so both produce the same signed text.
								AV14EvId = (int)(NumberUtil.Val( GetPar( "EvId"), "."));
								AssignAttri("", false, "AV14EvId", StringUtil.LTrimStr( (decimal)(AV14EvId), 8, 0));
								GxWebStd.gx_hidden_field( context, "gxhash_vEVID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV14EvId), "ZZZZZZZ9"), context));
								AV25EvOFunId = (int)(NumberUtil.Val( GetPar( "EvOFunId"), "."));
								AssignAttri("", false, "AV25EvOFunId", StringUtil.LTrimStr( (decimal)(AV25EvOFunId), 9, 0));
								GxWebStd.gx_hidden_field( context, "gxhash_vEVOFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25EvOFunId), "ZZZZZZZZ9"), context));
								// EvOCarId, like EVODcArId and EVODcDepId, is cast to short. Its
								// token uses the four-position format "ZZZ9".
								AV23EvOCarId = (short)(NumberUtil.Val( GetPar( "EvOCarId"), "."));
								AssignAttri("", false, "AV23EvOCarId", StringUtil.LTrimStr( (decimal)(AV23EvOCarId), 4, 0));
								GxWebStd.gx_hidden_field( context, "gxhash_vEVOCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23EvOCarId), "ZZZ9"), context));
								AV29EvRFunId = (int)(NumberUtil.Val( GetPar( "EvRFunId"), "."));
								AssignAttri("", false, "AV29EvRFunId", StringUtil.LTrimStr( (decimal)(AV29EvRFunId), 9, 0));
								GxWebStd.gx_hidden_field( context, "gxhash_vEVRFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV29EvRFunId), "ZZZZZZZZ9"), context));
								// EVODcArId and EVODcDepId are assigned without a gxhash token,
								// unlike the other parameters.
								AV85EVODcArId = (short)(NumberUtil.Val( GetPar( "EVODcArId"), "."));
								AssignAttri("", false, "AV85EVODcArId", StringUtil.LTrimStr( (decimal)(AV85EVODcArId), 4, 0));
								AV84EVODcDepId = (short)(NumberUtil.Val( GetPar( "EVODcDepId"), "."));
								AssignAttri("", false, "AV84EVODcDepId", StringUtil.LTrimStr( (decimal)(AV84EVODcDepId), 4, 0));
								// Puntaje is kept as raw text and signed with an empty format
								// after right-trimming.
								AV83Puntaje = GetPar( "Puntaje");
								AssignAttri("", false, "AV83Puntaje", AV83Puntaje);
								GxWebStd.gx_hidden_field( context, "gxhash_vPUNTAJE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV83Puntaje, "")), context));
							}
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
				// The same SPA JavaScript suppression wraps init_web_controls.
				toggleJsOutput = isJsOutputEnabled( );
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
				init_web_controls( ) ;
				if ( toggleJsOutput )
				{
					if ( context.isSpaRequest( ) )
					{
						enableJsOutput();
					}
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void gxnrGrid_newrow( )
		{
			// Emits rows from the current nGXsfl_132_idx through nRC_GXsfl_132.
			// SubsflControlProps_1322 is called before the loop and after each increment, so every
			// row's control properties use the current index.
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_1322( ) ;
			while ( ( nGXsfl_132_idx <= nRC_GXsfl_132 ) )
			{
				sendrow_1322( ) ;
				// The index restarts at 1 only when this is the last page and the next index would
				// go past the records-per-page count. Otherwise it just advances by one.
				nGXsfl_132_idx = ((subGrid_Islastpage==1)&&(nGXsfl_132_idx+1>subGrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_132_idx+1);
				// The row suffix is the index padded to four digits, so row 7 becomes "0007".
				sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0");
				SubsflControlProps_1322( ) ;
			}
			context.httpAjaxContext.ajax_sending_grid_row(GridContainer);
		}

		protected void gxnrGridescalas_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_1675( ) ;
			while ( ( nGXsfl_167_idx <= nRC_GXsfl_167 ) )
			{
				sendrow_1675( ) ;
				// The wrap rule here mirrors gxnrGrid_newrow but uses the Gridescalas last-page
				// flag and page size.
				nGXsfl_167_idx = ((subGridescalas_Islastpage==1)&&(nGXsfl_167_idx+1>subGridescalas_fnc_Recordsperpage( )) ? 1 : nGXsfl_167_idx+1);
				// A Gridescalas suffix is its own padded index followed by the parent Grid row
				// suffix. For example, row 3 inside Grid row 12 gives "00030012".
				sGXsfl_167_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_167_idx), 4, 0), 4, "0") + sGXsfl_132_idx;
				SubsflControlProps_1675( ) ;
			}
			context.httpAjaxContext.ajax_sending_grid_row(GridescalasContainer);
		}

		protected void gxgrGridescalas_refresh( string AV61guion ,
		                                        bool AV55selecc ,
		                                        int AV14EvId ,
		                                        int AV25EvOFunId ,
		                                        short AV23EvOCarId ,
		                                        int AV29EvRFunId ,
		                                        string AV50modo ,
		                                        string AV83Puntaje ,
		                                        string AV21EvNom ,
		                                        string AV10EvDesc ,
		                                        DateTime AV13EvFecIni ,
		                                        DateTime AV12EvFecFin ,
		                                        DateTime AV19EvIngIni ,
		                                        DateTime AV18EvIngFin ,
		                                        DateTime AV72EvAutEDFecIng ,
		                                        DateTime AV73EvAutEHFecIng )
		{
			// The hash below is built from this method's parameters, which shadow the class fields
			// of the same names. RF8Q5 itself reads the fields.
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			// The record counter is reset so that RF8Q5 counts rows from zero.
			GRIDESCALAS_nCurrentRecord = 0;
			RF8Q5( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			send_integrity_footer_hashes( ) ;
			// GXKey is derived again from the cookie after the footer hashes are sent, so the hsh
			// value below uses the session-derived key.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			// The hash covers the string form of this collection. The salt, the key names, their
			// order and the "99/99/99" date format therefore all determine the resulting value.
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshResulEvalObj");
			forbiddenHiddens.Add("EvNom", StringUtil.RTrim( context.localUtil.Format( AV21EvNom, "")));
			forbiddenHiddens.Add("EvDesc", StringUtil.RTrim( context.localUtil.Format( AV10EvDesc, "")));
			forbiddenHiddens.Add("EvFecIni", context.localUtil.Format(AV13EvFecIni, "99/99/99"));
			forbiddenHiddens.Add("EvFecFin", context.localUtil.Format(AV12EvFecFin, "99/99/99"));
			forbiddenHiddens.Add("EvIngIni", context.localUtil.Format(AV19EvIngIni, "99/99/99"));
			forbiddenHiddens.Add("EvIngFin", context.localUtil.Format(AV18EvIngFin, "99/99/99"));
			forbiddenHiddens.Add("EvAutEDFecIng", context.localUtil.Format(AV72EvAutEDFecIng, "99/99/99"));
			forbiddenHiddens.Add("EvAutEHFecIng", context.localUtil.Format(AV73EvAutEHFecIng, "99/99/99"));
			hsh = GetEncryptedHash( forbiddenHiddens.ToString(), GXKey);
			GxWebStd.gx_hidden_field( context, "hsh", hsh);
			// The exact values that were hashed are logged as JSON.
			GXUtil.WriteLogInfo("resulevalobj:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		protected void gxgrGrid_refresh( bool AV55selecc ,
		                                 int AV14EvId ,
		                                 int AV25EvOFunId ,
		                                 short AV23EvOCarId ,
		                                 int AV29EvRFunId ,
		                                 string AV50modo ,
		                                 string AV83Puntaje ,
		                                 string AV21EvNom ,
		                                 string AV10EvDesc ,
		                                 DateTime AV13EvFecIni ,
		                                 DateTime AV12EvFecFin ,
		                                 DateTime AV19EvIngIni ,
		                                 DateTime AV18EvIngFin ,
		                                 DateTime AV72EvAutEDFecIng ,
		                                 DateTime AV73EvAutEHFecIng )
		{
			// Differs from gxgrGridescalas_refresh only in resetting GRID_nCurrentRecord and
			// calling RF8Q2. The hash-building steps are identical, so keep the two methods in
			// step.
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			GRID_nCurrentRecord = 0;
			RF8Q2( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			send_integrity_footer_hashes( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshResulEvalObj");
			forbiddenHiddens.Add("EvNom", StringUtil.RTrim( context.localUtil.Format( AV21EvNom, "")));
			forbiddenHiddens.Add("EvDesc", StringUtil.RTrim( context.localUtil.Format( AV10EvDesc, "")));
			forbiddenHiddens.Add("EvFecIni", context.localUtil.Format(AV13EvFecIni, "99/99/99"));
			forbiddenHiddens.Add("EvFecFin", context.localUtil.Format(AV12EvFecFin, "99/99/99"));
			forbiddenHiddens.Add("EvIngIni", context.localUtil.Format(AV19EvIngIni, "99/99/99"));
			forbiddenHiddens.Add("EvIngFin", context.localUtil.Format(AV18EvIngFin, "99/99/99"));
			forbiddenHiddens.Add("EvAutEDFecIng", context.localUtil.Format(AV72EvAutEDFecIng, "99/99/99"));
			forbiddenHiddens.Add("EvAutEHFecIng", context.localUtil.Format(AV73EvAutEHFecIng, "99/99/99"));
			hsh = GetEncryptedHash( forbiddenHiddens.ToString(), GXKey);
			GxWebStd.gx_hidden_field( context, "hsh", hsh);
			GXUtil.WriteLogInfo("resulevalobj:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		protected void send_integrity_hashes( )
		{
		}

		protected void clear_multi_value_controls( )
		{
			// Runs only on Ajax requests: it calls dynload_actions, which is empty here, and then
			// before_start_formulas.
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		protected void fix_multi_value_controls( )
		{
			// Round-trips the boolean through its string form and republishes it with AssignAttri,
			// so the client receives the current value of selecc.
			AV55selecc = StringUtil.StrToBool( StringUtil.BoolToStr( AV55selecc));
			AssignAttri("", false, "AV55selecc", AV55selecc);
		}

		public void Refresh( )
		{
			// send_integrity_hashes has an empty body here. Footer hashes are sent only in full
			// Ajax mode.
			send_integrity_hashes( ) ;
			RF8Q2( ) ;
			/*  Sending validation outputs */
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
			edtavEvnom_Enabled = 0;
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
			// Controls inside Grid rows pass the negation of bGXsfl_132_Refreshing as the last
			// argument, so it is false while that grid is refreshing. Top-level controls always
			// pass true.
			AssignProp("", false, edtavCtlevobdesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevobdesc1_Enabled), 5, 0), !bGXsfl_132_Refreshing);
			edtavCtlevobdesc_Enabled = 0;
			AssignProp("", false, edtavCtlevobdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevobdesc_Enabled), 5, 0), !bGXsfl_132_Refreshing);
			edtavCtlescovid_Enabled = 0;
			// Controls inside Gridescalas rows use bGXsfl_167_Refreshing in the same way.
			AssignProp("", false, edtavCtlescovid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlescovid_Enabled), 5, 0), !bGXsfl_167_Refreshing);
			edtavCtlescovpord_Enabled = 0;
			AssignProp("", false, edtavCtlescovpord_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlescovpord_Enabled), 5, 0), !bGXsfl_167_Refreshing);
			edtavGuion_Enabled = 0;
			AssignProp("", false, edtavGuion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGuion_Enabled), 5, 0), !bGXsfl_167_Refreshing);
			edtavCtlescovporh_Enabled = 0;
			AssignProp("", false, edtavCtlescovporh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlescovporh_Enabled), 5, 0), !bGXsfl_167_Refreshing);
			edtavCtlescovacl_Enabled = 0;
			AssignProp("", false, edtavCtlescovacl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlescovacl_Enabled), 5, 0), !bGXsfl_167_Refreshing);
		}

		protected void RF8Q2( )
		{
			// Order matters here: formulas first, then the container rows are cleared, then the
			// properties are set, then the component is handled, and user event E158Q2 and WB8Q0
			// run last.
			initialize_formulas( ) ;
			clear_multi_value_controls();
			if ( isAjaxCallMode( ) )
			{
				// In Ajax call mode, rows from the previous render are removed before new rows are
				// emitted.
				GridContainer.ClearRows();
			}
			// wbStart and wbEnd bracket the grid being drawn, using 132 as the grid's identifier.
			wbStart = 132;
			nGXsfl_132_idx = 1;
			sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0");
			SubsflControlProps_1322( ) ;
			bGXsfl_132_Refreshing = true;
			GridContainer.AddObjectProperty("GridName", "Grid");
			GridContainer.AddObjectProperty("CmpContext", "");
			GridContainer.AddObjectProperty("InMasterPage", "false");
			GridContainer.AddObjectProperty("Class", StringUtil.RTrim( ""));
			GridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
			GridContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
			GridContainer.AddObjectProperty("Class", "");
			GridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 1, 4, 0, ".", "")));
			GridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 2, 4, 0, ".", "")));
			GridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Backcolorstyle), 1, 0, ".", "")));
			GridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Borderwidth), 4, 0, ".", "")));
			// PageSize comes from subGrid_fnc_Recordsperpage, which returns -1 here.
			GridContainer.PageSize = subGrid_fnc_Recordsperpage( );
			// The component and the user event are skipped when a redirect is pending or
			// nUserReturn is 1.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				// The web component is created only when no component name is recorded yet. Later
				// refreshes reuse the same instance.
				if ( StringUtil.StrCmp(WebComp_Compnecev_Component, "") == 0 )
				{
					WebComp_Compnecev = getWebComponent(GetType(), "GeneXus.Programs", "wcevcomnec", new Object[] {context} );
					WebComp_Compnecev.ComponentInit();
					WebComp_Compnecev.Name = "WCEvComNec";
					WebComp_Compnecev_Component = "WCEvComNec";
				}
				WebComp_Compnecev.setjustcreated();
				// The component receives prefix "W0226" and the EvId, EvOFunId, EvOCarId, EvRFunId
				// and modo values read in PA8Q2.
				WebComp_Compnecev.componentprepare(new Object[] {"W0226", "", AV14EvId, AV25EvOFunId, AV23EvOCarId, AV29EvRFunId, AV50modo});
				WebComp_Compnecev.componentbind(new Object[] {"", "", "", "", ""});
				// The component's HTML goes into the Ajax response, wrapped as gxHTMLWrpW0226,
				// only in full Ajax mode or when the component was created dynamically during an
				// Ajax call.
				if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Compnecev ) )
				{
					context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0226");
					WebComp_Compnecev.componentdraw();
					context.httpAjaxContext.ajax_rspEndCmp();
				}
				WebComp_Compnecev.componentstart();
			}
			// gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_1322( ) ;
				/* Execute user event: E158Q2 */
				E158Q2 ();
				wbEnd = 132;
				WB8Q0( ) ;
			}
			// The refreshing flag is left set to true on exit, the same value it was given at the
			// start.
			bGXsfl_132_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes8Q2( )
		{
			// Each ID is written as a hidden field together with its signed token. The token
			// formats match those written in PA8Q2 for the same names.
			GxWebStd.gx_hidden_field( context, "vEVID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14EvId), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vEVID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV14EvId), "ZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vEVOFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25EvOFunId), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vEVOFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25EvOFunId), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vEVOCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23EvOCarId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vEVOCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23EvOCarId), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vEVRFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29EvRFunId), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vEVRFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV29EvRFunId), "ZZZZZZZZ9"), context));
		}

		protected void RF8Q5( )
		{
			// Same sequence as RF8Q2 for Gridescalas, but without the web component and with
			// identifier 167.
			initialize_formulas( ) ;
			clear_multi_value_controls();
			if ( isAjaxCallMode( ) )
			{
				GridescalasContainer.ClearRows();
			}
			wbStart = 167;
			nGXsfl_167_idx = 1;
			// The first Gridescalas row suffix is built on the current Grid row suffix, so the
			// current sGXsfl_132_idx is what ties these rows to their parent row.
			sGXsfl_167_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_167_idx), 4, 0), 4, "0") + sGXsfl_132_idx;
			SubsflControlProps_1675( ) ;
			bGXsfl_167_Refreshing = true;
			GridescalasContainer.AddObjectProperty("GridName", "Gridescalas");
			GridescalasContainer.AddObjectProperty("CmpContext", "");
			GridescalasContainer.AddObjectProperty("InMasterPage", "false");
			GridescalasContainer.AddObjectProperty("Class", "GridHeaderHidden");
			GridescalasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 1, 4, 0, ".", "")));
			GridescalasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 2, 4, 0, ".", "")));
			GridescalasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridescalas_Backcolorstyle), 1, 0, ".", "")));
			GridescalasContainer.AddObjectProperty("Linesfont", StringUtil.RTrim( subGridescalas_Linesfont));
			// PageSize comes from subGridescalas_fnc_Recordsperpage, which returns -1 here.
			GridescalasContainer.PageSize = subGridescalas_fnc_Recordsperpage( );
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_1675( ) ;
				/* Execute user event: E168Q5 */
				E168Q5 ();
				wbEnd = 167;
				WB8Q0( ) ;
			}
			bGXsfl_167_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes8Q5( )
		{
		}

		protected int subGrid_fnc_Pagecount( )
		{
			// All eight paging functions return -1. The Recordsperpage functions feed both
			// PageSize and the index wrap test in the newrow methods.
			return -1 ;
		}

		protected int subGrid_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrid_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrid_fnc_Currentpage( )
		{
			return -1 ;
		}

		protected int subGridescalas_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGridescalas_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGridescalas_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGridescalas_fnc_Currentpage( )
		{
			return -1 ;
		}
	}

}
