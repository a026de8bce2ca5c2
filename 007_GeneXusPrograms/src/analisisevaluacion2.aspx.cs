/*
 * Handles the Ajax paging and rendering of two grids on one page: the Funcionarios grid, whose
 * record count is the size of the Funcionarios collection in AV26SDTAnalisisEvaluacion and which
 * shows five records per page, and Grid2, which shows one record per page. The paging methods move
 * a grid's first-record offset, or for Grid2's last page set a flag, and publish the offset in a
 * hidden field. In full-Ajax mode they then call that grid's gxgr refresh method, which zeroes the
 * current-record counter, rebuilds the grid through RF5S2 or RF5S7 and sends footer hashes. A
 * rebuild disables the display edit controls, sets container properties and runs the grid's Load
 * event. If records were counted but the row index is still 1, it returns once to the first page
 * and loads again. The newrow methods stream further rows into a container's JSON response.
 */
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Configuration;
using GeneXus.Application;
namespace GeneXus.Programs
{
   public partial class analisisevaluacion2 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits rows nGXsfl_39_idx through nRC_GXsfl_39 of the Funcionarios grid, then writes the
      /// filled container as the Ajax JSON response. SubsflControlProps_392 runs before the first
      /// row and after every index change, so each call sees the current sGXsfl_39_idx.
      /// </summary>
      protected void gxnrGridfuncionarios_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_392( ) ;
         while ( nGXsfl_39_idx <= nRC_GXsfl_39 )
         {
            sendrow_392( ) ;
            // On a last page the index wraps back to 1 once it would pass the 5-record page size,
            // so index 5 becomes 1 rather than 6. Otherwise it goes up by one.
            nGXsfl_39_idx = ((subGridfuncionarios_Islastpage==1)&&(nGXsfl_39_idx+1>subGridfuncionarios_fnc_Recordsperpage( )) ? 1 : nGXsfl_39_idx+1);
            // The text index is the number left-padded with zeros to four characters, so 7 becomes
            // "0007" and 12 becomes "0012".
            sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
            SubsflControlProps_392( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridfuncionariosContainer)) ;
      }

      /// <summary>
      /// Streams rows the same way as for the Funcionarios grid, but for Grid2, with indices
      /// nGXsfl_63_idx up to nRC_GXsfl_63 and row output by sendrow_637.
      /// </summary>
      protected void gxnrGrid2_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_637( ) ;
         while ( nGXsfl_63_idx <= nRC_GXsfl_63 )
         {
            sendrow_637( ) ;
            // Grid2 has one record per page, so on its last page any step past index 1 wraps back
            // to 1.
            nGXsfl_63_idx = ((subGrid2_Islastpage==1)&&(nGXsfl_63_idx+1>subGrid2_fnc_Recordsperpage( )) ? 1 : nGXsfl_63_idx+1);
            sGXsfl_63_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_63_idx), 4, 0), 4, "0");
            SubsflControlProps_637( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid2Container)) ;
      }

      /// <summary>
      /// Rebuilds the Funcionarios grid for a refresh request. The Refresh event runs here and runs
      /// a second time during the rebuild, because RF5S2 calls it too.
      /// </summary>
      protected void gxgrGridfuncionarios_refresh( int subGridfuncionarios_Rows ,
                                                   int subGrid2_Rows ,
                                                   int AV23FunId ,
                                                   short AV20FunCarId ,
                                                   String AV18existeFuncionario ,
                                                   String AV38FunCCId100 ,
                                                   SdtSDTAnalisisEvaluacion AV26SDTAnalisisEvaluacion ,
                                                   String AV25retElimTodo ,
                                                   int AV24FunIdControl ,
                                                   short AV21FunCarIdControl ,
                                                   int A81FunId ,
                                                   short A125FunCarId ,
                                                   String A493FunCCId100 )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         /* Execute user event: Refresh */
         E195S2 ();
         // The counter is zeroed before RF5S2 so that its Load-then-retry check starts from no
         // counted records.
         GRIDFUNCIONARIOS_nCurrentRecord = 0;
         RF5S2( ) ;
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Follows the same sequence for Grid2. RF5S7 does not call the Refresh event itself, so that
      /// event runs only once here.
      /// </summary>
      protected void gxgrGrid2_refresh( int subGridfuncionarios_Rows ,
                                        int subGrid2_Rows ,
                                        int AV23FunId ,
                                        short AV20FunCarId ,
                                        String AV18existeFuncionario ,
                                        String AV38FunCCId100 ,
                                        SdtSDTAnalisisEvaluacion AV26SDTAnalisisEvaluacion ,
                                        String AV25retElimTodo ,
                                        int AV24FunIdControl ,
                                        short AV21FunCarIdControl ,
                                        int A81FunId ,
                                        short A125FunCarId ,
                                        String A493FunCCId100 )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         /* Execute user event: Refresh */
         E195S2 ();
         // Zeroing this counter before RF5S7 keeps a count from an earlier load from triggering
         // the first-page retry.
         GRID2_nCurrentRecord = 0;
         // Only Grid2 is rebuilt here, and the Funcionarios grid is left as it is.
         RF5S7( ) ;
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void clear_multi_value_controls( )
      {
         // Outside Ajax requests nothing is reset. On an Ajax request dynload_actions runs, and
         // before_start_formulas disables the display controls again.
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Rebuilds both grids, the Funcionarios grid first and then Grid2. The Refresh event inside
      /// RF5S2 therefore runs before Grid2's Load event. Footer hashes are sent only in full-Ajax
      /// mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF5S2( ) ;
         RF5S7( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Resets the context error code and disables the three Funcionarios column controls and
      /// edtavCntfuncionarios. It runs on every grid rebuild and refresh, and the Enabled value 0
      /// goes to the client as the text "0".
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavCtlfunapenom_Enabled = 0;
         // The last AssignProp argument is the negation of bGXsfl_39_Refreshing, so for the column
         // controls it changes once RF5S2 has raised that flag. edtavCntfuncionarios always passes
         // true.
         AssignProp("", false, edtavCtlfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunapenom_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCtlfunid_Enabled = 0;
         AssignProp("", false, edtavCtlfunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunid_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCtlfuncardesc1_Enabled = 0;
         AssignProp("", false, edtavCtlfuncardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfuncardesc1_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCntfuncionarios_Enabled = 0;
         AssignProp("", false, edtavCntfuncionarios_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCntfuncionarios_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Rebuilds the Funcionarios grid. It clears the container rows on an Ajax call, runs the
      /// Refresh event, restarts the row index at 1 and sets the container properties, then loads
      /// rows unless the request is redirecting or returning.
      /// </summary>
      protected void RF5S2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            GridfuncionariosContainer.ClearRows();
         }
         wbStart = 39;
         /* Execute user event: Refresh */
         E195S2 ();
         nGXsfl_39_idx = 1;
         sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
         SubsflControlProps_392( ) ;
         // The refreshing flag is raised before loading, and the last line of the method sets it
         // again, so it is still true when the method ends.
         bGXsfl_39_Refreshing = true;
         GridfuncionariosContainer.AddObjectProperty("GridName", "Gridfuncionarios");
         GridfuncionariosContainer.AddObjectProperty("CmpContext", "");
         GridfuncionariosContainer.AddObjectProperty("InMasterPage", "false");
         GridfuncionariosContainer.AddObjectProperty("Class", "Grid");
         // Cell padding and spacing go out as the texts "1" and "2". The back colour style is
         // formatted to a single digit.
         GridfuncionariosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridfuncionariosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridfuncionariosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfuncionarios_Backcolorstyle), 1, 0, ".", "")));
         // The page size comes from subGridfuncionarios_fnc_Recordsperpage, so the container pages
         // by 5.
         GridfuncionariosContainer.PageSize = subGridfuncionarios_fnc_Recordsperpage( );
         // gxdyncontrolsrefreshing is true only for the duration of the fix_multi_value_controls
         // call.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // Loading is skipped when the response will redirect or when context.nUserReturn is 1. In
         // that case wbEnd and WB5S0 are skipped as well.
         if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_392( ) ;
            /* Execute user event: Load */
            E215S2 ();
            // If Load counted records but the row index is still 1, the grid goes to its first
            // page and loads again. nGridOutOfScope is set to 1 first because, in full-Ajax mode,
            // subgridfuncionarios_firstpage calls gxgrGridfuncionarios_refresh and so re-enters
            // RF5S2, and the flag stops that nested run from retrying in turn.
            if ( ( GRIDFUNCIONARIOS_nCurrentRecord > 0 ) && ( GRIDFUNCIONARIOS_nGridOutOfScope == 0 ) && ( nGXsfl_39_idx == 1 ) )
            {
               GRIDFUNCIONARIOS_nCurrentRecord = 0;
               GRIDFUNCIONARIOS_nGridOutOfScope = 1;
               subgridfuncionarios_firstpage( ) ;
               /* Execute user event: Load */
               E215S2 ();
            }
            wbEnd = 39;
            WB5S0( ) ;
         }
         bGXsfl_39_Refreshing = true;
      }

      /// <summary>
      /// Writes hidden fields for existeFuncionario, FunIdControl and FunCarIdControl, each
      /// followed by a gxhash_ field holding a signed token. The value and its token use different
      /// formatting: NToC with a comma separator for the numbers and the pictures ZZZZZZZZ9 and
      /// ZZZ9 for their tokens, while existeFuncionario is right-trimmed for both.
      /// </summary>
      protected void send_integrity_lvl_hashes5S2( )
      {
         GxWebStd.gx_hidden_field( context, "vEXISTEFUNCIONARIO", StringUtil.RTrim( AV18existeFuncionario));
         GxWebStd.gx_hidden_field( context, "gxhash_vEXISTEFUNCIONARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18existeFuncionario, "")), context));
         GxWebStd.gx_hidden_field( context, "vFUNIDCONTROL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24FunIdControl), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNIDCONTROL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV24FunIdControl), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vFUNCARIDCONTROL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21FunCarIdControl), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNCARIDCONTROL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV21FunCarIdControl), "ZZZ9"), context));
      }

      /// <summary>
      /// Rebuilds Grid2 the way RF5S2 rebuilds the Funcionarios grid, with its own counters and the
      /// Load event E175S7. It does not run the Refresh event, and it recomputes the offset for the
      /// last page before loading.
      /// </summary>
      protected void RF5S7( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            Grid2Container.ClearRows();
         }
         wbStart = 63;
         nGXsfl_63_idx = 1;
         sGXsfl_63_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_63_idx), 4, 0), 4, "0");
         SubsflControlProps_637( ) ;
         bGXsfl_63_Refreshing = true;
         Grid2Container.AddObjectProperty("GridName", "Grid2");
         Grid2Container.AddObjectProperty("CmpContext", "");
         Grid2Container.AddObjectProperty("InMasterPage", "false");
         Grid2Container.AddObjectProperty("Class", "Grid");
         Grid2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Backcolorstyle), 1, 0, ".", "")));
         Grid2Container.PageSize = subGrid2_fnc_Recordsperpage( );
         // The Grid2 refresh recomputes Grid2's last-page offset.
         if ( subGrid2_Islastpage != 0 )
         {
            // While Grid2 is flagged as on its last page, its offset is recomputed as record
            // count minus 1. The new offset is then sent both as a hidden field and as a
            // container property.
            GRID2_nFirstRecordOnPage = (long)(subGrid2_fnc_Recordcount( ) - subGrid2_fnc_Recordsperpage( ));
            // With one record per page the offset is the count minus one, so a
            // subGrid2_Recordcount of 10 gives 9. When subGrid2_Recordcount is 0 the count falls
            // back to the offset plus one, so an offset of 3 stays 3.
            GxWebStd.gx_hidden_field( context, "GRID2_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID2_nFirstRecordOnPage), 15, 0, ".", "")));
            Grid2Container.AddObjectProperty("GRID2_nFirstRecordOnPage", GRID2_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_637( ) ;
            /* Execute user event: Load */
            E175S7 ();
            // This is the same single retry as in RF5S2. In full-Ajax mode subgrid2_firstpage
            // re-enters RF5S7 through gxgrGrid2_refresh, and setting GRID2_nGridOutOfScope to 1
            // keeps that nested run from retrying.
            if ( ( GRID2_nCurrentRecord > 0 ) && ( GRID2_nGridOutOfScope == 0 ) && ( nGXsfl_63_idx == 1 ) )
            {
               GRID2_nCurrentRecord = 0;
               GRID2_nGridOutOfScope = 1;
               subgrid2_firstpage( ) ;
               /* Execute user event: Load */
               E175S7 ();
            }
            wbEnd = 63;
            WB5S0( ) ;
         }
         bGXsfl_63_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes5S7( )
      {
      }

      /// <summary>
      /// Returns the number of pages the Funcionarios collection needs at five records per page,
      /// rounded up. It stores the record count in GRIDFUNCIONARIOS_nRecordCount along the way.
      /// </summary>
      protected int subGridfuncionarios_fnc_Pagecount( )
      {
         GRIDFUNCIONARIOS_nRecordCount = subGridfuncionarios_fnc_Recordcount( );
         // An exact multiple gives the plain quotient, so 10 records give 2 pages and 0 records
         // give 0 pages. Otherwise one page is added, so 12 records give int(2.4)+1 = 3.
         if ( ((int)((GRIDFUNCIONARIOS_nRecordCount) % (subGridfuncionarios_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)((decimal)(GRIDFUNCIONARIOS_nRecordCount)/ (decimal)(subGridfuncionarios_fnc_Recordsperpage( ))))) ;
         }
         return (int)(NumberUtil.Int( (long)((decimal)(GRIDFUNCIONARIOS_nRecordCount)/ (decimal)(subGridfuncionarios_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// The grid's record count is the number of items in the Funcionarios collection held in
      /// AV26SDTAnalisisEvaluacion.
      /// </summary>
      protected int subGridfuncionarios_fnc_Recordcount( )
      {
         return AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count ;
      }

      protected int subGridfuncionarios_fnc_Recordsperpage( )
      {
         return 5 ;
      }

      /// <summary>
      /// Returns the 1-based page number of the current offset: the offset divided by 5, rounded to
      /// one decimal, truncated, plus one. For offset 24, 24/5 = 4.8 truncates to 4, giving page 5.
      /// Offset 10 gives 2+1 = 3.
      /// </summary>
      protected int subGridfuncionarios_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRIDFUNCIONARIOS_nFirstRecordOnPage/ (decimal)(subGridfuncionarios_fnc_Recordsperpage( ))), 1, MidpointRounding.AwayFromZero)))+1) ;
      }

      /// <summary>
      /// Moves to offset 0 and, in full-Ajax mode, rebuilds the grid. It returns 0.
      /// </summary>
      protected short subgridfuncionarios_firstpage( )
      {
         GRIDFUNCIONARIOS_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRIDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridfuncionarios_refresh( subGridfuncionarios_Rows, subGrid2_Rows, AV23FunId, AV20FunCarId, AV18existeFuncionario, AV38FunCCId100, AV26SDTAnalisisEvaluacion, AV25retElimTodo, AV24FunIdControl, AV21FunCarIdControl, A81FunId, A125FunCarId, A493FunCCId100) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Advances by one page of five records. With 7 records and offset 0 it moves to offset 5.
      /// When fewer than five records exist or nEOF is set, it returns 2 and writes nothing.
      /// </summary>
      protected short subgridfuncionarios_nextpage( )
      {
         GRIDFUNCIONARIOS_nRecordCount = subGridfuncionarios_fnc_Recordcount( );
         if ( ( GRIDFUNCIONARIOS_nRecordCount >= subGridfuncionarios_fnc_Recordsperpage( ) ) && ( GRIDFUNCIONARIOS_nEOF == 0 ) )
         {
            GRIDFUNCIONARIOS_nFirstRecordOnPage = (long)(GRIDFUNCIONARIOS_nFirstRecordOnPage+subGridfuncionarios_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRIDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
         // Of the Funcionarios paging methods, only this one also copies the new offset into the
         // container as a property.
         GridfuncionariosContainer.AddObjectProperty("GRIDFUNCIONARIOS_nFirstRecordOnPage", GRIDFUNCIONARIOS_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGridfuncionarios_refresh( subGridfuncionarios_Rows, subGrid2_Rows, AV23FunId, AV20FunCarId, AV18existeFuncionario, AV38FunCCId100, AV26SDTAnalisisEvaluacion, AV25retElimTodo, AV24FunIdControl, AV21FunCarIdControl, A81FunId, A125FunCarId, A493FunCCId100) ;
         }
         send_integrity_footer_hashes( ) ;
         // nEOF is read after the optional refresh, so the result is 2 if nEOF is set at that
         // point.
         return (short)((GRIDFUNCIONARIOS_nEOF==0) ? 0 : 2) ;
      }

      /// <summary>
      /// Steps back five records, so offset 10 becomes 5. An offset below 5, such as 3, is left
      /// unchanged, and the method returns 2 without any output.
      /// </summary>
      protected short subgridfuncionarios_previouspage( )
      {
         if ( GRIDFUNCIONARIOS_nFirstRecordOnPage >= subGridfuncionarios_fnc_Recordsperpage( ) )
         {
            GRIDFUNCIONARIOS_nFirstRecordOnPage = (long)(GRIDFUNCIONARIOS_nFirstRecordOnPage-subGridfuncionarios_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRIDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridfuncionarios_refresh( subGridfuncionarios_Rows, subGrid2_Rows, AV23FunId, AV20FunCarId, AV18existeFuncionario, AV38FunCCId100, AV26SDTAnalisisEvaluacion, AV25retElimTodo, AV24FunIdControl, AV21FunCarIdControl, A81FunId, A125FunCarId, A493FunCCId100) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Puts the offset at the start of the last page. With 15 records the offset is 15-5 = 10,
      /// and with 12 records it is 12-12%5 = 10. With 5 or fewer records, including none, it is 0.
      /// </summary>
      protected short subgridfuncionarios_lastpage( )
      {
         GRIDFUNCIONARIOS_nRecordCount = subGridfuncionarios_fnc_Recordcount( );
         if ( GRIDFUNCIONARIOS_nRecordCount > subGridfuncionarios_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRIDFUNCIONARIOS_nRecordCount) % (subGridfuncionarios_fnc_Recordsperpage( )))) == 0 )
            {
               GRIDFUNCIONARIOS_nFirstRecordOnPage = (long)(GRIDFUNCIONARIOS_nRecordCount-subGridfuncionarios_fnc_Recordsperpage( ));
            }
            else
            {
               GRIDFUNCIONARIOS_nFirstRecordOnPage = (long)(GRIDFUNCIONARIOS_nRecordCount-((int)((GRIDFUNCIONARIOS_nRecordCount) % (subGridfuncionarios_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRIDFUNCIONARIOS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridfuncionarios_refresh( subGridfuncionarios_Rows, subGrid2_Rows, AV23FunId, AV20FunCarId, AV18existeFuncionario, AV38FunCCId100, AV26SDTAnalisisEvaluacion, AV25retElimTodo, AV24FunIdControl, AV21FunCarIdControl, A81FunId, A125FunCarId, A493FunCCId100) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Converts a 1-based page number to the offset 5*(n-1), so page 3 gives 10. Zero or negative
      /// numbers give 0, and the result is not compared with the record count, so page 9 gives 40
      /// whatever the count.
      /// </summary>
      protected int subgridfuncionarios_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDFUNCIONARIOS_nFirstRecordOnPage = (long)(subGridfuncionarios_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRIDFUNCIONARIOS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridfuncionarios_refresh( subGridfuncionarios_Rows, subGrid2_Rows, AV23FunId, AV20FunCarId, AV18existeFuncionario, AV38FunCCId100, AV26SDTAnalisisEvaluacion, AV25retElimTodo, AV24FunIdControl, AV21FunCarIdControl, A81FunId, A125FunCarId, A493FunCCId100) ;
         }
         send_integrity_footer_hashes( ) ;
         return (int)(0) ;
      }

      /// <summary>
      /// Grid2 reports a page count of -1 instead of computing one.
      /// </summary>
      protected int subGrid2_fnc_Pagecount( )
      {
         return -1 ;
      }

      /// <summary>
      /// When subGrid2_Recordcount is 0 the count falls back to the current offset plus one, so
      /// offset 4 gives 5 and the count covers the record at that offset.
      /// </summary>
      protected int subGrid2_fnc_Recordcount( )
      {
         return (int)(((subGrid2_Recordcount==0) ? GRID2_nFirstRecordOnPage+1 : subGrid2_Recordcount)) ;
      }

      /// <summary>
      /// Grid2 shows one record per page. The index wrap in gxnrGrid2_newrow, the last-page offset
      /// in RF5S7 and the page arithmetic below all use this value.
      /// </summary>
      protected int subGrid2_fnc_Recordsperpage( )
      {
         return 1 ;
      }

      /// <summary>
      /// On the last page the current page equals the record count, since dividing by one leaves no
      /// remainder, so 8 records give page 8. Otherwise it is the offset plus one, so offset 3
      /// gives page 4.
      /// </summary>
      protected int subGrid2_fnc_Currentpage( )
      {
         return (int)(((subGrid2_Islastpage==1) ? (decimal)(subGrid2_fnc_Recordcount( ))/ (decimal)(subGrid2_fnc_Recordsperpage( ))+(subGrid2_fnc_Recordcount( )%subGrid2_fnc_Recordsperpage( )==0 ? 0 : 1) : NumberUtil.Int( (long)(Math.Round((decimal)(GRID2_nFirstRecordOnPage/ (decimal)(subGrid2_fnc_Recordsperpage( ))), 1, MidpointRounding.AwayFromZero)))+1)) ;
      }

      /// <summary>
      /// Resets Grid2 to offset 0 and, in full-Ajax mode, rebuilds it. It returns 0.
      /// </summary>
      protected short subgrid2_firstpage( )
      {
         GRID2_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRID2_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID2_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid2_refresh( subGridfuncionarios_Rows, subGrid2_Rows, AV23FunId, AV20FunCarId, AV18existeFuncionario, AV38FunCCId100, AV26SDTAnalisisEvaluacion, AV25retElimTodo, AV24FunIdControl, AV21FunCarIdControl, A81FunId, A125FunCarId, A493FunCCId100) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// The offset moves by one only when GRID2_nEOF is 0. Unlike the Funcionarios next-page step,
      /// the hidden field, container property, refresh and footer hashes are still sent when it
      /// does not move, and the method returns 2 if nEOF is set afterwards.
      /// </summary>
      protected short subgrid2_nextpage( )
      {
         if ( GRID2_nEOF == 0 )
         {
            GRID2_nFirstRecordOnPage = (long)(GRID2_nFirstRecordOnPage+subGrid2_fnc_Recordsperpage( ));
         }
         GxWebStd.gx_hidden_field( context, "GRID2_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID2_nFirstRecordOnPage), 15, 0, ".", "")));
         Grid2Container.AddObjectProperty("GRID2_nFirstRecordOnPage", GRID2_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid2_refresh( subGridfuncionarios_Rows, subGrid2_Rows, AV23FunId, AV20FunCarId, AV18existeFuncionario, AV38FunCCId100, AV26SDTAnalisisEvaluacion, AV25retElimTodo, AV24FunIdControl, AV21FunCarIdControl, A81FunId, A125FunCarId, A493FunCCId100) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)((GRID2_nEOF==0) ? 0 : 2) ;
      }

      /// <summary>
      /// Steps back one record while the offset is at least 1. At offset 0 it returns 2 without any
      /// output.
      /// </summary>
      protected short subgrid2_previouspage( )
      {
         if ( GRID2_nFirstRecordOnPage >= subGrid2_fnc_Recordsperpage( ) )
         {
            GRID2_nFirstRecordOnPage = (long)(GRID2_nFirstRecordOnPage-subGrid2_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRID2_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID2_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid2_refresh( subGridfuncionarios_Rows, subGrid2_Rows, AV23FunId, AV20FunCarId, AV18existeFuncionario, AV38FunCCId100, AV26SDTAnalisisEvaluacion, AV25retElimTodo, AV24FunIdControl, AV21FunCarIdControl, A81FunId, A125FunCarId, A493FunCCId100) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Does not compute Grid2's last page itself. It only sets subGrid2_Islastpage, and RF5S7
      /// derives the offset from that flag on its next run, which the full-Ajax refresh starts at
      /// once.
      /// </summary>
      protected short subgrid2_lastpage( )
      {
         subGrid2_Islastpage = 1;
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid2_refresh( subGridfuncionarios_Rows, subGrid2_Rows, AV23FunId, AV20FunCarId, AV18existeFuncionario, AV38FunCCId100, AV26SDTAnalisisEvaluacion, AV25retElimTodo, AV24FunIdControl, AV21FunCarIdControl, A81FunId, A125FunCarId, A493FunCCId100) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Page n maps to offset n-1, so page 4 gives 3. Zero or negative numbers give 0.
      /// </summary>
      protected int subgrid2_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRID2_nFirstRecordOnPage = (long)(subGrid2_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRID2_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRID2_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID2_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid2_refresh( subGridfuncionarios_Rows, subGrid2_Rows, AV23FunId, AV20FunCarId, AV18existeFuncionario, AV38FunCCId100, AV26SDTAnalisisEvaluacion, AV25retElimTodo, AV24FunIdControl, AV21FunCarIdControl, A81FunId, A125FunCarId, A493FunCCId100) ;
         }
         send_integrity_footer_hashes( ) ;
         return (int)(0) ;
      }

      /// <summary>
      /// Disables the same controls as initialize_formulas and is run from
      /// clear_multi_value_controls on Ajax requests. It ends with fix_multi_value_controls, whose
      /// body is empty.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavCtlfunapenom_Enabled = 0;
         AssignProp("", false, edtavCtlfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunapenom_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCtlfunid_Enabled = 0;
         AssignProp("", false, edtavCtlfunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunid_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCtlfuncardesc1_Enabled = 0;
         AssignProp("", false, edtavCtlfuncardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfuncardesc1_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCntfuncionarios_Enabled = 0;
         AssignProp("", false, edtavCntfuncionarios_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCntfuncionarios_Enabled), 5, 0), true);
         fix_multi_value_controls();
      }
   }

}
