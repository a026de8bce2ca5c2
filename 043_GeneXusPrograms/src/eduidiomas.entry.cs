/*
 * Entry and request-routing part of a web page class for a language record keyed by EdIdiId and
 * FunId, with three combo boxes for the EdIdiLee, EdIdiHabla and EdIdiEscri values. webExecute
 * creates the controls and initializes once, then runs INITENV and INITTRN. INITTRN reads the
 * first request parameter ("Mode"). For the listed ajax call kinds it reads that call's
 * parameters, validates the call, runs one handler and returns. Other requests go on to a
 * session-cookie check, checksum verification of the encrypted query string, and reading of mode
 * and keys. Every step reports rejection through the shared GxWebError flag, which stops
 * master-page rendering. Draw lays out controls and then brings combo values into line with their
 * item lists.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Services;
using GeneXus.Encryption ;
using GeneXus.WebControls ;
using GeneXus.XML ;
using GeneXus.Search ;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class eduidiomas : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Any early return with GxWebError set to 1 makes webExecute skip the master page. The ajax
      /// handler branches return without setting the flag. Because they called setAjaxCallMode,
      /// webExecute still skips the master page, so the handler's own output is the whole response.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw parameter is kept before DecryptAjaxCall changes it. A plain page request
         // restores it further down, so mode detection for plain requests uses the undecoded
         // value.
         gxfirstwebparm = GetFirstPar( "Mode");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // Records whether JS output was on, so that after it is switched off for a SPA request it
         // can be switched back on.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // For dyncall, the next parameter tells dyncall what to run. Validation happens before
         // any of it is used.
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
         // Each suggest branch copies the typed description into its attribute and sends it to the
         // client before validation. It then calls the matching GXSGA handler with that text.
         if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxSuggest_EDUIDIID") == 0 ) )
         {
            A1220EduIDIDesc = GetPar( "EduIDIDesc");
            AssignAttri("", false, "A1220EduIDIDesc", (string)(A1220EduIDIDesc));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXSGAEDUIDIID3C0( A1220EduIDIDesc) ;
            return  ;
         }
         if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxSuggest_INSID") == 0 ) )
         {
            A1174InsDesc = GetPar( "InsDesc");
            AssignAttri("", false, "A1174InsDesc", (string)(A1174InsDesc));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXSGAINSID3C0( A1174InsDesc) ;
            return  ;
         }
         // Unlike the other two suggest calls, this one also needs EduIDIId. Both values go to
         // GXSGAIDIEID3C0.
         if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxSuggest_IDIEID") == 0 ) )
         {
            // NumberUtil.Val parses with "." as the decimal separator, and the cast to short drops
            // any fraction. LTrimStr with length 2 and no decimals gives the client text, for
            // example 7 becomes "7".
            A1219EduIDIId = (short)(NumberUtil.Val( GetPar( "EduIDIId"), "."));
            AssignAttri("", false, "A1219EduIDIId", StringUtil.LTrimStr( (decimal)(A1219EduIDIId), 2, 0));
            A1208IDIEDesc = GetPar( "IDIEDesc");
            AssignAttri("", false, "A1208IDIEDesc", (string)(A1208IDIEDesc));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXSGAIDIEID3C0( A1219EduIDIId, A1208IDIEDesc) ;
            return  ;
         }
         // Hide-code calls read the code from parameters with an h prefix, not from the attribute
         // names. They pass it to the matching GXHCA handler.
         if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxHideCode_EDUIDIID") == 0 ) )
         {
            h1219EduIDIId = GetPar( "h1219EduIDIId");
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXHCAEDUIDIID3C116( h1219EduIDIId) ;
            return  ;
         }
         if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxHideCode_INSID") == 0 ) )
         {
            h1173InsId = GetPar( "h1173InsId");
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXHCAINSID3C116( h1173InsId) ;
            return  ;
         }
         if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxHideCode_IDIEID") == 0 ) )
         {
            A1219EduIDIId = (short)(NumberUtil.Val( GetPar( "EduIDIId"), "."));
            h1207IDIEId = GetPar( "h1207IDIEId");
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXHCAIDIEID3C116( A1219EduIDIId, h1207IDIEId) ;
            return  ;
         }
         // The aggregate-select call reads EdIdiId, Mode and FunId again. For each key it writes a
         // hidden field holding a signed token computed over the key formatted with its picture,
         // ZZ9 or ZZZZZZZZ9, before the handler runs.
         if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel1_EDIDIID") == 0 ) )
         {
            AV7EdIdiId = (short)(NumberUtil.Val( GetPar( "EdIdiId"), "."));
            AssignAttri("", false, "AV7EdIdiId", StringUtil.LTrimStr( (decimal)(AV7EdIdiId), 3, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vEDIDIID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7EdIdiId), "ZZ9"), context));
            Gx_mode = GetPar( "Mode");
            AssignAttri("", false, "Gx_mode", (string)(Gx_mode));
            A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
            AssignAttri("", false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_FUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX1ASAEDIDIID3C116( AV7EdIdiId, Gx_mode, A81FunId) ;
            return  ;
         }
         // Each gxLoad call reads a single key from its own parameter, sends it to the client and
         // passes it to the gxLoad method with the same number.
         if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_24") == 0 ) )
         {
            A1219EduIDIId = (short)(NumberUtil.Val( GetPar( "EduIDIId"), "."));
            AssignAttri("", false, "A1219EduIDIId", StringUtil.LTrimStr( (decimal)(A1219EduIDIId), 2, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_24( A1219EduIDIId) ;
            return  ;
         }
         if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_21") == 0 ) )
         {
            A1210EdIdiLee = (short)(NumberUtil.Val( GetPar( "EdIdiLee"), "."));
            AssignAttri("", false, "A1210EdIdiLee", StringUtil.LTrimStr( (decimal)(A1210EdIdiLee), 2, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_21( A1210EdIdiLee) ;
            return  ;
         }
         if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_22") == 0 ) )
         {
            A1211EdIdiHabla = (short)(NumberUtil.Val( GetPar( "EdIdiHabla"), "."));
            AssignAttri("", false, "A1211EdIdiHabla", StringUtil.LTrimStr( (decimal)(A1211EdIdiHabla), 2, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_22( A1211EdIdiHabla) ;
            return  ;
         }
         if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_23") == 0 ) )
         {
            A1212EdIdiEscri = (short)(NumberUtil.Val( GetPar( "EdIdiEscri"), "."));
            AssignAttri("", false, "A1212EdIdiEscri", StringUtil.LTrimStr( (decimal)(A1212EdIdiEscri), 2, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_23( A1212EdIdiEscri) ;
            return  ;
         }
         if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_19") == 0 ) )
         {
            A1173InsId = GetPar( "InsId");
            AssignAttri("", false, "A1173InsId", (string)(A1173InsId));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_19( A1173InsId) ;
            return  ;
         }
         if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_20") == 0 ) )
         {
            A1207IDIEId = (short)(NumberUtil.Val( GetPar( "IDIEId"), "."));
            // The n-prefixed flag that travels with A1207IDIEId is cleared right after the value
            // is read. The number that arrived is then treated as set, even when it is zero.
            n1207IDIEId = false;
            AssignAttri("", false, "A1207IDIEId", StringUtil.LTrimStr( (decimal)(A1207IDIEId), 2, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_20( A1207IDIEId) ;
            return  ;
         }
         // For both event modes the first parameter was only the event marker. After validation
         // Mode is read again, so it holds the real mode.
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
         else if ( ! IsValidAjaxCall( false) )
         {
            GxWebError = 1;
            return  ;
         }
         else
         {
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // The key used to decrypt the query string below comes from the GX_SESSION_ID cookie,
         // decrypted with the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // A blank or missing session cookie writes a 403 page and sets the flag but does not
         // return. The flag alone blocks query-string decoding and master-page rendering later on.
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
         // Query-string verification runs only for non-ajax requests that have a query string and
         // no earlier error.
         if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
            // The decrypted text must be the page name, then the parameters, then a 6-character
            // checksum of everything before it. Example: for 40 decrypted characters, the first 34
            // are checksummed and compared with the last 6. The 15-character page name is then
            // stripped, leaving 19 characters as the query string.
            if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "eduidiomas.aspx")), "eduidiomas.aspx") == 0 ) )
            {
               SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "eduidiomas.aspx"))));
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
         // Only plain requests read the mode and keys here. Ajax calls got theirs in their own
         // branch above.
         if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "Mode");
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            if ( ! ( entryPointCalled || isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               // Gx_mode takes the first parameter as it is. The viewer mode skips reading EdIdiId
               // and FunId, along with their signed hidden fields.
               Gx_mode = gxfirstwebparm;
               AssignAttri("", false, "Gx_mode", (string)(Gx_mode));
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV7EdIdiId = (short)(NumberUtil.Val( GetPar( "EdIdiId"), "."));
                  AssignAttri("", false, "AV7EdIdiId", StringUtil.LTrimStr( (decimal)(AV7EdIdiId), 3, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vEDIDIID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7EdIdiId), "ZZ9"), context));
                  A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                  AssignAttri("", false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_FUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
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
         // init_web_controls runs with JS output off for SPA requests. The earlier state is
         // restored afterwards.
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
         // Meta tags are added only for full page requests, not SPA ones. The generator tag also
         // depends on ExposeMetadata.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
            }
            Form.Meta.addItem("description", "Idiomas", 0) ;
         }
         // Clears the redirect target, user return code and handled flag left on the context
         // before this request is processed.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( ! context.isAjaxRequest( ) )
         {
            // Initial focus goes to the EduIDIId field, but only when the whole page is rendered.
            // Ajax requests keep the current focus.
            GX_FocusControl = edtEduIDIId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("Humano");
         // The current URL is pushed onto the context only when the client has no local storage
         // support.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Standalone use: the class creates its own context, loads every data store, takes its three
      /// stores from that context and marks itself as main.
      /// </summary>
      public eduidiomas( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Embedded use: the class shares the caller's context and takes its stores from it. It does
      /// not load data stores or set the theme, and IsMain is false.
      /// </summary>
      public eduidiomas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Programmatic entry that sets mode, EdIdiId and FunId before running the normal web flow.
      /// On plain requests INITTRN reassigns these fields from request parameters.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           short aP1_EdIdiId ,
                           int aP2_FunId )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV7EdIdiId = aP1_EdIdiId;
         this.A81FunId = aP2_FunId;
         executePrivate();
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The three combo boxes must exist before initialize and before fix_multi_value_controls
      /// reads their item counts.
      /// </summary>
      protected override void createObjects( )
      {
         dynEdIdiLee = new GXCombobox();
         dynEdIdiHabla = new GXCombobox();
         dynEdIdiEscri = new GXCombobox();
      }

      /// <summary>
      /// The order is fixed: create objects and initialize only on the first call, then INITENV,
      /// then INITTRN. INITTRN must run before the error and ajax-call checks, because it sets
      /// both.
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
         // Rendering goes to the master page with this object as its data area. This happens only
         // for requests that passed validation and are not single ajax calls.
         if ( ( GxWebError == 0 ) && ! this.isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[]{ context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page runs, an ajax request gets either the context's JSON response
            // or, when a redirect is pending, redirect handling.
            if ( ( GxWebError == 0 ) && ( context.isAjaxRequest( ) ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  if ( isFullAjaxMode( ) )
                  {
                  }
                  else
                  {
                     context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
                  }
               }
               // For a pending redirect, a non-frame request gets headers, a redirect to wjLoc and
               // the queued ajax commands. A frame request gets wjLoc wrapped in a script tag.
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
                  if ( ! context.IsFrmRequest( ) )
                  {
                     RenderHtmlHeaders( ) ;
                     context.Redirect( context.wjLoc) ;
                     context.DispatchAjaxCommands( ) ;
                  }
                  else
                  {
                     AddString( "<Script language=\"javascript\">" + context.wjLoc + "</Script>") ;
                  }
               }
            }
         }
         // Cleanup runs on every path through this method, including rejected requests.
         cleanup();
      }

      /// <summary>
      /// Brings each combo's stored value into line with the combo's items. The value is formatted
      /// with Str(…, 2, 0) and Trim, passed to getValidValue and parsed back. A combo with no items
      /// keeps its value. Example: 3 goes through as "3" and stays 3 if that item exists.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( dynEdIdiLee.ItemCount > 0 )
         {
            A1210EdIdiLee = (short)(NumberUtil.Val( dynEdIdiLee.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1210EdIdiLee), 2, 0))), "."));
            AssignAttri("", false, "A1210EdIdiLee", StringUtil.LTrimStr( (decimal)(A1210EdIdiLee), 2, 0));
         }
         // On ajax requests the combo's current value and full item list are sent to the client,
         // so the browser shows the corrected value.
         if ( context.isAjaxRequest( ) )
         {
            dynEdIdiLee.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1210EdIdiLee), 2, 0));
            AssignProp("", false, dynEdIdiLee_Internalname, "Values", dynEdIdiLee.ToJavascriptSource(), true);
         }
         if ( dynEdIdiHabla.ItemCount > 0 )
         {
            A1211EdIdiHabla = (short)(NumberUtil.Val( dynEdIdiHabla.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1211EdIdiHabla), 2, 0))), "."));
            AssignAttri("", false, "A1211EdIdiHabla", StringUtil.LTrimStr( (decimal)(A1211EdIdiHabla), 2, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynEdIdiHabla.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1211EdIdiHabla), 2, 0));
            AssignProp("", false, dynEdIdiHabla_Internalname, "Values", dynEdIdiHabla.ToJavascriptSource(), true);
         }
         if ( dynEdIdiEscri.ItemCount > 0 )
         {
            A1212EdIdiEscri = (short)(NumberUtil.Val( dynEdIdiEscri.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1212EdIdiEscri), 2, 0))), "."));
            AssignAttri("", false, "A1212EdIdiEscri", StringUtil.LTrimStr( (decimal)(A1212EdIdiEscri), 2, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynEdIdiEscri.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1212EdIdiEscri), 2, 0));
            AssignProp("", false, dynEdIdiEscri_Internalname, "Values", dynEdIdiEscri.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Output is switched off for ajax requests, and nothing is drawn while a redirect is
      /// pending. Combo values are fixed after DrawControls, once the controls and their items
      /// exist.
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
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

   }

}
