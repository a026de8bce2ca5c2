/*
 * Handles the entry side of a web transaction page that edits a record keyed by FunId. The two
 * constructors prepare a context and data stores, and execute stores the mode, FunId and FunAL
 * before webExecute runs. webExecute creates the combo controls once, then calls INITTRN, which
 * reads the first "Mode" parameter to pick a path. Ajax dispatches (dyncall, server actions 31–34,
 * the department combo refresh and the gxLoad lookups) answer the request and return early. Normal
 * requests have their GX_SESSION_ID cookie and checksummed encrypted query string checked before
 * master-page rendering, and Draw with fix_multi_value_controls keeps the combo boxes in line with
 * the record fields; GxWebError is the shared stop flag between these steps.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class carfu : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sorts the incoming request by its first parameter and either serves an ajax call at once
      /// or prepares a page render; any rejection sets GxWebError to 1, which webExecute reads as
      /// the signal to stop before rendering.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "Mode");
         // The undecrypted parameter is kept because DecryptAjaxCall overwrites gxfirstwebparm,
         // and the final else branch restores the raw value for a normal request.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm) ;
         toggleJsOutput = isJsOutputEnabled( ) ;
         // For SPA requests JavaScript output is switched off while parameters are processed; it
         // is switched back on later only if toggleJsOutput shows it was enabled beforehand.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Each dispatch branch follows the same order: read its parameters, set ajax mode,
         // validate with IsValidAjaxCall(true), then call the handler and return, so nothing below
         // runs for these calls.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action31") == 0 )
         {
            // Parameters are read and echoed to the client before the validity check, so a
            // rejected call has already assigned them to the fields.
            AV8ParValorCar = (string)GetPar( "ParValorCar");
            AssignAttri("", false, "AV8ParValorCar", AV8ParValorCar);
            // NumberUtil.Val parses with "." as the decimal separator and the result is cast to
            // short; the echo formats it as up to 4 digits with no decimals.
            AV13FunCarId = (short)(NumberUtil.Val( GetPar( "FunCarId"), "."));
            AssignAttri("", false, "AV13FunCarId", StringUtil.LTrimStr( (decimal)(AV13FunCarId), 4, 0));
            // The date is echoed in the "99/99/99" picture, a two-digit-year form.
            AV10ParValorFec = context.localUtil.ParseDateParm( GetPar( "ParValorFec"));
            AssignAttri("", false, "AV10ParValorFec", context.localUtil.Format(AV10ParValorFec, "99/99/99"));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_31_3S20( AV8ParValorCar, AV13FunCarId, AV10ParValorFec) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action32") == 0 )
         {
            AV8ParValorCar = (string)GetPar( "ParValorCar");
            AssignAttri("", false, "AV8ParValorCar", AV8ParValorCar);
            AV14TraId = (short)(NumberUtil.Val( GetPar( "TraId"), "."));
            AssignAttri("", false, "AV14TraId", StringUtil.LTrimStr( (decimal)(AV14TraId), 3, 0));
            AV10ParValorFec = context.localUtil.ParseDateParm( GetPar( "ParValorFec"));
            AssignAttri("", false, "AV10ParValorFec", context.localUtil.Format(AV10ParValorFec, "99/99/99"));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_32_3S20( AV8ParValorCar, AV14TraId, AV10ParValorFec) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action33") == 0 )
         {
            AV11FunAdmObr = (string)GetPar( "FunAdmObr");
            AssignAttri("", false, "AV11FunAdmObr", AV11FunAdmObr);
            // ParValorNum stays a decimal and is echoed with up to 18 digits and 5 decimals,
            // unlike the short identifiers in the other actions.
            AV9ParValorNum = NumberUtil.Val( GetPar( "ParValorNum"), ".");
            AssignAttri("", false, "AV9ParValorNum", StringUtil.LTrimStr( AV9ParValorNum, 18, 5));
            AV10ParValorFec = context.localUtil.ParseDateParm( GetPar( "ParValorFec"));
            AssignAttri("", false, "AV10ParValorFec", context.localUtil.Format(AV10ParValorFec, "99/99/99"));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_33_3S20( AV11FunAdmObr, AV9ParValorNum, AV10ParValorFec) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action34") == 0 )
         {
            AV12FunMenJor = (string)GetPar( "FunMenJor");
            AssignAttri("", false, "AV12FunMenJor", AV12FunMenJor);
            AV9ParValorNum = NumberUtil.Val( GetPar( "ParValorNum"), ".");
            AssignAttri("", false, "AV9ParValorNum", StringUtil.LTrimStr( AV9ParValorNum, 18, 5));
            AV10ParValorFec = context.localUtil.ParseDateParm( GetPar( "ParValorFec"));
            AssignAttri("", false, "AV10ParValorFec", context.localUtil.Format(AV10ParValorFec, "99/99/99"));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_34_3S20( AV12FunMenJor, AV9ParValorNum, AV10ParValorFec) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_DEPTOIDREL") == 0 )
         {
            // Clearing the n-prefixed flag marks the area field as holding a value rather than
            // null before the department list is rebuilt for it.
            A1485AreaIdRel = (short)(NumberUtil.Val( GetPar( "AreaIdRel"), "."));
            n1485AreaIdRel = false;
            AssignAttri("", false, "A1485AreaIdRel", StringUtil.LTrimStr( (decimal)(A1485AreaIdRel), 4, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXDLADEPTOIDREL3S20( A1485AreaIdRel) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_42") == 0 )
         {
            A125FunCarId = (short)(NumberUtil.Val( GetPar( "FunCarId"), "."));
            n125FunCarId = false;
            AssignAttri("", false, "A125FunCarId", StringUtil.LTrimStr( (decimal)(A125FunCarId), 4, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_42( A125FunCarId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_40") == 0 )
         {
            A129TraId = (short)(NumberUtil.Val( GetPar( "TraId"), "."));
            n129TraId = false;
            AssignAttri("", false, "A129TraId", StringUtil.LTrimStr( (decimal)(A129TraId), 3, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_40( A129TraId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_43") == 0 )
         {
            A1485AreaIdRel = (short)(NumberUtil.Val( GetPar( "AreaIdRel"), "."));
            n1485AreaIdRel = false;
            AssignAttri("", false, "A1485AreaIdRel", StringUtil.LTrimStr( (decimal)(A1485AreaIdRel), 4, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_43( A1485AreaIdRel) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_44") == 0 )
         {
            // The department lookup needs both keys, so department and area are both parsed and
            // flagged as non-null before gxLoad_44 runs.
            A1484DeptoIdRel = (short)(NumberUtil.Val( GetPar( "DeptoIdRel"), "."));
            n1484DeptoIdRel = false;
            AssignAttri("", false, "A1484DeptoIdRel", StringUtil.LTrimStr( (decimal)(A1484DeptoIdRel), 4, 0));
            A1485AreaIdRel = (short)(NumberUtil.Val( GetPar( "AreaIdRel"), "."));
            n1485AreaIdRel = false;
            AssignAttri("", false, "A1485AreaIdRel", StringUtil.LTrimStr( (decimal)(A1485AreaIdRel), 4, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_44( A1484DeptoIdRel, A1485AreaIdRel) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Unlike the dispatch branches, ajax event requests do not return; after validation
            // Mode is reread and the request continues through the rest of this method.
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
         else
         {
            // A plain request is validated with false and gets its undecrypted first parameter
            // back, since the decrypted form is only meaningful for ajax calls.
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
         // The session cookie is decrypted with the server key to get GXKey, the key later used to
         // decrypt the query string.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // A missing or blank session cookie produces a 403 page and sets GxWebError, which also
         // keeps the query-string check below from running.
         if ( string.IsNullOrEmpty( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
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
            // The decrypted query string must end in a 6-character checksum of everything before
            // it and must start with "carfu.aspx". For a 30-character GXDecQS, the first 24
            // characters are checksummed and compared to the last 6, then the rightmost 14 of
            // those 24 (24 minus the 10 of "carfu.aspx") become the query string.
            GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey) ;
            if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), GeneXus.Encryption.Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "carfu.aspx")), "carfu.aspx") == 0 ) )
            {
               SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "carfu.aspx"))) );
            }
            else
            {
               // A wrong checksum or page name yields the same 403 response as a missing cookie.
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>");
               context.WriteHtmlText( "<h1>403 Forbidden</h1>");
               context.WriteHtmlText( "<p /><hr />");
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
         }
         // Only normal page requests reach this block, so mode and keys are read from the
         // now-restored query string.
         if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "Mode");
            toggleJsOutput = isJsOutputEnabled( ) ;
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               // The first parameter becomes Gx_mode, the mode the transaction page runs in.
               Gx_mode = gxfirstwebparm;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               // In "viewer" mode FunId and FunAL are not read from the request and keep whatever
               // values they already had.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                  AssignAttri("", false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
                  // A hidden field carries a signed token of FunId formatted as up to nine digits,
                  // and the next one does the same for FunAL with up to three digits.
                  GxWebStd.gx_hidden_field( context, "gxhash_FUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
                  AV7FunAL = (short)(NumberUtil.Val( GetPar( "FunAL"), "."));
                  AssignAttri("", false, "AV7FunAL", StringUtil.LTrimStr( (decimal)(AV7FunAL), 3, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vFUNAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7FunAL), "ZZ9"), context));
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
         toggleJsOutput = isJsOutputEnabled( ) ;
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Control initialisation is wrapped in the same SPA output toggle as the parameter
         // handling above.
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // Page meta tags are added only for full page loads; SPA requests skip them, and the
         // generator tag also depends on ExposeMetadata.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
            }
            Form.Meta.addItem("description", "Cargo funcionario", 0) ;
         }
         // Per-request context state is reset: no pending redirect location, no user return and no
         // handled event.
         context.wjLoc = "" ;
         context.nUserReturn = (short)(0) ;
         context.wbHandled = (short)(0) ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         if ( context.isAjaxRequest( ) )
         {
         }
         else
         {
            // Initial focus goes to the FunAL control only on non-ajax requests, so ajax updates
            // leave focus where the user left it.
            GX_FocusControl = edtFunAL_Internalname ;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("Humano");
         // When the client has no local storage, the current URL is pushed onto the context's URL
         // stack instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Standalone construction builds its own context, loads every data store into it and marks
      /// the page as the main object.
      /// </summary>
      public carfu( )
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
      /// Embedded construction reuses the caller's context and its already loaded data stores and
      /// marks the page as not main.
      /// </summary>
      public carfu( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Programmatic entry point: mode, FunId and FunAL are stored in the same fields INITTRN
      /// would otherwise fill from the request, then the normal web flow runs.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           int aP1_FunId ,
                           short aP2_FunAL )
      {
         Gx_mode = aP0_Gx_mode;
         A81FunId = aP1_FunId;
         AV7FunAL = aP2_FunAL;
         executePrivate();
      }

      /// <summary>
      /// isStatic is cleared before running the web request flow.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the four combo boxes: two fixed-value lists and the area and department lists that
      /// are filled dynamically.
      /// </summary>
      protected override void createObjects( )
      {
         cmbFunAdmObr = new GXCombobox();
         cmbFunMenJor = new GXCombobox();
         dynAreaIdRel = new GXCombobox();
         dynDeptoIdRel = new GXCombobox();
      }

      public override void webExecute( )
      {
         // Controls are created before initialize runs, and only on the first run, because
         // initialized stays 0 until initialisation has happened.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // Errors and ajax dispatches both end here; the dispatch handlers have already written
         // their response inside INITTRN, and cleanup still runs in both cases.
         if ( GxWebError != 0 || isAjaxCallMode( ) )
         {
            cleanup( ) ;
            return  ;
         }
         // The master page is loaded by name and given a new GxContext that shares this request's
         // handle, data stores and HttpContext; it then drives the render with this object as its
         // data area.
         MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
         MasterPageObj.setDataArea(this, false);
         ValidateSpaRequest();
         MasterPageObj.webExecute();
         // After rendering, an ajax request gets either the accumulated JSON response or, when a
         // redirect is pending, headers followed by the redirect and the queued ajax commands.
         if ( GxWebError == 0 && context.isAjaxRequest( ) )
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
               // Headers are rendered before the redirect to wjLoc, and the queued ajax commands
               // are sent after it.
               RenderHtmlHeaders( ) ;
               context.Redirect( context.wjLoc) ;
               context.DispatchAjaxCommands( ) ;
            }
         }
         cleanup( ) ;
      }

      /// <summary>
      /// Keeps each combo box and its bound field consistent: the field is coerced to a value the
      /// list accepts, and on ajax requests the current value and item list are sent back to the
      /// client.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // Coercion happens only when the combo has items; an empty list leaves A121FunAdmObr and
         // its null flag untouched.
         if ( cmbFunAdmObr.ItemCount > 0 )
         {
            A121FunAdmObr = cmbFunAdmObr.getValidValue(A121FunAdmObr);
            n121FunAdmObr = false;
            AssignAttri("", false, "A121FunAdmObr", A121FunAdmObr);
         }
         if ( context.isAjaxRequest( ) )
         {
            // The value is right-trimmed before being set as the current selection, and the item
            // list is sent as JavaScript source.
            cmbFunAdmObr.CurrentValue = StringUtil.RTrim( A121FunAdmObr);
            AssignProp("", false, cmbFunAdmObr_Internalname, "Values", cmbFunAdmObr.ToJavascriptSource(), true);
         }
         if ( cmbFunMenJor.ItemCount > 0 )
         {
            A122FunMenJor = cmbFunMenJor.getValidValue(A122FunMenJor);
            n122FunMenJor = false;
            AssignAttri("", false, "A122FunMenJor", A122FunMenJor);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbFunMenJor.CurrentValue = StringUtil.RTrim( A122FunMenJor);
            AssignProp("", false, cmbFunMenJor_Internalname, "Values", cmbFunMenJor.ToJavascriptSource(), true);
         }
         if ( dynAreaIdRel.ItemCount > 0 )
         {
            // Numeric combos work on strings: the area id is formatted to width 4 and trimmed,
            // validated against the list, then parsed back. For example, 12 becomes "  12", then
            // "12", and is parsed back to 12 if the list accepts it.
            A1485AreaIdRel = (short)(NumberUtil.Val( dynAreaIdRel.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1485AreaIdRel), 4, 0))), "."))
            ;
            n1485AreaIdRel = false;
            AssignAttri("", false, "A1485AreaIdRel", StringUtil.LTrimStr( (decimal)(A1485AreaIdRel), 4, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynAreaIdRel.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1485AreaIdRel), 4, 0));
            AssignProp("", false, dynAreaIdRel_Internalname, "Values", dynAreaIdRel.ToJavascriptSource(), true);
         }
         if ( dynDeptoIdRel.ItemCount > 0 )
         {
            // The department id goes through the same string round trip as the area id.
            A1484DeptoIdRel = (short)(NumberUtil.Val( dynDeptoIdRel.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1484DeptoIdRel), 4, 0))), "."))
            ;
            n1484DeptoIdRel = false;
            AssignAttri("", false, "A1484DeptoIdRel", StringUtil.LTrimStr( (decimal)(A1484DeptoIdRel), 4, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynDeptoIdRel.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1484DeptoIdRel), 4, 0));
            AssignProp("", false, dynDeptoIdRel_Internalname, "Values", dynDeptoIdRel.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Renders the form unless a redirect is pending: standard buttons are disabled, control
      /// states and the caption are set and the controls drawn, and only then are combo values
      /// reconciled; on ajax requests output is disabled first.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! ( GxWebStd.gx_redirect( context) ) )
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
