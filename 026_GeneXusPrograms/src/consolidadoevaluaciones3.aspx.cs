/*
 * Drives the third step of a three-step consolidation page ("3. Selección de datos"). It shows
 * twenty-one checkboxes, each bound to a boolean field of one SdtSDTConsolidarFormularios object,
 * plus a mark-all toggle and PDF and Excel actions. The object passes between steps as XML in the
 * web session under "SDTConsolidarFormularios": S122 writes it and S112 reads it. Filter values
 * live under keys prefixed "ConsolidadoEvaluaciones2.". On the first Refresh, S132 rebuilds the
 * form list from the database, and S142 removes unselected forms before any navigation or output.
 * Each request runs webExecute, then PA952/START952 (Start event and posted values), then EVT952
 * dispatch, then WE952/Refresh, then the table-rendering chain.
 */
using System;
using System.Security.Cryptography;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class consolidadoevaluaciones3 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor. It builds its own GxContext, loads the data stores and sets IsMain
      /// to true, so cleanup() closes the context's connections at the end of the request.
      /// </summary>
      public consolidadoevaluaciones3( )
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
      /// Constructor for running inside a caller's context. IsMain is false, so cleanup() leaves
      /// the shared connections open for the caller. The data stores are looked up by name but not
      /// reloaded, because the caller's context is assumed to have them.
      /// </summary>
      public consolidadoevaluaciones3( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
         dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = this.context.GetDataStore("Master");
         dsDefault = this.context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the page as a dynamic request: executePrivate clears isStatic and then goes through
      /// the full webExecute cycle.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         this.isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates one GXCheckbox per boolean flag of the consolidation object. It must run before
      /// init_web_controls and initialize_properties, which set Name, Caption and CheckedValue on
      /// these same instances. webExecute (on first use) and setparameters call it before
      /// initialize().
      /// </summary>
      protected override void createObjects( )
      {
         chkavCtlcaliffinal = new GXCheckbox();
         chkavCtlcalifcargo = new GXCheckbox();
         chkavCtlcentrocosto = new GXCheckbox();
         chkavCtlnombreobj = new GXCheckbox();
         chkavCtldescripcionobj = new GXCheckbox();
         chkavCtlobservacionesobj = new GXCheckbox();
         chkavCtlevaluador = new GXCheckbox();
         chkavCtlcoevaluador = new GXCheckbox();
         chkavCtlcomenevaluado = new GXCheckbox();
         chkavCtlaspectosfuertes = new GXCheckbox();
         chkavCtlaspectosamejorar = new GXCheckbox();
         chkavCtlobsevaluador = new GXCheckbox();
         chkavCtlevaluacionglobal = new GXCheckbox();
         chkavCtljuicioglobal = new GXCheckbox();
         chkavCtlfeedback = new GXCheckbox();
         chkavCtlpostula = new GXCheckbox();
         chkavCtlfundpostulacion = new GXCheckbox();
         chkavCtlfundexcelente = new GXCheckbox();
         chkavCtlcompromisodesarrollo = new GXCheckbox();
         chkavCtlseguimcompromisodes = new GXCheckbox();
         chkavCtlcompetencias = new GXCheckbox();
      }

      /// <summary>
      /// Reads and classifies the first URL parameter, but only when nGotPars is 0; getresponse
      /// sets it to 1, so wrapped rendering skips this. "dyncall" runs dyncall and returns at once.
      /// "gxajaxEvt" switches to ajax-event mode and moves to the next parameter. "gxfullajaxEvt"
      /// only validates and moves on. Any other value is validated as a plain call and restored
      /// from the backup. A failed IsValidAjaxCall in any branch sets GxWebError to 1 and returns,
      /// which later stops START952 and all content rendering.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // Keeps the raw value because DecryptAjaxCall replaces gxfirstwebparm. The
            // plain-request branch below puts the raw value back, so a normal first parameter
            // reaches the page undecrypted.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // Records whether JavaScript output was on before it is switched off for SPA requests.
            // The block at the end of the parsing turns it back on only if it was on at this
            // point.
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
                  GxWebError = 1 ;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( ) ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( ) ;
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1 ;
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
         // Without client local storage, the current URL is pushed on the context's URL stack.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Entry point of each request. The initialized check runs createObjects/initialize only
      /// while the counter is still 0. Outside ajax-call mode, it builds the "appmasterpage" master
      /// page on a new context that shares this context's handle, data stores and HttpContext, then
      /// lets the master page drive rendering through setDataArea. For ajax requests without a web
      /// error, the response is either the JSON payload or, when an event called CallWebObject,
      /// headers plus a redirect to context.wjLoc. cleanup() runs on every path except the early
      /// returns inside INITWEB's callers.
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
            // ClassLoader resolves the master page by name at run time. The Object[] holds the
            // constructor argument, a GxContext built from the current handle, data stores and
            // HttpContext.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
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
               // WillRedirect is true after an event handler such as E13952, E14952, E16952 or
               // E17952 has called CallWebObject. Only then is the redirect branch taken instead
               // of the JSON body.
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
      /// Called by the master page before rendering. PA952 runs on every request. START952 (Start
      /// event and reading posted values) runs only for non-ajax calls with no GxWebError. The
      /// return value is 1 for ajax-call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA952( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START952( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the HTML head metadata from Form.Meta and Form.Metaequiv; START952 adds the
      /// "description" entry and, when exposed, the "generator" entry.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, an optional BASE tag, styles, scripts, the body tag and the opening form
      /// tag. For SPA requests, output is enabled only around the title and the header raw HTML, so
      /// the rest of the head is not repeated in the SPA response. The BASE tag appears only when
      /// sDynURL is non-empty, which happens when getresponse passes a dynamic URL.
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
         // Master page styles are added only when the page is not wrapped; in wrapped mode
         // (nGXWrapped 1) only this page's own styles are written.
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only when the browser type is 1 or 5 and the version string is
         // exactly "7.0". Any other combination, for example type 1 with "8.0", skips it.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?20255281527867", false, true);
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
         // Body colors come from Form.Backcolor and Form.Textcolor, which initialize_properties
         // sets to 0xFFFFFF and 0.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When the page is not wrapped, the body starts fully transparent through the added
         // opacity rules.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only for a non-blank Form.Background. initialize_properties
         // sets it to "", so by default no image rule is written.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to consolidadoevaluaciones3.aspx itself. EVT952 then reads the
         // three hidden event fields written just below from that postback.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("consolidadoevaluaciones3.aspx") +"\">") ;
         // _EventName receives codes such as "E'PDF'." from the button event strings. EVT952
         // strips the type letter and the trailing dot to choose the handler.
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
      /// Writes a signed token for each of the seven page variables: the load flag, the state, the
      /// four filter ids and the postulation filter. Each token is computed from the value
      /// formatted with the same picture used in InitializeDynEvents, where these variables carry
      /// hsh:true. For example, AV24EvOCarIdFiltro 15 is signed as "15" formatted with "ZZZ9".
      /// Changing a picture in one place without the other would make the tokens disagree.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vCARGAR", GetSecureSignedToken( "", AV13cargar, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vESTADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16Estado), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOCARIDFILTRO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV24EvOCarIdFiltro), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOFUNIDFILTRO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV26EvOFunIdFiltro), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVRFUNIDFILTRO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28EvRFunIdFiltro), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCFUNIDFILTRO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV21EVCFunIdFiltro), "ZZZZZZZZ9"), context));
         // The postulation filter is right-trimmed after formatting, so trailing blanks do not
         // change its token.
         GxWebStd.gx_hidden_field( context, "gxhash_vPOSTULADOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV41postulados, "")), context));
         // GXKey is recovered by decrypting the GX_SESSION_ID cookie with the server key. The same
         // derivation is repeated wherever GXKey is needed.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Emits all hidden state the next postback or ajax event needs. First come the footer
      /// hashes, then each hashed variable paired with its value field and token, then the record
      /// fields listed in the REFRESH iparms, then the mark-all flag. Last come the consolidation
      /// object and its Formularios collection. Numbers use NToC with the digit count of their
      /// picture: 1 digit for the state, 4 for the cargo id, 9 for person ids and 8 for EvId.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_boolean_hidden_field( context, "vCARGAR", AV13cargar);
         GxWebStd.gx_hidden_field( context, "gxhash_vCARGAR", GetSecureSignedToken( "", AV13cargar, context));
         GxWebStd.gx_hidden_field( context, "vESTADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16Estado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vESTADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16Estado), "9"), context));
         GxWebStd.gx_hidden_field( context, "vEVOCARIDFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24EvOCarIdFiltro), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOCARIDFILTRO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV24EvOCarIdFiltro), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vEVOFUNIDFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26EvOFunIdFiltro), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOFUNIDFILTRO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV26EvOFunIdFiltro), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vEVRFUNIDFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28EvRFunIdFiltro), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVRFUNIDFILTRO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28EvRFunIdFiltro), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vEVCFUNIDFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21EVCFunIdFiltro), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCFUNIDFILTRO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV21EVCFunIdFiltro), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vPOSTULADOS", StringUtil.RTrim( AV41postulados));
         GxWebStd.gx_hidden_field( context, "gxhash_vPOSTULADOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV41postulados, "")), context));
         // These A-prefixed fields hold whatever the last row read by S132 left in them. They are
         // sent because the REFRESH event lists them among its input parameters.
         GxWebStd.gx_hidden_field( context, "EVID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1265EvId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EVMETODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1272EvMetodo), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EVOFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1273EvOFunId), 9, 0, ",", "")));
         // EvCalifAEv is the only field written with decimals (7 digits, 2 decimals), matching its
         // picture ZZZ9.99 in the event metadata.
         GxWebStd.gx_hidden_field( context, "EVCALIFAEV", StringUtil.LTrim( StringUtil.NToC( A1295EvCalifAEv, 7, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "EVOCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1277EvOCarId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EVRFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1274EvRFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EVCFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1452EVCFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EVPOSTULAD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1425EvPostulad), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EVOFUNAPEN", StringUtil.RTrim( A1275EvOFunApeN));
         GxWebStd.gx_hidden_field( context, "EVOCARDESC", StringUtil.RTrim( A1278EvOCarDesc));
         GxWebStd.gx_hidden_field( context, "EVRFUNAPEN", StringUtil.RTrim( A1276EvRFunApeN));
         GxWebStd.gx_hidden_field( context, "EVCFUNAPEN", StringUtil.RTrim( A1457EVCFunApeN));
         GxWebStd.gx_boolean_hidden_field( context, "vMARCARTODOS", AV37marcarTodos);
         // In an ajax response the object goes back as an SDT attribute update. On a full page it
         // is written as a hidden SDT field, which STRUP950 reads back with
         // ajax_req_read_hidden_sdt on the next POST.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCONSOLIDARFORMULARIOS", AV8SdtConsolidarFormularios);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCONSOLIDARFORMULARIOS", AV8SdtConsolidarFormularios);
         }
         // The Formularios collection is sent on its own under a separate name, using the same
         // ajax/hidden split as the whole object.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCONSOLIDARFORMULARIOS_Formularios", AV8SdtConsolidarFormularios.gxTpr_Formularios);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCONSOLIDARFORMULARIOS_Formularios", AV8SdtConsolidarFormularios.gxTpr_Formularios);
         }
      }

      /// <summary>
      /// Closes the form. The order is: page hiddens, focus control, ajax encryption key, security
      /// token, component objects, server commands and state, then the closing tag and the page
      /// scripts.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", "notset");
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands() ;
         SendState() ;
         // For SPA requests, the closing form tag is kept out of the output. Output is switched
         // back on afterwards so include_jscripts still writes its script references.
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
      /// In non-ajax mode without a web error, wraps the page body in a div classed "gx-ct-body"
      /// plus the form class with "-fx". For example, a blank Form.Class gives "gx-ct-body
      /// Form-fx". WE952 inside the div runs Refresh and the table rendering.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+ (String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class) + "-fx");
            context.WriteHtmlText( ">") ;
            WE952( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Event dispatch for the master page is entirely EVT952, which reads _EventName from the
      /// posted form.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT952( ) ;
      }

      /// <summary>
      /// No Enter event is defined, which agrees with data-HasEnter="false" written on the body
      /// tag.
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
         return formatLink("consolidadoevaluaciones3.aspx")  ;
      }

      public override String GetPgmname( )
      {
         return "ConsolidadoEvaluaciones3" ;
      }

      public override String GetPgmdesc( )
      {
         return "Consolidado Evaluaciones3" ;
      }

      /// <summary>
      /// Starts the content rendering. On the first call of a request (wbLoad false), it writes
      /// "&lt;p&gt;" and walks the table chain with generation on; in wrapped mode it first writes
      /// the headers and the opening form. Once wb_table1_3_952e has set wbLoad, later calls walk
      /// the same chain with wbgen false, which writes nothing. Ajax requests have output disabled
      /// from the start.
      /// </summary>
      protected void WB950( )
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
            context.WriteHtmlText( "<p>") ;
            wb_table1_3_952( true) ;
         }
         else
         {
            wb_table1_3_952( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Innermost end of the rendering chain: closes the paragraph opened in WB950 and sets
      /// wbLoad, so a second WB950 in the same request produces no markup.
      /// </summary>
      protected void wb_table1_3_952e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Prepares the Start phase. It resets the rendering flags, adds the meta description (and
      /// the generator tag when metadata is exposed) except in SPA requests, and clears the
      /// redirect target, the user-return flag and wbHandled. It then calls STRUP950, which runs
      /// the Start event and reads posted values.
      /// </summary>
      protected void START952( )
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
            Form.Meta.addItem("description", "Consolidado Evaluaciones3", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP950( ) ;
      }

      /// <summary>
      /// Start-then-dispatch sequence used by getresponse for wrapped rendering: START952 loads
      /// state, then EVT952 runs any posted event.
      /// </summary>
      protected void WS952( )
      {
         START952( ) ;
         EVT952( ) ;
      }

      /// <summary>
      /// Runs only for POST requests with no pending redirect, no user return and no wbErr.
      /// _EventName holds a type letter followed by the event name. Worked example: "E'PDF'." gives
      /// type "E"; the rest "'PDF'." ends in ".", which is stripped to "'PDF'", so E16952 runs.
      /// These are the strings built into the button definitions in wb_table5_18_952 and
      /// wb_table7_41_952. Any type other than "M" sets wbHandled to 1 even when no name matches.
      /// </summary>
      protected void EVT952( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
               if ( ! wbErr )
               {
                  /* Read Web events variables */
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
                  if ( ( StringUtil.Len( sEvt) > 0 ) )
                  {
                     // Splits off the first character as the event type; the remaining characters
                     // become the event name.
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                     {
                        if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                        {
                           // sEvtType is reused to hold the last character of the name. Only names
                           // ending in "." are matched below.
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              // "RFR" triggers no user event here. The refresh itself happens
                              // later in WE952 through Refresh and RF952.
                              if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: Start */
                                 E11952 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: Refresh */
                                 E12952 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'EVALUACIONES'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: 'Evaluaciones' */
                                 E13952 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'FORMULARIOS'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: 'Formularios' */
                                 E14952 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'MARCARDESMARCARTODOS'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: 'MarcarDesmarcarTodos' */
                                 E15952 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'PDF'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: 'Pdf' */
                                 E16952 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'EXPORTAEXCEL'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: 'ExportaExcel' */
                                 E17952 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: Load */
                                 E18952 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                              {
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
                                 /* No code required for Cancel button. It is implemented as the Reset button. */
                                 dynload_actions( ) ;
                              }
                           }
                           else
                           {
                           }
                        }
                        context.wbHandled = 1;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// If no redirect is pending, it runs Refresh (Refresh event, Load event and markup), then
      /// closes the form, but only in wrapped mode; otherwise the master page rendering handles the
      /// rest. A redirect raised during Refresh also skips the close.
      /// </summary>
      protected void WE952( )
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
      /// One-time page preparation, guarded by nDonePA. It makes sure a GX_SESSION_ID cookie
      /// exists, creating one that holds the encryption key encrypted with the server key, and
      /// derives GXKey from it. It then initialises the checkbox controls with JavaScript output
      /// suppressed for SPA requests.
      /// </summary>
      protected void PA952( )
      {
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               // The new cookie gets DateTime.MinValue as its expiry argument, and its secure flag
               // follows GetHttpSecure for the current request.
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", context.GetHttpSecure( ));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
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
      /// Empty hook that many event paths call before their user event; it performs no action.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Only for ajax requests: runs the dynload hook and the before-start formulas, which reset
      /// Gx_err.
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
      /// Sends integrity hashes (an empty method here), runs RF952, and adds the footer hashes only
      /// in full-ajax mode. In a normal page render, SendCloseFormHiddens writes them when the form
      /// closes.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF952( ) ;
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
      /// Order matters here. The Refresh event (E12952) runs first and may rebuild the form list
      /// through S132 and write filters to the session. Load (E18952) and rendering (WB950) run
      /// after it, so the checkboxes show the updated object. They are skipped when a redirect is
      /// pending or the user-return flag is set.
      /// </summary>
      protected void RF952( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         /* Execute user event: Refresh */
         E12952 ();
         // gxdyncontrolsrefreshing is true only for the span of the (empty) multi-value fix-up.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: Load */
            E18952 ();
            WB950( ) ;
         }
      }

      /// <summary>
      /// Writes each of the seven hashed variables as a value field plus signed token, with the
      /// same formats SendCloseFormHiddens uses.
      /// </summary>
      protected void send_integrity_lvl_hashes952( )
      {
         GxWebStd.gx_boolean_hidden_field( context, "vCARGAR", AV13cargar);
         GxWebStd.gx_hidden_field( context, "gxhash_vCARGAR", GetSecureSignedToken( "", AV13cargar, context));
         GxWebStd.gx_hidden_field( context, "vESTADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16Estado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vESTADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16Estado), "9"), context));
         GxWebStd.gx_hidden_field( context, "vEVOCARIDFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24EvOCarIdFiltro), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOCARIDFILTRO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV24EvOCarIdFiltro), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vEVOFUNIDFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26EvOFunIdFiltro), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOFUNIDFILTRO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV26EvOFunIdFiltro), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vEVRFUNIDFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28EvRFunIdFiltro), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVRFUNIDFILTRO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28EvRFunIdFiltro), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vEVCFUNIDFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21EVCFunIdFiltro), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCFUNIDFILTRO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV21EVCFunIdFiltro), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vPOSTULADOS", StringUtil.RTrim( AV41postulados));
         GxWebStd.gx_hidden_field( context, "gxhash_vPOSTULADOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV41postulados, "")), context));
      }

      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs the Start event (E11952) between wbGlbDoneStart 0 and 1, then reads posted values on
      /// POST. The posted hidden object overwrites what E11952 loaded from the session. The
      /// twenty-one posted checkbox values then overwrite the object's flags, so the user's latest
      /// clicks take precedence.
      /// </summary>
      protected void STRUP950( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E11952 ();
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone formulas. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( "vSDTCONSOLIDARFORMULARIOS"), AV8SdtConsolidarFormularios);
            /* Read saved values. */
            AV8SdtConsolidarFormularios.gxTpr_Califfinal = StringUtil.StrToBool( cgiGet( chkavCtlcaliffinal_Internalname));
            AV8SdtConsolidarFormularios.gxTpr_Cargo = StringUtil.StrToBool( cgiGet( chkavCtlcalifcargo_Internalname));
            AV8SdtConsolidarFormularios.gxTpr_Centrocosto = StringUtil.StrToBool( cgiGet( chkavCtlcentrocosto_Internalname));
            AV8SdtConsolidarFormularios.gxTpr_Nombreobj = StringUtil.StrToBool( cgiGet( chkavCtlnombreobj_Internalname));
            AV8SdtConsolidarFormularios.gxTpr_Descripcionobj = StringUtil.StrToBool( cgiGet( chkavCtldescripcionobj_Internalname));
            AV8SdtConsolidarFormularios.gxTpr_Observacionesobj = StringUtil.StrToBool( cgiGet( chkavCtlobservacionesobj_Internalname));
            AV8SdtConsolidarFormularios.gxTpr_Evaluador = StringUtil.StrToBool( cgiGet( chkavCtlevaluador_Internalname));
            AV8SdtConsolidarFormularios.gxTpr_Coevaluador = StringUtil.StrToBool( cgiGet( chkavCtlcoevaluador_Internalname));
            AV8SdtConsolidarFormularios.gxTpr_Comenevaluado = StringUtil.StrToBool( cgiGet( chkavCtlcomenevaluado_Internalname));
            AV8SdtConsolidarFormularios.gxTpr_Aspectosfuertes = StringUtil.StrToBool( cgiGet( chkavCtlaspectosfuertes_Internalname));
            AV8SdtConsolidarFormularios.gxTpr_Aspectosamejorar = StringUtil.StrToBool( cgiGet( chkavCtlaspectosamejorar_Internalname));
            AV8SdtConsolidarFormularios.gxTpr_Obsevaluador = StringUtil.StrToBool( cgiGet( chkavCtlobsevaluador_Internalname));
            AV8SdtConsolidarFormularios.gxTpr_Evaluacionglobal = StringUtil.StrToBool( cgiGet( chkavCtlevaluacionglobal_Internalname));
            AV8SdtConsolidarFormularios.gxTpr_Juicioglobal = StringUtil.StrToBool( cgiGet( chkavCtljuicioglobal_Internalname));
            AV8SdtConsolidarFormularios.gxTpr_Feedback = StringUtil.StrToBool( cgiGet( chkavCtlfeedback_Internalname));
            AV8SdtConsolidarFormularios.gxTpr_Postula = StringUtil.StrToBool( cgiGet( chkavCtlpostula_Internalname));
            AV8SdtConsolidarFormularios.gxTpr_Fundpostulacion = StringUtil.StrToBool( cgiGet( chkavCtlfundpostulacion_Internalname));
            AV8SdtConsolidarFormularios.gxTpr_Fundexcelente = StringUtil.StrToBool( cgiGet( chkavCtlfundexcelente_Internalname));
            AV8SdtConsolidarFormularios.gxTpr_Compromisodesarrollo = StringUtil.StrToBool( cgiGet( chkavCtlcompromisodesarrollo_Internalname));
            AV8SdtConsolidarFormularios.gxTpr_Seguimcompromisodes = StringUtil.StrToBool( cgiGet( chkavCtlseguimcompromisodes_Internalname));
            AV8SdtConsolidarFormularios.gxTpr_Competencias = StringUtil.StrToBool( cgiGet( chkavCtlcompetencias_Internalname));
            // The load and mark-all flags as the form posts them back (every event's iparms carry them).
            AV13cargar = StringUtil.StrToBool( cgiGet( "vCARGAR"));
            AV37marcarTodos = StringUtil.StrToBool( cgiGet( "vMARCARTODOS"));
            // GXKey is re-derived from the session cookie after a postback, so URL encryption in
            // E16952 and E17952 has a key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            /* Read saved values. */
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event on its own, without the posted-value reading STRUP950 performs.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E11952 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It sets button styles so the step-3 button is shown selected and the other
      /// two disabled, and loads the object from the session. It then restores each filter from its
      /// "ConsolidadoEvaluaciones2." session key when that value is non-blank, and saves the object
      /// back. Finally it sets the mark-all image to the "off" bitmap, clears marcarTodos and sets
      /// cargar. cargar true makes the next Refresh (E12952) rebuild the form list through S132.
      /// </summary>
      protected void E11952( )
      {
         /* Start Routine */
         returnInSub = false;
         bttBtnevaluaciones_Class = "ActionButtonDisabled";
         AssignProp("", false, bttBtnevaluaciones_Internalname, "Class", bttBtnevaluaciones_Class, true);
         // RGB(158, 214, 255) is the color for a disabled step button; the selected step-3 button
         // below uses RGB(224, 224, 224).
         bttBtnevaluaciones_Backcolor = GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttBtnevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluaciones_Backcolor), 9, 0), true);
         bttBtnformularios_Class = "ActionButtonDisabled";
         AssignProp("", false, bttBtnformularios_Internalname, "Class", bttBtnformularios_Class, true);
         bttBtnformularios_Backcolor = GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttBtnformularios_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnformularios_Backcolor), 9, 0), true);
         bttBtndatos_Class = "ActionButtonSelected";
         AssignProp("", false, bttBtndatos_Internalname, "Class", bttBtndatos_Class, true);
         bttBtndatos_Backcolor = GXUtil.RGB( 224, 224, 224);
         AssignProp("", false, bttBtndatos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtndatos_Backcolor), 9, 0), true);
         /* Execute user subroutine: 'CARGARFILTROS' */
         S112 ();
         if ( returnInSub )
         {
            return;
         }
         // Collection indices are 1-based: the loop runs from 1 to Count inclusive.
         AV70GXV22 = 1;
         while ( AV70GXV22 <= AV8SdtConsolidarFormularios.gxTpr_Evaluaciones.Count )
         {
            AV17EvaluacionItem = ((SdtSDTConsolidarFormularios_EvaluacionesItem)AV8SdtConsolidarFormularios.gxTpr_Evaluaciones.Item(AV70GXV22));
            /* Using cursor H00952 */
            pr_default.execute(0, new Object[] {AV17EvaluacionItem.gxTpr_Evid});
            // Status 101 marks the end of the cursor. Each fetched row overwrites the cargo id and
            // description kept in AV23EvOCarIdAux and AV22EvOCarDesc1Aux, so after the loop they
            // hold the values from the last row read.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1265EvId = H00952_A1265EvId[0];
               A1277EvOCarId = H00952_A1277EvOCarId[0];
               A1278EvOCarDesc = H00952_A1278EvOCarDesc[0];
               n1278EvOCarDesc = H00952_n1278EvOCarDesc[0];
               A1278EvOCarDesc = H00952_A1278EvOCarDesc[0];
               n1278EvOCarDesc = H00952_n1278EvOCarDesc[0];
               AV23EvOCarIdAux = A1277EvOCarId;
               AV22EvOCarDesc1Aux = A1278EvOCarDesc;
               pr_default.readNext(0);
            }
            // The cursor is closed before the next evaluation reopens it with a new Evid.
            pr_default.close(0);
            AV70GXV22 = (int)(AV70GXV22+1);
         }
         // Filters are restored only when the session value is non-blank. For example, "2" gives
         // AV16Estado 2. A missing key leaves the state at its initial 0, which S132 treats as no
         // state filter. E12952 stores zero as padded digits rather than blank, so after one
         // Refresh the key is always present.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9WebSession.Get("ConsolidadoEvaluaciones2.Estado"))) )
         {
            // The value is parsed with "." as the decimal separator and truncated to short.
            AV16Estado = (short)(NumberUtil.Val( AV9WebSession.Get("ConsolidadoEvaluaciones2.Estado"), "."));
            AssignAttri("", false, "AV16Estado", StringUtil.Str( (decimal)(AV16Estado), 1, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vESTADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16Estado), "9"), context));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9WebSession.Get("ConsolidadoEvaluaciones2.Cargo"))) )
         {
            AV24EvOCarIdFiltro = (short)(NumberUtil.Val( AV9WebSession.Get("ConsolidadoEvaluaciones2.Cargo"), "."));
            AssignAttri("", false, "AV24EvOCarIdFiltro", StringUtil.LTrimStr( (decimal)(AV24EvOCarIdFiltro), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vEVOCARIDFILTRO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV24EvOCarIdFiltro), "ZZZ9"), context));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9WebSession.Get("ConsolidadoEvaluaciones2.EvOFunId"))) )
         {
            AV26EvOFunIdFiltro = (int)(NumberUtil.Val( AV9WebSession.Get("ConsolidadoEvaluaciones2.EvOFunId"), "."));
            AssignAttri("", false, "AV26EvOFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV26EvOFunIdFiltro), 9, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vEVOFUNIDFILTRO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV26EvOFunIdFiltro), "ZZZZZZZZ9"), context));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9WebSession.Get("ConsolidadoEvaluaciones2.EvRFunId"))) )
         {
            AV28EvRFunIdFiltro = (int)(NumberUtil.Val( AV9WebSession.Get("ConsolidadoEvaluaciones2.EvRFunId"), "."));
            AssignAttri("", false, "AV28EvRFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV28EvRFunIdFiltro), 9, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vEVRFUNIDFILTRO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28EvRFunIdFiltro), "ZZZZZZZZ9"), context));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9WebSession.Get("ConsolidadoEvaluaciones2.EvCFunId"))) )
         {
            AV21EVCFunIdFiltro = (int)(NumberUtil.Val( AV9WebSession.Get("ConsolidadoEvaluaciones2.EvCFunId"), "."));
            AssignAttri("", false, "AV21EVCFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV21EVCFunIdFiltro), 9, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vEVCFUNIDFILTRO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV21EVCFunIdFiltro), "ZZZZZZZZ9"), context));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9WebSession.Get("ConsolidadoEvaluaciones2.Postulados"))) )
         {
            // The postulation filter is copied as text. S132 recognises only "P" and "N" when it
            // is non-blank.
            AV41postulados = AV9WebSession.Get("ConsolidadoEvaluaciones2.Postulados");
            AssignAttri("", false, "AV41postulados", AV41postulados);
            GxWebStd.gx_hidden_field( context, "gxhash_vPOSTULADOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV41postulados, "")), context));
         }
         /* Execute user subroutine: 'GUARDARFILTROS' */
         S122 ();
         if ( returnInSub )
         {
            return;
         }
         // The image shown when marcarTodos is false. E15952 sets the same image when the toggle
         // goes back to false, so the picture follows the flag.
         imgImgmarcadesmarca_Bitmap = context.GetImagePath( "4b6cb790-d5d3-48f0-bbbe-175bcc0ff218", "", context.GetTheme( ));
         AssignProp("", false, imgImgmarcadesmarca_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgImgmarcadesmarca_Bitmap)), true);
         AssignProp("", false, imgImgmarcadesmarca_Internalname, "SrcSet", context.GetImageSrcSet( imgImgmarcadesmarca_Bitmap), true);
         AV37marcarTodos = false;
         AssignAttri("", false, "AV37marcarTodos", AV37marcarTodos);
         // With cargar true, E12952 runs S132 once and then clears the flag, so the list is
         // rebuilt on the first Refresh only.
         AV13cargar = true;
         AssignAttri("", false, "AV13cargar", AV13cargar);
         GxWebStd.gx_hidden_field( context, "gxhash_vCARGAR", GetSecureSignedToken( "", AV13cargar, context));
      }

      /// <summary>
      /// Refresh event. When cargar is set, it rebuilds the form list (S132) and clears cargar,
      /// re-signing its hash. It then writes every filter to the session, saves the object (S122)
      /// and reloads it from the session (S112). Last, it sends the object and the current
      /// evaluation item to the client.
      /// </summary>
      protected void E12952( )
      {
         /* Refresh Routine */
         returnInSub = false;
         if ( AV13cargar )
         {
            /* Execute user subroutine: 'SELECCIONARFORMULARIOS' */
            S132 ();
            if ( returnInSub )
            {
               return;
            }
            AV13cargar = false;
            AssignAttri("", false, "AV13cargar", AV13cargar);
            GxWebStd.gx_hidden_field( context, "gxhash_vCARGAR", GetSecureSignedToken( "", AV13cargar, context));
         }
         // StringUtil.Str pads to the given width. For example, a cargo filter of 15 with width 4
         // is stored as "  15", and 0 as "   0". So E11952's non-blank check finds even zero
         // filters set.
         AV9WebSession.Set("ConsolidadoEvaluaciones2.Estado", StringUtil.Str( (decimal)(AV16Estado), 1, 0));
         AV9WebSession.Set("ConsolidadoEvaluaciones2.Cargo", StringUtil.Str( (decimal)(AV24EvOCarIdFiltro), 4, 0));
         AV9WebSession.Set("ConsolidadoEvaluaciones2.EvOFunId", StringUtil.Str( (decimal)(AV26EvOFunIdFiltro), 9, 0));
         AV9WebSession.Set("ConsolidadoEvaluaciones2.EvRFunId", StringUtil.Str( (decimal)(AV28EvRFunIdFiltro), 9, 0));
         AV9WebSession.Set("ConsolidadoEvaluaciones2.EvCFunId", StringUtil.Str( (decimal)(AV21EVCFunIdFiltro), 9, 0));
         AV9WebSession.Set("ConsolidadoEvaluaciones2.Postulados", AV41postulados);
         /* Execute user subroutine: 'GUARDARFILTROS' */
         S122 ();
         if ( returnInSub )
         {
            return;
         }
         /* Execute user subroutine: 'CARGARFILTROS' */
         S112 ();
         if ( returnInSub )
         {
            return;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8SdtConsolidarFormularios", AV8SdtConsolidarFormularios);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV17EvaluacionItem", AV17EvaluacionItem);
      }

      /// <summary>
      /// Handler for the "1. Selección de evaluaciones" button. It sets the three step buttons'
      /// classes and colors and runs S142 so only selected forms stay in the session. It then
      /// navigates to consolidadoevaluaciones1.aspx with wjLocDisableFrm 1. Because S142 runs
      /// first, the earlier page reads an already-trimmed object.
      /// </summary>
      protected void E13952( )
      {
         /* 'Evaluaciones' Routine */
         returnInSub = false;
         bttBtnevaluaciones_Class = "ActionButtonDisabled";
         AssignProp("", false, bttBtnevaluaciones_Internalname, "Class", bttBtnevaluaciones_Class, true);
         bttBtnevaluaciones_Backcolor = GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttBtnevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluaciones_Backcolor), 9, 0), true);
         bttBtnformularios_Class = "ActioButtonSelected";
         AssignProp("", false, bttBtnformularios_Internalname, "Class", bttBtnformularios_Class, true);
         bttBtnformularios_Backcolor = GXUtil.RGB( 224, 255, 255);
         AssignProp("", false, bttBtnformularios_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnformularios_Backcolor), 9, 0), true);
         bttBtndatos_Class = "ActionButtonDisabled";
         AssignProp("", false, bttBtndatos_Internalname, "Class", bttBtndatos_Class, true);
         bttBtndatos_Backcolor = GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttBtndatos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtndatos_Backcolor), 9, 0), true);
         /* Execute user subroutine: 'CONSOLIDAR' */
         S142 ();
         if ( returnInSub )
         {
            return;
         }
         CallWebObject(formatLink("consolidadoevaluaciones1.aspx") );
         context.wjLocDisableFrm = 1;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8SdtConsolidarFormularios", AV8SdtConsolidarFormularios);
      }

      /// <summary>
      /// Handler for the "2. Selección de formularios" button. It applies the same button styling
      /// and S142 trimming as E13952, then navigates to consolidadoevaluaciones2.aspx.
      /// </summary>
      protected void E14952( )
      {
         /* 'Formularios' Routine */
         returnInSub = false;
         bttBtnevaluaciones_Class = "ActionButtonDisabled";
         AssignProp("", false, bttBtnevaluaciones_Internalname, "Class", bttBtnevaluaciones_Class, true);
         bttBtnevaluaciones_Backcolor = GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttBtnevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluaciones_Backcolor), 9, 0), true);
         bttBtnformularios_Class = "ActioButtonSelected";
         AssignProp("", false, bttBtnformularios_Internalname, "Class", bttBtnformularios_Class, true);
         bttBtnformularios_Backcolor = GXUtil.RGB( 224, 255, 255);
         AssignProp("", false, bttBtnformularios_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnformularios_Backcolor), 9, 0), true);
         bttBtndatos_Class = "ActionButtonDisabled";
         AssignProp("", false, bttBtndatos_Internalname, "Class", bttBtndatos_Class, true);
         bttBtndatos_Backcolor = GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttBtndatos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtndatos_Backcolor), 9, 0), true);
         /* Execute user subroutine: 'CONSOLIDAR' */
         S142 ();
         if ( returnInSub )
         {
            return;
         }
         CallWebObject(formatLink("consolidadoevaluaciones2.aspx") );
         context.wjLocDisableFrm = 1;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8SdtConsolidarFormularios", AV8SdtConsolidarFormularios);
      }

      /// <summary>
      /// Flips marcarTodos, swaps the toggle image and then sets all twenty-one flags to match. For
      /// example, with marcarTodos false the click sets it true, shows the second image and runs
      /// S152, checking every box. The next click clears the flag, restores the first image and
      /// runs S162. The object goes back to the client so the checkboxes repaint.
      /// </summary>
      protected void E15952( )
      {
         /* 'MarcarDesmarcarTodos' Routine */
         returnInSub = false;
         if ( AV37marcarTodos )
         {
            AV37marcarTodos = false;
            AssignAttri("", false, "AV37marcarTodos", AV37marcarTodos);
            imgImgmarcadesmarca_Bitmap = context.GetImagePath( "4b6cb790-d5d3-48f0-bbbe-175bcc0ff218", "", context.GetTheme( ));
            AssignProp("", false, imgImgmarcadesmarca_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgImgmarcadesmarca_Bitmap)), true);
            AssignProp("", false, imgImgmarcadesmarca_Internalname, "SrcSet", context.GetImageSrcSet( imgImgmarcadesmarca_Bitmap), true);
         }
         else
         {
            AV37marcarTodos = true;
            AssignAttri("", false, "AV37marcarTodos", AV37marcarTodos);
            imgImgmarcadesmarca_Bitmap = context.GetImagePath( "ad42004a-f810-4c42-972b-3a72d4207216", "", context.GetTheme( ));
            AssignProp("", false, imgImgmarcadesmarca_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgImgmarcadesmarca_Bitmap)), true);
            AssignProp("", false, imgImgmarcadesmarca_Internalname, "SrcSet", context.GetImageSrcSet( imgImgmarcadesmarca_Bitmap), true);
         }
         if ( AV37marcarTodos )
         {
            /* Execute user subroutine: 'MARCARTODOS' */
            S152 ();
            if ( returnInSub )
            {
               return;
            }
         }
         else
         {
            /* Execute user subroutine: 'DESMARCARTODOS' */
            S162 ();
            if ( returnInSub )
            {
               return;
            }
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8SdtConsolidarFormularios", AV8SdtConsolidarFormularios);
      }

      /// <summary>
      /// PDF handler. It saves the object (S122), removes unselected forms (S142), then builds an
      /// encrypted link to aimpevaluacionaux.aspx and wraps it as the first parameter of
      /// redireccion.aspx, together with a link back to this page. Each parameter string gets a
      /// 6-character checksum appended and is encrypted with GXKey via UriEncrypt64. The encryption
      /// therefore depends on the session cookie set up in the lines before it.
      /// </summary>
      protected void E16952( )
      {
         /* 'Pdf' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'GUARDARFILTROS' */
         S122 ();
         if ( returnInSub )
         {
            return;
         }
         /* Execute user subroutine: 'CONSOLIDAR' */
         S142 ();
         if ( returnInSub )
         {
            return;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The inner parameter text starts with the page name and lists eight comma-separated,
         // URL-encoded values: "0" four times, three blanks, then "0". LTrimStr(0,1,0) yields "0".
         GXEncryptionTmp = "aimpevaluacionaux.aspx"+UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0));
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The outer redireccion.aspx parameters are the encrypted aimpevaluacionaux.aspx link and
         // this page's own link, separated by a comma.
         GXEncryptionTmp = "redireccion.aspx"+UrlEncode(StringUtil.RTrim(formatLink("aimpevaluacionaux.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)))+","+UrlEncode(StringUtil.RTrim(formatLink("consolidadoevaluaciones3.aspx")));
         CallWebObject(formatLink("redireccion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8SdtConsolidarFormularios", AV8SdtConsolidarFormularios);
      }

      /// <summary>
      /// Excel handler. It trims unselected forms with S142, so the session copy holds only
      /// selected forms when the export procedure is called. The procedure returns a file path plus
      /// a number and a message. The path is then passed to adownload.aspx with the name
      /// "ExportacionConsolidadoEvaluaciones.xlsx", the link being encrypted the same way as in
      /// E16952. wjLocDisableFrm is 2 here, unlike the 1 used by the other navigations.
      /// </summary>
      protected void E17952( )
      {
         /* 'ExportaExcel' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'CONSOLIDAR' */
         S142 ();
         if ( returnInSub )
         {
            return;
         }
         new exportacionconsolidadoevaluacionesaux(context ).execute( out  AV40pathExportacion, out  AV7retN, out  AV6retMsg) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "adownload.aspx"+UrlEncode(StringUtil.RTrim("ExportacionConsolidadoEvaluaciones.xlsx")) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(AV40pathExportacion));
         CallWebObject(formatLink("adownload.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 2;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8SdtConsolidarFormularios", AV8SdtConsolidarFormularios);
      }

      /// <summary>
      /// Serialises the whole consolidation object to XML in the session under
      /// "SDTConsolidarFormularios", the key that S112, S132 and S142 also use.
      /// </summary>
      protected void S122( )
      {
         /* 'GUARDARFILTROS' Routine */
         returnInSub = false;
         AV9WebSession.Set("SDTConsolidarFormularios", AV8SdtConsolidarFormularios.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Replaces the object's contents with the XML stored in the session under
      /// "SDTConsolidarFormularios".
      /// </summary>
      protected void S112( )
      {
         /* 'CARGARFILTROS' Routine */
         returnInSub = false;
         AV8SdtConsolidarFormularios.FromXml(AV9WebSession.Get("SDTConsolidarFormularios"), null, "", "");
      }

      /// <summary>
      /// Removes every form item whose Selecc is 0, then saves the object to the session. Each pass
      /// scans from index 1. At the first unselected item, it removes it, sets salir to false and
      /// breaks, so the scan restarts on the shortened collection. Passes repeat until one finds
      /// nothing to remove. Example with Selecc [1,0,0,1]: the first pass removes item 2 giving
      /// [1,0,1], the second removes item 2 giving [1,1], and the third pass removes nothing and
      /// ends the loop.
      /// </summary>
      protected void S142( )
      {
         /* 'CONSOLIDAR' Routine */
         returnInSub = false;
         AV42salir = false;
         while ( ( ! AV42salir ) )
         {
            AV42salir = true;
            AV72GXV23 = 1;
            while ( AV72GXV23 <= AV8SdtConsolidarFormularios.gxTpr_Formularios.Count )
            {
               AV5FormulariosItem = ((SdtSDTConsolidarFormularios_FormulariosItem)AV8SdtConsolidarFormularios.gxTpr_Formularios.Item(AV72GXV23));
               if ( AV5FormulariosItem.gxTpr_Selecc == 0 )
               {
                  // The item is located by IndexOf on the same instance just read, then removed by
                  // that position.
                  AV8SdtConsolidarFormularios.gxTpr_Formularios.RemoveItem(AV8SdtConsolidarFormularios.gxTpr_Formularios.IndexOf(AV5FormulariosItem));
                  AV42salir = false;
                  if (true) break;
               }
               AV72GXV23 = (int)(AV72GXV23+1);
            }
         }
         AV9WebSession.Set("SDTConsolidarFormularios", AV8SdtConsolidarFormularios.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Rebuilds the Formularios list from the database. It loads two copies of the session
      /// object: the main one, whose list is cleared, and AV43, whose list keeps the earlier Selecc
      /// values. For each evaluation, cursor 1 (H00953) returns rows by Evid. Each row gets three
      /// composed names, passes through the state, id and postulation filters, and if kept becomes
      /// a new item whose Selecc is copied from a matching old item. The finished list is sorted by
      /// EvOFunId.
      /// </summary>
      protected void S132( )
      {
         /* 'SELECCIONARFORMULARIOS' Routine */
         returnInSub = false;
         AV8SdtConsolidarFormularios.FromXml(AV9WebSession.Get("SDTConsolidarFormularios"), null, "", "");
         AV43SdtConsolidarFormulariosAux.FromXml(AV9WebSession.Get("SDTConsolidarFormularios"), null, "", "");
         // Clearing the main list does not affect AV43, which was loaded separately from the same
         // XML and still holds the previous selections.
         AV8SdtConsolidarFormularios.gxTpr_Formularios.Clear();
         AV73GXV24 = 1;
         while ( AV73GXV24 <= AV8SdtConsolidarFormularios.gxTpr_Evaluaciones.Count )
         {
            AV17EvaluacionItem = ((SdtSDTConsolidarFormularios_EvaluacionesItem)AV8SdtConsolidarFormularios.gxTpr_Evaluaciones.Item(AV73GXV24));
            /* Using cursor H00953 */
            pr_default.execute(1, new Object[] {AV17EvaluacionItem.gxTpr_Evid});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1265EvId = H00953_A1265EvId[0];
               A1272EvMetodo = H00953_A1272EvMetodo[0];
               A1273EvOFunId = H00953_A1273EvOFunId[0];
               A1295EvCalifAEv = H00953_A1295EvCalifAEv[0];
               A1277EvOCarId = H00953_A1277EvOCarId[0];
               A1274EvRFunId = H00953_A1274EvRFunId[0];
               A1452EVCFunId = H00953_A1452EVCFunId[0];
               n1452EVCFunId = H00953_n1452EVCFunId[0];
               A1425EvPostulad = H00953_A1425EvPostulad[0];
               A1278EvOCarDesc = H00953_A1278EvOCarDesc[0];
               n1278EvOCarDesc = H00953_n1278EvOCarDesc[0];
               A1456EVCFunApe2 = H00953_A1456EVCFunApe2[0];
               n1456EVCFunApe2 = H00953_n1456EVCFunApe2[0];
               A1455EVCFunApe1 = H00953_A1455EVCFunApe1[0];
               n1455EVCFunApe1 = H00953_n1455EVCFunApe1[0];
               A1454EVCFunNom2 = H00953_A1454EVCFunNom2[0];
               n1454EVCFunNom2 = H00953_n1454EVCFunNom2[0];
               A1453EVCFunNom1 = H00953_A1453EVCFunNom1[0];
               n1453EVCFunNom1 = H00953_n1453EVCFunNom1[0];
               A1288EvRFunApe2 = H00953_A1288EvRFunApe2[0];
               n1288EvRFunApe2 = H00953_n1288EvRFunApe2[0];
               A1287EvRFunApe1 = H00953_A1287EvRFunApe1[0];
               n1287EvRFunApe1 = H00953_n1287EvRFunApe1[0];
               A1286EvRFunNom2 = H00953_A1286EvRFunNom2[0];
               n1286EvRFunNom2 = H00953_n1286EvRFunNom2[0];
               A1285EvRFunNom1 = H00953_A1285EvRFunNom1[0];
               n1285EvRFunNom1 = H00953_n1285EvRFunNom1[0];
               A1284EvOFunApe2 = H00953_A1284EvOFunApe2[0];
               n1284EvOFunApe2 = H00953_n1284EvOFunApe2[0];
               A1283EvOFunApe1 = H00953_A1283EvOFunApe1[0];
               n1283EvOFunApe1 = H00953_n1283EvOFunApe1[0];
               A1282EvOFunNom2 = H00953_A1282EvOFunNom2[0];
               n1282EvOFunNom2 = H00953_n1282EvOFunNom2[0];
               A1281EvOFunNom1 = H00953_A1281EvOFunNom1[0];
               n1281EvOFunNom1 = H00953_n1281EvOFunNom1[0];
               A1272EvMetodo = H00953_A1272EvMetodo[0];
               A1284EvOFunApe2 = H00953_A1284EvOFunApe2[0];
               n1284EvOFunApe2 = H00953_n1284EvOFunApe2[0];
               A1283EvOFunApe1 = H00953_A1283EvOFunApe1[0];
               n1283EvOFunApe1 = H00953_n1283EvOFunApe1[0];
               A1282EvOFunNom2 = H00953_A1282EvOFunNom2[0];
               n1282EvOFunNom2 = H00953_n1282EvOFunNom2[0];
               A1281EvOFunNom1 = H00953_A1281EvOFunNom1[0];
               n1281EvOFunNom1 = H00953_n1281EvOFunNom1[0];
               A1278EvOCarDesc = H00953_A1278EvOCarDesc[0];
               n1278EvOCarDesc = H00953_n1278EvOCarDesc[0];
               A1288EvRFunApe2 = H00953_A1288EvRFunApe2[0];
               n1288EvRFunApe2 = H00953_n1288EvRFunApe2[0];
               A1287EvRFunApe1 = H00953_A1287EvRFunApe1[0];
               n1287EvRFunApe1 = H00953_n1287EvRFunApe1[0];
               A1286EvRFunNom2 = H00953_A1286EvRFunNom2[0];
               n1286EvRFunNom2 = H00953_n1286EvRFunNom2[0];
               A1285EvRFunNom1 = H00953_A1285EvRFunNom1[0];
               n1285EvRFunNom1 = H00953_n1285EvRFunNom1[0];
               A1456EVCFunApe2 = H00953_A1456EVCFunApe2[0];
               n1456EVCFunApe2 = H00953_n1456EVCFunApe2[0];
               A1455EVCFunApe1 = H00953_A1455EVCFunApe1[0];
               n1455EVCFunApe1 = H00953_n1455EVCFunApe1[0];
               A1454EVCFunNom2 = H00953_A1454EVCFunNom2[0];
               n1454EVCFunNom2 = H00953_n1454EVCFunNom2[0];
               A1453EVCFunNom1 = H00953_A1453EVCFunNom1[0];
               n1453EVCFunNom1 = H00953_n1453EVCFunNom1[0];
               // GXt_char1 carries the current composed name into pconcatapenomw, which takes the
               // four name parts by reference and writes the combined name into its last argument.
               // The same three-step pattern repeats for the evaluated person (EvO), the evaluator
               // (EvR) and the co-evaluator (EVC). Each name part and result is also pushed to the
               // client with AssignAttri.
               GXt_char1 = A1275EvOFunApeN;
               new pconcatapenomw(context ).execute( ref  A1281EvOFunNom1, ref  A1282EvOFunNom2, ref  A1283EvOFunApe1, ref  A1284EvOFunApe2, ref  GXt_char1) ;
               AssignAttri("", false, "A1281EvOFunNom1", A1281EvOFunNom1);
               AssignAttri("", false, "A1282EvOFunNom2", A1282EvOFunNom2);
               AssignAttri("", false, "A1283EvOFunApe1", A1283EvOFunApe1);
               AssignAttri("", false, "A1284EvOFunApe2", A1284EvOFunApe2);
               A1275EvOFunApeN = GXt_char1;
               AssignAttri("", false, "A1275EvOFunApeN", A1275EvOFunApeN);
               GXt_char1 = A1276EvRFunApeN;
               new pconcatapenomw(context ).execute( ref  A1285EvRFunNom1, ref  A1286EvRFunNom2, ref  A1287EvRFunApe1, ref  A1288EvRFunApe2, ref  GXt_char1) ;
               AssignAttri("", false, "A1285EvRFunNom1", A1285EvRFunNom1);
               AssignAttri("", false, "A1286EvRFunNom2", A1286EvRFunNom2);
               AssignAttri("", false, "A1287EvRFunApe1", A1287EvRFunApe1);
               AssignAttri("", false, "A1288EvRFunApe2", A1288EvRFunApe2);
               A1276EvRFunApeN = GXt_char1;
               AssignAttri("", false, "A1276EvRFunApeN", A1276EvRFunApeN);
               GXt_char1 = A1457EVCFunApeN;
               new pconcatapenomw(context ).execute( ref  A1453EVCFunNom1, ref  A1454EVCFunNom2, ref  A1455EVCFunApe1, ref  A1456EVCFunApe2, ref  GXt_char1) ;
               AssignAttri("", false, "A1453EVCFunNom1", A1453EVCFunNom1);
               AssignAttri("", false, "A1454EVCFunNom2", A1454EVCFunNom2);
               AssignAttri("", false, "A1455EVCFunApe1", A1455EVCFunApe1);
               AssignAttri("", false, "A1456EVCFunApe2", A1456EVCFunApe2);
               A1457EVCFunApeN = GXt_char1;
               AssignAttri("", false, "A1457EVCFunApeN", A1457EVCFunApeN);
               // Each row starts as kept. The state block below may set it either way; each later
               // filter can only turn it false.
               AV45va = true;
               // A state of 0 means no state filter. Otherwise, what counts depends on EvMetodo:
               // method 1 uses counts from cuentaevaluados, method 2 uses EvCalifAEv. A row with
               // any other method passes the state test unchanged.
               if ( ( AV16Estado != 0 ) )
               {
                  if ( ( A1272EvMetodo == 1 ) )
                  {
                     GXt_int2 = AV44sinEvaluarFiltro;
                     GXt_int3 = AV12aMedioEvaluarFiltro;
                     GXt_int4 = AV19evaluadosFiltro;
                     GXt_int5 = 0;
                     // cuentaevaluados receives the evaluation and evaluated-person ids and
                     // returns four counts; only the first three are used. Each is converted to
                     // short with Convert.ToInt16, which throws OverflowException for a count
                     // above 32767.
                     new cuentaevaluados(context ).execute(  A1265EvId,  A1273EvOFunId, out  GXt_int2, out  GXt_int3, out  GXt_int4, out  GXt_int5) ;
                     AV44sinEvaluarFiltro = (short)(System.Convert.ToInt16(GXt_int2));
                     AV12aMedioEvaluarFiltro = (short)(System.Convert.ToInt16(GXt_int3));
                     AV19evaluadosFiltro = (short)(System.Convert.ToInt16(GXt_int4));
                     // Method 1: state 1 keeps the row when the not-evaluated count is non-zero,
                     // state 2 when the half-evaluated count is non-zero, state 3 when the
                     // evaluated count is non-zero. Any other non-zero state, 4 to 9, rejects the
                     // row.
                     if ( ( ( AV16Estado == 1 ) && ( AV44sinEvaluarFiltro != 0 ) ) || ( ( AV16Estado == 2 ) && ( AV12aMedioEvaluarFiltro != 0 ) ) || ( ( AV16Estado == 3 ) && ( AV19evaluadosFiltro != 0 ) ) )
                     {
                        AV45va = true;
                     }
                     else
                     {
                        AV45va = false;
                     }
                  }
                  else if ( ( A1272EvMetodo == 2 ) )
                  {
                     // Method 2 reads the grade EvCalifAEv. State 1 keeps rows at -2 or below,
                     // state 2 keeps exactly -1, state 3 keeps 0 or above. For example, -1 passes
                     // only under state 2, and -1.5 passes under none of them.
                     if ( ( ( AV16Estado == 1 ) && ( A1295EvCalifAEv <= -2 ) ) || ( ( AV16Estado == 2 ) && ( A1295EvCalifAEv == -1 ) ) || ( ( AV16Estado == 3 ) && ( A1295EvCalifAEv >= 0 ) ) )
                     {
                        AV45va = true;
                     }
                     else
                     {
                        AV45va = false;
                     }
                  }
               }
               // Each id filter applies only when it is non-zero, and only while the row is still
               // kept. So a cargo filter of 15 keeps only rows with EvOCarId 15, and a filter of 0
               // keeps all of them.
               if ( AV45va && ( 0 != AV24EvOCarIdFiltro ) )
               {
                  AV45va = (A1277EvOCarId==AV24EvOCarIdFiltro);
               }
               if ( AV45va && ( 0 != AV26EvOFunIdFiltro ) )
               {
                  AV45va = (AV26EvOFunIdFiltro==A1273EvOFunId);
               }
               if ( AV45va && ( 0 != AV28EvRFunIdFiltro ) )
               {
                  AV45va = (AV28EvRFunIdFiltro==A1274EvRFunId);
               }
               if ( AV45va && ( 0 != AV21EVCFunIdFiltro ) )
               {
                  AV45va = (AV21EVCFunIdFiltro==A1452EVCFunId);
               }
               // A blank postulation filter keeps every row. "P" keeps rows with EvPostulad 1 and
               // "N" keeps rows with EvPostulad 0. Any other non-blank value, such as "X", rejects
               // every row.
               if ( AV45va && ( StringUtil.StrCmp(AV41postulados, "") != 0 ) )
               {
                  AV45va = (A1425EvPostulad==1)&&(StringUtil.StrCmp(AV41postulados, "P")==0)||(A1425EvPostulad==0)&&(StringUtil.StrCmp(AV41postulados, "N")==0);
               }
               if ( AV45va )
               {
                  // A fresh item is created for each kept row, so each Add stores a distinct
                  // object rather than one reused instance.
                  AV32FormularioItem = new SdtSDTConsolidarFormularios_FormulariosItem(context);
                  AV32FormularioItem.gxTpr_Evid = A1265EvId;
                  AV32FormularioItem.gxTpr_Evofunid = A1273EvOFunId;
                  AV32FormularioItem.gxTpr_Evofunapenom = A1275EvOFunApeN;
                  AV32FormularioItem.gxTpr_Evocarid = A1277EvOCarId;
                  AV32FormularioItem.gxTpr_Evocardesc1 = A1278EvOCarDesc;
                  AV32FormularioItem.gxTpr_Evrfunid = A1274EvRFunId;
                  AV32FormularioItem.gxTpr_Evrfunapenom = A1276EvRFunApeN;
                  AV32FormularioItem.gxTpr_Evcfunid = A1452EVCFunId;
                  AV32FormularioItem.gxTpr_Evcfunapenom = A1457EVCFunApeN;
                  // Restores the user's earlier choice. An old item matches when Evid, evaluated
                  // person, cargo and evaluator are all equal, and the first match wins. With no
                  // match, the new item keeps its default Selecc.
                  if ( AV43SdtConsolidarFormulariosAux.gxTpr_Formularios.Count > 0 )
                  {
                     AV75GXV25 = 1;
                     while ( AV75GXV25 <= AV43SdtConsolidarFormulariosAux.gxTpr_Formularios.Count )
                     {
                        AV33FormularioItemAux = ((SdtSDTConsolidarFormularios_FormulariosItem)AV43SdtConsolidarFormulariosAux.gxTpr_Formularios.Item(AV75GXV25));
                        if ( ( AV33FormularioItemAux.gxTpr_Evid == A1265EvId ) && ( AV33FormularioItemAux.gxTpr_Evofunid == A1273EvOFunId ) && ( AV33FormularioItemAux.gxTpr_Evocarid == A1277EvOCarId ) && ( AV33FormularioItemAux.gxTpr_Evrfunid == A1274EvRFunId ) )
                        {
                           AV32FormularioItem.gxTpr_Selecc = AV33FormularioItemAux.gxTpr_Selecc;
                           if (true) break;
                        }
                        AV75GXV25 = (int)(AV75GXV25+1);
                     }
                  }
                  AV8SdtConsolidarFormularios.gxTpr_Formularios.Add(AV32FormularioItem, 0);
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            AV73GXV24 = (int)(AV73GXV24+1);
         }
         // Sorting by the "EvOFunId" field groups forms of the same evaluated person together in
         // the rebuilt list.
         AV8SdtConsolidarFormularios.gxTpr_Formularios.Sort("EvOFunId");
      }

      /// <summary>
      /// Sets the twenty-one flags bound to the checkboxes to true; S162 below sets the same
      /// twenty-one to false. A new flag must be added to both routines, to the checkboxes and to
      /// STRUP950's posted-value reading.
      /// </summary>
      protected void S152( )
      {
         /* 'MARCARTODOS' Routine */
         returnInSub = false;
         AV8SdtConsolidarFormularios.gxTpr_Califfinal = true;
         AV8SdtConsolidarFormularios.gxTpr_Cargo = true;
         AV8SdtConsolidarFormularios.gxTpr_Centrocosto = true;
         AV8SdtConsolidarFormularios.gxTpr_Nombreobj = true;
         AV8SdtConsolidarFormularios.gxTpr_Descripcionobj = true;
         AV8SdtConsolidarFormularios.gxTpr_Observacionesobj = true;
         AV8SdtConsolidarFormularios.gxTpr_Evaluador = true;
         AV8SdtConsolidarFormularios.gxTpr_Coevaluador = true;
         AV8SdtConsolidarFormularios.gxTpr_Comenevaluado = true;
         AV8SdtConsolidarFormularios.gxTpr_Aspectosfuertes = true;
         AV8SdtConsolidarFormularios.gxTpr_Aspectosamejorar = true;
         AV8SdtConsolidarFormularios.gxTpr_Obsevaluador = true;
         AV8SdtConsolidarFormularios.gxTpr_Evaluacionglobal = true;
         AV8SdtConsolidarFormularios.gxTpr_Juicioglobal = true;
         AV8SdtConsolidarFormularios.gxTpr_Feedback = true;
         AV8SdtConsolidarFormularios.gxTpr_Postula = true;
         AV8SdtConsolidarFormularios.gxTpr_Fundpostulacion = true;
         AV8SdtConsolidarFormularios.gxTpr_Fundexcelente = true;
         AV8SdtConsolidarFormularios.gxTpr_Compromisodesarrollo = true;
         AV8SdtConsolidarFormularios.gxTpr_Seguimcompromisodes = true;
         AV8SdtConsolidarFormularios.gxTpr_Competencias = true;
      }

      protected void S162( )
      {
         /* 'DESMARCARTODOS' Routine */
         returnInSub = false;
         AV8SdtConsolidarFormularios.gxTpr_Califfinal = false;
         AV8SdtConsolidarFormularios.gxTpr_Cargo = false;
         AV8SdtConsolidarFormularios.gxTpr_Centrocosto = false;
         AV8SdtConsolidarFormularios.gxTpr_Nombreobj = false;
         AV8SdtConsolidarFormularios.gxTpr_Descripcionobj = false;
         AV8SdtConsolidarFormularios.gxTpr_Observacionesobj = false;
         AV8SdtConsolidarFormularios.gxTpr_Evaluador = false;
         AV8SdtConsolidarFormularios.gxTpr_Coevaluador = false;
         AV8SdtConsolidarFormularios.gxTpr_Comenevaluado = false;
         AV8SdtConsolidarFormularios.gxTpr_Aspectosfuertes = false;
         AV8SdtConsolidarFormularios.gxTpr_Aspectosamejorar = false;
         AV8SdtConsolidarFormularios.gxTpr_Obsevaluador = false;
         AV8SdtConsolidarFormularios.gxTpr_Evaluacionglobal = false;
         AV8SdtConsolidarFormularios.gxTpr_Juicioglobal = false;
         AV8SdtConsolidarFormularios.gxTpr_Feedback = false;
         AV8SdtConsolidarFormularios.gxTpr_Postula = false;
         AV8SdtConsolidarFormularios.gxTpr_Fundpostulacion = false;
         AV8SdtConsolidarFormularios.gxTpr_Fundexcelente = false;
         AV8SdtConsolidarFormularios.gxTpr_Compromisodesarrollo = false;
         AV8SdtConsolidarFormularios.gxTpr_Seguimcompromisodes = false;
         AV8SdtConsolidarFormularios.gxTpr_Competencias = false;
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// The Load event has no user code. It runs from RF952 on each refresh and from EVT952 for a
      /// posted "LOAD".
      /// </summary>
      protected void E18952( )
      {
         /* Load Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Outer link of the rendering chain. Each opener writes its table start and calls the next
      /// inner opener. Each closer ending in "e" writes the closing tags and calls the next closer
      /// outward. The sequence is TABLEMAIN, TABLE5, TABLEBORDE, the title table TABLE2, TABLE1
      /// with the step buttons, TABLE3 with the mark-all image, TABLEDATOS with the checkboxes,
      /// then the PDF/Excel buttons and the error viewer, then closing outward. With wbgen false,
      /// the same path runs without writing anything.
      /// </summary>
      protected void wb_table1_3_952( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableContentSize", 0, "center", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
            wb_table2_6_952( true) ;
         }
         else
         {
            wb_table2_6_952( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes TABLE5's cell, row and table, then hands over to the outermost closer.
      /// </summary>
      protected void wb_table2_6_952e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_952e( true) ;
         }
         else
         {
            wb_table1_3_952e( false) ;
         }
      }

      /// <summary>
      /// Second level: opens TABLE5 (centered) and one cell, then continues into the bordered
      /// table.
      /// </summary>
      protected void wb_table2_6_952( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table3_9_952( true) ;
         }
         else
         {
            wb_table3_9_952( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the bordered table's cell, row and table, then continues outward to TABLE5's
      /// closer.
      /// </summary>
      protected void wb_table3_9_952e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table2_6_952e( true) ;
         }
         else
         {
            wb_table2_6_952e( false) ;
         }
      }

      /// <summary>
      /// Third level: opens the bordered table TABLEBORDE, whose first row holds the title table.
      /// </summary>
      protected void wb_table3_9_952( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTableborde_Internalname, tblTableborde_Internalname, "", "TableBorder", 0, "", "", 3, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table4_12_952( true) ;
         }
         else
         {
            wb_table4_12_952( false) ;
         }
         return  ;
      }

      /// <summary>
      /// After the title table closes, starts a second row in the bordered table, which holds
      /// TABLE1 with the rest of the page.
      /// </summary>
      protected void wb_table4_12_952e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table5_18_952( true) ;
         }
         else
         {
            wb_table5_18_952( false) ;
         }
      }

      /// <summary>
      /// Renders the message list (the ErrorViewer control) after the buttons table has closed,
      /// then closes the bordered table's second row and the table itself.
      /// </summary>
      protected void wb_table5_18_952e( bool wbgen )
      {
         if ( wbgen )
         {
            /* User Defined Control */
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table3_9_952e( true) ;
         }
         else
         {
            wb_table3_9_952e( false) ;
         }
      }

      /// <summary>
      /// Opens TABLE1 at a fixed 950px width and writes the three step buttons. The button colors
      /// and classes come from fields the event handlers change, so E11952, E13952 and E14952
      /// decide how the steps look. It then writes the step-3 label and starts the cell that holds
      /// the mark-all table.
      /// </summary>
      protected void wb_table5_18_952( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // LTrimStr(950, 10, 0) gives "950", so the style becomes " width: 950px;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(950), 10, 0) + "px" + ";";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td bgcolor=\"#B0C4DE\"  style=\""+CSSHelper.Prettify( "height:30px")+"\" class='Table'>") ;
            /* Button control */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
            ClassString = bttBtnevaluaciones_Class;
            // A backcolor of -1 drops the background rule. Any other value is converted with
            // BuildHTMLColor, while the text color is fixed to #000080.
            StyleString = ((bttBtnevaluaciones_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( bttBtnevaluaciones_Backcolor)+";") + "color:#000080;";
            // The event string 'E\'EVALUACIONES\'.' is what reaches _EventName, and EVT952 maps it
            // to E13952. The step-2 button below maps to E14952 the same way.
            GxWebStd.gx_button_ctrl( context, bttBtnevaluaciones_Internalname, "", "1. Selección de evaluaciones", bttBtnevaluaciones_Jsonclick, 5, "", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'EVALUACIONES\\'.'", TempTags, "", context.GetButtonType( ), "HLP_ConsolidadoEvaluaciones3.htm");
            /* Button control */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
            ClassString = bttBtnformularios_Class;
            StyleString = ((bttBtnformularios_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( bttBtnformularios_Backcolor)+";") + "color:#000080;";
            GxWebStd.gx_button_ctrl( context, bttBtnformularios_Internalname, "", "2. Selección de formularios", bttBtnformularios_Jsonclick, 5, "", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'FORMULARIOS\\'.'", TempTags, "", context.GetButtonType( ), "HLP_ConsolidadoEvaluaciones3.htm");
            /* Button control */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
            ClassString = bttBtndatos_Class;
            StyleString = ((bttBtndatos_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( bttBtndatos_Backcolor)+";") + "color:#000080;";
            // The step-3 button is bound to the client handler "e19951_client" rather than a
            // server event string, matching the 'NADA' entry in InitializeDynEvents. EVT952
            // therefore has no case for it.
            GxWebStd.gx_button_ctrl( context, bttBtndatos_Internalname, "", "3. Selección de datos", bttBtndatos_Jsonclick, 7, "", "", StyleString, ClassString, 1, 1, "standard", "'',false,'e19951_client'", TempTags, "", 2, "HLP_ConsolidadoEvaluaciones3.htm");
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
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "3. Selección de datos", "", "", lblTextblock1_Jsonclick, "'',false,''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_ConsolidadoEvaluaciones3.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table6_32_952( true) ;
         }
         else
         {
            wb_table6_32_952( false) ;
         }
         return  ;
      }

      /// <summary>
      /// After the mark-all table, opens the next row and cell of TABLE1 for the checkbox table.
      /// </summary>
      protected void wb_table6_32_952e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table7_41_952( true) ;
         }
         else
         {
            wb_table7_41_952( false) ;
         }
      }

      /// <summary>
      /// Closes the checkbox table's cell and writes two empty rows. It then writes the PDF and
      /// "Exportar a Excel" buttons, whose event strings EVT952 maps to E16952 and E17952. Finally
      /// it closes TABLE1 and moves to the error-viewer closer.
      /// </summary>
      protected void wb_table7_41_952e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:16px")+"\" class='Table'>") ;
            /* Button control */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 97,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "PDF", bttButton1_Jsonclick, 5, "PDF", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'PDF\\'.'", TempTags, "", context.GetButtonType( ), "HLP_ConsolidadoEvaluaciones3.htm");
            /* Button control */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 98,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButton3_Internalname, "", "Exportar a Excel", bttButton3_Jsonclick, 5, "Exportar a Excel", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'EXPORTAEXCEL\\'.'", TempTags, "", context.GetButtonType( ), "HLP_ConsolidadoEvaluaciones3.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table5_18_952e( true) ;
         }
         else
         {
            wb_table5_18_952e( false) ;
         }
      }

      /// <summary>
      /// Writes TABLEDATOS: seven rows of three checkboxes, each showing one flag of the
      /// consolidation object through BoolToStr. The number inside each onfocus, onclick and onblur
      /// handler (44, 46, 48 and so on) is the same within one checkbox. The captions here repeat
      /// those set in init_web_controls.
      /// </summary>
      protected void wb_table7_41_952( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTabledatos_Internalname, tblTabledatos_Internalname, "", "Table100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:230px")+"\" class='Table'>") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            // The checkbox's checked value is "true", and the click calls checkboxClick and then
            // onchange, so the flag is posted again on the next event.
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcaliffinal_Internalname, StringUtil.BoolToStr( AV8SdtConsolidarFormularios.gxTpr_Califfinal), "", "", 1, 1, "true", "Calificación", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(44, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,44);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:230px")+"\" class='Table'>") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 46,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcalifcargo_Internalname, StringUtil.BoolToStr( AV8SdtConsolidarFormularios.gxTpr_Cargo), "", "", 1, 1, "true", "Cargo", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(46, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,46);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:230px")+"\" class='Table'>") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 48,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcentrocosto_Internalname, StringUtil.BoolToStr( AV8SdtConsolidarFormularios.gxTpr_Centrocosto), "", "", 1, 1, "true", "Centro de Costo", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(48, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,48);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:30px;width:150px")+"\" class='Table'>") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 51,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlnombreobj_Internalname, StringUtil.BoolToStr( AV8SdtConsolidarFormularios.gxTpr_Nombreobj), "", "", 1, 1, "true", "Nombre Objetivo", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(51, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,51);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 53,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCtldescripcionobj_Internalname, StringUtil.BoolToStr( AV8SdtConsolidarFormularios.gxTpr_Descripcionobj), "", "", 1, 1, "true", "Descripcion Objetivos", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(53, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,53);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:middle")+"\" class='Table'>") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 55,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlobservacionesobj_Internalname, StringUtil.BoolToStr( AV8SdtConsolidarFormularios.gxTpr_Observacionesobj), "", "", 1, 1, "true", "Observaciones Objetivos", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(55, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,55);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:30px;width:150px")+"\" class='Table'>") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 58,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlevaluador_Internalname, StringUtil.BoolToStr( AV8SdtConsolidarFormularios.gxTpr_Evaluador), "", "", 1, 1, "true", "Evaluador", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(58, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,58);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 60,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcoevaluador_Internalname, StringUtil.BoolToStr( AV8SdtConsolidarFormularios.gxTpr_Coevaluador), "", "", 1, 1, "true", "CoEvaluador", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(60, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,60);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 62,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcomenevaluado_Internalname, StringUtil.BoolToStr( AV8SdtConsolidarFormularios.gxTpr_Comenevaluado), "", "", 1, 1, "true", "Comentarios Evaluado", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(62, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,62);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 65,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlaspectosfuertes_Internalname, StringUtil.BoolToStr( AV8SdtConsolidarFormularios.gxTpr_Aspectosfuertes), "", "", 1, 1, "true", "Aspectos Fuertes", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(65, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,65);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 67,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlaspectosamejorar_Internalname, StringUtil.BoolToStr( AV8SdtConsolidarFormularios.gxTpr_Aspectosamejorar), "", "", 1, 1, "true", "Aspectos a mejorar", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(67, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,67);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 69,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlobsevaluador_Internalname, StringUtil.BoolToStr( AV8SdtConsolidarFormularios.gxTpr_Obsevaluador), "", "", 1, 1, "true", "Observaciones Evaluador", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(69, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,69);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 72,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlevaluacionglobal_Internalname, StringUtil.BoolToStr( AV8SdtConsolidarFormularios.gxTpr_Evaluacionglobal), "", "", 1, 1, "true", "Evaluacion global", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(72, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,72);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 74,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCtljuicioglobal_Internalname, StringUtil.BoolToStr( AV8SdtConsolidarFormularios.gxTpr_Juicioglobal), "", "", 1, 1, "true", "Juicio global", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(74, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,74);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 76,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlfeedback_Internalname, StringUtil.BoolToStr( AV8SdtConsolidarFormularios.gxTpr_Feedback), "", "", 1, 1, "true", "¿Realizó la reunión de feedback?", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(76, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,76);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 79,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlpostula_Internalname, StringUtil.BoolToStr( AV8SdtConsolidarFormularios.gxTpr_Postula), "", "", 1, 1, "true", "Postula", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(79, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,79);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 81,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlfundpostulacion_Internalname, StringUtil.BoolToStr( AV8SdtConsolidarFormularios.gxTpr_Fundpostulacion), "", "", 1, 1, "true", "Fundamentacion postulacion", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(81, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,81);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 83,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlfundexcelente_Internalname, StringUtil.BoolToStr( AV8SdtConsolidarFormularios.gxTpr_Fundexcelente), "", "", 1, 1, "true", "Fundamentacion excelente", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(83, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,83);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 86,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcompromisodesarrollo_Internalname, StringUtil.BoolToStr( AV8SdtConsolidarFormularios.gxTpr_Compromisodesarrollo), "", "", 1, 1, "true", "Compromiso desarrollo", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(86, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,86);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 88,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlseguimcompromisodes_Internalname, StringUtil.BoolToStr( AV8SdtConsolidarFormularios.gxTpr_Seguimcompromisodes), "", "", 1, 1, "true", "Seguimiento compromiso desarrollo", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(88, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,88);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 90,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlcompetencias_Internalname, StringUtil.BoolToStr( AV8SdtConsolidarFormularios.gxTpr_Competencias), "", "", 1, 1, "true", "Competencias", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(90, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,90);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table7_41_952e( true) ;
         }
         else
         {
            wb_table7_41_952e( false) ;
         }
      }

      protected void wb_table6_32_952( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:3px")+"\">") ;
            /* Static images/pictures */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            sImgUrl = imgImgmarcadesmarca_Bitmap;
            GxWebStd.gx_bitmap( context, imgImgmarcadesmarca_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Marcar desmarcar todos", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgmarcadesmarca_Jsonclick, "'',false,'E\\'MARCARDESMARCARTODOS\\'.'", StyleString, ClassString, "", "", "", "", ""+TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ConsolidadoEvaluaciones3.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:82px")+"\">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Marcar todos", "", "", lblTextblock2_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ConsolidadoEvaluaciones3.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:3px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table6_32_952e( true) ;
         }
         else
         {
            wb_table6_32_952e( false) ;
         }
      }

      /// <summary>
      /// Writes TABLE2, holding only the page title "Consolidado de formularios" in a row classed
      /// "titulo", then moves to the bordered table's second row.
      /// </summary>
      protected void wb_table4_12_952( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='titulo'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Consolidado de formularios", "", "", lblTextblock7_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 0, "HLP_ConsolidadoEvaluaciones3.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table4_12_952e( true) ;
         }
         else
         {
            wb_table4_12_952e( false) ;
         }
      }

      /// <summary>
      /// The passed parameters are not read; the page only creates its controls and initialises its
      /// fields.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the page wrapped into another response. It swaps in a local message list and
      /// restores the caller's afterwards. It sets nGotPars to 1 and nGXWrapped to 1, so WB950
      /// writes the headers and the opening form and WE952 writes the closing form. It then runs
      /// PA952, WS952 and WE952 in that order. The markup goes to the context's output; the
      /// returned string is always empty.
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
         PA952( ) ;
         WS952( ) ;
         WE952( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet with a cache-invalidation token and each script registered on
      /// the form. The collection is 1-based, so the loop goes from 1 to Count. Output is enabled
      /// for SPA requests during this work and disabled again only if it was off on entry.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
            enableOutput();
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20255281527950", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
               disableOutput();
         }
      }

      /// <summary>
      /// Adds the Spanish message script and the page's own script after the form has closed.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("consolidadoevaluaciones3.js", "?20255281527950", false, true);
      }

      /// <summary>
      /// Sets each checkbox's Name, Caption and CheckedValue, and pushes each caption to the client
      /// as TitleCaption. PA952 calls this after initialize_properties has blanked the captions, so
      /// these captions are the ones in effect.
      /// </summary>
      protected void init_web_controls( )
      {
         chkavCtlcaliffinal.Name = "CTLCALIFFINAL";
         chkavCtlcaliffinal.WebTags = "";
         chkavCtlcaliffinal.Caption = "Calificación";
         AssignProp("", false, chkavCtlcaliffinal_Internalname, "TitleCaption", chkavCtlcaliffinal.Caption, true);
         chkavCtlcaliffinal.CheckedValue = "false";
         chkavCtlcalifcargo.Name = "CTLCALIFCARGO";
         chkavCtlcalifcargo.WebTags = "";
         chkavCtlcalifcargo.Caption = "Cargo";
         AssignProp("", false, chkavCtlcalifcargo_Internalname, "TitleCaption", chkavCtlcalifcargo.Caption, true);
         chkavCtlcalifcargo.CheckedValue = "false";
         chkavCtlcentrocosto.Name = "CTLCENTROCOSTO";
         chkavCtlcentrocosto.WebTags = "";
         chkavCtlcentrocosto.Caption = "Centro de Costo";
         AssignProp("", false, chkavCtlcentrocosto_Internalname, "TitleCaption", chkavCtlcentrocosto.Caption, true);
         chkavCtlcentrocosto.CheckedValue = "false";
         chkavCtlnombreobj.Name = "CTLNOMBREOBJ";
         chkavCtlnombreobj.WebTags = "";
         chkavCtlnombreobj.Caption = "Nombre Objetivo";
         AssignProp("", false, chkavCtlnombreobj_Internalname, "TitleCaption", chkavCtlnombreobj.Caption, true);
         chkavCtlnombreobj.CheckedValue = "false";
         chkavCtldescripcionobj.Name = "CTLDESCRIPCIONOBJ";
         chkavCtldescripcionobj.WebTags = "";
         chkavCtldescripcionobj.Caption = "Descripcion Objetivos";
         AssignProp("", false, chkavCtldescripcionobj_Internalname, "TitleCaption", chkavCtldescripcionobj.Caption, true);
         chkavCtldescripcionobj.CheckedValue = "false";
         chkavCtlobservacionesobj.Name = "CTLOBSERVACIONESOBJ";
         chkavCtlobservacionesobj.WebTags = "";
         chkavCtlobservacionesobj.Caption = "Observaciones Objetivos";
         AssignProp("", false, chkavCtlobservacionesobj_Internalname, "TitleCaption", chkavCtlobservacionesobj.Caption, true);
         chkavCtlobservacionesobj.CheckedValue = "false";
         chkavCtlevaluador.Name = "CTLEVALUADOR";
         chkavCtlevaluador.WebTags = "";
         chkavCtlevaluador.Caption = "Evaluador";
         AssignProp("", false, chkavCtlevaluador_Internalname, "TitleCaption", chkavCtlevaluador.Caption, true);
         chkavCtlevaluador.CheckedValue = "false";
         chkavCtlcoevaluador.Name = "CTLCOEVALUADOR";
         chkavCtlcoevaluador.WebTags = "";
         chkavCtlcoevaluador.Caption = "CoEvaluador";
         AssignProp("", false, chkavCtlcoevaluador_Internalname, "TitleCaption", chkavCtlcoevaluador.Caption, true);
         chkavCtlcoevaluador.CheckedValue = "false";
         chkavCtlcomenevaluado.Name = "CTLCOMENEVALUADO";
         chkavCtlcomenevaluado.WebTags = "";
         chkavCtlcomenevaluado.Caption = "Comentarios Evaluado";
         AssignProp("", false, chkavCtlcomenevaluado_Internalname, "TitleCaption", chkavCtlcomenevaluado.Caption, true);
         chkavCtlcomenevaluado.CheckedValue = "false";
         chkavCtlaspectosfuertes.Name = "CTLASPECTOSFUERTES";
         chkavCtlaspectosfuertes.WebTags = "";
         chkavCtlaspectosfuertes.Caption = "Aspectos Fuertes";
         AssignProp("", false, chkavCtlaspectosfuertes_Internalname, "TitleCaption", chkavCtlaspectosfuertes.Caption, true);
         chkavCtlaspectosfuertes.CheckedValue = "false";
         chkavCtlaspectosamejorar.Name = "CTLASPECTOSAMEJORAR";
         chkavCtlaspectosamejorar.WebTags = "";
         chkavCtlaspectosamejorar.Caption = "Aspectos a mejorar";
         AssignProp("", false, chkavCtlaspectosamejorar_Internalname, "TitleCaption", chkavCtlaspectosamejorar.Caption, true);
         chkavCtlaspectosamejorar.CheckedValue = "false";
         chkavCtlobsevaluador.Name = "CTLOBSEVALUADOR";
         chkavCtlobsevaluador.WebTags = "";
         chkavCtlobsevaluador.Caption = "Observaciones Evaluador";
         AssignProp("", false, chkavCtlobsevaluador_Internalname, "TitleCaption", chkavCtlobsevaluador.Caption, true);
         chkavCtlobsevaluador.CheckedValue = "false";
         chkavCtlevaluacionglobal.Name = "CTLEVALUACIONGLOBAL";
         chkavCtlevaluacionglobal.WebTags = "";
         chkavCtlevaluacionglobal.Caption = "Evaluacion global";
         AssignProp("", false, chkavCtlevaluacionglobal_Internalname, "TitleCaption", chkavCtlevaluacionglobal.Caption, true);
         chkavCtlevaluacionglobal.CheckedValue = "false";
         chkavCtljuicioglobal.Name = "CTLJUICIOGLOBAL";
         chkavCtljuicioglobal.WebTags = "";
         chkavCtljuicioglobal.Caption = "Juicio global";
         AssignProp("", false, chkavCtljuicioglobal_Internalname, "TitleCaption", chkavCtljuicioglobal.Caption, true);
         chkavCtljuicioglobal.CheckedValue = "false";
         chkavCtlfeedback.Name = "CTLFEEDBACK";
         chkavCtlfeedback.WebTags = "";
         chkavCtlfeedback.Caption = "¿Realizó la reunión de feedback?";
         AssignProp("", false, chkavCtlfeedback_Internalname, "TitleCaption", chkavCtlfeedback.Caption, true);
         chkavCtlfeedback.CheckedValue = "false";
         chkavCtlpostula.Name = "CTLPOSTULA";
         chkavCtlpostula.WebTags = "";
         chkavCtlpostula.Caption = "Postula";
         AssignProp("", false, chkavCtlpostula_Internalname, "TitleCaption", chkavCtlpostula.Caption, true);
         chkavCtlpostula.CheckedValue = "false";
         chkavCtlfundpostulacion.Name = "CTLFUNDPOSTULACION";
         chkavCtlfundpostulacion.WebTags = "";
         chkavCtlfundpostulacion.Caption = "Fundamentacion postulacion";
         AssignProp("", false, chkavCtlfundpostulacion_Internalname, "TitleCaption", chkavCtlfundpostulacion.Caption, true);
         chkavCtlfundpostulacion.CheckedValue = "false";
         chkavCtlfundexcelente.Name = "CTLFUNDEXCELENTE";
         chkavCtlfundexcelente.WebTags = "";
         chkavCtlfundexcelente.Caption = "Fundamentacion excelente";
         AssignProp("", false, chkavCtlfundexcelente_Internalname, "TitleCaption", chkavCtlfundexcelente.Caption, true);
         chkavCtlfundexcelente.CheckedValue = "false";
         chkavCtlcompromisodesarrollo.Name = "CTLCOMPROMISODESARROLLO";
         chkavCtlcompromisodesarrollo.WebTags = "";
         chkavCtlcompromisodesarrollo.Caption = "Compromiso desarrollo";
         AssignProp("", false, chkavCtlcompromisodesarrollo_Internalname, "TitleCaption", chkavCtlcompromisodesarrollo.Caption, true);
         chkavCtlcompromisodesarrollo.CheckedValue = "false";
         chkavCtlseguimcompromisodes.Name = "CTLSEGUIMCOMPROMISODES";
         chkavCtlseguimcompromisodes.WebTags = "";
         chkavCtlseguimcompromisodes.Caption = "Seguimiento compromiso desarrollo";
         AssignProp("", false, chkavCtlseguimcompromisodes_Internalname, "TitleCaption", chkavCtlseguimcompromisodes.Caption, true);
         chkavCtlseguimcompromisodes.CheckedValue = "false";
         chkavCtlcompetencias.Name = "CTLCOMPETENCIAS";
         chkavCtlcompetencias.WebTags = "";
         chkavCtlcompetencias.Caption = "Competencias";
         AssignProp("", false, chkavCtlcompetencias_Internalname, "TitleCaption", chkavCtlcompetencias.Caption, true);
         chkavCtlcompetencias.CheckedValue = "false";
      }

      /// <summary>
      /// Assigns control internal names. The checkbox names must match the fld names in
      /// InitializeDynEvents (GXV1 to GXV21) and the names STRUP950 reads with cgiGet; changing one
      /// without the others breaks posting.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock7_Internalname = "TEXTBLOCK7";
         tblTable2_Internalname = "TABLE2";
         bttBtnevaluaciones_Internalname = "BTNEVALUACIONES";
         bttBtnformularios_Internalname = "BTNFORMULARIOS";
         bttBtndatos_Internalname = "BTNDATOS";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         imgImgmarcadesmarca_Internalname = "IMGMARCADESMARCA";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         tblTable3_Internalname = "TABLE3";
         chkavCtlcaliffinal_Internalname = "CTLCALIFFINAL";
         chkavCtlcalifcargo_Internalname = "CTLCALIFCARGO";
         chkavCtlcentrocosto_Internalname = "CTLCENTROCOSTO";
         chkavCtlnombreobj_Internalname = "CTLNOMBREOBJ";
         chkavCtldescripcionobj_Internalname = "CTLDESCRIPCIONOBJ";
         chkavCtlobservacionesobj_Internalname = "CTLOBSERVACIONESOBJ";
         chkavCtlevaluador_Internalname = "CTLEVALUADOR";
         chkavCtlcoevaluador_Internalname = "CTLCOEVALUADOR";
         chkavCtlcomenevaluado_Internalname = "CTLCOMENEVALUADO";
         chkavCtlaspectosfuertes_Internalname = "CTLASPECTOSFUERTES";
         chkavCtlaspectosamejorar_Internalname = "CTLASPECTOSAMEJORAR";
         chkavCtlobsevaluador_Internalname = "CTLOBSEVALUADOR";
         chkavCtlevaluacionglobal_Internalname = "CTLEVALUACIONGLOBAL";
         chkavCtljuicioglobal_Internalname = "CTLJUICIOGLOBAL";
         chkavCtlfeedback_Internalname = "CTLFEEDBACK";
         chkavCtlpostula_Internalname = "CTLPOSTULA";
         chkavCtlfundpostulacion_Internalname = "CTLFUNDPOSTULACION";
         chkavCtlfundexcelente_Internalname = "CTLFUNDEXCELENTE";
         chkavCtlcompromisodesarrollo_Internalname = "CTLCOMPROMISODESARROLLO";
         chkavCtlseguimcompromisodes_Internalname = "CTLSEGUIMCOMPROMISODES";
         chkavCtlcompetencias_Internalname = "CTLCOMPETENCIAS";
         tblTabledatos_Internalname = "TABLEDATOS";
         bttButton1_Internalname = "BUTTON1";
         bttButton3_Internalname = "BUTTON3";
         tblTable1_Internalname = "TABLE1";
         tblTableborde_Internalname = "TABLEBORDE";
         tblTable5_Internalname = "TABLE5";
         tblTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets per-request defaults: the "Humano" theme, blank checkbox captions, the "on" mark-all
      /// bitmap, and colors 0x9DCDF9 with classes for the step buttons. It also sets the form
      /// colors and caption and message display mode 1. E11952 later overrides the button styles
      /// and the bitmap during the Start event.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         if ( context.isSpaRequest( ) )
            disableJsOutput();
         init_default_properties( ) ;
         chkavCtlcompetencias.Caption = "";
         chkavCtlseguimcompromisodes.Caption = "";
         chkavCtlcompromisodesarrollo.Caption = "";
         chkavCtlfundexcelente.Caption = "";
         chkavCtlfundpostulacion.Caption = "";
         chkavCtlpostula.Caption = "";
         chkavCtlfeedback.Caption = "";
         chkavCtljuicioglobal.Caption = "";
         chkavCtlevaluacionglobal.Caption = "";
         chkavCtlobsevaluador.Caption = "";
         chkavCtlaspectosamejorar.Caption = "";
         chkavCtlaspectosfuertes.Caption = "";
         chkavCtlcomenevaluado.Caption = "";
         chkavCtlcoevaluador.Caption = "";
         chkavCtlevaluador.Caption = "";
         chkavCtlobservacionesobj.Caption = "";
         chkavCtldescripcionobj.Caption = "";
         chkavCtlnombreobj.Caption = "";
         chkavCtlcentrocosto.Caption = "";
         chkavCtlcalifcargo.Caption = "";
         chkavCtlcaliffinal.Caption = "";
         // The default bitmap is the one E15952 shows when marcarTodos is true. E11952 replaces it
         // with the other bitmap when it clears the flag.
         imgImgmarcadesmarca_Bitmap = context.GetImagePath( "ad42004a-f810-4c42-972b-3a72d4207216", "", context.GetTheme( ));
         bttBtndatos_Backcolor = (int)(0x9DCDF9);
         bttBtndatos_Class = "ActionButtons";
         bttBtnformularios_Backcolor = (int)(0x9DCDF9);
         bttBtnformularios_Class = "ActionButtonDisabled";
         bttBtnevaluaciones_Backcolor = (int)(0x9DCDF9);
         bttBtnevaluaciones_Class = "ActionButtonDisabled";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Consolidado Evaluaciones3";
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
            enableJsOutput();
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// On an ajax session timeout the client gets "Warn".
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }

      /// <summary>
      /// Declares for each event which values the client sends (iparms) and which come back
      /// (oparms). Each event is registered in two calls; the second starts with ",oparms" and is
      /// appended to the first. Entries marked hsh:true are the seven variables whose signed tokens
      /// are written in hidden fields. GXV1 to GXV21 carry the twenty-one checkboxes, so every
      /// listed event sends and returns them.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Only REFRESH sends the record fields and the hashed filter variables. It maps to the
         // Refresh handler, so these values are posted back alongside the tokens written by
         // SendCloseFormHiddens.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A1265EvId',fld:'EVID',pic:'ZZZZZZZ9'},{av:'A1272EvMetodo',fld:'EVMETODO',pic:'Z9'},{av:'A1273EvOFunId',fld:'EVOFUNID',pic:'ZZZZZZZZ9'},{av:'A1295EvCalifAEv',fld:'EVCALIFAEV',pic:'ZZZ9.99'},{av:'A1277EvOCarId',fld:'EVOCARID',pic:'ZZZ9'},{av:'A1274EvRFunId',fld:'EVRFUNID',pic:'ZZZZZZZZ9'},{av:'A1452EVCFunId',fld:'EVCFUNID',pic:'ZZZZZZZZ9'},{av:'A1425EvPostulad',fld:'EVPOSTULAD',pic:'9'},{av:'A1275EvOFunApeN',fld:'EVOFUNAPEN',pic:''},{av:'A1278EvOCarDesc',fld:'EVOCARDESC',pic:''},{av:'A1276EvRFunApeN',fld:'EVRFUNAPEN',pic:''},{av:'A1457EVCFunApeN',fld:'EVCFUNAPEN',pic:''},{av:'AV8SdtConsolidarFormularios',fld:'vSDTCONSOLIDARFORMULARIOS',pic:''},{av:'AV13cargar',fld:'vCARGAR',pic:'',hsh:true},{av:'AV16Estado',fld:'vESTADO',pic:'9',hsh:true},{av:'AV24EvOCarIdFiltro',fld:'vEVOCARIDFILTRO',pic:'ZZZ9',hsh:true},{av:'AV26EvOFunIdFiltro',fld:'vEVOFUNIDFILTRO',pic:'ZZZZZZZZ9',hsh:true},{av:'AV28EvRFunIdFiltro',fld:'vEVRFUNIDFILTRO',pic:'ZZZZZZZZ9',hsh:true},{av:'AV21EVCFunIdFiltro',fld:'vEVCFUNIDFILTRO',pic:'ZZZZZZZZ9',hsh:true},{av:'AV41postulados',fld:'vPOSTULADOS',pic:'',hsh:true},{av:'GXV1',fld:'CTLCALIFFINAL',pic:''},{av:'GXV2',fld:'CTLCALIFCARGO',pic:''},{av:'GXV3',fld:'CTLCENTROCOSTO',pic:''},{av:'GXV4',fld:'CTLNOMBREOBJ',pic:''},{av:'GXV5',fld:'CTLDESCRIPCIONOBJ',pic:''},{av:'GXV6',fld:'CTLOBSERVACIONESOBJ',pic:''},{av:'GXV7',fld:'CTLEVALUADOR',pic:''},{av:'GXV8',fld:'CTLCOEVALUADOR',pic:''},{av:'GXV9',fld:'CTLCOMENEVALUADO',pic:''},{av:'GXV10',fld:'CTLASPECTOSFUERTES',pic:''},{av:'GXV11',fld:'CTLASPECTOSAMEJORAR',pic:''},{av:'GXV12',fld:'CTLOBSEVALUADOR',pic:''},{av:'GXV13',fld:'CTLEVALUACIONGLOBAL',pic:''},{av:'GXV14',fld:'CTLJUICIOGLOBAL',pic:''},{av:'GXV15',fld:'CTLFEEDBACK',pic:''},{av:'GXV16',fld:'CTLPOSTULA',pic:''},{av:'GXV17',fld:'CTLFUNDPOSTULACION',pic:''},{av:'GXV18',fld:'CTLFUNDEXCELENTE',pic:''},{av:'GXV19',fld:'CTLCOMPROMISODESARROLLO',pic:''},{av:'GXV20',fld:'CTLSEGUIMCOMPROMISODES',pic:''},{av:'GXV21',fld:'CTLCOMPETENCIAS',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[{av:'AV13cargar',fld:'vCARGAR',pic:'',hsh:true},{av:'AV8SdtConsolidarFormularios',fld:'vSDTCONSOLIDARFORMULARIOS',pic:''},{av:'AV17EvaluacionItem',fld:'vEVALUACIONITEM',pic:''},{av:'GXV1',fld:'CTLCALIFFINAL',pic:''},{av:'GXV2',fld:'CTLCALIFCARGO',pic:''},{av:'GXV3',fld:'CTLCENTROCOSTO',pic:''},{av:'GXV4',fld:'CTLNOMBREOBJ',pic:''},{av:'GXV5',fld:'CTLDESCRIPCIONOBJ',pic:''},{av:'GXV6',fld:'CTLOBSERVACIONESOBJ',pic:''},{av:'GXV7',fld:'CTLEVALUADOR',pic:''},{av:'GXV8',fld:'CTLCOEVALUADOR',pic:''},{av:'GXV9',fld:'CTLCOMENEVALUADO',pic:''},{av:'GXV10',fld:'CTLASPECTOSFUERTES',pic:''},{av:'GXV11',fld:'CTLASPECTOSAMEJORAR',pic:''},{av:'GXV12',fld:'CTLOBSEVALUADOR',pic:''},{av:'GXV13',fld:'CTLEVALUACIONGLOBAL',pic:''},{av:'GXV14',fld:'CTLJUICIOGLOBAL',pic:''},{av:'GXV15',fld:'CTLFEEDBACK',pic:''},{av:'GXV16',fld:'CTLPOSTULA',pic:''},{av:'GXV17',fld:'CTLFUNDPOSTULACION',pic:''},{av:'GXV18',fld:'CTLFUNDEXCELENTE',pic:''},{av:'GXV19',fld:'CTLCOMPROMISODESARROLLO',pic:''},{av:'GXV20',fld:'CTLSEGUIMCOMPROMISODES',pic:''},{av:'GXV21',fld:'CTLCOMPETENCIAS',pic:''}]}");
         setEventMetadata("'EVALUACIONES'","{handler:'E13952',iparms:[{av:'AV8SdtConsolidarFormularios',fld:'vSDTCONSOLIDARFORMULARIOS',pic:''},{av:'GXV1',fld:'CTLCALIFFINAL',pic:''},{av:'GXV2',fld:'CTLCALIFCARGO',pic:''},{av:'GXV3',fld:'CTLCENTROCOSTO',pic:''},{av:'GXV4',fld:'CTLNOMBREOBJ',pic:''},{av:'GXV5',fld:'CTLDESCRIPCIONOBJ',pic:''},{av:'GXV6',fld:'CTLOBSERVACIONESOBJ',pic:''},{av:'GXV7',fld:'CTLEVALUADOR',pic:''},{av:'GXV8',fld:'CTLCOEVALUADOR',pic:''},{av:'GXV9',fld:'CTLCOMENEVALUADO',pic:''},{av:'GXV10',fld:'CTLASPECTOSFUERTES',pic:''},{av:'GXV11',fld:'CTLASPECTOSAMEJORAR',pic:''},{av:'GXV12',fld:'CTLOBSEVALUADOR',pic:''},{av:'GXV13',fld:'CTLEVALUACIONGLOBAL',pic:''},{av:'GXV14',fld:'CTLJUICIOGLOBAL',pic:''},{av:'GXV15',fld:'CTLFEEDBACK',pic:''},{av:'GXV16',fld:'CTLPOSTULA',pic:''},{av:'GXV17',fld:'CTLFUNDPOSTULACION',pic:''},{av:'GXV18',fld:'CTLFUNDEXCELENTE',pic:''},{av:'GXV19',fld:'CTLCOMPROMISODESARROLLO',pic:''},{av:'GXV20',fld:'CTLSEGUIMCOMPROMISODES',pic:''},{av:'GXV21',fld:'CTLCOMPETENCIAS',pic:''}]");
         setEventMetadata("'EVALUACIONES'",",oparms:[{ctrl:'BTNEVALUACIONES',prop:'Class'},{ctrl:'BTNEVALUACIONES',prop:'Backcolor'},{ctrl:'BTNFORMULARIOS',prop:'Class'},{ctrl:'BTNFORMULARIOS',prop:'Backcolor'},{ctrl:'BTNDATOS',prop:'Class'},{ctrl:'BTNDATOS',prop:'Backcolor'},{av:'AV8SdtConsolidarFormularios',fld:'vSDTCONSOLIDARFORMULARIOS',pic:''},{av:'GXV1',fld:'CTLCALIFFINAL',pic:''},{av:'GXV2',fld:'CTLCALIFCARGO',pic:''},{av:'GXV3',fld:'CTLCENTROCOSTO',pic:''},{av:'GXV4',fld:'CTLNOMBREOBJ',pic:''},{av:'GXV5',fld:'CTLDESCRIPCIONOBJ',pic:''},{av:'GXV6',fld:'CTLOBSERVACIONESOBJ',pic:''},{av:'GXV7',fld:'CTLEVALUADOR',pic:''},{av:'GXV8',fld:'CTLCOEVALUADOR',pic:''},{av:'GXV9',fld:'CTLCOMENEVALUADO',pic:''},{av:'GXV10',fld:'CTLASPECTOSFUERTES',pic:''},{av:'GXV11',fld:'CTLASPECTOSAMEJORAR',pic:''},{av:'GXV12',fld:'CTLOBSEVALUADOR',pic:''},{av:'GXV13',fld:'CTLEVALUACIONGLOBAL',pic:''},{av:'GXV14',fld:'CTLJUICIOGLOBAL',pic:''},{av:'GXV15',fld:'CTLFEEDBACK',pic:''},{av:'GXV16',fld:'CTLPOSTULA',pic:''},{av:'GXV17',fld:'CTLFUNDPOSTULACION',pic:''},{av:'GXV18',fld:'CTLFUNDEXCELENTE',pic:''},{av:'GXV19',fld:'CTLCOMPROMISODESARROLLO',pic:''},{av:'GXV20',fld:'CTLSEGUIMCOMPROMISODES',pic:''},{av:'GXV21',fld:'CTLCOMPETENCIAS',pic:''}]}");
         // 'NADA' is bound to E19951, the client handler of the step-3 button; it returns only
         // button styles and checkbox values.
         setEventMetadata("'NADA'","{handler:'E19951',iparms:[{av:'GXV1',fld:'CTLCALIFFINAL',pic:''},{av:'GXV2',fld:'CTLCALIFCARGO',pic:''},{av:'GXV3',fld:'CTLCENTROCOSTO',pic:''},{av:'GXV4',fld:'CTLNOMBREOBJ',pic:''},{av:'GXV5',fld:'CTLDESCRIPCIONOBJ',pic:''},{av:'GXV6',fld:'CTLOBSERVACIONESOBJ',pic:''},{av:'GXV7',fld:'CTLEVALUADOR',pic:''},{av:'GXV8',fld:'CTLCOEVALUADOR',pic:''},{av:'GXV9',fld:'CTLCOMENEVALUADO',pic:''},{av:'GXV10',fld:'CTLASPECTOSFUERTES',pic:''},{av:'GXV11',fld:'CTLASPECTOSAMEJORAR',pic:''},{av:'GXV12',fld:'CTLOBSEVALUADOR',pic:''},{av:'GXV13',fld:'CTLEVALUACIONGLOBAL',pic:''},{av:'GXV14',fld:'CTLJUICIOGLOBAL',pic:''},{av:'GXV15',fld:'CTLFEEDBACK',pic:''},{av:'GXV16',fld:'CTLPOSTULA',pic:''},{av:'GXV17',fld:'CTLFUNDPOSTULACION',pic:''},{av:'GXV18',fld:'CTLFUNDEXCELENTE',pic:''},{av:'GXV19',fld:'CTLCOMPROMISODESARROLLO',pic:''},{av:'GXV20',fld:'CTLSEGUIMCOMPROMISODES',pic:''},{av:'GXV21',fld:'CTLCOMPETENCIAS',pic:''}]");
         setEventMetadata("'NADA'",",oparms:[{ctrl:'BTNEVALUACIONES',prop:'Class'},{ctrl:'BTNEVALUACIONES',prop:'Backcolor'},{ctrl:'BTNFORMULARIOS',prop:'Class'},{ctrl:'BTNFORMULARIOS',prop:'Backcolor'},{ctrl:'BTNDATOS',prop:'Class'},{ctrl:'BTNDATOS',prop:'Backcolor'},{av:'GXV1',fld:'CTLCALIFFINAL',pic:''},{av:'GXV2',fld:'CTLCALIFCARGO',pic:''},{av:'GXV3',fld:'CTLCENTROCOSTO',pic:''},{av:'GXV4',fld:'CTLNOMBREOBJ',pic:''},{av:'GXV5',fld:'CTLDESCRIPCIONOBJ',pic:''},{av:'GXV6',fld:'CTLOBSERVACIONESOBJ',pic:''},{av:'GXV7',fld:'CTLEVALUADOR',pic:''},{av:'GXV8',fld:'CTLCOEVALUADOR',pic:''},{av:'GXV9',fld:'CTLCOMENEVALUADO',pic:''},{av:'GXV10',fld:'CTLASPECTOSFUERTES',pic:''},{av:'GXV11',fld:'CTLASPECTOSAMEJORAR',pic:''},{av:'GXV12',fld:'CTLOBSEVALUADOR',pic:''},{av:'GXV13',fld:'CTLEVALUACIONGLOBAL',pic:''},{av:'GXV14',fld:'CTLJUICIOGLOBAL',pic:''},{av:'GXV15',fld:'CTLFEEDBACK',pic:''},{av:'GXV16',fld:'CTLPOSTULA',pic:''},{av:'GXV17',fld:'CTLFUNDPOSTULACION',pic:''},{av:'GXV18',fld:'CTLFUNDEXCELENTE',pic:''},{av:'GXV19',fld:'CTLCOMPROMISODESARROLLO',pic:''},{av:'GXV20',fld:'CTLSEGUIMCOMPROMISODES',pic:''},{av:'GXV21',fld:'CTLCOMPETENCIAS',pic:''}]}");
         setEventMetadata("'FORMULARIOS'","{handler:'E14952',iparms:[{av:'AV8SdtConsolidarFormularios',fld:'vSDTCONSOLIDARFORMULARIOS',pic:''},{av:'GXV1',fld:'CTLCALIFFINAL',pic:''},{av:'GXV2',fld:'CTLCALIFCARGO',pic:''},{av:'GXV3',fld:'CTLCENTROCOSTO',pic:''},{av:'GXV4',fld:'CTLNOMBREOBJ',pic:''},{av:'GXV5',fld:'CTLDESCRIPCIONOBJ',pic:''},{av:'GXV6',fld:'CTLOBSERVACIONESOBJ',pic:''},{av:'GXV7',fld:'CTLEVALUADOR',pic:''},{av:'GXV8',fld:'CTLCOEVALUADOR',pic:''},{av:'GXV9',fld:'CTLCOMENEVALUADO',pic:''},{av:'GXV10',fld:'CTLASPECTOSFUERTES',pic:''},{av:'GXV11',fld:'CTLASPECTOSAMEJORAR',pic:''},{av:'GXV12',fld:'CTLOBSEVALUADOR',pic:''},{av:'GXV13',fld:'CTLEVALUACIONGLOBAL',pic:''},{av:'GXV14',fld:'CTLJUICIOGLOBAL',pic:''},{av:'GXV15',fld:'CTLFEEDBACK',pic:''},{av:'GXV16',fld:'CTLPOSTULA',pic:''},{av:'GXV17',fld:'CTLFUNDPOSTULACION',pic:''},{av:'GXV18',fld:'CTLFUNDEXCELENTE',pic:''},{av:'GXV19',fld:'CTLCOMPROMISODESARROLLO',pic:''},{av:'GXV20',fld:'CTLSEGUIMCOMPROMISODES',pic:''},{av:'GXV21',fld:'CTLCOMPETENCIAS',pic:''}]");
         setEventMetadata("'FORMULARIOS'",",oparms:[{ctrl:'BTNEVALUACIONES',prop:'Class'},{ctrl:'BTNEVALUACIONES',prop:'Backcolor'},{ctrl:'BTNFORMULARIOS',prop:'Class'},{ctrl:'BTNFORMULARIOS',prop:'Backcolor'},{ctrl:'BTNDATOS',prop:'Class'},{ctrl:'BTNDATOS',prop:'Backcolor'},{av:'AV8SdtConsolidarFormularios',fld:'vSDTCONSOLIDARFORMULARIOS',pic:''},{av:'GXV1',fld:'CTLCALIFFINAL',pic:''},{av:'GXV2',fld:'CTLCALIFCARGO',pic:''},{av:'GXV3',fld:'CTLCENTROCOSTO',pic:''},{av:'GXV4',fld:'CTLNOMBREOBJ',pic:''},{av:'GXV5',fld:'CTLDESCRIPCIONOBJ',pic:''},{av:'GXV6',fld:'CTLOBSERVACIONESOBJ',pic:''},{av:'GXV7',fld:'CTLEVALUADOR',pic:''},{av:'GXV8',fld:'CTLCOEVALUADOR',pic:''},{av:'GXV9',fld:'CTLCOMENEVALUADO',pic:''},{av:'GXV10',fld:'CTLASPECTOSFUERTES',pic:''},{av:'GXV11',fld:'CTLASPECTOSAMEJORAR',pic:''},{av:'GXV12',fld:'CTLOBSEVALUADOR',pic:''},{av:'GXV13',fld:'CTLEVALUACIONGLOBAL',pic:''},{av:'GXV14',fld:'CTLJUICIOGLOBAL',pic:''},{av:'GXV15',fld:'CTLFEEDBACK',pic:''},{av:'GXV16',fld:'CTLPOSTULA',pic:''},{av:'GXV17',fld:'CTLFUNDPOSTULACION',pic:''},{av:'GXV18',fld:'CTLFUNDEXCELENTE',pic:''},{av:'GXV19',fld:'CTLCOMPROMISODESARROLLO',pic:''},{av:'GXV20',fld:'CTLSEGUIMCOMPROMISODES',pic:''},{av:'GXV21',fld:'CTLCOMPETENCIAS',pic:''}]}");
         // Only this event sends and returns vMARCARTODOS, which E15952 needs in order to flip the
         // current state.
         setEventMetadata("'MARCARDESMARCARTODOS'","{handler:'E15952',iparms:[{av:'AV37marcarTodos',fld:'vMARCARTODOS',pic:''},{av:'AV8SdtConsolidarFormularios',fld:'vSDTCONSOLIDARFORMULARIOS',pic:''},{av:'GXV1',fld:'CTLCALIFFINAL',pic:''},{av:'GXV2',fld:'CTLCALIFCARGO',pic:''},{av:'GXV3',fld:'CTLCENTROCOSTO',pic:''},{av:'GXV4',fld:'CTLNOMBREOBJ',pic:''},{av:'GXV5',fld:'CTLDESCRIPCIONOBJ',pic:''},{av:'GXV6',fld:'CTLOBSERVACIONESOBJ',pic:''},{av:'GXV7',fld:'CTLEVALUADOR',pic:''},{av:'GXV8',fld:'CTLCOEVALUADOR',pic:''},{av:'GXV9',fld:'CTLCOMENEVALUADO',pic:''},{av:'GXV10',fld:'CTLASPECTOSFUERTES',pic:''},{av:'GXV11',fld:'CTLASPECTOSAMEJORAR',pic:''},{av:'GXV12',fld:'CTLOBSEVALUADOR',pic:''},{av:'GXV13',fld:'CTLEVALUACIONGLOBAL',pic:''},{av:'GXV14',fld:'CTLJUICIOGLOBAL',pic:''},{av:'GXV15',fld:'CTLFEEDBACK',pic:''},{av:'GXV16',fld:'CTLPOSTULA',pic:''},{av:'GXV17',fld:'CTLFUNDPOSTULACION',pic:''},{av:'GXV18',fld:'CTLFUNDEXCELENTE',pic:''},{av:'GXV19',fld:'CTLCOMPROMISODESARROLLO',pic:''},{av:'GXV20',fld:'CTLSEGUIMCOMPROMISODES',pic:''},{av:'GXV21',fld:'CTLCOMPETENCIAS',pic:''}]");
         setEventMetadata("'MARCARDESMARCARTODOS'",",oparms:[{av:'AV37marcarTodos',fld:'vMARCARTODOS',pic:''},{av:'AV8SdtConsolidarFormularios',fld:'vSDTCONSOLIDARFORMULARIOS',pic:''},{av:'GXV1',fld:'CTLCALIFFINAL',pic:''},{av:'GXV2',fld:'CTLCALIFCARGO',pic:''},{av:'GXV3',fld:'CTLCENTROCOSTO',pic:''},{av:'GXV4',fld:'CTLNOMBREOBJ',pic:''},{av:'GXV5',fld:'CTLDESCRIPCIONOBJ',pic:''},{av:'GXV6',fld:'CTLOBSERVACIONESOBJ',pic:''},{av:'GXV7',fld:'CTLEVALUADOR',pic:''},{av:'GXV8',fld:'CTLCOEVALUADOR',pic:''},{av:'GXV9',fld:'CTLCOMENEVALUADO',pic:''},{av:'GXV10',fld:'CTLASPECTOSFUERTES',pic:''},{av:'GXV11',fld:'CTLASPECTOSAMEJORAR',pic:''},{av:'GXV12',fld:'CTLOBSEVALUADOR',pic:''},{av:'GXV13',fld:'CTLEVALUACIONGLOBAL',pic:''},{av:'GXV14',fld:'CTLJUICIOGLOBAL',pic:''},{av:'GXV15',fld:'CTLFEEDBACK',pic:''},{av:'GXV16',fld:'CTLPOSTULA',pic:''},{av:'GXV17',fld:'CTLFUNDPOSTULACION',pic:''},{av:'GXV18',fld:'CTLFUNDEXCELENTE',pic:''},{av:'GXV19',fld:'CTLCOMPROMISODESARROLLO',pic:''},{av:'GXV20',fld:'CTLSEGUIMCOMPROMISODES',pic:''},{av:'GXV21',fld:'CTLCOMPETENCIAS',pic:''}]}");
         setEventMetadata("'PDF'","{handler:'E16952',iparms:[{av:'AV8SdtConsolidarFormularios',fld:'vSDTCONSOLIDARFORMULARIOS',pic:''},{av:'GXV1',fld:'CTLCALIFFINAL',pic:''},{av:'GXV2',fld:'CTLCALIFCARGO',pic:''},{av:'GXV3',fld:'CTLCENTROCOSTO',pic:''},{av:'GXV4',fld:'CTLNOMBREOBJ',pic:''},{av:'GXV5',fld:'CTLDESCRIPCIONOBJ',pic:''},{av:'GXV6',fld:'CTLOBSERVACIONESOBJ',pic:''},{av:'GXV7',fld:'CTLEVALUADOR',pic:''},{av:'GXV8',fld:'CTLCOEVALUADOR',pic:''},{av:'GXV9',fld:'CTLCOMENEVALUADO',pic:''},{av:'GXV10',fld:'CTLASPECTOSFUERTES',pic:''},{av:'GXV11',fld:'CTLASPECTOSAMEJORAR',pic:''},{av:'GXV12',fld:'CTLOBSEVALUADOR',pic:''},{av:'GXV13',fld:'CTLEVALUACIONGLOBAL',pic:''},{av:'GXV14',fld:'CTLJUICIOGLOBAL',pic:''},{av:'GXV15',fld:'CTLFEEDBACK',pic:''},{av:'GXV16',fld:'CTLPOSTULA',pic:''},{av:'GXV17',fld:'CTLFUNDPOSTULACION',pic:''},{av:'GXV18',fld:'CTLFUNDEXCELENTE',pic:''},{av:'GXV19',fld:'CTLCOMPROMISODESARROLLO',pic:''},{av:'GXV20',fld:'CTLSEGUIMCOMPROMISODES',pic:''},{av:'GXV21',fld:'CTLCOMPETENCIAS',pic:''}]");
         setEventMetadata("'PDF'",",oparms:[{av:'AV8SdtConsolidarFormularios',fld:'vSDTCONSOLIDARFORMULARIOS',pic:''},{av:'GXV1',fld:'CTLCALIFFINAL',pic:''},{av:'GXV2',fld:'CTLCALIFCARGO',pic:''},{av:'GXV3',fld:'CTLCENTROCOSTO',pic:''},{av:'GXV4',fld:'CTLNOMBREOBJ',pic:''},{av:'GXV5',fld:'CTLDESCRIPCIONOBJ',pic:''},{av:'GXV6',fld:'CTLOBSERVACIONESOBJ',pic:''},{av:'GXV7',fld:'CTLEVALUADOR',pic:''},{av:'GXV8',fld:'CTLCOEVALUADOR',pic:''},{av:'GXV9',fld:'CTLCOMENEVALUADO',pic:''},{av:'GXV10',fld:'CTLASPECTOSFUERTES',pic:''},{av:'GXV11',fld:'CTLASPECTOSAMEJORAR',pic:''},{av:'GXV12',fld:'CTLOBSEVALUADOR',pic:''},{av:'GXV13',fld:'CTLEVALUACIONGLOBAL',pic:''},{av:'GXV14',fld:'CTLJUICIOGLOBAL',pic:''},{av:'GXV15',fld:'CTLFEEDBACK',pic:''},{av:'GXV16',fld:'CTLPOSTULA',pic:''},{av:'GXV17',fld:'CTLFUNDPOSTULACION',pic:''},{av:'GXV18',fld:'CTLFUNDEXCELENTE',pic:''},{av:'GXV19',fld:'CTLCOMPROMISODESARROLLO',pic:''},{av:'GXV20',fld:'CTLSEGUIMCOMPROMISODES',pic:''},{av:'GXV21',fld:'CTLCOMPETENCIAS',pic:''}]}");
         setEventMetadata("'EXPORTAEXCEL'","{handler:'E17952',iparms:[{av:'AV8SdtConsolidarFormularios',fld:'vSDTCONSOLIDARFORMULARIOS',pic:''},{av:'GXV1',fld:'CTLCALIFFINAL',pic:''},{av:'GXV2',fld:'CTLCALIFCARGO',pic:''},{av:'GXV3',fld:'CTLCENTROCOSTO',pic:''},{av:'GXV4',fld:'CTLNOMBREOBJ',pic:''},{av:'GXV5',fld:'CTLDESCRIPCIONOBJ',pic:''},{av:'GXV6',fld:'CTLOBSERVACIONESOBJ',pic:''},{av:'GXV7',fld:'CTLEVALUADOR',pic:''},{av:'GXV8',fld:'CTLCOEVALUADOR',pic:''},{av:'GXV9',fld:'CTLCOMENEVALUADO',pic:''},{av:'GXV10',fld:'CTLASPECTOSFUERTES',pic:''},{av:'GXV11',fld:'CTLASPECTOSAMEJORAR',pic:''},{av:'GXV12',fld:'CTLOBSEVALUADOR',pic:''},{av:'GXV13',fld:'CTLEVALUACIONGLOBAL',pic:''},{av:'GXV14',fld:'CTLJUICIOGLOBAL',pic:''},{av:'GXV15',fld:'CTLFEEDBACK',pic:''},{av:'GXV16',fld:'CTLPOSTULA',pic:''},{av:'GXV17',fld:'CTLFUNDPOSTULACION',pic:''},{av:'GXV18',fld:'CTLFUNDEXCELENTE',pic:''},{av:'GXV19',fld:'CTLCOMPROMISODESARROLLO',pic:''},{av:'GXV20',fld:'CTLSEGUIMCOMPROMISODES',pic:''},{av:'GXV21',fld:'CTLCOMPETENCIAS',pic:''}]");
         setEventMetadata("'EXPORTAEXCEL'",",oparms:[{av:'AV8SdtConsolidarFormularios',fld:'vSDTCONSOLIDARFORMULARIOS',pic:''},{av:'GXV1',fld:'CTLCALIFFINAL',pic:''},{av:'GXV2',fld:'CTLCALIFCARGO',pic:''},{av:'GXV3',fld:'CTLCENTROCOSTO',pic:''},{av:'GXV4',fld:'CTLNOMBREOBJ',pic:''},{av:'GXV5',fld:'CTLDESCRIPCIONOBJ',pic:''},{av:'GXV6',fld:'CTLOBSERVACIONESOBJ',pic:''},{av:'GXV7',fld:'CTLEVALUADOR',pic:''},{av:'GXV8',fld:'CTLCOEVALUADOR',pic:''},{av:'GXV9',fld:'CTLCOMENEVALUADO',pic:''},{av:'GXV10',fld:'CTLASPECTOSFUERTES',pic:''},{av:'GXV11',fld:'CTLASPECTOSAMEJORAR',pic:''},{av:'GXV12',fld:'CTLOBSEVALUADOR',pic:''},{av:'GXV13',fld:'CTLEVALUACIONGLOBAL',pic:''},{av:'GXV14',fld:'CTLJUICIOGLOBAL',pic:''},{av:'GXV15',fld:'CTLFEEDBACK',pic:''},{av:'GXV16',fld:'CTLPOSTULA',pic:''},{av:'GXV17',fld:'CTLFUNDPOSTULACION',pic:''},{av:'GXV18',fld:'CTLFUNDEXCELENTE',pic:''},{av:'GXV19',fld:'CTLCOMPROMISODESARROLLO',pic:''},{av:'GXV20',fld:'CTLSEGUIMCOMPROMISODES',pic:''},{av:'GXV21',fld:'CTLCOMPETENCIAS',pic:''}]}");
      }

      /// <summary>
      /// Flushes output and closes cursors (an empty method here). Connections are closed only when
      /// IsMain is true, so a page running in a caller's context leaves them open.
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
      /// Resets strings to blank and creates fresh objects. It creates the session handle and
      /// one-element fetch buffers for the two cursors, then builds pr_default from
      /// consolidadoevaluaciones3__default and those buffers. The buffer order matters: the first
      /// group belongs to cursor 0 (H00952) and the second to cursor 1 (H00953), matching
      /// pr_default.execute(0) and execute(1). Each fetch fills index [0], which is why the cursor
      /// loops read [0].
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         AV41postulados = "";
         GXKey = "";
         A1275EvOFunApeN = "";
         A1278EvOCarDesc = "";
         A1276EvRFunApeN = "";
         A1457EVCFunApeN = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Starts with an empty consolidation object; E11952 then fills it from the session, and
         // on POST STRUP950 replaces it with the posted copy.
         AV8SdtConsolidarFormularios = new SdtSDTConsolidarFormularios(context);
         scmdbuf = "";
         H00952_A1273EvOFunId = new int[1] ;
         H00952_A1274EvRFunId = new int[1] ;
         H00952_A1265EvId = new int[1] ;
         H00952_A1277EvOCarId = new short[1] ;
         H00952_A1278EvOCarDesc = new string[] {""} ;
         H00952_n1278EvOCarDesc = new bool[] {false} ;
         AV22EvOCarDesc1Aux = "";
         // The session handle comes from the context and is used for every
         // "ConsolidadoEvaluaciones2." key and for "SDTConsolidarFormularios".
         AV9WebSession = context.GetSession();
         GXEncryptionTmp = "";
         AV40pathExportacion = "";
         AV6retMsg = "";
         AV17EvaluacionItem = new SdtSDTConsolidarFormularios_EvaluacionesItem(context);
         AV5FormulariosItem = new SdtSDTConsolidarFormularios_FormulariosItem(context);
         AV43SdtConsolidarFormulariosAux = new SdtSDTConsolidarFormularios(context);
         H00953_A1265EvId = new int[1] ;
         H00953_A1272EvMetodo = new short[1] ;
         H00953_A1273EvOFunId = new int[1] ;
         H00953_A1295EvCalifAEv = new decimal[1] ;
         H00953_A1277EvOCarId = new short[1] ;
         H00953_A1274EvRFunId = new int[1] ;
         H00953_A1452EVCFunId = new int[1] ;
         H00953_n1452EVCFunId = new bool[] {false} ;
         H00953_A1425EvPostulad = new short[1] ;
         H00953_A1278EvOCarDesc = new string[] {""} ;
         H00953_n1278EvOCarDesc = new bool[] {false} ;
         H00953_A1456EVCFunApe2 = new string[] {""} ;
         H00953_n1456EVCFunApe2 = new bool[] {false} ;
         H00953_A1455EVCFunApe1 = new string[] {""} ;
         H00953_n1455EVCFunApe1 = new bool[] {false} ;
         H00953_A1454EVCFunNom2 = new string[] {""} ;
         H00953_n1454EVCFunNom2 = new bool[] {false} ;
         H00953_A1453EVCFunNom1 = new string[] {""} ;
         H00953_n1453EVCFunNom1 = new bool[] {false} ;
         H00953_A1288EvRFunApe2 = new string[] {""} ;
         H00953_n1288EvRFunApe2 = new bool[] {false} ;
         H00953_A1287EvRFunApe1 = new string[] {""} ;
         H00953_n1287EvRFunApe1 = new bool[] {false} ;
         H00953_A1286EvRFunNom2 = new string[] {""} ;
         H00953_n1286EvRFunNom2 = new bool[] {false} ;
         H00953_A1285EvRFunNom1 = new string[] {""} ;
         H00953_n1285EvRFunNom1 = new bool[] {false} ;
         H00953_A1284EvOFunApe2 = new string[] {""} ;
         H00953_n1284EvOFunApe2 = new bool[] {false} ;
         H00953_A1283EvOFunApe1 = new string[] {""} ;
         H00953_n1283EvOFunApe1 = new bool[] {false} ;
         H00953_A1282EvOFunNom2 = new string[] {""} ;
         H00953_n1282EvOFunNom2 = new bool[] {false} ;
         H00953_A1281EvOFunNom1 = new string[] {""} ;
         H00953_n1281EvOFunNom1 = new bool[] {false} ;
         A1456EVCFunApe2 = "";
         A1455EVCFunApe1 = "";
         A1454EVCFunNom2 = "";
         A1453EVCFunNom1 = "";
         A1288EvRFunApe2 = "";
         A1287EvRFunApe1 = "";
         A1286EvRFunNom2 = "";
         A1285EvRFunNom1 = "";
         A1284EvOFunApe2 = "";
         A1283EvOFunApe1 = "";
         A1282EvOFunNom2 = "";
         A1281EvOFunNom1 = "";
         GXt_char1 = "";
         AV32FormularioItem = new SdtSDTConsolidarFormularios_FormulariosItem(context);
         AV33FormularioItemAux = new SdtSDTConsolidarFormularios_FormulariosItem(context);
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         bttBtnevaluaciones_Jsonclick = "";
         bttBtnformularios_Jsonclick = "";
         bttBtndatos_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         bttButton1_Jsonclick = "";
         bttButton3_Jsonclick = "";
         sImgUrl = "";
         imgImgmarcadesmarca_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         pr_default = new DataStoreProvider(context, new consolidadoevaluaciones3__default(),
            new Object[][] {
                new Object[] {
               H00952_A1273EvOFunId, H00952_A1274EvRFunId, H00952_A1265EvId, H00952_A1277EvOCarId, H00952_A1278EvOCarDesc, H00952_n1278EvOCarDesc
               }
               , new Object[] {
               H00953_A1265EvId, H00953_A1272EvMetodo, H00953_A1273EvOFunId, H00953_A1295EvCalifAEv, H00953_A1277EvOCarId, H00953_A1274EvRFunId, H00953_A1452EVCFunId, H00953_n1452EVCFunId, H00953_A1425EvPostulad, H00953_A1278EvOCarDesc,
               H00953_n1278EvOCarDesc, H00953_A1456EVCFunApe2, H00953_n1456EVCFunApe2, H00953_A1455EVCFunApe1, H00953_n1455EVCFunApe1, H00953_A1454EVCFunNom2, H00953_n1454EVCFunNom2, H00953_A1453EVCFunNom1, H00953_n1453EVCFunNom1, H00953_A1288EvRFunApe2,
               H00953_n1288EvRFunApe2, H00953_A1287EvRFunApe1, H00953_n1287EvRFunApe1, H00953_A1286EvRFunNom2, H00953_n1286EvRFunNom2, H00953_A1285EvRFunNom1, H00953_n1285EvRFunNom1, H00953_A1284EvOFunApe2, H00953_n1284EvOFunApe2, H00953_A1283EvOFunApe1,
               H00953_n1283EvOFunApe1, H00953_A1282EvOFunNom2, H00953_n1282EvOFunNom2, H00953_A1281EvOFunNom1, H00953_n1281EvOFunNom1
               }
            }
         );
         /* Execute Start event if defined. */
         context.Gx_err = 0;
      }

      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// Non-zero means parameters were already supplied, as getresponse sets; INITWEB then skips
      /// reading the URL parameters.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 when an ajax call fails validation. A non-zero value suppresses START952 and
      /// content rendering.
      /// </summary>
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      /// <summary>
      /// State filter: 0 means no filter, and 1 to 3 select rows as described in S132. It is
      /// restored from and saved to the session with one digit.
      /// </summary>
      private short AV16Estado ;
      /// <summary>
      /// Cargo id filter (picture ZZZ9); 0 disables it.
      /// </summary>
      private short AV24EvOCarIdFiltro ;
      private short A1272EvMetodo ;
      private short A1277EvOCarId ;
      private short A1425EvPostulad ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short AV23EvOCarIdAux ;
      private short AV7retN ;
      private short AV44sinEvaluarFiltro ;
      private short AV12aMedioEvaluarFiltro ;
      private short AV19evaluadosFiltro ;
      /// <summary>
      /// 1 when rendered through getresponse. It makes WB950 write the head and the opening form,
      /// and WE952 write the closing form.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// Person id filters for the evaluated person, the evaluator and the co-evaluator (picture
      /// ZZZZZZZZ9); 0 disables each one.
      /// </summary>
      private int AV26EvOFunIdFiltro ;
      private int AV28EvRFunIdFiltro ;
      private int AV21EVCFunIdFiltro ;
      private int A1265EvId ;
      private int A1273EvOFunId ;
      private int A1274EvRFunId ;
      private int A1452EVCFunId ;
      private int bttBtnevaluaciones_Backcolor ;
      private int bttBtnformularios_Backcolor ;
      private int bttBtndatos_Backcolor ;
      /// <summary>
      /// 1-based loop counters for the collection walks in E11952, S142, S132 and the
      /// selection-matching loop.
      /// </summary>
      private int AV70GXV22 ;
      private int AV72GXV23 ;
      private int AV73GXV24 ;
      private int GXt_int2 ;
      private int GXt_int3 ;
      private int GXt_int4 ;
      private int GXt_int5 ;
      private int AV75GXV25 ;
      private int idxLst ;
      /// <summary>
      /// Grade read from cursor 1. For method-2 evaluations, S132 compares it with -2, -1 and 0 to
      /// apply the state filter.
      /// </summary>
      private decimal A1295EvCalifAEv ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Postulation filter text: blank keeps all rows, "P" keeps EvPostulad 1 and "N" keeps
      /// EvPostulad 0.
      /// </summary>
      private string AV41postulados ;
      /// <summary>
      /// URL encryption key decrypted from the GX_SESSION_ID cookie, used by UriEncrypt64 in E16952
      /// and E17952.
      /// </summary>
      private string GXKey ;
      private string A1275EvOFunApeN ;
      private string A1278EvOCarDesc ;
      private string A1276EvRFunApeN ;
      private string A1457EVCFunApeN ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string chkavCtlcaliffinal_Internalname ;
      private string chkavCtlcalifcargo_Internalname ;
      private string chkavCtlcentrocosto_Internalname ;
      private string chkavCtlnombreobj_Internalname ;
      private string chkavCtldescripcionobj_Internalname ;
      private string chkavCtlobservacionesobj_Internalname ;
      private string chkavCtlevaluador_Internalname ;
      private string chkavCtlcoevaluador_Internalname ;
      private string chkavCtlcomenevaluado_Internalname ;
      private string chkavCtlaspectosfuertes_Internalname ;
      private string chkavCtlaspectosamejorar_Internalname ;
      private string chkavCtlobsevaluador_Internalname ;
      private string chkavCtlevaluacionglobal_Internalname ;
      private string chkavCtljuicioglobal_Internalname ;
      private string chkavCtlfeedback_Internalname ;
      private string chkavCtlpostula_Internalname ;
      private string chkavCtlfundpostulacion_Internalname ;
      private string chkavCtlfundexcelente_Internalname ;
      private string chkavCtlcompromisodesarrollo_Internalname ;
      private string chkavCtlseguimcompromisodes_Internalname ;
      private string chkavCtlcompetencias_Internalname ;
      private string bttBtnevaluaciones_Class ;
      private string bttBtnevaluaciones_Internalname ;
      private string bttBtnformularios_Class ;
      private string bttBtnformularios_Internalname ;
      private string bttBtndatos_Class ;
      private string bttBtndatos_Internalname ;
      private string scmdbuf ;
      private string AV22EvOCarDesc1Aux ;
      private string imgImgmarcadesmarca_Internalname ;
      private string GXEncryptionTmp ;
      private string AV40pathExportacion ;
      private string AV6retMsg ;
      private string A1456EVCFunApe2 ;
      private string A1455EVCFunApe1 ;
      private string A1454EVCFunNom2 ;
      private string A1453EVCFunNom1 ;
      private string A1288EvRFunApe2 ;
      private string A1287EvRFunApe1 ;
      private string A1286EvRFunNom2 ;
      private string A1285EvRFunNom1 ;
      private string A1284EvOFunApe2 ;
      private string A1283EvOFunApe1 ;
      private string A1282EvOFunNom2 ;
      private string A1281EvOFunNom1 ;
      private string GXt_char1 ;
      private string sStyleString ;
      private string tblTablemain_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTableborde_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string tblTable1_Internalname ;
      private string TempTags ;
      private string bttBtnevaluaciones_Jsonclick ;
      private string bttBtnformularios_Jsonclick ;
      private string bttBtndatos_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string tblTabledatos_Internalname ;
      private string tblTable3_Internalname ;
      private string sImgUrl ;
      private string imgImgmarcadesmarca_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string tblTable2_Internalname ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// When true, the next Refresh rebuilds the form list through S132. E11952 sets it and E12952
      /// clears it, and its value is protected by a signed hash.
      /// </summary>
      private bool AV13cargar ;
      /// <summary>
      /// Current mark-all state, posted back so E15952 can flip it.
      /// </summary>
      private bool AV37marcarTodos ;
      /// <summary>
      /// Set once the content chain has rendered, so later WB950 calls in the same request write
      /// nothing.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Each subroutine and event clears this flag on entry, and callers test it after each
      /// subroutine call.
      /// </summary>
      private bool returnInSub ;
      private bool n1278EvOCarDesc ;
      /// <summary>
      /// Loop control for S142: true means a full pass removed nothing and the loop can stop.
      /// </summary>
      private bool AV42salir ;
      private bool n1452EVCFunId ;
      private bool n1456EVCFunApe2 ;
      private bool n1455EVCFunApe1 ;
      private bool n1454EVCFunNom2 ;
      private bool n1453EVCFunNom1 ;
      private bool n1288EvRFunApe2 ;
      private bool n1287EvRFunApe1 ;
      private bool n1286EvRFunNom2 ;
      private bool n1285EvRFunNom1 ;
      private bool n1284EvOFunApe2 ;
      private bool n1283EvOFunApe1 ;
      private bool n1282EvOFunNom2 ;
      private bool n1281EvOFunNom1 ;
      /// <summary>
      /// Per-row keep decision in S132, built from the state, id and postulation filters.
      /// </summary>
      private bool AV45va ;
      private string imgImgmarcadesmarca_Bitmap ;
      private IGxSession AV9WebSession ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the two cursors: 0 reads cargo data per evaluation (H00952), and 1 reads full
      /// evaluation rows with names (H00953).
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor 0. Each holds one value, rewritten on every fetch; the n-prefixed
      /// array is the null indicator for the description.
      /// </summary>
      private int[] H00952_A1273EvOFunId ;
      private int[] H00952_A1274EvRFunId ;
      private int[] H00952_A1265EvId ;
      private short[] H00952_A1277EvOCarId ;
      private string[] H00952_A1278EvOCarDesc ;
      private bool[] H00952_n1278EvOCarDesc ;
      /// <summary>
      /// Fetch buffers for cursor 1, paired with null indicators for the nullable co-evaluator id,
      /// cargo description and name parts.
      /// </summary>
      private int[] H00953_A1265EvId ;
      private short[] H00953_A1272EvMetodo ;
      private int[] H00953_A1273EvOFunId ;
      private decimal[] H00953_A1295EvCalifAEv ;
      private short[] H00953_A1277EvOCarId ;
      private int[] H00953_A1274EvRFunId ;
      private int[] H00953_A1452EVCFunId ;
      private bool[] H00953_n1452EVCFunId ;
      private short[] H00953_A1425EvPostulad ;
      private string[] H00953_A1278EvOCarDesc ;
      private bool[] H00953_n1278EvOCarDesc ;
      private string[] H00953_A1456EVCFunApe2 ;
      private bool[] H00953_n1456EVCFunApe2 ;
      private string[] H00953_A1455EVCFunApe1 ;
      private bool[] H00953_n1455EVCFunApe1 ;
      private string[] H00953_A1454EVCFunNom2 ;
      private bool[] H00953_n1454EVCFunNom2 ;
      private string[] H00953_A1453EVCFunNom1 ;
      private bool[] H00953_n1453EVCFunNom1 ;
      private string[] H00953_A1288EvRFunApe2 ;
      private bool[] H00953_n1288EvRFunApe2 ;
      private string[] H00953_A1287EvRFunApe1 ;
      private bool[] H00953_n1287EvRFunApe1 ;
      private string[] H00953_A1286EvRFunNom2 ;
      private bool[] H00953_n1286EvRFunNom2 ;
      private string[] H00953_A1285EvRFunNom1 ;
      private bool[] H00953_n1285EvRFunNom1 ;
      private string[] H00953_A1284EvOFunApe2 ;
      private bool[] H00953_n1284EvOFunApe2 ;
      private string[] H00953_A1283EvOFunApe1 ;
      private bool[] H00953_n1283EvOFunApe1 ;
      private string[] H00953_A1282EvOFunNom2 ;
      private bool[] H00953_n1282EvOFunNom2 ;
      private string[] H00953_A1281EvOFunNom1 ;
      private bool[] H00953_n1281EvOFunNom1 ;
      private GXCheckbox chkavCtlcaliffinal ;
      private GXCheckbox chkavCtlcalifcargo ;
      private GXCheckbox chkavCtlcentrocosto ;
      private GXCheckbox chkavCtlnombreobj ;
      private GXCheckbox chkavCtldescripcionobj ;
      private GXCheckbox chkavCtlobservacionesobj ;
      private GXCheckbox chkavCtlevaluador ;
      private GXCheckbox chkavCtlcoevaluador ;
      private GXCheckbox chkavCtlcomenevaluado ;
      private GXCheckbox chkavCtlaspectosfuertes ;
      private GXCheckbox chkavCtlaspectosamejorar ;
      private GXCheckbox chkavCtlobsevaluador ;
      private GXCheckbox chkavCtlevaluacionglobal ;
      private GXCheckbox chkavCtljuicioglobal ;
      private GXCheckbox chkavCtlfeedback ;
      private GXCheckbox chkavCtlpostula ;
      private GXCheckbox chkavCtlfundpostulacion ;
      private GXCheckbox chkavCtlfundexcelente ;
      private GXCheckbox chkavCtlcompromisodesarrollo ;
      private GXCheckbox chkavCtlseguimcompromisodes ;
      private GXCheckbox chkavCtlcompetencias ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebForm Form ;
      /// <summary>
      /// The consolidation object shared across the three steps: its checkbox flags, its
      /// Evaluaciones list and its Formularios list.
      /// </summary>
      private SdtSDTConsolidarFormularios AV8SdtConsolidarFormularios ;
      /// <summary>
      /// Second copy loaded from the same session XML in S132, kept only to look up previous Selecc
      /// values while the main list is rebuilt.
      /// </summary>
      private SdtSDTConsolidarFormularios AV43SdtConsolidarFormulariosAux ;
      private SdtSDTConsolidarFormularios_EvaluacionesItem AV17EvaluacionItem ;
      private SdtSDTConsolidarFormularios_FormulariosItem AV5FormulariosItem ;
      private SdtSDTConsolidarFormularios_FormulariosItem AV32FormularioItem ;
      private SdtSDTConsolidarFormularios_FormulariosItem AV33FormularioItemAux ;
   }

}
