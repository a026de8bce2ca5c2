/*
 * Serves the employee search page: webExecute builds the page objects on first use, and a full
 * request goes through the app master page. START3E2 resets the drawing flags and reads back the
 * posted state in STRUP3E0. EVT3E2 copies each education and language row's posted choices into
 * the criteria and then runs the event that the post names. WB3E0 and the section methods write
 * the form. The E…E5, E6, E10 and E7 loads send one row per criterion or result, and
 * SendCloseFormHiddens writes the criteria and row counts that the next post reads. All of these
 * share the criteria object AV13SDTFunBuscar, the row indexes of each grid and the
 * wbLoad/wbEnd/wbStart drawing flags.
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
   /// The pieces of the employee search that its other files call and that no part holds: the
   /// request (webExecute) and its start (START3E2, WS3E2), the event dispatch (EVT3E2), the form
   /// body (WB3E0, the main table and the closing halves of its sections, the search and export
   /// buttons, the hidden fields), the loads of the education, language, document and result grids
   /// (E313E5, E283E6, E233E10, E273E7) with the rows of the position grid (sendrow_793) and the
   /// education grid's control names. The form is plain HTML: every control posts under its
   /// internal name and a button or image posts its event in _EventName ("E" + event + ".", a row's
   /// with the row's number after it).
   /// </summary>
   public partial class funbuscar : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs on every request, after the one-time setup in webExecute.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // The current URL is pushed onto the context only when the context reports no local
         // storage support.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is still 0, so later requests
         // on the same instance skip them and only INITWEB runs again.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // An Ajax call gets no master page and no full HTML; it goes straight to cleanup.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created by name through ClassLoader and given this page as its
            // data area before its own webExecute runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         // Runs on both paths, Ajax or not.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA3E2 always runs first; START3E2 (with its STRUP3E0 read of the posted state) follows
         // only for a full request with no web error.
         PA3E2( ) ;
         // The returned flag is 1 for an Ajax call and 0 otherwise.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START3E2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head and opens the body and form. The title comes from Form.Caption, which
      /// START3E2 sets before this runs.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A base href is written only when sDynURL is non-empty; with an empty value, relative
         // links resolve against the page's own address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page's styles are left out when the page is drawn wrapped (nGXWrapped 1),
         // where WB3E0 writes the head itself.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         // data-HasEnter="true" matches HasEnterEvent, which always returns true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines( 1);
         // The form posts back to funbuscar.aspx (the same link as GetSelfLink), so every button's
         // event comes back to EVT3E2 of this page.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate "+ "action=\"" + formatLink("funbuscar.aspx") + "\">") ;
         // These three fields start empty. EVT3E2 runs no event while _EventName is empty or
         // doesn't start with "E".
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
      }

      public override void RenderHtmlContent( )
      {
         // Only a full page request writes the body; an Ajax call writes nothing here.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // A blank Form.Class falls back to "Form", so the class becomes "gx-ct-body Form-fx";
            // a class "X" gives "gx-ct-body X-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE3E2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void RenderHtmlCloseForm( )
      {
         // Writes the criteria, the grids' row counts and the results' first record first, all
         // inside the form, so the next post carries them back to STRUP3E0.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs the posted event. An event's own refresh of the grids (gxgrGriddatpers_refresh) is its
      /// Ajax answer, which a full post has no place for: it is left unwritten, and the page draws
      /// its grids once, with the rest of the page (WE3E2).
      /// </summary>
      public override void DispatchEvents( )
      {
         // Output stays disabled while the event runs, so nothing the event writes reaches the
         // answer.
         disableOutput();
         EVT3E2( ) ;
         enableOutput();
         // Clearing wbLoad and wbEnd makes the later WE3E2 render start WB3E0 from the top of the
         // form.
         wbLoad = false;
         wbEnd = 0;
         // Resetting the record counter makes E273E7 count the results again from the first row
         // when the grid is drawn.
         GRIDRESULTADOS_nCurrentRecord = 0;
      }

      /// <summary>
      /// The Enter event is E113E2, which EVT3E2 runs for "ENTER".
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("funbuscar.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "FunBuscar" ;
      }

      public override String GetPgmdesc( )
      {
         return "Búsqueda de funcionarios" ;
      }

      protected void START3E2( )
      {
         // The drawing flags start cleared: wbLoad false makes the first WB3E0 call write the
         // form's top.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // The meta description is added only outside SPA requests; the caption is set either way.
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Búsqueda de funcionarios", 0) ;
         }
         Form.Caption = "Búsqueda de funcionarios";
         context.wjLoc = "";
         // nUserReturn 0 here lets EVT3E2 reach the event. A value of 1 would make it stop before
         // reading _EventName.
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         GRIDRESULTADOS_nCurrentRecord = 0;
         // Runs last, after the flags are cleared, and reads the posted state that
         // SendCloseFormHiddens wrote.
         STRUP3E0( ) ;
      }

      /// <summary>The page served inside another object's answer (getresponse): its start and posted event.</summary>
      protected void WS3E2( )
      {
         START3E2( ) ;
         EVT3E2( ) ;
         // Same reset as DispatchEvents, so the page is drawn afterwards from the start.
         wbLoad = false;
         wbEnd = 0;
         GRIDRESULTADOS_nCurrentRecord = 0;
      }

      /// <summary>
      /// Runs the server event that the POST names in _EventName: "E" + event name + "." (the events
      /// of InitializeDynEvents); a row's image of the education and language grids adds the row's
      /// number ("E'MODIFEDU'.0002"), which makes that row the current one. Before any event, the
      /// and/or and parenthesis lists of each education and language row (CTLANDOR_nnnn,
      /// CTLPARENTESISABRE_nnnn, CTLPARENTESISCIERRA_nnnn, CTLANDOR1_nnnn), which the client keeps
      /// in the criteria as they change, are read into their conditions.
      /// </summary>
      protected void EVT3E2( )
      {
         // A GET carries no event and no row values, so the criteria stay as STRUP3E0 left them.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return  ;
         }
         // Row numbers are 1-based and padded to four digits: the third item is "0003", so its
         // and/or is read from CTLANDOR_0003.
         AV83GXV13 = 1;
         while ( AV83GXV13 <= AV13SDTFunBuscar.gxTpr_Funeducacion.Count )
         {
            AV9FunEducacionItem = ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13));
            sGXsfl_102_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(AV83GXV13), 4, 0), 4, "0");
            // Only the presence of CTLANDOR is checked; when it is posted, both parenthesis fields
            // are read as well. A row without it keeps its earlier values.
            if ( cgiGet( "CTLANDOR_"+sGXsfl_102_fel_idx) != null )
            {
               AV9FunEducacionItem.gxTpr_Andor = cgiGet( "CTLANDOR_"+sGXsfl_102_fel_idx);
               AV9FunEducacionItem.gxTpr_Parentesisabre = cgiGet( "CTLPARENTESISABRE_"+sGXsfl_102_fel_idx);
               AV9FunEducacionItem.gxTpr_Parentesiscierra = cgiGet( "CTLPARENTESISCIERRA_"+sGXsfl_102_fel_idx);
            }
            AV83GXV13 = (int)(AV83GXV13+1);
         }
         AV89GXV19 = 1;
         while ( AV89GXV19 <= AV13SDTFunBuscar.gxTpr_Funidioma.Count )
         {
            AV28FunIdiomaItem = ((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV89GXV19));
            sGXsfl_131_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(AV89GXV19), 4, 0), 4, "0");
            // Language rows have only the and/or list, read from CTLANDOR1_nnnn.
            if ( cgiGet( "CTLANDOR1_"+sGXsfl_131_fel_idx) != null )
            {
               AV28FunIdiomaItem.gxTpr_Andor = cgiGet( "CTLANDOR1_"+sGXsfl_131_fel_idx);
            }
            AV89GXV19 = (int)(AV89GXV19+1);
         }
         // A pending redirect, a user return or an error from the start ends here, after the row
         // values were read but before any event.
         if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr )
         {
            return  ;
         }
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         // An empty or one-character name, or one not starting with "E", runs no event and leaves
         // wbHandled unchanged.
         if ( StringUtil.Len( sEvt) <= 1 || StringUtil.StrCmp(StringUtil.Substring( sEvt, 1, 1), "E") != 0 )
         {
            return  ;
         }
         // Drops the leading "E": "E'MODIFEDU'.0002" becomes "'MODIFEDU'.0002", and "EENTER."
         // becomes "ENTER.".
         sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-1);
         // Set before the name is matched, so it stays 1 even when no handler matches.
         context.wbHandled = 1;
         // A plain event ends with "."; anything else is taken as a row event whose last four
         // characters are the row number.
         if ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 )
         {
            /* A row's event: the row's number follows the event. */
            sEvtType = StringUtil.Right( sEvt, 4);
            // For "'MODIFEDU'.0002", the row number is "0002" and the event is "'MODIFEDU'.".
            sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
            if ( ( StringUtil.StrCmp(sEvt, "'MODIFEDU'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'ELIMEDU'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'EDUSUBIR'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'EDUBAJAR'.") == 0 ) )
            {
               // "0002" gives row 2. SubsflControlProps_1025 then points the education control
               // names at that row, such as CTLNRO_0002.
               nGXsfl_102_idx = (int)(NumberUtil.Val( sEvtType, "."));
               sGXsfl_102_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_102_idx), 4, 0), 4, "0");
               SubsflControlProps_1025( ) ;
               // A row number of 0 or past the list's end (for example, a post naming a row that
               // no longer exists) runs nothing.
               if ( ( nGXsfl_102_idx < 1 ) || ( nGXsfl_102_idx > AV13SDTFunBuscar.gxTpr_Funeducacion.Count ) )
               {
                  return  ;
               }
               dynload_actions( ) ;
               if ( StringUtil.StrCmp(sEvt, "'MODIFEDU'.") == 0 )
               {
                  E323E2 ();
               }
               else if ( StringUtil.StrCmp(sEvt, "'ELIMEDU'.") == 0 )
               {
                  E333E2 ();
               }
               else if ( StringUtil.StrCmp(sEvt, "'EDUSUBIR'.") == 0 )
               {
                  E343E2 ();
               }
               else
               {
                  // Any remaining case is 'EDUBAJAR'., the only name left by the check above.
                  E353E2 ();
               }
            }
            else if ( ( StringUtil.StrCmp(sEvt, "'MODIFIDI'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'ELIMIDI'.") == 0 ) )
            {
               // The same row handling for the language grid, using its own index and control
               // names.
               nGXsfl_131_idx = (int)(NumberUtil.Val( sEvtType, "."));
               sGXsfl_131_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_idx), 4, 0), 4, "0");
               SubsflControlProps_1316( ) ;
               if ( ( nGXsfl_131_idx < 1 ) || ( nGXsfl_131_idx > AV13SDTFunBuscar.gxTpr_Funidioma.Count ) )
               {
                  return  ;
               }
               dynload_actions( ) ;
               if ( StringUtil.StrCmp(sEvt, "'MODIFIDI'.") == 0 )
               {
                  E293E2 ();
               }
               else
               {
                  E303E2 ();
               }
            }
            // A row event matching neither family is dropped here and never reaches the
            // plain-event dispatch.
            return  ;
         }
         // Strips the trailing ".": "ENTER." becomes "ENTER". A name matching none of the branches
         // below does nothing.
         sEvt = StringUtil.Substring( sEvt, 1, StringUtil.Len( sEvt)-1);
         dynload_actions( ) ;
         // The search button posts "EENTER.", which reaches this branch as "ENTER".
         if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            /* Execute user event: Enter */
            E113E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'AGREGADATCARGO'") == 0 )
         {
            E123E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'ELIMINADATCARGO'") == 0 )
         {
            E133E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'AGREGADATFAMILIAR'") == 0 )
         {
            E143E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'ELIMINADATFAMILIAR'") == 0 )
         {
            E153E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'MODIFDATOS'") == 0 )
         {
            E163E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'ELIMINADATOS'") == 0 )
         {
            E173E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'AGREGAEDUCA'") == 0 )
         {
            E183E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'AGREGAIDIOMA'") == 0 )
         {
            E193E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'MODIFDOCUM'") == 0 )
         {
            E203E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'ELIMINADOCUM'") == 0 )
         {
            E213E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'EXPORTAR'") == 0 )
         {
            E223E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "GRIDRESULTADOS_FIRSTPAGE") == 0 )
         {
            // The four paging buttons post their own control names as events, such as
            // "EGRIDRESULTADOS_FIRSTPAGE.".
            subgridresultados_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "GRIDRESULTADOS_PREVPAGE") == 0 )
         {
            subgridresultados_previouspage( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "GRIDRESULTADOS_NEXTPAGE") == 0 )
         {
            subgridresultados_nextpage( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "GRIDRESULTADOS_LASTPAGE") == 0 )
         {
            subgridresultados_lastpage( ) ;
         }
      }

      /// <summary>
      /// Writes the form body. The first call writes everything up to the first grid's rows; each
      /// later call (after a grid's last row, wbEnd naming that grid) closes that grid and writes
      /// on to the next grid's rows, and the last one to the end of the form.
      /// </summary>
      protected void WB3E0( )
      {
         // In an Ajax request, the body is built but not written.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // The first call writes the top of the form and opens the main table (wbgen true); later
         // calls pass false, so they continue without repeating the top.
         if ( ! wbLoad )
         {
            // When the page is wrapped, the master page does not write the head and open the form,
            // so they are written here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wb_table1_2_3E2( true) ;
         }
         else
         {
            wb_table1_2_3E2( false) ;
         }
         // From now on, WB3E0 calls made before each grid row continue the form instead of
         // restarting it.
         wbLoad = true;
      }

      /// <summary>The main table: the sections of criteria one under the other, then the results.</summary>
      protected void wb_table1_2_3E2( bool wbgen )
      {
         // The main table and its first cell are opened only on the first pass; the section chain
         // starts right after.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr class='Table'><td class='Table'>") ;
         }
         wb_table6_15_3E2( wbgen) ;
      }

      /// <summary>Between two sections: the first one's cell is closed and the next one's opened.</summary>
      protected void wb_section_3E2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
         }
      }

      /// <summary>
      /// Each method ending in "e" closes one section and starts the next, so the sections always
      /// appear in the order 6, 7, 8, 9, 10, 11, then the results.
      /// </summary>
      protected void wb_table6_15_3E2e( bool wbgen )
      {
         wb_section_3E2( wbgen) ;
         wb_table7_40_3E2( wbgen) ;
      }

      protected void wb_table7_40_3E2e( bool wbgen )
      {
         wb_section_3E2( wbgen) ;
         wb_table8_64_3E2( wbgen) ;
      }

      protected void wb_table8_64_3E2e( bool wbgen )
      {
         wb_section_3E2( wbgen) ;
         wb_table9_88_3E2( wbgen) ;
      }

      protected void wb_table9_88_3E2e( bool wbgen )
      {
         wb_section_3E2( wbgen) ;
         wb_table10_117_3E2( wbgen) ;
      }

      protected void wb_table10_117_3E2e( bool wbgen )
      {
         wb_section_3E2( wbgen) ;
         wb_table11_141_3E2( wbgen) ;
      }

      /// <summary>After the documents: the search button (Enter), then the results.</summary>
      protected void wb_table11_141_3E2e( bool wbgen )
      {
         if ( wbgen )
         {
            // The search button gets its own row, between the last criteria section and the
            // results.
            context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
            TempTags = "";
            // The click posts "EENTER.", which EVT3E2 reduces to ENTER and runs as E113E2.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Buscar", bttButton1_Jsonclick, 5, "Buscar", "", StyleString, "BtnEnter", 1, 1, "standard", "'',false,'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_FunBuscar.htm");
            context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
         }
         wb_table12_170_3E2( wbgen) ;
      }

      /// <summary>
      /// After the results: their paging and the export button, then the hidden table (the answer
      /// of the confirmation, the section and row it asked about, whether the criteria changed).
      /// </summary>
      protected void wb_table12_170_3E2e( bool wbgen )
      {
         // On later passes, the part after the results has already been written.
         if ( ! wbgen )
         {
            return  ;
         }
         context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
         TempTags = "";
         // The paging buttons appear only when tblTable2_Visible is non-zero.
         if ( tblTable2_Visible != 0 )
         {
            GxWebStd.gx_button_ctrl( context, "GRIDRESULTADOS_FIRSTPAGE", "", "|<", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EGRIDRESULTADOS_FIRSTPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_FunBuscar.htm");
            GxWebStd.gx_button_ctrl( context, "GRIDRESULTADOS_PREVPAGE", "", "<", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EGRIDRESULTADOS_PREVPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_FunBuscar.htm");
            // Next differs from the others only in passing (GRIDRESULTADOS_nEOF==0 ? 1 : 0) where
            // they pass 1, so it follows whether the results reached their end.
            GxWebStd.gx_button_ctrl( context, "GRIDRESULTADOS_NEXTPAGE", "", ">", "", 5, "", "", "", "", 1, ((GRIDRESULTADOS_nEOF==0) ? 1 : 0), "standard", "'',false,'EGRIDRESULTADOS_NEXTPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_FunBuscar.htm");
            GxWebStd.gx_button_ctrl( context, "GRIDRESULTADOS_LASTPAGE", "", ">|", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EGRIDRESULTADOS_LASTPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_FunBuscar.htm");
         }
         // The escaped quotes post "E'EXPORTAR'.", which EVT3E2 reduces to 'EXPORTAR' and runs as
         // E223E2.
         GxWebStd.gx_button_ctrl( context, bttBtnexportar_Internalname, "", "Exportar", bttBtnexportar_Jsonclick, 5, "Exportar", "", StyleString, "BtnEnter", bttBtnexportar_Visible, 1, "standard", "'',false,'E\\'EXPORTAR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_FunBuscar.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         sStyleString = "";
         // The hidden table gets display:none when tblOculta_Visible is 0. Its fields still sit
         // inside the form and are still posted.
         if ( tblOculta_Visible == 0 )
         {
            sStyleString += "display:none;";
         }
         GxWebStd.gx_table_start( context, tblOculta_Internalname, tblOculta_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavRespuesta_Internalname, StringUtil.RTrim( AV12respuesta), StringUtil.RTrim( AV12respuesta), TempTags, "'',false,''", "", "", "", "", edtavRespuesta_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FunBuscar.htm");
         GxWebStd.gx_single_line_edit( context, edtavProceso_Internalname, StringUtil.RTrim( AV11proceso), StringUtil.RTrim( AV11proceso), TempTags, "'',false,''", "", "", "", "", edtavProceso_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FunBuscar.htm");
         // The index is written as plain digits with no grouping: 1234 is sent as "1234".
         GxWebStd.gx_single_line_edit( context, edtavIndex_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17index), 10, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17index), 10, 0, ",", "")), TempTags, "'',false,''", "", "", "", "", edtavIndex_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_FunBuscar.htm");
         GxWebStd.gx_single_line_edit( context, edtavModifico_Internalname, StringUtil.Str( (decimal)(AV60Modifico), 1, 0), StringUtil.Str( (decimal)(AV60Modifico), 1, 0), TempTags, "'',false,''", "", "", "", "", edtavModifico_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_FunBuscar.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      protected void send_integrity_footer_hashes( )
      {
         // The results' first record on the page is posted back, so a paging event knows which
         // page is shown.
         GxWebStd.gx_hidden_field( context, "GRIDRESULTADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRESULTADOS_nFirstRecordOnPage), 15, 0, ",", "")));
      }

      /// <summary>
      /// The state that the next post reads back in STRUP3E0: the criteria (the SDT, as the client
      /// keeps it, under the name the start reads), the rows of each grid and the results' page.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The criteria go under "Sdtfunbuscar", the name that the start reads them back from.
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtfunbuscar", AV13SDTFunBuscar);
         // One row count per grid, keyed by the grid's number (30, 55, 79, 102, 131, 156, 177);
         // the same numbers are set in wbStart when the loads send rows.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_30", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_30), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_55", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_55), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_79", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_79), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_102", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_102), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_131", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_131), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_156", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_156), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_177", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_177), 8, 0, ",", "")));
         send_integrity_footer_hashes( ) ;
      }

      protected void SubsflControlProps_1025( )
      {
         // Names the education controls of the row in sGXsfl_102_idx, the row being drawn or the
         // row an event names. "0002" gives CTLANDOR_0002, the same name that EVT3E2 reads.
         edtavCtlnro_Internalname = "CTLNRO_"+sGXsfl_102_idx;
         cmbavCtlandor_Internalname = "CTLANDOR_"+sGXsfl_102_idx;
         cmbavCtlparentesisabre_Internalname = "CTLPARENTESISABRE_"+sGXsfl_102_idx;
         edtavNo_Internalname = "vNO_"+sGXsfl_102_idx;
         edtavCtllinea_Internalname = "CTLLINEA_"+sGXsfl_102_idx;
         cmbavCtlparentesiscierra_Internalname = "CTLPARENTESISCIERRA_"+sGXsfl_102_idx;
         edtavBtnmodificaredu_Internalname = "vBTNMODIFICAREDU_"+sGXsfl_102_idx;
         edtavBtneliminaredu_Internalname = "vBTNELIMINAREDU_"+sGXsfl_102_idx;
         edtavBtnup_Internalname = "vBTNUP_"+sGXsfl_102_idx;
         edtavBtndown_Internalname = "vBTNDOWN_"+sGXsfl_102_idx;
      }

      protected void SubsflControlProps_fel_1025( )
      {
         // The same names built from sGXsfl_102_fel_idx, the index that EVT3E2 sets while reading
         // each row's posted values.
         edtavCtlnro_Internalname = "CTLNRO_"+sGXsfl_102_fel_idx;
         cmbavCtlandor_Internalname = "CTLANDOR_"+sGXsfl_102_fel_idx;
         cmbavCtlparentesisabre_Internalname = "CTLPARENTESISABRE_"+sGXsfl_102_fel_idx;
         edtavNo_Internalname = "vNO_"+sGXsfl_102_fel_idx;
         edtavCtllinea_Internalname = "CTLLINEA_"+sGXsfl_102_fel_idx;
         cmbavCtlparentesiscierra_Internalname = "CTLPARENTESISCIERRA_"+sGXsfl_102_fel_idx;
         edtavBtnmodificaredu_Internalname = "vBTNMODIFICAREDU_"+sGXsfl_102_fel_idx;
         edtavBtneliminaredu_Internalname = "vBTNELIMINAREDU_"+sGXsfl_102_fel_idx;
         edtavBtnup_Internalname = "vBTNUP_"+sGXsfl_102_fel_idx;
         edtavBtndown_Internalname = "vBTNDOWN_"+sGXsfl_102_fel_idx;
      }

      /// <summary>A row of the position criteria: the criterion's title, its values as shown (AV61ValoresCargo), its values and help (hidden).</summary>
      protected void sendrow_793( )
      {
         // Control names are set for this row before any cell is written.
         SubsflControlProps_793( ) ;
         // Called before every row: the first call writes the form down to this grid, and later
         // calls write nothing more here.
         WB3E0( ) ;
         GriddatcargoRow = GXWebRow.GetNew(context,GriddatcargoContainer);
         // The row class alternates with the index: with class "Grid", row 3 is "GridOdd" and row
         // 4 is "GridEven".
         subGriddatcargo_Linesclass = subGriddatcargo_Class+((nGXsfl_79_idx % 2 == 0) ? "Even" : "Odd");
         // The padded row number goes in gxrow, such as "0003".
         context.WriteHtmlText( "<tr class=\""+subGriddatcargo_Linesclass+"\" gxrow=\""+sGXsfl_79_idx+"\">") ;
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\">") ;
         ROClassString = "Attribute";
         // The criterion is read from the list at AV79GXV9, the caller's position in the list, not
         // at the grid's row index.
         GriddatcargoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtldescripcion2_Internalname,StringUtil.RTrim( ((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.Item(AV79GXV9)).gxTpr_Descripcion),(String)"",(String)"","'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtldescripcion2_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,edtavCtldescripcion2_Enabled,(short)0,(String)"text",(String)"",(short)200,(String)"px",(short)17,(String)"px",(short)50,(short)0,(short)0,(short)79,(short)1,(short)-1,(short)-1,true,(String)"",(String)"left",true,(String)""});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\">") ;
         // The shown column uses the hidden values column's tooltip
         // (edtavCtlvalorescargo_Tooltiptext).
         GriddatcargoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavValorescargo_Internalname,StringUtil.RTrim( AV61ValoresCargo),(String)"",(String)"","'',false,''",(String)"",(String)"",(String)edtavCtlvalorescargo_Tooltiptext,(String)"",(String)edtavValorescargo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,edtavValorescargo_Enabled,(short)0,(String)"text",(String)"",(short)200,(String)"px",(short)17,(String)"px",(short)1000,(short)0,(short)0,(short)79,(short)1,(short)-1,(short)-1,true,(String)"",(String)"left",true,(String)""});
         // The hidden cells still hold their edits, so their values are in the page with the row.
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         GriddatcargoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlvalorescargo_Internalname,StringUtil.RTrim( ((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.Item(AV79GXV9)).gxTpr_Valores),(String)"",(String)"","'',false,''",(String)"",(String)"",(String)edtavCtlvalorescargo_Tooltiptext,(String)"",(String)edtavCtlvalorescargo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,edtavCtlvalorescargo_Enabled,(short)0,(String)"text",(String)"",(short)200,(String)"px",(short)17,(String)"px",(short)1000,(short)0,(short)0,(short)79,(short)1,(short)-1,(short)-1,true,(String)"",(String)"left",true,(String)""});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         GriddatcargoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlayudacargo_Internalname,StringUtil.RTrim( ((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.Item(AV79GXV9)).gxTpr_Ayuda),(String)"",(String)"","'',false,''",(String)"",(String)"",(String)edtavCtlayudacargo_Tooltiptext,(String)"",(String)edtavCtlayudacargo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,edtavCtlayudacargo_Enabled,(short)0,(String)"text",(String)"",(short)150,(String)"px",(short)17,(String)"px",(short)500,(short)0,(short)0,(short)79,(short)1,(short)-1,(short)-1,true,(String)"",(String)"left",true,(String)""});
         send_integrity_lvl_hashes3E3( ) ;
         GriddatcargoContainer.AddRow(GriddatcargoRow);
         // The index moves to the next row. It returns to 1 only on the last page when the next
         // index would pass the records per page: with 10 per page, row 10 goes to 1, and
         // otherwise row 10 goes to 11.
         nGXsfl_79_idx = ((subGriddatcargo_Islastpage==1)&&(nGXsfl_79_idx+1>subGriddatcargo_fnc_Recordsperpage( )) ? 1 : nGXsfl_79_idx+1);
         sGXsfl_79_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_79_idx), 4, 0), 4, "0");
         SubsflControlProps_793( ) ;
      }

      /// <summary>
      /// Load of the education conditions: each one with "No" when it asks for the employees without
      /// such an education, its text as tooltip, and the images of its buttons (change, delete, up,
      /// down).
      /// </summary>
      private void E313E5( )
      {
         // Every condition in the criteria gets a row; nothing is paged or filtered.
         returnInSub = false;
         AV83GXV13 = 1;
         while ( AV83GXV13 <= AV13SDTFunBuscar.gxTpr_Funeducacion.Count )
         {
            // Setting CurrentItem makes the reads below, and the row being drawn, use this
            // condition.
            AV13SDTFunBuscar.gxTpr_Funeducacion.CurrentItem = ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13));
            // A condition whose No is non-blank shows "No", and a blank or all-space No shows
            // nothing.
            AV32No = (String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.CurrentItem).gxTpr_No)) ? "" : "No");
            AssignAttri("", false, edtavNo_Internalname, AV32No);
            edtavCtllinea_Tooltiptext = ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.CurrentItem).gxTpr_Linea;
            // The same two images are resolved for every row under the current theme; the _GXI
            // fields keep the same path.
            AV24BtnModificarEdu = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
            AV96Btnmodificaredu_GXI = AV24BtnModificarEdu;
            AV22BtnEliminarEdu = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
            AV97Btneliminaredu_GXI = AV22BtnEliminarEdu;
            // wbStart is set to the grid's number unless it is -1, which is left as it is.
            if ( wbStart != -1 )
            {
               wbStart = 102;
            }
            sendrow_1025( ) ;
            AV83GXV13 = (int)(AV83GXV13+1);
         }
      }

      /// <summary>Load of the language conditions: each one with its text as tooltip and the images of its change and delete buttons.</summary>
      private void E283E6( )
      {
         returnInSub = false;
         AV89GXV19 = 1;
         while ( AV89GXV19 <= AV13SDTFunBuscar.gxTpr_Funidioma.Count )
         {
            // Same pattern as the education load, with 131 as the grid number.
            AV13SDTFunBuscar.gxTpr_Funidioma.CurrentItem = ((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV89GXV19));
            edtavCtllinea1_Tooltiptext = ((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.CurrentItem).gxTpr_Linea;
            // The change and delete images use the same identifiers as in the education grid.
            AV25BtnModificarIdi = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
            AV100Btnmodificaridi_GXI = AV25BtnModificarIdi;
            AV23BtnEliminarIdi = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
            AV101Btneliminaridi_GXI = AV23BtnEliminarIdi;
            // A wbStart of -1 is kept; otherwise it names the language grid.
            if ( wbStart != -1 )
            {
               wbStart = 131;
            }
            sendrow_1316( ) ;
            AV89GXV19 = (int)(AV89GXV19+1);
         }
      }

      /// <summary>Load of the document criteria: one row each.</summary>
      private void E233E10( )
      {
         returnInSub = false;
         // One row per document criterion, in list order, with 156 as the grid number.
         AV93GXV23 = 1;
         while ( AV93GXV23 <= AV13SDTFunBuscar.gxTpr_Fundocumentos.Count )
         {
            AV13SDTFunBuscar.gxTpr_Fundocumentos.CurrentItem = ((SdtSDTFunBuscar_FunDocumentosItem)AV13SDTFunBuscar.gxTpr_Fundocumentos.Item(AV93GXV23));
            if ( wbStart != -1 )
            {
               wbStart = 156;
            }
            sendrow_15610( ) ;
            AV93GXV23 = (int)(AV93GXV23+1);
         }
      }

      /// <summary>
      /// Load of a result (a row of WBusqued): only this session's rows (its identifier) are shown,
      /// those of the page asked for; the employee's places of work (of all their employments, each
      /// once, H003E4) and the name as a link to the employee's record (ficfuncional, its parameter encrypted
      /// with the session's key, as 082's lisficfuncional links to it).
      /// </summary>
      private void E273E7( )
      {
         returnInSub = false;
         // A row of another identifier returns before the counter below is incremented, so it
         // counts neither for the page nor for the total.
         if ( StringUtil.StrCmp(StringUtil.Trim( A1237Identifica), StringUtil.Trim( AV56SdtGlobal.gxTpr_Identificador)) != 0 )
         {
            return  ;
         }
         // Rows of this session before the page's first record are counted but not drawn. With a
         // first record of 20, the 21st matching row is the first one shown.
         if ( GRIDRESULTADOS_nCurrentRecord >= GRIDRESULTADOS_nFirstRecordOnPage )
         {
            // Both values start empty for each result, so places of work never carry over from
            // another employee.
            AV43TraDesc = "";
            AV44TraDescAnt = "";
            /* Using cursor H003E4 */
            pr_default.execute(2, new Object[] {A81FunId});
            // Reads every row of cursor 2 for this employee until the status is 101.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A129TraId = H003E4_A129TraId[0];
               n129TraId = H003E4_n129TraId[0];
               A82FunAL = H003E4_A82FunAL[0];
               A130TraDesc = H003E4_A130TraDesc[0];
               n130TraDesc = H003E4_n130TraDesc[0];
               // Blank names are skipped, and a name equal to the previous kept one is dropped.
               // "A", "A", "B" gives "A, B", while "A", "B", "A" gives "A, B, A".
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A130TraDesc)) && ( StringUtil.StrCmp(StringUtil.Trim( A130TraDesc), AV44TraDescAnt) != 0 ) )
               {
                  AV43TraDesc = AV43TraDesc + (String.IsNullOrEmpty(StringUtil.RTrim( AV43TraDesc)) ? "" : ", ") + StringUtil.Trim( A130TraDesc);
                  AV44TraDescAnt = StringUtil.Trim( A130TraDesc);
               }
               pr_default.readNext(2);
            }
            // The cursor is closed before the row is drawn, so it can be opened again for the next
            // result.
            pr_default.close(2);
            edtFunApeNom_Linktarget = "_blank";
            // The text to encrypt is the page name followed by the encoded employee id: id 123
            // gives "ficfuncional.aspx" + "123".
            GXEncryptionTmp = "ficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr(A81FunId,9,0));
            // A six-character checksum of that text is appended, and the whole is encrypted with
            // GXKey into the query string after "?". The link opens in a new window (_blank).
            edtFunApeNom_Link = formatLink("ficfuncional.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            if ( wbStart != -1 )
            {
               wbStart = 177;
            }
            sendrow_1777( ) ;
         }
         // Every row of this session is counted, shown or not, so the count keeps the position
         // that paging compares with nFirstRecordOnPage.
         GRIDRESULTADOS_nCurrentRecord = (long)(GRIDRESULTADOS_nCurrentRecord+1);
      }
   }
}
