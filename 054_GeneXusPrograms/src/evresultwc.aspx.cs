/*
 * Pages a grid of evaluation results inside a web component and makes a set of its edit controls
 * read-only. The two paging methods work out the zero-based offset of the first row to show, write
 * it to a prefixed hidden field, and in full Ajax mode refresh the grid with the component's whole
 * filter and state set. The order is fixed: offset, then hidden field, then optional refresh, then
 * integrity hashes. before_start_formulas clears the error code and pushes Enabled=0 to each
 * listed control.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Controls.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class evresultwc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Prefix put before every hidden field name and passed to each AssignProp and grid refresh
		/// call, so the names belong to this component instance.
		/// </summary>
		string sPrefix ;
		short AV11EvMetodo ;
		short AV39EvOCarIdFiltro ;
		short AV48Orden ;
		string AV82ObsEvaluado ;
		int AV41EvOFunIdFiltro ;
		int AV43EvRFunIdFiltro ;
		int AV96EVCFunIdFiltro ;
		string AV77postulados ;
		short AV13EvOCarIdElim ;
		int AV68EvRFunId ;
		int AV35EvId ;
		string AV50respuesta ;
		int AV14EvOFunIdElim ;
		int AV15EvRFunIdElim ;
		int AV58EvIdCopiar ;
		short AV32Estado ;
		string AV87FunCCId100 ;
		string AV93ArchUpload ;
		short AV94retN ;
		int AV106EvCFunIdCambCoEval ;
		int AV107EvOFunIdCambCoEval ;
		short AV108EvOCarIdCambCoEval ;
		int AV109EvRFunIdCambCoEval ;
		string AV110PermisoEdicion ;
		short AV135NotificacionesEvaluaciones ;
		int A81FunId ;
		DateTime A151FunFecBaja ;
		short A129TraId ;
		short AV71PrfCorrelativo ;
		string AV70GHSinLugarTra ;
		bool AV73hayCargos ;
		DateTime AV8EvFecIni ;
		string AV47modo ;
		short AV130MuestraTotales ;
		DateTime AV10EvIngIni ;
		DateTime AV9EvIngFin ;
		decimal AV27califReqPorcSobre ;
		decimal AV28califReqPorcSub ;
		/// <summary>
		/// Row setting passed as the first argument of every grid refresh.
		/// </summary>
		int subGridevresult_Rows ;
		SdtsdtGlobal AV60SdtGlobal ;
		/// <summary>
		/// When true, the three AssignProp calls for the grid-column controls get false as their
		/// last argument instead of true.
		/// </summary>
		bool bGXsfl_116_Refreshing=false ;
		int edtavEvofunapenomfiltro_Enabled ;
		int edtavEvrfunapenomfiltro_Enabled ;
		int edtavEvcfunapenomfiltro_Enabled ;
		int edtavFunccdesc100_Enabled ;
		int edtavEvrcardesc_Enabled ;
		int edtavPuntaje_Enabled ;
		string edtavPuntaje_Internalname ;
		int edtavRequerido_Enabled ;
		string edtavRequerido_Internalname ;
		int edtavSinevaluar_Enabled ;
		int edtavAmedioevaluar_Enabled ;
		int edtavEvaluados_Enabled ;
		int edtavTotal_Enabled ;
		string edtavEvofunapenomfiltro_Internalname ;
		string edtavEvrfunapenomfiltro_Internalname ;
		string edtavEvcfunapenomfiltro_Internalname ;
		string edtavFunccdesc100_Internalname ;
		string edtavEvrcardesc_Internalname ;
		string edtavSinevaluar_Internalname ;
		string edtavAmedioevaluar_Internalname ;
		string edtavEvaluados_Internalname ;
		string edtavTotal_Internalname ;
		/// <summary>
		/// Zero-based offset of the first record on the current page; both paging methods set it
		/// and then send it to the client.
		/// </summary>
		long GRIDEVRESULT_nFirstRecordOnPage ;
		long GRIDEVRESULT_nRecordCount ;
		/// <summary>
		/// Moves to the last page, whose start is the record count rounded down to a multiple of
		/// the page size, or one full page back when the count divides evenly.
		/// </summary>
		protected short subgridevresult_lastpage( )
		{
			// The count is stored in a field, not a local, so the same value is used by the
			// branches below.
			GRIDEVRESULT_nRecordCount = subGridevresult_fnc_Recordcount( ) ;
			if ( GRIDEVRESULT_nRecordCount > subGridevresult_fnc_Recordsperpage( ) )
			{
				// With 10 per page, 30 records leave remainder 0, so the offset is 30-10=20 and
				// the last page is full rather than empty.
				if ( ( (int)(GRIDEVRESULT_nRecordCount%(subGridevresult_fnc_Recordsperpage( )))==0 ) )
				{
					GRIDEVRESULT_nFirstRecordOnPage = (long)(GRIDEVRESULT_nRecordCount-subGridevresult_fnc_Recordsperpage( ));
				}
				else
				{
					// With 10 per page, 25 records leave remainder 5, so the offset is 25-5=20 and
					// the last page shows records 21 to 25.
					GRIDEVRESULT_nFirstRecordOnPage = (long)(GRIDEVRESULT_nRecordCount-((int)((GRIDEVRESULT_nRecordCount) % (subGridevresult_fnc_Recordsperpage( )))));
				}
			}
			else
			{
				// A count that fits on one page, such as 8 of 10, keeps the grid on its first
				// page.
				GRIDEVRESULT_nFirstRecordOnPage = 0;
			}
			// The offset is written with up to 15 digits, no decimals, and leading blanks trimmed,
			// so the client reads it back as a whole number.
			GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ".", "")));
			// Outside full Ajax mode only the hidden field changes here and no refresh is run.
			if ( isFullAjaxMode( ) )
			{
				gxgrGridevresult_refresh( subGridevresult_Rows, AV39EvOCarIdFiltro, AV48Orden, AV82ObsEvaluado, AV41EvOFunIdFiltro, AV43EvRFunIdFiltro, AV96EVCFunIdFiltro, AV77postulados, AV68EvRFunId, AV35EvId, AV60SdtGlobal, AV50respuesta, AV14EvOFunIdElim, AV13EvOCarIdElim, AV15EvRFunIdElim, AV58EvIdCopiar, AV32Estado, AV87FunCCId100, AV93ArchUpload, AV94retN, AV106EvCFunIdCambCoEval, AV107EvOFunIdCambCoEval, AV108EvOCarIdCambCoEval, AV109EvRFunIdCambCoEval, AV110PermisoEdicion, AV135NotificacionesEvaluaciones, A81FunId, A151FunFecBaja, A129TraId, AV71PrfCorrelativo, AV70GHSinLugarTra, AV73hayCargos, AV8EvFecIni, AV47modo, AV11EvMetodo, AV27califReqPorcSobre, AV28califReqPorcSub, AV130MuestraTotales, AV10EvIngIni, AV9EvIngFin, sPrefix) ;
			}
			// Integrity hashes are sent after the hidden field and any refresh, so they come after
			// the values they cover.
			send_integrity_footer_hashes( ) ;
			// The result is 0 on every path.
			return 0 ;
		}

		/// <summary>
		/// Page numbers start at 1: page 3 with 10 per page gives offset 10*(3-1)=20. The page
		/// number is not checked against the record count.
		/// </summary>
		protected int subgridevresult_gotopage( int nPageNo )
		{
			if ( nPageNo > 0 )
			{
				GRIDEVRESULT_nFirstRecordOnPage = (long)(subGridevresult_fnc_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				// Zero or a negative page number goes back to the first page.
				GRIDEVRESULT_nFirstRecordOnPage = 0;
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridevresult_refresh( subGridevresult_Rows, AV39EvOCarIdFiltro, AV48Orden, AV82ObsEvaluado, AV41EvOFunIdFiltro, AV43EvRFunIdFiltro, AV96EVCFunIdFiltro, AV77postulados, AV68EvRFunId, AV35EvId, AV60SdtGlobal, AV50respuesta, AV14EvOFunIdElim, AV13EvOCarIdElim, AV15EvRFunIdElim, AV58EvIdCopiar, AV32Estado, AV87FunCCId100, AV93ArchUpload, AV94retN, AV106EvCFunIdCambCoEval, AV107EvOFunIdCambCoEval, AV108EvOCarIdCambCoEval, AV109EvRFunIdCambCoEval, AV110PermisoEdicion, AV135NotificacionesEvaluaciones, A81FunId, A151FunFecBaja, A129TraId, AV71PrfCorrelativo, AV70GHSinLugarTra, AV73hayCargos, AV8EvFecIni, AV47modo, AV11EvMetodo, AV27califReqPorcSobre, AV28califReqPorcSub, AV130MuestraTotales, AV10EvIngIni, AV9EvIngFin, sPrefix) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0 ;
		}

		/// <summary>
		/// Runs before formulas: resets the context error code and sets Enabled to 0 on each listed
		/// control, sending each new value to the client as the field changes.
		/// </summary>
		protected void before_start_formulas( )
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
			// This control and the next two use the refreshing flag, so their Enabled update is
			// sent differently while the grid is being refreshed.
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
			// Runs after every Enabled value has been set.
			fix_multi_value_controls( ) ;
		}

	}
}
