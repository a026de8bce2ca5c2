/*
 * Shows a paged grid of rows, ten per page, filtered by A1512CapaCabId, A1517CapaLinId and
 * AV12CapaLinTipo, and rebuilds it on each request. On a POST, STRUP9D0 first reads back the
 * paging state, the component parameters and the selected row's values that the previous response
 * stored in hidden fields; the start event then sets which action buttons are visible from
 * AV20Llamador and AV15EstadoOrden. RF9D2 opens a cursor and hands each fetched row to E139D2,
 * which fills the row variables, looks up a name, and sends the row only if it falls inside the
 * current page window. The paging methods move GRIDCURDOC_nFirstRecordOnPage, write it back to a
 * hidden field so the next request starts there, and refresh the grid in full Ajax mode.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Security;
namespace GeneXus.Programs.plancapacitacion {
   public partial class wccapal_r : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the grid for the current page: it sets the container properties, runs the cursor,
      /// and stores the end-of-data flag that subgridcurdoc_nextpage later checks.
      /// </summary>
      protected void RF9D2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls() ;
         // In Ajax calls the container is emptied first, so the rows of this response do not add
         // to rows kept from an earlier one.
         if ( isAjaxCallMode( ) )
         {
            GridcurdocContainer.ClearRows();
         }
         wbStart = 19;
         /* Execute user event: E149D2 */
         E149D2 ();
         nGXsfl_19_idx = 1;
         // The row index becomes a four-character, zero-padded string, for example 1 gives "0001";
         // this suffix names per-row hidden fields such as gxhash_vNOMGEN_0001.
         sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
         SubsflControlProps_192( ) ;
         bGXsfl_19_Refreshing = true;
         GridcurdocContainer.AddObjectProperty("GridName", "Gridcurdoc");
         GridcurdocContainer.AddObjectProperty("CmpContext", sPrefix);
         GridcurdocContainer.AddObjectProperty("InMasterPage", "false");
         GridcurdocContainer.AddObjectProperty("Class", "Grid");
         GridcurdocContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridcurdocContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridcurdocContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Backcolorstyle), 1, 0, ".", "")));
         GridcurdocContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Sortable), 1, 0, ".", "")));
         // The container's page size comes from subGridcurdoc_fnc_Recordsperpage, which always
         // returns 10, so it matches the window the loop below uses.
         GridcurdocContainer.PageSize = subGridcurdoc_fnc_Recordsperpage( ) ;
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // Data is read only when no redirect is pending and nUserReturn is not 1; otherwise the
         // grid keeps only its properties and the end events are not run.
         if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
         {
            // The same three values filter this cursor and the count cursor in
            // subGridcurdoc_fnc_Recordcount, so the page arithmetic and the loaded rows depend on
            // the same inputs.
            SubsflControlProps_192( ) ;
            /* Using cursor H009D2 */
            pr_default.execute(0, new Object[] {A1512CapaCabId, A1517CapaLinId, AV12CapaLinTipo});
            nGXsfl_19_idx = 1;
            sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
            SubsflControlProps_192( ) ;
            // The flag is cleared before the loop, so a failed or interrupted read does not leave
            // a stale end-of-data value in the hidden field.
            GRIDCURDOC_nEOF = 0;
            GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nEOF), 1, 0, ".", "")));
            while ( ( pr_default.getStatus(0) != 101 ) && ( GRIDCURDOC_nCurrentRecord < GRIDCURDOC_nFirstRecordOnPage + subGridcurdoc_fnc_Recordsperpage( ) ) )
            {
               // The cursor's current row is copied into the A-fields that E139D2 reads;
               // n1533CapaLinTip travels with A1533CapaLinTip as its companion flag.
               A1531CapaLinGen = H009D2_A1531CapaLinGen[0] ;
               A1540CapaIdRCD = H009D2_A1540CapaIdRCD[0] ;
               A1533CapaLinTip = H009D2_A1533CapaLinTip[0] ;
               n1533CapaLinTip = H009D2_n1533CapaLinTip[0] ;
               /* Execute user event: E139D2 */
               E139D2 ();
               pr_default.readNext(0);
            }
            // GRIDCURDOC_nEOF becomes 1 only when the loop ended because the cursor ran out. If it
            // stopped at the page limit with rows left, the flag stays 0, and that permits
            // subgridcurdoc_nextpage.
            GRIDCURDOC_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            // The flag is written again after the loop, so the hidden field read back in STRUP9D0
            // holds the final value and not the 0 set before the loop.
            GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nEOF), 1, 0, ".", "")));
            pr_default.close(0);
            wbEnd = 19;
            WB9D0( ) ;
         }
         bGXsfl_19_Refreshing = true;
      }

      /// <summary>
      /// Writes a signed token of the current row's AV17NomGen into a hidden field named with that
      /// row's index, the same step STRUP9D0 and E139D2 do per row.
      /// </summary>
      protected void send_integrity_lvl_hashes9D2( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOMGEN_"+sGXsfl_19_idx, GetSecureSignedToken( sPrefix+sGXsfl_19_idx, StringUtil.RTrim( context.localUtil.Format( AV17NomGen, "")), context));
      }

      /// <summary>
      /// Number of pages, rounded up. For example, 25 records give 25 % 10 = 5, so the result is
      /// the whole part of 2.5 plus 1, which is 3; 30 records give exactly 3; no records give 0.
      /// </summary>
      protected int subGridcurdoc_fnc_Pagecount( )
      {
         GRIDCURDOC_nRecordCount = subGridcurdoc_fnc_Recordcount( );
         if ( ((int)((GRIDCURDOC_nRecordCount) % (subGridcurdoc_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(((decimal)GRIDCURDOC_nRecordCount/ (decimal)(subGridcurdoc_fnc_Recordsperpage( ))))));
         }
         return (int)(NumberUtil.Int( (long)(((decimal)GRIDCURDOC_nRecordCount/ (decimal)(subGridcurdoc_fnc_Recordsperpage( ))))+1));
      }

      /// <summary>
      /// Runs the count cursor with the same parameters as the grid cursor and closes it at once.
      /// Every call queries again, so the paging methods see the current count and not a cached
      /// one.
      /// </summary>
      protected int subGridcurdoc_fnc_Recordcount( )
      {
         /* Using cursor H009D3 */
         pr_default.execute(1, new Object[] {A1512CapaCabId, A1517CapaLinId, AV12CapaLinTipo});
         GRIDCURDOC_nRecordCount = H009D3_AGRIDCURDOC_nRecordCount[0] ;
         pr_default.close(1);
         return (int)(GRIDCURDOC_nRecordCount) ;
      }

      /// <summary>
      /// Fixed page size. Every window, offset and page-count formula in this class is built on it.
      /// </summary>
      protected int subGridcurdoc_fnc_Recordsperpage( )
      {
         return 10 ;
      }

      /// <summary>
      /// Page number starting at 1, taken from the first record's offset: an offset of 20 gives 20
      /// / 10 = 2, plus 1, which is page 3.
      /// </summary>
      protected int subGridcurdoc_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(((decimal)GRIDCURDOC_nFirstRecordOnPage/ (decimal)(subGridcurdoc_fnc_Recordsperpage( ))))+1) );
      }

      /// <summary>
      /// Moves the window back to record 0 and stores the offset for the next request. It refreshes
      /// the grid only in full Ajax mode and always returns 0.
      /// </summary>
      protected short subgridcurdoc_firstpage( )
      {
         GRIDCURDOC_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcurdoc_refresh( subGridcurdoc_Rows, AV12CapaLinTipo, A1512CapaCabId, A1517CapaLinId, AV20Llamador, AV15EstadoOrden, AV22FlagRefresh, AV18respuesta, AV21CapaIdRCD, AV10CapaLinGen, A81FunId, A151FunFecBaja, A147FunFecReco, A82FunAL, A126FunCarDesc, A1487AreaIdRelD, A1489DeptoRelDe, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Moves forward only when there are at least ten records and the last load did not reach the
      /// end of the cursor. For example, 25 records with an offset of 10 and GRIDCURDOC_nEOF at 0
      /// move the offset to 20. Otherwise it returns 2 and leaves the offset unchanged.
      /// </summary>
      protected short subgridcurdoc_nextpage( )
      {
         GRIDCURDOC_nRecordCount = subGridcurdoc_fnc_Recordcount( );
         if ( ( GRIDCURDOC_nRecordCount >= subGridcurdoc_fnc_Recordsperpage( ) ) && ( GRIDCURDOC_nEOF == 0 ) )
         {
            GRIDCURDOC_nFirstRecordOnPage = (long)(GRIDCURDOC_nFirstRecordOnPage+subGridcurdoc_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nFirstRecordOnPage), 15, 0, ".", "")));
         // The new offset is also set as a container property, besides the hidden field written
         // above.
         GridcurdocContainer.AddObjectProperty("GRIDCURDOC_nFirstRecordOnPage", GRIDCURDOC_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcurdoc_refresh( subGridcurdoc_Rows, AV12CapaLinTipo, A1512CapaCabId, A1517CapaLinId, AV20Llamador, AV15EstadoOrden, AV22FlagRefresh, AV18respuesta, AV21CapaIdRCD, AV10CapaLinGen, A81FunId, A151FunFecBaja, A147FunFecReco, A82FunAL, A126FunCarDesc, A1487AreaIdRelD, A1489DeptoRelDe, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         // After a move, the return value is 2 when GRIDCURDOC_nEOF is set at this point and 0
         // otherwise.
         return (short)(((GRIDCURDOC_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back one page only when the offset is at least ten, so it never goes negative: 20
      /// becomes 10, but 5 returns 2 and keeps its offset.
      /// </summary>
      protected short subgridcurdoc_previouspage( )
      {
         if ( GRIDCURDOC_nFirstRecordOnPage >= subGridcurdoc_fnc_Recordsperpage( ) )
         {
            GRIDCURDOC_nFirstRecordOnPage = (long)(GRIDCURDOC_nFirstRecordOnPage-subGridcurdoc_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcurdoc_refresh( subGridcurdoc_Rows, AV12CapaLinTipo, A1512CapaCabId, A1517CapaLinId, AV20Llamador, AV15EstadoOrden, AV22FlagRefresh, AV18respuesta, AV21CapaIdRCD, AV10CapaLinGen, A81FunId, A151FunFecBaja, A147FunFecReco, A82FunAL, A126FunCarDesc, A1487AreaIdRelD, A1489DeptoRelDe, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Puts the window on the final page. With 30 records, an exact multiple of 10, the offset
      /// becomes 30 - 10 = 20; with 25 it becomes 25 - 5 = 20; with ten or fewer records it becomes
      /// 0.
      /// </summary>
      protected short subgridcurdoc_lastpage( )
      {
         GRIDCURDOC_nRecordCount = subGridcurdoc_fnc_Recordcount( );
         if ( GRIDCURDOC_nRecordCount > subGridcurdoc_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRIDCURDOC_nRecordCount) % (subGridcurdoc_fnc_Recordsperpage( )))) == 0 )
            {
               GRIDCURDOC_nFirstRecordOnPage = (long)(GRIDCURDOC_nRecordCount-subGridcurdoc_fnc_Recordsperpage( ));
            }
            else
            {
               GRIDCURDOC_nFirstRecordOnPage = (long)(GRIDCURDOC_nRecordCount-((int)((GRIDCURDOC_nRecordCount) % (subGridcurdoc_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRIDCURDOC_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcurdoc_refresh( subGridcurdoc_Rows, AV12CapaLinTipo, A1512CapaCabId, A1517CapaLinId, AV20Llamador, AV15EstadoOrden, AV22FlagRefresh, AV18respuesta, AV21CapaIdRCD, AV10CapaLinGen, A81FunId, A151FunFecBaja, A147FunFecReco, A82FunAL, A126FunCarDesc, A1487AreaIdRelD, A1489DeptoRelDe, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Converts a page number starting at 1 into an offset: page 3 gives 10 * 2 = 20, and zero or
      /// negative pages give 0. The method does not compare the page with the record count.
      /// </summary>
      protected int subgridcurdoc_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDCURDOC_nFirstRecordOnPage = (long)(subGridcurdoc_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRIDCURDOC_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcurdoc_refresh( subGridcurdoc_Rows, AV12CapaLinTipo, A1512CapaCabId, A1517CapaLinId, AV20Llamador, AV15EstadoOrden, AV22FlagRefresh, AV18respuesta, AV21CapaIdRCD, AV10CapaLinGen, A81FunId, A151FunFecBaja, A147FunFecReco, A82FunAL, A126FunCarDesc, A1487AreaIdRelD, A1489DeptoRelDe, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Makes every row editor and the type combo read-only. Each change is sent to the client
      /// through AssignProp, with the grid-refreshing flag inverted as its last argument.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         edtavCapaidrcd_Enabled = 0;
         AssignProp(sPrefix, false, edtavCapaidrcd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapaidrcd_Enabled), 5, 0), !bGXsfl_19_Refreshing);
         edtavCapalinid_Enabled = 0;
         AssignProp(sPrefix, false, edtavCapalinid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalinid_Enabled), 5, 0), !bGXsfl_19_Refreshing);
         edtavCapacabid_Enabled = 0;
         AssignProp(sPrefix, false, edtavCapacabid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapacabid_Enabled), 5, 0), !bGXsfl_19_Refreshing);
         edtavCapalingen_Enabled = 0;
         AssignProp(sPrefix, false, edtavCapalingen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalingen_Enabled), 5, 0), !bGXsfl_19_Refreshing);
         edtavNomgen_Enabled = 0;
         AssignProp(sPrefix, false, edtavNomgen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNomgen_Enabled), 5, 0), !bGXsfl_19_Refreshing);
         edtavAreaidreldesc_Enabled = 0;
         AssignProp(sPrefix, false, edtavAreaidreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAreaidreldesc_Enabled), 5, 0), !bGXsfl_19_Refreshing);
         edtavDeptoreldesc_Enabled = 0;
         AssignProp(sPrefix, false, edtavDeptoreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDeptoreldesc_Enabled), 5, 0), !bGXsfl_19_Refreshing);
         edtavCardesc1_Enabled = 0;
         AssignProp(sPrefix, false, edtavCardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCardesc1_Enabled), 5, 0), !bGXsfl_19_Refreshing);
         cmbavCapalintipo.Enabled = 0;
         AssignProp(sPrefix, false, cmbavCapalintipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCapalintipo.Enabled), 5, 0), !bGXsfl_19_Refreshing);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Request setup. The standalone formulas run first, then the start event, with
      /// wbGlbDoneStart at 0 during the event and 1 after it. Posted state is read only after that.
      /// </summary>
      protected void STRUP9D0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E129D2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* After Start, stand alone formulas. */
         sXEvt = cgiGet( "_EventName");
         // Posted values are read back only when the component was not just created and the
         // request is a POST; every other request goes to dynload_actions instead.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read saved SDTs. */
            /* Read variables values. */
            /* Read saved SDTs. */
            nRC_GXsfl_19 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_19"), ",", "."));
            // The wcpO-prefixed hidden fields bring back the component's parameter values as the
            // previous response wrote them.
            wcpOA1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1512CapaCabId"), ",", "."));
            wcpOA1517CapaLinId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1517CapaLinId"), ",", "."));
            wcpOAV12CapaLinTipo = cgiGet( sPrefix+"wcpOAV12CapaLinTipo");
            wcpOAV5CurInterno = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV5CurInterno"));
            wcpOAV15EstadoOrden = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV15EstadoOrden"), ",", "."));
            wcpOAV20Llamador = cgiGet( sPrefix+"wcpOAV20Llamador");
            wcpOAV16Modo = cgiGet( sPrefix+"wcpOAV16Modo");
            // The paging offset and the end-of-data flag are restored here, so the page moves in
            // subgridcurdoc_nextpage and similar methods continue from the page the user saw.
            GRIDCURDOC_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDCURDOC_nFirstRecordOnPage"), ",", "."));
            GRIDCURDOC_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDCURDOC_nEOF"), ",", "."));
            /* Read subfile selected row values. */
            nGXsfl_19_idx = (int)(context.localUtil.CToN( cgiGet( subGridcurdoc_Internalname+"_ROW"), ",", "."));
            sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
            SubsflControlProps_192( ) ;
            if ( nGXsfl_19_idx > 0 )
            {
               // Each numeric row field must lie between 0 and 9999999999. A value outside that
               // range, such as -5, adds a GXM_badnum message, moves focus to the field, sets
               // wbErr and stores 0 in its place.
               if ( ( context.localUtil.CToN( cgiGet( edtavCapaidrcd_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapaidrcd_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPAIDRCD");
                  GX_FocusControl = edtavCapaidrcd_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV21CapaIdRCD = 0;
                  AssignAttri(sPrefix, false, edtavCapaidrcd_Internalname, StringUtil.LTrimStr( (decimal)(AV21CapaIdRCD), 10, 0));
               }
               else
               {
                  AV21CapaIdRCD = (long)(context.localUtil.CToN( cgiGet( edtavCapaidrcd_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, edtavCapaidrcd_Internalname, StringUtil.LTrimStr( (decimal)(AV21CapaIdRCD), 10, 0));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPALINID");
                  GX_FocusControl = edtavCapalinid_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV11CapaLinId = 0;
                  AssignAttri(sPrefix, false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV11CapaLinId), 10, 0));
               }
               else
               {
                  AV11CapaLinId = (long)(context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV11CapaLinId), 10, 0));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPACABID");
                  GX_FocusControl = edtavCapacabid_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV9CapaCabid = 0;
                  AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV9CapaCabid), 10, 0));
               }
               else
               {
                  AV9CapaCabid = (long)(context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV9CapaCabid), 10, 0));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPALINGEN");
                  GX_FocusControl = edtavCapalingen_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV10CapaLinGen = 0;
                  AssignAttri(sPrefix, false, edtavCapalingen_Internalname, StringUtil.LTrimStr( (decimal)(AV10CapaLinGen), 10, 0));
               }
               else
               {
                  AV10CapaLinGen = (long)(context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, edtavCapalingen_Internalname, StringUtil.LTrimStr( (decimal)(AV10CapaLinGen), 10, 0));
               }
               AV17NomGen = cgiGet( edtavNomgen_Internalname);
               AssignAttri(sPrefix, false, edtavNomgen_Internalname, AV17NomGen);
               // The name read back is signed again for this row index, just as it was when the
               // row was loaded.
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOMGEN_"+sGXsfl_19_idx, GetSecureSignedToken( sPrefix+sGXsfl_19_idx, StringUtil.RTrim( context.localUtil.Format( AV17NomGen, "")), context));
               AV6AreaIdRelDesc = cgiGet( edtavAreaidreldesc_Internalname);
               AssignAttri(sPrefix, false, edtavAreaidreldesc_Internalname, AV6AreaIdRelDesc);
               AV14DeptoRelDesc = cgiGet( edtavDeptoreldesc_Internalname);
               AssignAttri(sPrefix, false, edtavDeptoreldesc_Internalname, AV14DeptoRelDesc);
               AV13CarDesc1 = cgiGet( edtavCardesc1_Internalname);
               AssignAttri(sPrefix, false, edtavCardesc1_Internalname, AV13CarDesc1);
               // The type combo is read from the request only when the component has no prefix;
               // when it has one, AV12CapaLinTipo keeps its earlier value.
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  cmbavCapalintipo.Name = cmbavCapalintipo_Internalname;
                  cmbavCapalintipo.CurrentValue = cgiGet( cmbavCapalintipo_Internalname);
                  AV12CapaLinTipo = cgiGet( cmbavCapalintipo_Internalname);
                  AssignAttri(sPrefix, false, cmbavCapalintipo_Internalname, AV12CapaLinTipo);
               }
               AV8BtnModificar = cgiGet( edtavBtnmodificar_Internalname);
               AV7BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
            }
            // GXKey comes from running Decrypt64 on the GX_SESSION_ID cookie with the server key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: E129D2 */
         E129D2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. "Agregar" and "Eliminar" always hide the add image and the row's modify and
      /// delete buttons. "Modificar" and "Acta" hide them only when AV15EstadoOrden is above 1, so
      /// "Modificar" with state 1 leaves them as they were.
      /// </summary>
      protected void E129D2( )
      {
         /* Start Routine */
         returnInSub = false;
         if ( ( StringUtil.StrCmp(AV20Llamador, "Agregar") == 0 ) || ( StringUtil.StrCmp(AV20Llamador, "Eliminar") == 0 ) )
         {
            imgBtnagregar_Visible = 0;
            // The add image is outside the grid, so it is always assigned with true, while the
            // grid's row buttons use the inverted refreshing flag.
            AssignProp(sPrefix, false, imgBtnagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnagregar_Visible), 5, 0), true);
            edtavBtneliminar_Visible = 0;
            AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_19_Refreshing);
            edtavBtnmodificar_Visible = 0;
            AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_19_Refreshing);
         }
         if ( StringUtil.StrCmp(AV20Llamador, "Modificar") == 0 )
         {
            if ( AV15EstadoOrden > 1 )
            {
               imgBtnagregar_Visible = 0;
               AssignProp(sPrefix, false, imgBtnagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnagregar_Visible), 5, 0), true);
               edtavBtneliminar_Visible = 0;
               AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_19_Refreshing);
               edtavBtnmodificar_Visible = 0;
               AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_19_Refreshing);
            }
         }
         if ( StringUtil.StrCmp(AV20Llamador, "Acta") == 0 )
         {
            if ( AV15EstadoOrden > 1 )
            {
               imgBtnagregar_Visible = 0;
               AssignProp(sPrefix, false, imgBtnagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnagregar_Visible), 5, 0), true);
               edtavBtneliminar_Visible = 0;
               AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_19_Refreshing);
               edtavBtnmodificar_Visible = 0;
               AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_19_Refreshing);
            }
         }
      }

      /// <summary>
      /// Row load event, called once for each cursor row fetched by RF9D2, including rows outside
      /// the current page window.
      /// </summary>
      private void E139D2( )
      {
         /* Gridcurdoc_Load Routine */
         returnInSub = false;
         // The key and line values of the fetched row are copied into the row's display variables
         // and sent to the client.
         AV9CapaCabid = A1512CapaCabId;
         AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV9CapaCabid), 10, 0));
         AV11CapaLinId = A1517CapaLinId;
         AssignAttri(sPrefix, false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV11CapaLinId), 10, 0));
         AV10CapaLinGen = A1531CapaLinGen;
         AssignAttri(sPrefix, false, edtavCapalingen_Internalname, StringUtil.LTrimStr( (decimal)(AV10CapaLinGen), 10, 0));
         AV21CapaIdRCD = A1540CapaIdRCD;
         AssignAttri(sPrefix, false, edtavCapaidrcd_Internalname, StringUtil.LTrimStr( (decimal)(AV21CapaIdRCD), 10, 0));
         GXt_char1 = AV17NomGen;
         // The name comes from pgetfunapenom, called with A1531CapaLinGen cast to int; GXt_char1
         // starts from the current name and holds the result through the out argument.
         new GeneXus.Programs.pgetfunapenom(context ).execute(  (int)(A1531CapaLinGen), out  GXt_char1) ;
         AV17NomGen = GXt_char1;
         AssignAttri(sPrefix, false, edtavNomgen_Internalname, AV17NomGen);
         // The fetched name is signed under this row's index so a posted row can be matched with
         // it later.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOMGEN_"+sGXsfl_19_idx, GetSecureSignedToken( sPrefix+sGXsfl_19_idx, StringUtil.RTrim( context.localUtil.Format( AV17NomGen, "")), context));
         /* Execute user subroutine: 'PREPARAR BOTONES DE OPERACION' */
         S112 ();
         if (returnInSub) return;
         // The && binds tighter than ||, so a row is sent when the last-page flag is 1, or when
         // its position lies in the window. With an offset of 10, positions 10 to 19 are sent.
         if ( ( subGridcurdoc_Islastpage == 1 ) || ( GRIDCURDOC_nCurrentRecord >= GRIDCURDOC_nFirstRecordOnPage ) && ( GRIDCURDOC_nCurrentRecord < GRIDCURDOC_nFirstRecordOnPage + subGridcurdoc_fnc_Recordsperpage( ) ) )
         {
            sendrow_192( ) ;
         }
         // The counter advances for every loaded row, sent or not, so the window test above tracks
         // the absolute position in the cursor.
         GRIDCURDOC_nCurrentRecord = (long)(GRIDCURDOC_nCurrentRecord+1);
         // In full Ajax mode outside a grid refresh, the row is also pushed to the client on its
         // own through DoAjaxLoad.
         if ( isFullAjaxMode( ) && ! bGXsfl_19_Refreshing )
         {
            context.DoAjaxLoad(19, GridcurdocRow);
         }
         /*  Sending Event outputs  */
      }
   }

}
