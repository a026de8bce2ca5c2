/*
 * Serves a web form for an education record tied to EdId, FunId and TipoEdu, and answers the
 * form's asynchronous lookup and load requests. webExecute runs INITENV and then INITTRN. INITTRN
 * reads the first request parameter and either hands one lookup request to its handler and
 * returns, or checks the session cookie and the encrypted query string and loads the page
 * parameters. When no error is set and the request is not an async call, rendering goes through
 * the app master page. The fields Gx_mode, AV8EdId, A81FunId and AV9TipoEdu are shared state, and
 * a nonzero GxWebError stops rendering.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Metadata;
using System.Web.Services;
namespace GeneXus.Programs {
   public partial class educacio : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Picks the request kind from the decrypted first parameter. Each lookup branch reads its
      /// own parameters, switches to call mode and validates the call, then runs one handler and
      /// returns. If validation fails it sets GxWebError to 1 and returns without running the
      /// handler.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw first parameter is kept in gxfirstwebparm_bkp because decryption replaces it.
         // The final else branch puts the raw value back for ordinary page requests.
         gxfirstwebparm = GetFirstPar( "Mode");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // Script output is switched off for single-page-app requests while parameters are read.
         // It is switched back on below only if it was enabled when this flag was taken.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxSuggest_NIID") == 0 )
         {
            // TipoEdu is read and echoed before the call is validated, so the signed token below
            // is written even when validation then fails.
            AV9TipoEdu = GetPar( "TipoEdu");
            AssignAttri("", false, "AV9TipoEdu", AV9TipoEdu);
            // Signs the right-trimmed TipoEdu text into the hidden field gxhash_vTIPOEDU. The same
            // signing is done in the normal page path below.
            GxWebStd.gx_hidden_field( context, "gxhash_vTIPOEDU", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9TipoEdu, "")), context));
            A1181NiDesc = GetPar( "NiDesc");
            AssignAttri("", false, "A1181NiDesc", A1181NiDesc);
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXSGANIID370( AV9TipoEdu, A1181NiDesc) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxSuggest_PAIIDEDU") == 0 )
         {
            A1449PaiNomEdu = GetPar( "PaiNomEdu");
            AssignAttri("", false, "A1449PaiNomEdu", A1449PaiNomEdu);
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXSGAPAIIDEDU370( A1449PaiNomEdu) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxSuggest_ARID") == 0 )
         {
            A1197ArDesc = GetPar( "ArDesc");
            AssignAttri("", false, "A1197ArDesc", A1197ArDesc);
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXSGAARID370( A1197ArDesc) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxSuggest_INSID") == 0 )
         {
            A1174InsDesc = GetPar( "InsDesc");
            AssignAttri("", false, "A1174InsDesc", A1174InsDesc);
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXSGAINSID370( A1174InsDesc) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxSuggest_CARRID") == 0 )
         {
            A1172CarrDesc = GetPar( "CarrDesc");
            AssignAttri("", false, "A1172CarrDesc", A1172CarrDesc);
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXSGACARRID370( A1172CarrDesc) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxHideCode_NIID") == 0 )
         {
            // Unlike the suggest branch, this one reads TipoEdu but neither echoes it nor signs
            // it. Only the saved NiId value is passed on with it.
            AV9TipoEdu = GetPar( "TipoEdu");
            /* Read saved values. */
            h1180NiId = GetPar( "h1180NiId");
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXHCANIID37111( AV9TipoEdu, h1180NiId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxHideCode_PAIIDEDU") == 0 )
         {
            /* Read saved values. */
            h1448PaiIdEdu = GetPar( "h1448PaiIdEdu");
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXHCAPAIIDEDU37111( h1448PaiIdEdu) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxHideCode_ARID") == 0 )
         {
            /* Read saved values. */
            h1196ArId = GetPar( "h1196ArId");
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXHCAARID37111( h1196ArId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxHideCode_INSID") == 0 )
         {
            /* Read saved values. */
            h1173InsId = GetPar( "h1173InsId");
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXHCAINSID37111( h1173InsId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxHideCode_CARRID") == 0 )
         {
            /* Read saved values. */
            h1171CarrId = GetPar( "h1171CarrId");
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXHCACARRID37111( h1171CarrId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel2_EDID") == 0 )
         {
            // The text is parsed with "." as the decimal separator and truncated to int, so "42"
            // gives 42. The echo formats it with 6 digits and no decimals.
            AV8EdId = (int)(NumberUtil.Val( GetPar( "EdId"), "."));
            AssignAttri("", false, "AV8EdId", StringUtil.LTrimStr( (decimal)(AV8EdId), 6, 0));
            // The token is built from the value formatted with picture "ZZZZZ9", which is the same
            // picture used in the normal page path. Both paths therefore sign the same text for
            // the same EdId.
            GxWebStd.gx_hidden_field( context, "gxhash_vEDID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8EdId), "ZZZZZ9"), context));
            Gx_mode = GetPar( "Mode");
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // FunId is echoed with 9 digits and signed with the nine-place picture "ZZZZZZZZ9",
            // unlike EdId's six places.
            A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
            AssignAttri("", false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_FUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX2ASAEDID37111( AV8EdId, Gx_mode, A81FunId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_62") == 0 )
         {
            A1180NiId = (int)(NumberUtil.Val( GetPar( "NiId"), "."));
            AssignAttri("", false, "A1180NiId", StringUtil.LTrimStr( (decimal)(A1180NiId), 6, 0));
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_62( A1180NiId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_65") == 0 )
         {
            A1196ArId = (int)(NumberUtil.Val( GetPar( "ArId"), "."));
            // The n1196ArId flag is cleared together with the assignment. The CarrId and PaiIdEdu
            // branches do the same, while the NiId and InsId branches have no such flag.
            n1196ArId = false;
            AssignAttri("", false, "A1196ArId", StringUtil.LTrimStr( (decimal)(A1196ArId), 6, 0));
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_65( A1196ArId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_63") == 0 )
         {
            A1173InsId = GetPar( "InsId");
            AssignAttri("", false, "A1173InsId", A1173InsId);
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_63( A1173InsId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_64") == 0 )
         {
            A1171CarrId = GetPar( "CarrId");
            n1171CarrId = false;
            AssignAttri("", false, "A1171CarrId", A1171CarrId);
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_64( A1171CarrId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_66") == 0 )
         {
            A1448PaiIdEdu = GetPar( "PaiIdEdu");
            n1448PaiIdEdu = false;
            AssignAttri("", false, "A1448PaiIdEdu", A1448PaiIdEdu);
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_66( A1448PaiIdEdu) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Event requests do not return here. After validation they re-read Mode and go on to
            // the cookie check and control setup below.
            this.setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "Mode");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // Full async events skip the setAjaxEventMode call but otherwise go on like event
            // requests.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "Mode");
         }
         else
         {
            // A plain page request is validated with false rather than true. It then gets back the
            // undecrypted first parameter.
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
         // The key is taken from the session cookie decrypted with the server key. It is computed
         // before the check below, so an empty cookie still reaches Decrypt64.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // A missing or blank GX_SESSION_ID cookie ends in a 403 page and sets GxWebError. That
         // error also skips the query-string check and the master page.
         if ( StringUtil.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
         // The query string is decrypted only for non-async requests that have one and have no
         // error yet.
         if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! (this.isAjaxCallMode()||this.isFullAjaxMode()) )
         {
            GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
            // The last 6 characters must equal a 6-character checksum of the rest, and the text
            // must start with the page name. Any other result gives the same 403 response.
            if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "educacio.aspx")), "educacio.aspx") == 0 ) )
            {
               // Strips the 6-character checksum and then the 13-character page name. For a
               // 40-character decrypted string, the checksum covers the first 34 characters, and
               // the rightmost 21 of those become the query string.
               SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "educacio.aspx"))));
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
         // Only a full page load re-reads Mode and the page parameters from the now-decrypted
         // query string.
         if ( ! ( this.isAjaxCallMode()||this.isFullAjaxMode() ) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "Mode");
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            if ( ! entryPointCalled && ! (this.isAjaxCallMode()||this.isFullAjaxMode()) )
            {
               // The first parameter becomes the form mode. In "viewer" mode EdId, FunId and
               // TipoEdu are not read, so the values already in those fields stay as they are.
               Gx_mode = gxfirstwebparm;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               if ( ! ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 ) )
               {
                  // Each parameter is echoed and then signed into its gxhash_ hidden field with
                  // the same pictures the async load branch uses.
                  AV8EdId = (int)(NumberUtil.Val( GetPar( "EdId"), "."));
                  AssignAttri("", false, "AV8EdId", StringUtil.LTrimStr( (decimal)(AV8EdId), 6, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vEDID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8EdId), "ZZZZZ9"), context));
                  A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                  AssignAttri("", false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_FUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
                  AV9TipoEdu = GetPar( "TipoEdu");
                  AssignAttri("", false, "AV9TipoEdu", AV9TipoEdu);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTIPOEDU", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9TipoEdu, "")), context));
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
         // Controls are set up with script output muted for single-page-app requests. Output is
         // turned back on only if it was on before.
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
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
            }
            // Non-single-page-app responses get a description meta entry. The generator entry is
            // added only when the context exposes metadata.
            Form.Meta.addItem("description", "Educación", 0) ;
         }
         // Clears any pending redirect target and the user-return and handled flags before events
         // are processed.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Focus starts on the NiId input only for non-async requests, because async responses
         // keep the client's current focus.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtNiId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("Humano");
         // When the client has no local storage, the current URL is pushed on the context instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The standalone constructor creates its own context and loads every data store before
      /// taking the three named ones. It marks the object as the main program.
      /// </summary>
      public educacio( )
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
      /// The nested constructor shares the caller's context and data stores without reloading them.
      /// It marks the object as not main.
      /// </summary>
      public educacio( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the four arguments into the shared mode and key fields and then runs the page.
      /// INITTRN can overwrite these fields from request parameters on a full page load.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           int aP1_EdId ,
                           int aP2_FunId ,
                           string aP3_TipoEdu )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV8EdId = aP1_EdId;
         this.A81FunId = aP2_FunId;
         this.AV9TipoEdu = aP3_TipoEdu;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbEdCompl = new GXCombobox();
         cmbEdUltAprTi = new GXCombobox();
      }

      /// <summary>
      /// The combo boxes are created before initialize, and only on the first run. INITENV has to
      /// run before INITTRN, which depends on the context it prepares.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // The master page is built only when no error is set and the request is not a lookup
         // call. Lookup handlers write their own response inside INITTRN.
         if ( ( GxWebError == 0 ) && ! this.isAjaxCallMode( ) )
         {
            // The master page gets a new context that shares this request's handle, data stores
            // and HTTP context. It then receives this object as its data area.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After rendering, an async request gets either the JSON response or, when a redirect
            // is pending, the headers, the redirect and the queued async commands.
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
                  RenderHtmlHeaders();
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Cleanup runs on every path, including after a 403 response or a lookup call.
         cleanup();
      }

      /// <summary>
      /// Makes both combo values match the items they offer. Checking is skipped while a combo has
      /// no items, and async responses also send the current value and item list to the client.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbEdCompl.ItemCount > 0 )
         {
            // getValidValue replaces A1187EdCompl with a value the combo accepts, and the
            // corrected value is then echoed back.
            A1187EdCompl = cmbEdCompl.getValidValue(A1187EdCompl);
            AssignAttri("", false, "A1187EdCompl", A1187EdCompl);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbEdCompl.CurrentValue = StringUtil.RTrim( A1187EdCompl);
            AssignProp("", false, cmbEdCompl_Internalname, "Values", cmbEdCompl.ToJavascriptSource(), true);
         }
         if ( cmbEdUltAprTi.ItemCount > 0 )
         {
            A1200EdUltAprTi = cmbEdUltAprTi.getValidValue(A1200EdUltAprTi);
            AssignAttri("", false, "A1200EdUltAprTi", A1200EdUltAprTi);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbEdUltAprTi.CurrentValue = StringUtil.RTrim( A1200EdUltAprTi);
            AssignProp("", false, cmbEdUltAprTi_Internalname, "Values", cmbEdUltAprTi.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Drawing is skipped entirely when a redirect is pending. Output is muted for async requests
      /// so that only the JSON response is sent.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Draw Controls */
            DrawControls( ) ;
            // Combo values are fixed after DrawControls, so the corrected values and item lists go
            // into the same response.
            fix_multi_value_controls( ) ;
         }
      }

   }

}
