/*
 * Serves the third step of an evaluation analysis as a posted HTML page. Each request runs the
 * event named in _EventName, then draws the form with a paged grid of the analysis' competences
 * and a grid of its computed result. The analysis and its result live between requests as XML in
 * the web session, and the analysis also travels in a hidden field. The order is fixed: PA5V2
 * once, START5V2, EVT5V2 with output off, then WE5V2. Its grid loads call the sendrow methods,
 * which call WB5V0 so the header is written before the first row. Exports open adownload through
 * an encrypted link.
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
   /// The pieces of the analysis' third step (the data of the result) that its other files call and
   /// that no part holds: the request (webExecute), the start (PA5V2, START5V2), the event dispatch
   /// (EVT5V2), the form body (WB5V0: the step buttons, the columns to show for each method, the
   /// competences' grid with its images and pager; the export buttons and the result's grid are
   /// wb_table8_143_5V2e's), the grids' rows and loads (E235V2, E195V3), the analysis kept in the
   /// session (S112 reads it, S122 keeps it, S132 tells whether a competence is in it) and the events
   /// that no part holds: going back to the evaluations or the employees (E175V2, E185V2), restoring the
   /// competences of the evaluated positions (E165V2) and the exports (E145V2, E155V2, as the
   /// consolidation's export: the result is built in full, written by exportacionanalisisevaluacion,
   /// or for an analysis by objectives by aexportacionanalisisevaluacionobj, and sent by adownload).
   /// 'AGREGAR' (a competence of the positions' catalogue, picked in a page that no part holds) has no
   /// handler. The form is plain HTML: every control posts under its internal name and a button posts
   /// its event in _EventName ("E" + event + ".", a row's event with the row's index after it).
   /// </summary>
   public partial class analisisevaluacion3 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs at the start of every request's work. It resets the page's properties and, when the
      /// context reports no local storage support, records the current URL in the context.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Entry point of a request. createObjects and initialize run only while initialized is 0,
      /// but INITWEB runs every time. Outside an Ajax call the page is drawn inside appmasterpage,
      /// which is loaded by name through ClassLoader and given this page as its data area. cleanup
      /// runs in both cases.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      /// <summary>
      /// PA5V2 does its work only once per instance through nDonePA. START5V2 runs only for a full
      /// request with no web error. The result is 1 for an Ajax call and 0 otherwise, and
      /// RenderHtmlContent makes the same test again.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA5V2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START5V2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the document head and the opening of the form in this order: the title from
      /// Form.Caption, an optional BASE element, the theme style sheet and the master page's
      /// styles, the form's raw header HTML, then the body tag and the form element.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when sDynURL holds text, as getresponse sets it from its
         // argument; otherwise relative links resolve against the request's own URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // nGXWrapped is 1 when getresponse runs the page, and then the master page's styles are
         // left out; with any other value the master page adds its own.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         // Both data attributes are false, in step with HasEnterEvent: pressing Enter in a field
         // has no server event to run.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body's inline style is built from the form's back and text colors as CSS colors. A
         // background image URL is appended only when Form.Background holds non-blank text.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines( 1);
         // The form posts to analisisevaluacion3.aspx, so every button's event comes back to this
         // same page, where EVT5V2 reads it; autocomplete and browser validation are turned off.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate "+ "action=\"" + formatLink("analisisevaluacion3.aspx") + "\">") ;
         // These three hidden fields start empty and carry the posted event's name, grid and row,
         // which EVT5V2 reads back through cgiGet.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled, zero-height submit input placed as the form's first submit button. Under
         // HTML's implicit submission rule, Enter in a text field submits nothing when the default
         // button is disabled.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
      }

      /// <summary>
      /// Writes the current answer of S132 (AV14ExisteCompetencia, "S" or "N", right-trimmed) as
      /// the hidden field vEXISTECOMPETENCIA. It then derives GXKey again from the GX_SESSION_ID
      /// cookie with the server key, the same way PA5V2 does.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "vEXISTECOMPETENCIA", StringUtil.RTrim( AV14ExisteCompetencia));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Hidden fields that let the next post restore the page's state: the integrity field first,
      /// then the whole analysis, the row counts of both grids and the competences' pager position.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // The analysis goes to the client as a hidden structured value, so the next post carries
         // the competences and the column choices back with it.
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTANALISISEVALUACION", AV19SDTAnalisisEvaluacion);
         // Row counts are written as plain integers of up to 8 digits with no grouping, so 5 rows
         // become "5". WB5V0 sets nRC_GXsfl_153 when it closes the competences' grid.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_153", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_153), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_187", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_187), 8, 0, ",", "")));
         // The first record shown (up to 15 digits) and the end-of-data flag (0 or 1) go back with
         // the post. A page move then starts from the page the user saw, and WB5V0 enables the
         // pager buttons from both values.
         GxWebStd.gx_hidden_field( context, "GRIDCOMPETENCIAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCOMPETENCIAS_nFirstRecordOnPage), 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRIDCOMPETENCIAS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCOMPETENCIAS_nEOF), 1, 0, ".", "")));
      }

      /// <summary>
      /// Closes the form. The state hidden fields come first, then the focus control, the Ajax
      /// encryption key, the security token, the component objects, the server commands and the
      /// state. Only after the closing form tag does include_jscripts run, and it writes nothing.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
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
      /// Writes body content only for a full, error-free request; an Ajax call gets no markup here.
      /// The wrapping div's class is "gx-ct-body " plus Form.Class, or "Form" when that is blank,
      /// followed by "-fx", so a blank class gives "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE5V2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Runs the posted event. An event's own grid refresh (gxgrGridcompetencias_refresh) is its
      /// Ajax answer, which a full post has no place for: it is left unwritten, and the page draws
      /// the grids once, with the rest of the page (WE5V2).
      /// </summary>
      public override void DispatchEvents( )
      {
         // EVT5V2 runs with output disabled, so anything an event handler writes is dropped and
         // only the drawing that follows reaches the response.
         disableOutput();
         EVT5V2( ) ;
         enableOutput();
         // Setting wbLoad to false makes the next WB5V0 call write the form's header again. The
         // record counters restart from zero because E235V2 compares
         // GRIDCOMPETENCIAS_nCurrentRecord with nFirstRecordOnPage; a leftover count would make it
         // write a shifted page.
         wbLoad = false;
         gx_refresh_fired = false;
         GRIDCOMPETENCIAS_nCurrentRecord = 0;
         GRIDRESULTADO_nCurrentRecord = 0;
      }

      /// <summary>
      /// There is no Enter event, in step with the data-HasEnter attribute written on the body.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("analisisevaluacion3.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "AnalisisEvaluacion3" ;
      }

      public override String GetPgmdesc( )
      {
         return "Análisis de evaluaciones" ;
      }

      /// <summary>
      /// When the request has no GX_SESSION_ID cookie, one is created holding the encryption key
      /// encrypted with the server key. GXKey is then that cookie decrypted again, the same
      /// derivation S162 repeats before it encrypts the download link.
      /// </summary>
      protected void PA5V2( )
      {
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Resets the per-request flags before any event runs: no load yet, no pending grid end
      /// (wbEnd 0), no redirect location, no user return and no error. It then adds the page
      /// description as a meta item and calls STRUP5V0.
      /// </summary>
      protected void START5V2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Análisis de evaluaciones", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP5V0( ) ;
      }

      /// <summary>
      /// The posted event: "E" + its name + "." for the page's events and the competences' pager,
      /// and "E'ELIMINAR'." with the row's index (0001...) for a row's button.
      /// </summary>
      protected void EVT5V2( )
      {
         // Only a POST carries an event; a GET runs no handler, and the page is only drawn.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // No event runs when a redirect is already pending, when the user return flag is 1, or
            // when wbErr was set earlier in the request.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event's kind, and only "E" is handled. For
                  // "E'PREVISUALIZAR'." the kind is "E" and sEvt becomes "'PREVISUALIZAR'.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // A trailing dot marks a page or pager event, matched by name once the dot is
                     // removed. Anything else is taken as a grid row's event.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // wbHandled is set before the names are matched, so even a name that
                        // matches no branch counts as handled.
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        context.wbHandled = 1;
                        if ( StringUtil.StrCmp(sEvt, "'PREVISUALIZAR'") == 0 )
                        {
                           E115V2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ELIMINARTODO'") == 0 )
                        {
                           E125V2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EXPORTAREXCEL'") == 0 )
                        {
                           E145V2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EXPORTAREXCELGRAFICA'") == 0 )
                        {
                           E155V2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'RESTABLECER'") == 0 )
                        {
                           E165V2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EVALUACIONES'") == 0 )
                        {
                           E175V2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EVALUADOS'") == 0 )
                        {
                           E185V2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDCOMPETENCIAS_FIRSTPAGE") == 0 )
                        {
                           subgridcompetencias_firstpage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDCOMPETENCIAS_PREVPAGE") == 0 )
                        {
                           subgridcompetencias_previouspage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDCOMPETENCIAS_NEXTPAGE") == 0 )
                        {
                           subgridcompetencias_nextpage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDCOMPETENCIAS_LASTPAGE") == 0 )
                        {
                           subgridcompetencias_lastpage( ) ;
                        }
                     }
                     else
                     {
                        // A row's event ends with its 4-digit row index. "'ELIMINAR'.0003" splits
                        // into the row "0003" and the name "'ELIMINAR'.", which keeps its dot.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'.") == 0 )
                        {
                           // The row is parsed and formatted back to 4 digits (3 becomes "0003").
                           // The row's control names are rebuilt before E225V2 runs, so they name
                           // the posted row's controls.
                           nGXsfl_153_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_153_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_153_idx), 4, 0), 4, "0");
                           SubsflControlProps_1532( ) ;
                           context.wbHandled = 1;
                           E225V2 ();
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Draws the grids unless GxWebStd.gx_redirect reports a redirect; Rfr0gs is set to true
      /// before the refresh.
      /// </summary>
      protected void WE5V2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
         }
      }

      /// <summary>
      /// Loads the competences' grid (RF5V2) and then the result's grid (RF5V3), the same order in
      /// which the form writes them.
      /// </summary>
      public void Refresh( )
      {
         RF5V2( ) ;
         RF5V3( ) ;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Only an Ajax request runs dynload_actions, which is empty, and before_start_formulas; a
      /// full post does nothing here.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// The method combo takes AV47EvMetodo as trimmed text of up to 2 digits, so 1 becomes "1",
      /// the same text WB5V0 writes as the combo's value.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         cmbavEvmetodo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV47EvMetodo), 2, 0));
      }

      /// <summary>
      /// The Ajax refresh of the competences' grid runs formulas and headers, then the Refresh
      /// event (E215V2), then the grid loaded from its first record, and finally the integrity
      /// hidden field. Only RF5V2 runs, so this call does not redraw the result's grid.
      /// </summary>
      protected void gxgrGridcompetencias_refresh( int subGridcompetencias_Rows ,
                                                   int AV12CoCId ,
                                                   string AV14ExisteCompetencia ,
                                                   SdtSDTAnalisisEvaluacion AV19SDTAnalisisEvaluacion ,
                                                   string AV18retElimTodo ,
                                                   bool GXV1 ,
                                                   bool GXV2 ,
                                                   bool GXV3 ,
                                                   bool GXV4 ,
                                                   bool GXV5 ,
                                                   string GXV6 ,
                                                   bool GXV7 ,
                                                   bool GXV8 ,
                                                   bool GXV9 ,
                                                   bool GXV10 ,
                                                   bool GXV11 ,
                                                   bool GXV12 ,
                                                   bool GXV13 ,
                                                   bool GXV14 ,
                                                   bool GXV15 ,
                                                   bool GXV16 ,
                                                   bool GXV17 ,
                                                   bool GXV18 ,
                                                   bool GXV19 ,
                                                   bool GXV20 ,
                                                   bool GXV21 ,
                                                   bool GXV22 ,
                                                   bool GXV23 ,
                                                   bool GXV24 ,
                                                   bool GXV25 ,
                                                   bool GXV26 ,
                                                   bool GXV27 ,
                                                   bool GXV28 ,
                                                   bool GXV29 ,
                                                   bool GXV30 ,
                                                   bool GXV31 ,
                                                   bool GXV32 ,
                                                   bool GXV33 ,
                                                   bool GXV34 ,
                                                   bool GXV35 ,
                                                   bool GXV36 ,
                                                   bool GXV37 ,
                                                   bool GXV38 ,
                                                   bool GXV39 ,
                                                   bool GXV40 )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         /* Execute user event: Refresh */
         E215V2 ();
         // The record counter must be 0 before RF5V2, since E235V2 compares it with
         // nFirstRecordOnPage to choose which rows to write.
         GRIDCOMPETENCIAS_nCurrentRecord = 0;
         RF5V2( ) ;
         send_integrity_footer_hashes( ) ;
      }

      /// <summary>
      /// The form body: the title and the step buttons, the columns to show (those of an analysis by
      /// competences, then those of one by objectives; the start hides the other method's), the hidden
      /// fields (method, competence picked, answer of the confirmation), and the competences' grid with
      /// its images, pager and count. The competences' grid's end (wbEnd 153) goes on to the export
      /// buttons and the result's grid (wb_table8_143_5V2e), whose end (wbEnd 187) closes the page
      /// (wb_table6_18_5V2e).
      /// </summary>
      protected void WB5V0( )
      {
         // In an Ajax request the markup written by this method is suppressed through
         // disableOutput.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only until the end of this method sets it, and START5V2 and
         // DispatchEvents clear it. The header part is therefore written once per request, even
         // though every sendrow call passes through here.
         if ( ! wbLoad )
         {
            context.WriteHtmlText( "<p>") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableContentSize", 0, "center", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr class='Table'><td class='Table'>") ;
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr class='titulo'><td class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Análisis de evaluaciones", "", "", lblTextblock8_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 0, "HLP_AnalisisEvaluacion3.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr class='Table'><td bgcolor=\"#B0C4DE\" class='Table'>") ;
            TempTags = "";
            ClassString = bttBtnevaluaciones_Class;
            // A step button's style has no background when its back color is -1, or else the back
            // color E175V2 or E185V2 set. Its text color is always #000080.
            StyleString = ((bttBtnevaluaciones_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( bttBtnevaluaciones_Backcolor)+";")+"color:#000080;";
            GxWebStd.gx_button_ctrl( context, bttBtnevaluaciones_Internalname, "", "1. Selección de evaluaciones", bttBtnevaluaciones_Jsonclick, 5, "", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'EVALUACIONES\\'.'", TempTags, "", context.GetButtonType( ), "HLP_AnalisisEvaluacion3.htm");
            ClassString = bttBtnevaluados_Class;
            StyleString = ((bttBtnevaluados_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( bttBtnevaluados_Backcolor)+";")+"color:#000080;";
            GxWebStd.gx_button_ctrl( context, bttBtnevaluados_Internalname, "", "2. Selección de evaluados", bttBtnevaluados_Jsonclick, 5, "", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'EVALUADOS\\'.'", TempTags, "", context.GetButtonType( ), "HLP_AnalisisEvaluacion3.htm");
            ClassString = bttBtndatos_Class;
            StyleString = ((bttBtndatos_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( bttBtndatos_Backcolor)+";")+"color:#000080;";
            // The third step's button, whose label names this page's step, runs the client handler
            // e245v1_client instead of posting a server event.
            GxWebStd.gx_button_ctrl( context, bttBtndatos_Internalname, "", "3. Selección de datos", bttBtndatos_Jsonclick, 7, "", "", StyleString, ClassString, 1, 1, "standard", "'',false,'e245v1_client'", TempTags, "", 2, "HLP_AnalisisEvaluacion3.htm");
            context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "3. Selección de datos", "", "", lblTextblock1_Jsonclick, "'',false,''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_AnalisisEvaluacion3.htm");
            context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
            // The competences' options table gets display:none when
            // tblTabledatoscompetencias_Visible is 0. Its markup is still written, so its
            // checkboxes still post with the form.
            sStyleString = ((tblTabledatoscompetencias_Visible==0) ? "display:none;" : "");
            GxWebStd.gx_table_start( context, tblTabledatoscompetencias_Internalname, tblTabledatoscompetencias_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            // Each checkbox shows one flag of the analysis as its boolean text, with the caption
            // and enabled state taken from its control object.
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcaliffinal_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Califfinal), "", "", 1, chkavCtlcaliffinal.Enabled, "true", chkavCtlcaliffinal.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcalifcompetencia_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Califcompetencia), "", "", 1, chkavCtlcalifcompetencia.Enabled, "true", chkavCtlcalifcompetencia.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcargo_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Cargo), "", "", 1, chkavCtlcargo.Enabled, "true", chkavCtlcargo.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcalifrequerida_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Califrequerida), "", "", 1, chkavCtlcalifrequerida.Enabled, "true", chkavCtlcalifrequerida.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcalifcompetreq_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Califcompetreq), "", "", 1, chkavCtlcalifcompetreq.Enabled, "true", chkavCtlcalifcompetreq.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'><fieldset id=\""+grpGroupvalor_Internalname+"\"><legend>Valor</legend>") ;
            // The value type radio shows the analysis' Valortipo, right-trimmed, inside a fieldset
            // titled Valor.
            GxWebStd.gx_radio_ctrl( context, radavCtlvalortipo, radavCtlvalortipo_Internalname, StringUtil.RTrim( AV19SDTAnalisisEvaluacion.gxTpr_Valortipo), "", 1, 1, "", "Attribute", "", "HLP_AnalisisEvaluacion3.htm") ;
            context.WriteHtmlText( "</fieldset></td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcalifdiferencia_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Califdiferencia), "", "", 1, chkavCtlcalifdiferencia.Enabled, "true", chkavCtlcalifdiferencia.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcalifcompetdif_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Califcompetdif), "", "", 1, chkavCtlcalifcompetdif.Enabled, "true", chkavCtlcalifcompetdif.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlevaluador_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Evaluador), "", "", 1, chkavCtlevaluador.Enabled, "true", chkavCtlevaluador.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcoevaluador_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Coevaluador), "", "", 1, chkavCtlcoevaluador.Enabled, "true", chkavCtlcoevaluador.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcentrocosto_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Centrocosto), "", "", 1, chkavCtlcentrocosto.Enabled, "true", chkavCtlcentrocosto.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlaspectosfuertes_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Aspectosfuertes), "", "", 1, chkavCtlaspectosfuertes.Enabled, "true", chkavCtlaspectosfuertes.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlaspectosamejorar_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Aspectosamejorar), "", "", 1, chkavCtlaspectosamejorar.Enabled, "true", chkavCtlaspectosamejorar.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlobsevaluador_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Obsevaluador), "", "", 1, chkavCtlobsevaluador.Enabled, "true", chkavCtlobsevaluador.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcomenevaluado_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Comenevaluado), "", "", 1, chkavCtlcomenevaluado.Enabled, "true", chkavCtlcomenevaluado.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlfundpostulacion_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Fundpostulacion), "", "", 1, chkavCtlfundpostulacion.Enabled, "true", chkavCtlfundpostulacion.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlfeedback_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Feedback), "", "", 1, chkavCtlfeedback.Enabled, "true", chkavCtlfeedback.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlevaluacionglobal_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Evaluacionglobal), "", "", 1, chkavCtlevaluacionglobal.Enabled, "true", chkavCtlevaluacionglobal.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlpostula_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Postula), "", "", 1, chkavCtlpostula.Enabled, "true", chkavCtlpostula.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlfundexcelente_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Fundexcelente), "", "", 1, chkavCtlfundexcelente.Enabled, "true", chkavCtlfundexcelente.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcomentarios_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Comentarios), "", "", 1, chkavCtlcomentarios.Enabled, "true", chkavCtlcomentarios.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtljuicioglobal_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Juicioglobal), "", "", 1, chkavCtljuicioglobal.Enabled, "true", chkavCtljuicioglobal.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcompromisodesarrollo_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Compromisodesarrollo), "", "", 1, chkavCtlcompromisodesarrollo.Enabled, "true", chkavCtlcompromisodesarrollo.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlseguimcompromisodes_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodes), "", "", 1, chkavCtlseguimcompromisodes.Enabled, "true", chkavCtlseguimcompromisodes.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            // This checkbox is named evpublicada but shows and posts the analysis' Evpublicar
            // flag.
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlevpublicada_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Evpublicar), "", "", 1, chkavCtlevpublicada.Enabled, "true", chkavCtlevpublicada.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "</tbody></table>") ;
            // The objectives' options table follows the same rule: it is hidden with display:none
            // when tblTabledatosobjetivos_Visible is 0, but still written.
            sStyleString = ((tblTabledatosobjetivos_Visible==0) ? "display:none;" : "");
            GxWebStd.gx_table_start( context, tblTabledatosobjetivos_Internalname, tblTabledatosobjetivos_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcaliffinalobj_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Califfinalobj), "", "", 1, chkavCtlcaliffinalobj.Enabled, "true", chkavCtlcaliffinalobj.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcalifobjetivo_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Califobjetivo), "", "", 1, chkavCtlcalifobjetivo.Enabled, "true", chkavCtlcalifobjetivo.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcargoobj_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Cargoobj), "", "", 1, chkavCtlcargoobj.Enabled, "true", chkavCtlcargoobj.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcentrocostoobj_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Centrocostoobj), "", "", 1, chkavCtlcentrocostoobj.Enabled, "true", chkavCtlcentrocostoobj.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlevaluadorobj_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Evaluadorobj), "", "", 1, chkavCtlevaluadorobj.Enabled, "true", chkavCtlevaluadorobj.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlobsevaluadorobj_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Obsevaluadorobj), "", "", 1, chkavCtlobsevaluadorobj.Enabled, "true", chkavCtlobsevaluadorobj.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcomenevaluadoobj_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Comenevaluadoobj), "", "", 1, chkavCtlcomenevaluadoobj.Enabled, "true", chkavCtlcomenevaluadoobj.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlobservacionesobj_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Observacionesobj), "", "", 1, chkavCtlobservacionesobj.Enabled, "true", chkavCtlobservacionesobj.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtldescripcionobj_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Descripcionobj), "", "", 1, chkavCtldescripcionobj.Enabled, "true", chkavCtldescripcionobj.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlponderacionobj_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Ponderacionobj), "", "", 1, chkavCtlponderacionobj.Enabled, "true", chkavCtlponderacionobj.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlaspectosfuertesobj_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Aspectosfuertesobj), "", "", 1, chkavCtlaspectosfuertesobj.Enabled, "true", chkavCtlaspectosfuertesobj.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlaspectosmejorarobj_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Aspectosamejorarobj), "", "", 1, chkavCtlaspectosmejorarobj.Enabled, "true", chkavCtlaspectosmejorarobj.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtljuicioglobalobj_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Juicioglobalobj), "", "", 1, chkavCtljuicioglobalobj.Enabled, "true", chkavCtljuicioglobalobj.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcompromisodesarrolloobj_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Compromisodesarrolloobj), "", "", 1, chkavCtlcompromisodesarrolloobj.Enabled, "true", chkavCtlcompromisodesarrolloobj.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td class='Table'>") ;
            // This checkbox is named compromisoseguimientoobj but shows the analysis'
            // Seguimcompromisodesobj flag.
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcompromisoseguimientoobj_Internalname, StringUtil.BoolToStr( AV19SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodesobj), "", "", 1, chkavCtlcompromisoseguimientoobj.Enabled, "true", chkavCtlcompromisoseguimientoobj.Caption, "", "Attribute", "", "", "") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "</tbody></table>") ;
            // The method combo, the picked competence id and the confirmation answer sit in a
            // table hidden when tblOcultas_Visible is 0. Their values still post with the form.
            sStyleString = ((tblOcultas_Visible==0) ? "display:none;" : "");
            GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavEvmetodo, cmbavEvmetodo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV47EvMetodo), 2, 0)), 1, cmbavEvmetodo_Jsonclick, 0, "'',false,''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_AnalisisEvaluacion3.htm");
            // AV12CoCId is posted raw with up to 8 digits and no grouping, so 42 becomes "42". It
            // is displayed with the picture ZZZZZZZ9, which blanks leading zeros.
            GxWebStd.gx_single_line_edit( context, edtavCocid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12CoCId), 8, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV12CoCId), "ZZZZZZZ9")), "", "", "", "", "", "", edtavCocid_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_AnalisisEvaluacion3.htm");
            // The confirmation answer AV18retElimTodo is a one-character text field,
            // right-trimmed.
            GxWebStd.gx_single_line_edit( context, edtavRetelimtodo_Internalname, StringUtil.RTrim( AV18retElimTodo), StringUtil.RTrim( context.localUtil.Format( AV18retElimTodo, "")), "", "", "", "", "", "", edtavRetelimtodo_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_AnalisisEvaluacion3.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
            sStyleString = ((tblTablecompetencias_Visible==0) ? "display:none;" : "");
            GxWebStd.gx_table_start( context, tblTablecompetencias_Internalname, tblTablecompetencias_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr class='Table'><td class='Table'>") ;
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr class='Table'><td class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Competencias", "", "", lblTextblock3_Jsonclick, "'',false,''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_AnalisisEvaluacion3.htm");
            sImgUrl = context.GetImagePath( "agregar", "", context.GetTheme( ));
            GxWebStd.gx_bitmap( context, imgImgagregar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Agregar una competencia", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgagregar_Jsonclick, "'',false,'E\\'AGREGAR\\'.'", "", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_AnalisisEvaluacion3.htm");
            sImgUrl = context.GetImagePath( "eliminartodo", "", context.GetTheme( ));
            // The delete-all image posts 'ELIMINARTODO' (E125V2) and the restore image posts
            // 'RESTABLECER' (E165V2), both through EVT5V2.
            GxWebStd.gx_bitmap( context, imgImgeliminartodo_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Eliminar todas", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgeliminartodo_Jsonclick, "'',false,'E\\'ELIMINARTODO\\'.'", "", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_AnalisisEvaluacion3.htm");
            sImgUrl = context.GetImagePath( "default", "", context.GetTheme( ));
            GxWebStd.gx_bitmap( context, imgImgdefault_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Restablecer las competencias", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgdefault_Jsonclick, "'',false,'E\\'RESTABLECER\\'.'", "", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_AnalisisEvaluacion3.htm");
            context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
            // sendrow_1532 writes the grid's rows between this header and the closing part below.
            // The id 153 is the same number carried by wbEnd, nRC_GXsfl_153 and the row index
            // fields.
            context.WriteHtmlText( "<div id=\"GridcompetenciasContainerDivS\" data-gxgridid=\"153\">") ;
            GxWebStd.gx_table_start( context, subGridcompetencias_Internalname, subGridcompetencias_Internalname, "", "Grid", 0, "", "", 1, 2, "", "", "", 0);
            subGridcompetencias_Linesclass = subGridcompetencias_Class+"Title";
            context.WriteHtmlText( "<tr><th class=\""+subGridcompetencias_Linesclass+"\">") ;
            context.SendWebValue( "Competencia") ;
            context.WriteHtmlText( "</th><th class=\""+subGridcompetencias_Linesclass+"\">") ;
            context.SendWebValue( "Grupo") ;
            context.WriteHtmlText( "</th><th class=\""+subGridcompetencias_Linesclass+"\">") ;
            // The third heading is empty because it sits over the delete image's column.
            context.WriteHtmlText( "</th><th class=\""+subGridcompetencias_Linesclass+"\">") ;
            context.SendWebValue( "Nro.") ;
            context.WriteHtmlTextNl( "</th></tr>") ;
         }
         // When wbEnd is 153, the competences' grid is closed here. It is reset at once so a later
         // call cannot close it a second time.
         if ( wbEnd == 153 )
         {
            wbEnd = 0;
            // nGXsfl_153_idx points to the next row to write, so the row count is one less: after
            // rows 0001 to 0005 it is 6 and the count is 5.
            nRC_GXsfl_153 = (int)(nGXsfl_153_idx-1);
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
            TempTags = "";
            // First and previous are enabled only when the page doesn't start at record 0; next
            // and last only while nEOF is 0. On the first page of a grid with more rows to come,
            // only next and last are enabled.
            GxWebStd.gx_button_ctrl( context, "GRIDCOMPETENCIAS_FIRSTPAGE", "", "|<", "", 5, "", "", "", "", 1, ((GRIDCOMPETENCIAS_nFirstRecordOnPage>0) ? 1 : 0), "standard", "'',false,'EGRIDCOMPETENCIAS_FIRSTPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_AnalisisEvaluacion3.htm");
            GxWebStd.gx_button_ctrl( context, "GRIDCOMPETENCIAS_PREVPAGE", "", "<", "", 5, "", "", "", "", 1, ((GRIDCOMPETENCIAS_nFirstRecordOnPage>0) ? 1 : 0), "standard", "'',false,'EGRIDCOMPETENCIAS_PREVPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_AnalisisEvaluacion3.htm");
            GxWebStd.gx_button_ctrl( context, "GRIDCOMPETENCIAS_NEXTPAGE", "", ">", "", 5, "", "", "", "", 1, ((GRIDCOMPETENCIAS_nEOF==0) ? 1 : 0), "standard", "'',false,'EGRIDCOMPETENCIAS_NEXTPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_AnalisisEvaluacion3.htm");
            GxWebStd.gx_button_ctrl( context, "GRIDCOMPETENCIAS_LASTPAGE", "", ">|", "", 5, "", "", "", "", 1, ((GRIDCOMPETENCIAS_nEOF==0) ? 1 : 0), "standard", "'',false,'EGRIDCOMPETENCIAS_LASTPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_AnalisisEvaluacion3.htm");
            context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Cantidad de competencias", "", "", lblTextblock2_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 0, "HLP_AnalisisEvaluacion3.htm");
            // The count of competences has up to 4 digits, is shown with the picture ZZZ9, and
            // edtavCntcompetencias_Enabled decides whether it can be edited.
            GxWebStd.gx_single_line_edit( context, edtavCntcompetencias_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11CntCompetencias), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV11CntCompetencias), "ZZZ9")), "", "", "", "", "", "", edtavCntcompetencias_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCntcompetencias_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_AnalisisEvaluacion3.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // S172 runs before the result's part is drawn, so the title and the panel's visibility
            // are already set when wb_table8_143_5V2e writes them.
            S172 ();
            wb_table8_143_5V2e( true) ;
         }
         else
         {
            wb_table8_143_5V2e( false) ;
         }
         // Setting wbLoad keeps the later sendrow calls of this request from writing the header
         // again.
         wbLoad = true;
      }

      /// <summary>The end of the page, after the result's grid: the messages, and the page's tables closed.</summary>
      protected void wb_table6_18_5V2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // The context's message list is written in its display mode with the ErrorViewer
            // class, so messages added by events appear at the end of the page.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            // These close the main table and the paragraph that WB5V0 opened at the start of the
            // header.
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</p>") ;
         }
      }

      /// <summary>
      /// Builds the control names of a competences' row: each base name plus the 4-digit row index,
      /// so row 3 gives CTLCOCNOM_0003 and vBTNELIMINAR_0003. sendrow_1532 and EVT5V2 call it, so
      /// the names always match the row being written or posted.
      /// </summary>
      protected void SubsflControlProps_1532( )
      {
         edtavCtlcocnom_Internalname = "CTLCOCNOM_"+sGXsfl_153_idx;
         edtavCtlcognom_Internalname = "CTLCOGNOM_"+sGXsfl_153_idx;
         edtavBtneliminar_Internalname = "vBTNELIMINAR_"+sGXsfl_153_idx;
         edtavCtlcocid_Internalname = "CTLCOCID_"+sGXsfl_153_idx;
      }

      /// <summary>
      /// Builds the same names from sGXsfl_153_fel_idx instead of the current row index.
      /// </summary>
      protected void SubsflControlProps_fel_1532( )
      {
         edtavCtlcocnom_Internalname = "CTLCOCNOM_"+sGXsfl_153_fel_idx;
         edtavCtlcognom_Internalname = "CTLCOGNOM_"+sGXsfl_153_fel_idx;
         edtavBtneliminar_Internalname = "vBTNELIMINAR_"+sGXsfl_153_fel_idx;
         edtavCtlcocid_Internalname = "CTLCOCID_"+sGXsfl_153_fel_idx;
      }

      /// <summary>
      /// Builds the names of a result row: vSERIENOMBRE_ and vVALOR1_ to vVALOR20_, each followed
      /// by the 4-digit row, so row 1 gives vVALOR2_0001.
      /// </summary>
      protected void SubsflControlProps_1873( )
      {
         edtavSerienombre_Internalname = "vSERIENOMBRE_"+sGXsfl_187_idx;
         edtavValor1_Internalname = "vVALOR1_"+sGXsfl_187_idx;
         edtavValor2_Internalname = "vVALOR2_"+sGXsfl_187_idx;
         edtavValor3_Internalname = "vVALOR3_"+sGXsfl_187_idx;
         edtavValor4_Internalname = "vVALOR4_"+sGXsfl_187_idx;
         edtavValor5_Internalname = "vVALOR5_"+sGXsfl_187_idx;
         edtavValor6_Internalname = "vVALOR6_"+sGXsfl_187_idx;
         edtavValor7_Internalname = "vVALOR7_"+sGXsfl_187_idx;
         edtavValor8_Internalname = "vVALOR8_"+sGXsfl_187_idx;
         edtavValor9_Internalname = "vVALOR9_"+sGXsfl_187_idx;
         edtavValor10_Internalname = "vVALOR10_"+sGXsfl_187_idx;
         edtavValor11_Internalname = "vVALOR11_"+sGXsfl_187_idx;
         edtavValor12_Internalname = "vVALOR12_"+sGXsfl_187_idx;
         edtavValor13_Internalname = "vVALOR13_"+sGXsfl_187_idx;
         edtavValor14_Internalname = "vVALOR14_"+sGXsfl_187_idx;
         edtavValor15_Internalname = "vVALOR15_"+sGXsfl_187_idx;
         edtavValor16_Internalname = "vVALOR16_"+sGXsfl_187_idx;
         edtavValor17_Internalname = "vVALOR17_"+sGXsfl_187_idx;
         edtavValor18_Internalname = "vVALOR18_"+sGXsfl_187_idx;
         edtavValor19_Internalname = "vVALOR19_"+sGXsfl_187_idx;
         edtavValor20_Internalname = "vVALOR20_"+sGXsfl_187_idx;
      }

      /// <summary>A row of the competences' grid: the name, the group, the button that takes it out and the number.</summary>
      protected void sendrow_1532( )
      {
         // The row's names are set and WB5V0 is called first, so the first row of a request also
         // writes the form's header before its own markup.
         SubsflControlProps_1532( ) ;
         WB5V0( ) ;
         // Rows whose index is past the page size are not written.
         if ( nGXsfl_153_idx <= subGridcompetencias_fnc_Recordsperpage( ) )
         {
            GridcompetenciasRow = GXWebRow.GetNew(context,GridcompetenciasContainer);
            // Rows alternate classes by index parity: with a grid class "Grid", row 0002 gets
            // GridEven and row 0003 gets GridOdd.
            subGridcompetencias_Linesclass = subGridcompetencias_Class+((( nGXsfl_153_idx % 2 ) == 0) ? "Even" : "Odd");
            context.WriteHtmlText( "<tr class=\""+subGridcompetencias_Linesclass+"\" gxrow=\""+sGXsfl_153_idx+"\">") ;
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\">") ;
            ROClassString = "Attribute";
            // Each cell reads the competence at AV92GXV41, the item index that E235V2's loop sets
            // before each call, and the name is right-trimmed.
            GridcompetenciasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcocnom_Internalname,StringUtil.RTrim( ((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV19SDTAnalisisEvaluacion.gxTpr_Competencias.Item(AV92GXV41)).gxTpr_Cocnom),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtlcocnom_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)80,(short)0,(short)0,(short)153,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\">") ;
            GridcompetenciasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcognom_Internalname,StringUtil.RTrim( ((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV19SDTAnalisisEvaluacion.gxTpr_Competencias.Item(AV92GXV41)).gxTpr_Cognom),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtlcognom_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)153,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"center\">") ;
            // The delete image is AV6BtnEliminar as a relative URL, or AV96Btneliminar_GXI when
            // AV6BtnEliminar is blank.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnEliminar)) ? AV96Btneliminar_GXI : context.PathToRelativeUrl( AV6BtnEliminar));
            // Clicking the image posts E'ELIMINAR'. followed by this row's 4-digit index, the form
            // that EVT5V2 splits back into name and row.
            GridcompetenciasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtneliminar_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",(string)context.GetTheme( ),(int)edtavBtneliminar_Visible,(short)1,(string)"",(string)"Eliminar",(short)0,(short)-1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)5,(string)"",(string)"'',false,'E\\'ELIMINAR\\'."+sGXsfl_153_idx+"'",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GridcompetenciasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcocid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV19SDTAnalisisEvaluacion.gxTpr_Competencias.Item(AV92GXV41)).gxTpr_Cocid), 8, 0, ",", "")),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtlcocid_Enabled,(short)0,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)8,(short)0,(short)0,(short)153,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
            GridcompetenciasContainer.AddRow(GridcompetenciasRow);
            // The index moves to the next row, except on the last page, where it wraps to 1 once
            // it passes the page size. With 5 rows a page, writing row 5 sets it to 1 on the last
            // page and to 6 on any other.
            nGXsfl_153_idx = ((subGridcompetencias_Islastpage==1)&&(nGXsfl_153_idx+1>subGridcompetencias_fnc_Recordsperpage( )) ? 1 : nGXsfl_153_idx+1);
            sGXsfl_153_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_153_idx), 4, 0), 4, "0");
            SubsflControlProps_1532( ) ;
         }
      }

      /// <summary>A row of the result's grid: the row's name and its values (up to twenty).</summary>
      protected void sendrow_1873( )
      {
         // As with the competences, the names are set and WB5V0 is called before the row's own
         // markup.
         SubsflControlProps_1873( ) ;
         WB5V0( ) ;
         // The result's grid has no page limit: every call writes one row, and the index always
         // grows by one.
         GridresultadoRow = GXWebRow.GetNew(context,GridresultadoContainer);
         subGridresultado_Linesclass = subGridresultado_Class+((( nGXsfl_187_idx % 2 ) == 0) ? "Even" : "Odd");
         context.WriteHtmlText( "<tr class=\""+subGridresultado_Linesclass+"\" gxrow=\""+sGXsfl_187_idx+"\">") ;
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\">") ;
            // Each cell shows, right-trimmed, one of the row fields that E195V3 fills before the
            // call.
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavSerienombre_Internalname,StringUtil.RTrim( AV25serieNombre),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)edtavSerienombre_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)100,(short)0,(short)0,(short)187,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValor1_Internalname,StringUtil.RTrim( AV26valor1),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)edtavValor1_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)187,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"right",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValor2_Internalname,StringUtil.RTrim( AV37valor2),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)edtavValor2_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)187,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"right",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValor3_Internalname,StringUtil.RTrim( AV39valor3),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)edtavValor3_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)187,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"right",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValor4_Internalname,StringUtil.RTrim( AV40valor4),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)edtavValor4_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)187,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"right",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValor5_Internalname,StringUtil.RTrim( AV41valor5),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)edtavValor5_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)187,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"right",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValor6_Internalname,StringUtil.RTrim( AV42valor6),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)edtavValor6_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)187,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"right",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValor7_Internalname,StringUtil.RTrim( AV43valor7),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)edtavValor7_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)187,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"right",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValor8_Internalname,StringUtil.RTrim( AV44valor8),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)edtavValor8_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)187,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"right",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValor9_Internalname,StringUtil.RTrim( AV45valor9),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)edtavValor9_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)187,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"right",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValor10_Internalname,StringUtil.RTrim( AV27valor10),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)edtavValor10_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)187,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"right",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValor11_Internalname,StringUtil.RTrim( AV28valor11),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)edtavValor11_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)187,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"right",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValor12_Internalname,StringUtil.RTrim( AV29valor12),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)edtavValor12_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)187,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"right",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValor13_Internalname,StringUtil.RTrim( AV30valor13),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)edtavValor13_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)187,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"right",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValor14_Internalname,StringUtil.RTrim( AV31valor14),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)edtavValor14_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)187,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"right",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValor15_Internalname,StringUtil.RTrim( AV32valor15),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)edtavValor15_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)187,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"right",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValor16_Internalname,StringUtil.RTrim( AV33valor16),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)edtavValor16_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)187,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"right",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValor17_Internalname,StringUtil.RTrim( AV34valor17),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)edtavValor17_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)187,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"right",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValor18_Internalname,StringUtil.RTrim( AV35valor18),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)edtavValor18_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)187,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"right",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValor19_Internalname,StringUtil.RTrim( AV36valor19),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)edtavValor19_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)187,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"right",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValor20_Internalname,StringUtil.RTrim( AV38valor20),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)edtavValor20_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)187,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"right",(bool)true,(string)""});
         GridresultadoContainer.AddRow(GridresultadoRow);
         nGXsfl_187_idx = (int)(nGXsfl_187_idx+1);
         sGXsfl_187_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_187_idx), 4, 0), 4, "0");
         SubsflControlProps_1873( ) ;
      }

      /// <summary>
      /// The competences' grid's load: the rows of the page shown (from nFirstRecordOnPage, 5 a
      /// page); nEOF 1 once the last one is written.
      /// </summary>
      protected void E235V2( )
      {
         /* Gridcompetencias_Load Routine */
         returnInSub = false;
         // Walks every competence of the analysis, but writes only those whose position falls
         // within the current page.
         AV92GXV41 = 1;
         while ( AV92GXV41 <= AV19SDTAnalisisEvaluacion.gxTpr_Competencias.Count )
         {
            AV19SDTAnalisisEvaluacion.gxTpr_Competencias.CurrentItem = ((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV19SDTAnalisisEvaluacion.gxTpr_Competencias.Item(AV92GXV41));
            // The page's window runs from nFirstRecordOnPage up to, but not including, that plus
            // the page size. With 5 a page and nFirstRecordOnPage 5, positions 5 to 9 are written,
            // which are the 6th to 10th items.
            if ( ( GRIDCOMPETENCIAS_nCurrentRecord >= GRIDCOMPETENCIAS_nFirstRecordOnPage ) && ( GRIDCOMPETENCIAS_nCurrentRecord < GRIDCOMPETENCIAS_nFirstRecordOnPage + subGridcompetencias_fnc_Recordsperpage( ) ) )
            {
               sendrow_1532( ) ;
               // nEOF is recomputed on every written row and is 1 only when that row reaches the
               // record count. With a count of 12, row 9 gives 10, below 12, so it stays 0; on the
               // page starting at 10, row 11 gives 12 and sets it to 1.
               GRIDCOMPETENCIAS_nEOF = (short)((( GRIDCOMPETENCIAS_nCurrentRecord+1 >= subGridcompetencias_fnc_Recordcount( ) ) ? 1 : 0));
            }
            // The counter grows for every item, shown or not, so positions keep counting from the
            // first competence.
            GRIDCOMPETENCIAS_nCurrentRecord = (long)(GRIDCOMPETENCIAS_nCurrentRecord+1);
            AV92GXV41 = (int)(AV92GXV41+1);
         }
         // An empty analysis still gets nEOF 1, because the loop never ran to set it, and next and
         // last would otherwise stay enabled.
         if ( AV19SDTAnalisisEvaluacion.gxTpr_Competencias.Count == 0 )
         {
            GRIDCOMPETENCIAS_nEOF = 1;
         }
      }

      /// <summary>
      /// The result's grid's load, from the result that S172 shows: a first row with the
      /// series' heading and the columns' names, then one row per series with its values (a text as
      /// it is, a number with two decimals).
      /// </summary>
      protected void E195V3( )
      {
         /* Gridresultado_Load Routine */
         returnInSub = false;
         // A result without series writes no rows, not even the heading row.
         if ( AV20SDTAnalisisEvaluacionResultado.gxTpr_Series.Count > 0 )
         {
            // All row fields are cleared first, so columns past the last category stay blank in
            // the heading row.
            AV25serieNombre = "";
            AV26valor1 = "";
            AV37valor2 = "";
            AV39valor3 = "";
            AV40valor4 = "";
            AV41valor5 = "";
            AV42valor6 = "";
            AV43valor7 = "";
            AV44valor8 = "";
            AV45valor9 = "";
            AV27valor10 = "";
            AV28valor11 = "";
            AV29valor12 = "";
            AV30valor13 = "";
            AV31valor14 = "";
            AV32valor15 = "";
            AV33valor16 = "";
            AV34valor17 = "";
            AV35valor18 = "";
            AV36valor19 = "";
            AV38valor20 = "";
            // The heading row's first cell is the series' title, and its columns are the category
            // names, which S142 places by position: the third category goes to AV39valor3.
            AV25serieNombre = AV20SDTAnalisisEvaluacionResultado.gxTpr_Tituloseries;
            AV104col = 1;
            while ( AV104col <= AV20SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Count )
            {
               AV105valorTexto = ((SdtSDTAnalisisEvaluacionResultado_CategoriasItem)AV20SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Item(AV104col)).gxTpr_Nombre;
               S142 ();
               AV104col = (short)(AV104col+1);
            }
            sendrow_1873( ) ;
            AV101GXV49 = 1;
            while ( AV101GXV49 <= AV20SDTAnalisisEvaluacionResultado.gxTpr_Series.Count )
            {
               AV102SerieItem = ((SdtSDTAnalisisEvaluacionResultado_SeriesItem)AV20SDTAnalisisEvaluacionResultado.gxTpr_Series.Item(AV101GXV49));
            // The fields are cleared again for each series, because a series with 3 values written
            // after one with 5 would otherwise still show the earlier 4th and 5th values.
            AV25serieNombre = "";
            AV26valor1 = "";
            AV37valor2 = "";
            AV39valor3 = "";
            AV40valor4 = "";
            AV41valor5 = "";
            AV42valor6 = "";
            AV43valor7 = "";
            AV44valor8 = "";
            AV45valor9 = "";
            AV27valor10 = "";
            AV28valor11 = "";
            AV29valor12 = "";
            AV30valor13 = "";
            AV31valor14 = "";
            AV32valor15 = "";
            AV33valor16 = "";
            AV34valor17 = "";
            AV35valor18 = "";
            AV36valor19 = "";
            AV38valor20 = "";
               AV25serieNombre = AV102SerieItem.gxTpr_Nombre;
               AV104col = 1;
               while ( AV104col <= AV102SerieItem.gxTpr_Valores.Count )
               {
                  AV103ValorItem = ((SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem)AV102SerieItem.gxTpr_Valores.Item(AV104col));
                  // A value is shown as text when its type is "C", or when its text part is
                  // non-blank whatever its type. Otherwise its number is formatted with 12 places
                  // and 2 decimals and trimmed, so 3.5 becomes "3.50".
                  if ( ( StringUtil.StrCmp(AV103ValorItem.gxTpr_Tipodato, "C") == 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV103ValorItem.gxTpr_Valorc)) )
                  {
                     AV105valorTexto = StringUtil.Trim( AV103ValorItem.gxTpr_Valorc);
                  }
                  else
                  {
                     AV105valorTexto = StringUtil.Trim( StringUtil.Str( AV103ValorItem.gxTpr_Valor, 12, 2));
                  }
                  // A series with more than 20 values loses the extra ones, since S142 has no
                  // column past 20.
                  S142 ();
                  AV104col = (short)(AV104col+1);
               }
               sendrow_1873( ) ;
               AV101GXV49 = (int)(AV101GXV49+1);
            }
         }
      }

      /// <summary>
      /// 'MUESTRA.RESULTADO': the result that the preview built (kept in the session for the refresh
      /// that it asks for) shows, with its title, in the result's panel, which is drawn after the
      /// competences' grid.
      /// </summary>
      protected void S172( )
      {
         returnInSub = false;
         // The result is read from the session key SDTAnalisisEvaluacionResultado only when the
         // one in memory has no series; a result that already has series is kept as it is.
         if ( AV20SDTAnalisisEvaluacionResultado.gxTpr_Series.Count == 0 )
         {
            AV20SDTAnalisisEvaluacionResultado.FromXml(AV9WebSession.Get("SDTAnalisisEvaluacionResultado"), null, "", "");
         }
         // The title and the panel are set only for a result with series; with none, they keep
         // whatever values they had.
         if ( AV20SDTAnalisisEvaluacionResultado.gxTpr_Series.Count > 0 )
         {
            lblTbtitulo_Caption = AV20SDTAnalisisEvaluacionResultado.gxTpr_Titulo;
            lblTbtitulo_Visible = 1;
            Gxui_panel1_Visible = true;
            // The panel is a user control, so its Visible property is also sent through
            // SendProperty, besides the field.
            ucGxui_panel1.SendProperty(context, "", false, Gxui_panel1_Internalname, "Visible", StringUtil.BoolToStr( Gxui_panel1_Visible));
         }
      }

      /// <summary>The value of column AV104col (1 to 20) of the result's row: AV105valorTexto.</summary>
      protected void S142( )
      {
         // Columns outside 1 to 20 match no case and change nothing. The fields' numbers don't
         // follow the columns (column 2 is AV37valor2, column 10 is AV27valor10), so each case
         // names its own field.
         switch ( AV104col )
         {
            case 1 :
               AV26valor1 = AV105valorTexto;
               break;
            case 2 :
               AV37valor2 = AV105valorTexto;
               break;
            case 3 :
               AV39valor3 = AV105valorTexto;
               break;
            case 4 :
               AV40valor4 = AV105valorTexto;
               break;
            case 5 :
               AV41valor5 = AV105valorTexto;
               break;
            case 6 :
               AV42valor6 = AV105valorTexto;
               break;
            case 7 :
               AV43valor7 = AV105valorTexto;
               break;
            case 8 :
               AV44valor8 = AV105valorTexto;
               break;
            case 9 :
               AV45valor9 = AV105valorTexto;
               break;
            case 10 :
               AV27valor10 = AV105valorTexto;
               break;
            case 11 :
               AV28valor11 = AV105valorTexto;
               break;
            case 12 :
               AV29valor12 = AV105valorTexto;
               break;
            case 13 :
               AV30valor13 = AV105valorTexto;
               break;
            case 14 :
               AV31valor14 = AV105valorTexto;
               break;
            case 15 :
               AV32valor15 = AV105valorTexto;
               break;
            case 16 :
               AV33valor16 = AV105valorTexto;
               break;
            case 17 :
               AV34valor17 = AV105valorTexto;
               break;
            case 18 :
               AV35valor18 = AV105valorTexto;
               break;
            case 19 :
               AV36valor19 = AV105valorTexto;
               break;
            case 20 :
               AV38valor20 = AV105valorTexto;
               break;
         }
      }

      /// <summary>'RECUPERAR.DATOS': the analysis as the session keeps it ("SDTAnalisisEvaluacion").</summary>
      protected void S112( )
      {
         returnInSub = false;
         // The analysis is replaced by the session's XML under SDTAnalisisEvaluacion, so whatever
         // AV19SDTAnalisisEvaluacion held before is lost.
         AV19SDTAnalisisEvaluacion.FromXml(AV9WebSession.Get("SDTAnalisisEvaluacion"), null, "", "");
         // gx_BV153 is set to true, as E165V2 also does after it rebuilds the competences.
         gx_BV153 = true;
      }

      /// <summary>'GUARDAR.DATOS': the analysis kept in the session for the other steps.</summary>
      protected void S122( )
      {
         returnInSub = false;
         // The whole analysis is stored as XML under the key that S112 reads back. The step
         // changes, the restore and every export call this first, so the stored copy matches the
         // page.
         AV9WebSession.Set("SDTAnalisisEvaluacion", AV19SDTAnalisisEvaluacion.ToXml(false, true, "", ""));
      }

      /// <summary>'ESTA.LA.COMPETENCIA': "S" when the competence picked (AV12CoCId) is already in the analysis, else "N".</summary>
      protected void S132( )
      {
         returnInSub = false;
         // The answer starts at "N", so an empty analysis answers "N". The loop stops at the first
         // competence with the same id, so duplicates don't change the answer.
         AV14ExisteCompetencia = "N";
         AV98GXV46 = 1;
         while ( AV98GXV46 <= AV19SDTAnalisisEvaluacion.gxTpr_Competencias.Count )
         {
            AV13CompetenciaItem = ((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV19SDTAnalisisEvaluacion.gxTpr_Competencias.Item(AV98GXV46));
            if ( AV13CompetenciaItem.gxTpr_Cocid == AV12CoCId )
            {
               AV14ExisteCompetencia = "S";
               if (true) break;
            }
            AV98GXV46 = (int)(AV98GXV46+1);
         }
      }

      /// <summary>'EXPORTAREXCEL': the spreadsheet of the result, sent to the browser.</summary>
      protected void E145V2( )
      {
         /* 'ExportarExcel' Routine */
         returnInSub = false;
         // S152 sets the mode to 1 and runs the shared export, S162.
         S152 ();
         if (returnInSub) return;
      }

      /// <summary>'EXPORTAREXCELGRAFICA': the same, on the chart template (plantilla_grafica.xlsm of the application's folder).</summary>
      protected void E155V2( )
      {
         /* 'ExportarExcelGrafica' Routine */
         returnInSub = false;
         // Mode 2 gives the download the .xlsm name in S162, while mode 1 gives it .xlsx; the mode
         // also goes to the export procedures.
         AV106modo = 2;
         S162 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// 'EXPORTAR': the analysis kept, its whole result built (not capped to the grid's columns),
      /// kept in the session and written to a spreadsheet, which adownload sends: by objectives
      /// (method 1) through aexportacionanalisisevaluacionobj, which goes on to adownload itself;
      /// by competences through exportacionanalisisevaluacion. A spreadsheet that wasn't written
      /// leaves the page with the export's message.
      /// </summary>
      protected void S162( )
      {
         returnInSub = false;
         // The analysis is saved first, so the session copy matches the columns and competences
         // posted with this request.
         S122 ();
         if (returnInSub) return;
         // Method 1 takes the objectives' path, and any other method, 0 included, takes the
         // competences' path.
         if ( AV47EvMetodo == 1 )
         {
            // Each builder gets "N", the method and the analysis, and returns a result. That
            // result is stored as XML under its own session key before the export procedure runs;
            // the procedure gets only the mode and returns the written file's name.
            new armasdtanalisisevaluacionresultadoobj(context ).execute(  "N",  AV47EvMetodo,  AV19SDTAnalisisEvaluacion, out  AV49SDTAnalisisEvaluacionResultadoPrueba) ;
            AV9WebSession.Set("SDTAnalisisEvaluacionResultadoObj", AV49SDTAnalisisEvaluacionResultadoPrueba.ToXml(false, true, "", ""));
            new aexportacionanalisisevaluacionobj(context ).execute(  AV106modo, out  AV17nomArchivo) ;
         }
         else
         {
            new armasdtanalisisevaluacionresultado(context ).execute(  "N",  AV47EvMetodo,  AV19SDTAnalisisEvaluacion, out  AV20SDTAnalisisEvaluacionResultado) ;
            AV9WebSession.Set("SDTAnalisisEvaluacionResultado", AV20SDTAnalisisEvaluacionResultado.ToXml(false, true, "", ""));
            new exportacionanalisisevaluacion(context ).execute(  AV106modo, out  AV17nomArchivo) ;
            // adownload is opened only when FileExists returns 1 for the written file; otherwise
            // no redirect is set and the page is drawn again.
            if ( context.FileExists( AV17nomArchivo) == 1 )
            {
               // The session cookie is created if it is missing, as in PA5V2, so GXKey can be
               // derived for the link.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The parameters are URL-encoded and joined by commas. They are the download's name
               // (ExportacionAnalisisEvaluacion.xlsm for mode 2, .xlsx for mode 1), an empty
               // value, and the written file's path.
               GXEncryptionTmp = "adownload.aspx"+UrlEncode(StringUtil.RTrim("ExportacionAnalisisEvaluacion."+((AV106modo==2) ? "xlsm" : "xlsx"))) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(AV17nomArchivo));
               // A checksum from Crypto.CheckSum with length 6 is appended, and the whole text is
               // encrypted with GXKey and placed after the question mark. CallWebObject then sends
               // the browser there.
               CallWebObject(formatLink("adownload.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
               // wjLocDisableFrm is 2 here, while the step navigation sets it to 1.
               context.wjLocDisableFrm = 2;
            }
         }
         // The result built for the spreadsheet is not the grid's (capped) one.
         AV20SDTAnalisisEvaluacionResultado = new SdtSDTAnalisisEvaluacionResultado(context);
      }

      /// <summary>
      /// Sets the mode to 1 and runs the shared export S162; E145V2 reaches the export only through
      /// here.
      /// </summary>
      protected void S152( )
      {
         returnInSub = false;
         AV106modo = 1;
         S162 ();
         if (returnInSub) return;
      }

      /// <summary>'RESTABLECER': the competences of the evaluated positions again, as the second step gathered them.</summary>
      protected void E165V2( )
      {
         /* 'Restablecer' Routine */
         returnInSub = false;
         // The competences stored under SDTCompetenciasEvaluacion are read, with SDTCompetencias
         // as the collection's name in the XML.
         AV22SDTCompetenciasEvaluacion.FromXml(AV9WebSession.Get("SDTCompetenciasEvaluacion"), null, "SDTCompetencias", "");
         // The current list is emptied first, so competences added or removed on this page are
         // replaced, not merged. If the collection read has no items, the analysis is left with
         // none.
         AV19SDTAnalisisEvaluacion.gxTpr_Competencias.Clear();
         gx_BV153 = true;
         AV99GXV47 = 1;
         while ( AV99GXV47 <= AV22SDTCompetenciasEvaluacion.Count )
         {
            AV21SDTCompetenciaItem = ((SdtSDTCompetencias_CompetenciaItem)AV22SDTCompetenciasEvaluacion.Item(AV99GXV47));
            // Each entry is copied into a new analysis item with its id, its order and its trimmed
            // names, because the session's items are of another type.
            AV13CompetenciaItem = new SdtSDTAnalisisEvaluacion_CompetenciasItem(context);
            AV13CompetenciaItem.gxTpr_Cocid = AV21SDTCompetenciaItem.gxTpr_Cocid;
            AV13CompetenciaItem.gxTpr_Cocnom = StringUtil.Trim( AV21SDTCompetenciaItem.gxTpr_Cocnom);
            AV13CompetenciaItem.gxTpr_Cognom = StringUtil.Trim( AV21SDTCompetenciaItem.gxTpr_Cognom);
            AV13CompetenciaItem.gxTpr_Cocaorden = AV21SDTCompetenciaItem.gxTpr_Cocaorden;
            AV19SDTAnalisisEvaluacion.gxTpr_Competencias.Add(AV13CompetenciaItem, 0);
            AV99GXV47 = (int)(AV99GXV47+1);
         }
         // The list is sorted by CoCaOrden after all the adds, so the grid lists the competences
         // in that order whatever order the session held.
         AV19SDTAnalisisEvaluacion.gxTpr_Competencias.Sort("CoCaOrden");
         // The list is saved at once, so the session copy holds the restored list even if the page
         // is left without another save.
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>'EVALUACIONES': the analysis kept, back to the first step.</summary>
      protected void E175V2( )
      {
         /* 'DoEvaluaciones' Routine */
         returnInSub = false;
         // The analysis is saved before leaving, so the first step finds this page's changes in
         // the session.
         S122 ();
         if (returnInSub) return;
         // The first step's button is marked selected and the others disabled, each with its
         // background color, before the redirect.
         bttBtnevaluaciones_Class = "ActionButtonSelected";
         bttBtnevaluaciones_Backcolor = (int)(GXUtil.RGB( 224, 255, 255));
         bttBtnevaluados_Class = "ActionButtonDisabled";
         bttBtnevaluados_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         bttBtndatos_Class = "ActionButtonDisabled";
         bttBtndatos_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         // CallWebObject sends the browser to analisisevaluacion1.aspx, and wjLocDisableFrm is set
         // to 1 after it.
         CallWebObject(formatLink("analisisevaluacion1.aspx") );
         context.wjLocDisableFrm = 1;
      }

      /// <summary>'EVALUADOS': the analysis kept, back to the second step.</summary>
      protected void E185V2( )
      {
         /* 'DoEvaluados' Routine */
         returnInSub = false;
         // Same as E175V2, except that the second step's button is the selected one and the
         // browser goes to analisisevaluacion2.aspx.
         S122 ();
         if (returnInSub) return;
         bttBtnevaluaciones_Class = "ActionButtonDisabled";
         bttBtnevaluaciones_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         bttBtnevaluados_Class = "ActionButtonSelected";
         bttBtnevaluados_Backcolor = (int)(GXUtil.RGB( 224, 255, 255));
         bttBtndatos_Class = "ActionButtonDisabled";
         bttBtndatos_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         CallWebObject(formatLink("analisisevaluacion2.aspx") );
         context.wjLocDisableFrm = 1;
      }

      protected void define_styles( )
      {
         // Adds the theme's style sheet, named after the theme plus ".css", with the cache
         // invalidation token as its query string.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
      }

      /// <summary>
      /// Creates the objects and initial values, the same steps webExecute takes while initialized
      /// is 0.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      public override string getresponse( string sGXDynURL )
      {
         // Runs the page in a single call: properties, parameters marked as received, then PA5V2,
         // START5V2, EVT5V2 and WE5V2 in request order, and cleanup. It always returns an empty
         // string.
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         // The context's message list is swapped for LclMsgLst during the run and restored at the
         // end, so messages raised here don't mix with the caller's.
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         // nGXWrapped 1 makes RenderHtmlOpenForm leave out the master page's styles.
         nGXWrapped = 1;
         PA5V2( ) ;
         START5V2( ) ;
         EVT5V2( ) ;
         WE5V2( ) ;
         cleanup( );
         context.GX_msglist = BackMsgLst;
         return "";
      }

      /// <summary>
      /// Column number, 1 to 20, that S142 writes to; E195V3's loops set it.
      /// </summary>
      private short AV104col ;
      /// <summary>
      /// Export mode: 1 from S152 for .xlsx and 2 from E155V2 for .xlsm, passed on to the export
      /// procedures.
      /// </summary>
      private short AV106modo ;
      /// <summary>
      /// Text of the current cell, which S142 copies into the column that AV104col names.
      /// </summary>
      private string AV105valorTexto="" ;
      /// <summary>
      /// The series that E195V3 is writing, with AV103ValorItem as the value it is on.
      /// </summary>
      private SdtSDTAnalisisEvaluacionResultado_SeriesItem AV102SerieItem ;
      private SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem AV103ValorItem ;
   }
}
