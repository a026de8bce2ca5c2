/*
 * Keeps the paging position of the page's two grids (legajo and adjuntos) and rebuilds the
 * component's state from a postback. Each paging method moves a first-record offset, writes it to
 * a prefixed hidden field, refreshes the grid only in full-AJAX mode, and then sends the integrity
 * footer hashes. On the next POST, STRUP1G0 reads those hidden fields back, along with the filter
 * inputs and the selected legajo row. It checks each dated or numeric input, and on failure it
 * queues a message, moves focus, sets wbErr and resets the variable. Start-up runs
 * before_start_formulas first, then the Start event E151G2, and only after that the postback
 * reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class funlegajo : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Turns a 1-based page number into a first-record offset using the legajo grid's records
		/// per page. A page number of zero or below falls back to offset 0. The method always
		/// returns 0.
		/// </summary>
		protected int subgridlegajo_gotopage(int nPageNo)
		{
			if ( nPageNo > 0 )
			{
				// For example, page 4 with 10 rows per page gives an offset of 10*(4-1) = 30.
				GRIDLEGAJO_nFirstRecordOnPage = (long)(subGridlegajo_fnc_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRIDLEGAJO_nFirstRecordOnPage = 0;
			}
			// The offset is written as a trimmed 15-digit integer in a hidden field under sPrefix.
			// STRUP1G0 reads it back on the next POST, so without this write the grid would return
			// to the first page.
			GxWebStd.gx_hidden_field( context, sPrefix+"GRIDLEGAJO_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDLEGAJO_nFirstRecordOnPage), 15, 0, ".", "")));
			// The grid is redrawn here only in full-AJAX mode. The refresh gets every screen
			// variable and attribute it needs as arguments, because it does not read them itself.
			if ( isFullAjaxMode( ) )
			{
				gxgrGridlegajo_refresh( subGridlegajo_Rows, subGridadjuntos_Rows, AV6SdtGlobal, AV21respuesta, AV18FicCorrelPant, A81FunId, AV11carpetaAdjuntos, AV8AudDescripcionPant, AV27FicCod1, AV40email, AV48archPDF, AV13fecDesde, AV14fecHasta, AV20Orden, AV31hayAdjunto, AV44retN, AV45SdtEnvioEMail, AV54metodoEnvio, AV49comando, AV56NombreRemitente, AV50CorreoRemitente, AV61ServidorUsuario, AV58ServidorContrasenia, AV60ServidorSMTP, AV59ServidorReqAut, AV57PuertoSMTP, AV62SSL_TLS, AV43retMsg, A476FicCorrel, AV28FicCorrel, A483FicDocAdju, AV51directorioTrabajo, AV46archivos, AV32FicDocAdjunto, A477FicFec, A228FicCod, AV17FicCodIni, AV16FicCodFin, A480FicNumero, A478FicAnot, A1240FicReConf, A1241FicFecLeid, A1242FicHorLeid, AV25Sincro, AV19Hay, sPrefix) ;
			}
			// Every paging path that changes the offset ends by sending the integrity footer
			// hashes, so the signed values match what was just written.
			send_integrity_footer_hashes( ) ;
			return 0;
		}

		/// <summary>
		/// Returns -1 instead of a computed count, so the adjuntos grid does not report a total
		/// number of pages.
		/// </summary>
		protected int subGridadjuntos_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGridadjuntos_fnc_Recordcount( )
		{
			return (int)(GRIDADJUNTOS_nFirstRecordOnPage+1) ;
		}

		protected int subGridadjuntos_fnc_Recordsperpage( )
		{
			// The adjuntos grid has a fixed page size of 5. Every adjuntos paging calculation
			// (current page, next, previous, go-to) depends on this value.
			return 5 ;
		}

		protected int subGridadjuntos_fnc_Currentpage( )
		{
			// Computes the 1-based current page from the offset. For example, offset 10 gives
			// Int(10/5)+1 = 3, and offset 12 also gives Int(2.4)+1 = 3.
			return (int)(NumberUtil.Int( (long)(GRIDADJUNTOS_nFirstRecordOnPage/ (decimal)(subGridadjuntos_fnc_Recordsperpage( )))+1)) ;
		}

		/// <summary>
		/// Resets the adjuntos offset to the first record, saves it, and refreshes in full-AJAX
		/// mode. It always returns 0.
		/// </summary>
		protected short subgridadjuntos_firstpage( )
		{
			GRIDADJUNTOS_nFirstRecordOnPage = 0;
			GxWebStd.gx_hidden_field( context, sPrefix+"GRIDADJUNTOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJUNTOS_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridadjuntos_refresh( subGridlegajo_Rows, subGridadjuntos_Rows, AV6SdtGlobal, AV21respuesta, AV18FicCorrelPant, A81FunId, AV11carpetaAdjuntos, AV8AudDescripcionPant, AV27FicCod1, AV40email, AV48archPDF, AV13fecDesde, AV14fecHasta, AV20Orden, AV31hayAdjunto, AV44retN, AV45SdtEnvioEMail, AV54metodoEnvio, AV49comando, AV56NombreRemitente, AV50CorreoRemitente, AV61ServidorUsuario, AV58ServidorContrasenia, AV60ServidorSMTP, AV59ServidorReqAut, AV57PuertoSMTP, AV62SSL_TLS, AV43retMsg, A476FicCorrel, AV28FicCorrel, A483FicDocAdju, AV51directorioTrabajo, AV46archivos, AV32FicDocAdjunto, AV35hayAdjunto1, AV34FicCorrel1, A482FicCorrAdj, AV17FicCodIni, AV16FicCodFin, AV25Sincro, AV19Hay, sPrefix) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0;
		}

		protected short subgridadjuntos_nextpage( )
		{
			// The offset moves forward only while GRIDADJUNTOS_nEOF is 0, meaning the end has not
			// been reached. At the end it stays where it is, but the method still saves the offset
			// and refreshes.
			if ( GRIDADJUNTOS_nEOF == 0 )
			{
				GRIDADJUNTOS_nFirstRecordOnPage = (long)(GRIDADJUNTOS_nFirstRecordOnPage+subGridadjuntos_fnc_Recordsperpage( ));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GRIDADJUNTOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJUNTOS_nFirstRecordOnPage), 15, 0, ".", "")));
			// Unlike the other paging methods, this one also puts the new offset on the grid
			// container as a property.
			GridadjuntosContainer.AddObjectProperty("GRIDADJUNTOS_nFirstRecordOnPage", GRIDADJUNTOS_nFirstRecordOnPage);
			if ( isFullAjaxMode( ) )
			{
				gxgrGridadjuntos_refresh( subGridlegajo_Rows, subGridadjuntos_Rows, AV6SdtGlobal, AV21respuesta, AV18FicCorrelPant, A81FunId, AV11carpetaAdjuntos, AV8AudDescripcionPant, AV27FicCod1, AV40email, AV48archPDF, AV13fecDesde, AV14fecHasta, AV20Orden, AV31hayAdjunto, AV44retN, AV45SdtEnvioEMail, AV54metodoEnvio, AV49comando, AV56NombreRemitente, AV50CorreoRemitente, AV61ServidorUsuario, AV58ServidorContrasenia, AV60ServidorSMTP, AV59ServidorReqAut, AV57PuertoSMTP, AV62SSL_TLS, AV43retMsg, A476FicCorrel, AV28FicCorrel, A483FicDocAdju, AV51directorioTrabajo, AV46archivos, AV32FicDocAdjunto, AV35hayAdjunto1, AV34FicCorrel1, A482FicCorrAdj, AV17FicCodIni, AV16FicCodFin, AV25Sincro, AV19Hay, sPrefix) ;
			}
			send_integrity_footer_hashes( ) ;
			// Returns 2 when the grid was already at its end, which tells the caller that no
			// further page exists. Otherwise it returns 0.
			return (short)((GRIDADJUNTOS_nEOF==0) ? 0 : 2) ;
		}

		protected short subgridadjuntos_previouspage( )
		{
			// Going back needs at least one full page before the current one. For example, offset
			// 10 becomes 5, while offset 3 is below 5 and the method returns 2 immediately.
			if ( GRIDADJUNTOS_nFirstRecordOnPage >= subGridadjuntos_fnc_Recordsperpage( ) )
			{
				GRIDADJUNTOS_nFirstRecordOnPage = (long)(GRIDADJUNTOS_nFirstRecordOnPage-subGridadjuntos_fnc_Recordsperpage( ));
			}
			else
			{
				// This early return skips the hidden-field write, the refresh and the footer
				// hashes, so nothing is sent when the grid is already on its first page.
				return 2 ;
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GRIDADJUNTOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJUNTOS_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridadjuntos_refresh( subGridlegajo_Rows, subGridadjuntos_Rows, AV6SdtGlobal, AV21respuesta, AV18FicCorrelPant, A81FunId, AV11carpetaAdjuntos, AV8AudDescripcionPant, AV27FicCod1, AV40email, AV48archPDF, AV13fecDesde, AV14fecHasta, AV20Orden, AV31hayAdjunto, AV44retN, AV45SdtEnvioEMail, AV54metodoEnvio, AV49comando, AV56NombreRemitente, AV50CorreoRemitente, AV61ServidorUsuario, AV58ServidorContrasenia, AV60ServidorSMTP, AV59ServidorReqAut, AV57PuertoSMTP, AV62SSL_TLS, AV43retMsg, A476FicCorrel, AV28FicCorrel, A483FicDocAdju, AV51directorioTrabajo, AV46archivos, AV32FicDocAdjunto, AV35hayAdjunto1, AV34FicCorrel1, A482FicCorrAdj, AV17FicCodIni, AV16FicCodFin, AV25Sincro, AV19Hay, sPrefix) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0;
		}

		protected short subgridadjuntos_lastpage( )
		{
			// Only sets the last-page flag and leaves the offset alone. The refresh that follows
			// works from the flag, not from a computed offset.
			subGridadjuntos_Islastpage = 1;
			if ( isFullAjaxMode( ) )
			{
				gxgrGridadjuntos_refresh( subGridlegajo_Rows, subGridadjuntos_Rows, AV6SdtGlobal, AV21respuesta, AV18FicCorrelPant, A81FunId, AV11carpetaAdjuntos, AV8AudDescripcionPant, AV27FicCod1, AV40email, AV48archPDF, AV13fecDesde, AV14fecHasta, AV20Orden, AV31hayAdjunto, AV44retN, AV45SdtEnvioEMail, AV54metodoEnvio, AV49comando, AV56NombreRemitente, AV50CorreoRemitente, AV61ServidorUsuario, AV58ServidorContrasenia, AV60ServidorSMTP, AV59ServidorReqAut, AV57PuertoSMTP, AV62SSL_TLS, AV43retMsg, A476FicCorrel, AV28FicCorrel, A483FicDocAdju, AV51directorioTrabajo, AV46archivos, AV32FicDocAdjunto, AV35hayAdjunto1, AV34FicCorrel1, A482FicCorrAdj, AV17FicCodIni, AV16FicCodFin, AV25Sincro, AV19Hay, sPrefix) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0;
		}

		protected int subgridadjuntos_gotopage(int nPageNo)
		{
			if ( nPageNo > 0 )
			{
				// Same formula as the legajo version but with the fixed size of 5. For example,
				// page 3 gives 5*(3-1) = 10, and page 0 or a negative page gives 0.
				GRIDADJUNTOS_nFirstRecordOnPage = (long)(subGridadjuntos_fnc_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRIDADJUNTOS_nFirstRecordOnPage = 0;
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GRIDADJUNTOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJUNTOS_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridadjuntos_refresh( subGridlegajo_Rows, subGridadjuntos_Rows, AV6SdtGlobal, AV21respuesta, AV18FicCorrelPant, A81FunId, AV11carpetaAdjuntos, AV8AudDescripcionPant, AV27FicCod1, AV40email, AV48archPDF, AV13fecDesde, AV14fecHasta, AV20Orden, AV31hayAdjunto, AV44retN, AV45SdtEnvioEMail, AV54metodoEnvio, AV49comando, AV56NombreRemitente, AV50CorreoRemitente, AV61ServidorUsuario, AV58ServidorContrasenia, AV60ServidorSMTP, AV59ServidorReqAut, AV57PuertoSMTP, AV62SSL_TLS, AV43retMsg, A476FicCorrel, AV28FicCorrel, A483FicDocAdju, AV51directorioTrabajo, AV46archivos, AV32FicDocAdjunto, AV35hayAdjunto1, AV34FicCorrel1, A482FicCorrAdj, AV17FicCodIni, AV16FicCodFin, AV25Sincro, AV19Hay, sPrefix) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0;
		}

		/// <summary>
		/// Clears the context error flag and disables every editable cell in both grids, so rows
		/// are shown read-only. Cells of grid 39 (legajo) and grid 56 (adjuntos) each pass their
		/// own grid's refreshing flag, negated, to AssignProp.
		/// </summary>
		protected void before_start_formulas( )
		{
			context.Gx_err = 0;
			edtavFiccorrel_Enabled = 0;
			AssignProp(sPrefix, false, edtavFiccorrel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFiccorrel_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavHayadjunto_Enabled = 0;
			AssignProp(sPrefix, false, edtavHayadjunto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHayadjunto_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavFicfec_Enabled = 0;
			AssignProp(sPrefix, false, edtavFicfec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFicfec_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavFiccod_Enabled = 0;
			AssignProp(sPrefix, false, edtavFiccod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFiccod_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavFicanot_Enabled = 0;
			AssignProp(sPrefix, false, edtavFicanot_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFicanot_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavFicnumero_Enabled = 0;
			AssignProp(sPrefix, false, edtavFicnumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFicnumero_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavLeida_Enabled = 0;
			AssignProp(sPrefix, false, edtavLeida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLeida_Enabled), 5, 0), !bGXsfl_39_Refreshing);
			edtavFiccorradj_Enabled = 0;
			AssignProp(sPrefix, false, edtavFiccorradj_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFiccorradj_Enabled), 5, 0), !bGXsfl_56_Refreshing);
			edtavFicdocadjunto_Enabled = 0;
			AssignProp(sPrefix, false, edtavFicdocadjunto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFicdocadjunto_Enabled), 5, 0), !bGXsfl_56_Refreshing);
			// Runs after all the Enabled properties are set, so any multi-value controls are
			// adjusted against the final state.
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Start-up sequence: disable the cells, run the Start event, and then, only on a postback,
		/// rebuild state from the posted form. Otherwise dynamic-load actions run.
		/// </summary>
		protected void STRUP1G0( )
		{
			before_start_formulas( ) ;
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			// The Start event runs with context.wbGlbDoneStart at 0, and the flag is set to 1 only
			// after it returns, so code that checks the flag can tell whether Start has finished.
			E151G2 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			/* After Start, stand alone formulas. */
			sXEvt = cgiGet( "_EventName");
			// Saved state is read only on a POST to a component that was not just created. A first
			// load or a GET has no hidden fields to read, so it takes the else branch.
			if ( ! GetJustCreated( ) && StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				nRC_GXsfl_39 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_39"), ",", "."));
				// These are the row counts of the two grids, read from the hidden fields written
				// when the page was rendered.
				nRC_GXsfl_56 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_56"), ",", "."));
				wcpOA81FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA81FunId"), ",", "."));
				// These restore the offsets that the paging methods wrote. An absent or
				// non-numeric field would come back as whatever CToN returns for it.
				GRIDLEGAJO_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDLEGAJO_nFirstRecordOnPage"), ",", "."));
				GRIDADJUNTOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDADJUNTOS_nFirstRecordOnPage"), ",", "."));
				// These restore the end-of-data markers. subgridadjuntos_nextpage relies on
				// GRIDADJUNTOS_nEOF being restored here.
				GRIDLEGAJO_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDLEGAJO_nEOF"), ",", "."));
				GRIDADJUNTOS_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDADJUNTOS_nEOF"), ",", "."));
				/* Read variables values. */
				if ( context.localUtil.VCDate( cgiGet( edtavFecdesde_Internalname), 2) == 0 )
				{
					// When a date fails the check (VCDate returns 0), a date error names the
					// field, focus moves there, wbErr is set and the date is reset to
					// DateTime.MinValue. Both date filters follow the same pattern, and each value
					// is echoed back in the 99/99/99 format.
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"fec Desde"}), 1, "vFECDESDE");
					GX_FocusControl = edtavFecdesde_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV13fecDesde = DateTime.MinValue;
					AssignAttri(sPrefix, false, "AV13fecDesde", context.localUtil.Format(AV13fecDesde, "99/99/99"));
				}
				else
				{
					AV13fecDesde = context.localUtil.CToD( cgiGet( edtavFecdesde_Internalname), 2);
					AssignAttri(sPrefix, false, "AV13fecDesde", context.localUtil.Format(AV13fecDesde, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavFechasta_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"fec Hasta"}), 1, "vFECHASTA");
					GX_FocusControl = edtavFechasta_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV14fecHasta = DateTime.MinValue;
					AssignAttri(sPrefix, false, "AV14fecHasta", context.localUtil.Format(AV14fecHasta, "99/99/99"));
				}
				else
				{
					AV14fecHasta = context.localUtil.CToD( cgiGet( edtavFechasta_Internalname), 2);
					AssignAttri(sPrefix, false, "AV14fecHasta", context.localUtil.Format(AV14fecHasta, "99/99/99"));
				}
				// The code filter is upper-cased on read, so the value kept and echoed back is
				// always in capitals, whatever case was typed.
				AV27FicCod1 = StringUtil.Upper( cgiGet( edtavFiccod1_Internalname));
				AssignAttri(sPrefix, false, "AV27FicCod1", AV27FicCod1);
				cmbavOrden.Name = cmbavOrden_Internalname;
				cmbavOrden.CurrentValue = cgiGet( cmbavOrden_Internalname);
				AV20Orden = cgiGet( cmbavOrden_Internalname);
				AssignAttri(sPrefix, false, "AV20Orden", AV20Orden);
				AV21respuesta = cgiGet( edtavRespuesta_Internalname);
				AssignAttri(sPrefix, false, "AV21respuesta", AV21respuesta);
				// The correlative must be between 0 and 999999. For example, 1000000 is out of
				// range, which raises a bad-number message, sets wbErr and stores 0. The same
				// 0..999999 rule applies to FicCorrel1 and to the row's FicCorrel.
				if ( ( context.localUtil.CToN( cgiGet( edtavFiccorrelpant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiccorrelpant_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFICCORRELPANT");
					GX_FocusControl = edtavFiccorrelpant_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV18FicCorrelPant = 0;
					AssignAttri(sPrefix, false, "AV18FicCorrelPant", StringUtil.LTrimStr( (decimal)(AV18FicCorrelPant), 6, 0));
				}
				else
				{
					AV18FicCorrelPant = (int)(context.localUtil.CToN( cgiGet( edtavFiccorrelpant_Internalname), ",", "."));
					AssignAttri(sPrefix, false, "AV18FicCorrelPant", StringUtil.LTrimStr( (decimal)(AV18FicCorrelPant), 6, 0));
				}
				AV8AudDescripcionPant = cgiGet( edtavAuddescripcionpant_Internalname);
				AssignAttri(sPrefix, false, "AV8AudDescripcionPant", AV8AudDescripcionPant);
				if ( ( context.localUtil.CToN( cgiGet( edtavFiccorrel1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiccorrel1_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFICCORREL1");
					GX_FocusControl = edtavFiccorrel1_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV34FicCorrel1 = 0;
					AssignAttri(sPrefix, false, "AV34FicCorrel1", StringUtil.LTrimStr( (decimal)(AV34FicCorrel1), 6, 0));
				}
				else
				{
					AV34FicCorrel1 = (int)(context.localUtil.CToN( cgiGet( edtavFiccorrel1_Internalname), ",", "."));
					AssignAttri(sPrefix, false, "AV34FicCorrel1", StringUtil.LTrimStr( (decimal)(AV34FicCorrel1), 6, 0));
				}
				AV35hayAdjunto1 = cgiGet( edtavHayadjunto1_Internalname);
				AssignAttri(sPrefix, false, "AV35hayAdjunto1", AV35hayAdjunto1);
				AV11carpetaAdjuntos = cgiGet( edtavCarpetaadjuntos_Internalname);
				AssignAttri(sPrefix, false, "AV11carpetaAdjuntos", AV11carpetaAdjuntos);
				AV40email = cgiGet( edtavEmail_Internalname);
				AssignAttri(sPrefix, false, "AV40email", AV40email);
				/* Read subfile selected row values. */
				nGXsfl_39_idx = (int)(context.localUtil.CToN( cgiGet( subGridlegajo_Internalname+"_ROW"), ",", "."));
				// Pads the row index to four digits, so row 7 becomes "0007". This is computed
				// before SubsflControlProps_392 runs, so that call sees the selected row.
				sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
				SubsflControlProps_392( ) ;
				if ( nGXsfl_39_idx > 0 )
				{
					if ( ( context.localUtil.CToN( cgiGet( edtavFiccorrel_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiccorrel_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFICCORREL");
						GX_FocusControl = edtavFiccorrel_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV28FicCorrel = 0;
						AssignAttri(sPrefix, false, edtavFiccorrel_Internalname, StringUtil.LTrimStr( (decimal)(AV28FicCorrel), 6, 0));
						// After each row value is read, a signed token is written to a hidden
						// field named with the row suffix, for example gxhash_vFICCORREL_0007. The
						// token is computed over the value formatted the same way it is displayed
						// (ZZZZZ9 here).
						GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICCORREL_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, context.localUtil.Format( (decimal)(AV28FicCorrel), "ZZZZZ9"), context));
					}
					else
					{
						AV28FicCorrel = (int)(context.localUtil.CToN( cgiGet( edtavFiccorrel_Internalname), ",", "."));
						AssignAttri(sPrefix, false, edtavFiccorrel_Internalname, StringUtil.LTrimStr( (decimal)(AV28FicCorrel), 6, 0));
						GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICCORREL_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, context.localUtil.Format( (decimal)(AV28FicCorrel), "ZZZZZ9"), context));
					}
					AV31hayAdjunto = cgiGet( edtavHayadjunto_Internalname);
					AssignAttri(sPrefix, false, edtavHayadjunto_Internalname, AV31hayAdjunto);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAYADJUNTO_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV31hayAdjunto, "")), context));
					// The row date follows the same failure path as the filter dates: a message,
					// focus, wbErr, DateTime.MinValue, and a token over the reset value.
					if ( context.localUtil.VCDate( cgiGet( edtavFicfec_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fic Fec"}), 1, "vFICFEC");
						GX_FocusControl = edtavFicfec_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV29FicFec = DateTime.MinValue;
						AssignAttri(sPrefix, false, edtavFicfec_Internalname, context.localUtil.Format(AV29FicFec, "99/99/99"));
						GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICFEC_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, AV29FicFec, context));
					}
					else
					{
						AV29FicFec = context.localUtil.CToD( cgiGet( edtavFicfec_Internalname), 2);
						AssignAttri(sPrefix, false, edtavFicfec_Internalname, context.localUtil.Format(AV29FicFec, "99/99/99"));
						GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICFEC_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, AV29FicFec, context));
					}
					// The row code is upper-cased, and its token uses the "@!" format, so the
					// signed text matches the upper-cased value.
					AV15FicCod = StringUtil.Upper( cgiGet( edtavFiccod_Internalname));
					AssignAttri(sPrefix, false, edtavFiccod_Internalname, AV15FicCod);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICCOD_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV15FicCod, "@!")), context));
					AV26FicAnot = cgiGet( edtavFicanot_Internalname);
					AssignAttri(sPrefix, false, edtavFicanot_Internalname, AV26FicAnot);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICANOT_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV26FicAnot, "")), context));
					// FicNumero has its own range of -9999.99 to 99999.99 and is kept as a
					// decimal. For example, 100000 is rejected and becomes 0, which is echoed with
					// two decimals and signed in the ZZZZ9.99 format.
					if ( ( context.localUtil.CToN( cgiGet( edtavFicnumero_Internalname), ",", ".") < Convert.ToDecimal( -9999.99m )) || ( context.localUtil.CToN( cgiGet( edtavFicnumero_Internalname), ",", ".") > Convert.ToDecimal( 99999.99m )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFICNUMERO");
						GX_FocusControl = edtavFicnumero_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV30FicNumero = 0;
						AssignAttri(sPrefix, false, edtavFicnumero_Internalname, StringUtil.LTrimStr( AV30FicNumero, 8, 2));
						GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICNUMERO_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, context.localUtil.Format( AV30FicNumero, "ZZZZ9.99"), context));
					}
					else
					{
						AV30FicNumero = context.localUtil.CToN( cgiGet( edtavFicnumero_Internalname), ",", ".");
						AssignAttri(sPrefix, false, edtavFicnumero_Internalname, StringUtil.LTrimStr( AV30FicNumero, 8, 2));
						GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICNUMERO_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, context.localUtil.Format( AV30FicNumero, "ZZZZ9.99"), context));
					}
					// The attachment and the two button cells are read into variables but are not
					// echoed back or signed, unlike the other row values.
					AV37Adjunto = cgiGet( edtavAdjunto_Internalname);
					AV38Leida = cgiGet( edtavLeida_Internalname);
					AssignAttri(sPrefix, false, edtavLeida_Internalname, AV38Leida);
					AV10BtnModificar = cgiGet( edtavBtnmodificar_Internalname);
					AV9BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
				}
				// The session key is obtained by decrypting the GX_SESSION_ID cookie with the
				// server key. This happens only on the postback branch.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the user Start event, then stops if the event left returnInSub set.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E151G2 ();
			if (returnInSub) return;
		}

	}
}
