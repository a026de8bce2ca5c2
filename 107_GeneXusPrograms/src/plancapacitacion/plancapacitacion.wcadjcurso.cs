/*
 * Shows the attachment documents of one course in one training plan, identified by CurId and
 * CapaCabId, in a grid of ten rows per page. Each row has a download link and a delete button, and
 * a header button imports a new file. A standalone request goes through webExecute. An embedded
 * use goes through componentprepare, componentstart, componentdraw or componentprocess. Both paths
 * end in PA9W2 (cookie and query-string checks), WS9W2 (Start plus event dispatch) and WE9W2 (grid
 * refresh and form close). The Refresh handler E159W2 does the real work: after the file-selection
 * popup returns values it imports the file through S112, S122, S132 and S142, and after the
 * confirm popup returns "S" it deletes the chosen attachment. State is carried between requests in
 * fields echoed to hidden inputs, partly signed with gxhash tokens. The second class holds the one
 * query (cursor H009W2) over FichaCur and copies its four columns into the H009W2 buffers.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Security;
using System.Web;
using System.Web.SessionState;
using System.Net;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Services;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// Web component class; it implements IRequiresSessionState so ASP.NET gives it session access
   /// during the request.
   /// </summary>
   public class wcadjcurso : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Constructor used when this component handles the request itself: it builds its own context
      /// and loads the three data stores, and IsMain = true makes cleanup close the connections at
      /// the end.
      /// </summary>
      public wcadjcurso( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         // The default theme is set only when there is no component prefix, that is, when the
         // component owns the page.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Humano");
         }
      }

      /// <summary>
      /// Constructor used when another object already owns the request; it shares that context and
      /// sets IsMain false, so cleanup leaves the caller's connections open.
      /// </summary>
      public wcadjcurso( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         this.dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         this.dsMaster = context.GetDataStore("Master");
         this.dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Programmatic entry: stores the two keys that scope every query (course id first, plan
      /// header id second), then runs the full web cycle.
      /// </summary>
      public void execute( long aP0_CurId ,
                           long aP1_CapaCabId )
      {
         this.AV12CurId = aP0_CurId;
         this.AV9CapaCabId = aP1_CapaCabId;
         executePrivate();
      }

      void executePrivate( )
      {
         // isStatic = false makes webExecute do a dynamic render instead of a static one.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The prefix makes every control and hidden field name unique when several components share
      /// a page; it must be set before init_default_properties builds the internal names.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Reads the first request parameter and routes special AJAX requests before normal page
      /// processing. Routing happens only when there is no prefix and nGotPars is 0, because
      /// getresponse sets nGotPars to 1 and embedded components get their parameters from their
      /// container.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties();
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetFirstPar( "CurId");
               // The raw first parameter is kept because the final else branch restores it after
               // DecryptAjaxCall has replaced it with the decrypted value.
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               // For SPA requests JavaScript output is switched off while the request is routed
               // and switched back on at the end only if it was on before.
               toggleJsOutput = isJsOutputEnabled( );
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
               // "dyncall" delegates to a dynamic call with the next parameter and stops; an
               // invalid AJAX call only sets GxWebError, which later suppresses output in
               // webExecute.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  if ( IsValidAjaxCall( true) )
                  {
                     dyncall( GetNextPar( ));
                     return  ;
                  }
                  else
                  {
                     GxWebError = 1;
                     return  ;
                  }
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  // "dyncomponent" renders the component alone inside an AJAX response, reading
                  // its two keys and both prefixes from the request.
                  setAjaxEventMode();
                  if ( IsValidAjaxCall( true) )
                  {
                     // nDynComponent = 1 is the only thing that stops webExecute from throwing
                     // "WebComponent is not allowed to run" for a non-AJAX render.
                     nDynComponent = 1;
                     sCompPrefix = GetPar( "sCompPrefix");
                     sSFPrefix = GetPar( "sSFPrefix");
                     // Both keys are echoed to their edit controls right away so the client sees
                     // the values the server will query with.
                     AV12CurId = (long)(NumberUtil.Val( GetPar( "CurId"), "."));
                     AssignAttri(sPrefix, false, edtavCurid_Internalname, StringUtil.LTrimStr( (decimal)(AV12CurId), 10, 0));
                     AV9CapaCabId = (long)(NumberUtil.Val( GetPar( "CapaCabId"), "."));
                     AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV9CapaCabId), 10, 0));
                     // The component is marked as new so EVT9W2 and STRUP9W0 skip the POST-state
                     // restore; then prepare, start and draw run between the ajax_rspStartCmp and
                     // ajax_rspEndCmp markers.
                     setjustcreated();
                     componentprepare(new Object[] {sCompPrefix,sSFPrefix,AV12CurId,AV9CapaCabId});
                     componentstart();
                     context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                     componentdraw();
                     context.httpAjaxContext.ajax_rspEndCmp();
                  }
                  else
                  {
                     GxWebError = 1;
                  }
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  // gxajaxEvt needs a valid AJAX token; the first parameter is then read again as
                  // a plain value for the normal flow that follows.
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = GetFirstPar( "CurId");
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
               {
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = GetFirstPar( "CurId");
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridadjcur") == 0 )
               {
                  // New-row request: the client sends how many rows it has (nRC_GXsfl_18) and the
                  // row index to start at, and gxnrGridadjcur_newrow renders rows from that index
                  // on.
                  nRC_GXsfl_18 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_18"), "."));
                  nGXsfl_18_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_18_idx"), "."));
                  sGXsfl_18_idx = GetPar( "sGXsfl_18_idx");
                  sPrefix = GetPar( "sPrefix");
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxnrGridadjcur_newrow( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridadjcur") == 0 )
               {
                  // Grid refresh request: every value listed as an input of the REFRESH metadata
                  // is read from the request, and the result goes back as the JSON response.
                  subGridadjcur_Rows = (int)(NumberUtil.Val( GetPar( "subGridadjcur_Rows"), "."));
                  AV7ArchUpload = GetPar( "ArchUpload");
                  AV21select = GetPar( "select");
                  AV22respuesta = GetPar( "respuesta");
                  AV12CurId = (long)(NumberUtil.Val( GetPar( "CurId"), "."));
                  AV9CapaCabId = (long)(NumberUtil.Val( GetPar( "CapaCabId"), "."));
                  AV15DocAdjCur = GetPar( "DocAdjCur");
                  AV11carpetaAdjuntos = GetPar( "carpetaAdjuntos");
                  AV18NombreArchivo = GetPar( "NombreArchivo");
                  AV6Archivo = GetPar( "Archivo");
                  AV13CurIdAux = (long)(NumberUtil.Val( GetPar( "CurIdAux"), "."));
                  AV10CapaCabIdAux = (long)(NumberUtil.Val( GetPar( "CapaCabIdAux"), "."));
                  A1502CurId = (long)(NumberUtil.Val( GetPar( "CurId"), "."));
                  A1512CapaCabId = (long)(NumberUtil.Val( GetPar( "CapaCabId"), "."));
                  A1570DocAdjCur = GetPar( "DocAdjCur");
                  sPrefix = GetPar( "sPrefix");
                  // init_default_properties must run before the refresh so the control names it
                  // writes hidden fields for carry the prefix that was just read.
                  init_default_properties( ) ;
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxgrGridadjcur_refresh( subGridadjcur_Rows, AV7ArchUpload, AV21select, AV22respuesta, AV12CurId, AV9CapaCabId, AV15DocAdjCur, AV11carpetaAdjuntos, AV18NombreArchivo, AV6Archivo, AV13CurIdAux, AV10CapaCabIdAux, A1502CurId, A1512CapaCabId, A1570DocAdjCur, sPrefix) ;
                  AddString(context.getJSONResponse( )) ;
                  return  ;
               }
               else
               {
                  // Any other first parameter is a plain page request, checked with the non-AJAX
                  // variant of the token check.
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
         }
         // When the browser has no local storage the server keeps the current URL itself so return
         // navigation still works.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! ( context.IsLocalStorageSupported( ) ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Main request cycle: one-time initialize, INITWEB routing, then PA9W2 checks, three
      /// read-only edit controls, WS9W2 events and the response. cleanup runs on every path.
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
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               ValidateSpaRequest();
            }
            // PA9W2 can set GxWebError (for example a 403 for a missing session cookie); every
            // later step is skipped when that happens.
            PA9W2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               context.Gx_err = 0;
               edtavCurid_Enabled = 0;
               AssignProp(sPrefix, false, edtavCurid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCurid_Enabled), 5, 0), !bGXsfl_18_Refreshing);
               edtavCapacabid_Enabled = 0;
               AssignProp(sPrefix, false, edtavCapacabid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapacabid_Enabled), 5, 0), !bGXsfl_18_Refreshing);
               edtavDocadjcur_Enabled = 0;
               AssignProp(sPrefix, false, edtavDocadjcur_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDocadjcur_Enabled), 5, 0), !bGXsfl_18_Refreshing);
               WS9W2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  if ( nDynComponent == 0 )
                  {
                     // A plain, non-AJAX render reaches this throw unless the request came through
                     // the "dyncomponent" branch, so this page cannot be shown directly as a
                     // standalone page.
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            // AJAX responses either carry a redirect (headers, Redirect, then queued AJAX
            // commands) or the JSON that collects every AssignAttri and AssignProp made during the
            // request.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( context.WillRedirect( ) )
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
               else
               {
                  AddString(context.getJSONResponse( )) ;
               }
            }
         }
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the opening markup. Without a prefix that is the title, optional BASE tag, styles,
      /// scripts, body and a form whose action URL carries the encrypted keys. With a prefix it
      /// writes only a div classed "gxwebcomponent-body &lt;form class&gt;-fx".
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( "WCAdj Curso") ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            // sDynURL is set only by getresponse; the BASE tag makes relative links resolve
            // against the caller's URL.
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?20256111753415", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body ") ;
            bodyStyle = "" ;
            // The body starts at opacity 0 unless the component is wrapped; getresponse sets
            // nGXWrapped to 1, so that path skips the style.
            if ( nGXWrapped == 0 )
            {
               bodyStyle += "-moz-opacity:0;opacity:0;";
            }
            context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            // GXKey is the per-session key kept in the GX_SESSION_ID cookie, decrypted with the
            // server key; it encrypts every URL this component builds.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // Example: CurId 25 and CapaCabId 7 give "plancapacitacion.wcadjcurso.aspx25,7". Six
            // checksum characters are appended and the result is encrypted into the query string,
            // which PA9W2 later decrypts and checks.
            GXEncryptionTmp = "plancapacitacion.wcadjcurso.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV12CurId),10,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV9CapaCabId),10,0));
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("plancapacitacion.wcadjcurso.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
            AssignProp(sPrefix, false, "FORM", "Class", "Form", true);
         }
         else
         {
            bool toggleHtmlOutput = isOutputEnabled( );
            // A prefix starting with "MP" marks a master page context; for SPA requests its
            // opening div is kept out of the output.
            if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
            {
               if ( context.isSpaRequest( ) )
               {
                  disableOutput();
               }
            }
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(string.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            if ( toggleHtmlOutput )
            {
               if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableOutput();
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Writes signed tokens for the five read-only variables that the event metadata marks with
      /// hsh:true, so the server can tell if values sent back from the client differ from what it
      /// signed. The numeric ones are signed in their ZZZZZZZZZ9 picture format.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCARPETAADJUNTOS", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11carpetaAdjuntos, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOMBREARCHIVO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18NombreArchivo, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vARCHIVO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV6Archivo, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCURIDAUX", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV13CurIdAux), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCAPACABIDAUX", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV10CapaCabIdAux), "ZZZZZZZZZ9"), context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Writes the hidden fields that STRUP9W0 and the AJAX handlers read back on the next
      /// request: row count, previous parameters, upload and dialog results, paging position and
      /// end-of-data flag. Each signed variable is written next to its gxhash token.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_18 is the number of grid rows sent in this response; STRUP9W0 restores it on
         // the next POST.
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_18", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_18), 8, 0, ",", "")));
         // The wcpO values are the parameters this render used; componentprepare compares them
         // with the incoming ones to detect that the container changed course or plan.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV12CurId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV12CurId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV9CapaCabId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV9CapaCabId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vARCHUPLOAD", StringUtil.RTrim( AV7ArchUpload));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSELECT", StringUtil.RTrim( AV21select));
         GxWebStd.gx_hidden_field( context, sPrefix+"vRESPUESTA", StringUtil.RTrim( AV22respuesta));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCARPETAADJUNTOS", StringUtil.RTrim( AV11carpetaAdjuntos));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCARPETAADJUNTOS", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11carpetaAdjuntos, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vNOMBREARCHIVO", StringUtil.RTrim( AV18NombreArchivo));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOMBREARCHIVO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18NombreArchivo, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vARCHIVO", StringUtil.RTrim( AV6Archivo));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vARCHIVO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV6Archivo, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURIDAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13CurIdAux), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCURIDAUX", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV13CurIdAux), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCAPACABIDAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10CapaCabIdAux), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCAPACABIDAUX", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV10CapaCabIdAux), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"CURID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1502CurId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"CAPACABID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1512CapaCabId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"DOCADJCUR", StringUtil.RTrim( A1570DocAdjCur));
         // The grid paging position goes round-trip here, so paging survives between POST
         // requests.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDADJCUR_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJCUR_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDADJCUR_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJCUR_nEOF), 1, 0, ",", "")));
      }

      /// <summary>
      /// Closes the form. Hidden values go first, then component scripts for embedded AJAX or SPA
      /// use, focus, styles and the security token. A standalone page then adds encryption key,
      /// component objects, commands and state before closing form, body and html; an embedded one
      /// writes its component state and closes its div.
      /// </summary>
      protected void RenderHtmlCloseForm9W2( )
      {
         SendCloseFormHiddens( ) ;
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               componentjscripts();
            }
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", "notset");
         define_styles( ) ;
         SendSecurityToken(sPrefix);
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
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
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
         }
         else
         {
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
      }

      public override string GetPgmname( )
      {
         return "PlanCapacitacion.WCAdjCurso" ;
      }

      public override string GetPgmdesc( )
      {
         return "WCAdj Curso" ;
      }

      /// <summary>
      /// Draws the layout the first time it runs in a request; after wbLoad becomes true the same
      /// call chain runs with wbgen false and only closes the grid when wbEnd is 18. sendrow_182
      /// calls this for every row, and RF9W2 calls it once more after setting wbEnd to 18.
      /// </summary>
      protected void WB9W0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               // Tells the client which program renders this embedded component.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "plancapacitacion.wcadjcurso.aspx");
            }
            wb_table1_2_9W2( true) ;
         }
         else
         {
            wb_table1_2_9W2( false) ;
         }
      }

      /// <summary>
      /// End of the outer layout chain; in full AJAX mode, while wbEnd is still 18, it also writes
      /// the grid container data.
      /// </summary>
      protected void wb_table1_2_9W2e( bool wbgen )
      {
         if ( wbgen )
         {
         }
         if ( wbEnd == 18 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( GridadjcurContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  GridadjcurContainer.AddObjectProperty("GRIDADJCUR_nEOF", GRIDADJCUR_nEOF);
                  GridadjcurContainer.AddObjectProperty("GRIDADJCUR_nFirstRecordOnPage", GRIDADJCUR_nFirstRecordOnPage);
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+sPrefix+"GridadjcurContainerDiv\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridadjcur", GridadjcurContainer);
                  if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
                  {
                     GxWebStd.gx_hidden_field( context, sPrefix+"GridadjcurContainerData", GridadjcurContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, sPrefix+"GridadjcurContainerDataV", GridadjcurContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridadjcurContainerDataV\" value='"+GridadjcurContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         // From here on WB9W0 stops drawing the surrounding tables for this request.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the drawing flags, fills meta tags and clears redirect and handled state for a
      /// standalone page, then runs STRUP9W0 once (guarded by nDoneStart). That happens when the
      /// component owns the page or is being drawn (nDraw == 1).
      /// </summary>
      protected void START9W2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.isSpaRequest( ) )
            {
               if ( context.ExposeMetadata( ) )
               {
                  Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
               }
               Form.Meta.addItem("description", "WCAdj Curso", 0) ;
            }
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
               if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
               {
               }
            }
         }
         wbErr = false;
         // componentprocess sets nDraw to 0, so an embedded component handling an event defers
         // STRUP9W0 to the event branches in EVT9W2, which call it when nDoneStart is still 0.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP9W0( ) ;
            }
         }
      }

      /// <summary>
      /// Start must run before events, because STRUP9W0 restores the posted row and paging state
      /// that the event handlers read.
      /// </summary>
      protected void WS9W2( )
      {
         START9W2( ) ;
         EVT9W2( ) ;
      }

      /// <summary>
      /// Dispatches the posted event name. A name is "E" + event + "." for form events, for example
      /// "E'IMPORTARADJUNTOS'.", or "E" + event + "." + a four-digit row number for grid row
      /// events, for example "E'ELIMINAR'.0003". Handlers run only if nothing redirected, the user
      /// did not return and no error was flagged.
      /// </summary>
      protected void EVT9W2( )
      {
         sXEvt = cgiGet( "_EventName");
         // Only POSTs of an existing component are handled; an embedded component also needs its
         // prefix inside the event name so it ignores events meant for sibling components.
         if ( ( StringUtil.Len( sPrefix) == 0 || ( StringUtil.Len( sPrefix) > 0 && StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( context.wbHandled == 0 )
               {
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     // Only a standalone page reads the event from the form; an embedded one
                     // already got sEvt from componentprocess.
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The leading "E" is split off first; the rest is then checked for a trailing
                     // "." to tell form events from row events.
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR only marks the event as handled; the grid refresh itself happens
                           // when WE9W2 calls Refresh.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              if ( StringUtil.Len( sPrefix) != 0 )
                              {
                                 if ( nDoneStart == 0 )
                                 {
                                    STRUP9W0( ) ;
                                 }
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'IMPORTARADJUNTOS'") == 0 )
                           {
                              // The add-attachment button: after the usual start guard it opens
                              // the file-selection popup through E119W2.
                              if ( StringUtil.Len( sPrefix) != 0 )
                              {
                                 if ( nDoneStart == 0 )
                                 {
                                    STRUP9W0( ) ;
                                 }
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    /* Execute user event: 'IMPORTARADJUNTOS' */
                                    E119W2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              // LSCR runs no user code; it only moves focus to the document
                              // column.
                              if ( StringUtil.Len( sPrefix) != 0 )
                              {
                                 if ( nDoneStart == 0 )
                                 {
                                    STRUP9W0( ) ;
                                 }
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    GX_FocusControl = edtavDocadjcur_Internalname;
                                    AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDADJCURPAGING") == 0 )
                           {
                              // Grid paging: the hidden GRIDADJCURPAGING field says FIRST, PREV,
                              // NEXT or LAST. Any other value leaves the page unchanged, and the
                              // normal refresh in WE9W2 then redraws it.
                              context.wbHandled = 1;
                              if ( StringUtil.Len( sPrefix) != 0 )
                              {
                                 if ( nDoneStart == 0 )
                                 {
                                    STRUP9W0( ) ;
                                 }
                              }
                              sEvt = cgiGet( sPrefix+"GRIDADJCURPAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgridadjcur_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgridadjcur_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgridadjcur_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgridadjcur_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Row events: the last four characters are the row number.
                           // "'ELIMINAR'.0003" gives sEvtType "0003" and sEvt "'ELIMINAR'.".
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only these event names are handled as row events; any other suffixed
                           // event is ignored.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'ELIMINAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'ELIMINAR'") == 0 ) )
                           {
                              if ( StringUtil.Len( sPrefix) != 0 )
                              {
                                 if ( nDoneStart == 0 )
                                 {
                                    STRUP9W0( ) ;
                                 }
                              }
                              // The row number selects which row's posted inputs are read: 3
                              // becomes "0003", and SubsflControlProps_182 then points the control
                              // names at vDOCADJCUR_0003 and the others in that row.
                              nGXsfl_18_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
                              SubsflControlProps_182( ) ;
                              if ( StringUtil.Len( sPrefix) == 0 )
                              {
                                 // The ids come from the posted row only on a standalone page; an
                                 // embedded component keeps the values its container passed in.
                                 AV12CurId = (long)(context.localUtil.CToN( cgiGet( edtavCurid_Internalname), ",", "."));
                                 AssignAttri(sPrefix, false, edtavCurid_Internalname, StringUtil.LTrimStr( (decimal)(AV12CurId), 10, 0));
                              }
                              if ( StringUtil.Len( sPrefix) == 0 )
                              {
                                 AV9CapaCabId = (long)(context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", "."));
                                 AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV9CapaCabId), 10, 0));
                              }
                              // AV15DocAdjCur becomes the document of the clicked row, which
                              // E149W2 puts in the confirmation message; its token is signed with
                              // the row-suffixed prefix.
                              AV15DocAdjCur = cgiGet( edtavDocadjcur_Internalname);
                              AssignAttri(sPrefix, false, edtavDocadjcur_Internalname, AV15DocAdjCur);
                              GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDOCADJCUR_"+sGXsfl_18_idx, GetSecureSignedToken( sPrefix+sGXsfl_18_idx, StringUtil.RTrim( context.localUtil.Format( AV15DocAdjCur, "")), context));
                              AV8BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
                              // The delete image shows the stored path if there is one, otherwise
                              // the theme image URL kept in AV27Btneliminar_GXI.
                              AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim( AV8BtnEliminar)) ? AV27Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV8BtnEliminar))), !bGXsfl_18_Refreshing);
                              AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV8BtnEliminar), true);
                              // After the row number is removed the event must still end with ".",
                              // for example "'ELIMINAR'."; that dot is stripped before the name is
                              // compared.
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavDocadjcur_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: E: START. */
                                          E129W2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavDocadjcur_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: E: LOAD. */
                                          E139W2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavDocadjcur_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: 'ELIMINAR' */
                                          E149W2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavDocadjcur_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: Refresh. */
                                          E159W2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    // ENTER has no handler of its own here; it only marks the
                                    // event as handled.
                                    if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          if ( ! wbErr )
                                          {
                                             Rfr0gs = false;
                                             if ( ! Rfr0gs )
                                             {
                                             }
                                             dynload_actions( ) ;
                                          }
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    if ( StringUtil.Len( sPrefix) != 0 )
                                    {
                                       if ( nDoneStart == 0 )
                                       {
                                          STRUP9W0( ) ;
                                       }
                                    }
                                    if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavDocadjcur_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                     // Any event name, matched or not, counts as handled once it has been parsed.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Finishes the response: unless a redirect is pending, the grid is refreshed and the form
      /// closed. Redirects are checked again after Refresh because its events can start one.
      /// </summary>
      protected void WE9W2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm9W2( ) ;
            }
         }
      }

      /// <summary>
      /// Runs once per instance (nDonePA). For a standalone page a missing GX_SESSION_ID cookie
      /// gives 403, and a query string that fails the checksum or the page-name check gives 403 as
      /// well. Valid strings are stripped to the bare parameter list.
      /// </summary>
      protected void PA9W2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
               {
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
               if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) )
               {
                  if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                  {
                     GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
                     // Example: the decrypted text is "plancapacitacion.wcadjcurso.aspx25,7" plus
                     // six checksum characters, 42 characters in all. The left 36 must checksum to
                     // the last six and start with the 32-character page name. The right 4
                     // characters, "25,7", become the query string.
                     if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "plancapacitacion.wcadjcurso.aspx")), "plancapacitacion.wcadjcurso.aspx") == 0 ) )
                     {
                        SetQueryString(StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "plancapacitacion.wcadjcurso.aspx"))));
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
               }
            }
            // Outside AJAX modes the first parameter is read again so that later parameter reads
            // continue after it.
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  if ( nGotPars == 0 )
                  {
                     entryPointCalled = false;
                     gxfirstwebparm = GetFirstPar( "CurId");
                     toggleJsOutput = isJsOutputEnabled( );
                     if ( context.isSpaRequest( ) )
                     {
                        disableJsOutput();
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
            }
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
            }
            // Controls are set up with JavaScript output off for SPA requests, and output is
            // switched back on only if it was on before.
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableJsOutput();
                  }
               }
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Renders grid rows for an AJAX new-row request, starting at the index the client sent and
      /// continuing while it stays within nRC_GXsfl_18. On the last page the index wraps to 1 after
      /// 10. The container then goes back as JSON.
      /// </summary>
      protected void gxnrGridadjcur_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_182( ) ;
         while ( nGXsfl_18_idx <= nRC_GXsfl_18 )
         {
            sendrow_182( ) ;
            nGXsfl_18_idx = ((subGridadjcur_Islastpage==1)&&(nGXsfl_18_idx+1>subGridadjcur_fnc_Recordsperpage( )) ? 1 : nGXsfl_18_idx+1);
            sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
            SubsflControlProps_182( ) ;
         }
         AddString(context.httpAjaxContext.getJSONContainerResponse( GridadjcurContainer));
      }

      /// <summary>
      /// AJAX grid refresh: recomputes the read-only formulas, runs the Refresh event, restarts the
      /// record counter, reloads the grid through RF9W2 and signs the hidden values again.
      /// </summary>
      protected void gxgrGridadjcur_refresh( int subGridadjcur_Rows ,
                                             string AV7ArchUpload ,
                                             string AV21select ,
                                             string AV22respuesta ,
                                             long AV12CurId ,
                                             long AV9CapaCabId ,
                                             string AV15DocAdjCur ,
                                             string AV11carpetaAdjuntos ,
                                             string AV18NombreArchivo ,
                                             string AV6Archivo ,
                                             long AV13CurIdAux ,
                                             long AV10CapaCabIdAux ,
                                             long A1502CurId ,
                                             long A1512CapaCabId ,
                                             string A1570DocAdjCur ,
                                             string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         /* Execute user event: Refresh */
         E159W2 ();
         // E139W2 counts records from this value to decide which ones fall on the current page, so
         // it must start at 0.
         GRIDADJCUR_nCurrentRecord = 0;
         RF9W2( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Sends the current document name with its signed token.
      /// </summary>
      protected void send_integrity_hashes( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDOCADJCUR", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV15DocAdjCur, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDOCADJCUR", StringUtil.RTrim( AV15DocAdjCur));
      }

      /// <summary>
      /// In AJAX requests the before-start formulas run again so the read-only state of the edit
      /// controls is sent back.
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
      /// Server-side refresh used by WE9W2: signs the document name, reloads the grid, and in full
      /// AJAX mode signs the footer values as well.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF9W2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Keeps the course id, plan id and document columns read-only on every refresh, even though
      /// initialize_properties first enables the document column.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavCurid_Enabled = 0;
         AssignProp(sPrefix, false, edtavCurid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCurid_Enabled), 5, 0), !bGXsfl_18_Refreshing);
         edtavCapacabid_Enabled = 0;
         AssignProp(sPrefix, false, edtavCapacabid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapacabid_Enabled), 5, 0), !bGXsfl_18_Refreshing);
         edtavDocadjcur_Enabled = 0;
         AssignProp(sPrefix, false, edtavDocadjcur_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDocadjcur_Enabled), 5, 0), !bGXsfl_18_Refreshing);
      }

      /// <summary>
      /// Loads the grid. Rows are cleared for AJAX calls, the Refresh event runs (at most once per
      /// instance), the row index restarts at 1 and the container gets its display properties.
      /// E139W2 then reads the records and WB9W0 closes the grid markup.
      /// </summary>
      protected void RF9W2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            // Without this an AJAX refresh would add the new rows after the ones already in the
            // container.
            GridadjcurContainer.ClearRows();
         }
         wbStart = 18;
         /* Execute user event: Refresh */
         E159W2 ();
         nGXsfl_18_idx = 1;
         sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
         SubsflControlProps_182( ) ;
         // This is set before E139W2 runs, so the per-row DoAjaxLoad branch there is skipped for
         // loads started here.
         bGXsfl_18_Refreshing = true;
         GridadjcurContainer.AddObjectProperty("GridName", "Gridadjcur");
         GridadjcurContainer.AddObjectProperty("CmpContext", sPrefix);
         GridadjcurContainer.AddObjectProperty("InMasterPage", "false");
         GridadjcurContainer.AddObjectProperty("Class", "Grid");
         GridadjcurContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridadjcurContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridadjcurContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridadjcur_Backcolorstyle), 1, 0, ".", "")));
         // Page size is always 10 (subGridadjcur_fnc_Recordsperpage), no matter what
         // subGridadjcur_Rows holds.
         GridadjcurContainer.PageSize = subGridadjcur_fnc_Recordsperpage( );
         if ( subGridadjcur_Islastpage != 0 )
         {
            // On the last page the start is set back one page from the record count, and E139W2
            // then moves it forward while it reads. With subGridadjcur_Recordcount at 0 and a
            // start of 20, the count is 21 and the start becomes 11.
            GRIDADJCUR_nFirstRecordOnPage = subGridadjcur_fnc_Recordcount( ) - subGridadjcur_fnc_Recordsperpage( );
            GxWebStd.gx_hidden_field( context, sPrefix+"GRIDADJCUR_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJCUR_nFirstRecordOnPage), 15, 0, ".", "")));
            GridadjcurContainer.AddObjectProperty("GRIDADJCUR_nFirstRecordOnPage", GRIDADJCUR_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_182( ) ;
            /* Execute user event: Load */
            E139W2 ();
            // Records were read but none landed on this page (the row index is still 1), which
            // happens when the page start lies past the data, for example start 20 with 5 records.
            // The grid moves to the first page and loads once more; nGridOutOfScope allows a
            // single retry.
            if ( ( GRIDADJCUR_nCurrentRecord > 0 ) && ( GRIDADJCUR_nGridOutOfScope == 0 ) && ( nGXsfl_18_idx == 1 ) )
            {
               GRIDADJCUR_nCurrentRecord = 0;
               GRIDADJCUR_nGridOutOfScope = 1;
               subgridadjcur_firstpage( ) ;
               /* Execute user event: Load */
               E139W2 ();
            }
            // wbEnd = 18 tells the WB9W0 chain to close the grid table and write its data into
            // hidden fields.
            wbEnd = 18;
            WB9W0( ) ;
         }
         bGXsfl_18_Refreshing = true;
      }

      /// <summary>
      /// Per-row hidden fields sent with each row: the row-suffixed document token plus the signed
      /// upload, name, folder and id values.
      /// </summary>
      protected void send_integrity_lvl_hashes9W2( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"vCARPETAADJUNTOS", StringUtil.RTrim( AV11carpetaAdjuntos));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCARPETAADJUNTOS", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11carpetaAdjuntos, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDOCADJCUR_"+sGXsfl_18_idx, GetSecureSignedToken( sPrefix+sGXsfl_18_idx, StringUtil.RTrim( context.localUtil.Format( AV15DocAdjCur, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vNOMBREARCHIVO", StringUtil.RTrim( AV18NombreArchivo));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOMBREARCHIVO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18NombreArchivo, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vARCHIVO", StringUtil.RTrim( AV6Archivo));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vARCHIVO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV6Archivo, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURIDAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13CurIdAux), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCURIDAUX", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV13CurIdAux), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCAPACABIDAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10CapaCabIdAux), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCAPACABIDAUX", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV10CapaCabIdAux), "ZZZZZZZZZ9"), context));
      }

      /// <summary>
      /// Always returns -1; the page count is never computed here.
      /// </summary>
      protected int subGridadjcur_fnc_Pagecount( )
      {
         return (int)(-1) ;
      }

      /// <summary>
      /// Returns the stored record count when there is one, otherwise one more than the zero-based
      /// page start: a start of 20 gives 21.
      /// </summary>
      protected int subGridadjcur_fnc_Recordcount( )
      {
         return (int)(subGridadjcur_Recordcount==0 ? GRIDADJCUR_nFirstRecordOnPage+1 : subGridadjcur_Recordcount) ;
      }

      protected int subGridadjcur_fnc_Recordsperpage( )
      {
         return (int)(10) ;
      }

      /// <summary>
      /// On the last page: the record count divided by 10, plus 1 when there is a remainder; 21
      /// records give (int)(2.1 + 1) = 3. Otherwise it is the page start divided by 10 plus 1: a
      /// start of 20 gives 3.
      /// </summary>
      protected int subGridadjcur_fnc_Currentpage( )
      {
         return (int)(subGridadjcur_Islastpage==1 ? subGridadjcur_fnc_Recordcount( )/(decimal)(subGridadjcur_fnc_Recordsperpage( ))+(subGridadjcur_fnc_Recordcount( )%subGridadjcur_fnc_Recordsperpage( )==0 ? 0 : 1) : NumberUtil.Int( (long)(GRIDADJCUR_nFirstRecordOnPage/(decimal)(subGridadjcur_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Moves to the first page; in full AJAX mode it reloads right away, otherwise the refresh at
      /// the end of the request does.
      /// </summary>
      protected short subgridadjcur_firstpage( )
      {
         GRIDADJCUR_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDADJCUR_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJCUR_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridadjcur_refresh( subGridadjcur_Rows, AV7ArchUpload, AV21select, AV22respuesta, AV12CurId, AV9CapaCabId, AV15DocAdjCur, AV11carpetaAdjuntos, AV18NombreArchivo, AV6Archivo, AV13CurIdAux, AV10CapaCabIdAux, A1502CurId, A1512CapaCabId, A1570DocAdjCur, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Advances by 10 only when the last load found records past the page (nEOF == 0). It returns
      /// 2 when there was nothing further, and the start then stays where it was.
      /// </summary>
      protected short subgridadjcur_nextpage( )
      {
         if ( GRIDADJCUR_nEOF == 0 )
         {
            GRIDADJCUR_nFirstRecordOnPage = (long)(GRIDADJCUR_nFirstRecordOnPage+subGridadjcur_fnc_Recordsperpage( ));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDADJCUR_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJCUR_nFirstRecordOnPage), 15, 0, ".", "")));
         GridadjcurContainer.AddObjectProperty("GRIDADJCUR_nFirstRecordOnPage", GRIDADJCUR_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGridadjcur_refresh( subGridadjcur_Rows, AV7ArchUpload, AV21select, AV22respuesta, AV12CurId, AV9CapaCabId, AV15DocAdjCur, AV11carpetaAdjuntos, AV18NombreArchivo, AV6Archivo, AV13CurIdAux, AV10CapaCabIdAux, A1502CurId, A1512CapaCabId, A1570DocAdjCur, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(((GRIDADJCUR_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Goes back 10 records. Below 10 it returns 2 at once, without writing the hidden field or
      /// reloading.
      /// </summary>
      protected short subgridadjcur_previouspage( )
      {
         if ( GRIDADJCUR_nFirstRecordOnPage >= subGridadjcur_fnc_Recordsperpage( ) )
         {
            GRIDADJCUR_nFirstRecordOnPage = (long)(GRIDADJCUR_nFirstRecordOnPage-subGridadjcur_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDADJCUR_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJCUR_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridadjcur_refresh( subGridadjcur_Rows, AV7ArchUpload, AV21select, AV22respuesta, AV12CurId, AV9CapaCabId, AV15DocAdjCur, AV11carpetaAdjuntos, AV18NombreArchivo, AV6Archivo, AV13CurIdAux, AV10CapaCabIdAux, A1502CurId, A1512CapaCabId, A1570DocAdjCur, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Only sets the last-page flag; RF9W2 and E139W2 work out where the last page starts.
      /// </summary>
      protected short subgridadjcur_lastpage( )
      {
         subGridadjcur_Islastpage = 1;
         if ( isFullAjaxMode( ) )
         {
            gxgrGridadjcur_refresh( subGridadjcur_Rows, AV7ArchUpload, AV21select, AV22respuesta, AV12CurId, AV9CapaCabId, AV15DocAdjCur, AV11carpetaAdjuntos, AV18NombreArchivo, AV6Archivo, AV13CurIdAux, AV10CapaCabIdAux, A1502CurId, A1512CapaCabId, A1570DocAdjCur, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Page n starts at record 10 * (n - 1), so page 3 starts at 20; 0 or a negative page goes to
      /// the start.
      /// </summary>
      protected int subgridadjcur_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDADJCUR_nFirstRecordOnPage = (long)(subGridadjcur_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRIDADJCUR_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDADJCUR_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJCUR_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridadjcur_refresh( subGridadjcur_Rows, AV7ArchUpload, AV21select, AV22respuesta, AV12CurId, AV9CapaCabId, AV15DocAdjCur, AV11carpetaAdjuntos, AV18NombreArchivo, AV6Archivo, AV13CurIdAux, AV10CapaCabIdAux, A1502CurId, A1512CapaCabId, A1570DocAdjCur, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         edtavCurid_Enabled = 0;
         AssignProp(sPrefix, false, edtavCurid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCurid_Enabled), 5, 0), !bGXsfl_18_Refreshing);
         edtavCapacabid_Enabled = 0;
         AssignProp(sPrefix, false, edtavCapacabid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapacabid_Enabled), 5, 0), !bGXsfl_18_Refreshing);
         edtavDocadjcur_Enabled = 0;
         AssignProp(sPrefix, false, edtavDocadjcur_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDocadjcur_Enabled), 5, 0), !bGXsfl_18_Refreshing);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs the Start event with wbGlbDoneStart at 0, then records that Start is done. On a POST
      /// of an existing component it restores row count, previous parameters, paging position and
      /// the current row's inputs from the hidden fields. Otherwise it only runs the empty
      /// dynload_actions.
      /// </summary>
      protected void STRUP9W0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: E: START. */
         E129W2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         sXEvt = cgiGet( "_EventName");
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            nRC_GXsfl_18 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_18"), ",", "."));
            wcpOAV12CurId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV12CurId"), ",", "."));
            wcpOAV9CapaCabId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV9CapaCabId"), ",", "."));
            GRIDADJCUR_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDADJCUR_nFirstRecordOnPage"), ",", "."));
            GRIDADJCUR_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDADJCUR_nEOF"), ",", "."));
            // The grid's _ROW field holds the row the user acted on; 0 means no row, and then no
            // row inputs are read.
            nGXsfl_18_idx = (int)(context.localUtil.CToN( cgiGet( subGridadjcur_Internalname+"_ROW"), ",", "."));
            sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
            SubsflControlProps_182( ) ;
            if ( nGXsfl_18_idx > 0 )
            {
               // As in EVT9W2, the ids are taken from the posted row only when the component owns
               // the page.
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  AV12CurId = (long)(context.localUtil.CToN( cgiGet( edtavCurid_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, edtavCurid_Internalname, StringUtil.LTrimStr( (decimal)(AV12CurId), 10, 0));
               }
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  AV9CapaCabId = (long)(context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV9CapaCabId), 10, 0));
               }
               AV15DocAdjCur = cgiGet( edtavDocadjcur_Internalname);
               AssignAttri(sPrefix, false, edtavDocadjcur_Internalname, AV15DocAdjCur);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDOCADJCUR_"+sGXsfl_18_idx, GetSecureSignedToken( sPrefix+sGXsfl_18_idx, StringUtil.RTrim( context.localUtil.Format( AV15DocAdjCur, "")), context));
               AV8BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: E: START. */
         E129W2 ();
      }

      /// <summary>
      /// Start event: loads the attachment folder into AV11carpetaAdjuntos by calling pparlc with
      /// the two literal keys, signs it, and copies both keys into the Aux variables. The import
      /// routines and the post-delete reset use those copies.
      /// </summary>
      protected void E129W2( )
      {
         /* Start Routine */
         returnInSub = false;
         GXt_char1 = "funciona";
         GXt_char2 = "RutaAdjun";
         GXt_int3 = 0;
         new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV11carpetaAdjuntos) ;
         AssignAttri(sPrefix, false, "AV11carpetaAdjuntos", AV11carpetaAdjuntos);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCARPETAADJUNTOS", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11carpetaAdjuntos, "")), context));
         // The Aux copies keep the values the component started with; E159W2 restores AV9CapaCabId
         // from AV10CapaCabIdAux after a delete.
         AV13CurIdAux = AV12CurId;
         AssignAttri(sPrefix, false, "AV13CurIdAux", StringUtil.LTrimStr( (decimal)(AV13CurIdAux), 10, 0));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCURIDAUX", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV13CurIdAux), "ZZZZZZZZZ9"), context));
         AV10CapaCabIdAux = AV9CapaCabId;
         AssignAttri(sPrefix, false, "AV10CapaCabIdAux", StringUtil.LTrimStr( (decimal)(AV10CapaCabIdAux), 10, 0));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCAPACABIDAUX", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV10CapaCabIdAux), "ZZZZZZZZZ9"), context));
      }

      /// <summary>
      /// Load event: runs the cursor for the current plan and course and visits every matching
      /// record in CorrAdjCur order. Each one gets a download link or a missing-file message, but
      /// only records inside the page window become rows. Records outside the window only move the
      /// counters.
      /// </summary>
      protected void E139W2( )
      {
         /* Load Routine */
         returnInSub = false;
         /* Using cursor H009W2 */
         pr_default.execute(0, new Object[] {AV9CapaCabId, AV12CurId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1512CapaCabId = H009W2_A1512CapaCabId[0];
            A1502CurId = H009W2_A1502CurId[0];
            A1570DocAdjCur = H009W2_A1570DocAdjCur[0];
            AV15DocAdjCur = A1570DocAdjCur;
            AssignAttri(sPrefix, false, edtavDocadjcur_Internalname, AV15DocAdjCur);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDOCADJCUR_"+sGXsfl_18_idx, GetSecureSignedToken( sPrefix+sGXsfl_18_idx, StringUtil.RTrim( context.localUtil.Format( AV15DocAdjCur, "")), context));
            // The file path is the trimmed folder, a backslash and the stored document name:
            // folder "D:\ADJ" and document "25_plan.pdf" give "D:\ADJ\25_plan.pdf".
            AV16file.Source = StringUtil.Trim( AV11carpetaAdjuntos)+"\\"+AV15DocAdjCur;
            if ( AV16file.Exists() )
            {
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  // The session cookie is created when missing, because GXKey, which encrypts the
                  // download URL, comes from it.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
                  {
                     gxcookieaux = context.SetCookie("GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
                  }
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
               // The download page gets three encrypted parameters: the document name, an empty
               // value and the full path on the server.
               GXEncryptionTmp = "adownload.aspx"+UrlEncode(StringUtil.RTrim(AV15DocAdjCur)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(StringUtil.Trim( AV11carpetaAdjuntos)+"\\"+AV15DocAdjCur));
               edtavDocadjcur_Link = formatLink("adownload.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
               edtavDocadjcur_Tooltiptext = "Descarga el documento adjunto";
            }
            else
            {
               // A missing or unreadable file leaves the row in the grid, with no link and a
               // message naming the path.
               edtavDocadjcur_Link = "";
               edtavDocadjcur_Tooltiptext = "";
               GX_msglist.addItem("Archivo adjunto '"+StringUtil.Trim( AV11carpetaAdjuntos)+"\\"+AV15DocAdjCur+"' no existe o no es posible accederlo");
            }
            // The window is record numbers first to first + 9 (start 10 sends records 10 to 19);
            // on the last page every record is sent.
            if ( ( subGridadjcur_Islastpage == 1 ) || ( ( GRIDADJCUR_nCurrentRecord >= GRIDADJCUR_nFirstRecordOnPage ) && ( GRIDADJCUR_nCurrentRecord < GRIDADJCUR_nFirstRecordOnPage + subGridadjcur_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_182( ) ;
               // nEOF becomes 1 for each row sent and goes back to 0 once a record past the window
               // appears, so after the loop 0 means more records follow; subgridadjcur_nextpage
               // relies on this.
               GRIDADJCUR_nEOF = 1;
               GxWebStd.gx_hidden_field( context, sPrefix+"GRIDADJCUR_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJCUR_nEOF), 1, 0, ".", "")));
               // On the last page the start follows each record whose zero-based number is a
               // multiple of 10; with 23 records it ends at 20.
               if ( ( subGridadjcur_Islastpage == 1 ) && ( ((int)((GRIDADJCUR_nCurrentRecord) % (subGridadjcur_fnc_Recordsperpage( )))) == 0 ) )
               {
                  GRIDADJCUR_nFirstRecordOnPage = GRIDADJCUR_nCurrentRecord;
               }
            }
            if ( GRIDADJCUR_nCurrentRecord >= GRIDADJCUR_nFirstRecordOnPage + subGridadjcur_fnc_Recordsperpage( ) )
            {
               GRIDADJCUR_nEOF = 0;
               GxWebStd.gx_hidden_field( context, sPrefix+"GRIDADJCUR_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJCUR_nEOF), 1, 0, ".", "")));
            }
            GRIDADJCUR_nCurrentRecord = (long)(GRIDADJCUR_nCurrentRecord+1);
            // Rows are pushed to the client one by one only in full AJAX mode and only when the
            // load was not started by RF9W2.
            if ( isFullAjaxMode( ) && ! bGXsfl_18_Refreshing )
            {
               context.DoAjaxLoad(18, GridadjcurRow);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Delete-button handler: it deletes nothing itself. It opens confirm.aspx in a 350x150 popup
      /// with a message naming the row's document and binds the answer to AV22respuesta; the delete
      /// runs in the next refresh once the answer is "S".
      /// </summary>
      protected void E149W2( )
      {
         /* 'ELIMINAR' Routine */
         returnInSub = false;
         Gx_msg = "¿Confirma eliminación del documento "+AV15DocAdjCur+"?";
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie("GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "confirm.aspx"+UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(AV22respuesta));
         AV5window.Url = formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         // The popup writes its result back into AV22respuesta, and DoAjaxRefreshCmp then triggers
         // the refresh that looks at it.
         AV5window.SetReturnParms(new Object[] {"AV22respuesta"});
         AV5window.Width = 350;
         AV5window.Height = 150;
         context.NewWindow(AV5window);
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// Refresh event. gx_refresh_fired makes it run at most once per instance, because RF9W2 and
      /// gxgrGridadjcur_refresh both call it. It sets the delete image, finishes a pending import
      /// when both popup results are present, and performs a confirmed delete.
      /// </summary>
      protected void E159W2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // The delete image is looked up by its theme image id; AV27Btneliminar_GXI keeps its URL
         // form for rows where the path is empty.
         AV8BtnEliminar = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim( AV8BtnEliminar)) ? AV27Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV8BtnEliminar))), !bGXsfl_18_Refreshing);
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV8BtnEliminar), true);
         AV27Btneliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( )));
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim( AV8BtnEliminar)) ? AV27Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV8BtnEliminar))), !bGXsfl_18_Refreshing);
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV8BtnEliminar), true);
         // Both values are filled in by the selfile.aspx popup opened in E119W2; one alone does
         // not start an import.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7ArchUpload)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV21select)) )
         {
            S112 ();
            // returnInSub is set back to false at the start of every subroutine, so this early
            // return only happens if a subroutine sets it again.
            if ( returnInSub )
            {
               return;
            }
            // The popup results are cleared after the import so a later refresh does not import
            // the same file again.
            AV7ArchUpload = "";
            AssignAttri(sPrefix, false, "AV7ArchUpload", AV7ArchUpload);
            AV21select = "";
            AssignAttri(sPrefix, false, "AV21select", AV21select);
         }
         // Only the exact answer "S" from the confirm popup starts a delete.
         if ( StringUtil.StrCmp(AV22respuesta, "S") == 0 )
         {
            // pdeladjuntocurso receives the keys, the document name and the folder by reference;
            // the possibly changed values are sent back to the client afterwards.
            new pdeladjuntocurso(context ).execute( ref  AV12CurId, ref  AV9CapaCabId, ref  AV15DocAdjCur, ref  AV11carpetaAdjuntos) ;
            AssignAttri(sPrefix, false, edtavCurid_Internalname, StringUtil.LTrimStr( (decimal)(AV12CurId), 10, 0));
            AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV9CapaCabId), 10, 0));
            AssignAttri(sPrefix, false, edtavDocadjcur_Internalname, AV15DocAdjCur);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDOCADJCUR_"+sGXsfl_18_idx, GetSecureSignedToken( sPrefix+sGXsfl_18_idx, StringUtil.RTrim( context.localUtil.Format( AV15DocAdjCur, "")), context));
            AssignAttri(sPrefix, false, "AV11carpetaAdjuntos", AV11carpetaAdjuntos);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCARPETAADJUNTOS", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11carpetaAdjuntos, "")), context));
            // The answer is cleared so the delete does not run again. CapaCabId goes back to the
            // value from Start and the document name is emptied.
            AV22respuesta = "";
            AssignAttri(sPrefix, false, "AV22respuesta", AV22respuesta);
            AV9CapaCabId = AV10CapaCabIdAux;
            AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV9CapaCabId), 10, 0));
            AV15DocAdjCur = "";
            AssignAttri(sPrefix, false, edtavDocadjcur_Internalname, AV15DocAdjCur);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDOCADJCUR_"+sGXsfl_18_idx, GetSecureSignedToken( sPrefix+sGXsfl_18_idx, StringUtil.RTrim( context.localUtil.Format( AV15DocAdjCur, "")), context));
            // Fires the client-side global event RefWCCapL_D after the delete.
            executeExternalObjectMethod(sPrefix, false, "GlobalEvents", "RefWCCapL_D", new Object[] {}, true);
         }
      }

      /// <summary>
      /// Import-button handler: with no attachment folder configured it only adds a message.
      /// Otherwise it opens selfile.aspx in a 500x50 popup with filter "*" and title "Seleccione
      /// archivo", and the popup returns its results into AV7ArchUpload and AV21select.
      /// </summary>
      protected void E119W2( )
      {
         /* 'ImportarAdjuntos' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11carpetaAdjuntos)) )
         {
            GX_msglist.addItem("Falta definir la Carpeta de documentos adjuntos en Herramientas/Configuración.");
         }
         else
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
               {
                  gxcookieaux = context.SetCookie("GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            GXEncryptionTmp = "selfile.aspx"+UrlEncode(StringUtil.RTrim("*")) + "," + UrlEncode(StringUtil.RTrim("Seleccione archivo")) + "," + UrlEncode(StringUtil.RTrim(AV7ArchUpload)) + "," + UrlEncode(StringUtil.RTrim(AV21select));
            AV5window.Url = formatLink("selfile.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            AV5window.SetReturnParms(new Object[] {"AV7ArchUpload","AV21select"});
            AV5window.Width = 500;
            AV5window.Height = 50;
            context.NewWindow(AV5window);
            context.DoAjaxRefreshCmp(sPrefix);
         }
      }

      /// <summary>
      /// Import step 1. The uploaded file is expected in the temp folder under its plain file name.
      /// The stored name comes from parchivo, and the folder, then its ELIMINADOS subfolder, is
      /// checked for a file of that name. Mode 1 (found in neither) copies it in through S122; mode
      /// 2 only records it through S132. Both then fire RefWCCapL_D.
      /// </summary>
      protected void S112( )
      {
         /* 'SUBARCHIVODESDESELECT' Routine */
         returnInSub = false;
         GXt_char1 = "";
         new gettemp(context ).execute( out  GXt_char1) ;
         // Backslashes are turned into '/' before GetFileName so both separators are stripped:
         // "C:\docs\plan.pdf" becomes "plan.pdf", giving "<temp>\plan.pdf".
         AV7ArchUpload = GXt_char1+"\\"+System.IO.Path.GetFileName( StringUtil.Trim( AV7ArchUpload).Replace('\\', '/'));
         AV21select = System.IO.Path.GetFileName( StringUtil.Trim( AV21select).Replace('\\', '/'));
         AV17Modo = 1;
         new parchivo(context ).execute( ref  AV21select, ref  AV18NombreArchivo) ;
         AssignAttri(sPrefix, false, "AV21select", AV21select);
         AssignAttri(sPrefix, false, "AV18NombreArchivo", AV18NombreArchivo);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOMBREARCHIVO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18NombreArchivo, "")), context));
         // The folder is upper-cased here but the file name is not: folder "d:\adj" and name
         // "25_plan.pdf" give "D:\ADJ\25_plan.pdf".
         AV6Archivo = StringUtil.Trim( StringUtil.Upper( AV11carpetaAdjuntos))+"\\"+StringUtil.Trim( AV18NombreArchivo);
         AssignAttri(sPrefix, false, "AV6Archivo", AV6Archivo);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vARCHIVO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV6Archivo, "")), context));
         AV16file.Source = AV6Archivo;
         if ( AV16file.Exists() )
         {
            AV17Modo = 2;
         }
         else
         {
            // If the file is not in the folder, its ELIMINADOS subfolder is checked, for example
            // "D:\ADJ\ELIMINADOS\25_plan.pdf".
            AV6Archivo = StringUtil.Trim( StringUtil.Upper( AV11carpetaAdjuntos))+"\\ELIMINADOS\\"+StringUtil.Trim( AV18NombreArchivo);
            AssignAttri(sPrefix, false, "AV6Archivo", AV6Archivo);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vARCHIVO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV6Archivo, "")), context));
            AV16file.Source = AV6Archivo;
            if ( AV16file.Exists() )
            {
               AV17Modo = 2;
            }
         }
         if ( AV17Modo == 1 )
         {
            S122 ();
            if ( returnInSub )
            {
               return;
            }
            executeExternalObjectMethod(sPrefix, false, "GlobalEvents", "RefWCCapL_D", new Object[] {}, true);
         }
         else
         {
            S132 ();
            if ( returnInSub )
            {
               return;
            }
            executeExternalObjectMethod(sPrefix, false, "GlobalEvents", "RefWCCapL_D", new Object[] {}, true);
         }
      }

      /// <summary>
      /// Import step 2 for a new file: the target name must start with the course id followed by
      /// "_", and the id is added when it does not. An existing target is refused; otherwise the
      /// temp upload is copied there and the attachment recorded. In every case the temp upload is
      /// deleted afterwards through S142.
      /// </summary>
      protected void S122( )
      {
         /* 'SUBGRABADOCUMENTACION' Routine */
         returnInSub = false;
         new parchivo(context ).execute( ref  AV21select, ref  AV6Archivo) ;
         AssignAttri(sPrefix, false, "AV21select", AV21select);
         AssignAttri(sPrefix, false, "AV6Archivo", AV6Archivo);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vARCHIVO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV6Archivo, "")), context));
         // AV19Pos is the length of the text before the first "_": "25_plan.pdf" gives 2, and a
         // name without "_" gives -1.
         AV19Pos = (short)(StringUtil.StringSearch( AV6Archivo, "_", 1));
         AV19Pos = (short)(AV19Pos-1);
         if ( AV19Pos > 0 )
         {
            // With course id 25: "25_plan.pdf" keeps its name, "a_b.pdf" becomes "25_a_b.pdf", and
            // "plan.pdf" or "_x.pdf" (no prefix text) become "25_plan.pdf" and "25__x.pdf".
            if ( StringUtil.StrCmp(StringUtil.Substring( AV6Archivo, 1, AV19Pos), StringUtil.Trim( StringUtil.Str( (decimal)(AV13CurIdAux), 10, 0))) != 0 )
            {
               AV20RutaArchivo = StringUtil.Trim( AV11carpetaAdjuntos)+"\\"+StringUtil.Trim( StringUtil.Str( (decimal)(AV13CurIdAux), 10, 0))+"_"+StringUtil.Trim( AV6Archivo);
            }
            else
            {
               AV20RutaArchivo = StringUtil.Trim( AV11carpetaAdjuntos)+"\\"+StringUtil.Trim( AV6Archivo);
            }
         }
         else
         {
            AV20RutaArchivo = StringUtil.Trim( AV11carpetaAdjuntos)+"\\"+StringUtil.Trim( StringUtil.Str( (decimal)(AV13CurIdAux), 10, 0))+"_"+StringUtil.Trim( AV6Archivo);
         }
         AV16file.Source = AV20RutaArchivo;
         // An existing file is never overwritten; the user gets a message and only the temp copy
         // is removed.
         if ( AV16file.Exists() )
         {
            GX_msglist.addItem("No puede importar el documento "+AV20RutaArchivo+" porque ya existe en la Carpeta de adjuntos.");
            S142 ();
            if ( returnInSub )
            {
               return;
            }
         }
         else
         {
            AV16file.Source = AV7ArchUpload;
            AV16file.Copy(AV20RutaArchivo);
            // ErrCode 0 means the copy succeeded; only then is the stored name taken from the
            // final path and the attachment recorded with the Aux keys.
            if ( AV16file.ErrCode == 0 )
            {
               new parchivo(context ).execute( ref  AV20RutaArchivo, ref  AV6Archivo) ;
               AssignAttri(sPrefix, false, "AV6Archivo", AV6Archivo);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vARCHIVO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV6Archivo, "")), context));
               new pgrabaadjuntocurso(context ).execute(  AV13CurIdAux,  AV10CapaCabIdAux,  AV6Archivo) ;
               S142 ();
               if ( returnInSub )
               {
                  return;
               }
               AV28Ret = 0;
            }
            else
            {
               GX_msglist.addItem("No se pudo copiar el archivo seleccionado a la carpeta de adjuntos. Verifique que la Carpeta de adjuntos exista y que tenga permisos de escritura en ella.");
               S142 ();
               if ( returnInSub )
               {
                  return;
               }
            }
         }
      }

      /// <summary>
      /// Import step 2 when the file already sits in the folder or in ELIMINADOS: nothing is
      /// copied, the attachment is recorded under its stored name and the temp upload is deleted.
      /// </summary>
      protected void S132( )
      {
         /* 'SUBREPOSICIONARCHIVO' Routine */
         returnInSub = false;
         new parchivo(context ).execute( ref  AV21select, ref  AV18NombreArchivo) ;
         AssignAttri(sPrefix, false, "AV21select", AV21select);
         AssignAttri(sPrefix, false, "AV18NombreArchivo", AV18NombreArchivo);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOMBREARCHIVO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18NombreArchivo, "")), context));
         new pgrabaadjuntocurso(context ).execute(  AV13CurIdAux,  AV10CapaCabIdAux,  AV18NombreArchivo) ;
         S142 ();
         if ( returnInSub )
         {
            return;
         }
      }

      /// <summary>
      /// Deletes the temp-folder copy whose path S112 put in AV7ArchUpload.
      /// </summary>
      protected void S142( )
      {
         /* 'SUBELIMINAARCHIVOORIGEN' Routine */
         returnInSub = false;
         AV16file.Source = AV7ArchUpload;
         AV16file.Delete();
      }

      /// <summary>
      /// Outer layout table. Each wb_table method opens its table and calls the next one, and the
      /// matching "e" method closes it: table1, then table2 (title and add button), table2e, table3
      /// (grid), table3e, table1e. With wbgen false no markup is written and the calls only pass
      /// through so the grid can be closed.
      /// </summary>
      protected void wb_table1_2_9W2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:bottom")+"\">") ;
            wb_table2_7_9W2( true) ;
         }
         else
         {
            wb_table2_7_9W2( false) ;
         }
      }

      protected void wb_table2_7_9W2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table3_15_9W2( true) ;
         }
         else
         {
            wb_table3_15_9W2( false) ;
         }
      }

      protected void wb_table3_15_9W2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:20px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The ErrorViewer shows the messages added to GX_msglist, such as missing files or a
            // failed copy.
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_9W2e( true) ;
         }
         else
         {
            wb_table1_2_9W2e( false) ;
         }
      }

      /// <summary>
      /// Grid section. Wrapped mode (getresponse) writes the header row as HTML; otherwise the grid
      /// is described to the client as column metadata. The course and plan id columns are sent but
      /// hidden with display:none.
      /// </summary>
      protected void wb_table3_15_9W2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /*  Grid Control  */
            GridadjcurContainer.SetWrapped(nGXWrapped);
            if ( GridadjcurContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridadjcurContainerDivS\" data-gxgridid=\"18\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGridadjcur_Internalname, subGridadjcur_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // The header class follows the back-color style: 0 or 2 and up give class +
               // "Title", 1 gives class + "UniformTitle" with the shared back color. With the
               // defaults (style 3, class "Grid") it is "GridTitle".
               if ( subGridadjcur_Backcolorstyle == 0 )
               {
                  subGridadjcur_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridadjcur_Class) > 0 )
                  {
                     subGridadjcur_Linesclass = subGridadjcur_Class+"Title";
                  }
               }
               else
               {
                  subGridadjcur_Titlebackstyle = 1;
                  if ( subGridadjcur_Backcolorstyle == 1 )
                  {
                     subGridadjcur_Titlebackcolor = subGridadjcur_Allbackcolor;
                     if ( StringUtil.Len( subGridadjcur_Class) > 0 )
                     {
                        subGridadjcur_Linesclass = subGridadjcur_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridadjcur_Class) > 0 )
                     {
                        subGridadjcur_Linesclass = subGridadjcur_Class+"Title";
                     }
                  }
               }
               context.WriteHtmlText( "<th align=\""+"right"+"\"  nowrap=\"nowrap\" "+" class=\""+subGridadjcur_Linesclass+"\" "+" style=\""+""+"display:none;"+"\" "+">") ;
               context.SendWebValue( "Id Curso") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"right"+"\"  nowrap=\"nowrap\" "+" class=\""+subGridadjcur_Linesclass+"\" "+" style=\""+""+"display:none;"+"\" "+">") ;
               context.SendWebValue( "Id plan de capacitacion") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" width="+StringUtil.LTrimStr( 300, 4, 0)+"px"+" class=\""+subGridadjcur_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "Documento") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+""+"\" "+" width="+StringUtil.LTrimStr( 36, 4, 0)+"px"+" class=\""+subGridadjcur_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GridadjcurContainer.AddObjectProperty("GridName", "Gridadjcur");
            }
            else
            {
               GridadjcurContainer.AddObjectProperty("GridName", "Gridadjcur");
               GridadjcurContainer.AddObjectProperty("Header", subGridadjcur_Header);
               GridadjcurContainer.AddObjectProperty("Class", "Grid");
               GridadjcurContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridadjcurContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridadjcurContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridadjcur_Backcolorstyle), 1, 0, ".", "")));
               GridadjcurContainer.AddObjectProperty("CmpContext", sPrefix);
               GridadjcurContainer.AddObjectProperty("InMasterPage", "false");
               GridadjcurColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridadjcurColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12CurId), 10, 0, ".", "")));
               GridadjcurColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCurid_Enabled), 5, 0, ".", "")));
               GridadjcurContainer.AddColumnProperties(GridadjcurColumn);
               GridadjcurColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridadjcurColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CapaCabId), 10, 0, ".", "")));
               GridadjcurColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapacabid_Enabled), 5, 0, ".", "")));
               GridadjcurContainer.AddColumnProperties(GridadjcurColumn);
               GridadjcurColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridadjcurColumn.AddObjectProperty("Value", StringUtil.RTrim( AV15DocAdjCur));
               GridadjcurColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDocadjcur_Enabled), 5, 0, ".", "")));
               GridadjcurColumn.AddObjectProperty("Link", StringUtil.RTrim( edtavDocadjcur_Link));
               GridadjcurColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavDocadjcur_Tooltiptext));
               GridadjcurContainer.AddColumnProperties(GridadjcurColumn);
               GridadjcurColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridadjcurColumn.AddObjectProperty("Value", context.convertURL( AV8BtnEliminar));
               GridadjcurContainer.AddColumnProperties(GridadjcurColumn);
               GridadjcurContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridadjcur_Selectedindex), 4, 0, ".", "")));
               GridadjcurContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridadjcur_Allowselection), 1, 0, ".", "")));
               GridadjcurContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridadjcur_Selectioncolor), 9, 0, ".", "")));
               GridadjcurContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridadjcur_Allowhovering), 1, 0, ".", "")));
               GridadjcurContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridadjcur_Hoveringcolor), 9, 0, ".", "")));
               GridadjcurContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridadjcur_Allowcollapsing), 1, 0, ".", "")));
               GridadjcurContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridadjcur_Collapsed), 1, 0, ".", "")));
            }
         }
         // Closes the grid after the rows. nRC_GXsfl_18 is the next row index minus one, so four
         // rows sent (index 5) give 4, which goes back to the client for later new-row requests.
         if ( wbEnd == 18 )
         {
            wbEnd = 0;
            nRC_GXsfl_18 = (int)(nGXsfl_18_idx-1);
            if ( GridadjcurContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               GridadjcurContainer.AddObjectProperty("GRIDADJCUR_nEOF", GRIDADJCUR_nEOF);
               GridadjcurContainer.AddObjectProperty("GRIDADJCUR_nFirstRecordOnPage", GRIDADJCUR_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridadjcurContainerDiv\" "+sStyleString+"></div>") ;
               // The container data is registered for the AJAX response and also written into
               // hidden fields; the full data field is left out for AJAX calls and SPA requests.
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridadjcur", GridadjcurContainer);
               if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridadjcurContainerData", GridadjcurContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridadjcurContainerDataV", GridadjcurContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridadjcurContainerDataV\" value='"+GridadjcurContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_15_9W2e( true) ;
         }
         else
         {
            wb_table3_15_9W2e( false) ;
         }
      }

      /// <summary>
      /// Header table: the "Documentos adjuntos" label and the add image, whose click posts the
      /// prefixed "E'IMPORTARADJUNTOS'." event that EVT9W2 sends to E119W2.
      /// </summary>
      protected void wb_table2_7_9W2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='titulo'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:250px")+"\" class='Table'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Documentos adjuntos", "", "", lblTextblock11_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 0, "HLP_PlanCapacitacion\\WCAdjCurso.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            sImgUrl = context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( ));
            GxWebStd.gx_bitmap( context, imgBtnagregar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Agregar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtnagregar_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'IMPORTARADJUNTOS\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PlanCapacitacion\\WCAdjCurso.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_7_9W2e( true) ;
         }
         else
         {
            wb_table2_7_9W2e( false) ;
         }
      }

      /// <summary>
      /// Sets the two keys from an object array, course id first and plan id second, after
      /// initializing the instance.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV12CurId = Convert.ToInt64(getParm(obj,0));
         AssignAttri(sPrefix, false, edtavCurid_Internalname, StringUtil.LTrimStr( (decimal)(AV12CurId), 10, 0));
         AV9CapaCabId = Convert.ToInt64(getParm(obj,1));
         AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV9CapaCabId), 10, 0));
      }

      /// <summary>
      /// Renders the component into the caller's output. It swaps in a local message list and marks
      /// parameters as already read, then sets wrapped mode so the grid writes HTML directly and
      /// runs PA, WS and WE. Afterwards it restores the caller's message list. The markup goes out
      /// through the context, so the returned string is always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA9W2( ) ;
         WS9W2( ) ;
         WE9W2( ) ;
         cleanup();
         context.SetWrapped(false);
         /* Restore top most component and it's context */
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Keeps the names of the container controls bound to the two parameters, unless the
      /// component was created from a URL.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
            return  ;
         sCtrlAV12CurId = (string)((string)getParm(obj,0));
         sCtrlAV9CapaCabId = (string)((string)getParm(obj,1));
      }

      /// <summary>
      /// Rebuilds the full prefix, runs the PA checks and reads the parameters back from the posted
      /// hidden fields.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA9W2( ) ;
         WCParametersGet();
      }

      /// <summary>
      /// Prepares an embedded instance. The full prefix is component prefix + grid prefix. INITWEB
      /// runs only for a first, non-dynamic start; otherwise only the control names are rebuilt.
      /// Parameters come from the post or from obj[2] and obj[3], and a change against the previous
      /// render resets the component.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)((string)getParm(obj,0));
         sSFPrefix = (string)((string)getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "plancapacitacion\\wcadjcurso", GetJustCreated( ));
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA9W2( ) ;
         // On a POST of an existing component, before the page-wide Start, the parameters are
         // those that were posted; in every other case they are the ones passed in.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet();
         }
         else
         {
            AV12CurId = Convert.ToInt64(getParm(obj,2));
            AssignAttri(sPrefix, false, edtavCurid_Internalname, StringUtil.LTrimStr( (decimal)(AV12CurId), 10, 0));
            AV9CapaCabId = Convert.ToInt64(getParm(obj,3));
            AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV9CapaCabId), 10, 0));
         }
         wcpOAV12CurId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV12CurId"), ",", "."));
         wcpOAV9CapaCabId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV9CapaCabId"), ",", "."));
         // Example: the previous render used course 25 and the container now passes 26. The
         // component is marked as new, so the old row and paging state from the post is not
         // applied to the other course.
         if ( ! GetJustCreated( ) && ( ( AV12CurId != wcpOAV12CurId ) || ( AV9CapaCabId != wcpOAV9CapaCabId ) ) )
         {
            setjustcreated();
         }
         wcpOAV12CurId = AV12CurId;
         wcpOAV9CapaCabId = AV9CapaCabId;
      }

      /// <summary>
      /// Each parameter either names a container control through the _CTRL field, whose posted
      /// value is used, or falls back to the literal value in the _PARM field.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Component Inputs. */
         sCtrlAV12CurId = cgiGet( sPrefix+"AV12CurId_CTRL");
         if ( StringUtil.Len( sCtrlAV12CurId) > 0 )
         {
            AV12CurId = (long)(context.localUtil.CToN( cgiGet( sCtrlAV12CurId), ",", "."));
            AssignAttri(sPrefix, false, edtavCurid_Internalname, StringUtil.LTrimStr( (decimal)(AV12CurId), 10, 0));
         }
         else
         {
            AV12CurId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"AV12CurId_PARM"), ",", "."));
         }
         sCtrlAV9CapaCabId = cgiGet( sPrefix+"AV9CapaCabId_CTRL");
         if ( StringUtil.Len( sCtrlAV9CapaCabId) > 0 )
         {
            AV9CapaCabId = (long)(context.localUtil.CToN( cgiGet( sCtrlAV9CapaCabId), ",", "."));
            AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV9CapaCabId), 10, 0));
         }
         else
         {
            AV9CapaCabId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"AV9CapaCabId_PARM"), ",", "."));
         }
      }

      /// <summary>
      /// Event path for an embedded component. sEvt comes from the container rather than the form,
      /// and nDraw = 0 leaves STRUP9W0 to the event branches. In full AJAX mode the component draws
      /// itself right after.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         nDraw = 0;
         PA9W2( ) ;
         sEvt = sCompEvt;
         WCParametersGet();
         WS9W2( ) ;
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         /* Restore top most component and it's context */
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart();
         }
      }

      /// <summary>
      /// Runs Start and the events with nDraw = 1 so START9W2 calls STRUP9W0, collecting messages
      /// in the component's own list.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS9W2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes the _PARM and _CTRL fields that WCParametersGet reads on the next post; _CTRL is
      /// written only when a control name was bound.
      /// </summary>
      protected void WCParametersSet( )
      {
         /* Send Parameters To Component */
         GxWebStd.gx_hidden_field( context, sPrefix+"AV12CurId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12CurId), 10, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV12CurId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV12CurId_CTRL", StringUtil.RTrim( sCtrlAV12CurId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV9CapaCabId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CapaCabId), 10, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV9CapaCabId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV9CapaCabId_CTRL", StringUtil.RTrim( sCtrlAV9CapaCabId));
         }
      }

      /// <summary>
      /// Draws the component: Start first if it has not run, then the parameter fields and WE9W2's
      /// refresh and form close, with messages collected in the local list.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart();
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet();
         WE9W2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns a variable's posted value by name; "&amp;DocAdjCur" and "DocAdjCur" both read the
      /// field prefix + "vDOCADJCUR".
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string sCtrlName = (StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&")==0 ? StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1) : sGXControl);
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Adds the theme stylesheet and every script listed on the form. Output is briefly enabled
      /// for SPA requests and switched off again only if it was off before.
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
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20256111753453", true, true);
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

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("plancapacitacion/wcadjcurso.js", "?20256111753453", false, true);
      }

      /// <summary>
      /// Points the row control names at the current row: with no prefix and row "0003" the
      /// document edit becomes "vDOCADJCUR_0003". It has to run whenever sGXsfl_18_idx changes,
      /// before row values are read or written.
      /// </summary>
      protected void SubsflControlProps_182( )
      {
         edtavCurid_Internalname = sPrefix+"vCURID_"+sGXsfl_18_idx;
         edtavCapacabid_Internalname = sPrefix+"vCAPACABID_"+sGXsfl_18_idx;
         edtavDocadjcur_Internalname = sPrefix+"vDOCADJCUR_"+sGXsfl_18_idx;
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_18_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_182 but keyed by sGXsfl_18_fel_idx.
      /// </summary>
      protected void SubsflControlProps_fel_182( )
      {
         edtavCurid_Internalname = sPrefix+"vCURID_"+sGXsfl_18_fel_idx;
         edtavCapacabid_Internalname = sPrefix+"vCAPACABID_"+sGXsfl_18_fel_idx;
         edtavDocadjcur_Internalname = sPrefix+"vDOCADJCUR_"+sGXsfl_18_fel_idx;
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_18_fel_idx;
      }

      /// <summary>
      /// Adds one grid row from the current variable values. Only row indexes up to 10 are
      /// rendered. Row style follows the back-color style, and with the default style 3 even rows
      /// get 0xE5E5E5 and class "GridEven" while odd rows get 0xFFFAFA and "GridOdd".
      /// </summary>
      protected void sendrow_182( )
      {
         SubsflControlProps_182( ) ;
         WB9W0( ) ;
         if ( nGXsfl_18_idx <= subGridadjcur_fnc_Recordsperpage( ) )
         {
            GridadjcurRow = GXWebRow.GetNew(context,GridadjcurContainer);
            if ( subGridadjcur_Backcolorstyle == 0 )
            {
               subGridadjcur_Backstyle = 0;
               if ( StringUtil.StrCmp(subGridadjcur_Class, "") != 0 )
               {
                  subGridadjcur_Linesclass = subGridadjcur_Class+"Odd";
               }
            }
            else
            {
               if ( subGridadjcur_Backcolorstyle == 1 )
               {
                  subGridadjcur_Backstyle = 0;
                  subGridadjcur_Backcolor = subGridadjcur_Allbackcolor;
                  if ( StringUtil.StrCmp(subGridadjcur_Class, "") != 0 )
                  {
                     subGridadjcur_Linesclass = subGridadjcur_Class+"Uniform";
                  }
               }
               else
               {
                  if ( subGridadjcur_Backcolorstyle == 2 )
                  {
                     subGridadjcur_Backstyle = 1;
                     if ( StringUtil.StrCmp(subGridadjcur_Class, "") != 0 )
                     {
                        subGridadjcur_Linesclass = subGridadjcur_Class+"Odd";
                     }
                     subGridadjcur_Backcolor = (int)(0xFFFAFA);
                  }
                  else
                  {
                     if ( subGridadjcur_Backcolorstyle == 3 )
                     {
                        subGridadjcur_Backstyle = 1;
                        if ( ( nGXsfl_18_idx % 2 ) == 0 )
                        {
                           subGridadjcur_Backcolor = (int)(0xE5E5E5);
                           if ( StringUtil.StrCmp(subGridadjcur_Class, "") != 0 )
                           {
                              subGridadjcur_Linesclass = subGridadjcur_Class+"Even";
                           }
                        }
                        else
                        {
                           subGridadjcur_Backcolor = (int)(0xFFFAFA);
                           if ( StringUtil.StrCmp(subGridadjcur_Class, "") != 0 )
                           {
                              subGridadjcur_Linesclass = subGridadjcur_Class+"Odd";
                           }
                        }
                     }
                  }
               }
            }
            // In wrapped mode the row and its cells are written as HTML; the row's gxrow attribute
            // carries the four-digit index.
            if ( GridadjcurContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subGridadjcur_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_18_idx+"\">") ;
            }
            /* Start of Columns property logic. */
            if ( GridadjcurContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            ROClassString = "Attribute";
            // The course id column is a read-only numeric edit in picture ZZZZZZZZZ9; the picture
            // is the same whether enabled or not.
            GridadjcurRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCurid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12CurId), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV12CurId), (edtavCurid_Enabled!=0) ? "ZZZZZZZZZ9" : "ZZZZZZZZZ9")),(string)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''","","","","",edtavCurid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavCurid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)18,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
            if ( GridadjcurContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            ROClassString = "Attribute";
            GridadjcurRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCapacabid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CapaCabId), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV9CapaCabId), (edtavCapacabid_Enabled!=0) ? "ZZZZZZZZZ9" : "ZZZZZZZZZ9")),(string)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''","","","","",edtavCapacabid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavCapacabid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)18,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
            if ( GridadjcurContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            // Focus and blur handlers are attached only when the document edit is both enabled and
            // visible; the link and tooltip set by E139W2 go with the value.
            TempTags = " "+((edtavDocadjcur_Enabled!=0)&&(edtavDocadjcur_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 21,'"+sPrefix+"',false,'"+sGXsfl_18_idx+"',18)\"" : " ");
            ROClassString = "AttributeLink";
            GridadjcurRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDocadjcur_Internalname,StringUtil.RTrim( AV15DocAdjCur),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDocadjcur_Enabled!=0)&&(edtavDocadjcur_Visible!=0) ? " onblur=\";gx.evt.onblur(this,21);\"" : " "),"'"+sPrefix+"'"+",false,"+"''",edtavDocadjcur_Link,"",edtavDocadjcur_Tooltiptext,"",edtavDocadjcur_Jsonclick,(short)0,"AttributeLink","",ROClassString,"","",(short)-1,(int)edtavDocadjcur_Enabled,(short)0,"text","",(short)300,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)18,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GridadjcurContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            TempTags = " "+((edtavBtneliminar_Enabled!=0)&&(edtavBtneliminar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 22,'"+sPrefix+"',false,'',18)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            // The image counts as a blob when it has a stored path, or when both the path and the
            // URL fallback are empty.
            AV8BtnEliminar_IsBlob = (String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnEliminar)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27Btneliminar_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnEliminar));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnEliminar)) ? AV27Btneliminar_GXI : context.PathToRelativeUrl( AV8BtnEliminar));
            // The click string embeds the row number, for example "E'ELIMINAR'.0003", which EVT9W2
            // splits back into the event and the row.
            GridadjcurRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtneliminar_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(short)-1,(short)1,(string)"",(string)"Eliminar",(short)0,(short)1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)5,edtavBtneliminar_Jsonclick,(string)"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'ELIMINAR\\'."+sGXsfl_18_idx+"'",StyleString,ClassString,"","","","",TempTags,"","",(short)1,AV8BtnEliminar_IsBlob,false,context.GetImageSrcSet( sImgUrl)});
            send_integrity_lvl_hashes9W2( ) ;
            GridadjcurContainer.AddRow(GridadjcurRow);
            // Advances to the next row index; on the last page it wraps from 10 back to 1 so later
            // records reuse the ten row slots.
            nGXsfl_18_idx = ((subGridadjcur_Islastpage==1)&&(nGXsfl_18_idx+1>subGridadjcur_fnc_Recordsperpage( )) ? 1 : nGXsfl_18_idx+1);
            sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
            SubsflControlProps_182( ) ;
         }
         /* End function sendrow_182 */
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Builds the prefixed internal names of every control; it must run again whenever sPrefix
      /// changes, since all hidden field and AJAX names derive from these.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock11_Internalname = sPrefix+"TEXTBLOCK11";
         imgBtnagregar_Internalname = sPrefix+"BTNAGREGAR";
         tblTable7_Internalname = sPrefix+"TABLE7";
         edtavCurid_Internalname = sPrefix+"vCURID";
         edtavCapacabid_Internalname = sPrefix+"vCAPACABID";
         edtavDocadjcur_Internalname = sPrefix+"vDOCADJCUR";
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR";
         tblTable5_Internalname = sPrefix+"TABLE5";
         tblTable1_Internalname = sPrefix+"TABLE1";
         Form.Internalname = sPrefix+"FORM";
         subGridadjcur_Internalname = sPrefix+"GRIDADJCUR";
      }

      /// <summary>
      /// Default control and grid properties: alternating row colors (style 3), class "Grid", 10
      /// rows, selection and hover colors, and read-only id columns. The document column starts
      /// enabled, but initialize_formulas turns it off on every refresh.
      /// </summary>
      public override void initialize_properties( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Humano");
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         init_default_properties( ) ;
         edtavBtneliminar_Jsonclick = "";
         edtavBtneliminar_Visible = -1;
         edtavBtneliminar_Enabled = 1;
         edtavDocadjcur_Jsonclick = "";
         edtavDocadjcur_Visible = -1;
         edtavCapacabid_Jsonclick = "";
         edtavCurid_Jsonclick = "";
         subGridadjcur_Allowcollapsing = 0;
         subGridadjcur_Hoveringcolor = (int)(0xC0C0FF);
         subGridadjcur_Allowhovering = -1;
         subGridadjcur_Selectioncolor = (int)(0xFFE0C0);
         subGridadjcur_Allowselection = 1;
         edtavDocadjcur_Tooltiptext = "";
         edtavDocadjcur_Link = "";
         edtavDocadjcur_Enabled = 1;
         edtavCapacabid_Enabled = 0;
         edtavCurid_Enabled = 0;
         subGridadjcur_Header = "";
         subGridadjcur_Class = "Grid";
         subGridadjcur_Backcolorstyle = 3;
         subGridadjcur_Rows = 10;
         context.GX_msglist.DisplayMode = 1;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Registers, for each client event, its server handler, the inputs the client must send and
      /// the outputs it gets back. Entries marked hsh:true are the variables this component signs
      /// in its gxhash_ hidden fields. Each event is registered in two calls whose texts are
      /// appended, the first ending with the inputs and the second starting with ",oparms:".
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRIDADJCUR_nFirstRecordOnPage'},{av:'GRIDADJCUR_nEOF'},{av:'subGridadjcur_Rows',ctrl:'GRIDADJCUR',prop:'Rows'},{av:'A1502CurId',fld:'CURID',pic:'ZZZZZZZZZ9'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'},{av:'A1570DocAdjCur',fld:'DOCADJCUR',pic:''},{av:'sPrefix'},{av:'AV7ArchUpload',fld:'vARCHUPLOAD',pic:''},{av:'AV21select',fld:'vSELECT',pic:''},{av:'AV22respuesta',fld:'vRESPUESTA',pic:''},{av:'AV12CurId',fld:'vCURID',pic:'ZZZZZZZZZ9'},{av:'AV9CapaCabId',fld:'vCAPACABID',pic:'ZZZZZZZZZ9'},{av:'AV15DocAdjCur',fld:'vDOCADJCUR',pic:'',hsh:true},{av:'AV11carpetaAdjuntos',fld:'vCARPETAADJUNTOS',pic:'',hsh:true},{av:'AV18NombreArchivo',fld:'vNOMBREARCHIVO',pic:'',hsh:true},{av:'AV6Archivo',fld:'vARCHIVO',pic:'',hsh:true},{av:'AV13CurIdAux',fld:'vCURIDAUX',pic:'ZZZZZZZZZ9',hsh:true},{av:'AV10CapaCabIdAux',fld:'vCAPACABIDAUX',pic:'ZZZZZZZZZ9',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[{av:'AV8BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV7ArchUpload',fld:'vARCHUPLOAD',pic:''},{av:'AV21select',fld:'vSELECT',pic:''},{av:'AV11carpetaAdjuntos',fld:'vCARPETAADJUNTOS',pic:'',hsh:true},{av:'AV15DocAdjCur',fld:'vDOCADJCUR',pic:'',hsh:true},{av:'AV9CapaCabId',fld:'vCAPACABID',pic:'ZZZZZZZZZ9'},{av:'AV12CurId',fld:'vCURID',pic:'ZZZZZZZZZ9'},{av:'AV22respuesta',fld:'vRESPUESTA',pic:''},{av:'AV18NombreArchivo',fld:'vNOMBREARCHIVO',pic:'',hsh:true},{av:'AV6Archivo',fld:'vARCHIVO',pic:'',hsh:true}]}");
         setEventMetadata("'ELIMINAR'","{handler:'E149W2',iparms:[{av:'GRIDADJCUR_nFirstRecordOnPage'},{av:'GRIDADJCUR_nEOF'},{av:'subGridadjcur_Rows',ctrl:'GRIDADJCUR',prop:'Rows'},{av:'AV7ArchUpload',fld:'vARCHUPLOAD',pic:''},{av:'AV21select',fld:'vSELECT',pic:''},{av:'AV22respuesta',fld:'vRESPUESTA',pic:''},{av:'AV12CurId',fld:'vCURID',pic:'ZZZZZZZZZ9'},{av:'AV9CapaCabId',fld:'vCAPACABID',pic:'ZZZZZZZZZ9'},{av:'AV15DocAdjCur',fld:'vDOCADJCUR',pic:'',hsh:true},{av:'AV11carpetaAdjuntos',fld:'vCARPETAADJUNTOS',pic:'',hsh:true},{av:'AV18NombreArchivo',fld:'vNOMBREARCHIVO',pic:'',hsh:true},{av:'AV6Archivo',fld:'vARCHIVO',pic:'',hsh:true},{av:'AV13CurIdAux',fld:'vCURIDAUX',pic:'ZZZZZZZZZ9',hsh:true},{av:'AV10CapaCabIdAux',fld:'vCAPACABIDAUX',pic:'ZZZZZZZZZ9',hsh:true},{av:'A1502CurId',fld:'CURID',pic:'ZZZZZZZZZ9'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'},{av:'A1570DocAdjCur',fld:'DOCADJCUR',pic:''},{av:'sPrefix'}]");
         setEventMetadata("'ELIMINAR'",",oparms:[{av:'AV22respuesta',fld:'vRESPUESTA',pic:''},{av:'AV8BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV7ArchUpload',fld:'vARCHUPLOAD',pic:''},{av:'AV21select',fld:'vSELECT',pic:''},{av:'AV11carpetaAdjuntos',fld:'vCARPETAADJUNTOS',pic:'',hsh:true},{av:'AV15DocAdjCur',fld:'vDOCADJCUR',pic:'',hsh:true},{av:'AV9CapaCabId',fld:'vCAPACABID',pic:'ZZZZZZZZZ9'},{av:'AV12CurId',fld:'vCURID',pic:'ZZZZZZZZZ9'},{av:'AV18NombreArchivo',fld:'vNOMBREARCHIVO',pic:'',hsh:true},{av:'AV6Archivo',fld:'vARCHIVO',pic:'',hsh:true}]}");
         setEventMetadata("'IMPORTARADJUNTOS'","{handler:'E119W2',iparms:[{av:'GRIDADJCUR_nFirstRecordOnPage'},{av:'GRIDADJCUR_nEOF'},{av:'subGridadjcur_Rows',ctrl:'GRIDADJCUR',prop:'Rows'},{av:'AV7ArchUpload',fld:'vARCHUPLOAD',pic:''},{av:'AV21select',fld:'vSELECT',pic:''},{av:'AV22respuesta',fld:'vRESPUESTA',pic:''},{av:'AV12CurId',fld:'vCURID',pic:'ZZZZZZZZZ9'},{av:'AV9CapaCabId',fld:'vCAPACABID',pic:'ZZZZZZZZZ9'},{av:'AV15DocAdjCur',fld:'vDOCADJCUR',pic:'',hsh:true},{av:'AV11carpetaAdjuntos',fld:'vCARPETAADJUNTOS',pic:'',hsh:true},{av:'AV18NombreArchivo',fld:'vNOMBREARCHIVO',pic:'',hsh:true},{av:'AV6Archivo',fld:'vARCHIVO',pic:'',hsh:true},{av:'AV13CurIdAux',fld:'vCURIDAUX',pic:'ZZZZZZZZZ9',hsh:true},{av:'AV10CapaCabIdAux',fld:'vCAPACABIDAUX',pic:'ZZZZZZZZZ9',hsh:true},{av:'A1502CurId',fld:'CURID',pic:'ZZZZZZZZZ9'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'},{av:'A1570DocAdjCur',fld:'DOCADJCUR',pic:''},{av:'sPrefix'}]");
         setEventMetadata("'IMPORTARADJUNTOS'",",oparms:[{av:'AV21select',fld:'vSELECT',pic:''},{av:'AV7ArchUpload',fld:'vARCHUPLOAD',pic:''},{av:'AV8BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV11carpetaAdjuntos',fld:'vCARPETAADJUNTOS',pic:'',hsh:true},{av:'AV15DocAdjCur',fld:'vDOCADJCUR',pic:'',hsh:true},{av:'AV9CapaCabId',fld:'vCAPACABID',pic:'ZZZZZZZZZ9'},{av:'AV12CurId',fld:'vCURID',pic:'ZZZZZZZZZ9'},{av:'AV22respuesta',fld:'vRESPUESTA',pic:''},{av:'AV18NombreArchivo',fld:'vNOMBREARCHIVO',pic:'',hsh:true},{av:'AV6Archivo',fld:'vARCHIVO',pic:'',hsh:true}]}");
         setEventMetadata("GRIDADJCUR_FIRSTPAGE","{handler:'subgridadjcur_firstpage',iparms:[{av:'GRIDADJCUR_nFirstRecordOnPage'},{av:'GRIDADJCUR_nEOF'},{av:'subGridadjcur_Rows',ctrl:'GRIDADJCUR',prop:'Rows'},{av:'A1502CurId',fld:'CURID',pic:'ZZZZZZZZZ9'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'},{av:'A1570DocAdjCur',fld:'DOCADJCUR',pic:''},{av:'sPrefix'},{av:'AV7ArchUpload',fld:'vARCHUPLOAD',pic:''},{av:'AV21select',fld:'vSELECT',pic:''},{av:'AV22respuesta',fld:'vRESPUESTA',pic:''},{av:'AV12CurId',fld:'vCURID',pic:'ZZZZZZZZZ9'},{av:'AV9CapaCabId',fld:'vCAPACABID',pic:'ZZZZZZZZZ9'},{av:'AV15DocAdjCur',fld:'vDOCADJCUR',pic:'',hsh:true},{av:'AV11carpetaAdjuntos',fld:'vCARPETAADJUNTOS',pic:'',hsh:true},{av:'AV18NombreArchivo',fld:'vNOMBREARCHIVO',pic:'',hsh:true},{av:'AV6Archivo',fld:'vARCHIVO',pic:'',hsh:true},{av:'AV13CurIdAux',fld:'vCURIDAUX',pic:'ZZZZZZZZZ9',hsh:true},{av:'AV10CapaCabIdAux',fld:'vCAPACABIDAUX',pic:'ZZZZZZZZZ9',hsh:true}]");
         setEventMetadata("GRIDADJCUR_FIRSTPAGE",",oparms:[{av:'AV8BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV7ArchUpload',fld:'vARCHUPLOAD',pic:''},{av:'AV21select',fld:'vSELECT',pic:''},{av:'AV11carpetaAdjuntos',fld:'vCARPETAADJUNTOS',pic:'',hsh:true},{av:'AV15DocAdjCur',fld:'vDOCADJCUR',pic:'',hsh:true},{av:'AV9CapaCabId',fld:'vCAPACABID',pic:'ZZZZZZZZZ9'},{av:'AV12CurId',fld:'vCURID',pic:'ZZZZZZZZZ9'},{av:'AV22respuesta',fld:'vRESPUESTA',pic:''},{av:'AV18NombreArchivo',fld:'vNOMBREARCHIVO',pic:'',hsh:true},{av:'AV6Archivo',fld:'vARCHIVO',pic:'',hsh:true}]}");
         setEventMetadata("GRIDADJCUR_PREVPAGE","{handler:'subgridadjcur_previouspage',iparms:[{av:'GRIDADJCUR_nFirstRecordOnPage'},{av:'GRIDADJCUR_nEOF'},{av:'subGridadjcur_Rows',ctrl:'GRIDADJCUR',prop:'Rows'},{av:'A1502CurId',fld:'CURID',pic:'ZZZZZZZZZ9'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'},{av:'A1570DocAdjCur',fld:'DOCADJCUR',pic:''},{av:'sPrefix'},{av:'AV7ArchUpload',fld:'vARCHUPLOAD',pic:''},{av:'AV21select',fld:'vSELECT',pic:''},{av:'AV22respuesta',fld:'vRESPUESTA',pic:''},{av:'AV12CurId',fld:'vCURID',pic:'ZZZZZZZZZ9'},{av:'AV9CapaCabId',fld:'vCAPACABID',pic:'ZZZZZZZZZ9'},{av:'AV15DocAdjCur',fld:'vDOCADJCUR',pic:'',hsh:true},{av:'AV11carpetaAdjuntos',fld:'vCARPETAADJUNTOS',pic:'',hsh:true},{av:'AV18NombreArchivo',fld:'vNOMBREARCHIVO',pic:'',hsh:true},{av:'AV6Archivo',fld:'vARCHIVO',pic:'',hsh:true},{av:'AV13CurIdAux',fld:'vCURIDAUX',pic:'ZZZZZZZZZ9',hsh:true},{av:'AV10CapaCabIdAux',fld:'vCAPACABIDAUX',pic:'ZZZZZZZZZ9',hsh:true}]");
         setEventMetadata("GRIDADJCUR_PREVPAGE",",oparms:[{av:'AV8BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV7ArchUpload',fld:'vARCHUPLOAD',pic:''},{av:'AV21select',fld:'vSELECT',pic:''},{av:'AV11carpetaAdjuntos',fld:'vCARPETAADJUNTOS',pic:'',hsh:true},{av:'AV15DocAdjCur',fld:'vDOCADJCUR',pic:'',hsh:true},{av:'AV9CapaCabId',fld:'vCAPACABID',pic:'ZZZZZZZZZ9'},{av:'AV12CurId',fld:'vCURID',pic:'ZZZZZZZZZ9'},{av:'AV22respuesta',fld:'vRESPUESTA',pic:''},{av:'AV18NombreArchivo',fld:'vNOMBREARCHIVO',pic:'',hsh:true},{av:'AV6Archivo',fld:'vARCHIVO',pic:'',hsh:true}]}");
         setEventMetadata("GRIDADJCUR_NEXTPAGE","{handler:'subgridadjcur_nextpage',iparms:[{av:'GRIDADJCUR_nFirstRecordOnPage'},{av:'GRIDADJCUR_nEOF'},{av:'subGridadjcur_Rows',ctrl:'GRIDADJCUR',prop:'Rows'},{av:'A1502CurId',fld:'CURID',pic:'ZZZZZZZZZ9'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'},{av:'A1570DocAdjCur',fld:'DOCADJCUR',pic:''},{av:'sPrefix'},{av:'AV7ArchUpload',fld:'vARCHUPLOAD',pic:''},{av:'AV21select',fld:'vSELECT',pic:''},{av:'AV22respuesta',fld:'vRESPUESTA',pic:''},{av:'AV12CurId',fld:'vCURID',pic:'ZZZZZZZZZ9'},{av:'AV9CapaCabId',fld:'vCAPACABID',pic:'ZZZZZZZZZ9'},{av:'AV15DocAdjCur',fld:'vDOCADJCUR',pic:'',hsh:true},{av:'AV11carpetaAdjuntos',fld:'vCARPETAADJUNTOS',pic:'',hsh:true},{av:'AV18NombreArchivo',fld:'vNOMBREARCHIVO',pic:'',hsh:true},{av:'AV6Archivo',fld:'vARCHIVO',pic:'',hsh:true},{av:'AV13CurIdAux',fld:'vCURIDAUX',pic:'ZZZZZZZZZ9',hsh:true},{av:'AV10CapaCabIdAux',fld:'vCAPACABIDAUX',pic:'ZZZZZZZZZ9',hsh:true}]");
         setEventMetadata("GRIDADJCUR_NEXTPAGE",",oparms:[{av:'AV8BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV7ArchUpload',fld:'vARCHUPLOAD',pic:''},{av:'AV21select',fld:'vSELECT',pic:''},{av:'AV11carpetaAdjuntos',fld:'vCARPETAADJUNTOS',pic:'',hsh:true},{av:'AV15DocAdjCur',fld:'vDOCADJCUR',pic:'',hsh:true},{av:'AV9CapaCabId',fld:'vCAPACABID',pic:'ZZZZZZZZZ9'},{av:'AV12CurId',fld:'vCURID',pic:'ZZZZZZZZZ9'},{av:'AV22respuesta',fld:'vRESPUESTA',pic:''},{av:'AV18NombreArchivo',fld:'vNOMBREARCHIVO',pic:'',hsh:true},{av:'AV6Archivo',fld:'vARCHIVO',pic:'',hsh:true}]}");
         setEventMetadata("GRIDADJCUR_LASTPAGE","{handler:'subgridadjcur_lastpage',iparms:[{av:'GRIDADJCUR_nFirstRecordOnPage'},{av:'GRIDADJCUR_nEOF'},{av:'subGridadjcur_Rows',ctrl:'GRIDADJCUR',prop:'Rows'},{av:'A1502CurId',fld:'CURID',pic:'ZZZZZZZZZ9'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'},{av:'A1570DocAdjCur',fld:'DOCADJCUR',pic:''},{av:'sPrefix'},{av:'AV7ArchUpload',fld:'vARCHUPLOAD',pic:''},{av:'AV21select',fld:'vSELECT',pic:''},{av:'AV22respuesta',fld:'vRESPUESTA',pic:''},{av:'AV12CurId',fld:'vCURID',pic:'ZZZZZZZZZ9'},{av:'AV9CapaCabId',fld:'vCAPACABID',pic:'ZZZZZZZZZ9'},{av:'AV15DocAdjCur',fld:'vDOCADJCUR',pic:'',hsh:true},{av:'AV11carpetaAdjuntos',fld:'vCARPETAADJUNTOS',pic:'',hsh:true},{av:'AV18NombreArchivo',fld:'vNOMBREARCHIVO',pic:'',hsh:true},{av:'AV6Archivo',fld:'vARCHIVO',pic:'',hsh:true},{av:'AV13CurIdAux',fld:'vCURIDAUX',pic:'ZZZZZZZZZ9',hsh:true},{av:'AV10CapaCabIdAux',fld:'vCAPACABIDAUX',pic:'ZZZZZZZZZ9',hsh:true}]");
         setEventMetadata("GRIDADJCUR_LASTPAGE",",oparms:[{av:'AV8BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV7ArchUpload',fld:'vARCHUPLOAD',pic:''},{av:'AV21select',fld:'vSELECT',pic:''},{av:'AV11carpetaAdjuntos',fld:'vCARPETAADJUNTOS',pic:'',hsh:true},{av:'AV15DocAdjCur',fld:'vDOCADJCUR',pic:'',hsh:true},{av:'AV9CapaCabId',fld:'vCAPACABID',pic:'ZZZZZZZZZ9'},{av:'AV12CurId',fld:'vCURID',pic:'ZZZZZZZZZ9'},{av:'AV22respuesta',fld:'vRESPUESTA',pic:''},{av:'AV18NombreArchivo',fld:'vNOMBREARCHIVO',pic:'',hsh:true},{av:'AV6Archivo',fld:'vARCHIVO',pic:'',hsh:true}]}");
         // The two id validations and the delete-image control are registered with empty input and
         // output lists.
         setEventMetadata("VALIDV_CURID","{handler:'Validv_Curid',iparms:[]");
         setEventMetadata("VALIDV_CURID",",oparms:[]}");
         setEventMetadata("VALIDV_CAPACABID","{handler:'Validv_Capacabid',iparms:[]");
         setEventMetadata("VALIDV_CAPACABID",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Btneliminar',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Runs at the end of every request: flushes output and, only for the instance that created
      /// its own context, closes the database connections.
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
      /// Gives every string field an empty start value and creates the grid, form, file and popup
      /// objects. It binds the data provider to the cursor helper, using the four H009W2 buffers in
      /// the same order getResults fills them.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV7ArchUpload = "";
         AV21select = "";
         AV22respuesta = "";
         AV15DocAdjCur = "";
         AV11carpetaAdjuntos = "";
         AV18NombreArchivo = "";
         AV6Archivo = "";
         A1570DocAdjCur = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         GX_FocusControl = "";
         GridadjcurContainer = new GXWebGrid( context);
         sStyleString = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV8BtnEliminar = "";
         AV27Btneliminar_GXI = "";
         GXDecQS = "";
         GXt_char1 = "";
         GXt_char2 = "";
         scmdbuf = "";
         // Each buffer holds a single element: the cursor writes the current record into index 0
         // and E139W2 reads it from there after every fetch.
         H009W2_A1569CorrAdjCur = new int[1] ;
         H009W2_A1512CapaCabId = new long[1] ;
         H009W2_A1502CurId = new long[1] ;
         H009W2_A1570DocAdjCur = new string[] {""} ;
         // The file helper is rooted at the application's physical path, which matters for
         // relative paths; the folder paths built here are used as given.
         AV16file = new GxFile(context.GetPhysicalPath());
         GridadjcurRow = new GXWebRow();
         Gx_msg = "";
         AV5window = new GXWindow();
         AV20RutaArchivo = "";
         ClassString = "";
         StyleString = "";
         subGridadjcur_Linesclass = "";
         GridadjcurColumn = new GXWebColumn();
         lblTextblock11_Jsonclick = "";
         TempTags = "";
         sImgUrl = "";
         imgBtnagregar_Jsonclick = "";
         BackMsgLst = new msglist( );
         LclMsgLst = new msglist( );
         sCtrlAV12CurId = "";
         sCtrlAV9CapaCabId = "";
         ROClassString = "";
         pr_default = new DataStoreProvider(context, new plancapacitacion.wcadjcurso__default(),
            new Object[][] {
                new Object[] {
               H009W2_A1569CorrAdjCur, H009W2_A1512CapaCabId, H009W2_A1502CurId, H009W2_A1570DocAdjCur
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavCurid_Enabled = 0;
         edtavCapacabid_Enabled = 0;
         edtavDocadjcur_Enabled = 0;
      }

      /// <summary>
      /// 1 when the last load ended within the current page, 0 when it met a record past the page.
      /// </summary>
      private short GRIDADJCUR_nEOF ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nGotPars ;
      private short GxWebError ;
      private short nDynComponent ;
      private short initialized ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 1 while the component is being drawn, 0 while componentprocess handles an event; START9W2
      /// calls STRUP9W0 only when drawing or standalone.
      /// </summary>
      private short nDraw ;
      /// <summary>
      /// Set once the Start event has run, so STRUP9W0 is not repeated within the instance.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// Set once PA9W2 has run, so its checks happen only once per instance.
      /// </summary>
      private short nDonePA ;
      private short subGridadjcur_Backcolorstyle ;
      private short GXt_int3 ;
      private short gxcookieaux ;
      /// <summary>
      /// 1 when the selected file is new to the folder and must be copied, 2 when it already exists
      /// in the folder or in ELIMINADOS.
      /// </summary>
      private short AV17Modo ;
      /// <summary>
      /// Length of the file name text before its first "_", used by S122 to test for the course-id
      /// prefix.
      /// </summary>
      private short AV19Pos ;
      private short AV28Ret ;
      private short subGridadjcur_Titlebackstyle ;
      private short subGridadjcur_Allowselection ;
      private short subGridadjcur_Allowhovering ;
      private short subGridadjcur_Allowcollapsing ;
      private short subGridadjcur_Collapsed ;
      private short nGXWrapped ;
      private short subGridadjcur_Backstyle ;
      /// <summary>
      /// Row count of the last render, sent to and restored from the client.
      /// </summary>
      private int nRC_GXsfl_18 ;
      private int subGridadjcur_Rows ;
      private int edtavCurid_Enabled ;
      private int edtavCapacabid_Enabled ;
      private int edtavDocadjcur_Enabled ;
      /// <summary>
      /// 1 after the LAST paging command; it makes E139W2 send every record and wrap the row index.
      /// </summary>
      private int subGridadjcur_Islastpage ;
      /// <summary>
      /// Set after RF9W2 has fallen back to the first page once, so the fallback is not repeated.
      /// </summary>
      private int GRIDADJCUR_nGridOutOfScope ;
      private int subGridadjcur_Recordcount ;
      private int subGridadjcur_Titlebackcolor ;
      private int subGridadjcur_Allbackcolor ;
      private int subGridadjcur_Selectedindex ;
      private int subGridadjcur_Selectioncolor ;
      private int subGridadjcur_Hoveringcolor ;
      private int idxLst ;
      private int subGridadjcur_Backcolor ;
      private int edtavDocadjcur_Visible ;
      private int edtavBtneliminar_Enabled ;
      private int edtavBtneliminar_Visible ;
      private long AV12CurId ;
      private long AV9CapaCabId ;
      /// <summary>
      /// Course id of the previous render, compared with the incoming one in componentprepare.
      /// </summary>
      private long wcpOAV12CurId ;
      private long wcpOAV9CapaCabId ;
      /// <summary>
      /// Zero-based record number of the first row on the current page; always a multiple of 10
      /// when reached by the paging methods.
      /// </summary>
      private long GRIDADJCUR_nFirstRecordOnPage ;
      private long AV13CurIdAux ;
      private long AV10CapaCabIdAux ;
      private long A1502CurId ;
      private long A1512CapaCabId ;
      /// <summary>
      /// Zero-based number of the record E139W2 is looking at.
      /// </summary>
      private long GRIDADJCUR_nCurrentRecord ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string edtavCurid_Internalname ;
      private string edtavCapacabid_Internalname ;
      /// <summary>
      /// Path of the uploaded file; first as returned by the selection popup, then rewritten by
      /// S112 to the copy in the temp folder.
      /// </summary>
      private string AV7ArchUpload ;
      private string AV21select ;
      /// <summary>
      /// Answer from the confirm popup; "S" triggers the delete in E159W2.
      /// </summary>
      private string AV22respuesta ;
      private string AV15DocAdjCur ;
      /// <summary>
      /// Attachment folder read in the Start event; when empty, imports are refused with a message.
      /// </summary>
      private string AV11carpetaAdjuntos ;
      private string AV18NombreArchivo ;
      private string AV6Archivo ;
      private string A1570DocAdjCur ;
      private string edtavDocadjcur_Internalname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Session key decrypted from the GX_SESSION_ID cookie, used to encrypt the form action and
      /// all popup and download URLs.
      /// </summary>
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavBtneliminar_Internalname ;
      private string GXDecQS ;
      private string subGridadjcur_Internalname ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string scmdbuf ;
      private string edtavDocadjcur_Link ;
      private string edtavDocadjcur_Tooltiptext ;
      private string Gx_msg ;
      private string AV20RutaArchivo ;
      private string tblTable1_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string tblTable5_Internalname ;
      private string subGridadjcur_Class ;
      private string subGridadjcur_Linesclass ;
      private string subGridadjcur_Header ;
      private string tblTable7_Internalname ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string TempTags ;
      private string sImgUrl ;
      private string imgBtnagregar_Internalname ;
      private string imgBtnagregar_Jsonclick ;
      private string sCtrlAV12CurId ;
      private string sCtrlAV9CapaCabId ;
      private string ROClassString ;
      private string edtavCurid_Jsonclick ;
      private string edtavCapacabid_Jsonclick ;
      private string edtavDocadjcur_Jsonclick ;
      private string edtavBtneliminar_Jsonclick ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Set back to false at the start of every event and subroutine; callers check it after each
      /// subroutine call.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Ensures E159W2 runs at most once per instance.
      /// </summary>
      private bool gx_refresh_fired ;
      private bool AV8BtnEliminar_IsBlob ;
      private string AV27Btneliminar_GXI ;
      private string AV8BtnEliminar ;
      private GXWebGrid GridadjcurContainer ;
      private GXWebRow GridadjcurRow ;
      private GXWebColumn GridadjcurColumn ;
      private GXWebForm Form ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] H009W2_A1569CorrAdjCur ;
      private long[] H009W2_A1512CapaCabId ;
      private long[] H009W2_A1502CurId ;
      private string[] H009W2_A1570DocAdjCur ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GxFile AV16file ;
      private GXWindow AV5window ;
      /// <summary>
      /// One-based row index while rows are written or read; sGXsfl_18_idx is the same number
      /// padded to four digits, for example 3 and "0003".
      /// </summary>
      private int nGXsfl_18_idx=1 ;
      private string sGXsfl_18_idx="0001" ;
      private string sGXsfl_18_fel_idx="0001" ;
      /// <summary>
      /// True from the first grid load on; AssignProp calls receive its negation.
      /// </summary>
      private bool bGXsfl_18_Refreshing=false ;
   }

   /// <summary>
   /// Data-store helper holding the one query this component runs and the code that copies each
   /// record into the caller's buffers.
   /// </summary>
   public class wcadjcurso__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The cursor definitions are built before use; index 0 is the record-by-record cursor
         // E139W2 runs as pr_default.execute(0, ...).
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
     }

     /// <summary>
     /// Static, so the definitions are built once and shared by all instances.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmH009W2;
           // The parameter order must match the value array E139W2 passes, plan header id first
           // and course id second.
           prmH009W2 = new Object[] {
           new ParDef("AV9CapaCabId",GXType.Int64,9,0) ,
           new ParDef("AV12CurId",GXType.Int64,10,0)
           };
           // Selects the sequence number, both keys and the document name of every attachment for
           // one plan and course, ordered so the grid lists them by sequence number.
           def= new CursorDef[] {
               new CursorDef("H009W2", "SELECT [CorrAdjCur], [CapaCabId], [CurId], [DocAdjCur] FROM [FichaCur] WITH (NOLOCK) WHERE ([CapaCabId] = @AV9CapaCabId) AND ([CurId] = @AV12CurId) ORDER BY [CapaCabId], [CurId], [CorrAdjCur] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W2,2, GxCacheFrequency.OFF ,true,false )
           };
        }
     }

     /// <summary>
     /// Copies the four columns of the current record into element 0 of the buffers, in the order
     /// sequence number, plan id, course id and document name.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              case 0 :
                 ((int[]) buf[0])[0] = rslt.getInt(1);
                 ((long[]) buf[1])[0] = rslt.getLong(2);
                 ((long[]) buf[2])[0] = rslt.getLong(3);
                 ((string[]) buf[3])[0] = rslt.getVarchar(4);
                 return;
        }
     }
  }

}
