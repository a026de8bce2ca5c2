/*
 * Builds and re-sends the seven grids of the funbuscar page (datpers, datfamiliar, datcargo,
 * educacion, idioma, documento and resultados), either all at once or one at a time for AJAX
 * requests. Refresh runs each grid's RF routine in a fixed order. Each RF routine locks the
 * display-only columns, resets the grid's row index to 1, and sets container properties and page
 * size. Unless a redirect or user return is pending, it then runs the grid's load event and WB3E0
 * to write the grid. The gxgr…_refresh methods rerun a single grid and re-send integrity hashes,
 * re-reading GXKey from the GX_SESSION_ID cookie. The gxnr…_newrow methods stream one grid's rows
 * up to its row count and answer with the container as JSON.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Xml.Serialization;
using GeneXus.Cryptography;
using System.Web;
using GeneXus.XML;
using GeneXus.Mime;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
	public partial class funbuscar : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs a full Refresh and then closes the wrapped HTML form, but only while no redirect is
		/// pending.
		/// </summary>
		protected void WE3E2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				// Rfr0gs is set to true before the refresh starts.
				Rfr0gs = true;
				Refresh();
				// Redirect is checked again because Refresh runs grid events that can themselves
				// request a redirect. In that case the form is left unclosed.
				if ( ! GxWebStd.gx_redirect( context) )
				{
					// The form is closed here only when nGXWrapped is 1. With any other value this
					// method writes no closing markup.
					if ( nGXWrapped == 1 )
					{
						RenderHtmlCloseForm( ) ;
					}
				}
				}
		}

		/// <summary>
		/// Runs its setup only while nDonePA is 0 and then sets nDonePA to 1, so later calls on the
		/// same instance do nothing.
		/// </summary>
		protected void PA3E2( )
		{
			if ( nDonePA == 0 )
			{
				// An empty GX_SESSION_ID cookie, including one that is only blanks after RTrim,
				// gets a new value. That value is the encryption key encrypted under the server
				// key. The secure flag comes from whether the request is HTTPS.
				if ( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")) == ""  )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( ))) ;
				}
				// GXKey is always taken by decrypting the cookie with the server key. This
				// includes the cookie that was just set, so later hashing uses the same key the
				// browser holds.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
				// The current JS-output state is saved first so it can be restored after
				// init_web_controls.
				toggleJsOutput = isJsOutputEnabled( );
				// For SPA requests, JS output is turned off while the web controls are
				// initialised.
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
				init_web_controls( ) ;
				// JS output is turned back on only if it was on before and this is an SPA request.
				// If it started disabled, it stays disabled.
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

		/// <summary>
		/// Writes the datpers grid rows from the current nGXsfl_30_idx through nRC_GXsfl_30, then
		/// returns the grid container as a JSON AJAX response.
		/// </summary>
		protected void gxnrGriddatpers_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// Per-row control properties are computed for the starting index before the first
			// sendrow_302.
			SubsflControlProps_302( ) ;
			while ( ( nGXsfl_30_idx <= nRC_GXsfl_30 ) )
			{
				sendrow_302( ) ;
				// Normally the index moves to idx+1. On the last page (subGriddatpers_Islastpage
				// 1), once idx+1 passes the records per page it goes back to 1. For example, with
				// 10 per page, index 10 becomes 1 and index 9 becomes 10.
				nGXsfl_30_idx = ((subGriddatpers_Islastpage==1)&&(nGXsfl_30_idx+1>subGriddatpers_fnc_Recordsperpage( )) ? 1 : nGXsfl_30_idx+1);
				// The string form is the index left-padded with zeros to four digits, so index 7
				// becomes "0007".
				sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_idx), 4, 0), 4, "0");
				// Properties are recomputed after every index change so the next sendrow_302 uses
				// the new index.
				SubsflControlProps_302( ) ;
			}
			// Container properties are set before the JSON is built, so the response carries them
			// along with the rows.
			context.httpAjaxContext.ajax_response.setContainerProperties(GriddatpersContainer);
			AddString( context.httpAjaxContext.getJSONContainerResponse( GriddatpersContainer)) ;
		}

		/// <summary>
		/// Does the same row streaming as gxnrGriddatpers_newrow, but for the datcargo grid, using
		/// nGXsfl_79_idx, nRC_GXsfl_79 and sendrow_793.
		/// </summary>
		protected void gxnrGriddatcargo_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_793( ) ;
			while ( ( nGXsfl_79_idx <= nRC_GXsfl_79 ) )
			{
				sendrow_793( ) ;
				// Wraps to 1 past the page size only when subGriddatcargo_Islastpage is 1.
				nGXsfl_79_idx = ((subGriddatcargo_Islastpage==1)&&(nGXsfl_79_idx+1>subGriddatcargo_fnc_Recordsperpage( )) ? 1 : nGXsfl_79_idx+1);
				sGXsfl_79_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_79_idx), 4, 0), 4, "0");
				SubsflControlProps_793( ) ;
			}
			context.httpAjaxContext.ajax_response.setContainerProperties(GriddatcargoContainer);
			AddString( context.httpAjaxContext.getJSONContainerResponse( GriddatcargoContainer)) ;
		}

		/// <summary>
		/// Streams datfamiliar grid rows using the index nGXsfl_55_idx, up to nRC_GXsfl_55, and
		/// answers with that container's JSON.
		/// </summary>
		protected void gxnrGriddatfamiliar_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_554( ) ;
			while ( ( nGXsfl_55_idx <= nRC_GXsfl_55 ) )
			{
				sendrow_554( ) ;
				// Uses the same last-page wraparound rule as the other grids, based on the
				// datfamiliar page size.
				nGXsfl_55_idx = ((subGriddatfamiliar_Islastpage==1)&&(nGXsfl_55_idx+1>subGriddatfamiliar_fnc_Recordsperpage( )) ? 1 : nGXsfl_55_idx+1);
				sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_idx), 4, 0), 4, "0");
				SubsflControlProps_554( ) ;
			}
			context.httpAjaxContext.ajax_response.setContainerProperties(GriddatfamiliarContainer);
			AddString( context.httpAjaxContext.getJSONContainerResponse( GriddatfamiliarContainer)) ;
		}

		/// <summary>
		/// Streams educacion grid rows using nGXsfl_102_idx and sendrow_1025, up to nRC_GXsfl_102.
		/// </summary>
		protected void gxnrGrideducacion_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_1025( ) ;
			while ( ( nGXsfl_102_idx <= nRC_GXsfl_102 ) )
			{
				sendrow_1025( ) ;
				// The padded string still has four digits, so an index of 102 rows becomes "0102".
				nGXsfl_102_idx = ((subGrideducacion_Islastpage==1)&&(nGXsfl_102_idx+1>subGrideducacion_fnc_Recordsperpage( )) ? 1 : nGXsfl_102_idx+1);
				sGXsfl_102_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_102_idx), 4, 0), 4, "0");
				SubsflControlProps_1025( ) ;
			}
			context.httpAjaxContext.ajax_response.setContainerProperties(GrideducacionContainer);
			AddString( context.httpAjaxContext.getJSONContainerResponse( GrideducacionContainer)) ;
		}

		/// <summary>
		/// Streams idioma grid rows using nGXsfl_131_idx and sendrow_1316, up to nRC_GXsfl_131.
		/// </summary>
		protected void gxnrGrididioma_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_1316( ) ;
			while ( ( nGXsfl_131_idx <= nRC_GXsfl_131 ) )
			{
				sendrow_1316( ) ;
				nGXsfl_131_idx = ((subGrididioma_Islastpage==1)&&(nGXsfl_131_idx+1>subGrididioma_fnc_Recordsperpage( )) ? 1 : nGXsfl_131_idx+1);
				sGXsfl_131_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_idx), 4, 0), 4, "0");
				SubsflControlProps_1316( ) ;
			}
			context.httpAjaxContext.ajax_response.setContainerProperties(GrididiomaContainer);
			AddString( context.httpAjaxContext.getJSONContainerResponse( GrididiomaContainer)) ;
		}

		/// <summary>
		/// Streams resultados grid rows using nGXsfl_177_idx and sendrow_1777, up to nRC_GXsfl_177.
		/// </summary>
		protected void gxnrGridresultados_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_1777( ) ;
			while ( ( nGXsfl_177_idx <= nRC_GXsfl_177 ) )
			{
				sendrow_1777( ) ;
				nGXsfl_177_idx = ((subGridresultados_Islastpage==1)&&(nGXsfl_177_idx+1>subGridresultados_fnc_Recordsperpage( )) ? 1 : nGXsfl_177_idx+1);
				sGXsfl_177_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_177_idx), 4, 0), 4, "0");
				SubsflControlProps_1777( ) ;
			}
			context.httpAjaxContext.ajax_response.setContainerProperties(GridresultadosContainer);
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridresultadosContainer)) ;
		}

		/// <summary>
		/// Streams documento grid rows using nGXsfl_156_idx and sendrow_15610, up to nRC_GXsfl_156.
		/// </summary>
		protected void gxnrGriddocumento_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_15610( ) ;
			while ( ( nGXsfl_156_idx <= nRC_GXsfl_156 ) )
			{
				sendrow_15610( ) ;
				nGXsfl_156_idx = ((subGriddocumento_Islastpage==1)&&(nGXsfl_156_idx+1>subGriddocumento_fnc_Recordsperpage( )) ? 1 : nGXsfl_156_idx+1);
				sGXsfl_156_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_156_idx), 4, 0), 4, "0");
				SubsflControlProps_15610( ) ;
			}
			context.httpAjaxContext.ajax_response.setContainerProperties(GriddocumentoContainer);
			AddString( context.httpAjaxContext.getJSONContainerResponse( GriddocumentoContainer)) ;
		}

		/// <summary>
		/// Refreshes only the datpers grid for an AJAX call. It resets formulas, runs event E253E2,
		/// zeroes the grid's current-record counter, and redraws the grid with RF3E2. RF3E2 itself
		/// calls initialize_formulas and E253E2 again, so both run twice on this path.
		/// </summary>
		protected void gxgrGriddatpers_refresh( int subGridresultados_Rows ,
											  String AV12respuesta ,
											  long AV17index ,
											  SdtSDTFunBuscar AV13SDTFunBuscar ,
											  String AV11proceso ,
											  short AV60Modifico ,
											  SdtsdtGlobal AV56SdtGlobal )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			E253E2 ();
			// The record counter starts from 0 so the redraw counts rows from the beginning of the
			// grid.
			GRIDDATPERS_nCurrentRecord = 0;
			RF3E2( ) ;
			// GXKey is re-read from the session cookie both before and after
			// send_integrity_footer_hashes. This way the hashes and anything after them use the
			// cookie's key.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			send_integrity_footer_hashes( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			/* End function gxgrGriddatpers_refresh */
		}

		/// <summary>
		/// Refreshes only the datfamiliar grid through RF3E4. It follows the same order as
		/// gxgrGriddatpers_refresh, with GRIDDATFAMILIAR_nCurrentRecord reset to 0.
		/// </summary>
		protected void gxgrGriddatfamiliar_refresh( int subGridresultados_Rows ,
												   String AV12respuesta ,
												   long AV17index ,
												   SdtSDTFunBuscar AV13SDTFunBuscar ,
												   String AV11proceso ,
												   short AV60Modifico ,
												   SdtsdtGlobal AV56SdtGlobal )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			E253E2 ();
			GRIDDATFAMILIAR_nCurrentRecord = 0;
			RF3E4( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			send_integrity_footer_hashes( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			/* End function gxgrGriddatfamiliar_refresh */
		}

		/// <summary>
		/// Refreshes only the datcargo grid through RF3E3, resetting GRIDDATCARGO_nCurrentRecord
		/// first.
		/// </summary>
		protected void gxgrGriddatcargo_refresh( int subGridresultados_Rows ,
												String AV12respuesta ,
												long AV17index ,
												SdtSDTFunBuscar AV13SDTFunBuscar ,
												String AV11proceso ,
												short AV60Modifico ,
												SdtsdtGlobal AV56SdtGlobal )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			E253E2 ();
			GRIDDATCARGO_nCurrentRecord = 0;
			RF3E3( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			send_integrity_footer_hashes( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			/* End function gxgrGriddatcargo_refresh */
		}

		/// <summary>
		/// Refreshes only the educacion grid through RF3E5, resetting GRIDEDUCACION_nCurrentRecord
		/// first.
		/// </summary>
		protected void gxgrGrideducacion_refresh( int subGridresultados_Rows ,
												 String AV12respuesta ,
												 long AV17index ,
												 SdtSDTFunBuscar AV13SDTFunBuscar ,
												 String AV11proceso ,
												 short AV60Modifico ,
												 SdtsdtGlobal AV56SdtGlobal )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			E253E2 ();
			GRIDEDUCACION_nCurrentRecord = 0;
			RF3E5( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			send_integrity_footer_hashes( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			/* End function gxgrGrideducacion_refresh */
		}

		/// <summary>
		/// Refreshes only the idioma grid through RF3E6, resetting GRIDIDIOMA_nCurrentRecord first.
		/// </summary>
		protected void gxgrGrididioma_refresh( int subGridresultados_Rows ,
											  String AV12respuesta ,
											  long AV17index ,
											  SdtSDTFunBuscar AV13SDTFunBuscar ,
											  String AV11proceso ,
											  short AV60Modifico ,
											  SdtsdtGlobal AV56SdtGlobal )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			E253E2 ();
			GRIDIDIOMA_nCurrentRecord = 0;
			RF3E6( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			send_integrity_footer_hashes( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			/* End function gxgrGrididioma_refresh */
		}

		/// <summary>
		/// Refreshes only the documento grid through RF3E10, resetting GRIDDOCUMENTO_nCurrentRecord
		/// first.
		/// </summary>
		protected void gxgrGriddocumento_refresh( int subGridresultados_Rows ,
												 String AV12respuesta ,
												 long AV17index ,
												 SdtSDTFunBuscar AV13SDTFunBuscar ,
												 String AV11proceso ,
												 short AV60Modifico ,
												 SdtsdtGlobal AV56SdtGlobal )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			E253E2 ();
			GRIDDOCUMENTO_nCurrentRecord = 0;
			RF3E10( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			send_integrity_footer_hashes( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			/* End function gxgrGriddocumento_refresh */
		}

		/// <summary>
		/// Refreshes only the resultados grid through RF3E7. Its signature takes two more values
		/// than the other grid refreshes, A82FunAL and A130TraDesc.
		/// </summary>
		protected void gxgrGridresultados_refresh( int subGridresultados_Rows ,
												  String AV12respuesta ,
												  long AV17index ,
												  SdtSDTFunBuscar AV13SDTFunBuscar ,
												  String AV11proceso ,
												  short AV60Modifico ,
												  SdtsdtGlobal AV56SdtGlobal ,
												  short A82FunAL ,
												  String A130TraDesc )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			E253E2 ();
			GRIDRESULTADOS_nCurrentRecord = 0;
			RF3E7( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			send_integrity_footer_hashes( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			/* End function gxgrGridresultados_refresh */
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Runs dynload_actions and before_start_formulas only for AJAX requests. On a normal page
		/// request it does nothing.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		protected void fix_multi_value_controls( )
		{
		}

		/// <summary>
		/// Redraws every grid in this order: datpers, datfamiliar, datcargo, educacion, idioma,
		/// documento, then resultados. Footer integrity hashes are sent afterwards only in full
		/// AJAX mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF3E2( ) ;
			RF3E4( ) ;
			RF3E3( ) ;
			RF3E5( ) ;
			RF3E6( ) ;
			RF3E10( ) ;
			RF3E7( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Resets context.Gx_err to 0 and sets every listed grid column to Enabled 0, making them
		/// read-only. The change is pushed with AssignProp.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
			edtavCtldescripcion_Enabled = 0;
			// The last AssignProp argument is the negation of the owning grid's refreshing flag.
			// For example, while bGXsfl_30_Refreshing is true, the datpers columns receive false
			// there.
			AssignProp("", false, edtavCtldescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtldescripcion_Enabled), 5, 0), !bGXsfl_30_Refreshing);
			edtavCompara_Enabled = 0;
			AssignProp("", false, edtavCompara_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCompara_Enabled), 5, 0), !bGXsfl_30_Refreshing);
			edtavCtlvalores_Enabled = 0;
			AssignProp("", false, edtavCtlvalores_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlvalores_Enabled), 5, 0), !bGXsfl_30_Refreshing);
			edtavCtlayuda_Enabled = 0;
			AssignProp("", false, edtavCtlayuda_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlayuda_Enabled), 5, 0), !bGXsfl_30_Refreshing);
			edtavCtldescripcionfamiliar_Enabled = 0;
			AssignProp("", false, edtavCtldescripcionfamiliar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtldescripcionfamiliar_Enabled), 5, 0), !bGXsfl_55_Refreshing);
			edtavValoresfamiliar_Enabled = 0;
			AssignProp("", false, edtavValoresfamiliar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValoresfamiliar_Enabled), 5, 0), !bGXsfl_55_Refreshing);
			edtavCtlvaloresfamiliar_Enabled = 0;
			AssignProp("", false, edtavCtlvaloresfamiliar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlvaloresfamiliar_Enabled), 5, 0), !bGXsfl_55_Refreshing);
			edtavCtlayudafamiliar_Enabled = 0;
			AssignProp("", false, edtavCtlayudafamiliar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlayudafamiliar_Enabled), 5, 0), !bGXsfl_55_Refreshing);
			edtavCtldescripcion2_Enabled = 0;
			AssignProp("", false, edtavCtldescripcion2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtldescripcion2_Enabled), 5, 0), !bGXsfl_79_Refreshing);
			edtavValorescargo_Enabled = 0;
			AssignProp("", false, edtavValorescargo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValorescargo_Enabled), 5, 0), !bGXsfl_79_Refreshing);
			edtavCtlvalorescargo_Enabled = 0;
			AssignProp("", false, edtavCtlvalorescargo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlvalorescargo_Enabled), 5, 0), !bGXsfl_79_Refreshing);
			edtavCtlayudacargo_Enabled = 0;
			AssignProp("", false, edtavCtlayudacargo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlayudacargo_Enabled), 5, 0), !bGXsfl_79_Refreshing);
			edtavCtlnro_Enabled = 0;
			AssignProp("", false, edtavCtlnro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlnro_Enabled), 5, 0), !bGXsfl_102_Refreshing);
			edtavNo_Enabled = 0;
			AssignProp("", false, edtavNo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNo_Enabled), 5, 0), !bGXsfl_102_Refreshing);
			edtavCtllinea_Enabled = 0;
			AssignProp("", false, edtavCtllinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtllinea_Enabled), 5, 0), !bGXsfl_102_Refreshing);
			edtavCtlnro1_Enabled = 0;
			AssignProp("", false, edtavCtlnro1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlnro1_Enabled), 5, 0), !bGXsfl_131_Refreshing);
			edtavCtllinea1_Enabled = 0;
			AssignProp("", false, edtavCtllinea1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtllinea1_Enabled), 5, 0), !bGXsfl_131_Refreshing);
			edtavCtldescripcion1_Enabled = 0;
			AssignProp("", false, edtavCtldescripcion1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtldescripcion1_Enabled), 5, 0), !bGXsfl_156_Refreshing);
			edtavCtlvalores1_Enabled = 0;
			AssignProp("", false, edtavCtlvalores1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlvalores1_Enabled), 5, 0), !bGXsfl_156_Refreshing);
			edtavCantfunc_Enabled = 0;
			// Cantfunc passes a fixed true instead of a grid's refreshing flag.
			AssignProp("", false, edtavCantfunc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCantfunc_Enabled), 5, 0), true);
			edtavTradesc_Enabled = 0;
			AssignProp("", false, edtavTradesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTradesc_Enabled), 5, 0), !bGXsfl_177_Refreshing);
		}

		/// <summary>
		/// Redraws the datpers grid (wbStart 30). Of the RF routines shown, this is the only one
		/// that also runs event E253E2 before setting up the rows.
		/// </summary>
		protected void RF3E2( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			// Old rows are cleared only in AJAX call mode. Otherwise the container keeps whatever
			// it already holds.
			if ( isAjaxCallMode( ) )
			{
				GriddatpersContainer.ClearRows();
			}
			wbStart = 30;
			E253E2 ();
			// The row index restarts at 1, and its padded form "0001", before the container is
			// described.
			nGXsfl_30_idx = 1;
			sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_idx), 4, 0), 4, "0");
			SubsflControlProps_302( ) ;
			bGXsfl_30_Refreshing = true;
			GriddatpersContainer.AddObjectProperty("GridName", "Griddatpers");
			GriddatpersContainer.AddObjectProperty("CmpContext", "");
			GriddatpersContainer.AddObjectProperty("InMasterPage", "false");
			GriddatpersContainer.AddObjectProperty("Class", "GridFiltros");
			GriddatpersContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GriddatpersContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GriddatpersContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatpers_Backcolorstyle), 1, 0, ".", "")));
			GriddatpersContainer.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatpers_Titlebackcolor), 9, 0, ".", "")));
			// The container's page size comes from subGriddatpers_fnc_Recordsperpage. This is the
			// same value the newrow method uses for its wraparound.
			GriddatpersContainer.PageSize = subGriddatpers_fnc_Recordsperpage( );
			/* Render Optimized Grid */
			gxdyncontrolsrefreshing = true;
			// gxdyncontrolsrefreshing is true only for the span of fix_multi_value_controls.
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			// If a redirect is coming or nUserReturn is 1, the load event E263E2 and WB3E0 are
			// skipped, so no grid body is written.
			if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
			{
				SubsflControlProps_302( ) ;
				E263E2 ();
				wbEnd = 30;
				WB3E0( ) ;
			}
			// bGXsfl_30_Refreshing is left true after the redraw. The datpers AssignProp calls in
			// initialize_formulas therefore receive false until something else clears it.
			bGXsfl_30_Refreshing = true;
		}

		/// <summary>
		/// Sends AV56SdtGlobal to the client, as an SDT attribute on AJAX requests or as a hidden
		/// SDT field otherwise. In both cases it adds a gxhash_vSDTGLOBAL hidden field holding a
		/// signed token of that same value.
		/// </summary>
		protected void send_integrity_lvl_hashes3E2( )
		{
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTGLOBAL", AV56SdtGlobal);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTGLOBAL", AV56SdtGlobal);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV56SdtGlobal, context));
		}

		/// <summary>
		/// Redraws the datcargo grid (wbStart 79) in the same steps as RF3E2, but without calling
		/// E253E2 first.
		/// </summary>
		protected void RF3E3( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			if ( isAjaxCallMode( ) )
			{
				GriddatcargoContainer.ClearRows();
			}
			wbStart = 79;
			nGXsfl_79_idx = 1;
			sGXsfl_79_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_79_idx), 4, 0), 4, "0");
			SubsflControlProps_793( ) ;
			bGXsfl_79_Refreshing = true;
			GriddatcargoContainer.AddObjectProperty("GridName", "Griddatcargo");
			GriddatcargoContainer.AddObjectProperty("CmpContext", "");
			GriddatcargoContainer.AddObjectProperty("InMasterPage", "false");
			GriddatcargoContainer.AddObjectProperty("Class", "GridFiltros");
			GriddatcargoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GriddatcargoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GriddatcargoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatcargo_Backcolorstyle), 1, 0, ".", "")));
			GriddatcargoContainer.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatcargo_Titlebackcolor), 9, 0, ".", "")));
			GriddatcargoContainer.PageSize = subGriddatcargo_fnc_Recordsperpage( );
			/* Render Optimized Grid */
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			// As in the other RF routines, a pending redirect or user return skips load event
			// E373E3 and WB3E0.
			if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
			{
				SubsflControlProps_793( ) ;
				E373E3 ();
				wbEnd = 79;
				WB3E0( ) ;
			}
			// bGXsfl_79_Refreshing stays true after the redraw, which sets the last AssignProp
			// argument for the datcargo columns.
			bGXsfl_79_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes3E3( )
		{
		}

		/// <summary>
		/// Redraws the datfamiliar grid (wbStart 55). It clears rows only in AJAX call mode and
		/// restarts nGXsfl_55_idx at 1.
		/// </summary>
		protected void RF3E4( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			if ( isAjaxCallMode( ) )
			{
				GriddatfamiliarContainer.ClearRows();
			}
			wbStart = 55;
			nGXsfl_55_idx = 1;
			sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_idx), 4, 0), 4, "0");
			SubsflControlProps_554( ) ;
			bGXsfl_55_Refreshing = true;
			GriddatfamiliarContainer.AddObjectProperty("GridName", "Griddatfamiliar");
			GriddatfamiliarContainer.AddObjectProperty("CmpContext", "");
			GriddatfamiliarContainer.AddObjectProperty("InMasterPage", "false");
			GriddatfamiliarContainer.AddObjectProperty("Class", "GridFiltros");
			GriddatfamiliarContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GriddatfamiliarContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GriddatfamiliarContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatfamiliar_Backcolorstyle), 1, 0, ".", "")));
			GriddatfamiliarContainer.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatfamiliar_Titlebackcolor), 9, 0, ".", "")));
			GriddatfamiliarContainer.PageSize = subGriddatfamiliar_fnc_Recordsperpage( );
			/* Render Optimized Grid */
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			// Load event E363E4 and WB3E0 run only when no redirect is pending and nUserReturn is
			// not 1.
			if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
			{
				SubsflControlProps_554( ) ;
				E363E4 ();
				wbEnd = 55;
				WB3E0( ) ;
			}
			bGXsfl_55_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes3E4( )
		{
		}

		/// <summary>
		/// Redraws the educacion grid (wbStart 102) with the same sequence of setup, property
		/// assignment and guarded load.
		/// </summary>
		protected void RF3E5( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			if ( isAjaxCallMode( ) )
			{
				GrideducacionContainer.ClearRows();
			}
			wbStart = 102;
			nGXsfl_102_idx = 1;
			sGXsfl_102_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_102_idx), 4, 0), 4, "0");
			SubsflControlProps_1025( ) ;
			bGXsfl_102_Refreshing = true;
			GrideducacionContainer.AddObjectProperty("GridName", "Grideducacion");
			GrideducacionContainer.AddObjectProperty("CmpContext", "");
			GrideducacionContainer.AddObjectProperty("InMasterPage", "false");
			GrideducacionContainer.AddObjectProperty("Class", "GridFiltros");
			GrideducacionContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GrideducacionContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GrideducacionContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrideducacion_Backcolorstyle), 1, 0, ".", "")));
			GrideducacionContainer.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrideducacion_Titlebackcolor), 9, 0, ".", "")));
			// Page size comes from subGrideducacion_fnc_Recordsperpage, which also bounds the
			// wraparound in gxnrGrideducacion_newrow.
			GrideducacionContainer.PageSize = subGrideducacion_fnc_Recordsperpage( );
			/* Render Optimized Grid */
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			// Load event E313E5 and WB3E0 are skipped on a pending redirect or when nUserReturn is
			// 1.
			if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
			{
				SubsflControlProps_1025( ) ;
				E313E5 ();
				wbEnd = 102;
				WB3E0( ) ;
			}
			bGXsfl_102_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes3E5( )
		{
		}
	}
}
