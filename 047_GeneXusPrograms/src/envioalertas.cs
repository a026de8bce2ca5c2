/*
 * Serves a web panel that, on each full page request, calls the enviaalertas procedure for the
 * given modo and ECoId and then lists the alert rows with their delivery state, counts of sent,
 * failed and unsent rows, and a label naming the row being sent. A request enters through
 * webExecute or getresponse: PA5C2 checks the session cookie and the encrypted query string,
 * START5C2 and STRUP5C0 run the Start routine E115C2 and read posted values, EVT5C2 dispatches
 * posted events, and WE5C2 triggers Refresh. In Refresh, RF5C2 runs the Refresh routine E125C2 to
 * tally states and pick a 10-row window, then pages the grid through the Load routine E135C2. Ajax
 * calls recognised in INITWEB go straight to row creation or grid refresh. The paging offset,
 * window bounds and hashed parameters travel between requests in hidden fields.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Utils.Simple;
using GeneXus.WebControls;
using GeneXus.Www;
using GeneXus.XMLTool.Simple;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
namespace GeneXus.Programs {
   /// <summary>
   /// Web panel class; IRequiresSessionState is the ASP.NET marker for handlers that need session
   /// state, which E115C2 uses through AV21WebSession to keep the procedure message from one
   /// request to the next.
   /// </summary>
   public class envioalertas : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the three named data stores. IsMain
      /// true makes cleanup close the connections at the end of the request.
      /// </summary>
      public envioalertas( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Embedded use: shares the caller's context and its data stores. IsMain false leaves closing
      /// the connections to whoever owns that context.
      /// </summary>
      public envioalertas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Programmatic call: copies the four parameters into the fields the panel reads, runs the
      /// whole web cycle, and hands back AV5retN. E115C2 overwrites that field with the procedure's
      /// return code, so the caller gets the procedure's code rather than the value it passed in.
      /// </summary>
      public void execute( short aP0_modo ,
                           int aP1_ECoId ,
                           string aP2_ServidorContrasenia ,
                           ref short aP3_retN )
      {
         this.AV13modo = aP0_modo;
         this.AV10ECoId = aP1_ECoId;
         this.AV16ServidorContrasenia = aP2_ServidorContrasenia;
         this.AV5retN = aP3_retN;
         executePrivate();
         aP3_retN=this.AV5retN;
      }

      private void executePrivate( )
      {
         this.isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The checkbox object has to exist before initialize_properties and init_web_controls set
         // its caption and name; webExecute and setparameters call this before anything else.
         chkavPrimero = new GXCheckbox();
      }

      /// <summary>
      /// Decides from the first request parameter whether this is an Ajax service call and, for the
      /// two grid calls, answers directly and returns. Every branch that fails IsValidAjaxCall sets
      /// GxWebError to 1 and stops. The block only runs when nGotPars is 0, so not when getresponse
      /// has already supplied the parameters.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first parameter is named modo, but in Ajax calls it carries the kind of call
            // instead; the raw value is kept in gxfirstwebparm_bkp and only the decrypted copy is
            // compared below.
            gxfirstwebparm = GetFirstPar( "modo");
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // SPA requests suppress script output while the request kind is worked out;
            // toggleJsOutput remembers whether to switch it back on at the end of this block.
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
               // dyncall consumes the remaining parameters itself, and the request ends here
               // without rendering.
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
               gxfirstwebparm = GetFirstPar( "modo");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "modo");
            }
            else
            {
               // New-row call: the client sends how many rows it holds (nRC_GXsfl_13) and the row
               // index to start from, and gxnrGridenviosant_newrow answers with the rows as JSON.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridenviosant") == 0 )
               {
                  nRC_GXsfl_13 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_13"), "."));
                  nGXsfl_13_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_13_idx"), "."));
                  sGXsfl_13_idx = GetPar( "sGXsfl_13_idx");
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxnrGridenviosant_newrow( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridenviosant") == 0 )
               {
                  // Grid refresh call: the page size, window bounds, ECoId, modo, ECoId1Enviando,
                  // primero and password arrive as plain parameters and are stored in the fields
                  // first, because E125C2 and RF5C2 read the fields rather than the arguments
                  // passed below.
                  subGridenviosant_Rows = (int)(NumberUtil.Val( GetPar( "subGridenviosant_Rows"), "."));
                  AV18ECoId1desde = (short)(NumberUtil.Val( GetPar( "ECoId1desde"), "."));
                  AV19ECoId1hasta = (short)(NumberUtil.Val( GetPar( "ECoId1hasta"), "."));
                  AV10ECoId = (int)(NumberUtil.Val( GetPar( "ECoId"), "."));
                  AV13modo = (short)(NumberUtil.Val( GetPar( "modo"), "."));
                  AV17ECoId1Enviando = (short)(NumberUtil.Val( GetPar( "ECoId1Enviando"), "."));
                  AV15primero = StringUtil.StrToBool( GetPar( "primero"));
                  AV16ServidorContrasenia = GetPar( "ServidorContrasenia");
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxgrGridenviosant_refresh( subGridenviosant_Rows, AV18ECoId1desde, AV19ECoId1hasta, AV10ECoId, AV13modo, AV17ECoId1Enviando, AV15primero, AV16ServidorContrasenia) ;
                  // The refreshed grid and the changed outputs go back to the client as the
                  // context's JSON response.
                  AddString( context.getJSONResponse( )) ;
                  return  ;
               }
               else
               {
                  // Any other first parameter is a plain page request: only the non-Ajax validity
                  // check applies, and gxfirstwebparm goes back to the value as received.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = gxfirstwebparm_bkp;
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
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Runs one request: lazy setup, INITWEB, then for non-Ajax-call requests the master page
      /// drives rendering with this panel as its data area. Ajax call mode skips the master page,
      /// since INITWEB has already written the answer. cleanup runs last in every case.
      /// </summary>
      public override void webExecute( )
      {
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page gets a new context over the same handle, data stores and HTTP
            // context, so both objects work on the same connections and request.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this, false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an Ajax request without error the answer is either the JSON response or, when an
            // event asked for a redirect, the headers plus a redirect command.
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
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// PA5C2 validates and reads parameters once; START5C2 (Start routine plus posted values)
      /// runs only when Ajax call mode is off and no error was raised. The returned 1 or 0 reports
      /// whether Ajax call mode is active.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA5C2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START5C2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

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
         // sDynURL is only set by getresponse; when present it becomes the base for relative links
         // in the page.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only for browser types 1 and 5 that report version 7.0; all other
         // browsers get only the scripts that follow.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?2023111311303877", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // When not wrapped the body carries the enter-key data attributes and starts fully
         // transparent through opacity 0; wrapped output inside another page gets neither.
         FormProcess = ((nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "");
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         if ( nGXWrapped != 1 )
         {
            // The form action is this page name plus modo, ECoId, ServidorContrasenia and retN
            // joined by commas, followed by a 6-character checksum of that text, all encrypted
            // with the session key. For modo 1, ECoId 25, password abc and retN 0 the plain text
            // is envioalertas.aspx1,25,abc,0 plus the checksum; PA5C2 reverses exactly this.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "envioalertas.aspx"+UrlEncode(StringUtil.LTrimStr(AV13modo,2,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV10ECoId,8,0)) + "," + UrlEncode(StringUtil.RTrim(AV16ServidorContrasenia)) + "," + UrlEncode(StringUtil.LTrimStr(AV5retN,2,0));
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("envioalertas.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
            GxWebStd.gx_hidden_field( context, "_GxRefreshTimeout", "{\"Type\":\"always\",\"Time\":\"1\"}");
            AssignProp("", false, "FORM", "Class", "Form", true);
         }
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Writes a signed token for each of the four values the event metadata marks hsh:true:
      /// ECoId, modo, ECoId1Enviando and ServidorContrasenia. Each token is built from the value
      /// formatted with the same picture as its pic entry in InitializeDynEvents (ZZZZZZZ9, Z9,
      /// ZZZ9 and none), so the two places have to stay in step.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vECOID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10ECoId), "ZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV13modo), "Z9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vECOID1ENVIANDO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17ECoId1Enviando), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSERVIDORCONTRASENIA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16ServidorContrasenia, "")), context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes everything the next post or Ajax event reads back: GXH_ copies of the window
      /// bounds, the row count, the current row's key and state attributes, the parameters with
      /// their tokens, retN, and the paging offset and EOF flag.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // GXH_ fields hold the window bounds as rendered; on the next POST, STRUP5C0 and the
         // ENTER branch of EVT5C2 compare the posted bounds with these copies to detect a change.
         GxWebStd.gx_hidden_field( context, "GXH_vECOID1DESDE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18ECoId1desde), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vECOID1HASTA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19ECoId1hasta), 4, 0, ",", "")));
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_13", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_13), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ECOID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1301ECoId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vECOID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10ECoId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vECOID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10ECoId), "ZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vMODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13modo), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV13modo), "Z9"), context));
         GxWebStd.gx_hidden_field( context, "ECOESTADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1307ECoEstado), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ECOID1", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1305ECoId1), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vECOID1ENVIANDO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17ECoId1Enviando), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vECOID1ENVIANDO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17ECoId1Enviando), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vSERVIDORCONTRASENIA", StringUtil.RTrim( AV16ServidorContrasenia));
         GxWebStd.gx_hidden_field( context, "gxhash_vSERVIDORCONTRASENIA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16ServidorContrasenia, "")), context));
         GxWebStd.gx_hidden_field( context, "vRETN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5retN), 2, 0, ",", "")));
         // Paging state round-trips here; STRUP5C0 reads both values back on POST before any
         // paging handler adjusts them.
         GxWebStd.gx_hidden_field( context, "GRIDENVIOSANT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDENVIOSANT_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRIDENVIOSANT_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDENVIOSANT_nEOF), 1, 0, ",", "")));
      }

      /// <summary>
      /// The panel's hidden fields, the Ajax key, security token, component objects, commands and
      /// state are all written before the closing form tag, so they are posted with the form;
      /// scripts are included after it.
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
         if ( nGXWrapped != 1 )
         {
            context.WriteHtmlTextNl( "</form>") ;
         }
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         include_jscripts( ) ;
      }

      /// <summary>
      /// Nothing is written in Ajax call mode or after an error. Otherwise the body div gets the
      /// form class, or Form when none is set, with -fx appended, and WE5C2 fills it.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body " + (String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class) + "-fx");
            context.WriteHtmlText( ">") ;
            WE5C2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT5C2( ) ;
      }

      /// <summary>
      /// No Enter event is declared for this panel; the ENTER branch in EVT5C2 only compares the
      /// window bounds with their saved copies.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return (GXWebForm)(Form) ;
      }

      /// <summary>
      /// Rebuilds the same encrypted link as the form action from the current field values, so a
      /// link built after E115C2 carries the retN the procedure returned.
      /// </summary>
      public override String GetSelfLink( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "envioalertas.aspx"+UrlEncode(StringUtil.LTrimStr(AV13modo,2,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV10ECoId,8,0)) + "," + UrlEncode(StringUtil.RTrim(AV16ServidorContrasenia)) + "," + UrlEncode(StringUtil.LTrimStr(AV5retN,2,0));
         return formatLink("envioalertas.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
      }

      public override string GetPgmname( )
      {
         return "EnvioAlertas" ;
      }

      public override string GetPgmdesc( )
      {
         return "Documentos próximos a vencer / Cumpleaños - Envío de correo-e" ;
      }

      /// <summary>
      /// Rendering entry, called by sendrow_132 before every grid row and by RF5C2 once the rows
      /// are done. The first call (wbLoad false) writes the layout down to the grid header; later
      /// calls pass false down the wb_table chain, so only the grid-closing part runs, and only
      /// while wbEnd is 13.
      /// </summary>
      protected void WB5C0( )
      {
         // Ajax requests carry their data in the JSON response, so HTML output is switched off for
         // the layout written here.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // Wrapped rendering through getresponse has no master page, so the head and the
            // opening form are written here before the first table.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            wb_table1_2_5C2( true) ;
         }
         else
         {
            wb_table1_2_5C2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Continues the chain after the outer table is closed; the hidden table is written after the
      /// grid, counters and error viewer.
      /// </summary>
      protected void wb_table1_2_5C2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table2_38_5C2( true) ;
         }
         else
         {
            wb_table2_38_5C2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Last link of the rendering chain. Setting wbLoad at the end makes every later WB5C0 call
      /// pass false, so the layout is written once per request.
      /// </summary>
      protected void wb_table2_38_5C2e( bool wbgen )
      {
         if ( wbgen )
         {
         }
         if ( wbEnd == 13 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( GridenviosantContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  GridenviosantContainer.AddObjectProperty("GRIDENVIOSANT_nEOF", GRIDENVIOSANT_nEOF);
                  GridenviosantContainer.AddObjectProperty("GRIDENVIOSANT_nFirstRecordOnPage", GRIDENVIOSANT_nFirstRecordOnPage);
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+"GridenviosantContainerDiv"+"\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Gridenviosant", GridenviosantContainer);
                  if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GridenviosantContainerData", GridenviosantContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GridenviosantContainerDataV", GridenviosantContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GridenviosantContainerDataV\" value='"+GridenviosantContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the rendering flags and the redirect, user-return and handled markers that E115C2,
      /// EVT5C2 and RF5C2 test, adds the description meta tags except for SPA requests, clears
      /// wbErr, and then runs STRUP5C0.
      /// </summary>
      protected void START5C2( )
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
            Form.Meta.addItem("description", "Documentos próximos a vencer / Cumpleaños - Envío de correo-e", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP5C0( ) ;
      }

      /// <summary>
      /// Used by getresponse; ExecuteStartEvent and DispatchEvents expose the same two steps
      /// separately.
      /// </summary>
      protected void WS5C2( )
      {
         START5C2( ) ;
         EVT5C2( ) ;
      }

      /// <summary>
      /// Decodes the posted _EventName, only on POST, with no redirect or user return pending and
      /// no input error from STRUP5C0. The first character is the event kind; M events are ignored,
      /// and E events are either a plain name ending in a dot or a row event carrying a 4-digit row
      /// suffix.
      /// </summary>
      protected void EVT5C2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
               if ( ! wbErr )
               {
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // Splitting off the kind character turns EREFRESH.0002 into kind E and
                     // REFRESH.0002.
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                     {
                        if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                        {
                           // A trailing dot means the event has no row suffix, as with RFR., LSCR.
                           // or GRIDENVIOSANTPAGING.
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
                              else if ( StringUtil.StrCmp(sEvt, "GRIDENVIOSANTPAGING") == 0 )
                              {
                                 context.wbHandled = 1;
                                 // The paging action comes from its own posted field; any value
                                 // other than FIRST, PREV, NEXT or LAST leaves the offset as it
                                 // is.
                                 sEvt = cgiGet( "GRIDENVIOSANTPAGING");
                                 if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                                 {
                                    subgridenviosant_firstpage( ) ;
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                                 {
                                    subgridenviosant_previouspage( ) ;
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                                 {
                                    subgridenviosant_nextpage( ) ;
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                                 {
                                    subgridenviosant_lastpage( ) ;
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else
                           {
                              // Row event: the last four characters are the row number.
                              // REFRESH.0002 gives row 2 and leaves REFRESH. for the dot check
                              // below.
                              sEvtType = StringUtil.Right( sEvt, 4);
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                              if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                              {
                                 // Switches the per-row control names to that row's suffix, for
                                 // example vESTADO_0002, and reads the row's posted cells into the
                                 // attributes before the handler runs.
                                 nGXsfl_13_idx = (int)(NumberUtil.Val( sEvtType, "."));
                                 sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
                                 SubsflControlProps_132( ) ;
                                 A1309ECoNombreD = cgiGet( edtECoNombreD_Internalname);
                                 A1308ECoCorreoD = cgiGet( edtECoCorreoD_Internalname);
                                 A1306ECoFec1 = context.localUtil.CToT( cgiGet( edtECoFec1_Internalname), 0);
                                 AV12Estado = cgiGet( edtavEstado_Internalname);
                                 AssignAttri("", false, edtavEstado_Internalname, AV12Estado);
                                 A1312ECoTextAux = cgiGet( edtECoTextAux_Internalname);
                                 sEvtType = StringUtil.Right( sEvt, 1);
                                 if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                                 {
                                    sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                    if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       E115C2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       E125C2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       E135C2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       // ENTER only records in Rfr0gs whether either window bound
                                       // differs from its GXH_ copy; WE5C2 later sets Rfr0gs to
                                       // true on every response.
                                       if ( ! wbErr )
                                       {
                                          Rfr0gs = false;
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vECOID1DESDE"), ",", ".") != Convert.ToDecimal( AV18ECoId1desde) ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vECOID1HASTA"), ",", ".") != Convert.ToDecimal( AV19ECoId1hasta) ) )
                                          {
                                             Rfr0gs = true;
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
                        // Every event whose kind is not M is marked handled here, whether or not
                        // one of the branches above matched its name.
                        context.wbHandled = 1;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, always runs Refresh, so each response shows states read
      /// afresh from the data; in wrapped mode it then closes the form itself.
      /// </summary>
      protected void WE5C2( )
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
      /// Runs once per object, guarded by nDonePA: checks the session cookie, verifies and unpacks
      /// the encrypted query string, reads the parameters for plain requests, and sets up the
      /// checkbox. Both failure paths answer 403 and set GxWebError, which keeps START5C2 and
      /// RenderHtmlContent from running their work.
      /// </summary>
      protected void PA5C2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Without a GX_SESSION_ID cookie there is no key to decrypt the query string with, so
            // the request is refused with 403.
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
            // Only non-Ajax requests with a query string are checked here; Ajax calls bring their
            // values as separate parameters read in INITWEB.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // The decrypted text must end in the 6-character checksum of everything before it
               // and must start with the page name. envioalertas.aspx1,25,abc,0 plus its checksum
               // passes, and SetQueryString receives 1,25,abc,0; altered text, or text built for
               // another page, gets 403.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "envioalertas.aspx")), "envioalertas.aspx") == 0 ) )
               {
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "envioalertas.aspx"))));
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
            if ( !(isAjaxCallMode( )||isFullAjaxMode( )) )
            {
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "modo");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( context.isSpaRequest( ) )
                  {
                     disableJsOutput();
                  }
                  if ( ! entryPointCalled && ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) ))
                  {
                     // modo is taken from the first parameter; ECoId, ServidorContrasenia and retN
                     // are read only when that parameter is not viewer. Each hashed value gets its
                     // token as soon as it is read.
                     AV13modo = (short)(NumberUtil.Val( gxfirstwebparm, "."));
                     AssignAttri("", false, "AV13modo", StringUtil.LTrimStr( (decimal)(AV13modo), 2, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV13modo), "Z9"), context));
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        AV10ECoId = (int)(NumberUtil.Val( GetPar( "ECoId"), "."));
                        AssignAttri("", false, "AV10ECoId", StringUtil.LTrimStr( (decimal)(AV10ECoId), 8, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vECOID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10ECoId), "ZZZZZZZ9"), context));
                        AV16ServidorContrasenia = GetPar( "ServidorContrasenia");
                        AssignAttri("", false, "AV16ServidorContrasenia", AV16ServidorContrasenia);
                        GxWebStd.gx_hidden_field( context, "gxhash_vSERVIDORCONTRASENIA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16ServidorContrasenia, "")), context));
                        AV5retN = (short)(NumberUtil.Val( GetPar( "retN"), "."));
                        AssignAttri("", false, "AV5retN", StringUtil.LTrimStr( (decimal)(AV5retN), 2, 0));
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
      /// Answers a new-row Ajax call: writes rows from the requested index up to the client's row
      /// count nRC_GXsfl_13, then returns the grid container as JSON.
      /// </summary>
      protected void gxnrGridenviosant_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_132( ) ;
         while ( nGXsfl_13_idx <= nRC_GXsfl_13 )
         {
            sendrow_132( ) ;
            // On the last page (subGridenviosant_Islastpage 1) an index that would pass the page
            // size wraps: index 10 is followed by 1 instead of 11.
            nGXsfl_13_idx = ((subGridenviosant_Islastpage==1)&&(nGXsfl_13_idx+1>subGridenviosant_fnc_Recordsperpage( )) ? 1 : nGXsfl_13_idx+1);
            sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
            SubsflControlProps_132( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridenviosantContainer)) ;
      }

      /// <summary>
      /// Ajax grid refresh: tallies the states through E125C2, restarts the row counter, reloads
      /// the page of rows through RF5C2, and sends the tokens again, since E125C2 can change
      /// ECoId1Enviando.
      /// </summary>
      protected void gxgrGridenviosant_refresh( int subGridenviosant_Rows ,
                                                short AV18ECoId1desde ,
                                                short AV19ECoId1hasta ,
                                                int AV10ECoId ,
                                                short AV13modo ,
                                                short AV17ECoId1Enviando ,
                                                bool AV15primero ,
                                                String AV16ServidorContrasenia )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         // This first call sets gx_refresh_fired, so the E125C2 call inside RF5C2 returns at once
         // and the tallies come from this call.
         E125C2 ();
         // RF5C2 stops after 10 Load calls counted from this value, so it must start at 0 for a
         // full page.
         GRIDENVIOSANT_nCurrentRecord = 0;
         RF5C2( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      protected void send_integrity_hashes( )
      {
      }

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
         AV15primero = StringUtil.StrToBool( StringUtil.BoolToStr( AV15primero));
         AssignAttri("", false, "AV15primero", AV15primero);
      }

      /// <summary>
      /// Run by WE5C2 on every non-redirecting response. In full Ajax mode the tokens are sent
      /// again after the grid, because the refresh can change ECoId1Enviando.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF5C2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Keeps the four counter boxes read-only: they only display the totals E125C2 computes, and
      /// the values posted back from them are reset there on each refresh.
      /// </summary>
      protected void initialize_formulas( )
      {
         context.Gx_err = 0;
         edtavCantenv_Enabled = 0;
         AssignProp("", false, edtavCantenv_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCantenv_Enabled), 5, 0), true);
         edtavCanterr_Enabled = 0;
         AssignProp("", false, edtavCanterr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCanterr_Enabled), 5, 0), true);
         edtavCantsenv_Enabled = 0;
         AssignProp("", false, edtavCantsenv_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCantsenv_Enabled), 5, 0), true);
         edtavCanttotal_Enabled = 0;
         AssignProp("", false, edtavCanttotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCanttotal_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Loads one page of the grid: clears old rows for Ajax calls, runs the Refresh routine,
      /// opens cursor 0 for the rows between the paging bounds and runs the Load routine for at
      /// most 10 of them, records whether the rows ran out, and closes the grid through WB5C0 with
      /// wbEnd set to 13.
      /// </summary>
      protected void RF5C2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            GridenviosantContainer.ClearRows();
         }
         wbStart = 13;
         // E125C2 has to run before the query because it sets AV18ECoId1desde and AV19ECoId1hasta,
         // which cursor 0 receives as filters below.
         E125C2 ();
         nGXsfl_13_idx = 1;
         sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
         SubsflControlProps_132( ) ;
         bGXsfl_13_Refreshing = true;
         GridenviosantContainer.AddObjectProperty("GridName", "Gridenviosant");
         GridenviosantContainer.AddObjectProperty("CmpContext", "");
         GridenviosantContainer.AddObjectProperty("InMasterPage", "false");
         GridenviosantContainer.AddObjectProperty("Class", "Grid");
         GridenviosantContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridenviosantContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridenviosantContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridenviosant_Backcolorstyle), 1, 0, ".", "")));
         // The page size is the fixed 10 from subGridenviosant_fnc_Recordsperpage, not
         // subGridenviosant_Rows.
         GridenviosantContainer.PageSize = subGridenviosant_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_132( ) ;
            // Paging bounds are one-based offsets: for GRIDENVIOSANT_nFirstRecordOnPage 20 they
            // are 21 and 31.
            GXPagingFrom2 = (int)(GRIDENVIOSANT_nFirstRecordOnPage+1);
            GXPagingTo2 = (int)(GRIDENVIOSANT_nFirstRecordOnPage+subGridenviosant_fnc_Recordsperpage( )+1);
            // dynParam supplies the values the cursor's conditions depend on; execute then passes
            // ECoId, the window bounds and the two paging bounds twice.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV18ECoId1desde ,
                                                 AV19ECoId1hasta ,
                                                 A1305ECoId1 ,
                                                 AV10ECoId ,
                                                 A1301ECoId } ,
                                                 new int[] {
                                                 2, 2, 2, 3, 3
                                                 }
            });
            pr_default.execute(0, new Object[] {AV10ECoId, AV18ECoId1desde, AV19ECoId1hasta, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
            nGXsfl_13_idx = 1;
            sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
            SubsflControlProps_132( ) ;
            // Each pass copies the current row from the one-element H005C2 buffers into the
            // attributes that E135C2 and sendrow_132 read, then advances the cursor.
            while ( ( (pr_default.getStatus(0) != 101) ) && ( ( GRIDENVIOSANT_nCurrentRecord < subGridenviosant_fnc_Recordsperpage( ) ) ) )
            {
               A1307ECoEstado = H005C2_A1307ECoEstado[0];
               A1305ECoId1 = H005C2_A1305ECoId1[0];
               A1301ECoId = H005C2_A1301ECoId[0];
               A1312ECoTextAux = H005C2_A1312ECoTextAux[0];
               A1306ECoFec1 = H005C2_A1306ECoFec1[0];
               A1308ECoCorreoD = H005C2_A1308ECoCorreoD[0];
               A1309ECoNombreD = H005C2_A1309ECoNombreD[0];
               /* Execute user event: Load */
               E135C2 ();
               pr_default.readNext(0);
            }
            // Status 101 is what the loop treats as the end of the rows. If rows remain after the
            // tenth Load, nEOF stays 0, which subgridenviosant_nextpage requires before moving
            // forward.
            GRIDENVIOSANT_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            GxWebStd.gx_hidden_field( context, "GRIDENVIOSANT_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDENVIOSANT_nEOF), 1, 0, ".", "")));
            pr_default.close(0);
            // wbEnd 13 tells the wb_table methods to close the grid and write the counters, error
            // viewer and hidden table during this WB5C0 call.
            wbEnd = 13;
            WB5C0( ) ;
         }
         bGXsfl_13_Refreshing = true;
      }

      /// <summary>
      /// Called from sendrow_132 for every row; writes the hidden values and tokens for ECoId, modo
      /// and ECoId1Enviando each time.
      /// </summary>
      protected void send_integrity_lvl_hashes5C2( )
      {
         GxWebStd.gx_hidden_field( context, "vECOID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10ECoId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vECOID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10ECoId), "ZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vMODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13modo), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV13modo), "Z9"), context));
         GxWebStd.gx_hidden_field( context, "vECOID1ENVIANDO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17ECoId1Enviando), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vECOID1ENVIANDO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17ECoId1Enviando), "ZZZ9"), context));
      }

      /// <summary>
      /// Rounds the page count up: 25 rows give 25/10 truncated to 2, plus 1, so 3; 30 rows give
      /// exactly 3; 0 rows give 0. The decimal quotient is rounded to 18 places before truncation,
      /// so the integer part is the whole quotient.
      /// </summary>
      protected int subGridenviosant_fnc_Pagecount( )
      {
         GRIDENVIOSANT_nRecordCount = subGridenviosant_fnc_Recordcount( );
         if ( ((int)((GRIDENVIOSANT_nRecordCount) % (subGridenviosant_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round(((decimal)(GRIDENVIOSANT_nRecordCount/ (decimal)(subGridenviosant_fnc_Recordsperpage( )))), 18, MidpointRounding.ToEven))));
         }
         return (int)((NumberUtil.Int( (long)(Math.Round(((decimal)(GRIDENVIOSANT_nRecordCount/ (decimal)(subGridenviosant_fnc_Recordsperpage( )))), 18, MidpointRounding.ToEven)))+1)) ;
      }

      /// <summary>
      /// Counts the rows cursor 1 matches under the same ECoId and window filters as the grid query
      /// and returns the single value from its buffer.
      /// </summary>
      protected int subGridenviosant_fnc_Recordcount( )
      {
         /* Using cursor H005C3 */
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV18ECoId1desde ,
                                              AV19ECoId1hasta ,
                                              A1305ECoId1 ,
                                              AV10ECoId ,
                                              A1301ECoId } ,
                                              new int[] {
                                              2, 2, 2, 3, 3
                                              }
         });
         pr_default.execute(1, new Object[] {AV10ECoId, AV18ECoId1desde, AV19ECoId1hasta});
         GRIDENVIOSANT_nRecordCount = H005C3_AGRIDENVIOSANT_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRIDENVIOSANT_nRecordCount) ;
      }

      /// <summary>
      /// Fixed page size of 10, used by every paging calculation, the row-index checks and the grid
      /// container's PageSize.
      /// </summary>
      protected int subGridenviosant_fnc_Recordsperpage( )
      {
         return (int)(10) ;
      }

      /// <summary>
      /// One-based page number from the zero-based offset: offset 20 gives 20/10 + 1 = 3.
      /// </summary>
      protected int subGridenviosant_fnc_Currentpage( )
      {
         return (int)((NumberUtil.Int( (long)(Math.Round(((decimal)(GRIDENVIOSANT_nFirstRecordOnPage/ (decimal)(subGridenviosant_fnc_Recordsperpage( )))), 18, MidpointRounding.ToEven))))+1) ;
      }

      /// <summary>
      /// Every paging handler follows one pattern: change the offset, write it to its hidden field,
      /// reload the grid in full Ajax mode, and send the tokens again. This one always returns 0,
      /// since the first page always exists.
      /// </summary>
      protected short subgridenviosant_firstpage( )
      {
         GRIDENVIOSANT_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRIDENVIOSANT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDENVIOSANT_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridenviosant_refresh( subGridenviosant_Rows, AV18ECoId1desde, AV19ECoId1hasta, AV10ECoId, AV13modo, AV17ECoId1Enviando, AV15primero, AV16ServidorContrasenia) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Moves forward only when there are at least 10 rows and the last load did not reach the
      /// end; otherwise returns 2 and keeps the offset. Offset 10 with 25 rows and nEOF 0 becomes
      /// 20; after a full Ajax reload the result is 2 when that load reached the end.
      /// </summary>
      protected short subgridenviosant_nextpage( )
      {
         GRIDENVIOSANT_nRecordCount = subGridenviosant_fnc_Recordcount( );
         if ( ( GRIDENVIOSANT_nRecordCount >= subGridenviosant_fnc_Recordsperpage( ) ) && ( GRIDENVIOSANT_nEOF == 0 ) )
         {
            GRIDENVIOSANT_nFirstRecordOnPage = (long)(GRIDENVIOSANT_nFirstRecordOnPage+subGridenviosant_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRIDENVIOSANT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDENVIOSANT_nFirstRecordOnPage), 15, 0, ".", "")));
         GridenviosantContainer.AddObjectProperty("GRIDENVIOSANT_nFirstRecordOnPage", GRIDENVIOSANT_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGridenviosant_refresh( subGridenviosant_Rows, AV18ECoId1desde, AV19ECoId1hasta, AV10ECoId, AV13modo, AV17ECoId1Enviando, AV15primero, AV16ServidorContrasenia) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)((GRIDENVIOSANT_nEOF==0) ? 0 : 2) ;
      }

      /// <summary>
      /// Steps back by 10 when the offset allows it: 20 becomes 10, while offset 0 returns 2 and
      /// stays where it is.
      /// </summary>
      protected short subgridenviosant_previouspage( )
      {
         if ( GRIDENVIOSANT_nFirstRecordOnPage >= subGridenviosant_fnc_Recordsperpage( ) )
         {
            GRIDENVIOSANT_nFirstRecordOnPage = (long)(GRIDENVIOSANT_nFirstRecordOnPage-subGridenviosant_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRIDENVIOSANT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDENVIOSANT_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridenviosant_refresh( subGridenviosant_Rows, AV18ECoId1desde, AV19ECoId1hasta, AV10ECoId, AV13modo, AV17ECoId1Enviando, AV15primero, AV16ServidorContrasenia) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Puts the offset at the start of the last page: 25 rows give 25 - 5 = 20, 30 rows give 30 -
      /// 10 = 20, and 10 rows or fewer give 0.
      /// </summary>
      protected short subgridenviosant_lastpage( )
      {
         GRIDENVIOSANT_nRecordCount = subGridenviosant_fnc_Recordcount( );
         if ( GRIDENVIOSANT_nRecordCount > subGridenviosant_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRIDENVIOSANT_nRecordCount) % (subGridenviosant_fnc_Recordsperpage( )))) == 0 )
            {
               GRIDENVIOSANT_nFirstRecordOnPage = (long)(GRIDENVIOSANT_nRecordCount-subGridenviosant_fnc_Recordsperpage( ));
            }
            else
            {
               GRIDENVIOSANT_nFirstRecordOnPage = (long)(GRIDENVIOSANT_nRecordCount-((int)((GRIDENVIOSANT_nRecordCount) % (subGridenviosant_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRIDENVIOSANT_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDENVIOSANT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDENVIOSANT_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridenviosant_refresh( subGridenviosant_Rows, AV18ECoId1desde, AV19ECoId1hasta, AV10ECoId, AV13modo, AV17ECoId1Enviando, AV15primero, AV16ServidorContrasenia) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Page numbers are one-based: page 3 gives offset 10 × 2 = 20, and 0 or a negative page
      /// gives 0. A page past the end is not limited here against the row count.
      /// </summary>
      protected int subgridenviosant_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDENVIOSANT_nFirstRecordOnPage = (long)(subGridenviosant_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRIDENVIOSANT_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDENVIOSANT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDENVIOSANT_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridenviosant_refresh( subGridenviosant_Rows, AV18ECoId1desde, AV19ECoId1hasta, AV10ECoId, AV13modo, AV17ECoId1Enviando, AV15primero, AV16ServidorContrasenia) ;
         }
         send_integrity_footer_hashes( ) ;
         return (int)(0) ;
      }

      /// <summary>
      /// Same read-only setup as initialize_formulas plus the checkbox normalisation; STRUP5C0 runs
      /// it before the Start routine, and clear_multi_value_controls runs it for Ajax requests.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         edtavCantenv_Enabled = 0;
         AssignProp("", false, edtavCantenv_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCantenv_Enabled), 5, 0), true);
         edtavCanterr_Enabled = 0;
         AssignProp("", false, edtavCanterr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCanterr_Enabled), 5, 0), true);
         edtavCantsenv_Enabled = 0;
         AssignProp("", false, edtavCantsenv_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCantsenv_Enabled), 5, 0), true);
         edtavCanttotal_Enabled = 0;
         AssignProp("", false, edtavCanttotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCanttotal_Enabled), 5, 0), true);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs the Start routine, then on POST reads back the saved grid state and the posted
      /// counters, checkbox and window bounds. A number outside its range (0 to 999999 for
      /// counters, 0 to 9999 for bounds) adds a bad-number message, moves focus to that control,
      /// sets wbErr so EVT5C2 dispatches nothing, and stores 0.
      /// </summary>
      protected void STRUP5C0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while E115C2 runs and 1 afterwards, marking the Start routine as
         // done for this context.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E115C2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_13 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_13"), ",", "."));
            // The posted offset and EOF flag restore the paging position that SendCloseFormHiddens
            // wrote in the previous response.
            GRIDENVIOSANT_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRIDENVIOSANT_nFirstRecordOnPage"), ",", "."));
            GRIDENVIOSANT_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRIDENVIOSANT_nEOF"), ",", "."));
            /* Read variables values. */
            if ( ( context.localUtil.CToN( cgiGet( edtavCantenv_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCantenv_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCANTENV");
               GX_FocusControl = edtavCantenv_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV6cantEnv = 0;
               AssignAttri("", false, "AV6cantEnv", StringUtil.LTrimStr( (decimal)(AV6cantEnv), 6, 0));
            }
            else
            {
               AV6cantEnv = (int)(context.localUtil.CToN( cgiGet( edtavCantenv_Internalname), ",", "."));
               AssignAttri("", false, "AV6cantEnv", StringUtil.LTrimStr( (decimal)(AV6cantEnv), 6, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCanterr_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCanterr_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCANTERR");
               GX_FocusControl = edtavCanterr_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV7cantErr = 0;
               AssignAttri("", false, "AV7cantErr", StringUtil.LTrimStr( (decimal)(AV7cantErr), 6, 0));
            }
            else
            {
               AV7cantErr = (int)(context.localUtil.CToN( cgiGet( edtavCanterr_Internalname), ",", "."));
               AssignAttri("", false, "AV7cantErr", StringUtil.LTrimStr( (decimal)(AV7cantErr), 6, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCantsenv_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCantsenv_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCANTSENV");
               GX_FocusControl = edtavCantsenv_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV8cantSEnv = 0;
               AssignAttri("", false, "AV8cantSEnv", StringUtil.LTrimStr( (decimal)(AV8cantSEnv), 6, 0));
            }
            else
            {
               AV8cantSEnv = (int)(context.localUtil.CToN( cgiGet( edtavCantsenv_Internalname), ",", "."));
               AssignAttri("", false, "AV8cantSEnv", StringUtil.LTrimStr( (decimal)(AV8cantSEnv), 6, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCanttotal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCanttotal_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCANTTOTAL");
               GX_FocusControl = edtavCanttotal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV9cantTotal = 0;
               AssignAttri("", false, "AV9cantTotal", StringUtil.LTrimStr( (decimal)(AV9cantTotal), 6, 0));
            }
            else
            {
               AV9cantTotal = (int)(context.localUtil.CToN( cgiGet( edtavCanttotal_Internalname), ",", "."));
               AssignAttri("", false, "AV9cantTotal", StringUtil.LTrimStr( (decimal)(AV9cantTotal), 6, 0));
            }
            AV15primero = StringUtil.StrToBool( cgiGet( chkavPrimero_Internalname));
            AssignAttri("", false, "AV15primero", AV15primero);
            if ( ( context.localUtil.CToN( cgiGet( edtavEcoid1desde_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEcoid1desde_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vECOID1DESDE");
               GX_FocusControl = edtavEcoid1desde_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV18ECoId1desde = 0;
               AssignAttri("", false, "AV18ECoId1desde", StringUtil.LTrimStr( (decimal)(AV18ECoId1desde), 4, 0));
            }
            else
            {
               AV18ECoId1desde = (short)(context.localUtil.CToN( cgiGet( edtavEcoid1desde_Internalname), ",", "."));
               AssignAttri("", false, "AV18ECoId1desde", StringUtil.LTrimStr( (decimal)(AV18ECoId1desde), 4, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavEcoid1hasta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEcoid1hasta_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vECOID1HASTA");
               GX_FocusControl = edtavEcoid1hasta_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV19ECoId1hasta = 0;
               AssignAttri("", false, "AV19ECoId1hasta", StringUtil.LTrimStr( (decimal)(AV19ECoId1hasta), 4, 0));
            }
            else
            {
               AV19ECoId1hasta = (short)(context.localUtil.CToN( cgiGet( edtavEcoid1hasta_Internalname), ",", "."));
               AssignAttri("", false, "AV19ECoId1hasta", StringUtil.LTrimStr( (decimal)(AV19ECoId1hasta), 4, 0));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // A changed bound means a different set of rows, so paging returns to the first page:
            // a GXH_ copy of 1 with a posted value of 11 gives offset 0.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vECOID1DESDE"), ",", ".") != Convert.ToDecimal( AV18ECoId1desde) ) )
            {
               GRIDENVIOSANT_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vECOID1HASTA"), ",", ".") != Convert.ToDecimal( AV19ECoId1hasta) ) )
            {
               GRIDENVIOSANT_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start routine; returnInSub tells whether it asked to leave the panel.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E115C2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine, run from STRUP5C0 and for START row events. It hides the table holding the
      /// state controls, shows the message the previous call left in the session, calls the
      /// enviaalertas procedure with modo, ECoId and the password, and stores the new message for
      /// the next request, so each response shows the message from the call before it.
      /// </summary>
      protected void E115C2( )
      {
         /* Start Routine */
         returnInSub = false;
         // The OCULTAS table is rendered with display:none; its checkbox and bound edits still
         // post their values and feed the event parameters.
         tblOcultas_Visible = 0;
         AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
         GX_msglist.addItem( AV21WebSession.Get("EnviaAlertas.Error"));
         // The return code and message come back through out parameters; retN is pushed to the
         // client right after.
         new enviaalertas(context ).execute(  AV13modo,  AV10ECoId,  AV16ServidorContrasenia, out  AV5retN, out  AV20retMsg) ;
         AssignAttri("", false, "AV5retN", StringUtil.LTrimStr( (decimal)(AV5retN), 2, 0));
         AV21WebSession.Set("EnviaAlertas.Error", AV20retMsg);
         // Return code 2 ends the panel: the code goes back to the caller as a return parameter,
         // the form is disabled, and returnInSub makes GXStart stop. nUserReturn 1 also makes
         // EVT5C2 and RF5C2 skip their work.
         if ( ( AV5retN == 2 ) )
         {
            context.setWebReturnParms(new Object[] {(short)AV5retN});
            context.setWebReturnParmsMetadata(new Object[] {"AV5retN"});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Refresh routine: tallies the cursor 2 rows for this ECoId and modo by state, picks the row
      /// named in the label, and derives the 10-row window the grid shows. gx_refresh_fired makes
      /// it run once per object; later calls return at once, so counters and window keep the values
      /// of the first call.
      /// </summary>
      protected void E125C2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // Counters and label are reset first because STRUP5C0 has read the posted counter values
         // into these same variables.
         AV9cantTotal = 0;
         AssignAttri("", false, "AV9cantTotal", StringUtil.LTrimStr( (decimal)(AV9cantTotal), 6, 0));
         AV6cantEnv = 0;
         AssignAttri("", false, "AV6cantEnv", StringUtil.LTrimStr( (decimal)(AV6cantEnv), 6, 0));
         AV7cantErr = 0;
         AssignAttri("", false, "AV7cantErr", StringUtil.LTrimStr( (decimal)(AV7cantErr), 6, 0));
         AV8cantSEnv = 0;
         AssignAttri("", false, "AV8cantSEnv", StringUtil.LTrimStr( (decimal)(AV8cantSEnv), 6, 0));
         lblTbenviando_Caption = "";
         AssignProp("", false, lblTbenviando_Internalname, "Caption", lblTbenviando_Caption, true);
         /* Using cursor H005C4 */
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              AV13modo ,
                                              A1307ECoEstado ,
                                              AV10ECoId ,
                                              A1301ECoId } ,
                                              new int[] {
                                              2, 2, 3, 3
                                              }
         });
         pr_default.execute(2, new Object[] {AV10ECoId});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1307ECoEstado = H005C4_A1307ECoEstado[0];
            A1301ECoId = H005C4_A1301ECoId[0];
            A1309ECoNombreD = H005C4_A1309ECoNombreD[0];
            A1305ECoId1 = H005C4_A1305ECoId1[0];
            // State 0 counts as not sent, 1 as sent, 2 or more as error. With modo 1 the first
            // state-0 row in cursor order names the label and sets AV17ECoId1Enviando; with modo 2
            // the first row in state 2 or more does. If no row qualifies, the label stays empty
            // and AV17ECoId1Enviando keeps its previous value.
            if ( A1307ECoEstado == 0 )
            {
               if ( ( StringUtil.StrCmp(lblTbenviando_Caption, "") == 0 ) && ( AV13modo == 1 ) )
               {
                  lblTbenviando_Caption = "Enviando alerta a " + A1309ECoNombreD;
                  AssignProp("", false, lblTbenviando_Internalname, "Caption", lblTbenviando_Caption, true);
                  AV17ECoId1Enviando = A1305ECoId1;
                  AssignAttri("", false, "AV17ECoId1Enviando", StringUtil.LTrimStr( (decimal)(AV17ECoId1Enviando), 4, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vECOID1ENVIANDO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17ECoId1Enviando), "ZZZ9"), context));
               }
               AV8cantSEnv = (int)(AV8cantSEnv+1);
               AssignAttri("", false, "AV8cantSEnv", StringUtil.LTrimStr( (decimal)(AV8cantSEnv), 6, 0));
            }
            else if ( A1307ECoEstado == 1 )
            {
               AV6cantEnv = (int)(AV6cantEnv+1);
               AssignAttri("", false, "AV6cantEnv", StringUtil.LTrimStr( (decimal)(AV6cantEnv), 6, 0));
            }
            else if ( A1307ECoEstado >= 2 )
            {
               if ( ( StringUtil.StrCmp(lblTbenviando_Caption, "") == 0 ) && ( AV13modo == 2 ) )
               {
                  lblTbenviando_Caption = "Enviando alerta a " + A1309ECoNombreD;
                  AssignProp("", false, lblTbenviando_Internalname, "Caption", lblTbenviando_Caption, true);
                  AV17ECoId1Enviando = A1305ECoId1;
                  AssignAttri("", false, "AV17ECoId1Enviando", StringUtil.LTrimStr( (decimal)(AV17ECoId1Enviando), 4, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vECOID1ENVIANDO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17ECoId1Enviando), "ZZZ9"), context));
               }
               AV7cantErr = (int)(AV7cantErr+1);
               AssignAttri("", false, "AV7cantErr", StringUtil.LTrimStr( (decimal)(AV7cantErr), 6, 0));
            }
            // The total counts every row read, whatever its state.
            AV9cantTotal = (int)(AV9cantTotal+1);
            AssignAttri("", false, "AV9cantTotal", StringUtil.LTrimStr( (decimal)(AV9cantTotal), 6, 0));
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // The window defaults to ECoId1 values 1 to 10. Only with more than 10 rows and the row
         // being sent past 10 does it slide so that row is last: AV17ECoId1Enviando 23 gives 14 to
         // 23, while 7 keeps 1 to 10.
         AV18ECoId1desde = 1;
         AssignAttri("", false, "AV18ECoId1desde", StringUtil.LTrimStr( (decimal)(AV18ECoId1desde), 4, 0));
         AV19ECoId1hasta = 10;
         AssignAttri("", false, "AV19ECoId1hasta", StringUtil.LTrimStr( (decimal)(AV19ECoId1hasta), 4, 0));
         if ( AV9cantTotal > 10 )
         {
            if ( AV17ECoId1Enviando > 10 )
            {
               AV18ECoId1desde = (short)(AV17ECoId1Enviando-9);
               AssignAttri("", false, "AV18ECoId1desde", StringUtil.LTrimStr( (decimal)(AV18ECoId1desde), 4, 0));
               AV19ECoId1hasta = AV17ECoId1Enviando;
               AssignAttri("", false, "AV19ECoId1hasta", StringUtil.LTrimStr( (decimal)(AV19ECoId1hasta), 4, 0));
            }
         }
         // primero true lets the coming Load mark the first qualifying row as Enviando...; E135C2
         // clears it after that row.
         AV15primero = true;
         AssignAttri("", false, "AV15primero", AV15primero);
      }

      /// <summary>
      /// Load routine, run for each row RF5C2 reads: sets the Estado text and color from ECoEstado,
      /// sends the row, and counts it. AV15primero lets only the first qualifying row in this load
      /// show Enviando... in blue, a state-0 row under modo 1 or a state-2-or-more row under modo
      /// 2; the others show Sin Enviar in grey, Enviado in green or Error al enviar in red.
      /// </summary>
      private void E135C2( )
      {
         /* Load Routine */
         returnInSub = false;
         if ( A1307ECoEstado == 0 )
         {
            if ( AV15primero && ( AV13modo == 1 ) )
            {
               AV12Estado = "Enviando...";
               AssignAttri("", false, edtavEstado_Internalname, AV12Estado);
               edtavEstado_Forecolor = (int)(GXUtil.RGB( 82, 82, 168));
               AV15primero = false;
               AssignAttri("", false, "AV15primero", AV15primero);
            }
            else
            {
               AV12Estado = "Sin Enviar";
               AssignAttri("", false, edtavEstado_Internalname, AV12Estado);
               edtavEstado_Forecolor = (int)(GXUtil.RGB( 132, 132, 132));
            }
         }
         else if ( A1307ECoEstado == 1 )
         {
            AV12Estado = "Enviado";
            AssignAttri("", false, edtavEstado_Internalname, AV12Estado);
            edtavEstado_Forecolor = (int)(GXUtil.RGB( 41, 138, 8));
         }
         else if ( A1307ECoEstado >= 2 )
         {
            if ( AV15primero && ( AV13modo == 2 ) )
            {
               AV12Estado = "Enviando...";
               AssignAttri("", false, edtavEstado_Internalname, AV12Estado);
               edtavEstado_Forecolor = (int)(GXUtil.RGB( 82, 82, 168));
               AV15primero = false;
               AssignAttri("", false, "AV15primero", AV15primero);
            }
            else
            {
               AV12Estado = "Error al enviar";
               AssignAttri("", false, edtavEstado_Internalname, AV12Estado);
               edtavEstado_Forecolor = (int)(GXUtil.RGB( 138, 8, 8));
            }
         }
         sendrow_132( ) ;
         // This counter bounds the RF5C2 loop at 10 rows per page.
         GRIDENVIOSANT_nCurrentRecord = (int)(GRIDENVIOSANT_nCurrentRecord+1);
         // In full Ajax mode a row loaded while no refresh is under way is pushed to the client as
         // soon as it is built.
         if ( isFullAjaxMode( ) && ! bGXsfl_13_Refreshing )
         {
            context.DoAjaxLoad(13, GridenviosantRow);
         }
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Writes the OCULTAS table with the primero checkbox and the two window bounds as edits;
      /// display:none is added when tblOcultas_Visible is 0, which E115C2 sets.
      /// </summary>
      protected void wb_table2_38_5C2( bool wbgen )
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
            /* Table start */
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'"+""+"',false,'"+sGXsfl_13_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavPrimero_Internalname, StringUtil.BoolToStr( AV15primero), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(41, this, 'true', 'false',''"+");gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,41);\"");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 42,'"+""+"',false,'"+sGXsfl_13_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEcoid1desde_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18ECoId1desde), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV18ECoId1desde), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;"+"gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;"+"gx.evt.onblur(this,42);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEcoid1desde_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EnvioAlertas.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 43,'"+""+"',false,'"+sGXsfl_13_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEcoid1hasta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19ECoId1hasta), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV19ECoId1hasta), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;"+"gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;"+"gx.evt.onblur(this,43);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEcoid1hasta_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EnvioAlertas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_38_5C2e( true) ;
         }
         else
         {
            wb_table2_38_5C2e( false) ;
         }
      }

      /// <summary>
      /// Outer 900 by 300 px table: a spacer row, the row with the label naming the alert being
      /// sent, then the cell where wb_table3_10_5C2 puts the grid. Its closing tags are written
      /// later by wb_table3_10_5C2e.
      /// </summary>
      protected void wb_table1_2_5C2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " height: "+StringUtil.LTrimStr( (decimal)(300), 10, 0)+"px;";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(900), 10, 0)+"px;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:16px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbenviando_Internalname, lblTbenviando_Caption, "", "", lblTbenviando_Jsonclick, "'"+""+"'"+",false,"+"''", "font-family:'Arial'; font-size:12.0pt; font-weight:normal; font-style:normal;", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_EnvioAlertas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
            wb_table3_10_5C2( true) ;
         }
         else
         {
            wb_table3_10_5C2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the grid cell, adds the error viewer that shows GX_msglist, including the message
      /// E115C2 added, closes the outer table, and moves on to the hidden table.
      /// </summary>
      protected void wb_table3_10_5C2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_5C2e( true) ;
         }
         else
         {
            wb_table1_2_5C2e( false) ;
         }
      }

      /// <summary>
      /// Grid and counters. With wbgen true it opens the grid: wrapped output writes an HTML table
      /// with the five column headers, otherwise the grid container is prepared with its column
      /// properties for the client to draw. The part after the grid runs only when wbEnd is 13.
      /// </summary>
      protected void wb_table3_10_5C2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:16px")+"\" class='Table'>") ;
            GridenviosantContainer.SetWrapped(nGXWrapped);
            if ( GridenviosantContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GridenviosantContainerDivS\" data-gxgridid=\"13\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGridenviosant_Internalname, subGridenviosant_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Header class by back color style: style 1 uses the class plus UniformTitle with
               // the shared back color, every other style the class plus Title. With the defaults
               // from initialize_properties, class Grid and style 3, the header class is
               // GridTitle.
               if ( subGridenviosant_Backcolorstyle == 0 )
               {
                  subGridenviosant_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridenviosant_Class) > 0 )
                  {
                     subGridenviosant_Linesclass = subGridenviosant_Class+"Title";
                  }
               }
               else
               {
                  subGridenviosant_Titlebackstyle = 1;
                  if ( subGridenviosant_Backcolorstyle == 1 )
                  {
                     subGridenviosant_Titlebackcolor = subGridenviosant_Allbackcolor;
                     if ( StringUtil.Len( subGridenviosant_Class) > 0 )
                     {
                        subGridenviosant_Linesclass = subGridenviosant_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridenviosant_Class) > 0 )
                     {
                        subGridenviosant_Linesclass = subGridenviosant_Class+"Title";
                     }
                  }
               }
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 250, 4, 0)+"px"+" class=\""+subGridenviosant_Linesclass+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Para") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\" "+" nowrap=\"nowrap\" "+" class=\""+subGridenviosant_Linesclass+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Casilla de correo destinatario") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 9, 4, 0)+"em"+" class=\""+subGridenviosant_Linesclass+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Fecha y hora") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 10, 4, 0)+"em"+" class=\""+subGridenviosant_Linesclass+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Estado") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 200, 4, 0)+"px"+" class=\""+subGridenviosant_Linesclass+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GridenviosantContainer.AddObjectProperty("GridName", "Gridenviosant");
            }
            else
            {
               // Ajax call mode gets a new container while other requests clear the existing one,
               // so rows from an earlier render are not carried over.
               if ( isAjaxCallMode( ) )
               {
                  GridenviosantContainer = new GXWebGrid( context);
               }
               else
               {
                  GridenviosantContainer.Clear();
               }
               GridenviosantContainer.SetWrapped(nGXWrapped);
               GridenviosantContainer.AddObjectProperty("GridName", "Gridenviosant");
               GridenviosantContainer.AddObjectProperty("Header", subGridenviosant_Header);
               GridenviosantContainer.AddObjectProperty("Class", "Grid");
               GridenviosantContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridenviosantContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridenviosantContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridenviosant_Backcolorstyle), 1, 0, ".", "")));
               GridenviosantContainer.AddObjectProperty("CmpContext", "");
               GridenviosantContainer.AddObjectProperty("InMasterPage", "false");
               GridenviosantColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridenviosantColumn.AddObjectProperty("Value", StringUtil.RTrim( A1309ECoNombreD));
               GridenviosantContainer.AddColumnProperties(GridenviosantColumn);
               GridenviosantColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridenviosantColumn.AddObjectProperty("Value", StringUtil.RTrim( A1308ECoCorreoD));
               GridenviosantContainer.AddColumnProperties(GridenviosantColumn);
               GridenviosantColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridenviosantColumn.AddObjectProperty("Value", context.localUtil.TToC( A1306ECoFec1, 10, 8, 0, 3, "/", ":", " "));
               GridenviosantContainer.AddColumnProperties(GridenviosantColumn);
               GridenviosantColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridenviosantColumn.AddObjectProperty("Value", StringUtil.RTrim( AV12Estado));
               GridenviosantColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEstado_Forecolor), 9, 0, ".", "")));
               GridenviosantContainer.AddColumnProperties(GridenviosantColumn);
               GridenviosantColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridenviosantColumn.AddObjectProperty("Value", StringUtil.RTrim( A1312ECoTextAux));
               GridenviosantContainer.AddColumnProperties(GridenviosantColumn);
               GridenviosantContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridenviosant_Selectedindex), 4, 0, ".", "")));
               GridenviosantContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridenviosant_Allowselection), 1, 0, ".", "")));
               GridenviosantContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridenviosant_Selectioncolor), 9, 0, ".", "")));
               GridenviosantContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridenviosant_Allowhovering), 1, 0, ".", "")));
               GridenviosantContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridenviosant_Hoveringcolor), 9, 0, ".", "")));
               GridenviosantContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridenviosant_Allowcollapsing), 1, 0, ".", "")));
               GridenviosantContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridenviosant_Collapsed), 1, 0, ".", "")));
            }
         }
         if ( wbEnd == 13 )
         {
            wbEnd = 0;
            // Rows written so far: the index points one past the last row, so index 11 after 10
            // rows gives nRC_GXsfl_13 10; this count is posted back and bounds
            // gxnrGridenviosant_newrow.
            nRC_GXsfl_13 = (int)(nGXsfl_13_idx-1);
            if ( GridenviosantContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // Unwrapped grids reach the client as data: the container gets the EOF flag and
               // offset, is assigned to the Ajax response, and its values go into hidden fields.
               GridenviosantContainer.AddObjectProperty("GRIDENVIOSANT_nEOF", GRIDENVIOSANT_nEOF);
               GridenviosantContainer.AddObjectProperty("GRIDENVIOSANT_nFirstRecordOnPage", GRIDENVIOSANT_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GridenviosantContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Gridenviosant", GridenviosantContainer);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridenviosantContainerData", GridenviosantContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridenviosantContainerDataV", GridenviosantContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GridenviosantContainerDataV\" value='"+GridenviosantContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /* Table start */
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\""+" class='Table'>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\""+" class='Table'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Enviados:", "", "", lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_EnvioAlertas.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'"+""+"',false,'"+sGXsfl_13_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCantenv_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6cantEnv), 6, 0, ",", "")), StringUtil.LTrim( ((edtavCantenv_Enabled!=0) ? context.localUtil.Format( (decimal)(AV6cantEnv), "ZZZZZ9") : context.localUtil.Format( (decimal)(AV6cantEnv), "ZZZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;"+"gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;"+"gx.evt.onblur(this,25);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCantenv_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCantenv_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EnvioAlertas.htm");
            context.WriteHtmlText( "&nbsp;|&nbsp;") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "Errores:", "", "", lblTextblock12_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_EnvioAlertas.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'"+""+"',false,'"+sGXsfl_13_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCanterr_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7cantErr), 6, 0, ",", "")), StringUtil.LTrim( ((edtavCanterr_Enabled!=0) ? context.localUtil.Format( (decimal)(AV7cantErr), "ZZZZZ9") : context.localUtil.Format( (decimal)(AV7cantErr), "ZZZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;"+"gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;"+"gx.evt.onblur(this,27);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCanterr_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCanterr_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EnvioAlertas.htm");
            context.WriteHtmlText( "&nbsp;| ") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Sin enviar:", "", "", lblTextblock11_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_EnvioAlertas.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'"+""+"',false,'"+sGXsfl_13_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCantsenv_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8cantSEnv), 6, 0, ",", "")), StringUtil.LTrim( ((edtavCantsenv_Enabled!=0) ? context.localUtil.Format( (decimal)(AV8cantSEnv), "ZZZZZ9") : context.localUtil.Format( (decimal)(AV8cantSEnv), "ZZZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;"+"gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;"+"gx.evt.onblur(this,29);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCantsenv_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCantsenv_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EnvioAlertas.htm");
            context.WriteHtmlText( "&nbsp;| ") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Total:", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_EnvioAlertas.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'"+""+"',false,'"+sGXsfl_13_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCanttotal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9cantTotal), 6, 0, ",", "")), StringUtil.LTrim( ((edtavCanttotal_Enabled!=0) ? context.localUtil.Format( (decimal)(AV9cantTotal), "ZZZZZ9") : context.localUtil.Format( (decimal)(AV9cantTotal), "ZZZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;"+"gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;"+"gx.evt.onblur(this,31);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCanttotal_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCanttotal_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EnvioAlertas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_10_5C2e( true) ;
         }
         else
         {
            wb_table3_10_5C2e( false) ;
         }
      }

      /// <summary>
      /// Entry for callers passing parameters as an array, in the order modo, ECoId,
      /// ServidorContrasenia, retN; each is converted to its field's type and the three hashed ones
      /// get their tokens right away.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         this.AV13modo = (short)((short)(Convert.ToInt16(getParm(obj,0))));
         AssignAttri("", false, "AV13modo", StringUtil.LTrimStr( (decimal)(AV13modo), 2, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV13modo), "Z9"), context));
         this.AV10ECoId = (int)((int)(Convert.ToInt32(getParm(obj,1))));
         AssignAttri("", false, "AV10ECoId", StringUtil.LTrimStr( (decimal)(AV10ECoId), 8, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vECOID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10ECoId), "ZZZZZZZ9"), context));
         this.AV16ServidorContrasenia = (String)getParm(obj,2);
         AssignAttri("", false, "AV16ServidorContrasenia", AV16ServidorContrasenia);
         GxWebStd.gx_hidden_field( context, "gxhash_vSERVIDORCONTRASENIA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16ServidorContrasenia, "")), context));
         this.AV5retN = (short)((short)(Convert.ToInt16(getParm(obj,3))));
         AssignAttri("", false, "AV5retN", StringUtil.LTrimStr( (decimal)(AV5retN), 2, 0));
      }

      /// <summary>
      /// Renders the panel inside another page: parameters count as given (nGotPars 1), output is
      /// wrapped, and a local message list replaces the context's for the duration and is swapped
      /// back at the end. The HTML goes to the context; the return value is an empty string.
      /// </summary>
      public override String getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA5C2( ) ;
         WS5C2( ) ;
         WE5C2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the stylesheets and the form's script sources; SPA requests switch output on for this
      /// and off again only if it was off on entry.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
            enableOutput();
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2023111311303923", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
               disableOutput();
         }
      }

      /// <summary>
      /// Only unwrapped output adds the message script and this panel's own script.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
            context.AddJavascriptSource("envioalertas.js", "?2023111311303923", false, true);
         }
      }

      /// <summary>
      /// Per-row control names: the suffix is the index padded to 4 digits, so row 3 uses
      /// ECONOMBRED_0003 and vESTADO_0003. Call it whenever sGXsfl_13_idx changes, before reading a
      /// row's posted cells or writing a row.
      /// </summary>
      protected void SubsflControlProps_132( )
      {
         edtECoNombreD_Internalname = "ECONOMBRED_"+sGXsfl_13_idx;
         edtECoCorreoD_Internalname = "ECOCORREOD_"+sGXsfl_13_idx;
         edtECoFec1_Internalname = "ECOFEC1_"+sGXsfl_13_idx;
         edtavEstado_Internalname = "vESTADO_"+sGXsfl_13_idx;
         edtECoTextAux_Internalname = "ECOTEXTAUX_"+sGXsfl_13_idx;
      }

      /// <summary>
      /// Same naming scheme with sGXsfl_13_fel_idx as the suffix.
      /// </summary>
      protected void SubsflControlProps_fel_132( )
      {
         edtECoNombreD_Internalname = "ECONOMBRED_"+sGXsfl_13_fel_idx;
         edtECoCorreoD_Internalname = "ECOCORREOD_"+sGXsfl_13_fel_idx;
         edtECoFec1_Internalname = "ECOFEC1_"+sGXsfl_13_fel_idx;
         edtavEstado_Internalname = "vESTADO_"+sGXsfl_13_fel_idx;
         edtECoTextAux_Internalname = "ECOTEXTAUX_"+sGXsfl_13_fel_idx;
      }

      /// <summary>
      /// Adds one row at the current index: WB5C0 first renders the layout if needed, then, for
      /// indexes up to 10, a row with name, address, date, state and auxiliary text cells goes into
      /// the container with the row tokens, and the index advances.
      /// </summary>
      protected void sendrow_132( )
      {
         SubsflControlProps_132( ) ;
         WB5C0( ) ;
         if ( nGXsfl_13_idx <= subGridenviosant_fnc_Recordsperpage( ) )
         {
            GridenviosantRow = GXWebRow.GetNew(context,GridenviosantContainer);
            // Row look by back color style; with the default style 3 rows alternate, so index 2
            // gets class GridEven and index 3 GridOdd, each with its own back color.
            if ( subGridenviosant_Backcolorstyle == 0 )
            {
               subGridenviosant_Backstyle = 0;
               if ( StringUtil.StrCmp(subGridenviosant_Class, "") != 0 )
               {
                  subGridenviosant_Linesclass = subGridenviosant_Class+"Odd";
               }
            }
            else if ( subGridenviosant_Backcolorstyle == 1 )
            {
               subGridenviosant_Backstyle = 0;
               subGridenviosant_Backcolor = subGridenviosant_Allbackcolor;
               if ( StringUtil.StrCmp(subGridenviosant_Class, "") != 0 )
               {
                  subGridenviosant_Linesclass = subGridenviosant_Class+"Uniform";
               }
            }
            else if ( subGridenviosant_Backcolorstyle == 2 )
            {
               subGridenviosant_Backstyle = 1;
               if ( StringUtil.StrCmp(subGridenviosant_Class, "") != 0 )
               {
                  subGridenviosant_Linesclass = subGridenviosant_Class+"Odd";
               }
               subGridenviosant_Backcolor = (int)(0xFFFAFA);
            }
            else if ( subGridenviosant_Backcolorstyle == 3 )
            {
               subGridenviosant_Backstyle = 1;
               if ( ((int)((nGXsfl_13_idx) % (2))) == 0 )
               {
                  subGridenviosant_Backcolor = (int)(0xE5E5E5);
                  if ( StringUtil.StrCmp(subGridenviosant_Class, "") != 0 )
                  {
                     subGridenviosant_Linesclass = subGridenviosant_Class+"Even";
                  }
               }
               else
               {
                  subGridenviosant_Backcolor = (int)(0xFFFAFA);
                  if ( StringUtil.StrCmp(subGridenviosant_Class, "") != 0 )
                  {
                     subGridenviosant_Linesclass = subGridenviosant_Class+"Odd";
                  }
               }
            }
            if ( GridenviosantContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\""+subGridenviosant_Linesclass+"\" style=\""+""+"\"") ;
               context.WriteHtmlText( " gxrow=\""+sGXsfl_13_idx+"\">") ;
            }
            /* Subfile cell */
            if ( GridenviosantContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            GridenviosantRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtECoNombreD_Internalname,StringUtil.RTrim( A1309ECoNombreD),(String)"",(String)"","'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtECoNombreD_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)(-1),(short)0,(short)0,(String)"text",(String)"",(short)250,(String)"px",(short)17,(String)"px",(short)120,(short)0,(short)0,(short)13,(short)1,(short)(-1),(short)(-1),(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            if ( GridenviosantContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            GridenviosantRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtECoCorreoD_Internalname,StringUtil.RTrim( A1308ECoCorreoD),(String)"",(String)"","'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtECoCorreoD_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)(-1),(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)100,(short)0,(short)0,(short)13,(short)1,(short)(-1),(short)(-1),(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            if ( GridenviosantContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            GridenviosantRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtECoFec1_Internalname,context.localUtil.TToC( A1306ECoFec1, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( A1306ECoFec1, "99/99/99 99:99:99"),(String)"","'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtECoFec1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)(-1),(short)0,(short)0,(String)"text",(String)"",(short)9,(String)"em",(short)17,(String)"px",(short)17,(short)0,(short)0,(short)13,(short)1,(short)(-1),(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GridenviosantContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            // The state cell's color comes from edtavEstado_Forecolor, which E135C2 sets just
            // before this row is sent.
            GridenviosantRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEstado_Internalname,StringUtil.RTrim( AV12Estado),(String)"",(String)"","'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavEstado_Jsonclick,(short)0,(String)"Attribute","color:" + context.BuildHTMLColor( edtavEstado_Forecolor) + ";"+"font-family:'Microsoft Sans Serif'; font-size:8.0pt; font-weight:bold; font-style:normal;",(String)ROClassString,(String)"",(String)"",(short)(-1),(short)0,(short)0,(String)"text",(String)"",(short)10,(String)"em",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)13,(short)1,(short)(-1),(short)(-1),(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            if ( GridenviosantContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            GridenviosantRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtECoTextAux_Internalname,StringUtil.RTrim( A1312ECoTextAux),(String)"",(String)"","'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtECoTextAux_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)(-1),(short)0,(short)0,(String)"text",(String)"",(short)200,(String)"px",(short)17,(String)"px",(short)200,(short)0,(short)1,(short)13,(short)1,(short)(-1),(short)(-1),(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            send_integrity_lvl_hashes5C2( ) ;
            GridenviosantContainer.AddRow(GridenviosantRow);
            // Same wrap rule as gxnrGridenviosant_newrow; otherwise index 3 becomes 4, and the
            // control names follow the new suffix.
            nGXsfl_13_idx = ((subGridenviosant_Islastpage==1)&&(nGXsfl_13_idx+1>subGridenviosant_fnc_Recordsperpage( )) ? 1 : nGXsfl_13_idx+1);
            sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
            SubsflControlProps_132( ) ;
         }
         /* End function sendrow_132 */
      }

      /// <summary>
      /// Gives the checkbox its posted name vPRIMERO and pushes AV15primero to the client after a
      /// round trip through its string form.
      /// </summary>
      protected void init_web_controls( )
      {
         chkavPrimero.Name = "vPRIMERO";
         chkavPrimero.WebTags = "";
         chkavPrimero.Caption = "";
         AssignProp("", false, chkavPrimero_Internalname, "TitleCaption", chkavPrimero.Caption, true);
         chkavPrimero.CheckedValue = "false";
         AV15primero = StringUtil.StrToBool( StringUtil.BoolToStr( AV15primero));
         AssignAttri("", false, "AV15primero", AV15primero);
         /* End function init_web_controls */
      }

      /// <summary>
      /// Base control names. The grid columns get a row suffix from SubsflControlProps_132, and the
      /// v-names must match the fld entries in InitializeDynEvents and the names read with cgiGet.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTbenviando_Internalname = "TBENVIANDO";
         edtECoNombreD_Internalname = "ECONOMBRED";
         edtECoCorreoD_Internalname = "ECOCORREOD";
         edtECoFec1_Internalname = "ECOFEC1";
         edtavEstado_Internalname = "vESTADO";
         edtECoTextAux_Internalname = "ECOTEXTAUX";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtavCantenv_Internalname = "vCANTENV";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtavCanterr_Internalname = "vCANTERR";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         edtavCantsenv_Internalname = "vCANTSENV";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavCanttotal_Internalname = "vCANTTOTAL";
         tblTable2_Internalname = "TABLE2";
         tblTable1_Internalname = "TABLE1";
         chkavPrimero_Internalname = "vPRIMERO";
         edtavEcoid1desde_Internalname = "vECOID1DESDE";
         edtavEcoid1hasta_Internalname = "vECOID1HASTA";
         tblOcultas_Internalname = "OCULTAS";
         Form.Internalname = "FORM";
         subGridenviosant_Internalname = "GRIDENVIOSANT";
      }

      /// <summary>
      /// Defaults set on each request; several are overwritten later in the same request: the
      /// counter boxes start enabled until initialize_formulas disables them, the label caption is
      /// cleared by E125C2, and the hidden table starts visible until E115C2 hides it.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         chkavPrimero.Caption = "";
         edtECoTextAux_Jsonclick = "";
         edtavEstado_Jsonclick = "";
         edtECoFec1_Jsonclick = "";
         edtECoCorreoD_Jsonclick = "";
         edtECoNombreD_Jsonclick = "";
         edtavCanttotal_Jsonclick = "";
         edtavCanttotal_Enabled = 1;
         edtavCantsenv_Jsonclick = "";
         edtavCantsenv_Enabled = 1;
         edtavCanterr_Jsonclick = "";
         edtavCanterr_Enabled = 1;
         edtavCantenv_Jsonclick = "";
         edtavCantenv_Enabled = 1;
         subGridenviosant_Allowcollapsing = 0;
         subGridenviosant_Allowselection = 0;
         edtavEstado_Forecolor = 0;
         subGridenviosant_Header = "";
         subGridenviosant_Class = "Grid";
         edtavEcoid1hasta_Jsonclick = "";
         edtavEcoid1desde_Jsonclick = "";
         lblTbenviando_Caption = "Enviando correo ...";
         tblOcultas_Visible = 1;
         // Style 3 selects the alternating even and odd row colors in sendrow_132.
         subGridenviosant_Backcolorstyle = 3;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Documentos próximos a vencer / Cumpleaños - Envío de correo-e";
         subGridenviosant_Rows = 10;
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
      /// Declares, for Refresh and the four paging events, which values the client sends (iparms)
      /// and which come back (oparms). Entries with hsh:true are the values
      /// send_integrity_footer_hashes signs, and each oparms list matches what E125C2 sets. Two
      /// calls with the same name are the two halves of one description.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRIDENVIOSANT_nFirstRecordOnPage'},{av:'GRIDENVIOSANT_nEOF'},{av:'subGridenviosant_Rows',ctrl:'GRIDENVIOSANT',prop:'Rows'},{av:'AV18ECoId1desde',fld:'vECOID1DESDE',pic:'ZZZ9'},{av:'AV19ECoId1hasta',fld:'vECOID1HASTA',pic:'ZZZ9'},{av:'A1301ECoId',fld:'ECOID',pic:'ZZZZZZZ9'},{av:'A1307ECoEstado',fld:'ECOESTADO',pic:'Z9'},{av:'A1309ECoNombreD',fld:'ECONOMBRED',pic:''},{av:'A1305ECoId1',fld:'ECOID1',pic:'ZZZ9'},{av:'AV10ECoId',fld:'vECOID',pic:'ZZZZZZZ9',hsh:true},{av:'AV13modo',fld:'vMODO',pic:'Z9',hsh:true},{av:'AV17ECoId1Enviando',fld:'vECOID1ENVIANDO',pic:'ZZZ9',hsh:true},{av:'AV16ServidorContrasenia',fld:'vSERVIDORCONTRASENIA',pic:'',hsh:true},{av:'AV15primero',fld:'vPRIMERO',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[{av:'AV9cantTotal',fld:'vCANTTOTAL',pic:'ZZZZZ9'},{av:'AV6cantEnv',fld:'vCANTENV',pic:'ZZZZZ9'},{av:'AV7cantErr',fld:'vCANTERR',pic:'ZZZZZ9'},{av:'AV8cantSEnv',fld:'vCANTSENV',pic:'ZZZZZ9'},{av:'lblTbenviando_Caption',ctrl:'TBENVIANDO',prop:'Caption'},{av:'AV17ECoId1Enviando',fld:'vECOID1ENVIANDO',pic:'ZZZ9',hsh:true},{av:'AV18ECoId1desde',fld:'vECOID1DESDE',pic:'ZZZ9'},{av:'AV19ECoId1hasta',fld:'vECOID1HASTA',pic:'ZZZ9'},{av:'AV15primero',fld:'vPRIMERO',pic:''}]}");
         setEventMetadata("GRIDENVIOSANT_FIRSTPAGE","{handler:'subgridenviosant_firstpage',iparms:[{av:'GRIDENVIOSANT_nFirstRecordOnPage'},{av:'GRIDENVIOSANT_nEOF'},{av:'subGridenviosant_Rows',ctrl:'GRIDENVIOSANT',prop:'Rows'},{av:'AV18ECoId1desde',fld:'vECOID1DESDE',pic:'ZZZ9'},{av:'AV19ECoId1hasta',fld:'vECOID1HASTA',pic:'ZZZ9'},{av:'AV16ServidorContrasenia',fld:'vSERVIDORCONTRASENIA',pic:'',hsh:true},{av:'A1301ECoId',fld:'ECOID',pic:'ZZZZZZZ9'},{av:'AV10ECoId',fld:'vECOID',pic:'ZZZZZZZ9',hsh:true},{av:'AV13modo',fld:'vMODO',pic:'Z9',hsh:true},{av:'A1307ECoEstado',fld:'ECOESTADO',pic:'Z9'},{av:'A1309ECoNombreD',fld:'ECONOMBRED',pic:''},{av:'A1305ECoId1',fld:'ECOID1',pic:'ZZZ9'},{av:'AV17ECoId1Enviando',fld:'vECOID1ENVIANDO',pic:'ZZZ9',hsh:true},{av:'AV15primero',fld:'vPRIMERO',pic:''}]");
         setEventMetadata("GRIDENVIOSANT_FIRSTPAGE",",oparms:[{av:'AV9cantTotal',fld:'vCANTTOTAL',pic:'ZZZZZ9'},{av:'AV6cantEnv',fld:'vCANTENV',pic:'ZZZZZ9'},{av:'AV7cantErr',fld:'vCANTERR',pic:'ZZZZZ9'},{av:'AV8cantSEnv',fld:'vCANTSENV',pic:'ZZZZZ9'},{av:'lblTbenviando_Caption',ctrl:'TBENVIANDO',prop:'Caption'},{av:'AV17ECoId1Enviando',fld:'vECOID1ENVIANDO',pic:'ZZZ9',hsh:true},{av:'AV18ECoId1desde',fld:'vECOID1DESDE',pic:'ZZZ9'},{av:'AV19ECoId1hasta',fld:'vECOID1HASTA',pic:'ZZZ9'},{av:'AV15primero',fld:'vPRIMERO',pic:''}]}");
         setEventMetadata("GRIDENVIOSANT_PREVPAGE","{handler:'subgridenviosant_previouspage',iparms:[{av:'GRIDENVIOSANT_nFirstRecordOnPage'},{av:'GRIDENVIOSANT_nEOF'},{av:'subGridenviosant_Rows',ctrl:'GRIDENVIOSANT',prop:'Rows'},{av:'AV18ECoId1desde',fld:'vECOID1DESDE',pic:'ZZZ9'},{av:'AV19ECoId1hasta',fld:'vECOID1HASTA',pic:'ZZZ9'},{av:'AV16ServidorContrasenia',fld:'vSERVIDORCONTRASENIA',pic:'',hsh:true},{av:'A1301ECoId',fld:'ECOID',pic:'ZZZZZZZ9'},{av:'AV10ECoId',fld:'vECOID',pic:'ZZZZZZZ9',hsh:true},{av:'AV13modo',fld:'vMODO',pic:'Z9',hsh:true},{av:'A1307ECoEstado',fld:'ECOESTADO',pic:'Z9'},{av:'A1309ECoNombreD',fld:'ECONOMBRED',pic:''},{av:'A1305ECoId1',fld:'ECOID1',pic:'ZZZ9'},{av:'AV17ECoId1Enviando',fld:'vECOID1ENVIANDO',pic:'ZZZ9',hsh:true},{av:'AV15primero',fld:'vPRIMERO',pic:''}]");
         setEventMetadata("GRIDENVIOSANT_PREVPAGE",",oparms:[{av:'AV9cantTotal',fld:'vCANTTOTAL',pic:'ZZZZZ9'},{av:'AV6cantEnv',fld:'vCANTENV',pic:'ZZZZZ9'},{av:'AV7cantErr',fld:'vCANTERR',pic:'ZZZZZ9'},{av:'AV8cantSEnv',fld:'vCANTSENV',pic:'ZZZZZ9'},{av:'lblTbenviando_Caption',ctrl:'TBENVIANDO',prop:'Caption'},{av:'AV17ECoId1Enviando',fld:'vECOID1ENVIANDO',pic:'ZZZ9',hsh:true},{av:'AV18ECoId1desde',fld:'vECOID1DESDE',pic:'ZZZ9'},{av:'AV19ECoId1hasta',fld:'vECOID1HASTA',pic:'ZZZ9'},{av:'AV15primero',fld:'vPRIMERO',pic:''}]}");
         setEventMetadata("GRIDENVIOSANT_NEXTPAGE","{handler:'subgridenviosant_nextpage',iparms:[{av:'GRIDENVIOSANT_nFirstRecordOnPage'},{av:'GRIDENVIOSANT_nEOF'},{av:'subGridenviosant_Rows',ctrl:'GRIDENVIOSANT',prop:'Rows'},{av:'AV18ECoId1desde',fld:'vECOID1DESDE',pic:'ZZZ9'},{av:'AV19ECoId1hasta',fld:'vECOID1HASTA',pic:'ZZZ9'},{av:'AV16ServidorContrasenia',fld:'vSERVIDORCONTRASENIA',pic:'',hsh:true},{av:'A1301ECoId',fld:'ECOID',pic:'ZZZZZZZ9'},{av:'AV10ECoId',fld:'vECOID',pic:'ZZZZZZZ9',hsh:true},{av:'AV13modo',fld:'vMODO',pic:'Z9',hsh:true},{av:'A1307ECoEstado',fld:'ECOESTADO',pic:'Z9'},{av:'A1309ECoNombreD',fld:'ECONOMBRED',pic:''},{av:'A1305ECoId1',fld:'ECOID1',pic:'ZZZ9'},{av:'AV17ECoId1Enviando',fld:'vECOID1ENVIANDO',pic:'ZZZ9',hsh:true},{av:'AV15primero',fld:'vPRIMERO',pic:''}]");
         setEventMetadata("GRIDENVIOSANT_NEXTPAGE",",oparms:[{av:'AV9cantTotal',fld:'vCANTTOTAL',pic:'ZZZZZ9'},{av:'AV6cantEnv',fld:'vCANTENV',pic:'ZZZZZ9'},{av:'AV7cantErr',fld:'vCANTERR',pic:'ZZZZZ9'},{av:'AV8cantSEnv',fld:'vCANTSENV',pic:'ZZZZZ9'},{av:'lblTbenviando_Caption',ctrl:'TBENVIANDO',prop:'Caption'},{av:'AV17ECoId1Enviando',fld:'vECOID1ENVIANDO',pic:'ZZZ9',hsh:true},{av:'AV18ECoId1desde',fld:'vECOID1DESDE',pic:'ZZZ9'},{av:'AV19ECoId1hasta',fld:'vECOID1HASTA',pic:'ZZZ9'},{av:'AV15primero',fld:'vPRIMERO',pic:''}]}");
         setEventMetadata("GRIDENVIOSANT_LASTPAGE","{handler:'subgridenviosant_lastpage',iparms:[{av:'GRIDENVIOSANT_nFirstRecordOnPage'},{av:'GRIDENVIOSANT_nEOF'},{av:'subGridenviosant_Rows',ctrl:'GRIDENVIOSANT',prop:'Rows'},{av:'AV18ECoId1desde',fld:'vECOID1DESDE',pic:'ZZZ9'},{av:'AV19ECoId1hasta',fld:'vECOID1HASTA',pic:'ZZZ9'},{av:'AV16ServidorContrasenia',fld:'vSERVIDORCONTRASENIA',pic:'',hsh:true},{av:'A1301ECoId',fld:'ECOID',pic:'ZZZZZZZ9'},{av:'AV10ECoId',fld:'vECOID',pic:'ZZZZZZZ9',hsh:true},{av:'AV13modo',fld:'vMODO',pic:'Z9',hsh:true},{av:'A1307ECoEstado',fld:'ECOESTADO',pic:'Z9'},{av:'A1309ECoNombreD',fld:'ECONOMBRED',pic:''},{av:'A1305ECoId1',fld:'ECOID1',pic:'ZZZ9'},{av:'AV17ECoId1Enviando',fld:'vECOID1ENVIANDO',pic:'ZZZ9',hsh:true},{av:'AV15primero',fld:'vPRIMERO',pic:''}]");
         setEventMetadata("GRIDENVIOSANT_LASTPAGE",",oparms:[{av:'AV9cantTotal',fld:'vCANTTOTAL',pic:'ZZZZZ9'},{av:'AV6cantEnv',fld:'vCANTENV',pic:'ZZZZZ9'},{av:'AV7cantErr',fld:'vCANTERR',pic:'ZZZZZ9'},{av:'AV8cantSEnv',fld:'vCANTSENV',pic:'ZZZZZ9'},{av:'lblTbenviando_Caption',ctrl:'TBENVIANDO',prop:'Caption'},{av:'AV17ECoId1Enviando',fld:'vECOID1ENVIANDO',pic:'ZZZ9',hsh:true},{av:'AV18ECoId1desde',fld:'vECOID1DESDE',pic:'ZZZ9'},{av:'AV19ECoId1hasta',fld:'vECOID1HASTA',pic:'ZZZ9'},{av:'AV15primero',fld:'vPRIMERO',pic:''}]}");
         setEventMetadata("NULL","{handler:'Valid_Ecotextaux',iparms:[{av:'AV15primero',fld:'vPRIMERO',pic:''}]");
         setEventMetadata("NULL",",oparms:[{av:'AV15primero',fld:'vPRIMERO',pic:''}]}");
      }

      /// <summary>
      /// Flushes output and closes cursors; connections are closed only when this object built its
      /// own context (IsMain).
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
      /// Allocates the per-request state. The H005C2, H005C3 and H005C4 arrays are one-element
      /// buffers the data store provider fills row by row; the three groups serve cursors 0, 1 and
      /// 2 in that order, which RF5C2, subGridenviosant_fnc_Recordcount and E125C2 open by number.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV16ServidorContrasenia = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         GridenviosantContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         A1309ECoNombreD = "";
         A1308ECoCorreoD = "";
         A1306ECoFec1 = (DateTime)(DateTime.MinValue);
         AV12Estado = "";
         A1312ECoTextAux = "";
         GXDecQS = "";
         scmdbuf = "";
         H005C2_A1307ECoEstado = new short[1] ;
         H005C2_A1305ECoId1 = new short[1] ;
         H005C2_A1301ECoId = new int[1] ;
         H005C2_A1312ECoTextAux = new String[] {""} ;
         H005C2_A1306ECoFec1 = new DateTime[] {DateTime.MinValue} ;
         H005C2_A1308ECoCorreoD = new String[] {""} ;
         H005C2_A1309ECoNombreD = new String[] {""} ;
         H005C3_AGRIDENVIOSANT_nRecordCount = new long[1] ;
         // Session that E115C2 uses to keep the procedure message between requests.
         AV21WebSession = context.GetSession();
         AV20retMsg = "";
         H005C4_A1307ECoEstado = new short[1] ;
         H005C4_A1301ECoId = new int[1] ;
         H005C4_A1309ECoNombreD = new String[] {""} ;
         H005C4_A1305ECoId1 = new short[1] ;
         GridenviosantRow = new GXWebRow();
         TempTags = "";
         ClassString = "";
         StyleString = "";
         lblTbenviando_Jsonclick = "";
         subGridenviosant_Linesclass = "";
         GridenviosantColumn = new GXWebColumn();
         lblTextblock10_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         ROClassString = "";
         pr_default = new DataStoreProvider(context, new envioalertas__default(),
            new Object[][] {
                new Object[] {
               H005C2_A1307ECoEstado, H005C2_A1305ECoId1, H005C2_A1301ECoId, H005C2_A1312ECoTextAux, H005C2_A1306ECoFec1, H005C2_A1308ECoCorreoD, H005C2_A1309ECoNombreD
               }
               , new Object[] {
               H005C3_AGRIDENVIOSANT_nRecordCount
               }
               , new Object[] {
               H005C4_A1307ECoEstado, H005C4_A1301ECoId, H005C4_A1309ECoNombreD, H005C4_A1305ECoId1
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavCantenv_Enabled = 0;
         edtavCanterr_Enabled = 0;
         edtavCantsenv_Enabled = 0;
         edtavCanttotal_Enabled = 0;
      }

      /// <summary>
      /// Selects which rows count as being sent: 1 picks unsent rows (state 0), 2 picks rows in
      /// error (state 2 or more).
      /// </summary>
      private short AV13modo ;
      /// <summary>
      /// Return code from the enviaalertas procedure; 2 makes E115C2 return to the caller.
      /// </summary>
      private short AV5retN ;
      private short wcpOAV13modo ;
      private short wcpOAV5retN ;
      /// <summary>
      /// 1 once the grid query ran out of rows; subgridenviosant_nextpage refuses to move forward
      /// while it is 1.
      /// </summary>
      private short GRIDENVIOSANT_nEOF ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// 1 when getresponse has supplied the parameters, so INITWEB and PA5C2 skip reading them
      /// from the request.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Nonzero after a rejected Ajax call or a 403 answer; stops the Start event and the page
      /// content.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Window of ECoId1 values the grid shows, set by E125C2 and passed to the grid query as
      /// filters; defaults to 1 to 10.
      /// </summary>
      private short AV18ECoId1desde ;
      private short AV19ECoId1hasta ;
      /// <summary>
      /// ECoId1 of the row named in the label, chosen in E125C2 and signed so it round-trips with
      /// its token.
      /// </summary>
      private short AV17ECoId1Enviando ;
      private short initialized ;
      private short gxajaxcallmode ;
      /// <summary>
      /// 1 when rendering inside another page through getresponse.
      /// </summary>
      private short nGXWrapped ;
      private short A1307ECoEstado ;
      private short A1305ECoId1 ;
      /// <summary>
      /// 13 while the grid is being closed; wb_table3_10_5C2 resets it to 0 once the closing part
      /// has run.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 1 after PA5C2 has run, so it runs once per object.
      /// </summary>
      private short nDonePA ;
      private short subGridenviosant_Backcolorstyle ;
      private short subGridenviosant_Titlebackstyle ;
      private short subGridenviosant_Allowselection ;
      private short subGridenviosant_Allowhovering ;
      private short subGridenviosant_Allowcollapsing ;
      private short subGridenviosant_Collapsed ;
      private short subGridenviosant_Backstyle ;
      private int AV10ECoId ;
      private int wcpOAV10ECoId ;
      /// <summary>
      /// Number of rows in the client's grid, posted back and used as the upper bound in
      /// gxnrGridenviosant_newrow.
      /// </summary>
      private int nRC_GXsfl_13 ;
      private int subGridenviosant_Rows ;
      private int A1301ECoId ;
      private int subGridenviosant_Islastpage ;
      private int edtavCantenv_Enabled ;
      private int edtavCanterr_Enabled ;
      private int edtavCantsenv_Enabled ;
      private int edtavCanttotal_Enabled ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      /// <summary>
      /// Tallies from E125C2: sent (state 1), errors (state 2 or more), not sent (state 0) and
      /// total, each shown in a read-only box limited to 999999.
      /// </summary>
      private int AV6cantEnv ;
      private int AV7cantErr ;
      private int AV8cantSEnv ;
      private int AV9cantTotal ;
      private int tblOcultas_Visible ;
      private int edtavEstado_Forecolor ;
      private int subGridenviosant_Titlebackcolor ;
      private int subGridenviosant_Allbackcolor ;
      private int subGridenviosant_Selectedindex ;
      private int subGridenviosant_Selectioncolor ;
      private int subGridenviosant_Hoveringcolor ;
      private int idxLst ;
      private int subGridenviosant_Backcolor ;
      /// <summary>
      /// Zero-based offset of the first row on the page; the paging handlers keep it a multiple of
      /// 10.
      /// </summary>
      private long GRIDENVIOSANT_nFirstRecordOnPage ;
      /// <summary>
      /// Rows loaded in the current pass; RF5C2 stops at 10.
      /// </summary>
      private long GRIDENVIOSANT_nCurrentRecord ;
      private long GRIDENVIOSANT_nRecordCount ;
      private String AV16ServidorContrasenia ;
      private String wcpOAV16ServidorContrasenia ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      /// <summary>
      /// Session key, from the GX_SESSION_ID cookie decrypted with the server key; encrypts links
      /// and decrypts the query string.
      /// </summary>
      private String GXKey ;
      private String GXEncryptionTmp ;
      private String GX_FocusControl ;
      private String sPrefix ;
      private String sStyleString ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String A1309ECoNombreD ;
      private String edtECoNombreD_Internalname ;
      private String A1308ECoCorreoD ;
      private String edtECoCorreoD_Internalname ;
      private String edtECoFec1_Internalname ;
      private String AV12Estado ;
      private String edtavEstado_Internalname ;
      private String A1312ECoTextAux ;
      private String edtECoTextAux_Internalname ;
      private String GXDecQS ;
      private String edtavCantenv_Internalname ;
      private String edtavCanterr_Internalname ;
      private String edtavCantsenv_Internalname ;
      private String edtavCanttotal_Internalname ;
      private String scmdbuf ;
      private String chkavPrimero_Internalname ;
      private String edtavEcoid1desde_Internalname ;
      private String edtavEcoid1hasta_Internalname ;
      private String tblOcultas_Internalname ;
      private String AV20retMsg ;
      private String lblTbenviando_Caption ;
      private String lblTbenviando_Internalname ;
      private String TempTags ;
      private String ClassString ;
      private String StyleString ;
      private String edtavEcoid1desde_Jsonclick ;
      private String edtavEcoid1hasta_Jsonclick ;
      private String tblTable1_Internalname ;
      private String lblTbenviando_Jsonclick ;
      private String tblTable2_Internalname ;
      private String subGridenviosant_Internalname ;
      private String subGridenviosant_Class ;
      private String subGridenviosant_Linesclass ;
      private String subGridenviosant_Header ;
      private String lblTextblock10_Internalname ;
      private String lblTextblock10_Jsonclick ;
      private String edtavCantenv_Jsonclick ;
      private String lblTextblock12_Internalname ;
      private String lblTextblock12_Jsonclick ;
      private String edtavCanterr_Jsonclick ;
      private String lblTextblock11_Internalname ;
      private String lblTextblock11_Jsonclick ;
      private String edtavCantsenv_Jsonclick ;
      private String lblTextblock6_Internalname ;
      private String lblTextblock6_Jsonclick ;
      private String edtavCanttotal_Jsonclick ;
      private String ROClassString ;
      private String edtECoNombreD_Jsonclick ;
      private String edtECoCorreoD_Jsonclick ;
      private String edtECoFec1_Jsonclick ;
      private String edtavEstado_Jsonclick ;
      private String edtECoTextAux_Jsonclick ;
      private DateTime A1306ECoFec1 ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// True until E135C2 has marked one row Enviando... in the current load.
      /// </summary>
      private bool AV15primero ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Set when the Start routine asks to leave the panel; GXStart checks it.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set by the first E125C2 call and not cleared here, so the Refresh routine runs once per
      /// object.
      /// </summary>
      private bool gx_refresh_fired ;
      private IGxSession AV21WebSession ;
      private GXWebGrid GridenviosantContainer ;
      private GXWebRow GridenviosantRow ;
      private GXWebColumn GridenviosantColumn ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private short aP3_retN ;
      private GXCheckbox chkavPrimero ;
      private IDataStoreProvider pr_default ;
      private short[] H005C2_A1307ECoEstado ;
      private short[] H005C2_A1305ECoId1 ;
      private int[] H005C2_A1301ECoId ;
      private String[] H005C2_A1312ECoTextAux ;
      private DateTime[] H005C2_A1306ECoFec1 ;
      private String[] H005C2_A1308ECoCorreoD ;
      private String[] H005C2_A1309ECoNombreD ;
      private long[] H005C3_AGRIDENVIOSANT_nRecordCount ;
      private short[] H005C4_A1307ECoEstado ;
      private int[] H005C4_A1301ECoId ;
      private String[] H005C4_A1309ECoNombreD ;
      private short[] H005C4_A1305ECoId1 ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebForm Form ;
      /// <summary>
      /// One-based index of the grid row being written or read; sGXsfl_13_idx holds the same number
      /// padded to 4 digits for control names.
      /// </summary>
      private int nGXsfl_13_idx=1 ;
      private String sGXsfl_13_idx="0001" ;
      private String sGXsfl_13_fel_idx="0001" ;
      private bool bGXsfl_13_Refreshing=false ;
   }

}
