/*
 * Shows the result of a copy operation as a paged, read-only web grid. On the first GET, the Start
 * event loads an SDT from the web session. The SDT holds a list of evaluated items plus "copiados"
 * and "nocopiados" counters. After that, the SDT travels between browser and server in hidden form
 * fields, guarded by an encrypted hash of the two counters that is checked on every POST. The
 * order of work is: INITWEB routes ajax calls; PA4R2 and START4R2/STRUP4R0 restore posted state;
 * EVT4R2 dispatches posted events; WE4R2, Refresh and RF4R2 run the refresh and load events that
 * stream rows through sendrow_72. The Exportar button passes the whole SDT to
 * evresultexpcopiaresultado and shows a download label. getresponse runs the same chain directly:
 * PA4R2, WS4R2, WE4R2, then cleanup.
 */
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using System.Web.SessionState;
using System.Web;
namespace GeneXus.Programs {
   /// <summary>
   /// Web panel class. Implementing IRequiresSessionState gives the ASP.NET handler read/write
   /// session access. E124R2 needs that access, because it both reads and removes the
   /// SDTEvResultCopia session entry.
   /// </summary>
   public class evresultcopiaresultado : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor. It builds its own GxContext and marks the instance as main (IsMain
      /// true), so cleanup closes the database connections when the request ends.
      /// </summary>
      public evresultcopiaresultado( )
      {
         context = new GeneXus.Application.GxContext( );
         // The data stores must be loaded into the new context before the three GetDataStore
         // lookups below can resolve them by name.
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // The theme is set here and again in initialize_properties, so every entry path ends up
         // rendering with "Humano".
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Constructor for use inside another program. It shares the caller's context and sets IsMain
      /// to false, so cleanup leaves the caller's connections open.
      /// </summary>
      public evresultcopiaresultado( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry that starts a full web execution of the panel through executePrivate.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         // isStatic false makes the run a normal dynamic request before webExecute is called.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Decides what kind of request this is from the first URL parameter and either answers an
      /// ajax call directly or lets normal rendering continue. Routing only happens while nGotPars
      /// is 0; getresponse sets nGotPars to 1 first, so embedded calls skip it.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw parameter is kept because DecryptAjaxCall may replace it. The plain-request
            // branch restores it so the original value survives for the rest of the request.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // Remembers whether JavaScript output was on, so it can be switched back on below
            // after being turned off for SPA requests.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // A "dyncall" request is validated, answered by dyncall with the next parameter, and
            // ends here without any page rendering.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // GxWebError 1 is later tested by webExecute, ExecuteStartEvent and
                  // RenderHtmlContent, which then skip their output. A failed validation therefore
                  // produces no page body.
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( ));
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // For event calls, the parameter after the marker becomes the effective first
               // parameter for the rest of the request.
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridresultado") == 0 )
            {
               // New-row call: reads the grid's row count and the current row index and suffix
               // from named parameters, then emits the missing rows as JSON and stops.
               nRC_GXsfl_7 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_7"), "."));
               nGXsfl_7_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_7_idx"), "."));
               sGXsfl_7_idx = GetPar( "sGXsfl_7_idx");
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGridresultado_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridresultado") == 0 )
            {
               // Grid refresh call: the parameters are read positionally (rows, SDT, copied count,
               // not-copied count). The GetNextPar calls must therefore stay in the order the
               // client sends them.
               subGridresultado_Rows = (int)(NumberUtil.Val( GetPar( "subGridresultado_Rows"), "."));
               ajax_req_read_hidden_sdt(GetNextPar( ), AV6SDTEvResultCopia);
               // Both counters are written into the SDT before the call is validated. The refresh
               // below and its hash then use these posted values.
               AV6SDTEvResultCopia.gxTpr_Copiados = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV6SDTEvResultCopia.gxTpr_Nocopiados = (short)(NumberUtil.Val( GetNextPar( ), "."));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Runs the full grid refresh, then writes the JSON produced by the context as the
               // whole ajax response.
               gxgrGridresultado_refresh( subGridresultado_Rows, AV6SDTEvResultCopia, AV6SDTEvResultCopia.gxTpr_Copiados, AV6SDTEvResultCopia.gxTpr_Nocopiados) ;
               AddString( context.getJSONResponse( )) ;
               return  ;
            }
            else
            {
               // A plain page request is still validated, but with false, so it is not treated as
               // an ajax call.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
         // When the browser side cannot keep navigation state in local storage, the current URL is
         // pushed on the context's URL stack instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Top-level request handler. It initializes fields once while initialized is 0, routes the
      /// request with INITWEB, and for non-ajax requests hands rendering to the master page. Ajax
      /// requests that pass through get their JSON or redirect written afterwards.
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
            // The master page is loaded by name with a new GxContext that shares this request's
            // handle, data stores and HttpContext. setDataArea links this panel to it as the
            // content.
            this.MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            ((GeneXus.Http.GXHttpHandler)MasterPageObj).webExecute();
            // After the master page has run, an error-free ajax request is answered either with
            // the accumulated JSON or, when a redirect is pending, with headers and a redirect to
            // context.wjLoc.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // cleanup always runs last: it flushes the buffer and, only for the main instance, closes
         // connections.
         cleanup();
      }

      /// <summary>
      /// Start phase: PA4R2 prepares the session key, then START4R2 restores state and runs the
      /// Start event. That second step happens only for non-ajax calls without an error. The return
      /// value is 1 for ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA4R2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START4R2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the standard HTML head content using the form's meta and meta-equiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Emits the title, optional BASE tag, style sheets, scripts, body tag and opening MAINFORM
      /// tag. For SPA requests, output is switched on only around the parts that must reach the
      /// client and switched off again afterwards.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // sDynURL is only set by getresponse. When present, a BASE element makes relative links
         // resolve against that URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // When the panel is not wrapped (nGXWrapped not 1), the master page's styles are added as
         // well.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only when the browser type code is 1 or 5 and the version string is
         // exactly "7.0".
         if ( ( context.GetBrowserType() == 1 || context.GetBrowserType() == 5 ) && StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 )
         {
            context.AddJavascriptSource("json2.js", "?" + context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?" + context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?" + "20255121695113", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // data-HasEnter false matches HasEnterEvent returning false; the page declares no Enter
         // handling.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Body colours come from Form.Backcolor and Form.Textcolor, which initialize_properties
         // sets to white and 0. When unwrapped, the body also starts fully transparent.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is non-blank after trimming.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page, so every button event returns through STRUP4R0
         // and EVT4R2.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("evresultcopiaresultado.aspx") + "\">") ;
         // These three hidden fields carry the event name, grid id and row id that EVT4R2 reads
         // with cgiGet on POST.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled, zero-height submit input placed before any other control.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Builds the integrity hash for the two counters. The key comes from the GX_SESSION_ID
      /// cookie decrypted with the server key. A salt plus "copiados" and "nocopiados" formatted
      /// with picture ZZZ9 are hashed into the hidden field "hsh". STRUP4R0 rebuilds the same list
      /// from posted values and answers 403 on mismatch, so entries here must match there and in
      /// gxgrGridresultado_refresh.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshEvResultCopiaResultado");
         forbiddenHiddens.Add("GXV9", context.localUtil.Format( (decimal)(AV6SDTEvResultCopia.gxTpr_Copiados), "ZZZ9"));
         forbiddenHiddens.Add("GXV10", context.localUtil.Format( (decimal)(AV6SDTEvResultCopia.gxTpr_Nocopiados), "ZZZ9"));
         GxWebStd.gx_hidden_field(context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the exact property list that was hashed, as JSON, at info level.
         GXUtil.WriteLogInfo("evresultcopiaresultado:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes every hidden value the next POST needs: the integrity hash, the SDT, the grid row
      /// count, the page offset, the EOF flag, and the grid's class and pager texts. STRUP4R0 reads
      /// each of them back by the same names.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         /* Send hidden variables. */
         if ( context.isAjaxRequest( ) )
         {
            // The SDT is sent under two names, "Sdtevresultcopia" and "vSDTEVRESULTCOPIA".
            // STRUP4R0 reads both into the same variable, so the second read wins.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Sdtevresultcopia", AV6SDTEvResultCopia);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtevresultcopia", AV6SDTEvResultCopia);
         }
         // nRC_GXsfl_7 is the number of rows rendered on the page. STRUP4R0 uses it to walk the
         // posted rows.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_7", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_7), 8, 0, ",", "")));
         // The zero-based offset of the first item on the page, for example 20 on page 2. The
         // paging methods start from this value on the next POST.
         GxWebStd.gx_hidden_field( context, "GRIDRESULTADO_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRESULTADO_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRIDRESULTADO_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRESULTADO_nEOF), 1, 0, ",", "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTEVRESULTCOPIA", AV6SDTEvResultCopia);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTEVRESULTCOPIA", AV6SDTEvResultCopia);
         }
         GxWebStd.gx_hidden_field( context, "GRIDRESULTADO_Class", StringUtil.RTrim( subGridresultado_Class));
         GxWebStd.gx_hidden_field( context, "GRIDRESULTADO_Enablecolumnhide", StringUtil.RTrim( subGridresultado_Enablecolumnhide));
         GxWebStd.gx_hidden_field( context, "GRIDRESULTADO_Enablecolumnmove", StringUtil.RTrim( subGridresultado_Enablecolumnmove));
         GxWebStd.gx_hidden_field( context, "GRIDRESULTADO_Firsttext", StringUtil.RTrim( subGridresultado_Firsttext));
         GxWebStd.gx_hidden_field( context, "GRIDRESULTADO_Lasttext", StringUtil.RTrim( subGridresultado_Lasttext));
         GxWebStd.gx_hidden_field( context, "GRIDRESULTADO_Nexttext", StringUtil.RTrim( subGridresultado_Nexttext));
         GxWebStd.gx_hidden_field( context, "GRIDRESULTADO_Previoustext", StringUtil.RTrim( subGridresultado_Previoustext));
         GxWebStd.gx_hidden_field( context, "GRIDRESULTADO_Refreshtext", StringUtil.RTrim( subGridresultado_Refreshtext));
      }

      /// <summary>
      /// Closes the form in a fixed order: the form hiddens with the hash, the focus marker, the
      /// ajax key, the security token, component objects, server commands and state. The
      /// &lt;/form&gt; tag and the page scripts follow.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", "notset");
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // In SPA mode the closing form tag is kept out of the output, and output is re-enabled
         // right after for include_jscripts.
         context.WriteHtmlTextNl( "</form>") ;
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         include_jscripts( ) ;
      }

      /// <summary>
      /// Renders the page body only for non-ajax requests with no error. It wraps WE4R2's output in
      /// a div whose class is Form.Class, or "Form" when that is blank, followed by "-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE4R2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Event dispatch simply delegates to EVT4R2, which reads the posted event name.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT4R2( ) ;
      }

      /// <summary>
      /// The panel declares no Enter event; EVT4R2's ENTER branch does nothing beyond
      /// dynload_actions.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GeneXus.Http.GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Self link used by callers; it matches the action URL of MAINFORM.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("evresultcopiaresultado.aspx") ;
      }

      public override string GetPgmname( )
      {
         return "EvResultCopiaResultado" ;
      }

      public override string GetPgmdesc( )
      {
         return "Resultado de la copia de evaluados de otra evaluación" ;
      }

      /// <summary>
      /// Layout writer called once per sent row from sendrow_72 and once more at the end of RF4R2.
      /// The first call, with wbLoad false, draws the outer table and grid header. Later calls pass
      /// false so the header is not repeated. When wbEnd is 7, the grid is closed and the counters
      /// and buttons are drawn.
      /// </summary>
      protected void WB4R0( )
      {
         // Direct HTML output is suppressed for ajax requests; they receive JSON instead.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // Only the wrapped (embedded) rendering writes its own HTML headers and form opening
            // here; otherwise these come from the page lifecycle.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            /* Content placeholder */
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wb_table1_2_4R2( true) ;
         }
         else
         {
            wb_table1_2_4R2( false) ;
         }
      }

      /// <summary>
      /// Closing counterpart of wb_table1_2_4R2. When wbEnd is still 7 in full ajax mode, it closes
      /// the grid the same way wb_table1_2_4R2 does. It always sets wbLoad, so later WB4R0 calls
      /// skip redrawing the header.
      /// </summary>
      protected void wb_table1_2_4R2e( bool wbgen )
      {
         if ( wbgen )
         {
         }
         if ( wbEnd == 7 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               // A wrapped grid was written as a raw HTML table and only needs its tags closed. An
               // unwrapped grid is sent as a container object with the paging state.
               if ( GridresultadoContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  GridresultadoContainer.AddObjectProperty("GRIDRESULTADO_nEOF", GRIDRESULTADO_nEOF);
                  GridresultadoContainer.AddObjectProperty("GRIDRESULTADO_nFirstRecordOnPage", GRIDRESULTADO_nFirstRecordOnPage);
                  AV11GXV1 = nGXsfl_7_idx;
                  /* Send Grid if is Ajax Request */
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\"GridresultadoContainerDiv\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Gridresultado", GridresultadoContainer);
                  if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GridresultadoContainerData", GridresultadoContainer.ToJavascriptSource());
                  }
                  if ( ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GridresultadoContainerDataV", GridresultadoContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" name=\"GridresultadoContainerDataV\" value='"+GridresultadoContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         // From here on the layout header counts as written for this request.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags, adds the description meta tag for non-SPA requests, clears
      /// redirect and return markers, then restores state and runs the Start event through
      /// STRUP4R0.
      /// </summary>
      protected void START4R2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
            }
            Form.Meta.addItem("description", "Resultado de la copia de evaluados de otra evaluación", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "GET") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         // wbErr is cleared before STRUP4R0, which sets it when a posted counter is out of range.
         // That blocks event dispatch in EVT4R2.
         wbErr = false;
         STRUP4R0( ) ;
      }

      /// <summary>
      /// Start followed by event dispatch; used by getresponse between PA4R2 and WE4R2.
      /// </summary>
      protected void WS4R2( )
      {
         START4R2( ) ;
         EVT4R2( ) ;
      }

      /// <summary>
      /// On POST, parses the "_EventName" field and runs the matching handler. Nothing is
      /// dispatched when a redirect is pending, the user returned, or STRUP4R0 flagged a bad
      /// number. GET requests never dispatch events.
      /// </summary>
      protected void EVT4R2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "GET") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ( ! context.WillRedirect( ) && context.nUserReturn != 1 ) && ! ( wbErr ) )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type: "M" events are ignored and "E" events
                  // are decoded below.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") == 0 )
                  {
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        // A trailing "." marks a standalone event. For example, the posted value
                        // "E'EXPORTAR'." yields type "E", then "'EXPORTAR'" after the dot is
                        // stripped, which runs E114R2.
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXPORTAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E114R2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDRESULTADOPAGING") == 0 )
                           {
                              context.wbHandled = 1;
                              // Paging events carry the direction in the GRIDRESULTADOPAGING
                              // field. FIRST, PREV, NEXT and LAST move the offset; any other value
                              // only runs dynload_actions.
                              sEvt = cgiGet( "GRIDRESULTADOPAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgridresultado_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgridresultado_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgridresultado_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgridresultado_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Grid events end in a four-digit row suffix. For example,
                           // "GRIDRESULTADO.LOAD.0003" splits into suffix "0003" and name
                           // "GRIDRESULTADO.LOAD." before the final dot is stripped.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "GRIDRESULTADO.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              // Row 3 with offset 20 gives AV11GXV1 = 23. Item 23 becomes the
                              // current item only when it lies between 1 and the item count.
                              nGXsfl_7_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_7_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_7_idx), 4, 0), 4, "0");
                              SubsflControlProps_72( ) ;
                              AV11GXV1 = (int)(nGXsfl_7_idx+GRIDRESULTADO_nFirstRecordOnPage);
                              if ( ( AV6SDTEvResultCopia.gxTpr_Evaluados.Count >= AV11GXV1 ) && ( AV11GXV1 > 0 ) )
                              {
                                 AV6SDTEvResultCopia.gxTpr_Evaluados.CurrentItem = ((SdtSDTEvResultCopia_EvaluadosItem)AV6SDTEvResultCopia.gxTpr_Evaluados.Item(AV11GXV1));
                              }
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E124R2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E134R2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRIDRESULTADO.LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E144R2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    // ENTER is handled only when no input error was recorded.
                                    // Rfr0gs is cleared, but no extra work is done.
                                    if ( ! wbErr )
                                    {
                                       Rfr0gs = false;
                                       if ( ! Rfr0gs )
                                       {
                                       }
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                              }
                              else
                              {
                              }
                           }
                        }
                     }
                     // Any non-"M" event, matched or not, marks the request as handled.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// End phase: unless a redirect is pending, runs Refresh, which loads and draws the grid. In
      /// wrapped mode it then closes the form itself, provided Refresh did not start a redirect.
      /// </summary>
      protected void WE4R2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs true records that the refresh happens as part of normal rendering rather than
            // as an ENTER event.
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Runs once per instance (nDonePA). If no GX_SESSION_ID cookie exists, it stores the
      /// encryption key, encrypted with the server key, in that cookie. GXKey is then decrypted
      /// from the cookie and later signs and checks the counter hash.
      /// </summary>
      protected void PA4R2( )
      {
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( ))) ;
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // JavaScript output is turned off around init_web_controls for SPA requests and
            // restored afterwards when it was on.
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers a new-row ajax call by sending rows from the current index up to nRC_GXsfl_7. It
      /// returns only the grid container as JSON.
      /// </summary>
      protected void gxnrGridresultado_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_72( ) ;
         // The loop relies on nGXsfl_7_idx and sGXsfl_7_idx being advanced so the per-row control
         // names stay in step with the row being sent.
         while ( nGXsfl_7_idx <= nRC_GXsfl_7 )
         {
            sendrow_72( ) ;
            nGXsfl_7_idx = ((subGridresultado_Islastpage==1)&&(nGXsfl_7_idx+1>subGridresultado_fnc_Recordsperpage( )) ? 1 : nGXsfl_7_idx+1);
            sGXsfl_7_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_7_idx), 4, 0), 4, "0");
            SubsflControlProps_72( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridresultadoContainer)) ;
      }

      /// <summary>
      /// Ajax grid refresh. The parameters shadow the fields of the same name, so
      /// AV6SDTEvResultCopia below refers to the passed SDT. Steps: reset formulas, run the refresh
      /// event, restart the record counter, reload the grid with RF4R2, then emit the counter hash.
      /// </summary>
      protected void gxgrGridresultado_refresh( int subGridresultado_Rows ,
                                                SdtSDTEvResultCopia AV6SDTEvResultCopia ,
                                                short GXV9 ,
                                                short GXV10 )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         E134R2 ();
         // Resetting the record counter makes E144R2 count item positions from zero, so the page
         // window test uses fresh positions.
         GRIDRESULTADO_nCurrentRecord = 0;
         RF4R2( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         /*  Sending Event outputs  */
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshEvResultCopiaResultado");
         forbiddenHiddens.Add("GXV9", context.localUtil.Format( (decimal)(AV6SDTEvResultCopia.gxTpr_Copiados), "ZZZ9"));
         forbiddenHiddens.Add("GXV10", context.localUtil.Format( (decimal)(AV6SDTEvResultCopia.gxTpr_Nocopiados), "ZZZ9"));
         GxWebStd.gx_hidden_field(context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("evresultcopiaresultado:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// For ajax requests, the before-start formulas run again on every refresh, so the grid
      /// controls stay disabled.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Reloads the grid through RF4R2. The counter hash is written here only in full ajax mode;
      /// in a normal render, SendCloseFormHiddens writes it when the form closes.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF4R2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets every grid cell control and both counter edits to disabled (Enabled 0), which makes
      /// the whole page read-only. Grid column properties are only pushed to the client when the
      /// grid is not refreshing. The two counter properties are always pushed.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavCtlevofunapenom_Enabled = 0;
         AssignProp("", false, edtavCtlevofunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevofunapenom_Enabled), 5, 0), !bGXsfl_7_Refreshing);
         edtavCtlevofunid_Enabled = 0;
         AssignProp("", false, edtavCtlevofunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevofunid_Enabled), 5, 0), !bGXsfl_7_Refreshing);
         edtavCtlevocarid_Enabled = 0;
         AssignProp("", false, edtavCtlevocarid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevocarid_Enabled), 5, 0), !bGXsfl_7_Refreshing);
         edtavCtlevocardesc1_Enabled = 0;
         AssignProp("", false, edtavCtlevocardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevocardesc1_Enabled), 5, 0), !bGXsfl_7_Refreshing);
         edtavCtlevrfunapenom_Enabled = 0;
         AssignProp("", false, edtavCtlevrfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevrfunapenom_Enabled), 5, 0), !bGXsfl_7_Refreshing);
         edtavCtlevrfunid_Enabled = 0;
         AssignProp("", false, edtavCtlevrfunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevrfunid_Enabled), 5, 0), !bGXsfl_7_Refreshing);
         edtavCtlmensaje_Enabled = 0;
         AssignProp("", false, edtavCtlmensaje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlmensaje_Enabled), 5, 0), !bGXsfl_7_Refreshing);
         edtavCtlcopiados_Enabled = 0;
         AssignProp("", false, edtavCtlcopiados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcopiados_Enabled), 5, 0), true);
         edtavCtlnocopiados_Enabled = 0;
         AssignProp("", false, edtavCtlnocopiados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlnocopiados_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Grid refresh core. It clears rows in ajax mode and runs the refresh event first, so the
      /// Mensaje column's visibility is known before rows are built. It then resets the row index
      /// to 1, sets container properties, loads the items with E144R2 and finishes the layout
      /// through WB4R0.
      /// </summary>
      protected void RF4R2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         if ( isAjaxCallMode( ) )
         {
            GridresultadoContainer.ClearRows();
         }
         wbStart = 7;
         E134R2 ();
         // Row numbering restarts at 1 on every refresh; for example, the third row on any page
         // uses the suffix "0003".
         nGXsfl_7_idx = 1;
         sGXsfl_7_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_7_idx), 4, 0), 4, "0");
         SubsflControlProps_72( ) ;
         bGXsfl_7_Refreshing = true;
         GridresultadoContainer.AddObjectProperty("GridName", "Gridresultado");
         GridresultadoContainer.AddObjectProperty("CmpContext", "");
         GridresultadoContainer.AddObjectProperty("InMasterPage", "false");
         GridresultadoContainer.AddObjectProperty("Class", "Grid");
         GridresultadoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridresultadoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridresultadoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Backcolorstyle), 1, 0, ".", "")));
         // The page size comes from subGridresultado_fnc_Recordsperpage (20), not from
         // subGridresultado_Rows.
         GridresultadoContainer.PageSize = subGridresultado_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
         {
            SubsflControlProps_72( ) ;
            E144R2 ();
            // If the load counted items but sent none (the index is still 1), the stored offset
            // lies past the data. The grid then falls back to the first page and loads once more.
            // For example, 25 items with offset 40 send nothing, so the offset becomes 0 and items
            // 1–20 are sent. GRIDRESULTADO_nGridOutOfScope prevents a second retry.
            if ( ( GRIDRESULTADO_nCurrentRecord > 0 ) && ( GRIDRESULTADO_nGridOutOfScope == 0 ) && ( nGXsfl_7_idx == 1 ) )
            {
               GRIDRESULTADO_nCurrentRecord = 0;
               GRIDRESULTADO_nGridOutOfScope = 1;
               subgridresultado_firstpage( ) ;
               E144R2 ();
            }
            // wbEnd 7 tells the layout methods called by WB4R0 to close the grid and draw the
            // counters, button and link below it.
            wbEnd = 7;
            WB4R0( ) ;
         }
         bGXsfl_7_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes4R2( )
      {
      }

      /// <summary>
      /// Number of pages, rounded up. For example, 45 items give 45 % 20 = 5, so the result is 2 +
      /// 1 = 3; 40 items give exactly 2; an empty list gives 0.
      /// </summary>
      protected int subGridresultado_fnc_Pagecount( )
      {
         GRIDRESULTADO_nRecordCount = subGridresultado_fnc_Recordcount( );
         if ( ((int)((GRIDRESULTADO_nRecordCount) % (subGridresultado_fnc_Recordsperpage( ))) == 0) )
         {
            return (int)(NumberUtil.Int( (long)(GRIDRESULTADO_nRecordCount/ (decimal)(subGridresultado_fnc_Recordsperpage( ))))) ;
         }
         return (int)(NumberUtil.Int( (long)(GRIDRESULTADO_nRecordCount/ (decimal)(subGridresultado_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// The record count is simply the size of the SDT's item list; no database is involved.
      /// </summary>
      protected int subGridresultado_fnc_Recordcount( )
      {
         return AV6SDTEvResultCopia.gxTpr_Evaluados.Count ;
      }

      /// <summary>
      /// Fixed page size used by every paging calculation and by sendrow_72's row limit.
      /// </summary>
      protected int subGridresultado_fnc_Recordsperpage( )
      {
         return 20 ;
      }

      /// <summary>
      /// One-based page number from the offset: offset 40 gives 40 / 20 = 2, so page 3.
      /// </summary>
      protected int subGridresultado_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(GRIDRESULTADO_nFirstRecordOnPage/ (decimal)(subGridresultado_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Moves the offset to 0 and stores it in the hidden field. In full ajax mode it reloads the
      /// grid at once, then emits the counter hash. It always returns 0.
      /// </summary>
      protected short subgridresultado_firstpage( )
      {
         GRIDRESULTADO_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRIDRESULTADO_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRESULTADO_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridresultado_refresh( subGridresultado_Rows, AV6SDTEvResultCopia, AV6SDTEvResultCopia.gxTpr_Copiados, AV6SDTEvResultCopia.gxTpr_Nocopiados) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Advances the offset by 20 only when there are at least 20 items and the last load did not
      /// reach the end. Otherwise it returns 2 and leaves the offset unchanged. For example, 45
      /// items at offset 20 with nEOF 0 move to offset 40.
      /// </summary>
      protected short subgridresultado_nextpage( )
      {
         GRIDRESULTADO_nRecordCount = subGridresultado_fnc_Recordcount( );
         if ( ( GRIDRESULTADO_nRecordCount >= subGridresultado_fnc_Recordsperpage( ) ) && ( GRIDRESULTADO_nEOF == 0 ) )
         {
            GRIDRESULTADO_nFirstRecordOnPage = (long)(GRIDRESULTADO_nFirstRecordOnPage+subGridresultado_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRIDRESULTADO_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRESULTADO_nFirstRecordOnPage), 15, 0, ".", "")));
         GridresultadoContainer.AddObjectProperty("GRIDRESULTADO_nFirstRecordOnPage", GRIDRESULTADO_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGridresultado_refresh( subGridresultado_Rows, AV6SDTEvResultCopia, AV6SDTEvResultCopia.gxTpr_Copiados, AV6SDTEvResultCopia.gxTpr_Nocopiados) ;
         }
         send_integrity_footer_hashes( ) ;
         // The result is 0 while nEOF is 0 and 2 once the end was reached; in full ajax mode nEOF
         // reflects the reload just done.
         return (short)(((GRIDRESULTADO_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Moves back one page when the offset is at least 20: offset 40 becomes 20. At offset 0 it
      /// returns 2 and does nothing else.
      /// </summary>
      protected short subgridresultado_previouspage( )
      {
         if ( GRIDRESULTADO_nFirstRecordOnPage >= subGridresultado_fnc_Recordsperpage( ) )
         {
            GRIDRESULTADO_nFirstRecordOnPage = (long)(GRIDRESULTADO_nFirstRecordOnPage-subGridresultado_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRIDRESULTADO_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRESULTADO_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridresultado_refresh( subGridresultado_Rows, AV6SDTEvResultCopia, AV6SDTEvResultCopia.gxTpr_Copiados, AV6SDTEvResultCopia.gxTpr_Nocopiados) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Puts the offset at the start of the last page. For example, 45 items give 45 − 5 = 40; 40
      /// items give 40 − 20 = 20; 20 items or fewer give 0.
      /// </summary>
      protected short subgridresultado_lastpage( )
      {
         GRIDRESULTADO_nRecordCount = subGridresultado_fnc_Recordcount( );
         if ( GRIDRESULTADO_nRecordCount > subGridresultado_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRIDRESULTADO_nRecordCount) % (subGridresultado_fnc_Recordsperpage( ))) == 0) )
            {
               GRIDRESULTADO_nFirstRecordOnPage = (long)(GRIDRESULTADO_nRecordCount-subGridresultado_fnc_Recordsperpage( ));
            }
            else
            {
               GRIDRESULTADO_nFirstRecordOnPage = (long)(GRIDRESULTADO_nRecordCount-((int)((GRIDRESULTADO_nRecordCount) % (subGridresultado_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRIDRESULTADO_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDRESULTADO_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRESULTADO_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridresultado_refresh( subGridresultado_Rows, AV6SDTEvResultCopia, AV6SDTEvResultCopia.gxTpr_Copiados, AV6SDTEvResultCopia.gxTpr_Nocopiados) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Jumps to a one-based page: page 3 gives offset 20 × 2 = 40, and page 0 or less gives 0.
      /// Pages past the end are not clamped here. RF4R2's out-of-scope check falls back to the
      /// first page when GRIDRESULTADO_nGridOutOfScope is still 0.
      /// </summary>
      protected int subgridresultado_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDRESULTADO_nFirstRecordOnPage = (long)(subGridresultado_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRIDRESULTADO_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDRESULTADO_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRESULTADO_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridresultado_refresh( subGridresultado_Rows, AV6SDTEvResultCopia, AV6SDTEvResultCopia.gxTpr_Copiados, AV6SDTEvResultCopia.gxTpr_Nocopiados) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Same control disabling as initialize_formulas, run before the Start event and on each ajax
      /// refresh.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         edtavCtlevofunapenom_Enabled = 0;
         AssignProp("", false, edtavCtlevofunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevofunapenom_Enabled), 5, 0), !bGXsfl_7_Refreshing);
         edtavCtlevofunid_Enabled = 0;
         AssignProp("", false, edtavCtlevofunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevofunid_Enabled), 5, 0), !bGXsfl_7_Refreshing);
         edtavCtlevocarid_Enabled = 0;
         AssignProp("", false, edtavCtlevocarid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevocarid_Enabled), 5, 0), !bGXsfl_7_Refreshing);
         edtavCtlevocardesc1_Enabled = 0;
         AssignProp("", false, edtavCtlevocardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevocardesc1_Enabled), 5, 0), !bGXsfl_7_Refreshing);
         edtavCtlevrfunapenom_Enabled = 0;
         AssignProp("", false, edtavCtlevrfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevrfunapenom_Enabled), 5, 0), !bGXsfl_7_Refreshing);
         edtavCtlevrfunid_Enabled = 0;
         AssignProp("", false, edtavCtlevrfunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevrfunid_Enabled), 5, 0), !bGXsfl_7_Refreshing);
         edtavCtlmensaje_Enabled = 0;
         AssignProp("", false, edtavCtlmensaje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlmensaje_Enabled), 5, 0), !bGXsfl_7_Refreshing);
         edtavCtlcopiados_Enabled = 0;
         AssignProp("", false, edtavCtlcopiados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcopiados_Enabled), 5, 0), true);
         edtavCtlnocopiados_Enabled = 0;
         AssignProp("", false, edtavCtlnocopiados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlnocopiados_Enabled), 5, 0), true);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Restores page state before events run. It applies the before-start formulas, then runs the
      /// Start event between the wbGlbDoneStart markers. On POST it reads back the SDT, paging
      /// values, grid texts and counters, then verifies the counter hash. A failed check ends the
      /// request with a 403 page.
      /// </summary>
      protected void STRUP4R0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         // E124R2 acts only on GET, so on POST the SDT is rebuilt solely from the hidden fields
         // read below.
         E124R2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            ajax_req_read_hidden_sdt(cgiGet( "vSDTEVRESULTCOPIA"), AV6SDTEvResultCopia);
            ajax_req_read_hidden_sdt(cgiGet( "Sdtevresultcopia"), AV6SDTEvResultCopia);
            // Numbers are parsed with "," and "." as separators, matching how SendCloseFormHiddens
            // formatted them with NToC.
            nRC_GXsfl_7 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_7"), ",", "."));
            GRIDRESULTADO_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRIDRESULTADO_nFirstRecordOnPage"), ",", "."));
            GRIDRESULTADO_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRIDRESULTADO_nEOF"), ",", "."));
            subGridresultado_Class = cgiGet( "GRIDRESULTADO_Class");
            subGridresultado_Enablecolumnhide = cgiGet( "GRIDRESULTADO_Enablecolumnhide");
            subGridresultado_Enablecolumnmove = cgiGet( "GRIDRESULTADO_Enablecolumnmove");
            subGridresultado_Firsttext = cgiGet( "GRIDRESULTADO_Firsttext");
            subGridresultado_Lasttext = cgiGet( "GRIDRESULTADO_Lasttext");
            subGridresultado_Nexttext = cgiGet( "GRIDRESULTADO_Nexttext");
            subGridresultado_Previoustext = cgiGet( "GRIDRESULTADO_Previoustext");
            subGridresultado_Refreshtext = cgiGet( "GRIDRESULTADO_Refreshtext");
            nRC_GXsfl_7 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_7"), ",", "."));
            /* Read subfile selected row values. */
            nGXsfl_7_fel_idx = 0;
            while ( nGXsfl_7_fel_idx < nRC_GXsfl_7 )
            {
               nGXsfl_7_fel_idx = ((subGridresultado_Islastpage==1)&&(nGXsfl_7_fel_idx+1>subGridresultado_fnc_Recordsperpage( )) ? 1 : nGXsfl_7_fel_idx+1);
               sGXsfl_7_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_7_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_72( ) ;
               AV11GXV1 = (int)(nGXsfl_7_fel_idx+GRIDRESULTADO_nFirstRecordOnPage);
               if ( ( AV6SDTEvResultCopia.gxTpr_Evaluados.Count >= AV11GXV1 ) && ( AV11GXV1 > 0 ) )
               {
                  AV6SDTEvResultCopia.gxTpr_Evaluados.CurrentItem = ((SdtSDTEvResultCopia_EvaluadosItem)AV6SDTEvResultCopia.gxTpr_Evaluados.Item(AV11GXV1));
               }
            }
            // When no rows were posted, the loop never ran, so the normal row index is reset to 1
            // with its control names.
            if ( nGXsfl_7_fel_idx == 0 )
            {
               nGXsfl_7_idx = 1;
               sGXsfl_7_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_7_idx), 4, 0), 4, "0");
               SubsflControlProps_72( ) ;
            }
            nGXsfl_7_fel_idx = 1;
            /* Read variables values. */
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlcopiados_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlcopiados_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLCOPIADOS");
               GX_FocusControl = edtavCtlcopiados_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV6SDTEvResultCopia.gxTpr_Copiados = 0;
            }
            else
            {
               AV6SDTEvResultCopia.gxTpr_Copiados = (short)(context.localUtil.CToN( cgiGet( edtavCtlcopiados_Internalname), ",", "."));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlnocopiados_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlnocopiados_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLNOCOPIADOS");
               GX_FocusControl = edtavCtlnocopiados_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV6SDTEvResultCopia.gxTpr_Nocopiados = 0;
            }
            else
            {
               AV6SDTEvResultCopia.gxTpr_Nocopiados = (short)(context.localUtil.CToN( cgiGet( edtavCtlnocopiados_Internalname), ",", "."));
            }
            /* Read hidden variables. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshEvResultCopiaResultado");
            AV6SDTEvResultCopia.gxTpr_Copiados = (short)(context.localUtil.CToN( cgiGet( edtavCtlcopiados_Internalname), ",", "."));
            forbiddenHiddens.Add("GXV9", context.localUtil.Format( (decimal)(AV6SDTEvResultCopia.gxTpr_Copiados), "ZZZ9"));
            AV6SDTEvResultCopia.gxTpr_Nocopiados = (short)(context.localUtil.CToN( cgiGet( edtavCtlnocopiados_Internalname), ",", "."));
            forbiddenHiddens.Add("GXV10", context.localUtil.Format( (decimal)(AV6SDTEvResultCopia.gxTpr_Nocopiados), "ZZZ9"));
            // The hash the browser posted back, compared below with the one computed from the
            // posted counters.
            hsh = cgiGet( "hsh");
            // A mismatch logs the hashed values, sets GxWebError and writes a 403 Forbidden page
            // and status. The request then stops, so no event is dispatched and no content is
            // rendered.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("evresultcopiaresultado:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               return  ;
            }
         }
         else
         {
            // GET requests run only dynload_actions here; the SDT came from the session in E124R2.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event; the returnInSub test lets the event end the routine early.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E124R2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. On GET it fills the SDT from the XML stored in the web session under
      /// "SDTEvResultCopia", then removes that entry, so the session hand-off happens once and
      /// later posts rely on hidden fields. It also shows the origin evaluation's name in the
      /// caption and hides the download label.
      /// </summary>
      protected void E124R2( )
      {
         /* Start Routine */
         returnInSub = false;
         // The method is taken from the request object created in initialize; POST requests skip
         // the whole block.
         if ( StringUtil.StrCmp(AV8httpRequest.Method, "GET") == 0 )
         {
            AV6SDTEvResultCopia.FromXml(AV5webSession.Get("SDTEvResultCopia"), null, "", "");
            gx_BV7 = true;
            AV5webSession.Remove("SDTEvResultCopia");
            Form.Caption = "Resultado de la copia de evaluados desde la evaluación: "+AV6SDTEvResultCopia.gxTpr_Evnomorigen;
            AssignProp("", false, "FORM", "Caption", Form.Caption, true);
            // The download label stays hidden until E114R2 produces an export and makes it
            // visible.
            lblTblink_Visible = 0;
            AssignProp("", false, lblTblink_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTblink_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Refresh event. It runs at most once per instance because gx_refresh_fired stays set. When
      /// no item failed to copy, it hides the Mensaje column, which the header and row cells then
      /// render with display:none.
      /// </summary>
      protected void E134R2( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // The column keeps its default visibility of -1 from initialize_properties unless the
         // not-copied count is exactly 0.
         if ( AV6SDTEvResultCopia.gxTpr_Nocopiados == 0 )
         {
            edtavCtlmensaje_Visible = 0;
            AssignProp("", false, edtavCtlmensaje_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlmensaje_Visible), 5, 0), !bGXsfl_7_Refreshing);
         }
      }

      /// <summary>
      /// Exportar event. It selects the item for the clicked row, when that index lies between 1
      /// and the item count, then passes the whole SDT to evresultexpcopiaresultado. Afterwards the
      /// label shows "Haga clic para descargar el archivo" and becomes visible.
      /// </summary>
      protected void E114R2( )
      {
         /* 'Exportar' Routine */
         AV11GXV1 = (int)(nGXsfl_7_idx+GRIDRESULTADO_nFirstRecordOnPage);
         if ( ( AV11GXV1 > 0 ) && ( AV6SDTEvResultCopia.gxTpr_Evaluados.Count >= AV11GXV1 ) )
         {
            AV6SDTEvResultCopia.gxTpr_Evaluados.CurrentItem = ((SdtSDTEvResultCopia_EvaluadosItem)AV6SDTEvResultCopia.gxTpr_Evaluados.Item(AV11GXV1));
         }
         returnInSub = false;
         // The export program receives the SDT and returns a file name through the out parameter.
         new evresultexpcopiaresultado(context ).execute(  AV6SDTEvResultCopia,  out  AV7nomArchivo) ;
         lblTblink_Caption = "Haga clic para descargar el archivo";
         AssignProp("", false, lblTblink_Internalname, "Caption", lblTblink_Caption, true);
         lblTblink_Visible = 1;
         AssignProp("", false, lblTblink_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTblink_Visible), 5, 0), true);
      }

      /// <summary>
      /// Grid load. It visits every item in order and sends a row only for positions inside the
      /// current page window. GRIDRESULTADO_nCurrentRecord is the zero-based position, and AV11GXV1
      /// is the one-based item index that sendrow_72 reads.
      /// </summary>
      private void E144R2( )
      {
         /* Gridresultado_Load Routine */
         returnInSub = false;
         AV11GXV1 = 1;
         while ( AV11GXV1 <= AV6SDTEvResultCopia.gxTpr_Evaluados.Count )
         {
            AV6SDTEvResultCopia.gxTpr_Evaluados.CurrentItem = ((SdtSDTEvResultCopia_EvaluadosItem)AV6SDTEvResultCopia.gxTpr_Evaluados.Item(AV11GXV1));
            if ( wbStart != -1 )
            {
               wbStart = 7;
            }
            // Window test: a position is sent when it lies in [offset, offset + 20), or always
            // when subGridresultado_Islastpage is 1. With offset 40, positions 40–44 of 45 items
            // (items 41–45) are sent.
            if ( ( subGridresultado_Islastpage == 1 ) || ( ( GRIDRESULTADO_nCurrentRecord >= GRIDRESULTADO_nFirstRecordOnPage ) && ( GRIDRESULTADO_nCurrentRecord < GRIDRESULTADO_nFirstRecordOnPage + subGridresultado_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_72( ) ;
               GRIDRESULTADO_nEOF = 0;
               GxWebStd.gx_hidden_field( context, "GRIDRESULTADO_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRESULTADO_nEOF), 1, 0, ".", "")));
               // EOF becomes 1 when the row just sent is the last item. Position 44 of 45 gives 44
               // + 1 >= 45, while position 39 leaves EOF at 0 so NEXT is still allowed.
               if ( GRIDRESULTADO_nCurrentRecord+1 >= subGridresultado_fnc_Recordcount( ) )
               {
                  GRIDRESULTADO_nEOF = 1;
                  GxWebStd.gx_hidden_field( context, "GRIDRESULTADO_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRESULTADO_nEOF), 1, 0, ".", "")));
               }
            }
            GRIDRESULTADO_nCurrentRecord = (long)(GRIDRESULTADO_nCurrentRecord+1);
            // In full ajax mode outside a refresh, each row is pushed to the client as it is
            // loaded.
            if ( isFullAjaxMode( ) && ! bGXsfl_7_Refreshing )
            {
               context.DoAjaxLoad(7, GridresultadoRow);
            }
            AV11GXV1 = (int)(AV11GXV1+1);
         }
      }

      /// <summary>
      /// Draws the outer 800-pixel table and the grid's opening. When wrapped, the grid becomes a
      /// raw HTML table with a header row. Otherwise it becomes a container whose columns are
      /// described in the same order sendrow_72 fills the cells. When wbEnd is 7, it closes the
      /// grid and continues with the counters table.
      /// </summary>
      protected void wb_table1_2_4R2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(800), 10, 0)+"px;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:20px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Div Control */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GridresultadoContainer.SetWrapped(nGXWrapped);
            if ( GridresultadoContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\"GridresultadoContainerDivS\" data-gxgridid=\"7\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGridresultado_Internalname, subGridresultado_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // The header class follows the background style: style 0 or 2 gives Class +
               // "Title", style 1 gives Class + "UniformTitle". With the default class "Grid" and
               // style 3, that is "GridTitle".
               if ( subGridresultado_Backcolorstyle == 0 )
               {
                  /* Title style cell */
                  subGridresultado_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridresultado_Class) > 0 )
                  {
                     subGridresultado_Linesclass = subGridresultado_Class+"Title";
                  }
               }
               else
               {
                  subGridresultado_Titlebackstyle = 1;
                  if ( subGridresultado_Backcolorstyle == 1 )
                  {
                     subGridresultado_Titlebackcolor = subGridresultado_Allbackcolor;
                     if ( StringUtil.Len( subGridresultado_Class) > 0 )
                     {
                        subGridresultado_Linesclass = subGridresultado_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridresultado_Class) > 0 )
                     {
                        subGridresultado_Linesclass = subGridresultado_Class+"Title";
                     }
                  }
               }
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(185), 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
               context.SendWebValue( "Evaluado") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(64), 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
               context.SendWebValue( "Nº") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The EvOCarId column is always present but hidden, so its value still exists as a
               // row control.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridresultado_Linesclass+"\""+"  style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "EvOCarId") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(210), 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
               context.SendWebValue( "Cargo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(185), 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
               context.SendWebValue( "Evaluador") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(64), 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
               context.SendWebValue( "Nº") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The error message header is hidden exactly when E134R2 set
               // edtavCtlmensaje_Visible to 0.
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\""+(edtavCtlmensaje_Visible==0 ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Mensaje de error") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GridresultadoContainer.AddObjectProperty("GridName", "Gridresultado");
            }
            else
            {
               GridresultadoContainer.AddObjectProperty("GridName", "Gridresultado");
               GridresultadoContainer.AddObjectProperty("Header", subGridresultado_Header);
               GridresultadoContainer.AddObjectProperty("Class", "Grid");
               GridresultadoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridresultadoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridresultadoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Backcolorstyle), 1, 0, ".", "")));
               GridresultadoContainer.AddObjectProperty("CmpContext", "");
               GridresultadoContainer.AddObjectProperty("InMasterPage", "false");
               // One column object per cell, in the same order as the seven cells in sendrow_72;
               // reordering one list without the other mismatches the columns.
               GridresultadoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlevofunapenom_Enabled), 5, 0, ".", "")));
               GridresultadoColumn.AddObjectProperty("Lock", 0);
               GridresultadoColumn.AddObjectProperty("Resizable", 0);
               GridresultadoColumn.AddObjectProperty("Sortable", 0);
               GridresultadoColumn.AddObjectProperty("Hidden", 0);
               GridresultadoColumn.AddObjectProperty("Hideable", -1);
               GridresultadoColumn.AddObjectProperty("MenuDisabled", -1);
               GridresultadoColumn.AddObjectProperty("AutoExpand", 0);
               GridresultadoColumn.AddObjectProperty("SummaryType", "none");
               GridresultadoColumn.AddObjectProperty("HeaderGroup", "");
               GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
               GridresultadoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlevofunid_Enabled), 5, 0, ".", "")));
               GridresultadoColumn.AddObjectProperty("Lock", 0);
               GridresultadoColumn.AddObjectProperty("Resizable", 0);
               GridresultadoColumn.AddObjectProperty("Sortable", 0);
               GridresultadoColumn.AddObjectProperty("Hidden", 0);
               GridresultadoColumn.AddObjectProperty("Hideable", -1);
               GridresultadoColumn.AddObjectProperty("MenuDisabled", -1);
               GridresultadoColumn.AddObjectProperty("AutoExpand", 0);
               GridresultadoColumn.AddObjectProperty("SummaryType", "none");
               GridresultadoColumn.AddObjectProperty("HeaderGroup", "");
               GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
               GridresultadoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlevocarid_Enabled), 5, 0, ".", "")));
               GridresultadoColumn.AddObjectProperty("Lock", 0);
               GridresultadoColumn.AddObjectProperty("Resizable", -1);
               GridresultadoColumn.AddObjectProperty("Sortable", 0);
               GridresultadoColumn.AddObjectProperty("Hidden", 0);
               GridresultadoColumn.AddObjectProperty("Hideable", -1);
               GridresultadoColumn.AddObjectProperty("MenuDisabled", 0);
               GridresultadoColumn.AddObjectProperty("AutoExpand", 0);
               GridresultadoColumn.AddObjectProperty("SummaryType", "none");
               GridresultadoColumn.AddObjectProperty("HeaderGroup", "");
               GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
               GridresultadoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlevocardesc1_Enabled), 5, 0, ".", "")));
               GridresultadoColumn.AddObjectProperty("Lock", 0);
               GridresultadoColumn.AddObjectProperty("Resizable", 0);
               GridresultadoColumn.AddObjectProperty("Sortable", 0);
               GridresultadoColumn.AddObjectProperty("Hidden", 0);
               GridresultadoColumn.AddObjectProperty("Hideable", -1);
               GridresultadoColumn.AddObjectProperty("MenuDisabled", -1);
               GridresultadoColumn.AddObjectProperty("AutoExpand", 0);
               GridresultadoColumn.AddObjectProperty("SummaryType", "none");
               GridresultadoColumn.AddObjectProperty("HeaderGroup", "");
               GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
               GridresultadoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlevrfunapenom_Enabled), 5, 0, ".", "")));
               GridresultadoColumn.AddObjectProperty("Lock", 0);
               GridresultadoColumn.AddObjectProperty("Resizable", 0);
               GridresultadoColumn.AddObjectProperty("Sortable", 0);
               GridresultadoColumn.AddObjectProperty("Hidden", 0);
               GridresultadoColumn.AddObjectProperty("Hideable", -1);
               GridresultadoColumn.AddObjectProperty("MenuDisabled", -1);
               GridresultadoColumn.AddObjectProperty("AutoExpand", 0);
               GridresultadoColumn.AddObjectProperty("SummaryType", "none");
               GridresultadoColumn.AddObjectProperty("HeaderGroup", "");
               GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
               GridresultadoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlevrfunid_Enabled), 5, 0, ".", "")));
               GridresultadoColumn.AddObjectProperty("Lock", 0);
               GridresultadoColumn.AddObjectProperty("Resizable", 0);
               GridresultadoColumn.AddObjectProperty("Sortable", 0);
               GridresultadoColumn.AddObjectProperty("Hidden", 0);
               GridresultadoColumn.AddObjectProperty("Hideable", -1);
               GridresultadoColumn.AddObjectProperty("MenuDisabled", -1);
               GridresultadoColumn.AddObjectProperty("AutoExpand", 0);
               GridresultadoColumn.AddObjectProperty("SummaryType", "none");
               GridresultadoColumn.AddObjectProperty("HeaderGroup", "");
               GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
               GridresultadoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlmensaje_Enabled), 5, 0, ".", "")));
               // Only the message column carries a Visible property, so the client hides it
               // together with its header.
               GridresultadoColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlmensaje_Visible), 5, 0, ".", "")));
               GridresultadoColumn.AddObjectProperty("Lock", 0);
               GridresultadoColumn.AddObjectProperty("Resizable", 0);
               GridresultadoColumn.AddObjectProperty("Sortable", 0);
               GridresultadoColumn.AddObjectProperty("Hidden", 0);
               GridresultadoColumn.AddObjectProperty("Hideable", -1);
               GridresultadoColumn.AddObjectProperty("MenuDisabled", -1);
               GridresultadoColumn.AddObjectProperty("AutoExpand", 0);
               GridresultadoColumn.AddObjectProperty("SummaryType", "none");
               GridresultadoColumn.AddObjectProperty("HeaderGroup", "");
               GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
               GridresultadoContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Selectedindex), 4, 0, ".", "")));
               GridresultadoContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Allowselection), 1, 0, ".", "")));
               GridresultadoContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Selectioncolor), 9, 0, ".", "")));
               GridresultadoContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Allowhovering), 1, 0, ".", "")));
               GridresultadoContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Hoveringcolor), 9, 0, ".", "")));
               GridresultadoContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Allowcollapsing), 1, 0, ".", "")));
               GridresultadoContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Collapsed), 1, 0, ".", "")));
            }
         }
         if ( wbEnd == 7 )
         {
            wbEnd = 0;
            // The row index has already moved past the last sent row, so index − 1 is the number
            // of rows rendered: 20 rows leave the index at 21, which gives 20.
            nRC_GXsfl_7 = (int)(nGXsfl_7_idx-1);
            if ( GridresultadoContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               GridresultadoContainer.AddObjectProperty("GRIDRESULTADO_nEOF", GRIDRESULTADO_nEOF);
               GridresultadoContainer.AddObjectProperty("GRIDRESULTADO_nFirstRecordOnPage", GRIDRESULTADO_nFirstRecordOnPage);
               AV11GXV1 = nGXsfl_7_idx;
               /* Send Grid if is Ajax Request */
               sStyleString = "";
               context.WriteHtmlText( "<div id=\"GridresultadoContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Gridresultado", GridresultadoContainer);
               // Full page renders embed the container definition; ajax and SPA responses send
               // only the row values in the "V" field.
               if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridresultadoContainerData", GridresultadoContainer.ToJavascriptSource());
               }
               if ( ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridresultadoContainerDataV", GridresultadoContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\"GridresultadoContainerDataV\" value='"+GridresultadoContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:16px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:20px")+"\">") ;
            // The counters table is drawn inside the last row of the outer table, which is closed
            // later by wb_table2_19_4R2e.
            wb_table2_19_4R2( true) ;
         }
         else
         {
            wb_table2_19_4R2( false) ;
         }
      }

      /// <summary>
      /// Finishes the outer table. It adds the Exportar button and the download label, then closes
      /// the table and hands control to wb_table1_2_4R2e.
      /// </summary>
      protected void wb_table2_19_4R2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // The button posts the event name "E'EXPORTAR'.", which EVT4R2 decodes and routes to
            // E114R2.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(7), 1, 0)+",null);", "Exportar", bttButton1_Jsonclick, 5, "Exportar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'"+"E\\'EXPORTAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_EvResultCopiaResultado.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTblink_Internalname, lblTblink_Caption, "", "", lblTblink_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTblink_Visible, 1, 0, 0, "HLP_EvResultCopiaResultado.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_4R2e( true) ;
         }
         else
         {
            wb_table1_2_4R2e( false) ;
         }
      }

      /// <summary>
      /// Draws the row with the "Se copiaron" and "No se copiaron" labels and the two counter edits
      /// from the SDT. Both edits are formatted with picture ZZZ9 and are enabled according to
      /// their Enabled fields.
      /// </summary>
      protected void wb_table2_19_4R2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Se copiaron", "", "", lblTextblock1_Jsonclick, "'',false,''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_EvResultCopiaResultado.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The two formatting branches are identical, so the displayed text does not depend on
            // whether the edit is enabled.
            GxWebStd.gx_single_line_edit( context, edtavCtlcopiados_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6SDTEvResultCopia.gxTpr_Copiados), 4, 0, ",", "")), StringUtil.LTrim( ((edtavCtlcopiados_Enabled!=0) ? context.localUtil.Format( (decimal)(AV6SDTEvResultCopia.gxTpr_Copiados), "ZZZ9") : context.localUtil.Format( (decimal)(AV6SDTEvResultCopia.gxTpr_Copiados), "ZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'',false,''", "", "", "", "", edtavCtlcopiados_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlcopiados_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EvResultCopiaResultado.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:20px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "No se copiaron", "", "", lblTextblock2_Jsonclick, "'',false,''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_EvResultCopiaResultado.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_single_line_edit( context, edtavCtlnocopiados_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6SDTEvResultCopia.gxTpr_Nocopiados), 4, 0, ",", "")), StringUtil.LTrim( ((edtavCtlnocopiados_Enabled!=0) ? context.localUtil.Format( (decimal)(AV6SDTEvResultCopia.gxTpr_Nocopiados), "ZZZ9") : context.localUtil.Format( (decimal)(AV6SDTEvResultCopia.gxTpr_Nocopiados), "ZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'',false,''", "", "", "", "", edtavCtlnocopiados_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlnocopiados_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EvResultCopiaResultado.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_19_4R2e( true) ;
         }
         else
         {
            wb_table2_19_4R2e( false) ;
         }
      }

      /// <summary>
      /// Only creates and initializes the fields; the passed array is not read.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the panel inside another page. It switches to a local message list, records the
      /// dynamic URL and marks the call as wrapped with parameters already given. It then runs
      /// PA4R2, WS4R2, WE4R2 and cleanup, restores the message list and returns an empty string
      /// because the HTML went to the context output.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         // nGXWrapped 1 makes the grid render as a raw HTML table. WB4R0 and WE4R2 then open and
         // close the form themselves.
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA4R2( ) ;
         WS4R2( ) ;
         WE4R2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Registers the style sheets, the theme style sheet with a cache token and the form's own
      /// script sources. In SPA mode output is temporarily enabled and turned off again only if it
      /// was off before.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "", false);
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "", false);
         AddStyleSheetFile("gxui/gxui-all.css", "", false);
         AddStyleSheetFile("gxui/gxui-all.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
            enableOutput();
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20255121695157", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
               disableOutput();
         }
      }

      /// <summary>
      /// Adds the page scripts after the closing form tag, including the panel's own client script.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("evresultcopiaresultado.js", "?20255121695157", false, true);
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
      }

      /// <summary>
      /// Sets the seven grid cell control names for the current row by appending the four-digit row
      /// suffix; row 3 gives "CTLMENSAJE_0003". It must run whenever nGXsfl_7_idx changes so names
      /// match the row being written.
      /// </summary>
      protected void SubsflControlProps_72( )
      {
         edtavCtlevofunapenom_Internalname = "CTLEVOFUNAPENOM_"+sGXsfl_7_idx;
         edtavCtlevofunid_Internalname = "CTLEVOFUNID_"+sGXsfl_7_idx;
         edtavCtlevocarid_Internalname = "CTLEVOCARID_"+sGXsfl_7_idx;
         edtavCtlevocardesc1_Internalname = "CTLEVOCARDESC1_"+sGXsfl_7_idx;
         edtavCtlevrfunapenom_Internalname = "CTLEVRFUNAPENOM_"+sGXsfl_7_idx;
         edtavCtlevrfunid_Internalname = "CTLEVRFUNID_"+sGXsfl_7_idx;
         edtavCtlmensaje_Internalname = "CTLMENSAJE_"+sGXsfl_7_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_72, but with the suffix used while STRUP4R0 walks the
      /// posted rows.
      /// </summary>
      protected void SubsflControlProps_fel_72( )
      {
         edtavCtlevofunapenom_Internalname = "CTLEVOFUNAPENOM_"+sGXsfl_7_fel_idx;
         edtavCtlevofunid_Internalname = "CTLEVOFUNID_"+sGXsfl_7_fel_idx;
         edtavCtlevocarid_Internalname = "CTLEVOCARID_"+sGXsfl_7_fel_idx;
         edtavCtlevocardesc1_Internalname = "CTLEVOCARDESC1_"+sGXsfl_7_fel_idx;
         edtavCtlevrfunapenom_Internalname = "CTLEVRFUNAPENOM_"+sGXsfl_7_fel_idx;
         edtavCtlevrfunid_Internalname = "CTLEVRFUNID_"+sGXsfl_7_fel_idx;
         edtavCtlmensaje_Internalname = "CTLMENSAJE_"+sGXsfl_7_fel_idx;
      }

      /// <summary>
      /// Sends one grid row for item AV11GXV1. It first calls WB4R0 so the layout header exists
      /// before the first row. Rows beyond 20 on a page are skipped. It then picks the row style,
      /// adds the seven cells and advances the row index.
      /// </summary>
      protected void sendrow_72( )
      {
         SubsflControlProps_72( ) ;
         WB4R0( ) ;
         // A row index above the page size of 20 returns before any row is created.
         if ( ( subGridresultado_fnc_Recordsperpage( ) > 0 ) && ( nGXsfl_7_idx > subGridresultado_fnc_Recordsperpage( ) ) )
         {
            return  ;
         }
         GridresultadoRow = GXWebRow.GetNew(context,GridresultadoContainer);
         // The row class depends on subGridresultado_Backcolorstyle; the default 3 alternates
         // "GridEven" for even rows and "GridOdd" for odd rows with two fixed background colours.
         if ( subGridresultado_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridresultado_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridresultado_Class, "") != 0 )
            {
               subGridresultado_Linesclass = subGridresultado_Class+"Odd";
            }
         }
         else if ( subGridresultado_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridresultado_Backstyle = 0;
            subGridresultado_Backcolor = subGridresultado_Allbackcolor;
            if ( StringUtil.StrCmp(subGridresultado_Class, "") != 0 )
            {
               subGridresultado_Linesclass = subGridresultado_Class+"Uniform";
            }
         }
         else if ( subGridresultado_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridresultado_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridresultado_Class, "") != 0 )
            {
               subGridresultado_Linesclass = subGridresultado_Class+"Odd";
            }
            subGridresultado_Backcolor = (int)(0xFFFAFA);
         }
         else if ( subGridresultado_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridresultado_Backstyle = 1;
            if ( ( nGXsfl_7_idx % 2 ) == 0 )
            {
               subGridresultado_Backcolor = (int)(0xE5E5E5);
               if ( StringUtil.StrCmp(subGridresultado_Class, "") != 0 )
               {
                  subGridresultado_Linesclass = subGridresultado_Class+"Even";
               }
            }
            else
            {
               subGridresultado_Backcolor = (int)(0xFFFAFA);
               if ( StringUtil.StrCmp(subGridresultado_Class, "") != 0 )
               {
                  subGridresultado_Linesclass = subGridresultado_Class+"Odd";
               }
            }
         }
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGridresultado_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_7_idx+"\">") ;
         }
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute";
         // Every cell reads its value from item AV11GXV1, so the caller must set that index first;
         // E144R2 does so in its loop.
         GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlevofunapenom_Internalname,StringUtil.RTrim( ((SdtSDTEvResultCopia_EvaluadosItem)AV6SDTEvResultCopia.gxTpr_Evaluados.Item(AV11GXV1)).gxTpr_Evofunapenom),"","","'',false,''","","","","",(String)edtavCtlevofunapenom_Jsonclick,(short)0,"Attribute","",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlevofunapenom_Enabled,(short)0,"text","",(short)185,"px",(short)17,"px",(short)35,(short)0,(short)0,(short)7,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         GridresultadoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GridresultadoRow.AddRenderProperties(GridresultadoColumn);
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute";
         GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlevofunid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTEvResultCopia_EvaluadosItem)AV6SDTEvResultCopia.gxTpr_Evaluados.Item(AV11GXV1)).gxTpr_Evofunid), 9, 0, ",", "")),StringUtil.LTrim( ((edtavCtlevofunid_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTEvResultCopia_EvaluadosItem)AV6SDTEvResultCopia.gxTpr_Evaluados.Item(AV11GXV1)).gxTpr_Evofunid), "ZZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTEvResultCopia_EvaluadosItem)AV6SDTEvResultCopia.gxTpr_Evaluados.Item(AV11GXV1)).gxTpr_Evofunid), "ZZZZZZZZ9"))),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",(String)edtavCtlevofunid_Jsonclick,(short)0,"Attribute","",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlevofunid_Enabled,(short)0,"text","1",(short)64,"px",(short)17,"px",(short)9,(short)0,(short)0,(short)7,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         GridresultadoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GridresultadoRow.AddRenderProperties(GridresultadoColumn);
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute";
         // The EvOCarId cell is hidden, with a width of 0 and display:none in wrapped mode, yet
         // its value still travels with the row.
         GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlevocarid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTEvResultCopia_EvaluadosItem)AV6SDTEvResultCopia.gxTpr_Evaluados.Item(AV11GXV1)).gxTpr_Evocarid), 4, 0, ",", "")),StringUtil.LTrim( ((edtavCtlevocarid_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTEvResultCopia_EvaluadosItem)AV6SDTEvResultCopia.gxTpr_Evaluados.Item(AV11GXV1)).gxTpr_Evocarid), "ZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTEvResultCopia_EvaluadosItem)AV6SDTEvResultCopia.gxTpr_Evaluados.Item(AV11GXV1)).gxTpr_Evocarid), "ZZZ9"))),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",(String)edtavCtlevocarid_Jsonclick,(short)0,"Attribute","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCtlevocarid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)7,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         GridresultadoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GridresultadoRow.AddRenderProperties(GridresultadoColumn);
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute";
         GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlevocardesc1_Internalname,StringUtil.RTrim( ((SdtSDTEvResultCopia_EvaluadosItem)AV6SDTEvResultCopia.gxTpr_Evaluados.Item(AV11GXV1)).gxTpr_Evocardesc1),"","","'',false,''","","","","",(String)edtavCtlevocardesc1_Jsonclick,(short)0,"Attribute","",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlevocardesc1_Enabled,(short)0,"text","",(short)210,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)7,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         GridresultadoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GridresultadoRow.AddRenderProperties(GridresultadoColumn);
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute";
         GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlevrfunapenom_Internalname,StringUtil.RTrim( ((SdtSDTEvResultCopia_EvaluadosItem)AV6SDTEvResultCopia.gxTpr_Evaluados.Item(AV11GXV1)).gxTpr_Evrfunapenom),"","","'',false,''","","","","",(String)edtavCtlevrfunapenom_Jsonclick,(short)0,"Attribute","",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlevrfunapenom_Enabled,(short)0,"text","",(short)185,"px",(short)17,"px",(short)35,(short)0,(short)0,(short)7,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         GridresultadoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GridresultadoRow.AddRenderProperties(GridresultadoColumn);
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute";
         GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlevrfunid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTEvResultCopia_EvaluadosItem)AV6SDTEvResultCopia.gxTpr_Evaluados.Item(AV11GXV1)).gxTpr_Evrfunid), 9, 0, ",", "")),StringUtil.LTrim( ((edtavCtlevrfunid_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTEvResultCopia_EvaluadosItem)AV6SDTEvResultCopia.gxTpr_Evaluados.Item(AV11GXV1)).gxTpr_Evrfunid), "ZZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTEvResultCopia_EvaluadosItem)AV6SDTEvResultCopia.gxTpr_Evaluados.Item(AV11GXV1)).gxTpr_Evrfunid), "ZZZZZZZZ9"))),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",(String)edtavCtlevrfunid_Jsonclick,(short)0,"Attribute","",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlevrfunid_Enabled,(short)0,"text","1",(short)64,"px",(short)17,"px",(short)9,(short)0,(short)0,(short)7,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         GridresultadoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GridresultadoRow.AddRenderProperties(GridresultadoColumn);
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+(edtavCtlmensaje_Visible==0 ? "display:none;" : "")+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute";
         // The message cell is drawn in red, and its visibility follows edtavCtlmensaje_Visible,
         // matching its hidden or shown header.
         GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlmensaje_Internalname,StringUtil.RTrim( ((SdtSDTEvResultCopia_EvaluadosItem)AV6SDTEvResultCopia.gxTpr_Evaluados.Item(AV11GXV1)).gxTpr_Mensaje),"","","'',false,''","","","","",(String)edtavCtlmensaje_Jsonclick,(short)0,"Attribute","color:#FF0000;",(String)ROClassString,(String)"",(String)"",edtavCtlmensaje_Visible,(int)edtavCtlmensaje_Enabled,(short)0,"text","",(short)200,"px",(short)17,"px",(short)500,(short)0,(short)0,(short)7,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         GridresultadoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GridresultadoRow.AddRenderProperties(GridresultadoColumn);
         send_integrity_lvl_hashes4R2( ) ;
         // After the row joins the container, the index moves on, so the next row gets new control
         // names.
         GridresultadoContainer.AddRow(GridresultadoRow);
         nGXsfl_7_idx = ((subGridresultado_Islastpage==1)&&(nGXsfl_7_idx+1>subGridresultado_fnc_Recordsperpage( )) ? 1 : nGXsfl_7_idx+1);
         sGXsfl_7_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_7_idx), 4, 0), 4, "0");
         SubsflControlProps_72( ) ;
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Base control names without a row suffix; SubsflControlProps_72 later adds the row number
      /// to the grid cell names.
      /// </summary>
      protected void init_default_properties( )
      {
         edtavCtlevofunapenom_Internalname = "CTLEVOFUNAPENOM";
         edtavCtlevofunid_Internalname = "CTLEVOFUNID";
         edtavCtlevocarid_Internalname = "CTLEVOCARID";
         edtavCtlevocardesc1_Internalname = "CTLEVOCARDESC1";
         edtavCtlevrfunapenom_Internalname = "CTLEVRFUNAPENOM";
         edtavCtlevrfunid_Internalname = "CTLEVRFUNID";
         edtavCtlmensaje_Internalname = "CTLMENSAJE";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavCtlcopiados_Internalname = "CTLCOPIADOS";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavCtlnocopiados_Internalname = "CTLNOCOPIADOS";
         tblTable2_Internalname = "TABLE2";
         bttButton1_Internalname = "BUTTON1";
         lblTblink_Internalname = "TBLINK";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         subGridresultado_Internalname = "GRIDRESULTADO";
      }

      /// <summary>
      /// Default property values for each request. Later assignments win: the edit controls end
      /// with Enabled −1 here, and the formulas later set them to 0. The grid uses class "Grid",
      /// background style 3, 20 rows and Spanish pager texts.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         edtavCtlmensaje_Jsonclick = "";
         edtavCtlevrfunid_Jsonclick = "";
         edtavCtlevrfunapenom_Jsonclick = "";
         edtavCtlevocardesc1_Jsonclick = "";
         edtavCtlevocarid_Jsonclick = "";
         edtavCtlevofunid_Jsonclick = "";
         edtavCtlevofunapenom_Jsonclick = "";
         edtavCtlnocopiados_Jsonclick = "";
         edtavCtlnocopiados_Enabled = 0;
         edtavCtlcopiados_Jsonclick = "";
         edtavCtlcopiados_Enabled = 0;
         lblTblink_Visible = 1;
         subGridresultado_Allowcollapsing = 0;
         subGridresultado_Allowselection = 0;
         edtavCtlmensaje_Enabled = 0;
         edtavCtlevrfunid_Enabled = 0;
         edtavCtlevrfunapenom_Enabled = 0;
         edtavCtlevocardesc1_Enabled = 0;
         edtavCtlevocarid_Enabled = 0;
         edtavCtlevofunid_Enabled = 0;
         edtavCtlevofunapenom_Enabled = 0;
         subGridresultado_Header = "";
         edtavCtlmensaje_Visible = -1;
         lblTblink_Caption = "Para descargar";
         edtavCtlmensaje_Visible = -1;
         // Style 3 selects the alternating even and odd row colouring in sendrow_72.
         subGridresultado_Backcolorstyle = 3;
         edtavCtlnocopiados_Enabled = -1;
         edtavCtlcopiados_Enabled = -1;
         edtavCtlmensaje_Enabled = -1;
         edtavCtlevrfunid_Enabled = -1;
         edtavCtlevrfunapenom_Enabled = -1;
         edtavCtlevocardesc1_Enabled = -1;
         edtavCtlevocarid_Enabled = -1;
         edtavCtlevofunid_Enabled = -1;
         edtavCtlevofunapenom_Enabled = -1;
         subGridresultado_Refreshtext = "Renovar";
         subGridresultado_Previoustext = "Página anterior";
         subGridresultado_Nexttext = "Página siguiente";
         subGridresultado_Lasttext = "Última página";
         subGridresultado_Firsttext = "Primera página";
         subGridresultado_Enablecolumnmove = StringUtil.Str( (decimal)(0), 1, 0);
         subGridresultado_Enablecolumnhide = StringUtil.Str( (decimal)(0), 1, 0);
         subGridresultado_Class = "Grid";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Resultado de la copia de evaluados de otra evaluación";
         subGridresultado_Rows = 20;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override String AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }

      /// <summary>
      /// Declares to the client which values each ajax event sends and receives. REFRESH and the
      /// four paging events send the paging state, the SDT, the row count and both counters, and
      /// return the Mensaje visibility. 'EXPORTAR' returns the download label's caption and
      /// visibility.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRIDRESULTADO_nFirstRecordOnPage'},{av:'GRIDRESULTADO_nEOF'},{av:'subGridresultado_Rows',ctrl:'GRIDRESULTADO',prop:'Rows'},{av:'AV6SDTEvResultCopia',fld:'vSDTEVRESULTCOPIA',pic:''},{av:'nRC_GXsfl_7',ctrl:'GRIDRESULTADO',prop:'GridRC',grid:7},{av:'GXV9',fld:'CTLCOPIADOS',pic:'ZZZ9'},{av:'GXV10',fld:'CTLNOCOPIADOS',pic:'ZZZ9'}]");
         setEventMetadata("REFRESH",",oparms:[{ctrl:'CTLMENSAJE',prop:'Visible'}]}");
         setEventMetadata("'EXPORTAR'","{handler:'E114R2',iparms:[{av:'AV6SDTEvResultCopia',fld:'vSDTEVRESULTCOPIA',pic:''},{av:'GRIDRESULTADO_nFirstRecordOnPage'},{av:'nRC_GXsfl_7',ctrl:'GRIDRESULTADO',prop:'GridRC',grid:7}]");
         setEventMetadata("'EXPORTAR'",",oparms:[{av:'lblTblink_Caption',ctrl:'TBLINK',prop:'Caption'},{av:'lblTblink_Visible',ctrl:'TBLINK',prop:'Visible'}]}");
         setEventMetadata("GRIDRESULTADO_FIRSTPAGE","{handler:'subgridresultado_firstpage',iparms:[{av:'GRIDRESULTADO_nFirstRecordOnPage'},{av:'GRIDRESULTADO_nEOF'},{av:'subGridresultado_Rows',ctrl:'GRIDRESULTADO',prop:'Rows'},{av:'GXV9',fld:'CTLCOPIADOS',pic:'ZZZ9'},{av:'GXV10',fld:'CTLNOCOPIADOS',pic:'ZZZ9'},{av:'AV6SDTEvResultCopia',fld:'vSDTEVRESULTCOPIA',pic:''},{av:'nRC_GXsfl_7',ctrl:'GRIDRESULTADO',prop:'GridRC',grid:7}]");
         setEventMetadata("GRIDRESULTADO_FIRSTPAGE",",oparms:[{ctrl:'CTLMENSAJE',prop:'Visible'}]}");
         setEventMetadata("GRIDRESULTADO_PREVPAGE","{handler:'subgridresultado_previouspage',iparms:[{av:'GRIDRESULTADO_nFirstRecordOnPage'},{av:'GRIDRESULTADO_nEOF'},{av:'subGridresultado_Rows',ctrl:'GRIDRESULTADO',prop:'Rows'},{av:'GXV9',fld:'CTLCOPIADOS',pic:'ZZZ9'},{av:'GXV10',fld:'CTLNOCOPIADOS',pic:'ZZZ9'},{av:'AV6SDTEvResultCopia',fld:'vSDTEVRESULTCOPIA',pic:''},{av:'nRC_GXsfl_7',ctrl:'GRIDRESULTADO',prop:'GridRC',grid:7}]");
         setEventMetadata("GRIDRESULTADO_PREVPAGE",",oparms:[{ctrl:'CTLMENSAJE',prop:'Visible'}]}");
         setEventMetadata("GRIDRESULTADO_NEXTPAGE","{handler:'subgridresultado_nextpage',iparms:[{av:'GRIDRESULTADO_nFirstRecordOnPage'},{av:'GRIDRESULTADO_nEOF'},{av:'subGridresultado_Rows',ctrl:'GRIDRESULTADO',prop:'Rows'},{av:'GXV9',fld:'CTLCOPIADOS',pic:'ZZZ9'},{av:'GXV10',fld:'CTLNOCOPIADOS',pic:'ZZZ9'},{av:'AV6SDTEvResultCopia',fld:'vSDTEVRESULTCOPIA',pic:''},{av:'nRC_GXsfl_7',ctrl:'GRIDRESULTADO',prop:'GridRC',grid:7}]");
         setEventMetadata("GRIDRESULTADO_NEXTPAGE",",oparms:[{ctrl:'CTLMENSAJE',prop:'Visible'}]}");
         setEventMetadata("GRIDRESULTADO_LASTPAGE","{handler:'subgridresultado_lastpage',iparms:[{av:'GRIDRESULTADO_nFirstRecordOnPage'},{av:'GRIDRESULTADO_nEOF'},{av:'subGridresultado_Rows',ctrl:'GRIDRESULTADO',prop:'Rows'},{av:'GXV9',fld:'CTLCOPIADOS',pic:'ZZZ9'},{av:'GXV10',fld:'CTLNOCOPIADOS',pic:'ZZZ9'},{av:'AV6SDTEvResultCopia',fld:'vSDTEVRESULTCOPIA',pic:''},{av:'nRC_GXsfl_7',ctrl:'GRIDRESULTADO',prop:'GridRC',grid:7}]");
         setEventMetadata("GRIDRESULTADO_LASTPAGE",",oparms:[{ctrl:'CTLMENSAJE',prop:'Visible'}]}");
         setEventMetadata("NULL","{handler:'Validv_Gxv8',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Flushes output and, only when this instance owns its context, closes the connections.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates every reference field with a fresh value, creates an empty SDT and binds the
      /// session and request objects. The controls start disabled; initialize_properties later sets
      /// their request defaults.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV6SDTEvResultCopia = new SdtSDTEvResultCopia(context);
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         forbiddenHiddens = new GXProperties();
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         GridresultadoContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         hsh = "";
         AV8httpRequest = new GxHttpRequest( context);
         // The session object is where E124R2 finds the SDT serialized by the page that opened
         // this one.
         AV5webSession = context.GetSession();
         AV7nomArchivo = "";
         GridresultadoRow = new GXWebRow();
         subGridresultado_Linesclass = "";
         GridresultadoColumn = new GXWebColumn();
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButton1_Jsonclick = "";
         lblTblink_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         ROClassString = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavCtlevofunapenom_Enabled = 0;
         edtavCtlevofunid_Enabled = 0;
         edtavCtlevocarid_Enabled = 0;
         edtavCtlevocardesc1_Enabled = 0;
         edtavCtlevrfunapenom_Enabled = 0;
         edtavCtlevrfunid_Enabled = 0;
         edtavCtlmensaje_Enabled = 0;
         edtavCtlcopiados_Enabled = 0;
         edtavCtlnocopiados_Enabled = 0;
      }

      /// <summary>
      /// 1 once the last item has been sent in the current window, 0 otherwise; nextpage refuses to
      /// advance while it is 1.
      /// </summary>
      private short GRIDRESULTADO_nEOF ;
      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short subGridresultado_Backcolorstyle ;
      private short subGridresultado_Titlebackstyle ;
      private short subGridresultado_Allowselection ;
      private short subGridresultado_Allowhovering ;
      private short subGridresultado_Allowcollapsing ;
      private short subGridresultado_Collapsed ;
      private short nGXWrapped ;
      private short subGridresultado_Backstyle ;
      /// <summary>
      /// Number of rows rendered on the page, posted back so STRUP4R0 knows how many rows to walk.
      /// </summary>
      private int nRC_GXsfl_7 ;
      private int subGridresultado_Rows ;
      /// <summary>
      /// Shared one-based item index: set by E144R2, EVT4R2, E114R2 and the POST row walk, and read
      /// by sendrow_72 for every cell.
      /// </summary>
      private int AV11GXV1 ;
      private int subGridresultado_Islastpage ;
      private int edtavCtlevofunapenom_Enabled ;
      private int edtavCtlevofunid_Enabled ;
      private int edtavCtlevocarid_Enabled ;
      private int edtavCtlevocardesc1_Enabled ;
      private int edtavCtlevrfunapenom_Enabled ;
      private int edtavCtlevrfunid_Enabled ;
      private int edtavCtlmensaje_Enabled ;
      private int edtavCtlcopiados_Enabled ;
      private int edtavCtlnocopiados_Enabled ;
      private int GRIDRESULTADO_nGridOutOfScope ;
      private int lblTblink_Visible ;
      private int edtavCtlmensaje_Visible ;
      private int subGridresultado_Titlebackcolor ;
      private int subGridresultado_Allbackcolor ;
      private int subGridresultado_Selectedindex ;
      private int subGridresultado_Selectioncolor ;
      private int subGridresultado_Hoveringcolor ;
      private int idxLst ;
      private int subGridresultado_Backcolor ;
      /// <summary>
      /// One-based row number within the current page, used to build the control-name suffixes.
      /// </summary>
      private int nGXsfl_7_idx=1 ;
      private int nGXsfl_7_fel_idx=1 ;
      /// <summary>
      /// Zero-based position of the first item on the page, always a multiple of 20 when set by the
      /// paging methods.
      /// </summary>
      private long GRIDRESULTADO_nFirstRecordOnPage ;
      /// <summary>
      /// Zero-based position of the item E144R2 is examining, compared against the page window.
      /// </summary>
      private long GRIDRESULTADO_nCurrentRecord ;
      private long GRIDRESULTADO_nRecordCount ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      private String GXKey ;
      private String subGridresultado_Class ;
      private String subGridresultado_Enablecolumnhide ;
      private String subGridresultado_Enablecolumnmove ;
      private String subGridresultado_Firsttext ;
      private String subGridresultado_Lasttext ;
      private String subGridresultado_Nexttext ;
      private String subGridresultado_Previoustext ;
      private String subGridresultado_Refreshtext ;
      private String GX_FocusControl ;
      private String sPrefix ;
      private String sStyleString ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String edtavCtlevofunapenom_Internalname ;
      private String edtavCtlevofunid_Internalname ;
      private String edtavCtlevocarid_Internalname ;
      private String edtavCtlevocardesc1_Internalname ;
      private String edtavCtlevrfunapenom_Internalname ;
      private String edtavCtlevrfunid_Internalname ;
      private String edtavCtlmensaje_Internalname ;
      private String edtavCtlcopiados_Internalname ;
      private String edtavCtlnocopiados_Internalname ;
      private String hsh ;
      private String lblTblink_Internalname ;
      private String AV7nomArchivo ;
      private String lblTblink_Caption ;
      private String tblTable1_Internalname ;
      private String subGridresultado_Internalname ;
      private String subGridresultado_Linesclass ;
      private String subGridresultado_Header ;
      private String TempTags ;
      private String ClassString ;
      private String StyleString ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String lblTblink_Jsonclick ;
      private String tblTable2_Internalname ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String edtavCtlcopiados_Jsonclick ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String edtavCtlnocopiados_Jsonclick ;
      private String ROClassString ;
      private String edtavCtlevofunapenom_Jsonclick ;
      private String edtavCtlevofunid_Jsonclick ;
      private String edtavCtlevocarid_Jsonclick ;
      private String edtavCtlevocardesc1_Jsonclick ;
      private String edtavCtlevrfunapenom_Jsonclick ;
      private String edtavCtlevrfunid_Jsonclick ;
      private String edtavCtlmensaje_Jsonclick ;
      /// <summary>
      /// Row suffix padded to four digits, kept in step with nGXsfl_7_idx.
      /// </summary>
      private String sGXsfl_7_idx="0001" ;
      private String sGXsfl_7_fel_idx="0001" ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool gx_BV7 ;
      /// <summary>
      /// Keeps E134R2 from running more than once per instance.
      /// </summary>
      private bool gx_refresh_fired ;
      private bool bGXsfl_7_Refreshing=false ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid GridresultadoContainer ;
      private GXWebRow GridresultadoRow ;
      private GXWebColumn GridresultadoColumn ;
      private GXWebForm Form ;
      private IGxSession AV5webSession ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GxHttpRequest AV8httpRequest ;
      /// <summary>
      /// The copy result shown on the page: the item list plus both counters, restored on every
      /// POST from hidden fields.
      /// </summary>
      private SdtSDTEvResultCopia AV6SDTEvResultCopia ;
   }

}
