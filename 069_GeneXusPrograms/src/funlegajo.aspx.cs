/*
 * Renders a page, or an embedded component when sPrefix is non-empty, that holds two grids,
 * Gridlegajo and Gridadjuntos, and writes the hidden fields the browser must post back. WS1G2 runs
 * START1G2, which resets the render flags and may run STRUP1G0, and then runs EVT1G2. WB1G0 opens
 * the form and starts the table chain, whose end callbacks close each grid when wbEnd names it.
 * RenderHtmlCloseForm1G2 writes the hidden values, pairing many of them with a signed hash token,
 * and then closes the form or the component div. Throughout, an empty sPrefix means a full
 * top-level page and a non-empty one means a component fragment.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
	public partial class funlegajo : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		public override string GetPgmname( )
		{
			return "FunLegajo";
		}

		public override string GetPgmdesc( )
		{
			return "Legajo";
		}

		/// <summary>
		/// On an Ajax request, HTML output is switched off before anything is written, so only the
		/// Ajax response data is sent.
		/// </summary>
		protected void WB1G0( )
		{
			if ( context.isAjaxRequest( ) )
			{
				this.disableOutput();
			}
			// wbLoad is false only until wb_table2_66_1G2e sets it, so the form header and opening
			// are written once per render. Later calls pass false down the table chain.
			if ( ! wbLoad )
			{
				// Only a top-level page writes the HTML head. A component is embedded in a page
				// that already has one.
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					this.RenderHtmlHeaders();
				}
				this.RenderHtmlOpenForm();
				// A component records the page that serves it in a prefixed _CMPPGM hidden field.
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "funlegajo.aspx");
				}
				this.wb_table1_2_1G2( true) ;
			}
			else
			{
				this.wb_table1_2_1G2( false) ;
			}
		}

		/// <summary>
		/// Forwards wbgen unchanged to the second table, so both tables are rendered in the same
		/// mode.
		/// </summary>
		protected void wb_table1_2_1G2e( bool wbgen )
		{
			if ( wbgen )
			{
				this.wb_table2_66_1G2( true) ;
			}
			else
			{
				this.wb_table2_66_1G2( false) ;
			}
		}

		/// <summary>
		/// End callback of the second table. The wbgen branch is empty, so the work depends only on
		/// wbEnd.
		/// </summary>
		protected void wb_table2_66_1G2e( bool wbgen )
		{
			if ( wbgen )
			{
			}
			// wbEnd 39 selects Gridlegajo, matching the suffix of nRC_GXsfl_39. It is reset to 0
			// so this closing code runs at most once per render.
			if ( wbEnd == 39 )
			{
				wbEnd = 0;
				if ( isFullAjaxMode( ) )
				{
					// A wrapped grid already has its table and div open, so they only need
					// closing. Otherwise an empty placeholder div is written, and the grid, with
					// its paging state attached, goes out through the Ajax response.
					if ( GridlegajoContainer.GetWrapped() == 1 )
					{
						context.WriteHtmlText( "</table>") ;
						context.WriteHtmlText( "</div>") ;
					}
					else
					{
						GridlegajoContainer.AddObjectProperty("GRIDLEGAJO_nEOF", GRIDLEGAJO_nEOF);
						GridlegajoContainer.AddObjectProperty("GRIDLEGAJO_nFirstRecordOnPage", GRIDLEGAJO_nFirstRecordOnPage);
						sStyleString = "";
						context.WriteHtmlText( "<div id=\""+sPrefix+"GridlegajoContainerDiv\" "+sStyleString+">"+"</div>") ;
						context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridlegajo", GridlegajoContainer);
						// The full JavaScript source of the grid is embedded only on a normal page
						// load. Ajax calls and SPA requests skip it.
						if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
						{
							GxWebStd.gx_hidden_field( context, sPrefix+"GridlegajoContainerData", GridlegajoContainer.ToJavascriptSource());
						}
						// Ajax and SPA requests send the row values through gx_hidden_field. A
						// plain load writes a raw input whose value is quoted with single quotes.
						if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
						{
							GxWebStd.gx_hidden_field( context, sPrefix+"GridlegajoContainerDataV", GridlegajoContainer.GridValuesHidden());
						}
						else
						{
							context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridlegajoContainerDataV\" value='"+GridlegajoContainer.GridValuesHidden()+"'/>") ;
						}
					}
				}
			}
			// Same closing sequence for Gridadjuntos, which wbEnd 56 selects, matching
			// nRC_GXsfl_56.
			if ( wbEnd == 56 )
			{
				wbEnd = 0;
				if ( isFullAjaxMode( ) )
				{
					if ( GridadjuntosContainer.GetWrapped() == 1 )
					{
						context.WriteHtmlText( "</table>") ;
						context.WriteHtmlText( "</div>") ;
					}
					else
					{
						GridadjuntosContainer.AddObjectProperty("GRIDADJUNTOS_nEOF", GRIDADJUNTOS_nEOF);
						GridadjuntosContainer.AddObjectProperty("GRIDADJUNTOS_nFirstRecordOnPage", GRIDADJUNTOS_nFirstRecordOnPage);
						sStyleString = "";
						context.WriteHtmlText( "<div id=\""+sPrefix+"GridadjuntosContainerDiv\" "+sStyleString+">"+"</div>") ;
						context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridadjuntos", GridadjuntosContainer);
						if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
						{
							GxWebStd.gx_hidden_field( context, sPrefix+"GridadjuntosContainerData", GridadjuntosContainer.ToJavascriptSource());
						}
						if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
						{
							GxWebStd.gx_hidden_field( context, sPrefix+"GridadjuntosContainerDataV", GridadjuntosContainer.GridValuesHidden());
						}
						else
						{
							context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridadjuntosContainerDataV\" value='"+GridadjuntosContainer.GridValuesHidden()+"'/>") ;
						}
					}
				}
			}
			// Marks the load as done, so the next WB1G0 call takes its else branch and passes
			// false to the tables.
			wbLoad = true;
		}

		/// <summary>
		/// Resets wbLoad, wbEnd and wbStart before each request, so state from an earlier render
		/// cannot skip the header or grid closing.
		/// </summary>
		protected void START1G2( )
		{
			this.wbLoad = false;
			this.wbEnd = 0;
			this.wbStart = 0;
			// A component rebuilds GXKey by decrypting the GX_SESSION_ID cookie with the server
			// key.
			if ( StringUtil.Len( sPrefix) != 0 )
			{
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			// Meta tags and the event name are handled only for a top-level page. The metadata is
			// also skipped for SPA requests.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( ! context.isSpaRequest( ) )
				{
					if ( context.ExposeMetadata( ) )
					{
						Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
					}
					Form.Meta.addItem("description", "Legajo", 0) ;
				}
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					// The posted _EventName is kept in sXEvt. The POST check below has an empty
					// body and does nothing.
					sXEvt = cgiGet( "_EventName");
					if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) )
					{
					}
				}
			}
			wbErr = false;
			// STRUP1G0 runs only while nDoneStart is 0, and only for a top-level page or a
			// component drawn with nDraw equal to 1.
			if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
			{
				if ( nDoneStart == 0 )
				{
					this.STRUP1G0 ();
				}
			}
		}

		/// <summary>
		/// START1G2 must run first so the flags are reset, and for a top-level page sXEvt is read,
		/// before EVT1G2 runs.
		/// </summary>
		protected void WS1G2( )
		{
			this.START1G2 ();
			this.EVT1G2 ();
		}

		/// <summary>
		/// Numbers are written through NToC with the field's width and decimals, for example 9
		/// digits for FUNID and 6 for FICCORREL, and strings are right-trimmed. Each gxhash_ field
		/// is a signed token built by GetSecureSignedToken over the value in a fixed format, such
		/// as "Z9" for vRETN or "@!" for the Fic code range, so a changed value can be caught on
		/// postback.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			this.send_integrity_footer_hashes( ) ;
			// Row counts of both grids and wcpOA81FunId are posted back so the next request can
			// rebuild the grids.
			GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_39", StringUtil.LTrim( StringUtil.NToC( (decimal)(this.nRC_GXsfl_39), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_56", StringUtil.LTrim( StringUtil.NToC( (decimal)(this.nRC_GXsfl_56), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA81FunId", StringUtil.LTrim( StringUtil.NToC( (decimal)(this.wcpOA81FunId), 9, 0, ",", "")));
			// SDT values go as Ajax attributes on Ajax requests and as hidden SDTs otherwise.
			// vSDTENVIOEMAIL and vARCHIVOS are sent the same way.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSDTGLOBAL", AV6SdtGlobal);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSDTGLOBAL", AV6SdtGlobal);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSDTGLOBAL", GetSecureSignedToken( sPrefix, AV6SdtGlobal, context));
			GxWebStd.gx_hidden_field( context, sPrefix+"FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vARCHPDF", StringUtil.RTrim( AV48archPDF));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vARCHPDF", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV48archPDF, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vRETN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44retN), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vRETN", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV44retN), "Z9"), context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSDTENVIOEMAIL", AV45SdtEnvioEMail);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSDTENVIOEMAIL", AV45SdtEnvioEMail);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSDTENVIOEMAIL", GetSecureSignedToken( sPrefix, AV45SdtEnvioEMail, context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vMETODOENVIO", StringUtil.RTrim( AV54metodoEnvio));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCOMANDO", StringUtil.RTrim( AV49comando));
			GxWebStd.gx_hidden_field( context, sPrefix+"vNOMBREREMITENTE", StringUtil.RTrim( AV56NombreRemitente));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCORREOREMITENTE", StringUtil.RTrim( AV50CorreoRemitente));
			// The mail server's user, password and host stay on the server: S122 reads them again from
			// the settings before each send, so their fields go to the browser empty.
			GxWebStd.gx_hidden_field( context, sPrefix+"vSERVIDORUSUARIO", "");
			GxWebStd.gx_hidden_field( context, sPrefix+"vSERVIDORCONTRASENIA", "");
			GxWebStd.gx_hidden_field( context, sPrefix+"vSERVIDORSMTP", "");
			GxWebStd.gx_hidden_field( context, sPrefix+"vSERVIDORREQAUT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59ServidorReqAut), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPUERTOSMTP", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV57PuertoSMTP), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vSSL_TLS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV62SSL_TLS), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vRETMSG", StringUtil.RTrim( AV43retMsg));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vRETMSG", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV43retMsg, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"FICCORREL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A476FicCorrel), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"FICDOCADJU", StringUtil.RTrim( A483FicDocAdju));
			GxWebStd.gx_hidden_field( context, sPrefix+"vDIRECTORIOTRABAJO", StringUtil.RTrim( AV51directorioTrabajo));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDIRECTORIOTRABAJO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV51directorioTrabajo, "")), context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vARCHIVOS", AV46archivos);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vARCHIVOS", AV46archivos);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vARCHIVOS", GetSecureSignedToken( sPrefix, AV46archivos, context));
			GxWebStd.gx_hidden_field( context, sPrefix+"FICFEC", context.localUtil.DToC( A477FicFec, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"FICCOD", StringUtil.RTrim( A228FicCod));
			GxWebStd.gx_hidden_field( context, sPrefix+"vFICCODINI", StringUtil.RTrim( AV17FicCodIni));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICCODINI", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17FicCodIni, "@!")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vFICCODFIN", StringUtil.RTrim( AV16FicCodFin));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICCODFIN", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV16FicCodFin, "@!")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"FICNUMERO", StringUtil.LTrim( StringUtil.NToC( A480FicNumero, 8, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"FICANOT", StringUtil.RTrim( A478FicAnot));
			GxWebStd.gx_hidden_field( context, sPrefix+"FICRECONF", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1240FicReConf), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"FICFECLEID", context.localUtil.DToC( A1241FicFecLeid, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"FICHORLEID", StringUtil.RTrim( A1242FicHorLeid));
			GxWebStd.gx_hidden_field( context, sPrefix+"FICCORRADJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A482FicCorrAdj), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vSINCRO", StringUtil.RTrim( AV25Sincro));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSINCRO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV25Sincro, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vHAY", StringUtil.RTrim( AV19Hay));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAY", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV19Hay, "")), context));
			// Paging position and end-of-file flags for each grid. wb_table2_66_1G2e also attaches
			// these to the grid containers.
			GxWebStd.gx_hidden_field( context, sPrefix+"GRIDLEGAJO_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDLEGAJO_nFirstRecordOnPage), 15, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRIDADJUNTOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJUNTOS_nFirstRecordOnPage), 15, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRIDLEGAJO_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDLEGAJO_nEOF), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRIDADJUNTOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJUNTOS_nEOF), 1, 0, ",", "")));
			// The button visibility flags use "." as the decimal separator, while the other
			// numeric fields here use ",".
			GxWebStd.gx_hidden_field( context, sPrefix+"vBTNELIMINAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtneliminar_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vBTNMODIFICAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificar_Visible), 5, 0, ".", "")));
		}

		/// <summary>
		/// The hidden fields are written first so that they land inside the form before it is
		/// closed.
		/// </summary>
		protected void RenderHtmlCloseForm1G2( )
		{
			this.SendCloseFormHiddens( ) ;
			// A component rendered by an Ajax or SPA request writes its own scripts here, because
			// no full page close will include them.
			if ( ( StringUtil.Len( sPrefix) != 0 ) && ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
			{
				componentjscripts();
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", "notset");
			this.define_styles( ) ;
			this.SendSecurityToken(sPrefix);
			// A top-level page sends its key, component objects, commands and state, then closes
			// the form, body and html. For an SPA request, output is off around the form close and
			// back on before the scripts.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				this.SendAjaxEncryptionKey();
				this.SendComponentObjects();
				this.SendServerCommands();
				this.SendState();
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
				// The form tag is closed only when the page is not wrapped (nGXWrapped other than
				// 1).
				if ( ! ( nGXWrapped == 1 ) )
				{
					context.WriteHtmlTextNl( "</form>") ;
				}
				if ( context.isSpaRequest( ) )
				{
					enableOutput();
				}
				include_jscripts( ) ;
				context.WriteHtmlTextNl( "</body>") ;
				context.WriteHtmlTextNl( "</html>") ;
				if ( context.isSpaRequest( ) )
				{
					enableOutput();
				}
			}
			else
			{
				// A component sends its own state and closes its div. Under toggleJsOutput, an SPA
				// request switches JavaScript output back on.
				SendWebComponentState();
				context.WriteHtmlText( "</div>");
				if (toggleJsOutput)
				{
					if (context.isSpaRequest( )) {
						enableJsOutput();
					}
				}
			}
		}
	}

}
