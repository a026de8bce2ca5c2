/*
 * Drives the first step of an evaluation analysis page. A grid, ten rows per page, lists the
 * evaluations read by cursor H005P4, each with a Selecc checkbox, and two buttons post events for
 * the next steps. The working data lives in AV10SDTAnalisisEvaluacion, which round-trips through
 * hidden form fields and is saved as XML in the web session. On those events S122 requires at
 * least one ticked row and one shared EvMetodo. S132 then drops unticked rows, gathers
 * Funcionarios, Objetivos and Competencias through cursors, saves them to the session and moves to
 * analisisevaluacion2 or analisisevaluacion3.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Orchestrator;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GxEncryptionKey = GeneXus.Encryption.Crypto;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http.Util;
using GeneXus.Http.WebView;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using HtmlAgilityPack;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   /// <summary>
   /// Web data area for the evaluation list. All request state is kept in instance fields, so the
   /// same fields are read and written by every phase of one request. IRequiresSessionState marks
   /// the handler as needing ASP.NET session state, which the reads and writes through
   /// AV9WebSession rely on.
   /// </summary>
   public class analisisevaluacion1 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Used when the page runs as the main handler: it builds its own context, loads the named
      /// data stores and sets IsMain, so cleanup later closes the connections this instance opened.
      /// </summary>
      public analisisevaluacion1( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context) ;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another object runs this page inside its own context; IsMain stays false, so
      /// cleanup leaves the shared connections open for that caller to close.
      /// </summary>
      public analisisevaluacion1( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry that runs the whole request cycle of this page.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      /// <summary>
      /// Marks the run as dynamic and hands over to webExecute, which does all the work.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false ;
         webExecute();
      }

      /// <summary>
      /// Builds the grid's Selecc checkbox control; initialize_properties and init_web_controls
      /// later set its caption, name, visibility and enabled state.
      /// </summary>
      protected override void createObjects( )
      {
         chkavCtlselecc = new GXCheckbox();
      }

      /// <summary>
      /// Reads the first request parameter and routes the request. Ajax calls for dynamic code, a
      /// new grid row or a grid refresh are answered here and return early; ajax events take the
      /// next parameter and go on through the normal cycle; any other value is a plain page
      /// request. A failed ajax validation sets GxWebError to 1, which later stops the start phase
      /// and content rendering.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties();
         // Parameters are parsed only while nGotPars is 0; getresponse sets it to 1.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // A copy is kept because DecryptAjaxCall may replace the value; the plain-request
            // branch restores this copy.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // On SPA requests script output is suppressed while routing; it is switched back on
            // below only if it was enabled before.
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // Dynamic call: the next parameter goes to dyncall and the request ends without any
            // page rendering.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( ));
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Ajax event: the next parameter becomes the first web parameter so the event then
               // flows through the normal start and event phases.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridevaluaciones") == 0 )
            {
               // New-row request: the client reports how many rows it holds and the row index to
               // continue from, and gxnrGridevaluaciones_newrow answers with the rows as JSON.
               nRC_GXsfl_32 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_32"), "."));
               nGXsfl_32_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_32_idx"), "."));
               sGXsfl_32_idx = GetPar( "sGXsfl_32_idx");
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGridevaluaciones_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridevaluaciones") == 0 )
            {
               // Grid refresh request: the rows value comes from the client, the grid is rebuilt
               // from the posted state and the JSON response is appended directly.
               subGridevaluaciones_Rows = (int)(NumberUtil.Val( GetPar( "subGridevaluaciones_Rows"), "."));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxgrGridevaluaciones_refresh( subGridevaluaciones_Rows) ;
               AddString( context.getJSONResponse( )) ;
               return  ;
            }
            else
            {
               // Plain requests are validated too; on success the value saved before decryption is
               // restored, so a normal first parameter is not altered.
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
         // Without local storage support the current URL is kept by the context instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Runs one request. Objects are built when initialized is 0, INITWEB routes the parameters,
      /// and outside ajax call mode the master page object is created, given this instance as its
      /// data area and run. For ajax requests without errors the response body then becomes either
      /// the collected JSON or a redirect to context.wjLoc.
      /// </summary>
      public override void webExecute( )
      {
         // Objects are built only while initialized is 0, so state prepared earlier on this
         // instance is kept.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            /* Execute Master Page method */
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            // The master page receives this instance before its own webExecute runs.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Only for ajax requests without errors: the body becomes JSON or a redirect.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // When no redirect is pending the JSON response with updated fields and grid is
               // appended; otherwise headers are written and the browser is sent to context.wjLoc,
               // the target set for a navigation such as the one in E115P2 or E125P2.
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  /* Response redirect */
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // cleanup flushes output, closes cursors and, for the main instance, the connections.
         cleanup();
      }

      /// <summary>
      /// Runs the one-time preparation in PA5P2 and, only outside ajax call mode and without
      /// errors, the start phase in START5P2. Returns 1 in ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA5P2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START5P2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the HTML head headers with the form's meta items, including the description item
      /// START5P2 adds.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head title, an optional BASE href, styles and scripts, then opens the body and
      /// the MAINFORM form that posts back to this page. The hidden _EventName, _EventGridId and
      /// _EventRowId fields written here are the ones EVT5P2 reads to learn which button or grid
      /// event was fired.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         // SPA requests normally have output off; it is switched on just around the title so the
         // title is still written.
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
         // sDynURL is set only by getresponse, so the BASE tag appears only on that wrapped path.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\"") ;
            context.WriteHtmlText( sDynURL) ;
            context.WriteHtmlText( "\" />") ;
         }
         define_styles( ) ;
         // Master page styles are added only when the page is not running wrapped.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only for browser types 1 or 5 reporting version 7.0.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202552815265598", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( );
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Body colors come from Form.Backcolor and Form.Textcolor, set in initialize_properties.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When not wrapped the body starts fully transparent.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is not blank;
         // initialize_properties sets it to an empty string.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts to this same page, which is how button and grid events come back to
         // EVT5P2.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("analisisevaluacion1.aspx") + "\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit input of zero height follows the hidden event fields.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Only refreshes GXKey by decrypting the GX_SESSION_ID cookie with the server key; nothing
      /// is written to the page here.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GxEncryptionKey.GetServerKey( ));
      }

      /// <summary>
      /// Writes every value the client must post back: the analysis SDT, the grid row count and
      /// paging state, and each variable and attribute that the 'EVALUADOS' and 'DATOS' events list
      /// as inputs in InitializeDynEvents. The names must match those lists and the reads in
      /// STRUP5P0, or posted values are lost. Ajax requests get SDTs as response attributes, other
      /// requests as hidden SDT fields.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         if ( context.isAjaxRequest( ) )
         {
            // The same SDT is written under two names; STRUP5P0 reads both back on POST, in the
            // same order.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Sdtanalisisevaluacion", AV10SDTAnalisisEvaluacion);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtanalisisevaluacion", AV10SDTAnalisisEvaluacion);
         }
         // nRC_GXsfl_32 holds how many grid rows were rendered, so STRUP5P0 knows how many row
         // checkboxes to read on the next post.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_32", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_32), 8, 0, ",", "")))));
         GxWebStd.gx_hidden_field( context, "vMAL", StringUtil.RTrim( AV8mal));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTANALISISEVALUACION", AV10SDTAnalisisEvaluacion);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTANALISISEVALUACION", AV10SDTAnalisisEvaluacion);
         }
         // The EvMetodo shared by the ticked rows, found in S122, is carried with the form as an
         // input of the step events.
         GxWebStd.gx_hidden_field( context, "vEVMETODOAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20EvMetodoAux), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EVOFUNAPE1", StringUtil.RTrim( A1283EvOFunApe1));
         GxWebStd.gx_hidden_field( context, "EVOFUNAPE2", StringUtil.RTrim( A1284EvOFunApe2));
         GxWebStd.gx_hidden_field( context, "EVOFUNNOM1", StringUtil.RTrim( A1281EvOFunNom1));
         GxWebStd.gx_hidden_field( context, "EVOFUNNOM2", StringUtil.RTrim( A1282EvOFunNom2));
         GxWebStd.gx_hidden_field( context, "EVOCARDESC", StringUtil.RTrim( A1278EvOCarDesc));
         GxWebStd.gx_hidden_field( context, "EVID", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(A1265EvId), 8, 0, ",", "")))));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTFUNCIONARIOSEVALUACION", AV15SDTFuncionariosEvaluacion);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTFUNCIONARIOSEVALUACION", AV15SDTFuncionariosEvaluacion);
         }
         GxWebStd.gx_hidden_field( context, "EVOFUNID", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(A1273EvOFunId), 9, 0, ",", "")))));
         GxWebStd.gx_hidden_field( context, "EVOCARID", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(A1277EvOCarId), 4, 0, ",", "")))));
         GxWebStd.gx_hidden_field( context, "EVOFUNAPEN", StringUtil.RTrim( A1275EvOFunApeN));
         GxWebStd.gx_hidden_field( context, "vFUNCCID100", StringUtil.RTrim( AV27FunCCId100));
         GxWebStd.gx_hidden_field( context, "EVODCARID", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(A1490EVODcArId), 4, 0, ",", "")))));
         GxWebStd.gx_hidden_field( context, "EVODCDEPID", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(A1497EVODcDepId), 4, 0, ",", "")))));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCOMPETENCIASEVALUACION", AV31SDTCompetenciasEvaluacion);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCOMPETENCIASEVALUACION", AV31SDTCompetenciasEvaluacion);
         }
         GxWebStd.gx_hidden_field( context, "FUNID", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")))));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vFUNCIONARIOITEM", AV14FuncionarioItem);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vFUNCIONARIOITEM", AV14FuncionarioItem);
         }
         GxWebStd.gx_hidden_field( context, "FUNCARID", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(A125FunCarId), 4, 0, ",", "")))));
         GxWebStd.gx_hidden_field( context, "FUNCCID100", StringUtil.RTrim( A493FunCCId100));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vEVALUACIONITEM", AV11EvaluacionItem);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vEVALUACIONITEM", AV11EvaluacionItem);
         }
         GxWebStd.gx_hidden_field( context, "EVOBID", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(A1396EvObId), 4, 0, ",", "")))));
         GxWebStd.gx_hidden_field( context, "EVOBDESC", A1402EvObDesc);
         GxWebStd.gx_hidden_field( context, "COCAORDEN", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(A1264CoCaOrden), 3, 0, ",", "")))));
         GxWebStd.gx_hidden_field( context, "CARID", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(A95CarId), 4, 0, ",", "")))));
         GxWebStd.gx_hidden_field( context, "vEVOCARID", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26EvOCarId), 4, 0, ",", "")))));
         GxWebStd.gx_hidden_field( context, "COCAFECVIG", context.localUtil.DToC( A1261CoCaFecVig, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vCOCAFECVIG", context.localUtil.DToC( AV25CoCaFecVig, 0, "/"));
         GxWebStd.gx_boolean_hidden_field( context, "COCACTIVA", A1259CoCActiva);
         GxWebStd.gx_hidden_field( context, "DCARID", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(A1315DCArId), 4, 0, ",", "")))));
         GxWebStd.gx_hidden_field( context, "vEVODCARID", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33EVODcArId), 4, 0, ",", "")))));
         GxWebStd.gx_hidden_field( context, "DCDEPID", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(A1317DCDepId), 4, 0, ",", "")))));
         GxWebStd.gx_hidden_field( context, "vEVODCDEPID", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34EVODcDepId), 4, 0, ",", "")))));
         GxWebStd.gx_hidden_field( context, "COCID", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(A1253CoCId), 8, 0, ",", "")))));
         GxWebStd.gx_boolean_hidden_field( context, "vAGREGACOMPETENCIAS", AV28agregaCompetencias);
         GxWebStd.gx_hidden_field( context, "COCNOM", StringUtil.RTrim( A1254CoCNom));
         GxWebStd.gx_hidden_field( context, "COGNOM", StringUtil.RTrim( A1258CoGNom));
         // The first-record offset and the end-of-data flag keep paging consistent between posts.
         GxWebStd.gx_hidden_field( context, "GRIDEVALUACIONES_nFirstRecordOnPage", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUACIONES_nFirstRecordOnPage), 15, 0, ",", "")))));
         GxWebStd.gx_hidden_field( context, "GRIDEVALUACIONES_nEOF", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUACIONES_nEOF), 1, 0, ",", "")))));
         if ( context.isAjaxRequest( ) )
         {
            // The evaluation list is also written on its own under the _Evaluaciones name.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTANALISISEVALUACION_Evaluaciones", AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTANALISISEVALUACION_Evaluaciones", AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones);
         }
      }

      /// <summary>
      /// Closes the form: hidden state first, then the focus marker, encryption key, security
      /// token, component objects, server commands and state, then the end tag and page scripts.
      /// The hidden state has to be written before the closing tag so it is part of the next post.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", "notset");
         SendAjaxEncryptionKey();
         SendSecurityToken((String)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // On SPA requests the closing tag itself is suppressed, and output is turned back on for
         // the scripts.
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
      /// Writes the body container and the page content through WE5P2, only outside ajax call mode
      /// and without errors. The class is 'gx-ct-body ' plus Form.Class or 'Form', plus '-fx'; with
      /// an empty Form.Class this gives 'gx-ct-body Form-fx'.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE5P2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Posted button and grid events are decoded and run by EVT5P2.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT5P2( ) ;
      }

      /// <summary>
      /// The page has no Enter event, in line with the data-HasEnter="false" attribute written on
      /// the body.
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
         return formatLink("analisisevaluacion1.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "AnalisisEvaluacion1" ;
      }

      public override String GetPgmdesc( )
      {
         return "Análisis de evaluaciones" ;
      }

      /// <summary>
      /// Writes the page layout. The first call, with wbLoad false, emits the paragraph and the
      /// nested tables with wbgen true; later calls, one per grid row from sendrow_322, pass false
      /// so nothing is rewritten, yet the chain still reaches the grid-end block guarded by wbEnd.
      /// In ajax requests HTML output is turned off here.
      /// </summary>
      protected void WB5P0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // Headers and the form open tag are written here only when wrapped, as in getresponse.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            context.WriteHtmlText( "<p>") ;
            wb_table1_3_5P2( true) ;
         }
         else
         {
            wb_table1_3_5P2( false) ;
         }
      }

      /// <summary>
      /// Last link of the table chain: closes the paragraph opened in WB5P0 and sets wbLoad, so
      /// later WB5P0 calls no longer write the layout.
      /// </summary>
      protected void wb_table1_3_5P2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
         }
         // If wbEnd is still 32 at this point, the grid is closed and serialized in the same way
         // as at the end of wb_table5_18_5P2.
         if ( wbEnd == 32 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( GridevaluacionesContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  GridevaluacionesContainer.AddObjectProperty("GRIDEVALUACIONES_nEOF", GRIDEVALUACIONES_nEOF);
                  GridevaluacionesContainer.AddObjectProperty("GRIDEVALUACIONES_nFirstRecordOnPage", GRIDEVALUACIONES_nFirstRecordOnPage);
                  AV37GXV1 = nGXsfl_32_idx;
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+"GridevaluacionesContainerDiv"+"\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Gridevaluaciones", GridevaluacionesContainer);
                  if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GridevaluacionesContainerData", GridevaluacionesContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GridevaluacionesContainerDataV", GridevaluacionesContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GridevaluacionesContainerDataV"+"\" value='"+GridevaluacionesContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render markers and the redirect, return and handled flags, adds description
      /// meta items outside SPA requests, then runs STRUP5P0, which fires the start routine and
      /// reads the posted values.
      /// </summary>
      protected void START5P2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               // The generator meta item is added only when the context exposes metadata.
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
            }
            Form.Meta.addItem("description", "Análisis de evaluaciones", 0) ;
         }
         // These start empty for this request; EVT5P2 checks WillRedirect and nUserReturn before
         // dispatching any event.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP5P0( ) ;
      }

      /// <summary>
      /// Start phase followed by event dispatch, used by getresponse.
      /// </summary>
      protected void WS5P2( )
      {
         START5P2( ) ;
         EVT5P2( ) ;
      }

      /// <summary>
      /// Dispatches the posted event. _EventName holds a one-letter type then the name; type 'M' is
      /// ignored and only type 'E' is matched. A name ending in '.' is a form event; otherwise its
      /// last four characters are the grid row number. For example "E'EVALUADOS'." gives type E and
      /// event 'EVALUADOS', which runs E115P2.
      /// </summary>
      protected void EVT5P2( )
      {
         // Events are read only from POST requests, and skipped when a redirect, a user return or
         // an error is already pending.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the type and the rest the name; "EENTER.0003" gives
                  // type E and "ENTER.0003".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR and LSCR only call dynload_actions, which is empty, so they just
                           // mark the event handled and leave the normal refresh to render.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EVALUADOS'") == 0 )
                           {
                              // 'EVALUADOS' is posted by the second button; E115P2 checks the
                              // selection and moves to the next step when it passes.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user subroutine: E115P2 */
                              E115P2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'DATOS'") == 0 )
                           {
                              // 'DATOS' is posted by the third button and handled by E125P2 the
                              // same way, with a different target page.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user subroutine: E125P2 */
                              E125P2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDEVALUACIONESPAGING") == 0 )
                           {
                              // Paging reads its direction from the GRIDEVALUACIONESPAGING field;
                              // a value other than FIRST, PREV, NEXT or LAST changes nothing.
                              context.wbHandled = 1;
                              sEvt = cgiGet( "GRIDEVALUACIONESPAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgridevaluaciones_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgridevaluaciones_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgridevaluaciones_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgridevaluaciones_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Grid row events: "ENTER.0003" splits into the suffix "0003" and
                           // "ENTER."; only names starting with START, GRIDEVALUACIONES.LOAD,
                           // ENTER or CANCEL go on.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 21), "GRIDEVALUACIONES.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              // The suffix becomes the on-page row index, and the row control
                              // names are rebuilt for it.
                              nGXsfl_32_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_32_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_32_idx), 4, 0), 4, "0");
                              SubsflControlProps_322( ) ;
                              // Rows are 1-based on the page while nFirstRecordOnPage is a 0-based
                              // offset, so row 3 on a page starting at 10 is item 13; an index
                              // outside the list leaves CurrentItem unchanged.
                              AV37GXV1 = (int)(nGXsfl_32_idx+GRIDEVALUACIONES_nFirstRecordOnPage);
                              if ( ( AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count >= AV37GXV1 ) && ( AV37GXV1 > 0 ) )
                              {
                                 AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.CurrentItem = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV37GXV1));
                              }
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 // START runs the start routine again and GRIDEVALUACIONES.LOAD
                                 // runs the grid load routine for the row's context.
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user subroutine: E135P2 */
                                    E135P2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRIDEVALUACIONES.LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user subroutine: E145P2 */
                                    E145P2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    // ENTER does no more than the empty dynload_actions when no
                                    // error is pending.
                                    context.wbHandled = 1;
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
                           }
                        }
                     }
                     // Every event whose type is not 'M', matched or not, ends as handled.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Ends the request: with a redirect pending nothing more is rendered; otherwise Refresh
      /// loads the grid, and on the wrapped path the form is closed here. The redirect check is
      /// repeated after Refresh in case one became pending during it.
      /// </summary>
      protected void WE5P2( )
      {
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         Rfr0gs = true;
         Refresh( ) ;
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         if ( nGXWrapped == 1 )
         {
            RenderHtmlCloseForm( ) ;
         }
      }

      /// <summary>
      /// One-time preparation per instance, guarded by nDonePA. It makes sure the GX_SESSION_ID
      /// cookie exists, decrypts it into GXKey and sets up the checkbox control, with script output
      /// suppressed on SPA requests meanwhile.
      /// </summary>
      protected void PA5P2( )
      {
         if ( nDonePA == 0 )
         {
            // Only a blank cookie is replaced, using a fresh encryption key encrypted with the
            // server key, so a browser that already holds the cookie keeps its key.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GxEncryptionKey.GetEncryptionKey( ), GxEncryptionKey.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GxEncryptionKey.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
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

      /// <summary>
      /// Empty hook; the event branches call it but it changes nothing.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers a new-row ajax call: starting at the index the client sent, rows are written until
      /// the index passes nRC_GXsfl_32, then the grid container goes back as JSON. The index wraps
      /// to 1 only when the grid is marked as last page and the next row would pass ten.
      /// </summary>
      protected void gxnrGridevaluaciones_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_322( ) ;
         while ( nGXsfl_32_idx <= nRC_GXsfl_32 )
         {
            sendrow_322( ) ;
            nGXsfl_32_idx = ((subGridevaluaciones_Islastpage==1)&&(nGXsfl_32_idx+1>subGridevaluaciones_fnc_Recordsperpage( )) ? 1 : nGXsfl_32_idx+1);
            sGXsfl_32_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_32_idx), 4, 0), 4, "0");
            SubsflControlProps_322( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridevaluacionesContainer)) ;
      }

      /// <summary>
      /// Rebuilds the grid from current state: formulas reset, the record counter set to 0, RF5P2
      /// reloads the rows, and GXKey is refreshed from the cookie. The paging helpers in full ajax
      /// mode and both step handlers call it.
      /// </summary>
      protected void gxgrGridevaluaciones_refresh( int subGridevaluaciones_Rows )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         // The load counts items from here, so the page window test in E145P2 starts at the first
         // item.
         GRIDEVALUACIONES_nCurrentRecord = 0;
         RF5P2( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GxEncryptionKey.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GxEncryptionKey.GetServerKey( ));
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// In ajax requests the read-only formulas are reapplied before the grid is loaded.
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
      /// Reloads the grid through RF5P2; in full ajax mode GXKey is then refreshed.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF5P2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Keeps the name, period and method columns read-only by setting their Enabled values to 0.
      /// Each change goes through AssignProp with the negation of bGXsfl_32_Refreshing as its last
      /// argument.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavCtlevnom_Enabled = 0;
         AssignProp("", false, edtavCtlevnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevnom_Enabled), 5, 0), !bGXsfl_32_Refreshing);
         edtavCtlperiodo_Enabled = 0;
         AssignProp("", false, edtavCtlperiodo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlperiodo_Enabled), 5, 0), !bGXsfl_32_Refreshing);
         edtavCtlmetodoc_Enabled = 0;
         AssignProp("", false, edtavCtlmetodoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlmetodoc_Enabled), 5, 0), !bGXsfl_32_Refreshing);
      }

      /// <summary>
      /// Core grid load: resets the row index to 1, sets container properties and a page size of
      /// ten, runs E145P2 to send the rows of the current page, then writes the grid end through
      /// WB5P0 with wbEnd set to 32. In ajax call mode rows from earlier in the request are cleared
      /// first.
      /// </summary>
      protected void RF5P2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         if ( isAjaxCallMode( ) )
         {
            GridevaluacionesContainer.ClearRows();
         }
         wbStart = 32;
         // Row indexes start at 1; the padded string names the row controls, so 1 becomes "0001".
         nGXsfl_32_idx = 1;
         sGXsfl_32_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_32_idx), 4, 0), 4, "0");
         SubsflControlProps_322( ) ;
         // Marks the grid as refreshing; AssignProp calls in the formulas and in sendrow_322
         // receive its negation.
         bGXsfl_32_Refreshing = true;
         GridevaluacionesContainer.AddObjectProperty("GridName", "Gridevaluaciones");
         GridevaluacionesContainer.AddObjectProperty("CmpContext", "");
         GridevaluacionesContainer.AddObjectProperty("InMasterPage", "false");
         GridevaluacionesContainer.AddObjectProperty("Class", "Grid");
         GridevaluacionesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridevaluacionesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridevaluacionesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluaciones_Backcolorstyle), 1, 0, ".", "")));
         // PageSize follows subGridevaluaciones_fnc_Recordsperpage, fixed at 10.
         GridevaluacionesContainer.PageSize = subGridevaluaciones_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_322( ) ;
            /* Execute user event: E145P2 */
            E145P2 ();
            // A subroutine that set returnInSub stops the load before the grid end is written.
            if (returnInSub) return;
            // If items were counted but no row was sent (index still 1), the saved offset is past
            // the data, for example 30 with 25 items; the grid jumps to the first page and loads
            // once more. nGridOutOfScope stops this from repeating.
            if ( ( GRIDEVALUACIONES_nCurrentRecord > 0 ) && ( GRIDEVALUACIONES_nGridOutOfScope == 0 ) && ( nGXsfl_32_idx == 1 ) )
            {
               GRIDEVALUACIONES_nCurrentRecord = 0;
               GRIDEVALUACIONES_nGridOutOfScope = 1;
               subgridevaluaciones_firstpage( ) ;
               /* Execute user event: E145P2 */
               E145P2 ();
               if (returnInSub) return;
            }
            // wbEnd 32 tells the table chain reached from WB5P0 to close the grid and serialize
            // its rows.
            wbEnd = 32;
            WB5P0( ) ;
         }
         bGXsfl_32_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes5P2( )
      {
      }

      /// <summary>
      /// Number of pages of ten: 20 items give 20/10 = 2; 25 items give 2 plus 1 for the partial
      /// page, 3; no items give 0.
      /// </summary>
      protected int subGridevaluaciones_fnc_Pagecount( )
      {
         GRIDEVALUACIONES_nRecordCount = subGridevaluaciones_fnc_Recordcount( );
         if ( ((int)((GRIDEVALUACIONES_nRecordCount) % (subGridevaluaciones_fnc_Recordsperpage( ))) == 0 ) )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round(decimal.Divide(GRIDEVALUACIONES_nRecordCount, subGridevaluaciones_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven))));
         }
         return (int)(NumberUtil.Int( (long)(Math.Round(decimal.Divide(GRIDEVALUACIONES_nRecordCount, subGridevaluaciones_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven))))+1 ;
      }

      /// <summary>
      /// The record count is the size of the in-memory evaluation list, not a database count.
      /// </summary>
      protected int subGridevaluaciones_fnc_Recordcount( )
      {
         return ((int)(AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count)) ;
      }

      /// <summary>
      /// Fixed page size used by the load window, the paging helpers and the row checks.
      /// </summary>
      protected int subGridevaluaciones_fnc_Recordsperpage( )
      {
         return 10 ;
      }

      /// <summary>
      /// Current page from the offset: offset 20 gives 20/10 = 2, plus 1, page 3.
      /// </summary>
      protected int subGridevaluaciones_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round(decimal.Divide(GRIDEVALUACIONES_nFirstRecordOnPage, subGridevaluaciones_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven))))+1 ;
      }

      /// <summary>
      /// Moves to offset 0, stores it in the hidden field, refreshes the grid only in full ajax
      /// mode and returns 0.
      /// </summary>
      protected short subgridevaluaciones_firstpage( )
      {
         GRIDEVALUACIONES_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRIDEVALUACIONES_nFirstRecordOnPage", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUACIONES_nFirstRecordOnPage), 15, 0, ".", "")))));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridevaluaciones_refresh( subGridevaluaciones_Rows) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Advances ten items when the list holds at least ten and the last load did not reach the
      /// end (nEOF 0); otherwise returns 2 and leaves the offset. After moving it returns 0, or 2
      /// if nEOF is set. Example: 25 items at offset 10 with nEOF 0 move to offset 20.
      /// </summary>
      protected short subgridevaluaciones_nextpage( )
      {
         GRIDEVALUACIONES_nRecordCount = subGridevaluaciones_fnc_Recordcount( );
         if ( ( GRIDEVALUACIONES_nRecordCount >= subGridevaluaciones_fnc_Recordsperpage( ) ) && ( GRIDEVALUACIONES_nEOF == 0 ) )
         {
            GRIDEVALUACIONES_nFirstRecordOnPage = (long)(GRIDEVALUACIONES_nFirstRecordOnPage+subGridevaluaciones_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRIDEVALUACIONES_nFirstRecordOnPage", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUACIONES_nFirstRecordOnPage), 15, 0, ".", "")))));
         GridevaluacionesContainer.AddObjectProperty("GRIDEVALUACIONES_nFirstRecordOnPage", GRIDEVALUACIONES_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGridevaluaciones_refresh( subGridevaluaciones_Rows) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)((GRIDEVALUACIONES_nEOF==0) ? 0 : 2) ;
      }

      /// <summary>
      /// Steps back ten items when the offset is at least ten, for example from 20 to 10; at
      /// offsets below ten it returns 2 without change.
      /// </summary>
      protected short subgridevaluaciones_previouspage( )
      {
         if ( GRIDEVALUACIONES_nFirstRecordOnPage >= subGridevaluaciones_fnc_Recordsperpage( ) )
         {
            GRIDEVALUACIONES_nFirstRecordOnPage = (long)(GRIDEVALUACIONES_nFirstRecordOnPage-subGridevaluaciones_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRIDEVALUACIONES_nFirstRecordOnPage", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUACIONES_nFirstRecordOnPage), 15, 0, ".", "")))));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridevaluaciones_refresh( subGridevaluaciones_Rows) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Puts the offset at the start of the last page: 25 items give 25 - 5 = 20, 20 items give 20
      /// - 10 = 10, and ten or fewer items give 0.
      /// </summary>
      protected short subgridevaluaciones_lastpage( )
      {
         GRIDEVALUACIONES_nRecordCount = subGridevaluaciones_fnc_Recordcount( );
         if ( GRIDEVALUACIONES_nRecordCount > subGridevaluaciones_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRIDEVALUACIONES_nRecordCount) % (subGridevaluaciones_fnc_Recordsperpage( ))) == 0 ) )
            {
               GRIDEVALUACIONES_nFirstRecordOnPage = (long)(GRIDEVALUACIONES_nRecordCount-subGridevaluaciones_fnc_Recordsperpage( ));
            }
            else
            {
               GRIDEVALUACIONES_nFirstRecordOnPage = (long)(GRIDEVALUACIONES_nRecordCount-((int)((GRIDEVALUACIONES_nRecordCount) % (subGridevaluaciones_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRIDEVALUACIONES_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDEVALUACIONES_nFirstRecordOnPage", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUACIONES_nFirstRecordOnPage), 15, 0, ".", "")))));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridevaluaciones_refresh( subGridevaluaciones_Rows) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Turns a 1-based page number into an offset: page 3 gives 10 * 2 = 20; zero or negative
      /// pages give 0.
      /// </summary>
      protected int subgridevaluaciones_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDEVALUACIONES_nFirstRecordOnPage = (long)(subGridevaluaciones_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRIDEVALUACIONES_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDEVALUACIONES_nFirstRecordOnPage", ((StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUACIONES_nFirstRecordOnPage), 15, 0, ".", "")))));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridevaluaciones_refresh( subGridevaluaciones_Rows) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Same read-only setup as initialize_formulas, run before the start routine, followed by the
      /// empty multi-value hook.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavCtlevnom_Enabled = 0;
         AssignProp("", false, edtavCtlevnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevnom_Enabled), 5, 0), !bGXsfl_32_Refreshing);
         edtavCtlperiodo_Enabled = 0;
         AssignProp("", false, edtavCtlperiodo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlperiodo_Enabled), 5, 0), !bGXsfl_32_Refreshing);
         edtavCtlmetodoc_Enabled = 0;
         AssignProp("", false, edtavCtlmetodoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlmetodoc_Enabled), 5, 0), !bGXsfl_32_Refreshing);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Start phase: formulas, then the start routine E135P2, which rebuilds the evaluation list
      /// from the database and the session. On POST the posted SDT, paging state and each row's
      /// checkbox are read afterwards, so the posted values take effect after that rebuild; on
      /// other requests only the empty hook runs.
      /// </summary>
      protected void STRUP5P0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Start event on first power when caching is not enabled */
         context.wbGlbDoneStart = 0;
         /* Execute user event: E135P2 */
         E135P2 ();
         // If the start routine asked to return, wbGlbDoneStart stays 0 and no posted values are
         // read.
         if (returnInSub) return;
         // Marks the start routine as done for this request.
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone formulas. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( "Sdtanalisisevaluacion"), AV10SDTAnalisisEvaluacion);
            /* Read variables values. */
            ajax_req_read_hidden_sdt(cgiGet( "vSDTANALISISEVALUACION"), AV10SDTAnalisisEvaluacion);
            nRC_GXsfl_32 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_32"), ",", "."));
            GRIDEVALUACIONES_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRIDEVALUACIONES_nFirstRecordOnPage"), ",", "."));
            GRIDEVALUACIONES_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRIDEVALUACIONES_nEOF"), ",", "."));
            /* Read subfile selected row values. */
            nRC_GXsfl_32 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_32"), ",", "."));
            nGXsfl_32_fel_idx = 0;
            // Each posted row 1..nRC_GXsfl_32 writes the Selecc flag of the item it showed: with
            // 10 rows and offset 20, rows 1 to 10 update items 21 to 30, and rows past the list
            // end are skipped.
            while ( nGXsfl_32_fel_idx < nRC_GXsfl_32 )
            {
               // Uses the separate fel index and control names, so the rendering index
               // nGXsfl_32_idx is left untouched while reading.
               nGXsfl_32_fel_idx = ((subGridevaluaciones_Islastpage==1)&&(nGXsfl_32_fel_idx+1>subGridevaluaciones_fnc_Recordsperpage( )) ? 1 : nGXsfl_32_fel_idx+1);
               sGXsfl_32_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_32_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_322( ) ;
               AV37GXV1 = (int)(nGXsfl_32_fel_idx+GRIDEVALUACIONES_nFirstRecordOnPage);
               if ( ( AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count >= AV37GXV1 ) && ( AV37GXV1 > 0 ) )
               {
                  AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.CurrentItem = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV37GXV1));
                  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)(AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.CurrentItem)).gxTpr_Selecc = (short)(context.localUtil.CToN( cgiGet( chkavCtlselecc_Internalname), ",", "."));
               }
            }
            // With no posted rows the rendering index is reset to the first row.
            if ( nGXsfl_32_fel_idx == 0 )
            {
               nGXsfl_32_idx = 1;
               sGXsfl_32_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_32_idx), 4, 0), 4, "0");
               SubsflControlProps_322( ) ;
            }
            nGXsfl_32_fel_idx = 1;
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GxEncryptionKey.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Alternative entry that runs only the start routine.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E135P2 */
         E135P2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine: shows step 1 as the selected button and steps 2 and 3 as disabled, each
      /// with its class and background color, then S112 rebuilds the evaluation list. Each change
      /// reaches the client through AssignProp.
      /// </summary>
      protected void E135P2( )
      {
         /* Start Routine */
         returnInSub = false;
         bttBtnevaluaciones_Class = "ActionButtonSelected";
         AssignProp("", false, bttBtnevaluaciones_Internalname, "Class", bttBtnevaluaciones_Class, true);
         bttBtnevaluaciones_Backcolor = (int)(GXUtil.RGB( 224, 255, 255));
         AssignProp("", false, bttBtnevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluaciones_Backcolor), 9, 0), true);
         bttBtnevaluados_Class = "ActionButtonDisabled";
         AssignProp("", false, bttBtnevaluados_Internalname, "Class", bttBtnevaluados_Class, true);
         bttBtnevaluados_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         AssignProp("", false, bttBtnevaluados_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluados_Backcolor), 9, 0), true);
         bttBtndatos_Class = "ActionButtonDisabled";
         AssignProp("", false, bttBtndatos_Internalname, "Class", bttBtndatos_Class, true);
         bttBtndatos_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         AssignProp("", false, bttBtndatos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtndatos_Backcolor), 9, 0), true);
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Handles the 'EVALUADOS' button. It makes the clicked row current, saves and checks the
      /// selection in S122, and only when AV8mal is "N" restyles the buttons to mark step 2, trims
      /// and fills the data in S132 and navigates to analisisevaluacion2.aspx. Whether or not the
      /// check passed, the SDTs go back to the client and the grid is rebuilt.
      /// </summary>
      protected void E115P2( )
      {
         /* 'Evaluados' Routine */
         returnInSub = false;
         // Same row-to-item mapping as in EVT5P2: row index plus offset; a result outside the list
         // keeps the current item.
         AV37GXV1 = (int)(nGXsfl_32_idx+GRIDEVALUACIONES_nFirstRecordOnPage);
         if ( ( AV37GXV1 > 0 ) && ( AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count >= AV37GXV1 ) )
         {
            AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.CurrentItem = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV37GXV1));
         }
         /* Execute user subroutine: 'GUARDARDATOS' */
         S122 ();
         // If a subroutine asked to return, nothing more is sent back from this handler.
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV8mal, "N") == 0 )
         {
            bttBtnevaluaciones_Class = "ActionButtonDisabled";
            AssignProp("", false, bttBtnevaluaciones_Internalname, "Class", bttBtnevaluaciones_Class, true);
            bttBtnevaluaciones_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
            AssignProp("", false, bttBtnevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluaciones_Backcolor), 9, 0), true);
            bttBtnevaluados_Class = "ActioButtonSelected";
            AssignProp("", false, bttBtnevaluados_Internalname, "Class", bttBtnevaluados_Class, true);
            bttBtnevaluados_Backcolor = (int)(GXUtil.RGB( 224, 255, 255));
            AssignProp("", false, bttBtnevaluados_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluados_Backcolor), 9, 0), true);
            bttBtndatos_Class = "ActionButtonDisabled";
            AssignProp("", false, bttBtndatos_Internalname, "Class", bttBtndatos_Class, true);
            bttBtndatos_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
            AssignProp("", false, bttBtndatos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtndatos_Backcolor), 9, 0), true);
            /* Execute user subroutine: 'GUARDADATOSAGUANTES' */
            S132 ();
            if (returnInSub) return;
            CallWebObject(formatLink("analisisevaluacion2.aspx") );
            context.wjLocDisableFrm = 1;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11EvaluacionItem", AV11EvaluacionItem);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10SDTAnalisisEvaluacion", AV10SDTAnalisisEvaluacion);
         // The refresh resets and advances nGXsfl_32_idx, so the row index is saved and restored
         // around it, together with its padded form and control names.
         nGXsfl_32_bak_idx = nGXsfl_32_idx;
         gxgrGridevaluaciones_refresh( subGridevaluaciones_Rows) ;
         nGXsfl_32_idx = nGXsfl_32_bak_idx;
         sGXsfl_32_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_32_idx), 4, 0), 4, "0");
         SubsflControlProps_322( ) ;
         // The values S132 fills are returned as well, matching the outputs listed for this event
         // in InitializeDynEvents.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14FuncionarioItem", AV14FuncionarioItem);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTFuncionariosEvaluacion", AV15SDTFuncionariosEvaluacion);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31SDTCompetenciasEvaluacion", AV31SDTCompetenciasEvaluacion);
      }

      /// <summary>
      /// Handles the 'DATOS' button exactly like E115P2, except that step 3 is marked as selected
      /// and the target page is analisisevaluacion3.aspx.
      /// </summary>
      protected void E125P2( )
      {
         /* 'Datos' Routine */
         returnInSub = false;
         AV37GXV1 = (int)(nGXsfl_32_idx+GRIDEVALUACIONES_nFirstRecordOnPage);
         if ( ( AV37GXV1 > 0 ) && ( AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count >= AV37GXV1 ) )
         {
            AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.CurrentItem = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV37GXV1));
         }
         /* Execute user subroutine: 'GUARDARDATOS' */
         S122 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV8mal, "N") == 0 )
         {
            bttBtnevaluaciones_Class = "ActionButtonDisabled";
            AssignProp("", false, bttBtnevaluaciones_Internalname, "Class", bttBtnevaluaciones_Class, true);
            bttBtnevaluaciones_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
            AssignProp("", false, bttBtnevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluaciones_Backcolor), 9, 0), true);
            bttBtnevaluados_Class = "ActionButtonDisabled";
            AssignProp("", false, bttBtnevaluados_Internalname, "Class", bttBtnevaluados_Class, true);
            bttBtnevaluados_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
            AssignProp("", false, bttBtnevaluados_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluados_Backcolor), 9, 0), true);
            bttBtndatos_Class = "ActionButtonSelected";
            AssignProp("", false, bttBtndatos_Internalname, "Class", bttBtndatos_Class, true);
            bttBtndatos_Backcolor = (int)(GXUtil.RGB( 224, 255, 255));
            AssignProp("", false, bttBtndatos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtndatos_Backcolor), 9, 0), true);
            /* Execute user subroutine: 'GUARDADATOSAGUANTES' */
            S132 ();
            if (returnInSub) return;
            // Navigation happens only after S132 has stored the trimmed analysis, Funcionarios and
            // Competencias data in the session.
            CallWebObject(formatLink("analisisevaluacion3.aspx") );
            context.wjLocDisableFrm = 1;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11EvaluacionItem", AV11EvaluacionItem);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10SDTAnalisisEvaluacion", AV10SDTAnalisisEvaluacion);
         nGXsfl_32_bak_idx = nGXsfl_32_idx;
         gxgrGridevaluaciones_refresh( subGridevaluaciones_Rows) ;
         nGXsfl_32_idx = nGXsfl_32_bak_idx;
         sGXsfl_32_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_32_idx), 4, 0), 4, "0");
         SubsflControlProps_322( ) ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14FuncionarioItem", AV14FuncionarioItem);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTFuncionariosEvaluacion", AV15SDTFuncionariosEvaluacion);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31SDTCompetenciasEvaluacion", AV31SDTCompetenciasEvaluacion);
      }

      /// <summary>
      /// Checks the selection and sets AV8mal: "S" means rejected, "N" accepted. It requires at
      /// least one row with Selecc 1 and the same EvMetodo for every ticked row, and each failure
      /// adds its own message. On success the method is stored in the session under
      /// "AnalisisEval-Metodo" for the next pages.
      /// </summary>
      protected void S122( )
      {
         /* 'GUARDARDATOS' Routine */
         returnInSub = false;
         // Saved before checking, so the Selecc flags stay in the session even when the check
         // fails.
         AV9WebSession.Set("SDTAnalisisEvaluacion", AV10SDTAnalisisEvaluacion.ToXml(false, true, "", ""));
         // Starts as rejected; the first ticked row found flips it to "N" and ends the scan, since
         // only its existence matters.
         AV8mal = "S";
         AssignAttri("", false, "AV8mal", AV8mal);
         AV42GXV6 = 1;
         while ( AV42GXV6 <= AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count )
         {
            AV11EvaluacionItem = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV42GXV6));
            if ( AV11EvaluacionItem.gxTpr_Selecc == 1 )
            {
               AV8mal = "N";
               AssignAttri("", false, "AV8mal", AV8mal);
               if (true) break;
            }
            AV42GXV6 = (int)(AV42GXV6+1);
         }
         // No row ticked, for example all Selecc values 0: AV8mal stays "S" and this message is
         // shown.
         if ( StringUtil.StrCmp(AV8mal, "S") == 0 )
         {
            GX_msglist.addItem("Debe indicar alguna evaluación");
         }
         if ( StringUtil.StrCmp(AV8mal, "N") == 0 )
         {
            // Example: ticked rows with methods 1, 1, 2; the first records 1, the second matches,
            // the third differs, so AV8mal returns to "S" and the loop stops.
            AV43GXV7 = 1;
            AV20EvMetodoAux = 0;
            AssignAttri("", false, "AV20EvMetodoAux", StringUtil.LTrimStr( (decimal)(AV20EvMetodoAux), 2, 0));
            while ( AV43GXV7 <= AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count )
            {
               AV11EvaluacionItem = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV43GXV7));
               if ( AV11EvaluacionItem.gxTpr_Selecc == 1 )
               {
                  // AV20EvMetodoAux is compared before it is overwritten, so the first selected
                  // row only records its method and each later row is checked against it. The zero
                  // test lets the first row pass. The value is cleared before the loop, so a
                  // method left from an earlier request is not compared here.
                  if ( ( AV20EvMetodoAux != AV11EvaluacionItem.gxTpr_Evmetodo ) && ( AV20EvMetodoAux != 0 ) )
                  {
                     AV8mal = "S";
                     AssignAttri("", false, "AV8mal", AV8mal);
                     if (true) break;
                  }
                  AV20EvMetodoAux = AV11EvaluacionItem.gxTpr_Evmetodo;
                  AssignAttri("", false, "AV20EvMetodoAux", StringUtil.LTrimStr( (decimal)(AV20EvMetodoAux), 2, 0));
               }
               AV43GXV7 = (int)(AV43GXV7+1);
            }
            if ( StringUtil.StrCmp(AV8mal, "S") == 0 )
            {
               GX_msglist.addItem("No se permite analizar evaluaciones con distinto método");
            }
         }
         // Only an accepted selection stores the shared method, formatted by StringUtil.Str with
         // length 2 and no decimals.
         if ( StringUtil.StrCmp(AV8mal, "N") == 0 )
         {
            AV9WebSession.Set("AnalisisEval-Metodo", StringUtil.Str( (decimal)(AV20EvMetodoAux), 2, 0));
         }
      }

      /// <summary>
      /// Prepares data for the next steps. Unticked evaluations are removed; for each kept one
      /// cursor H005P2, keyed by EvId, returns FunId and CarId rows. Each pair seen for the first
      /// time is recorded in AV15SDTFuncionariosEvaluacion and, when the analysis had no
      /// Funcionarios yet, added with name, CarId description, FunCCId100, Objetivos and
      /// Competencias. The evaluations are then sorted by Orden and the three structures saved to
      /// the session as XML.
      /// </summary>
      protected void S132( )
      {
         /* 'GUARDADATOSAGUANTES' Routine */
         returnInSub = false;
         AV19salir = false;
         // Removing an item shifts the rest, so after each removal the scan restarts from the
         // first item; the outer loop ends after a pass removes nothing. Example: flags 0, 1, 0
         // leave 1, 0 after the first pass and 1 after the second.
         while ( ! AV19salir )
         {
            AV19salir = true;
            AV44GXV8 = 1;
            while ( AV44GXV8 <= AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count )
            {
               AV11EvaluacionItem = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV44GXV8));
               if ( AV11EvaluacionItem.gxTpr_Selecc == 0 )
               {
                  AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.RemoveItem(AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.IndexOf(AV11EvaluacionItem));
                  gx_BV32 = true;
                  AV19salir = false;
                  if (true) break;
               }
               AV44GXV8 = (int)(AV44GXV8+1);
            }
         }
         // Funcionarios entries are appended to the analysis only when it holds none yet; an
         // existing list is kept unchanged.
         if ( AV10SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count == 0 )
         {
            AV17agregaFuncionarios = true;
         }
         else
         {
            AV17agregaFuncionarios = false;
         }
         // Competencias follow the same rule; the flag is also sent to the client as
         // vAGREGACOMPETENCIAS.
         if ( AV10SDTAnalisisEvaluacion.gxTpr_Competencias.Count == 0 )
         {
            AV28agregaCompetencias = true;
            AssignAttri("", false, "AV28agregaCompetencias", AV28agregaCompetencias);
         }
         else
         {
            AV28agregaCompetencias = false;
            AssignAttri("", false, "AV28agregaCompetencias", AV28agregaCompetencias);
         }
         AV45GXV9 = 1;
         while ( AV45GXV9 <= AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count )
         {
            AV11EvaluacionItem = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV45GXV9));
            /* Using cursor H005P2 */
            pr_default.execute(0, new Object[] {AV11EvaluacionItem.gxTpr_Evid});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1265EvId = H005P2_A1265EvId[0];
               A1277EvOCarId = H005P2_A1277EvOCarId[0];
               A1273EvOFunId = H005P2_A1273EvOFunId[0];
               A1490EVODcArId = H005P2_A1490EVODcArId[0];
               n1490EVODcArId = H005P2_n1490EVODcArId[0];
               A1497EVODcDepId = H005P2_A1497EVODcDepId[0];
               n1497EVODcDepId = H005P2_n1497EVODcDepId[0];
               A1278EvOCarDesc = H005P2_A1278EvOCarDesc[0];
               n1278EvOCarDesc = H005P2_n1278EvOCarDesc[0];
               A1284EvOFunApe2 = H005P2_A1284EvOFunApe2[0];
               n1284EvOFunApe2 = H005P2_n1284EvOFunApe2[0];
               A1283EvOFunApe1 = H005P2_A1283EvOFunApe1[0];
               n1283EvOFunApe1 = H005P2_n1283EvOFunApe1[0];
               A1282EvOFunNom2 = H005P2_A1282EvOFunNom2[0];
               n1282EvOFunNom2 = H005P2_n1282EvOFunNom2[0];
               A1281EvOFunNom1 = H005P2_A1281EvOFunNom1[0];
               n1281EvOFunNom1 = H005P2_n1281EvOFunNom1[0];
               A1278EvOCarDesc = H005P2_A1278EvOCarDesc[0];
               n1278EvOCarDesc = H005P2_n1278EvOCarDesc[0];
               A1284EvOFunApe2 = H005P2_A1284EvOFunApe2[0];
               n1284EvOFunApe2 = H005P2_n1284EvOFunApe2[0];
               A1283EvOFunApe1 = H005P2_A1283EvOFunApe1[0];
               n1283EvOFunApe1 = H005P2_n1283EvOFunApe1[0];
               A1282EvOFunNom2 = H005P2_A1282EvOFunNom2[0];
               n1282EvOFunNom2 = H005P2_n1282EvOFunNom2[0];
               A1281EvOFunNom1 = H005P2_A1281EvOFunNom1[0];
               n1281EvOFunNom1 = H005P2_n1281EvOFunNom1[0];
               GXt_char1 = A1275EvOFunApeN;
               // pconcatapenomw takes the four name parts by reference and returns the joined name
               // through GXt_char1, which then becomes A1275EvOFunApeN.
               new pconcatapenomw(context ).execute( ref  A1281EvOFunNom1, ref  A1282EvOFunNom2, ref  A1283EvOFunApe1, ref  A1284EvOFunApe2, ref  GXt_char1) ;
               AssignAttri("", false, "A1281EvOFunNom1", A1281EvOFunNom1);
               AssignAttri("", false, "A1282EvOFunNom2", A1282EvOFunNom2);
               AssignAttri("", false, "A1283EvOFunApe1", A1283EvOFunApe1);
               AssignAttri("", false, "A1284EvOFunApe2", A1284EvOFunApe2);
               A1275EvOFunApeN = GXt_char1;
               AssignAttri("", false, "A1275EvOFunApeN", A1275EvOFunApeN);
               // A pair counts as known only when both FunId and CarId match an entry; the scan
               // goes through the whole list.
               AV18existe = (short)(Convert.ToInt16(false));
               AV47GXV10 = 1;
               while ( AV47GXV10 <= AV15SDTFuncionariosEvaluacion.Count )
               {
                  AV12SDTFuncionarioItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV15SDTFuncionariosEvaluacion.Item(AV47GXV10));
                  if ( ( AV12SDTFuncionarioItem.gxTpr_Funid == A1273EvOFunId ) && ( AV12SDTFuncionarioItem.gxTpr_Funcarid == A1277EvOCarId ) )
                  {
                     AV18existe = (short)(Convert.ToInt16(true));
                  }
                  AV47GXV10 = (int)(AV47GXV10+1);
               }
               // A pair seen in an earlier row or evaluation is skipped, so a FunId and CarId
               // shared by two selected evaluations is added once.
               if ( AV18existe == 0 )
               {
                  if ( AV17agregaFuncionarios )
                  {
                     AV14FuncionarioItem = new SdtSDTAnalisisEvaluacion_FuncionariosItem(context);
                     AV14FuncionarioItem.gxTpr_Funid = A1273EvOFunId;
                     AV14FuncionarioItem.gxTpr_Funapenom = StringUtil.Trim( A1275EvOFunApeN);
                     AV14FuncionarioItem.gxTpr_Funcarid = A1277EvOCarId;
                     AV14FuncionarioItem.gxTpr_Funcardesc1 = StringUtil.Trim( A1278EvOCarDesc);
                     // Orden joins the trimmed name and CarId description with no separator.
                     AV14FuncionarioItem.gxTpr_Orden = StringUtil.Trim( A1275EvOFunApeN) + StringUtil.Trim( A1278EvOCarDesc);
                     /* Execute user subroutine: 'TRAEALMOFUNCARZONA' */
                     S143 ();
                     // When a subroutine asks to return, cursor 0 is closed before leaving so it
                     // is not left open.
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        returnInSub = true;
                        if (returnInSub) return;
                     }
                     // S143 leaves the FunCCId100 value in AV27FunCCId100, empty when no row
                     // matched.
                     AV14FuncionarioItem.gxTpr_Funccid100 = AV27FunCCId100;
                     /* Execute user subroutine: 'TRAEOBJETIVOS' */
                     S153 ();
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        returnInSub = true;
                        if (returnInSub) return;
                     }
                     // The row's CarId, EVODcArId and EVODcDepId are kept in variables;
                     // obtcocafecvig returns a date into AV25CoCaFecVig from them and the
                     // evaluation's start date, and S163 uses all four as cursor parameters.
                     AV26EvOCarId = A1277EvOCarId;
                     AssignAttri("", false, "AV26EvOCarId", StringUtil.LTrimStr( (decimal)(AV26EvOCarId), 4, 0));
                     AV33EVODcArId = A1490EVODcArId;
                     AssignAttri("", false, "AV33EVODcArId", StringUtil.LTrimStr( (decimal)(AV33EVODcArId), 4, 0));
                     AV34EVODcDepId = A1497EVODcDepId;
                     AssignAttri("", false, "AV34EVODcDepId", StringUtil.LTrimStr( (decimal)(AV34EVODcDepId), 4, 0));
                     GXt_date2 = AV25CoCaFecVig;
                     new obtcocafecvig(context ).execute(  AV26EvOCarId,  AV11EvaluacionItem.gxTpr_Evfecini,  AV33EVODcArId,  AV34EVODcDepId, out  GXt_date2) ;
                     AV25CoCaFecVig = GXt_date2;
                     AssignAttri("", false, "AV25CoCaFecVig", context.localUtil.Format(AV25CoCaFecVig, "99/99/99"));
                     /* Execute user subroutine: 'TRAECOMPETENCIAS' */
                     S163 ();
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        returnInSub = true;
                        if (returnInSub) return;
                     }
                     // Added only after Objetivos and Competencias are gathered, so the stored
                     // item is complete.
                     AV10SDTAnalisisEvaluacion.gxTpr_Funcionarios.Add(AV14FuncionarioItem, 0);
                  }
                  // The tracking entry is added even when Funcionarios are not appended, so later
                  // rows with the same pair skip the lookups.
                  AV12SDTFuncionarioItem = new SdtSDTFuncionarios_SDTFuncionariosItem(context);
                  AV12SDTFuncionarioItem.gxTpr_Funid = A1273EvOFunId;
                  AV12SDTFuncionarioItem.gxTpr_Funcarid = A1277EvOCarId;
                  AV15SDTFuncionariosEvaluacion.Add(AV12SDTFuncionarioItem, 0);
               }
               pr_default.readNext(0);
            }
            // Each evaluation's cursor is closed before the next evaluation reopens slot 0.
            pr_default.close(0);
            AV45GXV9 = (int)(AV45GXV9+1);
         }
         // Sorting uses the Orden text built in S112: start date, end date and name joined as
         // text.
         AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Sort("Orden");
         gx_BV32 = true;
         // The trimmed analysis replaces the copy saved by S122, so the next page sees only ticked
         // evaluations.
         AV9WebSession.Set("SDTAnalisisEvaluacion", AV10SDTAnalisisEvaluacion.ToXml(false, true, "", ""));
         AV9WebSession.Set("SDTFuncionariosEvaluacion", AV15SDTFuncionariosEvaluacion.ToXml(false, true, "SDTFuncionarios", ""));
         AV9WebSession.Set("SDTCompetenciasEvaluacion", AV31SDTCompetenciasEvaluacion.ToXml(false, true, "SDTCompetencias", ""));
      }

      /// <summary>
      /// Reads Objetivos with cursor H005P3 for the current evaluation and FunId and appends each,
      /// with trimmed description, to AV14FuncionarioItem's Objetivos list; with no rows the list
      /// stays as it was.
      /// </summary>
      protected void S153( )
      {
         /* 'TRAEOBJETIVOS' Routine */
         returnInSub = false;
         /* Using cursor H005P3 */
         pr_default.execute(1, new Object[] {AV11EvaluacionItem.gxTpr_Evid, AV14FuncionarioItem.gxTpr_Funid});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1273EvOFunId = H005P3_A1273EvOFunId[0];
            A1265EvId = H005P3_A1265EvId[0];
            A1396EvObId = H005P3_A1396EvObId[0];
            A1402EvObDesc = H005P3_A1402EvObDesc[0];
            AV21ObjetivoItem = new SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem(context);
            AV21ObjetivoItem.gxTpr_Evobid = A1396EvObId;
            AV21ObjetivoItem.gxTpr_Evobdesc = StringUtil.Trim( A1402EvObDesc);
            AV14FuncionarioItem.gxTpr_Objetivos.Add(AV21ObjetivoItem, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Rebuilds the evaluation list. The session copy is loaded twice: AV13 keeps it as the
      /// source of earlier Selecc flags, while AV10 keeps its Funcionarios and Competencias but has
      /// its evaluations cleared. Cursor H005P4 then supplies the evaluations, each starting
      /// unticked and taking the Selecc of the session item with the same EvId.
      /// </summary>
      protected void S112( )
      {
         /* 'LIMPIARDATOS' Routine */
         returnInSub = false;
         AV13SDTAnalisisEvaluacionAux.FromXml(AV9WebSession.Get("SDTAnalisisEvaluacion"), null, "", "");
         AV10SDTAnalisisEvaluacion.FromXml(AV9WebSession.Get("SDTAnalisisEvaluacion"), null, "", "");
         gx_BV32 = true;
         // Only the evaluations are cleared; the Funcionarios and Competencias from the session
         // copy stay in AV10.
         AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Clear();
         gx_BV32 = true;
         /* Using cursor H005P4 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1265EvId = H005P4_A1265EvId[0];
            A1272EvMetodo = H005P4_A1272EvMetodo[0];
            A1422EEGId = H005P4_A1422EEGId[0];
            n1422EEGId = H005P4_n1422EEGId[0];
            A1266EvNom = H005P4_A1266EvNom[0];
            A1267EvFecIni = H005P4_A1267EvFecIni[0];
            A1268EvFecFin = H005P4_A1268EvFecFin[0];
            AV11EvaluacionItem = new SdtSDTAnalisisEvaluacion_EvaluacionesItem(context);
            AV11EvaluacionItem.gxTpr_Evid = A1265EvId;
            AV11EvaluacionItem.gxTpr_Evnom = StringUtil.Trim( A1266EvNom);
            AV11EvaluacionItem.gxTpr_Evfecini = A1267EvFecIni;
            AV11EvaluacionItem.gxTpr_Selecc = 0;
            // Periodo shows start and end dates converted by DToC with format 2 and joined by " -
            // "; Orden joins the same dates and the trimmed name with no separator for the sort in
            // S132.
            AV11EvaluacionItem.gxTpr_Periodo = context.localUtil.DToC( A1267EvFecIni, 2, "/") + " - " + context.localUtil.DToC( A1268EvFecFin, 2, "/");
            AV11EvaluacionItem.gxTpr_Orden = context.localUtil.DToC( A1267EvFecIni, 2, "/") + context.localUtil.DToC( A1268EvFecFin, 2, "/") + StringUtil.Trim( A1266EvNom);
            AV11EvaluacionItem.gxTpr_Evmetodo = A1272EvMetodo;
            // Method 1 shows "Por objetivos"; any other value, 0 included, shows "Por
            // competencias".
            AV11EvaluacionItem.gxTpr_Metodoc = ((1==A1272EvMetodo) ? "Por objetivos" : "Por competencias");
            AV11EvaluacionItem.gxTpr_Eegid = A1422EEGId;
            // Earlier Selecc flags are restored by EvId; the first matching session item wins.
            if ( AV13SDTAnalisisEvaluacionAux.gxTpr_Evaluaciones.Count > 0 )
            {
               AV50GXV11 = 1;
               while ( AV50GXV11 <= AV13SDTAnalisisEvaluacionAux.gxTpr_Evaluaciones.Count )
               {
                  AV16EvaluacionItemAux = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV13SDTAnalisisEvaluacionAux.gxTpr_Evaluaciones.Item(AV50GXV11));
                  if ( AV16EvaluacionItemAux.gxTpr_Evid == A1265EvId )
                  {
                     AV11EvaluacionItem.gxTpr_Selecc = AV16EvaluacionItemAux.gxTpr_Selecc;
                     if (true) break;
                  }
                  AV50GXV11 = (int)(AV50GXV11+1);
               }
            }
            AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Add(AV11EvaluacionItem, 0);
            gx_BV32 = true;
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Reads Competencias with cursor H005P5 for the CarId, the date from obtcocafecvig and the
      /// two extra ids set in S132. An entry whose CoCId is already in
      /// AV31SDTCompetenciasEvaluacion is skipped; a new one is recorded there and, when
      /// agregaCompetencias is set, added to the analysis with its name, group name and order.
      /// </summary>
      protected void S163( )
      {
         /* 'TRAECOMPETENCIAS' Routine */
         returnInSub = false;
         /* Using cursor H005P5 */
         pr_default.execute(3, new Object[] {AV26EvOCarId, AV25CoCaFecVig, AV33EVODcArId, AV34EVODcDepId});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1257CoGId = H005P5_A1257CoGId[0];
            A95CarId = H005P5_A95CarId[0];
            A1261CoCaFecVig = H005P5_A1261CoCaFecVig[0];
            A1315DCArId = H005P5_A1315DCArId[0];
            A1317DCDepId = H005P5_A1317DCDepId[0];
            A1259CoCActiva = H005P5_A1259CoCActiva[0];
            A1253CoCId = H005P5_A1253CoCId[0];
            A1254CoCNom = H005P5_A1254CoCNom[0];
            A1258CoGNom = H005P5_A1258CoGNom[0];
            A1264CoCaOrden = H005P5_A1264CoCaOrden[0];
            A1257CoGId = H005P5_A1257CoGId[0];
            A1259CoCActiva = H005P5_A1259CoCActiva[0];
            A1254CoCNom = H005P5_A1254CoCNom[0];
            A1258CoGNom = H005P5_A1258CoGNom[0];
            AV29existeCompetencia = false;
            AV52GXV12 = 1;
            while ( AV52GXV12 <= AV31SDTCompetenciasEvaluacion.Count )
            {
               AV30SDTCompetenciaItem = ((SdtSDTCompetencias_CompetenciaItem)AV31SDTCompetenciasEvaluacion.Item(AV52GXV12));
               if ( AV30SDTCompetenciaItem.gxTpr_Cocid == A1253CoCId )
               {
                  AV29existeCompetencia = true;
                  if (true) break;
               }
               AV52GXV12 = (int)(AV52GXV12+1);
            }
            // Example: two rows of different Funcionarios carrying CoCId 12 add it once; the
            // second finds it in the tracking list.
            if ( ! AV29existeCompetencia )
            {
               if ( AV28agregaCompetencias )
               {
                  AV32CompetenciaItem = new SdtSDTAnalisisEvaluacion_CompetenciasItem(context);
                  AV32CompetenciaItem.gxTpr_Cocid = A1253CoCId;
                  AV32CompetenciaItem.gxTpr_Cocnom = StringUtil.Trim( A1254CoCNom);
                  AV32CompetenciaItem.gxTpr_Cognom = StringUtil.Trim( A1258CoGNom);
                  AV32CompetenciaItem.gxTpr_Cocaorden = A1264CoCaOrden;
                  AV10SDTAnalisisEvaluacion.gxTpr_Competencias.Add(AV32CompetenciaItem, 0);
               }
               AV30SDTCompetenciaItem = new SdtSDTCompetencias_CompetenciaItem(context);
               AV30SDTCompetenciaItem.gxTpr_Cocid = A1253CoCId;
               AV30SDTCompetenciaItem.gxTpr_Cocnom = StringUtil.Trim( A1254CoCNom);
               AV30SDTCompetenciaItem.gxTpr_Cognom = StringUtil.Trim( A1258CoGNom);
               AV30SDTCompetenciaItem.gxTpr_Cocaorden = A1264CoCaOrden;
               AV31SDTCompetenciasEvaluacion.Add(AV30SDTCompetenciaItem, 0);
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Looks up FunCCId100 for the current FunId and CarId with cursor H005P7; when several rows
      /// match, the last row's trimmed value is kept.
      /// </summary>
      protected void S143( )
      {
         /* 'TRAEALMOFUNCARZONA' Routine */
         returnInSub = false;
         // Cleared first, so a FunId with no rows gets an empty value rather than the previous
         // one.
         AV27FunCCId100 = "";
         AssignAttri("", false, "AV27FunCCId100", AV27FunCCId100);
         /* Using cursor H005P7 */
         pr_default.execute(4, new Object[] {AV14FuncionarioItem.gxTpr_Funid, AV14FuncionarioItem.gxTpr_Funcarid});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A82FunAL = H005P7_A82FunAL[0];
            A125FunCarId = H005P7_A125FunCarId[0];
            n125FunCarId = H005P7_n125FunCarId[0];
            A81FunId = H005P7_A81FunId[0];
            A493FunCCId100 = H005P7_A493FunCCId100[0];
            n493FunCCId100 = H005P7_n493FunCCId100[0];
            A493FunCCId100 = H005P7_A493FunCCId100[0];
            n493FunCCId100 = H005P7_n493FunCCId100[0];
            AV27FunCCId100 = StringUtil.Trim( A493FunCCId100);
            AssignAttri("", false, "AV27FunCCId100", AV27FunCCId100);
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Grid load: walks every evaluation, sends a row only for items inside the page window and
      /// updates the end flag. Item n, counted from 0, is shown when offset &lt;= n &lt; offset +
      /// 10; with offset 10 the 11th to 20th items are sent. nEOF is 0 after a shown row and
      /// becomes 1 when the shown row is the last item, such as item 25 of 25.
      /// </summary>
      private void E145P2( )
      {
         /* Gridevaluaciones_Load Routine */
         returnInSub = false;
         AV37GXV1 = 1;
         while ( AV37GXV1 <= AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count )
         {
            AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.CurrentItem = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV37GXV1));
            // wbStart is set to 32 unless it was marked -1.
            if ( wbStart != -1 )
            {
               wbStart = 32;
            }
            // When the grid is marked as last page every item is sent, whatever the window.
            if ( ( subGridevaluaciones_Islastpage == 1 ) || ( ( GRIDEVALUACIONES_nCurrentRecord >= GRIDEVALUACIONES_nFirstRecordOnPage ) && ( GRIDEVALUACIONES_nCurrentRecord < GRIDEVALUACIONES_nFirstRecordOnPage + subGridevaluaciones_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_322( ) ;
               GRIDEVALUACIONES_nEOF = 0;
               GxWebStd.gx_hidden_field( context, "GRIDEVALUACIONES_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUACIONES_nEOF), 1, 0, ".", "")));
               // nCurrentRecord is still this item's 0-based position, so adding 1 compares it
               // with the list count.
               if ( GRIDEVALUACIONES_nCurrentRecord+1 >= subGridevaluaciones_fnc_Recordcount( ) )
               {
                  GRIDEVALUACIONES_nEOF = 1;
                  GxWebStd.gx_hidden_field( context, "GRIDEVALUACIONES_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUACIONES_nEOF), 1, 0, ".", "")));
               }
            }
            // The counter advances for every item, shown or not, so it tracks the position in the
            // whole list.
            GRIDEVALUACIONES_nCurrentRecord = (long)(GRIDEVALUACIONES_nCurrentRecord+1);
            // In full ajax mode, outside a refresh, each row is also loaded into the ajax
            // response.
            if ( isFullAjaxMode( ) && ! bGXsfl_32_Refreshing )
            {
               context.DoAjaxLoad(32, GridevaluacionesRow);
            }
            AV37GXV1 = (int)(AV37GXV1+1);
         }
      }

      /// <summary>
      /// Opens the outer table and starts the nested chain: each wb_table method writes its opening
      /// tags and calls the next, and each matching method ending in e closes them in reverse
      /// order. With wbgen false the chain is walked without writing.
      /// </summary>
      protected void wb_table1_3_5P2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableContentSize", 0, "center", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
            wb_table2_6_5P2( true) ;
         }
         else
         {
            wb_table2_6_5P2( false) ;
         }
      }

      protected void wb_table2_6_5P2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_5P2e( true) ;
         }
         else
         {
            wb_table1_3_5P2e( false) ;
         }
      }

      /// <summary>
      /// Second level: a centered table 600 pixels wide.
      /// </summary>
      protected void wb_table2_6_5P2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( 600.0M, 10, 0)+"px;";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table3_9_5P2( true) ;
         }
         else
         {
            wb_table3_9_5P2( false) ;
         }
      }

      protected void wb_table3_9_5P2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_6_5P2e( true) ;
         }
         else
         {
            wb_table2_6_5P2e( false) ;
         }
      }

      /// <summary>
      /// Third level: the bordered table holding the title row and the content row.
      /// </summary>
      protected void wb_table3_9_5P2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTableborde_Internalname, tblTableborde_Internalname, "", "TableBorder", 0, "", "", 3, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table4_12_5P2( true) ;
         }
         else
         {
            wb_table4_12_5P2( false) ;
         }
      }

      /// <summary>
      /// After the title table, opens the row that holds the buttons and grid.
      /// </summary>
      protected void wb_table4_12_5P2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table5_18_5P2( true) ;
         }
         else
         {
            wb_table5_18_5P2( false) ;
         }
      }

      /// <summary>
      /// After the grid, writes the error viewer with the context's message list, so messages added
      /// in S122 appear below it, then closes the bordered table.
      /// </summary>
      protected void wb_table5_18_5P2e( bool wbgen )
      {
         if ( wbgen )
         {
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_9_5P2e( true) ;
         }
         else
         {
            wb_table3_9_5P2e( false) ;
         }
      }

      /// <summary>
      /// Writes the three step buttons, the heading label and the evaluation grid. With wbgen false
      /// only the grid-end block runs, which fires when RF5P2 has set wbEnd to 32.
      /// </summary>
      protected void wb_table5_18_5P2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td bgcolor=\"#B0C4DE\"  style=\""+CSSHelper.Prettify( "height:30px")+"\" class='Table'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
            ClassString = bttBtnevaluaciones_Class;
            // Classes and colors come from E135P2, E115P2 or E125P2; a color of -1 leaves out the
            // background-color style.
            StyleString = ((bttBtnevaluaciones_Backcolor==-1)?"":"background-color:"+context.BuildHTMLColor( bttBtnevaluaciones_Backcolor)+";")+"color:#000080;";
            // Button 1 only triggers the client event named in its event argument; buttons 2 and 3
            // post "E'EVALUADOS'." and "E'DATOS'." for EVT5P2.
            GxWebStd.gx_button_ctrl( context, bttBtnevaluaciones_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(32), 2, 0)+",null);", "1. Selección de evaluaciones", bttBtnevaluaciones_Jsonclick, 7, "", "", StyleString, ClassString, 1, 1, "standard", "'',false,'e155p1_client'", TempTags, "", 2, "HLP_AnalisisEvaluacion1.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
            ClassString = bttBtnevaluados_Class;
            StyleString = ((bttBtnevaluados_Backcolor==-1)?"":"background-color:"+context.BuildHTMLColor( bttBtnevaluados_Backcolor)+";")+"color:#000080;";
            GxWebStd.gx_button_ctrl( context, bttBtnevaluados_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(32), 2, 0)+",null);", "2. Selección de evaluados", bttBtnevaluados_Jsonclick, 5, "", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'EVALUADOS\\'.'", TempTags, "", context.GetButtonType( ), "HLP_AnalisisEvaluacion1.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
            ClassString = bttBtndatos_Class;
            StyleString = ((bttBtndatos_Backcolor==-1)?"":"background-color:"+context.BuildHTMLColor( bttBtndatos_Backcolor)+";")+"color:#000080;";
            GxWebStd.gx_button_ctrl( context, bttBtndatos_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(32), 2, 0)+",null);", "3. Selección de datos", bttBtndatos_Jsonclick, 5, "", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'DATOS\\'.'", TempTags, "", context.GetButtonType( ), "HLP_AnalisisEvaluacion1.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:10px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "1. Selección de evaluaciones", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "font-family:'Microsoft Sans Serif'; font-size:10.0pt; font-weight:normal; font-style:normal;", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_AnalisisEvaluacion1.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            // Wrapped grids are written as HTML with a header row; otherwise the container carries
            // its columns as properties for the client to draw.
            GridevaluacionesContainer.SetWrapped(nGXWrapped);
            if ( GridevaluacionesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GridevaluacionesContainerDivS\" data-gxgridid=\"32\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGridevaluaciones_Internalname, subGridevaluaciones_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Header class: 'GridTitle' for style 0 and for the default style 3,
               // 'GridUniformTitle' for style 1, each only while the grid class is not empty.
               if ( subGridevaluaciones_Backcolorstyle == 0 )
               {
                  subGridevaluaciones_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridevaluaciones_Class) > 0 )
                  {
                     subGridevaluaciones_Linesclass = subGridevaluaciones_Class+"Title";
                  }
               }
               else
               {
                  subGridevaluaciones_Titlebackstyle = 1;
                  if ( subGridevaluaciones_Backcolorstyle == 1 )
                  {
                     subGridevaluaciones_Titlebackcolor = subGridevaluaciones_Allbackcolor;
                     if ( StringUtil.Len( subGridevaluaciones_Class) > 0 )
                     {
                        subGridevaluaciones_Linesclass = subGridevaluaciones_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridevaluaciones_Class) > 0 )
                     {
                        subGridevaluaciones_Linesclass = subGridevaluaciones_Class+"Title";
                     }
                  }
               }
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridevaluaciones_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 210, 4, 0)+"px class=\""+subGridevaluaciones_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Evaluación") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 124, 4, 0)+"px class=\""+subGridevaluaciones_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Período evaluado") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridevaluaciones_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Método") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GridevaluacionesContainer.AddObjectProperty("GridName", "Gridevaluaciones");
            }
            else
            {
               GridevaluacionesContainer.AddObjectProperty("GridName", "Gridevaluaciones");
               GridevaluacionesContainer.AddObjectProperty("Header", subGridevaluaciones_Header);
               GridevaluacionesContainer.AddObjectProperty("Class", "Grid");
               GridevaluacionesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridevaluacionesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridevaluacionesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluaciones_Backcolorstyle), 1, 0, ".", "")));
               GridevaluacionesContainer.AddObjectProperty("CmpContext", "");
               GridevaluacionesContainer.AddObjectProperty("InMasterPage", "false");
               // Four columns in the order the rows add them: checkbox, name, period and method;
               // the three text columns take their Enabled values.
               GridevaluacionesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevaluacionesContainer.AddColumnProperties(GridevaluacionesColumn);
               GridevaluacionesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevaluacionesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlevnom_Enabled), 5, 0, ".", "")));
               GridevaluacionesContainer.AddColumnProperties(GridevaluacionesColumn);
               GridevaluacionesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevaluacionesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlperiodo_Enabled), 5, 0, ".", "")));
               GridevaluacionesContainer.AddColumnProperties(GridevaluacionesColumn);
               GridevaluacionesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevaluacionesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlmetodoc_Enabled), 5, 0, ".", "")));
               GridevaluacionesContainer.AddColumnProperties(GridevaluacionesColumn);
               GridevaluacionesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluaciones_Selectedindex), 4, 0, ".", "")));
               GridevaluacionesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluaciones_Allowselection), 1, 0, ".", "")));
               GridevaluacionesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluaciones_Selectioncolor), 9, 0, ".", "")));
               GridevaluacionesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluaciones_Allowhovering), 1, 0, ".", "")));
               GridevaluacionesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluaciones_Hoveringcolor), 9, 0, ".", "")));
               GridevaluacionesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluaciones_Allowcollapsing), 1, 0, ".", "")));
               GridevaluacionesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluaciones_Collapsed), 1, 0, ".", "")));
            }
         }
         // Runs once per load, after RF5P2 has set wbEnd to 32.
         if ( wbEnd == 32 )
         {
            wbEnd = 0;
            // Rows sent equal the index minus one: after 7 rows the index is 8, so nRC_GXsfl_32 is
            // 7, which goes to the client and back on the next post.
            nRC_GXsfl_32 = (int)(nGXsfl_32_idx-1);
            if ( GridevaluacionesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               GridevaluacionesContainer.AddObjectProperty("GRIDEVALUACIONES_nEOF", GRIDEVALUACIONES_nEOF);
               GridevaluacionesContainer.AddObjectProperty("GRIDEVALUACIONES_nFirstRecordOnPage", GRIDEVALUACIONES_nFirstRecordOnPage);
               AV37GXV1 = nGXsfl_32_idx;
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GridevaluacionesContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Gridevaluaciones", GridevaluacionesContainer);
               // Full page responses carry the grid definition in a hidden field; ajax and SPA
               // responses carry only the row values.
               if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridevaluacionesContainerData", GridevaluacionesContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridevaluacionesContainerDataV", GridevaluacionesContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GridevaluacionesContainerDataV"+"\" value='"+GridevaluacionesContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:16px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_18_5P2e( true) ;
         }
         else
         {
            wb_table5_18_5P2e( false) ;
         }
      }

      /// <summary>
      /// Title table with the page heading label.
      /// </summary>
      protected void wb_table4_12_5P2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='titulo'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Análisis de evaluaciones", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 0, "HLP_AnalisisEvaluacion1.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_12_5P2e( true) ;
         }
         else
         {
            wb_table4_12_5P2e( false) ;
         }
      }

      /// <summary>
      /// The parameters are not read; the objects are built and initialized fresh.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the page inside another object: the global message list is swapped for a local
      /// one, wrapping is turned on, and the preparation, start and event, and end phases run in
      /// order. The original message list and wrapping are restored afterwards; markup goes to the
      /// context and the method returns an empty string.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         /* restore global messages */
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL ;
         nGotPars = 1 ;
         // With nGXWrapped 1, WB5P0 writes headers and the form open tag, WE5P2 closes the form
         // and the grid is written as HTML.
         nGXWrapped = 1 ;
         context.SetWrapped(true);
         PA5P2( ) ;
         WS5P2( ) ;
         WE5P2( ) ;
         /* Cleanup memory files for uploaded files. */
         cleanup( );
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme style sheet and each script in Form.Jscriptsrc; on SPA requests output is
      /// enabled while adding them and disabled again only if it was off before.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202552815265677", true, true);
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
      /// Adds the message script and this page's own script after the form.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("analisisevaluacion1.js", "?202552815265677", false, true);
         /* End function include_jscripts */
      }

      /// <summary>
      /// Names the row controls by adding the padded row index, so row 3 gives CTLSELECC_0003; it
      /// must run after every index change so writes and reads hit the right row.
      /// </summary>
      protected void SubsflControlProps_322( )
      {
         chkavCtlselecc_Internalname = "CTLSELECC_"+sGXsfl_32_idx;
         edtavCtlevnom_Internalname = "CTLEVNOM_"+sGXsfl_32_idx;
         edtavCtlperiodo_Internalname = "CTLPERIODO_"+sGXsfl_32_idx;
         edtavCtlmetodoc_Internalname = "CTLMETODOC_"+sGXsfl_32_idx;
      }

      /// <summary>
      /// Same naming for the index used while reading posted rows in STRUP5P0.
      /// </summary>
      protected void SubsflControlProps_fel_322( )
      {
         chkavCtlselecc_Internalname = "CTLSELECC_"+sGXsfl_32_fel_idx;
         edtavCtlevnom_Internalname = "CTLEVNOM_"+sGXsfl_32_fel_idx;
         edtavCtlperiodo_Internalname = "CTLPERIODO_"+sGXsfl_32_fel_idx;
         edtavCtlmetodoc_Internalname = "CTLMETODOC_"+sGXsfl_32_fel_idx;
      }

      /// <summary>
      /// Writes one grid row for the item at AV37GXV1: the checkbox with its Selecc value, then
      /// name, period and method as read-only text. Only the first ten rows of a page are written,
      /// and the row index moves on after each one.
      /// </summary>
      protected void sendrow_322( )
      {
         SubsflControlProps_322( ) ;
         // Called once per row; after the first call wbLoad keeps it from rewriting the layout.
         WB5P0( ) ;
         if ( nGXsfl_32_idx <= subGridevaluaciones_fnc_Recordsperpage( ) )
         {
            GridevaluacionesRow = GXWebRow.GetNew(context,GridevaluacionesContainer);
            if ( subGridevaluaciones_Backcolorstyle == 0 )
            {
               /* None Style */
               subGridevaluaciones_Backstyle = 0;
               if ( StringUtil.StrCmp(subGridevaluaciones_Class, "") != 0 )
               {
                  subGridevaluaciones_Linesclass = subGridevaluaciones_Class+"Odd";
               }
            }
            else if ( subGridevaluaciones_Backcolorstyle == 1 )
            {
               /* Uniform Style */
               subGridevaluaciones_Backstyle = 0;
               subGridevaluaciones_Backcolor = subGridevaluaciones_Allbackcolor;
               if ( StringUtil.StrCmp(subGridevaluaciones_Class, "") != 0 )
               {
                  subGridevaluaciones_Linesclass = subGridevaluaciones_Class+"Uniform";
               }
            }
            else if ( subGridevaluaciones_Backcolorstyle == 2 )
            {
               /* Global Odd/Even Style */
               subGridevaluaciones_Backstyle = 1;
               if ( StringUtil.StrCmp(subGridevaluaciones_Class, "") != 0 )
               {
                  subGridevaluaciones_Linesclass = subGridevaluaciones_Class+"Odd";
               }
               subGridevaluaciones_Backcolor = (int)(0xFFFFFA);
            }
            else if ( subGridevaluaciones_Backcolorstyle == 3 )
            {
               /* Individual Row Color Style */
               subGridevaluaciones_Backstyle = 1;
               // The default style 3 alternates by row index: even rows get the Even class and one
               // color, odd rows the Odd class and the other, so row 2 is GridEven and row 3
               // GridOdd.
               if ( ( nGXsfl_32_idx % 2 ) == 0 )
               {
                  subGridevaluaciones_Backcolor = (int)(0xE5E5E5);
                  if ( StringUtil.StrCmp(subGridevaluaciones_Class, "") != 0 )
                  {
                     subGridevaluaciones_Linesclass = subGridevaluaciones_Class+"Even";
                  }
               }
               else
               {
                  subGridevaluaciones_Backcolor = (int)(0xFFFFFA);
                  if ( StringUtil.StrCmp(subGridevaluaciones_Class, "") != 0 )
                  {
                     subGridevaluaciones_Linesclass = subGridevaluaciones_Class+"Odd";
                  }
               }
            }
            if ( GridevaluacionesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\""+subGridevaluaciones_Linesclass+"\" style=\""+""+"\"") ;
               context.WriteHtmlText( " gxrow=\""+sGXsfl_32_idx+"\">") ;
            }
            if ( GridevaluacionesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\" style=\""+""+"\">") ;
            }
            TempTags = " " + ((chkavCtlselecc.Enabled!=0&&chkavCtlselecc.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 33,'',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GXCCtl = "CTLSELECC_" + sGXsfl_32_idx ;
            chkavCtlselecc.Name = GXCCtl;
            chkavCtlselecc.WebTags = "";
            chkavCtlselecc.Caption = "";
            AssignProp("", false, chkavCtlselecc_Internalname, "TitleCaption", chkavCtlselecc.Caption, !bGXsfl_32_Refreshing);
            chkavCtlselecc.CheckedValue = "0";
            // The checkbox value is Selecc as a one-character number; its control name carries the
            // row suffix that STRUP5P0 uses to read it back.
            GridevaluacionesRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavCtlselecc_Internalname,StringUtil.Str( (decimal)(((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV37GXV1)).gxTpr_Selecc), 1, 0),(string)"",(string)"",(short)-1,(short)1,(string)"1",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",TempTags+" onclick=\"gx.fn.checkboxClick(33, this, 1, 0,'');gx.evt.onchange(this, event);\""+((chkavCtlselecc.Enabled!=0&&chkavCtlselecc.Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,33);\"" : " ")});
            if ( GridevaluacionesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            GridevaluacionesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlevnom_Internalname,StringUtil.RTrim( ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV37GXV1)).gxTpr_Evnom),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",edtavCtlevnom_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtlevnom_Enabled,(short)0,(string)"text",(string)"",(short)210,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            if ( GridevaluacionesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            GridevaluacionesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlperiodo_Internalname,StringUtil.RTrim( ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV37GXV1)).gxTpr_Periodo),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",edtavCtlperiodo_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtlperiodo_Enabled,(short)0,(string)"text",(string)"",(short)124,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            if ( GridevaluacionesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            GridevaluacionesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlmetodoc_Internalname,StringUtil.RTrim( ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV10SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV37GXV1)).gxTpr_Metodoc),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",edtavCtlmetodoc_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtlmetodoc_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            send_integrity_lvl_hashes5P2( ) ;
            GridevaluacionesContainer.AddRow(GridevaluacionesRow);
            // The index wraps to 1 only when the grid is marked as last page and the next row
            // would pass ten.
            nGXsfl_32_idx = ((subGridevaluaciones_Islastpage==1)&&(nGXsfl_32_idx+1>subGridevaluaciones_fnc_Recordsperpage( )) ? 1 : nGXsfl_32_idx+1);
            sGXsfl_32_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_32_idx), 4, 0), 4, "0");
            SubsflControlProps_322( ) ;
         }
         /* End function sendrow_322 */
      }

      /// <summary>
      /// Gives the checkbox its name for the current row and clears its caption and tags.
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "CTLSELECC_" + sGXsfl_32_idx ;
         chkavCtlselecc.Name = GXCCtl;
         chkavCtlselecc.WebTags = "";
         chkavCtlselecc.Caption = "";
         AssignProp("", false, chkavCtlselecc_Internalname, "TitleCaption", chkavCtlselecc.Caption, !bGXsfl_32_Refreshing);
         chkavCtlselecc.CheckedValue = "0";
         /* End function init_web_controls */
      }

      /// <summary>
      /// Fixed internal names of the page controls; row controls get their row suffix later in
      /// SubsflControlProps_322.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock7_Internalname = "TEXTBLOCK7";
         tblTable2_Internalname = "TABLE2";
         bttBtnevaluaciones_Internalname = "BTNEVALUACIONES";
         bttBtnevaluados_Internalname = "BTNEVALUADOS";
         bttBtndatos_Internalname = "BTNDATOS";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         chkavCtlselecc_Internalname = "CTLSELECC";
         edtavCtlevnom_Internalname = "CTLEVNOM";
         edtavCtlperiodo_Internalname = "CTLPERIODO";
         edtavCtlmetodoc_Internalname = "CTLMETODOC";
         tblTable1_Internalname = "TABLE1";
         tblTableborde_Internalname = "TABLEBORDE";
         tblTable5_Internalname = "TABLE5";
         tblTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
         subGridevaluaciones_Internalname = "GRIDEVALUACIONES";
      }

      /// <summary>
      /// Sets the theme, the control names, the initial button look, grid style 3 with ten rows per
      /// page, and the form's caption and colors; the message list uses display mode 1.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         edtavCtlmetodoc_Jsonclick = "";
         edtavCtlperiodo_Jsonclick = "";
         edtavCtlevnom_Jsonclick = "";
         chkavCtlselecc.Caption = "";
         chkavCtlselecc.Visible = -1;
         chkavCtlselecc.Enabled = 1;
         subGridevaluaciones_Allowcollapsing = 0;
         subGridevaluaciones_Allowselection = 0;
         edtavCtlmetodoc_Enabled = 0;
         edtavCtlperiodo_Enabled = 0;
         edtavCtlevnom_Enabled = 0;
         subGridevaluaciones_Header = "";
         subGridevaluaciones_Class = "Grid";
         bttBtndatos_Backcolor = (int)(0x9DCDF9);
         bttBtndatos_Class = "ActionButtonDisabled";
         bttBtnevaluados_Backcolor = (int)(0x9DCDF9);
         bttBtnevaluados_Class = "ActionButtonDisabled";
         bttBtnevaluaciones_Backcolor = (int)(0x9DCDF9);
         bttBtnevaluaciones_Class = "ActionButtonDisabled";
         // Style 3 is the alternating row coloring used in sendrow_322.
         subGridevaluaciones_Backcolorstyle = 3;
         edtavCtlmetodoc_Enabled = -1;
         edtavCtlperiodo_Enabled = -1;
         edtavCtlevnom_Enabled = -1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Análisis de evaluaciones";
         subGridevaluaciones_Rows = 10;
         context.GX_msglist.DisplayMode = 1;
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
      /// Declares for each client event its handler, the values the browser sends (iparms) and the
      /// values returned (oparms). Each declaration is split over two calls whose texts join into
      /// one JSON object. The 'EVALUADOS' and 'DATOS' inputs are the hidden fields from
      /// SendCloseFormHiddens, and their outputs are the button styles and SDTs those handlers
      /// update.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRIDEVALUACIONES_nFirstRecordOnPage'},{av:'GRIDEVALUACIONES_nEOF'},{av:'AV10SDTAnalisisEvaluacion',fld:'vSDTANALISISEVALUACION',pic:''},{av:'nRC_GXsfl_32',ctrl:'GRIDEVALUACIONES',prop:'GridRC',grid:32},{av:'subGridevaluaciones_Rows',ctrl:'GRIDEVALUACIONES',prop:'Rows'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("'EVALUADOS'","{handler:'E115P2',iparms:[{av:'AV8mal',fld:'vMAL',pic:''},{av:'AV10SDTAnalisisEvaluacion',fld:'vSDTANALISISEVALUACION',pic:''},{av:'GRIDEVALUACIONES_nFirstRecordOnPage'},{av:'nRC_GXsfl_32',ctrl:'GRIDEVALUACIONES',prop:'GridRC',grid:32},{av:'AV20EvMetodoAux',fld:'vEVMETODOAUX',pic:'Z9'},{av:'A1283EvOFunApe1',fld:'EVOFUNAPE1',pic:''},{av:'A1284EvOFunApe2',fld:'EVOFUNAPE2',pic:''},{av:'A1281EvOFunNom1',fld:'EVOFUNNOM1',pic:''},{av:'A1282EvOFunNom2',fld:'EVOFUNNOM2',pic:''},{av:'A1278EvOCarDesc',fld:'EVOCARDESC',pic:''},{av:'A1265EvId',fld:'EVID',pic:'ZZZZZZZ9'},{av:'AV15SDTFuncionariosEvaluacion',fld:'vSDTFUNCIONARIOSEVALUACION',pic:''},{av:'A1273EvOFunId',fld:'EVOFUNID',pic:'ZZZZZZZZ9'},{av:'A1277EvOCarId',fld:'EVOCARID',pic:'ZZZ9'},{av:'A1275EvOFunApeN',fld:'EVOFUNAPEN',pic:''},{av:'AV27FunCCId100',fld:'vFUNCCID100',pic:''},{av:'A1490EVODcArId',fld:'EVODCARID',pic:'ZZZ9'},{av:'A1497EVODcDepId',fld:'EVODCDEPID',pic:'ZZZ9'},{av:'AV31SDTCompetenciasEvaluacion',fld:'vSDTCOMPETENCIASEVALUACION',pic:''},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'AV14FuncionarioItem',fld:'vFUNCIONARIOITEM',pic:''},{av:'A125FunCarId',fld:'FUNCARID',pic:'ZZZ9'},{av:'A493FunCCId100',fld:'FUNCCID100',pic:''},{av:'AV11EvaluacionItem',fld:'vEVALUACIONITEM',pic:''},{av:'A1396EvObId',fld:'EVOBID',pic:'ZZZ9'},{av:'A1402EvObDesc',fld:'EVOBDESC',pic:''},{av:'A1264CoCaOrden',fld:'COCAORDEN',pic:'ZZ9'},{av:'A95CarId',fld:'CARID',pic:'ZZZ9'},{av:'AV26EvOCarId',fld:'vEVOCARID',pic:'ZZZ9'},{av:'A1261CoCaFecVig',fld:'COCAFECVIG',pic:''},{av:'AV25CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'AV33EVODcArId',fld:'vEVODCARID',pic:'ZZZ9'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'AV34EVODcDepId',fld:'vEVODCDEPID',pic:'ZZZ9'},{av:'A1253CoCId',fld:'COCID',pic:'ZZZZZZZ9'},{av:'AV28agregaCompetencias',fld:'vAGREGACOMPETENCIAS',pic:''},{av:'A1254CoCNom',fld:'COCNOM',pic:''},{av:'A1258CoGNom',fld:'COGNOM',pic:''},{av:'GRIDEVALUACIONES_nEOF'},{av:'subGridevaluaciones_Rows',ctrl:'GRIDEVALUACIONES',prop:'Rows'}]");
         setEventMetadata("'EVALUADOS'",",oparms:[{ctrl:'BTNEVALUACIONES',prop:'Class'},{ctrl:'BTNEVALUACIONES',prop:'Backcolor'},{ctrl:'BTNEVALUADOS',prop:'Class'},{ctrl:'BTNEVALUADOS',prop:'Backcolor'},{ctrl:'BTNDATOS',prop:'Class'},{ctrl:'BTNDATOS',prop:'Backcolor'},{av:'AV8mal',fld:'vMAL',pic:''},{av:'AV11EvaluacionItem',fld:'vEVALUACIONITEM',pic:''},{av:'AV20EvMetodoAux',fld:'vEVMETODOAUX',pic:'Z9'},{av:'AV10SDTAnalisisEvaluacion',fld:'vSDTANALISISEVALUACION',pic:''},{av:'GRIDEVALUACIONES_nFirstRecordOnPage'},{av:'nRC_GXsfl_32',ctrl:'GRIDEVALUACIONES',prop:'GridRC',grid:32},{av:'AV28agregaCompetencias',fld:'vAGREGACOMPETENCIAS',pic:''},{av:'AV14FuncionarioItem',fld:'vFUNCIONARIOITEM',pic:''},{av:'AV26EvOCarId',fld:'vEVOCARID',pic:'ZZZ9'},{av:'AV33EVODcArId',fld:'vEVODCARID',pic:'ZZZ9'},{av:'AV34EVODcDepId',fld:'vEVODCDEPID',pic:'ZZZ9'},{av:'AV25CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'AV15SDTFuncionariosEvaluacion',fld:'vSDTFUNCIONARIOSEVALUACION',pic:''},{av:'AV27FunCCId100',fld:'vFUNCCID100',pic:''},{av:'AV31SDTCompetenciasEvaluacion',fld:'vSDTCOMPETENCIASEVALUACION',pic:''}]}");
         setEventMetadata("'DATOS'","{handler:'E125P2',iparms:[{av:'AV8mal',fld:'vMAL',pic:''},{av:'AV10SDTAnalisisEvaluacion',fld:'vSDTANALISISEVALUACION',pic:''},{av:'GRIDEVALUACIONES_nFirstRecordOnPage'},{av:'nRC_GXsfl_32',ctrl:'GRIDEVALUACIONES',prop:'GridRC',grid:32},{av:'AV20EvMetodoAux',fld:'vEVMETODOAUX',pic:'Z9'},{av:'A1283EvOFunApe1',fld:'EVOFUNAPE1',pic:''},{av:'A1284EvOFunApe2',fld:'EVOFUNAPE2',pic:''},{av:'A1281EvOFunNom1',fld:'EVOFUNNOM1',pic:''},{av:'A1282EvOFunNom2',fld:'EVOFUNNOM2',pic:''},{av:'A1278EvOCarDesc',fld:'EVOCARDESC',pic:''},{av:'A1265EvId',fld:'EVID',pic:'ZZZZZZZ9'},{av:'AV15SDTFuncionariosEvaluacion',fld:'vSDTFUNCIONARIOSEVALUACION',pic:''},{av:'A1273EvOFunId',fld:'EVOFUNID',pic:'ZZZZZZZZ9'},{av:'A1277EvOCarId',fld:'EVOCARID',pic:'ZZZ9'},{av:'A1275EvOFunApeN',fld:'EVOFUNAPEN',pic:''},{av:'AV27FunCCId100',fld:'vFUNCCID100',pic:''},{av:'A1490EVODcArId',fld:'EVODCARID',pic:'ZZZ9'},{av:'A1497EVODcDepId',fld:'EVODCDEPID',pic:'ZZZ9'},{av:'AV31SDTCompetenciasEvaluacion',fld:'vSDTCOMPETENCIASEVALUACION',pic:''},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'AV14FuncionarioItem',fld:'vFUNCIONARIOITEM',pic:''},{av:'A125FunCarId',fld:'FUNCARID',pic:'ZZZ9'},{av:'A493FunCCId100',fld:'FUNCCID100',pic:''},{av:'AV11EvaluacionItem',fld:'vEVALUACIONITEM',pic:''},{av:'A1396EvObId',fld:'EVOBID',pic:'ZZZ9'},{av:'A1402EvObDesc',fld:'EVOBDESC',pic:''},{av:'A1264CoCaOrden',fld:'COCAORDEN',pic:'ZZ9'},{av:'A95CarId',fld:'CARID',pic:'ZZZ9'},{av:'AV26EvOCarId',fld:'vEVOCARID',pic:'ZZZ9'},{av:'A1261CoCaFecVig',fld:'COCAFECVIG',pic:''},{av:'AV25CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'AV33EVODcArId',fld:'vEVODCARID',pic:'ZZZ9'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'AV34EVODcDepId',fld:'vEVODCDEPID',pic:'ZZZ9'},{av:'A1253CoCId',fld:'COCID',pic:'ZZZZZZZ9'},{av:'AV28agregaCompetencias',fld:'vAGREGACOMPETENCIAS',pic:''},{av:'A1254CoCNom',fld:'COCNOM',pic:''},{av:'A1258CoGNom',fld:'COGNOM',pic:''},{av:'GRIDEVALUACIONES_nEOF'},{av:'subGridevaluaciones_Rows',ctrl:'GRIDEVALUACIONES',prop:'Rows'}]");
         setEventMetadata("'DATOS'",",oparms:[{ctrl:'BTNEVALUACIONES',prop:'Class'},{ctrl:'BTNEVALUACIONES',prop:'Backcolor'},{ctrl:'BTNEVALUADOS',prop:'Class'},{ctrl:'BTNEVALUADOS',prop:'Backcolor'},{ctrl:'BTNDATOS',prop:'Class'},{ctrl:'BTNDATOS',prop:'Backcolor'},{av:'AV8mal',fld:'vMAL',pic:''},{av:'AV11EvaluacionItem',fld:'vEVALUACIONITEM',pic:''},{av:'AV20EvMetodoAux',fld:'vEVMETODOAUX',pic:'Z9'},{av:'AV10SDTAnalisisEvaluacion',fld:'vSDTANALISISEVALUACION',pic:''},{av:'GRIDEVALUACIONES_nFirstRecordOnPage'},{av:'nRC_GXsfl_32',ctrl:'GRIDEVALUACIONES',prop:'GridRC',grid:32},{av:'AV28agregaCompetencias',fld:'vAGREGACOMPETENCIAS',pic:''},{av:'AV14FuncionarioItem',fld:'vFUNCIONARIOITEM',pic:''},{av:'AV26EvOCarId',fld:'vEVOCARID',pic:'ZZZ9'},{av:'AV33EVODcArId',fld:'vEVODCARID',pic:'ZZZ9'},{av:'AV34EVODcDepId',fld:'vEVODCDEPID',pic:'ZZZ9'},{av:'AV25CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'AV15SDTFuncionariosEvaluacion',fld:'vSDTFUNCIONARIOSEVALUACION',pic:''},{av:'AV27FunCCId100',fld:'vFUNCCID100',pic:''},{av:'AV31SDTCompetenciasEvaluacion',fld:'vSDTCOMPETENCIASEVALUACION',pic:''}]}");
         setEventMetadata("'NADA'","{handler:'E155P1',iparms:[]");
         setEventMetadata("'NADA'",",oparms:[{ctrl:'BTNEVALUACIONES',prop:'Class'},{ctrl:'BTNEVALUACIONES',prop:'Backcolor'},{ctrl:'BTNEVALUADOS',prop:'Class'},{ctrl:'BTNEVALUADOS',prop:'Backcolor'},{ctrl:'BTNDATOS',prop:'Class'},{ctrl:'BTNDATOS',prop:'Backcolor'}]}");
         // Paging events send the offset, end flag, row count and the SDT, so the server can
         // rebuild the requested page.
         setEventMetadata("GRIDEVALUACIONES_FIRSTPAGE","{handler:'subgridevaluaciones_firstpage',iparms:[{av:'GRIDEVALUACIONES_nFirstRecordOnPage'},{av:'GRIDEVALUACIONES_nEOF'},{av:'subGridevaluaciones_Rows',ctrl:'GRIDEVALUACIONES',prop:'Rows'},{av:'AV10SDTAnalisisEvaluacion',fld:'vSDTANALISISEVALUACION',pic:''},{av:'nRC_GXsfl_32',ctrl:'GRIDEVALUACIONES',prop:'GridRC',grid:32}]");
         setEventMetadata("GRIDEVALUACIONES_FIRSTPAGE",",oparms:[]}");
         setEventMetadata("GRIDEVALUACIONES_PREVPAGE","{handler:'subgridevaluaciones_previouspage',iparms:[{av:'GRIDEVALUACIONES_nFirstRecordOnPage'},{av:'GRIDEVALUACIONES_nEOF'},{av:'subGridevaluaciones_Rows',ctrl:'GRIDEVALUACIONES',prop:'Rows'},{av:'AV10SDTAnalisisEvaluacion',fld:'vSDTANALISISEVALUACION',pic:''},{av:'nRC_GXsfl_32',ctrl:'GRIDEVALUACIONES',prop:'GridRC',grid:32}]");
         setEventMetadata("GRIDEVALUACIONES_PREVPAGE",",oparms:[]}");
         setEventMetadata("GRIDEVALUACIONES_NEXTPAGE","{handler:'subgridevaluaciones_nextpage',iparms:[{av:'GRIDEVALUACIONES_nFirstRecordOnPage'},{av:'GRIDEVALUACIONES_nEOF'},{av:'subGridevaluaciones_Rows',ctrl:'GRIDEVALUACIONES',prop:'Rows'},{av:'AV10SDTAnalisisEvaluacion',fld:'vSDTANALISISEVALUACION',pic:''},{av:'nRC_GXsfl_32',ctrl:'GRIDEVALUACIONES',prop:'GridRC',grid:32}]");
         setEventMetadata("GRIDEVALUACIONES_NEXTPAGE",",oparms:[]}");
         setEventMetadata("GRIDEVALUACIONES_LASTPAGE","{handler:'subgridevaluaciones_lastpage',iparms:[{av:'GRIDEVALUACIONES_nFirstRecordOnPage'},{av:'GRIDEVALUACIONES_nEOF'},{av:'subGridevaluaciones_Rows',ctrl:'GRIDEVALUACIONES',prop:'Rows'},{av:'AV10SDTAnalisisEvaluacion',fld:'vSDTANALISISEVALUACION',pic:''},{av:'nRC_GXsfl_32',ctrl:'GRIDEVALUACIONES',prop:'GridRC',grid:32}]");
         setEventMetadata("GRIDEVALUACIONES_LASTPAGE",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Gxv5',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         /* End of Dynamic Events Setup*/
      }

      /// <summary>
      /// Flushes buffered output, closes cursors and, only for the instance that built its own
      /// context, the connections.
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
      /// Allocates every field for the request: SDTs and collections bound to the context, empty
      /// strings, minimum dates, the session, the grid objects and one-element buffers for each
      /// cursor.
      /// </summary>
      public override void initialize( )
      {
         AV10SDTAnalisisEvaluacion = new SdtSDTAnalisisEvaluacion(context);
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV8mal = "";
         A1283EvOFunApe1 = "";
         A1284EvOFunApe2 = "";
         A1281EvOFunNom1 = "";
         A1282EvOFunNom2 = "";
         A1278EvOCarDesc = "";
         AV15SDTFuncionariosEvaluacion = new GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem>( context, "SDTFuncionariosItem", "HumanoV2");
         A1275EvOFunApeN = "";
         AV27FunCCId100 = "";
         AV31SDTCompetenciasEvaluacion = new GXBaseCollection<SdtSDTCompetencias_CompetenciaItem>( context, "CompetenciaItem", "HumanoV2");
         AV14FuncionarioItem = new SdtSDTAnalisisEvaluacion_FuncionariosItem(context);
         A493FunCCId100 = "";
         AV11EvaluacionItem = new SdtSDTAnalisisEvaluacion_EvaluacionesItem(context);
         A1402EvObDesc = "";
         A1261CoCaFecVig = DateTime.MinValue;
         AV25CoCaFecVig = DateTime.MinValue;
         A1254CoCNom = "";
         A1258CoGNom = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         GridevaluacionesContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Session that carries the analysis, Funcionarios and Competencias XML and the chosen
         // method to later pages.
         AV9WebSession = context.GetSession();
         scmdbuf = "";
         H005P2_A1274EvRFunId = new int[1] ;
         H005P2_A1265EvId = new int[1] ;
         H005P2_A1277EvOCarId = new short[1] ;
         H005P2_A1273EvOFunId = new int[1] ;
         H005P2_A1490EVODcArId = new short[1] ;
         H005P2_n1490EVODcArId = new bool[] {false} ;
         H005P2_A1497EVODcDepId = new short[1] ;
         H005P2_n1497EVODcDepId = new bool[] {false} ;
         H005P2_A1278EvOCarDesc = new string[] {""} ;
         H005P2_n1278EvOCarDesc = new bool[] {false} ;
         H005P2_A1284EvOFunApe2 = new string[] {""} ;
         H005P2_n1284EvOFunApe2 = new bool[] {false} ;
         H005P2_A1283EvOFunApe1 = new string[] {""} ;
         H005P2_n1283EvOFunApe1 = new bool[] {false} ;
         H005P2_A1282EvOFunNom2 = new string[] {""} ;
         H005P2_n1282EvOFunNom2 = new bool[] {false} ;
         H005P2_A1281EvOFunNom1 = new string[] {""} ;
         H005P2_n1281EvOFunNom1 = new bool[] {false} ;
         GXt_char1 = "";
         AV12SDTFuncionarioItem = new SdtSDTFuncionarios_SDTFuncionariosItem(context);
         GXt_date2 = DateTime.MinValue;
         H005P3_A1277EvOCarId = new short[1] ;
         H005P3_A1274EvRFunId = new int[1] ;
         H005P3_A1273EvOFunId = new int[1] ;
         H005P3_A1265EvId = new int[1] ;
         H005P3_A1396EvObId = new short[1] ;
         H005P3_A1402EvObDesc = new string[] {""} ;
         AV21ObjetivoItem = new SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem(context);
         AV13SDTAnalisisEvaluacionAux = new SdtSDTAnalisisEvaluacion(context);
         H005P4_A1265EvId = new int[1] ;
         H005P4_A1272EvMetodo = new short[1] ;
         H005P4_A1422EEGId = new short[1] ;
         H005P4_n1422EEGId = new bool[] {false} ;
         H005P4_A1266EvNom = new string[] {""} ;
         H005P4_A1267EvFecIni = new DateTime[] {DateTime.MinValue} ;
         H005P4_A1268EvFecFin = new DateTime[] {DateTime.MinValue} ;
         A1266EvNom = "";
         A1267EvFecIni = DateTime.MinValue;
         A1268EvFecFin = DateTime.MinValue;
         AV16EvaluacionItemAux = new SdtSDTAnalisisEvaluacion_EvaluacionesItem(context);
         H005P5_A1257CoGId = new short[1] ;
         H005P5_A95CarId = new short[1] ;
         H005P5_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         H005P5_A1315DCArId = new short[1] ;
         H005P5_A1317DCDepId = new short[1] ;
         H005P5_A1259CoCActiva = new bool[] {false} ;
         H005P5_A1253CoCId = new int[1] ;
         H005P5_A1254CoCNom = new string[] {""} ;
         H005P5_A1258CoGNom = new string[] {""} ;
         H005P5_A1264CoCaOrden = new short[1] ;
         AV30SDTCompetenciaItem = new SdtSDTCompetencias_CompetenciaItem(context);
         AV32CompetenciaItem = new SdtSDTAnalisisEvaluacion_CompetenciasItem(context);
         H005P7_A82FunAL = new short[1] ;
         H005P7_A125FunCarId = new short[1] ;
         H005P7_n125FunCarId = new bool[] {false} ;
         H005P7_A81FunId = new int[1] ;
         H005P7_A493FunCCId100 = new string[] {""} ;
         H005P7_n493FunCCId100 = new bool[] {false} ;
         GridevaluacionesRow = new GXWebRow();
         ClassString = "";
         StyleString = "";
         TempTags = "";
         bttBtnevaluaciones_Jsonclick = "";
         bttBtnevaluados_Jsonclick = "";
         bttBtndatos_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         subGridevaluaciones_Linesclass = "";
         GridevaluacionesColumn = new GXWebColumn();
         lblTextblock7_Jsonclick = "";
         BackMsgLst = new msglist( );
         LclMsgLst = new msglist( );
         GXCCtl = "";
         ROClassString = "";
         // Cursor buffers are bound in slot order, 0 H005P2, 1 H005P3, 2 H005P4, 3 H005P5 and 4
         // H005P7; the slot numbers given to pr_default.execute, readNext and close follow this
         // order.
         pr_default = new DataStoreProvider(context, new analisisevaluacion1__default(),
            new Object[][] {
                new Object[] {
               H005P2_A1274EvRFunId, H005P2_A1265EvId, H005P2_A1277EvOCarId, H005P2_A1273EvOFunId, H005P2_A1490EVODcArId, H005P2_n1490EVODcArId, H005P2_A1497EVODcDepId, H005P2_n1497EVODcDepId, H005P2_A1278EvOCarDesc, H005P2_n1278EvOCarDesc,
               H005P2_A1284EvOFunApe2, H005P2_n1284EvOFunApe2, H005P2_A1283EvOFunApe1, H005P2_n1283EvOFunApe1, H005P2_A1282EvOFunNom2, H005P2_n1282EvOFunNom2, H005P2_A1281EvOFunNom1, H005P2_n1281EvOFunNom1
               }
               , new Object[] {
               H005P3_A1277EvOCarId, H005P3_A1274EvRFunId, H005P3_A1273EvOFunId, H005P3_A1265EvId, H005P3_A1396EvObId, H005P3_A1402EvObDesc
               }
               , new Object[] {
               H005P4_A1265EvId, H005P4_A1272EvMetodo, H005P4_A1422EEGId, H005P4_n1422EEGId, H005P4_A1266EvNom, H005P4_A1267EvFecIni, H005P4_A1268EvFecFin
               }
               , new Object[] {
               H005P5_A1257CoGId, H005P5_A95CarId, H005P5_A1261CoCaFecVig, H005P5_A1315DCArId, H005P5_A1317DCDepId, H005P5_A1259CoCActiva, H005P5_A1253CoCId, H005P5_A1254CoCNom, H005P5_A1258CoGNom, H005P5_A1264CoCaOrden
               }
               , new Object[] {
               H005P7_A82FunAL, H005P7_A125FunCarId, H005P7_n125FunCarId, H005P7_A81FunId, H005P7_A493FunCCId100, H005P7_n493FunCCId100
               }
            }
         );
         context.Gx_err = 0;
         // The three text columns start read-only.
         edtavCtlevnom_Enabled = 0;
         edtavCtlperiodo_Enabled = 0;
         edtavCtlmetodoc_Enabled = 0;
      }

      /// <summary>
      /// End-of-data flag from the last grid load: 1 once the last item was shown, else 0; nextpage
      /// refuses to move while it is set.
      /// </summary>
      private short GRIDEVALUACIONES_nEOF ;
      private short nRcdExists_7 ;
      private short nIsMod_7 ;
      private short nRcdExists_6 ;
      private short nIsMod_6 ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// Set by getresponse; when nonzero INITWEB skips parameter parsing.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Nonzero after a failed ajax validation; blocks the start phase and content rendering.
      /// </summary>
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      /// <summary>
      /// EvMetodo shared by the ticked evaluations, found in S122; 0 before any ticked row is seen.
      /// </summary>
      private short AV20EvMetodoAux ;
      private short A1277EvOCarId ;
      private short A1490EVODcArId ;
      private short A1497EVODcDepId ;
      private short A125FunCarId ;
      private short A1396EvObId ;
      private short A1264CoCaOrden ;
      private short A95CarId ;
      private short AV26EvOCarId ;
      private short A1315DCArId ;
      private short AV33EVODcArId ;
      private short A1317DCDepId ;
      private short AV34EVODcDepId ;
      /// <summary>
      /// 32 means the grid has finished loading and its end block should be written; reset to 0
      /// once done.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Set to 1 by PA5P2 so its preparation runs once per instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short subGridevaluaciones_Backcolorstyle ;
      private short AV18existe ;
      private short A1272EvMetodo ;
      private short A1422EEGId ;
      private short A1257CoGId ;
      private short A82FunAL ;
      private short subGridevaluaciones_Titlebackstyle ;
      private short subGridevaluaciones_Allowselection ;
      private short subGridevaluaciones_Allowhovering ;
      private short subGridevaluaciones_Allowcollapsing ;
      private short subGridevaluaciones_Collapsed ;
      /// <summary>
      /// 1 when rendering through getresponse, where HTML, headers and form tags are written
      /// directly.
      /// </summary>
      private short nGXWrapped ;
      private short subGridevaluaciones_Backstyle ;
      /// <summary>
      /// Number of grid rows rendered in the last response, posted back so STRUP5P0 knows how many
      /// checkboxes to read.
      /// </summary>
      private int nRC_GXsfl_32 ;
      private int subGridevaluaciones_Rows ;
      /// <summary>
      /// 1-based index of the grid row being written; sGXsfl_32_idx is its four-digit padded form.
      /// </summary>
      private int nGXsfl_32_idx=1 ;
      private int A1265EvId ;
      private int A1273EvOFunId ;
      private int A81FunId ;
      private int A1253CoCId ;
      /// <summary>
      /// 1-based index into the evaluation list of the item being loaded or acted on.
      /// </summary>
      private int AV37GXV1 ;
      /// <summary>
      /// When 1, every item is sent regardless of the page window and row indexes wrap after ten.
      /// </summary>
      private int subGridevaluaciones_Islastpage ;
      private int edtavCtlevnom_Enabled ;
      private int edtavCtlperiodo_Enabled ;
      private int edtavCtlmetodoc_Enabled ;
      /// <summary>
      /// Set to 1 once RF5P2 has jumped back to the first page, so it does not do so again.
      /// </summary>
      private int GRIDEVALUACIONES_nGridOutOfScope ;
      /// <summary>
      /// Row index used while reading posted checkboxes, kept apart from nGXsfl_32_idx.
      /// </summary>
      private int nGXsfl_32_fel_idx=1 ;
      private int bttBtnevaluaciones_Backcolor ;
      private int bttBtnevaluados_Backcolor ;
      private int bttBtndatos_Backcolor ;
      /// <summary>
      /// Holds nGXsfl_32_idx across the grid refresh in the step handlers.
      /// </summary>
      private int nGXsfl_32_bak_idx=1 ;
      private int AV42GXV6 ;
      private int AV43GXV7 ;
      private int AV44GXV8 ;
      private int AV45GXV9 ;
      private int AV47GXV10 ;
      private int AV50GXV11 ;
      private int AV52GXV12 ;
      private int subGridevaluaciones_Titlebackcolor ;
      private int subGridevaluaciones_Allbackcolor ;
      private int subGridevaluaciones_Selectedindex ;
      private int subGridevaluaciones_Selectioncolor ;
      private int subGridevaluaciones_Hoveringcolor ;
      private int idxLst ;
      private int subGridevaluaciones_Backcolor ;
      /// <summary>
      /// 0-based offset of the first item on the current page; the paging helpers set it to
      /// multiples of ten.
      /// </summary>
      private long GRIDEVALUACIONES_nFirstRecordOnPage ;
      /// <summary>
      /// 0-based count of items walked during the current load.
      /// </summary>
      private long GRIDEVALUACIONES_nCurrentRecord ;
      private long GRIDEVALUACIONES_nRecordCount ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sGXsfl_32_idx="0001" ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      /// <summary>
      /// Result of S122: "S" rejected, "N" accepted; the step handlers go on only on "N".
      /// </summary>
      private string AV8mal ;
      private string A1283EvOFunApe1 ;
      private string A1284EvOFunApe2 ;
      private string A1281EvOFunNom1 ;
      private string A1282EvOFunNom2 ;
      private string A1278EvOCarDesc ;
      private string A1275EvOFunApeN ;
      /// <summary>
      /// FunCCId100 value found by S143 for the current FunId and CarId.
      /// </summary>
      private string AV27FunCCId100 ;
      private string A493FunCCId100 ;
      private string A1254CoCNom ;
      private string A1258CoGNom ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sStyleString ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavCtlevnom_Internalname ;
      private string edtavCtlperiodo_Internalname ;
      private string edtavCtlmetodoc_Internalname ;
      private string sGXsfl_32_fel_idx="0001" ;
      private string bttBtnevaluaciones_Class ;
      private string bttBtnevaluaciones_Internalname ;
      private string bttBtnevaluados_Class ;
      private string bttBtnevaluados_Internalname ;
      private string bttBtndatos_Class ;
      private string bttBtndatos_Internalname ;
      private string scmdbuf ;
      private string GXt_char1 ;
      private string A1266EvNom ;
      private string tblTablemain_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTableborde_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string tblTable1_Internalname ;
      private string TempTags ;
      private string bttBtnevaluaciones_Jsonclick ;
      private string bttBtnevaluados_Jsonclick ;
      private string bttBtndatos_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string subGridevaluaciones_Internalname ;
      private string subGridevaluaciones_Class ;
      private string subGridevaluaciones_Linesclass ;
      private string subGridevaluaciones_Header ;
      private string tblTable2_Internalname ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string chkavCtlselecc_Internalname ;
      private string GXCCtl ;
      private string ROClassString ;
      private string edtavCtlevnom_Jsonclick ;
      private string edtavCtlperiodo_Jsonclick ;
      private string edtavCtlmetodoc_Jsonclick ;
      private DateTime A1261CoCaFecVig ;
      private DateTime AV25CoCaFecVig ;
      private DateTime GXt_date2 ;
      private DateTime A1267EvFecIni ;
      private DateTime A1268EvFecFin ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool A1259CoCActiva ;
      /// <summary>
      /// True when the analysis had no Competencias before S132, so S163 appends new ones; also
      /// posted as vAGREGACOMPETENCIAS.
      /// </summary>
      private bool AV28agregaCompetencias ;
      /// <summary>
      /// False until the layout has been written once in this request; later WB5P0 calls then skip
      /// writing.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// True while the grid is being loaded; its negation is passed to the AssignProp calls for
      /// row and column properties.
      /// </summary>
      private bool bGXsfl_32_Refreshing=false ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Set by subroutines to ask callers to stop; callers check it right after each subroutine
      /// and return.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Ends the removal loop in S132 after a pass that removes nothing.
      /// </summary>
      private bool AV19salir ;
      private bool gx_BV32 ;
      /// <summary>
      /// True when the analysis held no Funcionarios before S132, so found entries are appended.
      /// </summary>
      private bool AV17agregaFuncionarios ;
      private bool n1490EVODcArId ;
      private bool n1497EVODcDepId ;
      private bool n1278EvOCarDesc ;
      private bool n1284EvOFunApe2 ;
      private bool n1283EvOFunApe1 ;
      private bool n1282EvOFunNom2 ;
      private bool n1281EvOFunNom1 ;
      private bool n1422EEGId ;
      private bool AV29existeCompetencia ;
      private bool n125FunCarId ;
      private bool n493FunCCId100 ;
      private string A1402EvObDesc ;
      private GXWebGrid GridevaluacionesContainer ;
      private GXWebRow GridevaluacionesRow ;
      private GXWebColumn GridevaluacionesColumn ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private GXCheckbox chkavCtlselecc ;
      /// <summary>
      /// Data access for the five cursors, created in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each H005P array has one element that the bound cursor fills with the current row on
      /// execute and readNext.
      /// </summary>
      private int[] H005P2_A1274EvRFunId ;
      private int[] H005P2_A1265EvId ;
      private short[] H005P2_A1277EvOCarId ;
      private int[] H005P2_A1273EvOFunId ;
      private short[] H005P2_A1490EVODcArId ;
      private bool[] H005P2_n1490EVODcArId ;
      private short[] H005P2_A1497EVODcDepId ;
      private bool[] H005P2_n1497EVODcDepId ;
      private string[] H005P2_A1278EvOCarDesc ;
      private bool[] H005P2_n1278EvOCarDesc ;
      private string[] H005P2_A1284EvOFunApe2 ;
      private bool[] H005P2_n1284EvOFunApe2 ;
      private string[] H005P2_A1283EvOFunApe1 ;
      private bool[] H005P2_n1283EvOFunApe1 ;
      private string[] H005P2_A1282EvOFunNom2 ;
      private bool[] H005P2_n1282EvOFunNom2 ;
      private string[] H005P2_A1281EvOFunNom1 ;
      private bool[] H005P2_n1281EvOFunNom1 ;
      private short[] H005P3_A1277EvOCarId ;
      private int[] H005P3_A1274EvRFunId ;
      private int[] H005P3_A1273EvOFunId ;
      private int[] H005P3_A1265EvId ;
      private short[] H005P3_A1396EvObId ;
      private string[] H005P3_A1402EvObDesc ;
      private int[] H005P4_A1265EvId ;
      private short[] H005P4_A1272EvMetodo ;
      private short[] H005P4_A1422EEGId ;
      private bool[] H005P4_n1422EEGId ;
      private string[] H005P4_A1266EvNom ;
      private DateTime[] H005P4_A1267EvFecIni ;
      private DateTime[] H005P4_A1268EvFecFin ;
      private short[] H005P5_A1257CoGId ;
      private short[] H005P5_A95CarId ;
      private DateTime[] H005P5_A1261CoCaFecVig ;
      private short[] H005P5_A1315DCArId ;
      private short[] H005P5_A1317DCDepId ;
      private bool[] H005P5_A1259CoCActiva ;
      private int[] H005P5_A1253CoCId ;
      private string[] H005P5_A1254CoCNom ;
      private string[] H005P5_A1258CoGNom ;
      private short[] H005P5_A1264CoCaOrden ;
      private short[] H005P7_A82FunAL ;
      private short[] H005P7_A125FunCarId ;
      private bool[] H005P7_n125FunCarId ;
      private int[] H005P7_A81FunId ;
      private string[] H005P7_A493FunCCId100 ;
      private bool[] H005P7_n493FunCCId100 ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Web session shared with the next-step pages through the keys set in S122 and S132.
      /// </summary>
      private IGxSession AV9WebSession ;
      /// <summary>
      /// Competencias already recorded, by CoCId; round-trips through vSDTCOMPETENCIASEVALUACION.
      /// </summary>
      private GXBaseCollection<SdtSDTCompetencias_CompetenciaItem> AV31SDTCompetenciasEvaluacion ;
      /// <summary>
      /// FunId and CarId pairs already recorded by S132; round-trips through
      /// vSDTFUNCIONARIOSEVALUACION.
      /// </summary>
      private GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem> AV15SDTFuncionariosEvaluacion ;
      private GXWebForm Form ;
      /// <summary>
      /// The analysis being built: evaluation list with Selecc flags, Funcionarios and
      /// Competencias; bound to the grid and round-tripped through hidden fields and the session.
      /// </summary>
      private SdtSDTAnalisisEvaluacion AV10SDTAnalisisEvaluacion ;
      /// <summary>
      /// Session copy read in S112 only to restore earlier Selecc flags.
      /// </summary>
      private SdtSDTAnalisisEvaluacion AV13SDTAnalisisEvaluacionAux ;
      private SdtSDTAnalisisEvaluacion_EvaluacionesItem AV11EvaluacionItem ;
      private SdtSDTAnalisisEvaluacion_EvaluacionesItem AV16EvaluacionItemAux ;
      private SdtSDTAnalisisEvaluacion_FuncionariosItem AV14FuncionarioItem ;
      private SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem AV21ObjetivoItem ;
      private SdtSDTAnalisisEvaluacion_CompetenciasItem AV32CompetenciaItem ;
      private SdtSDTCompetencias_CompetenciaItem AV30SDTCompetenciaItem ;
      private SdtSDTFuncionarios_SDTFuncionariosItem AV12SDTFuncionarioItem ;
   }

}
