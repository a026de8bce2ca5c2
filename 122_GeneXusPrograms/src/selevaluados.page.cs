/*
 * Builds and serves the page for choosing which employees an evaluation will cover. PA4G2 and
 * START4G2 prepare the request. DispatchEvents then runs EVT4G2 with output off: it copies each
 * grid row's posted tick into the employee list AV39SDTEvResult and runs the named event. WE4G2
 * and RF4G2 then draw the whole page once. WB4G0 writes the form around the grid's rows, and
 * SendCloseFormHiddens writes the list, the grid's page and the hash that the next post reads
 * back. Row control names come from SubsflControlProps_1282, keyed by the four-digit row index in
 * sGXsfl_128_idx.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The pieces of the choice of an evaluation's evaluated employees that its other files call and
   /// that no part holds: the start (PA4G2, START4G2), the event dispatch (EVT4G2), the form
   /// (RenderHtml*, WB4G0) with the evaluator, co-evaluator and filters, the employees' grid (whose
   /// rows sendrow_1282 writes) and its buttons, the state kept for the next post
   /// (SendCloseFormHiddens) and the names of a row's cells. The form is plain HTML: every control
   /// posts under its internal name and a button posts its event in _EventName.
   /// </summary>
   public partial class selevaluados : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>The evaluation (the page's parameter, EvId) and the controls' lists.</summary>
      protected void PA4G2( )
      {
         // nDonePA keeps this to one run per request, however many times it is called.
         if ( nDonePA == 0 )
         {
            // With no session cookie, one is set that holds the encryption key encrypted with the
            // server key.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
            }
            // GXKey is read back from the cookie. It is the key that SendCloseFormHiddens uses for
            // the hash, so the post must decrypt to the same key for the check to match.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The first URL parameter is the evaluation only when the parameters have not already
            // been taken (nGotPars 0) and there is one; "25" gives AV6EvId 25.
            if ( nGotPars == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( gxfirstwebparm)) )
            {
               AV6EvId = (int)(NumberUtil.Val( gxfirstwebparm, "."));
            }
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void START4G2( )
      {
         // The draw flags start clear, so WB4G0 writes the top part of the form and no grid is
         // marked as started or ended.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Selección de evaluados", 0) ;
         // No redirect, no return and no handled event are pending before STRUP4G0 runs.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         // Called last, after the flags are cleared, so any error or return that STRUP4G0 sets is
         // not reset here.
         STRUP4G0( ) ;
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The master page's styles are written only when the page is not wrapped. A wrapped page
         // writes its headers and form from WB4G0 instead.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         context.WriteHtmlText( "<body class=\"Form\" data-HasEnter=\"true\">") ;
         // The form posts back to this same page with the same query string, so the evaluation
         // parameter arrives again on every post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("selevaluados.aspx") + "?" + context.GetRequestQueryString( )+"\">") ;
         // These three hidden fields start empty. A button writes its event name (and, for a row,
         // the grid and row) into them before the post, and EVT4G2 reads _EventName.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      public override void RenderHtmlContent( )
      {
         // An Ajax call gets no body here; only a full request with no web error draws the page.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div class=\"gx-ct-body Form-fx\">") ;
            WE4G2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>Runs the posted event with the page's output off; the page is drawn once, after it (WE4G2).</summary>
      public override void DispatchEvents( )
      {
         // The event runs with output off, so nothing it writes reaches the response before the
         // page itself.
         disableOutput();
         EVT4G2( ) ;
         enableOutput();
         // wbLoad goes back to false so that the following WB4G0 writes the top part of the form
         // again. The record counter restarts for the Load that follows.
         wbLoad = false;
         GRIDEVALUADOS_nCurrentRecord = 0;
      }

      public override bool HasEnterEvent( )
      {
         // Matches the body's data-HasEnter attribute: the page has an Enter event, E204G2, run
         // from EVT4G2.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("selevaluados.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "SelEvaluados" ;
      }

      public override String GetPgmdesc( )
      {
         return "Selección de evaluados" ;
      }

      /// <summary>
      /// Reads the choice of each row of the grid's page (CTLSELECC_nnnn, "S" when ticked) into its
      /// employee, then runs the event that the post names: Enter (adds the chosen employees' forms),
      /// 'RENOVAR' (loads the list again), 'MARCARTODOS' (ticks or unticks every one), a row's
      /// GRIDEVALUADOS.ONLINEACTIVATE.nnnn (ticks or unticks it) or the grid's paging.
      /// </summary>
      protected void EVT4G2( )
      {
         // A first GET has no ticks or event to read, so only a POST is handled.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return  ;
         }
         nGXsfl_128_idx = 1;
         while ( nGXsfl_128_idx <= nRC_GXsfl_128 )
         {
            // Row 3 gives "0003", and SubsflControlProps_1282 then names that row's checkbox
            // CTLSELECC_0003.
            sGXsfl_128_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0");
            SubsflControlProps_1282( ) ;
            // Rows are numbered within the page, so the row is offset by the page's first record
            // to give the 1-based list item. For example, row 2 with nFirstRecordOnPage 10 is item
            // 12. Items outside 1..Count are skipped.
            AV74GXV1 = (int)(nGXsfl_128_idx+GRIDEVALUADOS_nFirstRecordOnPage);
            if ( ( AV39SDTEvResult.Count >= AV74GXV1 ) && ( AV74GXV1 > 0 ) )
            {
               ((SdtSDTEvResult_SDTEvResultItem)AV39SDTEvResult.Item(AV74GXV1)).gxTpr_Selecc = ((StringUtil.StrCmp(cgiGet( chkavCtlselecc_Internalname), "S")==0) ? "S" : "N");
            }
            nGXsfl_128_idx = (int)(nGXsfl_128_idx+1);
         }
         // The index returns to 0, so events that are not tied to a row see no current row.
         nGXsfl_128_idx = 0;
         sGXsfl_128_idx = "0000";
         // The ticks are still kept when a redirect, a return or an error is already pending, but
         // no event runs.
         if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr )
         {
            return  ;
         }
         sEvt = cgiGet( "_EventName");
         // Each event branch leaves wbHandled at 1; only an unknown event name sets it back to 0.
         context.wbHandled = 1;
         if ( StringUtil.StrCmp(sEvt, "EENTER.") == 0 )
         {
            /* Execute user event: Enter */
            E204G2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "E'RENOVAR'.") == 0 )
         {
            // 'RENOVAR' is the Renovar button beside the filters.
            E114G2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "E'MARCARTODOS'.") == 0 )
         {
            E314G2 ();
         }
         else if ( sEvt.StartsWith( "EGRIDEVALUADOS.ONLINEACTIVATE.") )
         {
            // The row number starts at the 31st character (1-based), just after
            // "EGRIDEVALUADOS.ONLINEACTIVATE.". So "EGRIDEVALUADOS.ONLINEACTIVATE.0004" sets row 4
            // for E354G2.
            nGXsfl_128_idx = (int)(NumberUtil.Val( StringUtil.Substring( sEvt, 31, 4), "."));
            sGXsfl_128_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0");
            E354G2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "EGRIDEVALUADOS_FIRSTPAGE.") == 0 )
         {
            subgridevaluados_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "EGRIDEVALUADOS_PREVPAGE.") == 0 )
         {
            subgridevaluados_previouspage( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "EGRIDEVALUADOS_NEXTPAGE.") == 0 )
         {
            subgridevaluados_nextpage( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "EGRIDEVALUADOS_LASTPAGE.") == 0 )
         {
            subgridevaluados_lastpage( ) ;
         }
         else
         {
            context.wbHandled = 0;
         }
      }

      protected void WE4G2( )
      {
         // The check runs again after Refresh, because the grid's Refresh event can itself ask for
         // a redirect. In that case the form is not closed.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // A wrapped page opened its own form in WB4G0, so it closes the form here.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      public void Refresh( )
      {
         RF4G2( ) ;
      }

      /// <summary>The grid: the Refresh event (E334G2, which loads the list when asked), then a row per employee of the page (the Load event, E344G2).</summary>
      protected void RF4G2( )
      {
         // The grid is numbered 128. Setting wbStart to 128 marks it as started, and the index
         // starts at row 1 with that row's names ready.
         initialize_formulas( ) ;
         wbStart = 128;
         nGXsfl_128_idx = 1;
         sGXsfl_128_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0");
         SubsflControlProps_1282( ) ;
         bGXsfl_128_Refreshing = true;
         GridevaluadosContainer.AddObjectProperty("GridName", "Gridevaluados");
         // The page size comes from subGridevaluados_fnc_Recordsperpage. It is set before the
         // Refresh and Load events, which fill the rows.
         GridevaluadosContainer.PageSize = subGridevaluados_fnc_Recordsperpage( );
         gx_refresh_fired = false;
         E334G2 ();
         // The rows are not loaded or closed when the Refresh event redirects or returns.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            GRIDEVALUADOS_nCurrentRecord = 0;
            /* Execute user event: Load */
            E344G2 ();
            // wbEnd 128 tells WB4G0 to write the grid's closing part: paging, count and Confirmar.
            wbEnd = 128;
            WB4G0( ) ;
         }
         bGXsfl_128_Refreshing = false;
      }

      protected void initialize_formulas( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// The form body: before the grid's rows, the title, the messages, the evaluator and
      /// co-evaluator with the edit permission, the self-evaluation box, the filters and the grid's
      /// titles; after them (wbEnd 128), the grid's paging, the count of chosen employees and the
      /// buttons.
      /// </summary>
      protected void WB4G0( )
      {
         // wbLoad makes the top part appear once. After the first call it is true, so a later call
         // writes only the closing part.
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            context.WriteHtmlText( "<h2>") ;
            context.SendWebValue( "Selección de evaluados") ;
            context.WriteHtmlText( "</h2>") ;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            context.WriteHtmlText( "<table class=\"Table\"><tbody><tr><td>") ;
            // The self-evaluation box posts under its internal name. Like every checkbox, it is
            // missing from the post when unticked.
            GxWebStd.gx_checkbox_ctrl( context, chkavAutoevaluacion_Internalname, StringUtil.BoolToStr( AV62autoevaluacion), "", "", 1, 1, "true", "Autoevaluación", "", "", "", "", "");
            context.WriteHtmlText( "</td></tr>") ;
            wb_filter_4G2( "Evaluador", edtavEvrfunid_Internalname, StringUtil.LTrimStr( (decimal)(AV22EvRFunId), 9, 0), edtavEvrfunapenom_Internalname, AV21EvRFunApeNom, 1) ;
            // The co-evaluator row follows edtavEvcfunid_Visible, so when that is 0 none of its
            // controls are written or posted.
            wb_filter_4G2( "Coevaluador", edtavEvcfunid_Internalname, StringUtil.LTrimStr( (decimal)(AV65EVCFunId), 9, 0), edtavEvcfunapenom_Internalname, AV66EVCFunApeNom, edtavEvcfunid_Visible) ;
            if ( cmbavEvpermedicion.Visible != 0 )
            {
               context.WriteHtmlText( "<tr><td>") ;
               GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Permiso de edición", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "");
               context.WriteHtmlText( "</td><td>") ;
               GxWebStd.gx_combobox_ctrl1( context, cmbavEvpermedicion, cmbavEvpermedicion_Internalname, StringUtil.RTrim( AV69EvPermEdicion), 1, "", 0, "'',false,''", "char", "", 1, 1, 0, 0, 0, "", 0, "", "", "Attribute", "", "", "", "", true, 0, "");
               context.WriteHtmlText( "</td></tr>") ;
            }
            wb_filter_4G2( "Nombre comenzando con", edtavComenzando_Internalname, AV18comenzando, "", "", 1) ;
            wb_filter_4G2( "Cargo", edtavFuncarid_Internalname, StringUtil.LTrimStr( (decimal)(AV26FunCarId), 4, 0), edtavFuncardesc1_Internalname, AV25FunCarDesc1, 1) ;
            wb_filter_4G2( "Lugar de trabajo", edtavTraid_Internalname, StringUtil.LTrimStr( (decimal)(AV46TraId), 3, 0), edtavTradesc_Internalname, AV45TraDesc, 1) ;
            wb_filter_4G2( "Centro de costo", edtavFunccid_Internalname, AV30FunCCId, edtavFunccdesc_Internalname, AV29FunCCDesc, 1) ;
            wb_filter_4G2( "Local", edtavLocid_Internalname, StringUtil.LTrimStr( (decimal)(AV36LocId), 3, 0), edtavLocdesc_Internalname, AV35LocDesc, 1) ;
            wb_filter_4G2( "Turno", edtavGhid_Internalname, AV33GHId, edtavGhdesc_Internalname, AV32GHDesc, 1) ;
            wb_filter_4G2( "Lugar de cobro", edtavCobid_Internalname, StringUtil.LTrimStr( (decimal)(AV5CobId), 3, 0), edtavCobdesc_Internalname, AV16CobDesc, 1) ;
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavMostrarincluidos_Internalname, StringUtil.BoolToStr( AV51MostrarIncluidos), "", "", 1, 1, "true", "Mostrar ya incluidos", "", "", "", "", "");
            context.WriteHtmlText( "</td><td>") ;
            // Renovar posts E'RENOVAR'., which EVT4G2 sends to E114G2.
            GxWebStd.gx_button_ctrl( context, bttBtnrenovar_Internalname, "", "Renovar", "", 5, "Renovar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'RENOVAR\\'.'", "", "", context.GetButtonType( ), "");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_button_ctrl( context, "MARCARTODOS", "", "Marcar todos", "", 5, "Marcar todos", "", "", "", 1, 1, "standard", "'',false,'E\\'MARCARTODOS\\'.'", "", "", context.GetButtonType( ), "");
            context.WriteHtmlText( "<table id=\"GRIDEVALUADOS\" class=\"Grid\"><tr><th></th><th>Funcionario</th><th>Nro.</th><th>Cargo</th><th>Descripción</th><th>Área</th><th>Departamento</th></tr>") ;
         }
         if ( wbEnd == 128 )
         {
            wbEnd = 0;
            // The row count is the index less one. The index starts at 1 and moves past each row,
            // so it is the number of rows written. It goes out as nRC_GXsfl_128 and bounds the
            // tick loop of the next post.
            nRC_GXsfl_128 = (int)(nGXsfl_128_idx-1);
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_button_ctrl( context, "GRIDEVALUADOS_PREVPAGE", "", "<", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EGRIDEVALUADOS_PREVPAGE.'", "", "", context.GetButtonType( ), "");
            // Next page gets 1 in this place only while GRIDEVALUADOS_nEOF is 0.
            GxWebStd.gx_button_ctrl( context, "GRIDEVALUADOS_NEXTPAGE", "", ">", "", 5, "", "", "", "", 1, ((GRIDEVALUADOS_nEOF==0) ? 1 : 0), "standard", "'',false,'EGRIDEVALUADOS_NEXTPAGE.'", "", "", context.GetButtonType( ), "");
            context.WriteHtmlText( "<p>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Cantidad de funcionarios seleccionados", "", "", "", "'',false,''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "");
            context.WriteHtmlText( " ") ;
            // The count is written as text here. It also goes out as a hidden value and,
            // formatted, into the hash.
            context.SendWebValue( StringUtil.LTrimStr( (decimal)(AV14Cantseleccionados), 6, 0)) ;
            context.WriteHtmlText( "</p>") ;
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'EENTER.'", "", "", context.GetButtonType( ), "");
         }
         wbLoad = true;
      }

      /// <summary>A labelled filter: its code, and the description beside it (read only) when it has one.</summary>
      protected void wb_filter_4G2( string sCaption ,
                                    string sIdName ,
                                    string sId ,
                                    string sDescName ,
                                    string sDesc ,
                                    int nVisible )
      {
         // A hidden filter writes nothing at all, not even its row, so its controls never appear
         // in the post.
         if ( nVisible == 0 )
         {
            return  ;
         }
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK"+sIdName, sCaption, "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, sIdName, StringUtil.RTrim( sId), StringUtil.RTrim( sId), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 12, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "");
         // Filters such as the name, which pass no description name, get only the code box.
         if ( ! String.IsNullOrEmpty(sDescName) )
         {
            GxWebStd.gx_single_line_edit( context, sDescName, StringUtil.RTrim( sDesc), StringUtil.RTrim( sDesc), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "", 35, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "");
         }
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// What the next post reads back: the list of employees with their choice (the SDT that
      /// STRUP4G0 reads), the grid's rows and page, the values kept in the page's hidden table (the
      /// filters' previous values, the load flag, the evaluation's start and method) and the hash of
      /// the read-only values (STRUP4G0's check).
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The whole list goes into the page, each item with its Selecc flag, so EVT4G2 on the
         // next post can apply the ticks to the same items.
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTEVRESULT", AV39SDTEvResult);
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_128", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_128), 8, 0, ",", "")));
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, edtavCantseleccionados_Internalname, StringUtil.LTrimStr( (decimal)(AV14Cantseleccionados), 6, 0));
         GxWebStd.gx_hidden_field( context, edtavComenzandoant_Internalname, AV19comenzandoAnt);
         GxWebStd.gx_hidden_field( context, edtavLocidant_Internalname, StringUtil.LTrimStr( (decimal)(AV37LocIdAnt), 3, 0));
         GxWebStd.gx_hidden_field( context, edtavGhidant_Internalname, AV34GHIdAnt);
         GxWebStd.gx_hidden_field( context, edtavCobidant_Internalname, StringUtil.LTrimStr( (decimal)(AV17CobIdAnt), 3, 0));
         GxWebStd.gx_hidden_field( context, edtavTraidant_Internalname, StringUtil.LTrimStr( (decimal)(AV47TraIdAnt), 3, 0));
         GxWebStd.gx_hidden_field( context, edtavFuncaridant_Internalname, StringUtil.LTrimStr( (decimal)(AV28FunCarIdAnt), 4, 0));
         GxWebStd.gx_hidden_field( context, edtavEvrfunidant_Internalname, StringUtil.LTrimStr( (decimal)(AV23EvRFunIdAnt), 9, 0));
         GxWebStd.gx_hidden_field( context, edtavFunccidant_Internalname, AV31FunCCIdAnt);
         GxWebStd.gx_hidden_field( context, edtavCarga_Internalname, AV15carga);
         // The start date is written in the 99/99/99 format, and the method with up to 2 digits.
         GxWebStd.gx_hidden_field( context, edtavEvfecini_Internalname, context.localUtil.Format(AV49EvFecIni, "99/99/99"));
         GxWebStd.gx_boolean_hidden_field( context, chkavMostrarincluidosant_Internalname, AV52MostrarIncluidosAnt);
         GxWebStd.gx_hidden_field( context, edtavSeleccion_Internalname, AV56Seleccion);
         GxWebStd.gx_hidden_field( context, cmbavEvmetodo_Internalname, StringUtil.LTrimStr( (decimal)(AV63EvMetodo), 2, 0));
         // The hash joins the salt, TraDesc and Cantseleccionados. Cantseleccionados is formatted
         // ZZZZZ9, so 12 becomes "    12". The hash is encrypted with GXKey. A post that changes
         // either value, or that comes with another session key, no longer gives the same hash.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshSelEvaluados");
         forbiddenHiddens.Add("TraDesc", StringUtil.RTrim( context.localUtil.Format( AV45TraDesc, "")));
         forbiddenHiddens.Add("Cantseleccionados", context.localUtil.Format( (decimal)(AV14Cantseleccionados), "ZZZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      protected void send_integrity_footer_hashes( )
      {
         // The page's first record and end flag go back with the post, so EVT4G2 maps rows to list
         // items and paging moves from the page that was shown.
         GxWebStd.gx_hidden_field( context, "GRIDEVALUADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUADOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRIDEVALUADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUADOS_nEOF), 1, 0, ",", "")));
      }

      /// <summary>
      /// An event's own refresh of the grid: its Ajax answer, which a full post has no place for. It
      /// is left unwritten: the page draws the grid once, with the rest of the page (WE4G2).
      /// </summary>
      protected void gxgrGridevaluados_refresh( params object[] state )
      {
      }

      protected void gxnrGridevaluados_newrow( )
      {
         // A new row gets its control names from the current sGXsfl_128_idx.
         SubsflControlProps_1282( ) ;
      }

      protected void dynload_actions( )
      {
      }

      protected void fix_multi_value_controls( )
      {
         // With items present, a value the combo does not hold is replaced by one that it does. An
         // empty combo leaves the value as it is.
         if ( cmbavEvpermedicion.ItemCount > 0 )
         {
            AV69EvPermEdicion = cmbavEvpermedicion.getValidValue(AV69EvPermEdicion);
         }
      }

      /// <summary>The end of the table that wb_table7_119_4G2 closes (the plain body writes its own, WB4G0).</summary>
      protected void wb_table5_116_4G2e( bool wbgen )
      {
      }

      protected void SubsflControlProps_1282( )
      {
         // Each name is the control's prefix plus the four-digit row, e.g. CTLEVOFUNID_0012.
         // Writing and reading a row both depend on these names being set for the right index
         // first.
         chkavCtlselecc_Internalname = "CTLSELECC_"+sGXsfl_128_idx;
         edtavCtlevofunapenom_Internalname = "CTLEVOFUNAPENOM_"+sGXsfl_128_idx;
         edtavCtlevofunid_Internalname = "CTLEVOFUNID_"+sGXsfl_128_idx;
         edtavCtlevocarid_Internalname = "CTLEVOCARID_"+sGXsfl_128_idx;
         edtavCtlevocardesc1_Internalname = "CTLEVOCARDESC1_"+sGXsfl_128_idx;
         dynavCtlevodcarid_Internalname = "CTLEVODCARID_"+sGXsfl_128_idx;
         dynavCtlevodcdepid_Internalname = "CTLEVODCDEPID_"+sGXsfl_128_idx;
      }

      protected void SubsflControlProps_fel_1282( )
      {
         // Same names, built from sGXsfl_128_fel_idx instead. Both methods write the same fields,
         // so the last one called decides the names in use.
         chkavCtlselecc_Internalname = "CTLSELECC_"+sGXsfl_128_fel_idx;
         edtavCtlevofunapenom_Internalname = "CTLEVOFUNAPENOM_"+sGXsfl_128_fel_idx;
         edtavCtlevofunid_Internalname = "CTLEVOFUNID_"+sGXsfl_128_fel_idx;
         edtavCtlevocarid_Internalname = "CTLEVOCARID_"+sGXsfl_128_fel_idx;
         edtavCtlevocardesc1_Internalname = "CTLEVOCARDESC1_"+sGXsfl_128_fel_idx;
         dynavCtlevodcarid_Internalname = "CTLEVODCARID_"+sGXsfl_128_fel_idx;
         dynavCtlevodcdepid_Internalname = "CTLEVODCDEPID_"+sGXsfl_128_fel_idx;
      }

   }
}
