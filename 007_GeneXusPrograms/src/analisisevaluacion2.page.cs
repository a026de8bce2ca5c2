/*
 * Serves the web form for the second step of an evaluation analysis, where the user picks the
 * employees to analyse. The page builds its own context, or takes a caller's, and lets the master
 * page drive the request through the GXDataArea overrides. On each request PA5S2 sets up the
 * session key, START5S2 resets the per-request flags, and EVT5S2 decodes the posted _EventName and
 * runs the matching handler. WE5S2 then triggers the redraw, in which WB5S0 writes the form in
 * stages keyed by wbStart and wbEnd. E215S2 walks the employee collection in
 * AV26SDTAnalisisEvaluacion and calls sendrow_392 for each row on the current page. The paging
 * state and row counts go back in hidden fields, so the next post starts from them.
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
   /// The pieces of the analysis' second step (the employees to analyse) that its other files call
   /// and that no part holds: the constructors and the request (webExecute), the start (PA5S2,
   /// START5S2), the event dispatch (EVT5S2), the form body (WB5S0: the step buttons, the images that
   /// add, clear and restore employees, the employees' grid with its pager, the hidden fields that
   /// the pickers answer into), the grid's rows (sendrow_392) and load (E215S2), the employee's cost
   /// centre (S122), and the fields. The form is plain HTML: every control posts under its internal
   /// name and a button posts its event in _EventName ("E" + event + ".", a row's event with the
   /// row's index after it). Grid2 (a second grid of one row per page) has no columns in any part:
   /// it loads no row.
   /// </summary>
   public partial class analisisevaluacion2 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone construction: a fresh context is built and the data stores are loaded into it.
      /// IsMain is set to true. The theme is set here and again by initialize_properties on every
      /// request.
      /// </summary>
      public analisisevaluacion2( )
      {
         context = new GxContext( ) ;
         // The stores are loaded into the new context before the three lookups below read them by
         // name.
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Construction inside a caller's context. The context is shared, not created, and IsMain is
      /// false. The three stores are only looked up here, never loaded, so they come from whatever
      /// the caller's context already holds.
      /// </summary>
      public analisisevaluacion2( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The public entry point: it goes through executePrivate so that isStatic is cleared before
      /// webExecute runs.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Runs on every request, even after initialization. The properties are reset first, and the
      /// current URL is pushed only when the context reports no local storage support.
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
      /// createObjects and initialize run only while initialized is 0, but INITWEB runs every time.
      /// Ajax calls skip the master page entirely. A full request loads appmasterpage by name,
      /// hands it this page as its data area, and lets the master's webExecute take over. cleanup
      /// runs last on both paths.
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
      /// PA5S2 always runs, but START5S2 runs only for a full request with no web error. The
      /// returned value is 1 in Ajax mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA5S2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START5S2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes everything from the title to the opening form tag. A BASE tag is written only when
      /// sDynURL is non-empty, which is how getresponse passes its URL in. Master styles are
      /// skipped when the page is wrapped (nGXWrapped 1).
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body style is built from the form colours set in initialize_properties. A
         // background image is appended only when Form.Background is not blank.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines( 1);
         // The form posts back to this same page. The three hidden fields after it are the ones
         // that EVT5S2 reads to find the event, grid and row.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate "+ "action=\"" + formatLink("analisisevaluacion2.aspx") + "\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // This zero-height input is the form's first submit button and is disabled. Under HTML's
         // implicit-submission rules, pressing Enter in a field therefore posts nothing, which
         // matches HasEnterEvent returning false.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
      }

      /// <summary>
      /// Writes three control values as hidden fields. The numbers go through NToC with no
      /// thousands separator and are left-trimmed, so FunIdControl 1234 becomes "1234" (9 digits at
      /// most) and FunCarIdControl uses 4 digits at most. GXKey is then decrypted again from the
      /// session cookie that PA5S2 ensures exists.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "vEXISTEFUNCIONARIO", StringUtil.RTrim( AV18existeFuncionario));
         GxWebStd.gx_hidden_field( context, "vFUNIDCONTROL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24FunIdControl), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vFUNCARIDCONTROL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21FunCarIdControl), 4, 0, ",", "")));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// The hidden state that the next post reads back. The employee collection goes out through
      /// the Ajax context as a hidden SDT. nRC_GXsfl_39 and nRC_GXsfl_63 carry the row counts
      /// recorded by WB5S0. Each grid's nFirstRecordOnPage and nEOF keep the pager position, so a
      /// first record of 5 with EOF set is sent as "5" and "1".
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTANALISISEVALUACION", AV26SDTAnalisisEvaluacion);
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_39", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_39), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_63", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_63), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRIDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRIDFUNCIONARIOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDFUNCIONARIOS_nEOF), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID2_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID2_nFirstRecordOnPage), 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID2_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID2_nEOF), 1, 0, ".", "")));
      }

      /// <summary>
      /// The order matters: the page's hidden fields and focus control come first, then the
      /// encryption key, token, components, commands and state. All of these are written before the
      /// closing form tag so that they post with the form, and scripts follow it.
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
      /// Only a full, error-free request writes the body. Its class is Form.Class, or "Form" when
      /// that is blank, followed by "-fx", so a blank class gives "gx-ct-body Form-fx". WE5S2 draws
      /// the page inside it.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE5S2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Runs the posted event. An event's own grid refresh (gxgrGridfuncionarios_refresh) is its
      /// Ajax answer, which a full post has no place for: it is left unwritten, and the page draws
      /// the grids once, with the rest of the page (WE5S2).
      /// </summary>
      public override void DispatchEvents( )
      {
         disableOutput();
         EVT5S2( ) ;
         enableOutput();
         // These resets run after the event and before the page is drawn. Without them, WB5S0
         // would believe its head was already written, and E215S2 would keep counting records from
         // where the event's own load stopped. The wrong items would then fall inside the page
         // window.
         wbLoad = false;
         gx_refresh_fired = false;
         GRIDFUNCIONARIOS_nCurrentRecord = 0;
         GRID2_nCurrentRecord = 0;
      }

      /// <summary>
      /// There is no Enter event, which matches data-HasEnter="false" on the body and the disabled
      /// default submit button.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// The self link is the same address that the form's action posts to.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("analisisevaluacion2.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "AnalisisEvaluacion2" ;
      }

      public override String GetPgmdesc( )
      {
         return "Análisis de evaluaciones" ;
      }

      /// <summary>
      /// Runs at most once per instance because of nDonePA. When the request has no GX_SESSION_ID
      /// cookie, one is set holding the encryption key encrypted with the server key, with the
      /// secure flag taken from the request. Decrypting the cookie afterwards gives GXKey the same
      /// value whether the cookie was new or already present.
      /// </summary>
      protected void PA5S2( )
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
      /// Clears the flags that EVT5S2 checks before dispatching (nUserReturn, wbErr, wbHandled) and
      /// the draw markers that WB5S0 checks, and adds the description meta tag. It then hands off
      /// to STRUP5S0.
      /// </summary>
      protected void START5S2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Análisis de evaluaciones", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP5S0( ) ;
      }

      /// <summary>
      /// The posted event: "E" + its name + "." for the page's events and the grid's pager, and
      /// "E'ELIMINAR'." with the row's index (0001...) for a row's button.
      /// </summary>
      protected void EVT5S2( )
      {
         // Only a POST carries an event; a GET draws the form without running a handler.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // No event runs when a redirect is already pending, a return has been requested
            // (nUserReturn 1) or an error has been flagged.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character picks the kind of event and is stripped. For example,
                  // "E'AGREGARFUNCIONARIO'." leaves "'AGREGARFUNCIONARIO'." with type "E". Its
                  // last character is ".", so it is cut to "'AGREGARFUNCIONARIO'" and E115S2 runs.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // wbHandled is set before the name comparisons, so any page event ending
                        // in "." counts as handled even when no name below matches it.
                        context.wbHandled = 1;
                        if ( StringUtil.StrCmp(sEvt, "'AGREGARFUNCIONARIO'") == 0 )
                        {
                           E115S2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'INGRESARFUNCIONARIOSFILTRO'") == 0 )
                        {
                           E125S2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ELIMINARTODO'") == 0 )
                        {
                           E135S2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'RESTABLECER'") == 0 )
                        {
                           E145S2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EVALUACIONES'") == 0 )
                        {
                           E155S2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DATOS'") == 0 )
                        {
                           E165S2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDFUNCIONARIOS_FIRSTPAGE") == 0 )
                        {
                           subgridfuncionarios_firstpage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDFUNCIONARIOS_PREVPAGE") == 0 )
                        {
                           subgridfuncionarios_previouspage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDFUNCIONARIOS_NEXTPAGE") == 0 )
                        {
                           subgridfuncionarios_nextpage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDFUNCIONARIOS_LASTPAGE") == 0 )
                        {
                           subgridfuncionarios_lastpage( ) ;
                        }
                     }
                     else
                     {
                        // A row event ends in a four-digit row index instead of ".". For example,
                        // "E'ELIMINAR'.0003" leaves "'ELIMINAR'.0003"; its last four characters
                        // "0003" become the index and "'ELIMINAR'." is the name that is compared.
                        // This only works because sendrow_392 always pads the index to four
                        // digits.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'.") == 0 )
                        {
                           nGXsfl_39_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
                           // The row's controls are renamed to their "_0003" form before the
                           // handler runs, so that E205S2 works on the clicked row's controls.
                           SubsflControlProps_392( ) ;
                           context.wbHandled = 1;
                           E205S2 ();
                        }
                     }
                  }
               }
            }
         }
      }

      protected void WE5S2( )
      {
         // The page is refreshed only when no redirect is pending, and Rfr0gs is set just before
         // that refresh.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// The form body: the title, the step buttons, the employees' grid and its images, the
      /// count, the messages and the hidden fields that the pickers answer into. The grid's rows are
      /// written between its start (wbStart 39) and its end (wbEnd 39).
      /// </summary>
      protected void WB5S0( )
      {
         // On an Ajax request this method still runs for its state changes (row counts and
         // wbLoad), but its HTML is suppressed.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // sendrow_392 calls this method for every row. wbLoad becomes true at the end of the
         // first call, so the head is written only once per request; DispatchEvents clears it
         // again.
         if ( ! wbLoad )
         {
            // The page head and the grid's opening tag are written only while wbStart is 39, the
            // same grid number used in nRC_GXsfl_39 and in the grid's data-gxgridid.
            if ( wbStart == 39 )
            {
               context.WriteHtmlText( "<p>") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableContentSize", 0, "center", "", 1, 2, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tbody><tr class='Table'><td class='Table'>") ;
               GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Análisis de evaluaciones", "", "", lblTextblock7_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 0, "HLP_AnalisisEvaluacion2.htm");
               context.WriteHtmlText( "</td></tr><tr class='Table'><td bgcolor=\"#B0C4DE\" class='Table'>") ;
               TempTags = "";
               ClassString = bttBtnevaluaciones_Class;
               // The background colour is added only when Backcolor is not -1, but the text colour
               // is always fixed. The same rule applies to all three step buttons.
               StyleString = ((bttBtnevaluaciones_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( bttBtnevaluaciones_Backcolor)+";")+"color:#000080;";
               // The click string posts E'EVALUACIONES'., which EVT5S2 maps to E155S2. The "3."
               // button posts E'DATOS'., which maps to E165S2.
               GxWebStd.gx_button_ctrl( context, bttBtnevaluaciones_Internalname, "", "1. Selección de evaluaciones", bttBtnevaluaciones_Jsonclick, 5, "", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'EVALUACIONES\\'.'", TempTags, "", context.GetButtonType( ), "HLP_AnalisisEvaluacion2.htm");
               ClassString = bttBtnevaluados_Class;
               StyleString = ((bttBtnevaluados_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( bttBtnevaluados_Backcolor)+";")+"color:#000080;";
               // This button is the current step. Its click names 'e225s1_client' rather than an
               // "E...." event, and EVT5S2 has no case for it.
               GxWebStd.gx_button_ctrl( context, bttBtnevaluados_Internalname, "", "2. Selección de evaluados", bttBtnevaluados_Jsonclick, 7, "", "", StyleString, ClassString, 1, 1, "standard", "'',false,'e225s1_client'", TempTags, "", 2, "HLP_AnalisisEvaluacion2.htm");
               ClassString = bttBtndatos_Class;
               StyleString = ((bttBtndatos_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( bttBtndatos_Backcolor)+";")+"color:#000080;";
               GxWebStd.gx_button_ctrl( context, bttBtndatos_Internalname, "", "3. Selección de datos", bttBtndatos_Jsonclick, 5, "", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'DATOS\\'.'", TempTags, "", context.GetButtonType( ), "HLP_AnalisisEvaluacion2.htm");
               context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
               GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "2. Selección de evaluados", "", "", lblTextblock1_Jsonclick, "'',false,''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_AnalisisEvaluacion2.htm");
               context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
               // Each image's click posts its quoted name, and EVT5S2 maps the four names to
               // E115S2, E125S2, E135S2 and E145S2 in the order they appear here.
               sImgUrl = context.GetImagePath( "agregar", "", context.GetTheme( ));
               GxWebStd.gx_bitmap( context, imgImgagregar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Agregar un funcionario", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgagregar_Jsonclick, "'',false,'E\\'AGREGARFUNCIONARIO\\'.'", "", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_AnalisisEvaluacion2.htm");
               sImgUrl = context.GetImagePath( "agregarfiltro", "", context.GetTheme( ));
               GxWebStd.gx_bitmap( context, imgImgagregarfiltro_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Agregar funcionarios por filtro", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgagregarfiltro_Jsonclick, "'',false,'E\\'INGRESARFUNCIONARIOSFILTRO\\'.'", "", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_AnalisisEvaluacion2.htm");
               sImgUrl = context.GetImagePath( "eliminartodo", "", context.GetTheme( ));
               GxWebStd.gx_bitmap( context, imgImgeliminartodo_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Eliminar todos", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgeliminartodo_Jsonclick, "'',false,'E\\'ELIMINARTODO\\'.'", "", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_AnalisisEvaluacion2.htm");
               sImgUrl = context.GetImagePath( "default", "", context.GetTheme( ));
               GxWebStd.gx_bitmap( context, imgImgdefault_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Restablecer los evaluados", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgdefault_Jsonclick, "'',false,'E\\'RESTABLECER\\'.'", "", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_AnalisisEvaluacion2.htm");
               context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
               context.WriteHtmlText( "<div id=\"GridfuncionariosContainerDivS\" data-gxgridid=\"39\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGridfuncionarios_Internalname, subGridfuncionarios_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               // The header cells use the grid class plus "Title", which gives "GridTitle" with
               // the class set in initialize_properties. The fourth header is left empty for the
               // row button's column.
               subGridfuncionarios_Linesclass = subGridfuncionarios_Class+"Title";
               context.WriteHtmlText( "<tr><th class=\""+subGridfuncionarios_Linesclass+"\">") ;
               context.SendWebValue( "Funcionario") ;
               context.WriteHtmlText( "</th><th class=\""+subGridfuncionarios_Linesclass+"\">") ;
               context.SendWebValue( "Nro.") ;
               context.WriteHtmlText( "</th><th class=\""+subGridfuncionarios_Linesclass+"\">") ;
               context.SendWebValue( "Cargo") ;
               context.WriteHtmlText( "</th><th class=\""+subGridfuncionarios_Linesclass+"\">") ;
               context.WriteHtmlTextNl( "</th></tr>") ;
            }
         }
         // Closes the grid. The rows written equal the next row index minus one, so after three
         // rows nGXsfl_39_idx is 4 and nRC_GXsfl_39 is 3. Resetting wbEnd keeps this tail from
         // being written again by a later call.
         if ( wbEnd == 39 )
         {
            wbEnd = 0;
            nRC_GXsfl_39 = (int)(nGXsfl_39_idx-1);
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
            TempTags = "";
            // |< and < are enabled only when the page does not start at record 0, and > and >|
            // only while nEOF is 0. On the first page of 12 employees, the first two are disabled
            // and the last two are enabled.
            GxWebStd.gx_button_ctrl( context, "GRIDFUNCIONARIOS_FIRSTPAGE", "", "|<", "", 5, "", "", "", "", 1, ((GRIDFUNCIONARIOS_nFirstRecordOnPage>0) ? 1 : 0), "standard", "'',false,'EGRIDFUNCIONARIOS_FIRSTPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_AnalisisEvaluacion2.htm");
            GxWebStd.gx_button_ctrl( context, "GRIDFUNCIONARIOS_PREVPAGE", "", "<", "", 5, "", "", "", "", 1, ((GRIDFUNCIONARIOS_nFirstRecordOnPage>0) ? 1 : 0), "standard", "'',false,'EGRIDFUNCIONARIOS_PREVPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_AnalisisEvaluacion2.htm");
            GxWebStd.gx_button_ctrl( context, "GRIDFUNCIONARIOS_NEXTPAGE", "", ">", "", 5, "", "", "", "", 1, ((GRIDFUNCIONARIOS_nEOF==0) ? 1 : 0), "standard", "'',false,'EGRIDFUNCIONARIOS_NEXTPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_AnalisisEvaluacion2.htm");
            GxWebStd.gx_button_ctrl( context, "GRIDFUNCIONARIOS_LASTPAGE", "", ">|", "", 5, "", "", "", "", 1, ((GRIDFUNCIONARIOS_nEOF==0) ? 1 : 0), "standard", "'',false,'EGRIDFUNCIONARIOS_LASTPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_AnalisisEvaluacion2.htm");
            context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Cantidad de funcionarios", "", "", lblTextblock2_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 0, "HLP_AnalisisEvaluacion2.htm");
            // The count is shown read-only, because edtavCntfuncionarios_Enabled is 0 in
            // initialize_properties. It is formatted with "ZZZ9", so it has at most four digits.
            GxWebStd.gx_single_line_edit( context, edtavCntfuncionarios_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12CntFuncionarios), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV12CntFuncionarios), "ZZZ9")), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtavCntfuncionarios_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_AnalisisEvaluacion2.htm");
            context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // The message list shows context.GX_msglist in display mode 1, which
            // initialize_properties sets.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // The OCULTAS table gets display:none only when tblOcultas_Visible is 0;
            // initialize_properties sets it to 1. Its four edits are written enabled, 9, 4, 40 and
            // 1 characters wide, so their values post back under vFUNID, vFUNCARID, vFUNAPENOM and
            // vRETELIMTODO.
            sStyleString = ((tblOcultas_Visible==0) ? "display:none;" : "");
            GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavFunid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23FunId), 9, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV23FunId), "ZZZZZZZZ9")), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 9, "chr", 1, "row", 9, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_AnalisisEvaluacion2.htm");
            GxWebStd.gx_single_line_edit( context, edtavFuncarid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20FunCarId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV20FunCarId), "ZZZ9")), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_AnalisisEvaluacion2.htm");
            GxWebStd.gx_single_line_edit( context, edtavFunapenom_Internalname, StringUtil.RTrim( AV19FunApeNom), StringUtil.RTrim( context.localUtil.Format( AV19FunApeNom, "")), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_AnalisisEvaluacion2.htm");
            GxWebStd.gx_single_line_edit( context, edtavRetelimtodo_Internalname, StringUtil.RTrim( AV25retElimTodo), StringUtil.RTrim( context.localUtil.Format( AV25retElimTodo, "")), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_AnalisisEvaluacion2.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</p>") ;
         }
         // Grid2's end only records its row count. Because nGXsfl_63_idx starts at 1 and no row is
         // ever written, that count is 0.
         if ( wbEnd == 63 )
         {
            wbEnd = 0;
            nRC_GXsfl_63 = (int)(nGXsfl_63_idx-1);
         }
         wbLoad = true;
      }

      /// <summary>
      /// Gives the current row's four controls their row-suffixed names, so "0002" yields
      /// "CTLFUNID_0002" and "vBTNELIMINAR_0002". Both sendrow_392 and EVT5S2 depend on this
      /// naming.
      /// </summary>
      protected void SubsflControlProps_392( )
      {
         edtavCtlfunapenom_Internalname = "CTLFUNAPENOM_"+sGXsfl_39_idx;
         edtavCtlfunid_Internalname = "CTLFUNID_"+sGXsfl_39_idx;
         edtavCtlfuncardesc1_Internalname = "CTLFUNCARDESC1_"+sGXsfl_39_idx;
         edtavBtneliminar_Internalname = "vBTNELIMINAR_"+sGXsfl_39_idx;
      }

      /// <summary>
      /// Builds the same four names from sGXsfl_39_fel_idx instead of sGXsfl_39_idx.
      /// </summary>
      protected void SubsflControlProps_fel_392( )
      {
         edtavCtlfunapenom_Internalname = "CTLFUNAPENOM_"+sGXsfl_39_fel_idx;
         edtavCtlfunid_Internalname = "CTLFUNID_"+sGXsfl_39_fel_idx;
         edtavCtlfuncardesc1_Internalname = "CTLFUNCARDESC1_"+sGXsfl_39_fel_idx;
         edtavBtneliminar_Internalname = "vBTNELIMINAR_"+sGXsfl_39_fel_idx;
      }

      protected void SubsflControlProps_637( )
      {
      }

      /// <summary>A row of the employees' grid: the name, the number, the position and the button that takes the employee out.</summary>
      protected void sendrow_392( )
      {
         // WB5S0 runs before the first row so that the page head and the grid's opening table are
         // already written; wbLoad keeps later rows from writing them again.
         SubsflControlProps_392( ) ;
         WB5S0( ) ;
         // A row whose index is past the page size is not written.
         if ( nGXsfl_39_idx <= subGridfuncionarios_fnc_Recordsperpage( ) )
         {
            GridfuncionariosRow = GXWebRow.GetNew(context,GridfuncionariosContainer);
            // Rows alternate by index, so row 1 is "GridOdd" and row 2 is "GridEven".
            subGridfuncionarios_Linesclass = subGridfuncionarios_Class+((( nGXsfl_39_idx % 2 ) == 0) ? "Even" : "Odd");
            context.WriteHtmlText( "<tr class=\""+subGridfuncionarios_Linesclass+"\" gxrow=\""+sGXsfl_39_idx+"\">") ;
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\">") ;
            ROClassString = "Attribute";
            // Every cell reads the collection item at AV44GXV1, so this method gives the right row
            // only when called from inside E215S2's loop. The three text cells stay read-only
            // because their Enabled fields are 0.
            GridfuncionariosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlfunapenom_Internalname,StringUtil.RTrim( ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV44GXV1)).gxTpr_Funapenom),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtlfunapenom_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)60,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GridfuncionariosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlfunid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV44GXV1)).gxTpr_Funid), 9, 0, ",", "")),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtlfunid_Enabled,(short)0,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)9,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\">") ;
            GridfuncionariosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlfuncardesc1_Internalname,StringUtil.RTrim( ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV44GXV1)).gxTpr_Funcardesc1),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtlfuncardesc1_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)30,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"center\">") ;
            // A non-blank AV6BtnEliminar is turned into a relative URL; otherwise
            // AV51Btneliminar_GXI is used as it stands.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnEliminar)) ? AV51Btneliminar_GXI : context.PathToRelativeUrl( AV6BtnEliminar));
            // The button's click posts E'ELIMINAR'. followed by the padded index, such as
            // E'ELIMINAR'.0002, which is the form that EVT5S2 splits back into name and row.
            GridfuncionariosRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtneliminar_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",(string)context.GetTheme( ),(int)1,(short)1,(string)"",(string)"Eliminar",(short)0,(short)-1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)5,(string)"",(string)"'',false,'E\\'ELIMINAR\\'."+sGXsfl_39_idx+"'",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
            GridfuncionariosContainer.AddRow(GridfuncionariosRow);
            // The index normally goes up by one. On the last page it wraps to 1 once the next row
            // would pass the page size, so with 5 rows a page, index 5 becomes 1 there and 6
            // anywhere else.
            nGXsfl_39_idx = ((subGridfuncionarios_Islastpage==1)&&(nGXsfl_39_idx+1>subGridfuncionarios_fnc_Recordsperpage( )) ? 1 : nGXsfl_39_idx+1);
            sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
            SubsflControlProps_392( ) ;
         }
      }

      protected void sendrow_637( )
      {
      }

      /// <summary>
      /// The employees' grid's load: the rows of the page shown (from nFirstRecordOnPage, 5 a page);
      /// nEOF 1 once the last one is written.
      /// </summary>
      protected void E215S2( )
      {
         /* Gridfuncionarios_Load Routine */
         returnInSub = false;
         // AV44GXV1 walks the collection from 1, while GRIDFUNCIONARIOS_nCurrentRecord is the
         // item's 0-based position, starting from the 0 that DispatchEvents sets.
         AV44GXV1 = 1;
         while ( AV44GXV1 <= AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count )
         {
            // CurrentItem follows the loop's item, so the collection points at the same item the
            // row is about to read.
            AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.CurrentItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV44GXV1));
            // Only items in the window from nFirstRecordOnPage up to, but not including, that
            // value plus the page size are written. With a first record of 5 and 5 rows a page,
            // positions 5 to 9 (items 6 to 10) are written.
            if ( ( GRIDFUNCIONARIOS_nCurrentRecord >= GRIDFUNCIONARIOS_nFirstRecordOnPage ) && ( GRIDFUNCIONARIOS_nCurrentRecord < GRIDFUNCIONARIOS_nFirstRecordOnPage + subGridfuncionarios_fnc_Recordsperpage( ) ) )
            {
               sendrow_392( ) ;
               // nEOF becomes 1 only when the written position is the last one that
               // subGridfuncionarios_fnc_Recordcount counts. With a count of 12 and a first record
               // of 10, position 11 gives 11 + 1 ≥ 12, so nEOF is 1; position 9 on the previous
               // page gives 0.
               GRIDFUNCIONARIOS_nEOF = (short)((( GRIDFUNCIONARIOS_nCurrentRecord+1 >= subGridfuncionarios_fnc_Recordcount( ) ) ? 1 : 0));
            }
            // The position advances for every item, shown or not, so the page window is measured
            // in collection items.
            GRIDFUNCIONARIOS_nCurrentRecord = (long)(GRIDFUNCIONARIOS_nCurrentRecord+1);
            AV44GXV1 = (int)(AV44GXV1+1);
         }
         // An empty collection writes no row and never reaches the EOF test above. nEOF is set
         // here instead, which disables the > and >| buttons.
         if ( AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count == 0 )
         {
            GRIDFUNCIONARIOS_nEOF = 1;
         }
      }

      /// <summary>Grid2 has no columns in any part: its load writes no row.</summary>
      protected void E175S7( )
      {
         /* Grid2_Load Routine */
         returnInSub = false;
         // Grid2's end of data is set on every load, so its pager never offers another page.
         GRID2_nEOF = 1;
      }

      /// <summary>
      /// 'TRAEALMOFUNCARZONA': the cost centre of the employee (AV23FunId) in the position
      /// (AV20FunCarId); the last row read wins, none leaves it empty.
      /// </summary>
      protected void S122( )
      {
         // AV38FunCCId100 is cleared before the query, and the query runs cursor 3 on pr_default
         // with FunId and FunCarId as parameters. The loop ends when the cursor's status is 101.
         returnInSub = false;
         AV38FunCCId100 = "";
         /* Using cursor H005S6 */
         pr_default.execute(3, new Object[] {AV23FunId, AV20FunCarId});
         while ( (pr_default.getStatus(3) != 101) )
         {
            // Each row's values are copied out of element 0 of the H005S6 buffers, and only the
            // trimmed FunCCId100 is kept in a local variable.
            A82FunAL = H005S6_A82FunAL[0];
            A125FunCarId = H005S6_A125FunCarId[0];
            n125FunCarId = H005S6_n125FunCarId[0];
            A81FunId = H005S6_A81FunId[0];
            A493FunCCId100 = H005S6_A493FunCCId100[0];
            n493FunCCId100 = H005S6_n493FunCCId100[0];
            AV38FunCCId100 = StringUtil.Trim( A493FunCCId100);
            pr_default.readNext(3);
         }
         // The cursor is closed once the loop ends, whether it read rows or none.
         pr_default.close(3);
      }

      protected void define_styles( )
      {
         // The stylesheet name is the theme name plus ".css", so the theme set in
         // initialize_properties gives "Humano.css", followed by a cache-invalidation token as its
         // query.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
      }

      protected void init_web_controls( )
      {
         /* End function init_web_controls */
      }

      /// <summary>
      /// These internal names are the HTML names the controls are written and posted under.
      /// Renaming one here changes the field name the browser sends back.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock7_Internalname = "TEXTBLOCK7";
         bttBtnevaluaciones_Internalname = "BTNEVALUACIONES";
         bttBtnevaluados_Internalname = "BTNEVALUADOS";
         bttBtndatos_Internalname = "BTNDATOS";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         imgImgagregar_Internalname = "IMGAGREGAR";
         imgImgagregarfiltro_Internalname = "IMGAGREGARFILTRO";
         imgImgeliminartodo_Internalname = "IMGELIMINARTODO";
         imgImgdefault_Internalname = "IMGDEFAULT";
         edtavCntfuncionarios_Internalname = "vCNTFUNCIONARIOS";
         edtavFunid_Internalname = "vFUNID";
         edtavFuncarid_Internalname = "vFUNCARID";
         edtavFunapenom_Internalname = "vFUNAPENOM";
         edtavRetelimtodo_Internalname = "vRETELIMTODO";
         tblOcultas_Internalname = "OCULTAS";
         tblTablemain_Internalname = "TABLEMAIN";
         subGridfuncionarios_Internalname = "GRIDFUNCIONARIOS";
         subGrid2_Internalname = "GRID2";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Runs on every request, from INITWEB and from getresponse. It sets the grid cells and the
      /// count to read-only (Enabled 0), gives the three step buttons their class and background
      /// colour, and sets 5 rows a page for the employees' grid and 1 for Grid2.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         init_default_properties( ) ;
         subGridfuncionarios_Class = "Grid";
         subGridfuncionarios_Backcolorstyle = 3;
         subGrid2_Class = "Grid";
         subGrid2_Backcolorstyle = 0;
         edtavCntfuncionarios_Enabled = 0;
         edtavCtlfunapenom_Enabled = 0;
         edtavCtlfunid_Enabled = 0;
         edtavCtlfuncardesc1_Enabled = 0;
         tblOcultas_Visible = 1;
         bttBtndatos_Backcolor = (int)(0x9DCDF9);
         bttBtndatos_Class = "ActionButtons";
         bttBtnevaluados_Backcolor = (int)(0x9DCDF9);
         bttBtnevaluados_Class = "ActionButtons";
         bttBtnevaluaciones_Backcolor = (int)(0x9DCDF9);
         bttBtnevaluaciones_Class = "ActionButtons";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Análisis de evaluaciones";
         subGridfuncionarios_Rows = 5;
         subGrid2_Rows = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// The parameters passed in are not read; the call only creates the objects and initializes
      /// the page.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// The whole cycle runs without a master page: nGXWrapped 1 makes RenderHtmlOpenForm skip the
      /// master styles. PA5S2, START5S2, EVT5S2 and WE5S2 run in the same order as in the
      /// master-driven request. Messages go to LclMsgLst while it runs, and the original list is
      /// put back afterwards. The page is written to the context, and the returned string is always
      /// empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         PA5S2( ) ;
         START5S2( ) ;
         EVT5S2( ) ;
         WE5S2( ) ;
         cleanup( );
         context.GX_msglist = BackMsgLst;
         return "";
      }

      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short nDonePA ;
      private short nGXWrapped ;
      private short wbEnd ;
      private short wbStart ;
      private short subGridfuncionarios_Backcolorstyle ;
      private short subGrid2_Backcolorstyle ;
      private short A1277EvOCarId ;
      private short A1490EVODcArId ;
      private short A1497EVODcDepId ;
      private short A1396EvObId ;
      private short A1257CoGId ;
      private short A95CarId ;
      private short A1315DCArId ;
      private short A1317DCDepId ;
      private short A1264CoCaOrden ;
      private short A82FunAL ;
      private short AV16EvOCarId ;
      private short AV40EVODcArId ;
      private short AV41EVODcDepId ;
      private int A1265EvId ;
      private int A1273EvOFunId ;
      private int A1253CoCId ;
      /// <summary>
      /// Grid2's row index starts at 1, so its recorded row count is 0 when no row is written.
      /// </summary>
      private int nGXsfl_63_idx=1 ;
      private int subGrid2_Islastpage ;
      private int subGrid2_Recordcount ;
      private int edtavCtlfunapenom_Enabled ;
      private int edtavCtlfunid_Enabled ;
      private int edtavCtlfuncardesc1_Enabled ;
      private int edtavCntfuncionarios_Enabled ;
      private int GRIDFUNCIONARIOS_nGridOutOfScope ;
      private int GRID2_nGridOutOfScope ;
      private int AV53GXV9 ;
      private int AV54GXV10 ;
      private int AV55GXV11 ;
      private int AV56GXV12 ;
      private int AV57GXV13 ;
      private int AV58GXV14 ;
      private int AV62GXV15 ;
      /// <summary>
      /// The 0-based position of the item E215S2 is currently at, compared with nFirstRecordOnPage
      /// to decide which items fall on the page.
      /// </summary>
      private long GRIDFUNCIONARIOS_nCurrentRecord ;
      private long GRIDFUNCIONARIOS_nRecordCount ;
      private long GRID2_nCurrentRecord ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string sPrefix ;
      private string sStyleString ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      /// <summary>
      /// Grid2's row index as four padded digits, the same form used for the employees' grid's row
      /// suffixes.
      /// </summary>
      private string sGXsfl_63_idx="0001" ;
      private string sImgUrl ;
      private string scmdbuf ;
      private string AV8mal ;
      private string A1254CoCNom ;
      private string A1258CoGNom ;
      private string A1402EvObDesc ;
      private string ClassString ;
      private string StyleString ;
      private string TempTags ;
      private string ROClassString ;
      private string subGridfuncionarios_Linesclass ;
      private string subGridfuncionarios_Class ;
      private string subGridfuncionarios_Internalname ;
      private string subGrid2_Linesclass ;
      private string subGrid2_Class ;
      private string subGrid2_Internalname ;
      private string edtavCtlfunapenom_Internalname ;
      private string edtavCtlfunid_Internalname ;
      private string edtavCtlfuncardesc1_Internalname ;
      private string tblTablemain_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string bttBtnevaluaciones_Jsonclick ;
      private string bttBtnevaluados_Jsonclick ;
      private string bttBtndatos_Jsonclick ;
      private string imgImgagregar_Internalname ;
      private string imgImgagregar_Jsonclick ;
      private string imgImgagregarfiltro_Internalname ;
      private string imgImgagregarfiltro_Jsonclick ;
      private string imgImgeliminartodo_Internalname ;
      private string imgImgeliminartodo_Jsonclick ;
      private string imgImgdefault_Internalname ;
      private string imgImgdefault_Jsonclick ;
      private DateTime A1267EvFecIni ;
      private DateTime A1261CoCaFecVig ;
      private DateTime AV13CoCaFecVig ;
      private DateTime GXt_date2 ;
      /// <summary>
      /// Becomes true after WB5S0's first call in a request, which keeps the page head from being
      /// written once per row.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool gxdyncontrolsrefreshing ;
      private bool bGXsfl_63_Refreshing=false ;
      private bool A1259CoCActiva ;
      private bool AV11agregaCompetencias ;
      private bool AV17existeCompetencia ;
      private bool n1490EVODcArId ;
      private bool n1497EVODcDepId ;
      private bool n125FunCarId ;
      private bool n493FunCCId100 ;
      private GXWebForm Form ;
      private GXWebGrid GridfuncionariosContainer ;
      private GXWebGrid Grid2Container ;
      private GXWebRow GridfuncionariosRow ;
      private GXWebRow Grid2Row ;
      private GXWebColumn GridfuncionariosColumn ;
      private GXWebColumn Grid2Column ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs cursor 3, which S122 reads row by row.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private GXBaseCollection<SdtSDTCompetencias_CompetenciaItem> AV28SDTCompetenciasEvaluacion ;
      private GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem> AV29SDTFuncionariosEvaluacion ;
      private GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem> AV31SDTFuncionariosPosibles ;
      private SdtSDTFuncionarios_SDTFuncionariosItem AV30SDTFuncionariosItem ;
      private SdtSDTAnalisisEvaluacion_EvaluacionesItem AV15EvaluacionItem ;
      private SdtSDTAnalisisEvaluacion_CompetenciasItem AV14CompetenciaItem ;
      private SdtSDTCompetencias_CompetenciaItem AV27SDTCompetenciaItem ;
      private SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem AV34ObjetivoItem ;
      private int[] H005S2_A1274EvRFunId ;
      private short[] H005S2_A1277EvOCarId ;
      private int[] H005S2_A1273EvOFunId ;
      private int[] H005S2_A1265EvId ;
      private short[] H005S2_A1490EVODcArId ;
      private bool[] H005S2_n1490EVODcArId ;
      private short[] H005S2_A1497EVODcDepId ;
      private bool[] H005S2_n1497EVODcDepId ;
      private DateTime[] H005S2_A1267EvFecIni ;
      private short[] H005S3_A1277EvOCarId ;
      private int[] H005S3_A1274EvRFunId ;
      private int[] H005S3_A1273EvOFunId ;
      private int[] H005S3_A1265EvId ;
      private short[] H005S3_A1396EvObId ;
      private string[] H005S3_A1402EvObDesc ;
      private short[] H005S4_A1257CoGId ;
      private short[] H005S4_A95CarId ;
      private DateTime[] H005S4_A1261CoCaFecVig ;
      private short[] H005S4_A1315DCArId ;
      private short[] H005S4_A1317DCDepId ;
      private bool[] H005S4_A1259CoCActiva ;
      private int[] H005S4_A1253CoCId ;
      private string[] H005S4_A1254CoCNom ;
      private string[] H005S4_A1258CoGNom ;
      private short[] H005S4_A1264CoCaOrden ;
      /// <summary>
      /// The buffers for cursor 3. After each execute or readNext, S122 reads the current row from
      /// element 0.
      /// </summary>
      private short[] H005S6_A82FunAL ;
      private short[] H005S6_A125FunCarId ;
      private bool[] H005S6_n125FunCarId ;
      private int[] H005S6_A81FunId ;
      private string[] H005S6_A493FunCCId100 ;
      private bool[] H005S6_n493FunCCId100 ;
   }
}
