/*
 * Serves a web page that lists either course entries or staff members in a paged grid, filtered by
 * a typed name, and returns the chosen row's number and name to the caller. A request enters
 * through webExecute or execute. INITWEB routes Ajax callbacks, PA9H2 checks the session cookie
 * and the encrypted query string and reads the parameters, STRUP9H0 runs the start event and
 * restores posted state, and EVT9H2 dispatches posted events. RF9H2 reloads the grid: E149H2 turns
 * the filter text into a pattern, and E129H2 reads one of two queries and passes each page row to
 * sendrow_132, which also drives the HTML layout methods through WB9H0. Paging state lives in
 * GRDCARGOS_nFirstRecordOnPage and GRDCARGOS_nEOF and travels between requests in hidden form
 * fields, and the ENTER event stores the selected values as return parameters.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Metadata;
using GeneXus.Security;
using System.Web.SessionState;
using GeneXus.Encryption;
using GeneXus.Reorg;
using Microsoft.Win32;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// Page that runs either standalone or inside another program's context. It implements
   /// IRequiresSessionState so that ASP.NET gives it session state.
   /// </summary>
   public class selgenerico : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry. It creates its own context, loads the configured data stores and
      /// resolves the three named ones, and sets IsMain so that cleanup closes the connections this
      /// instance opened. The default theme is set before any rendering.
      /// </summary>
      public selgenerico( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = (IGxDataStore)context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = (IGxDataStore)context.GetDataStore("Master");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another program already owns a context. It shares that context and leaves IsMain
      /// false, so cleanup does not close the caller's connections. It resolves the same three data
      /// stores.
      /// </summary>
      public selgenerico( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = (IGxDataStore)context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = (IGxDataStore)context.GetDataStore("Master");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
      }

      /// <summary>
      /// Call interface for other programs. aP0 chooses the list (C, R or D, as tested by E119H2
      /// and E129H2) and aP1 chooses between the two queries for C. aP3 passes a name in and
      /// receives a name back. aP2 is reset to 0 before the run, so it stays 0 unless the run
      /// assigns AV12pCapaLinGen, as E139H2 does on ENTER.
      /// </summary>
      public void execute( string aP0_CapaLinTipo ,
                           bool aP1_CurInterno ,
                           out long aP2_pCapaLinGen ,
                           ref string aP3_NomGen )
      {
         this.AV8CapaLinTipo = aP0_CapaLinTipo;
         this.AV5CurInterno = aP1_CurInterno;
         this.AV12pCapaLinGen = 0 ;
         this.AV11NomGen = aP3_NomGen;
         executePrivate();
         aP2_pCapaLinGen=this.AV12pCapaLinGen;
         aP3_NomGen=this.AV11NomGen;
      }

      /// <summary>
      /// Marks the run as not static, then runs the full web cycle in webExecute.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Initializes control properties. When no parameters were supplied in code (nGotPars 0), it
      /// reads the first request parameter and uses it to route Ajax traffic. dyncall and the two
      /// grid callbacks are answered here and return early, while the two event modes fall through
      /// to normal processing. Every branch sets GxWebError to 1 and stops when IsValidAjaxCall
      /// rejects the request.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "CapaLinTipo");
            // Keeps the raw value because DecryptAjaxCall may replace it. The last else branch
            // restores it for ordinary requests.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // Remembers whether JavaScript output was on, so it can be switched back at the end of
            // this block. For SPA requests it stays off meanwhile.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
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
               gxfirstwebparm = GetFirstPar( "CapaLinTipo");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "CapaLinTipo");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdcargos") == 0 )
            {
               // New-row callback. The posted row count and row index bound the loop in
               // gxnrGrdcargos_newrow, and the posted image value is reused for every new row.
               nRC_GXsfl_13 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_13"), "."));
               nGXsfl_13_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_13_idx"), "."));
               sGXsfl_13_idx = GetPar( "sGXsfl_13_idx");
               AV6BtnSeleccion = GetPar( "BtnSeleccion");
               // The column title arrives as the next positional parameter, so new rows keep the
               // heading that E119H2 chose.
               edtavCapalingen_Title = GetNextPar( );
               AssignProp("", false, edtavCapalingen_Internalname, "Title", edtavCapalingen_Title, !bGXsfl_13_Refreshing);
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGrdcargos_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdcargos") == 0 )
            {
               // Grid-refresh callback. Every value the refresh depends on is read from the
               // request into the class fields and handed to gxgrGrdcargos_refresh. The answer is
               // the JSON response built during that refresh.
               subGrdcargos_Rows = (int)(NumberUtil.Val( GetPar( "subGrdcargos_Rows"), "."));
               AV9comenzando = GetPar( "comenzando");
               AV6BtnSeleccion = GetPar( "BtnSeleccion");
               edtavCapalingen_Title = GetNextPar( );
               AssignProp("", false, edtavCapalingen_Internalname, "Title", edtavCapalingen_Title, !bGXsfl_13_Refreshing);
               AV8CapaLinTipo = GetPar( "CapaLinTipo");
               AV5CurInterno = StringUtil.StrToBool( GetPar( "CurInterno"));
               A1499CapaDesc = GetPar( "CapaDesc");
               AV13terminando = GetPar( "terminando");
               A1498CapaId = (int)(NumberUtil.Val( GetPar( "CapaId"), "."));
               A118FunActEgr = GetPar( "FunActEgr");
               // A value was posted, so FunActEgr is marked as not null.
               n118FunActEgr = false;
               A84FunApeNom = GetPar( "FunApeNom");
               A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxgrGrdcargos_refresh( subGrdcargos_Rows, AV9comenzando, AV6BtnSeleccion, AV8CapaLinTipo, AV5CurInterno, A1499CapaDesc, AV13terminando, A1498CapaId, A118FunActEgr, A84FunApeNom, A81FunId) ;
               AddString( context.getJSONResponse( )) ;
               return  ;
            }
            else
            {
               // Any other first parameter is an ordinary page request, and it must still pass
               // IsValidAjaxCall with false.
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
         // Without browser local storage, the current URL is pushed into the context.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Runs the request in three steps: one-time object setup, routing in INITWEB, then, for
      /// requests that are not callbacks, the master page rendering around this page. If no error
      /// occurred and the request is Ajax, the result is either the JSON response or, when a
      /// redirect is pending, the headers, the redirect and the queued Ajax commands.
      /// </summary>
      public override void webExecute( )
      {
         // initialize runs here only while the initialized flag is 0. setparameters also calls it
         // directly.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page gets a new context over the same handle, data stores and HTTP
            // context. setDataArea links it back to this page, so the master page's webExecute
            // drives this page's render methods.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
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
         cleanup();
      }

      /// <summary>
      /// Runs parameter processing in PA9H2, then the start logic, but only for requests that are
      /// not Ajax calls and have no error. The returned 1 or 0 tells the caller whether the request
      /// was an Ajax call.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA9H2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START9H2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, the styles, the scripts and the opening body and form tags. For SPA
      /// requests, output is switched on only around the parts that must reach the client and then
      /// switched off again.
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
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page adds its own styles unless this page renders itself wrapped.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?2026351713076", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body style is built from the form colors. When the page is not wrapped (nGXWrapped
         // 0), the body also starts fully transparent.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // GXKey is the session key, decrypted from the GX_SESSION_ID cookie with the server key.
         // It encrypts the form action below.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         // Self-URL payload: the program name followed by the four parameters, URL-encoded and
         // comma-separated. A 6-character checksum is appended before the payload is encrypted
         // with GXKey. PA9H2 unpacks this same format and GetSelfLink rebuilds it.
         GXEncryptionTmp = "plancapacitacion.selgenerico.aspx"+UrlEncode(StringUtil.RTrim(AV8CapaLinTipo)) + "," + UrlEncode(StringUtil.BoolToStr(AV5CurInterno)) + "," + UrlEncode(StringUtil.LTrimStr(AV12pCapaLinGen,15,0)) + "," + UrlEncode(StringUtil.RTrim(AV11NomGen));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("plancapacitacion.selgenerico.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Emits signed tokens for terminando, CapaLinTipo and CurInterno, which are the values
      /// marked hsh:true in InitializeDynEvents, so their posted copies travel with a server-built
      /// token. It ends by recomputing GXKey from the session cookie.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vTERMINANDO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13terminando, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCAPALINTIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8CapaLinTipo, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCURINTERNO", GetSecureSignedToken( "", AV5CurInterno, context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Writes the state the next post needs: the signed values, the rendered row count, the call
      /// parameters, the last values read from the queries, the page start, the EOF flag and the
      /// column title. STRUP9H0 reads the row count, the page start and the EOF flag back on POST.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_13", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_13), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCAPALINTIPO", StringUtil.RTrim( AV8CapaLinTipo));
         GxWebStd.gx_hidden_field( context, "gxhash_vCAPALINTIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8CapaLinTipo, "")), context));
         GxWebStd.gx_boolean_hidden_field( context, "vCURINTERNO", AV5CurInterno);
         GxWebStd.gx_hidden_field( context, "gxhash_vCURINTERNO", GetSecureSignedToken( "", AV5CurInterno, context));
         GxWebStd.gx_hidden_field( context, "vPCAPALINGEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12pCapaLinGen), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CAPADESC", StringUtil.RTrim( A1499CapaDesc));
         GxWebStd.gx_hidden_field( context, "vTERMINANDO", StringUtil.RTrim( AV13terminando));
         GxWebStd.gx_hidden_field( context, "gxhash_vTERMINANDO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13terminando, "")), context));
         GxWebStd.gx_hidden_field( context, "CAPAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1498CapaId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FUNACTEGR", StringUtil.RTrim( A118FunActEgr));
         GxWebStd.gx_hidden_field( context, "FUNAPENOM", StringUtil.RTrim( A84FunApeNom));
         GxWebStd.gx_hidden_field( context, "FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDCARGOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCARGOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDCARGOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCARGOS_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCAPALINGEN_Title", StringUtil.RTrim( edtavCapalingen_Title));
      }

      /// <summary>
      /// Closes the form after writing hidden state, the focus marker, the Ajax key, the security
      /// token, component objects, server commands and state. For SPA requests only the closing tag
      /// itself is suppressed. Scripts follow the form.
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
         context.WriteHtmlTextNl( "</form>") ;
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         include_jscripts( ) ;
      }

      /// <summary>
      /// Only full page requests without an error write the body container. WE9H2, called inside
      /// it, triggers the grid refresh.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE9H2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT9H2( ) ;
      }

      /// <summary>
      /// True because ENTER has a handler, E139H2, which returns the chosen row.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GeneXus.Http.GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the same encrypted link used as the form action, so the page can be reopened with
      /// its current four parameters.
      /// </summary>
      public override string GetSelfLink( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "plancapacitacion.selgenerico.aspx"+UrlEncode(StringUtil.RTrim(AV8CapaLinTipo)) + "," + UrlEncode(StringUtil.BoolToStr(AV5CurInterno)) + "," + UrlEncode(StringUtil.LTrimStr(AV12pCapaLinGen,15,0)) + "," + UrlEncode(StringUtil.RTrim(AV11NomGen));
         return formatLink("plancapacitacion.selgenerico.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "PlanCapacitacion.SelGenerico" ;
      }

      public override String GetPgmdesc( )
      {
         return "Selección de destinatario, responsable o capacitador" ;
      }

      /// <summary>
      /// Layout entry point, called by sendrow_132 for every row and by RF9H2 after the load. The
      /// first call (wbLoad false) writes the message list, the filter table and the grid header,
      /// plus the headers and the form opening when wrapped. Later calls pass false down the chain,
      /// so only the closing part can run, and it runs only once wbEnd equals 13.
      /// </summary>
      protected void WB9H0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            /* Table start */
            wb_table1_2_9H2( true) ;
         }
         else
         {
            wb_table1_2_9H2( false) ;
         }
      }

      /// <summary>
      /// Last step of the layout chain. In full Ajax mode, if the grid is still open (wbEnd 13), it
      /// closes the grid or hands its data to the Ajax response. Setting wbLoad stops WB9H0 from
      /// writing the opening layout again.
      /// </summary>
      protected void wb_table1_2_9H2e( bool wbgen )
      {
         if ( wbEnd == 13 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( GrdcargosContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  GrdcargosContainer.AddObjectProperty("GRDCARGOS_nEOF", GRDCARGOS_nEOF);
                  GrdcargosContainer.AddObjectProperty("GRDCARGOS_nFirstRecordOnPage", GRDCARGOS_nFirstRecordOnPage);
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+"GrdcargosContainerDiv"+"\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Grdcargos", GrdcargosContainer);
                  if ( ! ( ( context.isAjaxRequest( ) ) || ( context.isSpaRequest( ) ) ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrdcargosContainerData", GrdcargosContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrdcargosContainerDataV", GrdcargosContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdcargosContainerDataV"+"\" value='"+GrdcargosContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags and the context's redirect and return state before STRUP9H0 runs.
      /// Meta tags are added only outside SPA requests.
      /// </summary>
      protected void START9H2( )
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
            Form.Meta.addItem("description", "Selección de destinatario, responsable o capacitador", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP9H0( ) ;
      }

      /// <summary>
      /// Full server cycle used by getresponse: start logic, then event dispatch.
      /// </summary>
      protected void WS9H2( )
      {
         START9H2( ) ;
         EVT9H2( ) ;
      }

      /// <summary>
      /// Dispatches a posted event only for POST requests that are not redirecting, not already
      /// returning and have no validation error. _EventName starts with a type letter. For E
      /// events, a name ending in '.' is a page event; otherwise the last four characters give the
      /// grid row. For example, EENTER.0003 becomes ENTER. with row 3, the row controls such as
      /// vCAPALINGEN_0003 are read, and ENTER runs E139H2 with that row's values.
      /// </summary>
      protected void EVT9H2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Events of type M are not dispatched here.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRDCARGOSPAGING") == 0 )
                           {
                              context.wbHandled = 1;
                              // Paging event. The direction comes from the GRDCARGOSPAGING field,
                              // and an unknown value changes nothing.
                              sEvt = cgiGet( "GRDCARGOSPAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgrdcargos_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgrdcargos_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgrdcargos_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgrdcargos_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) )
                           {
                              // The four trailing characters give the row number, and the padded
                              // string rebuilds the control suffix, so 3 becomes 0003.
                              nGXsfl_13_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
                              SubsflControlProps_132( ) ;
                              AV6BtnSeleccion = cgiGet( edtavBtnseleccion_Internalname);
                              AssignProp("", false, edtavBtnseleccion_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnSeleccion)) ? AV16Btnseleccion_GXI : context.convertURL( context.PathToRelativeUrl( AV6BtnSeleccion))), !bGXsfl_13_Refreshing);
                              AssignProp("", false, edtavBtnseleccion_Internalname, "SrcSet", context.GetImageSrcSet( AV6BtnSeleccion), true);
                              // The row's number field must lie between 0 and 999999999999999.
                              // Otherwise an error message is queued, focus moves to the field,
                              // wbErr blocks ENTER below, and the value becomes 0.
                              if ( ( ( context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999L )) ) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPALINGEN");
                                 GX_FocusControl = edtavCapalingen_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV7CapaLinGen = 0;
                                 AssignAttri("", false, edtavCapalingen_Internalname, StringUtil.LTrimStr( (decimal)(AV7CapaLinGen), 15, 0));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vCAPALINGEN"+"_"+sGXsfl_13_idx, GetSecureSignedToken( sGXsfl_13_idx, context.localUtil.Format( (decimal)(AV7CapaLinGen), "ZZZZZZZZZZZZZZ9"), context));
                              }
                              else
                              {
                                 AV7CapaLinGen = (long)(context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", "."));
                                 AssignAttri("", false, edtavCapalingen_Internalname, StringUtil.LTrimStr( (decimal)(AV7CapaLinGen), 15, 0));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vCAPALINGEN"+"_"+sGXsfl_13_idx, GetSecureSignedToken( sGXsfl_13_idx, context.localUtil.Format( (decimal)(AV7CapaLinGen), "ZZZZZZZZZZZZZZ9"), context));
                              }
                              // The name is taken from the row's control as posted.
                              AV11NomGen = cgiGet( edtavNomgen_Internalname);
                              AssignAttri("", false, edtavNomgen_Internalname, AV11NomGen);
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E119H2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E129H2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    // ENTER runs only when the row values parsed without error.
                                    if ( ! wbErr )
                                    {
                                       Rfr0gs = false;
                                       if ( ! Rfr0gs )
                                       {
                                          E139H2 ();
                                       }
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E149H2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                        }
                     }
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Refreshes the grid unless a redirect is already pending. Rfr0gs marks that this refresh
      /// comes from the render pass. In wrapped mode it then closes the form, again only if the
      /// refresh did not cause a redirect.
      /// </summary>
      protected void WE9H2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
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
      /// Runs once per instance, guarded by nDonePA. It refuses with 403 when the GX_SESSION_ID
      /// cookie is empty. For an ordinary request with a query string, it decrypts the string with
      /// GXKey and accepts it only if the last 6 characters equal the checksum of the rest and the
      /// string begins with the program name; otherwise it refuses with 403 again. The parameters
      /// then come from the unpacked query string.
      /// </summary>
      protected void PA9H2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), GeneXus.Encryption.Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "plancapacitacion.selgenerico.aspx")), "plancapacitacion.selgenerico.aspx") == 0 ) )
               {
                  // Keeps only the part between the program name and the checksum. For example, a
                  // decrypted string made of the program name, then C,false,0,Name, then six
                  // checksum characters leaves C,false,0,Name for GetFirstPar and GetPar.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "plancapacitacion.selgenerico.aspx")))) ;
               }
               else
               {
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "CapaLinTipo");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( context.isSpaRequest( ) )
                  {
                     disableJsOutput();
                  }
                  if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                  {
                     // The first parameter becomes the list type and is signed at once, so later
                     // posts carry its token.
                     AV8CapaLinTipo = gxfirstwebparm;
                     AssignAttri("", false, "AV8CapaLinTipo", AV8CapaLinTipo);
                     GxWebStd.gx_hidden_field( context, "gxhash_vCAPALINTIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8CapaLinTipo, "")), context));
                     // When the first parameter is viewer, the other three parameters are not
                     // read.
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        AV5CurInterno = StringUtil.StrToBool( GetPar( "CurInterno"));
                        AssignAttri("", false, "AV5CurInterno", AV5CurInterno);
                        GxWebStd.gx_hidden_field( context, "gxhash_vCURINTERNO", GetSecureSignedToken( "", AV5CurInterno, context));
                        AV12pCapaLinGen = (long)(NumberUtil.Val( GetPar( "pCapaLinGen"), "."));
                        AssignAttri("", false, "AV12pCapaLinGen", StringUtil.LTrimStr( (decimal)(AV12pCapaLinGen), 15, 0));
                        AV11NomGen = GetPar( "NomGen");
                        AssignAttri("", false, edtavNomgen_Internalname, AV11NomGen);
                     }
                  }
                  if ( toggleJsOutput )
                  {
                     if ( context.isSpaRequest( ) )
                     {
                        enableJsOutput();
                     }
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // Switches JavaScript output off for SPA requests around the control setup and
            // restores it afterwards.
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
      /// Answers the new-row callback. It sends rows while the index is not above the posted count,
      /// then returns the grid container as JSON. In last-page mode the index wraps from past 10
      /// back to 1.
      /// </summary>
      protected void gxnrGrdcargos_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_132( ) ;
         while ( nGXsfl_13_idx <= nRC_GXsfl_13 )
         {
            sendrow_132( ) ;
            nGXsfl_13_idx = ((subGrdcargos_Islastpage==1)&&(nGXsfl_13_idx+1>subGrdcargos_fnc_Recordsperpage( )) ? 1 : nGXsfl_13_idx+1);
            sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
            SubsflControlProps_132( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrdcargosContainer)) ;
      }

      /// <summary>
      /// Body of the grid-refresh callback and of the paging handlers in full Ajax mode. The
      /// parameters mirror the class fields, and the called methods read those fields. It runs the
      /// refresh event, resets the record counter so E129H2 counts from the first query row,
      /// reloads the grid and re-sends the footer tokens.
      /// </summary>
      protected void gxgrGrdcargos_refresh( int subGrdcargos_Rows ,
                                            string AV9comenzando ,
                                            string AV6BtnSeleccion ,
                                            string AV8CapaLinTipo ,
                                            bool AV5CurInterno ,
                                            string A1499CapaDesc ,
                                            string AV13terminando ,
                                            int A1498CapaId ,
                                            string A118FunActEgr ,
                                            string A84FunApeNom ,
                                            int A81FunId )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         // E149H2 sets gx_refresh_fired here, so its second call inside RF9H2 returns at once.
         E149H2 ();
         GRDCARGOS_nCurrentRecord = 0;
         RF9H2( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Writes the current CapaLinGen value and its signed token as page-level hidden fields
      /// before a refresh.
      /// </summary>
      protected void send_integrity_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vCAPALINGEN", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7CapaLinGen), "ZZZZZZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vCAPALINGEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CapaLinGen), 15, 0, ".", "")));
      }

      /// <summary>
      /// For Ajax requests the start formulas run again, which keeps the number column disabled.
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
      /// Called from WE9H2. It writes the hashes, reloads through RF9H2 and, in full Ajax mode,
      /// re-sends the footer tokens.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF9H2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// The number column is read-only. Enabled 0 is pushed to the client, and sendrow_132 passes
      /// the same value to each row.
      /// </summary>
      protected void initialize_formulas( )
      {
         context.Gx_err = 0;
         edtavCapalingen_Enabled = 0;
         AssignProp("", false, edtavCapalingen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalingen_Enabled), 5, 0), !bGXsfl_13_Refreshing);
      }

      /// <summary>
      /// Reloads the grid. It clears rows on callbacks, runs the refresh event (once per request),
      /// resets the row index to 1 and sets the container properties. In last-page mode it
      /// positions the page start before loading. After E129H2 it closes the grid through WB9H0
      /// with wbEnd set to 13.
      /// </summary>
      protected void RF9H2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         if ( isAjaxCallMode( ) )
         {
            // Callbacks rebuild the rows, so stale rows from the container are dropped first.
            GrdcargosContainer.ClearRows();
         }
         wbStart = 13;
         E149H2 ();
         nGXsfl_13_idx = 1;
         sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
         SubsflControlProps_132( ) ;
         bGXsfl_13_Refreshing = true;
         GrdcargosContainer.AddObjectProperty("GridName", "Grdcargos");
         GrdcargosContainer.AddObjectProperty("CmpContext", "");
         GrdcargosContainer.AddObjectProperty("InMasterPage", "false");
         GrdcargosContainer.AddObjectProperty("Class", "Grid");
         GrdcargosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdcargosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdcargosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcargos_Backcolorstyle), 1, 0, ".", "")));
         GrdcargosContainer.PageSize = subGrdcargos_fnc_Recordsperpage( );
         if ( subGrdcargos_Islastpage != 0 )
         {
            // In last-page mode the page start is the record count minus the page size. With
            // subGrdcargos_Recordcount at 25 this gives 15, and E129H2 then moves it to multiples
            // of 10 as it reads.
            GRDCARGOS_nFirstRecordOnPage = (long)(subGrdcargos_fnc_Recordcount( )-subGrdcargos_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRDCARGOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCARGOS_nFirstRecordOnPage), 15, 0, ".", "")));
            GrdcargosContainer.AddObjectProperty("GRDCARGOS_nFirstRecordOnPage", GRDCARGOS_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The load is skipped once a redirect is pending or ENTER has set nUserReturn to 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_132( ) ;
            E129H2 ();
            // Handles records that were read while none fitted the page, so the row index is still
            // 1. For example, a page start of 30 with a filter that now matches 12 records. The
            // grid jumps to the first page and loads once more, and GRDCARGOS_nGridOutOfScope
            // limits this to a single retry.
            if ( ( GRDCARGOS_nCurrentRecord > 0 ) && ( GRDCARGOS_nGridOutOfScope == 0 ) && ( nGXsfl_13_idx == 1 ) )
            {
               GRDCARGOS_nCurrentRecord = 0;
               GRDCARGOS_nGridOutOfScope = 1;
               subgrdcargos_firstpage( ) ;
               E129H2 ();
            }
            // 13 is the grid's id, as in data-gxgridid, DoAjaxLoad and setGridEvt. wbEnd 13 tells
            // the layout methods that the rows are finished and the grid may be closed.
            wbEnd = 13;
            WB9H0( ) ;
         }
         bGXsfl_13_Refreshing = true;
      }

      /// <summary>
      /// Per-row tokens: terminando for the page, and the row's CapaLinGen keyed by its suffix, for
      /// example gxhash_vCAPALINGEN_0003.
      /// </summary>
      protected void send_integrity_lvl_hashes9H2( )
      {
         GxWebStd.gx_hidden_field( context, "vTERMINANDO", StringUtil.RTrim( AV13terminando));
         GxWebStd.gx_hidden_field( context, "gxhash_vTERMINANDO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13terminando, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCAPALINGEN"+"_"+sGXsfl_13_idx, GetSecureSignedToken( sGXsfl_13_idx, context.localUtil.Format( (decimal)(AV7CapaLinGen), "ZZZZZZZZZZZZZZ9"), context));
      }

      protected int subGrdcargos_fnc_Pagecount( )
      {
         return (int)(-1) ;
      }

      /// <summary>
      /// When no total is known (subGrdcargos_Recordcount 0), the count is taken as the page start
      /// plus one, so a start of 20 gives 21.
      /// </summary>
      protected int subGrdcargos_fnc_Recordcount( )
      {
         return (int)(((subGrdcargos_Recordcount==0) ? GRDCARGOS_nFirstRecordOnPage+1 : subGrdcargos_Recordcount)) ;
      }

      /// <summary>
      /// The page size is fixed at 10 rows. subGrdcargos_Rows is not read here.
      /// </summary>
      protected int subGrdcargos_fnc_Recordsperpage( )
      {
         return (int)(10*1) ;
      }

      /// <summary>
      /// In last-page mode the result is the count divided by 10, plus 1 when there is a remainder,
      /// then truncated: 25 gives 3.5 and then 3, and 20 gives 2. Otherwise it is floor(page start
      /// / 10) + 1, so a start of 20 gives page 3.
      /// </summary>
      protected int subGrdcargos_fnc_Currentpage( )
      {
         return (int)(((subGrdcargos_Islastpage==1) ? (decimal)subGrdcargos_fnc_Recordcount( )/(decimal)subGrdcargos_fnc_Recordsperpage( )+(((subGrdcargos_fnc_Recordcount( ) % subGrdcargos_fnc_Recordsperpage( ))==0) ? 0 : 1) : (decimal)(NumberUtil.Int( (long)((decimal)GRDCARGOS_nFirstRecordOnPage/(decimal)subGrdcargos_fnc_Recordsperpage( )))+1))) ;
      }

      /// <summary>
      /// Moves to record 0 and re-sends the hidden page start. In full Ajax mode it also reloads
      /// through gxgrGrdcargos_refresh.
      /// </summary>
      protected short subgrdcargos_firstpage( )
      {
         GRDCARGOS_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRDCARGOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCARGOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdcargos_refresh( subGrdcargos_Rows, AV9comenzando, AV6BtnSeleccion, AV8CapaLinTipo, AV5CurInterno, A1499CapaDesc, AV13terminando, A1498CapaId, A118FunActEgr, A84FunApeNom, A81FunId) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Advances by 10 only when GRDCARGOS_nEOF is 0, which E129H2 sets after reading a record
      /// past the current page. It returns 2 when there was no next page. For example, with start
      /// 10 and 25 records, record 20 cleared EOF, so the start becomes 20.
      /// </summary>
      protected short subgrdcargos_nextpage( )
      {
         if ( GRDCARGOS_nEOF == 0 )
         {
            GRDCARGOS_nFirstRecordOnPage = (long)(GRDCARGOS_nFirstRecordOnPage+subGrdcargos_fnc_Recordsperpage( ));
         }
         GxWebStd.gx_hidden_field( context, "GRDCARGOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCARGOS_nFirstRecordOnPage), 15, 0, ".", "")));
         GrdcargosContainer.AddObjectProperty("GRDCARGOS_nFirstRecordOnPage", GRDCARGOS_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdcargos_refresh( subGrdcargos_Rows, AV9comenzando, AV6BtnSeleccion, AV8CapaLinTipo, AV5CurInterno, A1499CapaDesc, AV13terminando, A1498CapaId, A118FunActEgr, A84FunApeNom, A81FunId) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(((GRDCARGOS_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back 10 only when at least 10 records precede the page: a start of 20 becomes 10.
      /// With a start of 5 it returns 2 and changes or emits nothing.
      /// </summary>
      protected short subgrdcargos_previouspage( )
      {
         if ( GRDCARGOS_nFirstRecordOnPage >= subGrdcargos_fnc_Recordsperpage( ) )
         {
            GRDCARGOS_nFirstRecordOnPage = (long)(GRDCARGOS_nFirstRecordOnPage-subGrdcargos_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "GRDCARGOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCARGOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdcargos_refresh( subGrdcargos_Rows, AV9comenzando, AV6BtnSeleccion, AV8CapaLinTipo, AV5CurInterno, A1499CapaDesc, AV13terminando, A1498CapaId, A118FunActEgr, A84FunApeNom, A81FunId) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Only switches on last-page mode. RF9H2 and E129H2 then place the page start.
      /// </summary>
      protected short subgrdcargos_lastpage( )
      {
         subGrdcargos_Islastpage = 1;
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdcargos_refresh( subGrdcargos_Rows, AV9comenzando, AV6BtnSeleccion, AV8CapaLinTipo, AV5CurInterno, A1499CapaDesc, AV13terminando, A1498CapaId, A118FunActEgr, A84FunApeNom, A81FunId) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Page n starts at record 10*(n-1), so page 3 starts at 20. Page 0 or a negative number
      /// starts at 0.
      /// </summary>
      protected int subgrdcargos_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRDCARGOS_nFirstRecordOnPage = (long)(subGrdcargos_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRDCARGOS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRDCARGOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCARGOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdcargos_refresh( subGrdcargos_Rows, AV9comenzando, AV6BtnSeleccion, AV8CapaLinTipo, AV5CurInterno, A1499CapaDesc, AV13terminando, A1498CapaId, A118FunActEgr, A84FunApeNom, A81FunId) ;
         }
         send_integrity_footer_hashes( ) ;
         return (int)(0) ;
      }

      /// <summary>
      /// Start formulas: clears the error code and disables the number column before the start
      /// event runs.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         edtavCapalingen_Enabled = 0;
         AssignProp("", false, edtavCapalingen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalingen_Enabled), 5, 0), !bGXsfl_13_Refreshing);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs the start event with wbGlbDoneStart at 0, then sets it to 1. On POST it restores the
      /// rendered row count, the page start, the EOF flag and the filter text from the form. GET
      /// requests only run dynload_actions.
      /// </summary>
      protected void STRUP9H0( )
      {
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         E119H2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            nRC_GXsfl_13 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_13"), ",", "."));
            GRDCARGOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRDCARGOS_nFirstRecordOnPage"), ",", "."));
            GRDCARGOS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRDCARGOS_nEOF"), ",", "."));
            AV9comenzando = cgiGet( edtavComenzando_Internalname);
            AssignAttri("", false, "AV9comenzando", AV9comenzando);
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         E119H2 ();
         if ( returnInSub )
         {
            return  ;
         }
      }

      /// <summary>
      /// Start event. It sets the select-button image, keeping both the image path and its URL form
      /// in AV16Btnseleccion_GXI. It then names the number column by list type: C gives
      /// Capacitador, R gives Responsable and D gives Destinatario. Any other type keeps the
      /// Generico title from initialize_properties.
      /// </summary>
      protected void E119H2( )
      {
         returnInSub = false;
         AV6BtnSeleccion = context.GetImagePath( "3914535b-0c03-44c5-9538-906a99cdd2bc", "", context.GetTheme( ));
         AssignProp("", false, edtavBtnseleccion_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnSeleccion)) ? AV16Btnseleccion_GXI : context.convertURL( context.PathToRelativeUrl( AV6BtnSeleccion))), !bGXsfl_13_Refreshing);
         AssignProp("", false, edtavBtnseleccion_Internalname, "SrcSet", context.GetImageSrcSet( AV6BtnSeleccion), true);
         AV16Btnseleccion_GXI = GXDbFile.PathToUrl( context.GetImagePath( "3914535b-0c03-44c5-9538-906a99cdd2bc", "", context.GetTheme( )), (IGxContext)null);
         AssignProp("", false, edtavBtnseleccion_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnSeleccion)) ? AV16Btnseleccion_GXI : context.convertURL( context.PathToRelativeUrl( AV6BtnSeleccion))), !bGXsfl_13_Refreshing);
         AssignProp("", false, edtavBtnseleccion_Internalname, "SrcSet", context.GetImageSrcSet( AV6BtnSeleccion), true);
         if ( StringUtil.StrCmp(AV8CapaLinTipo, "C") == 0 )
         {
            edtavCapalingen_Title = "Capacitador";
            AssignProp("", false, edtavCapalingen_Internalname, "Title", edtavCapalingen_Title, !bGXsfl_13_Refreshing);
         }
         else if ( StringUtil.StrCmp(AV8CapaLinTipo, "R") == 0 )
         {
            edtavCapalingen_Title = "Responsable";
            AssignProp("", false, edtavCapalingen_Internalname, "Title", edtavCapalingen_Title, !bGXsfl_13_Refreshing);
         }
         else if ( StringUtil.StrCmp(AV8CapaLinTipo, "D") == 0 )
         {
            edtavCapalingen_Title = "Destinatario";
            AssignProp("", false, edtavCapalingen_Internalname, "Title", edtavCapalingen_Title, !bGXsfl_13_Refreshing);
         }
      }

      /// <summary>
      /// Load event. It picks the query from CapaLinTipo and CurInterno. C with CurInterno false
      /// reads cursor 0 (CapaId, CapaDesc). R, D, or C with CurInterno true reads cursor 1 (FunId,
      /// FunApeNom, FunActEgr). Any other type loads no rows. Each record fills AV7CapaLinGen and
      /// AV11NomGen and is counted, but only the records of the current page reach sendrow_132.
      /// </summary>
      private void E129H2( )
      {
         returnInSub = false;
         if ( ( StringUtil.StrCmp(AV8CapaLinTipo, "C") == 0 ) && ! AV5CurInterno )
         {
            // dynParam gives cursor 0 the filter, the type, the flag and CapaDesc before it runs.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV13terminando ,
                                                 AV8CapaLinTipo ,
                                                 AV5CurInterno ,
                                                 A1499CapaDesc } ,
                                                 new int[]{
                                                 10
                                                 }
            });
            // The filter is right-trimmed and padded with % to 30 characters. %ABC becomes %ABC
            // followed by 26 % signs, and an empty filter gives 30 % signs.
            lV13terminando = StringUtil.PadR( StringUtil.RTrim( AV13terminando), 30, "%");
            pr_default.execute(0, new Object[] {lV13terminando});
            // Reads until getStatus returns 101. Each read fills element 0 of the H009H2 buffers.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1499CapaDesc = H009H2_A1499CapaDesc[0];
               A1498CapaId = H009H2_A1498CapaId[0];
               AV7CapaLinGen = A1498CapaId;
               AssignAttri("", false, edtavCapalingen_Internalname, StringUtil.LTrimStr( (decimal)(AV7CapaLinGen), 15, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vCAPALINGEN"+"_"+sGXsfl_13_idx, GetSecureSignedToken( sGXsfl_13_idx, context.localUtil.Format( (decimal)(AV7CapaLinGen), "ZZZZZZZZZZZZZZ9"), context));
               // Course descriptions are trimmed before they are shown.
               AV11NomGen = StringUtil.Trim( A1499CapaDesc);
               AssignAttri("", false, edtavNomgen_Internalname, AV11NomGen);
               // A record is rendered when last-page mode is on or when its position lies in [page
               // start, page start + 10). For example, a start of 10 renders records 10 to 19.
               // Rendering a record sets EOF to 1.
               if ( ( subGrdcargos_Islastpage == 1 ) || ( ( GRDCARGOS_nCurrentRecord >= GRDCARGOS_nFirstRecordOnPage ) && ( GRDCARGOS_nCurrentRecord < GRDCARGOS_nFirstRecordOnPage + subGrdcargos_fnc_Recordsperpage( ) ) ) )
               {
                  sendrow_132( ) ;
                  GRDCARGOS_nEOF = 1;
                  GxWebStd.gx_hidden_field( context, "GRDCARGOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCARGOS_nEOF), 1, 0, ".", "")));
                  // In last-page mode the page start follows each multiple of 10 that is reached,
                  // so with 25 records it ends at 20.
                  if ( ( subGrdcargos_Islastpage == 1 ) && ( ((int)((GRDCARGOS_nCurrentRecord) % (subGrdcargos_fnc_Recordsperpage( )))) == 0 ) )
                  {
                     GRDCARGOS_nFirstRecordOnPage = GRDCARGOS_nCurrentRecord;
                  }
               }
               // A record beyond the page clears EOF, so nextpage may advance. With 25 records and
               // a start of 10, record 20 does this.
               if ( GRDCARGOS_nCurrentRecord >= GRDCARGOS_nFirstRecordOnPage + subGrdcargos_fnc_Recordsperpage( ) )
               {
                  GRDCARGOS_nEOF = 0;
                  GxWebStd.gx_hidden_field( context, "GRDCARGOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCARGOS_nEOF), 1, 0, ".", "")));
               }
               GRDCARGOS_nCurrentRecord = (long)(GRDCARGOS_nCurrentRecord+1);
               // In full Ajax mode, outside a refresh, each row is pushed to the client as soon as
               // it is built.
               if ( isFullAjaxMode( ) && ! bGXsfl_13_Refreshing )
               {
                  context.DoAjaxLoad(13, GrdcargosRow);
               }
               pr_default.readNext(0);
            }
            // Closes the cursor, so the next load can execute it again.
            pr_default.close(0);
         }
         else if ( ( StringUtil.StrCmp(AV8CapaLinTipo, "R") == 0 ) || ( StringUtil.StrCmp(AV8CapaLinTipo, "D") == 0 ) || ( ( StringUtil.StrCmp(AV8CapaLinTipo, "C") == 0 ) && AV5CurInterno ) )
         {
            // Second branch. dynParam gives cursor 1 the filter, the type, the flag, FunApeNom and
            // FunActEgr.
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 AV13terminando ,
                                                 AV8CapaLinTipo ,
                                                 AV5CurInterno ,
                                                 A84FunApeNom ,
                                                 A118FunActEgr } ,
                                                 new int[]{
                                                 10, 10
                                                 }
            });
            lV13terminando = StringUtil.PadR( StringUtil.RTrim( AV13terminando), 30, "%");
            pr_default.execute(1, new Object[] {lV13terminando});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A84FunApeNom = H009H3_A84FunApeNom[0];
               A118FunActEgr = H009H3_A118FunActEgr[0];
               // n118FunActEgr carries the null indicator of FunActEgr from the same read.
               n118FunActEgr = H009H3_n118FunActEgr[0];
               A81FunId = H009H3_A81FunId[0];
               AV7CapaLinGen = A81FunId;
               AssignAttri("", false, edtavCapalingen_Internalname, StringUtil.LTrimStr( (decimal)(AV7CapaLinGen), 15, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vCAPALINGEN"+"_"+sGXsfl_13_idx, GetSecureSignedToken( sGXsfl_13_idx, context.localUtil.Format( (decimal)(AV7CapaLinGen), "ZZZZZZZZZZZZZZ9"), context));
               // Staff names are used as read, unlike CapaDesc, which is trimmed.
               AV11NomGen = A84FunApeNom;
               AssignAttri("", false, edtavNomgen_Internalname, AV11NomGen);
               if ( ( subGrdcargos_Islastpage == 1 ) || ( ( GRDCARGOS_nCurrentRecord >= GRDCARGOS_nFirstRecordOnPage ) && ( GRDCARGOS_nCurrentRecord < GRDCARGOS_nFirstRecordOnPage + subGrdcargos_fnc_Recordsperpage( ) ) ) )
               {
                  sendrow_132( ) ;
                  GRDCARGOS_nEOF = 1;
                  GxWebStd.gx_hidden_field( context, "GRDCARGOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCARGOS_nEOF), 1, 0, ".", "")));
                  if ( ( subGrdcargos_Islastpage == 1 ) && ( ((int)((GRDCARGOS_nCurrentRecord) % (subGrdcargos_fnc_Recordsperpage( )))) == 0 ) )
                  {
                     GRDCARGOS_nFirstRecordOnPage = GRDCARGOS_nCurrentRecord;
                  }
               }
               if ( GRDCARGOS_nCurrentRecord >= GRDCARGOS_nFirstRecordOnPage + subGrdcargos_fnc_Recordsperpage( ) )
               {
                  GRDCARGOS_nEOF = 0;
                  GxWebStd.gx_hidden_field( context, "GRDCARGOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCARGOS_nEOF), 1, 0, ".", "")));
               }
               GRDCARGOS_nCurrentRecord = (long)(GRDCARGOS_nCurrentRecord+1);
               if ( isFullAjaxMode( ) && ! bGXsfl_13_Refreshing )
               {
                  context.DoAjaxLoad(13, GrdcargosRow);
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
      }

      public void GXEnter( )
      {
         E139H2 ();
         if ( returnInSub )
         {
            return  ;
         }
      }

      /// <summary>
      /// ENTER handler. It copies the row's number into the return parameter and registers it and
      /// NomGen as web return values, in that order, with matching metadata. nUserReturn 1 makes
      /// RF9H2 skip the grid load, and returnInSub ends GXEnter.
      /// </summary>
      protected void E139H2( )
      {
         returnInSub = false;
         AV12pCapaLinGen = AV7CapaLinGen;
         AssignAttri("", false, "AV12pCapaLinGen", StringUtil.LTrimStr( (decimal)(AV12pCapaLinGen), 15, 0));
         context.setWebReturnParms(new Object[] {(long)AV12pCapaLinGen,(string)AV11NomGen});
         context.setWebReturnParmsMetadata(new Object[] {"AV12pCapaLinGen","AV11NomGen"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Refresh event, run once per request through gx_refresh_fired. A non-empty filter is
      /// transformed by pbusquizar into terminando, which then gets a leading %; an empty filter
      /// clears terminando. Every change re-sends the signed token. For example, if pbusquizar
      /// returns ABC, terminando becomes %ABC.
      /// </summary>
      protected void E149H2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9comenzando)) )
         {
            new pbusquizar(context ).execute(  AV9comenzando, out  AV13terminando) ;
            AssignAttri("", false, "AV13terminando", AV13terminando);
            GxWebStd.gx_hidden_field( context, "gxhash_vTERMINANDO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13terminando, "")), context));
            AV13terminando = "%" + AV13terminando;
            AssignAttri("", false, "AV13terminando", AV13terminando);
            GxWebStd.gx_hidden_field( context, "gxhash_vTERMINANDO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13terminando, "")), context));
         }
         else
         {
            AV13terminando = "";
            AssignAttri("", false, "AV13terminando", AV13terminando);
            GxWebStd.gx_hidden_field( context, "gxhash_vTERMINANDO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13terminando, "")), context));
         }
      }

      /// <summary>
      /// Opens the outer layout table and its first cell, then delegates to the filter table. With
      /// wbgen false, only the closing path is followed.
      /// </summary>
      protected void wb_table1_2_9H2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            wb_table2_5_9H2( true) ;
         }
         else
         {
            wb_table2_5_9H2( false) ;
         }
      }

      /// <summary>
      /// Runs after the filter table. It opens the grid cell. A wrapped grid is written as an HTML
      /// table with a header row (an empty cell, the number column title, Nombre); otherwise the
      /// grid and its three columns are described as container properties. Once wbEnd is 13, it
      /// records the row count, closes the grid and writes the Cancelar button.
      /// </summary>
      protected void wb_table2_5_9H2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GrdcargosContainer.SetWrapped(nGXWrapped);
            if ( GrdcargosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GrdcargosContainer"+"DivS\" data-gxgridid=\"13\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGrdcargos_Internalname, subGrdcargos_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // The header class depends on the back-color style. Style 1 uses Grid plus
               // UniformTitle with the shared color, and every other style uses Grid plus Title.
               // Only style 0 turns the title back style off.
               if ( subGrdcargos_Backcolorstyle == 0 )
               {
                  subGrdcargos_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGrdcargos_Class) > 0 )
                  {
                     subGrdcargos_Linesclass = subGrdcargos_Class+"Title";
                  }
               }
               else
               {
                  subGrdcargos_Titlebackstyle = 1;
                  if ( subGrdcargos_Backcolorstyle == 1 )
                  {
                     subGrdcargos_Titlebackcolor = subGrdcargos_Allbackcolor;
                     if ( StringUtil.Len( subGrdcargos_Class) > 0 )
                     {
                        subGrdcargos_Linesclass = subGrdcargos_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGrdcargos_Class) > 0 )
                     {
                        subGrdcargos_Linesclass = subGrdcargos_Class+"Title";
                     }
                  }
               }
               context.WriteHtmlText( "<th align=\""+""+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrdcargos_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"right"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrdcargos_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( edtavCapalingen_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrdcargos_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "Nombre") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GrdcargosContainer.AddObjectProperty("GridName", "Grdcargos");
            }
            else
            {
               GrdcargosContainer.AddObjectProperty("GridName", "Grdcargos");
               GrdcargosContainer.AddObjectProperty("Header", subGrdcargos_Header);
               GrdcargosContainer.AddObjectProperty("Class", "Grid");
               GrdcargosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GrdcargosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GrdcargosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcargos_Backcolorstyle), 1, 0, ".", "")));
               GrdcargosContainer.AddObjectProperty("CmpContext", "");
               GrdcargosContainer.AddObjectProperty("InMasterPage", "false");
               GrdcargosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcargosColumn.AddObjectProperty("Value", context.convertURL( AV6BtnSeleccion));
               GrdcargosContainer.AddColumnProperties(GrdcargosColumn);
               GrdcargosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcargosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CapaLinGen), 15, 0, ".", "")));
               GrdcargosColumn.AddObjectProperty("Title", StringUtil.RTrim( edtavCapalingen_Title));
               GrdcargosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapalingen_Enabled), 5, 0, ".", "")));
               GrdcargosContainer.AddColumnProperties(GrdcargosColumn);
               GrdcargosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcargosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV11NomGen));
               GrdcargosContainer.AddColumnProperties(GrdcargosColumn);
               GrdcargosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcargos_Selectedindex), 4, 0, ".", "")));
               GrdcargosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcargos_Allowselection), 1, 0, ".", "")));
               GrdcargosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcargos_Selectioncolor), 9, 0, ".", "")));
               GrdcargosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcargos_Allowhovering), 1, 0, ".", "")));
               GrdcargosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcargos_Hoveringcolor), 9, 0, ".", "")));
               GrdcargosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcargos_Allowcollapsing), 1, 0, ".", "")));
               GrdcargosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcargos_Collapsed), 1, 0, ".", "")));
            }
         }
         if ( wbEnd == 13 )
         {
            wbEnd = 0;
            // Rows sent so far. The index points one past the last row, so 7 rendered rows give 7.
            nRC_GXsfl_13 = (int)(nGXsfl_13_idx-1);
            if ( GrdcargosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               GrdcargosContainer.AddObjectProperty("GRDCARGOS_nEOF", GRDCARGOS_nEOF);
               GrdcargosContainer.AddObjectProperty("GRDCARGOS_nFirstRecordOnPage", GRDCARGOS_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrdcargosContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grdcargos", GrdcargosContainer);
               // Full page loads embed the grid definition as script source. Ajax and SPA requests
               // send only the row values.
               if ( ! ( ( context.isAjaxRequest( ) ) || ( context.isSpaRequest( ) ) ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdcargosContainerData", GrdcargosContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdcargosContainerDataV", GrdcargosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdcargosContainerDataV"+"\" value='"+GrdcargosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // Cancelar button, which posts the ECANCEL. event through grid 13.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt(13,null);", "Cancelar", bttButton1_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_PlanCapacitacion\\SelGenerico.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_9H2e( true) ;
         }
         else
         {
            wb_table1_2_9H2e( false) ;
         }
      }

      /// <summary>
      /// Writes the filter row: a label and a 30-character text box bound to AV9comenzando, which
      /// STRUP9H0 reads back on POST.
      /// </summary>
      protected void wb_table2_5_9H2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Apellido/nombre ", "", "", lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_PlanCapacitacion\\SelGenerico.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'"+sGXsfl_13_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavComenzando_Internalname, StringUtil.RTrim( AV9comenzando), StringUtil.RTrim( context.localUtil.Format( AV9comenzando, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,10);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavComenzando_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 30, "chr", 1, "row", 30, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_PlanCapacitacion\\SelGenerico.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table2_5_9H2e( true) ;
         }
         else
         {
            wb_table2_5_9H2e( false) ;
         }
      }

      /// <summary>
      /// Sets up the objects and takes the four parameters by position, sending each one to the
      /// client and signing CapaLinTipo and CurInterno. pCapaLinGen goes through Convert.ToInt64,
      /// so any convertible number type is accepted.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV8CapaLinTipo = (string)getParm(obj,0);
         AssignAttri("", false, "AV8CapaLinTipo", AV8CapaLinTipo);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAPALINTIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8CapaLinTipo, "")), context));
         AV5CurInterno = (bool)getParm(obj,1);
         AssignAttri("", false, "AV5CurInterno", AV5CurInterno);
         GxWebStd.gx_hidden_field( context, "gxhash_vCURINTERNO", GetSecureSignedToken( "", AV5CurInterno, context));
         AV12pCapaLinGen = Convert.ToInt64(getParm(obj,2));
         AssignAttri("", false, "AV12pCapaLinGen", StringUtil.LTrimStr( (decimal)(AV12pCapaLinGen), 15, 0));
         AV11NomGen = (string)getParm(obj,3);
         AssignAttri("", false, edtavNomgen_Internalname, AV11NomGen);
      }

      /// <summary>
      /// Renders the page wrapped inside another page. It swaps in a local message list and sets
      /// nGotPars so PA9H2 does not read request parameters. Wrapped mode makes this class write
      /// its own headers and form. It runs PA, WS and WE, then restores wrapping and the message
      /// list. The markup goes to the context, and the returned string is always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL ;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA9H2( ) ;
         WS9H2( ) ;
         WE9H2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet and each script in Form.Jscriptsrc, counted from 1. For SPA
      /// requests, output is switched on for this and switched off again only if it was off before.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( ) ;
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202635171315", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Adds the message scripts and this page's own script after the form.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("plancapacitacion/selgenerico.js", "?202635171315", false, true);
         /* End function include_jscripts */
      }

      /// <summary>
      /// Row control names take the 4-digit row suffix: row 3 gives vBTNSELECCION_0003,
      /// vCAPALINGEN_0003 and vNOMGEN_0003. It must run again whenever nGXsfl_13_idx changes.
      /// </summary>
      protected void SubsflControlProps_132( )
      {
         edtavBtnseleccion_Internalname = "vBTNSELECCION_"+sGXsfl_13_idx;
         edtavCapalingen_Internalname = "vCAPALINGEN_"+sGXsfl_13_idx;
         edtavNomgen_Internalname = "vNOMGEN_"+sGXsfl_13_idx;
      }

      /// <summary>
      /// Same naming, with the suffix taken from sGXsfl_13_fel_idx instead of the current row
      /// index.
      /// </summary>
      protected void SubsflControlProps_fel_132( )
      {
         edtavBtnseleccion_Internalname = "vBTNSELECCION_"+sGXsfl_13_fel_idx;
         edtavCapalingen_Internalname = "vCAPALINGEN_"+sGXsfl_13_fel_idx;
         edtavNomgen_Internalname = "vNOMGEN_"+sGXsfl_13_fel_idx;
      }

      /// <summary>
      /// Builds one grid row from the current AV6BtnSeleccion, AV7CapaLinGen and AV11NomGen. The
      /// first call also makes WB9H0 write the opening layout. An index above 10 adds no row. After
      /// each row the index moves on, wrapping to 1 in last-page mode.
      /// </summary>
      protected void sendrow_132( )
      {
         SubsflControlProps_132( ) ;
         WB9H0( ) ;
         if ( nGXsfl_13_idx <= subGrdcargos_fnc_Recordsperpage( ) )
         {
            GrdcargosRow = GXWebRow.GetNew(context,GrdcargosContainer);
            if ( subGrdcargos_Backcolorstyle == 0 )
            {
               subGrdcargos_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrdcargos_Class, "") != 0 )
               {
                  subGrdcargos_Linesclass = subGrdcargos_Class+"Odd";
               }
            }
            else if ( subGrdcargos_Backcolorstyle == 1 )
            {
               subGrdcargos_Backstyle = 0;
               subGrdcargos_Backcolor = subGrdcargos_Allbackcolor;
               if ( StringUtil.StrCmp(subGrdcargos_Class, "") != 0 )
               {
                  subGrdcargos_Linesclass = subGrdcargos_Class+"Uniform";
               }
            }
            else if ( subGrdcargos_Backcolorstyle == 2 )
            {
               subGrdcargos_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrdcargos_Class, "") != 0 )
               {
                  subGrdcargos_Linesclass = subGrdcargos_Class+"Odd";
               }
               subGrdcargos_Backcolor = (int)(0xFFFAFA);
            }
            else if ( subGrdcargos_Backcolorstyle == 3 )
            {
               // Style 3, the one initialize_properties sets, alternates rows: even rows use
               // GridEven, odd rows GridOdd, each with its own back color.
               subGrdcargos_Backstyle = 1;
               if ( ( nGXsfl_13_idx % 2 ) == 0 )
               {
                  subGrdcargos_Backcolor = (int)(0xE5E5E5);
                  if ( StringUtil.StrCmp(subGrdcargos_Class, "") != 0 )
                  {
                     subGrdcargos_Linesclass = subGrdcargos_Class+"Even";
                  }
               }
               else
               {
                  subGrdcargos_Backcolor = (int)(0xFFFAFA);
                  if ( StringUtil.StrCmp(subGrdcargos_Class, "") != 0 )
                  {
                     subGrdcargos_Linesclass = subGrdcargos_Class+"Odd";
                  }
               }
            }
            if ( GrdcargosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\""+subGrdcargos_Linesclass+"\" style=\""+""+"\"") ;
               context.WriteHtmlText( " gxrow=\""+sGXsfl_13_idx+"\">") ;
            }
            if ( GrdcargosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\""+""+"\">") ;
            }
            TempTags = " "+((edtavBtnseleccion_Enabled!=0)&&(edtavBtnseleccion_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 14,'',false,'',13)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            // IsBlob is false only when the image path is empty and the GXI URL is not. In that
            // case sImgUrl uses the GXI URL.
            AV6BtnSeleccion_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnSeleccion))&&String.IsNullOrEmpty(StringUtil.RTrim( AV16Btnseleccion_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnSeleccion)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnSeleccion)) ? AV16Btnseleccion_GXI : context.PathToRelativeUrl( AV6BtnSeleccion));
            // The image raises EENTER. plus the row suffix. EVT9H2 parses this into the row number
            // and runs ENTER.
            GrdcargosRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavBtnseleccion_Internalname,sImgUrl,"","","",context.GetTheme( ),(short)(-1),(short)1,"","Seleccionar",(short)0,(short)(-1),(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,edtavBtnseleccion_Jsonclick,"'"+""+"'"+",false,"+"'"+"EENTER."+sGXsfl_13_idx+"'",StyleString,ClassString,"","","","",TempTags+"","","",(short)1,AV6BtnSeleccion_IsBlob,false,context.GetImageSrcSet( sImgUrl)});
            if ( GrdcargosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+""+"\">") ;
            }
            TempTags = " "+((edtavCapalingen_Enabled!=0)&&(edtavCapalingen_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 15,'',false,'"+sGXsfl_13_idx+"',13)\"" : " ");
            ROClassString = "Attribute";
            // The number column uses the ZZZZZZZZZZZZZZ9 picture, and its edit state follows
            // edtavCapalingen_Enabled, which is 0 after the start formulas.
            GrdcargosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCapalingen_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CapaLinGen), 15, 0, ",", "")),StringUtil.LTrim( ((edtavCapalingen_Enabled!=0) ? context.localUtil.Format( (decimal)(AV7CapaLinGen), "ZZZZZZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV7CapaLinGen), "ZZZZZZZZZZZZZZ9"))),TempTags.Length == 0 ? " inputmode=\"numeric\" pattern=\"[0-9]*\""+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavCapalingen_Enabled!=0)&&(edtavCapalingen_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,15);\"" : " ") : " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavCapalingen_Enabled!=0)&&(edtavCapalingen_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,15);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavCapalingen_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),edtavCapalingen_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)15,(short)0,(short)0,(short)13,(short)1,(short)(-1),(short)0,true,"","right",false,""});
            if ( GrdcargosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            GrdcargosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavNomgen_Internalname,StringUtil.RTrim( AV11NomGen),"","","'"+""+"'"+",false,"+"''","","","","",edtavNomgen_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)50,(short)0,(short)0,(short)13,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
            // Signed tokens are written per row before the row joins the container.
            send_integrity_lvl_hashes9H2( ) ;
            GrdcargosContainer.AddRow(GrdcargosRow);
            nGXsfl_13_idx = ((subGrdcargos_Islastpage==1)&&(nGXsfl_13_idx+1>subGrdcargos_fnc_Recordsperpage( )) ? 1 : nGXsfl_13_idx+1);
            sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
            SubsflControlProps_132( ) ;
         }
         /* End function sendrow_132 */
      }

      protected void init_web_controls( )
      {
      }

      protected void init_default_properties( )
      {
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtavComenzando_Internalname = "vCOMENZANDO";
         tblTable4_Internalname = "TABLE4";
         edtavBtnseleccion_Internalname = "vBTNSELECCION";
         edtavCapalingen_Internalname = "vCAPALINGEN";
         edtavNomgen_Internalname = "vNOMGEN";
         bttButton1_Internalname = "BUTTON1";
         tblTable2_Internalname = "TABLE2";
         Form.Internalname = "FORM";
         subGrdcargos_Internalname = "GRDCARGOS";
      }

      /// <summary>
      /// Sets the defaults that events override later: the Grid class with alternating style 3, 10
      /// rows, the title Generico, the form caption and the colors. JavaScript output is off for
      /// SPA requests meanwhile.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         edtavNomgen_Jsonclick = "";
         edtavCapalingen_Jsonclick = "";
         edtavCapalingen_Visible = -1;
         edtavBtnseleccion_Jsonclick = "";
         edtavBtnseleccion_Visible = -1;
         edtavBtnseleccion_Enabled = 1;
         edtavComenzando_Jsonclick = "";
         subGrdcargos_Allowcollapsing = 0;
         subGrdcargos_Allowselection = 0;
         edtavCapalingen_Enabled = 1;
         subGrdcargos_Header = "";
         subGrdcargos_Class = "Grid";
         subGrdcargos_Backcolorstyle = 3;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Selección de destinatario, responsable o capacitador";
         subGrdcargos_Rows = 10;
         edtavCapalingen_Title = "Generico";
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override string AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }

      /// <summary>
      /// Declares the Ajax events: each has a handler plus input and output parameters bound to
      /// form fields. hsh:true marks values that travel with a signed token. The paging events take
      /// the same inputs as REFRESH, and each description is split over two calls that join into
      /// one.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDCARGOS_nFirstRecordOnPage'},{av:'GRDCARGOS_nEOF'},{av:'subGrdcargos_Rows',ctrl:'GRDCARGOS',prop:'Rows'},{av:'AV6BtnSeleccion',fld:'vBTNSELECCION',pic:''},{av:'edtavCapalingen_Title',ctrl:'vCAPALINGEN',prop:'Title'},{av:'A1499CapaDesc',fld:'CAPADESC',pic:''},{av:'A1498CapaId',fld:'CAPAID',pic:'ZZZZZZZZ9'},{av:'A118FunActEgr',fld:'FUNACTEGR',pic:'@!'},{av:'A84FunApeNom',fld:'FUNAPENOM',pic:''},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'AV9comenzando',fld:'vCOMENZANDO',pic:''},{av:'AV8CapaLinTipo',fld:'vCAPALINTIPO',pic:'',hsh:true},{av:'AV5CurInterno',fld:'vCURINTERNO',pic:'',hsh:true},{av:'AV13terminando',fld:'vTERMINANDO',pic:'',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[{av:'AV13terminando',fld:'vTERMINANDO',pic:'',hsh:true}]}");
         setEventMetadata("ENTER","{handler:'E139H2',iparms:[{av:'AV7CapaLinGen',fld:'vCAPALINGEN',pic:'ZZZZZZZZZZZZZZ9',hsh:true},{av:'AV11NomGen',fld:'vNOMGEN',pic:''}]");
         setEventMetadata("ENTER",",oparms:[{av:'AV12pCapaLinGen',fld:'vPCAPALINGEN',pic:'ZZZZZZZZZZZZZZ9'}]}");
         setEventMetadata("GRDCARGOS_FIRSTPAGE","{handler:'subgrdcargos_firstpage',iparms:[{av:'GRDCARGOS_nFirstRecordOnPage'},{av:'GRDCARGOS_nEOF'},{av:'subGrdcargos_Rows',ctrl:'GRDCARGOS',prop:'Rows'},{av:'AV6BtnSeleccion',fld:'vBTNSELECCION',pic:''},{av:'edtavCapalingen_Title',ctrl:'vCAPALINGEN',prop:'Title'},{av:'AV8CapaLinTipo',fld:'vCAPALINTIPO',pic:'',hsh:true},{av:'AV5CurInterno',fld:'vCURINTERNO',pic:'',hsh:true},{av:'A1499CapaDesc',fld:'CAPADESC',pic:''},{av:'AV13terminando',fld:'vTERMINANDO',pic:'',hsh:true},{av:'A1498CapaId',fld:'CAPAID',pic:'ZZZZZZZZ9'},{av:'A118FunActEgr',fld:'FUNACTEGR',pic:'@!'},{av:'A84FunApeNom',fld:'FUNAPENOM',pic:''},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'AV9comenzando',fld:'vCOMENZANDO',pic:''}]");
         setEventMetadata("GRDCARGOS_FIRSTPAGE",",oparms:[{av:'AV13terminando',fld:'vTERMINANDO',pic:'',hsh:true}]}");
         setEventMetadata("GRDCARGOS_PREVPAGE","{handler:'subgrdcargos_previouspage',iparms:[{av:'GRDCARGOS_nFirstRecordOnPage'},{av:'GRDCARGOS_nEOF'},{av:'subGrdcargos_Rows',ctrl:'GRDCARGOS',prop:'Rows'},{av:'AV6BtnSeleccion',fld:'vBTNSELECCION',pic:''},{av:'edtavCapalingen_Title',ctrl:'vCAPALINGEN',prop:'Title'},{av:'AV8CapaLinTipo',fld:'vCAPALINTIPO',pic:'',hsh:true},{av:'AV5CurInterno',fld:'vCURINTERNO',pic:'',hsh:true},{av:'A1499CapaDesc',fld:'CAPADESC',pic:''},{av:'AV13terminando',fld:'vTERMINANDO',pic:'',hsh:true},{av:'A1498CapaId',fld:'CAPAID',pic:'ZZZZZZZZ9'},{av:'A118FunActEgr',fld:'FUNACTEGR',pic:'@!'},{av:'A84FunApeNom',fld:'FUNAPENOM',pic:''},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'AV9comenzando',fld:'vCOMENZANDO',pic:''}]");
         setEventMetadata("GRDCARGOS_PREVPAGE",",oparms:[{av:'AV13terminando',fld:'vTERMINANDO',pic:'',hsh:true}]}");
         setEventMetadata("GRDCARGOS_NEXTPAGE","{handler:'subgrdcargos_nextpage',iparms:[{av:'GRDCARGOS_nFirstRecordOnPage'},{av:'GRDCARGOS_nEOF'},{av:'subGrdcargos_Rows',ctrl:'GRDCARGOS',prop:'Rows'},{av:'AV6BtnSeleccion',fld:'vBTNSELECCION',pic:''},{av:'edtavCapalingen_Title',ctrl:'vCAPALINGEN',prop:'Title'},{av:'AV8CapaLinTipo',fld:'vCAPALINTIPO',pic:'',hsh:true},{av:'AV5CurInterno',fld:'vCURINTERNO',pic:'',hsh:true},{av:'A1499CapaDesc',fld:'CAPADESC',pic:''},{av:'AV13terminando',fld:'vTERMINANDO',pic:'',hsh:true},{av:'A1498CapaId',fld:'CAPAID',pic:'ZZZZZZZZ9'},{av:'A118FunActEgr',fld:'FUNACTEGR',pic:'@!'},{av:'A84FunApeNom',fld:'FUNAPENOM',pic:''},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'AV9comenzando',fld:'vCOMENZANDO',pic:''}]");
         setEventMetadata("GRDCARGOS_NEXTPAGE",",oparms:[{av:'AV13terminando',fld:'vTERMINANDO',pic:'',hsh:true}]}");
         setEventMetadata("GRDCARGOS_LASTPAGE","{handler:'subgrdcargos_lastpage',iparms:[{av:'GRDCARGOS_nFirstRecordOnPage'},{av:'GRDCARGOS_nEOF'},{av:'subGrdcargos_Rows',ctrl:'GRDCARGOS',prop:'Rows'},{av:'AV6BtnSeleccion',fld:'vBTNSELECCION',pic:''},{av:'edtavCapalingen_Title',ctrl:'vCAPALINGEN',prop:'Title'},{av:'AV8CapaLinTipo',fld:'vCAPALINTIPO',pic:'',hsh:true},{av:'AV5CurInterno',fld:'vCURINTERNO',pic:'',hsh:true},{av:'A1499CapaDesc',fld:'CAPADESC',pic:''},{av:'AV13terminando',fld:'vTERMINANDO',pic:'',hsh:true},{av:'A1498CapaId',fld:'CAPAID',pic:'ZZZZZZZZ9'},{av:'A118FunActEgr',fld:'FUNACTEGR',pic:'@!'},{av:'A84FunApeNom',fld:'FUNAPENOM',pic:''},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'AV9comenzando',fld:'vCOMENZANDO',pic:''}]");
         setEventMetadata("GRDCARGOS_LASTPAGE",",oparms:[{av:'AV13terminando',fld:'vTERMINANDO',pic:'',hsh:true}]}");
         setEventMetadata("NULL","{handler:'Validv_Nomgen',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Flushes output and closes cursors. Connections are closed only by the instance that
      /// created its own context.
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
      /// Allocates strings, grid objects and query buffers. pr_default binds the two cursors of
      /// selgenerico__default to the buffer arrays, H009H2 first and then H009H3, matching the
      /// cursor numbers 0 and 1 that E129H2 uses.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV8CapaLinTipo = "";
         wcpOAV11NomGen = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV6BtnSeleccion = "";
         AV9comenzando = "";
         A1499CapaDesc = "";
         AV13terminando = "";
         A118FunActEgr = "";
         A84FunApeNom = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         GX_FocusControl = "";
         Form = new GeneXus.Http.GXWebForm();
         sPrefix = "";
         GrdcargosContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV16Btnseleccion_GXI = "";
         GXDecQS = "";
         scmdbuf = "";
         lV13terminando = "";
         H009H2_A1499CapaDesc = new string[] {""} ;
         H009H2_A1498CapaId = new int[1] ;
         GrdcargosRow = new GXWebRow();
         H009H3_A84FunApeNom = new string[] {""} ;
         H009H3_A118FunActEgr = new string[] {""} ;
         H009H3_n118FunActEgr = new bool[] {false} ;
         H009H3_A81FunId = new int[1] ;
         subGrdcargos_Linesclass = "";
         GrdcargosColumn = new GXWebColumn();
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButton1_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         sImgUrl = "";
         ROClassString = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.plancapacitacion.selgenerico__default(),
            new Object[][]
            {
                new Object[] {
               H009H2_A1499CapaDesc, H009H2_A1498CapaId
               }
               , new Object[] {
               H009H3_A84FunApeNom, H009H3_A118FunActEgr, H009H3_n118FunActEgr, H009H3_A81FunId
               }
            }
         );
         context.Gx_err = 0;
         edtavCapalingen_Enabled = 0;
      }

      /// <summary>
      /// 1 after E129H2 rendered a row, 0 once it read a record past the page. nextpage advances
      /// only when it is 0.
      /// </summary>
      private short GRDCARGOS_nEOF ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      /// <summary>
      /// 13 once the rows are loaded and the grid may be closed; reset to 0 after closing.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Makes PA9H2 run only once per instance.
      /// </summary>
      private short nDonePA ;
      private short subGrdcargos_Backcolorstyle ;
      private short subGrdcargos_Titlebackstyle ;
      private short subGrdcargos_Allowselection ;
      private short subGrdcargos_Allowhovering ;
      private short subGrdcargos_Allowcollapsing ;
      private short subGrdcargos_Collapsed ;
      /// <summary>
      /// 1 when getresponse renders the page itself. WB9H0, WE9H2 and the grid then write full
      /// HTML.
      /// </summary>
      private short nGXWrapped ;
      private short subGrdcargos_Backstyle ;
      /// <summary>
      /// Number of rows rendered, posted back for the new-row callback and for STRUP9H0.
      /// </summary>
      private int nRC_GXsfl_13 ;
      private int subGrdcargos_Rows ;
      private int A1498CapaId ;
      private int A81FunId ;
      /// <summary>
      /// 1 after lastpage. Every record then passes through sendrow_132, and the row index wraps.
      /// </summary>
      private int subGrdcargos_Islastpage ;
      private int edtavCapalingen_Enabled ;
      /// <summary>
      /// Set once RF9H2 has retried from the first page.
      /// </summary>
      private int GRDCARGOS_nGridOutOfScope ;
      private int subGrdcargos_Recordcount ;
      private int subGrdcargos_Titlebackcolor ;
      private int subGrdcargos_Allbackcolor ;
      private int subGrdcargos_Selectedindex ;
      private int subGrdcargos_Selectioncolor ;
      private int subGrdcargos_Hoveringcolor ;
      private int idxLst ;
      private int subGrdcargos_Backcolor ;
      private int edtavBtnseleccion_Enabled ;
      private int edtavBtnseleccion_Visible ;
      private int edtavCapalingen_Visible ;
      /// <summary>
      /// Returned number, copied from AV7CapaLinGen by E139H2.
      /// </summary>
      private long AV12pCapaLinGen ;
      /// <summary>
      /// Zero-based position of the first record on the page. It travels in the hidden field of the
      /// same name.
      /// </summary>
      private long GRDCARGOS_nFirstRecordOnPage ;
      /// <summary>
      /// Number of the row being loaded or posted: CapaId or FunId.
      /// </summary>
      private long AV7CapaLinGen ;
      /// <summary>
      /// Position of the current query record. It is reset to 0 by gxgrGrdcargos_refresh and by the
      /// retry in RF9H2.
      /// </summary>
      private long GRDCARGOS_nCurrentRecord ;
      private string AV8CapaLinTipo ;
      private string AV11NomGen ;
      private string wcpOAV8CapaLinTipo ;
      private string wcpOAV11NomGen ;
      private string edtavCapalingen_Title ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string edtavCapalingen_Internalname ;
      private string AV9comenzando ;
      private string A1499CapaDesc ;
      /// <summary>
      /// Filter pattern from E149H2, with a leading % when set. It is sent to the client with a
      /// signed token.
      /// </summary>
      private string AV13terminando ;
      private string A118FunActEgr ;
      private string A84FunApeNom ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sStyleString ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavBtnseleccion_Internalname ;
      private string edtavNomgen_Internalname ;
      private string GXDecQS ;
      private string edtavComenzando_Internalname ;
      private string scmdbuf ;
      /// <summary>
      /// Query argument: terminando padded with % to 30 characters.
      /// </summary>
      private string lV13terminando ;
      private string tblTable2_Internalname ;
      private string subGrdcargos_Internalname ;
      private string subGrdcargos_Class ;
      private string subGrdcargos_Linesclass ;
      private string subGrdcargos_Header ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string tblTable4_Internalname ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string edtavComenzando_Jsonclick ;
      private string sImgUrl ;
      private string edtavBtnseleccion_Jsonclick ;
      private string ROClassString ;
      private string edtavCapalingen_Jsonclick ;
      private string edtavNomgen_Jsonclick ;
      private bool AV5CurInterno ;
      private bool wcpOAV5CurInterno ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool n118FunActEgr ;
      /// <summary>
      /// True once the opening layout has been written, so WB9H0 writes only the closing part
      /// afterwards.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// Set by WE9H2 before its refresh.
      /// </summary>
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Set by E139H2 to end GXEnter early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Stops E149H2 from running twice on the same instance.
      /// </summary>
      private bool gx_refresh_fired ;
      private bool AV6BtnSeleccion_IsBlob ;
      private string AV16Btnseleccion_GXI ;
      private string AV6BtnSeleccion ;
      private GXWebGrid GrdcargosContainer ;
      private GXWebRow GrdcargosRow ;
      private GXWebColumn GrdcargosColumn ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private string aP3_NomGen ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Read buffers: each cursor read writes its row into element 0.
      /// </summary>
      private string[] H009H2_A1499CapaDesc ;
      private int[] H009H2_A1498CapaId ;
      private string[] H009H3_A84FunApeNom ;
      private string[] H009H3_A118FunActEgr ;
      private bool[] H009H3_n118FunActEgr ;
      private int[] H009H3_A81FunId ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private long aP2_pCapaLinGen ;
      private GeneXus.Http.GXWebForm Form ;
      /// <summary>
      /// 1-based index of the next grid row to render. sGXsfl_13_idx holds it as four digits, and
      /// both are used to name row controls and tokens.
      /// </summary>
      private int nGXsfl_13_idx=1 ;
      private string sGXsfl_13_idx="0001" ;
      private string sGXsfl_13_fel_idx="0001" ;
      /// <summary>
      /// Set by RF9H2. E129H2 pushes rows through DoAjaxLoad only while it is false.
      /// </summary>
      private bool bGXsfl_13_Refreshing=false ;
   }

}
