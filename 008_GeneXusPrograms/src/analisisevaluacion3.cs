/*
 * Renders and pages two grids on a web page: grid 153, whose rows come from the Competencias
 * collection of AV19SDTAnalisisEvaluacion at a fixed 5 rows per page, and grid 187 for results.
 * Each refresh method (RF5V2, RF5V3) first calls initialize_formulas to disable the grid cells,
 * then sets the container properties and page size, runs the user events and writes the grid
 * through WB5V0. The paging methods move GRIDCOMPETENCIAS_nFirstRecordOnPage, echo it into a
 * hidden field and, in full Ajax mode, redraw through gxgrGridcompetencias_refresh before sending
 * footer hashes. The paging offset, the record count and the two refreshing flags are state shared
 * by all these methods.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Grid;
using GeneXus.Web.Security;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class analisisevaluacion3 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Sets Enabled to 0 on every editable column of both grids and on edtavCntcompetencias,
		/// pushing each value to the client through AssignProp. Both refresh methods call this
		/// first, so the cells are disabled again on every refresh. The last AssignProp argument
		/// follows the refreshing flag of the grid that owns the column, except for
		/// edtavCntcompetencias, which always passes true.
		/// </summary>
		protected void initialize_formulas( )
		{
			// The context error code is cleared before the refresh work starts, so an earlier
			// error code is not carried into this pass.
			context.Gx_err = 0;
			edtavCtlcocnom_Enabled = 0;
			AssignProp("", false, edtavCtlcocnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocnom_Enabled), 5, 0), !bGXsfl_153_Refreshing);
			edtavCtlcognom_Enabled = 0;
			AssignProp("", false, edtavCtlcognom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcognom_Enabled), 5, 0), !bGXsfl_153_Refreshing);
			edtavCtlcocid_Enabled = 0;
			AssignProp("", false, edtavCtlcocid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocid_Enabled), 5, 0), !bGXsfl_153_Refreshing);
			edtavCntcompetencias_Enabled = 0;
			// This control passes a constant true instead of a grid refreshing flag.
			AssignProp("", false, edtavCntcompetencias_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCntcompetencias_Enabled), 5, 0), true);
			edtavSerienombre_Enabled = 0;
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
		}

		/// <summary>
		/// Refreshes the competencies grid (153). E215V2 runs before the row index is reset. E235V2
		/// then loads the rows, and the page is rewound and reloaded once when a nonzero
		/// current-record counter meets a row index that is still at 1.
		/// </summary>
		protected void RF5V2( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			if ( isAjaxCallMode( ) )
			{
				// In Ajax mode the rows already on the container are cleared, so the rows from
				// this pass replace the earlier ones instead of being appended to them.
				GridcompetenciasContainer.ClearRows();
			}
			wbStart = 153;
			/* Execute user event: E215V2 */
			E215V2 ();
			nGXsfl_153_idx = 1;
			// The row index is kept as a zero-padded four-character string: 1 becomes "1" through
			// LTrimStr and then "0001" through PadL.
			sGXsfl_153_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_153_idx), 4, 0), 4, "0");
			SubsflControlProps_1532( ) ;
			bGXsfl_153_Refreshing = true;
			GridcompetenciasContainer.AddObjectProperty("GridName", "Gridcompetencias");
			GridcompetenciasContainer.AddObjectProperty("CmpContext", "");
			GridcompetenciasContainer.AddObjectProperty("InMasterPage", "false");
			GridcompetenciasContainer.AddObjectProperty("Class", "Grid");
			GridcompetenciasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GridcompetenciasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GridcompetenciasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcompetencias_Backcolorstyle), 1, 0, ".", "")));
			GridcompetenciasContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcompetencias_Width), 9, 0, ".", "")));
			// The page size comes from subGridcompetencias_fnc_Recordsperpage, which is fixed at
			// 5, so the container and the paging arithmetic use the same figure.
			GridcompetenciasContainer.PageSize = subGridcompetencias_fnc_Recordsperpage( );
			// gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( );
			gxdyncontrolsrefreshing = false;
			// Row loading and grid output are skipped when a redirect is pending or when
			// nUserReturn is 1.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				// SubsflControlProps_1532 is called again just before the load event, with the row
				// index still at "0001".
				SubsflControlProps_1532( ) ;
				/* Execute user event: E235V2 */
				E235V2 ();
				// This condition holds when the load left a nonzero current-record counter, the
				// grid is not flagged out of scope, and the row index never moved past 1. In that
				// case the counter is zeroed, the out-of-scope flag is set, the offset returns to
				// the first page and E235V2 runs once more. Setting the flag to 1 first means the
				// retry cannot repeat itself.
				if ( ( GRIDCOMPETENCIAS_nCurrentRecord > 0 ) && ( GRIDCOMPETENCIAS_nGridOutOfScope == 0 ) && ( nGXsfl_153_idx == 1 ) )
				{
					GRIDCOMPETENCIAS_nCurrentRecord = 0;
					GRIDCOMPETENCIAS_nGridOutOfScope = 1;
					subgridcompetencias_firstpage( ) ;
					/* Execute user event: E235V2 */
					E235V2 ();
				}
				// wbEnd marks the grid that WB5V0 writes out.
				wbEnd = 153;
				WB5V0( ) ;
			}
			// The flag is left true on exit. Later calls to initialize_formulas therefore pass
			// false as the last AssignProp argument for this grid's columns.
			bGXsfl_153_Refreshing = true;
		}

		/// <summary>
		/// Writes AV14ExisteCompetencia as a hidden field. Next to it goes a signed token computed
		/// from the right-trimmed value, formatted through localUtil.Format, so that the value and
		/// its signature travel together to the client.
		/// </summary>
		protected void send_integrity_lvl_hashes5V2( )
		{
			GxWebStd.gx_hidden_field( context, "vEXISTECOMPETENCIA", StringUtil.RTrim( AV14ExisteCompetencia));
			GxWebStd.gx_hidden_field( context, "gxhash_vEXISTECOMPETENCIA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14ExisteCompetencia, "")), context));
		}

		/// <summary>
		/// Refreshes the result grid (187) in the same order as RF5V2. It sets Sortable instead of
		/// Width, runs no event before the row index is reset, and has no rewind-and-retry step.
		/// </summary>
		protected void RF5V3( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			if ( isAjaxCallMode( ) )
			{
				GridresultadoContainer.ClearRows();
			}
			wbStart = 187;
			nGXsfl_187_idx = 1;
			sGXsfl_187_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_187_idx), 4, 0), 4, "0");
			SubsflControlProps_1873( ) ;
			bGXsfl_187_Refreshing = true;
			GridresultadoContainer.AddObjectProperty("GridName", "Gridresultado");
			GridresultadoContainer.AddObjectProperty("CmpContext", "");
			GridresultadoContainer.AddObjectProperty("InMasterPage", "false");
			GridresultadoContainer.AddObjectProperty("Class", "Grid");
			GridresultadoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GridresultadoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GridresultadoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Backcolorstyle), 1, 0, ".", "")));
			GridresultadoContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Sortable), 1, 0, ".", "")));
			GridresultadoContainer.PageSize = subGridresultado_fnc_Recordsperpage( );
			// When the competencies grid is flagged as being on its last page, its first visible
			// record is recomputed as the record count minus 5. For example, 12 competencies give
			// 12 - 5 = 7. The new offset is written to both the hidden field and the competencies
			// container.
			if ( subGridcompetencias_Islastpage != 0 )
			{
				GRIDCOMPETENCIAS_nFirstRecordOnPage = subGridcompetencias_fnc_Recordcount( ) - subGridcompetencias_fnc_Recordsperpage( );
				GxWebStd.gx_hidden_field( context, "GRIDCOMPETENCIAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCOMPETENCIAS_nFirstRecordOnPage), 15, 0, ".", "")));
				GridcompetenciasContainer.AddObjectProperty("GRIDCOMPETENCIAS_nFirstRecordOnPage", GRIDCOMPETENCIAS_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( );
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				// E195V3 runs once. Its rows are then written with wbEnd set to 187.
				SubsflControlProps_1873( ) ;
				/* Execute user event: E195V3 */
				E195V3 ();
				wbEnd = 187;
				WB5V0( ) ;
			}
			bGXsfl_187_Refreshing = true;
		}

		/// <summary>
		/// Writes nothing, because the result grid level has no value to sign.
		/// </summary>
		protected void send_integrity_lvl_hashes5V3( )
		{
		}

		/// <summary>
		/// Returns the page count by ceiling division of the record count by 5, and stores the
		/// record count in GRIDCOMPETENCIAS_nRecordCount as a side effect. For 12 records, 12 % 5 =
		/// 2 is not 0, so the result is Int(2.4) + 1 = 3. For 10 records the remainder is 0 and the
		/// result is 2. For 0 records the result is 0.
		/// </summary>
		protected int subGridcompetencias_fnc_Pagecount( )
		{
			GRIDCOMPETENCIAS_nRecordCount = subGridcompetencias_fnc_Recordcount( );
			if ( ((int)((GRIDCOMPETENCIAS_nRecordCount) % (subGridcompetencias_fnc_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)((decimal)(GRIDCOMPETENCIAS_nRecordCount)/ (decimal)(subGridcompetencias_fnc_Recordsperpage( ))))) ;
			}
			return (int)(NumberUtil.Int( (long)((decimal)(GRIDCOMPETENCIAS_nRecordCount)/ (decimal)(subGridcompetencias_fnc_Recordsperpage( ))))+1) ;
		}

		/// <summary>
		/// The grid's record count is simply the size of the Competencias collection held in
		/// AV19SDTAnalisisEvaluacion, so the paging methods depend on that collection being loaded.
		/// </summary>
		protected int subGridcompetencias_fnc_Recordcount( )
		{
			return AV19SDTAnalisisEvaluacion.gxTpr_Competencias.Count ;
		}

		/// <summary>
		/// The fixed page size of 5 is used by every paging computation in this class and by the
		/// container's PageSize.
		/// </summary>
		protected int subGridcompetencias_fnc_Recordsperpage( )
		{
			return 5;
		}

		/// <summary>
		/// Returns a 1-based page number from the offset. An offset of 10 gives Int(10 / 5) + 1 =
		/// 3, and an offset of 0 gives 1.
		/// </summary>
		protected int subGridcompetencias_fnc_Currentpage( )
		{
			return (int)(NumberUtil.Int( (long)((decimal)(GRIDCOMPETENCIAS_nFirstRecordOnPage)/ (decimal)(subGridcompetencias_fnc_Recordsperpage( ))))+1) ;
		}

		/// <summary>
		/// Moves to the first page by setting the offset to 0. The offset is written to the hidden
		/// field so the next request carries it, and the method always returns 0.
		/// </summary>
		protected short subgridcompetencias_firstpage( )
		{
			GRIDCOMPETENCIAS_nFirstRecordOnPage = 0;
			GxWebStd.gx_hidden_field( context, "GRIDCOMPETENCIAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCOMPETENCIAS_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				// The refresh receives subGridcompetencias_Rows, AV12CoCId, AV14ExisteCompetencia,
				// the whole AV19SDTAnalisisEvaluacion, AV18retElimTodo and then each member of
				// AV19SDTAnalisisEvaluacion in turn. The same argument list is repeated in all
				// four paging methods, so any change to it must be made in each of them.
				gxgrGridcompetencias_refresh( subGridcompetencias_Rows, AV12CoCId, AV14ExisteCompetencia, AV19SDTAnalisisEvaluacion, AV18retElimTodo, AV19SDTAnalisisEvaluacion.gxTpr_Califfinal, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetencia, AV19SDTAnalisisEvaluacion.gxTpr_Cargo, AV19SDTAnalisisEvaluacion.gxTpr_Califrequerida, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetreq, AV19SDTAnalisisEvaluacion.gxTpr_Valortipo, AV19SDTAnalisisEvaluacion.gxTpr_Califdiferencia, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetdif, AV19SDTAnalisisEvaluacion.gxTpr_Evaluador, AV19SDTAnalisisEvaluacion.gxTpr_Coevaluador, AV19SDTAnalisisEvaluacion.gxTpr_Centrocosto, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosfuertes, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosamejorar, AV19SDTAnalisisEvaluacion.gxTpr_Obsevaluador, AV19SDTAnalisisEvaluacion.gxTpr_Comenevaluado, AV19SDTAnalisisEvaluacion.gxTpr_Fundpostulacion, AV19SDTAnalisisEvaluacion.gxTpr_Feedback, AV19SDTAnalisisEvaluacion.gxTpr_Evaluacionglobal, AV19SDTAnalisisEvaluacion.gxTpr_Postula, AV19SDTAnalisisEvaluacion.gxTpr_Fundexcelente, AV19SDTAnalisisEvaluacion.gxTpr_Comentarios, AV19SDTAnalisisEvaluacion.gxTpr_Juicioglobal, AV19SDTAnalisisEvaluacion.gxTpr_Compromisodesarrollo, AV19SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodes, AV19SDTAnalisisEvaluacion.gxTpr_Evpublicar, AV19SDTAnalisisEvaluacion.gxTpr_Califfinalobj, AV19SDTAnalisisEvaluacion.gxTpr_Califobjetivo, AV19SDTAnalisisEvaluacion.gxTpr_Cargoobj, AV19SDTAnalisisEvaluacion.gxTpr_Centrocostoobj, AV19SDTAnalisisEvaluacion.gxTpr_Evaluadorobj, AV19SDTAnalisisEvaluacion.gxTpr_Obsevaluadorobj, AV19SDTAnalisisEvaluacion.gxTpr_Comenevaluadoobj, AV19SDTAnalisisEvaluacion.gxTpr_Observacionesobj, AV19SDTAnalisisEvaluacion.gxTpr_Descripcionobj, AV19SDTAnalisisEvaluacion.gxTpr_Ponderacionobj, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosfuertesobj, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosamejorarobj, AV19SDTAnalisisEvaluacion.gxTpr_Juicioglobalobj, AV19SDTAnalisisEvaluacion.gxTpr_Compromisodesarrolloobj, AV19SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodesobj);
			}
			// Footer hashes are sent after the offset field and any Ajax refresh, whether or not
			// full Ajax mode was active.
			send_integrity_footer_hashes( ) ;
			return 0 ;
		}

		/// <summary>
		/// Advances one page only when at least 5 records exist and GRIDCOMPETENCIAS_nEOF is 0.
		/// Otherwise it returns 2 and leaves the offset and the hidden field untouched. With 12
		/// records, the offset goes from 0 to 5 and then from 5 to 10, as long as nEOF stays 0. The
		/// method returns 0 while nEOF is 0 and 2 otherwise.
		/// </summary>
		protected short subgridcompetencias_nextpage( )
		{
			GRIDCOMPETENCIAS_nRecordCount = subGridcompetencias_fnc_Recordcount();
			if ( ( GRIDCOMPETENCIAS_nRecordCount >= subGridcompetencias_fnc_Recordsperpage( ) ) && ( GRIDCOMPETENCIAS_nEOF == 0 ) )
			{
				GRIDCOMPETENCIAS_nFirstRecordOnPage = (long)(GRIDCOMPETENCIAS_nFirstRecordOnPage+subGridcompetencias_fnc_Recordsperpage( ));
			}
			else
			{
				return 2 ;
			}
			GxWebStd.gx_hidden_field( context, "GRIDCOMPETENCIAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCOMPETENCIAS_nFirstRecordOnPage), 15, 0, ".", "")));
			// Unlike firstpage and previouspage, this method also stores the new offset as a
			// property on the competencies container.
			GridcompetenciasContainer.AddObjectProperty("GRIDCOMPETENCIAS_nFirstRecordOnPage", GRIDCOMPETENCIAS_nFirstRecordOnPage);
			if ( isFullAjaxMode( ) )
			{
				gxgrGridcompetencias_refresh( subGridcompetencias_Rows, AV12CoCId, AV14ExisteCompetencia, AV19SDTAnalisisEvaluacion, AV18retElimTodo, AV19SDTAnalisisEvaluacion.gxTpr_Califfinal, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetencia, AV19SDTAnalisisEvaluacion.gxTpr_Cargo, AV19SDTAnalisisEvaluacion.gxTpr_Califrequerida, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetreq, AV19SDTAnalisisEvaluacion.gxTpr_Valortipo, AV19SDTAnalisisEvaluacion.gxTpr_Califdiferencia, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetdif, AV19SDTAnalisisEvaluacion.gxTpr_Evaluador, AV19SDTAnalisisEvaluacion.gxTpr_Coevaluador, AV19SDTAnalisisEvaluacion.gxTpr_Centrocosto, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosfuertes, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosamejorar, AV19SDTAnalisisEvaluacion.gxTpr_Obsevaluador, AV19SDTAnalisisEvaluacion.gxTpr_Comenevaluado, AV19SDTAnalisisEvaluacion.gxTpr_Fundpostulacion, AV19SDTAnalisisEvaluacion.gxTpr_Feedback, AV19SDTAnalisisEvaluacion.gxTpr_Evaluacionglobal, AV19SDTAnalisisEvaluacion.gxTpr_Postula, AV19SDTAnalisisEvaluacion.gxTpr_Fundexcelente, AV19SDTAnalisisEvaluacion.gxTpr_Comentarios, AV19SDTAnalisisEvaluacion.gxTpr_Juicioglobal, AV19SDTAnalisisEvaluacion.gxTpr_Compromisodesarrollo, AV19SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodes, AV19SDTAnalisisEvaluacion.gxTpr_Evpublicar, AV19SDTAnalisisEvaluacion.gxTpr_Califfinalobj, AV19SDTAnalisisEvaluacion.gxTpr_Califobjetivo, AV19SDTAnalisisEvaluacion.gxTpr_Cargoobj, AV19SDTAnalisisEvaluacion.gxTpr_Centrocostoobj, AV19SDTAnalisisEvaluacion.gxTpr_Evaluadorobj, AV19SDTAnalisisEvaluacion.gxTpr_Obsevaluadorobj, AV19SDTAnalisisEvaluacion.gxTpr_Comenevaluadoobj, AV19SDTAnalisisEvaluacion.gxTpr_Observacionesobj, AV19SDTAnalisisEvaluacion.gxTpr_Descripcionobj, AV19SDTAnalisisEvaluacion.gxTpr_Ponderacionobj, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosfuertesobj, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosamejorarobj, AV19SDTAnalisisEvaluacion.gxTpr_Juicioglobalobj, AV19SDTAnalisisEvaluacion.gxTpr_Compromisodesarrolloobj, AV19SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodesobj);
			}
			send_integrity_footer_hashes( ) ;
			return (short)(((GRIDCOMPETENCIAS_nEOF==0) ? 0 : 2)) ;
		}

		/// <summary>
		/// Goes back one page only when the offset is at least 5. An offset of 10 becomes 5. An
		/// offset of 3, or of 0, returns 2 without any change.
		/// </summary>
		protected short subgridcompetencias_previouspage( )
		{
			if ( GRIDCOMPETENCIAS_nFirstRecordOnPage >= subGridcompetencias_fnc_Recordsperpage( ) )
			{
				GRIDCOMPETENCIAS_nFirstRecordOnPage = (long)(GRIDCOMPETENCIAS_nFirstRecordOnPage-subGridcompetencias_fnc_Recordsperpage( ));
			}
			else
			{
				return 2 ;
			}
			// The hidden field is updated only after a successful move. The early return leaves
			// the client's offset as it was.
			GxWebStd.gx_hidden_field( context, "GRIDCOMPETENCIAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCOMPETENCIAS_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridcompetencias_refresh( subGridcompetencias_Rows, AV12CoCId, AV14ExisteCompetencia, AV19SDTAnalisisEvaluacion, AV18retElimTodo, AV19SDTAnalisisEvaluacion.gxTpr_Califfinal, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetencia, AV19SDTAnalisisEvaluacion.gxTpr_Cargo, AV19SDTAnalisisEvaluacion.gxTpr_Califrequerida, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetreq, AV19SDTAnalisisEvaluacion.gxTpr_Valortipo, AV19SDTAnalisisEvaluacion.gxTpr_Califdiferencia, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetdif, AV19SDTAnalisisEvaluacion.gxTpr_Evaluador, AV19SDTAnalisisEvaluacion.gxTpr_Coevaluador, AV19SDTAnalisisEvaluacion.gxTpr_Centrocosto, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosfuertes, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosamejorar, AV19SDTAnalisisEvaluacion.gxTpr_Obsevaluador, AV19SDTAnalisisEvaluacion.gxTpr_Comenevaluado, AV19SDTAnalisisEvaluacion.gxTpr_Fundpostulacion, AV19SDTAnalisisEvaluacion.gxTpr_Feedback, AV19SDTAnalisisEvaluacion.gxTpr_Evaluacionglobal, AV19SDTAnalisisEvaluacion.gxTpr_Postula, AV19SDTAnalisisEvaluacion.gxTpr_Fundexcelente, AV19SDTAnalisisEvaluacion.gxTpr_Comentarios, AV19SDTAnalisisEvaluacion.gxTpr_Juicioglobal, AV19SDTAnalisisEvaluacion.gxTpr_Compromisodesarrollo, AV19SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodes, AV19SDTAnalisisEvaluacion.gxTpr_Evpublicar, AV19SDTAnalisisEvaluacion.gxTpr_Califfinalobj, AV19SDTAnalisisEvaluacion.gxTpr_Califobjetivo, AV19SDTAnalisisEvaluacion.gxTpr_Cargoobj, AV19SDTAnalisisEvaluacion.gxTpr_Centrocostoobj, AV19SDTAnalisisEvaluacion.gxTpr_Evaluadorobj, AV19SDTAnalisisEvaluacion.gxTpr_Obsevaluadorobj, AV19SDTAnalisisEvaluacion.gxTpr_Comenevaluadoobj, AV19SDTAnalisisEvaluacion.gxTpr_Observacionesobj, AV19SDTAnalisisEvaluacion.gxTpr_Descripcionobj, AV19SDTAnalisisEvaluacion.gxTpr_Ponderacionobj, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosfuertesobj, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosamejorarobj, AV19SDTAnalisisEvaluacion.gxTpr_Juicioglobalobj, AV19SDTAnalisisEvaluacion.gxTpr_Compromisodesarrolloobj, AV19SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodesobj);
			}
			send_integrity_footer_hashes( ) ;
			return 0 ;
		}

		/// <summary>
		/// Jumps to the start of the last page. With more than 5 records, the offset is the count
		/// minus 5 when the count is a multiple of 5, and otherwise the count minus the remainder:
		/// 10 records give 5, and 12 records give 12 - 2 = 10. With 5 records or fewer the offset
		/// is 0. The method always returns 0.
		/// </summary>
		protected short subgridcompetencias_lastpage( )
		{
			GRIDCOMPETENCIAS_nRecordCount = subGridcompetencias_fnc_Recordcount();
			if ( GRIDCOMPETENCIAS_nRecordCount > subGridcompetencias_fnc_Recordsperpage( ) )
			{
				if ( ((int)((GRIDCOMPETENCIAS_nRecordCount) % (subGridcompetencias_fnc_Recordsperpage( )))) == 0 )
				{
					GRIDCOMPETENCIAS_nFirstRecordOnPage = (long)(GRIDCOMPETENCIAS_nRecordCount-subGridcompetencias_fnc_Recordsperpage( ));
				}
				else
				{
					// The remainder is the number of records on the partial last page, so
					// subtracting it lands on the first of them. For example, 17 records give 17 -
					// 2 = 15.
					GRIDCOMPETENCIAS_nFirstRecordOnPage = (long)(GRIDCOMPETENCIAS_nRecordCount-((int)((GRIDCOMPETENCIAS_nRecordCount) % (subGridcompetencias_fnc_Recordsperpage( )))));
				}
			}
			else
			{
				// With 5 or fewer records everything fits on one page, so the last page is also
				// the first.
				GRIDCOMPETENCIAS_nFirstRecordOnPage = 0;
			}
			GxWebStd.gx_hidden_field( context, "GRIDCOMPETENCIAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCOMPETENCIAS_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridcompetencias_refresh( subGridcompetencias_Rows, AV12CoCId, AV14ExisteCompetencia, AV19SDTAnalisisEvaluacion, AV18retElimTodo, AV19SDTAnalisisEvaluacion.gxTpr_Califfinal, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetencia, AV19SDTAnalisisEvaluacion.gxTpr_Cargo, AV19SDTAnalisisEvaluacion.gxTpr_Califrequerida, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetreq, AV19SDTAnalisisEvaluacion.gxTpr_Valortipo, AV19SDTAnalisisEvaluacion.gxTpr_Califdiferencia, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetdif, AV19SDTAnalisisEvaluacion.gxTpr_Evaluador, AV19SDTAnalisisEvaluacion.gxTpr_Coevaluador, AV19SDTAnalisisEvaluacion.gxTpr_Centrocosto, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosfuertes, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosamejorar, AV19SDTAnalisisEvaluacion.gxTpr_Obsevaluador, AV19SDTAnalisisEvaluacion.gxTpr_Comenevaluado, AV19SDTAnalisisEvaluacion.gxTpr_Fundpostulacion, AV19SDTAnalisisEvaluacion.gxTpr_Feedback, AV19SDTAnalisisEvaluacion.gxTpr_Evaluacionglobal, AV19SDTAnalisisEvaluacion.gxTpr_Postula, AV19SDTAnalisisEvaluacion.gxTpr_Fundexcelente, AV19SDTAnalisisEvaluacion.gxTpr_Comentarios, AV19SDTAnalisisEvaluacion.gxTpr_Juicioglobal, AV19SDTAnalisisEvaluacion.gxTpr_Compromisodesarrollo, AV19SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodes, AV19SDTAnalisisEvaluacion.gxTpr_Evpublicar, AV19SDTAnalisisEvaluacion.gxTpr_Califfinalobj, AV19SDTAnalisisEvaluacion.gxTpr_Califobjetivo, AV19SDTAnalisisEvaluacion.gxTpr_Cargoobj, AV19SDTAnalisisEvaluacion.gxTpr_Centrocostoobj, AV19SDTAnalisisEvaluacion.gxTpr_Evaluadorobj, AV19SDTAnalisisEvaluacion.gxTpr_Obsevaluadorobj, AV19SDTAnalisisEvaluacion.gxTpr_Comenevaluadoobj, AV19SDTAnalisisEvaluacion.gxTpr_Observacionesobj, AV19SDTAnalisisEvaluacion.gxTpr_Descripcionobj, AV19SDTAnalisisEvaluacion.gxTpr_Ponderacionobj, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosfuertesobj, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosamejorarobj, AV19SDTAnalisisEvaluacion.gxTpr_Juicioglobalobj, AV19SDTAnalisisEvaluacion.gxTpr_Compromisodesarrolloobj, AV19SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodesobj);
			}
			send_integrity_footer_hashes( ) ;
			return 0 ;
		}
	}
}
