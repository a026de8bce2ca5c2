/*
 * Handles the events of a page that shows evaluation forms in grid 96, backed by the collection
 * AV26SdtConsolidarFormularios. The refresh routine stores the filter values in the web session
 * and reloads data when AV51cargar is set, and the load routine sends the collection's items to
 * the grid one page at a time. The button handlers map the clicked row to its item, remove
 * unselected forms through S132 and move on to consolidadoevaluaciones1.aspx or
 * consolidadoevaluaciones3.aspx. Other handlers toggle selection of every form, open a popup to
 * pick a staff filter, or look up a name for a typed id. The handlers share returnInSub,
 * AV51cargar, gx_BV96 and the grid index fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs{
   public partial class consolidadoevaluaciones2 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refresh routine. gx_refresh_fired makes it run at most once per request. When AV51cargar
      /// is set, it runs S122 and then clears the flag. It then writes the filters to the session
      /// and hides the two EvC columns, which E23912 may show again.
      /// </summary>
      protected void E22912( )
      {
         // A second call in the same request returns at once, so S122 and the session writes are
         // not repeated.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // E11912 sets AV51cargar before asking for a refresh. If S122 sets returnInSub, the
         // method returns early: the flag stays true and none of the session keys below are
         // written.
         if ( AV51cargar )
         {
            S122 ();
            if ( returnInSub )
            {
               return  ;
            }
            AV51cargar = false;
            AssignAttri("", false, "AV51cargar", AV51cargar);
         }
         // Each value is written with Str at a fixed width and no decimals: 1 character for the
         // state, 4 for the position id and 9 for each staff id. For example, position id 12 is
         // formatted into a 4-character string.
         AV7WebSession.Set("ConsolidadoEvaluaciones2.Estado", StringUtil.Str( (decimal)(AV32Estado), 1, 0));
         AV7WebSession.Set("ConsolidadoEvaluaciones2.Cargo", StringUtil.Str( (decimal)(AV37EvOCarIdFiltro), 4, 0));
         AV7WebSession.Set("ConsolidadoEvaluaciones2.EvOFunId", StringUtil.Str( (decimal)(AV39EvOFunIdFiltro), 9, 0));
         AV7WebSession.Set("ConsolidadoEvaluaciones2.EvRFunId", StringUtil.Str( (decimal)(AV41EvRFunIdFiltro), 9, 0));
         AV7WebSession.Set("ConsolidadoEvaluaciones2.EvCFunId", StringUtil.Str( (decimal)(AV35EVCFunIdFiltro), 9, 0));
         AV7WebSession.Set("ConsolidadoEvaluaciones2.Postulados", AV47postulados);
         // Both columns are hidden on every refresh. They become visible again only if E23912
         // meets a form with a nonzero Evcfunid while loading rows.
         edtavCtlevcfunapenom_Visible = 0;
         AssignProp("", false, edtavCtlevcfunapenom_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevcfunapenom_Visible), 5, 0), !bGXsfl_96_Refreshing);
         edtavCtlevcfunid_Visible = 0;
         AssignProp("", false, edtavCtlevcfunid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevcfunid_Visible), 5, 0), !bGXsfl_96_Refreshing);
         // Sends the current collection and AV10EvaluacionItem back to the client so its copies
         // match the server state after the refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SdtConsolidarFormularios", AV26SdtConsolidarFormularios);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10EvaluacionItem", AV10EvaluacionItem);
      }

      /// <summary>
      /// Row load. It walks Formularios with a 1-based counter and makes each item the CurrentItem
      /// so that sendrow_962 emits that item. Only the rows that fall on the current page are
      /// actually sent.
      /// </summary>
      private void E23912( )
      {
         /* Gridformularios_Load Routine */
         returnInSub = false;
         AV60GXV1 = 1;
         while ( AV60GXV1 <= AV26SdtConsolidarFormularios.gxTpr_Formularios.Count )
         {
            AV26SdtConsolidarFormularios.gxTpr_Formularios.CurrentItem = ((SdtSDTConsolidarFormularios_FormulariosItem)AV26SdtConsolidarFormularios.gxTpr_Formularios.Item(AV60GXV1));
            // A single form with a nonzero Evcfunid is enough to show both columns. Nothing in
            // this loop sets them back to 0.
            if ( ((SdtSDTConsolidarFormularios_FormulariosItem)(AV26SdtConsolidarFormularios.gxTpr_Formularios.CurrentItem)).gxTpr_Evcfunid != 0 )
            {
               edtavCtlevcfunapenom_Visible = 1;
               edtavCtlevcfunid_Visible = 1;
            }
            if ( wbStart != -1 )
            {
               wbStart = 96;
            }
            // Every row is sent when the grid is on its last page. Otherwise only the current page
            // is sent: with nFirstRecordOnPage 10 and 10 records per page, records 10 to 19 are
            // sent and record 20 is skipped.
            if ( ( subGridformularios_Islastpage == 1 ) || ( ( GRIDFORMULARIOS_nCurrentRecord >= GRIDFORMULARIOS_nFirstRecordOnPage ) && ( GRIDFORMULARIOS_nCurrentRecord < GRIDFORMULARIOS_nFirstRecordOnPage + subGridformularios_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_962( ) ;
               GRIDFORMULARIOS_nEOF = 0;
               GxWebStd.gx_hidden_field( context, "GRIDFORMULARIOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDFORMULARIOS_nEOF), 1, 0, ".", "")));
               // Marks end of data when the row just sent is the final record. With a record count
               // of 25, record 24 gives 24 + 1 >= 25, so nEOF becomes 1.
               if ( GRIDFORMULARIOS_nCurrentRecord + 1 >= subGridformularios_fnc_Recordcount( ) )
               {
                  GRIDFORMULARIOS_nEOF = 1;
                  GxWebStd.gx_hidden_field( context, "GRIDFORMULARIOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDFORMULARIOS_nEOF), 1, 0, ".", "")));
               }
            }
            // The counter advances for every item, whether or not it was sent, so it tracks the
            // item's absolute position for the page-window test.
            GRIDFORMULARIOS_nCurrentRecord = (long)(GRIDFORMULARIOS_nCurrentRecord+1);
            // In full Ajax mode, when the grid is not being refreshed, each row is pushed to the
            // client as it is built.
            if ( isFullAjaxMode( ) && ! bGXsfl_96_Refreshing )
            {
               context.DoAjaxLoad(96, GridformulariosRow);
            }
            AV60GXV1 = (int)(AV60GXV1+1);
         }
      }

      /// <summary>
      /// 'DatoResultado' button. It runs S132 to drop unselected forms, then sets AV51cargar and
      /// asks for an Ajax refresh so the refresh routine runs S122. Finally it redraws the grid.
      /// </summary>
      protected void E11912( )
      {
         // The clicked row's item is its row index plus the first record on the page. For example,
         // row 3 on a page starting at record 10 selects item 13.
         AV60GXV1 = (int)(nGXsfl_96_idx+GRIDFORMULARIOS_nFirstRecordOnPage);
         // An index outside 1..Count leaves CurrentItem as it was.
         if ( ( AV60GXV1 > 0 ) && ( AV26SdtConsolidarFormularios.gxTpr_Formularios.Count >= AV60GXV1 ) )
         {
            AV26SdtConsolidarFormularios.gxTpr_Formularios.CurrentItem = ((SdtSDTConsolidarFormularios_FormulariosItem)AV26SdtConsolidarFormularios.gxTpr_Formularios.Item(AV60GXV1));
         }
         /* 'DatoResultado' Routine */
         returnInSub = false;
         S132 ();
         if ( returnInSub )
         {
            return  ;
         }
         AV51cargar = true;
         AssignAttri("", false, "AV51cargar", AV51cargar);
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SdtConsolidarFormularios", AV26SdtConsolidarFormularios);
         // gxgrGridformularios_refresh changes nGXsfl_96_idx while redrawing. The index is
         // therefore saved and restored, its 4-digit zero-padded text form is rebuilt (7 becomes
         // "0007"), and SubsflControlProps_962 is called again with the restored index.
         nGXsfl_96_bak_idx = nGXsfl_96_idx;
         gxgrGridformularios_refresh( subGridformularios_Rows, AV51cargar, AV32Estado, AV37EvOCarIdFiltro, AV39EvOFunIdFiltro, AV41EvRFunIdFiltro, AV35EVCFunIdFiltro, AV47postulados, A1265EvId, A1272EvMetodo, A1273EvOFunId, A1295EvCalifAEv, A1277EvOCarId, A1274EvRFunId, A1452EVCFunId, A1425EvPostulad, A1275EvOFunApeN, A1278EvOCarDesc, A1276EvRFunApeN, A1457EVCFunApeN, AV26SdtConsolidarFormularios) ;
         nGXsfl_96_idx = nGXsfl_96_bak_idx;
         sGXsfl_96_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_96_idx), 4, 0), 4, "0");
         SubsflControlProps_962( ) ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10EvaluacionItem", AV10EvaluacionItem);
      }

      /// <summary>
      /// Enter routine. It marks the formularios button as selected and dims the other two. It then
      /// prunes and saves the collection with S132 and calls consolidadoevaluaciones1.aspx.
      /// </summary>
      protected void E12912( )
      {
         AV60GXV1 = (int)(nGXsfl_96_idx+GRIDFORMULARIOS_nFirstRecordOnPage);
         if ( ( AV60GXV1 > 0 ) && ( AV26SdtConsolidarFormularios.gxTpr_Formularios.Count >= AV60GXV1 ) )
         {
            AV26SdtConsolidarFormularios.gxTpr_Formularios.CurrentItem = ((SdtSDTConsolidarFormularios_FormulariosItem)AV26SdtConsolidarFormularios.gxTpr_Formularios.Item(AV60GXV1));
         }
         /* Enter Routine */
         returnInSub = false;
         bttBtnevaluaciones_Class = "ActionButtonDisabled";
         AssignProp("", false, bttBtnevaluaciones_Internalname, "Class", bttBtnevaluaciones_Class, true);
         bttBtnevaluaciones_Backcolor = GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttBtnevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluaciones_Backcolor), 9, 0), true);
         bttBtnformularios_Class = "ActionButtonSelected";
         AssignProp("", false, bttBtnformularios_Internalname, "Class", bttBtnformularios_Class, true);
         bttBtnformularios_Backcolor = GXUtil.RGB( 224, 255, 255);
         AssignProp("", false, bttBtnformularios_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnformularios_Backcolor), 9, 0), true);
         bttBtndatos_Class = "ActionButtonDisabled";
         AssignProp("", false, bttBtndatos_Internalname, "Class", bttBtndatos_Class, true);
         bttBtndatos_Backcolor = GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttBtndatos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtndatos_Backcolor), 9, 0), true);
         // S132 runs before the navigation, so the session key SDTConsolidarFormularios holds only
         // the selected forms when the next page is called.
         S132 ();
         if ( returnInSub )
         {
            return  ;
         }
         CallWebObject(formatLink("consolidadoevaluaciones1.aspx") );
         context.wjLocDisableFrm = 1;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SdtConsolidarFormularios", AV26SdtConsolidarFormularios);
         nGXsfl_96_bak_idx = nGXsfl_96_idx;
         gxgrGridformularios_refresh( subGridformularios_Rows, AV51cargar, AV32Estado, AV37EvOCarIdFiltro, AV39EvOFunIdFiltro, AV41EvRFunIdFiltro, AV35EVCFunIdFiltro, AV47postulados, A1265EvId, A1272EvMetodo, A1273EvOFunId, A1295EvCalifAEv, A1277EvOCarId, A1274EvRFunId, A1452EVCFunId, A1425EvPostulad, A1275EvOFunApeN, A1278EvOCarDesc, A1276EvRFunApeN, A1457EVCFunApeN, AV26SdtConsolidarFormularios) ;
         nGXsfl_96_idx = nGXsfl_96_bak_idx;
         sGXsfl_96_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_96_idx), 4, 0), 4, "0");
         SubsflControlProps_962( ) ;
      }

      /// <summary>
      /// 'DatosAdicionales' button. S142 checks that at least one form is selected. The buttons
      /// change, the collection is pruned and consolidadoevaluaciones3.aspx is called only when
      /// that check passes. Otherwise the message from S142 is shown and only the grid is redrawn.
      /// </summary>
      protected void E13912( )
      {
         AV60GXV1 = (int)(nGXsfl_96_idx+GRIDFORMULARIOS_nFirstRecordOnPage);
         if ( ( AV60GXV1 > 0 ) && ( AV26SdtConsolidarFormularios.gxTpr_Formularios.Count >= AV60GXV1 ) )
         {
            AV26SdtConsolidarFormularios.gxTpr_Formularios.CurrentItem = ((SdtSDTConsolidarFormularios_FormulariosItem)AV26SdtConsolidarFormularios.gxTpr_Formularios.Item(AV60GXV1));
         }
         /* 'DatosAdicionales' Routine */
         returnInSub = false;
         S142 ();
         if ( returnInSub )
         {
            return  ;
         }
         // AV6mal is "N" only when S142 found a selected form. "S" skips the whole block.
         if ( StringUtil.StrCmp(AV6mal, "N") == 0 )
         {
            bttBtnevaluaciones_Class = "ActionButtonDisabled";
            AssignProp("", false, bttBtnevaluaciones_Internalname, "Class", bttBtnevaluaciones_Class, true);
            bttBtnevaluaciones_Backcolor = GXUtil.RGB( 158, 214, 255);
            AssignProp("", false, bttBtnevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluaciones_Backcolor), 9, 0), true);
            bttBtnformularios_Class = "ActionButtonDisabled";
            AssignProp("", false, bttBtnformularios_Internalname, "Class", bttBtnformularios_Class, true);
            bttBtnformularios_Backcolor = GXUtil.RGB( 158, 214, 255);
            AssignProp("", false, bttBtnformularios_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnformularios_Backcolor), 9, 0), true);
            bttBtndatos_Class = "ActionButtonSelected";
            AssignProp("", false, bttBtndatos_Internalname, "Class", bttBtndatos_Class, true);
            bttBtndatos_Backcolor = GXUtil.RGB( 224, 224, 224);
            AssignProp("", false, bttBtndatos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtndatos_Backcolor), 9, 0), true);
            S132 ();
            if ( returnInSub )
            {
               return  ;
            }
            CallWebObject(formatLink("consolidadoevaluaciones3.aspx") );
            context.wjLocDisableFrm = 1;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SdtConsolidarFormularios", AV26SdtConsolidarFormularios);
         nGXsfl_96_bak_idx = nGXsfl_96_idx;
         gxgrGridformularios_refresh( subGridformularios_Rows, AV51cargar, AV32Estado, AV37EvOCarIdFiltro, AV39EvOFunIdFiltro, AV41EvRFunIdFiltro, AV35EVCFunIdFiltro, AV47postulados, A1265EvId, A1272EvMetodo, A1273EvOFunId, A1295EvCalifAEv, A1277EvOCarId, A1274EvRFunId, A1452EVCFunId, A1425EvPostulad, A1275EvOFunApeN, A1278EvOCarDesc, A1276EvRFunApeN, A1457EVCFunApeN, AV26SdtConsolidarFormularios) ;
         nGXsfl_96_idx = nGXsfl_96_bak_idx;
         sGXsfl_96_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_96_idx), 4, 0), 4, "0");
         SubsflControlProps_962( ) ;
      }

      /// <summary>
      /// Select-all image click. It flips AV44marcarTodos, swaps the image to match the new state,
      /// then sets Selecc on every form to 1 when the flag is now true and to 0 when it is now
      /// false. For example, a false flag becomes true and all forms get Selecc 1.
      /// </summary>
      protected void E14912( )
      {
         AV60GXV1 = (int)(nGXsfl_96_idx+GRIDFORMULARIOS_nFirstRecordOnPage);
         if ( ( AV60GXV1 > 0 ) && ( AV26SdtConsolidarFormularios.gxTpr_Formularios.Count >= AV60GXV1 ) )
         {
            AV26SdtConsolidarFormularios.gxTpr_Formularios.CurrentItem = ((SdtSDTConsolidarFormularios_FormulariosItem)AV26SdtConsolidarFormularios.gxTpr_Formularios.Item(AV60GXV1));
         }
         /* Imgmarcadesmarca_Click Routine */
         returnInSub = false;
         if ( AV44marcarTodos )
         {
            AV44marcarTodos = false;
            AssignAttri("", false, "AV44marcarTodos", AV44marcarTodos);
            imgImgmarcadesmarca_Bitmap = context.GetImagePath( "4b6cb790-d5d3-48f0-bbbe-175bcc0ff218", "", context.GetTheme( ));
            AssignProp("", false, imgImgmarcadesmarca_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgImgmarcadesmarca_Bitmap)), true);
            AssignProp("", false, imgImgmarcadesmarca_Internalname, "SrcSet", context.GetImageSrcSet( imgImgmarcadesmarca_Bitmap), true);
         }
         else
         {
            AV44marcarTodos = true;
            AssignAttri("", false, "AV44marcarTodos", AV44marcarTodos);
            imgImgmarcadesmarca_Bitmap = context.GetImagePath( "ad42004a-f810-4c42-972b-3a72d4207216", "", context.GetTheme( ));
            AssignProp("", false, imgImgmarcadesmarca_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgImgmarcadesmarca_Bitmap)), true);
            AssignProp("", false, imgImgmarcadesmarca_Internalname, "SrcSet", context.GetImageSrcSet( imgImgmarcadesmarca_Bitmap), true);
         }
         // Uses a counter separate from AV60GXV1, so the row-to-item mapping done at the start of
         // this handler is not overwritten.
         AV73GXV13 = 1;
         while ( AV73GXV13 <= AV26SdtConsolidarFormularios.gxTpr_Formularios.Count )
         {
            AV28FormularioItem = ((SdtSDTConsolidarFormularios_FormulariosItem)AV26SdtConsolidarFormularios.gxTpr_Formularios.Item(AV73GXV13));
            if ( AV44marcarTodos )
            {
               AV28FormularioItem.gxTpr_Selecc = 1;
            }
            else
            {
               AV28FormularioItem.gxTpr_Selecc = 0;
            }
            AV73GXV13 = (int)(AV73GXV13+1);
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SdtConsolidarFormularios", AV26SdtConsolidarFormularios);
         nGXsfl_96_bak_idx = nGXsfl_96_idx;
         gxgrGridformularios_refresh( subGridformularios_Rows, AV51cargar, AV32Estado, AV37EvOCarIdFiltro, AV39EvOFunIdFiltro, AV41EvRFunIdFiltro, AV35EVCFunIdFiltro, AV47postulados, A1265EvId, A1272EvMetodo, A1273EvOFunId, A1295EvCalifAEv, A1277EvOCarId, A1274EvRFunId, A1452EVCFunId, A1425EvPostulad, A1275EvOFunApeN, A1278EvOCarDesc, A1276EvRFunApeN, A1457EVCFunApeN, AV26SdtConsolidarFormularios) ;
         nGXsfl_96_idx = nGXsfl_96_bak_idx;
         sGXsfl_96_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_96_idx), 4, 0), 4, "0");
         SubsflControlProps_962( ) ;
      }

      /// <summary>
      /// Opens the selfuncionario.aspx popup, whose results are returned into AV39EvOFunIdFiltro
      /// and AV54FunCarId. Its parameters (2, "N", "", "") are URL-encoded, joined with commas,
      /// given a 6-character checksum and encrypted into the query string.
      /// </summary>
      protected void E15912( )
      {
         /* Selfunofapenom_Dblclick Routine */
         returnInSub = false;
         // If the GX_SESSION_ID cookie is missing, it is first created to hold the encryption key
         // encrypted with the server key. The cookie is then read and decrypted to get GXKey, so
         // the set must come before the read.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "selfuncionario.aspx"+UrlEncode(StringUtil.LTrimStr(2,1,0)) + "," + UrlEncode(StringUtil.RTrim("N")) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(""));
         context.PopUp(formatLink("selfuncionario.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV39EvOFunIdFiltro","AV54FunCarId"});
      }

      /// <summary>
      /// Double-click on the evaluated-staff id fills AV38EvOFunApeNomFiltro with the value that
      /// pgetfunapenom returns for AV39EvOFunIdFiltro, and sends it to the client.
      /// </summary>
      protected void E16912( )
      {
         /* Evofunidfiltro_Dblclick Routine */
         returnInSub = false;
         GXt_char1 = AV38EvOFunApeNomFiltro;
         new pgetfunapenom(context ).execute(  AV39EvOFunIdFiltro, out  GXt_char1) ;
         AV38EvOFunApeNomFiltro = GXt_char1;
         AssignAttri("", false, "AV38EvOFunApeNomFiltro", AV38EvOFunApeNomFiltro);
      }

      /// <summary>
      /// Same popup as E15912, but the result goes to AV41EvRFunIdFiltro. Unlike E15912, this
      /// handler also asks for an Ajax refresh.
      /// </summary>
      protected void E17912( )
      {
         /* Selfunresapenom_Dblclick Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "selfuncionario.aspx"+UrlEncode(StringUtil.LTrimStr(2,1,0)) + "," + UrlEncode(StringUtil.RTrim("N")) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(""));
         context.PopUp(formatLink("selfuncionario.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV41EvRFunIdFiltro","AV54FunCarId"});
         context.DoAjaxRefresh();
         // gx_BV96 is set by S132 when it removed a form. Only then is the grid redrawn here.
         if ( gx_BV96 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SdtConsolidarFormularios", AV26SdtConsolidarFormularios);
            nGXsfl_96_bak_idx = nGXsfl_96_idx;
            gxgrGridformularios_refresh( subGridformularios_Rows, AV51cargar, AV32Estado, AV37EvOCarIdFiltro, AV39EvOFunIdFiltro, AV41EvRFunIdFiltro, AV35EVCFunIdFiltro, AV47postulados, A1265EvId, A1272EvMetodo, A1273EvOFunId, A1295EvCalifAEv, A1277EvOCarId, A1274EvRFunId, A1452EVCFunId, A1425EvPostulad, A1275EvOFunApeN, A1278EvOCarDesc, A1276EvRFunApeN, A1457EVCFunApeN, AV26SdtConsolidarFormularios) ;
            nGXsfl_96_idx = nGXsfl_96_bak_idx;
            sGXsfl_96_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_96_idx), 4, 0), 4, "0");
            SubsflControlProps_962( ) ;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10EvaluacionItem", AV10EvaluacionItem);
      }

      /// <summary>
      /// Looks up the name for AV41EvRFunIdFiltro with pgetfunapenom and shows it in
      /// AV40EvRFunApeNomFiltro.
      /// </summary>
      protected void E18912( )
      {
         /* Evrfunidfiltro_Dblclick Routine */
         returnInSub = false;
         GXt_char1 = AV40EvRFunApeNomFiltro;
         new pgetfunapenom(context ).execute(  AV41EvRFunIdFiltro, out  GXt_char1) ;
         AV40EvRFunApeNomFiltro = GXt_char1;
         AssignAttri("", false, "AV40EvRFunApeNomFiltro", AV40EvRFunApeNomFiltro);
      }

      /// <summary>
      /// Same popup again, this time filling AV35EVCFunIdFiltro and AV54FunCarId, followed by the
      /// same refresh and conditional grid redraw as E17912.
      /// </summary>
      protected void E19912( )
      {
         /* Selfundocapenom_Dblclick Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "selfuncionario.aspx"+UrlEncode(StringUtil.LTrimStr(2,1,0)) + "," + UrlEncode(StringUtil.RTrim("N")) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(""));
         context.PopUp(formatLink("selfuncionario.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV35EVCFunIdFiltro","AV54FunCarId"});
         context.DoAjaxRefresh();
         if ( gx_BV96 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SdtConsolidarFormularios", AV26SdtConsolidarFormularios);
            nGXsfl_96_bak_idx = nGXsfl_96_idx;
            gxgrGridformularios_refresh( subGridformularios_Rows, AV51cargar, AV32Estado, AV37EvOCarIdFiltro, AV39EvOFunIdFiltro, AV41EvRFunIdFiltro, AV35EVCFunIdFiltro, AV47postulados, A1265EvId, A1272EvMetodo, A1273EvOFunId, A1295EvCalifAEv, A1277EvOCarId, A1274EvRFunId, A1452EVCFunId, A1425EvPostulad, A1275EvOFunApeN, A1278EvOCarDesc, A1276EvRFunApeN, A1457EVCFunApeN, AV26SdtConsolidarFormularios) ;
            nGXsfl_96_idx = nGXsfl_96_bak_idx;
            sGXsfl_96_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_96_idx), 4, 0), 4, "0");
            SubsflControlProps_962( ) ;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10EvaluacionItem", AV10EvaluacionItem);
      }

      /// <summary>
      /// Looks up the name for AV35EVCFunIdFiltro and shows it in AV34EVCFunApeNomFiltro.
      /// </summary>
      protected void E20912( )
      {
         /* Evcfunidfiltro_Dblclick Routine */
         returnInSub = false;
         GXt_char1 = AV34EVCFunApeNomFiltro;
         new pgetfunapenom(context ).execute(  AV35EVCFunIdFiltro, out  GXt_char1) ;
         AV34EVCFunApeNomFiltro = GXt_char1;
         AssignAttri("", false, "AV34EVCFunApeNomFiltro", AV34EVCFunApeNomFiltro);
      }

      /// <summary>
      /// Checks that at least one form is selected. AV6mal starts as "S" and changes to "N" at the
      /// first form with Selecc 1, where the scan stops. An empty collection leaves "S" and adds
      /// the error message. This routine only ever sets returnInSub to false, so callers always
      /// continue and must test AV6mal themselves.
      /// </summary>
      protected void S142( )
      {
         returnInSub = false;
         AV6mal = "S";
         AssignAttri("", false, "AV6mal", AV6mal);
         AV74GXV14 = 1;
         while ( AV74GXV14 <= AV26SdtConsolidarFormularios.gxTpr_Formularios.Count )
         {
            AV28FormularioItem = ((SdtSDTConsolidarFormularios_FormulariosItem)AV26SdtConsolidarFormularios.gxTpr_Formularios.Item(AV74GXV14));
            if ( AV28FormularioItem.gxTpr_Selecc == 1 )
            {
               AV6mal = "N";
               AssignAttri("", false, "AV6mal", AV6mal);
               break;
            }
            AV74GXV14 = (int)(AV74GXV14+1);
         }
         if ( StringUtil.StrCmp(AV6mal, "S") == 0 )
         {
            GX_msglist.addItem("Debe seleccionar al menos un formulario");
         }
      }

      /// <summary>
      /// Removes every form whose Selecc is 0, then stores the remaining collection as XML under
      /// the session key SDTConsolidarFormularios. Each pass stops at the first removal and the
      /// scan restarts from item 1, because removing an item shifts the later positions. For
      /// example, Selecc [0,1,0] becomes [1,0] after the first pass and [1] after the second, and
      /// the third pass finds nothing. Forms with any nonzero Selecc are kept, and an empty
      /// collection is saved as is.
      /// </summary>
      protected void S132( )
      {
         returnInSub = false;
         AV17salir = false;
         while ( ! AV17salir )
         {
            AV17salir = true;
            AV75GXV15 = 1;
            while ( AV75GXV15 <= AV26SdtConsolidarFormularios.gxTpr_Formularios.Count )
            {
               AV29FormulariosItem = ((SdtSDTConsolidarFormularios_FormulariosItem)AV26SdtConsolidarFormularios.gxTpr_Formularios.Item(AV75GXV15));
               if ( AV29FormulariosItem.gxTpr_Selecc == 0 )
               {
                  // IndexOf gives the removed form's position in the collection, which RemoveItem
                  // needs.
                  AV26SdtConsolidarFormularios.gxTpr_Formularios.RemoveItem(AV26SdtConsolidarFormularios.gxTpr_Formularios.IndexOf(AV29FormulariosItem));
                  // Records that the grid's data changed, which E17912 and E19912 use to decide
                  // whether to redraw the grid.
                  gx_BV96 = true;
                  AV17salir = false;
                  break;
               }
               AV75GXV15 = (int)(AV75GXV15+1);
            }
         }
         AV7WebSession.Set("SDTConsolidarFormularios", AV26SdtConsolidarFormularios.ToXml(false, true, "", ""));
      }

   }

}
