/*
 * Serves a paged web grid of additional-attribute definitions (description, classifier, type,
 * length, decimals, id), filtered by a table code, a description search text and a type, with
 * popups to add, modify, import or delete rows. The page steps run in the order getresponse shows:
 * PA182 checks the encrypted query string and reads the caller code, WS182 runs START182 and then
 * EVT182 to read the post and dispatch the clicked event, and WE182 renders through Refresh and
 * RF182. RF182 opens cursor 0 for one page of at most ten rows and hands each row to E15182, which
 * emits it through sendrow_482. Deleting takes two requests: E17182 checks report usage and opens
 * a confirmation popup that writes AV12respuesta, and the next E14182 deletes when that answer is
 * "S". Filter, paging and pending-delete values travel between requests in hidden fields and
 * hidden form controls.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The page keeps its state in instance fields. initialize and initialize_properties reset them,
   /// and STRUP180, INITWEB or the grid row loop refill them on each request, so any field an event
   /// handler reads must be filled by one of those before the handler runs. The class implements
   /// IRequiresSessionState, so ASP.NET gives it session state.
   /// </summary>
   public class atribadicionales : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when this page is the entry point. It builds its own context, loads the three named
      /// data stores and sets IsMain, so cleanup later closes the connections this instance opened.
      /// The theme "Humano" is set here and again in initialize_properties.
      /// </summary>
      public atribadicionales( )
      {
         context = new Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER") ;
         dsMaster = context.GetDataStore("Master") ;
         dsDefault = context.GetDataStore("Default") ;
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another program calls this page with a shared context. IsMain stays false, so
      /// cleanup leaves the caller's connections open. The data stores come from the caller's
      /// context and are not loaded again.
      /// </summary>
      public atribadicionales( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER") ;
         dsMaster = context.GetDataStore("Master") ;
         dsDefault = context.GetDataStore("Default") ;
      }

      /// <summary>
      /// The caller code stored here decides in E13182 which table code the page works on and which
      /// permission character it checks. It is also part of every self link and form action the
      /// page builds.
      /// </summary>
      public void execute( string aP0_Llamador )
      {
         this.AV21Llamador = aP0_Llamador;
         executePrivate();
      }

      /// <summary>
      /// isStatic is cleared before the normal web lifecycle runs.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the three combo boxes. It must run before initialize_properties, init_web_controls
      /// or sendrow_482 touch them, and webExecute and setparameters call it before anything else.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavFunatabla = new GXCombobox();
         cmbavFunatipo = new GXCombobox();
         cmbFunATipo = new GXCombobox();
      }

      /// <summary>
      /// Routes the request by its first parameter. "dyncall", the grid new-row call and the grid
      /// refresh call are answered directly and return before the master page is created. The two
      /// event modes re-read the caller code and continue. Any other value is a plain page request.
      /// Each branch first checks IsValidAjaxCall, and when that fails it sets GxWebError to 1 and
      /// returns, which stops every later rendering step.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars is still 0 here unless getresponse set it to 1, so component rendering skips
         // parameter routing.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "Llamador");
            // The raw value is kept because DecryptAjaxCall replaces it. The plain-page branch
            // restores it, so the unencrypted caller code is what PA182 and the rest of the
            // request see.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // JavaScript output is switched off during SPA requests. toggleJsOutput records
            // whether it was on before, so the re-enable at the end of the block only restores
            // output that was already active.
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
               gxfirstwebparm = GetFirstPar( "Llamador");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "Llamador");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdatribadic") == 0 )
            {
               // New-row call. The row count and current index are read by name, then two
               // visibility values are read positionally with GetNextPar: delete button first,
               // then modify button. That order must match what the client sends.
               nRC_GXsfl_48 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_48"), "."));
               nGXsfl_48_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_48_idx"), "."));
               sGXsfl_48_idx = GetPar( "sGXsfl_48_idx");
               edtavBtneliminar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_48_Refreshing);
               edtavBtnmodificar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_48_Refreshing);
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Emits rows until the index passes the posted row count, then answers with the
               // grid's JSON alone.
               gxnrGrdatribadic_newrow ();
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdatribadic") == 0 )
            {
               // Grid refresh call. GetPar reads named values, while each GetNextPar consumes the
               // next positional one: table combo, type combo, delete visibility, modify
               // visibility, in that order. Changing this order would shift every later positional
               // value.
               subGrdatribadic_Rows = (int)(NumberUtil.Val( GetPar( "subGrdatribadic_Rows"), "."));
               cmbavFunatabla.FromJSonString( GetNextPar( ));
               AV19FunATabla = GetPar( "FunATabla");
               AV8comenzando = GetPar( "comenzando");
               cmbavFunatipo.FromJSonString( GetNextPar( ));
               AV10FunATipo = GetPar( "FunATipo");
               AV12respuesta = GetPar( "respuesta");
               AV9FunAIdPant = (short)(NumberUtil.Val( GetPar( "FunAIdPant"), "."));
               AV16AudDescripcionPant = GetPar( "AudDescripcionPant");
               edtavBtneliminar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_48_Refreshing);
               edtavBtnmodificar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_48_Refreshing);
               AV21Llamador = GetPar( "Llamador");
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Reloads the grid with the posted filters and writes the JSON answer. No master
               // page and no HTML form are produced for this call.
               gxgrGrdatribadic_refresh( subGrdatribadic_Rows, AV19FunATabla, AV8comenzando, AV10FunATipo, AV12respuesta, AV9FunAIdPant, AV16AudDescripcionPant, AV21Llamador) ;
               AddString( context.getJSONResponse( )) ;
               return  ;
            }
            else
            {
               // Plain request: validation is called with false, and the raw first parameter is
               // restored from the backup made before decryption.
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
         // When the browser cannot keep the history in local storage, the current URL is pushed on
         // the server side.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Request entry. createObjects and initialize run only when initialized is 0. Outside AJAX
      /// call mode the master page "appmasterpage" is loaded by name with a new context sharing the
      /// handle, data stores and HTTP context, and it is given this page as its data area before it
      /// executes. An AJAX request without error then ends with either a redirect or the JSON
      /// response. cleanup runs on every path.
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
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage","GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Only an AJAX request that reached here without GxWebError gets a JSON or redirect
            // answer; full page requests were already written by the master page.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // A pending redirect is sent as headers plus redirect commands; otherwise the
               // collected JSON response is written.
               if ( context.WillRedirect( ) )
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders();
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
               else
               {
                  AddString( context.getJSONResponse( )) ;
               }
            }
         }
         // cleanup flushes output and, for the main page, closes connections, so it must stay the
         // last step.
         cleanup();
      }

      /// <summary>
      /// PA182 runs on every call, but START182 (which reads the post and runs the Start event)
      /// runs only outside AJAX call mode and without an earlier error. The return value is 1 in
      /// AJAX call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA182( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START182( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head and the opening of the form. The title and the raw header HTML are written
      /// with output switched on for SPA requests and switched off again right after, so only those
      /// pieces reach an SPA response. The body starts hidden with opacity 0 when the page is not
      /// wrapped.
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
         // sDynURL is set only by getresponse, so the BASE tag appears only when the page renders
         // as a component.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // nGXWrapped is 1 only under getresponse; in that case the master page styles are not
         // added.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only for browser type 1 or 5 reporting version "7.0".
         if ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) )
         {
            if ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
            {
               context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
            }
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?2023111311291158", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // With the defaults from initialize_properties (back colour 0xFFFFFF, text colour
         // 0x000000) this builds a background and a text colour; opacity 0 is appended when
         // nGXWrapped is 0, and a background image only when Form.Background is not blank.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         /* Send SAVEPOSITION action security seed. */
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The action URL is the page name followed by the URL-encoded caller code, then a
         // 6-character checksum of that text, the whole encrypted with GXKey. For caller "DC" the
         // plain text is "atribadicionales.aspxDC" plus its checksum. PA182 performs the reverse
         // check on the next request.
         GXEncryptionTmp = "atribadicionales.aspx"+UrlEncode(StringUtil.RTrim(AV21Llamador));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("atribadicionales.aspx") +"?"+ UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">") ;
         // These three hidden fields carry the clicked event's name, grid and row; EVT182 reads
         // them back with cgiGet.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled, zero-height submit input is written as the first form control.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // The JavaScript output state is recorded again before it is switched off for SPA
         // requests.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Writes a signed token for the caller code next to the posted vLLAMADOR value, then
      /// re-derives GXKey from the session cookie. The paging methods and the grid refresh call
      /// this so each answer carries a current token.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vLLAMADOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV21Llamador, "")), context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes the hidden values the next post needs. The three GXH_ fields keep the filter values
      /// as rendered; STRUP180 compares them with the posted filters and restarts paging at the
      /// first record when any differ.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         GxWebStd.gx_hidden_field( context, "GXH_vFUNATABLA", StringUtil.RTrim( AV19FunATabla));
         GxWebStd.gx_hidden_field( context, "GXH_vCOMENZANDO", StringUtil.RTrim( AV8comenzando));
         GxWebStd.gx_hidden_field( context, "GXH_vFUNATIPO", StringUtil.RTrim( AV10FunATipo));
         // The caller-code token is written here and again a few fields below, after the plain
         // vLLAMADOR value.
         send_integrity_footer_hashes( ) ;
         // The number of rows just rendered; STRUP180 reads it back and the new-row call uses it
         // as its loop limit.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_48", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_48), 8, 0, ",", "")));
         // These attribute and variable values are posted back because the 'ELIMINAR' event
         // metadata lists them among its inputs.
         GxWebStd.gx_hidden_field( context, "vESTAENGENERADOR", StringUtil.RTrim( AV15EstaEnGenerador));
         GxWebStd.gx_hidden_field( context, "vCONTADORVALORES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18ContadorValores), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CAMID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A106CamId), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "INFANCHO", StringUtil.LTrim( StringUtil.NToC( A718InfAncho, 8, 3, ",", "")));
         GxWebStd.gx_hidden_field( context, "INFDES", StringUtil.RTrim( A710InfDes));
         GxWebStd.gx_hidden_field( context, "INFSUBTOT", StringUtil.RTrim( A721InfSubtot));
         GxWebStd.gx_hidden_field( context, "INFCONDICI", StringUtil.RTrim( A724InfCondici));
         GxWebStd.gx_hidden_field( context, "INFCALF1", StringUtil.RTrim( A731InfCalF1));
         GxWebStd.gx_hidden_field( context, "FUNAVALOR", StringUtil.RTrim( A1146FunAValor));
         GxWebStd.gx_hidden_field( context, "vLLAMADOR", StringUtil.RTrim( AV21Llamador));
         GxWebStd.gx_hidden_field( context, "gxhash_vLLAMADOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV21Llamador, "")), context));
         // Paging state round trip: STRUP180 restores GRDATRIBADIC_nFirstRecordOnPage and
         // GRDATRIBADIC_nEOF from these two fields on the next post.
         GxWebStd.gx_hidden_field( context, "GRDATRIBADIC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDATRIBADIC_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDATRIBADIC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDATRIBADIC_nEOF), 1, 0, ",", "")));
         // The button visibilities are formatted with "." as the separator, matching how INITWEB
         // parses them with NumberUtil.Val.
         GxWebStd.gx_hidden_field( context, "vBTNELIMINAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtneliminar_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vBTNMODIFICAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificar_Visible), 5, 0, ".", "")));
      }

      /// <summary>
      /// Closing order: hidden values, focus marker, AJAX key, security token, component objects,
      /// server commands and state, then the closing form tag and scripts. The hidden values must
      /// precede the closing tag to be posted.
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
         // For SPA requests the closing form tag is written with output disabled, and output is
         // turned back on before the scripts are added.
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
      /// Renders the content only for a non-AJAX-call request without error. The wrapper div's
      /// class is the form class, or "Form" when it is blank, followed by "-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE182( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Posted events are dispatched by EVT182.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT182( ) ;
      }

      /// <summary>
      /// The page declares no Enter event, matching the data-HasEnter="false" attribute on the
      /// body.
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
      /// Builds the same encrypted self link as the form action: page name plus caller code, a
      /// 6-character checksum, then encryption with the session-derived key.
      /// </summary>
      public override String GetSelfLink( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "atribadicionales.aspx"+UrlEncode(StringUtil.RTrim(AV21Llamador));
         return formatLink("atribadicionales.aspx") +"?"+ UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)  ;
      }

      public override String GetPgmname( )
      {
         return "AtribAdicionales" ;
      }

      public override String GetPgmdesc( )
      {
         return "Atributos adicionales" ;
      }

      /// <summary>
      /// Writes the page layout. The first call (wbLoad false) writes every table down to the open
      /// grid cell and stops there. Later calls, made by sendrow_482 for each row, pass wbgen false
      /// and write nothing until wbEnd is 48. Then the grid-cell code in wb_table7_41_182 closes
      /// the grid and calls the closing chain with true, which writes the rest of the page. With
      /// zero rows, the only call is RF182's final one, which writes everything in one pass.
      /// </summary>
      protected void WB180( )
      {
         // In AJAX requests output is disabled so no layout markup is sent; the grid reaches the
         // client as JSON.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // Headers and the opening form are written here only when the page is wrapped, which
            // happens under getresponse.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            context.WriteHtmlText( "<p>") ;
            wb_table1_3_182( true) ;
         }
         else
         {
            wb_table1_3_182( false) ;
         }
      }

      /// <summary>
      /// Closes the paragraph opened by WB180 and writes the hidden table of helper controls.
      /// </summary>
      protected void wb_table1_3_182e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
            wb_table2_61_182( true) ;
         }
         else
         {
            wb_table2_61_182( false) ;
         }
      }

      /// <summary>
      /// After the hidden table, wbLoad is set. Its grid-closing block repeats the one in
      /// wb_table7_41_182 for the case wbEnd is still 48 on reaching this point.
      /// </summary>
      protected void wb_table2_61_182e( bool wbgen )
      {
         if ( wbgen )
         {
         }
         if ( wbEnd == 48 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( GrdatribadicContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  GrdatribadicContainer.AddObjectProperty("GRDATRIBADIC_nEOF", GRDATRIBADIC_nEOF);
                  GrdatribadicContainer.AddObjectProperty("GRDATRIBADIC_nFirstRecordOnPage", GRDATRIBADIC_nFirstRecordOnPage);
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+"GrdatribadicContainerDiv"+"\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Grdatribadic", GrdatribadicContainer);
                  if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrdatribadicContainerData", GrdatribadicContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrdatribadicContainerDataV", GrdatribadicContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" name=\"GrdatribadicContainerDataV\" value='"+GrdatribadicContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         // Marks the top of the layout as written, so each later WB180 call from a grid row passes
         // wbgen false.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the layout flags, adds meta tags outside SPA requests, clears any redirect and
      /// handled state, then calls STRUP180. wbErr is cleared first because STRUP180 may set it on
      /// a bad number, which makes EVT182 skip every event.
      /// </summary>
      protected void START182( )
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
            Form.Meta.addItem("description", "Atributos adicionales", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP180( ) ;
      }

      /// <summary>
      /// Start then event dispatch, as used by getresponse.
      /// </summary>
      protected void WS182( )
      {
         START182( ) ;
         EVT182( ) ;
      }

      /// <summary>
      /// Parses "_EventName" and runs its handler. The first character is the type, and only type
      /// "E" events are dispatched. A trailing "." marks a page event. Otherwise the last four
      /// characters are the row suffix. Example: "E'MODIFICAR'.0003" becomes type "E" and
      /// "'MODIFICAR'.0003", and the last four characters "0003" select row 3. The row's controls
      /// are read, and "'MODIFICAR'" runs E16182.
      /// </summary>
      protected void EVT182( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Events are skipped on a pending redirect, on a user return, or when STRUP180 flagged
            // a validation error.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web page buttons, links and events. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( ( StringUtil.Len( sEvt) > 0 ) )
               {
                  // The type is taken from the first character and removed from the event name.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        // A trailing dot means a page-level event; the dot is removed before the
                        // name comparison.
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E11182 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'IMPORTAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E12182 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRDATRIBADICPAGING") == 0 )
                           {
                              // Paging: the direction comes from the GRDATRIBADICPAGING field. The
                              // recognised values are FIRST, PREV, NEXT and LAST; any other value
                              // only runs dynload_actions.
                              context.wbHandled = 1;
                              sEvt = cgiGet( "GRDATRIBADICPAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgrdatribadic_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgrdatribadic_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgrdatribadic_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgrdatribadic_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Row event: the last four characters are the zero-padded row number,
                           // and the rest is the event name still ending in ".".
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "'MODIFICAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'ELIMINAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "'MODIFICAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'ELIMINAR'") == 0 ) )
                           {
                              // The row number is re-padded to four digits and the control names
                              // are rebuilt, so the cgiGet calls below read the clicked row's
                              // posted values. This is how E16182 and E17182 get that row's
                              // A1136FunAId and description.
                              nGXsfl_48_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_48_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_48_idx), 4, 0), 4, "0");
                              SubsflControlProps_482( ) ;
                              A1135FunADescri = cgiGet( edtFunADescri_Internalname);
                              n1135FunADescri = false;
                              A1133FunAClasif = cgiGet( edtFunAClasif_Internalname);
                              n1133FunAClasif = false;
                              cmbFunATipo.Name = cmbFunATipo_Internalname;
                              cmbFunATipo.CurrentValue = cgiGet( cmbFunATipo_Internalname);
                              A1141FunATipo = cgiGet( cmbFunATipo_Internalname);
                              n1141FunATipo = false;
                              // Posted numbers are parsed with "," as the thousands and "." as the
                              // decimal separator.
                              A1137FunALongit = (short)(context.localUtil.CToN( cgiGet( edtFunALongit_Internalname), ",", "."));
                              n1137FunALongit = false;
                              A1134FunADecima = (short)(context.localUtil.CToN( cgiGet( edtFunADecima_Internalname), ",", "."));
                              n1134FunADecima = false;
                              A1136FunAId = (short)(context.localUtil.CToN( cgiGet( edtFunAId_Internalname), ",", "."));
                              AV7BtnModificar = cgiGet( edtavBtnmodificar_Internalname);
                              // An empty posted image value falls back to the URL kept in the _GXI
                              // field.
                              AssignProp("", false, edtavBtnmodificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnModificar)) ? AV26Btnmodificar_GXI : context.convertURL( context.PathToRelativeUrl( AV7BtnModificar))), !bGXsfl_48_Refreshing);
                              AssignProp("", false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet( AV7BtnModificar), true);
                              AV6BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
                              AssignProp("", false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnEliminar)) ? AV27Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV6BtnEliminar))), !bGXsfl_48_Refreshing);
                              AssignProp("", false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV6BtnEliminar), true);
                              // After the row values are loaded, the remaining trailing dot is
                              // removed and the event name picks the handler.
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E13182 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E14182 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E15182 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E16182 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E17182 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    // ENTER runs only dynload_actions when no error was flagged.
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       Rfr0gs = false;
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vFUNATABLA"), AV19FunATabla) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCOMENZANDO"), AV8comenzando) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vFUNATIPO"), AV10FunATipo) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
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
                     // Any event whose type is not "M" is marked as handled.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, forces a grid reload through Refresh. It closes the form
      /// itself only when wrapped, after checking for a redirect a second time because the reload
      /// may request one.
      /// </summary>
      protected void WE182( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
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
      /// Runs once per instance, guarded by nDonePA. A missing session cookie answers 403. A
      /// non-AJAX request with a query string must decrypt to the page name, a payload and a valid
      /// 6-character checksum. Example: "atribadicionales.aspxDC" plus checksum drops the checksum
      /// and the 21-character page name, leaving "DC" as the query string. Any other result answers
      /// 403.
      /// </summary>
      protected void PA182( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The cookie is checked after GXKey is derived, so GXKey may be built from an empty
            // value; GxWebError then blocks every later step.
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
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // Both checks must pass: the last six characters equal the checksum of everything
               // before them, and the text starts with the page name.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "atribadicionales.aspx")), "atribadicionales.aspx") == 0 ) )
               {
                  SetQueryString(StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "atribadicionales.aspx"))));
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
            // Outside AJAX modes, the first parameter becomes the caller code and a signed token
            // for it is written to a hidden field.
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "Llamador");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( context.isSpaRequest( ) )
                  {
                     disableJsOutput();
                  }
                  if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                  {
                     AV21Llamador = gxfirstwebparm;
                     AssignAttri("", false, "AV21Llamador", AV21Llamador);
                     GxWebStd.gx_hidden_field( context, "gxhash_vLLAMADOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV21Llamador, "")), context));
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
            // The combo lists are filled with JavaScript output suspended for SPA requests, then
            // output is restored if it was on before.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // init_web_controls fills the combos here, before START182 runs E13182, which removes
            // the "D" option from the table combo.
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
            // Marks the setup as done for this instance.
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Hook called before each event handler and at the end of refresh paths; it does nothing
      /// here.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Emits rows from the current index up to the posted row count, using whatever attribute
      /// values are loaded, then returns only the grid's JSON.
      /// </summary>
      protected void gxnrGrdatribadic_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_482( ) ;
         while ( nGXsfl_48_idx <= nRC_GXsfl_48 )
         {
            sendrow_482( ) ;
            // The index normally increases by one. When subGrdatribadic_Islastpage is 1 and the
            // next index would exceed the page size of 10, it wraps to 1: 10 becomes 1, 9 becomes
            // 10.
            nGXsfl_48_idx = ((subGrdatribadic_Islastpage==1)&&(nGXsfl_48_idx+1>subGrdatribadic_fnc_Recordsperpage( )) ? 1 : nGXsfl_48_idx+1);
            sGXsfl_48_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_48_idx), 4, 0), 4, "0");
            SubsflControlProps_482( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrdatribadicContainer));
      }

      /// <summary>
      /// Reloads the grid for AJAX paging and refresh calls. The parameters share names with fields
      /// and are not read in the body; E14182 and RF182 read the fields, which callers have already
      /// set to the same values.
      /// </summary>
      protected void gxgrGrdatribadic_refresh( int subGrdatribadic_Rows ,
                                               string AV19FunATabla ,
                                               string AV8comenzando ,
                                               string AV10FunATipo ,
                                               string AV12respuesta ,
                                               short AV9FunAIdPant ,
                                               string AV16AudDescripcionPant ,
                                               string AV21Llamador )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         // E14182 runs first so that a confirmed delete is done and the search pattern is built
         // before the query. Its gx_refresh_fired guard keeps the call inside RF182 from running
         // it again.
         E14182 ();
         // The row counter is reset so RF182's loop, which stops at 10 counted rows, can fill a
         // full page.
         GRDATRIBADIC_nCurrentRecord = 0;
         RF182( ) ;
         /* End function gxgrGrdatribadic_refresh */
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Signed tokens are re-sent after the reload, and GXKey is derived from the session
         // cookie again around them.
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes a signed token and the plain value for the current description.
      /// </summary>
      protected void send_integrity_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_FUNADESCRI", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A1135FunADescri, "")), context));
         GxWebStd.gx_hidden_field( context, "FUNADESCRI", StringUtil.RTrim( A1135FunADescri));
      }

      /// <summary>
      /// Only during AJAX requests are the combo values re-validated before the grid reload.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// When a combo has items, the filter value is replaced with one the combo accepts. In AJAX
      /// requests the current value and the item list are also pushed to the client.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavFunatabla.ItemCount > 0 )
         {
            AV19FunATabla = cmbavFunatabla.getValidValue(AV19FunATabla);
            AssignAttri("", false, "AV19FunATabla", AV19FunATabla);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavFunatabla.CurrentValue = StringUtil.RTrim( AV19FunATabla);
            AssignProp("", false, cmbavFunatabla_Internalname, "Values", cmbavFunatabla.ToJavascriptSource(), true);
         }
         if ( cmbavFunatipo.ItemCount > 0 )
         {
            AV10FunATipo = cmbavFunatipo.getValidValue(AV10FunATipo);
            AssignAttri("", false, "AV10FunATipo", AV10FunATipo);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavFunatipo.CurrentValue = StringUtil.RTrim( AV10FunATipo);
            AssignProp("", false, cmbavFunatipo_Internalname, "Values", cmbavFunatipo.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Signs the description, reloads the grid, and in full AJAX mode also re-sends the footer
      /// tokens.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF182( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Clears the context error code before each load.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Loads one page into the grid. E14182 runs once first. The container gets its fixed
      /// properties and the combos are re-validated. Then cursor 0 reads records
      /// GRDATRIBADIC_nFirstRecordOnPage+1 up to that plus 11. The loop stops at the cursor end
      /// (status 101) or after 10 counted rows. Example: 25 matches with first record 20 gives rows
      /// 21 to 25, the end is reached and GRDATRIBADIC_nEOF becomes 1.
      /// </summary>
      protected void RF182( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         // In AJAX call mode, rows from an earlier load are cleared before new ones are added.
         if ( isAjaxCallMode( ) )
         {
            GrdatribadicContainer.ClearRows();
         }
         // wbStart marks the grid as being filled.
         wbStart = 48;
         E14182 ();
         // Row numbering restarts at "0001" for each load.
         nGXsfl_48_idx = 1;
         sGXsfl_48_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_48_idx), 4, 0), 4, "0");
         SubsflControlProps_482( ) ;
         bGXsfl_48_Refreshing = true;
         GrdatribadicContainer.AddObjectProperty("GridName", "Grdatribadic");
         GrdatribadicContainer.AddObjectProperty("CmpContext", "");
         GrdatribadicContainer.AddObjectProperty("InMasterPage", "false");
         GrdatribadicContainer.AddObjectProperty("Class", "Grid");
         GrdatribadicContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdatribadicContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdatribadicContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdatribadic_Backcolorstyle), 1, 0, ".", "")));
         // The page size comes from subGrdatribadic_fnc_Recordsperpage, which is fixed at 10.
         GrdatribadicContainer.PageSize = subGrdatribadic_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         // gxdyncontrolsrefreshing is true only while the combos are re-validated.
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ( 1 != 0 ) && ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_482( ) ;
            // Example: first record 20 gives GXPagingFrom2 21 and GXPagingTo2 31; the loop still
            // stops after 10 counted rows.
            GXPagingFrom2 = (int)(GRDATRIBADIC_nFirstRecordOnPage+1);
            GXPagingTo2 = (int)(GRDATRIBADIC_nFirstRecordOnPage+subGrdatribadic_fnc_Recordsperpage( )+1);
            // The filter values and the current attribute values go to the data store provider
            // before execute. The search pattern below is rebuilt on each call and the cursor
            // receives the paging bounds twice.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV8comenzando ,
                                                 AV10FunATipo ,
                                                 AV19FunATabla ,
                                                 A1135FunADescri ,
                                                 AV14terminando ,
                                                 A1141FunATipo ,
                                                 A1140FunATabla } ,
                                                 new int[]{
                                                 10, 10, 10
                                                 }
            });
            // The pattern is padded on the right with "%" to 40 characters: "%ABC" becomes those
            // four characters followed by 36 "%".
            lV14terminando = StringUtil.PadR( StringUtil.RTrim( AV14terminando), 40, "%");
            /* Using cursor H00182 */
            pr_default.execute(0, new Object[] {lV14terminando, AV10FunATipo, AV19FunATabla, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
            // The index is reset again after the query, because the steps above may have moved it.
            nGXsfl_48_idx = 1;
            sGXsfl_48_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_48_idx), 4, 0), 4, "0");
            SubsflControlProps_482( ) ;
            // Status 101 is the cursor's end state. GRDATRIBADIC_nCurrentRecord is raised by
            // E15182, so a row counts only when E15182 emits it.
            while ( ( (pr_default.getStatus(0) != 101) ) && ( ( GRDATRIBADIC_nCurrentRecord < subGrdatribadic_fnc_Recordsperpage( ) ) ) )
            {
               // The cursor fills one-element buffers, which are copied to the attribute fields
               // because E15182 and sendrow_482 read the fields, not the buffers.
               A1140FunATabla = H00182_A1140FunATabla[0];
               n1140FunATabla = H00182_n1140FunATabla[0];
               A1136FunAId = H00182_A1136FunAId[0];
               A1134FunADecima = H00182_A1134FunADecima[0];
               n1134FunADecima = H00182_n1134FunADecima[0];
               A1137FunALongit = H00182_A1137FunALongit[0];
               n1137FunALongit = H00182_n1137FunALongit[0];
               A1141FunATipo = H00182_A1141FunATipo[0];
               n1141FunATipo = H00182_n1141FunATipo[0];
               A1133FunAClasif = H00182_A1133FunAClasif[0];
               n1133FunAClasif = H00182_n1133FunAClasif[0];
               A1135FunADescri = H00182_A1135FunADescri[0];
               n1135FunADescri = H00182_n1135FunADescri[0];
               E15182 ();
               pr_default.readNext(0);
            }
            // GRDATRIBADIC_nEOF is 1 only when the cursor ended before the row limit, and
            // subgrdatribadic_nextpage refuses to move past that. It is also written to a hidden
            // field so the next post knows.
            GRDATRIBADIC_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            GxWebStd.gx_hidden_field( context, "GRDATRIBADIC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDATRIBADIC_nEOF), 1, 0, ".", "")));
            pr_default.close(0);
            // With wbEnd at 48, this WB180 call reaches the grid-closing code and writes the rest
            // of the layout.
            wbEnd = 48;
            WB180( ) ;
         }
         bGXsfl_48_Refreshing = true;
      }

      /// <summary>
      /// Per-row signed token for the description, keyed by the row suffix.
      /// </summary>
      protected void send_integrity_lvl_hashes182( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_FUNADESCRI_"+sGXsfl_48_idx, GetSecureSignedToken( sGXsfl_48_idx, StringUtil.RTrim( context.localUtil.Format( A1135FunADescri, "")), context));
      }

      /// <summary>
      /// Number of pages for the current filters at 10 rows each. 25 records: 25 % 10 is 5, so
      /// Int(2.5) + 1 = 3. 20 records: the remainder is 0, so 2. 0 records gives 0.
      /// </summary>
      protected int subGrdatribadic_fnc_Pagecount( )
      {
         GRDATRIBADIC_nRecordCount = subGrdatribadic_fnc_Recordcount( );
         if ( ((int)((GRDATRIBADIC_nRecordCount) % (subGrdatribadic_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round(((decimal)(GRDATRIBADIC_nRecordCount/ (decimal)(subGrdatribadic_fnc_Recordsperpage( )))), 18, MidpointRounding.ToEven)))) ;
         }
         return (int)(NumberUtil.Int( (long)(Math.Round(((decimal)(GRDATRIBADIC_nRecordCount/ (decimal)(subGrdatribadic_fnc_Recordsperpage( )))), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Counts the records matching the current filters with cursor 1, using the same dynParam
      /// values and the same "%" padded pattern as the grid query, so the count matches the rows
      /// the grid can show.
      /// </summary>
      protected int subGrdatribadic_fnc_Recordcount( )
      {
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV8comenzando ,
                                              AV10FunATipo ,
                                              AV19FunATabla ,
                                              A1135FunADescri ,
                                              AV14terminando ,
                                              A1141FunATipo ,
                                              A1140FunATabla } ,
                                              new int[]{
                                              10, 10, 10
                                              }
         });
         lV14terminando = StringUtil.PadR( StringUtil.RTrim( AV14terminando), 40, "%");
         /* Using cursor H00183 */
         pr_default.execute(1, new Object[] {lV14terminando, AV10FunATipo, AV19FunATabla});
         // Only the first buffer slot is read, since the count cursor returns one value.
         GRDATRIBADIC_nRecordCount = H00183_AGRDATRIBADIC_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRDATRIBADIC_nRecordCount) ;
      }

      /// <summary>
      /// Fixed page size of 10. subGrdatribadic_Rows is also set to 10 in initialize_properties and
      /// passed to the refresh calls, but this method does not read it.
      /// </summary>
      protected int subGrdatribadic_fnc_Recordsperpage( )
      {
         return 10 ;
      }

      /// <summary>
      /// First record 20 gives Int(20 / 10) + 1 = 3; first record 0 gives page 1.
      /// </summary>
      protected int subGrdatribadic_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round(((decimal)(GRDATRIBADIC_nFirstRecordOnPage/ (decimal)(subGrdatribadic_fnc_Recordsperpage( )))), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Moves to the first record, stores it in the hidden field, and reloads the grid itself only
      /// in full AJAX mode; otherwise the normal render path loads it. It always returns 0.
      /// </summary>
      protected short subgrdatribadic_firstpage( )
      {
         GRDATRIBADIC_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRDATRIBADIC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDATRIBADIC_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdatribadic_refresh( subGrdatribadic_Rows, AV19FunATabla, AV8comenzando, AV10FunATipo, AV12respuesta, AV9FunAIdPant, AV16AudDescripcionPant, AV21Llamador) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Moves forward one page only when at least 10 records match and the last load did not reach
      /// the end; otherwise it returns 2 without moving. Example: 25 records, first record 10,
      /// GRDATRIBADIC_nEOF 0 gives 20. After moving, the return value is 2 if GRDATRIBADIC_nEOF is
      /// now 1.
      /// </summary>
      protected short subgrdatribadic_nextpage( )
      {
         // The count is queried again here, so rows added since the last load are taken into
         // account.
         GRDATRIBADIC_nRecordCount = subGrdatribadic_fnc_Recordcount( );
         if ( ( GRDATRIBADIC_nRecordCount >= subGrdatribadic_fnc_Recordsperpage( ) ) && ( GRDATRIBADIC_nEOF == 0 ) )
         {
            GRDATRIBADIC_nFirstRecordOnPage = (long)(GRDATRIBADIC_nFirstRecordOnPage+subGrdatribadic_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRDATRIBADIC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDATRIBADIC_nFirstRecordOnPage), 15, 0, ".", "")));
         GrdatribadicContainer.AddObjectProperty("GRDATRIBADIC_nFirstRecordOnPage", GRDATRIBADIC_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdatribadic_refresh( subGrdatribadic_Rows, AV19FunATabla, AV8comenzando, AV10FunATipo, AV12respuesta, AV9FunAIdPant, AV16AudDescripcionPant, AV21Llamador) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(((GRDATRIBADIC_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Moves back one page only when the first record is at least 10: 20 becomes 10, while 5
      /// returns 2 and stays put.
      /// </summary>
      protected short subgrdatribadic_previouspage( )
      {
         if ( GRDATRIBADIC_nFirstRecordOnPage >= subGrdatribadic_fnc_Recordsperpage( ) )
         {
            GRDATRIBADIC_nFirstRecordOnPage = (long)(GRDATRIBADIC_nFirstRecordOnPage-subGrdatribadic_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRDATRIBADIC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDATRIBADIC_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdatribadic_refresh( subGrdatribadic_Rows, AV19FunATabla, AV8comenzando, AV10FunATipo, AV12respuesta, AV9FunAIdPant, AV16AudDescripcionPant, AV21Llamador) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Puts the first record on the start of the last page. 25 records: 25 % 10 is 5, so 25 - 5 =
      /// 20. 30 records: the remainder is 0, so 30 - 10 = 20. 10 or fewer records: 0. It always
      /// returns 0.
      /// </summary>
      protected short subgrdatribadic_lastpage( )
      {
         GRDATRIBADIC_nRecordCount = subGrdatribadic_fnc_Recordcount( );
         if ( GRDATRIBADIC_nRecordCount > subGrdatribadic_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRDATRIBADIC_nRecordCount) % (subGrdatribadic_fnc_Recordsperpage( )))) == 0 )
            {
               GRDATRIBADIC_nFirstRecordOnPage = (long)(GRDATRIBADIC_nRecordCount-subGrdatribadic_fnc_Recordsperpage( ));
            }
            else
            {
               GRDATRIBADIC_nFirstRecordOnPage = (long)(GRDATRIBADIC_nRecordCount-((int)((GRDATRIBADIC_nRecordCount) % (subGrdatribadic_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRDATRIBADIC_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRDATRIBADIC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDATRIBADIC_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdatribadic_refresh( subGrdatribadic_Rows, AV19FunATabla, AV8comenzando, AV10FunATipo, AV12respuesta, AV9FunAIdPant, AV16AudDescripcionPant, AV21Llamador) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Page 3 gives first record 10 * 2 = 20, and any page number of 0 or less gives 0. There is
      /// no upper bound, so a page past the end loads no rows.
      /// </summary>
      protected int subgrdatribadic_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRDATRIBADIC_nFirstRecordOnPage = (long)(subGrdatribadic_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRDATRIBADIC_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRDATRIBADIC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDATRIBADIC_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdatribadic_refresh( subGrdatribadic_Rows, AV19FunATabla, AV8comenzando, AV10FunATipo, AV12respuesta, AV9FunAIdPant, AV16AudDescripcionPant, AV21Llamador) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Clears the error code, then validates the combo values against their lists.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs the Start event between the wbGlbDoneStart markers. On POST it then reads the posted
      /// filters, hidden controls and paging state. Start runs before these reads, so on a post the
      /// posted table combo value replaces the table code E13182 just set. Any other method runs
      /// only dynload_actions.
      /// </summary>
      protected void STRUP180( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E13182 ();
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone formulas. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            /* Read variables values. */
            nRC_GXsfl_48 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_48"), ",", "."));
            // Paging state comes back from the hidden fields written by SendCloseFormHiddens.
            GRDATRIBADIC_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRDATRIBADIC_nFirstRecordOnPage"), ",", "."));
            GRDATRIBADIC_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRDATRIBADIC_nEOF"), ",", "."));
            cmbavFunatabla.Name = cmbavFunatabla_Internalname;
            cmbavFunatabla.CurrentValue = cgiGet( cmbavFunatabla_Internalname);
            // The posted table filter is read straight from the combo control.
            AV19FunATabla = cgiGet( cmbavFunatabla_Internalname);
            AssignAttri("", false, "AV19FunATabla", AV19FunATabla);
            AV8comenzando = cgiGet( edtavComenzando_Internalname);
            AssignAttri("", false, "AV8comenzando", AV8comenzando);
            cmbavFunatipo.Name = cmbavFunatipo_Internalname;
            cmbavFunatipo.CurrentValue = cgiGet( cmbavFunatipo_Internalname);
            AV10FunATipo = cgiGet( cmbavFunatipo_Internalname);
            AssignAttri("", false, "AV10FunATipo", AV10FunATipo);
            // The posted values of the hidden controls carry the synchronisation flags and the
            // pending-delete data from the previous response.
            AV13Sincro = cgiGet( edtavSincro_Internalname);
            AssignAttri("", false, "AV13Sincro", AV13Sincro);
            AV11Hay = cgiGet( edtavHay_Internalname);
            AssignAttri("", false, "AV11Hay", AV11Hay);
            AV12respuesta = cgiGet( edtavRespuesta_Internalname);
            AssignAttri("", false, "AV12respuesta", AV12respuesta);
            // The pending-delete id must lie in 0 to 9999. "12000" is rejected: it adds the
            // bad-number message, moves focus to that control, sets wbErr so EVT182 skips events,
            // and stores 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavFunaidpant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunaidpant_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNAIDPANT");
               GX_FocusControl = edtavFunaidpant_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV9FunAIdPant = 0;
               AssignAttri("", false, "AV9FunAIdPant", StringUtil.LTrimStr( (decimal)(AV9FunAIdPant), 4, 0));
            }
            else
            {
               AV9FunAIdPant = (short)(context.localUtil.CToN( cgiGet( edtavFunaidpant_Internalname), ",", "."));
               AssignAttri("", false, "AV9FunAIdPant", StringUtil.LTrimStr( (decimal)(AV9FunAIdPant), 4, 0));
            }
            // The audit text for a pending delete also comes back from its hidden control.
            AV16AudDescripcionPant = cgiGet( edtavAuddescripcionpant_Internalname);
            AssignAttri("", false, "AV16AudDescripcionPant", AV16AudDescripcionPant);
            /* Read subfile selected row values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            /* Read hidden variables. */
            if ( StringUtil.StrCmp(cgiGet( "GXH_vFUNATABLA"), AV19FunATabla) != 0 )
            {
               // A filter that differs from its GXH_ copy restarts paging at the first record, so
               // a new filter never opens on a page that may not exist.
               GRDATRIBADIC_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCOMENZANDO"), AV8comenzando) != 0 )
            {
               GRDATRIBADIC_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vFUNATIPO"), AV10FunATipo) != 0 )
            {
               GRDATRIBADIC_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event; a subroutine that sets returnInSub ends it early.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E13182 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It hides the helper table, loads the global SDT and reads two parameters
      /// through pparlc into AV13Sincro and AV11Hay, which E17182 checks. For caller "DC" it fixes
      /// the table code to "D", hides the table combo and its label, and sets the caption.
      /// Otherwise it removes the "D" option and defaults the code to "F". Each branch hides the
      /// add, import, modify and delete controls when a permission character does not match.
      /// </summary>
      protected void E13182( )
      {
         /* Start Routine */
         returnInSub = false;
         tblOcultas_Visible = 0;
         AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
         // The SDT's Permisos string is read below one character at a time.
         new get_sdtglobal(context ).execute( out  AV22sdtGlobal) ;
         // pparlc receives the two key strings and the zero by reference, so fresh temporaries are
         // used for each call.
         GXt_char1 = "SincroAuto";
         GXt_char2 = "AtAdic";
         GXt_int3 = 0;
         new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV13Sincro) ;
         AssignAttri("", false, "AV13Sincro", AV13Sincro);
         GXt_char4 = "SincroAuto";
         GXt_char5 = "Hay";
         GXt_int6 = 0;
         new pparlc(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV11Hay) ;
         AssignAttri("", false, "AV11Hay", AV11Hay);
         if ( StringUtil.StrCmp(AV21Llamador, "DC") == 0 )
         {
            // For "DC" the 1-based character at position 118 of Permisos must be "M"; anything
            // else hides the four edit controls.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV22sdtGlobal.gxTpr_Permisos, 118, 1), "M") != 0 )
            {
               imgImgagregar_Visible = 0;
               AssignProp("", false, imgImgagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgagregar_Visible), 5, 0), true);
               imgImgimportar_Visible = 0;
               AssignProp("", false, imgImgimportar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgimportar_Visible), 5, 0), true);
               edtavBtneliminar_Visible = 0;
               AssignProp("", false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_48_Refreshing);
               edtavBtnmodificar_Visible = 0;
               AssignProp("", false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_48_Refreshing);
            }
            // The "D" code is forced, and the combo and its label are hidden, so the user cannot
            // switch tables here.
            AV19FunATabla = "D";
            AssignAttri("", false, "AV19FunATabla", AV19FunATabla);
            cmbavFunatabla.Visible = 0;
            AssignProp("", false, cmbavFunatabla_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavFunatabla.Visible), 5, 0), true);
            lblTextblock10_Visible = 0;
            AssignProp("", false, lblTextblock10_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock10_Visible), 5, 0), true);
            lblTxtatadicionales_Caption = "Requisitos adicionales de descripción de cargos";
            AssignProp("", false, lblTxtatadicionales_Internalname, "Caption", lblTxtatadicionales_Caption, true);
         }
         else
         {
            // Other callers need "S" at the 1-based position 109 of Permisos; anything else hides
            // the four edit controls.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV22sdtGlobal.gxTpr_Permisos, 109, 1), "S") != 0 )
            {
               imgImgagregar_Visible = 0;
               AssignProp("", false, imgImgagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgagregar_Visible), 5, 0), true);
               imgImgimportar_Visible = 0;
               AssignProp("", false, imgImgimportar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgimportar_Visible), 5, 0), true);
               edtavBtneliminar_Visible = 0;
               AssignProp("", false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_48_Refreshing);
               edtavBtnmodificar_Visible = 0;
               AssignProp("", false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_48_Refreshing);
            }
            // init_web_controls runs in PA182 before this point, so the "D" item exists when it is
            // removed.
            cmbavFunatabla.removeItem("D");
            AV19FunATabla = "F";
            AssignAttri("", false, "AV19FunATabla", AV19FunATabla);
            lblTxtatadicionales_Caption = "Atributos adicionales";
            AssignProp("", false, lblTxtatadicionales_Internalname, "Caption", lblTxtatadicionales_Caption, true);
         }
      }

      /// <summary>
      /// Refresh event. The gx_refresh_fired guard makes it run once per request, although both
      /// gxgrGrdatribadic_refresh and RF182 call it. When the confirmation answer is "S" and an id
      /// is pending, it deletes that attribute, records an audit entry, then clears the answer, the
      /// id and the audit text so a later refresh does not repeat the delete. It then builds the
      /// search pattern.
      /// </summary>
      protected void E14182( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // Both conditions are required: a "S" answer from the confirmation popup and a nonzero id
         // left by E17182.
         if ( ( StringUtil.StrCmp(AV12respuesta, "S") == 0 ) && ( 0 != AV9FunAIdPant) )
         {
            new pdltatributo(context ).execute( ref  AV9FunAIdPant) ;
            AssignAttri("", false, "AV9FunAIdPant", StringUtil.LTrimStr( (decimal)(AV9FunAIdPant), 4, 0));
            // The audit call receives a fixed code of 14 by reference through a temporary.
            GXt_int6 = 14;
            new auditoria(context ).execute( ref  GXt_int6, ref  AV16AudDescripcionPant) ;
            AssignAttri("", false, "AV16AudDescripcionPant", AV16AudDescripcionPant);
            // The pending delete is cleared after it runs, and the cleared values go back to the
            // client through AssignAttri.
            AV12respuesta = "";
            AssignAttri("", false, "AV12respuesta", AV12respuesta);
            AV9FunAIdPant = 0;
            AssignAttri("", false, "AV9FunAIdPant", StringUtil.LTrimStr( (decimal)(AV9FunAIdPant), 4, 0));
            AV16AudDescripcionPant = "";
            AssignAttri("", false, "AV16AudDescripcionPant", AV16AudDescripcionPant);
         }
         // A non-blank search text is passed to pbusquizar and its result is prefixed with "%". A
         // blank text leaves the pattern empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8comenzando)) )
         {
            new pbusquizar(context ).execute(  AV8comenzando, out  AV14terminando) ;
            AssignAttri("", false, "AV14terminando", AV14terminando);
            AV14terminando = "%"+AV14terminando;
            AssignAttri("", false, "AV14terminando", AV14terminando);
         }
         else
         {
            AV14terminando = "";
            AssignAttri("", false, "AV14terminando", AV14terminando);
         }
      }

      /// <summary>
      /// Grid load event for one cursor row. It sets the modify and delete images (a theme path
      /// plus a URL kept as fallback), sets the description as the tooltip, emits the row and
      /// counts it. RF182 stops after 10 counted rows. In full AJAX mode outside a grid refresh the
      /// row is also pushed with DoAjaxLoad.
      /// </summary>
      private void E15182( )
      {
         /* Grdatribadic_Load Routine */
         returnInSub = false;
         AV7BtnModificar = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AssignAttri("", false, edtavBtnmodificar_Internalname, AV7BtnModificar);
         // The _GXI values hold URL forms of the same images; sendrow_482 and EVT182 use them when
         // the path value is empty.
         AV26Btnmodificar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
         AV6BtnEliminar = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
         AssignAttri("", false, edtavBtneliminar_Internalname, AV6BtnEliminar);
         AV27Btneliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( )));
         // The tooltip shows the full description of the current row.
         edtFunADescri_Tooltiptext = A1135FunADescri;
         sendrow_482( ) ;
         // This counter bounds RF182's row loop.
         GRDATRIBADIC_nCurrentRecord = (long)(GRDATRIBADIC_nCurrentRecord+1);
         if ( isFullAjaxMode( ) && ! bGXsfl_48_Refreshing )
         {
            context.DoAjaxLoad(48, GrdatribadicRow);
         }
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Add button. It ensures a session cookie exists, then opens tfunatributos.aspx in a 700 by
      /// 300 window. The encrypted parameters are "INS", 0 and the current table code; with table
      /// "F" the plain text is "tfunatributos.aspxINS,0,F" plus a 6-character checksum. An AJAX
      /// refresh follows so the grid reloads.
      /// </summary>
      protected void E11182( )
      {
         /* 'Agregar' Routine */
         returnInSub = false;
         // When the cookie is missing it is created from the encryption key encrypted with the
         // server key, so the GXKey derived next has a value.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "tfunatributos.aspx"+UrlEncode(StringUtil.RTrim("INS"))+","+UrlEncode(StringUtil.LTrimStr(0,1,0))+","+UrlEncode(StringUtil.RTrim(AV19FunATabla));
         AV23window.Url = formatLink("tfunatributos.aspx") +"?"+ UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
         // Return values are matched by position: the third one goes back into AV19FunATabla, and
         // the first two are not bound.
         AV23window.SetReturnParms(new Object[] {"",""+"","AV19FunATabla"});
         AV23window.Width = 700;
         AV23window.Height = 300;
         context.NewWindow(AV23window);
         // The refresh request reloads the grid through E14182 and RF182.
         context.DoAjaxRefresh();
         // The combo's current value and list are re-sent so the client shows the table code that
         // may come back from the window.
         cmbavFunatabla.CurrentValue = StringUtil.RTrim( AV19FunATabla);
         AssignProp("", false, cmbavFunatabla_Internalname, "Values", cmbavFunatabla.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Modify button on a row. Same as the add button, but with "UPD" and the clicked row's id.
      /// With id 7 and table "F" the plain text is "tfunatributos.aspxUPD,7,F" plus checksum.
      /// EVT182 loaded that id from the row's posted controls before this runs.
      /// </summary>
      protected void E16182( )
      {
         /* 'Modificar' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The id is formatted with up to 4 digits and no padding.
         GXEncryptionTmp = "tfunatributos.aspx"+UrlEncode(StringUtil.RTrim("UPD"))+","+UrlEncode(StringUtil.LTrimStr(A1136FunAId,4,0))+","+UrlEncode(StringUtil.RTrim(AV19FunATabla));
         AV23window.Url = formatLink("tfunatributos.aspx") +"?"+ UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
         // Here the second return value is bound to A1136FunAId and the third to AV19FunATabla.
         AV23window.SetReturnParms(new Object[] {"","A1136FunAId","AV19FunATabla"});
         AV23window.Width = 700;
         AV23window.Height = 300;
         context.NewWindow(AV23window);
         context.DoAjaxRefresh();
         cmbavFunatabla.CurrentValue = StringUtil.RTrim( AV19FunATabla);
         AssignProp("", false, cmbavFunatabla_Internalname, "Values", cmbavFunatabla.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Delete button on a row; it only prepares the delete. Synchronised tables (both flags "S")
      /// are refused with a message. Otherwise, for a nonzero id, it stores the id as pending, S112
      /// checks report usage, and only when the attribute is unused S122 counts its stored values.
      /// It then opens confirm.aspx, whose answer fills AV12respuesta; the following refresh runs
      /// E14182, which deletes on "S".
      /// </summary>
      protected void E17182( )
      {
         /* 'Eliminar' Routine */
         returnInSub = false;
         // Both flags come from pparlc in E13182 and return with the post from the hidden
         // controls.
         if ( ( StringUtil.StrCmp(AV13Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV11Hay, "S") == 0 ) )
         {
            GX_msglist.addItem("No puede eliminar atributos adicionales, esta tabla se copia automaticamente.");
         }
         else if ( 0 != A1136FunAId )
         {
            // The id is stored before S112 because S112 and S122 read AV9FunAIdPant, not the row
            // attribute.
            AV9FunAIdPant = A1136FunAId;
            AssignAttri("", false, "AV9FunAIdPant", StringUtil.LTrimStr( (decimal)(AV9FunAIdPant), 4, 0));
            S112 ();
            if (returnInSub) return;
            // When S112 finds a report that uses the attribute it has already added its messages,
            // and no confirmation is opened.
            if ( StringUtil.StrCmp(AV15EstaEnGenerador, "N") == 0 )
            {
               S122 ();
               if (returnInSub) return;
               // A positive count switches to the message warning that stored values will be lost.
               if ( AV18ContadorValores > 0 )
               {
                  Gx_msg = "Existen valores cargados que se perderán para -"+StringUtil.Trim( A1135FunADescri)+"-, ¿Confirma eliminación?";
               }
               else
               {
                  Gx_msg = "¿Confirma eliminación de -"+StringUtil.Trim( A1135FunADescri)+"-?";
               }
               // Audit text example: id 7 with description "Talle" gives "Elimina atributo 7 -
               // Talle". It is kept in a hidden control until E14182 uses it.
               AV16AudDescripcionPant = "Elimina atributo "+StringUtil.Trim( StringUtil.Str( (decimal)(A1136FunAId), 10, 0))+" - "+StringUtil.Trim( A1135FunADescri);
               AssignAttri("", false, "AV16AudDescripcionPant", AV16AudDescripcionPant);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The confirmation page receives an empty first value, the message and an empty
               // third value, with the usual checksum and encryption.
               GXEncryptionTmp = "confirm.aspx"+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.RTrim(Gx_msg))+","+UrlEncode(StringUtil.RTrim(""));
               // The popup's single return value is bound to AV12respuesta, which E14182 checks
               // for "S".
               context.PopUp(formatLink("confirm.aspx") +"?"+ UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV12respuesta"});
               context.DoAjaxRefresh();
            }
         }
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Import button. It ensures a session cookie, then opens imptabla.aspx in a 500 by 170
      /// window with the fixed argument 4 and no return values, followed by an AJAX refresh.
      /// </summary>
      protected void E12182( )
      {
         /* 'Importar' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "imptabla.aspx"+UrlEncode(StringUtil.LTrimStr(4,1,0));
         AV23window.Url = formatLink("imptabla.aspx") +"?"+ UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
         AV23window.SetReturnParms(new Object[] {});
         AV23window.Width = 500;
         AV23window.Height = 170;
         context.NewWindow(AV23window);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Counts the stored values of the pending attribute with cursor 2. The result starts at 0
      /// and has the count added, so a count of 3 leaves AV18ContadorValores at 3.
      /// </summary>
      protected void S122( )
      {
         /* 'CONTADOR_VALORES' Routine */
         returnInSub = false;
         AV18ContadorValores = 0;
         AssignAttri("", false, "AV18ContadorValores", StringUtil.LTrimStr( (decimal)(AV18ContadorValores), 10, 0));
         /* Using cursor H00184 */
         pr_default.execute(2, new Object[] {AV9FunAIdPant});
         // Only the first buffer slot is read, since the cursor returns one count.
         cV18ContadorValores = H00184_AV18ContadorValores[0];
         pr_default.close(2);
         AV18ContadorValores = (long)(AV18ContadorValores+cV18ContadorValores);
         AssignAttri("", false, "AV18ContadorValores", StringUtil.LTrimStr( (decimal)(AV18ContadorValores), 10, 0));
      }

      /// <summary>
      /// Checks whether the pending attribute is used by a report. The field id is 800 plus the
      /// attribute id: id 7 gives 807. Four cursors are tried in turn, each only when the earlier
      /// ones found nothing. Each match adds a message naming the report and sets
      /// AV15EstaEnGenerador to "S", which stops the later checks and the delete in E17182.
      /// </summary>
      protected void S112( )
      {
         /* 'ES_CAMPO_DEL_GENERADOR' Routine */
         returnInSub = false;
         // The largest id, 9999, gives 10799, which still fits in a short.
         AV17CamId = (short)(800+AV9FunAIdPant);
         AssignAttri("", false, "AV17CamId", StringUtil.LTrimStr( (decimal)(AV17CamId), 3, 0));
         // "N" means no report use has been found yet.
         AV15EstaEnGenerador = "N";
         AssignAttri("", false, "AV15EstaEnGenerador", AV15EstaEnGenerador);
         /* Using cursor H00185 */
         pr_default.execute(3, new Object[] {AV17CamId});
         // Every matching row adds its own message, so several reports may be listed.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A709InfId = H00185_A709InfId[0];
            A106CamId = H00185_A106CamId[0];
            n106CamId = H00185_n106CamId[0];
            A718InfAncho = H00185_A718InfAncho[0];
            n718InfAncho = H00185_n718InfAncho[0];
            A710InfDes = H00185_A710InfDes[0];
            n710InfDes = H00185_n710InfDes[0];
            A710InfDes = H00185_A710InfDes[0];
            n710InfDes = H00185_n710InfDes[0];
            GX_msglist.addItem("No puede eliminar el atributo porque es un campo del informe \""+StringUtil.Trim( A710InfDes)+"\"");
            AV15EstaEnGenerador = "S";
            AssignAttri("", false, "AV15EstaEnGenerador", AV15EstaEnGenerador);
            pr_default.readNext(3);
         }
         pr_default.close(3);
         // This check runs only when the first cursor found nothing; its message names the
         // report's classification use.
         if ( StringUtil.StrCmp(AV15EstaEnGenerador, "N") == 0 )
         {
            /* Using cursor H00186 */
            pr_default.execute(4, new Object[] {AV17CamId});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A709InfId = H00186_A709InfId[0];
               A106CamId = H00186_A106CamId[0];
               n106CamId = H00186_n106CamId[0];
               A721InfSubtot = H00186_A721InfSubtot[0];
               n721InfSubtot = H00186_n721InfSubtot[0];
               A710InfDes = H00186_A710InfDes[0];
               n710InfDes = H00186_n710InfDes[0];
               A710InfDes = H00186_A710InfDes[0];
               n710InfDes = H00186_n710InfDes[0];
               GX_msglist.addItem("No puede eliminar el atributo porque es un campo clasificación del informe \""+StringUtil.Trim( A710InfDes)+"\"");
               AV15EstaEnGenerador = "S";
               AssignAttri("", false, "AV15EstaEnGenerador", AV15EstaEnGenerador);
               pr_default.readNext(4);
            }
            pr_default.close(4);
         }
         // This check runs only when the earlier two found nothing; its message names the report's
         // filter use.
         if ( StringUtil.StrCmp(AV15EstaEnGenerador, "N") == 0 )
         {
            /* Using cursor H00187 */
            pr_default.execute(5, new Object[] {AV17CamId});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A709InfId = H00187_A709InfId[0];
               A106CamId = H00187_A106CamId[0];
               n106CamId = H00187_n106CamId[0];
               A724InfCondici = H00187_A724InfCondici[0];
               n724InfCondici = H00187_n724InfCondici[0];
               A710InfDes = H00187_A710InfDes[0];
               n710InfDes = H00187_n710InfDes[0];
               A710InfDes = H00187_A710InfDes[0];
               n710InfDes = H00187_n710InfDes[0];
               GX_msglist.addItem("No puede eliminar el atributo porque es un campo filtro del informe \""+StringUtil.Trim( A710InfDes)+"\"");
               AV15EstaEnGenerador = "S";
               AssignAttri("", false, "AV15EstaEnGenerador", AV15EstaEnGenerador);
               pr_default.readNext(5);
            }
            pr_default.close(5);
         }
         // This check runs only when the earlier three found nothing; its message names a
         // calculation formula in the report.
         if ( StringUtil.StrCmp(AV15EstaEnGenerador, "N") == 0 )
         {
            /* Using cursor H00188 */
            pr_default.execute(6, new Object[] {AV17CamId});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A709InfId = H00188_A709InfId[0];
               A106CamId = H00188_A106CamId[0];
               n106CamId = H00188_n106CamId[0];
               A731InfCalF1 = H00188_A731InfCalF1[0];
               n731InfCalF1 = H00188_n731InfCalF1[0];
               A710InfDes = H00188_A710InfDes[0];
               n710InfDes = H00188_n710InfDes[0];
               A710InfDes = H00188_A710InfDes[0];
               n710InfDes = H00188_n710InfDes[0];
               GX_msglist.addItem("No puede eliminar el atributo porque esta en una fórmula de cálculo del informe \""+StringUtil.Trim( A710InfDes)+"\"");
               AV15EstaEnGenerador = "S";
               AssignAttri("", false, "AV15EstaEnGenerador", AV15EstaEnGenerador);
               pr_default.readNext(6);
            }
            pr_default.close(6);
         }
      }

      /// <summary>
      /// Writes the helper table of controls whose values must travel with every post: the two
      /// synchronisation flags, the confirmation answer, the pending id and the audit text. E13182
      /// sets tblOcultas_Visible to 0, so the table gets display:none, but its controls are still
      /// posted, which is how the confirmation answer reaches STRUP180 and the AJAX events.
      /// </summary>
      protected void wb_table2_61_182( bool wbgen )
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
            // Focus handlers carry the current row suffix.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 64,'',false,'"+sGXsfl_48_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavSincro_Internalname, StringUtil.RTrim( AV13Sincro), StringUtil.RTrim( context.localUtil.Format( AV13Sincro, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,64);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavSincro_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_AtribAdicionales.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 65,'',false,'"+sGXsfl_48_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavHay_Internalname, StringUtil.RTrim( AV11Hay), StringUtil.RTrim( context.localUtil.Format( AV11Hay, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,65);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavHay_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_AtribAdicionales.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 66,'',false,'"+sGXsfl_48_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavRespuesta_Internalname, StringUtil.RTrim( AV12respuesta), StringUtil.RTrim( context.localUtil.Format( AV12respuesta, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,66);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavRespuesta_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_AtribAdicionales.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 67,'',false,'"+sGXsfl_48_idx+"',0)\"";
            // Numeric control for the pending id: 4 characters, picture "ZZZ9", and client checks
            // for an integer on change and on blur.
            GxWebStd.gx_single_line_edit( context, edtavFunaidpant_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9FunAIdPant), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV9FunAIdPant), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,67);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavFunaidpant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_AtribAdicionales.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 68,'',false,'"+sGXsfl_48_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            ClassString = "Attribute";
            StyleString = "";
            // Multi-line control for the audit text, 80 columns by 3 rows, with a limit of 200.
            GxWebStd.gx_html_textarea( context, edtavAuddescripcionpant_Internalname, StringUtil.RTrim( AV16AudDescripcionPant), "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,68);\"", 0, 1, 1, 0, 80, "chr", 3, "row", StyleString, ClassString, "", "", "200", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "HLP_AtribAdicionales.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_61_182e( true) ;
         }
         else
         {
            wb_table2_61_182e( false) ;
         }
      }

      /// <summary>
      /// Opens the outer centred table and its first cell, then the next nested level; with false
      /// it only passes the call down.
      /// </summary>
      protected void wb_table1_3_182( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The table opened here is closed in wb_table3_6_182e.
            GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableContentSize", 0, "center", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
            wb_table3_6_182( true) ;
         }
         else
         {
            wb_table3_6_182( false) ;
         }
      }

      /// <summary>
      /// Closes the table opened in wb_table3_6_182 and continues outward; with false it only
      /// passes the call on.
      /// </summary>
      protected void wb_table3_6_182e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_182e( true) ;
         }
         else
         {
            wb_table1_3_182e( false) ;
         }
      }

      /// <summary>
      /// Opens the centred table that holds the bordered content table.
      /// </summary>
      protected void wb_table3_6_182( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "center", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table4_9_182( true) ;
         }
         else
         {
            wb_table4_9_182( false) ;
         }
      }

      /// <summary>
      /// Closes the bordered content row, writes the message list (where the report-usage and
      /// delete messages appear), then closes this table.
      /// </summary>
      protected void wb_table4_9_182e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // The message list uses the display mode set to 1 in initialize_properties.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_6_182e( true) ;
         }
         else
         {
            wb_table3_6_182e( false) ;
         }
      }

      /// <summary>
      /// Opens the bordered table with an empty first row and a cell for the content table.
      /// </summary>
      protected void wb_table4_9_182( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTableborde2_Internalname, tblTableborde2_Internalname, "", "TableBorder", 0, "", "", 3, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table5_14_182( true) ;
         }
         else
         {
            wb_table5_14_182( false) ;
         }
      }

      /// <summary>
      /// Closes the content table and continues outward.
      /// </summary>
      protected void wb_table5_14_182e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_9_182e( true) ;
         }
         else
         {
            wb_table4_9_182e( false) ;
         }
      }

      /// <summary>
      /// Writes the title label, whose caption E13182 may change, then opens the "Filtro" group
      /// that holds the filter table.
      /// </summary>
      protected void wb_table5_14_182( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='titulo'>") ;
            GxWebStd.gx_label_ctrl( context, lblTxtatadicionales_Internalname, lblTxtatadicionales_Caption, "", "", lblTxtatadicionales_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, 0, "HLP_AtribAdicionales.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Filtro", 1, 0, "px", 0, "px", "GroupDefault", "", "HLP_AtribAdicionales.htm");
            wb_table6_21_182( true) ;
         }
         else
         {
            wb_table6_21_182( false) ;
         }
      }

      /// <summary>
      /// Closes the filter group, adds an 8-pixel spacer row, and opens the cell that holds the
      /// buttons and the grid.
      /// </summary>
      protected void wb_table6_21_182e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</fieldset>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:8px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table7_41_182( true) ;
         }
         else
         {
            wb_table7_41_182( false) ;
         }
      }

      /// <summary>
      /// Closes the button-and-grid table and continues outward.
      /// </summary>
      protected void wb_table7_41_182e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_14_182e( true) ;
         }
         else
         {
            wb_table5_14_182e( false) ;
         }
      }

      /// <summary>
      /// Writes the add and import buttons, then the grid. When wrapped, the grid is a plain HTML
      /// table with eight header cells. Otherwise the grid container is built with its eight column
      /// definitions. Whatever wbgen is, when wbEnd is 48 the grid is closed and the closing chain
      /// is called with true, so the rest of the page is written once the rows are done.
      /// </summary>
      protected void wb_table7_41_182( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\" class=''>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            sImgUrl = context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( ));
            // The click sends "E'AGREGAR'.", which EVT182 reads as a page event ending in a dot
            // and runs E11182. The visibility value can be 0 from E13182.
            GxWebStd.gx_bitmap( context, imgImgagregar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgagregar_Visible, 1, "", "Agregar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgagregar_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'AGREGAR\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AtribAdicionales.htm");
            context.WriteHtmlText( "&nbsp; ") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            sImgUrl = context.GetImagePath( "b5ccbcdf-9a49-4176-b818-720bf3ecb6fe", "", context.GetTheme( ));
            // The click sends "E'IMPORTAR'.", which runs E12182.
            GxWebStd.gx_bitmap( context, imgImgimportar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgimportar_Visible, 1, "", "Importar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgimportar_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'IMPORTAR\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AtribAdicionales.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            // The grid's wrapped mode follows nGXWrapped, which is 1 only under getresponse.
            GrdatribadicContainer.SetWrapped(nGXWrapped);
            if ( GrdatribadicContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GrdatribadicContainerDivS\" data-gxgridid=\"48\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGrdatribadic_Internalname, subGrdatribadic_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // With Backcolorstyle 0 the title class is the grid class plus "Title". The default
               // style is 3 and the default class "Grid", so the title class becomes "GridTitle".
               if ( subGrdatribadic_Backcolorstyle == 0 )
               {
                  /* None Style */
                  subGrdatribadic_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGrdatribadic_Class) > 0 )
                  {
                     subGrdatribadic_Linesclass = subGrdatribadic_Class+"Title";
                  }
               }
               else
               {
                  subGrdatribadic_Titlebackstyle = 1;
                  if ( subGrdatribadic_Backcolorstyle == 1 )
                  {
                     subGrdatribadic_Titlebackcolor = subGrdatribadic_Allbackcolor;
                     if ( StringUtil.Len( subGrdatribadic_Class) > 0 )
                     {
                        subGrdatribadic_Linesclass = subGrdatribadic_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGrdatribadic_Class) > 0 )
                     {
                        subGrdatribadic_Linesclass = subGrdatribadic_Class+"Title";
                     }
                  }
               }
               // Header cells are written in the same order in which sendrow_482 adds the row
               // columns; both lists must change together.
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrdatribadic_Linesclass+"\" "+" style=\""+""+"\" "+" >") ;
               context.SendWebValue( "Descripción") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrdatribadic_Linesclass+"\" "+" style=\""+""+"\" "+" >") ;
               context.SendWebValue( "Clasificador") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrdatribadic_Linesclass+"\" "+" style=\""+""+"\" "+" >") ;
               context.SendWebValue( "Tipo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"right"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrdatribadic_Linesclass+"\" "+" style=\""+""+"\" "+" >") ;
               context.SendWebValue( "Longitud") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"right"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrdatribadic_Linesclass+"\" "+" style=\""+""+"\" "+" >") ;
               context.SendWebValue( "Decimales") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The id column is always hidden; it exists so row events can post the id.
               context.WriteHtmlText( "<th align=\""+"right"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrdatribadic_Linesclass+"\" "+" style=\"display:none;"+"\" "+" >") ;
               context.SendWebValue( "Identificador") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The button columns are hidden when their visibility value is 0.
               context.WriteHtmlText( "<th align=\""+""+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrdatribadic_Linesclass+"\" "+" style=\""+(edtavBtnmodificar_Visible==0 ? "display:none;" : "")+"\" "+" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+""+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrdatribadic_Linesclass+"\" "+" style=\""+(edtavBtneliminar_Visible==0 ? "display:none;" : "")+"\" "+" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GrdatribadicContainer.AddObjectProperty("GridName", "Grdatribadic");
            }
            else
            {
               // In AJAX call mode a new container replaces the old one; otherwise the existing
               // one is cleared and reused.
               if ( isAjaxCallMode( ) )
               {
                  GrdatribadicContainer = new GXWebGrid( context);
               }
               else
               {
                  GrdatribadicContainer.Clear();
               }
               GrdatribadicContainer.SetWrapped(nGXWrapped);
               GrdatribadicContainer.AddObjectProperty("GridName", "Grdatribadic");
               GrdatribadicContainer.AddObjectProperty("Header", subGrdatribadic_Header);
               GrdatribadicContainer.AddObjectProperty("Class", "Grid");
               GrdatribadicContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GrdatribadicContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GrdatribadicContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdatribadic_Backcolorstyle), 1, 0, ".", "")));
               GrdatribadicContainer.AddObjectProperty("CmpContext", "");
               GrdatribadicContainer.AddObjectProperty("InMasterPage", "false");
               // The column definitions carry the current attribute values and are added in the
               // same order as the cells in sendrow_482.
               GrdatribadicColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdatribadicColumn.AddObjectProperty("Value", StringUtil.RTrim( A1135FunADescri));
               GrdatribadicColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtFunADescri_Tooltiptext));
               GrdatribadicContainer.AddColumnProperties(GrdatribadicColumn);
               GrdatribadicColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdatribadicColumn.AddObjectProperty("Value", StringUtil.RTrim( A1133FunAClasif));
               GrdatribadicContainer.AddColumnProperties(GrdatribadicColumn);
               GrdatribadicColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdatribadicColumn.AddObjectProperty("Value", StringUtil.RTrim( A1141FunATipo));
               GrdatribadicContainer.AddColumnProperties(GrdatribadicColumn);
               GrdatribadicColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdatribadicColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1137FunALongit), 4, 0, ".", "")));
               GrdatribadicContainer.AddColumnProperties(GrdatribadicColumn);
               GrdatribadicColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdatribadicColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1134FunADecima), 2, 0, ".", "")));
               GrdatribadicContainer.AddColumnProperties(GrdatribadicColumn);
               GrdatribadicColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdatribadicColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1136FunAId), 4, 0, ".", "")));
               GrdatribadicContainer.AddColumnProperties(GrdatribadicColumn);
               GrdatribadicColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdatribadicColumn.AddObjectProperty("Value", context.convertURL( AV7BtnModificar));
               GrdatribadicColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificar_Visible), 5, 0, ".", "")));
               GrdatribadicContainer.AddColumnProperties(GrdatribadicColumn);
               GrdatribadicColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdatribadicColumn.AddObjectProperty("Value", context.convertURL( AV6BtnEliminar));
               GrdatribadicColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtneliminar_Visible), 5, 0, ".", "")));
               GrdatribadicContainer.AddColumnProperties(GrdatribadicColumn);
               // Selection, hovering and collapsing settings are sent as plain numbers.
               GrdatribadicContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdatribadic_Selectedindex), 4, 0, ".", "")));
               GrdatribadicContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdatribadic_Allowselection), 1, 0, ".", "")));
               GrdatribadicContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdatribadic_Selectioncolor), 9, 0, ".", "")));
               GrdatribadicContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdatribadic_Allowhovering), 1, 0, ".", "")));
               GrdatribadicContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdatribadic_Hoveringcolor), 9, 0, ".", "")));
               GrdatribadicContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdatribadic_Allowcollapsing), 1, 0, ".", "")));
               GrdatribadicContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdatribadic_Collapsed), 1, 0, ".", "")));
            }
         }
         // wbEnd is 48 only on RF182's final WB180 call, after all rows are emitted.
         if ( wbEnd == 48 )
         {
            wbEnd = 0;
            // After four rows the index is 5, so 4 is stored; SendCloseFormHiddens posts it as
            // nRC_GXsfl_48.
            nRC_GXsfl_48 = (int)(nGXsfl_48_idx-1);
            if ( GrdatribadicContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // In unwrapped mode the paging state goes into the container and the rows go to the
               // client as container data instead of HTML.
               GrdatribadicContainer.AddObjectProperty("GRDATRIBADIC_nEOF", GRDATRIBADIC_nEOF);
               GrdatribadicContainer.AddObjectProperty("GRDATRIBADIC_nFirstRecordOnPage", GRDATRIBADIC_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrdatribadicContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grdatribadic", GrdatribadicContainer);
               // Full page requests get the container as JavaScript source; AJAX and SPA requests
               // get only the values field.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdatribadicContainerData", GrdatribadicContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdatribadicContainerDataV", GrdatribadicContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\"GrdatribadicContainerDataV\" value='"+GrdatribadicContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // This runs even when wbgen is false, so the final WB180 call writes the closing
            // markup for all outer tables.
            wb_table7_41_182e( true) ;
         }
         else
         {
            wb_table7_41_182e( false) ;
         }
      }

      /// <summary>
      /// Writes the filter table: the table-code label and combo (which E13182 may hide), the
      /// description search text of 30 characters, and the type combo. Each combo is written with
      /// its current value, and its list is sent again.
      /// </summary>
      protected void wb_table6_21_182( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            // The label's visibility follows lblTextblock10_Visible, which E13182 sets to 0 for
            // caller "DC".
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "De", "", "", lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", lblTextblock10_Visible, 1, 0, 0, "HLP_AtribAdicionales.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'"+sGXsfl_48_idx+"',0)\"";
            // The table combo's visibility comes from the combo object itself, which E13182 sets
            // to 0 for caller "DC".
            GxWebStd.gx_combobox_ctrl1( context, cmbavFunatabla, cmbavFunatabla_Internalname, StringUtil.RTrim( AV19FunATabla), 1, cmbavFunatabla_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", cmbavFunatabla.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,26);\"", "", true, 1, "HLP_AtribAdicionales.htm");
            cmbavFunatabla.CurrentValue = StringUtil.RTrim( AV19FunATabla);
            AssignProp("", false, cmbavFunatabla_Internalname, "Values", (String)(cmbavFunatabla.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Descripción", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_AtribAdicionales.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'"+sGXsfl_48_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavComenzando_Internalname, StringUtil.RTrim( AV8comenzando), StringUtil.RTrim( context.localUtil.Format( AV8comenzando, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,31);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavComenzando_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_AtribAdicionales.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Tipo", "", "", lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_AtribAdicionales.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'',false,'"+sGXsfl_48_idx+"',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavFunatipo, cmbavFunatipo_Internalname, StringUtil.RTrim( AV10FunATipo), 1, cmbavFunatipo_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,36);\"", "", true, 1, "HLP_AtribAdicionales.htm");
            cmbavFunatipo.CurrentValue = StringUtil.RTrim( AV10FunATipo);
            AssignProp("", false, cmbavFunatipo_Internalname, "Values", (String)(cmbavFunatipo.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table6_21_182e( true) ;
         }
         else
         {
            wb_table6_21_182e( false) ;
         }
      }

      /// <summary>
      /// Sets the caller code when the page is created as a component: it creates and initializes
      /// the objects, then stores and signs the code.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV21Llamador = (string)getParm(obj,0);
         AssignAttri("", false, "AV21Llamador", AV21Llamador);
         GxWebStd.gx_hidden_field( context, "gxhash_vLLAMADOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV21Llamador, "")), context));
      }

      /// <summary>
      /// Renders the page as a wrapped component. A local message list is swapped in for the
      /// duration and the caller's list is restored afterwards, so messages from the two pages do
      /// not mix. nGotPars is set so parameter routing is skipped. The markup is written to the
      /// context, which is why the return value is "".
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
         // Same order as the standard lifecycle: setup, start and events, then rendering.
         PA182( ) ;
         WS182( ) ;
         WE182( ) ;
         cleanup();
         // Wrapping is turned off and the message list restored after cleanup.
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      /// <summary>
      /// Static responses produce nothing for this page.
      /// </summary>
      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme style sheet, then each script in Form.Jscriptsrc, a list read from 1 up to
      /// its count. For SPA requests output is switched on for the loop and switched off again only
      /// if it was off before.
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
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2023111311291226", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
               disableOutput();
         }
      }

      /// <summary>
      /// Adds the message script and the page's own client script at the end of the form.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("atribadicionales.js", "?2023111311291227", false, true);
      }

      /// <summary>
      /// Rebuilds each row control name from the four-digit row suffix: suffix "0003" gives
      /// "FUNAID_0003". It must run after every change to sGXsfl_48_idx, or reads and writes would
      /// target another row's controls.
      /// </summary>
      protected void SubsflControlProps_482( )
      {
         edtFunADescri_Internalname = "FUNADESCRI_"+sGXsfl_48_idx;
         edtFunAClasif_Internalname = "FUNACLASIF_"+sGXsfl_48_idx;
         cmbFunATipo_Internalname = "FUNATIPO_"+sGXsfl_48_idx;
         edtFunALongit_Internalname = "FUNALONGIT_"+sGXsfl_48_idx;
         edtFunADecima_Internalname = "FUNADECIMA_"+sGXsfl_48_idx;
         edtFunAId_Internalname = "FUNAID_"+sGXsfl_48_idx;
         edtavBtnmodificar_Internalname = "vBTNMODIFICAR_"+sGXsfl_48_idx;
         edtavBtneliminar_Internalname = "vBTNELIMINAR_"+sGXsfl_48_idx;
      }

      /// <summary>
      /// Same names built from sGXsfl_48_fel_idx instead.
      /// </summary>
      protected void SubsflControlProps_fel_482( )
      {
         edtFunADescri_Internalname = "FUNADESCRI_"+sGXsfl_48_fel_idx;
         edtFunAClasif_Internalname = "FUNACLASIF_"+sGXsfl_48_fel_idx;
         cmbFunATipo_Internalname = "FUNATIPO_"+sGXsfl_48_fel_idx;
         edtFunALongit_Internalname = "FUNALONGIT_"+sGXsfl_48_fel_idx;
         edtFunADecima_Internalname = "FUNADECIMA_"+sGXsfl_48_fel_idx;
         edtFunAId_Internalname = "FUNAID_"+sGXsfl_48_fel_idx;
         edtavBtnmodificar_Internalname = "vBTNMODIFICAR_"+sGXsfl_48_fel_idx;
         edtavBtneliminar_Internalname = "vBTNELIMINAR_"+sGXsfl_48_fel_idx;
      }

      /// <summary>
      /// Emits one grid row. WB180 runs first, so the first row triggers writing the top of the
      /// page. A row is emitted only while the index is at most 10. The row class and colour follow
      /// Backcolorstyle. Eight columns are added in header order, then the row token is written,
      /// the row is added and the index advances.
      /// </summary>
      protected void sendrow_482( )
      {
         SubsflControlProps_482( ) ;
         WB180( ) ;
         // The page size times one is the upper limit for the row index.
         if ( ( nGXsfl_48_idx <= subGrdatribadic_fnc_Recordsperpage( ) * 1 ) )
         {
            GrdatribadicRow = GXWebRow.GetNew(context,GrdatribadicContainer);
            if ( subGrdatribadic_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrdatribadic_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrdatribadic_Class, "") != 0 )
               {
                  subGrdatribadic_Linesclass = subGrdatribadic_Class+"Odd";
               }
            }
            else if ( subGrdatribadic_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrdatribadic_Backstyle = 0;
               subGrdatribadic_Backcolor = subGrdatribadic_Allbackcolor;
               if ( StringUtil.StrCmp(subGrdatribadic_Class, "") != 0 )
               {
                  subGrdatribadic_Linesclass = subGrdatribadic_Class+"Uniform";
               }
            }
            else if ( subGrdatribadic_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGrdatribadic_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrdatribadic_Class, "") != 0 )
               {
                  subGrdatribadic_Linesclass = subGrdatribadic_Class+"Odd";
               }
               subGrdatribadic_Backcolor = (int)(0xFFFAFA);
            }
            else if ( subGrdatribadic_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGrdatribadic_Backstyle = 1;
               // Report style alternates by index: row 2 gets the even class "GridEven" and colour
               // 0xE5E5E5, row 3 the odd class and 0xFFFAFA.
               if ( ((int)((nGXsfl_48_idx) % (2))) == 0 )
               {
                  subGrdatribadic_Backcolor = (int)(0xE5E5E5);
                  if ( StringUtil.StrCmp(subGrdatribadic_Class, "") != 0 )
                  {
                     subGrdatribadic_Linesclass = subGrdatribadic_Class+"Even";
                  }
               }
               else
               {
                  subGrdatribadic_Backcolor = (int)(0xFFFAFA);
                  if ( StringUtil.StrCmp(subGrdatribadic_Class, "") != 0 )
                  {
                     subGrdatribadic_Linesclass = subGrdatribadic_Class+"Odd";
                  }
               }
            }
            // In wrapped mode the row and each cell are written as HTML; otherwise only the row
            // object collects the values.
            if ( GrdatribadicContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\""+subGrdatribadic_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_48_idx+"\">") ;
            }
            if ( GrdatribadicContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            ROClassString = "Attribute";
            GrdatribadicRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtFunADescri_Internalname,StringUtil.RTrim( A1135FunADescri),"","","'"+""+"'"+",false,"+"'"+""+"'","","",edtFunADescri_Tooltiptext,"",edtFunADescri_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)50,(short)0,(short)0,(short)48,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GrdatribadicContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            ROClassString = "Attribute";
            GrdatribadicRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtFunAClasif_Internalname,StringUtil.RTrim( A1133FunAClasif),"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtFunAClasif_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)48,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GrdatribadicContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            // In AJAX call mode the row type combo can be empty, because the AJAX branches of
            // INITWEB return before PA182 fills it. The four items are then added here, and the
            // row's type is checked against them.
            if ( ( cmbFunATipo.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "FUNATIPO_" + sGXsfl_48_idx;
               cmbFunATipo.Name = GXCCtl;
               cmbFunATipo.WebTags = "";
               cmbFunATipo.addItem("AN", "Alfanumérico", 0);
               cmbFunATipo.addItem("CH", "Si/No", 0);
               cmbFunATipo.addItem("FE", "Fecha", 0);
               cmbFunATipo.addItem("NU", "Numérico", 0);
               if ( cmbFunATipo.ItemCount > 0 )
               {
                  A1141FunATipo = cmbFunATipo.getValidValue(A1141FunATipo);
                  n1141FunATipo = false;
               }
            }
            // The type is shown through the combo, so its list must hold the row's value.
            GrdatribadicRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbFunATipo,cmbFunATipo_Internalname,StringUtil.RTrim( A1141FunATipo),(short)1,cmbFunATipo_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'","char","",(short)-1,(short)0,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","","","",true,(short)1});
            cmbFunATipo.CurrentValue = StringUtil.RTrim( A1141FunATipo);
            AssignProp("", false, cmbFunATipo_Internalname, "Values", (String)(cmbFunATipo.ToJavascriptSource()), !bGXsfl_48_Refreshing);
            if ( GrdatribadicContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            ROClassString = "Attribute";
            // Length and decimals use pictures "ZZZ9" and "Z9" with "," as the thousands
            // separator.
            GrdatribadicRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtFunALongit_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1137FunALongit), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1137FunALongit), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtFunALongit_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)48,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GrdatribadicContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            ROClassString = "Attribute";
            GrdatribadicRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtFunADecima_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1134FunADecima), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1134FunADecima), "Z9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtFunADecima_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)48,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GrdatribadicContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            ROClassString = "Attribute";
            // The id cell is hidden but still posted, which is how EVT182 gets the clicked row's
            // id.
            GrdatribadicRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtFunAId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1136FunAId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1136FunAId), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtFunAId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(short)0,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)48,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GrdatribadicContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+(edtavBtnmodificar_Visible==0 ? "display:none;" : "")+"\">") ;
            }
            // Focus handlers are attached only when the button is both enabled and visible.
            TempTags = " " + ((edtavBtnmodificar_Enabled!=0)&&(edtavBtnmodificar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 55,'',false,'',48)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            // The image counts as a blob when a path is set, or when both the path and the
            // fallback URL are empty.
            AV7BtnModificar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnModificar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV26Btnmodificar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnModificar)));
            // The stored path is used when present; otherwise the fallback URL from E15182.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnModificar)) ? AV26Btnmodificar_GXI : context.PathToRelativeUrl( AV7BtnModificar));
            // The click sends "E'MODIFICAR'." followed by the row suffix, which EVT182 splits to
            // find the row.
            GrdatribadicRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavBtnmodificar_Internalname,sImgUrl,"","","",context.GetTheme( ),edtavBtnmodificar_Visible,Convert.ToInt16(1),"","Modificar",Convert.ToInt16(0),Convert.ToInt16(-1),Convert.ToInt16(0),"px",Convert.ToInt16(0),"px",Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(5),edtavBtnmodificar_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'MODIFICAR\\'."+sGXsfl_48_idx+"'",StyleString,ClassString,"","","","",TempTags,"","",Convert.ToInt16(1),Convert.ToBoolean(AV7BtnModificar_IsBlob),Convert.ToBoolean(false),context.GetImageSrcSet( sImgUrl)});
            if ( GrdatribadicContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+(edtavBtneliminar_Visible==0 ? "display:none;" : "")+"\">") ;
            }
            TempTags = " " + ((edtavBtneliminar_Enabled!=0)&&(edtavBtneliminar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 56,'',false,'',48)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            AV6BtnEliminar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnEliminar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV27Btneliminar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnEliminar)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnEliminar)) ? AV27Btneliminar_GXI : context.PathToRelativeUrl( AV6BtnEliminar));
            // The delete click sends "E'ELIMINAR'." followed by the row suffix, which leads to
            // E17182.
            GrdatribadicRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavBtneliminar_Internalname,sImgUrl,"","","",context.GetTheme( ),edtavBtneliminar_Visible,Convert.ToInt16(1),"","Eliminar",Convert.ToInt16(0),Convert.ToInt16(-1),Convert.ToInt16(0),"px",Convert.ToInt16(0),"px",Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(5),edtavBtneliminar_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'ELIMINAR\\'."+sGXsfl_48_idx+"'",StyleString,ClassString,"","","","",TempTags,"","",Convert.ToInt16(1),Convert.ToBoolean(AV6BtnEliminar_IsBlob),Convert.ToBoolean(false),context.GetImageSrcSet( sImgUrl)});
            // The row token is keyed by the same suffix as the row's controls.
            send_integrity_lvl_hashes182( ) ;
            GrdatribadicContainer.AddRow(GrdatribadicRow);
            // The index advances after the row is added, so nRC_GXsfl_48 ends as the emitted
            // count.
            nGXsfl_48_idx = ((subGrdatribadic_Islastpage==1)&&(nGXsfl_48_idx+1>subGrdatribadic_fnc_Recordsperpage( )) ? 1 : nGXsfl_48_idx+1);
            sGXsfl_48_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_48_idx), 4, 0), 4, "0");
            SubsflControlProps_482( ) ;
         }
      }

      /// <summary>
      /// Fills the three combos. The table combo offers "C", "F" and "D", the type filter starts
      /// with an empty item before the four types, and the row type combo has the four types only.
      /// After each fill the current value is checked against the list.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavFunatabla.Name = "vFUNATABLA";
         cmbavFunatabla.WebTags = "";
         cmbavFunatabla.addItem("C", "Cargo", 0);
         cmbavFunatabla.addItem("F", "Funcionario", 0);
         cmbavFunatabla.addItem("D", "Descripción de cargos", 0);
         // getValidValue checks the value against the items just added.
         if ( cmbavFunatabla.ItemCount > 0 )
         {
            AV19FunATabla = cmbavFunatabla.getValidValue(AV19FunATabla);
            AssignAttri("", false, "AV19FunATabla", AV19FunATabla);
         }
         cmbavFunatipo.Name = "vFUNATIPO";
         cmbavFunatipo.WebTags = "";
         cmbavFunatipo.addItem("", "", 0);
         cmbavFunatipo.addItem("AN", "Alfanumérico", 0);
         cmbavFunatipo.addItem("CH", "Si/No", 0);
         cmbavFunatipo.addItem("FE", "Fecha", 0);
         cmbavFunatipo.addItem("NU", "Numérico", 0);
         if ( cmbavFunatipo.ItemCount > 0 )
         {
            AV10FunATipo = cmbavFunatipo.getValidValue(AV10FunATipo);
            AssignAttri("", false, "AV10FunATipo", AV10FunATipo);
         }
         // The row combo is named with the current suffix, which is "0001" when this runs from
         // PA182.
         GXCCtl = "FUNATIPO_" + sGXsfl_48_idx;
         cmbFunATipo.Name = GXCCtl;
         cmbFunATipo.WebTags = "";
         cmbFunATipo.addItem("AN", "Alfanumérico", 0);
         cmbFunATipo.addItem("CH", "Si/No", 0);
         cmbFunATipo.addItem("FE", "Fecha", 0);
         cmbFunATipo.addItem("NU", "Numérico", 0);
         if ( cmbFunATipo.ItemCount > 0 )
         {
            A1141FunATipo = cmbFunATipo.getValidValue(A1141FunATipo);
            n1141FunATipo = false;
         }
      }

      /// <summary>
      /// Sets the base control names; row controls get their suffix later in
      /// SubsflControlProps_482.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtatadicionales_Internalname = "TXTATADICIONALES";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         cmbavFunatabla_Internalname = "vFUNATABLA";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavComenzando_Internalname = "vCOMENZANDO";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         cmbavFunatipo_Internalname = "vFUNATIPO";
         tblTable1_Internalname = "TABLE1";
         grpGroup1_Internalname = "GROUP1";
         imgImgagregar_Internalname = "IMGAGREGAR";
         imgImgimportar_Internalname = "IMGIMPORTAR";
         edtFunADescri_Internalname = "FUNADESCRI";
         edtFunAClasif_Internalname = "FUNACLASIF";
         cmbFunATipo_Internalname = "FUNATIPO";
         edtFunALongit_Internalname = "FUNALONGIT";
         edtFunADecima_Internalname = "FUNADECIMA";
         edtFunAId_Internalname = "FUNAID";
         edtavBtnmodificar_Internalname = "vBTNMODIFICAR";
         edtavBtneliminar_Internalname = "vBTNELIMINAR";
         tblTable3_Internalname = "TABLE3";
         tblTable2_Internalname = "TABLE2";
         tblTableborde2_Internalname = "TABLEBORDE2";
         tblTable5_Internalname = "TABLE5";
         tblTablemain_Internalname = "TABLEMAIN";
         edtavSincro_Internalname = "vSINCRO";
         edtavHay_Internalname = "vHAY";
         edtavRespuesta_Internalname = "vRESPUESTA";
         edtavFunaidpant_Internalname = "vFUNAIDPANT";
         edtavAuddescripcionpant_Internalname = "vAUDDESCRIPCIONPANT";
         tblOcultas_Internalname = "OCULTAS";
         Form.Internalname = "FORM";
         subGrdatribadic_Internalname = "GRDATRIBADIC";
      }

      /// <summary>
      /// Resets the default properties on every request: everything visible, grid class "Grid",
      /// report-style rows (3), 10 rows, caption "Atributos adicionales". The two button
      /// visibilities start at -1 until E13182 may set 0. JavaScript output is suspended during the
      /// reset for SPA requests.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         edtavBtneliminar_Jsonclick = "";
         edtavBtneliminar_Enabled = 1;
         edtavBtnmodificar_Jsonclick = "";
         edtavBtnmodificar_Enabled = 1;
         edtFunAId_Jsonclick = "";
         edtFunADecima_Jsonclick = "";
         edtFunALongit_Jsonclick = "";
         cmbFunATipo_Jsonclick = "";
         edtFunAClasif_Jsonclick = "";
         edtFunADescri_Jsonclick = "";
         cmbavFunatipo_Jsonclick = "";
         edtavComenzando_Jsonclick = "";
         cmbavFunatabla_Jsonclick = "";
         lblTextblock10_Visible = 1;
         subGrdatribadic_Allowcollapsing = 0;
         subGrdatribadic_Allowselection = 0;
         edtFunADescri_Tooltiptext = "";
         subGrdatribadic_Header = "";
         subGrdatribadic_Class = "Grid";
         imgImgimportar_Visible = 1;
         imgImgagregar_Visible = 1;
         edtavFunaidpant_Jsonclick = "";
         edtavRespuesta_Jsonclick = "";
         edtavHay_Jsonclick = "";
         edtavSincro_Jsonclick = "";
         lblTxtatadicionales_Caption = "Atributos adicionales";
         cmbavFunatabla.Visible = 1;
         tblOcultas_Visible = 1;
         subGrdatribadic_Backcolorstyle = 3;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0x000000);
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Atributos adicionales";
         subGrdatribadic_Rows = 10;
         edtavBtnmodificar_Visible = -1;
         edtavBtneliminar_Visible = -1;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// AJAX events are supported, which is what the metadata below describes.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// On session timeout the client is told to warn.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }

      /// <summary>
      /// Declares, for each client event, its handler, the inputs sent with the call (iparms) and
      /// the outputs returned (oparms). Entries with hsh:true are the values that also get a
      /// gxhash_ token. A handler that reads a value missing from its iparms sees only what
      /// STRUP180 left; 'ELIMINAR', for example, needs the flags, the row id and the description
      /// listed here.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDATRIBADIC_nFirstRecordOnPage'},{av:'GRDATRIBADIC_nEOF'},{av:'subGrdatribadic_Rows',ctrl:'GRDATRIBADIC',prop:'Rows'},{av:'cmbavFunatabla'},{av:'AV19FunATabla',fld:'vFUNATABLA',pic:''},{av:'cmbavFunatipo'},{av:'AV10FunATipo',fld:'vFUNATIPO',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV12respuesta',fld:'vRESPUESTA',pic:''},{av:'AV9FunAIdPant',fld:'vFUNAIDPANT',pic:'ZZZ9'},{av:'AV16AudDescripcionPant',fld:'vAUDDESCRIPCIONPANT',pic:''},{av:'AV8comenzando',fld:'vCOMENZANDO',pic:''},{av:'AV21Llamador',fld:'vLLAMADOR',pic:'',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[{av:'AV9FunAIdPant',fld:'vFUNAIDPANT',pic:'ZZZ9'},{av:'AV16AudDescripcionPant',fld:'vAUDDESCRIPCIONPANT',pic:''},{av:'AV12respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14terminando',fld:'vTERMINANDO',pic:''}]}");
         setEventMetadata("'AGREGAR'","{handler:'E11182',iparms:[{av:'GRDATRIBADIC_nFirstRecordOnPage'},{av:'GRDATRIBADIC_nEOF'},{av:'subGrdatribadic_Rows',ctrl:'GRDATRIBADIC',prop:'Rows'},{av:'cmbavFunatabla'},{av:'AV19FunATabla',fld:'vFUNATABLA',pic:''},{av:'AV8comenzando',fld:'vCOMENZANDO',pic:''},{av:'cmbavFunatipo'},{av:'AV10FunATipo',fld:'vFUNATIPO',pic:''},{av:'AV12respuesta',fld:'vRESPUESTA',pic:''},{av:'AV9FunAIdPant',fld:'vFUNAIDPANT',pic:'ZZZ9'},{av:'AV16AudDescripcionPant',fld:'vAUDDESCRIPCIONPANT',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV21Llamador',fld:'vLLAMADOR',pic:'',hsh:true}]");
         setEventMetadata("'AGREGAR'",",oparms:[{av:'cmbavFunatabla'},{av:'AV19FunATabla',fld:'vFUNATABLA',pic:''},{av:'AV9FunAIdPant',fld:'vFUNAIDPANT',pic:'ZZZ9'},{av:'AV16AudDescripcionPant',fld:'vAUDDESCRIPCIONPANT',pic:''},{av:'AV12respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14terminando',fld:'vTERMINANDO',pic:''}]}");
         setEventMetadata("'MODIFICAR'","{handler:'E16182',iparms:[{av:'GRDATRIBADIC_nFirstRecordOnPage'},{av:'GRDATRIBADIC_nEOF'},{av:'subGrdatribadic_Rows',ctrl:'GRDATRIBADIC',prop:'Rows'},{av:'cmbavFunatabla'},{av:'AV19FunATabla',fld:'vFUNATABLA',pic:''},{av:'AV8comenzando',fld:'vCOMENZANDO',pic:''},{av:'cmbavFunatipo'},{av:'AV10FunATipo',fld:'vFUNATIPO',pic:''},{av:'AV12respuesta',fld:'vRESPUESTA',pic:''},{av:'AV9FunAIdPant',fld:'vFUNAIDPANT',pic:'ZZZ9'},{av:'AV16AudDescripcionPant',fld:'vAUDDESCRIPCIONPANT',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV21Llamador',fld:'vLLAMADOR',pic:'',hsh:true},{av:'A1136FunAId',fld:'FUNAID',pic:'ZZZ9'}]");
         setEventMetadata("'MODIFICAR'",",oparms:[{av:'cmbavFunatabla'},{av:'AV19FunATabla',fld:'vFUNATABLA',pic:''},{av:'A1136FunAId',fld:'FUNAID',pic:'ZZZ9'},{av:'AV9FunAIdPant',fld:'vFUNAIDPANT',pic:'ZZZ9'},{av:'AV16AudDescripcionPant',fld:'vAUDDESCRIPCIONPANT',pic:''},{av:'AV12respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14terminando',fld:'vTERMINANDO',pic:''}]}");
         // 'ELIMINAR' also posts the report and value fields written by SendCloseFormHiddens, and
         // returns the pending id, the audit text, the answer, the computed field id, the usage
         // flag and the value count.
         setEventMetadata("'ELIMINAR'","{handler:'E17182',iparms:[{av:'GRDATRIBADIC_nFirstRecordOnPage'},{av:'GRDATRIBADIC_nEOF'},{av:'subGrdatribadic_Rows',ctrl:'GRDATRIBADIC',prop:'Rows'},{av:'cmbavFunatabla'},{av:'AV19FunATabla',fld:'vFUNATABLA',pic:''},{av:'AV8comenzando',fld:'vCOMENZANDO',pic:''},{av:'cmbavFunatipo'},{av:'AV10FunATipo',fld:'vFUNATIPO',pic:''},{av:'AV12respuesta',fld:'vRESPUESTA',pic:''},{av:'AV9FunAIdPant',fld:'vFUNAIDPANT',pic:'ZZZ9'},{av:'AV16AudDescripcionPant',fld:'vAUDDESCRIPCIONPANT',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV21Llamador',fld:'vLLAMADOR',pic:'',hsh:true},{av:'AV13Sincro',fld:'vSINCRO',pic:''},{av:'AV11Hay',fld:'vHAY',pic:''},{av:'A1136FunAId',fld:'FUNAID',pic:'ZZZ9'},{av:'AV15EstaEnGenerador',fld:'vESTAENGENERADOR',pic:''},{av:'AV18ContadorValores',fld:'vCONTADORVALORES',pic:'ZZZZZZZZZ9'},{av:'A1135FunADescri',fld:'FUNADESCRI',pic:'',hsh:true},{av:'A106CamId',fld:'CAMID',pic:'ZZ9'},{av:'A718InfAncho',fld:'INFANCHO',pic:'ZZZ9.999'},{av:'A710InfDes',fld:'INFDES',pic:''},{av:'A721InfSubtot',fld:'INFSUBTOT',pic:''},{av:'A724InfCondici',fld:'INFCONDICI',pic:''},{av:'A731InfCalF1',fld:'INFCALF1',pic:''},{av:'A1146FunAValor',fld:'FUNAVALOR',pic:''}]");
         setEventMetadata("'ELIMINAR'",",oparms:[{av:'AV9FunAIdPant',fld:'vFUNAIDPANT',pic:'ZZZ9'},{av:'AV16AudDescripcionPant',fld:'vAUDDESCRIPCIONPANT',pic:''},{av:'AV12respuesta',fld:'vRESPUESTA',pic:''},{av:'AV17CamId',fld:'vCAMID',pic:'ZZ9'},{av:'AV15EstaEnGenerador',fld:'vESTAENGENERADOR',pic:''},{av:'AV18ContadorValores',fld:'vCONTADORVALORES',pic:'ZZZZZZZZZ9'},{av:'AV14terminando',fld:'vTERMINANDO',pic:''}]}");
         setEventMetadata("'IMPORTAR'","{handler:'E12182',iparms:[{av:'GRDATRIBADIC_nFirstRecordOnPage'},{av:'GRDATRIBADIC_nEOF'},{av:'subGrdatribadic_Rows',ctrl:'GRDATRIBADIC',prop:'Rows'},{av:'cmbavFunatabla'},{av:'AV19FunATabla',fld:'vFUNATABLA',pic:''},{av:'AV8comenzando',fld:'vCOMENZANDO',pic:''},{av:'cmbavFunatipo'},{av:'AV10FunATipo',fld:'vFUNATIPO',pic:''},{av:'AV12respuesta',fld:'vRESPUESTA',pic:''},{av:'AV9FunAIdPant',fld:'vFUNAIDPANT',pic:'ZZZ9'},{av:'AV16AudDescripcionPant',fld:'vAUDDESCRIPCIONPANT',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV21Llamador',fld:'vLLAMADOR',pic:'',hsh:true}]");
         setEventMetadata("'IMPORTAR'",",oparms:[{av:'AV9FunAIdPant',fld:'vFUNAIDPANT',pic:'ZZZ9'},{av:'AV16AudDescripcionPant',fld:'vAUDDESCRIPCIONPANT',pic:''},{av:'AV12respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14terminando',fld:'vTERMINANDO',pic:''}]}");
         setEventMetadata("GRDATRIBADIC_FIRSTPAGE","{handler:'subgrdatribadic_firstpage',iparms:[{av:'GRDATRIBADIC_nFirstRecordOnPage'},{av:'GRDATRIBADIC_nEOF'},{av:'subGrdatribadic_Rows',ctrl:'GRDATRIBADIC',prop:'Rows'},{av:'cmbavFunatabla'},{av:'AV19FunATabla',fld:'vFUNATABLA',pic:''},{av:'cmbavFunatipo'},{av:'AV10FunATipo',fld:'vFUNATIPO',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV21Llamador',fld:'vLLAMADOR',pic:'',hsh:true},{av:'AV12respuesta',fld:'vRESPUESTA',pic:''},{av:'AV9FunAIdPant',fld:'vFUNAIDPANT',pic:'ZZZ9'},{av:'AV16AudDescripcionPant',fld:'vAUDDESCRIPCIONPANT',pic:''},{av:'AV8comenzando',fld:'vCOMENZANDO',pic:''}]");
         setEventMetadata("GRDATRIBADIC_FIRSTPAGE",",oparms:[{av:'AV9FunAIdPant',fld:'vFUNAIDPANT',pic:'ZZZ9'},{av:'AV16AudDescripcionPant',fld:'vAUDDESCRIPCIONPANT',pic:''},{av:'AV12respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14terminando',fld:'vTERMINANDO',pic:''}]}");
         setEventMetadata("GRDATRIBADIC_PREVPAGE","{handler:'subgrdatribadic_previouspage',iparms:[{av:'GRDATRIBADIC_nFirstRecordOnPage'},{av:'GRDATRIBADIC_nEOF'},{av:'subGrdatribadic_Rows',ctrl:'GRDATRIBADIC',prop:'Rows'},{av:'cmbavFunatabla'},{av:'AV19FunATabla',fld:'vFUNATABLA',pic:''},{av:'cmbavFunatipo'},{av:'AV10FunATipo',fld:'vFUNATIPO',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV21Llamador',fld:'vLLAMADOR',pic:'',hsh:true},{av:'AV12respuesta',fld:'vRESPUESTA',pic:''},{av:'AV9FunAIdPant',fld:'vFUNAIDPANT',pic:'ZZZ9'},{av:'AV16AudDescripcionPant',fld:'vAUDDESCRIPCIONPANT',pic:''},{av:'AV8comenzando',fld:'vCOMENZANDO',pic:''}]");
         setEventMetadata("GRDATRIBADIC_PREVPAGE",",oparms:[{av:'AV9FunAIdPant',fld:'vFUNAIDPANT',pic:'ZZZ9'},{av:'AV16AudDescripcionPant',fld:'vAUDDESCRIPCIONPANT',pic:''},{av:'AV12respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14terminando',fld:'vTERMINANDO',pic:''}]}");
         setEventMetadata("GRDATRIBADIC_NEXTPAGE","{handler:'subgrdatribadic_nextpage',iparms:[{av:'GRDATRIBADIC_nFirstRecordOnPage'},{av:'GRDATRIBADIC_nEOF'},{av:'subGrdatribadic_Rows',ctrl:'GRDATRIBADIC',prop:'Rows'},{av:'cmbavFunatabla'},{av:'AV19FunATabla',fld:'vFUNATABLA',pic:''},{av:'cmbavFunatipo'},{av:'AV10FunATipo',fld:'vFUNATIPO',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV21Llamador',fld:'vLLAMADOR',pic:'',hsh:true},{av:'AV12respuesta',fld:'vRESPUESTA',pic:''},{av:'AV9FunAIdPant',fld:'vFUNAIDPANT',pic:'ZZZ9'},{av:'AV16AudDescripcionPant',fld:'vAUDDESCRIPCIONPANT',pic:''},{av:'AV8comenzando',fld:'vCOMENZANDO',pic:''}]");
         setEventMetadata("GRDATRIBADIC_NEXTPAGE",",oparms:[{av:'AV9FunAIdPant',fld:'vFUNAIDPANT',pic:'ZZZ9'},{av:'AV16AudDescripcionPant',fld:'vAUDDESCRIPCIONPANT',pic:''},{av:'AV12respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14terminando',fld:'vTERMINANDO',pic:''}]}");
         setEventMetadata("GRDATRIBADIC_LASTPAGE","{handler:'subgrdatribadic_lastpage',iparms:[{av:'GRDATRIBADIC_nFirstRecordOnPage'},{av:'GRDATRIBADIC_nEOF'},{av:'subGrdatribadic_Rows',ctrl:'GRDATRIBADIC',prop:'Rows'},{av:'cmbavFunatabla'},{av:'AV19FunATabla',fld:'vFUNATABLA',pic:''},{av:'cmbavFunatipo'},{av:'AV10FunATipo',fld:'vFUNATIPO',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV21Llamador',fld:'vLLAMADOR',pic:'',hsh:true},{av:'AV12respuesta',fld:'vRESPUESTA',pic:''},{av:'AV9FunAIdPant',fld:'vFUNAIDPANT',pic:'ZZZ9'},{av:'AV16AudDescripcionPant',fld:'vAUDDESCRIPCIONPANT',pic:''},{av:'AV8comenzando',fld:'vCOMENZANDO',pic:''}]");
         setEventMetadata("GRDATRIBADIC_LASTPAGE",",oparms:[{av:'AV9FunAIdPant',fld:'vFUNAIDPANT',pic:'ZZZ9'},{av:'AV16AudDescripcionPant',fld:'vAUDDESCRIPCIONPANT',pic:''},{av:'AV12respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14terminando',fld:'vTERMINANDO',pic:''}]}");
         // Validation events with no inputs and no outputs.
         setEventMetadata("VALIDV_FUNAIDPANT","{handler:'Validv_Funaidpant',iparms:[]");
         setEventMetadata("VALIDV_FUNAIDPANT",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Btneliminar',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Flushes output and closes cursors on every call; connections are closed only for the main
      /// page, so a caller's shared context stays open.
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

      /// <summary>
      /// No cursors are left open, so there is nothing to close here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every string and object and creates one-element buffers for the cursors. The data
      /// store provider gets those buffers in groups whose position must match the cursor number
      /// passed to execute: 0 grid rows, 1 row count, 2 value count, 3 to 6 the four report checks.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV21Llamador = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV19FunATabla = "";
         AV8comenzando = "";
         AV10FunATipo = "";
         AV12respuesta = "";
         AV16AudDescripcionPant = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         AV15EstaEnGenerador = "";
         A710InfDes = "";
         A721InfSubtot = "";
         A724InfCondici = "";
         A731InfCalF1 = "";
         A1146FunAValor = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         GrdatribadicContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         A1135FunADescri = "";
         A1133FunAClasif = "";
         A1141FunATipo = "";
         AV7BtnModificar = "";
         AV26Btnmodificar_GXI = "";
         AV6BtnEliminar = "";
         AV27Btneliminar_GXI = "";
         GXDecQS = "";
         scmdbuf = "";
         lV14terminando = "";
         AV14terminando = "";
         A1140FunATabla = "";
         // Each cursor writes into element 0 of its buffers; the n-prefixed booleans hold the
         // matching null flags.
         H00182_A1140FunATabla = new string[] {""} ;
         H00182_n1140FunATabla = new bool[] {false} ;
         H00182_A1136FunAId = new short[1] ;
         H00182_A1134FunADecima = new short[1] ;
         H00182_n1134FunADecima = new bool[] {false} ;
         H00182_A1137FunALongit = new short[1] ;
         H00182_n1137FunALongit = new bool[] {false} ;
         H00182_A1141FunATipo = new string[] {""} ;
         H00182_n1141FunATipo = new bool[] {false} ;
         H00182_A1133FunAClasif = new string[] {""} ;
         H00182_n1133FunAClasif = new bool[] {false} ;
         H00182_A1135FunADescri = new string[] {""} ;
         H00182_n1135FunADescri = new bool[] {false} ;
         H00183_AGRDATRIBADIC_nRecordCount = new long[1] ;
         AV13Sincro = "";
         AV11Hay = "";
         // The global SDT is created here and filled in E13182.
         AV22sdtGlobal = new SdtsdtGlobal(context);
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         GrdatribadicRow = new GXWebRow();
         AV23window = new GXWindow();
         Gx_msg = "";
         H00184_AV18ContadorValores = new long[1] ;
         H00185_A717InfCorCamp = new short[1] ;
         H00185_A709InfId = new short[1] ;
         H00185_A106CamId = new short[1] ;
         H00185_n106CamId = new bool[] {false} ;
         H00185_A718InfAncho = new decimal[1] ;
         H00185_n718InfAncho = new bool[] {false} ;
         H00185_A710InfDes = new string[] {""} ;
         H00185_n710InfDes = new bool[] {false} ;
         H00186_A720InfCorClas = new short[1] ;
         H00186_A709InfId = new short[1] ;
         H00186_A106CamId = new short[1] ;
         H00186_n106CamId = new bool[] {false} ;
         H00186_A721InfSubtot = new string[] {""} ;
         H00186_n721InfSubtot = new bool[] {false} ;
         H00186_A710InfDes = new string[] {""} ;
         H00186_n710InfDes = new bool[] {false} ;
         H00187_A722InfCorFilt = new short[1] ;
         H00187_A709InfId = new short[1] ;
         H00187_A106CamId = new short[1] ;
         H00187_n106CamId = new bool[] {false} ;
         H00187_A724InfCondici = new string[] {""} ;
         H00187_n724InfCondici = new bool[] {false} ;
         H00187_A710InfDes = new string[] {""} ;
         H00187_n710InfDes = new bool[] {false} ;
         H00188_A709InfId = new short[1] ;
         H00188_A106CamId = new short[1] ;
         H00188_n106CamId = new bool[] {false} ;
         H00188_A731InfCalF1 = new string[] {""} ;
         H00188_n731InfCalF1 = new bool[] {false} ;
         H00188_A710InfDes = new string[] {""} ;
         H00188_n710InfDes = new bool[] {false} ;
         TempTags = "";
         ClassString = "";
         StyleString = "";
         lblTxtatadicionales_Jsonclick = "";
         sImgUrl = "";
         imgImgagregar_Jsonclick = "";
         imgImgimportar_Jsonclick = "";
         subGrdatribadic_Linesclass = "";
         GrdatribadicColumn = new GXWebColumn();
         lblTextblock10_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         ROClassString = "";
         GXCCtl = "";
         // The buffer groups below are in cursor order; adding or reordering a cursor means
         // keeping this list in step with the execute numbers.
         pr_default = new DataStoreProvider(context, new atribadicionales__default(),
            new Object[][] {
                new Object[] {
               H00182_A1140FunATabla, H00182_n1140FunATabla, H00182_A1136FunAId, H00182_A1134FunADecima, H00182_n1134FunADecima, H00182_A1137FunALongit, H00182_n1137FunALongit, H00182_A1141FunATipo, H00182_n1141FunATipo, H00182_A1133FunAClasif,
               H00182_n1133FunAClasif, H00182_A1135FunADescri, H00182_n1135FunADescri
               }
               , new Object[] {
               H00183_AGRDATRIBADIC_nRecordCount
               }
               , new Object[] {
               H00184_AV18ContadorValores
               }
               , new Object[] {
               H00185_A717InfCorCamp, H00185_A709InfId, H00185_A106CamId, H00185_n106CamId, H00185_A718InfAncho, H00185_n718InfAncho, H00185_A710InfDes, H00185_n710InfDes
               }
               , new Object[] {
               H00186_A720InfCorClas, H00186_A709InfId, H00186_A106CamId, H00186_n106CamId, H00186_A721InfSubtot, H00186_n721InfSubtot, H00186_A710InfDes, H00186_n710InfDes
               }
               , new Object[] {
               H00187_A722InfCorFilt, H00187_A709InfId, H00187_A106CamId, H00187_n106CamId, H00187_A724InfCondici, H00187_n724InfCondici, H00187_A710InfDes, H00187_n710InfDes
               }
               , new Object[] {
               H00188_A709InfId, H00188_A106CamId, H00188_n106CamId, H00188_A731InfCalF1, H00188_n731InfCalF1, H00188_A710InfDes, H00188_n710InfDes
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1 when the last load reached the end of the cursor, otherwise 0; subgrdatribadic_nextpage
      /// will not move past 1.
      /// </summary>
      private short GRDATRIBADIC_nEOF ;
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
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Id waiting for delete confirmation: set by E17182, posted through the hidden control and
      /// cleared by E14182 after the delete.
      /// </summary>
      private short AV9FunAIdPant ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short A106CamId ;
      private short wbEnd ;
      private short wbStart ;
      private short A1137FunALongit ;
      private short A1134FunADecima ;
      private short A1136FunAId ;
      /// <summary>
      /// Set to 1 after PA182 has run once for this instance.
      /// </summary>
      private short nDonePA ;
      private short subGrdatribadic_Backcolorstyle ;
      private short GXt_int3 ;
      private short GXt_int6 ;
      private short gxcookieaux ;
      private short AV17CamId ;
      private short A709InfId ;
      private short subGrdatribadic_Titlebackstyle ;
      private short subGrdatribadic_Allowselection ;
      private short subGrdatribadic_Allowhovering ;
      private short subGrdatribadic_Allowcollapsing ;
      private short subGrdatribadic_Collapsed ;
      /// <summary>
      /// 1 only while getresponse renders the page as a component.
      /// </summary>
      private short nGXWrapped ;
      private short subGrdatribadic_Backstyle ;
      private int edtavBtneliminar_Visible ;
      private int edtavBtnmodificar_Visible ;
      /// <summary>
      /// Number of rows rendered last time, posted back and used as the new-row loop limit.
      /// </summary>
      private int nRC_GXsfl_48 ;
      private int subGrdatribadic_Rows ;
      private int subGrdatribadic_Islastpage ;
      /// <summary>
      /// 1-based bounds passed to the grid cursor; the From value is the zero-based first record
      /// plus 1.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int tblOcultas_Visible ;
      private int imgImgagregar_Visible ;
      private int imgImgimportar_Visible ;
      private int lblTextblock10_Visible ;
      private int subGrdatribadic_Titlebackcolor ;
      private int subGrdatribadic_Allbackcolor ;
      private int subGrdatribadic_Selectedindex ;
      private int subGrdatribadic_Selectioncolor ;
      private int subGrdatribadic_Hoveringcolor ;
      private int idxLst ;
      private int subGrdatribadic_Backcolor ;
      private int edtavBtnmodificar_Enabled ;
      private int edtavBtneliminar_Enabled ;
      /// <summary>
      /// Current 1-based row index while rows are emitted; it may wrap to 1 on a last page.
      /// </summary>
      private int nGXsfl_48_idx=1 ;
      /// <summary>
      /// Zero-based offset of the first grid record on the current page; always a multiple of 10
      /// when set by the paging methods.
      /// </summary>
      private long GRDATRIBADIC_nFirstRecordOnPage ;
      /// <summary>
      /// Stored-value count from S122; a positive value changes the delete confirmation message.
      /// </summary>
      private long AV18ContadorValores ;
      /// <summary>
      /// Rows emitted in the current load; RF182's loop stops at 10.
      /// </summary>
      private long GRDATRIBADIC_nCurrentRecord ;
      private long GRDATRIBADIC_nRecordCount ;
      private long cV18ContadorValores ;
      private decimal A718InfAncho ;
      /// <summary>
      /// Caller code; "DC" selects table "D" and the permission checked at position 118.
      /// </summary>
      private string AV21Llamador ;
      private string wcpOAV21Llamador ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Four-digit zero-padded form of the row index, used as the suffix for row control names.
      /// </summary>
      private string sGXsfl_48_idx="0001" ;
      private string sGXsfl_48_fel_idx="0001" ;
      private string edtavBtneliminar_Internalname ;
      private string edtavBtnmodificar_Internalname ;
      private string AV19FunATabla ;
      private string AV8comenzando ;
      private string AV10FunATipo ;
      /// <summary>
      /// Answer from the confirmation popup; "S" makes E14182 delete the pending id.
      /// </summary>
      private string AV12respuesta ;
      private string AV16AudDescripcionPant ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      /// <summary>
      /// "S" when S112 found a report using the attribute, otherwise "N".
      /// </summary>
      private string AV15EstaEnGenerador ;
      private string A710InfDes ;
      private string A721InfSubtot ;
      private string A724InfCondici ;
      private string A731InfCalF1 ;
      private string A1146FunAValor ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sStyleString ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string A1135FunADescri ;
      private string edtFunADescri_Internalname ;
      private string A1133FunAClasif ;
      private string edtFunAClasif_Internalname ;
      private string cmbFunATipo_Internalname ;
      private string A1141FunATipo ;
      private string edtFunALongit_Internalname ;
      private string edtFunADecima_Internalname ;
      private string edtFunAId_Internalname ;
      private string GXDecQS ;
      private string cmbavFunatabla_Internalname ;
      private string cmbavFunatipo_Internalname ;
      private string scmdbuf ;
      /// <summary>
      /// Search pattern padded with "%" to 40 characters, passed to the grid and count cursors.
      /// </summary>
      private string lV14terminando ;
      /// <summary>
      /// Search pattern built by E14182 from the search text, starting with "%" or empty.
      /// </summary>
      private string AV14terminando ;
      private string A1140FunATabla ;
      private string edtavComenzando_Internalname ;
      private string AV13Sincro ;
      private string edtavSincro_Internalname ;
      private string AV11Hay ;
      private string edtavHay_Internalname ;
      private string edtavRespuesta_Internalname ;
      private string edtavFunaidpant_Internalname ;
      private string edtavAuddescripcionpant_Internalname ;
      private string tblOcultas_Internalname ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string imgImgagregar_Internalname ;
      private string imgImgimportar_Internalname ;
      private string lblTextblock10_Internalname ;
      private string lblTxtatadicionales_Caption ;
      private string lblTxtatadicionales_Internalname ;
      private string edtFunADescri_Tooltiptext ;
      private string Gx_msg ;
      private string TempTags ;
      private string edtavSincro_Jsonclick ;
      private string edtavHay_Jsonclick ;
      private string edtavRespuesta_Jsonclick ;
      private string edtavFunaidpant_Jsonclick ;
      private string ClassString ;
      private string StyleString ;
      private string tblTablemain_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTableborde2_Internalname ;
      private string tblTable2_Internalname ;
      private string lblTxtatadicionales_Jsonclick ;
      private string grpGroup1_Internalname ;
      private string tblTable3_Internalname ;
      private string sImgUrl ;
      private string imgImgagregar_Jsonclick ;
      private string imgImgimportar_Jsonclick ;
      private string subGrdatribadic_Internalname ;
      private string subGrdatribadic_Class ;
      private string subGrdatribadic_Linesclass ;
      private string subGrdatribadic_Header ;
      private string tblTable1_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string cmbavFunatabla_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string edtavComenzando_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string cmbavFunatipo_Jsonclick ;
      private string ROClassString ;
      private string edtFunADescri_Jsonclick ;
      private string edtFunAClasif_Jsonclick ;
      private string GXCCtl ;
      private string cmbFunATipo_Jsonclick ;
      private string edtFunALongit_Jsonclick ;
      private string edtFunADecima_Jsonclick ;
      private string edtFunAId_Jsonclick ;
      private string edtavBtnmodificar_Jsonclick ;
      private string edtavBtneliminar_Jsonclick ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// True while RF182 loads the grid.
      /// </summary>
      private bool bGXsfl_48_Refreshing=false ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool n1135FunADescri ;
      private bool n1133FunAClasif ;
      private bool n1141FunATipo ;
      private bool n1137FunALongit ;
      private bool n1134FunADecima ;
      private bool gxdyncontrolsrefreshing ;
      private bool n1140FunATabla ;
      /// <summary>
      /// Set by the event subroutines; callers return early when it is true.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set on the first run of E14182 and checked on entry, so the refresh event runs once per
      /// instance.
      /// </summary>
      private bool gx_refresh_fired ;
      private bool n106CamId ;
      private bool n718InfAncho ;
      private bool n710InfDes ;
      private bool n721InfSubtot ;
      private bool n724InfCondici ;
      private bool n731InfCalF1 ;
      private bool AV7BtnModificar_IsBlob ;
      private bool AV6BtnEliminar_IsBlob ;
      private string AV26Btnmodificar_GXI ;
      private string AV27Btneliminar_GXI ;
      private string AV7BtnModificar ;
      private string AV6BtnEliminar ;
      private GXWebGrid GrdatribadicContainer ;
      private GXWebRow GrdatribadicRow ;
      private GXWebColumn GrdatribadicColumn ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavFunatabla ;
      private GXCombobox cmbavFunatipo ;
      private GXCombobox cmbFunATipo ;
      /// <summary>
      /// Provider that runs the seven cursors by number and fills the buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers filled by cursor 0 for each grid row.
      /// </summary>
      private string[] H00182_A1140FunATabla ;
      private bool[] H00182_n1140FunATabla ;
      private short[] H00182_A1136FunAId ;
      private short[] H00182_A1134FunADecima ;
      private bool[] H00182_n1134FunADecima ;
      private short[] H00182_A1137FunALongit ;
      private bool[] H00182_n1137FunALongit ;
      private string[] H00182_A1141FunATipo ;
      private bool[] H00182_n1141FunATipo ;
      private string[] H00182_A1133FunAClasif ;
      private bool[] H00182_n1133FunAClasif ;
      private string[] H00182_A1135FunADescri ;
      private bool[] H00182_n1135FunADescri ;
      private long[] H00183_AGRDATRIBADIC_nRecordCount ;
      private long[] H00184_AV18ContadorValores ;
      private short[] H00185_A717InfCorCamp ;
      private short[] H00185_A709InfId ;
      private short[] H00185_A106CamId ;
      private bool[] H00185_n106CamId ;
      private decimal[] H00185_A718InfAncho ;
      private bool[] H00185_n718InfAncho ;
      private string[] H00185_A710InfDes ;
      private bool[] H00185_n710InfDes ;
      private short[] H00186_A720InfCorClas ;
      private short[] H00186_A709InfId ;
      private short[] H00186_A106CamId ;
      private bool[] H00186_n106CamId ;
      private string[] H00186_A721InfSubtot ;
      private bool[] H00186_n721InfSubtot ;
      private string[] H00186_A710InfDes ;
      private bool[] H00186_n710InfDes ;
      private short[] H00187_A722InfCorFilt ;
      private short[] H00187_A709InfId ;
      private short[] H00187_A106CamId ;
      private bool[] H00187_n106CamId ;
      private string[] H00187_A724InfCondici ;
      private bool[] H00187_n724InfCondici ;
      private string[] H00187_A710InfDes ;
      private bool[] H00187_n710InfDes ;
      private short[] H00188_A709InfId ;
      private short[] H00188_A106CamId ;
      private bool[] H00188_n106CamId ;
      private string[] H00188_A731InfCalF1 ;
      private bool[] H00188_n731InfCalF1 ;
      private string[] H00188_A710InfDes ;
      private bool[] H00188_n710InfDes ;
      /// <summary>
      /// Message lists swapped by getresponse so a component call keeps its messages apart from the
      /// caller's.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebForm Form ;
      /// <summary>
      /// Popup window settings reused by the add, modify and import buttons.
      /// </summary>
      private GXWindow AV23window ;
      /// <summary>
      /// Global SDT loaded in E13182; its Permisos string decides which edit controls stay visible.
      /// </summary>
      private SdtsdtGlobal AV22sdtGlobal ;
   }

}
