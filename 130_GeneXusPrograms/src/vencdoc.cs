/*
 * Serves a web page that runs either as the request's entry point or inside a given context,
 * binding three named data stores in either case. execute and webExecute build the controls once,
 * then INITWEB reads the first request parameter and routes it. Some branches handle the whole
 * request and return: a dynamic call, a reload of the vTDOCID combo, a new Gridvencdoc row, or a
 * grid refresh. The others fall through to the master page, which renders the page through
 * RenderHtmlOpenForm. Request values, grid counters and control objects live in fields that these
 * methods share.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Configuration;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;

namespace GeneXus.Programs {
   public partial class vencdoc : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Creates the three combo boxes and the checkbox. webExecute calls this only while
      /// initialized is 0 and before INITWEB, whose grid-refresh branch calls FromJSonString on
      /// dynavTdocid, cmbavOrden and cmbavAlertara, so those objects must already exist.
      /// </summary>
      protected override void createObjects( )
      {
         dynavTdocid = new GXCombobox();
         cmbavOrden = new GXCombobox();
         cmbavAlertara = new GXCombobox();
         chkavAgregaregistro = new GXCheckbox();
      }

      /// <summary>
      /// Entry-point constructor: it builds its own GxContext, loads its data stores, sets IsMain
      /// to true and sets the default theme to "Humano".
      /// </summary>
      public vencdoc( )
      {
         context = new GxContext( );
         // The stores must be loaded into the new context before the three GetDataStore lookups
         // that follow.
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Embedded constructor: it takes the caller's context and sets IsMain to false. It neither
      /// calls LoadDataStores nor sets a theme, so the three lookups search whatever stores the
      /// given context already holds.
      /// </summary>
      public vencdoc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry: executePrivate clears isStatic, then runs webExecute.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Reads the first request parameter only when nGotPars is 0. The raw value is kept in
      /// gxfirstwebparm_bkp and the decrypted form is used for routing. Every branch checks
      /// IsValidAjaxCall first, and on failure it sets GxWebError to 1 and returns.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // Remembers whether JS output was on before an SPA request turns it off, so the block
            // near the end of the method can turn it back on.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // A "dyncall" request passes the next positional parameter to dyncall and ends here.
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_vTDOCID") == 0 )
            {
               // A "gxajaxCallCrl_vTDOCID" request reloads the options of the dynavTdocid combo
               // through GXDLVvTDOCID4X2 and ends here.
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               GXDLVvTDOCID4X2( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // An event request sets event mode rather than call mode. After validation it moves
               // gxfirstwebparm on to the next parameter and does not return, so webExecute goes
               // on to the master page.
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
               // Unlike the gxajaxEvt branch, this one sets no ajax mode before it moves on to the
               // next parameter.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridvencdoc") == 0 )
            {
               // A new-row request reads the row count and the current row index, the index both
               // as a number and as a string. Both index forms are overwritten here, so they must
               // arrive in step from the client. gxnrGridvencdoc_newrow then builds the row.
               nRC_GXsfl_55 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_55"), "."));
               nGXsfl_55_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_55_idx"), "."));
               sGXsfl_55_idx = GetPar( "sGXsfl_55_idx");
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGridvencdoc_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridvencdoc") == 0 )
            {
               // A grid refresh reads every input of gxgrGridvencdoc_refresh from the request. The
               // three combos and the filter SDT come from GetNextPar and are interleaved with the
               // named GetPar reads, so the order here must match the order the client sends.
               // "TDocId" is read into both A1153TDocId and AV23TDocId, and "FunId" into both
               // A81FunId and AV49FunId, so each pair gets the same value.
               subGridvencdoc_Rows = (int)(NumberUtil.Val( GetPar( "subGridvencdoc_Rows"), "."));
               AV39ServidorContrasenia = GetPar( "ServidorContrasenia");
               AV51Respuesta = GetPar( "Respuesta");
               AV38retNEnvio = (short)(NumberUtil.Val( GetPar( "retNEnvio"), "."));
               AV34ECoIdEnvio = (int)(NumberUtil.Val( GetPar( "ECoIdEnvio"), "."));
               A118FunActEgr = GetPar( "FunActEgr");
               // Each n-prefixed flag is cleared right after its matching A field is read.
               n118FunActEgr = false;
               A1156TDocVto = GetPar( "TDocVto");
               A1153TDocId = (short)(NumberUtil.Val( GetPar( "TDocId"), "."));
               dynavTdocid.FromJSonString( GetNextPar( ));
               AV23TDocId = (short)(NumberUtil.Val( GetPar( "TDocId"), "."));
               // Dates go through context.localUtil.ParseDateParm. Numbers go through
               // NumberUtil.Val with "." as the decimal separator and are then cast to short or
               // int.
               A1150DocVto = context.localUtil.ParseDateParm( GetPar( "DocVto"));
               n1150DocVto = false;
               AV14DocVtoDesde = context.localUtil.ParseDateParm( GetPar( "DocVtoDesde"));
               AV15DocVtoHasta = context.localUtil.ParseDateParm( GetPar( "DocVtoHasta"));
               cmbavAlertara.FromJSonString( GetNextPar( ));
               AV12AlertarA = (short)(NumberUtil.Val( GetPar( "AlertarA"), "."));
               A1378DocControl = GetPar( "DocControl");
               ajax_req_read_hidden_sdt(GetNextPar( ), AV31SDTVencDocFiltros);
               cmbavOrden.FromJSonString( GetNextPar( ));
               AV50Orden = (short)(NumberUtil.Val( GetPar( "Orden"), "."));
               AV55Adm = GetPar( "Adm");
               AV56Fun = GetPar( "Fun");
               A84FunApeNom = GetPar( "FunApeNom");
               A535FunEmail = GetPar( "FunEmail");
               n535FunEmail = false;
               A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
               AV20FunIdAnt = (int)(NumberUtil.Val( GetPar( "FunIdAnt"), "."));
               A1154TDocDes = GetPar( "TDocDes");
               A1148DocNro = GetPar( "DocNro");
               A1149DocCat = GetPar( "DocCat");
               n1149DocCat = false;
               AV49FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
               A151FunFecBaja = context.localUtil.ParseDateParm( GetPar( "FunFecBaja"));
               n151FunFecBaja = false;
               A130TraDesc = GetPar( "TraDesc");
               n130TraDesc = false;
               AV45AgregaRegistro = StringUtil.StrToBool( GetPar( "AgregaRegistro"));
               AV13cant = (short)(NumberUtil.Val( GetPar( "cant"), "."));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // The refresh result goes back as the context's JSON response, and the request ends
               // without building the master page.
               gxgrGridvencdoc_refresh( subGridvencdoc_Rows, AV39ServidorContrasenia, AV51Respuesta, AV38retNEnvio, AV34ECoIdEnvio, A118FunActEgr, A1156TDocVto, A1153TDocId, AV23TDocId, A1150DocVto, AV14DocVtoDesde, AV15DocVtoHasta, AV12AlertarA, A1378DocControl, AV31SDTVencDocFiltros, AV50Orden, AV55Adm, AV56Fun, A84FunApeNom, A535FunEmail, A81FunId, AV20FunIdAnt, A1154TDocDes, A1148DocNro, A1149DocCat, AV49FunId, A151FunFecBaja, A130TraDesc, AV45AgregaRegistro, AV13cant) ;
               AddString( context.getJSONResponse( )) ;
               return  ;
            }
            else
            {
               // A plain page request is validated with IsValidAjaxCall(false). gxfirstwebparm
               // then gets back its raw, undecrypted value.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // This is reached only by branches that don't return. JS output is turned back on only
            // if it was on before and this is an SPA request.
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
         // PushCurrentUrl runs whenever INITWEB isn't cut short, including when nGotPars is
         // already nonzero.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Builds the controls once, routes the request through INITWEB and, unless ajax call mode is
      /// set, hands rendering to the master page. cleanup is always reached, because this method
      /// has no early return, even after INITWEB fails with GxWebError set.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // Branches that set ajax call mode did their own work in INITWEB, so the master page is
         // not built for them.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name and given this page as its data area.
            // RenderHtmlOpenForm later calls master_styles on this MasterPageObj.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance( "appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an error-free ajax request the JSON response is appended. If a redirect is
            // pending, the headers are rendered instead, the redirect to context.wjLoc is issued
            // and the queued ajax commands are dispatched.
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
      /// Runs PA4X2 and records the ajax mode as 1 or 0. START4X2 runs only when that flag is 0 and
      /// GxWebError is 0. The method returns the flag.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA4X2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START4X2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the page headers from Form.Meta and Form.Metaequiv. webExecute calls this on its
      /// redirect path.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head, then the body tag and the opening form. In an SPA request, output is on
      /// only for the title and for the section from calendar.js through CloseHtmlHeader. The BASE
      /// tag, styles, the first scripts, the body and the form are therefore written with output
      /// off.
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
         // A BASE element is written only when sDynURL is non-empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master-page styles are skipped only when nGXWrapped is 1.
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only for browser types 1 or 5, and only when the version string
         // equals "7.0" exactly.
         if ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) )
         {
            if ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
            {
               context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
            }
         }
         // Most script URLs take their query string from GetBuildNumber. gxcfg.js uses a fixed
         // query string.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202552815265157", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( );
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Example: with nGXWrapped 0 and a blank Form.Background, this gives
         // "background-color:X;color:Y;-moz-opacity:0;opacity:0;". A non-blank background, checked
         // after RTrim, appends " background-image:url(...)" built with convertURL.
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
         // The form posts back to vencdoc.aspx with autocomplete and browser validation turned
         // off.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("vencdoc.aspx") + "\">") ;
         // The three event hidden fields are written empty here.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // Same pattern as in INITWEB: remember the JS output state, then turn it off for SPA
         // requests.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Writes hidden fields holding GetSecureSignedToken values over the filter SDT and over
      /// AV20FunIdAnt and AV49FunId. The ids are formatted with the picture "ZZZZZZZZ9", so each
      /// token depends on that formatted text.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTVENCDOCFILTROS", GetSecureSignedToken( "", AV31SDTVencDocFiltros, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNIDANT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20FunIdAnt), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV49FunId), "ZZZZZZZZ9"), context));
         // GXKey comes from decrypting the GX_SESSION_ID cookie with the server key, so the hsh
         // value depends on that cookie.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // The collection is rebuilt on each call. Its string form, made of the salt "hshVencDoc"
         // and AV13cant formatted as "ZZZ9", is hashed with GXKey into the hidden field hsh.
         // Changing cant's value or its picture changes hsh.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshVencDoc");
         forbiddenHiddens.Add("cant", context.localUtil.Format( (decimal)(AV13cant), "ZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Each call logs the collection's JSON form through WriteLogInfo.
         GXUtil.WriteLogInfo("vencdoc:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Container, row and column objects for Gridvencdoc.
      /// </summary>
      private GXWebGrid GridvencdocContainer ;
      private GXWebRow GridvencdocRow ;
      private GXWebColumn GridvencdocColumn ;
      private short GRIDVENCDOC_nEOF ;
      private short nRcdExists_8 ;
      private short nIsMod_8 ;
      private short nRcdExists_7 ;
      private short nIsMod_7 ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_6 ;
      private short nIsMod_6 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      /// <summary>
      /// INITWEB reads and routes request parameters only while this is 0.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 when IsValidAjaxCall fails. ExecuteStartEvent and webExecute act only while it is
      /// 0.
      /// </summary>
      private short GxWebError ;
      private short AV38retNEnvio ;
      private short A1153TDocId ;
      private short AV23TDocId ;
      private short AV12AlertarA ;
      private short AV50Orden ;
      private short AV13cant ;
      /// <summary>
      /// While 0, webExecute calls createObjects and initialize before routing.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Holds 1 in ajax call mode and 0 otherwise, as set by ExecuteStartEvent and returned by it.
      /// </summary>
      private short gxajaxcallmode ;
      private short AV43ModoPrueba ;
      private short AV40ServidorReqAut ;
      private short AV37RecordarContrasenia ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short subGridvencdoc_Backcolorstyle ;
      private short cV13cant ;
      private short GXt_int3 ;
      private short GXt_int6 ;
      private short GXt_int9 ;
      private short GXt_int12 ;
      private short GXt_int15 ;
      private short AV29retN ;
      private short A129TraId ;
      private short subGridvencdoc_Titlebackstyle ;
      private short subGridvencdoc_Allowselection ;
      private short subGridvencdoc_Allowhovering ;
      private short subGridvencdoc_Allowcollapsing ;
      private short subGridvencdoc_Collapsed ;
      private short nGXWrapped ;
      private short subGridvencdoc_Backstyle ;
      /// <summary>
      /// Row count of grid 55, read from the request on the new-row path.
      /// </summary>
      private int nRC_GXsfl_55 ;
      /// <summary>
      /// Rows value for Gridvencdoc, read on the grid-refresh path and passed first to
      /// gxgrGridvencdoc_refresh.
      /// </summary>
      private int subGridvencdoc_Rows ;
      private int AV34ECoIdEnvio ;
      private int A81FunId ;
      private int AV20FunIdAnt ;
      private int AV49FunId ;
      private int gxdynajaxindex ;
      private int subGridvencdoc_Islastpage ;
      private int edtavFunapenom_Enabled ;
      private int edtavDocvto_Enabled ;
      private int edtavTdocdes_Enabled ;
      private int edtavDocnro_Enabled ;
      private int edtavDoccat_Enabled ;
      private int edtavFunemail_Enabled ;
      private int edtavTradesc_Enabled ;
      private int edtavCant_Enabled ;
      private int GRIDVENCDOC_nGridOutOfScope ;
      private int subGridvencdoc_Recordcount ;
      private int tblOcultas_Visible ;
      private int bttBtnalertas_Visible ;
      private int bttBtnpref_Visible ;
      private int bttBtnenvant_Visible ;
      private int AV27ECoId ;
      private int bttBtnalertas_Enabled ;
      private int subGridvencdoc_Titlebackcolor ;
      private int subGridvencdoc_Allbackcolor ;
      private int subGridvencdoc_Selectedindex ;
      private int subGridvencdoc_Selectioncolor ;
      private int subGridvencdoc_Hoveringcolor ;
      private int idxLst ;
      private int subGridvencdoc_Backcolor ;
      private long GRIDVENCDOC_nFirstRecordOnPage ;
      private long GRIDVENCDOC_nCurrentRecord ;
      /// <summary>
      /// Routing value after decryption. The _bkp field keeps the raw value, which is restored for
      /// plain page requests.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string AV39ServidorContrasenia ;
      private string AV51Respuesta ;
      private string A118FunActEgr ;
      private string A1156TDocVto ;
      private string A1378DocControl ;
      private string AV55Adm ;
      private string AV56Fun ;
      private string A84FunApeNom ;
      private string A1154TDocDes ;
      private string A1148DocNro ;
      private string A1149DocCat ;
      private string A130TraDesc ;
      /// <summary>
      /// When non-empty, RenderHtmlOpenForm writes it as the BASE href.
      /// </summary>
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Session-derived key that send_integrity_footer_hashes uses for the hsh hash.
      /// </summary>
      private string GXKey ;
      private string AV41ServidorSMTP ;
      private string AV25NombreAdminis ;
      private string AV24CorreoAdminis ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sStyleString ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV18FunApeNom ;
      private string edtavFunapenom_Internalname ;
      private string edtavDocvto_Internalname ;
      private string AV52TDocDes ;
      private string edtavTdocdes_Internalname ;
      private string AV47DocNro ;
      private string edtavDocnro_Internalname ;
      private string AV46DocCat ;
      private string edtavDoccat_Internalname ;
      private string edtavFunemail_Internalname ;
      private string AV53TraDesc ;
      private string edtavTradesc_Internalname ;
      private string gxwrpcisep ;
      private string scmdbuf ;
      private string dynavTdocid_Internalname ;
      private string cmbavOrden_Internalname ;
      private string cmbavAlertara_Internalname ;
      private string edtavCant_Internalname ;
      private string edtavDocvtodesde_Internalname ;
      private string edtavDocvtohasta_Internalname ;
      private string edtavServidorcontrasenia_Internalname ;
      private string edtavRetnenvio_Internalname ;
      private string edtavEcoidenvio_Internalname ;
      private string chkavAgregaregistro_Internalname ;
      private string edtavRespuesta_Internalname ;
      private string edtavAdm_Internalname ;
      private string edtavFun_Internalname ;
      private string hsh ;
      private string tblOcultas_Internalname ;
      private string bttBtnalertas_Internalname ;
      private string bttBtnpref_Internalname ;
      private string bttBtnenvant_Internalname ;
      private string GXEncryptionTmp ;
      private string edtavFunapenom_Linktarget ;
      private string edtavFunapenom_Link ;
      private string AV54docControla ;
      private string AV9mal ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private string GXt_char10 ;
      private string GXt_char11 ;
      private string GXt_char13 ;
      private string GXt_char14 ;
      private string Gx_msg ;
      private string bttBtnalertas_Class ;
      private string TempTags ;
      private string edtavServidorcontrasenia_Jsonclick ;
      private string edtavRetnenvio_Jsonclick ;
      private string edtavEcoidenvio_Jsonclick ;
      private string ClassString ;
      private string StyleString ;
      private string edtavRespuesta_Jsonclick ;
      private string edtavAdm_Jsonclick ;
      private string edtavFun_Jsonclick ;
      private string tblTablemain_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTableborde_Internalname ;
      private string tblTable2_Internalname ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string grpGroup1_Internalname ;
      private string subGridvencdoc_Internalname ;
      private string subGridvencdoc_Class ;
      private string subGridvencdoc_Linesclass ;
      private string subGridvencdoc_Header ;
      private string lblTbcantregistros_Internalname ;
      private string lblTbcantregistros_Jsonclick ;
      private string edtavCant_Jsonclick ;
      private string tblTable4_Internalname ;
      private string bttBtnalertas_Jsonclick ;
      private string bttBtnexportar_Internalname ;
      private string bttBtnexportar_Jsonclick ;
      private string bttBtnpref_Jsonclick ;
      private string bttBtnenvant_Jsonclick ;
      private string bttButton4_Internalname ;
      private string bttButton4_Jsonclick ;
      private string tblTable6_Internalname ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string dynavTdocid_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string cmbavOrden_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string edtavDocvtodesde_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string edtavDocvtohasta_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string cmbavAlertara_Jsonclick ;
      private string ROClassString ;
      private string edtavFunapenom_Jsonclick ;
      private string edtavDocvto_Jsonclick ;
      private string edtavTdocdes_Jsonclick ;
      private string edtavDocnro_Jsonclick ;
      private string edtavDoccat_Jsonclick ;
      private string edtavFunemail_Jsonclick ;
      private string edtavTradesc_Jsonclick ;
      private DateTime A1150DocVto ;
      private DateTime AV14DocVtoDesde ;
      private DateTime AV15DocVtoHasta ;
      private DateTime A151FunFecBaja ;
      private DateTime AV48DocVto ;
      private DateTime AV22serverDate ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool n118FunActEgr ;
      private bool n1150DocVto ;
      private bool n535FunEmail ;
      private bool n1149DocCat ;
      private bool n151FunFecBaja ;
      private bool n130TraDesc ;
      private bool AV45AgregaRegistro ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool n129TraId ;
      private string A535FunEmail ;
      private string AV19FunEmail ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      /// <summary>
      /// Rebuilt on each call to send_integrity_footer_hashes.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// Looked up by name in both constructors.
      /// </summary>
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created in createObjects. On the grid-refresh path their state is restored with
      /// FromJSonString.
      /// </summary>
      private GXCombobox dynavTdocid ;
      private GXCombobox cmbavOrden ;
      private GXCombobox cmbavAlertara ;
      private GXCheckbox chkavAgregaregistro ;
      /// <summary>
      /// Supplies the caption, meta tags, colors, background and raw header HTML that the render
      /// methods write.
      /// </summary>
      private GXWebForm Form ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Arrays sharing a prefix such as H004X6_ hold A-named values side by side, and each bool
      /// array with an n-prefixed name pairs with the A array of the same prefix and name.
      /// </summary>
      private short[] H004X2_A1153TDocId ;
      private string[] H004X2_A1154TDocDes ;
      private string[] H004X2_A1156TDocVto ;
      private int[] H004X3_A81FunId ;
      private string[] H004X3_A118FunActEgr ;
      private bool[] H004X3_n118FunActEgr ;
      private short[] H004X4_AV13cant ;
      private string[] H004X5_A118FunActEgr ;
      private bool[] H004X5_n118FunActEgr ;
      private int[] H004X5_A81FunId ;
      private string[] H004X5_A535FunEmail ;
      private bool[] H004X5_n535FunEmail ;
      private string[] H004X5_A84FunApeNom ;
      private short[] H004X6_A1147DocId ;
      private int[] H004X6_A81FunId ;
      private string[] H004X6_A1156TDocVto ;
      private string[] H004X6_A1378DocControl ;
      private DateTime[] H004X6_A1150DocVto ;
      private bool[] H004X6_n1150DocVto ;
      private short[] H004X6_A1153TDocId ;
      private string[] H004X6_A1154TDocDes ;
      private string[] H004X6_A1148DocNro ;
      private string[] H004X6_A1149DocCat ;
      private bool[] H004X6_n1149DocCat ;
      private short[] H004X7_A1147DocId ;
      private string[] H004X7_A1156TDocVto ;
      private string[] H004X7_A1378DocControl ;
      private DateTime[] H004X7_A1150DocVto ;
      private bool[] H004X7_n1150DocVto ;
      private short[] H004X7_A1153TDocId ;
      private string[] H004X7_A84FunApeNom ;
      private string[] H004X7_A535FunEmail ;
      private bool[] H004X7_n535FunEmail ;
      private int[] H004X7_A81FunId ;
      private string[] H004X7_A1154TDocDes ;
      private string[] H004X7_A1148DocNro ;
      private string[] H004X7_A1149DocCat ;
      private bool[] H004X7_n1149DocCat ;
      private short[] H004X8_A82FunAL ;
      private short[] H004X8_A129TraId ;
      private bool[] H004X8_n129TraId ;
      private DateTime[] H004X8_A151FunFecBaja ;
      private bool[] H004X8_n151FunFecBaja ;
      private int[] H004X8_A81FunId ;
      private string[] H004X8_A130TraDesc ;
      private bool[] H004X8_n130TraDesc ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GxHttpRequest AV8httpRequest ;
      private IGxSession AV11webSession ;
      private GXWindow AV44window ;
      private SdtsdtGlobal AV30SdtGlobal ;
      /// <summary>
      /// Read from a hidden SDT on grid refresh and signed into gxhash_vSDTVENCDOCFILTROS.
      /// </summary>
      private SdtSDTVencDocFiltros AV31SDTVencDocFiltros ;
      /// <summary>
      /// Both start at the first row, with the string form "0001". The new-row request overwrites
      /// both from separate parameters.
      /// </summary>
      private int nGXsfl_55_idx=1 ;
      private string sGXsfl_55_idx="0001" ;
      private string sGXsfl_55_fel_idx="0001" ;
      private bool bGXsfl_55_Refreshing=false ;
   }

}
