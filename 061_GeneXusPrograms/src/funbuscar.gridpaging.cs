/*
 * Builds and pages the grids of the funbuscar web panel. The RF3E6, RF3E7 and RF3E10 methods each
 * reset one grid container, set its display properties and page size, and then fill it unless the
 * request is redirecting or returning. Only Gridresultados reads rows straight from a database
 * cursor and has real paging. Its first, next, previous, last and go-to handlers move the shared
 * offset GRIDRESULTADOS_nFirstRecordOnPage, write it to a hidden field for the next request and
 * refresh the grid in full Ajax mode. The other grids' paging functions return -1, and
 * before_start_formulas makes the listed edit controls read-only before the page is built.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Images;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class funbuscar : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Refreshes the Grididioma grid, whose section is numbered 131. Its rows come from the
		/// E283E6 event rather than from a cursor read here.
		/// </summary>
		protected void RF3E6()
		{
			initialize_formulas();
			clear_multi_value_controls();
			if (isAjaxCallMode())
			{
				// Only an Ajax call clears the rows already in the container. A full page load
				// starts with an empty container anyway.
				GrididiomaContainer.ClearRows();
			}
			// wbStart and wbEnd tell WB3E0 which grid section is being written. The value here
			// must match the 131 used in the row index and flag names.
			wbStart = 131;
			nGXsfl_131_idx = 1;
			// The row index becomes a four-digit, zero-padded suffix, so index 1 gives "0001".
			sGXsfl_131_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_idx), 4, 0), 4, "0");
			SubsflControlProps_1316( ) ;
			bGXsfl_131_Refreshing = true;
			GrididiomaContainer.AddObjectProperty("GridName", "Grididioma");
			GrididiomaContainer.AddObjectProperty("CmpContext", "");
			GrididiomaContainer.AddObjectProperty("InMasterPage", "false");
			GrididiomaContainer.AddObjectProperty("Class", "GridFiltros");
			GrididiomaContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GrididiomaContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GrididiomaContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrididioma_Backcolorstyle), 1, 0, ".", "")));
			GrididiomaContainer.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrididioma_Titlebackcolor), 9, 0, ".", "")));
			// Per subGrididioma_fnc_Recordsperpage this page size is -1, because this grid reports
			// no paging of its own.
			GrididiomaContainer.PageSize = subGrididioma_fnc_Recordsperpage( );
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			// Filling and writing the grid are skipped when the context will redirect or
			// nUserReturn is 1, since the response would not show them.
			if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
			{
				SubsflControlProps_1316( ) ;
				E283E6 ();
				wbEnd = 131;
				WB3E0( ) ;
			}
			bGXsfl_131_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes3E6()
		{
		}

		/// <summary>
		/// Refreshes Gridresultados (section 177) from cursor H003E2. It keeps only the rows from
		/// offset GRIDRESULTADOS_nFirstRecordOnPage up to one page of 20 past it.
		/// </summary>
		protected void RF3E7()
		{
			initialize_formulas();
			clear_multi_value_controls();
			if (isAjaxCallMode())
			{
				GridresultadosContainer.ClearRows();
			}
			wbStart = 177;
			nGXsfl_177_idx = 1;
			sGXsfl_177_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_177_idx), 4, 0), 4, "0");
			SubsflControlProps_1777( ) ;
			bGXsfl_177_Refreshing = true;
			GridresultadosContainer.AddObjectProperty("GridName", "Gridresultados");
			GridresultadosContainer.AddObjectProperty("CmpContext", "");
			GridresultadosContainer.AddObjectProperty("InMasterPage", "false");
			GridresultadosContainer.AddObjectProperty("Class", "Grid");
			GridresultadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GridresultadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GridresultadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultados_Backcolorstyle), 1, 0, ".", "")));
			GridresultadosContainer.PageSize = subGridresultados_fnc_Recordsperpage( );
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
			{
				SubsflControlProps_1777( ) ;
				/* Using cursor H003E2 */
				pr_default.execute(0);
				nGXsfl_177_idx = 1;
				sGXsfl_177_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_177_idx), 4, 0), 4, "0");
				SubsflControlProps_1777( ) ;
				// The end-of-data flag is reset and published before reading. If the loop stops
				// early, the field still says more rows may follow.
				GRIDRESULTADOS_nEOF = 0;
				GxWebStd.gx_hidden_field( context, "GRIDRESULTADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRESULTADOS_nEOF), 1, 0, ".", "")));
				// Reading stops at cursor status 101, the value also used below to set the
				// end-of-data flag, or once GRIDRESULTADOS_nCurrentRecord reaches the page end.
				// With offset 40 the loop runs while the counter is below 60.
				while ( (pr_default.getStatus(0) != 101) && ( ( GRIDRESULTADOS_nCurrentRecord < GRIDRESULTADOS_nFirstRecordOnPage + subGridresultados_fnc_Recordsperpage( ) ) ) )
				{
					// E273E7 can set BRK3E7 to true. Then the readNext below is skipped for that
					// pass, and the cursor does not advance here.
					BRK3E7 = false;
					A84FunApeNom = H003E2_A84FunApeNom[0];
					A1237Identifica = H003E2_A1237Identifica[0];
					A81FunId = H003E2_A81FunId[0];
					A1235WBId = H003E2_A1235WBId[0];
					A84FunApeNom = H003E2_A84FunApeNom[0];
					E273E7 ();
					if ( ! BRK3E7 )
					{
						BRK3E7 = true;
						pr_default.readNext(0);
					}
				}
				// nEOF becomes 1 only when the cursor is exhausted. The hidden field carries it to
				// the next request, where subgridresultados_nextpage refuses to move past the last
				// page.
				GRIDRESULTADOS_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
				GxWebStd.gx_hidden_field( context, "GRIDRESULTADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRESULTADOS_nEOF), 1, 0, ".", "")));
				pr_default.close(0);
				wbEnd = 177;
				WB3E0( ) ;
			}
			bGXsfl_177_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes3E7()
		{
		}

		/// <summary>
		/// Refreshes Griddocumento (section 156) the same way as Grididioma. Its rows come from the
		/// E233E10 event.
		/// </summary>
		protected void RF3E10()
		{
			initialize_formulas();
			clear_multi_value_controls();
			if (isAjaxCallMode())
			{
				GriddocumentoContainer.ClearRows();
			}
			wbStart = 156;
			nGXsfl_156_idx = 1;
			sGXsfl_156_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_156_idx), 4, 0), 4, "0");
			SubsflControlProps_15610( ) ;
			bGXsfl_156_Refreshing = true;
			GriddocumentoContainer.AddObjectProperty("GridName", "Griddocumento");
			GriddocumentoContainer.AddObjectProperty("CmpContext", "");
			GriddocumentoContainer.AddObjectProperty("InMasterPage", "false");
			GriddocumentoContainer.AddObjectProperty("Class", "GridFiltros");
			GriddocumentoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GriddocumentoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GriddocumentoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddocumento_Backcolorstyle), 1, 0, ".", "")));
			GriddocumentoContainer.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddocumento_Titlebackcolor), 9, 0, ".", "")));
			GriddocumentoContainer.PageSize = subGriddocumento_fnc_Recordsperpage( );
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
			{
				SubsflControlProps_15610( ) ;
				E233E10 ();
				wbEnd = 156;
				WB3E0( ) ;
			}
			bGXsfl_156_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes3E10()
		{
		}

		/// <summary>
		/// These paging functions for the grids without paging all return -1.
		/// </summary>
		protected int subGriddatpers_fnc_Pagecount()
		{
			return -1;
		}

		protected int subGriddatpers_fnc_Recordcount()
		{
			return -1;
		}

		protected int subGriddatpers_fnc_Recordsperpage()
		{
			return -1;
		}

		protected int subGriddatpers_fnc_Currentpage()
		{
			return -1;
		}

		protected int subGriddatcargo_fnc_Pagecount()
		{
			return -1;
		}

		protected int subGriddatcargo_fnc_Recordcount()
		{
			return -1;
		}

		protected int subGriddatcargo_fnc_Recordsperpage()
		{
			return -1;
		}

		protected int subGriddatcargo_fnc_Currentpage()
		{
			return -1;
		}

		protected int subGriddatfamiliar_fnc_Pagecount()
		{
			return -1;
		}

		protected int subGriddatfamiliar_fnc_Recordcount()
		{
			return -1;
		}

		protected int subGriddatfamiliar_fnc_Recordsperpage()
		{
			return -1;
		}

		protected int subGriddatfamiliar_fnc_Currentpage()
		{
			return -1;
		}

		protected int subGrideducacion_fnc_Pagecount()
		{
			return -1;
		}

		protected int subGrideducacion_fnc_Recordcount()
		{
			return -1;
		}

		protected int subGrideducacion_fnc_Recordsperpage()
		{
			return -1;
		}

		protected int subGrideducacion_fnc_Currentpage()
		{
			return -1;
		}

		protected int subGrididioma_fnc_Pagecount()
		{
			return -1;
		}

		protected int subGrididioma_fnc_Recordcount()
		{
			return -1;
		}

		protected int subGrididioma_fnc_Recordsperpage()
		{
			return -1;
		}

		protected int subGrididioma_fnc_Currentpage()
		{
			return -1;
		}

		/// <summary>
		/// Gives the number of Gridresultados pages at 20 rows each, rounding up a partial page.
		/// With 40 records, 40 % 20 is 0 and the result is 2. With 45, the quotient 2.25 is cut to
		/// 2 and 1 is added, giving 3. Zero records give 0 pages.
		/// </summary>
		protected int subGridresultados_fnc_Pagecount()
		{
			// This runs the count cursor on every call, so the value is current rather than
			// cached.
			GRIDRESULTADOS_nRecordCount = subGridresultados_fnc_Recordcount();
			if ( ( GRIDRESULTADOS_nRecordCount % (subGridresultados_fnc_Recordsperpage( )) ) == 0 )
			{
				return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRIDRESULTADOS_nRecordCount), (decimal)(subGridresultados_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))));
			}
			return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRIDRESULTADOS_nRecordCount), (decimal)(subGridresultados_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven)))+1);
		}

		/// <summary>
		/// Runs cursor 1, which returns a single count in H003E3_AGRIDRESULTADOS_nRecordCount. The
		/// count is stored in the shared field before it is returned.
		/// </summary>
		protected int subGridresultados_fnc_Recordcount()
		{
			/* Using cursor H003E3 */
			pr_default.execute(1);
			GRIDRESULTADOS_nRecordCount = H003E3_AGRIDRESULTADOS_nRecordCount[0];
			pr_default.close(1);
			return (int)(GRIDRESULTADOS_nRecordCount) ;
		}

		protected int subGridresultados_fnc_Recordsperpage()
		{
			// Fixed page size for Gridresultados. The load loop, the page count and every paging
			// handler depend on it.
			return 20;
		}

		protected int subGridresultados_fnc_Currentpage()
		{
			// Converts the zero-based offset into a one-based page number. Offset 40 divided by 20
			// is 2, so the result is page 3, and offset 0 gives page 1.
			return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRIDRESULTADOS_nFirstRecordOnPage), (decimal)(subGridresultados_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))))+1;
		}

		/// <summary>
		/// Returns to the first page by resetting the offset to 0. It always reports success.
		/// </summary>
		protected short subgridresultados_firstpage()
		{
			GRIDRESULTADOS_nFirstRecordOnPage = 0;
			GxWebStd.gx_hidden_field( context, "GRIDRESULTADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRESULTADOS_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridresultados_refresh( subGridresultados_Rows, AV12respuesta, AV17index, AV13SDTFunBuscar, AV11proceso, AV60Modifico, AV56SdtGlobal, A82FunAL, A130TraDesc) ;
			}
			// The footer hashes are sent after the offset changes, in this handler and in every
			// other paging handler.
			send_integrity_footer_hashes( ) ;
			return 0;
		}

		/// <summary>
		/// Moves forward one page. The move is allowed only when there are at least 20 records in
		/// total and the previous load did not reach the end of the cursor. Otherwise it returns 2
		/// and leaves the offset unchanged.
		/// </summary>
		protected short subgridresultados_nextpage()
		{
			GRIDRESULTADOS_nRecordCount = subGridresultados_fnc_Recordcount();
			if ( ( GRIDRESULTADOS_nRecordCount >= subGridresultados_fnc_Recordsperpage( ) ) && ( GRIDRESULTADOS_nEOF == 0 ) )
			{
				// With offset 20 and 75 records, the new offset is 40.
				GRIDRESULTADOS_nFirstRecordOnPage = (long)(GRIDRESULTADOS_nFirstRecordOnPage+subGridresultados_fnc_Recordsperpage( ));
			}
			else
			{
				return 2 ;
			}
			GxWebStd.gx_hidden_field( context, "GRIDRESULTADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRESULTADOS_nFirstRecordOnPage), 15, 0, ".", "")));
			// Unlike the other handlers, this one also stores the new offset on the grid
			// container.
			GridresultadosContainer.AddObjectProperty("GRIDRESULTADOS_nFirstRecordOnPage", GRIDRESULTADOS_nFirstRecordOnPage);
			if ( isFullAjaxMode( ) )
			{
				gxgrGridresultados_refresh( subGridresultados_Rows, AV12respuesta, AV17index, AV13SDTFunBuscar, AV11proceso, AV60Modifico, AV56SdtGlobal, A82FunAL, A130TraDesc) ;
			}
			send_integrity_footer_hashes( ) ;
			// nEOF is read after the refresh. A value set while the grid was reloaded is what
			// decides between 0 and 2.
			return (short)(((GRIDRESULTADOS_nEOF==0) ? 0 : 2)) ;
		}

		/// <summary>
		/// Moves back one page. From offset 20 it goes to 0; from offset 0 it returns 2 and does
		/// nothing.
		/// </summary>
		protected short subgridresultados_previouspage()
		{
			if ( GRIDRESULTADOS_nFirstRecordOnPage >= subGridresultados_fnc_Recordsperpage( ) )
			{
				GRIDRESULTADOS_nFirstRecordOnPage = (long)(GRIDRESULTADOS_nFirstRecordOnPage-subGridresultados_fnc_Recordsperpage( ));
			}
			else
			{
				return 2 ;
			}
			GxWebStd.gx_hidden_field( context, "GRIDRESULTADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRESULTADOS_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridresultados_refresh( subGridresultados_Rows, AV12respuesta, AV17index, AV13SDTFunBuscar, AV11proceso, AV60Modifico, AV56SdtGlobal, A82FunAL, A130TraDesc) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0;
		}

		/// <summary>
		/// Puts the offset at the start of the last page. With 60 records, 60 % 20 is 0 and the
		/// offset is 40. With 45 records the offset is 45 - 5 = 40. Any count of 20 or fewer gives
		/// 0.
		/// </summary>
		protected short subgridresultados_lastpage()
		{
			GRIDRESULTADOS_nRecordCount = subGridresultados_fnc_Recordcount();
			if ( GRIDRESULTADOS_nRecordCount > subGridresultados_fnc_Recordsperpage( ) )
			{
				if ( ( GRIDRESULTADOS_nRecordCount % (subGridresultados_fnc_Recordsperpage( )) ) == 0 )
				{
					GRIDRESULTADOS_nFirstRecordOnPage = (long)(GRIDRESULTADOS_nRecordCount-subGridresultados_fnc_Recordsperpage( ));
				}
				else
				{
					GRIDRESULTADOS_nFirstRecordOnPage = (long)(GRIDRESULTADOS_nRecordCount-(GRIDRESULTADOS_nRecordCount % (subGridresultados_fnc_Recordsperpage( ))));
				}
			}
			else
			{
				GRIDRESULTADOS_nFirstRecordOnPage = 0;
			}
			GxWebStd.gx_hidden_field( context, "GRIDRESULTADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRESULTADOS_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridresultados_refresh( subGridresultados_Rows, AV12respuesta, AV17index, AV13SDTFunBuscar, AV11proceso, AV60Modifico, AV56SdtGlobal, A82FunAL, A130TraDesc) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0;
		}

		/// <summary>
		/// Jumps to a one-based page number. Page 3 gives offset 20 × 2 = 40, and a page number of
		/// 0 or less falls back to offset 0. The offset is used as given, without checking it
		/// against the record count.
		/// </summary>
		protected int subgridresultados_gotopage( int nPageNo )
		{
			if ( nPageNo > 0 )
			{
				GRIDRESULTADOS_nFirstRecordOnPage = (long)(subGridresultados_fnc_Recordsperpage( ))*(nPageNo-1);
			}
			else
			{
				GRIDRESULTADOS_nFirstRecordOnPage = 0;
			}
			GxWebStd.gx_hidden_field( context, "GRIDRESULTADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRESULTADOS_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridresultados_refresh( subGridresultados_Rows, AV12respuesta, AV17index, AV13SDTFunBuscar, AV11proceso, AV60Modifico, AV56SdtGlobal, A82FunAL, A130TraDesc) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0;
		}

		protected int subGriddocumento_fnc_Pagecount()
		{
			return -1;
		}

		protected int subGriddocumento_fnc_Recordcount()
		{
			return -1;
		}

		protected int subGriddocumento_fnc_Recordsperpage()
		{
			return -1;
		}

		protected int subGriddocumento_fnc_Currentpage()
		{
			return -1;
		}

		/// <summary>
		/// Makes the listed edit controls read-only by setting each Enabled field to 0 and pushing
		/// that value to the client. It then runs fix_multi_value_controls.
		/// </summary>
		protected void before_start_formulas( )
		{
			// Clears the context error code before the formulas run.
			context.Gx_err = 0;
			edtavCtldescripcion_Enabled = 0;
			// The last AssignProp argument is false while the grid that holds the control (here
			// section 30) is refreshing.
			AssignProp("", false, edtavCtldescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtldescripcion_Enabled), 5, 0), !bGXsfl_30_Refreshing);
			edtavCompara_Enabled = 0;
			AssignProp("", false, edtavCompara_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCompara_Enabled), 5, 0), !bGXsfl_30_Refreshing);
			edtavCtlvalores_Enabled = 0;
			AssignProp("", false, edtavCtlvalores_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlvalores_Enabled), 5, 0), !bGXsfl_30_Refreshing);
			edtavCtlayuda_Enabled = 0;
			AssignProp("", false, edtavCtlayuda_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlayuda_Enabled), 5, 0), !bGXsfl_30_Refreshing);
			edtavCtldescripcionfamiliar_Enabled = 0;
			// The controls in this group belong to the grid numbered 55 and follow its refreshing
			// flag.
			AssignProp("", false, edtavCtldescripcionfamiliar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtldescripcionfamiliar_Enabled), 5, 0), !bGXsfl_55_Refreshing);
			edtavValoresfamiliar_Enabled = 0;
			AssignProp("", false, edtavValoresfamiliar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValoresfamiliar_Enabled), 5, 0), !bGXsfl_55_Refreshing);
			edtavCtlvaloresfamiliar_Enabled = 0;
			AssignProp("", false, edtavCtlvaloresfamiliar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlvaloresfamiliar_Enabled), 5, 0), !bGXsfl_55_Refreshing);
			edtavCtlayudafamiliar_Enabled = 0;
			AssignProp("", false, edtavCtlayudafamiliar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlayudafamiliar_Enabled), 5, 0), !bGXsfl_55_Refreshing);
			edtavCtldescripcion2_Enabled = 0;
			// This group belongs to grid 79.
			AssignProp("", false, edtavCtldescripcion2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtldescripcion2_Enabled), 5, 0), !bGXsfl_79_Refreshing);
			edtavValorescargo_Enabled = 0;
			AssignProp("", false, edtavValorescargo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValorescargo_Enabled), 5, 0), !bGXsfl_79_Refreshing);
			edtavCtlvalorescargo_Enabled = 0;
			AssignProp("", false, edtavCtlvalorescargo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlvalorescargo_Enabled), 5, 0), !bGXsfl_79_Refreshing);
			edtavCtlayudacargo_Enabled = 0;
			AssignProp("", false, edtavCtlayudacargo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlayudacargo_Enabled), 5, 0), !bGXsfl_79_Refreshing);
			edtavCtlnro_Enabled = 0;
			// This group belongs to grid 102.
			AssignProp("", false, edtavCtlnro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlnro_Enabled), 5, 0), !bGXsfl_102_Refreshing);
			edtavNo_Enabled = 0;
			AssignProp("", false, edtavNo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNo_Enabled), 5, 0), !bGXsfl_102_Refreshing);
			edtavCtllinea_Enabled = 0;
			AssignProp("", false, edtavCtllinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtllinea_Enabled), 5, 0), !bGXsfl_102_Refreshing);
			edtavCtlnro1_Enabled = 0;
			// Grid 131 is Grididioma. Its flag is set to true in RF3E6.
			AssignProp("", false, edtavCtlnro1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlnro1_Enabled), 5, 0), !bGXsfl_131_Refreshing);
			edtavCtllinea1_Enabled = 0;
			AssignProp("", false, edtavCtllinea1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtllinea1_Enabled), 5, 0), !bGXsfl_131_Refreshing);
			edtavCtldescripcion1_Enabled = 0;
			// Grid 156 is Griddocumento. Its flag is set to true in RF3E10.
			AssignProp("", false, edtavCtldescripcion1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtldescripcion1_Enabled), 5, 0), !bGXsfl_156_Refreshing);
			edtavCtlvalores1_Enabled = 0;
			AssignProp("", false, edtavCtlvalores1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlvalores1_Enabled), 5, 0), !bGXsfl_156_Refreshing);
			edtavCantfunc_Enabled = 0;
			// edtavCantfunc is tied to no grid flag, so true is always passed for it.
			AssignProp("", false, edtavCantfunc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCantfunc_Enabled), 5, 0), true);
			edtavTradesc_Enabled = 0;
			// Grid 177 is Gridresultados. Its flag is set to true in RF3E7.
			AssignProp("", false, edtavTradesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTradesc_Enabled), 5, 0), !bGXsfl_177_Refreshing);
			fix_multi_value_controls();
		}

	}

}
