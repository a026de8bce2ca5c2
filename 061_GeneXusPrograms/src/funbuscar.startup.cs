/*
 * Startup phase of a page that restores its state on each request. STRUP3E0 runs the stand-alone
 * formulas and the Start event (E243E2) first. On POST it then rebuilds state from the form: the
 * saved SDT, the row counts of seven grids, the results grid paging, the per-row values of six
 * grid sections, three range-checked numbers, two text fields and the session key. On any other
 * request method it calls dynload_actions instead. GXStart runs only the Start event, and E243E2
 * and GXStart share the returnInSub flag.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class funbuscar : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Order matters here: Start runs before any posted value is read, so on POST the fields read
      /// afterwards (AV60Modifico, AV27CantFunc and the rest) overwrite whatever Start assigned to
      /// them.
      /// </summary>
      protected void STRUP3E0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while the Start event runs and 1 once it has finished.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E243E2 ();
         context.wbGlbDoneStart = 1;
         // The comparison is exact and case-sensitive, so only the method string "POST" takes the
         // restore path.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( "Sdtfunbuscar"), AV13SDTFunBuscar);
            /* Read variables values. */
            nRC_GXsfl_30 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_30"), ",", "."));
            nRC_GXsfl_55 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_55"), ",", "."));
            nRC_GXsfl_79 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_79"), ",", "."));
            nRC_GXsfl_102 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_102"), ",", "."));
            nRC_GXsfl_131 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_131"), ",", "."));
            nRC_GXsfl_156 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_156"), ",", "."));
            nRC_GXsfl_177 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_177"), ",", "."));
            // Paging state of the results grid: the first record shown on the page and its
            // end-of-data flag.
            GRIDRESULTADOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRIDRESULTADOS_nFirstRecordOnPage"), ",", "."));
            GRIDRESULTADOS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRIDRESULTADOS_nEOF"), ",", "."));
            nRC_GXsfl_30 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_30"), ",", "."));
            // Row walk for grid 30: the index starts at 0 and advances once per pass until it
            // reaches the posted row count.
            nGXsfl_30_fel_idx = 0;
            while ( nGXsfl_30_fel_idx < nRC_GXsfl_30 )
            {
               // The index normally advances by one, so a count of 3 gives rows 1, 2, 3. It resets
               // to 1 only when the grid reports its last page and the next row would pass the
               // records-per-page limit.
               nGXsfl_30_fel_idx = (((subGriddatpers_Islastpage==1)&&(nGXsfl_30_fel_idx+1>subGriddatpers_fnc_Recordsperpage( )) ? 1 : nGXsfl_30_fel_idx+1));
               // Builds the four-digit row suffix; row 7 becomes "0007".
               sGXsfl_30_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_fel_idx), 4, 0), 4, "0");
               // The row properties are refreshed with the suffix already set, before the row's
               // controls are read below.
               SubsflControlProps_fel_302( ) ;
               AV71GXV1 = nGXsfl_30_fel_idx;
               // A row is used only if its number lies within 1..Count of the Fundatpers
               // collection. Rows beyond the collection are skipped, and an empty collection skips
               // every row.
               if ( ( AV13SDTFunBuscar.gxTpr_Fundatpers.Count >= AV71GXV1 ) && ( AV71GXV1 > 0 ) )
               {
                  // CurrentItem is pointed at this row's item before its fields are read.
                  AV13SDTFunBuscar.gxTpr_Fundatpers.CurrentItem = ((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.Item(AV71GXV1));
                  // These variables are overwritten on each matching row, so after the loop they
                  // hold the values of the last row that was read.
                  AV7compara = cgiGet( edtavCompara_Internalname);
                  AV63ValoresDatPers = cgiGet( edtavValoresdatpers_Internalname);
               }
            }
            // With a posted count of 0 the loop never runs and the index stays 0. The plain row
            // properties are then set for row "0001" instead.
            if ( nGXsfl_30_fel_idx == 0 )
            {
               nGXsfl_30_idx = 1;
               sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_idx), 4, 0), 4, "0");
               SubsflControlProps_302( ) ;
            }
            // The fel index is left at 1 once reading is done.
            nGXsfl_30_fel_idx = 1;
            /* Read variables values. */
            nRC_GXsfl_55 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_55"), ",", "."));
            // Grid 55 repeats the same walk, wrap rule and bounds check against the Funfamiliar
            // collection, reading one value per row.
            nGXsfl_55_fel_idx = 0;
            while ( nGXsfl_55_fel_idx < nRC_GXsfl_55 )
            {
               nGXsfl_55_fel_idx = (((subGriddatfamiliar_Islastpage==1)&&(nGXsfl_55_fel_idx+1>subGriddatfamiliar_fnc_Recordsperpage( )) ? 1 : nGXsfl_55_fel_idx+1));
               sGXsfl_55_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_554( ) ;
               AV75GXV5 = nGXsfl_55_fel_idx;
               if ( ( AV13SDTFunBuscar.gxTpr_Funfamiliar.Count >= AV75GXV5 ) && ( AV75GXV5 > 0 ) )
               {
                  AV13SDTFunBuscar.gxTpr_Funfamiliar.CurrentItem = ((SdtSDTFunBuscar_FunFamiliarItem)AV13SDTFunBuscar.gxTpr_Funfamiliar.Item(AV75GXV5));
                  AV66ValoresFamiliar = cgiGet( edtavValoresfamiliar_Internalname);
               }
            }
            if ( nGXsfl_55_fel_idx == 0 )
            {
               nGXsfl_55_idx = 1;
               sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_idx), 4, 0), 4, "0");
               SubsflControlProps_554( ) ;
            }
            nGXsfl_55_fel_idx = 1;
            /* Read variables values. */
            nRC_GXsfl_79 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_79"), ",", "."));
            // Grid 79 follows the same pattern against Fundatcargo, reading one value per row.
            nGXsfl_79_fel_idx = 0;
            while ( nGXsfl_79_fel_idx < nRC_GXsfl_79 )
            {
               nGXsfl_79_fel_idx = (((subGriddatcargo_Islastpage==1)&&(nGXsfl_79_fel_idx+1>subGriddatcargo_fnc_Recordsperpage( )) ? 1 : nGXsfl_79_fel_idx+1));
               sGXsfl_79_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_79_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_793( ) ;
               AV79GXV9 = nGXsfl_79_fel_idx;
               if ( ( AV13SDTFunBuscar.gxTpr_Fundatcargo.Count >= AV79GXV9 ) && ( AV79GXV9 > 0 ) )
               {
                  AV13SDTFunBuscar.gxTpr_Fundatcargo.CurrentItem = ((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.Item(AV79GXV9));
                  AV61ValoresCargo = cgiGet( edtavValorescargo_Internalname);
               }
            }
            if ( nGXsfl_79_fel_idx == 0 )
            {
               nGXsfl_79_idx = 1;
               sGXsfl_79_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_79_idx), 4, 0), 4, "0");
               SubsflControlProps_793( ) ;
            }
            nGXsfl_79_fel_idx = 1;
            /* Read variables values. */
            nRC_GXsfl_102 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_102"), ",", "."));
            // Grid 102 follows the same pattern against Funeducacion.
            nGXsfl_102_fel_idx = 0;
            while ( nGXsfl_102_fel_idx < nRC_GXsfl_102 )
            {
               nGXsfl_102_fel_idx = (((subGrideducacion_Islastpage==1)&&(nGXsfl_102_fel_idx+1>subGrideducacion_fnc_Recordsperpage( )) ? 1 : nGXsfl_102_fel_idx+1));
               sGXsfl_102_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_102_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_1025( ) ;
               AV83GXV13 = nGXsfl_102_fel_idx;
               if ( ( AV13SDTFunBuscar.gxTpr_Funeducacion.Count >= AV83GXV13 ) && ( AV83GXV13 > 0 ) )
               {
                  AV13SDTFunBuscar.gxTpr_Funeducacion.CurrentItem = ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13));
                  // Five values are read per education row: a number field and four button fields
                  // for modify, delete, up and down.
                  AV32No = cgiGet( edtavNo_Internalname);
                  AV24BtnModificarEdu = cgiGet( edtavBtnmodificaredu_Internalname);
                  AV22BtnEliminarEdu = cgiGet( edtavBtneliminaredu_Internalname);
                  AV26BtnUp = cgiGet( edtavBtnup_Internalname);
                  AV21BtnDown = cgiGet( edtavBtndown_Internalname);
               }
            }
            if ( nGXsfl_102_fel_idx == 0 )
            {
               nGXsfl_102_idx = 1;
               sGXsfl_102_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_102_idx), 4, 0), 4, "0");
               SubsflControlProps_1025( ) ;
            }
            nGXsfl_102_fel_idx = 1;
            /* Read variables values. */
            nRC_GXsfl_131 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_131"), ",", "."));
            // Grid 131 follows the same pattern against Funidioma, reading the modify and delete
            // button fields.
            nGXsfl_131_fel_idx = 0;
            while ( nGXsfl_131_fel_idx < nRC_GXsfl_131 )
            {
               nGXsfl_131_fel_idx = (((subGrididioma_Islastpage==1)&&(nGXsfl_131_fel_idx+1>subGrididioma_fnc_Recordsperpage( )) ? 1 : nGXsfl_131_fel_idx+1));
               sGXsfl_131_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_1316( ) ;
               AV89GXV19 = nGXsfl_131_fel_idx;
               if ( ( AV13SDTFunBuscar.gxTpr_Funidioma.Count >= AV89GXV19 ) && ( AV89GXV19 > 0 ) )
               {
                  AV13SDTFunBuscar.gxTpr_Funidioma.CurrentItem = ((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV89GXV19));
                  AV25BtnModificarIdi = cgiGet( edtavBtnmodificaridi_Internalname);
                  AV23BtnEliminarIdi = cgiGet( edtavBtneliminaridi_Internalname);
               }
            }
            if ( nGXsfl_131_fel_idx == 0 )
            {
               nGXsfl_131_idx = 1;
               sGXsfl_131_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_idx), 4, 0), 4, "0");
               SubsflControlProps_1316( ) ;
            }
            nGXsfl_131_fel_idx = 1;
            /* Read variables values. */
            nRC_GXsfl_156 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_156"), ",", "."));
            // Grid 156 walks Fundocumentos the same way.
            nGXsfl_156_fel_idx = 0;
            while ( nGXsfl_156_fel_idx < nRC_GXsfl_156 )
            {
               nGXsfl_156_fel_idx = (((subGriddocumento_Islastpage==1)&&(nGXsfl_156_fel_idx+1>subGriddocumento_fnc_Recordsperpage( )) ? 1 : nGXsfl_156_fel_idx+1));
               sGXsfl_156_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_156_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_15610( ) ;
               AV93GXV23 = nGXsfl_156_fel_idx;
               if ( ( AV13SDTFunBuscar.gxTpr_Fundocumentos.Count >= AV93GXV23 ) && ( AV93GXV23 > 0 ) )
               {
                  // Rows of this grid only move CurrentItem; no row field is read.
                  AV13SDTFunBuscar.gxTpr_Fundocumentos.CurrentItem = ((SdtSDTFunBuscar_FunDocumentosItem)AV13SDTFunBuscar.gxTpr_Fundocumentos.Item(AV93GXV23));
               }
            }
            if ( nGXsfl_156_fel_idx == 0 )
            {
               nGXsfl_156_idx = 1;
               sGXsfl_156_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_156_idx), 4, 0), 4, "0");
               SubsflControlProps_15610( ) ;
            }
            nGXsfl_156_fel_idx = 1;
            // The posted value must lie between 0 and 999999. For example, 1234567 fails the
            // check.
            if ( ! ( ( context.localUtil.CToN( cgiGet( edtavCantfunc_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavCantfunc_Internalname), ",", ".") <= Convert.ToDecimal( 999999 )) ) )
            {
               // On failure the GXM_badnum message is attached to vCANTFUNC and focus moves to
               // that field. wbErr is set and the value falls back to 0, which is echoed to the
               // client.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCANTFUNC");
               GX_FocusControl = edtavCantfunc_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV27CantFunc = 0;
               AssignAttri("", false, "AV27CantFunc", StringUtil.LTrimStr( (decimal)(AV27CantFunc), 6, 0));
            }
            else
            {
               // Within range, the value is truncated to int and echoed to the client as text of
               // length 6.
               AV27CantFunc = (int)(context.localUtil.CToN( cgiGet( edtavCantfunc_Internalname), ",", "."));
               AssignAttri("", false, "AV27CantFunc", StringUtil.LTrimStr( (decimal)(AV27CantFunc), 6, 0));
            }
            // The two text fields are copied without any check and echoed back to the client.
            AV12respuesta = cgiGet( edtavRespuesta_Internalname);
            AssignAttri("", false, "AV12respuesta", AV12respuesta);
            AV11proceso = cgiGet( edtavProceso_Internalname);
            AssignAttri("", false, "AV11proceso", AV11proceso);
            // The index accepts up to ten digits (0..9999999999) and is held as a long. Failures
            // follow the same message, focus and reset-to-0 path.
            if ( ! ( ( context.localUtil.CToN( cgiGet( edtavIndex_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavIndex_Internalname), ",", ".") <= Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINDEX");
               GX_FocusControl = edtavIndex_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV17index = 0;
               AssignAttri("", false, "AV17index", StringUtil.LTrimStr( (decimal)(AV17index), 10, 0));
            }
            else
            {
               AV17index = (long)(context.localUtil.CToN( cgiGet( edtavIndex_Internalname), ",", "."));
               AssignAttri("", false, "AV17index", StringUtil.LTrimStr( (decimal)(AV17index), 10, 0));
            }
            // Modifico accepts only a single digit from 0 to 9 and is stored as a short. Failures
            // reset it to 0 in the same way.
            if ( ! ( ( context.localUtil.CToN( cgiGet( edtavModifico_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavModifico_Internalname), ",", ".") <= Convert.ToDecimal( 9 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMODIFICO");
               GX_FocusControl = edtavModifico_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV60Modifico = 0;
               AssignAttri("", false, "AV60Modifico", StringUtil.Str( (decimal)(AV60Modifico), 1, 0));
            }
            else
            {
               AV60Modifico = (short)(context.localUtil.CToN( cgiGet( edtavModifico_Internalname), ",", "."));
               AssignAttri("", false, "AV60Modifico", StringUtil.Str( (decimal)(AV60Modifico), 1, 0));
            }
            // The session key is decrypted from the GX_SESSION_ID cookie using the server key, and
            // only on POST.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         }
         else
         {
            // Requests other than POST read no posted values and run dynload_actions instead.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event alone, without the stand-alone formulas and without reading any
      /// posted values.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E243E2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event routine. It clears returnInSub first so that a leftover value from an earlier
      /// subroutine cannot cut this run short.
      /// </summary>
      protected void E243E2( )
      {
         /* Start Routine */
         returnInSub = false;
         // get_sdtglobal fills AV56SdtGlobal through its out parameter, and only its
         // Prfcorrelativo value is kept.
         new GeneXus.Programs.get_sdtglobal(context).execute( out  AV56SdtGlobal) ;
         AV58PrfCorrelativo = AV56SdtGlobal.gxTpr_Prfcorrelativo;
         // The table is hidden on every request, GET or POST. AssignProp sends Visible "0" to the
         // client.
         tblOculta_Visible = 0;
         AssignProp("", false, tblOculta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOculta_Visible), 5, 0), true);
         // The method is checked on AV5httpRequest. The GET branch performs first-load setup only.
         if ( StringUtil.StrCmp(AV5httpRequest.Method, "GET") == 0 )
         {
            // Clears the search data through limpiawbusq, then hides the export button.
            new GeneXus.Programs.limpiawbusq(context ).execute( ) ;
            bttBtnexportar_Visible = 0;
            AssignProp("", false, bttBtnexportar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnexportar_Visible), 5, 0), true);
            // Modifico starts at 1 on GET. On POST, STRUP3E0 replaces it with the posted vMODIFICO
            // value after this event finishes.
            AV60Modifico = 1;
            AssignAttri("", false, "AV60Modifico", StringUtil.Str( (decimal)(AV60Modifico), 1, 0));
         }
         // S112 runs on every request. Its own returnInSub is checked so that the rest of the
         // event stops when the subroutine asks to return.
         S112 ();
         if (returnInSub) return;
      }

   }

}
