/*
 * Shows a grid of rows taken from the in-memory collection AV49SDTFuncionarios and pages through
 * it ten rows at a time. RF532 resets the grid container, sets its display properties and runs
 * E46532. If that call leaves the row index at 1 while a later record position was requested,
 * RF532 restarts from the first page and runs E46532 again. The paging methods move
 * GRDFUNCIONARIOS_nFirstRecordOnPage and write it to a hidden field so the next request starts
 * from the same offset; in full-Ajax mode they then call gxgrGrdfuncionarios_refresh with the full
 * set of filter and state values. send_integrity_lvl_hashes532 emits several variables as hidden
 * fields paired with signed tokens, and before_start_formulas disables the description-range and
 * grid-column edits.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data;
using GxEncryptionKey = GeneXus.Encryption.Crypto;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class selfuncionarios : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Order matters here: the container is emptied in Ajax mode, the row index is reset and the
      /// properties are set before E46532 runs, and WB530 runs only after E46532 has finished.
      /// </summary>
      protected void RF532( )
      {
         this.initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            // In Ajax mode the rows already held by the container are cleared first, so the rows
            // produced by this refresh are not added to them.
            GrdfuncionariosContainer.ClearRows();
         }
         // The number 143 is the same grid number used in nGXsfl_143_idx, bGXsfl_143_Refreshing
         // and SubsflControlProps_1432; wbEnd is set to the same value before WB530.
         wbStart = 143;
         E44532 ();
         // Row numbering restarts at 1 on every refresh.
         nGXsfl_143_idx = 1;
         // The text form is the index padded with zeros to four characters, for example 1 gives
         // "0001" and 27 gives "0027".
         sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
         // Called again after the index is reset so the per-row controls use the new "0001"
         // suffix.
         SubsflControlProps_1432( ) ;
         bGXsfl_143_Refreshing = true;
         GrdfuncionariosContainer.AddObjectProperty("GridName", "Grdfuncionarios");
         GrdfuncionariosContainer.AddObjectProperty("CmpContext", "");
         GrdfuncionariosContainer.AddObjectProperty("InMasterPage", "false");
         GrdfuncionariosContainer.AddObjectProperty("Class", "Grid");
         // Numbers are rendered with no decimals and then left-trimmed, so a cell padding of 1
         // becomes "1".
         GrdfuncionariosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdfuncionariosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdfuncionariosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdfuncionarios_Backcolorstyle), 1, 0, ".", "")));
         GrdfuncionariosContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdfuncionarios_Sortable), 1, 0, ".", "")));
         // PageSize comes from subGrdfuncionarios_fnc_Recordsperpage, which always returns 10.
         GrdfuncionariosContainer.PageSize = subGrdfuncionarios_fnc_Recordsperpage( );
         // gxdyncontrolsrefreshing is true only for the duration of fix_multi_value_controls.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // When a redirect is pending or nUserReturn is 1, E46532 and WB530 are skipped and no
         // rows are written.
         if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1432( ) ;
            E46532 ();
            // After E46532 the index is still 1 only if no row was added. If a record position
            // above 0 was requested and the grid was not yet marked out of scope, the position is
            // cleared, the grid is marked out of scope and the first page is loaded instead. The
            // flag stops this retry from happening a second time.
            if ( ( GRDFUNCIONARIOS_nCurrentRecord > 0 ) && ( GRDFUNCIONARIOS_nGridOutOfScope == 0 ) && ( nGXsfl_143_idx == 1 ) )
            {
               GRDFUNCIONARIOS_nCurrentRecord = 0;
               GRDFUNCIONARIOS_nGridOutOfScope = 1;
               subgrdfuncionarios_firstpage( ) ;
               E46532 ();
            }
            wbEnd = 143;
            WB530( ) ;
         }
         // bGXsfl_143_Refreshing is left true here; before_start_formulas passes its negation as
         // the last argument when it disables the grid-column edits.
         bGXsfl_143_Refreshing = true;
      }

      /// <summary>
      /// Each value is written twice: once as its plain hidden field and once as a gxhash_ field
      /// that holds a token from GetSecureSignedToken. The token is computed over a formatted form,
      /// for example vFUNID uses the picture "ZZZZZZZZ9" and vFUNCARID uses "ZZZ9", while the plain
      /// fields carry the number converted with up to 9 and 4 digits.
      /// </summary>
      protected void send_integrity_lvl_hashes532( )
      {
         GxWebStd.gx_hidden_field( context, "vFUNCIONARIOVA", StringUtil.RTrim( AV107FuncionarioVa));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNCIONARIOVA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV107FuncionarioVa, "")), context));
         GxWebStd.gx_hidden_field( context, "vFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56FunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV56FunId), "ZZZZZZZZ9"), context));
         // The collection AV109SDTFuncionariosPosibles is sent as an attribute on Ajax requests
         // and as a hidden structured value otherwise. In both cases its token is signed over the
         // collection object itself.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTFUNCIONARIOSPOSIBLES", AV109SDTFuncionariosPosibles);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTFUNCIONARIOSPOSIBLES", AV109SDTFuncionariosPosibles);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTFUNCIONARIOSPOSIBLES", GetSecureSignedToken( "", AV109SDTFuncionariosPosibles, context));
         GxWebStd.gx_hidden_field( context, "vFUNCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV106FunCarId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV106FunCarId), "ZZZ9"), context));
      }

      /// <summary>
      /// Ceiling division of the record count by 10. With 25 records, 25 % 10 is 5, so the result
      /// is Int(2.5) + 1 = 3. With 20 records the result is 2, and with 0 records the remainder is
      /// 0 and the result is 0 pages.
      /// </summary>
      protected int subGrdfuncionarios_fnc_Pagecount( )
      {
         GRDFUNCIONARIOS_nRecordCount = subGrdfuncionarios_fnc_Recordcount( ) ;
         if ( (int)(GRDFUNCIONARIOS_nRecordCount%subGrdfuncionarios_fnc_Recordsperpage( )) == 0 )
         {
            return (int)(NumberUtil.Int( (long)((decimal)(GRDFUNCIONARIOS_nRecordCount)/ (decimal)(subGrdfuncionarios_fnc_Recordsperpage( ))))) ;
         }
         return (int)(NumberUtil.Int( (long)((decimal)(GRDFUNCIONARIOS_nRecordCount)/ (decimal)(subGrdfuncionarios_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Paging works over the count of AV49SDTFuncionarios, so every page computation follows the
      /// current size of that collection.
      /// </summary>
      protected int subGrdfuncionarios_fnc_Recordcount( )
      {
         return AV49SDTFuncionarios.Count ;
      }

      /// <summary>
      /// This fixed 10 drives PageSize and all the offset arithmetic in the page-count,
      /// current-page and navigation methods.
      /// </summary>
      protected int subGrdfuncionarios_fnc_Recordsperpage( )
      {
         return (int)(10) ;
      }

      /// <summary>
      /// Converts the zero-based offset to a one-based page number; an offset of 20 gives Int(2) +
      /// 1 = 3 and an offset of 0 gives 1.
      /// </summary>
      protected int subGrdfuncionarios_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)((decimal)(GRDFUNCIONARIOS_nFirstRecordOnPage)/ (decimal)(subGrdfuncionarios_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Sets the offset to 0 and always returns 0. The hidden field and the footer hashes are
      /// written in both modes, and the grid is refreshed only in full-Ajax mode.
      /// </summary>
      protected short subgrdfuncionarios_firstpage( )
      {
         GRDFUNCIONARIOS_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Moves forward only when the total count is at least 10 and nEOF is 0; otherwise it returns
      /// 2 and leaves the offset and the hidden field untouched. The check uses the total count
      /// rather than the rows left, so with 15 records and offset 0 the offset becomes 10.
      /// </summary>
      protected short subgrdfuncionarios_nextpage( )
      {
         GRDFUNCIONARIOS_nRecordCount = subGrdfuncionarios_fnc_Recordcount( ) ;
         if ( ( GRDFUNCIONARIOS_nRecordCount >= subGrdfuncionarios_fnc_Recordsperpage( ) ) && ( GRDFUNCIONARIOS_nEOF == 0 ) )
         {
            GRDFUNCIONARIOS_nFirstRecordOnPage = (long)(GRDFUNCIONARIOS_nFirstRecordOnPage+subGrdfuncionarios_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
         // Unlike the other paging methods, this one also copies the new offset onto the grid
         // container.
         GrdfuncionariosContainer.AddObjectProperty("GRDFUNCIONARIOS_nFirstRecordOnPage", GRDFUNCIONARIOS_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
         }
         send_integrity_footer_hashes( ) ;
         // Returns 0 while nEOF is still 0 after the refresh and 2 once it is set.
         return (short)(((GRDFUNCIONARIOS_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back 10 only when the offset is at least 10; for example 20 becomes 10, while an
      /// offset of 5 returns 2 with nothing changed.
      /// </summary>
      protected short subgrdfuncionarios_previouspage( )
      {
         if ( GRDFUNCIONARIOS_nFirstRecordOnPage >= subGrdfuncionarios_fnc_Recordsperpage( ) )
         {
            GRDFUNCIONARIOS_nFirstRecordOnPage = (long)(GRDFUNCIONARIOS_nFirstRecordOnPage-subGrdfuncionarios_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Places the offset at the start of the last page and always returns 0. With 25 records, 25
      /// % 10 is 5, so the offset is 25 - 5 = 20. With 30 records the remainder is 0, so the offset
      /// is 30 - 10 = 20. Ten records or fewer give offset 0.
      /// </summary>
      protected short subgrdfuncionarios_lastpage( )
      {
         GRDFUNCIONARIOS_nRecordCount = subGrdfuncionarios_fnc_Recordcount( ) ;
         if ( GRDFUNCIONARIOS_nRecordCount > subGrdfuncionarios_fnc_Recordsperpage( ) )
         {
            if ( (int)(GRDFUNCIONARIOS_nRecordCount%subGrdfuncionarios_fnc_Recordsperpage( )) == 0 )
            {
               GRDFUNCIONARIOS_nFirstRecordOnPage = (long)(GRDFUNCIONARIOS_nRecordCount-subGrdfuncionarios_fnc_Recordsperpage( ));
            }
            else
            {
               GRDFUNCIONARIOS_nFirstRecordOnPage = (long)(GRDFUNCIONARIOS_nRecordCount-(int)(GRDFUNCIONARIOS_nRecordCount%subGrdfuncionarios_fnc_Recordsperpage( )));
            }
         }
         else
         {
            GRDFUNCIONARIOS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Page numbers are one-based: page 3 gives offset 10 * 2 = 20, and 0 or a negative page
      /// gives 0. The page number is not compared with subGrdfuncionarios_fnc_Pagecount, so page 5
      /// with 25 records gives offset 40.
      /// </summary>
      protected int subgrdfuncionarios_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRDFUNCIONARIOS_nFirstRecordOnPage = (long)(subGrdfuncionarios_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRDFUNCIONARIOS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
         }
         send_integrity_footer_hashes( ) ;
         return (int)(0) ;
      }

      /// <summary>
      /// Clears context.Gx_err and sets Enabled to 0 on each description-range edit, on the five
      /// grid-column edits and on the Cantseleccionados edit, pushing each change through
      /// AssignProp.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         edtavCcdescdesde_Enabled = 0;
         AssignProp("", false, edtavCcdescdesde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCcdescdesde_Enabled), 5, 0), true);
         edtavCcdeschasta_Enabled = 0;
         AssignProp("", false, edtavCcdeschasta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCcdeschasta_Enabled), 5, 0), true);
         edtavCardescdesde_Enabled = 0;
         AssignProp("", false, edtavCardescdesde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCardescdesde_Enabled), 5, 0), true);
         edtavCardeschasta_Enabled = 0;
         AssignProp("", false, edtavCardeschasta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCardeschasta_Enabled), 5, 0), true);
         edtavTradescdesde_Enabled = 0;
         AssignProp("", false, edtavTradescdesde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTradescdesde_Enabled), 5, 0), true);
         edtavTradeschasta_Enabled = 0;
         AssignProp("", false, edtavTradeschasta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTradeschasta_Enabled), 5, 0), true);
         edtavCobdescdesde_Enabled = 0;
         AssignProp("", false, edtavCobdescdesde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCobdescdesde_Enabled), 5, 0), true);
         edtavCobdeschasta_Enabled = 0;
         AssignProp("", false, edtavCobdeschasta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCobdeschasta_Enabled), 5, 0), true);
         edtavGhdescdesde_Enabled = 0;
         AssignProp("", false, edtavGhdescdesde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhdescdesde_Enabled), 5, 0), true);
         edtavGhdeschasta_Enabled = 0;
         AssignProp("", false, edtavGhdeschasta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhdeschasta_Enabled), 5, 0), true);
         edtavLocdescdesde_Enabled = 0;
         AssignProp("", false, edtavLocdescdesde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLocdescdesde_Enabled), 5, 0), true);
         edtavLocdeschasta_Enabled = 0;
         AssignProp("", false, edtavLocdeschasta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLocdeschasta_Enabled), 5, 0), true);
         edtavCtlfunapenom2_Enabled = 0;
         // The grid-column edits pass !bGXsfl_143_Refreshing as the last AssignProp argument, so
         // it is false while that flag is set; the range and Cantseleccionados edits always pass
         // true.
         AssignProp("", false, edtavCtlfunapenom2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunapenom2_Enabled), 5, 0), !bGXsfl_143_Refreshing);
         edtavCtlfunid2_Enabled = 0;
         AssignProp("", false, edtavCtlfunid2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunid2_Enabled), 5, 0), !bGXsfl_143_Refreshing);
         edtavCtlfuncardesc1_Enabled = 0;
         AssignProp("", false, edtavCtlfuncardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfuncardesc1_Enabled), 5, 0), !bGXsfl_143_Refreshing);
         edtavCtlfuncarid_Enabled = 0;
         AssignProp("", false, edtavCtlfuncarid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfuncarid_Enabled), 5, 0), !bGXsfl_143_Refreshing);
         edtavCtlfunidstr_Enabled = 0;
         AssignProp("", false, edtavCtlfunidstr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunidstr_Enabled), 5, 0), !bGXsfl_143_Refreshing);
         edtavCantseleccionados_Enabled = 0;
         AssignProp("", false, edtavCantseleccionados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCantseleccionados_Enabled), 5, 0), true);
         // fix_multi_value_controls runs last, after all the Enabled values above have been set.
         fix_multi_value_controls();
      }

   }

}
