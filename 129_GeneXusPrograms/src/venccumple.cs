/*
 * Drives the paged grid of a web panel whose rows come from the in-memory collection
 * AV49SDTVencCumple, ten rows to a page. RF7N2 rebuilds the grid: it resets the row index, sets
 * the container's display properties and runs the load events. If a non-zero offset yields no
 * rows, it retries once from the first page. The paging methods share
 * GRIDVENCDOC_nFirstRecordOnPage: each moves it, writes it to a hidden field, re-runs the grid
 * refresh in full Ajax mode and sends the footer hashes. send_integrity_lvl_hashes7N2 writes panel
 * variables as hidden fields paired with signed tokens, and before_start_formulas sets today's
 * date and makes the grid's column editors read-only.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class venccumple : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Row output starts at index 1, so nGXsfl_38_idx still being 1 after the load event means no
      /// row was written.
      /// </summary>
      protected void RF7N2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         // Rows are cleared only for Ajax calls. The rebuild below then replaces the rows the
         // client already holds instead of adding to them.
         if ( isAjaxCallMode( ) )
         {
            GridvencdocContainer.ClearRows();
         }
         wbStart = 38;
         E167N2 ();
         /* Grid Records */
         nGXsfl_38_idx = 1;
         // The row index becomes a four-character, zero-padded suffix, so index 1 gives "0001";
         // SubsflControlProps_382 uses it to name the row's controls.
         sGXsfl_38_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_38_idx), 4, 0), 4, "0");
         SubsflControlProps_382( ) ;
         bGXsfl_38_Refreshing = true;
         GridvencdocContainer.AddObjectProperty("GridName", "Gridvencdoc");
         GridvencdocContainer.AddObjectProperty("CmpContext", "");
         GridvencdocContainer.AddObjectProperty("InMasterPage", "false");
         GridvencdocContainer.AddObjectProperty("Class", "Grid");
         GridvencdocContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridvencdocContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridvencdocContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvencdoc_Backcolorstyle), 1, 0, ".", "")));
         GridvencdocContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvencdoc_Sortable), 1, 0, ".", "")));
         // The page size comes from subGridvencdoc_fnc_Recordsperpage, so the container and the
         // paging arithmetic below both use 10.
         GridvencdocContainer.PageSize = (short)(subGridvencdoc_fnc_Recordsperpage( ));
         // The flag is true only while fix_multi_value_controls runs, so code that checks it can
         // tell this pass from a normal one.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The grid is loaded and written only when the response is not a redirect and nUserReturn
         // is not 1.
         if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_382( ) ;
            E177N2 ();
            // This covers a page offset that went past the data: a non-zero current record, no
            // earlier retry, and no row written. The code jumps to the first page and loads again.
            // Setting nGridOutOfScope to 1 first keeps this retry from happening more than once
            // per refresh.
            if ( ( GRIDVENCDOC_nCurrentRecord > 0 ) && ( GRIDVENCDOC_nGridOutOfScope == 0 ) && ( nGXsfl_38_idx == 1 ) )
            {
               GRIDVENCDOC_nCurrentRecord = 0;
               GRIDVENCDOC_nGridOutOfScope = 1;
               subgridvencdoc_firstpage( ) ;
               E177N2 ();
            }
            wbEnd = 38;
            WB7N0( ) ;
         }
         bGXsfl_38_Refreshing = true;
      }

      /// <summary>
      /// Each value goes out twice: once as a hidden field, and once as a "gxhash_" field holding a
      /// signed token. Numbers are signed in their display picture, so an age of 7 is signed as "
      /// 7" under "ZZ9", while the field itself holds the left-trimmed text.
      /// </summary>
      protected void send_integrity_lvl_hashes7N2( )
      {
         // The collection goes back as an Ajax attribute on Ajax requests and as a hidden field on
         // full page posts. Either way, its token is written next.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTVENCCUMPLE", AV49SDTVencCumple);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTVENCCUMPLE", AV49SDTVencCumple);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTVENCCUMPLE", GetSecureSignedToken( "", AV49SDTVencCumple, context));
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
         GxWebStd.gx_hidden_field( context, "vFECHACUMPLE", context.localUtil.DToC( AV56FechaCumple, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHACUMPLE", GetSecureSignedToken( "", AV56FechaCumple, context));
         GxWebStd.gx_hidden_field( context, "vCARGAFUNFAM", StringUtil.RTrim( AV61cargaFunFam));
         GxWebStd.gx_hidden_field( context, "gxhash_vCARGAFUNFAM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV61cargaFunFam, "")), context));
         GxWebStd.gx_hidden_field( context, "vFECHANAC", context.localUtil.DToC( AV21FechaNac, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHANAC", GetSecureSignedToken( "", AV21FechaNac, context));
         GxWebStd.gx_hidden_field( context, "vEDAD", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19Edad), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEDAD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV19Edad), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24FunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV24FunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vFAMID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47FamId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFAMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV47FamId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vFUNAPENOM", StringUtil.RTrim( AV22FunApeNom));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNAPENOM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22FunApeNom, "")), context));
         GxWebStd.gx_hidden_field( context, "vFUNEDAD", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48FunEdad), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNEDAD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV48FunEdad), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vFAMNOM", StringUtil.RTrim( AV53FamNom));
         GxWebStd.gx_hidden_field( context, "gxhash_vFAMNOM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV53FamNom, "")), context));
         GxWebStd.gx_hidden_field( context, "vFAMPRTDES", StringUtil.RTrim( AV54FamPrtDes));
         GxWebStd.gx_hidden_field( context, "gxhash_vFAMPRTDES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV54FamPrtDes, "")), context));
         GxWebStd.gx_hidden_field( context, "vFUNEMAIL", AV23FunEmail);
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNEMAIL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV23FunEmail, "")), context));
         GxWebStd.gx_hidden_field( context, "vTRADESC", StringUtil.RTrim( AV41TraDesc));
         GxWebStd.gx_hidden_field( context, "gxhash_vTRADESC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV41TraDesc, "")), context));
         GxWebStd.gx_hidden_field( context, "vALERTARA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9AlertarA), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vALERTARA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9AlertarA), "Z9"), context));
         GxWebStd.gx_hidden_field( context, "vORDEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30Orden), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vORDEN", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV30Orden), "9"), context));
      }

      /// <summary>
      /// Gives the page count by ceiling division over the collection size. For 30 records, 30 % 10
      /// is 0, so the result is 3. For 25 records, 2.5 truncates to 2 and 1 is added, giving 3. An
      /// empty collection gives 0.
      /// </summary>
      protected int subGridvencdoc_fnc_Pagecount( )
      {
         GRIDVENCDOC_nRecordCount = subGridvencdoc_fnc_Recordcount( );
         if ( ((int)((GRIDVENCDOC_nRecordCount) % (subGridvencdoc_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRIDVENCDOC_nRecordCount/ (decimal)(subGridvencdoc_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))));
         }
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRIDVENCDOC_nRecordCount/ (decimal)(subGridvencdoc_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven)))+1);
      }

      /// <summary>
      /// The record count is the size of the in-memory collection, not a database count.
      /// </summary>
      protected int subGridvencdoc_fnc_Recordcount( )
      {
         return AV49SDTVencCumple.Count ;
      }

      protected int subGridvencdoc_fnc_Recordsperpage( )
      {
         return (int)(10);
      }

      /// <summary>
      /// The current page is one more than the truncated quotient of the first record's offset by
      /// the page size, so offset 20 gives page 3.
      /// </summary>
      protected int subGridvencdoc_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRIDVENCDOC_nFirstRecordOnPage/ (decimal)(subGridvencdoc_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven)))+1);
      }

      /// <summary>
      /// Sets the offset to 0 and echoes it in a hidden field so the next request starts from the
      /// same position.
      /// </summary>
      protected short subgridvencdoc_firstpage( )
      {
         GRIDVENCDOC_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRIDVENCDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDVENCDOC_nFirstRecordOnPage), 15, 0, ".", "")));
         // Only full Ajax mode re-runs the grid refresh here, passing every variable and attribute
         // the grid depends on.
         if ( isFullAjaxMode( ) )
         {
            gxgrGridvencdoc_refresh(subGridvencdoc_Rows, AV57IncluirFamiliares, AV15DocVtoDesde, AV16DocVtoHasta, AV37ServidorContrasenia, AV34Respuesta, AV35retNEnvio, AV18ECoIdEnvio, AV49SDTVencCumple, A118FunActEgr, A81FunId, A84FunApeNom, A1170FunEdad, A535FunEmail, A503FunNacim, AV60Cumplen18, A1163FamNacDia, A1164FamNacMes, A1165FamNacAnio, A1161FamId, A1162FamNom, A1169FamPrtDes, A1166FamEdad, Gx_date, AV56FechaCumple, AV61cargaFunFam, AV21FechaNac, AV19Edad, AV24FunId, AV47FamId, AV22FunApeNom, AV48FunEdad, AV53FamNom, AV54FamPrtDes, AV23FunEmail, AV41TraDesc, AV11CantCumple, A151FunFecBaja, A130TraDesc, AV9AlertarA, AV30Orden) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0);
      }

      /// <summary>
      /// Returns 2 when it cannot move and leaves the offset unchanged. Otherwise it moves forward
      /// one page and returns 0, or 2 if nEOF is set.
      /// </summary>
      protected short subgridvencdoc_nextpage( )
      {
         GRIDVENCDOC_nRecordCount = subGridvencdoc_fnc_Recordcount( );
         // The test compares the whole record count with the page size: any collection of 10 or
         // more rows lets the offset grow while nEOF is 0. With 25 rows, offset 0 becomes 10.
         if ( ( GRIDVENCDOC_nRecordCount >= subGridvencdoc_fnc_Recordsperpage( ) ) && ( GRIDVENCDOC_nEOF == 0 ) )
         {
            GRIDVENCDOC_nFirstRecordOnPage = (long)(GRIDVENCDOC_nFirstRecordOnPage+subGridvencdoc_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRIDVENCDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDVENCDOC_nFirstRecordOnPage), 15, 0, ".", "")));
         // Unlike the other paging methods, this one also sets the new offset on the grid
         // container.
         GridvencdocContainer.AddObjectProperty("GRIDVENCDOC_nFirstRecordOnPage", GRIDVENCDOC_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGridvencdoc_refresh(subGridvencdoc_Rows, AV57IncluirFamiliares, AV15DocVtoDesde, AV16DocVtoHasta, AV37ServidorContrasenia, AV34Respuesta, AV35retNEnvio, AV18ECoIdEnvio, AV49SDTVencCumple, A118FunActEgr, A81FunId, A84FunApeNom, A1170FunEdad, A535FunEmail, A503FunNacim, AV60Cumplen18, A1163FamNacDia, A1164FamNacMes, A1165FamNacAnio, A1161FamId, A1162FamNom, A1169FamPrtDes, A1166FamEdad, Gx_date, AV56FechaCumple, AV61cargaFunFam, AV21FechaNac, AV19Edad, AV24FunId, AV47FamId, AV22FunApeNom, AV48FunEdad, AV53FamNom, AV54FamPrtDes, AV23FunEmail, AV41TraDesc, AV11CantCumple, A151FunFecBaja, A130TraDesc, AV9AlertarA, AV30Orden) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)((GRIDVENCDOC_nEOF==0) ? (short)(0) : (short)(2)) ;
      }

      /// <summary>
      /// Returns 2 without changes when the offset is already below one page. Otherwise it steps
      /// back 10, so offset 20 becomes 10.
      /// </summary>
      protected short subgridvencdoc_previouspage( )
      {
         if ( GRIDVENCDOC_nFirstRecordOnPage >= subGridvencdoc_fnc_Recordsperpage( ) )
         {
            GRIDVENCDOC_nFirstRecordOnPage = (long)(GRIDVENCDOC_nFirstRecordOnPage-subGridvencdoc_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRIDVENCDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDVENCDOC_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridvencdoc_refresh(subGridvencdoc_Rows, AV57IncluirFamiliares, AV15DocVtoDesde, AV16DocVtoHasta, AV37ServidorContrasenia, AV34Respuesta, AV35retNEnvio, AV18ECoIdEnvio, AV49SDTVencCumple, A118FunActEgr, A81FunId, A84FunApeNom, A1170FunEdad, A535FunEmail, A503FunNacim, AV60Cumplen18, A1163FamNacDia, A1164FamNacMes, A1165FamNacAnio, A1161FamId, A1162FamNom, A1169FamPrtDes, A1166FamEdad, Gx_date, AV56FechaCumple, AV61cargaFunFam, AV21FechaNac, AV19Edad, AV24FunId, AV47FamId, AV22FunApeNom, AV48FunEdad, AV53FamNom, AV54FamPrtDes, AV23FunEmail, AV41TraDesc, AV11CantCumple, A151FunFecBaja, A130TraDesc, AV9AlertarA, AV30Orden) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0);
      }

      /// <summary>
      /// Puts the offset at the start of the last page. With 25 rows, the remainder is 5, so the
      /// offset is 20. With 30 rows, the remainder is 0, so the offset is 30 - 10 = 20. With 10
      /// rows or fewer, the offset is 0.
      /// </summary>
      protected short subgridvencdoc_lastpage( )
      {
         GRIDVENCDOC_nRecordCount = subGridvencdoc_fnc_Recordcount( );
         if ( GRIDVENCDOC_nRecordCount > subGridvencdoc_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRIDVENCDOC_nRecordCount) % (subGridvencdoc_fnc_Recordsperpage( )))) == 0 )
            {
               GRIDVENCDOC_nFirstRecordOnPage = (long)(GRIDVENCDOC_nRecordCount-subGridvencdoc_fnc_Recordsperpage( ));
            }
            else
            {
               GRIDVENCDOC_nFirstRecordOnPage = (long)(GRIDVENCDOC_nRecordCount-((int)((GRIDVENCDOC_nRecordCount) % (subGridvencdoc_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRIDVENCDOC_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDVENCDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDVENCDOC_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridvencdoc_refresh(subGridvencdoc_Rows, AV57IncluirFamiliares, AV15DocVtoDesde, AV16DocVtoHasta, AV37ServidorContrasenia, AV34Respuesta, AV35retNEnvio, AV18ECoIdEnvio, AV49SDTVencCumple, A118FunActEgr, A81FunId, A84FunApeNom, A1170FunEdad, A535FunEmail, A503FunNacim, AV60Cumplen18, A1163FamNacDia, A1164FamNacMes, A1165FamNacAnio, A1161FamId, A1162FamNom, A1169FamPrtDes, A1166FamEdad, Gx_date, AV56FechaCumple, AV61cargaFunFam, AV21FechaNac, AV19Edad, AV24FunId, AV47FamId, AV22FunApeNom, AV48FunEdad, AV53FamNom, AV54FamPrtDes, AV23FunEmail, AV41TraDesc, AV11CantCumple, A151FunFecBaja, A130TraDesc, AV9AlertarA, AV30Orden) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0);
      }

      /// <summary>
      /// Converts a one-based page number into an offset: page 3 gives 10 * 2 = 20, and 0 or a
      /// negative number gives 0. The result is not compared with the record count here.
      /// </summary>
      protected int subgridvencdoc_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDVENCDOC_nFirstRecordOnPage = (long)(subGridvencdoc_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRIDVENCDOC_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDVENCDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDVENCDOC_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridvencdoc_refresh(subGridvencdoc_Rows, AV57IncluirFamiliares, AV15DocVtoDesde, AV16DocVtoHasta, AV37ServidorContrasenia, AV34Respuesta, AV35retNEnvio, AV18ECoIdEnvio, AV49SDTVencCumple, A118FunActEgr, A81FunId, A84FunApeNom, A1170FunEdad, A535FunEmail, A503FunNacim, AV60Cumplen18, A1163FamNacDia, A1164FamNacMes, A1165FamNacAnio, A1161FamId, A1162FamNom, A1169FamPrtDes, A1166FamEdad, Gx_date, AV56FechaCumple, AV61cargaFunFam, AV21FechaNac, AV19Edad, AV24FunId, AV47FamId, AV22FunApeNom, AV48FunEdad, AV53FamNom, AV54FamPrtDes, AV23FunEmail, AV41TraDesc, AV11CantCumple, A151FunFecBaja, A130TraDesc, AV9AlertarA, AV30Orden) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0;
      }

      /// <summary>
      /// Today's date goes into Gx_date, which send_integrity_lvl_hashes7N2 then emits as vTODAY
      /// with its own token.
      /// </summary>
      protected void before_start_formulas( )
      {
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
         edtavCtlfunid_Enabled = 0;
         // Each column editor is disabled, and the new Enabled value is sent to the client. The
         // last argument is false while the grid is refreshing.
         AssignProp("", false, edtavCtlfunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunid_Enabled), 5, 0), !bGXsfl_38_Refreshing);
         edtavCtlfunapenom_Enabled = 0;
         AssignProp("", false, edtavCtlfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunapenom_Enabled), 5, 0), !bGXsfl_38_Refreshing);
         edtavCtlfamprtdes_Enabled = 0;
         AssignProp("", false, edtavCtlfamprtdes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfamprtdes_Enabled), 5, 0), !bGXsfl_38_Refreshing);
         edtavCtlfamnom_Enabled = 0;
         AssignProp("", false, edtavCtlfamnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfamnom_Enabled), 5, 0), !bGXsfl_38_Refreshing);
         edtavCtlcumpleanioc_Enabled = 0;
         AssignProp("", false, edtavCtlcumpleanioc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcumpleanioc_Enabled), 5, 0), !bGXsfl_38_Refreshing);
         edtavCtledadc_Enabled = 0;
         AssignProp("", false, edtavCtledadc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtledadc_Enabled), 5, 0), !bGXsfl_38_Refreshing);
         edtavCtlfunemail_Enabled = 0;
         AssignProp("", false, edtavCtlfunemail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunemail_Enabled), 5, 0), !bGXsfl_38_Refreshing);
         edtavCtltradesc_Enabled = 0;
         AssignProp("", false, edtavCtltradesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtltradesc_Enabled), 5, 0), !bGXsfl_38_Refreshing);
         edtavCantcumple_Enabled = 0;
         // The vCantcumple editor is disabled too, but its property assignment always passes true
         // rather than depending on the refresh flag.
         AssignProp("", false, edtavCantcumple_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCantcumple_Enabled), 5, 0), true);
         fix_multi_value_controls( ) ;
      }
   }
}
