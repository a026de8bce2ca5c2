/*
 * Serves a web page with two paged grids, one of areas filtered by a search text and one of
 * departments for the selected area, and handles their refresh, paging and startup. On a POST,
 * STRUP630 restores paging positions, end flags, the filter and the selected area from hidden
 * fields. Refresh then fills the areas grid before the departments grid. Filling the areas grid
 * can pick the first loaded area as the selection when none is chosen, and that selection is
 * passed to the departments grid's refresh calls. Each grid keeps its first-record offset in a
 * hidden field so the next request resumes on the same page.
 */
using System;
using GeneXus.XML;
using GeneXus.Utils;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Http.Server;
using GeneXus.Search;
using System.Runtime.InteropServices;
using System.Web.SessionState;
using GeneXus.Application;
namespace GeneXus.Programs {
   public partial class dcareadepto : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Keeps the area dropdown and AV13DCArId in step: when the list has items, the id is
      /// formatted as text, passed through the control's valid-value check and parsed back into a
      /// short.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( dynavDcarid.ItemCount > 0 )
         {
            AV13DCArId = (short)(NumberUtil.Val( dynavDcarid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV13DCArId), 4, 0))), "."));
            AssignAttri("", false, "AV13DCArId", StringUtil.LTrimStr( (decimal)(AV13DCArId), 4, 0));
         }
         // On Ajax requests the current value and the item list are pushed to the client, because
         // a partial response does not redraw the control.
         if ( context.isAjaxRequest( ) )
         {
            dynavDcarid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV13DCArId), 4, 0));
            AssignProp("", false, dynavDcarid_Internalname, "Values", dynavDcarid.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Hashes go out first and the areas grid is built before the departments grid, because
      /// loading area rows can set the selected area id. Footer hashes are sent only in full Ajax
      /// mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF632( ) ;
         RF633( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Department id and description cells are read-only; the last argument sends the change to
      /// the client only when the departments grid is not mid-refresh.
      /// </summary>
      protected void initialize_formulas( )
      {
         context.Gx_err = 0;
         edtavDcdepid_Enabled = 0;
         AssignProp("", false, edtavDcdepid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDcdepid_Enabled), 5, 0), !bGXsfl_59_Refreshing);
         edtavDcdepdesc_Enabled = 0;
         AssignProp("", false, edtavDcdepdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDcdepdesc_Enabled), 5, 0), !bGXsfl_59_Refreshing);
      }

      /// <summary>
      /// Builds the areas grid: derives the LIKE pattern from the filter, reads one page from
      /// cursor 2 and emits each row through E15632.
      /// </summary>
      protected void RF632( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         // Ajax calls reuse the container, so old rows are cleared to keep them from piling up.
         if ( isAjaxCallMode( ) )
         {
            GrdareasContainer.ClearRows();
         }
         // E14632 must run before the query, because it turns the user's filter into
         // AV10terminando, which the cursor pattern is built from.
         wbStart = 43;
         /* Execute user event: E14632 */
         E14632 ();
         nGXsfl_43_idx = 1;
         // Row suffix is the index left-padded to four digits, so row 1 becomes "0001" in control
         // names.
         sGXsfl_43_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_43_idx), 4, 0), 4, "0");
         SubsflControlProps_432( ) ;
         bGXsfl_43_Refreshing = true;
         GrdareasContainer.AddObjectProperty("GridName", "Grdareas");
         GrdareasContainer.AddObjectProperty("CmpContext", "");
         GrdareasContainer.AddObjectProperty("InMasterPage", "false");
         GrdareasContainer.AddObjectProperty("Class", "Grid");
         GrdareasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdareasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdareasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdareas_Backcolorstyle), 1, 0, ".", "")));
         GrdareasContainer.PageSize = subGrdareas_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // Skips the query when a redirect or user return is pending, since no grid would be
         // rendered.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_432( ) ;
            // The paging window runs from the first record plus one to one past the page end; with
            // first record 10 and 10 per page, from is 11 and to is 21.
            GXPagingFrom2 = (int)(GRDAREAS_nFirstRecordOnPage+1);
            GXPagingTo2 = (int)(GRDAREAS_nFirstRecordOnPage+subGrdareas_fnc_Recordsperpage( )+1);
            pr_default.dynParam(2, new Object[]{ new Object[]{
                                                 AV5comenzando ,
                                                 A1316DCArDesc ,
                                                 AV10terminando } ,
                                                 new int[]{
                                                 }
                                                 } );
            // Right-pads the pattern to 40 characters with "%": a filter turned into "%abc"
            // becomes "%abc" followed by 36 "%" signs; an empty filter becomes 40 "%".
            lV10terminando = StringUtil.PadR( StringUtil.RTrim( AV10terminando), 40, "%");
            /* Using cursor H00634 */
            pr_default.execute(2, new Object[] {lV10terminando, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
            nGXsfl_43_idx = 1;
            sGXsfl_43_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_43_idx), 4, 0), 4, "0");
            SubsflControlProps_432( ) ;
            // Stops at cursor status 101, which marks the end of rows here, or once a full page of
            // 10 rows has been emitted.
            while ( ( (pr_default.getStatus(2) != 101) ) && ( ( GRDAREAS_nCurrentRecord < subGrdareas_fnc_Recordsperpage( ) ) ) )
            {
               A1316DCArDesc = H00634_A1316DCArDesc[0];
               A1315DCArId = H00634_A1315DCArId[0];
               /* Execute user event: E15632 */
               E15632 ();
               pr_default.readNext(2);
            }
            // The end flag is stored in a hidden field so that next-page requests know whether
            // more rows exist.
            GRDAREAS_nEOF = (short)(((pr_default.getStatus(2) == 101) ? 1 : 0));
            GxWebStd.gx_hidden_field( context, "GRDAREAS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDAREAS_nEOF), 1, 0, ".", "")));
            pr_default.close(2);
            wbEnd = 43;
            WB630( ) ;
         }
         bGXsfl_43_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes632( )
      {
         // Signs each row's area description with a token tied to the row suffix, for example
         // field "gxhash_DCARDESC_0003" for row 3, so edits to that hidden value can be detected.
         GxWebStd.gx_hidden_field( context, "gxhash_DCARDESC"+"_"+sGXsfl_43_idx, GetSecureSignedToken( sGXsfl_43_idx, StringUtil.RTrim( context.localUtil.Format( A1316DCArDesc, "")), context));
      }

      /// <summary>
      /// Builds the departments grid; its rows are loaded by E19633, using the area id chosen
      /// during the areas load.
      /// </summary>
      protected void RF633( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            GrddeptosContainer.ClearRows();
         }
         wbStart = 59;
         nGXsfl_59_idx = 1;
         sGXsfl_59_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_59_idx), 4, 0), 4, "0");
         SubsflControlProps_593( ) ;
         bGXsfl_59_Refreshing = true;
         GrddeptosContainer.AddObjectProperty("GridName", "Grddeptos");
         GrddeptosContainer.AddObjectProperty("CmpContext", "");
         GrddeptosContainer.AddObjectProperty("InMasterPage", "false");
         GrddeptosContainer.AddObjectProperty("Class", "Grid");
         GrddeptosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrddeptosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrddeptosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddeptos_Backcolorstyle), 1, 0, ".", "")));
         GrddeptosContainer.PageSize = subGrddeptos_fnc_Recordsperpage( );
         // When the areas grid was flagged as on its last page, its first-record offset is moved
         // to the total count minus one page and republished.
         if ( subGrdareas_Islastpage != 0 )
         {
            GRDAREAS_nFirstRecordOnPage = (long)(subGrdareas_fnc_Recordcount( )-subGrdareas_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRDAREAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDAREAS_nFirstRecordOnPage), 15, 0, ".", "")));
            GrdareasContainer.AddObjectProperty("GRDAREAS_nFirstRecordOnPage", GRDAREAS_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_593( ) ;
            /* Execute user event: E19633 */
            E19633 ();
            // If the load counted records but no row was placed (the index is still 1), the offset
            // is past the data. Paging resets to the first page and the load runs once more; the
            // out-of-scope flag keeps this from happening again within the same state.
            if ( ( GRDDEPTOS_nCurrentRecord > 0 ) && ( GRDDEPTOS_nGridOutOfScope == 0 ) && ( nGXsfl_59_idx == 1 ) )
            {
               GRDDEPTOS_nCurrentRecord = 0;
               GRDDEPTOS_nGridOutOfScope = 1;
               subgrddeptos_firstpage( ) ;
               /* Execute user event: E19633 */
               E19633 ();
            }
            wbEnd = 59;
            WB630( ) ;
         }
         bGXsfl_59_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes633( )
      {
      }

      /// <summary>
      /// Page count is records divided by page size, truncated, plus one when a remainder exists:
      /// 25 records give 2 + 1 = 3 pages, 20 records give exactly 2.
      /// </summary>
      protected int subGrdareas_fnc_Pagecount( )
      {
         GRDAREAS_nRecordCount = subGrdareas_fnc_Recordcount( );
         if ( (((int)((GRDAREAS_nRecordCount) % (subGrdareas_fnc_Recordsperpage( ))))==0) )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRDAREAS_nRecordCount), (decimal)(subGrdareas_fnc_Recordsperpage( ))), 4, MidpointRounding.ToEven))));
         }
         return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRDAREAS_nRecordCount), (decimal)(subGrdareas_fnc_Recordsperpage( ))), 4, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Counts matching areas with cursor 3, which is built from the same filter pattern as the
      /// page query, so page totals match the rows shown.
      /// </summary>
      protected int subGrdareas_fnc_Recordcount( )
      {
         pr_default.dynParam(3, new Object[]{ new Object[]{
                                              AV5comenzando ,
                                              A1316DCArDesc ,
                                              AV10terminando } ,
                                              new int[]{
                                              }
                                              } );
         lV10terminando = StringUtil.PadR( StringUtil.RTrim( AV10terminando), 40, "%");
         /* Using cursor H00635 */
         pr_default.execute(3, new Object[] {lV10terminando});
         GRDAREAS_nRecordCount = H00635_AGRDAREAS_nRecordCount[0];
         pr_default.close(3);
         return (int)(GRDAREAS_nRecordCount) ;
      }

      protected int subGrdareas_fnc_Recordsperpage( )
      {
         return 10 ;
      }

      protected int subGrdareas_fnc_Currentpage( )
      {
         // Current page is first record divided by page size, truncated, plus one: offset 20 gives
         // page 3.
         return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRDAREAS_nFirstRecordOnPage), (decimal)(subGrdareas_fnc_Recordsperpage( ))), 4, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Returns to offset 0, publishes it and redraws in full Ajax mode. The result is always 0.
      /// </summary>
      protected short subgrdareas_firstpage( )
      {
         GRDAREAS_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRDAREAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDAREAS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdareas_refresh( subGrdareas_Rows, subGrddeptos_Rows, AV5comenzando, AV13DCArId) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Advances one page only when at least a full page of records exists and the last load did
      /// not hit the end. Otherwise it returns 2 and leaves the offset unchanged.
      /// </summary>
      protected short subgrdareas_nextpage( )
      {
         GRDAREAS_nRecordCount = subGrdareas_fnc_Recordcount( );
         if ( ( GRDAREAS_nRecordCount >= subGrdareas_fnc_Recordsperpage( ) ) && ( GRDAREAS_nEOF == 0 ) )
         {
            GRDAREAS_nFirstRecordOnPage = (long)(GRDAREAS_nFirstRecordOnPage+subGrdareas_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "GRDAREAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDAREAS_nFirstRecordOnPage), 15, 0, ".", "")));
         GrdareasContainer.AddObjectProperty("GRDAREAS_nFirstRecordOnPage", GRDAREAS_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdareas_refresh( subGrdareas_Rows, subGrddeptos_Rows, AV5comenzando, AV13DCArId) ;
         }
         send_integrity_footer_hashes( ) ;
         // The end flag is read after the refresh call, and 2 is returned when it is set.
         return (short)(((GRDAREAS_nEOF==0) ? 0 : 2)) ;
      }

      protected short subgrdareas_previouspage( )
      {
         // Steps back only when a whole previous page exists; with an offset of 5 and page size 10
         // it returns 2 and stays put.
         if ( GRDAREAS_nFirstRecordOnPage >= subGrdareas_fnc_Recordsperpage( ) )
         {
            GRDAREAS_nFirstRecordOnPage = (long)(GRDAREAS_nFirstRecordOnPage-subGrdareas_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "GRDAREAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDAREAS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdareas_refresh( subGrdareas_Rows, subGrddeptos_Rows, AV5comenzando, AV13DCArId) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      protected short subgrdareas_lastpage( )
      {
         // Places the offset at the start of the final page: 25 records give 20, 30 records give
         // 20, and 8 records give 0, since they fit on one page.
         GRDAREAS_nRecordCount = subGrdareas_fnc_Recordcount( );
         if ( GRDAREAS_nRecordCount > subGrdareas_fnc_Recordsperpage( ) )
         {
            if ( (((int)((GRDAREAS_nRecordCount) % (subGrdareas_fnc_Recordsperpage( ))))==0) )
            {
               GRDAREAS_nFirstRecordOnPage = (long)(GRDAREAS_nRecordCount-subGrdareas_fnc_Recordsperpage( ));
            }
            else
            {
               GRDAREAS_nFirstRecordOnPage = (long)(GRDAREAS_nRecordCount-((int)((GRDAREAS_nRecordCount) % (subGrdareas_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRDAREAS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRDAREAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDAREAS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdareas_refresh( subGrdareas_Rows, subGrddeptos_Rows, AV5comenzando, AV13DCArId) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      protected int subgrdareas_gotopage( int nPageNo )
      {
         // Page n maps to offset 10 × (n − 1), so page 3 is offset 20; zero or negative page
         // numbers go to offset 0.
         if ( nPageNo > 0 )
         {
            GRDAREAS_nFirstRecordOnPage = (long)(subGrdareas_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRDAREAS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRDAREAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDAREAS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdareas_refresh( subGrdareas_Rows, subGrddeptos_Rows, AV5comenzando, AV13DCArId) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      protected int subGrddeptos_fnc_Pagecount( )
      {
         // The departments grid does not compute a page count and reports −1 instead.
         return -1 ;
      }

      protected int subGrddeptos_fnc_Recordcount( )
      {
         // Without a known record count it reports one past the current offset, so offset 20
         // yields 21.
         return (int)(((subGrddeptos_Recordcount==0) ? GRDDEPTOS_nFirstRecordOnPage+1 : subGrddeptos_Recordcount)) ;
      }

      protected int subGrddeptos_fnc_Recordsperpage( )
      {
         return 10 ;
      }

      protected int subGrddeptos_fnc_Currentpage( )
      {
         // On the last page it derives the page from the record count (25 records give 2 + 1 = 3).
         // Otherwise it uses offset divided by 10 plus one.
         return (int)(((subGrddeptos_Islastpage==1) ? NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(subGrddeptos_fnc_Recordcount( )), (decimal)(subGrddeptos_fnc_Recordsperpage( ))), 4, MidpointRounding.ToEven)))+((subGrddeptos_fnc_Recordcount( )%subGrddeptos_fnc_Recordsperpage( )==0) ? 0 : 1) : NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRDDEPTOS_nFirstRecordOnPage), (decimal)(subGrddeptos_fnc_Recordsperpage( ))), 4, MidpointRounding.ToEven)))+1)) ;
      }

      /// <summary>
      /// Resets the departments grid to offset 0. In full Ajax mode it refreshes with the current
      /// filter, area selection and department fields.
      /// </summary>
      protected short subgrddeptos_firstpage( )
      {
         GRDDEPTOS_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRDDEPTOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDEPTOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrddeptos_refresh( subGrdareas_Rows, subGrddeptos_Rows, AV5comenzando, A1318DCDepDesc, A1315DCArId, AV13DCArId, A1317DCDepId) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      protected short subgrddeptos_nextpage( )
      {
         // The offset moves forward only while the end flag is clear. The offset is republished
         // and the grid refreshed either way, and the result is 2 once the end is reached.
         if ( GRDDEPTOS_nEOF == 0 )
         {
            GRDDEPTOS_nFirstRecordOnPage = (long)(GRDDEPTOS_nFirstRecordOnPage+subGrddeptos_fnc_Recordsperpage( ));
         }
         GxWebStd.gx_hidden_field( context, "GRDDEPTOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDEPTOS_nFirstRecordOnPage), 15, 0, ".", "")));
         GrddeptosContainer.AddObjectProperty("GRDDEPTOS_nFirstRecordOnPage", GRDDEPTOS_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGrddeptos_refresh( subGrdareas_Rows, subGrddeptos_Rows, AV5comenzando, A1318DCDepDesc, A1315DCArId, AV13DCArId, A1317DCDepId) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(((GRDDEPTOS_nEOF==0) ? 0 : 2)) ;
      }

      protected short subgrddeptos_previouspage( )
      {
         // Moves back one page only when a full previous page exists; otherwise it returns 2 with
         // no refresh.
         if ( GRDDEPTOS_nFirstRecordOnPage >= subGrddeptos_fnc_Recordsperpage( ) )
         {
            GRDDEPTOS_nFirstRecordOnPage = (long)(GRDDEPTOS_nFirstRecordOnPage-subGrddeptos_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "GRDDEPTOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDEPTOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrddeptos_refresh( subGrdareas_Rows, subGrddeptos_Rows, AV5comenzando, A1318DCDepDesc, A1315DCArId, AV13DCArId, A1317DCDepId) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      protected short subgrddeptos_lastpage( )
      {
         // Only sets the last-page flag, which the current-page calculation then uses; the offset
         // itself is left as it is.
         subGrddeptos_Islastpage = 1;
         if ( isFullAjaxMode( ) )
         {
            gxgrGrddeptos_refresh( subGrdareas_Rows, subGrddeptos_Rows, AV5comenzando, A1318DCDepDesc, A1315DCArId, AV13DCArId, A1317DCDepId) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      protected int subgrddeptos_gotopage( int nPageNo )
      {
         // Page n maps to offset 10 × (n − 1); zero or negative values go to offset 0.
         if ( nPageNo > 0 )
         {
            GRDDEPTOS_nFirstRecordOnPage = (long)(subGrddeptos_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRDDEPTOS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRDDEPTOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDEPTOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrddeptos_refresh( subGrdareas_Rows, subGrddeptos_Rows, AV5comenzando, A1318DCDepDesc, A1315DCArId, AV13DCArId, A1317DCDepId) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Same setup as initialize_formulas, but it also aligns the area dropdown with the stored id
      /// before startup.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         edtavDcdepid_Enabled = 0;
         AssignProp("", false, edtavDcdepid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDcdepid_Enabled), 5, 0), !bGXsfl_59_Refreshing);
         edtavDcdepdesc_Enabled = 0;
         AssignProp("", false, edtavDcdepdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDcdepdesc_Enabled), 5, 0), !bGXsfl_59_Refreshing);
         fix_multi_value_controls();
      }

      /// <summary>
      /// Startup runs E13632 with the start flag cleared and sets it after, then restores request
      /// state on POST or runs the dynamic loads otherwise.
      /// </summary>
      protected void STRUP630( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute user event: E13632 */
         E13632 ();
         context.wbGlbDoneStart = 1;
         // Number fields are parsed with "," and "." as separators, as the form wrote them.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_43 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_43"), ",", "."));
            nRC_GXsfl_59 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_59"), ",", "."));
            GRDAREAS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRDAREAS_nFirstRecordOnPage"), ",", "."));
            GRDDEPTOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRDDEPTOS_nFirstRecordOnPage"), ",", "."));
            GRDAREAS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRDAREAS_nEOF"), ",", "."));
            GRDDEPTOS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRDDEPTOS_nEOF"), ",", "."));
            /* Read variables values. */
            AV5comenzando = cgiGet( edtavComenzando_Internalname);
            AssignAttri("", false, "AV5comenzando", AV5comenzando);
            dynavDcarid.Name = dynavDcarid_Internalname;
            dynavDcarid.CurrentValue = cgiGet( dynavDcarid_Internalname);
            AV13DCArId = (short)(NumberUtil.Val( cgiGet( dynavDcarid_Internalname), "."));
            AssignAttri("", false, "AV13DCArId", StringUtil.LTrimStr( (decimal)(AV13DCArId), 4, 0));
            /* Read subfile selected row values. */
            nGXsfl_43_idx = (int)(context.localUtil.CToN( cgiGet( subGrdareas_Internalname+"_ROW"), ",", "."));
            sGXsfl_43_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_43_idx), 4, 0), 4, "0");
            SubsflControlProps_432( ) ;
            // Selected-row values are read only when the client sent a row index above zero.
            if ( nGXsfl_43_idx > 0 )
            {
               dynDCArId.Name = dynDCArId_Internalname;
               dynDCArId.CurrentValue = cgiGet( dynDCArId_Internalname);
               A1315DCArId = (short)(NumberUtil.Val( cgiGet( dynDCArId_Internalname), "."));
               A1316DCArDesc = cgiGet( edtDCArDesc_Internalname);
               AV6BtnModificar = cgiGet( edtavBtnmodificar_Internalname);
               AV7BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
            }
            /* Read hidden variables. */
            GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
            // When the filter differs from the value stored in the hidden field, the areas grid
            // goes back to offset 0, so a new search starts on page 1.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCOMENZANDO"), AV5comenzando) != 0 )
            {
               GRDAREAS_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the start event; returnInSub lets a subroutine end startup early.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E13632 */
         E13632 ();
         if (returnInSub) return;
      }

      protected void E13632( )
      {
         /* Start Routine */
         returnInSub = false;
         // Loads the global data whose permission string decides which edit controls are visible.
         new get_sdtglobal(context ).execute( out  AV14sdtGlobal) ;
         // When the single character at position 118 of the permission string is not "M", the add,
         // modify and delete controls of both grids are hidden.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV14sdtGlobal.gxTpr_Permisos, 118, 1), "M") != 0 )
         {
            imgImgagregar_Visible = 0;
            AssignProp("", false, imgImgagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgagregar_Visible), 5, 0), true);
            edtavBtneliminar_Visible = 0;
            AssignProp("", false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_43_Refreshing);
            edtavBtnmodificar_Visible = 0;
            AssignProp("", false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_43_Refreshing);
            imgImgagregardepto_Visible = 0;
            AssignProp("", false, imgImgagregardepto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgagregardepto_Visible), 5, 0), true);
            edtavBtneliminardep_Visible = 0;
            AssignProp("", false, edtavBtneliminardep_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminardep_Visible), 5, 0), !bGXsfl_59_Refreshing);
            edtavBtnmodificardep_Visible = 0;
            AssignProp("", false, edtavBtnmodificardep_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificardep_Visible), 5, 0), !bGXsfl_59_Refreshing);
         }
         // The hidden-controls table is hidden on every start, whatever the permissions.
         tblOcultas_Visible = 0;
         AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
      }

      /// <summary>
      /// Builds AV10terminando from the user's filter: a blank filter gives an empty value, and any
      /// other filter is passed to pbusquizar with "%" put in front of the result. The "%" padding
      /// is added later, in RF632 and the record count.
      /// </summary>
      protected void E14632( )
      {
         /* Grdareas_Refresh Routine */
         returnInSub = false;
         if ( StringUtil.Len( StringUtil.RTrim( AV5comenzando)) > 0 )
         {
            new pbusquizar(context ).execute(  AV5comenzando, out  AV10terminando) ;
            AssignAttri("", false, "AV10terminando", AV10terminando);
            AV10terminando = "%" + AV10terminando;
            AssignAttri("", false, "AV10terminando", AV10terminando);
         }
         else
         {
            AV10terminando = "";
            AssignAttri("", false, "AV10terminando", AV10terminando);
         }
      }

      /// <summary>
      /// Runs once per area row read in RF632. It sets the row's edit and delete images, emits the
      /// row and counts it toward the page limit.
      /// </summary>
      private void E15632( )
      {
         /* Grdareas_Load Routine */
         returnInSub = false;
         AV6BtnModificar = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AssignAttri("", false, edtavBtnmodificar_Internalname, AV6BtnModificar);
         AV18Btnmodificar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
         AV7BtnEliminar = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
         AssignAttri("", false, edtavBtneliminar_Internalname, AV7BtnEliminar);
         AV19Btneliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( )));
         // With no area selected, the first loaded row becomes the selection and names the
         // departments caption; later rows leave it unchanged.
         if ( 0 == AV13DCArId )
         {
            AV13DCArId = A1315DCArId;
            AssignAttri("", false, "AV13DCArId", StringUtil.LTrimStr( (decimal)(AV13DCArId), 4, 0));
            lblTxtdeptos_Caption = "Departamentos del área " + A1316DCArDesc;
            AssignProp("", false, lblTxtdeptos_Internalname, "Caption", lblTxtdeptos_Caption, true);
         }
         // Sets wbStart again unless it holds −1, so the row goes out under the areas grid's
         // number.
         if ( wbStart != -1 )
         {
            wbStart = 43;
         }
         sendrow_432( ) ;
         // This count is what stops RF632's read loop at 10 rows.
         GRDAREAS_nCurrentRecord = (long)(GRDAREAS_nCurrentRecord+1);
         // Rows are pushed one by one only in full Ajax mode outside a refresh; RF632 sets the
         // refreshing flag before loading, so rows loaded there are not sent this way.
         if ( isFullAjaxMode( ) && ! bGXsfl_43_Refreshing )
         {
            context.DoAjaxLoad(43, GrdareasRow);
         }
         // The dropdown is synced after each row, since this routine may have just set the
         // selected area id.
         dynavDcarid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV13DCArId), 4, 0));
         AssignProp("", false, dynavDcarid_Internalname, "Values", dynavDcarid.ToJavascriptSource(), true);
      }

   }

}
