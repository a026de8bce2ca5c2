/*
 * Serves a paged web grid of user records read through one database cursor, either as a page or as
 * an embedded component whose control and hidden-field names all carry sPrefix. A request enters
 * through webExecute or one of the component* methods, and INITWEB routes it on its first
 * parameter. PA7P2 then prepares the cookie and key, WS7P2 runs the start event and dispatches the
 * posted event in EVT7P2, and WE7P2 refreshes, loads the grid and writes the closing hidden
 * fields. Row buttons open popup pages, and their answers come back in hidden helper variables
 * that the refresh routine E137P2 acts on.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Http.Client;

namespace GeneXus.Programs
{
   public partial class usuarios : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Builds a standalone instance with a context of its own. It loads the data stores, fetches
      /// the three named ones and sets IsMain, so cleanup closes the connections at the end of the
      /// request. The default theme is set when sPrefix has zero length.
      /// </summary>
      public usuarios( )
      {
         context = (IGxContext)(new GxContext());
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Humano");
         }
      }

      /// <summary>
      /// Used when a host object shares its context. IsMain stays false, so cleanup leaves the
      /// host's connections open.
      /// </summary>
      public usuarios( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Clears isStatic and hands the whole request cycle to webExecute.
      /// </summary>
      public void execute( )
      {
         this.isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Every control name, hidden field and signed token built later is prefixed with this value.
      /// It must be set before rendering or before reading posted values.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// The checkbox must exist before initialize() runs, because initialize sets
      /// chkavContrasenia.Enabled on it.
      /// </summary>
      protected override void createObjects( )
      {
         chkavContrasenia = new GXCheckbox();
      }

      /// <summary>
      /// Routes a request on its first parameter before any rendering. Only a top-level instance
      /// (no prefix) that has not received parameters yet (nGotPars 0) looks at that parameter.
      /// After trying to decrypt it, the code picks one of the Ajax entry modes or falls back to a
      /// normal post. Each mode checks IsValidAjaxCall first. On failure it sets GxWebError to 1
      /// and returns, and webExecute then skips all rendering.
      /// </summary>
      protected void INITWEB( )
      {
         // Control names depend on sPrefix, so the properties are reset before the dispatch reads
         // any of them.
         initialize_properties( ) ;
         if ( String.IsNullOrEmpty(sPrefix) )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               // The raw value is kept in gxfirstwebparm_bkp because the final else branch
               // restores it after decryption has been tried.
               gxfirstwebparm = GetNextPar( );
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall(gxfirstwebparm);
               // JS output is switched off for SPA requests while routing. At the end of the
               // dispatch it is switched back on only if it was on here.
               toggleJsOutput = isJsOutputEnabled( );
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
               // dyncall runs a dynamic call on the next parameter and ends the request without
               // rendering this object.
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
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  // Renders this object as a dynamically loaded component. It reads both prefixes,
                  // then prepares, starts and draws the component between the Ajax start and end
                  // markers. nDynComponent is set to 1 so the instance counts as dynamically
                  // loaded.
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  nDynComponent = 1;
                  sCompPrefix = GetPar( "sCompPrefix");
                  sSFPrefix = GetPar( "sSFPrefix");
                  setjustcreated();
                  componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  // In event mode the real target is the next parameter. It replaces
                  // gxfirstwebparm, and processing continues to the normal page path below.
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
                  // Same as gxajaxEvt except that event mode is not switched on here; only the
                  // next parameter is taken as the target.
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = GetNextPar( );
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridusuarios") == 0 )
               {
                  // New-row request: reads the row count, the current row index of grid 12 and the
                  // prefix, then emits rows through gxnrGridusuarios_newrow and ends.
                  nRC_GXsfl_12 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_12"), "."));
                  nGXsfl_12_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_12_idx"), "."));
                  sGXsfl_12_idx = GetPar( "sGXsfl_12_idx");
                  sPrefix = GetPar( "sPrefix");
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxnrGridusuarios_newrow( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridusuarios") == 0 )
               {
                  // Grid refresh request. GetPar reads values by name, but the global SDT comes
                  // from the next positional parameter, so that call must stay at this point in
                  // the sequence. The fields are assigned first and then passed to
                  // gxgrGridusuarios_refresh in the order of its parameter list. The JSON response
                  // is written directly.
                  subGridusuarios_Rows = (int)(NumberUtil.Val( GetPar( "subGridusuarios_Rows"), "."));
                  AV15Respuesta = GetPar( "Respuesta");
                  AV20UsuNombreBorrar = GetPar( "UsuNombreBorrar");
                  AV25RespContrasenia = GetPar( "RespContrasenia");
                  AV9Cancelar = GetPar( "Cancelar");
                  AV21UsuNombreDest = GetPar( "UsuNombreDest");
                  AV23UsuNomCompleto = GetPar( "UsuNomCompleto");
                  A79UsuNombre = GetPar( "UsuNombre");
                  A1066UsuDatos = GetPar( "UsuDatos");
                  // A posted UsuDatos value counts as present, so its null flag is cleared.
                  n1066UsuDatos = false;
                  AV17Sincro = GetPar( "Sincro");
                  AV12Hay = GetPar( "Hay");
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV16SdtGlobal);
                  sPrefix = GetPar( "sPrefix");
                  init_default_properties( ) ;
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxgrGridusuarios_refresh( subGridusuarios_Rows, AV15Respuesta, AV20UsuNombreBorrar, AV25RespContrasenia, AV9Cancelar, AV21UsuNombreDest, AV23UsuNomCompleto, A79UsuNombre, A1066UsuDatos, AV17Sincro, AV12Hay, AV16SdtGlobal, sPrefix) ;
                  AddString( context.getJSONResponse( ));
                  return  ;
               }
               else
               {
                  // Any other first parameter means a normal request. After validation the
                  // undecrypted value is restored, so later code sees the parameter as it was
                  // sent.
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
         if ( String.IsNullOrEmpty(sPrefix) )
         {
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Entry point of a request. The objects are built once (initialized 0), and INITWEB routes
      /// the Ajax modes. For other requests, PA7P2 prepares keys, the four grid data columns are
      /// forced read-only and WS7P2 runs start and events. The response is then finished as JSON or
      /// as a redirect. cleanup is reached on every path that does not throw.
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
            if (String.IsNullOrEmpty(sPrefix))
            {
               this.ValidateSpaRequest();
            }
            PA7P2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               context.Gx_err = 0;
               // The name, full name, profile and checkbox columns are display-only. Each is
               // disabled both on the server field and, through AssignProp, in the client state.
               edtavUsunombre_Enabled = 0;
               AssignProp(sPrefix, false, edtavUsunombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsunombre_Enabled), 5, 0), !bGXsfl_12_Refreshing);
               edtavUsunomcompleto_Enabled = 0;
               AssignProp(sPrefix, false, edtavUsunomcompleto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsunomcompleto_Enabled), 5, 0), !bGXsfl_12_Refreshing);
               edtavPrfclave_Enabled = 0;
               AssignProp(sPrefix, false, edtavPrfclave_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPrfclave_Enabled), 5, 0), !bGXsfl_12_Refreshing);
               chkavContrasenia.Enabled = 0;
               AssignProp(sPrefix, false, chkavContrasenia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavContrasenia.Enabled), 5, 0), !bGXsfl_12_Refreshing);
               WS7P2( ) ;
               // When no Ajax call mode is active and the object was not loaded through
               // dyncomponent (nDynComponent 0), running it as a plain page ends with a
               // WebException.
               if ( ! isAjaxCallMode( ) )
               {
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            // For Ajax requests the accumulated changes are sent as JSON. When a redirect is
            // pending, headers are rendered and the redirect and the queued Ajax commands are
            // dispatched instead.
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
      /// Writes the page head, including the meta items that START7P2 added to Form.Meta.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Opens the markup. With no prefix it writes a full document: the title, an optional BASE
      /// tag from sDynURL, styles, script includes, the body, and MAINFORM with the three hidden
      /// event fields that START7P2 and EVT7P2 read back. With a prefix it only opens a div whose
      /// class is the form class (or Form) plus -fx. A prefix that begins with MP turns HTML output
      /// off for SPA requests.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( String.IsNullOrEmpty(sPrefix) )
         {
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( "Usuarios") ;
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
         }
         // json2.js is added only when the browser type is 1 or 5 and the reported version is 7.0;
         // the scripts after it are added for every browser.
         if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?20251231134430", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         if ( String.IsNullOrEmpty(sPrefix) )
         {
            context.CloseHtmlHeader();
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body ") ;
            bodyStyle = "";
            // Until the page is rendered wrapped (nGXWrapped 0), the body starts fully
            // transparent; getresponse sets nGXWrapped to 1.
            if ( nGXWrapped == 0 )
            {
               bodyStyle += "-moz-opacity:0;opacity:0;";
            }
            context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            // The form posts back to usuarios.aspx. The _EventName, _EventGridId and _EventRowId
            // fields are how the fired event reaches EVT7P2 on the next request.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("usuarios.aspx")+"\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
            AssignProp(sPrefix, false, "FORM", "Class", "Form", true);
         }
         else
         {
            // Remembers whether output was on, so it can be re-enabled after the MP branch has
            // turned it off.
            bool toggleHtmlOutput = isOutputEnabled( );
            if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
            {
               if ( context.isSpaRequest( ) )
               {
                  disableOutput();
               }
            }
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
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
            // The JS output state is saved here and restored by RenderHtmlCloseForm7P2 when it
            // closes the component div.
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
      /// Emits signed tokens for vSINCRO, vHAY and vSDTGLOBAL, the three global variables that
      /// InitializeDynEvents marks with hsh:true, so values posted later can be matched against
      /// them. Each token is bound to sPrefix. GXKey is then recomputed from the GX_SESSION_ID
      /// cookie with the server key.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSINCRO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17Sincro, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAY", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV12Hay, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSDTGLOBAL", GetSecureSignedToken( sPrefix, AV16SdtGlobal, context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes every hidden value a later postback or Ajax event needs: the row count, the signed
      /// globals, the SDT, the last cursor values, and the paging pair nFirstRecordOnPage and nEOF
      /// that STRUP7P0 and the paging handlers read back. The SDT is sent as an attribute
      /// assignment for Ajax requests and as a hidden SDT otherwise.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // Number of rows rendered; STRUP7P0 reads it back into nRC_GXsfl_12 on the next post.
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_12", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_12), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSINCRO", StringUtil.RTrim( AV17Sincro));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSINCRO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17Sincro, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vHAY", StringUtil.RTrim( AV12Hay));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAY", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV12Hay, "")), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSDTGLOBAL", AV16SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSDTGLOBAL", AV16SdtGlobal);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSDTGLOBAL", GetSecureSignedToken( sPrefix, AV16SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"USUNOMBRE", StringUtil.RTrim( A79UsuNombre));
         GxWebStd.gx_hidden_field( context, sPrefix+"USUDATOS", StringUtil.RTrim( A1066UsuDatos));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDUSUARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSUARIOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDUSUARIOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSUARIOS_nEOF), 1, 0, ",", "")));
      }

      /// <summary>
      /// Closes the markup opened by RenderHtmlOpenForm. A full page sends the security token, the
      /// Ajax encryption key, the component objects, the server commands and the state before the
      /// form end tag, then the script includes and the body and html end tags. A component sends
      /// its own state instead, closes its div and restores the JS output saved earlier.
      /// </summary>
      protected void RenderHtmlCloseForm7P2( )
      {
         SendCloseFormHiddens( ) ;
         if ( ( StringUtil.Len( sPrefix) != 0 ) && ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
         {
            componentjscripts();
         }
         // Starts as notset; the event handlers overwrite GX_FocusControl with the name-column
         // control.
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", "notset");
         define_styles( ) ;
         SendSecurityToken(sPrefix);
         if ( String.IsNullOrEmpty(sPrefix) )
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
         return "Usuarios" ;
      }

      public override String GetPgmdesc( )
      {
         return "Usuarios" ;
      }

      /// <summary>
      /// Head of the rendering chain. The first call in a request (wbLoad false) writes headers,
      /// opens the form and starts the outer table. Later calls, made by sendrow_122 for each row
      /// and by RF7P2 at the end, pass false down the chain, so no HTML is repeated. The grid is
      /// still closed once wbEnd is 12.
      /// </summary>
      protected void WB7P0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( String.IsNullOrEmpty(sPrefix) )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               // Records under this prefix the page that implements the component.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "usuarios.aspx");
            }
            context.WriteHtmlText( "<p>") ;
            wb_table1_3_7P2( true) ;
         }
         else
         {
            wb_table1_3_7P2( false) ;
         }
      }

      /// <summary>
      /// Continuation after the outer table: closes its paragraph and moves on to the table of
      /// hidden helper fields.
      /// </summary>
      protected void wb_table1_3_7P2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
            context.WriteHtmlText( "<p>") ;
            wb_table2_28_7P2( true) ;
         }
         else
         {
            wb_table2_28_7P2( false) ;
         }
      }

      /// <summary>
      /// End of the chain. It closes the last paragraph and sets wbLoad, so later WB7P0 calls in
      /// the same request take the no-output path.
      /// </summary>
      protected void wb_table2_28_7P2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
         }
         if ( wbEnd == 12 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( GridusuariosContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  GridusuariosContainer.AddObjectProperty("GRIDUSUARIOS_nEOF", GRIDUSUARIOS_nEOF);
                  GridusuariosContainer.AddObjectProperty("GRIDUSUARIOS_nFirstRecordOnPage", GRIDUSUARIOS_nFirstRecordOnPage);
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+sPrefix+"GridusuariosContainerDiv\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridusuarios", GridusuariosContainer);
                  if ( ! ( isAjaxCallMode( ) || context.isSpaRequest() ) )
                  {
                     GxWebStd.gx_hidden_field( context, sPrefix+"GridusuariosContainerData", GridusuariosContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest() || context.isSpaRequest() )
                  {
                     GxWebStd.gx_hidden_field( context, sPrefix+"GridusuariosContainerDataV", GridusuariosContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridusuariosContainerDataV\" value='"+GridusuariosContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the rendering flags. For a top-level page it adds the meta items, clears the
      /// redirect location and the user-return and handled flags on the context, and reads
      /// _EventName. The start event runs through STRUP7P0 only if it has not run yet (nDoneStart
      /// 0), and only for a top-level page or for a component being started for drawing (nDraw 1).
      /// </summary>
      protected void START7P2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         if ( String.IsNullOrEmpty(sPrefix) )
         {
            if ( ! context.isSpaRequest( ) )
            {
               if ( context.ExposeMetadata( ) )
               {
                  Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
               }
               Form.Meta.addItem("description", "Usuarios", 0) ;
            }
            context.wjLoc = "" ;
            context.nUserReturn = 0 ;
            context.wbHandled = 0 ;
            if ( String.IsNullOrEmpty(sPrefix) )
            {
               sXEvt = cgiGet( "_EventName");
            }
         }
         wbErr = false;
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP7P0( ) ;
            }
         }
      }

      /// <summary>
      /// START7P2 must come first, because it loads the posted grid state and helper variables that
      /// the event handlers read.
      /// </summary>
      protected void WS7P2( )
      {
         START7P2( ) ;
         EVT7P2( ) ;
      }

      /// <summary>
      /// Dispatches the posted event. It acts only on a POST that belongs to this instance, meaning
      /// no prefix or an event name that contains the prefix, and never on a just-created
      /// component. The name starts with a type letter, E for user events, and ends either with a
      /// dot for form events or with a 4-digit row number for grid-row events.
      /// </summary>
      protected void EVT7P2( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) ) && ! wbErr )
            {
               /* Check if conditions changed and re-execute Form Start event if required. */
               if ( context.wbHandled == 0 )
               {
                  if ( String.IsNullOrEmpty(sPrefix) )
                  {
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  // For example, "E'AGREGAR'." loses its E and then its trailing dot, which leaves
                  // 'AGREGAR'; that name runs E117P2.
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // For a component whose start has not run yet, STRUP7P0 runs before
                              // the handler so the handler sees loaded state.
                              if ( ! ( ( StringUtil.Len(sPrefix) == 0 ) || nDoneStart == 1 ) )
                              {
                                 STRUP7P0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 // Marks the event as consumed, so nothing else in this request
                                 // handles it again.
                                 context.wbHandled = 1 ;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
                           {
                              if ( ! ( ( StringUtil.Len(sPrefix) == 0 ) || nDoneStart == 1 ) )
                              {
                                 STRUP7P0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1 ;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    E117P2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( ! ( ( StringUtil.Len(sPrefix) == 0 ) || nDoneStart == 1 ) )
                              {
                                 STRUP7P0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1 ;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    GX_FocusControl = edtavUsunombre_Internalname;
                                    AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDUSUARIOSPAGING") == 0 )
                           {
                              // The paging direction arrives in its own posted field,
                              // GRIDUSUARIOSPAGING under the prefix. FIRST, PREV, NEXT and LAST
                              // map to the four paging methods; any other value leaves the page
                              // unchanged.
                              context.wbHandled = 1;
                              if ( ! ( ( StringUtil.Len(sPrefix) == 0 ) || nDoneStart == 1 ) )
                              {
                                 STRUP7P0( ) ;
                              }
                              sEvt = cgiGet( sPrefix+"GRIDUSUARIOSPAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgridusuarios_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgridusuarios_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgridusuarios_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgridusuarios_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Row events end in a 4-digit row number. For "E'MODIFICAR'.0003", once
                           // the E is removed, the last four characters "0003" become sEvtType and
                           // sEvt becomes "'MODIFICAR'.". The row index becomes 3, and the
                           // trailing dot is stripped before matching below.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "'BORRACONTRASENIA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "'MODIFICAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'ELIMINAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 8), "'COPIAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "'MODIFICAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'ELIMINAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 8), "'COPIAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "'BORRACONTRASENIA'") == 0 ) )
                           {
                              if ( ! ( ( StringUtil.Len(sPrefix) == 0 ) || nDoneStart == 1 ) )
                              {
                                 STRUP7P0( ) ;
                              }
                              // The row index and its padded text drive SubsflControlProps_122, so
                              // the cgiGet calls below read only the clicked row's controls, such
                              // as vUSUNOMBRE_0003.
                              nGXsfl_12_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_12_idx), 4, 0), 4, "0");
                              SubsflControlProps_122( ) ;
                              // The name is upper-cased to match its @! picture, and its per-row
                              // signed token is rewritten with the row suffix.
                              AV19UsuNombre = StringUtil.Upper( cgiGet( edtavUsunombre_Internalname));
                              AssignAttri(sPrefix, false, edtavUsunombre_Internalname, AV19UsuNombre);
                              GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vUSUNOMBRE_"+sGXsfl_12_idx, GetSecureSignedToken( sPrefix+sGXsfl_12_idx, StringUtil.RTrim( context.localUtil.Format( AV19UsuNombre, "@!")), context));
                              AV23UsuNomCompleto = cgiGet( edtavUsunomcompleto_Internalname);
                              AssignAttri(sPrefix, false, edtavUsunomcompleto_Internalname, AV23UsuNomCompleto);
                              AV14PrfClave = cgiGet( edtavPrfclave_Internalname);
                              AssignAttri(sPrefix, false, edtavPrfclave_Internalname, AV14PrfClave);
                              // Any posted checkbox value other than S is taken as N.
                              AV10Contrasenia = ((StringUtil.StrCmp(cgiGet( chkavContrasenia_Internalname), "S")==0) ? "S" : "N");
                              AssignAttri(sPrefix, false, chkavContrasenia_Internalname, AV10Contrasenia);
                              AV8BtnModificar = cgiGet( edtavBtnmodificar_Internalname);
                              // Each posted image variable is pushed back to the client. An empty
                              // path falls back to the matching _GXI URL that E137P2 set.
                              AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificar)) ? AV31Btnmodificar_GXI : context.convertURL( context.PathToRelativeUrl( AV8BtnModificar))), !bGXsfl_12_Refreshing);
                              AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet( AV8BtnModificar), true);
                              AV7BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
                              AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar)) ? AV30Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV7BtnEliminar))), !bGXsfl_12_Refreshing);
                              AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV7BtnEliminar), true);
                              AV5BtnCopiar = cgiGet( edtavBtncopiar_Internalname);
                              AssignProp(sPrefix, false, edtavBtncopiar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV5BtnCopiar)) ? AV29Btncopiar_GXI : context.convertURL( context.PathToRelativeUrl( AV5BtnCopiar))), !bGXsfl_12_Refreshing);
                              AssignProp(sPrefix, false, edtavBtncopiar_Internalname, "SrcSet", context.GetImageSrcSet( AV5BtnCopiar), true);
                              AV6BtnDelContrasenia = cgiGet( edtavBtndelcontrasenia_Internalname);
                              AssignProp(sPrefix, false, edtavBtndelcontrasenia_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnDelContrasenia)) ? AV32Btndelcontrasenia_GXI : context.convertURL( context.PathToRelativeUrl( AV6BtnDelContrasenia))), !bGXsfl_12_Refreshing);
                              AssignProp(sPrefix, false, edtavBtndelcontrasenia_Internalname, "SrcSet", context.GetImageSrcSet( AV6BtnDelContrasenia), true);
                              // Form events still end in their dot once the row number is cut off,
                              // so the dot is removed here and the remaining name is matched
                              // below.
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1 ;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavUsunombre_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          // START runs the start routine E127P2 again, which
                                          // reloads the global SDT and both flags.
                                          E127P2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1 ;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavUsunombre_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          E137P2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1 ;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavUsunombre_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          E147P2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'BORRACONTRASENIA'") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1 ;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavUsunombre_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          E157P2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1 ;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavUsunombre_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          E167P2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1 ;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavUsunombre_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          E177P2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'COPIAR'") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1 ;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavUsunombre_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          E187P2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1 ;
                                       if ( ! wbErr )
                                       {
                                          if ( ! wbErr )
                                          {
                                             // ENTER only clears Rfr0gs; no user routine is
                                             // attached to it.
                                             Rfr0gs = false ;
                                             dynload_actions( ) ;
                                          }
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    if ( ! ( ( StringUtil.Len(sPrefix) == 0 ) || nDoneStart == 1 ) )
                                    {
                                       STRUP7P0( ) ;
                                    }
                                    if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1 ;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavUsunombre_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                     // Once the event name is non-empty, the request is marked handled whether or
                     // not the name matched one of the branches.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Finishing step. Unless a redirect is pending, it sets Rfr0gs, refreshes the grid and
      /// writes the closing hidden fields. The redirect check is repeated after Refresh, so a
      /// redirect raised during the refresh suppresses the closing markup.
      /// </summary>
      protected void WE7P2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm7P2( ) ;
            }
         }
      }

      /// <summary>
      /// Preparation that runs once per instance (nDonePA). A top-level page without a
      /// GX_SESSION_ID cookie gets one that holds the encryption key encrypted with the server key.
      /// GXKey is then decrypted from that cookie; the event routines use it to encrypt popup URLs.
      /// The web controls are initialised with JS output suspended for SPA requests.
      /// </summary>
      protected void PA7P2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( String.IsNullOrEmpty(sPrefix) )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            if ( String.IsNullOrEmpty(sPrefix) )
            {
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
            }
            init_web_controls( ) ;
            if ( String.IsNullOrEmpty(sPrefix) )
            {
               if ( toggleJsOutput )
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
         /* End function dynload_actions */
      }

      /// <summary>
      /// Answers a new-row request. It emits rows from the posted row index while that index does
      /// not exceed the posted count nRC_GXsfl_12, then returns only the grid container as JSON.
      /// </summary>
      protected void gxnrGridusuarios_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_122( ) ;
         while ( nGXsfl_12_idx <= nRC_GXsfl_12 )
         {
            sendrow_122( ) ;
            nGXsfl_12_idx = ((subGridusuarios_Islastpage==1)&&(nGXsfl_12_idx+1>subGridusuarios_fnc_Recordsperpage( )) ? 1 : nGXsfl_12_idx+1);
            sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_12_idx), 4, 0), 4, "0");
            SubsflControlProps_122( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridusuariosContainer));
      }

      /// <summary>
      /// Refresh entry used by the Ajax grid-refresh request and by the paging methods. Its
      /// parameters shadow the fields of the same names and are not copied into them here, so it
      /// works on the field values set beforehand, as INITWEB does. E137P2 runs first, the record
      /// counter is reset so E147P2 pages from zero, RF7P2 reloads the grid, and the footer hashes
      /// are sent again.
      /// </summary>
      protected void gxgrGridusuarios_refresh( int subGridusuarios_Rows ,
                                               String AV15Respuesta ,
                                               String AV20UsuNombreBorrar ,
                                               String AV25RespContrasenia ,
                                               String AV9Cancelar ,
                                               String AV21UsuNombreDest ,
                                               String AV23UsuNomCompleto ,
                                               String A79UsuNombre ,
                                               String A1066UsuDatos ,
                                               String AV17Sincro ,
                                               String AV12Hay ,
                                               SdtsdtGlobal AV16SdtGlobal ,
                                               String sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         /* Execute user event: E137P2 */
         E137P2 ();
         // E147P2 compares this counter with nFirstRecordOnPage to pick the rows of the current
         // page, so it must start at 0.
         GRIDUSUARIOS_nCurrentRecord = 0;
         RF7P2( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Signs the current AV19UsuNombre without a row suffix and posts it as vUSUNOMBRE.
      /// </summary>
      protected void send_integrity_hashes( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vUSUNOMBRE", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV19UsuNombre, "@!")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vUSUNOMBRE", StringUtil.RTrim( AV19UsuNombre));
      }

      /// <summary>
      /// Only for Ajax requests: reapplies before_start_formulas so the display-only columns stay
      /// disabled in the response.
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
      /// Rebuilds the page output: the name hash, the grid load in RF7P2 and, in full Ajax mode
      /// only, the footer hashes again.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF7P2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Runs before every grid load, so the four data columns are read-only again whatever a
      /// handler set earlier. Gx_err is cleared first.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavUsunombre_Enabled = 0;
         AssignProp(sPrefix, false, edtavUsunombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsunombre_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavUsunomcompleto_Enabled = 0;
         AssignProp(sPrefix, false, edtavUsunomcompleto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsunomcompleto_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavPrfclave_Enabled = 0;
         AssignProp(sPrefix, false, edtavPrfclave_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPrfclave_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         chkavContrasenia.Enabled = 0;
         AssignProp(sPrefix, false, chkavContrasenia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavContrasenia.Enabled), 5, 0), !bGXsfl_12_Refreshing);
      }

      /// <summary>
      /// Loads and renders one page of the grid. It resets the formulas and, in Ajax call mode,
      /// clears the old rows. It then runs E137P2 (a no-op after its first run), sets the row index
      /// to 1 and describes the grid to the container with a page size of 15. E147P2 then reads the
      /// cursor and sends rows, and wbEnd 12 makes WB7P0 close the grid.
      /// </summary>
      protected void RF7P2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            GridusuariosContainer.ClearRows();
         }
         wbStart = 12;
         /* Execute user event: E137P2 */
         E137P2 ();
         nGXsfl_12_idx = 1;
         sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_12_idx), 4, 0), 4, "0");
         SubsflControlProps_122( ) ;
         bGXsfl_12_Refreshing = true;
         GridusuariosContainer.AddObjectProperty("GridName", "Gridusuarios");
         GridusuariosContainer.AddObjectProperty("CmpContext", sPrefix);
         GridusuariosContainer.AddObjectProperty("InMasterPage", "false");
         GridusuariosContainer.AddObjectProperty("Class", "Grid");
         GridusuariosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridusuariosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridusuariosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuarios_Backcolorstyle), 1, 0, ".", "")));
         GridusuariosContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuarios_Sortable), 1, 0, ".", "")));
         GridusuariosContainer.PageSize = (int)(subGridusuarios_fnc_Recordsperpage( ) * 1);
         // On the last page the first record is first estimated as Recordcount minus 15. With
         // subGridusuarios_Recordcount at 0, Recordcount returns nFirstRecordOnPage+1, so 30
         // becomes 31-15 = 16. E147P2 then moves it to the last multiple of 15 it reaches.
         if ( subGridusuarios_Islastpage == 1 )
         {
            GRIDUSUARIOS_nFirstRecordOnPage = (long)(subGridusuarios_fnc_Recordcount( ) - subGridusuarios_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, sPrefix+"GRIDUSUARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSUARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
            GridusuariosContainer.AddObjectProperty("GRIDUSUARIOS_nFirstRecordOnPage", GRIDUSUARIOS_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_122( ) ;
            /* Execute user event: E147P2 */
            E147P2 ();
            // If records were read but no row was sent (row index still 1), the requested page lay
            // past the data. The grid goes back to page one and loads once more, and
            // nGridOutOfScope 1 keeps this from happening again. For example, with
            // nFirstRecordOnPage 45 and 20 records, nothing falls in 45 to 59, so the first page
            // is reloaded.
            if ( ( GRIDUSUARIOS_nCurrentRecord > 0 ) && ( GRIDUSUARIOS_nGridOutOfScope == 0 ) && ( nGXsfl_12_idx == 1 ) )
            {
               GRIDUSUARIOS_nCurrentRecord = 0;
               GRIDUSUARIOS_nGridOutOfScope = 1;
               subgridusuarios_firstpage( ) ;
               /* Execute user event: E147P2 */
               E147P2 ();
            }
            wbEnd = 12;
            WB7P0( ) ;
         }
         bGXsfl_12_Refreshing = true;
      }

      /// <summary>
      /// Per-row hidden values written by sendrow_122. It re-sends the signed globals and adds the
      /// name token, whose field name and signing key both include the 4-digit row index, so each
      /// row has its own token.
      /// </summary>
      protected void send_integrity_lvl_hashes7P2( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"vSINCRO", StringUtil.RTrim( AV17Sincro));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSINCRO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17Sincro, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vHAY", StringUtil.RTrim( AV12Hay));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAY", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV12Hay, "")), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSDTGLOBAL", AV16SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSDTGLOBAL", AV16SdtGlobal);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSDTGLOBAL", GetSecureSignedToken( sPrefix, AV16SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vUSUNOMBRE_"+sGXsfl_12_idx, GetSecureSignedToken( sPrefix+sGXsfl_12_idx, StringUtil.RTrim( context.localUtil.Format( AV19UsuNombre, "@!")), context));
      }

      protected int subGridusuarios_fnc_Pagecount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Returns the real total when one is known. Otherwise it returns one past the first record
      /// of the current page; for example, nFirstRecordOnPage 30 gives 31.
      /// </summary>
      protected int subGridusuarios_fnc_Recordcount( )
      {
         return (int)(subGridusuarios_Recordcount==0 ? GRIDUSUARIOS_nFirstRecordOnPage+1 : subGridusuarios_Recordcount) ;
      }

      /// <summary>
      /// Fixed page size of 15, used by the paging steps, the row-index wrap, the sendrow limit and
      /// the load window.
      /// </summary>
      protected int subGridusuarios_fnc_Recordsperpage( )
      {
         return 15 ;
      }

      /// <summary>
      /// On the last page it counts whole pages in Recordcount and adds one for a remainder, so 31
      /// records give 2 + 1 = 3. On other pages it returns the page of the first record, so
      /// nFirstRecordOnPage 30 gives 30/15 + 1 = 3.
      /// </summary>
      protected int subGridusuarios_fnc_Currentpage( )
      {
         return (int)(subGridusuarios_Islastpage==1 ? NumberUtil.Int( (long)((decimal)(subGridusuarios_fnc_Recordcount( )) / (decimal)(subGridusuarios_fnc_Recordsperpage( )))) + (((int)(subGridusuarios_fnc_Recordcount( ) % (subGridusuarios_fnc_Recordsperpage( ))))==0||(subGridusuarios_fnc_Recordcount( ) % (subGridusuarios_fnc_Recordsperpage( )))==0 ? 0 : 1) : NumberUtil.Int( (long)((decimal)(GRIDUSUARIOS_nFirstRecordOnPage) / (decimal)(subGridusuarios_fnc_Recordsperpage( )))) + 1) ;
      }

      /// <summary>
      /// Moves the window to record 0 and writes the new position to its hidden field. In full Ajax
      /// mode the grid reloads at once; otherwise the change takes effect on the next grid load.
      /// Always returns 0.
      /// </summary>
      protected short subgridusuarios_firstpage( )
      {
         GRIDUSUARIOS_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDUSUARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSUARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridusuarios_refresh( subGridusuarios_Rows, AV15Respuesta, AV20UsuNombreBorrar, AV25RespContrasenia, AV9Cancelar, AV21UsuNombreDest, AV23UsuNomCompleto, A79UsuNombre, A1066UsuDatos, AV17Sincro, AV12Hay, AV16SdtGlobal, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Advances by 15 only while nEOF is 0, which means the last load saw a record beyond the
      /// page; for example, 0 becomes 15. Returns 2 when nEOF is not 0 at the end, and 0 otherwise.
      /// </summary>
      protected short subgridusuarios_nextpage( )
      {
         if ( GRIDUSUARIOS_nEOF == 0 )
         {
            GRIDUSUARIOS_nFirstRecordOnPage = (long)(GRIDUSUARIOS_nFirstRecordOnPage+subGridusuarios_fnc_Recordsperpage( ));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDUSUARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSUARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
         GridusuariosContainer.AddObjectProperty("GRIDUSUARIOS_nFirstRecordOnPage", GRIDUSUARIOS_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGridusuarios_refresh( subGridusuarios_Rows, AV15Respuesta, AV20UsuNombreBorrar, AV25RespContrasenia, AV9Cancelar, AV21UsuNombreDest, AV23UsuNomCompleto, A79UsuNombre, A1066UsuDatos, AV17Sincro, AV12Hay, AV16SdtGlobal, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(((GRIDUSUARIOS_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back 15 when at least 15 records precede the page, for example 30 to 15. When the
      /// first record is below 15 it returns 2 at once, without touching the hidden field or
      /// reloading.
      /// </summary>
      protected short subgridusuarios_previouspage( )
      {
         if ( GRIDUSUARIOS_nFirstRecordOnPage >= subGridusuarios_fnc_Recordsperpage( ) )
         {
            GRIDUSUARIOS_nFirstRecordOnPage = (long)(GRIDUSUARIOS_nFirstRecordOnPage-subGridusuarios_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDUSUARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSUARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridusuarios_refresh( subGridusuarios_Rows, AV15Respuesta, AV20UsuNombreBorrar, AV25RespContrasenia, AV9Cancelar, AV21UsuNombreDest, AV23UsuNomCompleto, A79UsuNombre, A1066UsuDatos, AV17Sincro, AV12Hay, AV16SdtGlobal, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Only sets the last-page flag. RF7P2 and E147P2 derive nFirstRecordOnPage from it during
      /// the next load.
      /// </summary>
      protected short subgridusuarios_lastpage( )
      {
         subGridusuarios_Islastpage = 1;
         if ( isFullAjaxMode( ) )
         {
            gxgrGridusuarios_refresh( subGridusuarios_Rows, AV15Respuesta, AV20UsuNombreBorrar, AV25RespContrasenia, AV9Cancelar, AV21UsuNombreDest, AV23UsuNomCompleto, A79UsuNombre, A1066UsuDatos, AV17Sincro, AV12Hay, AV16SdtGlobal, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Page numbers are 1-based: page 3 starts at record 15*(3-1) = 30, and zero or a negative
      /// number goes to record 0. A page beyond the data is handled by RF7P2, which reloads page
      /// one when no row is sent.
      /// </summary>
      protected int subgridusuarios_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDUSUARIOS_nFirstRecordOnPage = (long)(subGridusuarios_fnc_Recordsperpage( ) * (nPageNo - 1));
         }
         else
         {
            GRIDUSUARIOS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDUSUARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSUARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridusuarios_refresh( subGridusuarios_Rows, AV15Respuesta, AV20UsuNombreBorrar, AV25RespContrasenia, AV9Cancelar, AV21UsuNombreDest, AV23UsuNomCompleto, A79UsuNombre, A1066UsuDatos, AV17Sincro, AV12Hay, AV16SdtGlobal, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Applies the same read-only settings as initialize_formulas, before the start event and on
      /// Ajax clears.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         edtavUsunombre_Enabled = 0;
         AssignProp(sPrefix, false, edtavUsunombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsunombre_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavUsunomcompleto_Enabled = 0;
         AssignProp(sPrefix, false, edtavUsunomcompleto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsunomcompleto_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavPrfclave_Enabled = 0;
         AssignProp(sPrefix, false, edtavPrfclave_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPrfclave_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         chkavContrasenia.Enabled = 0;
         AssignProp(sPrefix, false, chkavContrasenia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavContrasenia.Enabled), 5, 0), !bGXsfl_12_Refreshing);
         fix_multi_value_controls();
      }

      /// <summary>
      /// Runs the start routine and loads posted state. wbGlbDoneStart is 0 while E127P2 runs and 1
      /// afterwards, and nDoneStart 1 keeps START7P2 and EVT7P2 from running it again. On a POST to
      /// an existing instance it reads back the paging pair, the row count and the helper fields
      /// that the popups return into; otherwise it reads nothing.
      /// </summary>
      protected void STRUP7P0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E127P2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         sXEvt = cgiGet( "_EventName");
         if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
         {
            nRC_GXsfl_12 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_12"), ",", "."));
            GRIDUSUARIOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDUSUARIOS_nFirstRecordOnPage"), ",", "."));
            GRIDUSUARIOS_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDUSUARIOS_nEOF"), ",", "."));
            AV13HayUsuario = cgiGet( edtavHayusuario_Internalname);
            AssignAttri(sPrefix, false, "AV13HayUsuario", AV13HayUsuario);
            AV15Respuesta = cgiGet( edtavRespuesta_Internalname);
            AssignAttri(sPrefix, false, "AV15Respuesta", AV15Respuesta);
            // Name fields are upper-cased on the server, as they are in the browser by the inputs
            // rendered in wb_table2_28_7P2.
            AV21UsuNombreDest = StringUtil.Upper( cgiGet( edtavUsunombredest_Internalname));
            AssignAttri(sPrefix, false, "AV21UsuNombreDest", AV21UsuNombreDest);
            AV9Cancelar = cgiGet( edtavCancelar_Internalname);
            AssignAttri(sPrefix, false, "AV9Cancelar", AV9Cancelar);
            AV20UsuNombreBorrar = StringUtil.Upper( cgiGet( edtavUsunombreborrar_Internalname));
            AssignAttri(sPrefix, false, "AV20UsuNombreBorrar", AV20UsuNombreBorrar);
            AV25RespContrasenia = cgiGet( edtavRespcontrasenia_Internalname);
            AssignAttri(sPrefix, false, "AV25RespContrasenia", AV25RespContrasenia);
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: E127P2 */
         E127P2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. It loads the global SDT, whose Permisos string gates every change, and
      /// hides the table of helper fields. It then fetches AV17Sincro and AV12Hay through pparlc
      /// with the key pairs SincroAuto/Usu and SincroAuto/Hay. When both come back S, every add,
      /// edit, copy, delete and password action is refused. Each value is signed right away because
      /// both travel as hash-checked hidden fields.
      /// </summary>
      protected void E127P2( )
      {
         /* Start Routine */
         returnInSub = false;
         new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
         tblOcultas_Visible = 0;
         AssignProp(sPrefix, false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
         GXt_char1 = "SincroAuto";
         GXt_char2 = "Usu";
         GXt_int3 = 0;
         new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV17Sincro) ;
         AssignAttri(sPrefix, false, "AV17Sincro", AV17Sincro);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSINCRO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17Sincro, "")), context));
         GXt_char4 = "SincroAuto";
         GXt_char5 = "Hay";
         GXt_int6 = 0;
         new pparlc(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV12Hay) ;
         AssignAttri(sPrefix, false, "AV12Hay", AV12Hay);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAY", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV12Hay, "")), context));
      }

      /// <summary>
      /// Refresh routine, which runs at most once per instance. gx_refresh_fired is set on entry
      /// and is not reset in this class, so the second call that gxgrGridusuarios_refresh makes
      /// through RF7P2 returns at once. It assigns the four row button images, then acts on the
      /// popup answers: AV15Respuesta S deletes AV20UsuNombreBorrar, AV25RespContrasenia S clears
      /// that user's password, and AV9Cancelar N opens the edit page for the copy target.
      /// </summary>
      protected void E137P2( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // Each image is assigned twice: as a path in the variable and as a URL in its _GXI twin.
         // AssignProp uses the URL whenever the path is empty.
         AV5BtnCopiar = context.GetImagePath( "2f07a42f-bf6b-4a75-a850-c47bf42f0596", "", context.GetTheme( ));
         AssignProp(sPrefix, false, edtavBtncopiar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV5BtnCopiar)) ? AV29Btncopiar_GXI : context.convertURL( context.PathToRelativeUrl( AV5BtnCopiar))), !bGXsfl_12_Refreshing);
         AssignProp(sPrefix, false, edtavBtncopiar_Internalname, "SrcSet", context.GetImageSrcSet( AV5BtnCopiar), true);
         AV29Btncopiar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "2f07a42f-bf6b-4a75-a850-c47bf42f0596", "", context.GetTheme( )));
         AssignProp(sPrefix, false, edtavBtncopiar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV5BtnCopiar)) ? AV29Btncopiar_GXI : context.convertURL( context.PathToRelativeUrl( AV5BtnCopiar))), !bGXsfl_12_Refreshing);
         AssignProp(sPrefix, false, edtavBtncopiar_Internalname, "SrcSet", context.GetImageSrcSet( AV5BtnCopiar), true);
         AV7BtnEliminar = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar)) ? AV30Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV7BtnEliminar))), !bGXsfl_12_Refreshing);
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV7BtnEliminar), true);
         AV30Btneliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( )));
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar)) ? AV30Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV7BtnEliminar))), !bGXsfl_12_Refreshing);
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV7BtnEliminar), true);
         AV8BtnModificar = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificar)) ? AV31Btnmodificar_GXI : context.convertURL( context.PathToRelativeUrl( AV8BtnModificar))), !bGXsfl_12_Refreshing);
         AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet( AV8BtnModificar), true);
         AV31Btnmodificar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
         AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificar)) ? AV31Btnmodificar_GXI : context.convertURL( context.PathToRelativeUrl( AV8BtnModificar))), !bGXsfl_12_Refreshing);
         AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet( AV8BtnModificar), true);
         AV6BtnDelContrasenia = context.GetImagePath( "a2559eef-3895-4841-9812-9ac8a538c30f", "", context.GetTheme( ));
         AssignProp(sPrefix, false, edtavBtndelcontrasenia_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnDelContrasenia)) ? AV32Btndelcontrasenia_GXI : context.convertURL( context.PathToRelativeUrl( AV6BtnDelContrasenia))), !bGXsfl_12_Refreshing);
         AssignProp(sPrefix, false, edtavBtndelcontrasenia_Internalname, "SrcSet", context.GetImageSrcSet( AV6BtnDelContrasenia), true);
         AV32Btndelcontrasenia_GXI = GXDbFile.PathToUrl( context.GetImagePath( "a2559eef-3895-4841-9812-9ac8a538c30f", "", context.GetTheme( )));
         AssignProp(sPrefix, false, edtavBtndelcontrasenia_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnDelContrasenia)) ? AV32Btndelcontrasenia_GXI : context.convertURL( context.PathToRelativeUrl( AV6BtnDelContrasenia))), !bGXsfl_12_Refreshing);
         AssignProp(sPrefix, false, edtavBtndelcontrasenia_Internalname, "SrcSet", context.GetImageSrcSet( AV6BtnDelContrasenia), true);
         // S arrives from the confirm.aspx popup opened by E177P2, and permission is checked again
         // here. The answer is cleared after use so the deletion runs once per confirmation, and
         // it is audited with code 25 and the trimmed user name.
         if ( StringUtil.StrCmp(AV15Respuesta, "S") == 0 && puedeModificarUsuarios( ) )
         {
            new pborrausuario(context ).execute( ref  AV20UsuNombreBorrar) ;
            AssignAttri(sPrefix, false, "AV20UsuNombreBorrar", AV20UsuNombreBorrar);
            AV15Respuesta = "";
            AssignAttri(sPrefix, false, "AV15Respuesta", AV15Respuesta);
            AV26TextoAudit = "Elimina usuario " + StringUtil.Trim( AV20UsuNombreBorrar);
            GXt_int6 = 25;
            new auditoria(context ).execute( ref  GXt_int6, ref  AV26TextoAudit) ;
         }
         // S arrives from the confirm.aspx popup opened by E157P2. As with the delete, permission
         // is rechecked, the answer is cleared after use and the action is audited with code 25.
         if ( StringUtil.StrCmp(AV25RespContrasenia, "S") == 0 && puedeModificarUsuarios( ) )
         {
            new borracontrasenia(context ).execute( ref  AV20UsuNombreBorrar) ;
            AssignAttri(sPrefix, false, "AV20UsuNombreBorrar", AV20UsuNombreBorrar);
            AV25RespContrasenia = "";
            AssignAttri(sPrefix, false, "AV25RespContrasenia", AV25RespContrasenia);
            AV26TextoAudit = "Borra contraseña usuario " + StringUtil.Trim( AV20UsuNombreBorrar);
            GXt_int6 = 25;
            new auditoria(context ).execute( ref  GXt_int6, ref  AV26TextoAudit) ;
         }
         // N comes back from copiausuario.aspx, opened by E187P2, together with the target name in
         // AV21UsuNombreDest. The edit page then opens in UPD mode for that target, and
         // AV9Cancelar is cleared so the page does not open again on a later refresh.
         if ( StringUtil.StrCmp(AV9Cancelar, "N") == 0 )
         {
            if ( String.IsNullOrEmpty(sPrefix) )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "abmusuarios.aspx"+UrlEncode(StringUtil.RTrim(AV21UsuNombreDest)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.RTrim(AV23UsuNomCompleto));
            AV24Window.Url = formatLink("abmusuarios.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            AV24Window.SetReturnParms(new Object[] {"AV23UsuNomCompleto"});
            AV24Window.Height = 250;
            AV24Window.Width = 400;
            context.NewWindow(AV24Window);
            AV9Cancelar = "";
            AssignAttri(sPrefix, false, "AV9Cancelar", AV9Cancelar);
            context.DoAjaxRefreshCmp(sPrefix);
         }
      }

      /// <summary>
      /// Returns true only when AV17Sincro and AV12Hay are not both S and character 9 (1-based) of
      /// Permisos is S. For example, "NNNNNNNNS" allows a change and "SSSSSSSSN" does not.
      /// </summary>
      private bool puedeModificarUsuarios( )
      {
         if ( StringUtil.StrCmp(AV17Sincro, "S") == 0 && StringUtil.StrCmp(AV12Hay, "S") == 0 )
         {
            return false ;
         }
         return StringUtil.StrCmp(StringUtil.Substring( AV16SdtGlobal.gxTpr_Permisos, 9, 1), "S") == 0 ;
      }

      /// <summary>
      /// Load routine. It reads every row of cursor 0 into the single-slot H007P2 buffers until
      /// getStatus returns 101, decodes each record and sends only the records inside the current
      /// page window. GRIDUSUARIOS_nCurrentRecord counts the records from 0 across the whole read;
      /// with nFirstRecordOnPage 15, records 15 to 29 are sent.
      /// </summary>
      protected void E147P2( )
      {
         /* Load Routine */
         returnInSub = false;
         /* Using cursor H007P2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A79UsuNombre = H007P2_A79UsuNombre[0];
            A1066UsuDatos = H007P2_A1066UsuDatos[0];
            n1066UsuDatos = H007P2_n1066UsuDatos[0];
            // The stored name is padded to 20 characters and passed through pencriptar with mode
            // D. The row token is written again after that call, so it is built from the value
            // shown in the grid.
            AV19UsuNombre = StringUtil.PadR( A79UsuNombre, 20, " ");
            AssignAttri(sPrefix, false, edtavUsunombre_Internalname, AV19UsuNombre);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vUSUNOMBRE_"+sGXsfl_12_idx, GetSecureSignedToken( sPrefix+sGXsfl_12_idx, StringUtil.RTrim( context.localUtil.Format( AV19UsuNombre, "@!")), context));
            new pencriptar(context ).execute(  AV19UsuNombre, 20, "D", out  AV11Error, out  AV19UsuNombre) ;
            AssignAttri(sPrefix, false, edtavUsunombre_Internalname, AV19UsuNombre);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vUSUNOMBRE_"+sGXsfl_12_idx, GetSecureSignedToken( sPrefix+sGXsfl_12_idx, StringUtil.RTrim( context.localUtil.Format( AV19UsuNombre, "@!")), context));
            // UsuDatos is padded to 72 characters and passed through pencriptar with mode D. Fixed
            // 1-based slices give the columns: characters 3 to 32, trimmed, are the full name, 53
            // to 72 are the profile key, and 33 to 52 decide the password checkbox.
            AV18UsuDatos = StringUtil.PadR( A1066UsuDatos, 72, " ");
            new pencriptar(context ).execute(  AV18UsuDatos, 72, "D", out  AV11Error, out  AV18UsuDatos) ;
            AV23UsuNomCompleto = StringUtil.Trim( StringUtil.Substring( AV18UsuDatos, 3, 30));
            AssignAttri(sPrefix, false, edtavUsunomcompleto_Internalname, AV23UsuNomCompleto);
            AV14PrfClave = StringUtil.Substring( AV18UsuDatos, 53, 20);
            AssignAttri(sPrefix, false, edtavPrfclave_Internalname, AV14PrfClave);
            AV10Contrasenia = "N";
            AssignAttri(sPrefix, false, chkavContrasenia_Internalname, AV10Contrasenia);
            // The checkbox becomes S when characters 33 to 52 compare unequal to the empty string;
            // otherwise it stays N.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV18UsuDatos, 33, 20), "") != 0 )
            {
               AV10Contrasenia = "S";
               AssignAttri(sPrefix, false, chkavContrasenia_Internalname, AV10Contrasenia);
            }
            // A record is sent on the last page, or when its counter lies from nFirstRecordOnPage
            // up to but not including nFirstRecordOnPage+15. Sending sets nEOF to 1, and a record
            // at or past the window end resets it to 0. With 20 records and first 0, record 15
            // leaves nEOF at 0; with first 15, it stays 1.
            if ( ( subGridusuarios_Islastpage == 1 ) || ( ( GRIDUSUARIOS_nCurrentRecord >= GRIDUSUARIOS_nFirstRecordOnPage ) && ( GRIDUSUARIOS_nCurrentRecord < GRIDUSUARIOS_nFirstRecordOnPage + subGridusuarios_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_122( ) ;
               GRIDUSUARIOS_nEOF = 1;
               GxWebStd.gx_hidden_field( context, sPrefix+"GRIDUSUARIOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSUARIOS_nEOF), 1, 0, ".", "")));
               // On the last page every record is sent, and the first record follows each multiple
               // of 15 that is reached, so 31 records leave it at 30.
               if ( ( subGridusuarios_Islastpage == 1 ) && ( ((int)((GRIDUSUARIOS_nCurrentRecord) % (subGridusuarios_fnc_Recordsperpage( )))) == 0 ) )
               {
                  GRIDUSUARIOS_nFirstRecordOnPage = (long)(GRIDUSUARIOS_nCurrentRecord);
               }
            }
            if ( GRIDUSUARIOS_nCurrentRecord >= GRIDUSUARIOS_nFirstRecordOnPage+subGridusuarios_fnc_Recordsperpage( ) )
            {
               GRIDUSUARIOS_nEOF = 0;
               GxWebStd.gx_hidden_field( context, sPrefix+"GRIDUSUARIOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSUARIOS_nEOF), 1, 0, ".", "")));
            }
            GRIDUSUARIOS_nCurrentRecord = (long)(GRIDUSUARIOS_nCurrentRecord+1);
            // In full Ajax mode outside a grid refresh, each row is pushed to the client as soon
            // as it is loaded.
            if ( isFullAjaxMode( ) && !bGXsfl_12_Refreshing )
            {
               context.DoAjaxLoad(12, GridusuariosRow);
            }
            /* End function LoadGridRow */
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Add button. It is refused with a message when both flags are S or when character 9 of
      /// Permisos is not S. Otherwise it opens abmusuarios.aspx in INS mode in a 400 by 250 window,
      /// which returns the full name into AV23UsuNomCompleto. The cookie is created if it is
      /// missing, so GXKey can encrypt the query string.
      /// </summary>
      protected void E117P2( )
      {
         /* Agregar_Click Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV17Sincro, "S") == 0 && StringUtil.StrCmp(AV12Hay, "S") == 0 )
         {
            GX_msglist.addItem("Esta tabla se copia automáticamente");
            return  ;
         }
         if ( StringUtil.StrCmp(StringUtil.Substring( AV16SdtGlobal.gxTpr_Permisos, 9, 1), "S") != 0 )
         {
            GX_msglist.addItem("No tiene permiso para efectuar esta operación");
            return  ;
         }
         if ( String.IsNullOrEmpty(sPrefix) )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The query text is the page name followed by three comma-joined, URL-encoded values. Its
         // checksum is appended before UriEncrypt64 encrypts the whole text with GXKey.
         GXEncryptionTmp = "abmusuarios.aspx"+UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.RTrim(AV23UsuNomCompleto));
         AV24Window.Url = formatLink("abmusuarios.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV24Window.SetReturnParms(new Object[] {"AV23UsuNomCompleto"});
         AV24Window.Height = 250;
         AV24Window.Width = 400;
         context.NewWindow(AV24Window);
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// Clear-password button. After the same two checks it stores the row's user in
      /// AV20UsuNombreBorrar and opens confirm.aspx with a question that names the user. The answer
      /// returns into AV25RespContrasenia, and E137P2 acts on it during the refresh; this routine
      /// changes no data itself.
      /// </summary>
      protected void E157P2( )
      {
         /* 'BorraContrasenia' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV17Sincro, "S") == 0 && StringUtil.StrCmp(AV12Hay, "S") == 0 )
         {
            GX_msglist.addItem("Esta tabla se copia automáticamente");
            return  ;
         }
         if ( StringUtil.StrCmp(StringUtil.Substring( AV16SdtGlobal.gxTpr_Permisos, 9, 1), "S") != 0 )
         {
            GX_msglist.addItem("No tiene permiso para efectuar esta operación");
            return  ;
         }
         AV20UsuNombreBorrar = AV19UsuNombre;
         AssignAttri(sPrefix, false, "AV20UsuNombreBorrar", AV20UsuNombreBorrar);
         Gx_msg = "¿Desea borrar la contraseña del usuario " + StringUtil.Trim( AV19UsuNombre) + "?";
         if ( String.IsNullOrEmpty(sPrefix) )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "confirm.aspx"+UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(AV25RespContrasenia));
         AV24Window.Url = formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV24Window.SetReturnParms(new Object[] {"AV25RespContrasenia"});
         AV24Window.Width = 200;
         AV24Window.Height = 70;
         context.NewWindow(AV24Window);
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// Edit button. It applies the flag check, returns without a message when the row has no
      /// name, then checks permission and opens abmusuarios.aspx in UPD mode for the row's user.
      /// </summary>
      protected void E167P2( )
      {
         /* 'Modificar' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV17Sincro, "S") == 0 && StringUtil.StrCmp(AV12Hay, "S") == 0 )
         {
            GX_msglist.addItem("Esta tabla se copia automáticamente");
            return  ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19UsuNombre)) )
         {
            return  ;
         }
         if ( StringUtil.StrCmp(StringUtil.Substring( AV16SdtGlobal.gxTpr_Permisos, 9, 1), "S") != 0 )
         {
            GX_msglist.addItem("No tiene permiso para efectuar esta operación");
            return  ;
         }
         if ( String.IsNullOrEmpty(sPrefix) )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "abmusuarios.aspx"+UrlEncode(StringUtil.RTrim(AV19UsuNombre)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.RTrim(AV23UsuNomCompleto));
         AV24Window.Url = formatLink("abmusuarios.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV24Window.SetReturnParms(new Object[] {"AV23UsuNomCompleto"});
         AV24Window.Height = 250;
         AV24Window.Width = 400;
         context.NewWindow(AV24Window);
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// Delete button. After the checks it asks phayusupercrear about the row's user and receives
      /// AV13HayUsuario. N means, as the message says, that this user is the only one able to
      /// create users, so the deletion is refused and the flag is cleared. Otherwise confirm.aspx
      /// opens; its answer returns into AV15Respuesta, and the actual deletion happens in E137P2.
      /// </summary>
      protected void E177P2( )
      {
         /* 'Eliminar' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV17Sincro, "S") == 0 && StringUtil.StrCmp(AV12Hay, "S") == 0 )
         {
            GX_msglist.addItem("Esta tabla se copia automáticamente");
            return  ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19UsuNombre)) )
         {
            return  ;
         }
         if ( StringUtil.StrCmp(StringUtil.Substring( AV16SdtGlobal.gxTpr_Permisos, 9, 1), "S") != 0 )
         {
            GX_msglist.addItem("No tiene permiso para efectuar esta operación");
            return  ;
         }
         AV20UsuNombreBorrar = AV19UsuNombre;
         AssignAttri(sPrefix, false, "AV20UsuNombreBorrar", AV20UsuNombreBorrar);
         // The name is padded to 20 characters and passed through pencriptar with mode E before
         // the lookup, where the load routine uses mode D.
         AV22UsuNombreEnc = StringUtil.PadR( AV20UsuNombreBorrar, 20, " ");
         new pencriptar(context ).execute(  AV22UsuNombreEnc, 20, "E", out  AV11Error, out  AV22UsuNombreEnc) ;
         new phayusupercrear(context ).execute( ref  AV22UsuNombreEnc, ref  AV13HayUsuario) ;
         AssignAttri(sPrefix, false, "AV13HayUsuario", AV13HayUsuario);
         if ( StringUtil.StrCmp(AV13HayUsuario, "N") == 0 )
         {
            GX_msglist.addItem("No se puede eliminar el usuario porque es el único que puede crear otros usuarios");
            AV13HayUsuario = "";
            AssignAttri(sPrefix, false, "AV13HayUsuario", AV13HayUsuario);
            return  ;
         }
         Gx_msg = "¿Confirma la eliminación del usuario " + StringUtil.Trim( AV20UsuNombreBorrar) + "?";
         if ( String.IsNullOrEmpty(sPrefix) )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "confirm.aspx"+UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(AV15Respuesta));
         AV24Window.Url = formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV24Window.SetReturnParms(new Object[] {"AV15Respuesta"});
         AV24Window.Width = 200;
         AV24Window.Height = 70;
         context.NewWindow(AV24Window);
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// Copy button. After the checks it opens copiausuario.aspx with the source user, the current
      /// target and AV9Cancelar, and gets back both AV21UsuNombreDest and AV9Cancelar. E137P2 then
      /// opens the edit page for the target when AV9Cancelar is N.
      /// </summary>
      protected void E187P2( )
      {
         /* 'Copiar' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV17Sincro, "S") == 0 && StringUtil.StrCmp(AV12Hay, "S") == 0 )
         {
            GX_msglist.addItem("Esta tabla se copia automáticamente");
            return  ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19UsuNombre)) )
         {
            return  ;
         }
         if ( StringUtil.StrCmp(StringUtil.Substring( AV16SdtGlobal.gxTpr_Permisos, 9, 1), "S") != 0 )
         {
            GX_msglist.addItem("No tiene permiso para efectuar esta operación");
            return  ;
         }
         if ( String.IsNullOrEmpty(sPrefix) )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "copiausuario.aspx"+UrlEncode(StringUtil.RTrim(AV19UsuNombre)) + "," + UrlEncode(StringUtil.RTrim(AV21UsuNombreDest)) + "," + UrlEncode(StringUtil.RTrim(AV9Cancelar));
         AV24Window.Url = formatLink("copiausuario.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV24Window.SetReturnParms(new Object[] {"AV21UsuNombreDest","AV9Cancelar"});
         AV24Window.Width = 300;
         AV24Window.Height = 150;
         context.NewWindow(AV24Window);
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// Renders the OCULTAS table of helper edit fields, which carry popup answers and pending
      /// targets between requests. It is styled display:none whenever tblOcultas_Visible is 0, as
      /// E127P2 sets it, so the fields post back without being shown.
      /// </summary>
      protected void wb_table2_28_7P2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblOcultas_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "<p>") ;
            context.WriteHtmlText( "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; ") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 31,'"+sPrefix+"',false,'"+sGXsfl_12_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavHayusuario_Internalname, StringUtil.RTrim( AV13HayUsuario), StringUtil.RTrim( context.localUtil.Format( AV13HayUsuario, "")), TempTags + " onchange=\";gx.evt.onchange(this, event)\" " + " onblur=\";gx.evt.onblur(this,31);\"", "'"+sPrefix+"'"+",false,"+"''", "", "", "", "", edtavHayusuario_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Usuarios.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 32,'"+sPrefix+"',false,'"+sGXsfl_12_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavRespuesta_Internalname, StringUtil.RTrim( AV15Respuesta), StringUtil.RTrim( context.localUtil.Format( AV15Respuesta, "")), TempTags + " onchange=\";gx.evt.onchange(this, event)\" " + " onblur=\";gx.evt.onblur(this,32);\"", "'"+sPrefix+"'"+",false,"+"''", "", "", "", "", edtavRespuesta_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Usuarios.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 33,'"+sPrefix+"',false,'"+sGXsfl_12_idx+"',0)\"";
            // The name fields are upper-cased in the browser on change and on blur, which matches
            // the Upper calls on the server in STRUP7P0.
            GxWebStd.gx_single_line_edit( context, edtavUsunombredest_Internalname, StringUtil.RTrim( AV21UsuNombreDest), StringUtil.RTrim( context.localUtil.Format( AV21UsuNombreDest, "@!")), TempTags + " onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" " + " onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,33);\"", "'"+sPrefix+"'"+",false,"+"''", "", "", "", "", edtavUsunombredest_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Usuarios.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 34,'"+sPrefix+"',false,'"+sGXsfl_12_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCancelar_Internalname, StringUtil.RTrim( AV9Cancelar), StringUtil.RTrim( context.localUtil.Format( AV9Cancelar, "")), TempTags + " onchange=\";gx.evt.onchange(this, event)\" " + " onblur=\";gx.evt.onblur(this,34);\"", "'"+sPrefix+"'"+",false,"+"''", "", "", "", "", edtavCancelar_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Usuarios.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 35,'"+sPrefix+"',false,'"+sGXsfl_12_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavUsunombreborrar_Internalname, StringUtil.RTrim( AV20UsuNombreBorrar), StringUtil.RTrim( context.localUtil.Format( AV20UsuNombreBorrar, "@!")), TempTags + " onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" " + " onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,35);\"", "'"+sPrefix+"'"+",false,"+"''", "", "", "", "", edtavUsunombreborrar_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Usuarios.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 36,'"+sPrefix+"',false,'"+sGXsfl_12_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavRespcontrasenia_Internalname, StringUtil.RTrim( AV25RespContrasenia), StringUtil.RTrim( context.localUtil.Format( AV25RespContrasenia, "")), TempTags + " onchange=\";gx.evt.onchange(this, event)\" " + " onblur=\";gx.evt.onblur(this,36);\"", "'"+sPrefix+"'"+",false,"+"''", "", "", "", "", edtavRespcontrasenia_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Usuarios.htm");
            context.WriteHtmlText( "</p>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_28_7P2e( true) ;
         }
         else
         {
            wb_table2_28_7P2e( false) ;
         }
      }

      /// <summary>
      /// Opens the outer table and its first cell, then nests the inner table; wb_table3_6_7P2e
      /// writes the closing tags later.
      /// </summary>
      protected void wb_table1_3_7P2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table3_6_7P2( true) ;
         }
         else
         {
            wb_table3_6_7P2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the grid row and adds a row with the ErrorViewer message list, where the handlers'
      /// GX_msglist texts appear. It then closes the outer table.
      /// </summary>
      protected void wb_table3_6_7P2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_7P2e( true) ;
         }
         else
         {
            wb_table1_3_7P2e( false) ;
         }
      }

      /// <summary>
      /// Renders the add image and the grid. Wrapped output writes an HTML table with eight
      /// headers, four of them blank over the button columns. Otherwise the grid is described to
      /// the container column by column, in the same order as the row cells in sendrow_122.
      /// </summary>
      protected void wb_table3_6_7P2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\" class=''>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 9,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            sImgUrl = context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( ));
            // Clicking the image raises E'AGREGAR'. under the prefix, which EVT7P2 routes to
            // E117P2.
            GxWebStd.gx_bitmap( context, imgImgagregar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Agregar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgagregar_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'AGREGAR\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Usuarios.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            GridusuariosContainer.SetWrapped(nGXWrapped);
            if ( GridusuariosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridusuariosContainerDivS\" data-gxgridid=\"12\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGridusuarios_Internalname, subGridusuarios_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               /* Subfile titles */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Title styling follows Backcolorstyle: 0 gives GridTitle, 1 gives GridUniformTitle
               // with the shared back colour, and other values give GridTitle with title back
               // style 1.
               if ( subGridusuarios_Backcolorstyle == 0 )
               {
                  subGridusuarios_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridusuarios_Class) > 0 )
                  {
                     subGridusuarios_Linesclass = subGridusuarios_Class+"Title";
                  }
               }
               else
               {
                  subGridusuarios_Titlebackstyle = 1;
                  if ( subGridusuarios_Backcolorstyle == 1 )
                  {
                     subGridusuarios_Titlebackcolor = subGridusuarios_Allbackcolor;
                     if ( StringUtil.Len( subGridusuarios_Class) > 0 )
                     {
                        subGridusuarios_Linesclass = subGridusuarios_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridusuarios_Class) > 0 )
                     {
                        subGridusuarios_Linesclass = subGridusuarios_Class+"Title";
                     }
                  }
               }
               context.WriteHtmlText( "<th align=\""+"left"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGridusuarios_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "Usuario") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGridusuarios_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "Nombre completo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGridusuarios_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "Perfil") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+""+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGridusuarios_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "Contraseña") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+""+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGridusuarios_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+""+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGridusuarios_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+""+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGridusuarios_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+""+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGridusuarios_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GridusuariosContainer.AddObjectProperty("GridName", "Gridusuarios");
            }
            else
            {
               GridusuariosContainer.AddObjectProperty("GridName", "Gridusuarios");
               GridusuariosContainer.AddObjectProperty("Header", subGridusuarios_Header);
               GridusuariosContainer.AddObjectProperty("Class", "Grid");
               GridusuariosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridusuariosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridusuariosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuarios_Backcolorstyle), 1, 0, ".", "")));
               GridusuariosContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuarios_Sortable), 1, 0, ".", "")));
               GridusuariosContainer.AddObjectProperty("CmpContext", sPrefix);
               GridusuariosContainer.AddObjectProperty("InMasterPage", "false");
               GridusuariosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridusuariosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV19UsuNombre));
               GridusuariosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavUsunombre_Enabled), 5, 0, ".", "")));
               GridusuariosContainer.AddColumnProperties(GridusuariosColumn);
               GridusuariosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridusuariosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV23UsuNomCompleto));
               GridusuariosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavUsunomcompleto_Enabled), 5, 0, ".", "")));
               GridusuariosContainer.AddColumnProperties(GridusuariosColumn);
               GridusuariosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridusuariosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV14PrfClave));
               GridusuariosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrfclave_Enabled), 5, 0, ".", "")));
               GridusuariosContainer.AddColumnProperties(GridusuariosColumn);
               GridusuariosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridusuariosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV10Contrasenia));
               GridusuariosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavContrasenia.Enabled), 5, 0, ".", "")));
               GridusuariosContainer.AddColumnProperties(GridusuariosColumn);
               GridusuariosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridusuariosColumn.AddObjectProperty("Value", context.convertURL( AV8BtnModificar));
               GridusuariosContainer.AddColumnProperties(GridusuariosColumn);
               GridusuariosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridusuariosColumn.AddObjectProperty("Value", context.convertURL( AV7BtnEliminar));
               GridusuariosContainer.AddColumnProperties(GridusuariosColumn);
               GridusuariosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridusuariosColumn.AddObjectProperty("Value", context.convertURL( AV5BtnCopiar));
               GridusuariosContainer.AddColumnProperties(GridusuariosColumn);
               GridusuariosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridusuariosColumn.AddObjectProperty("Value", context.convertURL( AV6BtnDelContrasenia));
               GridusuariosContainer.AddColumnProperties(GridusuariosColumn);
               GridusuariosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuarios_Selectedindex), 4, 0, ".", "")));
               GridusuariosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuarios_Allowselection), 1, 0, ".", "")));
               GridusuariosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuarios_Selectioncolor), 9, 0, ".", "")));
               GridusuariosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuarios_Allowhovering), 1, 0, ".", "")));
               GridusuariosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuarios_Hoveringcolor), 9, 0, ".", "")));
               GridusuariosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuarios_Allowcollapsing), 1, 0, ".", "")));
               GridusuariosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuarios_Collapsed), 1, 0, ".", "")));
            }
         }
         if ( wbEnd == 12 )
         {
            wbEnd = 0;
            // The row index is one past the last row sent, so 15 rows leave it at 16 and the
            // stored count becomes 15.
            nRC_GXsfl_12 = (int)(nGXsfl_12_idx-1);
            if ( GridusuariosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               GridusuariosContainer.AddObjectProperty("GRIDUSUARIOS_nEOF", GRIDUSUARIOS_nEOF);
               GridusuariosContainer.AddObjectProperty("GRIDUSUARIOS_nFirstRecordOnPage", GRIDUSUARIOS_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridusuariosContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridusuarios", GridusuariosContainer);
               // The full grid data goes into a hidden field only on a plain page request. The
               // values-only data is always sent: as a hidden field for Ajax or SPA requests and
               // as a raw input otherwise.
               if ( ! ( isAjaxCallMode( ) || context.isSpaRequest() ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridusuariosContainerData", GridusuariosContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest() || context.isSpaRequest() )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridusuariosContainerDataV", GridusuariosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridusuariosContainerDataV\" value='"+GridusuariosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_6_7P2e( true) ;
         }
         else
         {
            wb_table3_6_7P2e( false) ;
         }
      }

      /// <summary>
      /// Ignores its arguments and only builds the objects; WCParametersGet and WCParametersSet are
      /// empty, so no parameters are used.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the component inside a wrapping page. Its messages go to a local list during the
      /// run, and the caller's list is restored afterwards. nGXWrapped 1 drops the transparent-body
      /// style. The markup is written to the context, and the returned string is always empty.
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
         PA7P2( ) ;
         WS7P2( ) ;
         WE7P2( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
         }
      }

      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix+sPSFPrefix;
         PA7P2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Receives the component and subfile prefixes in obj[0] and obj[1] and joins them into
      /// sPrefix before anything else, because every name derives from it. A component that has not
      /// started and was not loaded dynamically runs the full INITWEB; otherwise only the names and
      /// controls are initialised.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)((string)getParm(obj,0));
         sSFPrefix = (string)((string)getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "usuarios", GetJustCreated( ));
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA7P2( ) ;
         if ( !GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && (0==context.wbGlbDoneStart) )
         {
            WCParametersGet( ) ;
         }
      }

      protected void WCParametersGet( )
      {
      }

      /// <summary>
      /// Handles an event routed from the container. It sets the prefixes, swaps in the local
      /// message list and sets nDraw to 0, so START7P2 leaves the start event to EVT7P2. Because
      /// EVT7P2 reads sEvt from the form only for a top-level page, the component's event name
      /// comes from sCompEvt here. In full Ajax mode the component is drawn right away.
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
         PA7P2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS7P2( ) ;
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts only once; WCStart sets nDraw to 1 so that START7P2 runs the start event.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS7P2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      protected void WCParametersSet( )
      {
      }

      /// <summary>
      /// Starts the component if needed, then finishes through WE7P2 (refresh and closing markup)
      /// with the local message list in place.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         WE7P2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns the posted value of a variable control. A leading &amp; is dropped and the name is
      /// upper-cased with v in front, so "&amp;UsuNombre" with no prefix reads vUSUNOMBRE.
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string sCtrlName;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlName = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName));
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles();
      }

      /// <summary>
      /// Adds the theme style sheet and every script in Form.Jscriptsrc, which is indexed from 1.
      /// Output is turned on for SPA requests while the scripts are added, and turned off again
      /// only if it was off on entry.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool bToOutput = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202512311344358", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! bToOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("usuarios.js", "?202512311344358", false, true);
      }

      /// <summary>
      /// Points the row control names at the current row: each base name gets an underscore and the
      /// 4-digit index, so index 3 with no prefix gives vUSUNOMBRE_0003. It must run whenever
      /// nGXsfl_12_idx changes, before any row control is read or written.
      /// </summary>
      protected void SubsflControlProps_122( )
      {
         edtavUsunombre_Internalname = sPrefix+"vUSUNOMBRE"+"_"+sGXsfl_12_idx;
         edtavUsunomcompleto_Internalname = sPrefix+"vUSUNOMCOMPLETO"+"_"+sGXsfl_12_idx;
         edtavPrfclave_Internalname = sPrefix+"vPRFCLAVE"+"_"+sGXsfl_12_idx;
         chkavContrasenia_Internalname = sPrefix+"vCONTRASENIA"+"_"+sGXsfl_12_idx;
         edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR"+"_"+sGXsfl_12_idx;
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR"+"_"+sGXsfl_12_idx;
         edtavBtncopiar_Internalname = sPrefix+"vBTNCOPIAR"+"_"+sGXsfl_12_idx;
         edtavBtndelcontrasenia_Internalname = sPrefix+"vBTNDELCONTRASENIA"+"_"+sGXsfl_12_idx;
      }

      protected void SubsflControlProps_fel_122( )
      {
         edtavUsunombre_Internalname = sPrefix+"vUSUNOMBRE"+"_"+sGXsfl_12_fel_idx;
         edtavUsunomcompleto_Internalname = sPrefix+"vUSUNOMCOMPLETO"+"_"+sGXsfl_12_fel_idx;
         edtavPrfclave_Internalname = sPrefix+"vPRFCLAVE"+"_"+sGXsfl_12_fel_idx;
         chkavContrasenia_Internalname = sPrefix+"vCONTRASENIA"+"_"+sGXsfl_12_fel_idx;
         edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR"+"_"+sGXsfl_12_fel_idx;
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR"+"_"+sGXsfl_12_fel_idx;
         edtavBtncopiar_Internalname = sPrefix+"vBTNCOPIAR"+"_"+sGXsfl_12_fel_idx;
         edtavBtndelcontrasenia_Internalname = sPrefix+"vBTNDELCONTRASENIA"+"_"+sGXsfl_12_fel_idx;
      }

      /// <summary>
      /// Adds the current record as row nGXsfl_12_idx when the index is within the 15-row page;
      /// past that nothing is added. WB7P0 runs first so the grid opening exists before the first
      /// row. Backcolorstyle 3, set in initialize_properties, selects the indexed branch below.
      /// </summary>
      protected void sendrow_122( )
      {
         SubsflControlProps_122( ) ;
         WB7P0( ) ;
         if ( nGXsfl_12_idx <= subGridusuarios_fnc_Recordsperpage( ) )
         {
            GridusuariosRow = GXWebRow.GetNew(context,GridusuariosContainer);
            if ( subGridusuarios_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGridusuarios_Backstyle = 0;
               if ( StringUtil.StrCmp(subGridusuarios_Class, "") != 0 )
               {
                  subGridusuarios_Linesclass = subGridusuarios_Class+"Odd";
               }
            }
            else if ( subGridusuarios_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGridusuarios_Backstyle = 0;
               subGridusuarios_Backcolor = subGridusuarios_Allbackcolor;
               if ( StringUtil.StrCmp(subGridusuarios_Class, "") != 0 )
               {
                  subGridusuarios_Linesclass = subGridusuarios_Class+"Uniform";
               }
            }
            else if ( subGridusuarios_Backcolorstyle == 2 )
            {
               /* Zebra style subfile background logic. */
               subGridusuarios_Backstyle = 1;
               if ( StringUtil.StrCmp(subGridusuarios_Class, "") != 0 )
               {
                  subGridusuarios_Linesclass = subGridusuarios_Class+"Odd";
               }
               subGridusuarios_Backcolor = (int)(0xFFFAFA);
            }
            else if ( subGridusuarios_Backcolorstyle == 3 )
            {
               /* Indexed style subfile background logic. */
               subGridusuarios_Backstyle = 1;
               // An even index gets 0xE5E5E5 with GridEven and an odd index gets 0xFFFAFA with
               // GridOdd, so rows 1, 2 and 3 come out Odd, Even, Odd.
               if ( ( nGXsfl_12_idx % 2 ) == 0 )
               {
                  subGridusuarios_Backcolor = (int)(0xE5E5E5);
                  if ( StringUtil.StrCmp(subGridusuarios_Class, "") != 0 )
                  {
                     subGridusuarios_Linesclass = subGridusuarios_Class+"Even";
                  }
               }
               else
               {
                  subGridusuarios_Backcolor = (int)(0xFFFAFA);
                  if ( StringUtil.StrCmp(subGridusuarios_Class, "") != 0 )
                  {
                     subGridusuarios_Linesclass = subGridusuarios_Class+"Odd";
                  }
               }
            }
            if ( GridusuariosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\""+subGridusuarios_Linesclass+"\" style=\""+""+"\"") ;
               context.WriteHtmlText( " gxrow=\""+sGXsfl_12_idx+"\">") ;
            }
            if ( GridusuariosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            // Disabled or hidden cells get no focus or blur handlers, so the read-only columns
            // raise no client events.
            TempTags = " " + ((edtavUsunombre_Enabled==0) || (edtavUsunombre_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 13,'"+sPrefix+"',false,'"+sGXsfl_12_idx+"',12)\"");
            ROClassString = "Attribute";
            GridusuariosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavUsunombre_Internalname,StringUtil.RTrim( AV19UsuNombre),StringUtil.RTrim( context.localUtil.Format( AV19UsuNombre, "@!")),TempTags+(String)" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+((edtavUsunombre_Enabled==0) || (edtavUsunombre_Visible==0) ? " " : " onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,13);\"")+"","'"+sPrefix+"'"+",false,"+"''","","","","",edtavUsunombre_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavUsunombre_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)12,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            if ( GridusuariosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            TempTags = " " + ((edtavUsunomcompleto_Enabled==0) || (edtavUsunomcompleto_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 14,'"+sPrefix+"',false,'"+sGXsfl_12_idx+"',12)\"");
            ROClassString = "Attribute";
            GridusuariosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavUsunomcompleto_Internalname,StringUtil.RTrim( AV23UsuNomCompleto),(String)"",TempTags+(String)" onchange=\";gx.evt.onchange(this, event)\" "+((edtavUsunomcompleto_Enabled==0) || (edtavUsunomcompleto_Visible==0) ? " " : " onblur=\";gx.evt.onblur(this,14);\"")+"","'"+sPrefix+"'"+",false,"+"''","","","","",edtavUsunomcompleto_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavUsunomcompleto_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)30,(short)0,(short)0,(short)12,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            if ( GridusuariosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            TempTags = " " + ((edtavPrfclave_Enabled==0) || (edtavPrfclave_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 15,'"+sPrefix+"',false,'"+sGXsfl_12_idx+"',12)\"");
            ROClassString = "Attribute";
            GridusuariosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavPrfclave_Internalname,StringUtil.RTrim( AV14PrfClave),(String)"",TempTags+(String)" onchange=\";gx.evt.onchange(this, event)\" "+((edtavPrfclave_Enabled==0) || (edtavPrfclave_Visible==0) ? " " : " onblur=\";gx.evt.onblur(this,15);\"")+"","'"+sPrefix+"'"+",false,"+"''","","","","",edtavPrfclave_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavPrfclave_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)12,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            if ( GridusuariosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            TempTags = " " + ((chkavContrasenia.Enabled==0) || (chkavContrasenia.Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 16,'"+sPrefix+"',false,'"+sGXsfl_12_idx+"',12)\"");
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GXCCtl = "vCONTRASENIA_" + sGXsfl_12_idx;
            chkavContrasenia.Name = GXCCtl;
            chkavContrasenia.WebTags = "";
            chkavContrasenia.Caption = "";
            AssignProp(sPrefix, false, chkavContrasenia_Internalname, "TitleCaption", chkavContrasenia.Caption, !bGXsfl_12_Refreshing);
            chkavContrasenia.CheckedValue = "N";
            // The onclick handler toggles the checkbox between S and N through
            // gx.fn.checkboxClick, then fires the change event.
            GridusuariosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavContrasenia_Internalname,AV10Contrasenia,"","",(short)-1,chkavContrasenia.Enabled,"S","",StyleString,ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(16, this, 'S', 'N','"+sPrefix+"');gx.evt.onchange(this, event);\""+((chkavContrasenia.Enabled==0) || (chkavContrasenia.Visible==0) ? " " : " onblur=\";gx.evt.onblur(this,16);\"")+""});
            if ( GridusuariosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            TempTags = " " + ((edtavBtnmodificar_Enabled==0) || (edtavBtnmodificar_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 17,'"+sPrefix+"',false,'',12)\"");
            ClassString = "Image";
            StyleString = "";
            // IsBlob is true when the path is set, or when both the path and the _GXI URL are
            // empty; only a missing path with a _GXI URL present gives false.
            AV8BtnModificar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV31Btnmodificar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificar)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificar)) ? AV31Btnmodificar_GXI : context.PathToRelativeUrl( AV8BtnModificar));
            // The click value encodes the row as the prefix, E'MODIFICAR'. and the 4-digit index;
            // EVT7P2 splits it back into the event name and the row.
            GridusuariosRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnmodificar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(short)-1,(short)1,(String)"",(String)"Modificar",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtnmodificar_Jsonclick,(String)"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'MODIFICAR\\'."+sGXsfl_12_idx+"'"+"",StyleString,ClassString,"","","","",TempTags,"","",(short)1,AV8BtnModificar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            if ( GridusuariosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            TempTags = " " + ((edtavBtneliminar_Enabled==0) || (edtavBtneliminar_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 18,'"+sPrefix+"',false,'',12)\"");
            ClassString = "Image";
            StyleString = "";
            AV7BtnEliminar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV30Btneliminar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar)) ? AV30Btneliminar_GXI : context.PathToRelativeUrl( AV7BtnEliminar));
            GridusuariosRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtneliminar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(short)-1,(short)1,(String)"",(String)"Eliminar",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtneliminar_Jsonclick,(String)"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'ELIMINAR\\'."+sGXsfl_12_idx+"'"+"",StyleString,ClassString,"","","","",TempTags,"","",(short)1,AV7BtnEliminar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            if ( GridusuariosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            TempTags = " " + ((edtavBtncopiar_Enabled==0) || (edtavBtncopiar_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 19,'"+sPrefix+"',false,'',12)\"");
            ClassString = "Image";
            StyleString = "";
            AV5BtnCopiar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV5BtnCopiar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV29Btncopiar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV5BtnCopiar)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV5BtnCopiar)) ? AV29Btncopiar_GXI : context.PathToRelativeUrl( AV5BtnCopiar));
            GridusuariosRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtncopiar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(short)-1,(short)1,(String)"",(String)"Copiar",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtncopiar_Jsonclick,(String)"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'COPIAR\\'."+sGXsfl_12_idx+"'"+"",StyleString,ClassString,"","","","",TempTags,"","",(short)1,AV5BtnCopiar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            if ( GridusuariosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            TempTags = " " + ((edtavBtndelcontrasenia_Enabled==0) || (edtavBtndelcontrasenia_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 20,'"+sPrefix+"',false,'',12)\"");
            ClassString = "Image";
            StyleString = "";
            AV6BtnDelContrasenia_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnDelContrasenia))&&String.IsNullOrEmpty(StringUtil.RTrim( AV32Btndelcontrasenia_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnDelContrasenia)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnDelContrasenia)) ? AV32Btndelcontrasenia_GXI : context.PathToRelativeUrl( AV6BtnDelContrasenia));
            GridusuariosRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtndelcontrasenia_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(short)-1,(short)1,(String)"",(String)"Borrar contraseña",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtndelcontrasenia_Jsonclick,(String)"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'BORRACONTRASENIA\\'."+sGXsfl_12_idx+"'"+"",StyleString,ClassString,"","","","",TempTags,"","",(short)1,AV6BtnDelContrasenia_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            // The signed values are written for each row, so a row-bound name token exists for
            // every row the client can click.
            send_integrity_lvl_hashes7P2( ) ;
            GridusuariosContainer.AddRow(GridusuariosRow);
            // Next index. On the last page it wraps from 15 back to 1; elsewhere 16 stops further
            // rows at the size check above.
            nGXsfl_12_idx = ((subGridusuarios_Islastpage==1)&&(nGXsfl_12_idx+1>subGridusuarios_fnc_Recordsperpage( )) ? 1 : nGXsfl_12_idx+1);
            sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_12_idx), 4, 0), 4, "0");
            SubsflControlProps_122( ) ;
         }
         /* End function sendrow_122 */
      }

      /// <summary>
      /// Names the checkbox for the current row index and resets its caption and checked value;
      /// PA7P2 and componentprepare call it.
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "vCONTRASENIA_" + sGXsfl_12_idx;
         chkavContrasenia.Name = GXCCtl;
         chkavContrasenia.WebTags = "";
         chkavContrasenia.Caption = "";
         AssignProp(sPrefix, false, chkavContrasenia_Internalname, "TitleCaption", chkavContrasenia.Caption, !bGXsfl_12_Refreshing);
         chkavContrasenia.CheckedValue = "N";
      }

      /// <summary>
      /// Sets the base name of every control under sPrefix, without a row suffix. It must be re-run
      /// whenever sPrefix changes.
      /// </summary>
      protected void init_default_properties( )
      {
         imgImgagregar_Internalname = sPrefix+"IMGAGREGAR";
         edtavUsunombre_Internalname = sPrefix+"vUSUNOMBRE";
         edtavUsunomcompleto_Internalname = sPrefix+"vUSUNOMCOMPLETO";
         edtavPrfclave_Internalname = sPrefix+"vPRFCLAVE";
         chkavContrasenia_Internalname = sPrefix+"vCONTRASENIA";
         edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR";
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR";
         edtavBtncopiar_Internalname = sPrefix+"vBTNCOPIAR";
         edtavBtndelcontrasenia_Internalname = sPrefix+"vBTNDELCONTRASENIA";
         tblTable2_Internalname = sPrefix+"TABLE2";
         tblTable1_Internalname = sPrefix+"TABLE1";
         edtavHayusuario_Internalname = sPrefix+"vHAYUSUARIO";
         edtavRespuesta_Internalname = sPrefix+"vRESPUESTA";
         edtavUsunombredest_Internalname = sPrefix+"vUSUNOMBREDEST";
         edtavCancelar_Internalname = sPrefix+"vCANCELAR";
         edtavUsunombreborrar_Internalname = sPrefix+"vUSUNOMBREBORRAR";
         edtavRespcontrasenia_Internalname = sPrefix+"vRESPCONTRASENIA";
         tblOcultas_Internalname = sPrefix+"OCULTAS";
         Form.Internalname = sPrefix+"FORM";
         subGridusuarios_Internalname = sPrefix+"GRIDUSUARIOS";
      }

      /// <summary>
      /// Sets the defaults: the theme for a top-level page, visible -1 and enabled 1 for the row
      /// controls, Backcolorstyle 3, 15 rows, the helper table visible until E127P2 hides it, and
      /// message display mode 1.
      /// </summary>
      public override void initialize_properties( )
      {
         if ( String.IsNullOrEmpty(sPrefix) )
         {
            context.SetDefaultTheme("Humano");
         }
         if ( String.IsNullOrEmpty(sPrefix) )
         {
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         init_default_properties( ) ;
         edtavBtndelcontrasenia_Jsonclick = "";
         edtavBtndelcontrasenia_Visible = -1;
         edtavBtndelcontrasenia_Enabled = 1;
         edtavBtncopiar_Jsonclick = "";
         edtavBtncopiar_Visible = -1;
         edtavBtncopiar_Enabled = 1;
         edtavBtneliminar_Jsonclick = "";
         edtavBtneliminar_Visible = -1;
         edtavBtneliminar_Enabled = 1;
         edtavBtnmodificar_Jsonclick = "";
         edtavBtnmodificar_Visible = -1;
         edtavBtnmodificar_Enabled = 1;
         chkavContrasenia.Caption = "";
         chkavContrasenia.Visible = -1;
         edtavPrfclave_Jsonclick = "";
         edtavPrfclave_Visible = -1;
         edtavUsunomcompleto_Jsonclick = "";
         edtavUsunomcompleto_Visible = -1;
         edtavUsunombre_Jsonclick = "";
         edtavUsunombre_Visible = -1;
         subGridusuarios_Allowcollapsing = 0;
         subGridusuarios_Allowselection = 0;
         chkavContrasenia.Enabled = 1;
         edtavPrfclave_Enabled = 1;
         edtavUsunomcompleto_Enabled = 1;
         edtavUsunombre_Enabled = 1;
         subGridusuarios_Header = "";
         subGridusuarios_Class = "Grid";
         edtavRespcontrasenia_Jsonclick = "";
         edtavUsunombreborrar_Jsonclick = "";
         edtavCancelar_Jsonclick = "";
         edtavUsunombredest_Jsonclick = "";
         edtavRespuesta_Jsonclick = "";
         edtavHayusuario_Jsonclick = "";
         tblOcultas_Visible = 1;
         subGridusuarios_Sortable = 0;
         subGridusuarios_Backcolorstyle = 3;
         subGridusuarios_Rows = 15;
         context.GX_msglist.DisplayMode = 1;
         if ( String.IsNullOrEmpty(sPrefix) )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      public override bool SupportAjaxEvent( )
      {
         return true;
      }

      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Declares for each client event its handler, the variables sent in (iparms) and the
      /// variables returned (oparms). Entries with hsh:true are the variables signed by the
      /// integrity hash methods. Each user event also receives the paging pair and the helper
      /// fields, so E137P2 has them during the refresh the event triggers.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRIDUSUARIOS_nFirstRecordOnPage'},{av:'GRIDUSUARIOS_nEOF'},{av:'subGridusuarios_Rows',ctrl:'GRIDUSUARIOS',prop:'Rows'},{av:'A79UsuNombre',fld:'USUNOMBRE',pic:'@!'},{av:'A1066UsuDatos',fld:'USUDATOS',pic:''},{av:'sPrefix'},{av:'AV15Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV20UsuNombreBorrar',fld:'vUSUNOMBREBORRAR',pic:'@!'},{av:'AV25RespContrasenia',fld:'vRESPCONTRASENIA',pic:''},{av:'AV9Cancelar',fld:'vCANCELAR',pic:''},{av:'AV21UsuNombreDest',fld:'vUSUNOMBREDEST',pic:'@!'},{av:'AV23UsuNomCompleto',fld:'vUSUNOMCOMPLETO',pic:''},{av:'AV17Sincro',fld:'vSINCRO',pic:'',hsh:true},{av:'AV12Hay',fld:'vHAY',pic:'',hsh:true},{av:'AV16SdtGlobal',fld:'vSDTGLOBAL',pic:'',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[{av:'AV5BtnCopiar',fld:'vBTNCOPIAR',pic:''},{av:'AV7BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV8BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV6BtnDelContrasenia',fld:'vBTNDELCONTRASENIA',pic:''},{av:'AV20UsuNombreBorrar',fld:'vUSUNOMBREBORRAR',pic:'@!'},{av:'AV15Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV25RespContrasenia',fld:'vRESPCONTRASENIA',pic:''},{av:'AV23UsuNomCompleto',fld:'vUSUNOMCOMPLETO',pic:''},{av:'AV9Cancelar',fld:'vCANCELAR',pic:''}]}");
         setEventMetadata("'AGREGAR'","{handler:'E117P2',iparms:[{av:'GRIDUSUARIOS_nFirstRecordOnPage'},{av:'GRIDUSUARIOS_nEOF'},{av:'subGridusuarios_Rows',ctrl:'GRIDUSUARIOS',prop:'Rows'},{av:'AV15Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV20UsuNombreBorrar',fld:'vUSUNOMBREBORRAR',pic:'@!'},{av:'AV25RespContrasenia',fld:'vRESPCONTRASENIA',pic:''},{av:'AV9Cancelar',fld:'vCANCELAR',pic:''},{av:'AV21UsuNombreDest',fld:'vUSUNOMBREDEST',pic:'@!'},{av:'AV23UsuNomCompleto',fld:'vUSUNOMCOMPLETO',pic:''},{av:'A79UsuNombre',fld:'USUNOMBRE',pic:'@!'},{av:'A1066UsuDatos',fld:'USUDATOS',pic:''},{av:'AV17Sincro',fld:'vSINCRO',pic:'',hsh:true},{av:'AV12Hay',fld:'vHAY',pic:'',hsh:true},{av:'AV16SdtGlobal',fld:'vSDTGLOBAL',pic:'',hsh:true},{av:'sPrefix'}]");
         setEventMetadata("'AGREGAR'",",oparms:[{av:'AV23UsuNomCompleto',fld:'vUSUNOMCOMPLETO',pic:''},{av:'AV5BtnCopiar',fld:'vBTNCOPIAR',pic:''},{av:'AV7BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV8BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV6BtnDelContrasenia',fld:'vBTNDELCONTRASENIA',pic:''},{av:'AV20UsuNombreBorrar',fld:'vUSUNOMBREBORRAR',pic:'@!'},{av:'AV15Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV25RespContrasenia',fld:'vRESPCONTRASENIA',pic:''},{av:'AV9Cancelar',fld:'vCANCELAR',pic:''}]}");
         setEventMetadata("'BORRACONTRASENIA'","{handler:'E157P2',iparms:[{av:'GRIDUSUARIOS_nFirstRecordOnPage'},{av:'GRIDUSUARIOS_nEOF'},{av:'subGridusuarios_Rows',ctrl:'GRIDUSUARIOS',prop:'Rows'},{av:'AV15Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV20UsuNombreBorrar',fld:'vUSUNOMBREBORRAR',pic:'@!'},{av:'AV25RespContrasenia',fld:'vRESPCONTRASENIA',pic:''},{av:'AV9Cancelar',fld:'vCANCELAR',pic:''},{av:'AV21UsuNombreDest',fld:'vUSUNOMBREDEST',pic:'@!'},{av:'AV23UsuNomCompleto',fld:'vUSUNOMCOMPLETO',pic:''},{av:'A79UsuNombre',fld:'USUNOMBRE',pic:'@!'},{av:'A1066UsuDatos',fld:'USUDATOS',pic:''},{av:'AV17Sincro',fld:'vSINCRO',pic:'',hsh:true},{av:'AV12Hay',fld:'vHAY',pic:'',hsh:true},{av:'AV16SdtGlobal',fld:'vSDTGLOBAL',pic:'',hsh:true},{av:'sPrefix'},{av:'AV19UsuNombre',fld:'vUSUNOMBRE',pic:'@!',hsh:true}]");
         setEventMetadata("'BORRACONTRASENIA'",",oparms:[{av:'AV20UsuNombreBorrar',fld:'vUSUNOMBREBORRAR',pic:'@!'},{av:'AV25RespContrasenia',fld:'vRESPCONTRASENIA',pic:''},{av:'AV5BtnCopiar',fld:'vBTNCOPIAR',pic:''},{av:'AV7BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV8BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV6BtnDelContrasenia',fld:'vBTNDELCONTRASENIA',pic:''},{av:'AV15Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV23UsuNomCompleto',fld:'vUSUNOMCOMPLETO',pic:''},{av:'AV9Cancelar',fld:'vCANCELAR',pic:''}]}");
         setEventMetadata("'MODIFICAR'","{handler:'E167P2',iparms:[{av:'GRIDUSUARIOS_nFirstRecordOnPage'},{av:'GRIDUSUARIOS_nEOF'},{av:'subGridusuarios_Rows',ctrl:'GRIDUSUARIOS',prop:'Rows'},{av:'AV15Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV20UsuNombreBorrar',fld:'vUSUNOMBREBORRAR',pic:'@!'},{av:'AV25RespContrasenia',fld:'vRESPCONTRASENIA',pic:''},{av:'AV9Cancelar',fld:'vCANCELAR',pic:''},{av:'AV21UsuNombreDest',fld:'vUSUNOMBREDEST',pic:'@!'},{av:'AV23UsuNomCompleto',fld:'vUSUNOMCOMPLETO',pic:''},{av:'A79UsuNombre',fld:'USUNOMBRE',pic:'@!'},{av:'A1066UsuDatos',fld:'USUDATOS',pic:''},{av:'AV17Sincro',fld:'vSINCRO',pic:'',hsh:true},{av:'AV12Hay',fld:'vHAY',pic:'',hsh:true},{av:'AV16SdtGlobal',fld:'vSDTGLOBAL',pic:'',hsh:true},{av:'sPrefix'},{av:'AV19UsuNombre',fld:'vUSUNOMBRE',pic:'@!',hsh:true}]");
         setEventMetadata("'MODIFICAR'",",oparms:[{av:'AV23UsuNomCompleto',fld:'vUSUNOMCOMPLETO',pic:''},{av:'AV5BtnCopiar',fld:'vBTNCOPIAR',pic:''},{av:'AV7BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV8BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV6BtnDelContrasenia',fld:'vBTNDELCONTRASENIA',pic:''},{av:'AV20UsuNombreBorrar',fld:'vUSUNOMBREBORRAR',pic:'@!'},{av:'AV15Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV25RespContrasenia',fld:'vRESPCONTRASENIA',pic:''},{av:'AV9Cancelar',fld:'vCANCELAR',pic:''}]}");
         setEventMetadata("'ELIMINAR'","{handler:'E177P2',iparms:[{av:'GRIDUSUARIOS_nFirstRecordOnPage'},{av:'GRIDUSUARIOS_nEOF'},{av:'subGridusuarios_Rows',ctrl:'GRIDUSUARIOS',prop:'Rows'},{av:'AV15Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV20UsuNombreBorrar',fld:'vUSUNOMBREBORRAR',pic:'@!'},{av:'AV25RespContrasenia',fld:'vRESPCONTRASENIA',pic:''},{av:'AV9Cancelar',fld:'vCANCELAR',pic:''},{av:'AV21UsuNombreDest',fld:'vUSUNOMBREDEST',pic:'@!'},{av:'AV23UsuNomCompleto',fld:'vUSUNOMCOMPLETO',pic:''},{av:'A79UsuNombre',fld:'USUNOMBRE',pic:'@!'},{av:'A1066UsuDatos',fld:'USUDATOS',pic:''},{av:'AV17Sincro',fld:'vSINCRO',pic:'',hsh:true},{av:'AV12Hay',fld:'vHAY',pic:'',hsh:true},{av:'AV16SdtGlobal',fld:'vSDTGLOBAL',pic:'',hsh:true},{av:'sPrefix'},{av:'AV19UsuNombre',fld:'vUSUNOMBRE',pic:'@!',hsh:true},{av:'AV13HayUsuario',fld:'vHAYUSUARIO',pic:''}]");
         setEventMetadata("'ELIMINAR'",",oparms:[{av:'AV20UsuNombreBorrar',fld:'vUSUNOMBREBORRAR',pic:'@!'},{av:'AV13HayUsuario',fld:'vHAYUSUARIO',pic:''},{av:'AV15Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV5BtnCopiar',fld:'vBTNCOPIAR',pic:''},{av:'AV7BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV8BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV6BtnDelContrasenia',fld:'vBTNDELCONTRASENIA',pic:''},{av:'AV25RespContrasenia',fld:'vRESPCONTRASENIA',pic:''},{av:'AV23UsuNomCompleto',fld:'vUSUNOMCOMPLETO',pic:''},{av:'AV9Cancelar',fld:'vCANCELAR',pic:''}]}");
         setEventMetadata("'COPIAR'","{handler:'E187P2',iparms:[{av:'GRIDUSUARIOS_nFirstRecordOnPage'},{av:'GRIDUSUARIOS_nEOF'},{av:'subGridusuarios_Rows',ctrl:'GRIDUSUARIOS',prop:'Rows'},{av:'AV15Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV20UsuNombreBorrar',fld:'vUSUNOMBREBORRAR',pic:'@!'},{av:'AV25RespContrasenia',fld:'vRESPCONTRASENIA',pic:''},{av:'AV9Cancelar',fld:'vCANCELAR',pic:''},{av:'AV21UsuNombreDest',fld:'vUSUNOMBREDEST',pic:'@!'},{av:'AV23UsuNomCompleto',fld:'vUSUNOMCOMPLETO',pic:''},{av:'A79UsuNombre',fld:'USUNOMBRE',pic:'@!'},{av:'A1066UsuDatos',fld:'USUDATOS',pic:''},{av:'AV17Sincro',fld:'vSINCRO',pic:'',hsh:true},{av:'AV12Hay',fld:'vHAY',pic:'',hsh:true},{av:'AV16SdtGlobal',fld:'vSDTGLOBAL',pic:'',hsh:true},{av:'sPrefix'},{av:'AV19UsuNombre',fld:'vUSUNOMBRE',pic:'@!',hsh:true}]");
         setEventMetadata("'COPIAR'",",oparms:[{av:'AV9Cancelar',fld:'vCANCELAR',pic:''},{av:'AV21UsuNombreDest',fld:'vUSUNOMBREDEST',pic:'@!'},{av:'AV5BtnCopiar',fld:'vBTNCOPIAR',pic:''},{av:'AV7BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV8BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV6BtnDelContrasenia',fld:'vBTNDELCONTRASENIA',pic:''},{av:'AV20UsuNombreBorrar',fld:'vUSUNOMBREBORRAR',pic:'@!'},{av:'AV15Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV25RespContrasenia',fld:'vRESPCONTRASENIA',pic:''},{av:'AV23UsuNomCompleto',fld:'vUSUNOMCOMPLETO',pic:''}]}");
         setEventMetadata("GRIDUSUARIOS_FIRSTPAGE","{handler:'subgridusuarios_firstpage',iparms:[{av:'GRIDUSUARIOS_nFirstRecordOnPage'},{av:'GRIDUSUARIOS_nEOF'},{av:'subGridusuarios_Rows',ctrl:'GRIDUSUARIOS',prop:'Rows'},{av:'A79UsuNombre',fld:'USUNOMBRE',pic:'@!'},{av:'A1066UsuDatos',fld:'USUDATOS',pic:''},{av:'AV17Sincro',fld:'vSINCRO',pic:'',hsh:true},{av:'AV12Hay',fld:'vHAY',pic:'',hsh:true},{av:'AV16SdtGlobal',fld:'vSDTGLOBAL',pic:'',hsh:true},{av:'sPrefix'},{av:'AV15Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV20UsuNombreBorrar',fld:'vUSUNOMBREBORRAR',pic:'@!'},{av:'AV25RespContrasenia',fld:'vRESPCONTRASENIA',pic:''},{av:'AV9Cancelar',fld:'vCANCELAR',pic:''},{av:'AV21UsuNombreDest',fld:'vUSUNOMBREDEST',pic:'@!'},{av:'AV23UsuNomCompleto',fld:'vUSUNOMCOMPLETO',pic:''}]");
         setEventMetadata("GRIDUSUARIOS_FIRSTPAGE",",oparms:[{av:'AV5BtnCopiar',fld:'vBTNCOPIAR',pic:''},{av:'AV7BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV8BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV6BtnDelContrasenia',fld:'vBTNDELCONTRASENIA',pic:''},{av:'AV20UsuNombreBorrar',fld:'vUSUNOMBREBORRAR',pic:'@!'},{av:'AV15Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV25RespContrasenia',fld:'vRESPCONTRASENIA',pic:''},{av:'AV23UsuNomCompleto',fld:'vUSUNOMCOMPLETO',pic:''},{av:'AV9Cancelar',fld:'vCANCELAR',pic:''}]}");
         setEventMetadata("GRIDUSUARIOS_PREVPAGE","{handler:'subgridusuarios_previouspage',iparms:[{av:'GRIDUSUARIOS_nFirstRecordOnPage'},{av:'GRIDUSUARIOS_nEOF'},{av:'subGridusuarios_Rows',ctrl:'GRIDUSUARIOS',prop:'Rows'},{av:'A79UsuNombre',fld:'USUNOMBRE',pic:'@!'},{av:'A1066UsuDatos',fld:'USUDATOS',pic:''},{av:'AV17Sincro',fld:'vSINCRO',pic:'',hsh:true},{av:'AV12Hay',fld:'vHAY',pic:'',hsh:true},{av:'AV16SdtGlobal',fld:'vSDTGLOBAL',pic:'',hsh:true},{av:'sPrefix'},{av:'AV15Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV20UsuNombreBorrar',fld:'vUSUNOMBREBORRAR',pic:'@!'},{av:'AV25RespContrasenia',fld:'vRESPCONTRASENIA',pic:''},{av:'AV9Cancelar',fld:'vCANCELAR',pic:''},{av:'AV21UsuNombreDest',fld:'vUSUNOMBREDEST',pic:'@!'},{av:'AV23UsuNomCompleto',fld:'vUSUNOMCOMPLETO',pic:''}]");
         setEventMetadata("GRIDUSUARIOS_PREVPAGE",",oparms:[{av:'AV5BtnCopiar',fld:'vBTNCOPIAR',pic:''},{av:'AV7BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV8BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV6BtnDelContrasenia',fld:'vBTNDELCONTRASENIA',pic:''},{av:'AV20UsuNombreBorrar',fld:'vUSUNOMBREBORRAR',pic:'@!'},{av:'AV15Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV25RespContrasenia',fld:'vRESPCONTRASENIA',pic:''},{av:'AV23UsuNomCompleto',fld:'vUSUNOMCOMPLETO',pic:''},{av:'AV9Cancelar',fld:'vCANCELAR',pic:''}]}");
         setEventMetadata("GRIDUSUARIOS_NEXTPAGE","{handler:'subgridusuarios_nextpage',iparms:[{av:'GRIDUSUARIOS_nFirstRecordOnPage'},{av:'GRIDUSUARIOS_nEOF'},{av:'subGridusuarios_Rows',ctrl:'GRIDUSUARIOS',prop:'Rows'},{av:'A79UsuNombre',fld:'USUNOMBRE',pic:'@!'},{av:'A1066UsuDatos',fld:'USUDATOS',pic:''},{av:'AV17Sincro',fld:'vSINCRO',pic:'',hsh:true},{av:'AV12Hay',fld:'vHAY',pic:'',hsh:true},{av:'AV16SdtGlobal',fld:'vSDTGLOBAL',pic:'',hsh:true},{av:'sPrefix'},{av:'AV15Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV20UsuNombreBorrar',fld:'vUSUNOMBREBORRAR',pic:'@!'},{av:'AV25RespContrasenia',fld:'vRESPCONTRASENIA',pic:''},{av:'AV9Cancelar',fld:'vCANCELAR',pic:''},{av:'AV21UsuNombreDest',fld:'vUSUNOMBREDEST',pic:'@!'},{av:'AV23UsuNomCompleto',fld:'vUSUNOMCOMPLETO',pic:''}]");
         setEventMetadata("GRIDUSUARIOS_NEXTPAGE",",oparms:[{av:'AV5BtnCopiar',fld:'vBTNCOPIAR',pic:''},{av:'AV7BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV8BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV6BtnDelContrasenia',fld:'vBTNDELCONTRASENIA',pic:''},{av:'AV20UsuNombreBorrar',fld:'vUSUNOMBREBORRAR',pic:'@!'},{av:'AV15Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV25RespContrasenia',fld:'vRESPCONTRASENIA',pic:''},{av:'AV23UsuNomCompleto',fld:'vUSUNOMCOMPLETO',pic:''},{av:'AV9Cancelar',fld:'vCANCELAR',pic:''}]}");
         setEventMetadata("GRIDUSUARIOS_LASTPAGE","{handler:'subgridusuarios_lastpage',iparms:[{av:'GRIDUSUARIOS_nFirstRecordOnPage'},{av:'GRIDUSUARIOS_nEOF'},{av:'subGridusuarios_Rows',ctrl:'GRIDUSUARIOS',prop:'Rows'},{av:'A79UsuNombre',fld:'USUNOMBRE',pic:'@!'},{av:'A1066UsuDatos',fld:'USUDATOS',pic:''},{av:'AV17Sincro',fld:'vSINCRO',pic:'',hsh:true},{av:'AV12Hay',fld:'vHAY',pic:'',hsh:true},{av:'AV16SdtGlobal',fld:'vSDTGLOBAL',pic:'',hsh:true},{av:'sPrefix'},{av:'AV15Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV20UsuNombreBorrar',fld:'vUSUNOMBREBORRAR',pic:'@!'},{av:'AV25RespContrasenia',fld:'vRESPCONTRASENIA',pic:''},{av:'AV9Cancelar',fld:'vCANCELAR',pic:''},{av:'AV21UsuNombreDest',fld:'vUSUNOMBREDEST',pic:'@!'},{av:'AV23UsuNomCompleto',fld:'vUSUNOMCOMPLETO',pic:''}]");
         setEventMetadata("GRIDUSUARIOS_LASTPAGE",",oparms:[{av:'AV5BtnCopiar',fld:'vBTNCOPIAR',pic:''},{av:'AV7BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV8BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV6BtnDelContrasenia',fld:'vBTNDELCONTRASENIA',pic:''},{av:'AV20UsuNombreBorrar',fld:'vUSUNOMBREBORRAR',pic:'@!'},{av:'AV15Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV25RespContrasenia',fld:'vRESPCONTRASENIA',pic:''},{av:'AV23UsuNomCompleto',fld:'vUSUNOMCOMPLETO',pic:''},{av:'AV9Cancelar',fld:'vCANCELAR',pic:''}]}");
         setEventMetadata("NULL","{handler:'Validv_Btndelcontrasenia',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Flushes output, and closes connections only for the instance that owns its context
      /// (IsMain), leaving a host's connections open.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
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
      /// Gives every field a starting value and builds the cursor provider. usuarios__default
      /// supplies cursor 0, and three single-slot arrays receive each fetched name, data value and
      /// null flag, which E147P2 reads at index 0. The four data columns start disabled.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV15Respuesta = "";
         AV20UsuNombreBorrar = "";
         AV25RespContrasenia = "";
         AV9Cancelar = "";
         AV21UsuNombreDest = "";
         AV23UsuNomCompleto = "";
         A79UsuNombre = "";
         A1066UsuDatos = "";
         AV17Sincro = "";
         AV12Hay = "";
         AV16SdtGlobal = new SdtsdtGlobal(context);
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         GridusuariosContainer = new GXWebGrid( context);
         sStyleString = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV19UsuNombre = "";
         AV14PrfClave = "";
         AV10Contrasenia = "";
         AV8BtnModificar = "";
         AV31Btnmodificar_GXI = "";
         AV7BtnEliminar = "";
         AV30Btneliminar_GXI = "";
         AV5BtnCopiar = "";
         AV29Btncopiar_GXI = "";
         AV6BtnDelContrasenia = "";
         AV32Btndelcontrasenia_GXI = "";
         AV13HayUsuario = "";
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV26TextoAudit = "";
         GXEncryptionTmp = "";
         AV24Window = new GXWindow();
         scmdbuf = "";
         H007P2_A79UsuNombre = new string[] {""} ;
         H007P2_A1066UsuDatos = new string[] {""} ;
         H007P2_n1066UsuDatos = new bool[] {false} ;
         AV11Error = "";
         AV18UsuDatos = "";
         GridusuariosRow = new GXWebRow();
         Gx_msg = "";
         AV22UsuNombreEnc = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         imgImgagregar_Jsonclick = "";
         subGridusuarios_Linesclass = "";
         GridusuariosColumn = new GXWebColumn();
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         ROClassString = "";
         GXCCtl = "";
         pr_default = new DataStoreProvider(context, new usuarios__default(),
            new Object[][] {
                new Object[] {
               H007P2_A79UsuNombre, H007P2_A1066UsuDatos, H007P2_n1066UsuDatos
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavUsunombre_Enabled = 0;
         edtavUsunomcompleto_Enabled = 0;
         edtavPrfclave_Enabled = 0;
         chkavContrasenia.Enabled = 0;
      }

      /// <summary>
      /// 1 when the last load sent rows and read nothing past the page; 0 when a record beyond the
      /// page was read. nextpage advances only on 0, and the value travels in a hidden field.
      /// </summary>
      private short GRIDUSUARIOS_nEOF ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// getresponse sets this to 1, so INITWEB skips reading request parameters when the component
      /// is rendered inside another page.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 after a rejected Ajax call; webExecute then renders nothing.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// 1 when loaded through the dyncomponent entry. While it is 0, webExecute refuses a run that
      /// is not in Ajax call mode.
      /// </summary>
      private short nDynComponent ;
      private short initialized ;
      /// <summary>
      /// 12 tells the rendering chain to close grid 12; it is reset to 0 once the grid is closed.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 1 while the component is started for drawing, which lets START7P2 run the start event;
      /// componentprocess sets it to 0.
      /// </summary>
      private short nDraw ;
      /// <summary>
      /// 1 after STRUP7P0 has run; it is checked before every other attempt to run it.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// 1 after PA7P2 has run for this instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short subGridusuarios_Backcolorstyle ;
      private short subGridusuarios_Sortable ;
      private short GXt_int3 ;
      private short GXt_int6 ;
      private short subGridusuarios_Titlebackstyle ;
      private short subGridusuarios_Allowselection ;
      private short subGridusuarios_Allowhovering ;
      private short subGridusuarios_Allowcollapsing ;
      private short subGridusuarios_Collapsed ;
      /// <summary>
      /// 1 when rendered inside another page by getresponse; it is also the wrapping mode given to
      /// the grid container.
      /// </summary>
      private short nGXWrapped ;
      private short subGridusuarios_Backstyle ;
      /// <summary>
      /// Number of rows rendered, kept across requests in a hidden field; the new-row request emits
      /// rows up to this count.
      /// </summary>
      private int nRC_GXsfl_12 ;
      private int subGridusuarios_Rows ;
      private int edtavUsunombre_Enabled ;
      private int edtavUsunomcompleto_Enabled ;
      private int edtavPrfclave_Enabled ;
      /// <summary>
      /// Set to 1 by the LAST paging event. It switches loading to send every record and makes the
      /// row index wrap.
      /// </summary>
      private int subGridusuarios_Islastpage ;
      /// <summary>
      /// Set to 1 after RF7P2 has fallen back to page one, so the fallback happens at most once.
      /// </summary>
      private int GRIDUSUARIOS_nGridOutOfScope ;
      /// <summary>
      /// Known record total. At 0, subGridusuarios_fnc_Recordcount estimates the total from the
      /// page start.
      /// </summary>
      private int subGridusuarios_Recordcount ;
      private int tblOcultas_Visible ;
      private int subGridusuarios_Titlebackcolor ;
      private int subGridusuarios_Allbackcolor ;
      private int subGridusuarios_Selectedindex ;
      private int subGridusuarios_Selectioncolor ;
      private int subGridusuarios_Hoveringcolor ;
      private int idxLst ;
      private int subGridusuarios_Backcolor ;
      private int edtavUsunombre_Visible ;
      private int edtavUsunomcompleto_Visible ;
      private int edtavPrfclave_Visible ;
      private int edtavBtnmodificar_Enabled ;
      private int edtavBtnmodificar_Visible ;
      private int edtavBtneliminar_Enabled ;
      private int edtavBtneliminar_Visible ;
      private int edtavBtncopiar_Enabled ;
      private int edtavBtncopiar_Visible ;
      private int edtavBtndelcontrasenia_Enabled ;
      private int edtavBtndelcontrasenia_Visible ;
      /// <summary>
      /// 0-based counter of the first record shown. It moves in steps of 15 and travels in a hidden
      /// field.
      /// </summary>
      private long GRIDUSUARIOS_nFirstRecordOnPage ;
      /// <summary>
      /// 0-based counter of the records the cursor has read in the current load.
      /// </summary>
      private long GRIDUSUARIOS_nCurrentRecord ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Prefix of every control and hidden field; empty for a top-level page.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      /// <summary>
      /// Answer of the delete confirmation popup; S makes E137P2 delete AV20UsuNombreBorrar.
      /// </summary>
      private string AV15Respuesta ;
      /// <summary>
      /// User picked by the delete or clear-password button, held in a hidden field until the
      /// confirmation comes back.
      /// </summary>
      private string AV20UsuNombreBorrar ;
      /// <summary>
      /// Answer of the clear-password popup; S makes E137P2 clear the password of
      /// AV20UsuNombreBorrar.
      /// </summary>
      private string AV25RespContrasenia ;
      /// <summary>
      /// Returned by the copy popup; N makes E137P2 open the edit page for AV21UsuNombreDest.
      /// </summary>
      private string AV9Cancelar ;
      private string AV21UsuNombreDest ;
      private string AV23UsuNomCompleto ;
      private string A79UsuNombre ;
      private string A1066UsuDatos ;
      /// <summary>
      /// Read by E127P2 through pparlc; when both this and AV12Hay are S, every change is refused.
      /// Both travel as signed hidden fields.
      /// </summary>
      private string AV17Sincro ;
      private string AV12Hay ;
      private string edtavUsunombre_Internalname ;
      private string edtavUsunomcompleto_Internalname ;
      private string edtavPrfclave_Internalname ;
      private string chkavContrasenia_Internalname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Key decrypted from the GX_SESSION_ID cookie with the server key; it encrypts the popup
      /// query strings.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      /// <summary>
      /// Name of the current row after pencriptar with mode D; the row handlers act on this value.
      /// </summary>
      private string AV19UsuNombre ;
      private string AV14PrfClave ;
      private string AV10Contrasenia ;
      private string edtavBtnmodificar_Internalname ;
      private string edtavBtneliminar_Internalname ;
      private string edtavBtncopiar_Internalname ;
      private string edtavBtndelcontrasenia_Internalname ;
      private string AV13HayUsuario ;
      private string edtavHayusuario_Internalname ;
      private string edtavRespuesta_Internalname ;
      private string edtavUsunombredest_Internalname ;
      private string edtavCancelar_Internalname ;
      private string edtavUsunombreborrar_Internalname ;
      private string edtavRespcontrasenia_Internalname ;
      private string tblOcultas_Internalname ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV26TextoAudit ;
      private string GXEncryptionTmp ;
      private string scmdbuf ;
      private string AV11Error ;
      /// <summary>
      /// Fixed-width record of 72 characters whose slices fill the full name, the profile and the
      /// password checkbox.
      /// </summary>
      private string AV18UsuDatos ;
      private string Gx_msg ;
      private string AV22UsuNombreEnc ;
      private string TempTags ;
      private string edtavHayusuario_Jsonclick ;
      private string edtavRespuesta_Jsonclick ;
      private string edtavUsunombredest_Jsonclick ;
      private string edtavCancelar_Jsonclick ;
      private string edtavUsunombreborrar_Jsonclick ;
      private string edtavRespcontrasenia_Jsonclick ;
      private string tblTable1_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string tblTable2_Internalname ;
      private string sImgUrl ;
      private string imgImgagregar_Internalname ;
      private string imgImgagregar_Jsonclick ;
      private string subGridusuarios_Internalname ;
      private string subGridusuarios_Class ;
      private string subGridusuarios_Linesclass ;
      private string subGridusuarios_Header ;
      private string ROClassString ;
      private string edtavUsunombre_Jsonclick ;
      private string edtavUsunomcompleto_Jsonclick ;
      private string edtavPrfclave_Jsonclick ;
      private string GXCCtl ;
      private string edtavBtnmodificar_Jsonclick ;
      private string edtavBtneliminar_Jsonclick ;
      private string edtavBtncopiar_Jsonclick ;
      private string edtavBtndelcontrasenia_Jsonclick ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool n1066UsuDatos ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      /// <summary>
      /// Set by the first E137P2 run; later calls on the same instance return at once.
      /// </summary>
      private bool gx_refresh_fired ;
      private bool AV8BtnModificar_IsBlob ;
      private bool AV7BtnEliminar_IsBlob ;
      private bool AV5BtnCopiar_IsBlob ;
      private bool AV6BtnDelContrasenia_IsBlob ;
      private string AV31Btnmodificar_GXI ;
      private string AV30Btneliminar_GXI ;
      private string AV29Btncopiar_GXI ;
      private string AV32Btndelcontrasenia_GXI ;
      private string AV8BtnModificar ;
      private string AV7BtnEliminar ;
      private string AV5BtnCopiar ;
      private string AV6BtnDelContrasenia ;
      /// <summary>
      /// Holds the grid description and its rows. It is rendered as an HTML table when wrapped, and
      /// as container data and hidden fields otherwise.
      /// </summary>
      private GXWebGrid GridusuariosContainer ;
      private GXWebRow GridusuariosRow ;
      private GXWebColumn GridusuariosColumn ;
      private GXWebForm Form ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private GXCheckbox chkavContrasenia ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot buffers that each cursor fetch fills.
      /// </summary>
      private string[] H007P2_A79UsuNombre ;
      private string[] H007P2_A1066UsuDatos ;
      private bool[] H007P2_n1066UsuDatos ;
      /// <summary>
      /// BackMsgLst keeps the caller's message list while LclMsgLst collects this component's
      /// messages.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWindow AV24Window ;
      /// <summary>
      /// Global SDT loaded by get_sdtglobal; character 9 of its Permisos gates all changes.
      /// </summary>
      private SdtsdtGlobal AV16SdtGlobal ;
      /// <summary>
      /// 1-based index of the grid row being rendered or handled.
      /// </summary>
      private int nGXsfl_12_idx=1 ;
      /// <summary>
      /// The same index left-padded to 4 digits, used as the suffix of row control names.
      /// </summary>
      private string sGXsfl_12_idx="0001" ;
      private string sGXsfl_12_fel_idx="0001" ;
      /// <summary>
      /// RF7P2 sets this to true at the start of a grid load; E147P2 pushes rows to the client one
      /// by one only while it is false.
      /// </summary>
      private bool bGXsfl_12_Refreshing=false ;
   }

}
