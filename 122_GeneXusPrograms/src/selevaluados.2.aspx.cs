/*
 * Pages a grid over the in-memory collection AV39SDTEvResult, ten rows at a time, for a web page
 * class declared across several partial files. It also writes signed hidden fields for a few page
 * variables and turns off editing on display fields before formulas run. The paging methods share
 * one offset, GRIDEVALUADOS_nFirstRecordOnPage. Each method moves it by the page size and writes
 * it back as a hidden field. In full Ajax mode the method then calls gxgrGridevaluados_refresh
 * with the whole page state, and finally calls send_integrity_footer_hashes. The paging methods
 * return 0 when they act and 2 when they cannot move, and the offset is then left unchanged.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web;
using System.Web.Security;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Data;
using GeneXus.Transactions;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Notifications;
using GeneXus.Data.NTier;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Web.Components;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Base;
using GeneXus.Http.Server;
using Newtonsoft.Json;

namespace GeneXus.Programs
{
	public partial class selevaluados : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{


	#region send_integrity_lvl_hashes

		/// <summary>
		/// Writes each variable twice: once as a plain hidden field, and once as a gxhash_ field
		/// that holds a token signed over the same value's formatted text. The numeric widths match
		/// their format pictures, for example 4 digits with "ZZZ9" for AV20cont and 9 digits with
		/// "ZZZZZZZZ9" for AV8FunId. Changing one without the other would make the value and its
		/// token disagree.
		/// </summary>
		protected void send_integrity_lvl_hashes4G2( )
		{
			GxWebStd.gx_hidden_field( context, "vTERMINANDO", StringUtil.RTrim( AV44terminando));
			GxWebStd.gx_hidden_field( context, "gxhash_vTERMINANDO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV44terminando, "")), context));
			GxWebStd.gx_hidden_field( context, "vCONT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20cont), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vCONT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20cont), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vPRFCORRELATIVO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60PrfCorrelativo), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vPRFCORRELATIVO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV60PrfCorrelativo), "ZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vGHSINLUGARTRA", StringUtil.RTrim( AV59GHSinLugarTra));
			GxWebStd.gx_hidden_field( context, "gxhash_vGHSINLUGARTRA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV59GHSinLugarTra, "")), context));
			GxWebStd.gx_hidden_field( context, "vFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8FunId), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8FunId), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vFUNCARID1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27FunCarId1), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNCARID1", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV27FunCarId1), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vFUNAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7FunAl), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7FunAl), "ZZ9"), context));
		}
		/// <summary>
		/// Stores the record count in GRIDEVALUADOS_nRecordCount and then rounds the division up.
		/// With 25 records: 25 % 10 is 5, Int(2.5) is 2, plus 1 gives 3 pages. With 20 records the
		/// remainder is 0, so the result is 2. An empty collection gives 0 pages.
		/// </summary>
		protected int subGridevaluados_fnc_Pagecount( )
		{
			GRIDEVALUADOS_nRecordCount = subGridevaluados_fnc_Recordcount( );
			if ( ((int)(GRIDEVALUADOS_nRecordCount % (subGridevaluados_fnc_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)(decimal.Divide(GRIDEVALUADOS_nRecordCount, subGridevaluados_fnc_Recordsperpage( ))))) ;
			}
			return (int)(NumberUtil.Int( (long)(decimal.Divide(GRIDEVALUADOS_nRecordCount, subGridevaluados_fnc_Recordsperpage( ))))+1) ;
		}
		/// <summary>
		/// Counts the items of the result collection, so paging works on rows already loaded rather
		/// than on a database query.
		/// </summary>
		protected int subGridevaluados_fnc_Recordcount( )
		{
			return ((AV39SDTEvResult).Count) ;
		}
		/// <summary>
		/// A fixed page size of 10, which every offset calculation in this class uses.
		/// </summary>
		protected int subGridevaluados_fnc_Recordsperpage( )
		{
			return 10 ;
		}
		/// <summary>
		/// The page number starts at 1. An offset of 20 gives 20 / 10 = 2, plus 1, which is page 3.
		/// </summary>
		protected int subGridevaluados_fnc_Currentpage( )
		{
			return (int)(NumberUtil.Int( (long)(decimal.Divide(GRIDEVALUADOS_nFirstRecordOnPage, subGridevaluados_fnc_Recordsperpage( ))))+1) ;
		}

		protected short subgridevaluados_firstpage( )
		{
			// Moving to the first page always succeeds, so this method returns 0 even when the
			// list is empty.
			GRIDEVALUADOS_nFirstRecordOnPage = 0;
			// Writes the offset as a 15-digit integer so the next request can read back the
			// current page position.
			GxWebStd.gx_hidden_field( context, "GRIDEVALUADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUADOS_nFirstRecordOnPage), 15, 0, ".", "")));
			// The grid is re-rendered here only in full Ajax mode.
			if ( isFullAjaxMode( ) )
			{
				gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
			}
			// The footer hashes are sent after the refresh, so they cover the state the refresh
			// produced.
			send_integrity_footer_hashes( ) ;
			return 0 ;
		}

		protected short subgridevaluados_nextpage( )
		{
			// Refreshes the stored record count before checking whether a next page is allowed.
			GRIDEVALUADOS_nRecordCount = subGridevaluados_fnc_Recordcount( );
			// Advances only if the total count is at least one full page and GRIDEVALUADOS_nEOF is
			// 0. The check compares the total count, not the rows left after the offset. For
			// example, 25 records at offset 0 move to offset 10.
			if ( ( GRIDEVALUADOS_nRecordCount >= subGridevaluados_fnc_Recordsperpage( ) ) && ( GRIDEVALUADOS_nEOF == 0 ) )
			{
				GRIDEVALUADOS_nFirstRecordOnPage = (long)(GRIDEVALUADOS_nFirstRecordOnPage+subGridevaluados_fnc_Recordsperpage( ));
			}
			else
			{
				// Returns without writing hidden fields or refreshing, so the page stays as it
				// was.
				return 2 ;
			}
			GxWebStd.gx_hidden_field( context, "GRIDEVALUADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUADOS_nFirstRecordOnPage), 15, 0, ".", "")));
			// Also puts the new offset on the grid container as a property. Of the paging methods,
			// only this one does so.
			GridevaluadosContainer.AddObjectProperty("GRIDEVALUADOS_nFirstRecordOnPage", GRIDEVALUADOS_nFirstRecordOnPage);
			if ( isFullAjaxMode( ) )
			{
				gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
			}
			send_integrity_footer_hashes( ) ;
			// The return code is read after the refresh. If nEOF was set along the way, the caller
			// gets 2 even though the offset already moved.
			return (short)(((GRIDEVALUADOS_nEOF==0) ? 0 : 2)) ;
		}

		protected short subgridevaluados_previouspage( )
		{
			// Goes back only when a whole page lies before the offset. Offset 20 becomes 10. An
			// offset of 5 returns 2 and stays unchanged.
			if ( GRIDEVALUADOS_nFirstRecordOnPage >= subGridevaluados_fnc_Recordsperpage( ) )
			{
				GRIDEVALUADOS_nFirstRecordOnPage = (long)(GRIDEVALUADOS_nFirstRecordOnPage-subGridevaluados_fnc_Recordsperpage( ));
			}
			else
			{
				return 2 ;
			}
			GxWebStd.gx_hidden_field( context, "GRIDEVALUADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUADOS_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0 ;
		}

		protected short subgridevaluados_lastpage( )
		{
			// Reads the count again, since the last offset depends on it.
			GRIDEVALUADOS_nRecordCount = subGridevaluados_fnc_Recordcount( );
			if ( GRIDEVALUADOS_nRecordCount > subGridevaluados_fnc_Recordsperpage( ) )
			{
				// Places the offset at the start of the last page. With 30 records the remainder
				// is 0, so the offset is 30 - 10 = 20. With 25 records the remainder is 5, so the
				// offset is 25 - 5 = 20.
				if ( ((int)(GRIDEVALUADOS_nRecordCount % (subGridevaluados_fnc_Recordsperpage( )))) == 0 )
				{
					GRIDEVALUADOS_nFirstRecordOnPage = (long)(GRIDEVALUADOS_nRecordCount-subGridevaluados_fnc_Recordsperpage( ));
				}
				else
				{
					GRIDEVALUADOS_nFirstRecordOnPage = (long)(GRIDEVALUADOS_nRecordCount-((int)(GRIDEVALUADOS_nRecordCount % (subGridevaluados_fnc_Recordsperpage( )))));
				}
			}
			else
			{
				// Ten records or fewer fit on one page, so the last page is also the first page.
				GRIDEVALUADOS_nFirstRecordOnPage = 0;
			}
			GxWebStd.gx_hidden_field( context, "GRIDEVALUADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUADOS_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0 ;
		}

		protected int subgridevaluados_gotopage( int nPageNo )
		{
			// Converts a 1-based page number to an offset. Page 3 gives 10 * 2 = 20. Zero or a
			// negative number gives offset 0. There is no upper limit here: page 9 of a 25-record
			// list gives offset 80.
			if ( nPageNo > 0 )
			{
				GRIDEVALUADOS_nFirstRecordOnPage = (long)(subGridevaluados_fnc_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRIDEVALUADOS_nFirstRecordOnPage = 0;
			}
			GxWebStd.gx_hidden_field( context, "GRIDEVALUADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUADOS_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0 ;
		}

		protected void before_start_formulas( )
		{
			// Clears the context error code before the formulas run.
			context.Gx_err = 0;
			// Sets Enabled to 0 on each page-level description field and on the selected-count
			// field. AssignProp then sends every change to the client, and its last argument is
			// true for these page-level fields.
			edtavEvrfunapenom_Enabled = 0;
			AssignProp("", false, edtavEvrfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrfunapenom_Enabled), 5, 0), true);
			edtavEvcfunapenom_Enabled = 0;
			AssignProp("", false, edtavEvcfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Enabled), 5, 0), true);
			edtavFuncardesc1_Enabled = 0;
			AssignProp("", false, edtavFuncardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFuncardesc1_Enabled), 5, 0), true);
			edtavTradesc_Enabled = 0;
			AssignProp("", false, edtavTradesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTradesc_Enabled), 5, 0), true);
			edtavFunccdesc_Enabled = 0;
			AssignProp("", false, edtavFunccdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunccdesc_Enabled), 5, 0), true);
			edtavLocdesc_Enabled = 0;
			AssignProp("", false, edtavLocdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLocdesc_Enabled), 5, 0), true);
			edtavGhdesc_Enabled = 0;
			AssignProp("", false, edtavGhdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhdesc_Enabled), 5, 0), true);
			edtavCobdesc_Enabled = 0;
			AssignProp("", false, edtavCobdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCobdesc_Enabled), 5, 0), true);
			edtavCantseleccionados_Enabled = 0;
			AssignProp("", false, edtavCantseleccionados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCantseleccionados_Enabled), 5, 0), true);
			chkavCtlselecc.Enabled = 0;
			// Grid-row controls pass !bGXsfl_128_Refreshing as the last argument instead of true.
			// The property push therefore depends on whether grid 128 is in the middle of a
			// refresh.
			AssignProp("", false, chkavCtlselecc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc.Enabled), 5, 0), !bGXsfl_128_Refreshing);
			edtavCtlevofunapenom_Enabled = 0;
			AssignProp("", false, edtavCtlevofunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevofunapenom_Enabled), 5, 0), !bGXsfl_128_Refreshing);
			edtavCtlevofunid_Enabled = 0;
			AssignProp("", false, edtavCtlevofunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevofunid_Enabled), 5, 0), !bGXsfl_128_Refreshing);
			edtavCtlevocarid_Enabled = 0;
			AssignProp("", false, edtavCtlevocarid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevocarid_Enabled), 5, 0), !bGXsfl_128_Refreshing);
			edtavCtlevocardesc1_Enabled = 0;
			AssignProp("", false, edtavCtlevocardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevocardesc1_Enabled), 5, 0), !bGXsfl_128_Refreshing);
			// The two dynamic combo columns in the row are disabled through the Enabled property
			// of their control objects, as the checkbox is. The text columns use separate _Enabled
			// fields instead.
			dynavCtlevodcarid.Enabled = 0;
			AssignProp("", false, dynavCtlevodcarid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavCtlevodcarid.Enabled), 5, 0), !bGXsfl_128_Refreshing);
			dynavCtlevodcdepid.Enabled = 0;
			AssignProp("", false, dynavCtlevodcdepid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavCtlevodcdepid.Enabled), 5, 0), !bGXsfl_128_Refreshing);
			// Runs after all the Enabled flags are set, so the multi-value controls are adjusted
			// with their final state.
			fix_multi_value_controls( ) ;
		}

		#endregion
	}
}
