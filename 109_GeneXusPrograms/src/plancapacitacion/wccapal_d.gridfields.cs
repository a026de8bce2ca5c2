/*
 * Drives a paged, read-only grid of rows for one header and line pair, read through the data store
 * provider pr_default. RF9F2 disables the grid's controls and runs the Refresh event E159F2. It
 * then sets the grid properties and reads cursor 1 row by row into the A-prefixed fields, handing
 * each row to E149F2 until the data ends or the page is full. The subgridcurdoc_* paging methods
 * only move GRIDCURDOC_nFirstRecordOnPage, publish it as a hidden field and, in full Ajax mode,
 * rerun the grid refresh; cursor 2 supplies the row total they use. before_start_formulas repeats
 * the read-only setup and also reads A1500EstadoOrde through cursor 3.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mime;
using System;
using System.IO.Compression;
using System.Data.Common;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.Security;
using System.Drawing.Design;
using GeneXus.XML;
namespace GeneXus.Programs.plancapacitacion {
    public partial class wccapal_d : GXWebComponent, IRequiresSessionState {
        /// <summary>
        /// A1521CapaLinArI and A1523CapaLinDep are cursor filter values; each is passed right after
        /// its n-prefixed null flag when cursors 1 and 2 run.
        /// </summary>
        short A1521CapaLinArI ;
        short A1523CapaLinDep ;
        short AV18EstadoOrden ;
        /// <summary>
        /// Set to 0 before the rows load and to 1 when cursor 1 reports status 101 after the loop;
        /// subgridcurdoc_nextpage refuses to advance while it is 1, and each value is also written
        /// to the client as a hidden field.
        /// </summary>
        short GRIDCURDOC_nEOF ;
        short A82FunAL ;
        short A1500EstadoOrde ;
        short wbEnd ;
        short wbStart ;
        short subGridcurdoc_Backcolorstyle ;
        short subGridcurdoc_Sortable ;
        /// <summary>
        /// Handed to gxgrGridcurdoc_refresh by every paging method, but the page size this code
        /// calculates with comes from subGridcurdoc_fnc_Recordsperpage, which returns 10.
        /// </summary>
        int subGridcurdoc_Rows ;
        int A81FunId ;
        int edtavCapaidrcd_Enabled ;
        int edtavCapalinid_Enabled ;
        int edtavCapacabid_Enabled ;
        int edtavCapalingen_Enabled ;
        int edtavNomgen_Enabled ;
        int edtavAreaidreldesc_Enabled ;
        int edtavDeptoreldesc_Enabled ;
        int edtavCardesc1_Enabled ;
        int edtavEstadoorden_Enabled ;
        long A1512CapaCabId ;
        long A1517CapaLinId ;
        /// <summary>
        /// Zero-based index of the first row shown; every paging method sets it to 0 or a multiple
        /// of 10, and it is published as a hidden field of up to 15 digits.
        /// </summary>
        long GRIDCURDOC_nFirstRecordOnPage ;
        long AV25CapaIdRCD ;
        long AV13CapaLinGen ;
        /// <summary>
        /// Compared against GRIDCURDOC_nFirstRecordOnPage + 10 to end the load loop in RF9F2; the
        /// loop body here does not change it.
        /// </summary>
        long GRIDCURDOC_nCurrentRecord ;
        long A1540CapaIdRCD ;
        long A1531CapaLinGen ;
        /// <summary>
        /// Total from cursor 2, overwritten each time subGridcurdoc_fnc_Recordcount runs.
        /// </summary>
        long GRIDCURDOC_nRecordCount ;
        string AV15CapaLinTipo ;
        string AV24Llamador ;
        string sPrefix ;
        string cmbavCapalintipo_Internalname ;
        string edtavEstadoorden_Internalname ;
        string AV22respuesta ;
        string AV19FlagRefresh ;
        string A126FunCarDesc ;
        string A1487AreaIdRelD ;
        string A1489DeptoRelDe ;
        string edtavCapaidrcd_Internalname ;
        string edtavCapalinid_Internalname ;
        string edtavCapacabid_Internalname ;
        string edtavCapalingen_Internalname ;
        string edtavNomgen_Internalname ;
        string edtavAreaidreldesc_Internalname ;
        string edtavDeptoreldesc_Internalname ;
        string edtavCardesc1_Internalname ;
        string chkavCapalinasist_Internalname ;
        string AV21NomGen ;
        string A1533CapaLinTip ;
        DateTime A151FunFecBaja ;
        DateTime A147FunFecReco ;
        /// <summary>
        /// The n-prefixed booleans are null indicators paired with the A-prefixed value of the same
        /// number; cursor 1 fills n1534CapaLinAsi and n1533CapaLinTip alongside their values.
        /// </summary>
        bool n1521CapaLinArI ;
        bool n1523CapaLinDep ;
        bool gxdyncontrolsrefreshing ;
        bool A1534CapaLinAsi ;
        bool n1534CapaLinAsi ;
        bool n1533CapaLinTip ;
        GXWebGrid GridcurdocContainer ;
        GXCombobox cmbavCapalintipo ;
        GXCheckbox chkavCapalinasist ;
        /// <summary>
        /// Cursors are addressed by number: 1 loads grid rows, 2 counts them, 3 reads
        /// A1500EstadoOrde; each execute is followed by a close on the same number.
        /// </summary>
        IDataStoreProvider pr_default ;
        /// <summary>
        /// Output buffers for cursor 1; after each execute or readNext, index 0 holds the current
        /// row, which RF9F2 copies into the A-prefixed fields.
        /// </summary>
        long[] H009F3_A1540CapaIdRCD ;
        long[] H009F3_A1531CapaLinGen ;
        bool[] H009F3_A1534CapaLinAsi ;
        bool[] H009F3_n1534CapaLinAsi ;
        string[] H009F3_A1533CapaLinTip ;
        bool[] H009F3_n1533CapaLinTip ;
        /// <summary>
        /// Single-value buffer for cursor 2's row count.
        /// </summary>
        long[] H009F4_AGRIDCURDOC_nRecordCount ;
        /// <summary>
        /// Buffer for cursor 3; only index 0 is read, in before_start_formulas.
        /// </summary>
        short[] H009F5_A1500EstadoOrde ;
        /// <summary>
        /// Current grid row number; 1 is the first row of the page.
        /// </summary>
        int nGXsfl_20_idx=1 ;
        /// <summary>
        /// Four-digit zero-padded form of nGXsfl_20_idx, e.g. 1 becomes 0001, used as a per-row
        /// suffix in hidden-field names.
        /// </summary>
        String sGXsfl_20_idx="" ;
        /// <summary>
        /// Passed negated as the last argument of every AssignProp in the formula methods; RF9F2
        /// sets it to true before loading and again at its end.
        /// </summary>
        bool bGXsfl_20_Refreshing=false ;
        /// <summary>
        /// Makes the grid columns read-only: each control's Enabled is set to 0 and then sent
        /// through AssignProp as the string 0, formatted by LTrimStr with 5 digits and no decimals.
        /// This method and before_start_formulas disable the same eleven controls.
        /// </summary>
        protected void initialize_formulas( )
        {
            // Clears any error code left from earlier work before the formulas run.
            context.Gx_err = 0;
            edtavCapaidrcd_Enabled = 0;
            AssignProp(sPrefix, false, edtavCapaidrcd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapaidrcd_Enabled), 5, 0), !bGXsfl_20_Refreshing);
            edtavCapalinid_Enabled = 0;
            AssignProp(sPrefix, false, edtavCapalinid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalinid_Enabled), 5, 0), !bGXsfl_20_Refreshing);
            edtavCapacabid_Enabled = 0;
            AssignProp(sPrefix, false, edtavCapacabid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapacabid_Enabled), 5, 0), !bGXsfl_20_Refreshing);
            edtavCapalingen_Enabled = 0;
            AssignProp(sPrefix, false, edtavCapalingen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalingen_Enabled), 5, 0), !bGXsfl_20_Refreshing);
            edtavNomgen_Enabled = 0;
            AssignProp(sPrefix, false, edtavNomgen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNomgen_Enabled), 5, 0), !bGXsfl_20_Refreshing);
            edtavAreaidreldesc_Enabled = 0;
            AssignProp(sPrefix, false, edtavAreaidreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAreaidreldesc_Enabled), 5, 0), !bGXsfl_20_Refreshing);
            edtavDeptoreldesc_Enabled = 0;
            AssignProp(sPrefix, false, edtavDeptoreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDeptoreldesc_Enabled), 5, 0), !bGXsfl_20_Refreshing);
            edtavCardesc1_Enabled = 0;
            AssignProp(sPrefix, false, edtavCardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCardesc1_Enabled), 5, 0), !bGXsfl_20_Refreshing);
            // The combo and the checkbox keep Enabled on the control object itself rather than in
            // a separate int field.
            cmbavCapalintipo.Enabled = 0;
            AssignProp(sPrefix, false, cmbavCapalintipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCapalintipo.Enabled), 5, 0), !bGXsfl_20_Refreshing);
            chkavCapalinasist.Enabled = 0;
            AssignProp(sPrefix, false, chkavCapalinasist_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCapalinasist.Enabled), 5, 0), !bGXsfl_20_Refreshing);
            edtavEstadoorden_Enabled = 0;
            AssignProp(sPrefix, false, edtavEstadoorden_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEstadoorden_Enabled), 5, 0), !bGXsfl_20_Refreshing);
        }

        /// <summary>
        /// Loads one page of the grid. Controls are disabled and E159F2 runs before cursor 1 opens,
        /// so the cursor sees the filter fields as they stand after that event; the loop then calls
        /// E149F2 once per row read.
        /// </summary>
        protected void RF9F2( )
        {
            initialize_formulas( ) ;
            clear_multi_value_controls();
            // On an Ajax call the rows already in the container are dropped, so this load replaces
            // them instead of adding to them.
            if ( isAjaxCallMode( ) )
            {
               GridcurdocContainer.ClearRows();
            }
            wbStart = 20;
            /* Execute user event: Refresh */
            E159F2 ();
            // Row numbering restarts at 1, suffix 0001, before SubsflControlProps_202 runs with
            // that suffix.
            nGXsfl_20_idx = 1;
            sGXsfl_20_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_20_idx), 4, 0), 4, "0");
            SubsflControlProps_202( ) ;
            bGXsfl_20_Refreshing = true;
            GridcurdocContainer.AddObjectProperty("GridName", "Gridcurdoc");
            GridcurdocContainer.AddObjectProperty("CmpContext", sPrefix);
            GridcurdocContainer.AddObjectProperty("InMasterPage", "false");
            GridcurdocContainer.AddObjectProperty("Class", "Grid");
            GridcurdocContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GridcurdocContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            GridcurdocContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Backcolorstyle), 1, 0, ".", "")));
            GridcurdocContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Sortable), 1, 0, ".", "")));
            // Page size is always 10, from subGridcurdoc_fnc_Recordsperpage.
            GridcurdocContainer.PageSize = subGridcurdoc_fnc_Recordsperpage( );
            // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs.
            gxdyncontrolsrefreshing = true;
            fix_multi_value_controls();
            gxdyncontrolsrefreshing = false;
            // Rows are read only when no redirect is pending and nUserReturn is not 1; otherwise
            // cursor 1 never opens and WB9F0 is not called.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
               // Cursor 1 is filtered by header id, line id, department and area (each preceded by
               // its null flag) and AV15CapaLinTipo.
               SubsflControlProps_202( ) ;
               /* Using cursor H009F3 */
               pr_default.execute(1, new Object[] {A1512CapaCabId, A1517CapaLinId, n1523CapaLinDep, A1523CapaLinDep, n1521CapaLinArI, A1521CapaLinArI, AV15CapaLinTipo});
               /* Load data into grid control. */
               nGXsfl_20_idx = 1;
               sGXsfl_20_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_20_idx), 4, 0), 4, "0");
               SubsflControlProps_202( ) ;
               // Reset and published as 0 before reading; it is rewritten once the loop ends.
               GRIDCURDOC_nEOF = 0;
               GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nEOF), 1, 0, ".", "")));
               // Stops at status 101, which the code treats as end of data, or when the page is
               // full; e.g. with GRIDCURDOC_nFirstRecordOnPage at 10, rows stop once
               // GRIDCURDOC_nCurrentRecord reaches 20.
               while ( (pr_default.getStatus(1) != 101) && ( GRIDCURDOC_nCurrentRecord < GRIDCURDOC_nFirstRecordOnPage + subGridcurdoc_fnc_Recordsperpage( ) ) )
               {
                  // Copies index 0 of each cursor buffer, the current row, into the A-prefixed
                  // fields before E149F2 runs.
                  A1540CapaIdRCD = H009F3_A1540CapaIdRCD[0];
                  A1531CapaLinGen = H009F3_A1531CapaLinGen[0];
                  A1534CapaLinAsi = H009F3_A1534CapaLinAsi[0];
                  n1534CapaLinAsi = H009F3_n1534CapaLinAsi[0];
                  A1533CapaLinTip = H009F3_A1533CapaLinTip[0];
                  n1533CapaLinTip = H009F3_n1533CapaLinTip[0];
                  E149F2 ();
                  // Advances the cursor; the status it sets is what the loop condition tests next.
                  pr_default.readNext(1);
               }
               // 1 only when the cursor ran out of rows, 0 when the loop stopped because the page
               // was full.
               GRIDCURDOC_nEOF = (short)(((pr_default.getStatus(1) == 101) ? 1 : 0));
               GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nEOF), 1, 0, ".", "")));
               // Cursor 1 is closed before WB9F0 runs.
               pr_default.close(1);
               wbEnd = 20;
               WB9F0( ) ;
            }
            bGXsfl_20_Refreshing = true;
         }

         /// <summary>
         /// Writes a hidden field for the current row, named from the prefix, gxhash_vNOMGEN and
         /// the row suffix (e.g. ending _0001), holding a signed token of AV21NomGen with trailing
         /// spaces trimmed, keyed by prefix plus suffix.
         /// </summary>
         protected void send_integrity_lvl_hashes9F2( )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOMGEN"+"_"+sGXsfl_20_idx, GetSecureSignedToken( sPrefix+sGXsfl_20_idx, StringUtil.RTrim( context.localUtil.Format( AV21NomGen, "")), context));
         }

         /// <summary>
         /// Rounds the row count up to whole pages of 10: 25 rows give Int(2.5) + 1 = 3, 20 rows
         /// give 2, and 0 rows give 0. Each call runs cursor 2 again.
         /// </summary>
         protected int subGridcurdoc_fnc_Pagecount( )
         {
            GRIDCURDOC_nRecordCount = subGridcurdoc_fnc_Recordcount( );
            if ( (((int)((GRIDCURDOC_nRecordCount) % (subGridcurdoc_fnc_Recordsperpage( ))))==0) )
            {
               return (int)(NumberUtil.Int( (long)(GRIDCURDOC_nRecordCount/ (decimal)(subGridcurdoc_fnc_Recordsperpage( ))))) ;
            }
            return (int)(NumberUtil.Int( (long)(GRIDCURDOC_nRecordCount/ (decimal)(subGridcurdoc_fnc_Recordsperpage( ))))+1) ;
         }

         /// <summary>
         /// Counts rows with cursor 2 using the same parameters as cursor 1, so the total matches
         /// what the grid pages through; the value is stored in GRIDCURDOC_nRecordCount and
         /// returned cast to int.
         /// </summary>
         protected int subGridcurdoc_fnc_Recordcount( )
         {
            /* Using cursor H009F4 */
            pr_default.execute(2, new Object[] {A1512CapaCabId, A1517CapaLinId, n1523CapaLinDep, A1523CapaLinDep, n1521CapaLinArI, A1521CapaLinArI, AV15CapaLinTipo});
            GRIDCURDOC_nRecordCount = H009F4_AGRIDCURDOC_nRecordCount[0];
            pr_default.close(2);
            return (int)(GRIDCURDOC_nRecordCount) ;
         }

         protected int subGridcurdoc_fnc_Recordsperpage( )
         {
            return 10;
         }

         /// <summary>
         /// One-based page holding GRIDCURDOC_nFirstRecordOnPage: 20 gives 20 / 10 = 2, plus 1,
         /// page 3.
         /// </summary>
         protected int subGridcurdoc_fnc_Currentpage( )
         {
            return (int)(NumberUtil.Int( (long)(GRIDCURDOC_nFirstRecordOnPage/ (decimal)(subGridcurdoc_fnc_Recordsperpage( ))))+1) ;
         }

         /// <summary>
         /// Returns to row 0, publishes it, refreshes in full Ajax mode and sends the footer
         /// hashes; always returns 0.
         /// </summary>
         protected short subgridcurdoc_firstpage( )
         {
            GRIDCURDOC_nFirstRecordOnPage = 0;
            GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nFirstRecordOnPage), 15, 0, ".", "")));
            if ( isFullAjaxMode( ) )
            {
               gxgrGridcurdoc_refresh( subGridcurdoc_Rows, AV15CapaLinTipo, A1512CapaCabId, A1517CapaLinId, A1523CapaLinDep, A1521CapaLinArI, AV24Llamador, AV18EstadoOrden, AV22respuesta, AV25CapaIdRCD, AV13CapaLinGen, AV19FlagRefresh, A81FunId, A151FunFecBaja, A147FunFecReco, A82FunAL, A126FunCarDesc, A1487AreaIdRelD, A1489DeptoRelDe, sPrefix) ;
            }
            send_integrity_footer_hashes( ) ;
            return (short)(0) ;
         }

         /// <summary>
         /// Moves forward 10 rows only if there are at least 10 rows in total and the last load did
         /// not reach the end; otherwise returns 2 and changes nothing. E.g. start 0, 25 rows and
         /// nEOF 0 give start 10, and the result is then 0 or 2 by nEOF at that point.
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
            // Of the paging methods, only this one also copies the new start onto the grid
            // container.
            GridcurdocContainer.AddObjectProperty("GRIDCURDOC_nFirstRecordOnPage", GRIDCURDOC_nFirstRecordOnPage);
            if ( isFullAjaxMode( ) )
            {
               gxgrGridcurdoc_refresh( subGridcurdoc_Rows, AV15CapaLinTipo, A1512CapaCabId, A1517CapaLinId, A1523CapaLinDep, A1521CapaLinArI, AV24Llamador, AV18EstadoOrden, AV22respuesta, AV25CapaIdRCD, AV13CapaLinGen, AV19FlagRefresh, A81FunId, A151FunFecBaja, A147FunFecReco, A82FunAL, A126FunCarDesc, A1487AreaIdRelD, A1489DeptoRelDe, sPrefix) ;
            }
            send_integrity_footer_hashes( ) ;
            return (short)(((GRIDCURDOC_nEOF==0) ? 0 : 2)) ;
         }

         /// <summary>
         /// Steps back 10 rows when at least 10 lie before the current start, e.g. 10 becomes 0;
         /// otherwise returns 2 and leaves the start and its hidden field unchanged.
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
               gxgrGridcurdoc_refresh( subGridcurdoc_Rows, AV15CapaLinTipo, A1512CapaCabId, A1517CapaLinId, A1523CapaLinDep, A1521CapaLinArI, AV24Llamador, AV18EstadoOrden, AV22respuesta, AV25CapaIdRCD, AV13CapaLinGen, AV19FlagRefresh, A81FunId, A151FunFecBaja, A147FunFecReco, A82FunAL, A126FunCarDesc, A1487AreaIdRelD, A1489DeptoRelDe, sPrefix) ;
            }
            send_integrity_footer_hashes( ) ;
            return (short)(0) ;
         }

         /// <summary>
         /// Places the start at the last page's first row: 25 rows give 25 - 5 = 20, 30 rows give
         /// 30 - 10 = 20, and 10 or fewer rows give 0. Always returns 0.
         /// </summary>
         protected short subgridcurdoc_lastpage( )
         {
            GRIDCURDOC_nRecordCount = subGridcurdoc_fnc_Recordcount( );
            if ( GRIDCURDOC_nRecordCount > subGridcurdoc_fnc_Recordsperpage( ) )
            {
               if ( ((int)((GRIDCURDOC_nRecordCount) % (subGridcurdoc_fnc_Recordsperpage( ))))==0 )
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
               gxgrGridcurdoc_refresh( subGridcurdoc_Rows, AV15CapaLinTipo, A1512CapaCabId, A1517CapaLinId, A1523CapaLinDep, A1521CapaLinArI, AV24Llamador, AV18EstadoOrden, AV22respuesta, AV25CapaIdRCD, AV13CapaLinGen, AV19FlagRefresh, A81FunId, A151FunFecBaja, A147FunFecReco, A82FunAL, A126FunCarDesc, A1487AreaIdRelD, A1489DeptoRelDe, sPrefix) ;
            }
            send_integrity_footer_hashes( ) ;
            return (short)(0) ;
         }

         /// <summary>
         /// Maps a one-based page number to its first row: page 3 gives 10 * 2 = 20; zero or
         /// negative numbers give 0, and only those are adjusted. Always returns 0.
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
               gxgrGridcurdoc_refresh( subGridcurdoc_Rows, AV15CapaLinTipo, A1512CapaCabId, A1517CapaLinId, A1523CapaLinDep, A1521CapaLinArI, AV24Llamador, AV18EstadoOrden, AV22respuesta, AV25CapaIdRCD, AV13CapaLinGen, AV19FlagRefresh, A81FunId, A151FunFecBaja, A147FunFecReco, A82FunAL, A126FunCarDesc, A1487AreaIdRelD, A1489DeptoRelDe, sPrefix) ;
            }
            send_integrity_footer_hashes( ) ;
            return (int)(0) ;
         }

         /// <summary>
         /// Same read-only setup as initialize_formulas, then reads A1500EstadoOrde for the current
         /// header and line ids through cursor 3 and finally calls fix_multi_value_controls.
         /// </summary>
         protected void before_start_formulas( )
         {
            context.Gx_err = 0;
            edtavCapaidrcd_Enabled = 0;
            AssignProp(sPrefix, false, edtavCapaidrcd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapaidrcd_Enabled), 5, 0), !bGXsfl_20_Refreshing);
            edtavCapalinid_Enabled = 0;
            AssignProp(sPrefix, false, edtavCapalinid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalinid_Enabled), 5, 0), !bGXsfl_20_Refreshing);
            edtavCapacabid_Enabled = 0;
            AssignProp(sPrefix, false, edtavCapacabid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapacabid_Enabled), 5, 0), !bGXsfl_20_Refreshing);
            edtavCapalingen_Enabled = 0;
            AssignProp(sPrefix, false, edtavCapalingen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalingen_Enabled), 5, 0), !bGXsfl_20_Refreshing);
            edtavNomgen_Enabled = 0;
            AssignProp(sPrefix, false, edtavNomgen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNomgen_Enabled), 5, 0), !bGXsfl_20_Refreshing);
            edtavAreaidreldesc_Enabled = 0;
            AssignProp(sPrefix, false, edtavAreaidreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAreaidreldesc_Enabled), 5, 0), !bGXsfl_20_Refreshing);
            edtavDeptoreldesc_Enabled = 0;
            AssignProp(sPrefix, false, edtavDeptoreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDeptoreldesc_Enabled), 5, 0), !bGXsfl_20_Refreshing);
            edtavCardesc1_Enabled = 0;
            AssignProp(sPrefix, false, edtavCardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCardesc1_Enabled), 5, 0), !bGXsfl_20_Refreshing);
            cmbavCapalintipo.Enabled = 0;
            AssignProp(sPrefix, false, cmbavCapalintipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCapalintipo.Enabled), 5, 0), !bGXsfl_20_Refreshing);
            chkavCapalinasist.Enabled = 0;
            AssignProp(sPrefix, false, chkavCapalinasist_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCapalinasist.Enabled), 5, 0), !bGXsfl_20_Refreshing);
            edtavEstadoorden_Enabled = 0;
            AssignProp(sPrefix, false, edtavEstadoorden_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEstadoorden_Enabled), 5, 0), !bGXsfl_20_Refreshing);
            /* Using cursor H009F5 */
            pr_default.execute(3, new Object[] {A1512CapaCabId, A1517CapaLinId});
            // Only index 0 is read, and the cursor is closed right after.
            A1500EstadoOrde = H009F5_A1500EstadoOrde[0];
            pr_default.close(3);
            fix_multi_value_controls();
         }

      }

}
