/*
 * Handles paging for the competencies grid, page startup on each request, and reading posted
 * values back into page state. STRUP5V0 first runs before_start_formulas to switch off
 * display-only controls. It then runs E205V2 with context.wbGlbDoneStart set to 0 and afterwards
 * to 1. On a POST it restores the grid offsets, panel properties, per-row selections, the flag set
 * of AV19SDTAnalisisEvaluacion and range-checked numbers; otherwise it calls dynload_actions.
 * subgridcompetencias_gotopage turns a page number into a record offset, and the
 * subGridresultado_fnc_* queries report -1.
 */
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Web.SessionState;
using GeneXus.Cache;
using GeneXus.Encryption;
using System.Web;
namespace GeneXus.Programs
{
	public partial class analisisevaluacion3 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Converts a 1-based page number into the offset of the first record on that page, always
		/// returning 0. For example, page 3 with 10 records per page gives 10*(3-1) = 20.
		/// </summary>
		protected int subgridcompetencias_gotopage( int nPageNo )
		{
			// Zero and negative page numbers are not rejected; they fall through to offset 0,
			// which is the first page.
			if ( nPageNo > 0 )
			{
				GRIDCOMPETENCIAS_nFirstRecordOnPage = (long)(subGridcompetencias_fnc_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRIDCOMPETENCIAS_nFirstRecordOnPage = 0;
			}
			// The offset is written as a trimmed 15-digit integer to a hidden field under the same
			// name that STRUP5V0 reads back on the next POST, so paging survives the round trip.
			GxWebStd.gx_hidden_field( context, "GRIDCOMPETENCIAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCOMPETENCIAS_nFirstRecordOnPage), 15, 0, ".", "")));
			// Only in full Ajax mode is the grid refreshed right here; otherwise only the stored
			// offset changes.
			if ( isFullAjaxMode( ) )
			{
				// The refresh receives the row count, AV12CoCId, AV14ExisteCompetencia, the whole
				// SDT and AV18retElimTodo, plus each of the SDT's flag properties passed
				// separately.
				gxgrGridcompetencias_refresh( subGridcompetencias_Rows, AV12CoCId, AV14ExisteCompetencia, AV19SDTAnalisisEvaluacion, AV18retElimTodo, AV19SDTAnalisisEvaluacion.gxTpr_Califfinal, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetencia, AV19SDTAnalisisEvaluacion.gxTpr_Cargo, AV19SDTAnalisisEvaluacion.gxTpr_Califrequerida, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetreq, AV19SDTAnalisisEvaluacion.gxTpr_Valortipo, AV19SDTAnalisisEvaluacion.gxTpr_Califdiferencia, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetdif, AV19SDTAnalisisEvaluacion.gxTpr_Evaluador, AV19SDTAnalisisEvaluacion.gxTpr_Coevaluador, AV19SDTAnalisisEvaluacion.gxTpr_Centrocosto, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosfuertes, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosamejorar, AV19SDTAnalisisEvaluacion.gxTpr_Obsevaluador, AV19SDTAnalisisEvaluacion.gxTpr_Comenevaluado, AV19SDTAnalisisEvaluacion.gxTpr_Fundpostulacion, AV19SDTAnalisisEvaluacion.gxTpr_Feedback, AV19SDTAnalisisEvaluacion.gxTpr_Evaluacionglobal, AV19SDTAnalisisEvaluacion.gxTpr_Postula, AV19SDTAnalisisEvaluacion.gxTpr_Fundexcelente, AV19SDTAnalisisEvaluacion.gxTpr_Comentarios, AV19SDTAnalisisEvaluacion.gxTpr_Juicioglobal, AV19SDTAnalisisEvaluacion.gxTpr_Compromisodesarrollo, AV19SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodes, AV19SDTAnalisisEvaluacion.gxTpr_Evpublicar, AV19SDTAnalisisEvaluacion.gxTpr_Califfinalobj, AV19SDTAnalisisEvaluacion.gxTpr_Califobjetivo, AV19SDTAnalisisEvaluacion.gxTpr_Cargoobj, AV19SDTAnalisisEvaluacion.gxTpr_Centrocostoobj, AV19SDTAnalisisEvaluacion.gxTpr_Evaluadorobj, AV19SDTAnalisisEvaluacion.gxTpr_Obsevaluadorobj, AV19SDTAnalisisEvaluacion.gxTpr_Comenevaluadoobj, AV19SDTAnalisisEvaluacion.gxTpr_Observacionesobj, AV19SDTAnalisisEvaluacion.gxTpr_Descripcionobj, AV19SDTAnalisisEvaluacion.gxTpr_Ponderacionobj, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosfuertesobj, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosamejorarobj, AV19SDTAnalisisEvaluacion.gxTpr_Juicioglobalobj, AV19SDTAnalisisEvaluacion.gxTpr_Compromisodesarrolloobj, AV19SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodesobj) ;
			}
			// Runs after the offset and any refresh, so the hashes sent cover the values just set.
			send_integrity_footer_hashes( ) ;
			return 0 ;
		}

		/// <summary>
		/// The resultado grid's paging queries (page count, record count, records per page and
		/// current page) each return -1 unconditionally.
		/// </summary>
		protected int subGridresultado_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGridresultado_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGridresultado_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGridresultado_fnc_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Resets the error code, then sets every listed editor's Enabled to 0 and pushes it to the
		/// client as the string "0".
		/// </summary>
		protected void before_start_formulas( )
		{
			context.Gx_err = 0;
			edtavCtlcocnom_Enabled = 0;
			// For controls in the 153 grid, the last AssignProp argument is the negation of
			// bGXsfl_153_Refreshing, so its value flips while that grid is refreshing.
			AssignProp("", false, edtavCtlcocnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocnom_Enabled), 5, 0), !bGXsfl_153_Refreshing);
			edtavCtlcognom_Enabled = 0;
			AssignProp("", false, edtavCtlcognom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcognom_Enabled), 5, 0), !bGXsfl_153_Refreshing);
			edtavCtlcocid_Enabled = 0;
			AssignProp("", false, edtavCtlcocid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocid_Enabled), 5, 0), !bGXsfl_153_Refreshing);
			edtavCntcompetencias_Enabled = 0;
			// Unlike its neighbours, the count field passes a constant true instead of a
			// grid-refreshing flag.
			AssignProp("", false, edtavCntcompetencias_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCntcompetencias_Enabled), 5, 0), true);
			edtavSerienombre_Enabled = 0;
			// The name field and the twenty value columns below use the negation of
			// bGXsfl_187_Refreshing, the 187 grid's flag.
			AssignProp("", false, edtavSerienombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSerienombre_Enabled), 5, 0), !bGXsfl_187_Refreshing);
			edtavValor1_Enabled = 0;
			AssignProp("", false, edtavValor1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValor1_Enabled), 5, 0), !bGXsfl_187_Refreshing);
			edtavValor2_Enabled = 0;
			AssignProp("", false, edtavValor2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValor2_Enabled), 5, 0), !bGXsfl_187_Refreshing);
			edtavValor3_Enabled = 0;
			AssignProp("", false, edtavValor3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValor3_Enabled), 5, 0), !bGXsfl_187_Refreshing);
			edtavValor4_Enabled = 0;
			AssignProp("", false, edtavValor4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValor4_Enabled), 5, 0), !bGXsfl_187_Refreshing);
			edtavValor5_Enabled = 0;
			AssignProp("", false, edtavValor5_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValor5_Enabled), 5, 0), !bGXsfl_187_Refreshing);
			edtavValor6_Enabled = 0;
			AssignProp("", false, edtavValor6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValor6_Enabled), 5, 0), !bGXsfl_187_Refreshing);
			edtavValor7_Enabled = 0;
			AssignProp("", false, edtavValor7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValor7_Enabled), 5, 0), !bGXsfl_187_Refreshing);
			edtavValor8_Enabled = 0;
			AssignProp("", false, edtavValor8_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValor8_Enabled), 5, 0), !bGXsfl_187_Refreshing);
			edtavValor9_Enabled = 0;
			AssignProp("", false, edtavValor9_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValor9_Enabled), 5, 0), !bGXsfl_187_Refreshing);
			edtavValor10_Enabled = 0;
			AssignProp("", false, edtavValor10_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValor10_Enabled), 5, 0), !bGXsfl_187_Refreshing);
			edtavValor11_Enabled = 0;
			AssignProp("", false, edtavValor11_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValor11_Enabled), 5, 0), !bGXsfl_187_Refreshing);
			edtavValor12_Enabled = 0;
			AssignProp("", false, edtavValor12_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValor12_Enabled), 5, 0), !bGXsfl_187_Refreshing);
			edtavValor13_Enabled = 0;
			AssignProp("", false, edtavValor13_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValor13_Enabled), 5, 0), !bGXsfl_187_Refreshing);
			edtavValor14_Enabled = 0;
			AssignProp("", false, edtavValor14_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValor14_Enabled), 5, 0), !bGXsfl_187_Refreshing);
			edtavValor15_Enabled = 0;
			AssignProp("", false, edtavValor15_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValor15_Enabled), 5, 0), !bGXsfl_187_Refreshing);
			edtavValor16_Enabled = 0;
			AssignProp("", false, edtavValor16_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValor16_Enabled), 5, 0), !bGXsfl_187_Refreshing);
			edtavValor17_Enabled = 0;
			AssignProp("", false, edtavValor17_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValor17_Enabled), 5, 0), !bGXsfl_187_Refreshing);
			edtavValor18_Enabled = 0;
			AssignProp("", false, edtavValor18_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValor18_Enabled), 5, 0), !bGXsfl_187_Refreshing);
			edtavValor19_Enabled = 0;
			AssignProp("", false, edtavValor19_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValor19_Enabled), 5, 0), !bGXsfl_187_Refreshing);
			edtavValor20_Enabled = 0;
			AssignProp("", false, edtavValor20_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValor20_Enabled), 5, 0), !bGXsfl_187_Refreshing);
			// Runs after every Enabled change above has been set.
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// The order is fixed: disable controls first, then run E205V2 with wbGlbDoneStart set to 0
		/// and then 1, and only afterwards read the request.
		/// </summary>
		protected void STRUP5V0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			E205V2 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The same SDT object is filled from two hidden fields, vSDTANALISISEVALUACION and
				// then Sdtanalisisevaluacion, in that order.
				ajax_req_read_hidden_sdt(cgiGet( "vSDTANALISISEVALUACION"), AV19SDTAnalisisEvaluacion);
				ajax_req_read_hidden_sdt(cgiGet( "Sdtanalisisevaluacion"), AV19SDTAnalisisEvaluacion);
				// Posted row counts for the two grids, parsed with "," and "." as separators.
				// nRC_GXsfl_153 bounds the row loop below.
				nRC_GXsfl_153 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_153"), ",", "."));
				nRC_GXsfl_187 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_187"), ",", "."));
				// Restores the offset that subgridcompetencias_gotopage wrote, together with the
				// grid's end-of-file marker.
				GRIDCOMPETENCIAS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRIDCOMPETENCIAS_nFirstRecordOnPage"), ",", "."));
				GRIDCOMPETENCIAS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRIDCOMPETENCIAS_nEOF"), ",", "."));
				Gxui_panel1_Width = (int)(context.localUtil.CToN( cgiGet( "GXUI_PANEL1_Width"), ",", "."));
				Gxui_panel1_Height = (int)(context.localUtil.CToN( cgiGet( "GXUI_PANEL1_Height"), ",", "."));
				Gxui_panel1_Visible = StringUtil.StrToBool( cgiGet( "GXUI_PANEL1_Visible"));
				Gxui_panel1_Autowidth = cgiGet( "GXUI_PANEL1_Autowidth");
				Gxui_panel1_Border = StringUtil.StrToBool( cgiGet( "GXUI_PANEL1_Border"));
				nRC_GXsfl_153 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_153"), ",", "."));
				// Walks each posted row of the 153 grid, starting the row index at 0.
				nGXsfl_153_fel_idx = 0;
				while ( nGXsfl_153_fel_idx < nRC_GXsfl_153 )
				{
					// The index advances by one. When subGridcompetencias_Islastpage is 1 and the
					// next index would exceed the records per page, it wraps to 1 instead.
					nGXsfl_153_fel_idx = ((subGridcompetencias_Islastpage==1)&&(nGXsfl_153_fel_idx+1>subGridcompetencias_fnc_Recordsperpage( )) ? 1 : nGXsfl_153_fel_idx+1);
					// Builds a four-digit, zero-padded row suffix (7 becomes "0007") before
					// SubsflControlProps_fel_1532 runs, so that call sees the current row.
					sGXsfl_153_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_153_fel_idx), 4, 0), 4, "0");
					SubsflControlProps_fel_1532( ) ;
					// Turns the on-page row into a 1-based position in Competencias. For example,
					// row 2 with an offset of 20 gives item 22.
					AV92GXV41 = (int)(nGXsfl_153_fel_idx+GRIDCOMPETENCIAS_nFirstRecordOnPage);
					// Only positions from 1 to the collection's Count select an item. Posted rows
					// outside that range are skipped.
					if ( ( AV19SDTAnalisisEvaluacion.gxTpr_Competencias.Count >= AV92GXV41 ) && ( AV92GXV41 > 0 ) )
					{
						AV19SDTAnalisisEvaluacion.gxTpr_Competencias.CurrentItem = ((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV19SDTAnalisisEvaluacion.gxTpr_Competencias.Item(AV92GXV41));
						// AV6BtnEliminar is overwritten on every matching row, so after the loop
						// it holds the value from the last matched row.
						AV6BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
					}
				}
				// An index still at 0 means no rows were posted. Row 1 is then set up through
				// SubsflControlProps_1532.
				if ( nGXsfl_153_fel_idx == 0 )
				{
					nGXsfl_153_idx = 1;
					sGXsfl_153_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_153_idx), 4, 0), 4, "0");
					SubsflControlProps_1532( ) ;
				}
				// The row index is reset to 1 whether or not rows were posted.
				nGXsfl_153_fel_idx = 1;
				// Each checkbox is converted with StrToBool into its SDT flag. Valortipo, read
				// from a radio control, is the one value kept as a plain string.
				AV19SDTAnalisisEvaluacion.gxTpr_Califfinal = StringUtil.StrToBool( cgiGet( chkavCtlcaliffinal_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Califcompetencia = StringUtil.StrToBool( cgiGet( chkavCtlcalifcompetencia_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Cargo = StringUtil.StrToBool( cgiGet( chkavCtlcargo_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Califrequerida = StringUtil.StrToBool( cgiGet( chkavCtlcalifrequerida_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Califcompetreq = StringUtil.StrToBool( cgiGet( chkavCtlcalifcompetreq_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Valortipo = cgiGet( radavCtlvalortipo_Internalname);
				AV19SDTAnalisisEvaluacion.gxTpr_Califdiferencia = StringUtil.StrToBool( cgiGet( chkavCtlcalifdiferencia_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Califcompetdif = StringUtil.StrToBool( cgiGet( chkavCtlcalifcompetdif_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Evaluador = StringUtil.StrToBool( cgiGet( chkavCtlevaluador_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Coevaluador = StringUtil.StrToBool( cgiGet( chkavCtlcoevaluador_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Centrocosto = StringUtil.StrToBool( cgiGet( chkavCtlcentrocosto_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Aspectosfuertes = StringUtil.StrToBool( cgiGet( chkavCtlaspectosfuertes_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Aspectosamejorar = StringUtil.StrToBool( cgiGet( chkavCtlaspectosamejorar_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Obsevaluador = StringUtil.StrToBool( cgiGet( chkavCtlobsevaluador_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Comenevaluado = StringUtil.StrToBool( cgiGet( chkavCtlcomenevaluado_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Fundpostulacion = StringUtil.StrToBool( cgiGet( chkavCtlfundpostulacion_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Feedback = StringUtil.StrToBool( cgiGet( chkavCtlfeedback_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Evaluacionglobal = StringUtil.StrToBool( cgiGet( chkavCtlevaluacionglobal_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Postula = StringUtil.StrToBool( cgiGet( chkavCtlpostula_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Fundexcelente = StringUtil.StrToBool( cgiGet( chkavCtlfundexcelente_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Comentarios = StringUtil.StrToBool( cgiGet( chkavCtlcomentarios_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Juicioglobal = StringUtil.StrToBool( cgiGet( chkavCtljuicioglobal_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Compromisodesarrollo = StringUtil.StrToBool( cgiGet( chkavCtlcompromisodesarrollo_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodes = StringUtil.StrToBool( cgiGet( chkavCtlseguimcompromisodes_Internalname));
				// Evpublicar is read from the chkavCtlevpublicada control. Aspectosamejorarobj and
				// Seguimcompromisodesobj below likewise read controls whose names differ from the
				// property.
				AV19SDTAnalisisEvaluacion.gxTpr_Evpublicar = StringUtil.StrToBool( cgiGet( chkavCtlevpublicada_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Califfinalobj = StringUtil.StrToBool( cgiGet( chkavCtlcaliffinalobj_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Califobjetivo = StringUtil.StrToBool( cgiGet( chkavCtlcalifobjetivo_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Cargoobj = StringUtil.StrToBool( cgiGet( chkavCtlcargoobj_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Centrocostoobj = StringUtil.StrToBool( cgiGet( chkavCtlcentrocostoobj_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Evaluadorobj = StringUtil.StrToBool( cgiGet( chkavCtlevaluadorobj_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Obsevaluadorobj = StringUtil.StrToBool( cgiGet( chkavCtlobsevaluadorobj_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Comenevaluadoobj = StringUtil.StrToBool( cgiGet( chkavCtlcomenevaluadoobj_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Observacionesobj = StringUtil.StrToBool( cgiGet( chkavCtlobservacionesobj_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Descripcionobj = StringUtil.StrToBool( cgiGet( chkavCtldescripcionobj_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Ponderacionobj = StringUtil.StrToBool( cgiGet( chkavCtlponderacionobj_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Aspectosfuertesobj = StringUtil.StrToBool( cgiGet( chkavCtlaspectosfuertesobj_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Aspectosamejorarobj = StringUtil.StrToBool( cgiGet( chkavCtlaspectosmejorarobj_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Juicioglobalobj = StringUtil.StrToBool( cgiGet( chkavCtljuicioglobalobj_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Compromisodesarrolloobj = StringUtil.StrToBool( cgiGet( chkavCtlcompromisodesarrolloobj_Internalname));
				AV19SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodesobj = StringUtil.StrToBool( cgiGet( chkavCtlcompromisoseguimientoobj_Internalname));
				// The count must lie between 0 and 9999. Out-of-range input, such as 12000, adds a
				// GXM_badnum message on vCNTCOMPETENCIAS, moves focus to the field, sets wbErr and
				// stores 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavCntcompetencias_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCntcompetencias_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCNTCOMPETENCIAS");
					GX_FocusControl = edtavCntcompetencias_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV11CntCompetencias = 0;
					AssignAttri("", false, "AV11CntCompetencias", StringUtil.LTrimStr( (decimal)(AV11CntCompetencias), 4, 0));
				}
				else
				{
					// Inside the range, the parsed value fits in a short and is echoed back as a
					// trimmed 4-digit number.
					AV11CntCompetencias = (short)(context.localUtil.CToN( cgiGet( edtavCntcompetencias_Internalname), ",", "."));
					AssignAttri("", false, "AV11CntCompetencias", StringUtil.LTrimStr( (decimal)(AV11CntCompetencias), 4, 0));
				}
				// The combo keeps the raw posted string as its CurrentValue, while AV47EvMetodo
				// gets that string parsed with "." as the decimal point and cast to short.
				cmbavEvmetodo.Name = cmbavEvmetodo_Internalname;
				cmbavEvmetodo.CurrentValue = cgiGet( cmbavEvmetodo_Internalname);
				AV47EvMetodo = (short)(NumberUtil.Val( cgiGet( cmbavEvmetodo_Internalname), "."));
				AssignAttri("", false, "AV47EvMetodo", StringUtil.LTrimStr( (decimal)(AV47EvMetodo), 2, 0));
				// Same check as the count, but for the range 0 to 99999999. Failure reports on
				// vCOCID and resets AV12CoCId to 0; success echoes it as an 8-digit number.
				if ( ( context.localUtil.CToN( cgiGet( edtavCocid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCocid_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOCID");
					GX_FocusControl = edtavCocid_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV12CoCId = 0;
					AssignAttri("", false, "AV12CoCId", StringUtil.LTrimStr( (decimal)(AV12CoCId), 8, 0));
				}
				else
				{
					AV12CoCId = (int)(context.localUtil.CToN( cgiGet( edtavCocid_Internalname), ",", "."));
					AssignAttri("", false, "AV12CoCId", StringUtil.LTrimStr( (decimal)(AV12CoCId), 8, 0));
				}
				// AV18retElimTodo is taken verbatim as a string, with no parsing or range check.
				AV18retElimTodo = cgiGet( edtavRetelimtodo_Internalname);
				AssignAttri("", false, "AV18retElimTodo", AV18retElimTodo);
				// GXKey is taken from the GX_SESSION_ID cookie after Decrypt64 with the server key
				// from Crypto.GetServerKey.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			}
			else
			{
				// Requests other than POST skip all form reading and only load dynamic actions.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs E205V2 alone, without before_start_formulas or the wbGlbDoneStart toggling that
		/// STRUP5V0 wraps around the same call.
		/// </summary>
		protected void GXStart( )
		{
			E205V2 ();
			if (returnInSub) return;
		}
	}

}
