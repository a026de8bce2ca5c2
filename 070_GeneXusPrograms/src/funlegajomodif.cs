/*
 * Serves a web page that runs as a data area inside a master page, backed by three named data
 * stores. A caller either uses the parameterless constructor or passes a context to the other one,
 * then calls execute with a mode and two integer keys, which runs webExecute. webExecute
 * initializes once, lets INITWEB route the request by its first parameter, renders through the
 * master page unless an ajax call was already answered, and always ends with cleanup.
 * RenderHtmlOpenForm writes the head and opens the form, whose action carries the mode and both
 * keys encrypted with a key taken from the session cookie. send_integrity_footer_hashes emits
 * signed tokens for those values and for other hidden variables.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.WebControls;
using GeneXus.Metadata;
namespace GeneXus.Programs {
   using GxEncryption = GeneXus.Encryption;
   public partial class funlegajomodif : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry constructor for a directly requested page: builds its own context, loads the data
      /// stores into it before looking up the three by name, marks the page as main and sets the
      /// "Humano" theme.
      /// </summary>
      public funlegajomodif( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Constructor for use from another object: it shares the caller's context, does not call
      /// DataStoreUtil.LoadDataStores or set a theme, and marks the page as not main, so the three
      /// GetDataStore lookups depend on what the passed context already holds.
      /// </summary>
      public funlegajomodif( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the three parameters in the fields that RenderHtmlOpenForm encrypts into the form
      /// action and that send_integrity_footer_hashes signs as vMODE, vFUNID and vPFICCORREL, then
      /// runs the page.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           int aP1_FunId ,
                           int aP2_pFicCorrel )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV25FunId = aP1_FunId;
         this.AV26pFicCorrel = aP2_pFicCorrel;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Reads the request's routing parameter and either answers an ajax call completely and
      /// returns, or sets GxWebError and returns, or falls through so the normal page flow
      /// continues.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Parameters are parsed only while nGotPars is zero; otherwise only the properties and
         // the local-storage check below run.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "Mode");
            // The raw value is kept because DecryptAjaxCall replaces gxfirstwebparm; the
            // plain-request branch restores it so later parsing sees the value as sent.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // Remembers whether JavaScript output was on before an SPA request turns it off; the
            // flag is checked at the end of the routing block to turn it back on for SPA requests.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // A dynamic call is validated and dispatched with the next positional parameter, and
            // the method returns without any further routing.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // Setting GxWebError stops the request: webExecute then writes no JSON response
                  // and ExecuteStartEvent skips START1I2.
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( ));
               return  ;
            }
            // For both event modes the call is validated and then the real mode is read again as
            // the first parameter, so processing continues like a page request.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "Mode");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "Mode");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridadjuntos") == 0 )
            {
               nRC_GXsfl_71 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_71"), "."));
               nGXsfl_71_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_71_idx"), "."));
               sGXsfl_71_idx = GetPar( "sGXsfl_71_idx");
               edtavBtneliminar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               // The visibility value is sent as text of width 5 with no decimals, so 1 becomes
               // "1"; the last argument is false while grid 71 is refreshing.
               AssignProp("", false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_71_Refreshing);
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGridadjuntos_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridadjuntos") == 0 )
            {
               subGridadjuntos_Rows = (int)(NumberUtil.Val( GetPar( "subGridadjuntos_Rows"), "."));
               AV16FicCod = GetPar( "FicCod");
               AV20FicDesc = GetPar( "FicDesc");
               AV44BorraFechas = (short)(NumberUtil.Val( GetPar( "BorraFechas"), "."));
               AV27respuesta = GetPar( "respuesta");
               // The same request value fills both AV25FunId and A81FunId; "FicCorrel" and
               // "FicFec" likewise each fill two fields further down.
               AV25FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
               AV19FicCorrelPant = (int)(NumberUtil.Val( GetPar( "FicCorrelPant"), "."));
               AV17FicCorrAdjPant = (int)(NumberUtil.Val( GetPar( "FicCorrAdjPant"), "."));
               AV14carpetaAdjuntos = GetPar( "carpetaAdjuntos");
               AV11AudDescripcionPant = GetPar( "AudDescripcionPant");
               AV10ArchUpload = GetPar( "ArchUpload");
               AV29select = GetPar( "select");
               // Numbers are parsed with "." as the decimal separator, so "12.50" yields 12.5
               // before any cast to int or short drops a fraction.
               A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
               A476FicCorrel = (int)(NumberUtil.Val( GetPar( "FicCorrel"), "."));
               AV18FicCorrel = (int)(NumberUtil.Val( GetPar( "FicCorrel"), "."));
               A84FunApeNom = GetPar( "FunApeNom");
               A478FicAnot = GetPar( "FicAnot");
               // Each n-prefixed flag is cleared right after its matching value is read, pairing
               // every nullable value with a flag that is set here to false.
               n478FicAnot = false;
               A229FicDesc = GetPar( "FicDesc");
               n229FicDesc = false;
               A477FicFec = context.localUtil.ParseDateParm( GetPar( "FicFec"));
               n477FicFec = false;
               A480FicNumero = NumberUtil.Val( GetPar( "FicNumero"), ".");
               n480FicNumero = false;
               A1241FicFecLeid = context.localUtil.ParseDateParm( GetPar( "FicFecLeid"));
               n1241FicFecLeid = false;
               A1242FicHorLeid = GetPar( "FicHorLeid");
               n1242FicHorLeid = false;
               A1240FicReConf = (short)(NumberUtil.Val( GetPar( "FicReConf"), "."));
               n1240FicReConf = false;
               Gx_mode = GetPar( "Mode");
               AV45NombreArchivo = GetPar( "NombreArchivo");
               AV9Archivo = GetPar( "Archivo");
               AV22FicFec = context.localUtil.ParseDateParm( GetPar( "FicFec"));
               AV15FicAnot = GetPar( "FicAnot");
               AV23FicNumero = NumberUtil.Val( GetPar( "FicNumero"), ".");
               AV5FicCorrAdj = (int)(NumberUtil.Val( GetPar( "FicCorrAdj"), "."));
               AV6FicDocAdjunto = GetPar( "FicDocAdjunto");
               AV33FicFecOld = context.localUtil.ParseDateParm( GetPar( "FicFecOld"));
               AV34FicCodOld = GetPar( "FicCodOld");
               AV35FicAnotOld = GetPar( "FicAnotOld");
               AV36FicNumeroOld = NumberUtil.Val( GetPar( "FicNumeroOld"), ".");
               edtavBtneliminar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_71_Refreshing);
               A482FicCorrAdj = (int)(NumberUtil.Val( GetPar( "FicCorrAdj"), "."));
               A483FicDocAdju = GetPar( "FicDocAdju");
               n483FicDocAdju = false;
               AV26pFicCorrel = (int)(NumberUtil.Val( GetPar( "pFicCorrel"), "."));
               setAjaxCallMode();
               // Validation runs only after all parameters are parsed; a failed check returns
               // before the refresh, so no grid JSON is sent.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // The refresh receives the whole parsed state in one call, and its result goes out
               // as the JSON response.
               gxgrGridadjuntos_refresh( subGridadjuntos_Rows, AV16FicCod, AV20FicDesc, AV44BorraFechas, AV27respuesta, AV25FunId, AV19FicCorrelPant, AV17FicCorrAdjPant, AV14carpetaAdjuntos, AV11AudDescripcionPant, AV10ArchUpload, AV29select, A81FunId, A476FicCorrel, AV18FicCorrel, A84FunApeNom, A478FicAnot, A229FicDesc, A477FicFec, A480FicNumero, A1241FicFecLeid, A1242FicHorLeid, A1240FicReConf, Gx_mode, AV45NombreArchivo, AV9Archivo, AV22FicFec, AV15FicAnot, AV23FicNumero, AV5FicCorrAdj, AV6FicDocAdjunto, AV33FicFecOld, AV34FicCodOld, AV35FicAnotOld, AV36FicNumeroOld, A482FicCorrAdj, A483FicDocAdju, AV26pFicCorrel) ;
               AddString( context.getJSONResponse( )) ;
               return  ;
            }
            else
            {
               // A plain request is still checked, with false as the argument, and the raw routing
               // value is restored only if it passes.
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
         // When the client lacks local storage, the current URL is pushed on the context.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The main request driver. Every return in INITWEB comes back here, so cleanup runs on each
      /// path: answered ajax call, failed validation or full page.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is zero.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // Ajax call mode means INITWEB already wrote the response, so the master page step is
         // skipped.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name with a new context that shares this context's
            // handle, data stores and HTTP context, and this page is set as its data area before
            // it executes.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an ajax request without an error, either the JSON response is appended or the
            // headers are rendered, the redirect is issued and queued ajax commands are
            // dispatched.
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
      /// Runs PA1I2 first and START1I2 only when the request is not an ajax call and no error was
      /// recorded; the return value is 1 in ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA1I2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START1I2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, base tag, styles, script references, body tag and the opening of the
      /// main form.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         // For SPA requests output is turned on only around the title and again around the
         // calendar scripts and header HTML, so only those parts are written while it is on.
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
         // A base href is written only when sDynURL is non-empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL) ;
            context.WriteHtmlText( "\" />") ;
         }
         define_styles( ) ;
         // Master page styles are added unless nGXWrapped is 1.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only for browser types 1 or 5 when the reported version is exactly
         // "7.0".
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202552815273436", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // With nGXWrapped equal to 0 the body starts fully transparent through its opacity style.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is appended only when Form.Background is not blank after
         // right-trimming.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The key comes from decrypting the GX_SESSION_ID cookie with the server key; it encrypts
         // the action query string on the next lines.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GxEncryption.Crypto.GetServerKey());
         // Page name, mode, FunId and pFicCorrel joined by commas, with no separator between page
         // name and mode. For mode "X", FunId 42 and pFicCorrel 7 this gives
         // "funlegajomodif.aspxX,42,7".
         GXEncryptionTmp = "funlegajomodif.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr(AV25FunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV26pFicCorrel,6,0));
         // A 6-character checksum of the text is appended before the text is encrypted with the
         // session key and placed after "?" in the action URL.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("funlegajomodif.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GxEncryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // JavaScript output state is captured again and turned off for SPA requests once the form
         // has been opened.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Writes one signed token per protected variable. Each value is formatted with the same
      /// picture the page uses before signing, so the token covers the text form of the value.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vCARPETAADJUNTOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14carpetaAdjuntos, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vNOMBREARCHIVO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV45NombreArchivo, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vARCHIVO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9Archivo, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFICFECOLD", GetSecureSignedToken( "", AV33FicFecOld, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFICCODOLD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV34FicCodOld, "@!")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFICANOTOLD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35FicAnotOld, "")), context));
         // "ZZZZ9.99" suppresses leading zeros and keeps two decimals, so 3.5 is signed as the
         // text "3.50" padded on the left.
         GxWebStd.gx_hidden_field( context, "gxhash_vFICNUMEROOLD", GetSecureSignedToken( "", context.localUtil.Format( AV36FicNumeroOld, "ZZZZ9.99"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         // The picture allows nine digits, the width also used for FunId in the encrypted form
         // action; pFicCorrel on the next line uses six, again matching that width.
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25FunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vPFICCORREL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV26pFicCorrel), "ZZZZZ9"), context));
         // GXKey is read again from the session cookie after the tokens are written.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GxEncryption.Crypto.GetServerKey());
      }

      /// <summary>
      /// End-of-data state for the attachments grid.
      /// </summary>
      private short GRIDADJUNTOS_nEOF ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// Zero means INITWEB still has to read the request parameters.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Nonzero after a failed ajax validation; it blocks START1I2 and the JSON response.
      /// </summary>
      private short GxWebError ;
      private short AV44BorraFechas ;
      private short A1240FicReConf ;
      /// <summary>
      /// Zero until the first webExecute has run createObjects and initialize.
      /// </summary>
      private short initialized ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short subGridadjuntos_Backcolorstyle ;
      private short GXt_int3 ;
      private short gxcookieaux ;
      private short AV41Largo ;
      private short AV42Modo ;
      private short AV43Ret ;
      private short AV30Pos ;
      private short GXt_int6 ;
      private short subGridadjuntos_Titlebackstyle ;
      private short subGridadjuntos_Allowselection ;
      private short subGridadjuntos_Allowhovering ;
      private short subGridadjuntos_Allowcollapsing ;
      private short subGridadjuntos_Collapsed ;
      private short nGXWrapped ;
      private short subGridadjuntos_Backstyle ;
      private int AV25FunId ;
      private int AV26pFicCorrel ;
      private int wcpOAV25FunId ;
      private int wcpOAV26pFicCorrel ;
      private int edtavBtneliminar_Visible ;
      private int nRC_GXsfl_71 ;
      private int subGridadjuntos_Rows ;
      private int AV19FicCorrelPant ;
      private int AV17FicCorrAdjPant ;
      private int A81FunId ;
      private int A476FicCorrel ;
      private int AV18FicCorrel ;
      private int AV5FicCorrAdj ;
      private int A482FicCorrAdj ;
      private int subGridadjuntos_Islastpage ;
      private int edtavFiccorrel_Enabled ;
      private int edtavFunapenom_Enabled ;
      private int edtavFicdesc_Enabled ;
      private int edtavLeida_Enabled ;
      private int edtavFiccorradj_Enabled ;
      private int edtavFicdocadjunto_Enabled ;
      private int tblOcultas_Visible ;
      private int imgImage1_Visible ;
      private int edtavFicfec_Enabled ;
      private int edtavFiccod_Enabled ;
      private int edtavFicanot_Enabled ;
      private int edtavFicnumero_Enabled ;
      private int imgBtnagregar_Visible ;
      private int lblTbleida_Visible ;
      private int GXt_int7 ;
      private int subGridadjuntos_Titlebackcolor ;
      private int subGridadjuntos_Allbackcolor ;
      private int subGridadjuntos_Selectedindex ;
      private int subGridadjuntos_Selectioncolor ;
      private int subGridadjuntos_Hoveringcolor ;
      private int idxLst ;
      private int subGridadjuntos_Backcolor ;
      private int edtavFiccorradj_Visible ;
      private int edtavFicdocadjunto_Visible ;
      private int edtavBtneliminar_Enabled ;
      /// <summary>
      /// Paging position for the attachments grid, kept as long values.
      /// </summary>
      private long GRIDADJUNTOS_nFirstRecordOnPage ;
      private long GRIDADJUNTOS_nCurrentRecord ;
      private decimal A480FicNumero ;
      private decimal AV23FicNumero ;
      private decimal AV36FicNumeroOld ;
      private string Gx_mode ;
      private string wcpOGx_mode ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string edtavBtneliminar_Internalname ;
      private string AV16FicCod ;
      private string AV20FicDesc ;
      private string AV27respuesta ;
      private string AV14carpetaAdjuntos ;
      private string AV11AudDescripcionPant ;
      private string AV10ArchUpload ;
      private string AV29select ;
      private string A84FunApeNom ;
      private string A478FicAnot ;
      private string A229FicDesc ;
      private string A1242FicHorLeid ;
      private string AV45NombreArchivo ;
      private string AV9Archivo ;
      private string AV15FicAnot ;
      private string AV6FicDocAdjunto ;
      private string AV34FicCodOld ;
      private string AV35FicAnotOld ;
      private string A483FicDocAdju ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string A228FicCod ;
      private string AV40FicHorLeida ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sStyleString ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavFiccorradj_Internalname ;
      private string edtavFicdocadjunto_Internalname ;
      private string GXDecQS ;
      private string edtavFiccorrel_Internalname ;
      private string edtavFunapenom_Internalname ;
      private string edtavFicdesc_Internalname ;
      private string edtavLeida_Internalname ;
      private string scmdbuf ;
      private string AV24FunApeNom ;
      private string edtavFicfec_Internalname ;
      private string edtavFiccod_Internalname ;
      private string AV38Leida ;
      private string edtavFicanot_Internalname ;
      private string edtavFicnumero_Internalname ;
      private string edtavAuddescripcionpant_Internalname ;
      private string edtavRespuesta_Internalname ;
      private string edtavFiccorradjpant_Internalname ;
      private string edtavFiccorrelpant_Internalname ;
      private string edtavArchupload_Internalname ;
      private string edtavSelect_Internalname ;
      private string AV28RutaArchivo ;
      private string edtavRutaarchivo_Internalname ;
      private string tblOcultas_Internalname ;
      private string imgImage1_Internalname ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string imgBtnagregar_Internalname ;
      private string edtavFicdocadjunto_Link ;
      private string edtavFicdocadjunto_Tooltiptext ;
      private string AV8Mal ;
      private string Gx_msg ;
      private string lblTbleida_Internalname ;
      private string AV32AudDescripcion ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string TempTags ;
      private string edtavAuddescripcionpant_Jsonclick ;
      private string edtavRespuesta_Jsonclick ;
      private string edtavFiccorradjpant_Jsonclick ;
      private string edtavFiccorrelpant_Jsonclick ;
      private string edtavArchupload_Jsonclick ;
      private string edtavSelect_Jsonclick ;
      private string ClassString ;
      private string StyleString ;
      private string tblTable1_Internalname ;
      private string tblTable5_Internalname ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string tblTable3_Internalname ;
      private string subGridadjuntos_Internalname ;
      private string subGridadjuntos_Class ;
      private string subGridadjuntos_Linesclass ;
      private string subGridadjuntos_Header ;
      private string tblTable4_Internalname ;
      private string sImgUrl ;
      private string imgBtnagregar_Jsonclick ;
      private string tblTable2_Internalname ;
      private string edtavFiccorrel_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtavFunid_Internalname ;
      private string edtavFunid_Jsonclick ;
      private string edtavFunapenom_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtavFicfec_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtavFiccod_Jsonclick ;
      private string imgImgselcodanot_Internalname ;
      private string imgImgselcodanot_Jsonclick ;
      private string edtavFicdesc_Jsonclick ;
      private string lblTbleida_Jsonclick ;
      private string edtavLeida_Jsonclick ;
      private string imgImage1_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtavFicnumero_Jsonclick ;
      private string ROClassString ;
      private string edtavFiccorradj_Jsonclick ;
      private string edtavFicdocadjunto_Jsonclick ;
      private string edtavBtneliminar_Jsonclick ;
      private DateTime A477FicFec ;
      private DateTime A1241FicFecLeid ;
      private DateTime AV22FicFec ;
      private DateTime AV33FicFecOld ;
      private DateTime AV39FicFecLeida ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Null indicators, one per nullable value with the same number and name; the grid refresh
      /// parse clears them as it reads values.
      /// </summary>
      private bool n478FicAnot ;
      private bool n229FicDesc ;
      private bool n477FicFec ;
      private bool n480FicNumero ;
      private bool n1241FicFecLeid ;
      private bool n1242FicHorLeid ;
      private bool n1240FicReConf ;
      private bool n483FicDocAdju ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool n228FicCod ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool AV12BtnEliminar_IsBlob ;
      private string AV49Btneliminar_GXI ;
      private string AV12BtnEliminar ;
      private GXWebGrid GridadjuntosContainer ;
      private GXWebRow GridadjuntosRow ;
      private GXWebColumn GridadjuntosColumn ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers for queries, one array per column, each nullable column paired with a bool
      /// array of null indicators.
      /// </summary>
      private string[] H001I2_A228FicCod ;
      private bool[] H001I2_n228FicCod ;
      private string[] H001I3_A228FicCod ;
      private bool[] H001I3_n228FicCod ;
      private int[] H001I3_A476FicCorrel ;
      private int[] H001I3_A81FunId ;
      private int[] H001I3_A482FicCorrAdj ;
      private string[] H001I3_A483FicDocAdju ;
      private bool[] H001I3_n483FicDocAdju ;
      private int[] H001I4_A476FicCorrel ;
      private int[] H001I4_A81FunId ;
      private string[] H001I4_A84FunApeNom ;
      private string[] H001I4_A478FicAnot ;
      private bool[] H001I4_n478FicAnot ;
      private string[] H001I4_A228FicCod ;
      private bool[] H001I4_n228FicCod ;
      private string[] H001I4_A229FicDesc ;
      private bool[] H001I4_n229FicDesc ;
      private DateTime[] H001I4_A477FicFec ;
      private bool[] H001I4_n477FicFec ;
      private decimal[] H001I4_A480FicNumero ;
      private bool[] H001I4_n480FicNumero ;
      private DateTime[] H001I4_A1241FicFecLeid ;
      private bool[] H001I4_n1241FicFecLeid ;
      private string[] H001I4_A1242FicHorLeid ;
      private bool[] H001I4_n1242FicHorLeid ;
      private short[] H001I4_A1240FicReConf ;
      private bool[] H001I4_n1240FicReConf ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GxFile AV7file ;
      private GXWebForm Form ;
      private GXWindow AV37window ;
      private SdtsdtGlobal AV31SdtGlobal ;
      /// <summary>
      /// Row index of grid 71 in numeric and string form; the string starts as "0001", the numeric
      /// 1 zero-padded to four digits.
      /// </summary>
      private int nGXsfl_71_idx=1 ;
      private int nGXsfl_71_fel_idx=1 ;
      private string sGXsfl_71_idx="0001" ;
      private string sGXsfl_71_fel_idx="0001" ;
      /// <summary>
      /// Passed negated as the last argument of AssignProp when the delete button's visibility is
      /// assigned.
      /// </summary>
      private bool bGXsfl_71_Refreshing=false ;
   }

}
