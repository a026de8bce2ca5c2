/*
 * Reads the posted filters of the Grdfichafunc grid (control 80) and fills that grid a page at a
 * time from cursor H00142. STRUP140 runs the start-up formulas and E21142. On a POST it then
 * restores the paging state and filter values from the form, and goes back to the first page when
 * a filter differs from its posted GXH_ copy. RF142 runs the cursor with those filters and renders
 * up to ten rows from GRDFICHAFUNC_nFirstRecordOnPage, calling E23142 for each row and recording
 * in GRDFICHAFUNC_nEOF whether the cursor ran out. The paging methods move
 * GRDFICHAFUNC_nFirstRecordOnPage, write it to a hidden field and, in full Ajax mode, call
 * gxgrGrdfichafunc_refresh. That hidden field is what STRUP140 reads back on the next POST.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;

namespace GeneXus.Programs {
   public partial class lisficfuncional : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets Gx_date to today, clears the error code and turns off Enabled on five grid edit
      /// fields, two form edit fields and the dynavAreaidrel combo. The form fields pass true as
      /// the last AssignProp argument. The grid fields pass !bGXsfl_80_Refreshing, so for them that
      /// argument depends on whether a grid refresh is under way.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
         edtavCardesc1_Enabled = 0;
         AssignProp("", false, edtavCardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCardesc1_Enabled), 5, 0), true);
         edtavTradesc_Enabled = 0;
         AssignProp("", false, edtavTradesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTradesc_Enabled), 5, 0), true);
         edtavFuncardesc1grid_Enabled = 0;
         AssignProp("", false, edtavFuncardesc1grid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFuncardesc1grid_Enabled), 5, 0), !bGXsfl_80_Refreshing);
         edtavTradescgrid_Enabled = 0;
         AssignProp("", false, edtavTradescgrid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTradescgrid_Enabled), 5, 0), !bGXsfl_80_Refreshing);
         edtavAreaidreldesc_Enabled = 0;
         AssignProp("", false, edtavAreaidreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAreaidreldesc_Enabled), 5, 0), !bGXsfl_80_Refreshing);
         edtavDeptoreldesc_Enabled = 0;
         AssignProp("", false, edtavDeptoreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDeptoreldesc_Enabled), 5, 0), !bGXsfl_80_Refreshing);
         edtavDeptoidrel_Enabled = 0;
         AssignProp("", false, edtavDeptoidrel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDeptoidrel_Enabled), 5, 0), !bGXsfl_80_Refreshing);
         dynavAreaidrel.Enabled = 0;
         AssignProp("", false, dynavAreaidrel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavAreaidrel.Enabled), 5, 0), !bGXsfl_80_Refreshing);
      }

      /// <summary>
      /// Refreshes the grid. Formulas and multi-value controls are reset first, E22142 runs once
      /// before any row, then the cursor is read a page at a time. bGXsfl_80_Refreshing is true on
      /// both exits.
      /// </summary>
      protected void RF142( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         // On an Ajax call the container's rows are cleared so the new page replaces the rows
         // already sent rather than adding to them.
         if ( isAjaxCallMode( ) )
         {
            GrdfichafuncContainer.ClearRows();
         }
         wbStart = 80;
         /* Execute user event: E22142 */
         E22142 ();
         // The row index starts at 1, and its string form is padded to four digits: 1 gives "1",
         // then PadL gives "0001".
         nGXsfl_80_idx = 1;
         sGXsfl_80_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_80_idx), 4, 0), 4, "0");
         SubsflControlProps_802( ) ;
         bGXsfl_80_Refreshing = true;
         GrdfichafuncContainer.AddObjectProperty("GridName", "Grdfichafunc");
         GrdfichafuncContainer.AddObjectProperty("CmpContext", "");
         GrdfichafuncContainer.AddObjectProperty("InMasterPage", "false");
         GrdfichafuncContainer.AddObjectProperty("Class", "Grid");
         GrdfichafuncContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdfichafuncContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdfichafuncContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdfichafunc_Backcolorstyle), 1, 0, ".", "")));
         GrdfichafuncContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdfichafunc_Sortable), 1, 0, ".", "")));
         // The page size comes from subGrdfichafunc_fnc_Recordsperpage, which is 10. The cursor
         // loop below uses the same method, so the two agree.
         GrdfichafuncContainer.PageSize = subGrdfichafunc_fnc_Recordsperpage( );
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // Rows are fetched and WB140 runs only when no redirect is pending and nUserReturn is not
         // 1. Otherwise the grid keeps the properties set above but gets no rows.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_802( ) ;
            /* Using cursor H00142 */
            pr_default.dynParam(0, new Object[]{ new Object[]{AV6FunApeNom, AV9FunId, AV8FunDocumNro, AV12FunActEgr, A84FunApeNom, AV7FunApeNomAux, A81FunId, A120FunDocumNr, A118FunActEgr, AV36Orden}, new int[]{3, 3, 10, 10, 2}});
            // The name filter is right-trimmed and right-padded with '%' to 35 characters, and
            // that padded value is what execute receives. For example, "Ruiz" becomes "Ruiz"
            // followed by 31 '%' characters.
            lV7FunApeNomAux = StringUtil.PadR( StringUtil.RTrim( AV7FunApeNomAux), 35, "%");
            pr_default.execute(0, new Object[] {lV7FunApeNomAux, AV9FunId, AV8FunDocumNro, AV12FunActEgr});
            nGXsfl_80_idx = 1;
            sGXsfl_80_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_80_idx), 4, 0), 4, "0");
            SubsflControlProps_802( ) ;
            GRDFICHAFUNC_nEOF = 0;
            GxWebStd.gx_hidden_field( context, "GRDFICHAFUNC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFICHAFUNC_nEOF), 1, 0, ".", "")));
            // Rows are read until the cursor reports status 101 or GRDFICHAFUNC_nCurrentRecord
            // reaches the end of the page. With GRDFICHAFUNC_nFirstRecordOnPage at 20, rows are
            // taken while GRDFICHAFUNC_nCurrentRecord is below 30.
            while ( (pr_default.getStatus(0) != 101) && ( ( GRDFICHAFUNC_nCurrentRecord < GRDFICHAFUNC_nFirstRecordOnPage + subGrdfichafunc_fnc_Recordsperpage( ) ) ) )
            {
               // The current cursor row is copied into the A fields, with the n flags for the two
               // nullable columns, before E23142 runs. E23142 therefore sees this row's values.
               A81FunId = H00142_A81FunId[0] ;
               A118FunActEgr = H00142_A118FunActEgr[0] ;
               n118FunActEgr = H00142_n118FunActEgr[0] ;
               A120FunDocumNr = H00142_A120FunDocumNr[0] ;
               n120FunDocumNr = H00142_n120FunDocumNr[0] ;
               A84FunApeNom = H00142_A84FunApeNom[0] ;
               /* Execute user event: E23142 */
               E23142 ();
               pr_default.readNext(0);
            }
            // GRDFICHAFUNC_nEOF becomes 1 only if the cursor was exhausted. If the loop stopped
            // because the page was full, it stays 0, which lets subgrdfichafunc_nextpage advance.
            GRDFICHAFUNC_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            GxWebStd.gx_hidden_field( context, "GRDFICHAFUNC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFICHAFUNC_nEOF), 1, 0, ".", "")));
            pr_default.close(0);
            wbEnd = 80;
            WB140( ) ;
         }
         bGXsfl_80_Refreshing = true;
      }

      /// <summary>
      /// Writes vTODAY, vPRFCORRELATIVO and vGHSINLUGARTRA as hidden fields, and the two SDTs
      /// through the Ajax context. Each value gets a companion gxhash_ field holding a signed token
      /// built from it.
      /// </summary>
      protected void send_integrity_lvl_hashes142( )
      {
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
         // An Ajax request gets the SDT as an attribute assignment. A full request gets it as a
         // hidden SDT.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTLISFICFUNFILTROS", AV15SDTLisFicFunFiltros);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTLISFICFUNFILTROS", AV15SDTLisFicFunFiltros);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTLISFICFUNFILTROS", GetSecureSignedToken( "", AV15SDTLisFicFunFiltros, context));
         GxWebStd.gx_hidden_field( context, "vPRFCORRELATIVO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28PrfCorrelativo), 3, 0, ",", "")));
         // The token for vPRFCORRELATIVO is built from the "ZZ9"-formatted number, while the
         // visible field uses NToC with three digits.
         GxWebStd.gx_hidden_field( context, "gxhash_vPRFCORRELATIVO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28PrfCorrelativo), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vGHSINLUGARTRA", StringUtil.RTrim( AV31GHSinLugarTra));
         GxWebStd.gx_hidden_field( context, "gxhash_vGHSINLUGARTRA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31GHSinLugarTra, "")), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTGLOBAL", AV29SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTGLOBAL", AV29SdtGlobal);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV29SdtGlobal, context));
         // The row hash uses sGXsfl_80_idx both in the field name and as the token's first
         // argument, with A81FunId formatted to nine positions. It therefore reflects whichever
         // row index and FunId are current when the method is called.
         GxWebStd.gx_hidden_field( context, "gxhash_FUNID_"+sGXsfl_80_idx, GetSecureSignedToken( sGXsfl_80_idx, context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
      }

      /// <summary>
      /// Returns the fixed value -1 without consulting the cursor.
      /// </summary>
      protected int subGrdfichafunc_fnc_Pagecount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Derived only from the page position: with GRDFICHAFUNC_nFirstRecordOnPage at 20 it returns
      /// 21.
      /// </summary>
      protected int subGrdfichafunc_fnc_Recordcount( )
      {
         return (int)(GRDFICHAFUNC_nFirstRecordOnPage+1) ;
      }

      /// <summary>
      /// Fixed page size, shared by RF142's loop, the container PageSize and every paging method
      /// below.
      /// </summary>
      protected int subGrdfichafunc_fnc_Recordsperpage( )
      {
         return 10 ;
      }

      /// <summary>
      /// Integer division of the first record by the page size, plus one. For example, 25 / 10 =
      /// 2.5, truncated to 2, gives page 3, and 0 gives page 1.
      /// </summary>
      protected int subGrdfichafunc_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(GRDFICHAFUNC_nFirstRecordOnPage/ (decimal)(subGrdfichafunc_fnc_Recordsperpage( )))))+1 ;
      }

      /// <summary>
      /// Moves to the first record and records it in the hidden field that STRUP140 reads on the
      /// next POST. The grid is refreshed here only in full Ajax mode. Footer hashes are always
      /// sent and 0 is returned.
      /// </summary>
      protected short subgrdfichafunc_firstpage( )
      {
         GRDFICHAFUNC_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRDFICHAFUNC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFICHAFUNC_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdfichafunc_refresh( subGrdfichafunc_Rows, AV6FunApeNom, AV9FunId, AV8FunDocumNro, AV12FunActEgr, AV36Orden, Gx_date, AV15SDTLisFicFunFiltros, AV11TraId, AV10TraDesc, AV23CarId, AV21CarDesc1, A151FunFecBaja, A129TraId, A125FunCarId, AV28PrfCorrelativo, AV31GHSinLugarTra, A130TraDesc, A126FunCarDesc, A1485AreaIdRel, A1487AreaIdRelD, A1484DeptoIdRel, A1489DeptoRelDe, AV29SdtGlobal) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Advances one page only while GRDFICHAFUNC_nEOF is 0. For example, 10 becomes 20. When
      /// GRDFICHAFUNC_nEOF is set, the position is left as it is and 2 is returned instead of 0.
      /// </summary>
      protected short subgrdfichafunc_nextpage( )
      {
         if ( GRDFICHAFUNC_nEOF == 0 )
         {
            GRDFICHAFUNC_nFirstRecordOnPage = (long)(GRDFICHAFUNC_nFirstRecordOnPage+subGrdfichafunc_fnc_Recordsperpage( ));
         }
         GxWebStd.gx_hidden_field( context, "GRDFICHAFUNC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFICHAFUNC_nFirstRecordOnPage), 15, 0, ".", "")));
         // Unlike the other paging methods, this one also stores the new first record on the grid
         // container.
         GrdfichafuncContainer.AddObjectProperty("GRDFICHAFUNC_nFirstRecordOnPage", GRDFICHAFUNC_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdfichafunc_refresh( subGrdfichafunc_Rows, AV6FunApeNom, AV9FunId, AV8FunDocumNro, AV12FunActEgr, AV36Orden, Gx_date, AV15SDTLisFicFunFiltros, AV11TraId, AV10TraDesc, AV23CarId, AV21CarDesc1, A151FunFecBaja, A129TraId, A125FunCarId, AV28PrfCorrelativo, AV31GHSinLugarTra, A130TraDesc, A126FunCarDesc, A1485AreaIdRel, A1487AreaIdRelD, A1484DeptoIdRel, A1489DeptoRelDe, AV29SdtGlobal) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(((GRDFICHAFUNC_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back one page only when at least a full page lies before the current one. For
      /// example, 10 becomes 0. From 0 to 9 it returns 2 at once, skipping the hidden field, the
      /// refresh and the footer hashes.
      /// </summary>
      protected short subgrdfichafunc_previouspage( )
      {
         if ( GRDFICHAFUNC_nFirstRecordOnPage >= subGrdfichafunc_fnc_Recordsperpage( ) )
         {
            GRDFICHAFUNC_nFirstRecordOnPage = (long)(GRDFICHAFUNC_nFirstRecordOnPage-subGrdfichafunc_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "GRDFICHAFUNC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFICHAFUNC_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdfichafunc_refresh( subGrdfichafunc_Rows, AV6FunApeNom, AV9FunId, AV8FunDocumNro, AV12FunActEgr, AV36Orden, Gx_date, AV15SDTLisFicFunFiltros, AV11TraId, AV10TraDesc, AV23CarId, AV21CarDesc1, A151FunFecBaja, A129TraId, A125FunCarId, AV28PrfCorrelativo, AV31GHSinLugarTra, A130TraDesc, A126FunCarDesc, A1485AreaIdRel, A1487AreaIdRelD, A1484DeptoIdRel, A1489DeptoRelDe, AV29SdtGlobal) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Sets subGrdfichafunc_Islastpage to 1 but does not change GRDFICHAFUNC_nFirstRecordOnPage
      /// in this method.
      /// </summary>
      protected short subgrdfichafunc_lastpage( )
      {
         subGrdfichafunc_Islastpage = 1;
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdfichafunc_refresh( subGrdfichafunc_Rows, AV6FunApeNom, AV9FunId, AV8FunDocumNro, AV12FunActEgr, AV36Orden, Gx_date, AV15SDTLisFicFunFiltros, AV11TraId, AV10TraDesc, AV23CarId, AV21CarDesc1, A151FunFecBaja, A129TraId, A125FunCarId, AV28PrfCorrelativo, AV31GHSinLugarTra, A130TraDesc, A126FunCarDesc, A1485AreaIdRel, A1487AreaIdRelD, A1484DeptoIdRel, A1489DeptoRelDe, AV29SdtGlobal) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Converts a 1-based page number to a first record. Page 3 gives 10 * (3 - 1) = 20, and 0 or
      /// any negative number gives 0. No upper bound is checked against the data here.
      /// </summary>
      protected int subgrdfichafunc_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRDFICHAFUNC_nFirstRecordOnPage = (long)(subGrdfichafunc_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRDFICHAFUNC_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRDFICHAFUNC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFICHAFUNC_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdfichafunc_refresh( subGrdfichafunc_Rows, AV6FunApeNom, AV9FunId, AV8FunDocumNro, AV12FunActEgr, AV36Orden, Gx_date, AV15SDTLisFicFunFiltros, AV11TraId, AV10TraDesc, AV23CarId, AV21CarDesc1, A151FunFecBaja, A129TraId, A125FunCarId, AV28PrfCorrelativo, AV31GHSinLugarTra, A130TraDesc, A126FunCarDesc, A1485AreaIdRel, A1487AreaIdRelD, A1484DeptoIdRel, A1489DeptoRelDe, AV29SdtGlobal) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Same steps as initialize_formulas, followed by fix_multi_value_controls. STRUP140 calls
      /// this before anything else.
      /// </summary>
      protected void before_start_formulas( )
      {
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
         edtavCardesc1_Enabled = 0;
         AssignProp("", false, edtavCardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCardesc1_Enabled), 5, 0), true);
         edtavTradesc_Enabled = 0;
         AssignProp("", false, edtavTradesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTradesc_Enabled), 5, 0), true);
         edtavFuncardesc1grid_Enabled = 0;
         AssignProp("", false, edtavFuncardesc1grid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFuncardesc1grid_Enabled), 5, 0), !bGXsfl_80_Refreshing);
         edtavTradescgrid_Enabled = 0;
         AssignProp("", false, edtavTradescgrid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTradescgrid_Enabled), 5, 0), !bGXsfl_80_Refreshing);
         edtavAreaidreldesc_Enabled = 0;
         AssignProp("", false, edtavAreaidreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAreaidreldesc_Enabled), 5, 0), !bGXsfl_80_Refreshing);
         edtavDeptoreldesc_Enabled = 0;
         AssignProp("", false, edtavDeptoreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDeptoreldesc_Enabled), 5, 0), !bGXsfl_80_Refreshing);
         edtavDeptoidrel_Enabled = 0;
         AssignProp("", false, edtavDeptoidrel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDeptoidrel_Enabled), 5, 0), !bGXsfl_80_Refreshing);
         dynavAreaidrel.Enabled = 0;
         AssignProp("", false, dynavAreaidrel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavAreaidrel.Enabled), 5, 0), !bGXsfl_80_Refreshing);
         fix_multi_value_controls();
      }

      /// <summary>
      /// Runs once per request before the grid is drawn. It applies the formulas and then runs
      /// E21142 with wbGlbDoneStart at 0, setting it to 1 afterwards. A POST then reads form values
      /// back, and any other method runs dynload_actions.
      /// </summary>
      protected void STRUP140( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute user event: E21142 */
         E21142 ();
         context.wbGlbDoneStart = 1;
         /* Read variables values. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The row count, first record and EOF flag come from the hidden fields that RF142 and
            // the paging methods wrote on the previous response.
            nRC_GXsfl_80 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_80"), ",", "."));
            GRDFICHAFUNC_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRDFICHAFUNC_nFirstRecordOnPage"), ",", "."));
            GRDFICHAFUNC_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRDFICHAFUNC_nEOF"), ",", "."));
            AV6FunApeNom = cgiGet( edtavFunapenom_Internalname);
            AssignAttri("", false, "AV6FunApeNom", AV6FunApeNom);
            // FunId must parse to a value from 0 to 999999999. Otherwise GXM_badnum is queued for
            // vFUNID, focus moves to the field, wbErr is set and the value becomes 0. For example,
            // "-3" gives 0 with an error.
            if ( ( context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNID");
               GX_FocusControl = edtavFunid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV9FunId = 0;
               AssignAttri("", false, "AV9FunId", StringUtil.LTrimStr( (decimal)(AV9FunId), 9, 0));
            }
            else
            {
               AV9FunId = (int)(context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", "."));
               AssignAttri("", false, "AV9FunId", StringUtil.LTrimStr( (decimal)(AV9FunId), 9, 0));
            }
            AV8FunDocumNro = cgiGet( edtavFundocumnro_Internalname);
            AssignAttri("", false, "AV8FunDocumNro", AV8FunDocumNro);
            cmbavFunactegr.Name = cmbavFunactegr_Internalname;
            cmbavFunactegr.CurrentValue = cgiGet( cmbavFunactegr_Internalname);
            AV12FunActEgr = cgiGet( cmbavFunactegr_Internalname);
            AssignAttri("", false, "AV12FunActEgr", AV12FunActEgr);
            // Same check for CarId, with the range 0 to 9999 stored as a short.
            if ( ( context.localUtil.CToN( cgiGet( edtavCarid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCarid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCARID");
               GX_FocusControl = edtavCarid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV23CarId = 0;
               AssignAttri("", false, "AV23CarId", StringUtil.LTrimStr( (decimal)(AV23CarId), 4, 0));
            }
            else
            {
               AV23CarId = (short)(context.localUtil.CToN( cgiGet( edtavCarid_Internalname), ",", "."));
               AssignAttri("", false, "AV23CarId", StringUtil.LTrimStr( (decimal)(AV23CarId), 4, 0));
            }
            AV21CarDesc1 = cgiGet( edtavCardesc1_Internalname);
            AssignAttri("", false, "AV21CarDesc1", AV21CarDesc1);
            // Same check for TraId, with the range 0 to 999.
            if ( ( context.localUtil.CToN( cgiGet( edtavTraid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTraid_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTRAID");
               GX_FocusControl = edtavTraid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV11TraId = 0;
               AssignAttri("", false, "AV11TraId", StringUtil.LTrimStr( (decimal)(AV11TraId), 3, 0));
            }
            else
            {
               AV11TraId = (short)(context.localUtil.CToN( cgiGet( edtavTraid_Internalname), ",", "."));
               AssignAttri("", false, "AV11TraId", StringUtil.LTrimStr( (decimal)(AV11TraId), 3, 0));
            }
            AV10TraDesc = cgiGet( edtavTradesc_Internalname);
            AssignAttri("", false, "AV10TraDesc", AV10TraDesc);
            cmbavOrden.Name = cmbavOrden_Internalname;
            cmbavOrden.CurrentValue = cgiGet( cmbavOrden_Internalname);
            // Orden is parsed with NumberUtil.Val using '.' as separator, with no range check. It
            // is echoed back as a one-digit string.
            AV36Orden = (short)(NumberUtil.Val( cgiGet( cmbavOrden_Internalname), "."));
            AssignAttri("", false, "AV36Orden", StringUtil.Str( (decimal)(AV36Orden), 1, 0));
            AV33OK = cgiGet( edtavOk_Internalname);
            AssignAttri("", false, "AV33OK", AV33OK);
            // Same check as FunId, with the range 0 to 999999999.
            if ( ( context.localUtil.CToN( cgiGet( edtavFunidimpresion_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunidimpresion_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNIDIMPRESION");
               GX_FocusControl = edtavFunidimpresion_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV34FunIdImpresion = 0;
               AssignAttri("", false, "AV34FunIdImpresion", StringUtil.LTrimStr( (decimal)(AV34FunIdImpresion), 9, 0));
            }
            else
            {
               AV34FunIdImpresion = (int)(context.localUtil.CToN( cgiGet( edtavFunidimpresion_Internalname), ",", "."));
               AssignAttri("", false, "AV34FunIdImpresion", StringUtil.LTrimStr( (decimal)(AV34FunIdImpresion), 9, 0));
            }
            // GXKey is the GX_SESSION_ID cookie decrypted with the server key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Each filter is compared with its posted GXH_ copy, and any difference resets
            // GRDFICHAFUNC_nFirstRecordOnPage to 0 so a changed search opens on page 1. For
            // example, changing FunId from 0 to 42 while on record 30 gives 0. All five checks
            // run, and any one of them is enough.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vFUNAPENOM"), AV6FunApeNom) != 0 )
            {
               GRDFICHAFUNC_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vFUNID"), ",", ".") != Convert.ToDecimal( AV9FunId) )
            {
               GRDFICHAFUNC_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vFUNDOCUMNRO"), AV8FunDocumNro) != 0 )
            {
               GRDFICHAFUNC_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vFUNACTEGR"), AV12FunActEgr) != 0 )
            {
               GRDFICHAFUNC_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vORDEN"), ",", ".") != Convert.ToDecimal( AV36Orden) )
            {
               GRDFICHAFUNC_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // For a non-POST request no posted values are read, so the paging fields keep their
            // existing values.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only E21142, without before_start_formulas or reading posted values as STRUP140 does.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E21142 */
         E21142 ();
         if (returnInSub) return;
      }
   }
}
