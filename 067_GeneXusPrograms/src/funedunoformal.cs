/*
 * Serves a web component that lists, for one FunId, the rows of the vEduNoFormalGrilla view in a
 * grid. The grid has an add image and per-row modify and delete buttons that open educacio.aspx in
 * a new window. Entry points such as webExecute, getresponse and the component methods go through
 * INITWEB, PA312 (one-time setup and query-string check), WS312 (START312, then EVT312 event
 * dispatch) and WE312 (Refresh, then the closing hidden fields). RF312 reads the cursor defined by
 * funedunoformal__default and writes each row through sendrow_182. Instance fields carry the
 * current row's values, the row index and the sPrefix that namespaces every control name.
 */
using System;
using System.ComponentModel;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Mail.Framework;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.WebComponents;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Net;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class funedunoformal : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Current grid row number, starting at 1. RF312 resets it to 1 before the cursor loop and
      /// sendrow_182 advances it after each row, so after n rows it stands at n+1.
      /// </summary>
      int nGXsfl_18_idx=1 ;
      /// <summary>
      /// Four-digit, zero-padded text form of nGXsfl_18_idx, used as the suffix of every per-row
      /// control name. Row 3 gives "0003", so that row's EdId control is named sPrefix plus
      /// "EDID_0003".
      /// </summary>
      string sGXsfl_18_idx="0001" ;
      /// <summary>
      /// Row suffix read only by SubsflControlProps_fel_182, which builds the same control names as
      /// SubsflControlProps_182 but from this value.
      /// </summary>
      string sGXsfl_18_fel_idx="0001" ;
      /// <summary>
      /// Set to true by RF312 around the cursor loop. Many AssignProp calls pass its negation as
      /// their last argument, and E16312 calls DoAjaxLoad only while it is false.
      /// </summary>
      bool bGXsfl_18_Refreshing=false ;
      /// <summary>
      /// Standalone constructor: creates its own GxContext, loads the data stores into it and marks
      /// the instance as main, so cleanup later closes the connections of that context.
      /// </summary>
      public funedunoformal( )
      {
         /* Constructor for legacy class */
         context = new GxContext( ) ;
         // The stores must be loaded into the new context before the three GetDataStore calls
         // below can return them.
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER =  context.GetDataStore("TELLAVIO_MASTER");
         dsMaster =  context.GetDataStore("Master");
         dsDefault =  context.GetDataStore("Default");
         // IsMain decides in cleanup whether the context's connections are closed. Only this
         // constructor sets it to true.
         IsMain = true ;
         // The "Humano" theme is applied only when no component prefix is set, which is the case
         // when the page runs on its own.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Humano");
         }
      }

      /// <summary>
      /// Companion constructor: reuses the caller's context and sets IsMain to false, so cleanup
      /// leaves that shared context's connections open for the caller.
      /// </summary>
      public funedunoformal( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         /* Constructor for Companion class */
         dsTELLAVIO_MASTER =  context.GetDataStore("TELLAVIO_MASTER");
         dsMaster =  context.GetDataStore("Master");
         dsDefault =  context.GetDataStore("Default");
      }

      /// <summary>
      /// Takes the FunId that filters the grid and runs the whole web pipeline through webExecute.
      /// </summary>
      public void execute( int aP0_FunId )
      {
         this.A81FunId = aP0_FunId;
         ExecutePrivate();
      }

      void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Stores the component prefix. Every control name and hidden field is built as sPrefix plus
      /// a fixed name, so the prefix must be set before init_default_properties builds the names.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// Creates the combobox that init_web_controls and sendrow_182 later name and fill.
      /// webExecute and setparameters call this before initialize.
      /// </summary>
      protected override void createObjects( )
      {
         cmbNiFormal = new GXCombobox();
      }

      /// <summary>
      /// Reads the first request parameter, decrypts it and dispatches on its value. Requests that
      /// are fully answered here return early. GxWebError becomes 1 whenever IsValidAjaxCall
      /// rejects the request, and webExecute then skips the page stages.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // Parameters are parsed from the URL only when the page runs standalone and no caller
            // has supplied them. getresponse sets nGotPars to 1 to skip this.
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetFirstPar( "FunId");
               // The raw value is kept so that the plain-request branch at the end can restore it
               // after DecryptAjaxCall has replaced gxfirstwebparm.
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = ( string)((string)(DecryptAjaxCall( gxfirstwebparm)));
               toggleJsOutput = isJsOutputEnabled( );
               // In single-page-application requests, script output is switched off while
               // dispatching and switched back on at the end only if it was on before.
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
               // "dyncall" passes the next parameter to dyncall and ends INITWEB.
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
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  // "dyncomponent" builds this component inside another page. It reads the
                  // prefixes and FunId from named parameters, marks the component as just created,
                  // then runs componentprepare, componentstart and componentdraw between the Ajax
                  // start and end markers for the prefix.
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // nDynComponent 1 is what lets webExecute finish without its WebException for
                  // this kind of load.
                  nDynComponent = 1;
                  sCompPrefix = GetPar( "sCompPrefix");
                  sSFPrefix = GetPar( "sSFPrefix");
                  A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                  AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
                  setjustcreated();
                  // FunId is passed at position 2 of the array, which is where componentprepare
                  // reads it when the component is new.
                  this.componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(int)A81FunId});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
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
                  // For Ajax events the first parameter is read again, so that gxfirstwebparm
                  // holds the FunId value instead of the event marker.
                  gxfirstwebparm = GetFirstPar( "FunId");
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
               {
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = GetFirstPar( "FunId");
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdedunoformal") == 0 )
               {
                  // New-row request: the row count and the next row index come from named
                  // parameters. The two GetNextPar reads that follow take the modify and then the
                  // delete button visibility, so their order must match what the client sends.
                  nRC_GXsfl_18 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_18"), "."));
                  nGXsfl_18_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_18_idx"), "."));
                  sGXsfl_18_idx = GetPar( "sGXsfl_18_idx");
                  sPrefix = GetPar( "sPrefix");
                  edtavBtnmodificar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_18_Refreshing);
                  edtavBtneliminar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_18_Refreshing);
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // Writes rows from the posted index up to the posted count and returns the grid
                  // container as JSON, without running the page stages.
                  gxnrGrdedunoformal_newrow ( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdedunoformal") == 0 )
               {
                  // Grid-refresh request: FunId comes from its named parameter. Successive
                  // GetNextPar reads then give the global SDT and the two button visibilities, in
                  // that order.
                  A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV7SdtGlobal);
                  edtavBtnmodificar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_18_Refreshing);
                  edtavBtneliminar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_18_Refreshing);
                  sPrefix = GetPar( "sPrefix");
                  // Internal control names are rebuilt after sPrefix has been read, so they carry
                  // the posted prefix.
                  init_default_properties( ) ;
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // The refresh reruns the Refresh event and RF312 with the values just read, and
                  // the JSON response is appended right after it.
                  gxgrGrdedunoformal_refresh ( A81FunId, AV7SdtGlobal, sPrefix) ;
                  AddString( context.getJSONResponse( )) ;
                  return  ;
               }
               else
               {
                  // Any other first parameter is handled as a normal page request. Here
                  // IsValidAjaxCall is called with false instead of true.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // Restores the parameter as it was received, before decryption.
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
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Main request entry. It creates and initializes objects while initialized is 0 and runs
      /// INITWEB. Unless INITWEB switched to Ajax call mode, it then runs PA312 and WS312 and sends
      /// the JSON or redirect response. cleanup runs at the end in every case.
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
               // Only standalone pages validate the single-page-application request; embedded
               // components skip this.
               ValidateSpaRequest();
            }
            // PA312 can set GxWebError for a missing session cookie or a query string that fails
            // its check, which skips WS312 and the Ajax response.
            PA312( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               context.Gx_err = 0;
               WS312( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // A non-Ajax request that did not arrive through the "dyncomponent" path ends
                  // with this WebException, so the component cannot be opened as a plain page.
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            // For Ajax requests the response is either the accumulated JSON or, when a redirect is
            // pending, the HTML headers followed by the redirect and the queued Ajax commands.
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
      /// Writes the HTML head metadata collected in Form.Meta and Form.Metaequiv.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Opens the output. Standalone pages get the title, an optional BASE href, styles and core
      /// scripts, then the body tag and a form whose action is encrypted. Embedded components get a
      /// div wrapper carrying the form class with a "-fx" suffix.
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
            context.SendWebValue( "Educación no fomal") ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            // A dynamic URL handed in through getresponse becomes the BASE href, so relative links
            // resolve against it.
            if ( 0 < StringUtil.Len( sDynURL) )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // json2.js is added only for browser types 1 or 5 that report version "7.0".
         if ( ( context.GetBrowserType() == 1 || context.GetBrowserType() == 5 ) && StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?2023111311261677", false, true);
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
            // When the output is not wrapped, the body starts at opacity 0 and gets the enter-key
            // data attributes. Wrapped output gets neither.
            FormProcess = ((nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "");
            context.WriteHtmlText( "<body ") ;
            bodyStyle = "";
            if ( nGXWrapped == 0 )
            {
               bodyStyle += "-moz-opacity:0;opacity:0;";
            }
            context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            // Wrapped rendering (nGXWrapped 1, set by getresponse) leaves out the form element and
            // its hidden event fields.
            if ( nGXWrapped != 1 )
            {
               // GXKey is the GX_SESSION_ID cookie decrypted with the server key. It encrypts the
               // form action below, and PA312 uses the same key to decrypt the action on the next
               // request.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
               // The action text is the page name followed by the URL-encoded FunId, and a
               // 6-character checksum of that text is appended before encryption. FunId 42 gives
               // "funedunoformal.aspx42" plus its checksum, which PA312 verifies and strips.
               GXEncryptionTmp = "funedunoformal.aspx"+UrlEncode(StringUtil.LTrimStr(A81FunId,9,0));
               context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("funedunoformal.aspx") +"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
               // These three hidden fields carry the event name, grid id and row id that EVT312
               // reads back on the next post.
               GxWebStd.gx_hidden_field( context, "_EventName", "");
               GxWebStd.gx_hidden_field( context, "_EventGridId", "");
               GxWebStd.gx_hidden_field( context, "_EventRowId", "");
               context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
               AssignProp(sPrefix, false, "FORM", "Class", "Form", true);
            }
         }
         else
         {
            // The output state is saved so that output can be switched back on after the wrapper
            // div when the prefix starts with "MP".
            bool outputEnabled = isOutputEnabled( );
            if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
            {
               if ( context.isSpaRequest( ) )
               {
                  disableOutput();
               }
            }
            context.WriteHtmlText( "<div") ;
            // The class becomes "gxwebcomponent-body Form-fx" when Form.Class is blank, and
            // otherwise "gxwebcomponent-body " plus Form.Class plus "-fx".
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            if ( outputEnabled && ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 ) )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableOutput();
               }
            }
            // The script output state is saved here, and RenderHtmlCloseForm312 switches script
            // output back on when it was on.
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
      /// Writes the signed token for the global SDT under "gxhash_vSDTGLOBAL" and refreshes GXKey
      /// from the session cookie.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSDTGLOBAL", GetSecureSignedToken( sPrefix, AV7SdtGlobal, context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Writes the state the next post needs: the row count and previous FunId that STRUP310
      /// reads, the global SDT with its hash, the FunId itself and the two button visibilities.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_18", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_18), 8, 0, ",", "")));
         // wcpOA81FunId is compared by componentprepare on the next request, to detect that the
         // component now shows a different FunId.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA81FunId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOA81FunId), 9, 0, ",", "")));
         // Ajax responses send the SDT as an attribute update, while full pages embed it as a
         // hidden SDT value.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, sPrefix+"vSDTGLOBAL", AV7SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vSDTGLOBAL", AV7SdtGlobal);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSDTGLOBAL", GetSecureSignedToken( sPrefix, AV7SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vBTNMODIFICAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificar_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vBTNELIMINAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtneliminar_Visible), 5, 0, ".", "")));
      }

      /// <summary>
      /// Closes the output. It first writes the hidden state, styles and security token. Standalone
      /// pages then add the Ajax key, component objects, server commands, state, the form end tag,
      /// scripts and the closing body and html. Components add their component state and close the
      /// wrapper div.
      /// </summary>
      protected void RenderHtmlCloseForm312( )
      {
         SendCloseFormHiddens( ) ;
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            // Components load their scripts here only in Ajax or single-page-application requests.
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
            // The closing form tag is written only when RenderHtmlOpenForm wrote the opening one,
            // that is, when not wrapped.
            if ( nGXWrapped != 1 )
            {
               context.WriteHtmlTextNl( "</form>") ;
            }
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
            // Script output is switched back on only when RenderHtmlOpenForm found it on before
            // turning it off.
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
         return "FunEduNoFormal" ;
      }

      public override string GetPgmdesc( )
      {
         return "Educación no fomal" ;
      }

      /// <summary>
      /// Renders the grid region. On first use (wbLoad false) it writes the headers and the opening
      /// form, then starts the table chain with generation on. Later calls run the chain with
      /// generation off, which only closes the grid once wbEnd is 18.
      /// </summary>
      protected void WB310( )
      {
         // Ajax requests suppress the HTML so that only the JSON response goes out.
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
               // In component mode the hidden _CMPPGM field records the page that serves this
               // component.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "funedunoformal.aspx");
            }
            wb_table1_2_312( true) ;
         }
         else
         {
            wb_table1_2_312( false) ;
         }
      }

      /// <summary>
      /// Last link of the table chain. When wbEnd is 18 and full-Ajax mode is on, it writes the
      /// grid's closing markup or container data. It then sets wbLoad so that WB310 does not open
      /// the form again.
      /// </summary>
      protected void wb_table1_2_312e( bool wbgen )
      {
         // 18 matches the grid's data-gxgridid. RF312 sets wbEnd to 18 only after the cursor loop
         // has finished.
         if ( wbEnd == 18 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               /* Grid end method */
               if ( GrdedunoformalContainer.GetWrapped() == 1 )
               {
                  // Wrapped grids were written as an HTML table and only need their closing tags.
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+sPrefix+"GrdedunoformalContainerDiv\" "+sStyleString+">"+"</div>") ;
                  // Unwrapped grids are sent as container data. Plain page loads also get a hidden
                  // JavaScript copy of the container, and the row values go out as a hidden field
                  // or a raw input depending on the request type.
                  context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_"+"Grdedunoformal", GrdedunoformalContainer);
                  if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
                  {
                     GxWebStd.gx_hidden_field( context, sPrefix+"GrdedunoformalContainerData", GrdedunoformalContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, sPrefix+"GrdedunoformalContainerDataV", GrdedunoformalContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GrdedunoformalContainerDataV\" value='"+GrdedunoformalContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags, refreshes GXKey for components, prepares the page metadata and
      /// the event name for standalone pages, and runs STRUP310 once.
      /// </summary>
      protected void START312( )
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
               // The "generator" meta item is added only when the context allows metadata to be
               // exposed, while the description is added for every standalone non-SPA page.
               if ( context.ExposeMetadata( ) )
               {
                  Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
               }
               Form.Meta.addItem("description", "Educación no fomal", 0) ;
            }
            // The redirect location, user-return flag and handled flag start cleared, so the
            // checks in EVT312 see only what this request sets.
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
            }
         }
         wbErr = false;
         // Start logic runs for standalone pages, or for components only while drawing (nDraw 1,
         // set by WCStart). nDoneStart limits it to one run.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP310 ();
            }
         }
      }

      /// <summary>
      /// Start phase first, then the event phase, so events see the SDT and visibilities set by the
      /// start routine.
      /// </summary>
      protected void WS312( )
      {
         START312( ) ;
         EVT312( ) ;
      }

      /// <summary>
      /// Dispatches the posted event. It acts only on POST requests for a component that was not
      /// just created, and in component mode only when the event name contains the prefix. The
      /// event text is "E", then a name, then either "." or "." plus a four-digit row suffix.
      /// </summary>
      protected void EVT312( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len(sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // A pending redirect, a user return or an earlier error skips every event handler.
            if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) )
            {
            }
            else if ( wbErr )
            {
            }
            else
            {
               if ( context.wbHandled == 0 )
               {
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     // In component mode componentprocess has already set sEvt, so the posted
                     // fields are read only for standalone pages.
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  if ( ( StringUtil.Len( sEvt) > 0 ) )
                  {
                     // The first character is the event type and is stripped off. Only type "E" is
                     // handled, so any other value marks the event handled without running
                     // anything.
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // A trailing "." marks a form-level event. For "E'AGREGAR'." the remaining
                        // "'AGREGAR'." loses its dot and matches the 'AGREGAR' branch.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR runs no user handler. It only marks the event handled, and the
                           // grid is rebuilt later by WE312.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              if ( StringUtil.Len( sPrefix) != 0 )
                              {
                                 if ( nDoneStart == 0 )
                                 {
                                    STRUP310 ();
                                 }
                              }
                              if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) )
                              {
                              }
                              else
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
                           {
                              // A component runs its start routine before handling the event if it
                              // has not run it yet, so E11312 sees the loaded SDT.
                              if ( StringUtil.Len( sPrefix) != 0 )
                              {
                                 if ( nDoneStart == 0 )
                                 {
                                    STRUP310 ();
                                 }
                              }
                              if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) )
                              {
                              }
                              else
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    // The add action runs E11312 only when no earlier error was
                                    // flagged.
                                    dynload_actions( ) ;
                                    /* Execute user event: e11312 */
                                    E11312 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( StringUtil.Len( sPrefix) != 0 )
                              {
                                 if ( nDoneStart == 0 )
                                 {
                                    STRUP310 ();
                                 }
                              }
                              if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) )
                              {
                              }
                              else
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Without the dot, the last four characters are the row number.
                           // "'MODIFICAR'.0003" yields row "0003" and leaves "'MODIFICAR'.", whose
                           // dot is stripped below before the name is compared.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // The name is matched by prefix against the known row and form events,
                           // and names outside this list are ignored.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "'MODIFICAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'ELIMINAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 19), "GRDEDUNOFORMAL.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "'MODIFICAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'ELIMINAR'") == 0 ) )
                           {
                              if ( StringUtil.Len( sPrefix) != 0 )
                              {
                                 if ( nDoneStart == 0 )
                                 {
                                    STRUP310 ();
                                 }
                              }
                              // Points the row index and the per-row control names at the clicked
                              // row before its posted values are read.
                              nGXsfl_18_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
                              SubsflControlProps_182( ) ;
                              // The clicked row's posted values are loaded into the A fields, so
                              // row handlers such as E14312 and E15312 see that row's EdId.
                              A1448PaiIdEdu = cgiGet( edtPaiIdEdu_Internalname);
                              n1448PaiIdEdu = false;
                              A1182EdId = (int)(context.localUtil.CToN( cgiGet( edtEdId_Internalname), ",", "."));
                              A1180NiId = (int)(context.localUtil.CToN( cgiGet( edtNiId_Internalname), ",", "."));
                              A1181NiDesc = cgiGet( edtNiDesc_Internalname);
                              A1449PaiNomEdu = cgiGet( edtPaiNomEdu_Internalname);
                              // The code fields InsId and CarrId are upper-cased as they are read.
                              A1173InsId = StringUtil.Upper( cgiGet( edtInsId_Internalname));
                              A1196ArId = (int)(context.localUtil.CToN( cgiGet( edtArId_Internalname), ",", "."));
                              n1196ArId = false;
                              A1197ArDesc = cgiGet( edtArDesc_Internalname);
                              A1183EduInsDesc = cgiGet( edtEduInsDesc_Internalname);
                              A1171CarrId = StringUtil.Upper( cgiGet( edtCarrId_Internalname));
                              n1171CarrId = false;
                              A1184EduCarrDes = cgiGet( edtEduCarrDes_Internalname);
                              n1184EduCarrDes = false;
                              A1185EdInicio = (short)(context.localUtil.CToN( cgiGet( edtEdInicio_Internalname), ",", "."));
                              n1185EdInicio = false;
                              A1186EdFinaliza = (short)(context.localUtil.CToN( cgiGet( edtEdFinaliza_Internalname), ",", "."));
                              n1186EdFinaliza = false;
                              A1189EdCargaHor = (short)(context.localUtil.CToN( cgiGet( edtEdCargaHor_Internalname), ",", "."));
                              n1189EdCargaHor = false;
                              A1191EdObservac = cgiGet( edtEdObservac_Internalname);
                              n1191EdObservac = false;
                              AV6BtnModificar = cgiGet( edtavBtnmodificar_Internalname);
                              // A blank image variable shows its _GXI URL instead, while a set one
                              // has its path turned into a relative URL.
                              AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnModificar)) ? AV11Btnmodificar_GXI : context.convertURL( context.PathToRelativeUrl( AV6BtnModificar))), !bGXsfl_18_Refreshing);
                              AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet( AV6BtnModificar), true);
                              AV5BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
                              AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV5BtnEliminar)) ? AV12Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV5BtnEliminar))), !bGXsfl_18_Refreshing);
                              AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV5BtnEliminar), true);
                              // The combobox is bound to the clicked row's control name before its
                              // posted value is set.
                              cmbNiFormal.Name = cmbNiFormal_Internalname;
                              cmbNiFormal.CurrentValue = cgiGet( cmbNiFormal_Internalname);
                              A1194NiFormal = cgiGet( cmbNiFormal_Internalname);
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 // START reruns E12312, which reloads the global SDT and applies
                                 // the permission check again.
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) )
                                    {
                                    }
                                    else
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          /* Execute user event: e12312 */
                                          E12312 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) )
                                    {
                                    }
                                    else
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          // REFRESH runs E13312, which does nothing if the refresh
                                          // routine has already run in this instance.
                                          dynload_actions( ) ;
                                          /* Execute user event: e13312 */
                                          E13312 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
                                 {
                                    if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) )
                                    {
                                    }
                                    else
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          /* Execute user event: e14312 */
                                          E14312 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
                                 {
                                    if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) )
                                    {
                                    }
                                    else
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          /* Execute user event: e15312 */
                                          E15312 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRDEDUNOFORMAL.LOAD") == 0 )
                                 {
                                    if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) )
                                    {
                                    }
                                    else
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          // A posted grid load event writes one more row through
                                          // E16312 with the values just read from the post.
                                          dynload_actions( ) ;
                                          /* Execute user event: e16312 */
                                          E16312 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) )
                                    {
                                    }
                                    else
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          // ENTER runs no user handler. It only clears Rfr0gs.
                                          if ( ! wbErr )
                                          {
                                             /* Set Refresh If Valid */
                                             Rfr0gs = false;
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
                                          STRUP310 ();
                                       }
                                    }
                                    if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) )
                                    {
                                    }
                                    else
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                     // The event is marked handled even when its name matched no branch.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, rebuilds the grid through Refresh and then writes the
      /// closing hidden fields. A redirect raised while refreshing skips the closing.
      /// </summary>
      protected void WE312( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm312( ) ;
            }
         }
      }

      /// <summary>
      /// One-time preparation guarded by nDonePA. It loads properties for components, derives
      /// GXKey, checks the session cookie and the encrypted query string of standalone pages, and
      /// sets up the combobox.
      /// </summary>
      protected void PA312( )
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
               // A standalone request without a GX_SESSION_ID cookie gets a 403 page and
               // GxWebError 1.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
               // A non-empty query string on a plain page request must decrypt to this page's
               // name, then the parameters, then a 6-character checksum of everything before it.
               if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
               {
                  GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey) ;
                  // Example: decrypted text "funedunoformal.aspx42" followed by the checksum of
                  // that text passes the check, and the parameters become "42". A wrong checksum
                  // or a different page name yields 403.
                  if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "funedunoformal.aspx")), "funedunoformal.aspx") == 0 ) )
                  {
                     // Cuts the 6 checksum characters off the end and the 19-character page name
                     // off the start, leaving only the parameters.
                     SetQueryString(StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "funedunoformal.aspx"))));
                  }
                  else
                  {
                     GxWebError = 1;
                     context.HttpContext.Response.StatusDescription = 403.ToString();
                     context.HttpContext.Response.StatusCode = 403;
                     context.WriteHtmlText( "<title>403 Forbidden</title>");
                     context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                     context.WriteHtmlText( "<p /><hr />");
                     GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  }
               }
            }
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  if ( nGotPars == 0 )
                  {
                     entryPointCalled = false;
                     // For plain standalone loads the FunId parameter is read again here, with SPA
                     // script output toggled off and on around it.
                     gxfirstwebparm = GetFirstPar( "FunId");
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
            // Names the combobox for the current row and adds its items, with script output off
            // for standalone SPA requests.
            init_web_controls( ) ;
            if ( StringUtil.Len( sPrefix) == 0 )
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

      /// <summary>
      /// Empty. It is called at many points of event handling and adds no work here.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers a new-row Ajax request by writing rows while the posted nGXsfl_18_idx does not
      /// exceed nRC_GXsfl_18. It uses the current field values, reads nothing from the database,
      /// and returns the grid container as JSON.
      /// </summary>
      protected void gxnrGrdedunoformal_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_182( ) ;
         while ( nGXsfl_18_idx <= nRC_GXsfl_18 )
         {
            sendrow_182( ) ;
            nGXsfl_18_idx = (int)(((subGrdedunoformal_Islastpage==1)&&(nGXsfl_18_idx+1>subGrdedunoformal_fnc_Recordsperpage( )) ? 1 : nGXsfl_18_idx+1));
            sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
            SubsflControlProps_182( ) ;
         }
         context.httpAjaxContext.ajax_sending_grid_row(null);
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrdedunoformalContainer)) ;
      }

      /// <summary>
      /// Grid refresh for Ajax calls: runs the Refresh event, resets the current record counter,
      /// rebuilds the grid through RF312 and sends the SDT hash. The parameter names hide the
      /// fields of the same names, but the called methods read the fields, which INITWEB has
      /// already filled from the request.
      /// </summary>
      protected void gxgrGrdedunoformal_refresh( int A81FunId ,
                                                 SdtsdtGlobal AV7SdtGlobal ,
                                                 string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         /* Execute user event: e13312 */
         E13312 ();
         GRDEDUNOFORMAL_nCurrentRecord = 0;
         RF312( ) ;
         // The refreshed grid response is marked no-store.
         context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Writes the EdId hidden field together with a signed token of its "ZZZZZ9"-formatted value.
      /// </summary>
      protected void send_integrity_hashes( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EDID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(A1182EdId), "ZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"EDID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1182EdId), 6, 0, ".", "")));
      }

      /// <summary>
      /// Only Ajax requests rerun the before-start formulas here.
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
      /// Sends the EdId hash, rebuilds the grid, and in full-Ajax mode also sends the SDT hash.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF312( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Rebuilds the grid. It clears old rows in Ajax call mode, runs the Refresh event and sets
      /// the container properties. It then reads every row for FunId from cursor 0 and emits each
      /// through E16312, and finishes with WB310 to close the grid.
      /// </summary>
      protected void RF312( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         if ( isAjaxCallMode( ) )
         {
            // Ajax calls reuse the container, so its old rows are cleared before new ones are
            // added.
            GrdedunoformalContainer.ClearRows();
         }
         wbStart = 18;
         /* Execute user event: e13312 */
         E13312 ();
         // Row numbering restarts at 1, and the control names are rebuilt for suffix "0001".
         nGXsfl_18_idx = 1;
         sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
         SubsflControlProps_182( ) ;
         bGXsfl_18_Refreshing = true;
         GrdedunoformalContainer.AddObjectProperty("GridName", "Grdedunoformal");
         GrdedunoformalContainer.AddObjectProperty("CmpContext", sPrefix);
         GrdedunoformalContainer.AddObjectProperty("InMasterPage", "false");
         GrdedunoformalContainer.AddObjectProperty("Class", "WorkWith");
         GrdedunoformalContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdedunoformalContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdedunoformalContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdedunoformal_Backcolorstyle), 1, 0, ".", "")));
         // PageSize is taken from subGrdedunoformal_fnc_Recordsperpage, which returns -1.
         GrdedunoformalContainer.PageSize = subGrdedunoformal_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // No rows are read while a redirect or user return is pending, and the grid is then not
         // closed either.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            // Cursor 0 takes A81FunId as its only parameter and returns that FunId's rows with the
            // highest EdId first.
            SubsflControlProps_182( ) ;
            /* Using cursor H00312 */
            pr_default.execute(0, new Object[] {A81FunId});
            // The loop stops when getStatus reports 101. Each pass copies the values and null
            // flags that getResults put into the one-element buffers over to the A and n fields.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1194NiFormal = H00312_A1194NiFormal[0] ;
               A1198NiOrden = H00312_A1198NiOrden[0] ;
               n1198NiOrden = H00312_n1198NiOrden[0] ;
               A1191EdObservac = H00312_A1191EdObservac[0] ;
               n1191EdObservac = H00312_n1191EdObservac[0] ;
               A1189EdCargaHor = H00312_A1189EdCargaHor[0] ;
               n1189EdCargaHor = H00312_n1189EdCargaHor[0] ;
               A1186EdFinaliza = H00312_A1186EdFinaliza[0] ;
               n1186EdFinaliza = H00312_n1186EdFinaliza[0] ;
               A1185EdInicio = H00312_A1185EdInicio[0] ;
               n1185EdInicio = H00312_n1185EdInicio[0] ;
               A1184EduCarrDes = H00312_A1184EduCarrDes[0] ;
               n1184EduCarrDes = H00312_n1184EduCarrDes[0] ;
               A1171CarrId = H00312_A1171CarrId[0] ;
               n1171CarrId = H00312_n1171CarrId[0] ;
               A1183EduInsDesc = H00312_A1183EduInsDesc[0] ;
               A1197ArDesc = H00312_A1197ArDesc[0] ;
               A1196ArId = H00312_A1196ArId[0] ;
               n1196ArId = H00312_n1196ArId[0] ;
               A1173InsId = H00312_A1173InsId[0] ;
               A1449PaiNomEdu = H00312_A1449PaiNomEdu[0] ;
               A1181NiDesc = H00312_A1181NiDesc[0] ;
               A1180NiId = H00312_A1180NiId[0] ;
               A1182EdId = H00312_A1182EdId[0] ;
               A1448PaiIdEdu = H00312_A1448PaiIdEdu[0] ;
               n1448PaiIdEdu = H00312_n1448PaiIdEdu[0] ;
               A1197ArDesc = H00312_A1197ArDesc[0] ;
               A1194NiFormal = H00312_A1194NiFormal[0] ;
               A1198NiOrden = H00312_A1198NiOrden[0] ;
               n1198NiOrden = H00312_n1198NiOrden[0] ;
               A1181NiDesc = H00312_A1181NiDesc[0] ;
               A1449PaiNomEdu = H00312_A1449PaiNomEdu[0] ;
               /* Execute user event: e16312 */
               E16312 ();
               // readNext refills the same buffers, so each row must be copied and written before
               // this call.
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // wbEnd 18 tells the table chain, reached through WB310, that all rows are written and
            // the grid can be closed.
            wbEnd = 18;
            WB310( ) ;
         }
         bGXsfl_18_Refreshing = true;
      }

      /// <summary>
      /// Sends the SDT with its hash, plus a per-row signed token of EdId keyed by the prefix and
      /// the row suffix, such as "gxhash_EDID_0003" for row 3. The modify and delete events list
      /// EdId with hsh:true.
      /// </summary>
      protected void send_integrity_lvl_hashes312( )
      {
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, sPrefix+"vSDTGLOBAL", AV7SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vSDTGLOBAL", AV7SdtGlobal);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSDTGLOBAL", GetSecureSignedToken( sPrefix, AV7SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EDID_"+sGXsfl_18_idx, GetSecureSignedToken( sPrefix+sGXsfl_18_idx, context.localUtil.Format( (decimal)(A1182EdId), "ZZZZZ9"), context));
      }

      /// <summary>
      /// Page count, record count, records per page and current page all return -1. Records per
      /// page feeds PageSize and the row wrap test in sendrow_182.
      /// </summary>
      protected int subGrdedunoformal_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrdedunoformal_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdedunoformal_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrdedunoformal_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Start-up. It runs E12312 with wbGlbDoneStart at 0 during the call and 1 after it, and sets
      /// nDoneStart. Then, on a POST to a component that was not just created, it reads the row
      /// count and the previous FunId written by SendCloseFormHiddens.
      /// </summary>
      protected void STRUP310( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: e12312 */
         E12312 ();
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone formulas. */
         nDoneStart = 1;
         sXEvt = cgiGet( "_EventName");
         /* Read saved values. */
         if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
         {
            // These hidden fields are named with sPrefix, so the prefix must already be set when
            // this runs.
            nRC_GXsfl_18 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_18"), ",", "."));
            wcpOA81FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA81FunId"), ",", "."));
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: e12312 */
         E12312 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: fetches the global SDT through get_sdtglobal. It hides the add image and both
      /// row buttons unless character 104 of the Permisos string is "M".
      /// </summary>
      protected void E12312( )
      {
         /* Start Routine */
         returnInSub = false;
         new get_sdtglobal(context ).execute( out  AV7SdtGlobal) ;
         // Substring counts from 1 here, so this reads the 104th character. Any value other than
         // "M" sets all three visibilities to 0, which also hides the matching header cells that
         // wb_table3_13_312 writes.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV7SdtGlobal.gxTpr_Permisos, 104, 1), "M") != 0 )
         {
            imgImgagregar_Visible = 0;
            AssignProp(sPrefix, false, imgImgagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgagregar_Visible), 5, 0), true);
            edtavBtnmodificar_Visible = 0;
            AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_18_Refreshing);
            edtavBtneliminar_Visible = 0;
            AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_18_Refreshing);
         }
      }

      /// <summary>
      /// Refresh event: when Permisos has "M" at position 104, it loads the modify and delete
      /// images from the current theme and stores their URL forms in the _GXI fields.
      /// </summary>
      protected void E13312( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         // The flag is set before any work and nothing here clears it, so later calls in the same
         // instance return at once. RF312's own call after gxgrGrdedunoformal_refresh is one of
         // these.
         gx_refresh_fired = true;
         returnInSub = false;
         if ( StringUtil.StrCmp(StringUtil.Substring( AV7SdtGlobal.gxTpr_Permisos, 104, 1), "M") == 0 )
         {
            AV6BtnModificar = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
            AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnModificar)) ? AV11Btnmodificar_GXI : context.convertURL( context.PathToRelativeUrl( AV6BtnModificar))), !bGXsfl_18_Refreshing);
            AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet( AV6BtnModificar), true);
            // The _GXI field keeps the URL form of the image path. It is shown only when
            // AV6BtnModificar is blank.
            AV11Btnmodificar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
            AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnModificar)) ? AV11Btnmodificar_GXI : context.convertURL( context.PathToRelativeUrl( AV6BtnModificar))), !bGXsfl_18_Refreshing);
            AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet( AV6BtnModificar), true);
            AV5BtnEliminar = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
            AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV5BtnEliminar)) ? AV12Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV5BtnEliminar))), !bGXsfl_18_Refreshing);
            AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV5BtnEliminar), true);
            // Same pair of steps for the delete image, whose URL form goes to AV12Btneliminar_GXI.
            AV12Btneliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( )));
            AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV5BtnEliminar)) ? AV12Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV5BtnEliminar))), !bGXsfl_18_Refreshing);
            AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV5BtnEliminar), true);
         }
      }

      /// <summary>
      /// Add action. It makes sure a standalone page has a session cookie, then opens educacio.aspx
      /// in an 800x350 window with the parameters "INS", 0, FunId and "N". It then asks for this
      /// component to be refreshed.
      /// </summary>
      protected void E11312( )
      {
         /* 'AGREGAR' Routine */
         returnInSub = false;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               // A missing cookie is created from the encryption key encrypted with the server
               // key, so the Decrypt64 below has a key to recover.
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // For FunId 42 the text is "educacio.aspxINS,0,42,N". A 6-character checksum is appended
         // and the result is encrypted with GXKey, the same format PA312 checks for this page.
         GXEncryptionTmp = "educacio.aspx"+UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(A81FunId,9,0)) + "," + UrlEncode(StringUtil.RTrim("N"));
         AV8window.Url = formatLink("educacio.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV8window.SetReturnParms(new Object[] {});
         AV8window.Width = 800;
         AV8window.Height = 350;
         context.NewWindow( AV8window);
         // The component refresh is queued so that the grid reloads after the window is opened.
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// Modify action: like E11312, but passes "UPD" and the clicked row's EdId, which EVT312
      /// loaded from that row's posted fields.
      /// </summary>
      protected void E14312( )
      {
         /* 'MODIFICAR' Routine */
         returnInSub = false;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // With EdId 7 and FunId 42 the text becomes "educacio.aspxUPD,7,42,N", before the
         // checksum and encryption.
         GXEncryptionTmp = "educacio.aspx"+UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.LTrimStr(A1182EdId,6,0)) + "," + UrlEncode(StringUtil.LTrimStr(A81FunId,9,0)) + "," + UrlEncode(StringUtil.RTrim("N"));
         AV8window.Url = formatLink("educacio.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV8window.SetReturnParms(new Object[] {});
         AV8window.Width = 800;
         AV8window.Height = 350;
         context.NewWindow( AV8window);
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// Delete action: same steps as E14312, but with "DLT" as the first parameter.
      /// </summary>
      protected void E15312( )
      {
         /* 'ELIMINAR' Routine */
         returnInSub = false;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "educacio.aspx"+UrlEncode(StringUtil.RTrim("DLT")) + "," + UrlEncode(StringUtil.LTrimStr(A1182EdId,6,0)) + "," + UrlEncode(StringUtil.LTrimStr(A81FunId,9,0)) + "," + UrlEncode(StringUtil.RTrim("N"));
         AV8window.Url = formatLink("educacio.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV8window.SetReturnParms(new Object[] {});
         AV8window.Width = 800;
         AV8window.Height = 350;
         context.NewWindow( AV8window);
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// Row-load event. It sets tooltips from the current row's text values and fixed tooltips for
      /// the year and hours columns, then writes the row. In full-Ajax mode outside a refresh it
      /// also pushes the row through DoAjaxLoad.
      /// </summary>
      private void E16312( )
      {
         /* Grdedunoformal_Load Routine */
         returnInSub = false;
         edtEdObservac_Tooltiptext = A1191EdObservac;
         edtEduInsDesc_Tooltiptext = A1183EduInsDesc;
         edtEduCarrDes_Tooltiptext = A1184EduCarrDes;
         edtNiDesc_Tooltiptext = A1181NiDesc;
         edtArDesc_Tooltiptext = A1197ArDesc;
         edtEdFinaliza_Tooltiptext = "Año de finalización";
         edtEdInicio_Tooltiptext = "Año de inicio";
         edtEdCargaHor_Tooltiptext = "Carga horaria total";
         // wbStart is set to 18 unless it already holds -1.
         if ( wbStart != -1 )
         {
            wbStart = 18;
         }
         // sendrow_182 advances the row index, so RF312 must call this event exactly once for each
         // fetched row.
         sendrow_182( ) ;
         if ( isFullAjaxMode( ) && ! bGXsfl_18_Refreshing )
         {
            context.DoAjaxLoad(18, GrdedunoformalRow);
         }
      }

      /// <summary>
      /// Outer table of the chain. Each wb_tableN opens its table and calls the next, and each
      /// wb_tableNe closes one table and calls the next closer, ending in wb_table1_2_312e. With
      /// wbgen false only the calls run, so the chain reaches the grid's end logic without writing
      /// the markup again.
      /// </summary>
      protected void wb_table1_2_312( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table2_5_312( true) ;
         }
         else
         {
            wb_table2_5_312( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the title table's cell and row, then opens the row that holds the grid table.
      /// </summary>
      protected void wb_table2_5_312e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table3_13_312( true) ;
         }
         else
         {
            wb_table3_13_312( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the outer table and hands over to wb_table1_2_312e, which finishes the grid in
      /// full-Ajax mode.
      /// </summary>
      protected void wb_table3_13_312e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_312e( true) ;
         }
         else
         {
            wb_table1_2_312e( false) ;
         }
      }

      /// <summary>
      /// Middle table holding the grid and the message list. Wrapped grids get an HTML header row
      /// written directly. Unwrapped grids get a new or cleared container whose column definitions
      /// carry the current field values.
      /// </summary>
      protected void wb_table3_13_312( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTblmain_Internalname, tblTblmain_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            GrdedunoformalContainer.SetWrapped(nGXWrapped);
            if ( GrdedunoformalContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+sPrefix+"GrdedunoformalContainerDivS\" data-gxgridid=\"18\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGrdedunoformal_Internalname, subGrdedunoformal_Internalname, "", "WorkWith", 0, "", "", 1, 2, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Title style: Backcolorstyle 0 uses class plus "Title", 1 uses the overall back
               // color with class plus "UniformTitle", and other values use class plus "Title".
               // With the default class "WorkWith" and style 3 this gives "WorkWithTitle".
               if ( subGrdedunoformal_Backcolorstyle == 0 )
               {
                  subGrdedunoformal_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGrdedunoformal_Class) > 0 )
                  {
                     subGrdedunoformal_Linesclass = subGrdedunoformal_Class+"Title";
                  }
               }
               else
               {
                  subGrdedunoformal_Titlebackstyle = 1;
                  if ( subGrdedunoformal_Backcolorstyle == 1 )
                  {
                     subGrdedunoformal_Titlebackcolor = subGrdedunoformal_Allbackcolor;
                     if ( StringUtil.Len( subGrdedunoformal_Class) > 0 )
                     {
                        subGrdedunoformal_Linesclass = subGrdedunoformal_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGrdedunoformal_Class) > 0 )
                     {
                        subGrdedunoformal_Linesclass = subGrdedunoformal_Class+"Title";
                     }
                  }
               }
               // Id and code columns are written with display:none. The header order here must
               // match the cell order of sendrow_182.
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrdedunoformal_Linesclass+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Pais en donde realizo los estudios") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdedunoformal_Linesclass+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Identificador") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdedunoformal_Linesclass+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Nivel") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 110, 4, 0)+"px"+" class=\""+subGrdedunoformal_Linesclass+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Nivel") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrdedunoformal_Linesclass+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "País") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrdedunoformal_Linesclass+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Instituto") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdedunoformal_Linesclass+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Àrea") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 135, 4, 0)+"px"+" class=\""+subGrdedunoformal_Linesclass+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Área") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 150, 4, 0)+"px"+" class=\""+subGrdedunoformal_Linesclass+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Institución") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrdedunoformal_Linesclass+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Carrera/Curso") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 160, 4, 0)+"px"+" class=\""+subGrdedunoformal_Linesclass+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Curso") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 37, 4, 0)+"px"+" class=\""+subGrdedunoformal_Linesclass+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Inicio") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 34, 4, 0)+"px"+" class=\""+subGrdedunoformal_Linesclass+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Fin") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 42, 4, 0)+"px"+" class=\""+subGrdedunoformal_Linesclass+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Horas") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 160, 4, 0)+"px"+" class=\""+subGrdedunoformal_Linesclass+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Obs.") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The button header cells are hidden only when the visibility is exactly 0, so the
               // default -1 keeps them shown.
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGrdedunoformal_Linesclass+"\" "+" style=\""+((edtavBtnmodificar_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGrdedunoformal_Linesclass+"\" "+" style=\""+((edtavBtneliminar_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrdedunoformal_Linesclass+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Formal") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GrdedunoformalContainer.AddObjectProperty("GridName", "Grdedunoformal");
            }
            else
            {
               // Ajax calls get a new container, while plain requests clear and reuse the existing
               // one.
               if ( isAjaxCallMode( ) )
               {
                  GrdedunoformalContainer = new GXWebGrid( context);
               }
               else
               {
                  GrdedunoformalContainer.Clear();
               }
               GrdedunoformalContainer.SetWrapped(nGXWrapped);
               GrdedunoformalContainer.AddObjectProperty("GridName", "Grdedunoformal");
               GrdedunoformalContainer.AddObjectProperty("Header", subGrdedunoformal_Header);
               GrdedunoformalContainer.AddObjectProperty("Class", "WorkWith");
               GrdedunoformalContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GrdedunoformalContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GrdedunoformalContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdedunoformal_Backcolorstyle), 1, 0, ".", "")));
               GrdedunoformalContainer.AddObjectProperty("CmpContext", sPrefix);
               GrdedunoformalContainer.AddObjectProperty("InMasterPage", "false");
               // One column definition is added per grid field, in the same order as the cells
               // sendrow_182 adds to each row.
               GrdedunoformalColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdedunoformalColumn.AddObjectProperty("Value", StringUtil.RTrim( A1448PaiIdEdu));
               GrdedunoformalContainer.AddColumnProperties(GrdedunoformalColumn);
               GrdedunoformalColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdedunoformalColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1182EdId), 6, 0, ".", "")));
               GrdedunoformalContainer.AddColumnProperties(GrdedunoformalColumn);
               GrdedunoformalColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdedunoformalColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1180NiId), 6, 0, ".", "")));
               GrdedunoformalContainer.AddColumnProperties(GrdedunoformalColumn);
               GrdedunoformalColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdedunoformalColumn.AddObjectProperty("Value", StringUtil.RTrim( A1181NiDesc));
               GrdedunoformalColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtNiDesc_Tooltiptext));
               GrdedunoformalContainer.AddColumnProperties(GrdedunoformalColumn);
               GrdedunoformalColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdedunoformalColumn.AddObjectProperty("Value", StringUtil.RTrim( A1449PaiNomEdu));
               GrdedunoformalContainer.AddColumnProperties(GrdedunoformalColumn);
               GrdedunoformalColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdedunoformalColumn.AddObjectProperty("Value", StringUtil.RTrim( A1173InsId));
               GrdedunoformalContainer.AddColumnProperties(GrdedunoformalColumn);
               GrdedunoformalColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdedunoformalColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1196ArId), 6, 0, ".", "")));
               GrdedunoformalContainer.AddColumnProperties(GrdedunoformalColumn);
               GrdedunoformalColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdedunoformalColumn.AddObjectProperty("Value", StringUtil.RTrim( A1197ArDesc));
               GrdedunoformalColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtArDesc_Tooltiptext));
               GrdedunoformalContainer.AddColumnProperties(GrdedunoformalColumn);
               GrdedunoformalColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdedunoformalColumn.AddObjectProperty("Value", StringUtil.RTrim( A1183EduInsDesc));
               GrdedunoformalColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtEduInsDesc_Tooltiptext));
               GrdedunoformalContainer.AddColumnProperties(GrdedunoformalColumn);
               GrdedunoformalColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdedunoformalColumn.AddObjectProperty("Value", StringUtil.RTrim( A1171CarrId));
               GrdedunoformalContainer.AddColumnProperties(GrdedunoformalColumn);
               GrdedunoformalColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdedunoformalColumn.AddObjectProperty("Value", StringUtil.RTrim( A1184EduCarrDes));
               GrdedunoformalColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtEduCarrDes_Tooltiptext));
               GrdedunoformalContainer.AddColumnProperties(GrdedunoformalColumn);
               GrdedunoformalColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdedunoformalColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1185EdInicio), 4, 0, ".", "")));
               GrdedunoformalColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtEdInicio_Tooltiptext));
               GrdedunoformalContainer.AddColumnProperties(GrdedunoformalColumn);
               GrdedunoformalColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdedunoformalColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1186EdFinaliza), 4, 0, ".", "")));
               GrdedunoformalColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtEdFinaliza_Tooltiptext));
               GrdedunoformalContainer.AddColumnProperties(GrdedunoformalColumn);
               GrdedunoformalColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdedunoformalColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1189EdCargaHor), 4, 0, ".", "")));
               GrdedunoformalColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtEdCargaHor_Tooltiptext));
               GrdedunoformalContainer.AddColumnProperties(GrdedunoformalColumn);
               GrdedunoformalColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdedunoformalColumn.AddObjectProperty("Value", StringUtil.RTrim( A1191EdObservac));
               GrdedunoformalColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtEdObservac_Tooltiptext));
               GrdedunoformalContainer.AddColumnProperties(GrdedunoformalColumn);
               GrdedunoformalColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdedunoformalColumn.AddObjectProperty("Value", context.convertURL( AV6BtnModificar));
               GrdedunoformalColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificar_Visible), 5, 0, ".", "")));
               GrdedunoformalContainer.AddColumnProperties(GrdedunoformalColumn);
               GrdedunoformalColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdedunoformalColumn.AddObjectProperty("Value", context.convertURL( AV5BtnEliminar));
               GrdedunoformalColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtneliminar_Visible), 5, 0, ".", "")));
               GrdedunoformalContainer.AddColumnProperties(GrdedunoformalColumn);
               GrdedunoformalColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdedunoformalColumn.AddObjectProperty("Value", StringUtil.RTrim( A1194NiFormal));
               GrdedunoformalContainer.AddColumnProperties(GrdedunoformalColumn);
               GrdedunoformalContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdedunoformal_Selectedindex), 4, 0, ".", "")));
               GrdedunoformalContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdedunoformal_Allowselection), 1, 0, ".", "")));
               GrdedunoformalContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdedunoformal_Selectioncolor), 9, 0, ".", "")));
               GrdedunoformalContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdedunoformal_Allowhovering), 1, 0, ".", "")));
               GrdedunoformalContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdedunoformal_Hoveringcolor), 9, 0, ".", "")));
               GrdedunoformalContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdedunoformal_Allowcollapsing), 1, 0, ".", "")));
               GrdedunoformalContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdedunoformal_Collapsed), 1, 0, ".", "")));
            }
         }
         // Once RF312 has written all rows, the row count is stored for the hidden field and the
         // grid is closed.
         if ( wbEnd == 18 )
         {
            wbEnd = 0;
            // nGXsfl_18_idx points one past the last row written, so three rows leave it at 4 and
            // the count becomes 3.
            nRC_GXsfl_18 = (int)(nGXsfl_18_idx-1);
            if ( GrdedunoformalContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+sPrefix+"GrdedunoformalContainerDiv\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_"+"Grdedunoformal", GrdedunoformalContainer);
               if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GrdedunoformalContainerData", GrdedunoformalContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GrdedunoformalContainerDataV", GrdedunoformalContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GrdedunoformalContainerDataV\" value='"+GrdedunoformalContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            // The error viewer follows the grid inside the same table.
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_13_312e( true) ;
         }
         else
         {
            wb_table3_13_312e( false) ;
         }
      }

      /// <summary>
      /// Title table with a label and the add image. Clicking the image sends "E'AGREGAR'." behind
      /// sPrefix. Its visibility comes from imgImgagregar_Visible, which E12312 may set to 0.
      /// </summary>
      protected void wb_table2_5_312( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( 100, 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='titulo'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:250px")+"\" class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Educación no formal", "", "", lblTextblock11_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 0, "HLP_FunEduNoFormal.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            TempTags = " "+" onfocus=\""+"gx.evt.onfocus(this, 10,'"+sPrefix+"',false,'',0)"+"\"";
            ClassString = "Image";
            StyleString = "";
            sImgUrl = context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( ));
            GxWebStd.gx_bitmap( context, imgImgagregar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgagregar_Visible, 1, "", "Agregar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgagregar_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'AGREGAR\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FunEduNoFormal.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_5_312e( true) ;
         }
         else
         {
            wb_table2_5_312e( false) ;
         }
      }

      /// <summary>
      /// Takes parameters from an object array: creates and initializes the objects first, then
      /// reads FunId from position 0.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         A81FunId = Convert.ToInt32(getParm(obj,0));
         AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
      }

      /// <summary>
      /// Renders the component into the current response with wrapping on. It swaps in the local
      /// message list, runs PA312, WS312 and WE312, then restores the caller's list. All output
      /// goes to the context, so the returned string is always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist ;
         context.GX_msglist = LclMsgLst ;
         sDynURL = sGXDynURL;
         // nGotPars 1 keeps INITWEB and PA312 from reading parameters from the URL.
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA312( ) ;
         WS312( ) ;
         WE312( ) ;
         cleanup();
         context.SetWrapped(false);
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst ;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Records the name of the control holding FunId, unless the component's URL already carries
      /// it.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
         }
         else
         {
            sCtrlA81FunId = (string)((string)getParm(obj,0));
         }
      }

      /// <summary>
      /// Restores the component: the prefix is the component prefix plus the subfile prefix. Then
      /// PA312 runs and FunId is read back from the post.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA312( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Prepares the component for drawing. It sets and registers the prefix and runs either
      /// INITWEB or only the default names and combobox. FunId then comes from the post for an
      /// existing posted component, or from position 2 of obj otherwise.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)((string)getParm(obj,0));
         sSFPrefix = (string)((string)getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "funedunoformal", GetJustCreated());
         // INITWEB runs only before start and outside the "dyncomponent" path, which already ran
         // it.
         if ( (0==nDoneStart) && (0==nDynComponent) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA312( ) ;
         // Only a posted component that is not new, before any global start, reads FunId back from
         // its hidden fields.
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            A81FunId = Convert.ToInt32(getParm(obj,2));
            AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
         }
         wcpOA81FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA81FunId"), ",", "."));
         // Example: a posted wcpOA81FunId of 10 with a new FunId of 42 marks the component as just
         // created, so EVT312 and STRUP310 do not treat the posted row values as its own.
         if ( ! GetJustCreated( ) && ( A81FunId != wcpOA81FunId ) )
         {
            setjustcreated();
         }
         // Keeps the current FunId so that SendCloseFormHiddens writes it for the next comparison.
         wcpOA81FunId = A81FunId;
      }

      /// <summary>
      /// Reads FunId from the control named in the posted A81FunId_CTRL field. If no control is
      /// named, it reads the A81FunId_PARM hidden field written by WCParametersSet.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Component Server Memo Parameters. */
         sCtrlA81FunId = cgiGet( sPrefix+"A81FunId_CTRL");
         /* Read Subfile Parameters. */
         if ( StringUtil.Len( sCtrlA81FunId) > 0 )
         {
            A81FunId = (int)(context.localUtil.CToN( cgiGet( sCtrlA81FunId), ",", "."));
            AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
         }
         else
         {
            A81FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"A81FunId_PARM"), ",", "."));
         }
      }

      /// <summary>
      /// Handles a posted event for a component. It sets the prefix, swaps message lists, runs
      /// INITWEB and PA312 with nDraw 0, and uses sCompEvt as the event name. In full-Ajax mode it
      /// redraws afterwards.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist ;
         context.GX_msglist = LclMsgLst ;
         INITWEB( ) ;
         // nDraw 0 keeps START312 from running the component's start routine during event
         // handling.
         nDraw = 0;
         PA312( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS312( ) ;
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst ;
      }

      public override void componentstart( )
      {
         // The component starts only once, guarded by nDoneStart.
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Runs the component in draw mode. nDraw 1 lets START312 run STRUP310, under the component's
      /// own message list.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist ;
         context.GX_msglist = LclMsgLst ;
         WS312( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst ;
      }

      /// <summary>
      /// Writes FunId and, when bound, the name of its control, so that WCParametersGet can read
      /// them back.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"A81FunId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA81FunId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A81FunId_CTRL", StringUtil.RTrim( sCtrlA81FunId));
         }
      }

      /// <summary>
      /// Draws the component: starts it if needed, then writes the parameters and runs WE312 under
      /// the component's message list.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist ;
         context.GX_msglist = LclMsgLst ;
         WCParametersSet( ) ;
         WE312( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst ;
      }

      /// <summary>
      /// Returns the posted value of a component variable. A leading "&amp;" is dropped and the
      /// name is upper-cased behind sPrefix and "v", so "&amp;BtnModificar" reads sPrefix plus
      /// "vBTNMODIFICAR".
      /// </summary>
      public override String getstring( String sGXControl )
      {
         String sCtrlName;
         if ( (StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&")==0) )
         {
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlName = sGXControl;
         }
         return (String)(cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName))) ;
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
      /// Adds the theme stylesheet and each script listed in Form.Jscriptsrc, counted from 1.
      /// Output is forced on for SPA requests and switched off again if it was off.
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
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2023111311261719", true, true);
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
         // The page's own script is added only when the output is not wrapped.
         if ( ! ( ( nGXWrapped == 1 ) ) )
         {
            context.AddJavascriptSource("funedunoformal.js", "?2023111311261719", false, true);
         }
      }

      /// <summary>
      /// Points every row control name at the current row suffix. It must run after sGXsfl_18_idx
      /// changes and before a row's values are read or written.
      /// </summary>
      protected void SubsflControlProps_182( )
      {
         edtPaiIdEdu_Internalname = sPrefix+"PAIIDEDU_"+sGXsfl_18_idx;
         edtEdId_Internalname = sPrefix+"EDID_"+sGXsfl_18_idx;
         edtNiId_Internalname = sPrefix+"NIID_"+sGXsfl_18_idx;
         edtNiDesc_Internalname = sPrefix+"NIDESC_"+sGXsfl_18_idx;
         edtPaiNomEdu_Internalname = sPrefix+"PAINOMEDU_"+sGXsfl_18_idx;
         edtInsId_Internalname = sPrefix+"INSID_"+sGXsfl_18_idx;
         edtArId_Internalname = sPrefix+"ARID_"+sGXsfl_18_idx;
         edtArDesc_Internalname = sPrefix+"ARDESC_"+sGXsfl_18_idx;
         edtEduInsDesc_Internalname = sPrefix+"EDUINSDESC_"+sGXsfl_18_idx;
         edtCarrId_Internalname = sPrefix+"CARRID_"+sGXsfl_18_idx;
         edtEduCarrDes_Internalname = sPrefix+"EDUCARRDES_"+sGXsfl_18_idx;
         edtEdInicio_Internalname = sPrefix+"EDINICIO_"+sGXsfl_18_idx;
         edtEdFinaliza_Internalname = sPrefix+"EDFINALIZA_"+sGXsfl_18_idx;
         edtEdCargaHor_Internalname = sPrefix+"EDCARGAHOR_"+sGXsfl_18_idx;
         edtEdObservac_Internalname = sPrefix+"EDOBSERVAC_"+sGXsfl_18_idx;
         edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR_"+sGXsfl_18_idx;
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_18_idx;
         cmbNiFormal_Internalname = sPrefix+"NIFORMAL_"+sGXsfl_18_idx;
      }

      protected void SubsflControlProps_fel_182( )
      {
         edtPaiIdEdu_Internalname = sPrefix+"PAIIDEDU_"+sGXsfl_18_fel_idx;
         edtEdId_Internalname = sPrefix+"EDID_"+sGXsfl_18_fel_idx;
         edtNiId_Internalname = sPrefix+"NIID_"+sGXsfl_18_fel_idx;
         edtNiDesc_Internalname = sPrefix+"NIDESC_"+sGXsfl_18_fel_idx;
         edtPaiNomEdu_Internalname = sPrefix+"PAINOMEDU_"+sGXsfl_18_fel_idx;
         edtInsId_Internalname = sPrefix+"INSID_"+sGXsfl_18_fel_idx;
         edtArId_Internalname = sPrefix+"ARID_"+sGXsfl_18_fel_idx;
         edtArDesc_Internalname = sPrefix+"ARDESC_"+sGXsfl_18_fel_idx;
         edtEduInsDesc_Internalname = sPrefix+"EDUINSDESC_"+sGXsfl_18_fel_idx;
         edtCarrId_Internalname = sPrefix+"CARRID_"+sGXsfl_18_fel_idx;
         edtEduCarrDes_Internalname = sPrefix+"EDUCARRDES_"+sGXsfl_18_fel_idx;
         edtEdInicio_Internalname = sPrefix+"EDINICIO_"+sGXsfl_18_fel_idx;
         edtEdFinaliza_Internalname = sPrefix+"EDFINALIZA_"+sGXsfl_18_fel_idx;
         edtEdCargaHor_Internalname = sPrefix+"EDCARGAHOR_"+sGXsfl_18_fel_idx;
         edtEdObservac_Internalname = sPrefix+"EDOBSERVAC_"+sGXsfl_18_fel_idx;
         edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR_"+sGXsfl_18_fel_idx;
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_18_fel_idx;
         cmbNiFormal_Internalname = sPrefix+"NIFORMAL_"+sGXsfl_18_fel_idx;
      }

      /// <summary>
      /// Writes one grid row from the current A fields. It picks the row style, adds one cell per
      /// column in header order, the two image buttons and the combobox, sends the row hashes, adds
      /// the row and advances the row index.
      /// </summary>
      protected void sendrow_182( )
      {
         SubsflControlProps_182( ) ;
         // WB310 runs first, so the form and the table chain are open before the first row is
         // written.
         WB310( ) ;
         GrdedunoformalRow = GXWebRow.GetNew(context,GrdedunoformalContainer);
         // Row style: 0 gives class plus "Odd", 1 gives the overall back color with class plus
         // "Uniform", 2 gives class plus "Odd" with 0xFFF, and 3 alternates by row number.
         if ( subGrdedunoformal_Backcolorstyle == 0 )
         {
            subGrdedunoformal_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrdedunoformal_Class, "") != 0 )
            {
               subGrdedunoformal_Linesclass = subGrdedunoformal_Class+"Odd";
            }
         }
         else
         {
            if ( subGrdedunoformal_Backcolorstyle == 1 )
            {
               subGrdedunoformal_Backstyle = 0;
               subGrdedunoformal_Backcolor = subGrdedunoformal_Allbackcolor;
               if ( StringUtil.StrCmp(subGrdedunoformal_Class, "") != 0 )
               {
                  subGrdedunoformal_Linesclass = subGrdedunoformal_Class+"Uniform";
               }
            }
            else if ( subGrdedunoformal_Backcolorstyle == 2 )
            {
               subGrdedunoformal_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrdedunoformal_Class, "") != 0 )
               {
                  subGrdedunoformal_Linesclass = subGrdedunoformal_Class+"Odd";
               }
               subGrdedunoformal_Backcolor = (int)(0xFFF);
            }
            else if ( subGrdedunoformal_Backcolorstyle == 3 )
            {
               subGrdedunoformal_Backstyle = 1;
               // With the default style 3 and class "WorkWith", row 2 gets 0xE5E5E5 and
               // "WorkWithEven", while row 3 gets 0xFFF and "WorkWithOdd".
               if ( ( nGXsfl_18_idx % 2 ) == 0 )
               {
                  subGrdedunoformal_Backcolor = (int)(0xE5E5E5);
                  if ( StringUtil.StrCmp(subGrdedunoformal_Class, "") != 0 )
                  {
                     subGrdedunoformal_Linesclass = subGrdedunoformal_Class+"Even";
                  }
               }
               else
               {
                  subGrdedunoformal_Backcolor = (int)(0xFFF);
                  if ( StringUtil.StrCmp(subGrdedunoformal_Class, "") != 0 )
                  {
                     subGrdedunoformal_Linesclass = subGrdedunoformal_Class+"Odd";
                  }
               }
            }
         }
         // In wrapped mode the tr and td markup is written directly. In both modes the cell values
         // also go to the row object.
         if ( GrdedunoformalContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGrdedunoformal_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_18_idx+"\">") ;
         }
         if ( GrdedunoformalContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+"display:none;"+"\">") ;
         }
         ROClassString = "Attribute";
         /* Edit Alloc text div/Attribute */
         GrdedunoformalRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtPaiIdEdu_Internalname,StringUtil.RTrim( A1448PaiIdEdu),"","","'"+sPrefix+"'"+",false,"+"''","","","","",edtPaiIdEdu_Jsonclick,Convert.ToInt16(0),"Attribute","",ROClassString,"","",Convert.ToInt16(0),Convert.ToInt16( 0),Convert.ToInt16( 0),"text","",Convert.ToInt16(0),"px",Convert.ToInt16(17),"px",Convert.ToInt16(2),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(18),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(-1),Convert.ToBoolean(true),"","left",Convert.ToBoolean(true),""});
         if ( GrdedunoformalContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+"display:none;"+"\">") ;
         }
         // The EdId cell carries the raw number and a copy formatted with "ZZZZZ9", the same
         // formatted value that send_integrity_lvl_hashes312 signs.
         ROClassString = "Attribute";
         /* Edit Alloc text div/Attribute */
         GrdedunoformalRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEdId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1182EdId), 6, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1182EdId), "ZZZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''","","","","",edtEdId_Jsonclick,Convert.ToInt16(0),"Attribute","",ROClassString,"","",Convert.ToInt16(0),Convert.ToInt16( 0),Convert.ToInt16( 0),"text","1",Convert.ToInt16(0),"px",Convert.ToInt16(17),"px",Convert.ToInt16(6),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(18),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(0),Convert.ToBoolean(true),"","right",Convert.ToBoolean(false),""});
         if ( GrdedunoformalContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+"display:none;"+"\">") ;
         }
         ROClassString = "Attribute";
         /* Edit Alloc text div/Attribute */
         GrdedunoformalRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtNiId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1180NiId), 6, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1180NiId), "ZZZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''","","","","",edtNiId_Jsonclick,Convert.ToInt16(0),"Attribute","",ROClassString,"","",Convert.ToInt16(0),Convert.ToInt16( 0),Convert.ToInt16( 0),"text","1",Convert.ToInt16(0),"px",Convert.ToInt16(17),"px",Convert.ToInt16(6),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(18),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(0),Convert.ToBoolean(true),"","right",Convert.ToBoolean(false),""});
         if ( GrdedunoformalContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         /* Edit Alloc text div/Attribute */
         GrdedunoformalRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtNiDesc_Internalname,StringUtil.RTrim( A1181NiDesc),"","","'"+sPrefix+"'"+",false,"+"''","","",edtNiDesc_Tooltiptext,"",edtNiDesc_Jsonclick,Convert.ToInt16(0),"Attribute","",ROClassString,"","",Convert.ToInt16(-1),Convert.ToInt16( 0),Convert.ToInt16( 0),"text","",Convert.ToInt16(110),"px",Convert.ToInt16(17),"px",Convert.ToInt16(20),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(18),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(-1),Convert.ToBoolean(true),"","left",Convert.ToBoolean(true),""});
         if ( GrdedunoformalContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         /* Edit Alloc text div/Attribute */
         GrdedunoformalRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtPaiNomEdu_Internalname,StringUtil.RTrim( A1449PaiNomEdu),"","","'"+sPrefix+"'"+",false,"+"''","","","","",edtPaiNomEdu_Jsonclick,Convert.ToInt16(0),"Attribute","",ROClassString,"","",Convert.ToInt16(-1),Convert.ToInt16( 0),Convert.ToInt16( 0),"text","",Convert.ToInt16(0),"px",Convert.ToInt16(17),"px",Convert.ToInt16(50),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(18),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(-1),Convert.ToBoolean(true),"","left",Convert.ToBoolean(true),""});
         if ( GrdedunoformalContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+"display:none;"+"\">") ;
         }
         // InsId is shown through the "@!" picture, alongside its trimmed raw value.
         ROClassString = "Attribute";
         /* Edit Alloc text div/Attribute */
         GrdedunoformalRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtInsId_Internalname,StringUtil.RTrim( A1173InsId),StringUtil.RTrim( context.localUtil.Format( A1173InsId, "@!")),"","'"+sPrefix+"'"+",false,"+"''","","","","",edtInsId_Jsonclick,Convert.ToInt16(0),"Attribute","",ROClassString,"","",Convert.ToInt16(0),Convert.ToInt16( 0),Convert.ToInt16( 0),"text","",Convert.ToInt16(0),"px",Convert.ToInt16(17),"px",Convert.ToInt16(6),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(18),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(-1),Convert.ToBoolean(true),"","left",Convert.ToBoolean(true),""});
         if ( GrdedunoformalContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+"display:none;"+"\">") ;
         }
         ROClassString = "Attribute";
         /* Edit Alloc text div/Attribute */
         GrdedunoformalRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtArId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1196ArId), 6, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1196ArId), "ZZZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''","","","","",edtArId_Jsonclick,Convert.ToInt16(0),"Attribute","",ROClassString,"","",Convert.ToInt16(0),Convert.ToInt16( 0),Convert.ToInt16( 0),"text","1",Convert.ToInt16(0),"px",Convert.ToInt16(17),"px",Convert.ToInt16(6),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(18),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(0),Convert.ToBoolean(true),"","right",Convert.ToBoolean(false),""});
         if ( GrdedunoformalContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         /* Edit Alloc text div/Attribute */
         GrdedunoformalRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtArDesc_Internalname,StringUtil.RTrim( A1197ArDesc),"","","'"+sPrefix+"'"+",false,"+"''","","",edtArDesc_Tooltiptext,"",edtArDesc_Jsonclick,Convert.ToInt16(0),"Attribute","",ROClassString,"","",Convert.ToInt16(-1),Convert.ToInt16( 0),Convert.ToInt16( 0),"text","",Convert.ToInt16(135),"px",Convert.ToInt16(17),"px",Convert.ToInt16(25),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(18),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(-1),Convert.ToBoolean(true),"","left",Convert.ToBoolean(true),""});
         if ( GrdedunoformalContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         /* Edit Alloc text div/Attribute */
         GrdedunoformalRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEduInsDesc_Internalname,StringUtil.RTrim( A1183EduInsDesc),"","","'"+sPrefix+"'"+",false,"+"''","","",edtEduInsDesc_Tooltiptext,"",edtEduInsDesc_Jsonclick,Convert.ToInt16(0),"Attribute","",ROClassString,"","",Convert.ToInt16(-1),Convert.ToInt16( 0),Convert.ToInt16( 0),"text","",Convert.ToInt16(150),"px",Convert.ToInt16(17),"px",Convert.ToInt16(30),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(18),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(-1),Convert.ToBoolean(true),"","left",Convert.ToBoolean(true),""});
         if ( GrdedunoformalContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+"display:none;"+"\">") ;
         }
         ROClassString = "Attribute";
         /* Edit Alloc text div/Attribute */
         GrdedunoformalRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCarrId_Internalname,StringUtil.RTrim( A1171CarrId),StringUtil.RTrim( context.localUtil.Format( A1171CarrId, "@!")),"","'"+sPrefix+"'"+",false,"+"''","","","","",edtCarrId_Jsonclick,Convert.ToInt16(0),"Attribute","",ROClassString,"","",Convert.ToInt16(0),Convert.ToInt16( 0),Convert.ToInt16( 0),"text","",Convert.ToInt16(0),"px",Convert.ToInt16(17),"px",Convert.ToInt16(6),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(18),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(-1),Convert.ToBoolean(true),"","left",Convert.ToBoolean(true),""});
         if ( GrdedunoformalContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         /* Edit Alloc text div/Attribute */
         GrdedunoformalRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEduCarrDes_Internalname,StringUtil.RTrim( A1184EduCarrDes),"","","'"+sPrefix+"'"+",false,"+"''","","",edtEduCarrDes_Tooltiptext,"",edtEduCarrDes_Jsonclick,Convert.ToInt16(0),"Attribute","",ROClassString,"","",Convert.ToInt16(-1),Convert.ToInt16( 0),Convert.ToInt16( 0),"text","",Convert.ToInt16(160),"px",Convert.ToInt16(17),"px",Convert.ToInt16(60),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(18),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(-1),Convert.ToBoolean(true),"","left",Convert.ToBoolean(true),""});
         if ( GrdedunoformalContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         /* Edit Alloc text div/Attribute */
         GrdedunoformalRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEdInicio_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1185EdInicio), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1185EdInicio), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''","","",edtEdInicio_Tooltiptext,"",edtEdInicio_Jsonclick,Convert.ToInt16(0),"Attribute","",ROClassString,"","",Convert.ToInt16(-1),Convert.ToInt16( 0),Convert.ToInt16( 0),"text","1",Convert.ToInt16(37),"px",Convert.ToInt16(17),"px",Convert.ToInt16(4),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(18),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(0),Convert.ToBoolean(true),"","right",Convert.ToBoolean(false),""});
         if ( GrdedunoformalContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         /* Edit Alloc text div/Attribute */
         GrdedunoformalRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEdFinaliza_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1186EdFinaliza), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1186EdFinaliza), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''","","",edtEdFinaliza_Tooltiptext,"",edtEdFinaliza_Jsonclick,Convert.ToInt16(0),"Attribute","",ROClassString,"","",Convert.ToInt16(-1),Convert.ToInt16( 0),Convert.ToInt16( 0),"text","1",Convert.ToInt16(34),"px",Convert.ToInt16(17),"px",Convert.ToInt16(4),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(18),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(0),Convert.ToBoolean(true),"","right",Convert.ToBoolean(false),""});
         if ( GrdedunoformalContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         /* Edit Alloc text div/Attribute */
         GrdedunoformalRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEdCargaHor_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1189EdCargaHor), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1189EdCargaHor), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''","","",edtEdCargaHor_Tooltiptext,"",edtEdCargaHor_Jsonclick,Convert.ToInt16(0),"Attribute","",ROClassString,"","",Convert.ToInt16(-1),Convert.ToInt16( 0),Convert.ToInt16( 0),"text","1",Convert.ToInt16(42),"px",Convert.ToInt16(17),"px",Convert.ToInt16(4),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(18),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(0),Convert.ToBoolean(true),"","right",Convert.ToBoolean(false),""});
         if ( GrdedunoformalContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         /* Edit Alloc text div/Attribute */
         GrdedunoformalRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEdObservac_Internalname,StringUtil.RTrim( A1191EdObservac),"","","'"+sPrefix+"'"+",false,"+"''","","",edtEdObservac_Tooltiptext,"",edtEdObservac_Jsonclick,Convert.ToInt16(0),"Attribute","",ROClassString,"","",Convert.ToInt16(-1),Convert.ToInt16( 0),Convert.ToInt16( 0),"text","",Convert.ToInt16(160),"px",Convert.ToInt16(17),"px",Convert.ToInt16(200),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(18),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(-1),Convert.ToBoolean(true),"","left",Convert.ToBoolean(true),""});
         if ( GrdedunoformalContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\""+" style=\""+((edtavBtnmodificar_Visible==0) ? "display:none;" : "")+"\">") ;
         }
         ClassString = "Image";
         // The focus handler is attached only when the button is both enabled and visible.
         // Otherwise TempTags is just blanks.
         if ( ( edtavBtnmodificar_Enabled != 0 ) && ( edtavBtnmodificar_Visible != 0 ) )
         {
            TempTags = " "+" onfocus=\""+"gx.evt.onfocus(this, 34,'"+sPrefix+"',false,'',18)"+"\"";
         }
         else
         {
            TempTags = "  ";
         }
         StyleString = "";
         // IsBlob is false only when AV6BtnModificar is blank and the _GXI URL is not. Blank with
         // blank gives true, and a set path gives true.
         AV6BtnModificar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnModificar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV11Btnmodificar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnModificar)));
         // The image source is the _GXI URL when the variable is blank, otherwise the variable's
         // path made relative. The click string sends "E'MODIFICAR'." plus the row suffix, which
         // EVT312 splits back into event and row.
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnModificar)) ? AV11Btnmodificar_GXI : context.PathToRelativeUrl( AV6BtnModificar));
         GrdedunoformalRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtnmodificar_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),Convert.ToInt32(edtavBtnmodificar_Visible),Convert.ToInt16(1),(string)"",(string)"Modificar",(short)0,(short)-1,(short)0,(string)"px",(short)0,(string)"px",Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(5),(string)edtavBtnmodificar_Jsonclick,"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'MODIFICAR\\'."+sGXsfl_18_idx+"'",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"",(string)"",(string)TempTags,(string)"",(string)"",Convert.ToInt16(1),(bool)AV6BtnModificar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdedunoformalContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\""+" style=\""+((edtavBtneliminar_Visible==0) ? "display:none;" : "")+"\">") ;
         }
         ClassString = "Image";
         if ( ( edtavBtneliminar_Enabled != 0 ) && ( edtavBtneliminar_Visible != 0 ) )
         {
            TempTags = " "+" onfocus=\""+"gx.evt.onfocus(this, 35,'"+sPrefix+"',false,'',18)"+"\"";
         }
         else
         {
            TempTags = "  ";
         }
         StyleString = "";
         AV5BtnEliminar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV5BtnEliminar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV12Btneliminar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV5BtnEliminar)));
         // Same choice for the delete image. Its click string carries "E'ELIMINAR'." plus the row
         // suffix.
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV5BtnEliminar)) ? AV12Btneliminar_GXI : context.PathToRelativeUrl( AV5BtnEliminar));
         GrdedunoformalRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtneliminar_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),Convert.ToInt32(edtavBtneliminar_Visible),Convert.ToInt16(1),(string)"",(string)"Eliminar",(short)0,(short)-1,(short)0,(string)"px",(short)0,(string)"px",Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(5),(string)edtavBtneliminar_Jsonclick,"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'ELIMINAR\\'."+sGXsfl_18_idx+"'",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"",(string)"",(string)TempTags,(string)"",(string)"",Convert.ToInt16(1),(bool)AV5BtnEliminar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdedunoformalContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+"display:none;"+"\">") ;
         }
         // The shared combobox is renamed for this row and given its items, and getValidValue is
         // applied to A1194NiFormal against those items.
         GXCCtl = "NIFORMAL_" + sGXsfl_18_idx;
         cmbNiFormal.Name = GXCCtl;
         cmbNiFormal.WebTags = "";
         cmbNiFormal.addItem("F", "Formal", 0);
         cmbNiFormal.addItem("N", "No formal", 0);
         if ( cmbNiFormal.ItemCount > 0 )
         {
            A1194NiFormal = cmbNiFormal.getValidValue(A1194NiFormal);
         }
         /* ComboBox */
         GrdedunoformalRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbNiFormal,(string)cmbNiFormal_Internalname,StringUtil.RTrim( A1194NiFormal),Convert.ToInt16(1),(string)cmbNiFormal_Jsonclick,Convert.ToInt16(0),"'"+sPrefix+"'"+",false,"+"''","char","",Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(1),Convert.ToInt16(0),Convert.ToInt16(0),"px",Convert.ToInt16(0),"px","","Attribute","","","","",Convert.ToBoolean(true),Convert.ToInt16(1)});
         cmbNiFormal.CurrentValue = StringUtil.RTrim( A1194NiFormal);
         AssignProp(sPrefix, false, cmbNiFormal_Internalname, "Values", cmbNiFormal.ToJavascriptSource(), !bGXsfl_18_Refreshing);
         // The row's EdId hash must be sent after A1182EdId holds this row's value and before the
         // index advances.
         send_integrity_lvl_hashes312( ) ;
         GrdedunoformalContainer.AddRow(GrdedunoformalRow);
         // Advances the row index. When Islastpage is 1 the test against Recordsperpage (-1)
         // always holds and the index goes back to 1; otherwise it rises by one.
         nGXsfl_18_idx = (int)(((subGrdedunoformal_Islastpage==1)&&(nGXsfl_18_idx+1>subGrdedunoformal_fnc_Recordsperpage( )) ? 1 : nGXsfl_18_idx+1));
         sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
         SubsflControlProps_182( ) ;
         /* End function sendrow_182 */
      }

      /// <summary>
      /// Names the combobox for the current row and adds its two items, "F" and "N".
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "NIFORMAL_" + sGXsfl_18_idx;
         cmbNiFormal.Name = GXCCtl;
         cmbNiFormal.WebTags = "";
         cmbNiFormal.addItem("F", "Formal", 0);
         cmbNiFormal.addItem("N", "No formal", 0);
         /* End function init_web_controls */
      }

      /// <summary>
      /// Base control names: sPrefix plus a fixed name, with no row suffix. SubsflControlProps_182
      /// replaces the grid controls' names with suffixed ones.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock11_Internalname = sPrefix+"TEXTBLOCK11";
         imgImgagregar_Internalname = sPrefix+"IMGAGREGAR";
         tblTable7_Internalname = sPrefix+"TABLE7";
         edtPaiIdEdu_Internalname = sPrefix+"PAIIDEDU";
         edtEdId_Internalname = sPrefix+"EDID";
         edtNiId_Internalname = sPrefix+"NIID";
         edtNiDesc_Internalname = sPrefix+"NIDESC";
         edtPaiNomEdu_Internalname = sPrefix+"PAINOMEDU";
         edtInsId_Internalname = sPrefix+"INSID";
         edtArId_Internalname = sPrefix+"ARID";
         edtArDesc_Internalname = sPrefix+"ARDESC";
         edtEduInsDesc_Internalname = sPrefix+"EDUINSDESC";
         edtCarrId_Internalname = sPrefix+"CARRID";
         edtEduCarrDes_Internalname = sPrefix+"EDUCARRDES";
         edtEdInicio_Internalname = sPrefix+"EDINICIO";
         edtEdFinaliza_Internalname = sPrefix+"EDFINALIZA";
         edtEdCargaHor_Internalname = sPrefix+"EDCARGAHOR";
         edtEdObservac_Internalname = sPrefix+"EDOBSERVAC";
         edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR";
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR";
         cmbNiFormal_Internalname = sPrefix+"NIFORMAL";
         tblTblmain_Internalname = sPrefix+"TBLMAIN";
         tblTable1_Internalname = sPrefix+"TABLE1";
         Form.Internalname = sPrefix+"FORM";
         subGrdedunoformal_Internalname = sPrefix+"GRDEDUNOFORMAL";
      }

      /// <summary>
      /// Resets the control properties to their defaults: theme for standalone pages, base names,
      /// blank click handlers and tooltips, enabled buttons, visible add image, grid class
      /// "WorkWith" with back color style 3, and both row buttons at -1.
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
         cmbNiFormal_Jsonclick = "";
         edtavBtneliminar_Jsonclick = "";
         edtavBtneliminar_Enabled = 1;
         edtavBtnmodificar_Jsonclick = "";
         edtavBtnmodificar_Enabled = 1;
         edtEdObservac_Jsonclick = "";
         edtEdCargaHor_Jsonclick = "";
         edtEdFinaliza_Jsonclick = "";
         edtEdInicio_Jsonclick = "";
         edtEduCarrDes_Jsonclick = "";
         edtCarrId_Jsonclick = "";
         edtEduInsDesc_Jsonclick = "";
         edtArDesc_Jsonclick = "";
         edtArId_Jsonclick = "";
         edtInsId_Jsonclick = "";
         edtPaiNomEdu_Jsonclick = "";
         edtNiDesc_Jsonclick = "";
         edtNiId_Jsonclick = "";
         edtEdId_Jsonclick = "";
         edtPaiIdEdu_Jsonclick = "";
         imgImgagregar_Visible = 1;
         subGrdedunoformal_Allowcollapsing = 0;
         subGrdedunoformal_Allowselection = 0;
         edtEdObservac_Tooltiptext = "";
         edtEdCargaHor_Tooltiptext = "";
         edtEdFinaliza_Tooltiptext = "";
         edtEdInicio_Tooltiptext = "";
         edtEduCarrDes_Tooltiptext = "";
         edtEduInsDesc_Tooltiptext = "";
         edtArDesc_Tooltiptext = "";
         edtNiDesc_Tooltiptext = "";
         subGrdedunoformal_Header = "";
         subGrdedunoformal_Class = "WorkWith";
         subGrdedunoformal_Backcolorstyle = 3;
         // -1 differs from 0, so the buttons and their header cells stay visible until E12312 sets
         // them to 0.
         edtavBtneliminar_Visible = -1;
         edtavBtnmodificar_Visible = -1;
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
         return "Warn" ;
      }

      /// <summary>
      /// Registers each event's handler and the input and output values the client exchanges with
      /// it. Entries marked hsh:true travel with a signed hash, matching the hashes written for
      /// vSDTGLOBAL and EDID.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDEDUNOFORMAL_nFirstRecordOnPage'},{av:'GRDEDUNOFORMAL_nEOF'},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'sPrefix'},{av:'AV7SdtGlobal',fld:'vSDTGLOBAL',pic:'',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[{av:'AV6BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV5BtnEliminar',fld:'vBTNELIMINAR',pic:''}]}");
         setEventMetadata("'AGREGAR'","{handler:'E11312',iparms:[{av:'GRDEDUNOFORMAL_nFirstRecordOnPage'},{av:'GRDEDUNOFORMAL_nEOF'},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'AV7SdtGlobal',fld:'vSDTGLOBAL',pic:'',hsh:true},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'sPrefix'}]");
         setEventMetadata("'AGREGAR'",",oparms:[{av:'AV6BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV5BtnEliminar',fld:'vBTNELIMINAR',pic:''}]}");
         setEventMetadata("'MODIFICAR'","{handler:'E14312',iparms:[{av:'GRDEDUNOFORMAL_nFirstRecordOnPage'},{av:'GRDEDUNOFORMAL_nEOF'},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'AV7SdtGlobal',fld:'vSDTGLOBAL',pic:'',hsh:true},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'sPrefix'},{av:'A1182EdId',fld:'EDID',pic:'ZZZZZ9',hsh:true}]");
         setEventMetadata("'MODIFICAR'",",oparms:[{av:'AV6BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV5BtnEliminar',fld:'vBTNELIMINAR',pic:''}]}");
         setEventMetadata("'ELIMINAR'","{handler:'E15312',iparms:[{av:'GRDEDUNOFORMAL_nFirstRecordOnPage'},{av:'GRDEDUNOFORMAL_nEOF'},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'AV7SdtGlobal',fld:'vSDTGLOBAL',pic:'',hsh:true},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'sPrefix'},{av:'A1182EdId',fld:'EDID',pic:'ZZZZZ9',hsh:true}]");
         setEventMetadata("'ELIMINAR'",",oparms:[{av:'AV6BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV5BtnEliminar',fld:'vBTNELIMINAR',pic:''}]}");
         setEventMetadata("GRDEDUNOFORMAL.LOAD","{handler:'E16312',iparms:[{av:'A1191EdObservac',fld:'EDOBSERVAC',pic:''},{av:'A1183EduInsDesc',fld:'EDUINSDESC',pic:''},{av:'A1184EduCarrDes',fld:'EDUCARRDES',pic:''},{av:'A1181NiDesc',fld:'NIDESC',pic:''},{av:'A1197ArDesc',fld:'ARDESC',pic:''}]");
         setEventMetadata("GRDEDUNOFORMAL.LOAD",",oparms:[{av:'edtEdObservac_Tooltiptext',ctrl:'EDOBSERVAC',prop:'Tooltiptext'},{av:'edtEduInsDesc_Tooltiptext',ctrl:'EDUINSDESC',prop:'Tooltiptext'},{av:'edtEduCarrDes_Tooltiptext',ctrl:'EDUCARRDES',prop:'Tooltiptext'},{av:'edtNiDesc_Tooltiptext',ctrl:'NIDESC',prop:'Tooltiptext'},{av:'edtArDesc_Tooltiptext',ctrl:'ARDESC',prop:'Tooltiptext'},{av:'edtEdFinaliza_Tooltiptext',ctrl:'EDFINALIZA',prop:'Tooltiptext'},{av:'edtEdInicio_Tooltiptext',ctrl:'EDINICIO',prop:'Tooltiptext'},{av:'edtEdCargaHor_Tooltiptext',ctrl:'EDCARGAHOR',prop:'Tooltiptext'}]}");
         setEventMetadata("VALID_PAIIDEDU","{handler:'Valid_Paiidedu',iparms:[]");
         setEventMetadata("VALID_PAIIDEDU",",oparms:[]}");
         setEventMetadata("VALID_NIID","{handler:'Valid_Niid',iparms:[]");
         setEventMetadata("VALID_NIID",",oparms:[]}");
         setEventMetadata("VALID_ARID","{handler:'Valid_Arid',iparms:[]");
         setEventMetadata("VALID_ARID",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Valid_Niformal',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Flushes output and closes cursors. Connections are closed only by the instance built with
      /// the standalone constructor.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the reference fields. The one-element H00312 arrays go to the data store
      /// provider in the same order as the buffer indexes used by getResults, so changing one order
      /// without the other mismatches the columns.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXEncryptionTmp = "";
         sPrefix = "";
         // This empty SDT is replaced when E12312 loads the global one.
         AV7SdtGlobal = new SdtsdtGlobal(context);
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         GrdedunoformalContainer = new GXWebGrid( context);
         sStyleString = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         A1448PaiIdEdu = "";
         A1181NiDesc = "";
         A1449PaiNomEdu = "";
         A1173InsId = "";
         A1197ArDesc = "";
         A1183EduInsDesc = "";
         A1171CarrId = "";
         A1184EduCarrDes = "";
         A1191EdObservac = "";
         AV6BtnModificar = "";
         AV11Btnmodificar_GXI = "";
         AV5BtnEliminar = "";
         AV12Btneliminar_GXI = "";
         A1194NiFormal = "";
         GXDecQS = "";
         scmdbuf = "";
         H00312_A81FunId = new int[1] ;
         H00312_A1194NiFormal = new string[] {""} ;
         H00312_A1198NiOrden = new short[1] ;
         H00312_n1198NiOrden = new bool[] {false} ;
         H00312_A1191EdObservac = new string[] {""} ;
         H00312_n1191EdObservac = new bool[] {false} ;
         H00312_A1189EdCargaHor = new short[1] ;
         H00312_n1189EdCargaHor = new bool[] {false} ;
         H00312_A1186EdFinaliza = new short[1] ;
         H00312_n1186EdFinaliza = new bool[] {false} ;
         H00312_A1185EdInicio = new short[1] ;
         H00312_n1185EdInicio = new bool[] {false} ;
         H00312_A1184EduCarrDes = new string[] {""} ;
         H00312_n1184EduCarrDes = new bool[] {false} ;
         H00312_A1171CarrId = new string[] {""} ;
         H00312_n1171CarrId = new bool[] {false} ;
         H00312_A1183EduInsDesc = new string[] {""} ;
         H00312_A1197ArDesc = new string[] {""} ;
         H00312_A1196ArId = new int[1] ;
         H00312_n1196ArId = new bool[] {false} ;
         H00312_A1173InsId = new string[] {""} ;
         H00312_A1449PaiNomEdu = new string[] {""} ;
         H00312_A1181NiDesc = new string[] {""} ;
         H00312_A1180NiId = new int[1] ;
         H00312_A1182EdId = new int[1] ;
         H00312_A1448PaiIdEdu = new string[] {""} ;
         H00312_n1448PaiIdEdu = new bool[] {false} ;
         AV8window = new GXWindow();
         GrdedunoformalRow = new GXWebRow();
         subGrdedunoformal_Linesclass = "";
         GrdedunoformalColumn = new GXWebColumn();
         ClassString = "";
         StyleString = "";
         lblTextblock11_Jsonclick = "";
         TempTags = "";
         sImgUrl = "";
         imgImgagregar_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         sCtrlA81FunId = "";
         ROClassString = "";
         GXCCtl = "";
         // pr_default binds funedunoformal__default to these buffers as cursor 0.
         pr_default = new DataStoreProvider(context, new funedunoformal__default(),
            new Object[][] {
                new Object[] {
               H00312_A81FunId, H00312_A1194NiFormal, H00312_A1198NiOrden, H00312_n1198NiOrden, H00312_A1191EdObservac, H00312_n1191EdObservac, H00312_A1189EdCargaHor, H00312_n1189EdCargaHor, H00312_A1186EdFinaliza, H00312_n1186EdFinaliza,
               H00312_A1185EdInicio, H00312_n1185EdInicio, H00312_A1184EduCarrDes, H00312_n1184EduCarrDes, H00312_A1171CarrId, H00312_n1171CarrId, H00312_A1183EduInsDesc, H00312_A1197ArDesc, H00312_A1196ArId, H00312_n1196ArId,
               H00312_A1173InsId, H00312_A1449PaiNomEdu, H00312_A1181NiDesc, H00312_A1180NiId, H00312_A1182EdId, H00312_A1448PaiIdEdu, H00312_n1448PaiIdEdu
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1 when a caller supplied the parameters, so that INITWEB and PA312 skip URL parsing.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// 1 after a rejected Ajax call or a 403 response, and later stages check it before running.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// 1 when the component was loaded through "dyncomponent". webExecute throws for a non-Ajax
      /// request while it is 0.
      /// </summary>
      private short nDynComponent ;
      private short initialized ;
      /// <summary>
      /// 1 for getresponse output, which leaves out the form tags and the page script.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// Set to 18 once the grid's rows are written, telling the table chain to close the grid.
      /// Reset to 0 after closing.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 1 while drawing through WCStart, which lets a component run its start routine in START312.
      /// </summary>
      private short nDraw ;
      /// <summary>
      /// 1 once STRUP310 has run. It keeps the start routine from running twice in one instance.
      /// </summary>
      private short nDoneStart ;
      private short A1185EdInicio ;
      private short A1186EdFinaliza ;
      private short A1189EdCargaHor ;
      /// <summary>
      /// 1 once PA312 has run, which makes later calls no-ops.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// Selects the row and title style from 0 to 3; initialize_properties sets it to 3.
      /// </summary>
      private short subGrdedunoformal_Backcolorstyle ;
      private short A1198NiOrden ;
      private short GRDEDUNOFORMAL_nEOF ;
      private short gxcookieaux ;
      private short subGrdedunoformal_Titlebackstyle ;
      private short subGrdedunoformal_Allowselection ;
      private short subGrdedunoformal_Allowhovering ;
      private short subGrdedunoformal_Allowcollapsing ;
      private short subGrdedunoformal_Collapsed ;
      private short subGrdedunoformal_Backstyle ;
      /// <summary>
      /// FunId that filters cursor 0 and is passed to educacio.aspx by all three actions.
      /// </summary>
      private int A81FunId ;
      /// <summary>
      /// FunId written with the previous response and read back to detect a change.
      /// </summary>
      private int wcpOA81FunId ;
      private int edtavBtnmodificar_Visible ;
      private int edtavBtneliminar_Visible ;
      /// <summary>
      /// Number of rows written last time, posted back and used as the upper bound by the new-row
      /// request.
      /// </summary>
      private int nRC_GXsfl_18 ;
      private int A1182EdId ;
      private int A1180NiId ;
      private int A1196ArId ;
      private int subGrdedunoformal_Islastpage ;
      private int imgImgagregar_Visible ;
      private int subGrdedunoformal_Titlebackcolor ;
      private int subGrdedunoformal_Allbackcolor ;
      private int subGrdedunoformal_Selectedindex ;
      private int subGrdedunoformal_Selectioncolor ;
      private int subGrdedunoformal_Hoveringcolor ;
      private int idxLst ;
      private int subGrdedunoformal_Backcolor ;
      private int edtavBtnmodificar_Enabled ;
      private int edtavBtneliminar_Enabled ;
      private long GRDEDUNOFORMAL_nCurrentRecord ;
      private long GRDEDUNOFORMAL_nFirstRecordOnPage ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Component prefix placed in front of every control and hidden field name. Empty when the
      /// page runs on its own.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string edtavBtnmodificar_Internalname ;
      private string edtavBtneliminar_Internalname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Session cookie decrypted with the server key. It encrypts and decrypts this page's query
      /// strings.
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
      private string A1448PaiIdEdu ;
      private string edtPaiIdEdu_Internalname ;
      private string edtEdId_Internalname ;
      private string edtNiId_Internalname ;
      private string A1181NiDesc ;
      private string edtNiDesc_Internalname ;
      private string A1449PaiNomEdu ;
      private string edtPaiNomEdu_Internalname ;
      private string A1173InsId ;
      private string edtInsId_Internalname ;
      private string edtArId_Internalname ;
      private string A1197ArDesc ;
      private string edtArDesc_Internalname ;
      private string A1183EduInsDesc ;
      private string edtEduInsDesc_Internalname ;
      private string A1171CarrId ;
      private string edtCarrId_Internalname ;
      private string A1184EduCarrDes ;
      private string edtEduCarrDes_Internalname ;
      private string edtEdInicio_Internalname ;
      private string edtEdFinaliza_Internalname ;
      private string edtEdCargaHor_Internalname ;
      private string A1191EdObservac ;
      private string edtEdObservac_Internalname ;
      private string cmbNiFormal_Internalname ;
      /// <summary>
      /// NiFormal value of the current row, bound to the combobox whose items are "F" and "N".
      /// </summary>
      private string A1194NiFormal ;
      private string GXDecQS ;
      private string scmdbuf ;
      private string imgImgagregar_Internalname ;
      private string edtEdObservac_Tooltiptext ;
      private string edtEduInsDesc_Tooltiptext ;
      private string edtEduCarrDes_Tooltiptext ;
      private string edtNiDesc_Tooltiptext ;
      private string edtArDesc_Tooltiptext ;
      private string edtEdFinaliza_Tooltiptext ;
      private string edtEdInicio_Tooltiptext ;
      private string edtEdCargaHor_Tooltiptext ;
      private string tblTable1_Internalname ;
      private string tblTblmain_Internalname ;
      private string subGrdedunoformal_Internalname ;
      private string subGrdedunoformal_Class ;
      private string subGrdedunoformal_Linesclass ;
      private string subGrdedunoformal_Header ;
      private string ClassString ;
      private string StyleString ;
      private string tblTable7_Internalname ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string TempTags ;
      private string sImgUrl ;
      private string imgImgagregar_Jsonclick ;
      private string sCtrlA81FunId ;
      private string ROClassString ;
      private string edtPaiIdEdu_Jsonclick ;
      private string edtEdId_Jsonclick ;
      private string edtNiId_Jsonclick ;
      private string edtNiDesc_Jsonclick ;
      private string edtPaiNomEdu_Jsonclick ;
      private string edtInsId_Jsonclick ;
      private string edtArId_Jsonclick ;
      private string edtArDesc_Jsonclick ;
      private string edtEduInsDesc_Jsonclick ;
      private string edtCarrId_Jsonclick ;
      private string edtEduCarrDes_Jsonclick ;
      private string edtEdInicio_Jsonclick ;
      private string edtEdFinaliza_Jsonclick ;
      private string edtEdCargaHor_Jsonclick ;
      private string edtEdObservac_Jsonclick ;
      private string edtavBtnmodificar_Jsonclick ;
      private string edtavBtneliminar_Jsonclick ;
      private string GXCCtl ;
      private string cmbNiFormal_Jsonclick ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// True after the form and table chain have been opened, so WB310 only closes the grid
      /// afterwards.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool n1448PaiIdEdu ;
      private bool n1196ArId ;
      private bool n1171CarrId ;
      private bool n1184EduCarrDes ;
      private bool n1185EdInicio ;
      private bool n1186EdFinaliza ;
      private bool n1189EdCargaHor ;
      private bool n1191EdObservac ;
      private bool gxdyncontrolsrefreshing ;
      private bool n1198NiOrden ;
      private bool returnInSub ;
      /// <summary>
      /// Set by the first run of E13312, so the refresh routine runs once per instance.
      /// </summary>
      private bool gx_refresh_fired ;
      private bool AV6BtnModificar_IsBlob ;
      private bool AV5BtnEliminar_IsBlob ;
      /// <summary>
      /// URL forms of the button images, shown when the matching image variable is blank.
      /// </summary>
      private string AV11Btnmodificar_GXI ;
      private string AV12Btneliminar_GXI ;
      private string AV6BtnModificar ;
      private string AV5BtnEliminar ;
      /// <summary>
      /// Grid container that RF312 and sendrow_182 fill and that is sent either as HTML or as
      /// container data.
      /// </summary>
      private GXWebGrid GrdedunoformalContainer ;
      private GXWebRow GrdedunoformalRow ;
      private GXWebColumn GrdedunoformalColumn ;
      private GXWebForm Form ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbNiFormal ;
      /// <summary>
      /// Provider running cursor 0 with funedunoformal__default as helper.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private int[] H00312_A81FunId ;
      private string[] H00312_A1194NiFormal ;
      private short[] H00312_A1198NiOrden ;
      private bool[] H00312_n1198NiOrden ;
      private string[] H00312_A1191EdObservac ;
      private bool[] H00312_n1191EdObservac ;
      private short[] H00312_A1189EdCargaHor ;
      private bool[] H00312_n1189EdCargaHor ;
      private short[] H00312_A1186EdFinaliza ;
      private bool[] H00312_n1186EdFinaliza ;
      private short[] H00312_A1185EdInicio ;
      private bool[] H00312_n1185EdInicio ;
      private string[] H00312_A1184EduCarrDes ;
      private bool[] H00312_n1184EduCarrDes ;
      private string[] H00312_A1171CarrId ;
      private bool[] H00312_n1171CarrId ;
      private string[] H00312_A1183EduInsDesc ;
      private string[] H00312_A1197ArDesc ;
      private int[] H00312_A1196ArId ;
      private bool[] H00312_n1196ArId ;
      private string[] H00312_A1173InsId ;
      private string[] H00312_A1449PaiNomEdu ;
      private string[] H00312_A1181NiDesc ;
      private int[] H00312_A1180NiId ;
      private int[] H00312_A1182EdId ;
      private string[] H00312_A1448PaiIdEdu ;
      private bool[] H00312_n1448PaiIdEdu ;
      /// <summary>
      /// Local message list swapped in while a component runs and replaced by BackMsgLst
      /// afterwards.
      /// </summary>
      private GeneXus.Application.msglist LclMsgLst ;
      private GeneXus.Application.msglist BackMsgLst ;
      private GXWindow AV8window ;
      /// <summary>
      /// Global SDT whose Permisos string decides which editing controls are shown. It travels in a
      /// hidden field with a signed hash.
      /// </summary>
      private SdtsdtGlobal AV7SdtGlobal ;
   }

   /// <summary>
   /// Data-store helper for this page: defines its one cursor and copies each fetched row into the
   /// provider's buffers.
   /// </summary>
   public class funedunoformal__default : DataStoreHelperBase, IDataStoreHelper
   {
      public string getPrefix( )
      {
         return "" ;
      }

      /// <summary>
      /// Returns cursor 0 as a for-each cursor over the shared definition, building the definitions
      /// first if needed.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definitions built by the first call are shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00312;
          // One Int32 parameter, @FunId, with 9 digits and no decimals.
          prmH00312 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          // Selects 18 columns from vEduNoFormalGrilla for one FunId, ordered by EdId descending.
          // The column order here fixes the positions read in getResults.
          def= new CursorDef[] {
              new CursorDef("H00312", "SELECT [FunId], [NiFormal], [NiOrden], [EdObservac], [EdCargaHor], [EdFinaliza], [EdInicio], [EduCarrDes], [CarrId], [EduInsDesc], [ArDesc], [ArId], [InsId], [PaiNomEdu], [NiDesc], [NiId], [EdId], [PaiIdEdu] FROM [vEduNoFormalGrilla] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [FunId] DESC, [EdId] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00312,11, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into buf. Each SELECT column maps to a fixed buffer index, and each
    /// nullable column's value is followed by its wasNull flag; for example column 3, NiOrden,
    /// fills buf[2] and its null flag buf[3].
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Only cursor 0 exists. getString takes the column's declared size as its second
             // argument: 1 for NiFormal, 6 for CarrId, InsId and PaiIdEdu, 50 and 100 for the text
             // columns.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getVarchar(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((short[]) buf[6])[0] = rslt.getShort(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((short[]) buf[8])[0] = rslt.getShort(6);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((short[]) buf[10])[0] = rslt.getShort(7);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((string[]) buf[12])[0] = rslt.getString(8, 100);
                ((bool[]) buf[13])[0] = rslt.wasNull(8);
                ((string[]) buf[14])[0] = rslt.getString(9, 6);
                ((bool[]) buf[15])[0] = rslt.wasNull(9);
                ((string[]) buf[16])[0] = rslt.getVarchar(10);
                ((string[]) buf[17])[0] = rslt.getString(11, 100);
                ((int[]) buf[18])[0] = rslt.getInt(12);
                ((bool[]) buf[19])[0] = rslt.wasNull(12);
                ((string[]) buf[20])[0] = rslt.getString(13, 6);
                ((string[]) buf[21])[0] = rslt.getString(14, 50);
                ((string[]) buf[22])[0] = rslt.getString(15, 50);
                ((int[]) buf[23])[0] = rslt.getInt(16);
                ((int[]) buf[24])[0] = rslt.getInt(17);
                ((string[]) buf[25])[0] = rslt.getString(18, 6);
                ((bool[]) buf[26])[0] = rslt.wasNull(18);
                return;
       }
    }

 }

}
