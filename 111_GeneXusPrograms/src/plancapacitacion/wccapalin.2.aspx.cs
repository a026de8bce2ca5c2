/*
 * Loads and shows a paged, read-only grid of rows that belong to the header id held in
 * A1512CapaCabId, filtered by the area and department combos. PA9C2 runs first, once per request:
 * it checks the session cookie, validates and decodes the encrypted query string, and reads the
 * header id and mode parameters. RF9C2 then runs cursor 0 for one page of rows and hands each row
 * to E179C2/E169C2 for rendering. The paging helpers move GRIDCAPALIN_nFirstRecordOnPage and
 * refresh through gxgrGridcapalin_refresh. The row counter, the row index nGXsfl_39_idx and the
 * end-of-data flag GRIDCAPALIN_nEOF are shared fields that these methods read and reset in turn.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Configuration;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs.plancapacitacion
{
	public partial class wccapalin : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Refresh only runs when no redirect is pending. The redirect check is repeated afterwards
		/// because the refresh itself can request one, and in that case the closing form markup is
		/// not written.
		/// </summary>
		protected void WE9C2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh();
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm9C2( ) ;
				}
			}
		}

		/// <summary>
		/// nDonePA guards this method, so the setup runs once per request even if it is called
		/// again.
		/// </summary>
		protected void PA9C2( )
		{
			if ( nDonePA == 0 )
			{
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					initialize_properties();
				}
				// The session key comes from the GX_SESSION_ID cookie decrypted with the server
				// key. It is needed below to decrypt the query string and is rebuilt before
				// integrity hashes are sent.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
				// Only a standalone page, one with an empty prefix, checks the cookie and query
				// string. An embedded component skips both checks.
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					// A missing or blank cookie writes a 403 page and sets GxWebError. The
					// query-string branch below requires GxWebError to be 0, so it is then
					// skipped.
					if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					}
					// The query string is decoded only when it is non-empty, no error has been
					// raised yet, and the request is not an Ajax call.
					if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
					{
						GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
						// Accepted only when the last 6 characters equal the checksum of
						// everything before them and the decoded text starts with the page name.
						// Any other result gets the same 403 response.
						if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "plancapacitacion.wccapalin.aspx")), "plancapacitacion.wccapalin.aspx") == 0 ) )
						{
							// This strips the 6-character checksum, then the 31-character page
							// name. For example, a 50-character decoded string gives Left(...,44),
							// and Right of that by 44-31=13 leaves the 13 characters of
							// parameters.
							SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "plancapacitacion.wccapalin.aspx"))));
						}
						else
						{
							GxWebError = 1;
							context.HttpContext.Response.StatusDescription = 403.ToString();
							context.HttpContext.Response.StatusCode = 403;
							context.WriteHtmlText( "<title>403 Forbidden</title>") ;
							context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
							context.WriteHtmlText( "<p /><hr />") ;
							GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						}
					}
				}
				// Parameters are read only on a full, non-Ajax, standalone load, and only while
				// nGotPars is still 0.
				if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) && ( StringUtil.Len( sPrefix) == 0 ) )
				{
					if ( nGotPars == 0 )
					{
						entryPointCalled = false;
						gxfirstwebparm = GetFirstPar( "CapaCabId");
						// The current JS output state is saved so it can be switched back on after
						// being suppressed for a SPA request.
						toggleJsOutput = isJsOutputEnabled( );
						if ( context.isSpaRequest( ) )
						{
							disableJsOutput();
						}
						if ( ! entryPointCalled )
						{
							if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
							{
								// The first parameter is parsed as the numeric header id. The Mode
								// parameter is read only when that first parameter is not the
								// literal "viewer".
								A1512CapaCabId = (long)(NumberUtil.Val( gxfirstwebparm, "."));
								if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
								{
									Gx_mode = GetPar( "Mode");
									AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
								}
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
				// The same save, disable and re-enable pattern as above wraps init_web_controls
				// for SPA requests on standalone pages.
				toggleJsOutput = isJsOutputEnabled( );
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( context.isSpaRequest( ) )
					{
						disableJsOutput();
					}
				}
				init_web_controls( ) ;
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
				// Marks setup as done for this request.
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Has no body, so the call from clear_multi_value_controls has no effect here.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Renders the grid rows from the current row index up to nRC_GXsfl_39, then returns the
		/// grid container as a JSON Ajax response.
		/// </summary>
		protected void gxnrGridcapalin_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_392( ) ;
			while ( ( nGXsfl_39_idx <= nRC_GXsfl_39 ) )
			{
				sendrow_392( ) ;
				// On the last page, the index wraps back to 1 once it would pass the 10 records
				// per page. For example, index 10 becomes 1 there, while on any other page it
				// becomes 11.
				nGXsfl_39_idx = ((subGridcapalin_Islastpage==1)&&(nGXsfl_39_idx+1>subGridcapalin_fnc_Recordsperpage( )) ? 1 : nGXsfl_39_idx+1);
				// The row suffix is the index left-padded to 4 digits, so 7 becomes "0007". Every
				// per-row control name and token is keyed by this suffix.
				sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
				SubsflControlProps_392( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridcapalinContainer)) ;
		}

		/// <summary>
		/// Grid refresh entry point used by the paging helpers in full Ajax mode. It recomputes the
		/// read-only column states, runs E179C2, reloads the page through RF9C2, and then sends the
		/// footer integrity hashes.
		/// </summary>
		protected void gxgrGridcapalin_refresh( int subGridcapalin_Rows ,
												short AV44Area ,
												short AV49Departamento ,
												long A1512CapaCabId ,
												string AV30respuesta ,
												long AV21CapaLinId ,
												short AV37DeNuevo ,
												string AV28Llamador ,
												string AV36respuesta2 ,
												long AV13CapaCabId ,
												long AV22CurId ,
												string AV27FLAGREFRESH ,
												string AV41ArchivoServidor ,
												string AV38ErrImpPath ,
												long AV55MiCapaCabId ,
												string AV40ArchivoCliente ,
												string AV51Modalidad ,
												short AV50Estado ,
												string A1533CapaLinTip ,
												long AV54CapaLinGenFiltro ,
												long A1531CapaLinGen ,
												string sPrefix )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			E179C2 ();
			// The row counter must start at 0, because the loop in RF9C2 stops once it reaches the
			// records-per-page value.
			GRIDCAPALIN_nCurrentRecord = 0;
			RF9C2( ) ;
			// The session key is rebuilt from the cookie both before and after the footer hashes
			// are written.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			send_integrity_footer_hashes( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			/* End function gxgrGridcapalin_refresh */
		}

		/// <summary>
		/// Each of the two values is written as a hidden field together with a signed token over
		/// its formatted text. AV35CurAnotacion is formatted as a single digit, "9", matching its
		/// one-digit NToC output.
		/// </summary>
		protected void send_integrity_hashes( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCURNOM", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV24CurNom, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCURNOM", StringUtil.RTrim( AV24CurNom));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCURANOTACION", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV35CurAnotacion), "9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCURANOTACION", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35CurAnotacion), 1, 0, ".", "")));
		}

		protected void clear_multi_value_controls( )
		{
			// The dynamic-load and formula setup runs only for Ajax requests.
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		/// <summary>
		/// For each of the four combos (modality, state, area, department) that has items, the
		/// variable is forced to a value the combo accepts. On Ajax requests, the current value and
		/// the item list are then pushed to the client.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavModalidad.ItemCount > 0 )
			{
				AV51Modalidad = cmbavModalidad.getValidValue(AV51Modalidad);
				AssignAttri(sPrefix, false, "AV51Modalidad", AV51Modalidad);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavModalidad.CurrentValue = StringUtil.RTrim( AV51Modalidad);
				AssignProp(sPrefix, false, cmbavModalidad_Internalname, "Values", cmbavModalidad.ToJavascriptSource(), true);
			}
			if ( cmbavEstado.ItemCount > 0 )
			{
				// A numeric combo value goes through text and back. For example, AV50Estado 3
				// becomes "3", is checked by getValidValue, and is then parsed back to a short.
				AV50Estado = (short)(NumberUtil.Val( cmbavEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV50Estado), 4, 0))), "."));
				AssignAttri(sPrefix, false, "AV50Estado", StringUtil.LTrimStr( (decimal)(AV50Estado), 4, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV50Estado), 4, 0));
				AssignProp(sPrefix, false, cmbavEstado_Internalname, "Values", cmbavEstado.ToJavascriptSource(), true);
			}
			if ( cmbavArea.ItemCount > 0 )
			{
				AV44Area = (short)(NumberUtil.Val( cmbavArea.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV44Area), 4, 0))), "."));
				AssignAttri(sPrefix, false, "AV44Area", StringUtil.LTrimStr( (decimal)(AV44Area), 4, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavArea.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44Area), 4, 0));
				AssignProp(sPrefix, false, cmbavArea_Internalname, "Values", cmbavArea.ToJavascriptSource(), true);
			}
			if ( cmbavDepartamento.ItemCount > 0 )
			{
				AV49Departamento = (short)(NumberUtil.Val( cmbavDepartamento.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV49Departamento), 4, 0))), "."));
				AssignAttri(sPrefix, false, "AV49Departamento", StringUtil.LTrimStr( (decimal)(AV49Departamento), 4, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavDepartamento.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV49Departamento), 4, 0));
				AssignProp(sPrefix, false, cmbavDepartamento_Internalname, "Values", cmbavDepartamento.ToJavascriptSource(), true);
			}
		}

		/// <summary>
		/// Writes hidden values and signed tokens for the error-import path and AV55MiCapaCabId,
		/// the latter as up to 10 digits with format "ZZZZZZZZZ9". It also writes per-row tokens
		/// for the course name and annotation, whose keys include the row suffix so each grid row
		/// is signed separately.
		/// </summary>
		protected void send_integrity_lvl_hashes9C2( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"vERRIMPPATH", StringUtil.RTrim( AV38ErrImpPath));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vERRIMPPATH", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV38ErrImpPath, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vMICAPACABID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55MiCapaCabId), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vMICAPACABID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV55MiCapaCabId), "ZZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCURNOM"+"_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV24CurNom, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCURANOTACION"+"_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, context.localUtil.Format( (decimal)(AV35CurAnotacion), "9"), context));
		}

		/// <summary>
		/// Sends the page-level hashes, reloads the grid, and adds the footer hashes only in full
		/// Ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF9C2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
			// Every grid column control listed here is disabled, which makes the grid
			// display-only. Each state is also assigned to the client, with the refresh flag
			// passed along.
			edtavCapalinfrd_Enabled = 0;
			AssignProp(sPrefix, false, edtavCapalinfrd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalinfrd_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavCapacabid_Enabled = 0;
			AssignProp(sPrefix, false, edtavCapacabid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapacabid_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavCapalinid_Enabled = 0;
			AssignProp(sPrefix, false, edtavCapalinid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalinid_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavCurid_Enabled = 0;
			AssignProp(sPrefix, false, edtavCurid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCurid_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavCurnom_Enabled = 0;
			AssignProp(sPrefix, false, edtavCurnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCurnom_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavCapalincarid_Enabled = 0;
			AssignProp(sPrefix, false, edtavCapalincarid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalincarid_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavCapalindescar_Enabled = 0;
			AssignProp(sPrefix, false, edtavCapalindescar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalindescar_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			dynavCapalinarid.Enabled = 0;
			AssignProp(sPrefix, false, dynavCapalinarid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavCapalinarid.Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavCapalinardesc_Enabled = 0;
			AssignProp(sPrefix, false, edtavCapalinardesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalinardesc_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavAreadepto_Enabled = 0;
			AssignProp(sPrefix, false, edtavAreadepto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAreadepto_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavCapalindepid_Enabled = 0;
			AssignProp(sPrefix, false, edtavCapalindepid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalindepid_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavCapalinddep_Enabled = 0;
			AssignProp(sPrefix, false, edtavCapalinddep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalinddep_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			cmbavCurmodalidad.Enabled = 0;
			AssignProp(sPrefix, false, cmbavCurmodalidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCurmodalidad.Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavEstadoorden_Enabled = 0;
			AssignProp(sPrefix, false, edtavEstadoorden_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEstadoorden_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavEstadodescripcion_Enabled = 0;
			AssignProp(sPrefix, false, edtavEstadodescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEstadodescripcion_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavCantidaddestinatarios_Enabled = 0;
			AssignProp(sPrefix, false, edtavCantidaddestinatarios_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCantidaddestinatarios_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavCapalinalcance_Enabled = 0;
			AssignProp(sPrefix, false, edtavCapalinalcance_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalinalcance_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavCapalinpresup_Enabled = 0;
			AssignProp(sPrefix, false, edtavCapalinpresup_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalinpresup_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			chkavCurinterno.Enabled = 0;
			AssignProp(sPrefix, false, chkavCurinterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCurinterno.Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavCuranotacion_Enabled = 0;
			AssignProp(sPrefix, false, edtavCuranotacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCuranotacion_Enabled), 5, 0), !bGXsfl_39_Refreshing);
		}

		/// <summary>
		/// Core grid loader. It resets column states, runs E179C2, resets the row index to 1,
		/// describes the grid container, validates the combos, and then reads one page from cursor
		/// 0.
		/// </summary>
		protected void RF9C2( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			if ( isAjaxCallMode( ) )
			{
				// In Ajax call mode the existing rows are cleared, so the reloaded page replaces
				// them instead of adding to them.
				GridcapalinContainer.ClearRows();
			}
			wbStart = 39;
			/* Execute user event: E179C2 */
			E179C2 ();
			// Row numbering restarts at 1 ("0001") for every load.
			nGXsfl_39_idx = 1;
			sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
			SubsflControlProps_392( ) ;
			bGXsfl_39_Refreshing = true;
			GridcapalinContainer.AddObjectProperty("GridName", "Gridcapalin");
			GridcapalinContainer.AddObjectProperty("CmpContext", sPrefix);
			GridcapalinContainer.AddObjectProperty("InMasterPage", "false");
			GridcapalinContainer.AddObjectProperty("Class", "Grid");
			GridcapalinContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GridcapalinContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GridcapalinContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcapalin_Backcolorstyle), 1, 0, ".", "")));
			// The container's page size comes from the same fixed value of 10 that the paging math
			// uses.
			GridcapalinContainer.PageSize = subGridcapalin_fnc_Recordsperpage( );
			// The flag is set only while the combos are being revalidated.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// No rows are read when a redirect is pending or the user-return flag equals 1.
			if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_392( ) ;
				// The stored offset is 0-based, and the bounds are 1-based. For example, offset 20
				// gives From 21 and To 31, and both bounds are passed twice to the cursor.
				GXPagingFrom2 = (int)(GRIDCAPALIN_nFirstRecordOnPage+1);
				GXPagingTo2 = (int)(GRIDCAPALIN_nFirstRecordOnPage+subGridcapalin_fnc_Recordsperpage( )+1);
				/* Using cursor H009C2 */
				pr_default.dynParam(0, new Object[]{ new object[]{ AV44Area, AV49Departamento, A1521CapaLinArI, A1523CapaLinDep, A1512CapaCabId},new int[]{2,2,2,10,2,10,4}});
				// Runs with the header id, area, department and the paging bounds.
				pr_default.execute(0, new Object[] {A1512CapaCabId, AV44Area, AV49Departamento, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
				nGXsfl_39_idx = 1;
				sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
				SubsflControlProps_392( ) ;
				// Reading continues until the cursor reports status 101, the same status that sets
				// GRIDCAPALIN_nEOF below, or until a full page has been counted.
				while ( ( (pr_default.getStatus(0) != 101) ) && ( ( GRIDCAPALIN_nCurrentRecord < subGridcapalin_fnc_Recordsperpage( ) ) ) )
				{
					// The current cursor row is copied into the attribute fields that E169C2 reads
					// when it builds the grid row.
					A1501EstadoDesc = H009C2_A1501EstadoDesc[0];
					A1503CurNom = H009C2_A1503CurNom[0];
					A1507CurModalid = H009C2_A1507CurModalid[0];
					A1574CapaLinFRD = H009C2_A1574CapaLinFRD[0];
					n1574CapaLinFRD = H009C2_n1574CapaLinFRD[0];
					A1522CapaLinArD = H009C2_A1522CapaLinArD[0];
					A1524CapaLinDDe = H009C2_A1524CapaLinDDe[0];
					A1502CurId = H009C2_A1502CurId[0];
					A1500EstadoOrde = H009C2_A1500EstadoOrde[0];
					A1535CapaLinAlc = H009C2_A1535CapaLinAlc[0];
					n1535CapaLinAlc = H009C2_n1535CapaLinAlc[0];
					A1536CapaLinPre = H009C2_A1536CapaLinPre[0];
					n1536CapaLinPre = H009C2_n1536CapaLinPre[0];
					A1523CapaLinDep = H009C2_A1523CapaLinDep[0];
					n1523CapaLinDep = H009C2_n1523CapaLinDep[0];
					A1521CapaLinArI = H009C2_A1521CapaLinArI[0];
					n1521CapaLinArI = H009C2_n1521CapaLinArI[0];
					A1517CapaLinId = H009C2_A1517CapaLinId[0];
					A1503CurNom = H009C2_A1503CurNom[0];
					A1507CurModalid = H009C2_A1507CurModalid[0];
					A1501EstadoDesc = H009C2_A1501EstadoDesc[0];
					A1522CapaLinArD = H009C2_A1522CapaLinArD[0];
					A1524CapaLinDDe = H009C2_A1524CapaLinDDe[0];
					/* Execute user event: E169C2 */
					E169C2 ();
					// Moves to the next record for the loop test.
					pr_default.readNext(0);
				}
				// 1 when the cursor was exhausted, otherwise 0. It is written to a hidden field so
				// that a later next-page request can tell whether more rows remain.
				GRIDCAPALIN_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
				GxWebStd.gx_hidden_field(context, sPrefix+"GRIDCAPALIN_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCAPALIN_nEOF), 1, 0, ".", "")));
				// The cursor is closed before the grid markup is written by WB9C0.
				pr_default.close(0);
				wbEnd = 39;
				WB9C0( ) ;
			}
			bGXsfl_39_Refreshing = true;
		}

		/// <summary>
		/// Page count is a ceiling division of the record count by 10. For example, 25 records give
		/// 2+1=3 pages, 20 give 2, and 0 give 0.
		/// </summary>
		protected int subGridcapalin_fnc_Pagecount( )
		{
			GRIDCAPALIN_nRecordCount = subGridcapalin_fnc_Recordcount( );
			if ( ((int)((GRIDCAPALIN_nRecordCount) % (subGridcapalin_fnc_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)(GRIDCAPALIN_nRecordCount/ (decimal)(subGridcapalin_fnc_Recordsperpage( )))));
			}
			return (int)(NumberUtil.Int( (long)(GRIDCAPALIN_nRecordCount/ (decimal)(subGridcapalin_fnc_Recordsperpage( )))+1));
		}

		/// <summary>
		/// Runs cursor 1 with the same header, area and department filters but no paging bounds,
		/// and returns the single count it yields.
		/// </summary>
		protected int subGridcapalin_fnc_Recordcount( )
		{
			/* Using cursor H009C3 */
			pr_default.dynParam(1, new Object[]{ new object[]{ AV44Area, AV49Departamento, A1521CapaLinArI, A1523CapaLinDep, A1512CapaCabId},new int[]{2,2,2,10,2,10,4}});
			pr_default.execute(1, new Object[] {A1512CapaCabId, AV44Area, AV49Departamento});
			GRIDCAPALIN_nRecordCount = H009C3_AGRIDCAPALIN_nRecordCount[0];
			pr_default.close(1);
			return (int)(GRIDCAPALIN_nRecordCount) ;
		}

		/// <summary>
		/// Fixed page size, used by the row loop, the row-index wrap and all the paging math.
		/// </summary>
		protected int subGridcapalin_fnc_Recordsperpage( )
		{
			return 10;
		}

		/// <summary>
		/// The current page is offset / 10 + 1, so offset 20 gives page 3 and offset 0 gives page
		/// 1.
		/// </summary>
		protected int subGridcapalin_fnc_Currentpage( )
		{
			return (int)(NumberUtil.Int( (long)(GRIDCAPALIN_nFirstRecordOnPage/ (decimal)(subGridcapalin_fnc_Recordsperpage( ))))+1);
		}

		/// <summary>
		/// Resets the offset to 0, stores it in a hidden field, refreshes the grid in full Ajax
		/// mode, and always returns 0.
		/// </summary>
		protected short subgridcapalin_firstpage( )
		{
			GRIDCAPALIN_nFirstRecordOnPage = 0;
			GxWebStd.gx_hidden_field(context, sPrefix+"GRIDCAPALIN_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCAPALIN_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridcapalin_refresh( subGridcapalin_Rows, AV44Area, AV49Departamento, A1512CapaCabId, AV30respuesta, AV21CapaLinId, AV37DeNuevo, AV28Llamador, AV36respuesta2, AV13CapaCabId, AV22CurId, AV27FLAGREFRESH, AV41ArchivoServidor, AV38ErrImpPath, AV55MiCapaCabId, AV40ArchivoCliente, AV51Modalidad, AV50Estado, A1533CapaLinTip, AV54CapaLinGenFiltro, A1531CapaLinGen, sPrefix) ;
			}
			send_integrity_footer_hashes( ) ;
			return (short)(0) ;
		}

		/// <summary>
		/// Advances by one page only when there are at least 10 records in total and the last load
		/// did not reach the end of data. Otherwise it returns 2 and leaves the offset unchanged.
		/// </summary>
		protected short subgridcapalin_nextpage( )
		{
			GRIDCAPALIN_nRecordCount = subGridcapalin_fnc_Recordcount( );
			if ( ( GRIDCAPALIN_nRecordCount >= subGridcapalin_fnc_Recordsperpage( ) ) && ( GRIDCAPALIN_nEOF == 0 ) )
			{
				// For example, offset 0 with 25 records and GRIDCAPALIN_nEOF 0 moves to offset 10.
				GRIDCAPALIN_nFirstRecordOnPage = (long)(GRIDCAPALIN_nFirstRecordOnPage+subGridcapalin_fnc_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			GxWebStd.gx_hidden_field(context, sPrefix+"GRIDCAPALIN_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCAPALIN_nFirstRecordOnPage), 15, 0, ".", "")));
			// The new offset is sent both as a hidden field and as a property on the grid
			// container.
			GridcapalinContainer.AddObjectProperty("GRIDCAPALIN_nFirstRecordOnPage", GRIDCAPALIN_nFirstRecordOnPage);
			if ( isFullAjaxMode( ) )
			{
				gxgrGridcapalin_refresh( subGridcapalin_Rows, AV44Area, AV49Departamento, A1512CapaCabId, AV30respuesta, AV21CapaLinId, AV37DeNuevo, AV28Llamador, AV36respuesta2, AV13CapaCabId, AV22CurId, AV27FLAGREFRESH, AV41ArchivoServidor, AV38ErrImpPath, AV55MiCapaCabId, AV40ArchivoCliente, AV51Modalidad, AV50Estado, A1533CapaLinTip, AV54CapaLinGenFiltro, A1531CapaLinGen, sPrefix) ;
			}
			send_integrity_footer_hashes( ) ;
			// Outside full Ajax mode, GRIDCAPALIN_nEOF still holds the 0 that allowed the advance,
			// so 0 is returned. In full Ajax mode the refresh above may set it to 1, and 2 is
			// returned instead.
			return (short)((GRIDCAPALIN_nEOF==0) ? 0 : 2) ;
		}

	}

}
