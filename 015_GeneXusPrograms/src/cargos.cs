/*
 * Serves a page built around a grid (Grid1, container 58) that shows the AV28sdtCargos collection
 * 15 rows at a time, with a numeric filter, three dynamic combos (DCArId, DCDepId, DCNiId) and an
 * Orden combo. STRUP700 runs the before-start formulas and the start event E14702, then on a POST
 * reads back the posted page offset, the posted rows and the filter values into fields. RF702
 * renders the grid by running E15702 and E16702 against those fields. The paging methods move
 * GRID1_nFirstRecordOnPage, echo it in a hidden field and, in full Ajax mode, re-render through
 * gxgrGrid1_refresh. All of these methods share state through instance fields rather than through
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using System.Web.Services;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class cargos : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Re-renders the grid for an Ajax refresh. It resets the formulas and headers and runs
      /// E15702, then zeroes GRID1_nCurrentRecord so the first-load check in RF702 starts from a
      /// clean count. It then runs RF702 and sends the footer hashes. The paging methods pass every
      /// current field value in, but the body works through the instance fields.
      /// </summary>
      protected void gxgrGrid1_refresh( int subGrid1_Rows ,
                                        string AV10comenzando ,
                                        short AV26Orden ,
                                        GXBaseCollection<SdtSDTCargos_SDTCargosItem> AV28sdtCargos ,
                                        short A1486CarIdRel ,
                                        short AV7CarIdFiltro ,
                                        short A1485AreaIdRel ,
                                        short AV12DCArId ,
                                        short A1484DeptoIdRel ,
                                        short AV17DCDepId ,
                                        DateTime A1261CoCaFecVig ,
                                        short A95CarId ,
                                        short AV6CarId ,
                                        short A1315DCArId ,
                                        short AV32AreaIdRel ,
                                        short A1317DCDepId ,
                                        short AV33DeptoIdRel ,
                                        bool AV15Muestro ,
                                        string AV5CarDesc1 ,
                                        string A1320DCNiDesc ,
                                        string AV22DCArDesc ,
                                        string AV23DCDepDesc ,
                                        DateTime AV8CoCaFecVig ,
                                        short A1319DCNiId ,
                                        short AV19DCNiId )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         E15702 ();
         GRID1_nCurrentRecord = 0;
         RF702( ) ;
         // GXKey is set from the GX_SESSION_ID cookie, decrypted with the server key, before the
         // footer hashes are sent.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Acts only on Ajax requests. It rebuilds the item lists of the three dynamic combos and
      /// then runs dynload_actions and before_start_formulas, which rebuild them again and
      /// re-validate the selections.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            GXVvDCARID_html702( ) ;
            // The department list is built from the current AV12DCArId value, so it depends on the
            // selected DCArId.
            GXVvDCDEPID_html702( AV12DCArId) ;
            GXVvDCNIID_html702( ) ;
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Snaps each combo variable to a value its control accepts and pushes the result to the
      /// client. The variable is formatted as a 4-digit string (1 digit for Orden) and trimmed, for
      /// example 7 gives "7". That string is passed through getValidValue and parsed back to a
      /// short. A control with no items leaves its variable untouched. On Ajax requests the
      /// CurrentValue and item list are sent either way.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( dynavDcarid.ItemCount > 0 )
         {
            AV12DCArId = (short)(NumberUtil.Val( dynavDcarid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12DCArId), 4, 0))), "."));
            AssignAttri("", false, "AV12DCArId", StringUtil.LTrimStr( (decimal)(AV12DCArId), 4, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynavDcarid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12DCArId), 4, 0));
            AssignProp("", false, dynavDcarid_Internalname, "Values", dynavDcarid.ToJavascriptSource(), true);
         }
         if ( dynavDcdepid.ItemCount > 0 )
         {
            AV17DCDepId = (short)(NumberUtil.Val( dynavDcdepid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV17DCDepId), 4, 0))), "."));
            AssignAttri("", false, "AV17DCDepId", StringUtil.LTrimStr( (decimal)(AV17DCDepId), 4, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynavDcdepid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17DCDepId), 4, 0));
            AssignProp("", false, dynavDcdepid_Internalname, "Values", dynavDcdepid.ToJavascriptSource(), true);
         }
         if ( dynavDcniid.ItemCount > 0 )
         {
            AV19DCNiId = (short)(NumberUtil.Val( dynavDcniid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19DCNiId), 4, 0))), "."));
            AssignAttri("", false, "AV19DCNiId", StringUtil.LTrimStr( (decimal)(AV19DCNiId), 4, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynavDcniid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19DCNiId), 4, 0));
            AssignProp("", false, dynavDcniid_Internalname, "Values", dynavDcniid.ToJavascriptSource(), true);
         }
         // Orden is formatted with width 1, unlike the 4-digit ids above, and is echoed with Str
         // instead of LTrimStr.
         if ( cmbavOrden.ItemCount > 0 )
         {
            AV26Orden = (short)(NumberUtil.Val( cmbavOrden.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26Orden), 1, 0))), "."));
            AssignAttri("", false, "AV26Orden", StringUtil.Str( (decimal)(AV26Orden), 1, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavOrden.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26Orden), 1, 0));
            AssignProp("", false, cmbavOrden_Internalname, "Values", cmbavOrden.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Public refresh entry. It sends the integrity hashes, rebuilds the grid through RF702, and
      /// sends the footer hashes only in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF702( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Resets the error code and forces the six grid column controls to read-only (Enabled 0),
      /// sending each Enabled value to the client. The last AssignProp argument is false while
      /// bGXsfl_58_Refreshing is set.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavCtlcarid_Enabled = 0;
         AssignProp("", false, edtavCtlcarid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcarid_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavCtlcardesc1_Enabled = 0;
         AssignProp("", false, edtavCtlcardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcardesc1_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavCtldcardesc_Enabled = 0;
         AssignProp("", false, edtavCtldcardesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtldcardesc_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavCtldcdepdesc_Enabled = 0;
         AssignProp("", false, edtavCtldcdepdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtldcdepdesc_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavCtldcnidesc_Enabled = 0;
         AssignProp("", false, edtavCtldcnidesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtldcnidesc_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavCtlcocafecvig_Enabled = 0;
         AssignProp("", false, edtavCtlcocafecvig_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocafecvig_Enabled), 5, 0), !bGXsfl_58_Refreshing);
      }

      /// <summary>
      /// Builds grid 58. The order is: formulas, combo rebuild (Ajax only), clearing rows on Ajax
      /// calls, E15702, setting row index 1, container properties, page size, combo validation,
      /// then the row load by E16702 unless the request is redirecting or returning.
      /// </summary>
      protected void RF702( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         wbStart = 58;
         E15702 ();
         nGXsfl_58_idx = 1;
         // The row index becomes a 4-digit zero-padded suffix, for example 1 gives "0001".
         // SubsflControlProps_582 is called only after the suffix is set.
         sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
         SubsflControlProps_582( ) ;
         bGXsfl_58_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "Grid");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Sortable), 1, 0, ".", "")));
         // Page size comes from subGrid1_fnc_Recordsperpage, which is fixed at 15.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         // The flag is true only while fix_multi_value_controls runs and is cleared right after.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_582( ) ;
            E16702 ();
            // Covers the case where E16702 counted records but no row was written, so the index is
            // still 1. The offset is then moved to the first page and the rows are loaded once
            // more. Setting GRID1_nGridOutOfScope to 1 keeps this condition from matching again.
            if ( ( GRID1_nCurrentRecord > 0 ) && ( GRID1_nGridOutOfScope == 0 ) && ( nGXsfl_58_idx == 1 ) )
            {
               GRID1_nCurrentRecord = 0;
               GRID1_nGridOutOfScope = 1;
               subgrid1_firstpage( ) ;
               E16702 ();
            }
            wbEnd = 58;
            WB700( ) ;
         }
         // The refreshing flag is left set after the grid is built.
         bGXsfl_58_Refreshing = true;
      }

      /// <summary>
      /// Writes the collection and several scalar variables to the page, each with a signed token
      /// in a matching gxhash_ hidden field. The collection goes out as an Ajax SDT attribute on
      /// Ajax requests and as a hidden SDT otherwise. Numeric values are written with NToC, while
      /// their tokens are signed over the "ZZZ9" formatted text. Dates are written with "/"
      /// separators.
      /// </summary>
      protected void send_integrity_lvl_hashes702( )
      {
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCARGOS", AV28sdtCargos);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCARGOS", AV28sdtCargos);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCARGOS", GetSecureSignedToken( "", AV28sdtCargos, context));
         GxWebStd.gx_hidden_field( context, "vCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6CarId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV6CarId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vAREAIDREL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32AreaIdRel), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vAREAIDREL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV32AreaIdRel), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vDEPTOIDREL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33DeptoIdRel), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vDEPTOIDREL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV33DeptoIdRel), "ZZZ9"), context));
         GxWebStd.gx_boolean_hidden_field( context, "vMUESTRO", AV15Muestro);
         GxWebStd.gx_hidden_field( context, "gxhash_vMUESTRO", GetSecureSignedToken( "", AV15Muestro, context));
         GxWebStd.gx_hidden_field( context, "vCARDESC1", StringUtil.RTrim( AV5CarDesc1));
         GxWebStd.gx_hidden_field( context, "gxhash_vCARDESC1", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5CarDesc1, "")), context));
         GxWebStd.gx_hidden_field( context, "vDCARDESC", StringUtil.RTrim( AV22DCArDesc));
         GxWebStd.gx_hidden_field( context, "gxhash_vDCARDESC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22DCArDesc, "")), context));
         GxWebStd.gx_hidden_field( context, "vDCDEPDESC", StringUtil.RTrim( AV23DCDepDesc));
         GxWebStd.gx_hidden_field( context, "gxhash_vDCDEPDESC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV23DCDepDesc, "")), context));
         GxWebStd.gx_hidden_field( context, "vCOCAFECVIG", context.localUtil.DToC( AV8CoCaFecVig, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vCOCAFECVIG", GetSecureSignedToken( "", AV8CoCaFecVig, context));
      }

      /// <summary>
      /// Ceiling division of the record count by 15. With 31 records, 31 % 15 = 1, so the result is
      /// Int(2.07) + 1 = 3. With 30 records the result is exactly 2, and 0 records gives 0 pages.
      /// </summary>
      protected int subGrid1_fnc_Pagecount( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)((decimal)(GRID1_nRecordCount) / (decimal)(subGrid1_fnc_Recordsperpage( ))))) ;
         }
         return (int)(NumberUtil.Int( (long)((decimal)(GRID1_nRecordCount) / (decimal)(subGrid1_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// The record count is the item count of the in-memory collection, reached through a List
      /// cast.
      /// </summary>
      protected int subGrid1_fnc_Recordcount( )
      {
         return ((List<SdtSDTCargos_SDTCargosItem>)AV28sdtCargos).Count ;
      }

      protected int subGrid1_fnc_Recordsperpage( )
      {
         return 15 ;
      }

      /// <summary>
      /// Page number is Int(offset / 15) + 1, so offset 30 gives page 3 and offset 0 gives page 1.
      /// </summary>
      protected int subGrid1_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)((decimal)(GRID1_nFirstRecordOnPage) / (decimal)(subGrid1_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Resets the offset to the first record and echoes it in the hidden field that STRUP700
      /// reads back on the next POST. It re-renders in full Ajax mode and always returns 0.
      /// </summary>
      protected short subgrid1_firstpage( )
      {
         GRID1_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid1_refresh( subGrid1_Rows, AV10comenzando, AV26Orden, AV28sdtCargos, A1486CarIdRel, AV7CarIdFiltro, A1485AreaIdRel, AV12DCArId, A1484DeptoIdRel, AV17DCDepId, A1261CoCaFecVig, A95CarId, AV6CarId, A1315DCArId, AV32AreaIdRel, A1317DCDepId, AV33DeptoIdRel, AV15Muestro, AV5CarDesc1, A1320DCNiDesc, AV22DCArDesc, AV23DCDepDesc, AV8CoCaFecVig, A1319DCNiId, AV19DCNiId) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Advances the offset by 15 only when there are at least 15 records and GRID1_nEOF is 0.
      /// Otherwise it returns 2 and changes nothing. For example, offset 15 with 40 records becomes
      /// 30. On success it returns 0 or 2 depending on GRID1_nEOF.
      /// </summary>
      protected short subgrid1_nextpage( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( ( GRID1_nRecordCount >= subGrid1_fnc_Recordsperpage( ) ) && ( GRID1_nEOF == 0 ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
         // The new offset is also set as a grid container property, not only as a hidden field.
         Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid1_refresh( subGrid1_Rows, AV10comenzando, AV26Orden, AV28sdtCargos, A1486CarIdRel, AV7CarIdFiltro, A1485AreaIdRel, AV12DCArId, A1484DeptoIdRel, AV17DCDepId, A1261CoCaFecVig, A95CarId, AV6CarId, A1315DCArId, AV32AreaIdRel, A1317DCDepId, AV33DeptoIdRel, AV15Muestro, AV5CarDesc1, A1320DCNiDesc, AV22DCArDesc, AV23DCDepDesc, AV8CoCaFecVig, A1319DCNiId, AV19DCNiId) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(((GRID1_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back 15 records only when the offset is at least 15, for example 30 becomes 15. An
      /// offset such as 10 returns 2 and leaves everything unchanged.
      /// </summary>
      protected short subgrid1_previouspage( )
      {
         if ( GRID1_nFirstRecordOnPage >= subGrid1_fnc_Recordsperpage( ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid1_refresh( subGrid1_Rows, AV10comenzando, AV26Orden, AV28sdtCargos, A1486CarIdRel, AV7CarIdFiltro, A1485AreaIdRel, AV12DCArId, A1484DeptoIdRel, AV17DCDepId, A1261CoCaFecVig, A95CarId, AV6CarId, A1315DCArId, AV32AreaIdRel, A1317DCDepId, AV33DeptoIdRel, AV15Muestro, AV5CarDesc1, A1320DCNiDesc, AV22DCArDesc, AV23DCDepDesc, AV8CoCaFecVig, A1319DCNiId, AV19DCNiId) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Puts the offset at the start of the last page. With 31 records: 31 &gt; 15 and 31 % 15 =
      /// 1, so the offset is 30 and the last page holds record 31. With 30 records the remainder is
      /// 0, so the offset is 30 − 15 = 15. With 15 records or fewer the offset is 0.
      /// </summary>
      protected short subgrid1_lastpage( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( GRID1_nRecordCount > subGrid1_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-subGrid1_fnc_Recordsperpage( ));
            }
            else
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid1_refresh( subGrid1_Rows, AV10comenzando, AV26Orden, AV28sdtCargos, A1486CarIdRel, AV7CarIdFiltro, A1485AreaIdRel, AV12DCArId, A1484DeptoIdRel, AV17DCDepId, A1261CoCaFecVig, A95CarId, AV6CarId, A1315DCArId, AV32AreaIdRel, A1317DCDepId, AV33DeptoIdRel, AV15Muestro, AV5CarDesc1, A1320DCNiDesc, AV22DCArDesc, AV23DCDepDesc, AV8CoCaFecVig, A1319DCNiId, AV19DCNiId) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Sets the offset to 15 × (page − 1), so page 3 gives 30. Any page number of 0 or below
      /// gives offset 0. The result is always 0.
      /// </summary>
      protected int subgrid1_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid1_refresh( subGrid1_Rows, AV10comenzando, AV26Orden, AV28sdtCargos, A1486CarIdRel, AV7CarIdFiltro, A1485AreaIdRel, AV12DCArId, A1484DeptoIdRel, AV17DCDepId, A1261CoCaFecVig, A95CarId, AV6CarId, A1315DCArId, AV32AreaIdRel, A1317DCDepId, AV33DeptoIdRel, AV15Muestro, AV5CarDesc1, A1320DCNiDesc, AV22DCArDesc, AV23DCDepDesc, AV8CoCaFecVig, A1319DCNiId, AV19DCNiId) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Repeats the read-only settings of initialize_formulas, then fills the three combo lists
      /// before calling fix_multi_value_controls. That order matters because validation is skipped
      /// for any combo that still has no items.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavCtlcarid_Enabled = 0;
         AssignProp("", false, edtavCtlcarid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcarid_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavCtlcardesc1_Enabled = 0;
         AssignProp("", false, edtavCtlcardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcardesc1_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavCtldcardesc_Enabled = 0;
         AssignProp("", false, edtavCtldcardesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtldcardesc_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavCtldcdepdesc_Enabled = 0;
         AssignProp("", false, edtavCtldcdepdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtldcdepdesc_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavCtldcnidesc_Enabled = 0;
         AssignProp("", false, edtavCtldcnidesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtldcnidesc_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavCtlcocafecvig_Enabled = 0;
         AssignProp("", false, edtavCtlcocafecvig_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocafecvig_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         GXVvDCARID_html702( ) ;
         GXVvDCDEPID_html702( AV12DCArId) ;
         GXVvDCNIID_html702( ) ;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Prepares the page for a request. It runs the before-start formulas and then the start
      /// event, with wbGlbDoneStart set to 0 during E14702 and 1 after it. On a POST it restores
      /// the collection, the paging state and the filter inputs from the request. Any other request
      /// only runs dynload_actions.
      /// </summary>
      protected void STRUP700( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         E14702 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Both hidden fields are read, in this order, into the same collection.
            ajax_req_read_hidden_sdt(cgiGet( "Sdtcargos"), AV28sdtCargos);
            ajax_req_read_hidden_sdt(cgiGet( "vSDTCARGOS"), AV28sdtCargos);
            // nRC_GXsfl_58 is the number of rows posted back and bounds the loop below.
            // GRID1_nFirstRecordOnPage and GRID1_nEOF restore the paging state that the paging
            // methods wrote into hidden fields.
            nRC_GXsfl_58 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_58"), ",", "."));
            GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
            GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
            nRC_GXsfl_58 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_58"), ",", "."));
            nGXsfl_58_fel_idx = 0;
            while ( nGXsfl_58_fel_idx < nRC_GXsfl_58 )
            {
               // Advances the posted-row index. On the last page it wraps to 1 once it would pass
               // 15, for example 15 becomes 1 when subGrid1_Islastpage is 1.
               nGXsfl_58_fel_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_58_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_58_fel_idx+1));
               sGXsfl_58_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_582( ) ;
               // Maps the row to its 1-based collection position by adding the page offset, so row
               // 2 at offset 15 is item 17. The item becomes current and the per-row button value
               // is read only when that position lies within 1..Count.
               AV36GXV1 = (int)(nGXsfl_58_fel_idx+GRID1_nFirstRecordOnPage);
               if ( ( AV28sdtCargos.Count >= AV36GXV1 ) && ( AV36GXV1 > 0 ) )
               {
                  AV28sdtCargos.CurrentItem = ((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.Item(AV36GXV1));
                  AV21btnAgregar = cgiGet( edtavBtnagregar_Internalname);
               }
            }
            // The index is still 0 only when no rows were posted. In that case the row suffix is
            // reset to "0001".
            if ( nGXsfl_58_fel_idx == 0 )
            {
               nGXsfl_58_idx = 1;
               sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
               SubsflControlProps_582( ) ;
            }
            nGXsfl_58_fel_idx = 1;
            /* Read variables values. */
            AV10comenzando = cgiGet( edtavComenzando_Internalname);
            AssignAttri("", false, "AV10comenzando", AV10comenzando);
            // The filter text is parsed with "," and "." separators and must fall within 0..9999.
            // For example "12000" adds GXM_badnum, focuses the field, sets wbErr and zeroes the
            // variable, while "25" is stored as 25.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCaridfiltro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCaridfiltro_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCARIDFILTRO");
               GX_FocusControl = edtavCaridfiltro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV7CarIdFiltro = 0;
               AssignAttri("", false, "AV7CarIdFiltro", StringUtil.LTrimStr( (decimal)(AV7CarIdFiltro), 4, 0));
            }
            else
            {
               AV7CarIdFiltro = (short)(context.localUtil.CToN( cgiGet( edtavCaridfiltro_Internalname), ",", "."));
               AssignAttri("", false, "AV7CarIdFiltro", StringUtil.LTrimStr( (decimal)(AV7CarIdFiltro), 4, 0));
            }
            dynavDcarid.Name = dynavDcarid_Internalname;
            dynavDcarid.CurrentValue = cgiGet( dynavDcarid_Internalname);
            // Combo values are parsed from the posted text with "." as the decimal mark and cast
            // to short. Each control's CurrentValue is also set from the raw posted text.
            AV12DCArId = (short)(NumberUtil.Val( cgiGet( dynavDcarid_Internalname), "."));
            AssignAttri("", false, "AV12DCArId", StringUtil.LTrimStr( (decimal)(AV12DCArId), 4, 0));
            dynavDcdepid.Name = dynavDcdepid_Internalname;
            dynavDcdepid.CurrentValue = cgiGet( dynavDcdepid_Internalname);
            AV17DCDepId = (short)(NumberUtil.Val( cgiGet( dynavDcdepid_Internalname), "."));
            AssignAttri("", false, "AV17DCDepId", StringUtil.LTrimStr( (decimal)(AV17DCDepId), 4, 0));
            dynavDcniid.Name = dynavDcniid_Internalname;
            dynavDcniid.CurrentValue = cgiGet( dynavDcniid_Internalname);
            AV19DCNiId = (short)(NumberUtil.Val( cgiGet( dynavDcniid_Internalname), "."));
            AssignAttri("", false, "AV19DCNiId", StringUtil.LTrimStr( (decimal)(AV19DCNiId), 4, 0));
            cmbavOrden.Name = cmbavOrden_Internalname;
            cmbavOrden.CurrentValue = cgiGet( cmbavOrden_Internalname);
            AV26Orden = (short)(NumberUtil.Val( cgiGet( cmbavOrden_Internalname), "."));
            AssignAttri("", false, "AV26Orden", StringUtil.Str( (decimal)(AV26Orden), 1, 0));
            /* Read saved values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start event and stops if the event set returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E14702 */
         E14702 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It loads the global SDT and restores Orden from the web session key
      /// "Cargos.Orden", defaulting to 1 when the stored value parses to 0. It hides the add button
      /// unless the one character StringUtil.Substring takes at position 116 of Permisos is "M".
      /// </summary>
      protected void E14702( )
      {
         /* Start Routine */
         returnInSub = false;
         new get_sdtglobal(context ).execute( out  AV25sdtGlobal) ;
         AV26Orden = (short)(NumberUtil.Val( AV27WebSession.Get("Cargos.Orden"), "."));
         AssignAttri("", false, "AV26Orden", StringUtil.Str( (decimal)(AV26Orden), 1, 0));
         if ( AV26Orden == 0 )
         {
            AV26Orden = 1;
            AssignAttri("", false, "AV26Orden", StringUtil.Str( (decimal)(AV26Orden), 1, 0));
         }
         if ( StringUtil.StrCmp(StringUtil.Substring( AV25sdtGlobal.gxTpr_Permisos, 116, 1), "M") != 0 )
         {
            edtavBtnagregar_Visible = 0;
            AssignProp("", false, edtavBtnagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnagregar_Visible), 5, 0), !bGXsfl_58_Refreshing);
         }
      }
   }
}
