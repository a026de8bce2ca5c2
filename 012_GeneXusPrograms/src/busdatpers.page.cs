/*
 * Serves a criteria form for searching by personal data and handles its posts: a request builds
 * the controls once, reads the session key and sets the focus (PA3F2), starts and runs the posted
 * event with output muted (WS3F2), then refreshes and draws the whole form (WE3F2). Drawing is
 * split in two: WB3F0 writes everything up to the additional attributes' grid, the grid's load
 * writes its rows, and a second WB3F0 call, flagged by wbEnd 150, closes the grid and writes the
 * rest. The flags wbLoad, wbEnd, nGXWrapped and nDonePA are the state shared by these steps and
 * decide which part each call writes. Every control and button posts back to the same page, and
 * the event name travels in the hidden _EventName.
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
   /// The pieces of the personal-data criteria page (the window that funbuscar's 'MODIFDATOS' opens)
   /// that its other files call and that no part holds: the constructors and the request
   /// (webExecute: PA3F2, WS3F2, WE3F2 as getresponse runs them), the start (START3F2), the event
   /// dispatch (EVT3F2), the refresh with the load of the additional attributes' grid (RF3F2), the
   /// form body (WB3F0: the fields of the criteria, the grid inside its panel, the buttons, the
   /// hidden fields' table) and the fields. The form is plain HTML: every control posts under its
   /// internal name and a button or image posts its event in _EventName ("E" + event + ".").
   /// </summary>
   public partial class busdatpers : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page runs as its own request: it builds a fresh context, loads the data
      /// stores into it, marks itself as main and sets the default theme before any drawing.
      /// </summary>
      public busdatpers( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when a caller supplies its context: the page shares that context, is not main, and
      /// neither loads data stores nor sets a theme, so both must already be in place.
      /// </summary>
      public busdatpers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Entry point for a caller that holds an instance; it goes through executePrivate so the
      /// page is marked non-static before the request runs.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         // isStatic must be false before webExecute so the page runs as a live request.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The two combos and six checkboxes must exist before the form is drawn, because
      /// wb_table3_5_3F2 passes the combo objects themselves to gx_combobox_ctrl1.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavFunsexovalores = new GXCombobox();
         cmbavFunactegrvalores = new GXCombobox();
         chkavLcldomnomcompara = new GXCheckbox();
         chkavDptdomnomcompara = new GXCheckbox();
         chkavPaidomnomcompara = new GXCheckbox();
         chkavLclnacnomcompara = new GXCheckbox();
         chkavDptnacnomcompara = new GXCheckbox();
         chkavPainacnomcompara = new GXCheckbox();
      }

      /// <summary>
      /// Runs on every request, after the one-time creation of objects, so the properties are reset
      /// each time.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
      }

      /// <summary>The window is its own document (no master page): start, event, then the form, as getresponse runs them.</summary>
      public override void webExecute( )
      {
         // Objects and initial values are built only on the first request of an instance; later
         // requests reuse them and only reset properties in INITWEB.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // An Ajax call skips the whole start-event-draw sequence, so this method writes nothing
         // for it; cleanup still runs.
         if ( ! isAjaxCallMode( ) )
         {
            // Setting nGXWrapped to 1 is what makes WB3F0 write the HTML headers and the opening
            // form tag; without it the body would have no document around it.
            nGXWrapped = 1;
            PA3F2( ) ;
            // An error raised in PA3F2 skips both the event and the drawing, so the response
            // carries no form.
            if ( GxWebError == 0 )
            {
               WS3F2( ) ;
               WE3F2( ) ;
            }
         }
         // Cleanup runs whatever path was taken, including an Ajax call or an error.
         cleanup();
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the HTML headers with the form's meta and meta-equiv values; it is called from
         // WB3F0 only when nGXWrapped is 1.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         define_styles( ) ;
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         // data-HasEnter "true" agrees with HasEnterEvent, so pressing Enter in the form is
         // expected to fire the ENTER event.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Builds the body's inline style from the form's back and text colours, for example
         // "background-color:…;color:…;".
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         // The form posts to busdatpers.aspx, so every button and prompt brings the request back
         // to this same page; autocomplete off and novalidate keep the browser from filling or
         // checking the fields.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate "+ "action=\"" + formatLink("busdatpers.aspx") + "\">") ;
         // The three event fields start empty; a button or image fills them before the post, and
         // EVT3F2 reads them back. An empty _EventName fails EVT3F2's length check, so no event
         // runs.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden values are written before </form> so they are posted with the next request;
         // outside the form they would be lost.
         SendCloseFormHiddens( ) ;
         // Tells the client which control takes the focus; PA3F2 sets it to the names field on a
         // full request.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         context.WriteHtmlTextNl( "</form>") ;
         // Scripts are included after the form closes but before </body>, once all controls exist
         // in the page.
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Always true: the page declares an Enter event, which EVT3F2 runs through GXEnter.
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
         return formatLink("busdatpers.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "BusDatPers" ;
      }

      public override String GetPgmdesc( )
      {
         return "Búsqueda por Datos generales" ;
      }

      /// <summary>
      /// Runs once per instance because of nDonePA; GXKey is the GX_SESSION_ID cookie decrypted
      /// with the server key.
      /// </summary>
      protected void PA3F2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // On a full (non-Ajax) request the focus starts on the names-and-surnames field.
               GX_FocusControl = edtavFunnomapevalores_Internalname;
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Clears the drawing and error flags and the user-return state, then STRUP3F0 reads the
      /// posted values into the variables; every event in EVT3F2 depends on that read having
      /// happened.
      /// </summary>
      protected void START3F2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP3F0( ) ;
      }

      /// <summary>
      /// The start and the posted event. An event's own refresh of the grid (gxgrGridatradic_refresh,
      /// after a refused Confirmar) is its Ajax answer, which a full post has no place for: it is left
      /// unwritten, and the page draws the form once, after the event (WE3F2).
      /// </summary>
      protected void WS3F2( )
      {
         START3F2( ) ;
         // Output stays muted while the event runs, so whatever the event writes is discarded;
         // only WE3F2's drawing reaches the response.
         disableOutput();
         EVT3F2( ) ;
         enableOutput();
         // Resetting wbLoad and wbEnd lets the later WB3F0 call write the form from its start
         // rather than only its closing part.
         wbLoad = false;
         wbEnd = 0;
      }

      /// <summary>
      /// Runs the server event that the POST names in _EventName: "E" + event name + "." (the events
      /// of InitializeDynEvents); CANCEL goes back to the search without changing its criteria.
      /// </summary>
      protected void EVT3F2( )
      {
         // Events run only on a POST that is not already redirecting, returning to the caller or
         // in error; a GET just draws the form.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) || context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr )
         {
            return  ;
         }
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         // The posted name must be longer than two characters, start with "E" and end with ".".
         // For "EENTER." (length 7) the substring from position 2 of length 5 gives "ENTER"; for
         // "E'SELDOMPAIS'." it gives "'SELDOMPAIS'".
         if ( ( StringUtil.Len( sEvt) <= 2 ) || ( StringUtil.StrCmp(StringUtil.Substring( sEvt, 1, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return  ;
         }
         sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
         // Marks the request as handled even when the name matches none of the branches below, in
         // which case nothing else runs.
         context.wbHandled = 1;
         dynload_actions( ) ;
         if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
         {
            /* The refresh runs with the form (WE3F2). */
         }
         else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            GXEnter( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
         {
            // Empty return parameters and metadata, the disabled frame and nUserReturn 1 together
            // send the window back to its caller; nUserReturn 1 also makes WE3F2 skip the refresh
            // and the drawing.
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
         }
         else if ( StringUtil.StrCmp(sEvt, "'SELDOMLOCALIDAD'") == 0 )
         {
            E123F2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'SELDOMDEPARTAMENTO'") == 0 )
         {
            E133F2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'SELDOMPAIS'") == 0 )
         {
            E143F2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'SELNACLOCALIDAD'") == 0 )
         {
            E153F2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'SELNACDEPARTAMENTO'") == 0 )
         {
            E163F2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'SELNACPAIS'") == 0 )
         {
            E173F2 ();
         }
      }

      protected void WE3F2( )
      {
         // No drawing when the event redirected or returned to the caller; after Refresh a second
         // check is needed because the refresh itself can start a redirect, and then the form is
         // not closed.
         if ( ! GxWebStd.gx_redirect( context) && ( context.nUserReturn != 1 ) )
         {
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm( ) ;
            }
         }
      }

      /// <summary>
      /// Clears the context's error code before the start.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Called by EVT3F2 before each event; it holds no actions.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Refreshing the page means RF3F2: the refresh event, the grid's load and the form.
      /// </summary>
      public void Refresh( )
      {
         RF3F2( ) ;
      }

      /// <summary>
      /// Sets the headers, runs the Refresh event, then RF3F2 (which runs the Refresh event again
      /// before loading the grid), and ends with the grid's footer hashes.
      /// </summary>
      protected void gxgrGridatradic_refresh( string AV35valor ,
                                              string AV34textoCtrl ,
                                              string AV14campo ,
                                              SdtSDTFunAtrValores AV41SDTFunAtrValores ,
                                              short AV26LclDomNomCompara ,
                                              short AV15DptDomNomCompara ,
                                              short AV30PaiDomNomCompara ,
                                              short AV28LclNacNomCompara ,
                                              short AV17DptNacNomCompara ,
                                              short AV32PaiNacNomCompara )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         /* Execute user event: Refresh */
         E193F2 ();
         RF3F2( ) ;
         send_integrity_footer_hashes( ) ;
      }

      /// <summary>The refresh event, then the grid of the additional attributes (its load writes each row), then the rest of the form.</summary>
      protected void RF3F2( )
      {
         // On an Ajax call the grid's old rows are cleared so the reload replaces them instead of
         // adding to them.
         if ( isAjaxCallMode( ) )
         {
            GridatradicContainer.ClearRows();
         }
         wbStart = 150;
         /* Execute user event: Refresh */
         E193F2 ();
         // Rows are numbered from 1, and the number becomes a four-digit suffix: 1 gives "0001",
         // 12 gives "0012". SubsflControlProps_1502 uses the suffix to name each row's controls.
         nGXsfl_150_idx = 1;
         sGXsfl_150_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_150_idx), 4, 0), 4, "0");
         SubsflControlProps_1502( ) ;
         bGXsfl_150_Refreshing = true;
         // The grid's name and class are set on the container before the load writes any row.
         GridatradicContainer.AddObjectProperty("GridName", "Gridatradic");
         GridatradicContainer.AddObjectProperty("Class", subGridatradic_Class);
         // When the Refresh event redirected or returned, the rows and the form are not written.
         if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_1502( ) ;
            /* Execute user event: Gridatradic.Load */
            E203F2 ();
            // wbEnd 150 tells WB3F0 that the last row has been written, so it closes the grid and
            // writes the rest of the form instead of starting the form again.
            wbEnd = 150;
            WB3F0( ) ;
         }
         bGXsfl_150_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes3F2( )
      {
      }

      protected void send_integrity_footer_hashes( )
      {
         // Writes the grid's first record and end-of-file state as hidden fields: the first record
         // as up to 15 digits, the flag as one digit, both with no thousands separator.
         GxWebStd.gx_hidden_field( context, "GRIDATRADIC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDATRADIC_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRIDATRADIC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDATRADIC_nEOF), 1, 0, ",", "")));
      }

      /// <summary>
      /// What the next post reads back in STRUP3F0: the attributes of the grid (the SDT, read before
      /// the posted cells), the grid's rows, the panel's properties and the nationality's help.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The attributes' SDT is sent whole so the next post reads the attributes back before
         // their posted cells (STRUP3F0 depends on this order).
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtfunatrvalores", AV41SDTFunAtrValores);
         // The number of rows the last load wrote, which the next post needs to read back the same
         // number of row cells.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_150", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_150), 8, 0, ",", "")));
         // The panel's height and border go back as hidden values so the next post keeps the same
         // settings that wb_table4_142_3F2 gives the panel.
         GxWebStd.gx_hidden_field( context, "GXUI_PANEL1_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_panel1_Height), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXUI_PANEL1_Border", StringUtil.BoolToStr( Gxui_panel1_Border));
         GxWebStd.gx_hidden_field( context, "IMGFUNNACIONALIDADAYUDA_Tooltiptext", StringUtil.RTrim( imgImgfunnacionalidadayuda_Tooltiptext));
         send_integrity_footer_hashes( ) ;
      }

      protected int subGridatradic_fnc_Recordsperpage( )
      {
         // Returns -1 on every call.
         return -1 ;
      }

      /// <summary>
      /// Writes the form body. The first call writes everything up to the rows of the attributes'
      /// grid (sendrow_1502 writes them); the call after the last row (wbEnd 150) closes the grid
      /// and writes the rest.
      /// </summary>
      protected void WB3F0( )
      {
         // During an Ajax request nothing this method writes reaches the response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only on the first call of a drawing; the first call writes the headers
         // and the criteria, and setting wbLoad at the end keeps the second call from writing them
         // again.
         if ( ! wbLoad )
         {
            // Headers and the opening form tag are written only in a full request, where
            // webExecute set nGXWrapped to 1.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            wb_table1_2_3F2( true) ;
         }
         if ( wbEnd == 150 )
         {
            wbEnd = 0;
            // The row index stands one past the last row, so the count is index minus one: an
            // index of 4 after the load means 3 rows.
            nRC_GXsfl_150 = (int)(nGXsfl_150_idx-1);
            // These closings match the openings of wb_table4_142_3F2 in reverse: the grid's table,
            // the panel body's div, then the cell, row, body and table of the attributes' section.
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // Continues with the part of the form that follows the attributes' section.
            wb_table4_142_3F2e( true) ;
         }
         wbLoad = true;
      }

      /// <summary>One row of the criteria: its title, then the cell of its field.</summary>
      protected void wb_label_3F2( string sLabelName ,
                                   string sCaption )
      {
         // Opens the row and the title cell and leaves the field's cell open; every caller must
         // end the row with "</td></tr>" after writing its controls.
         context.WriteHtmlText( "<tr><td class='Table'>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_BusDatPers.htm");
         context.WriteHtmlText( "</td><td class='Table'>") ;
      }

      protected void wb_edit_3F2( string sCtrlName ,
                                  string sValue ,
                                  int nLength )
      {
         // The value is right-trimmed before it is shown; nLength comes from the caller: 100 for
         // names and birth, 20 for nationality, 1000 for a place's names.
         GxWebStd.gx_single_line_edit( context, sCtrlName, StringUtil.RTrim( sValue), StringUtil.RTrim( sValue), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_BusDatPers.htm");
      }

      /// <summary>An image: a help whose tooltip shows the examples, or a prompt that posts its event.</summary>
      protected void wb_image_3F2( string sImgName ,
                                   string sImage ,
                                   string sTooltip ,
                                   string sEvent )
      {
         // The image's path is resolved through the current theme, so "prompt" and "ayuda" can
         // differ by theme.
         sImgUrl = context.GetImagePath( sImage, "", context.GetTheme( ));
         // With an event the image gets click type 5 and a script that posts, for example,
         // E'SELDOMPAIS'. in _EventName; with no event it gets type 0 and no script, so a help
         // image only shows its tooltip.
         GxWebStd.gx_bitmap( context, sImgName, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", sTooltip, 0, 0, 0, "px", 0, "px", 0, 0, (String.IsNullOrEmpty(sEvent) ? 0 : 5), "", (String.IsNullOrEmpty(sEvent) ? "" : "'"+""+"'"+",false,"+"'"+"E\\'"+sEvent+"\\'."+"'"), "", "Image", "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_BusDatPers.htm");
      }

      /// <summary>A place's criterion: "No" (does not contain), the names, the prompt of the places and the help.</summary>
      protected void wb_place_3F2( string sLabelName ,
                                   string sCaption ,
                                   string sChkName ,
                                   short nCompara ,
                                   string sCtrlName ,
                                   string sValue ,
                                   string sPromptName ,
                                   string sPromptEvent ,
                                   string sHelpName ,
                                   string sHelpTooltip )
      {
         wb_label_3F2( sLabelName, sCaption) ;
         // The checkbox carries nCompara as a one-digit string, for example 1 becomes "1", with
         // the caption "No".
         GxWebStd.gx_checkbox_ctrl( context, sChkName, StringUtil.Str( (decimal)(nCompara), 1, 0), "", "", 1, 1, "3", "No", "", "Attribute", "", "", "");
         // A place's names field allows 1000 characters.
         wb_edit_3F2( sCtrlName, sValue, 1000) ;
         wb_image_3F2( sPromptName, "prompt", "", sPromptEvent) ;
         wb_image_3F2( sHelpName, "ayuda", sHelpTooltip, "") ;
         // Closes the row that wb_label_3F2 opened.
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>The criteria of the employee's own data, of the home and of the birth.</summary>
      protected void wb_table3_5_3F2( bool wbgen )
      {
         // With wbgen false only the section's end routine runs and nothing of the table is
         // written.
         if ( ! wbgen )
         {
            wb_table3_5_3F2e( false) ;
            return  ;
         }
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         // Each row follows the pattern: title, field and optional images, then "</td></tr>" to
         // close what wb_label_3F2 left open.
         wb_label_3F2( lblTextblock1_Internalname, "Nombres y apellidos") ;
         wb_edit_3F2( edtavFunnomapevalores_Internalname, AV22FunNomApeValores, 100) ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_3F2( lblTextblock2_Internalname, "Sexo") ;
         // The sex combo is drawn from the cmbavFunsexovalores object, so its items must be in
         // place before this line.
         GxWebStd.gx_combobox_ctrl1( context, cmbavFunsexovalores, cmbavFunsexovalores_Internalname, StringUtil.RTrim( AV23FunSexoValores), 1, cmbavFunsexovalores_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_BusDatPers.htm");
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_3F2( lblTextblock3_Internalname, "Nacionalidad") ;
         wb_edit_3F2( edtavFunnacionalidadvalores_Internalname, AV21FunNacionalidadValores, 20) ;
         // The nationality's help tooltip is the same value that SendCloseFormHiddens posts back.
         wb_image_3F2( imgImgfunnacionalidadayuda_Internalname, "ayuda", imgImgfunnacionalidadayuda_Tooltiptext, "") ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_3F2( lblTextblock14_Internalname, "Activo/Egresado") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbavFunactegrvalores, cmbavFunactegrvalores_Internalname, StringUtil.RTrim( AV43FunActEgrValores), 1, cmbavFunactegrvalores_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_BusDatPers.htm");
         context.WriteHtmlText( "</td></tr>") ;
         // The six place rows all use wb_place_3F2; each passes its own checkbox, names field,
         // prompt event and help tooltip, and the prompt event name must match a branch of EVT3F2.
         wb_place_3F2( lblTextblock5_Internalname, "Localidad domicilio", chkavLcldomnomcompara_Internalname, AV26LclDomNomCompara, edtavLcldomnomvalores_Internalname, AV27LclDomNomValores, imgImage1_Internalname, "SELDOMLOCALIDAD", imgImglcldomnomayuda_Internalname, imgImglcldomnomayuda_Tooltiptext) ;
         wb_place_3F2( lblTextblock6_Internalname, "Departamento domicilio", chkavDptdomnomcompara_Internalname, AV15DptDomNomCompara, edtavDptdomnomvalores_Internalname, AV16DptDomNomValores, imgImage2_Internalname, "SELDOMDEPARTAMENTO", imgImgdptdomnomayuda_Internalname, imgImgdptdomnomayuda_Tooltiptext) ;
         wb_place_3F2( lblTextblock7_Internalname, "País domicilio", chkavPaidomnomcompara_Internalname, AV30PaiDomNomCompara, edtavPaidomnomvalores_Internalname, AV31PaiDomNomValores, imgImage3_Internalname, "SELDOMPAIS", imgImgpaidomnomayuda_Internalname, imgImgpaidomnomayuda_Tooltiptext) ;
         wb_label_3F2( lblTextblock8_Internalname, "Nacimiento") ;
         wb_edit_3F2( edtavFunnacimvalores_Internalname, AV20FunNacimValores, 100) ;
         wb_image_3F2( imgImgfunnacimayuda_Internalname, "ayuda", imgImgfunnacimayuda_Tooltiptext, "") ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_place_3F2( lblTextblock9_Internalname, "Localidad nacimiento", chkavLclnacnomcompara_Internalname, AV28LclNacNomCompara, edtavLclnacnomvalores_Internalname, AV29LclNacNomValores, imgImage4_Internalname, "SELNACLOCALIDAD", imgImglclnacnomayuda_Internalname, imgImglclnacnomayuda_Tooltiptext) ;
         wb_place_3F2( lblTextblock10_Internalname, "Departamento nacimiento", chkavDptnacnomcompara_Internalname, AV17DptNacNomCompara, edtavDptnacnomvalores_Internalname, AV18DptNacNomValores, imgImage5_Internalname, "SELNACDEPARTAMENTO", imgImgdptnacnomayuda_Internalname, imgImgdptnacnomayuda_Tooltiptext) ;
         wb_place_3F2( lblTextblock11_Internalname, "País nacimiento", chkavPainacnomcompara_Internalname, AV32PaiNacNomCompara, edtavPainacnomvalores_Internalname, AV33PaiNacNomValores, imgImage6_Internalname, "SELNACPAIS", imgImgpainacnomayuda_Internalname, imgImgpainacnomayuda_Tooltiptext) ;
         // Closes the table opened by gx_table_start above, then its end routine runs.
         context.WriteHtmlText( "</tbody></table>") ;
         wb_table3_5_3F2e( true) ;
      }

      /// <summary>
      /// The additional attributes (hidden when there are none): their panel and the start of their
      /// grid, whose rows follow (sendrow_1502) and whose end WB3F0 writes.
      /// </summary>
      protected void wb_table4_142_3F2( bool wbgen )
      {
         // With wbgen false the method writes nothing and, unlike the other sections, calls no end
         // routine.
         if ( ! wbgen )
         {
            return  ;
         }
         sStyleString = "";
         // With no attributes the section is still written but hidden with display:none, so the
         // grid's markup and the closings that WB3F0 writes still match.
         if ( tblTblatribadic_Visible == 0 )
         {
            sStyleString += "display:none;";
         }
         GxWebStd.gx_table_start( context, tblTblatribadic_Internalname, tblTblatribadic_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "Atributos adicionales", "", "", lblTextblock12_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_BusDatPers.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // The panel's height, title and border are set before it is rendered; height and border
         // are the values that SendCloseFormHiddens posts back.
         ucGxui_panel1.SetProperty("Height", Gxui_panel1_Height);
         ucGxui_panel1.SetProperty("Title", Gxui_panel1_Title);
         ucGxui_panel1.SetProperty("Border", Gxui_panel1_Border);
         ucGxui_panel1.Render(context, "gxui.panel", Gxui_panel1_Internalname, "GXUI_PANEL1Container");
         // The grid is written inside this div, which starts hidden; WB3F0 closes it after the
         // rows.
         context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"GXUI_PANEL1ContainerBody\" style=\"display:none;\">") ;
         // A freestyle grid writes each row in its own layout rather than as columns.
         GridatradicContainer.SetIsFreestyle(true);
         // The grid's table is left open here; the load writes the rows into it and WB3F0 writes
         // its "</table>".
         GxWebStd.gx_table_start( context, subGridatradic_Internalname, subGridatradic_Internalname, "", subGridatradic_Class, 0, "", "", 1, 2, "", "", "", 0);
      }

      /// <summary>The buttons: Confirmar (Enter) and Cancelar.</summary>
      protected void wb_table5_163_3F2( bool wbgen )
      {
         // With wbgen false only the end routine runs.
         if ( ! wbgen )
         {
            wb_table5_163_3F2e( false) ;
            return  ;
         }
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         TempTags = "";
         ClassString = "BtnEnter";
         StyleString = "";
         // Confirmar posts EENTER., which EVT3F2 sends to GXEnter; Cancelar posts ECANCEL., which
         // returns to the caller. Both buttons share the same empty style and tags.
         GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Confirmar", bttButton1_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_BusDatPers.htm");
         context.WriteHtmlText( "</td><td>") ;
         ClassString = "BtnCancel";
         GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Cancelar", bttButton2_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_BusDatPers.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         wb_table5_163_3F2e( true) ;
      }

      /// <summary>After the main table: the table of the fields that the form keeps without showing them.</summary>
      protected void wb_table1_2_3F2e( bool wbgen )
      {
         // The end of the main table leads straight into the hidden fields' table, with the same
         // wbgen.
         wb_table2_173_3F2( wbgen) ;
      }

      /// <summary>
      /// Writes nothing after the hidden fields' table.
      /// </summary>
      protected void wb_table2_173_3F2e( bool wbgen )
      {
      }
   
      private short A1134FunADecima ;
      private short A1136FunAId ;
      private short A1137FunALongit ;
      /// <summary>
      /// The six place "No" checkboxes' values, one per place row; each is drawn by wb_place_3F2
      /// and passed to gxgrGridatradic_refresh.
      /// </summary>
      private short AV15DptDomNomCompara ;
      private short AV17DptNacNomCompara ;
      private short AV26LclDomNomCompara ;
      private short AV28LclNacNomCompara ;
      private short AV30PaiDomNomCompara ;
      private short AV32PaiNacNomCompara ;
      private short AV52GXLvl457 ;
      private short AV53GXLvl476 ;
      private short AV54GXLvl495 ;
      private short AV5DptId ;
      private short AV9retN ;
      private short GRIDATRADIC_nEOF ;
      private short GxWebError ;
      private short initialized ;
      /// <summary>
      /// 0 until PA3F2 has run once on this instance, then 1.
      /// </summary>
      private short nDonePA ;
      private short nGotPars ;
      /// <summary>
      /// 1 only when webExecute draws a full page, which makes WB3F0 write the headers and the
      /// opening form tag.
      /// </summary>
      private short nGXWrapped ;
      private short subGridatradic_Allowcollapsing ;
      private short subGridatradic_Backcolorstyle ;
      private short subGridatradic_Backstyle ;
      private short subGridatradic_Borderwidth ;
      private short subGridatradic_Islastpage ;
      /// <summary>
      /// Set to 150 by RF3F2 after the grid's load; WB3F0 then writes the grid's closing and the
      /// rest of the form and sets it back to 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private int AV24i ;
      private int AV46GXV1 ;
      private int AV48GXV3 ;
      private int AV50GXV4 ;
      private int AV51GXV5 ;
      private int AV56GXV6 ;
      private int AV6LclId ;
      private int edtavCtlvalores_Enabled ;
      private int edtavCtlvalores_Visible ;
      private int Gxui_panel1_Height ;
      private int idxLst ;
      private int nGXsfl_150_bak_idx ;
      private int nGXsfl_150_fel_idx ;
      /// <summary>
      /// The current row's number in the grid, from 1; after the load it stands one past the last
      /// row.
      /// </summary>
      private int nGXsfl_150_idx ;
      /// <summary>
      /// Rows written by the last load, computed in WB3F0 and sent as a hidden field for the next
      /// post.
      /// </summary>
      private int nRC_GXsfl_150 ;
      private int subGridatradic_Allbackcolor ;
      private int subGridatradic_Backcolor ;
      private int tblOcultas_Visible ;
      /// <summary>
      /// 0 hides the additional attributes' section through display:none.
      /// </summary>
      private int tblTblatribadic_Visible ;
      private long GRIDATRADIC_nFirstRecordOnPage ;
      private bool bGXsfl_150_Refreshing ;
      private bool gx_BV150 ;
      private bool gx_refresh_fired ;
      private bool Gxui_panel1_Border ;
      private bool n1132FunAAyuda ;
      private bool n1134FunADecima ;
      private bool n1135FunADescri ;
      private bool n1137FunALongit ;
      private bool n1138FunAMayusc ;
      private bool n1140FunATabla ;
      private bool n1141FunATipo ;
      private bool n1143FunAValida ;
      private bool returnInSub ;
      private bool wbErr ;
      /// <summary>
      /// False until WB3F0 has written the first part of the form, so a second call writes only the
      /// closing part.
      /// </summary>
      private bool wbLoad ;
      private string A1114PaiNom ;
      private string A1116DptNom ;
      private string A1118LclNom ;
      private string A1132FunAAyuda ;
      private string A1135FunADescri ;
      private string A1138FunAMayusc ;
      private string A1140FunATabla ;
      private string A1141FunATipo ;
      private string A1143FunAValida ;
      private string AV14campo ;
      private string AV16DptDomNomValores ;
      private string AV18DptNacNomValores ;
      private string AV20FunNacimValores ;
      private string AV21FunNacionalidadValores ;
      private string AV22FunNomApeValores ;
      private string AV23FunSexoValores ;
      private string AV25item ;
      private string AV27LclDomNomValores ;
      private string AV29LclNacNomValores ;
      private string AV31PaiDomNomValores ;
      private string AV33PaiNacNomValores ;
      private string AV34textoCtrl ;
      private string AV35valor ;
      private string AV36Valores ;
      private string AV37CamTipo ;
      private string AV43FunActEgrValores ;
      private string AV7mal ;
      private string AV8PaiId ;
      private string bodyStyle ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string chkavDptdomnomcompara_Internalname ;
      private string chkavDptnacnomcompara_Internalname ;
      private string chkavLcldomnomcompara_Internalname ;
      private string chkavLclnacnomcompara_Internalname ;
      private string chkavPaidomnomcompara_Internalname ;
      private string chkavPainacnomcompara_Internalname ;
      private string ClassString ;
      private string cmbavFunactegrvalores_Internalname ;
      private string cmbavFunactegrvalores_Jsonclick ;
      private string cmbavFunsexovalores_Internalname ;
      private string cmbavFunsexovalores_Jsonclick ;
      private string edtavCampo_Internalname ;
      private string edtavCampo_Jsonclick ;
      private string edtavCtlvalores_Internalname ;
      private string edtavCtlvalores_Jsonclick ;
      private string edtavDptdomnomvalores_Internalname ;
      private string edtavDptnacnomvalores_Internalname ;
      private string edtavFunnacimvalores_Internalname ;
      private string edtavFunnacimvalores_Jsonclick ;
      private string edtavFunnacionalidadvalores_Internalname ;
      private string edtavFunnacionalidadvalores_Jsonclick ;
      private string edtavFunnomapevalores_Internalname ;
      private string edtavFunnomapevalores_Jsonclick ;
      private string edtavLcldomnomvalores_Internalname ;
      private string edtavLclnacnomvalores_Internalname ;
      private string edtavPaidomnomvalores_Internalname ;
      private string edtavPainacnomvalores_Internalname ;
      private string edtavTextoctrl_Internalname ;
      private string edtavTextoctrl_Jsonclick ;
      private string edtavValor_Internalname ;
      private string edtavValor_Jsonclick ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GX_FocusControl ;
      private string Gx_msg ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// The decrypted GX_SESSION_ID cookie, set once in PA3F2.
      /// </summary>
      private string GXKey ;
      private string GXt_char1 ;
      private string Gxui_panel1_Internalname ;
      private string Gxui_panel1_Title ;
      private string imgImage1_Internalname ;
      private string imgImage1_Jsonclick ;
      private string imgImage2_Internalname ;
      private string imgImage2_Jsonclick ;
      private string imgImage3_Internalname ;
      private string imgImage3_Jsonclick ;
      private string imgImage4_Internalname ;
      private string imgImage4_Jsonclick ;
      private string imgImage5_Internalname ;
      private string imgImage5_Jsonclick ;
      private string imgImage6_Internalname ;
      private string imgImage6_Jsonclick ;
      private string imgImgadicayuda_Bitmap ;
      private string imgImgadicayuda_Internalname ;
      private string imgImgadicayuda_Tooltiptext ;
      private string imgImgdptdomnomayuda_Internalname ;
      private string imgImgdptdomnomayuda_Tooltiptext ;
      private string imgImgdptnacnomayuda_Internalname ;
      private string imgImgdptnacnomayuda_Tooltiptext ;
      private string imgImgfunnacimayuda_Internalname ;
      private string imgImgfunnacimayuda_Tooltiptext ;
      private string imgImgfunnacionalidadayuda_Internalname ;
      private string imgImgfunnacionalidadayuda_Tooltiptext ;
      private string imgImglcldomnomayuda_Internalname ;
      private string imgImglcldomnomayuda_Tooltiptext ;
      private string imgImglclnacnomayuda_Internalname ;
      private string imgImglclnacnomayuda_Tooltiptext ;
      private string imgImgpaidomnomayuda_Internalname ;
      private string imgImgpaidomnomayuda_Tooltiptext ;
      private string imgImgpainacnomayuda_Internalname ;
      private string imgImgpainacnomayuda_Tooltiptext ;
      private string lblTbayudaadics_Caption ;
      private string lblTbayudaadics_Internalname ;
      private string lblTbayudaadics_Jsonclick ;
      private string lblTbdesc_Caption ;
      private string lblTbdesc_Internalname ;
      private string lblTbdesc_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lV25item ;
      private string ROClassString ;
      private string scmdbuf ;
      private string sDynURL ;
      /// <summary>
      /// The posted event name, stripped by EVT3F2 of its leading "E" and final ".".
      /// </summary>
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_150_fel_idx ;
      /// <summary>
      /// The current row's number as four digits, for example "0001", used to build the row's
      /// control names.
      /// </summary>
      private string sGXsfl_150_idx ;
      private string sImgUrl ;
      private string sPrefix ;
      private string sStyleString ;
      private string StyleString ;
      private string subGridatradic_Class ;
      private string subGridatradic_Header ;
      private string subGridatradic_Internalname ;
      private string subGridatradic_Linesclass ;
      private string tblOcultas_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTblatribadic_Internalname ;
      private string TempTags ;
      private short[] H003F3_A1115DptId ;
      private short[] H003F5_A1134FunADecima ;
      private short[] H003F5_A1136FunAId ;
      private short[] H003F5_A1137FunALongit ;
      private int[] H003F2_A1117LclId ;
      private string[] H003F2_A1118LclNom ;
      private string[] H003F3_A1113PaiId ;
      private string[] H003F3_A1116DptNom ;
      private string[] H003F4_A1113PaiId ;
      private string[] H003F4_A1114PaiNom ;
      private string[] H003F5_A1132FunAAyuda ;
      private string[] H003F5_A1135FunADescri ;
      private string[] H003F5_A1138FunAMayusc ;
      private string[] H003F5_A1140FunATabla ;
      private string[] H003F5_A1141FunATipo ;
      private string[] H003F5_A1143FunAValida ;
      private bool[] H003F5_n1132FunAAyuda ;
      private bool[] H003F5_n1134FunADecima ;
      private bool[] H003F5_n1135FunADescri ;
      private bool[] H003F5_n1137FunALongit ;
      private bool[] H003F5_n1138FunAMayusc ;
      private bool[] H003F5_n1140FunATabla ;
      private bool[] H003F5_n1141FunATipo ;
      private bool[] H003F5_n1143FunAValida ;
      private SdtSDTFunBuscar AV10SDTFunBuscar ;
      private SdtSdtValores AV11SdtValores ;
      private IGxSession AV12Websession ;
      private GXWindow AV13window ;
      private SdtSDTFunBuscar_FunDatPersItem AV19FunDatPersItem ;
      /// <summary>
      /// The additional attributes; sent whole as a hidden SDT and passed to
      /// gxgrGridatradic_refresh.
      /// </summary>
      private SdtSDTFunAtrValores AV41SDTFunAtrValores ;
      private SdtSDTFunAtrValores_SDTFunAtrValoresItems AV42SDTFunAtrValoresItem ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebForm Form ;
      private GXWebColumn GridatradicColumn ;
      private GXWebGrid GridatradicContainer ;
      private GXWebRow GridatradicRow ;
      private GXCheckbox chkavDptdomnomcompara ;
      private GXCheckbox chkavDptnacnomcompara ;
      private GXCheckbox chkavLcldomnomcompara ;
      private GXCheckbox chkavLclnacnomcompara ;
      private GXCheckbox chkavPaidomnomcompara ;
      private GXCheckbox chkavPainacnomcompara ;
      private GXCombobox cmbavFunactegrvalores ;
      private GXCombobox cmbavFunsexovalores ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private GXUserControl ucGxui_panel1 ;
   }
}
