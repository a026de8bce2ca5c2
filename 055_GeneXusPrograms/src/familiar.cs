/*
 * Serves the web form that inserts, updates, deletes or displays one relative's record under an
 * employee key (FunId, FamId): name, relationship picked from a list, birth day/month/year, a
 * computed age, employer, position and notes. webExecute runs INITENV and INITTRN, which answer
 * the small Ajax queries (age, next FamId, relationship text) and check the session cookie and the
 * encrypted query string, then hands rendering to a master page that calls the RenderHtml* and
 * ExecuteStartEvent overrides. A POST restores its state from hidden fields, checks a salted hash,
 * and dispatches ENTER to btn_enter, which runs Insert31106, Update31106 or delete. EndLevel31106
 * commits or rolls back, and AfterTrn writes an audit line and returns to the caller. All steps
 * share Gx_mode, AnyError and the A (current), Z (as read) and O (baseline) field sets.
 */
using System;
using System.Web;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class familiar : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Does nothing but return early when an earlier step has already flagged GxWebError; no
      /// other environment setup happens here.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// First request stage. The first web parameter "Mode" is either an Ajax dispatch keyword,
      /// which answers the call and returns, or the transaction mode of a page request. A page
      /// request also gets its session key and encrypted query string checked and its key
      /// parameters read, and every failure sets GxWebError to 1, which later stages test before
      /// doing anything.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "Mode");
         // Keeps the raw first parameter, because DecryptAjaxCall can change gxfirstwebparm and
         // the plain page branch below needs the original back.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // In single-page-app requests script output is switched off while parameters are parsed,
         // and switched back on further down only if it was on before (toggleJsOutput).
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Generic dynamic call: the next parameter names what dyncall should run. The Ajax
         // signature is checked first, and a failed check sets GxWebError and writes nothing.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel1_FAMEDAD") == 0 )
         {
            A1163FamNacDia = (short)(NumberUtil.Val( GetPar( "FamNacDia"), "."));
            n1163FamNacDia = false;
            // The number is pushed to the client as left-trimmed text at most 2 digits wide (4 for
            // the year below), matching the form fields.
            AssignAttri("", false, "A1163FamNacDia", StringUtil.LTrimStr( (decimal)(A1163FamNacDia), 2, 0));
            A1164FamNacMes = (short)(NumberUtil.Val( GetPar( "FamNacMes"), "."));
            n1164FamNacMes = false;
            AssignAttri("", false, "A1164FamNacMes", StringUtil.LTrimStr( (decimal)(A1164FamNacMes), 2, 0));
            A1165FamNacAnio = (short)(NumberUtil.Val( GetPar( "FamNacAnio"), "."));
            n1165FamNacAnio = false;
            AssignAttri("", false, "A1165FamNacAnio", StringUtil.LTrimStr( (decimal)(A1165FamNacAnio), 4, 0));
            // The parameters are read before the call is validated, but nothing is computed or
            // written unless IsValidAjaxCall passes.
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX1ASAFAMEDAD31106( A1163FamNacDia, A1164FamNacMes, A1165FamNacAnio) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel2_FAMID") == 0 )
         {
            AV7FamId = (short)(NumberUtil.Val( GetPar( "FamId"), "."));
            AssignAttri("", false, "AV7FamId", StringUtil.LTrimStr( (decimal)(AV7FamId), 4, 0));
            // Writes a signed token of FamId formatted "ZZZ9" into a hidden field, so a later
            // request that carries a different vFAMID can be detected by the token check.
            GxWebStd.gx_hidden_field( context, "gxhash_vFAMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7FamId), "ZZZ9"), context));
            Gx_mode = GetPar( "Mode");
            AssignAttri("", false, "Gx_mode", Gx_mode);
            A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
            AssignAttri("", false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_FUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX2ASAFAMID31106( AV7FamId, Gx_mode, A81FunId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_16") == 0 )
         {
            A1168FamPrtId = (short)(NumberUtil.Val( GetPar( "FamPrtId"), "."));
            n1168FamPrtId = false;
            AssignAttri("", false, "A1168FamPrtId", StringUtil.LTrimStr( (decimal)(A1168FamPrtId), 4, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_16( A1168FamPrtId) ;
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
            // Plain page request: validated with false (not an Ajax call), then the first
            // parameter is put back to its raw value.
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
         // The page key is the session cookie decrypted with the server key. It decrypts the query
         // string below and signs or checks the hidden-field hash, so a missing or changed cookie
         // makes every encrypted link and post fail.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // A blank session cookie ends the request with 403 and a short HTML body. GxWebError
         // keeps webExecute from rendering anything else.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
         // Only a non-Ajax request with a query string and no earlier error has its parameters
         // decrypted; Ajax calls carry their own parameters.
         if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
            // The decrypted text must end in a 6-character checksum of everything before it and
            // must start with "familiar.aspx". Example: "familiar.aspxUPD,12,3" followed by its
            // checksum passes; any other page name, or an edited query, fails with 403.
            if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "familiar.aspx")), "familiar.aspx") == 0 ) )
            {
               // Drops the checksum and the leading page name, so "familiar.aspxUPD,12,3"+checksum
               // becomes the query string "UPD,12,3" that GetFirstPar/GetPar read next.
               SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "familiar.aspx")))) ;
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
         // Page request path: re-reads parameters from the query string restored above, in the
         // fixed order Mode, FunId, FamId (the same order GetSelfLink and RenderHtmlOpenForm write
         // them).
         if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "Mode");
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               // The mode parameter becomes Gx_mode. With "viewer" the keys are not read here;
               // standaloneStartupServer reads them and forces display mode.
               Gx_mode = gxfirstwebparm;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                  AssignAttri("", false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
                  // Signed tokens for FunId ("ZZZZZZZZ9") and FamId ("ZZZ9") are written as soon
                  // as the keys are read, so the fields marked hsh:true in InitializeDynEvents can
                  // be verified on later calls.
                  GxWebStd.gx_hidden_field( context, "gxhash_FUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
                  AV7FamId = (short)(NumberUtil.Val( GetPar( "FamId"), "."));
                  AssignAttri("", false, "AV7FamId", StringUtil.LTrimStr( (decimal)(AV7FamId), 4, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vFAMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7FamId), "ZZZ9"), context));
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
         // Script output is suppressed around init_web_controls for single-page-app requests, so
         // filling the relationship list emits no script there; it is restored only if it was on
         // before.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Fills the relationship combo from the database and snaps FamPrtId to a value the list
         // contains.
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // Page metadata is added only to full page loads, not to single-page-app fragments.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
            }
            Form.Meta.addItem("description", "Familiar", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On full (non-Ajax) loads the cursor starts in the name field.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtFamNom_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("Humano");
         // Without browser local storage the current URL is pushed on the context's stack instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Standalone constructor: creates its own context and opens the three data stores by name.
      /// IsMain = true makes cleanup close the connections at the end.
      /// </summary>
      public familiar( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default") ;
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Constructor used when another program shares its context. IsMain = false, so cleanup
      /// leaves the shared connections open for the caller.
      /// </summary>
      public familiar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default") ;
      }

      /// <summary>
      /// Programmatic entry point: sets mode, employee key and relative key before running the full
      /// web cycle, in place of the query-string parsing.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           int aP1_FunId ,
                           short aP2_FamId )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.A81FunId = aP1_FunId;
         this.AV7FamId = aP2_FamId;
         executePrivate();
      }

      /// <summary>
      /// Marks the instance as non-static and runs the same webExecute cycle a web request uses.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the relationship combo; it runs before initialize so that initialize_properties
      /// and init_web_controls find it.
      /// </summary>
      protected override void createObjects( )
      {
         dynFamPrtId = new GXCombobox();
      }

      /// <summary>
      /// Request driver. Object creation and initialization run only while initialized is 0.
      /// INITENV and INITTRN always run, and the master page is built and run only when no error
      /// was flagged and the request is not a direct Ajax call (those calls wrote their answer in
      /// INITTRN). cleanup runs on every path.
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
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page gets a new context that shares this one's handle, data stores and
            // HTTP context, and setDataArea makes this form its content.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For Ajax requests the result is sent as JSON, or, when a redirect is pending, as
            // headers plus the redirect to context.wjLoc followed by the queued client commands.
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
      /// Re-aligns multi-value controls after drawing. A relationship not present in a non-empty
      /// combo is replaced through getValidValue with a value the list holds, and Ajax requests get
      /// the current value and item list sent to the client.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( dynFamPrtId.ItemCount > 0 )
         {
            A1168FamPrtId = (short)(NumberUtil.Val( dynFamPrtId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1168FamPrtId), 4, 0))), "."));
            n1168FamPrtId = false;
            AssignAttri("", false, "A1168FamPrtId", StringUtil.LTrimStr( (decimal)(A1168FamPrtId), 4, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynFamPrtId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1168FamPrtId), 4, 0));
            AssignProp("", false, dynFamPrtId_Internalname, "Values", dynFamPrtId.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Renders the form body. Output is suppressed for Ajax requests, and nothing is drawn when a
      /// redirect is already queued. Button and field states are applied before the controls are
      /// written so the HTML reflects them.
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
            /* Draw web controls. */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// Writes the layout as nested HTML tables: an outer 400-pixel table (TABLE3) with a 20-pixel
      /// spacer row, a label/control table (TABLE4), a button table (TABLE5), the message list and
      /// a bottom spacer. Control values come from the A fields and enabled states from the
      /// *_Enabled fields set earlier in the cycle.
      /// </summary>
      protected void DrawControls( )
      {
         sStyleString = "";
         // Width example: LTrimStr(400, 10, 0) yields "400", so the style is " width: 400px;".
         sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(400), 10, 0)+"px;";
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;height:20px")+"\" class='Table'>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdocid_Internalname, "Nombre", "", "", lblTextblockdocid_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_Familiar.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         // TempTags carries the client focus handler for the next control; each control gets its
         // own onfocus, onchange and onblur hooks to gx.evt.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtFamNom_Internalname, StringUtil.RTrim( A1162FamNom), StringUtil.RTrim( context.localUtil.Format( A1162FamNom, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,12);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtFamNom_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFamNom_Enabled, 0, "text", "", 40, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Familiar.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockpaiid_Internalname, "Vínculo familiar", "", "", lblTextblockpaiid_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_Familiar.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         /* ComboBox */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
         // The combo's selected value is FamPrtId as trimmed text (4 digits, no decimals), the
         // same text format used when items are added, so a match selects the entry.
         GxWebStd.gx_combobox_ctrl1( context, dynFamPrtId, dynFamPrtId_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1168FamPrtId), 4, 0)), 1, dynFamPrtId_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, dynFamPrtId.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,17);\"", "", true, 1, "HLP_Familiar.htm");
         // Records the drawn value in the combo and sends its item list to the client as a
         // property.
         dynFamPrtId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1168FamPrtId), 4, 0));
         AssignProp("", false, dynFamPrtId_Internalname, "Values", dynFamPrtId.ToJavascriptSource(), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdocnro_Internalname, "Fecha nacimiento", "", "", lblTextblockdocnro_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_Familiar.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtFamNacDia_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1163FamNacDia), 2, 0, ",", "")), StringUtil.LTrim( ((edtFamNacDia_Enabled!=0) ? context.localUtil.Format( (decimal)(A1163FamNacDia), "Z9") : context.localUtil.Format( (decimal)(A1163FamNacDia), "Z9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,22);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtFamNacDia_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFamNacDia_Enabled, 0, "text", "1", 2, "em", 1, "row", 2, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_Familiar.htm");
         // A "/" text block separates day, month and year on one row.
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "/", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_Familiar.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtFamNacMes_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1164FamNacMes), 2, 0, ",", "")), StringUtil.LTrim( ((edtFamNacMes_Enabled!=0) ? context.localUtil.Format( (decimal)(A1164FamNacMes), "Z9") : context.localUtil.Format( (decimal)(A1164FamNacMes), "Z9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,24);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtFamNacMes_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFamNacMes_Enabled, 0, "text", "1", 2, "em", 1, "row", 2, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_Familiar.htm");
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "/", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "font-family:'Arial'; font-size:9.0pt; font-weight:normal; font-style:normal;", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_Familiar.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'',0)\"";
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtFamNacAnio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1165FamNacAnio), 4, 0, ",", "")), StringUtil.LTrim( ((edtFamNacAnio_Enabled!=0) ? context.localUtil.Format( (decimal)(A1165FamNacAnio), "ZZZ9") : context.localUtil.Format( (decimal)(A1165FamNacAnio), "ZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,26);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtFamNacAnio_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFamNacAnio_Enabled, 0, "text", "1", 3, "em", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_Familiar.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdocvto_Internalname, "Edad", "", "", lblTextblockdocvto_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_Familiar.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtFamEdad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1166FamEdad), 3, 0, ",", "")), StringUtil.LTrim( ((edtFamEdad_Enabled!=0) ? context.localUtil.Format( (decimal)(A1166FamEdad), "ZZ9") : context.localUtil.Format( (decimal)(A1166FamEdad), "ZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtFamEdad_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFamEdad_Enabled, 0, "text", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_Familiar.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdocvto2_Internalname, "Empresa donde trabaja", "", "", lblTextblockdocvto2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_Familiar.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'',false,'',0)\"";
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtFamEmpresa_Internalname, A1450FamEmpresa, StringUtil.RTrim( context.localUtil.Format( A1450FamEmpresa, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,36);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtFamEmpresa_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFamEmpresa_Enabled, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Familiar.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdocvto3_Internalname, "Cargo", "", "", lblTextblockdocvto3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_Familiar.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'',false,'',0)\"";
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtFamCargo_Internalname, A1451FamCargo, StringUtil.RTrim( context.localUtil.Format( A1451FamCargo, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,41);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtFamCargo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFamCargo_Enabled, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Familiar.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfamnotas_Internalname, "Notas", "", "", lblTextblockfamnotas_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_Familiar.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 46,'',false,'',0)\"";
         ClassString = "Attribute";
         StyleString = "";
         ClassString = "Attribute";
         StyleString = "";
         /* Multiple line edit */
         GxWebStd.gx_html_textarea( context, edtFamNotas_Internalname, StringUtil.RTrim( A1167FamNotas), "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,46);\"", 0, 1, edtFamNotas_Enabled, 0, 40, "chr", 2, "row", StyleString, ClassString, "", "", "100", 1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "HLP_Familiar.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 52,'',false,'',0)\"";
         ClassString = "SpecialButtons";
         StyleString = "";
         // The Confirm button posts event 'EENTER.', which Process decodes to "ENTER" and sends to
         // btn_enter; its visibility and enabled flags come from disable_std_buttons and
         // standaloneModal.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, bttBtn_enter_Enabled, "standard", "'',false,'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_Familiar.htm");
         context.WriteHtmlText( "&nbsp;") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 53,'',false,'',0)\"";
         ClassString = "SpecialButtons";
         StyleString = "";
         // Cancel posts 'ECANCEL.'. Process has no branch for "CANCEL", so on the server it only
         // marks the event handled.
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_Familiar.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         ClassString = "ErrorViewer";
         StyleString = "";
         // Writes the message list that the validations fill through GX_msglist, in the display
         // mode set in initialize_properties.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:20px")+"\" class='Table'>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Runs the startup sequence for an ordinary page cycle.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Handler named for ENTER in InitializeDynEvents: in full-Ajax mode it repeats the whole
      /// request cycle (init, startup and event processing, drawing, hidden fields) in one call.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN( ) ;
         UserMain( ) ;
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Startup order: restore or load state, apply button and field locks for the mode, then
      /// process the posted event. Process needs the restored state, so the order cannot change.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Two paths. A POST restores the form state from posted and hidden fields and verifies the
      /// salted hash. A GET resolves the key and loads the record for the requested mode.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // Z values (as last read from the database) come back from hidden fields. They let
         // CheckOptimisticConcurrency31106 detect that someone else changed the row in between.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z81FunId = (int)(context.localUtil.CToN( cgiGet( "Z81FunId"), ",", "."));
            Z1161FamId = (short)(context.localUtil.CToN( cgiGet( "Z1161FamId"), ",", "."));
            Z1162FamNom = cgiGet( "Z1162FamNom");
            Z1163FamNacDia = (short)(context.localUtil.CToN( cgiGet( "Z1163FamNacDia"), ",", "."));
            Z1164FamNacMes = (short)(context.localUtil.CToN( cgiGet( "Z1164FamNacMes"), ",", "."));
            Z1165FamNacAnio = (short)(context.localUtil.CToN( cgiGet( "Z1165FamNacAnio"), ",", "."));
            Z1167FamNotas = cgiGet( "Z1167FamNotas");
            Z1450FamEmpresa = cgiGet( "Z1450FamEmpresa");
            Z1451FamCargo = cgiGet( "Z1451FamCargo");
            Z1168FamPrtId = (short)(context.localUtil.CToN( cgiGet( "Z1168FamPrtId"), ",", "."));
            n1168FamPrtId = ((0==A1168FamPrtId) ? true : false);
            // O values are the baseline loaded with the record. The validations copy them into the
            // AV..A.. variables that S122 compares to find which fields changed.
            O1451FamCargo = cgiGet( "O1451FamCargo");
            O1450FamEmpresa = cgiGet( "O1450FamEmpresa");
            O1167FamNotas = cgiGet( "O1167FamNotas");
            O1164FamNacMes = (short)(context.localUtil.CToN( cgiGet( "O1164FamNacMes"), ",", "."));
            O1163FamNacDia = (short)(context.localUtil.CToN( cgiGet( "O1163FamNacDia"), ",", "."));
            O1165FamNacAnio = (short)(context.localUtil.CToN( cgiGet( "O1165FamNacAnio"), ",", "."));
            O1168FamPrtId = (short)(context.localUtil.CToN( cgiGet( "O1168FamPrtId"), ",", "."));
            n1168FamPrtId = ((0==A1168FamPrtId) ? true : false);
            O1162FamNom = cgiGet( "O1162FamNom");
            // IsConfirmed and IsModified come back from hidden fields; set_caption reads
            // IsConfirmed when drawing.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            // Mode, employee key and relative key come back from hidden fields, not from the query
            // string, on every POST.
            Gx_mode = cgiGet( "Mode");
            A81FunId = (int)(context.localUtil.CToN( cgiGet( "FUNID"), ",", "."));
            AV7FamId = (short)(context.localUtil.CToN( cgiGet( "vFAMID"), ",", "."));
            A1161FamId = (short)(context.localUtil.CToN( cgiGet( "FAMID"), ",", "."));
            // The audit baseline variables round-trip through hidden fields; S122 compares them
            // with the new values after an update.
            AV11AFamNom = cgiGet( "vAFAMNOM");
            AV13AFamPrtId = (short)(context.localUtil.CToN( cgiGet( "vAFAMPRTID"), ",", "."));
            AV8AFamNacAnio = (short)(context.localUtil.CToN( cgiGet( "vAFAMNACANIO"), ",", "."));
            AV9AFamNacDia = (short)(context.localUtil.CToN( cgiGet( "vAFAMNACDIA"), ",", "."));
            AV10AFamNacMes = (short)(context.localUtil.CToN( cgiGet( "vAFAMNACMES"), ",", "."));
            AV12AFamNotas = cgiGet( "vAFAMNOTAS");
            AV16AFamEmpresa = cgiGet( "vAFAMEMPRESA");
            AV15AFamCargo = cgiGet( "vAFAMCARGO");
            A1169FamPrtDes = cgiGet( "FAMPRTDES");
            /* Read variables values. */
            A1162FamNom = cgiGet( edtFamNom_Internalname);
            AssignAttri("", false, "A1162FamNom", A1162FamNom);
            dynFamPrtId.CurrentValue = cgiGet( dynFamPrtId_Internalname);
            A1168FamPrtId = (short)(NumberUtil.Val( cgiGet( dynFamPrtId_Internalname), "."));
            n1168FamPrtId = false;
            AssignAttri("", false, "A1168FamPrtId", StringUtil.LTrimStr( (decimal)(A1168FamPrtId), 4, 0));
            // A relationship of 0 sets the null flag, so it is written to the database as null
            // instead of 0.
            n1168FamPrtId = ((0==A1168FamPrtId) ? true : false);
            // Capacity check only: values below 0 or above 99 are rejected with a bad-number
            // message, focus moves to the field and the value becomes 0. Example: "123" fails
            // here, while "31" passes and gets its calendar check later in validafecnac.
            if ( ( ( context.localUtil.CToN( cgiGet( edtFamNacDia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtFamNacDia_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FAMNACDIA");
               AnyError = 1;
               GX_FocusControl = edtFamNacDia_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A1163FamNacDia = 0;
               n1163FamNacDia = false;
               AssignAttri("", false, "A1163FamNacDia", StringUtil.LTrimStr( (decimal)(A1163FamNacDia), 2, 0));
            }
            else
            {
               A1163FamNacDia = (short)(context.localUtil.CToN( cgiGet( edtFamNacDia_Internalname), ",", "."));
               n1163FamNacDia = false;
               AssignAttri("", false, "A1163FamNacDia", StringUtil.LTrimStr( (decimal)(A1163FamNacDia), 2, 0));
            }
            if ( ( ( context.localUtil.CToN( cgiGet( edtFamNacMes_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtFamNacMes_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FAMNACMES");
               AnyError = 1;
               GX_FocusControl = edtFamNacMes_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A1164FamNacMes = 0;
               n1164FamNacMes = false;
               AssignAttri("", false, "A1164FamNacMes", StringUtil.LTrimStr( (decimal)(A1164FamNacMes), 2, 0));
            }
            else
            {
               A1164FamNacMes = (short)(context.localUtil.CToN( cgiGet( edtFamNacMes_Internalname), ",", "."));
               n1164FamNacMes = false;
               AssignAttri("", false, "A1164FamNacMes", StringUtil.LTrimStr( (decimal)(A1164FamNacMes), 2, 0));
            }
            // The year accepts 0 to 9999, the capacity of its 4-digit field; whether it forms a
            // real date with day and month is checked later.
            if ( ( ( context.localUtil.CToN( cgiGet( edtFamNacAnio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtFamNacAnio_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FAMNACANIO");
               AnyError = 1;
               GX_FocusControl = edtFamNacAnio_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A1165FamNacAnio = 0;
               n1165FamNacAnio = false;
               AssignAttri("", false, "A1165FamNacAnio", StringUtil.LTrimStr( (decimal)(A1165FamNacAnio), 4, 0));
            }
            else
            {
               A1165FamNacAnio = (short)(context.localUtil.CToN( cgiGet( edtFamNacAnio_Internalname), ",", "."));
               n1165FamNacAnio = false;
               AssignAttri("", false, "A1165FamNacAnio", StringUtil.LTrimStr( (decimal)(A1165FamNacAnio), 4, 0));
            }
            // The posted age is read back only for display; CheckExtendedTable31106 recomputes it
            // from the birth date before saving.
            A1166FamEdad = (short)(context.localUtil.CToN( cgiGet( edtFamEdad_Internalname), ",", "."));
            AssignAttri("", false, "A1166FamEdad", StringUtil.LTrimStr( (decimal)(A1166FamEdad), 3, 0));
            A1450FamEmpresa = cgiGet( edtFamEmpresa_Internalname);
            n1450FamEmpresa = false;
            AssignAttri("", false, "A1450FamEmpresa", A1450FamEmpresa);
            A1451FamCargo = cgiGet( edtFamCargo_Internalname);
            n1451FamCargo = false;
            AssignAttri("", false, "A1451FamCargo", A1451FamCargo);
            A1167FamNotas = cgiGet( edtFamNotas_Internalname);
            n1167FamNotas = false;
            AssignAttri("", false, "A1167FamNotas", A1167FamNotas);
            /* Read hidden variables. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hsh"+"Familiar");
            forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
            forbiddenHiddens.Add("FamId", context.localUtil.Format( (decimal)(A1161FamId), "ZZZ9"));
            hsh = cgiGet( "hsh");
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("familiar:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>");
               context.WriteHtmlText( "<h1>403 Forbidden</h1>");
               context.WriteHtmlText( "<p /><hr />");
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               AnyError = 1;
               return  ;
            }
            // Confirms that the employee exists before any event is processed.
            standaloneNotModal( ) ;
         }
         else
         {
            // GET path: the employee check runs first, then the key is resolved for the requested
            // mode.
            standaloneNotModal( ) ;
            // "viewer" forces display mode and takes the keys from the parameters, with FamId read
            // straight into the record key; the record is then fetched by key.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
               AssignAttri("", false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_FUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
               A1161FamId = (short)(NumberUtil.Val( GetPar( "FamId"), "."));
               AssignAttri("", false, "A1161FamId", StringUtil.LTrimStr( (decimal)(A1161FamId), 4, 0));
               getEqualNoModal( ) ;
               if ( IsIns( ) )
               {
                  GXt_int1 = A1161FamId;
                  new calcfamid(context ).execute(  A81FunId, out  GXt_int1) ;
                  A1161FamId = GXt_int1;
                  AssignAttri("", false, "A1161FamId", StringUtil.LTrimStr( (decimal)(A1161FamId), 4, 0));
               }
               else
               {
                  if ( ! ( IsIns( )) )
                  {
                     A1161FamId = AV7FamId;
                     AssignAttri("", false, "A1161FamId", StringUtil.LTrimStr( (decimal)(A1161FamId), 4, 0));
                  }
               }
               // The mode is set to DSP again after key resolution, so disable_std_buttons hides
               // Confirm and locks every field.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // In display mode the key is resolved under a temporary UPD mode, which takes FamId
               // from AV7FamId, and the mode is then restored.
               if ( IsDsp( ) )
               {
                  sMode106 = Gx_mode;
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  if ( IsIns( )  )
                  {
                     GXt_int1 = A1161FamId;
                     new calcfamid(context ).execute(  A81FunId, out  GXt_int1) ;
                     A1161FamId = GXt_int1;
                     AssignAttri("", false, "A1161FamId", StringUtil.LTrimStr( (decimal)(A1161FamId), 4, 0));
                  }
                  else
                  {
                     if ( ! ( IsIns( )) )
                     {
                        A1161FamId = AV7FamId;
                        AssignAttri("", false, "A1161FamId", StringUtil.LTrimStr( (decimal)(A1161FamId), 4, 0));
                     }
                  }
                  Gx_mode = sMode106;
                  AssignAttri("", false, "Gx_mode", Gx_mode);
               }
               standaloneModal( ) ;
               // Any mode other than insert loads the record by key. A missing record gives
               // GXM_noinsert. For a found record in delete mode CONFIRM_310 pre-validates the
               // deletion and, when it passes, focus moves to Confirm.
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  if ( RcdFound106 == 1 )
                  {
                     if ( IsDlt( ) )
                     {
                        /* Confirm record */
                        CONFIRM_310( ) ;
                        if ( AnyError == 0 )
                        {
                           GX_FocusControl = bttBtn_enter_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Decodes the posted event name: the first character is the type and the rest the name, with
      /// a trailing "." stripped. Example: "EENTER." has type "E" and rest "ENTER.", whose last
      /// character "." is removed to give "ENTER". Type "M" events are skipped entirely.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Transaction buttons. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // "AFTER TRN" runs the audit and return routine directly.
                        if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: After Trn */
                           E11312 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // ENTER is ignored in display mode, so a posted display form cannot
                           // write.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                  }
                  // Any non-"M" event is marked handled, including names with no branch here.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only after EndLevel31106 has committed (trnEnded = 1). It shows the end message, runs
      /// the audit and return routine, and resets trnEnded. It then reapplies the employee check
      /// and key resolution, and in insert mode clears the form for the next entry. A second call
      /// in the same request only clears the message.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) ) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: After Trn */
            E11312 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               // After an insert every field, including FamId, is cleared, and the following
               // standaloneModal asks calcfamid for the next FamId.
               InitAll31106( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Returns an empty string rather than any form data.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Returns no content info.
      /// </summary>
      public GxContentInfo GetContentInfo( )
      {
         return (GxContentInfo)(null) ;
      }

      /// <summary>
      /// Display mode hides Confirm. Display and delete modes lock every input through
      /// DisableAttributes31106, so a delete shows the record read-only with Confirm still visible.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes31106( ) ;
         }
      }

      /// <summary>
      /// After a successful confirmation step it queues a prompt: the delete confirmation in DLT
      /// mode, otherwise the must-confirm message.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// Pre-validation without writing. Delete mode runs the delete-time checks; other modes run
      /// the full field validation and close its cursor. IsConfirmed becomes 1 only when no error
      /// was raised.
      /// </summary>
      protected void CONFIRM_310( )
      {
         BeforeValidate31106( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls31106( ) ;
            }
            else
            {
               CheckExtendedTable31106( ) ;
               CloseExtendedTableCursors31106( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      /// <summary>
      /// Has no body.
      /// </summary>
      protected void ResetCaption310( )
      {
      }

      /// <summary>
      /// After-transaction routine. It writes the audit line for the mode (S112 insert, S122
      /// update, S132 delete), then sets an empty return-parameter list and nUserReturn = 1 so the
      /// request ends by returning to the caller. A mode other than these three skips the audit but
      /// still returns.
      /// </summary>
      protected void E11312( )
      {
         /* After Trn Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            S112 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            S122 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            S132 ();
            if (returnInSub) return;
         }
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Builds the insert audit line from the employee key plus every field that is not blank or
      /// 0, in a fixed order. Example: FunId 12, name "Ana", year 1990, all else empty gives
      /// "Agrega familiar funcionario 12, Nombre = Ana, Año de nacimiento = 1990".
      /// </summary>
      protected void S112( )
      {
         returnInSub = false;
         AV14TextoAudit = "Agrega familiar funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0));
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( A1162FamNom)) )
         {
            AV14TextoAudit = AV14TextoAudit + ", Nombre = " + StringUtil.Trim( A1162FamNom);
         }
         // The relationship is logged by its description, which CheckExtendedTable31106 filled
         // while validating the relationship id.
         if ( ! (0==A1168FamPrtId) )
         {
            AV14TextoAudit = AV14TextoAudit + ", Vínculo familiar = " + StringUtil.Trim( A1169FamPrtDes);
         }
         if ( ! (0==A1165FamNacAnio) )
         {
            AV14TextoAudit = AV14TextoAudit + ", Año de nacimiento = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1165FamNacAnio), 4, 0));
         }
         if ( ! (0==A1164FamNacMes) )
         {
            AV14TextoAudit = AV14TextoAudit + ", Mes de nacimiento = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1164FamNacMes), 2, 0));
         }
         if ( ! (0==A1163FamNacDia) )
         {
            AV14TextoAudit = AV14TextoAudit + ", Dia de nacimiento = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1163FamNacDia), 2, 0));
         }
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( A1450FamEmpresa)) )
         {
            AV14TextoAudit = AV14TextoAudit + ", Empresa donde trabaja = " + StringUtil.Trim( A1450FamEmpresa);
         }
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( A1451FamCargo)) )
         {
            AV14TextoAudit = AV14TextoAudit + ", Cargo = " + StringUtil.Trim( A1451FamCargo);
         }
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( A1167FamNotas)) )
         {
            AV14TextoAudit = AV14TextoAudit + ", Notas = " + StringUtil.Trim( A1167FamNotas);
         }
         // GXt_int1 is passed by reference as the first auditoria argument and set to 1 just
         // before the call.
         GXt_int1 = 1;
         new auditoria(context ).execute( ref  GXt_int1, ref  AV14TextoAudit) ;
      }

      /// <summary>
      /// Builds the update audit line from only the fields whose value differs from the baseline
      /// copied from the O values. Example: only the name changed from "Ana" to "Ana María" for
      /// FunId 12 gives "Modifica familiar funcionario 12, Nombre = Ana María".
      /// </summary>
      protected void S122( )
      {
         returnInSub = false;
         AV14TextoAudit = "Modifica familiar funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0));
         if ( StringUtil.StrCmp(AV11AFamNom, A1162FamNom) != 0 )
         {
            AV14TextoAudit = AV14TextoAudit + ", Nombre = " + StringUtil.Trim( A1162FamNom);
         }
         // A changed relationship is detected by id but logged by the new description.
         if ( AV13AFamPrtId != A1168FamPrtId )
         {
            AV14TextoAudit = AV14TextoAudit + ", Vínculo familiar = " + StringUtil.Trim( A1169FamPrtDes);
         }
         if ( AV8AFamNacAnio != A1165FamNacAnio )
         {
            AV14TextoAudit = AV14TextoAudit + ", Año de nacimiento = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1165FamNacAnio), 4, 0));
         }
         if ( AV10AFamNacMes != A1164FamNacMes )
         {
            AV14TextoAudit = AV14TextoAudit + ", Mes de nacimiento = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1164FamNacMes), 2, 0));
         }
         if ( AV9AFamNacDia != A1163FamNacDia )
         {
            AV14TextoAudit = AV14TextoAudit + ", Dia de nacimiento = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1163FamNacDia), 2, 0));
         }
         if ( StringUtil.StrCmp(AV16AFamEmpresa, A1450FamEmpresa) != 0 )
         {
            AV14TextoAudit = AV14TextoAudit + ", Empresa donde trabaja = " + StringUtil.Trim( A1450FamEmpresa);
         }
         if ( StringUtil.StrCmp(AV15AFamCargo, A1451FamCargo) != 0 )
         {
            AV14TextoAudit = AV14TextoAudit + ", Cargo = " + StringUtil.Trim( A1451FamCargo);
         }
         if ( StringUtil.StrCmp(AV12AFamNotas, A1167FamNotas) != 0 )
         {
            AV14TextoAudit = AV14TextoAudit + ", Notas = " + StringUtil.Trim( A1167FamNotas);
         }
         GXt_int1 = 1;
         new auditoria(context ).execute( ref  GXt_int1, ref  AV14TextoAudit) ;
      }

      /// <summary>
      /// Builds the delete audit line in the same shape as the insert line, from the non-empty
      /// values of the record being deleted. OnDeleteControls31106 refreshes the relationship
      /// description first.
      /// </summary>
      protected void S132( )
      {
         returnInSub = false;
         AV14TextoAudit = "Elimina familiar funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0));
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( A1162FamNom)) )
         {
            AV14TextoAudit = AV14TextoAudit + ", Nombre = " + StringUtil.Trim( A1162FamNom);
         }
         if ( ! (0==A1168FamPrtId) )
         {
            AV14TextoAudit = AV14TextoAudit + ", Vínculo familiar = " + StringUtil.Trim( A1169FamPrtDes);
         }
         if ( ! (0==A1165FamNacAnio) )
         {
            AV14TextoAudit = AV14TextoAudit + ", Año de nacimiento = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1165FamNacAnio), 4, 0));
         }
         if ( ! (0==A1164FamNacMes) )
         {
            AV14TextoAudit = AV14TextoAudit + ", Mes de nacimiento = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1164FamNacMes), 2, 0));
         }
         if ( ! (0==A1163FamNacDia) )
         {
            AV14TextoAudit = AV14TextoAudit + ", Dia de nacimiento = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1163FamNacDia), 2, 0));
         }
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( A1450FamEmpresa)) )
         {
            AV14TextoAudit = AV14TextoAudit + ", Empresa donde trabaja = " + StringUtil.Trim( A1450FamEmpresa);
         }
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( A1451FamCargo)) )
         {
            AV14TextoAudit = AV14TextoAudit + ", Cargo = " + StringUtil.Trim( A1451FamCargo);
         }
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( A1167FamNotas)) )
         {
            AV14TextoAudit = AV14TextoAudit + ", Notas = " + StringUtil.Trim( A1167FamNotas);
         }
         GXt_int1 = 1;
         new auditoria(context ).execute( ref  GXt_int1, ref  AV14TextoAudit) ;
      }

      /// <summary>
      /// Copies values into the Z set. With GX_JID 14 or 0, non-insert modes take the non-key
      /// fields from the row buffer of the key read (T00313) and insert mode takes them from the
      /// current A values. With -14 every field, keys and description included, is copied from the
      /// current A values.
      /// </summary>
      protected void ZM31106( short GX_JID )
      {
         if ( ( GX_JID == 14 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z1162FamNom = T00313_A1162FamNom[0];
               Z1163FamNacDia = T00313_A1163FamNacDia[0];
               Z1164FamNacMes = T00313_A1164FamNacMes[0];
               Z1165FamNacAnio = T00313_A1165FamNacAnio[0];
               Z1167FamNotas = T00313_A1167FamNotas[0];
               Z1450FamEmpresa = T00313_A1450FamEmpresa[0];
               Z1451FamCargo = T00313_A1451FamCargo[0];
               Z1168FamPrtId = T00313_A1168FamPrtId[0];
            }
            else
            {
               Z1162FamNom = A1162FamNom;
               Z1163FamNacDia = A1163FamNacDia;
               Z1164FamNacMes = A1164FamNacMes;
               Z1165FamNacAnio = A1165FamNacAnio;
               Z1167FamNotas = A1167FamNotas;
               Z1450FamEmpresa = A1450FamEmpresa;
               Z1451FamCargo = A1451FamCargo;
               Z1168FamPrtId = A1168FamPrtId;
            }
         }
         if ( GX_JID == -14 )
         {
            Z1161FamId = A1161FamId;
            Z1162FamNom = A1162FamNom;
            Z1163FamNacDia = A1163FamNacDia;
            Z1164FamNacMes = A1164FamNacMes;
            Z1165FamNacAnio = A1165FamNacAnio;
            Z1167FamNotas = A1167FamNotas;
            Z1450FamEmpresa = A1450FamEmpresa;
            Z1451FamCargo = A1451FamCargo;
            Z81FunId = A81FunId;
            Z1168FamPrtId = A1168FamPrtId;
            Z1169FamPrtDes = A1169FamPrtDes;
         }
      }

      /// <summary>
      /// Checks that the employee key exists. The code treats cursor status 101 as "no row" and
      /// raises a foreign-key error on FUNID. The cursor is closed whatever the result.
      /// </summary>
      protected void standaloneNotModal( )
      {
         /* Using cursor T00314 */
         pr_default.execute(2, new Object[] {A81FunId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Funcionarios'.", "ForeignKeyNotFound", 1, "FUNID");
            AnyError = 1;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Sets the record key by mode: insert asks calcfamid for a new FamId for this employee,
      /// every other mode uses the FamId passed in (AV7FamId). Confirm is enabled in every mode
      /// except display.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( ) )
         {
            GXt_int1 = A1161FamId;
            new calcfamid(context ).execute(  A81FunId, out  GXt_int1) ;
            A1161FamId = GXt_int1;
            AssignAttri("", false, "A1161FamId", StringUtil.LTrimStr( (decimal)(A1161FamId), 4, 0));
         }
         else
         {
            if ( ! ( IsIns( )) )
            {
               A1161FamId = AV7FamId;
               AssignAttri("", false, "A1161FamId", StringUtil.LTrimStr( (decimal)(A1161FamId), 4, 0));
            }
         }
         if ( IsDsp( ) )
         {
            bttBtn_enter_Enabled = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Reads the record with its relationship description by (FunId, FamId). A found row fills
      /// the A fields and null flags and then the Z set (ZM31106 with -14). OnLoadActions31106 runs
      /// even when no row was found.
      /// </summary>
      protected void Load31106( )
      {
         /* Using cursor T00316 */
         pr_default.execute(4, new Object[] {A81FunId, A1161FamId});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound106 = 1;
            A1162FamNom = T00316_A1162FamNom[0];
            AssignAttri("", false, "A1162FamNom", A1162FamNom);
            A1169FamPrtDes = T00316_A1169FamPrtDes[0];
            A1163FamNacDia = T00316_A1163FamNacDia[0];
            n1163FamNacDia = T00316_n1163FamNacDia[0];
            AssignAttri("", false, "A1163FamNacDia", StringUtil.LTrimStr( (decimal)(A1163FamNacDia), 2, 0));
            A1164FamNacMes = T00316_A1164FamNacMes[0];
            n1164FamNacMes = T00316_n1164FamNacMes[0];
            AssignAttri("", false, "A1164FamNacMes", StringUtil.LTrimStr( (decimal)(A1164FamNacMes), 2, 0));
            A1165FamNacAnio = T00316_A1165FamNacAnio[0];
            n1165FamNacAnio = T00316_n1165FamNacAnio[0];
            AssignAttri("", false, "A1165FamNacAnio", StringUtil.LTrimStr( (decimal)(A1165FamNacAnio), 4, 0));
            A1167FamNotas = T00316_A1167FamNotas[0];
            n1167FamNotas = T00316_n1167FamNotas[0];
            AssignAttri("", false, "A1167FamNotas", A1167FamNotas);
            A1450FamEmpresa = T00316_A1450FamEmpresa[0];
            n1450FamEmpresa = T00316_n1450FamEmpresa[0];
            AssignAttri("", false, "A1450FamEmpresa", A1450FamEmpresa);
            A1451FamCargo = T00316_A1451FamCargo[0];
            n1451FamCargo = T00316_n1451FamCargo[0];
            AssignAttri("", false, "A1451FamCargo", A1451FamCargo);
            A1168FamPrtId = T00316_A1168FamPrtId[0];
            n1168FamPrtId = T00316_n1168FamPrtId[0];
            AssignAttri("", false, "A1168FamPrtId", StringUtil.LTrimStr( (decimal)(A1168FamPrtId), 4, 0));
            ZM31106( -14) ;
         }
         pr_default.close(4);
         OnLoadActions31106( ) ;
      }

      /// <summary>
      /// Copies the O baseline into the audit variables and recomputes the age from the current
      /// day, month and year through calcedad.
      /// </summary>
      protected void OnLoadActions31106( )
      {
         AV11AFamNom = O1162FamNom;
         AssignAttri("", false, "AV11AFamNom", AV11AFamNom);
         AV13AFamPrtId = O1168FamPrtId;
         AssignAttri("", false, "AV13AFamPrtId", StringUtil.LTrimStr( (decimal)(AV13AFamPrtId), 4, 0));
         GXt_int1 = A1166FamEdad;
         new calcedad(context ).execute(  A1163FamNacDia,  A1164FamNacMes,  A1165FamNacAnio, out  GXt_int1) ;
         A1166FamEdad = GXt_int1;
         AssignAttri("", false, "A1166FamEdad", StringUtil.LTrimStr( (decimal)(A1166FamEdad), 3, 0));
         AV9AFamNacDia = O1163FamNacDia;
         AssignAttri("", false, "AV9AFamNacDia", StringUtil.LTrimStr( (decimal)(AV9AFamNacDia), 2, 0));
         AV10AFamNacMes = O1164FamNacMes;
         AssignAttri("", false, "AV10AFamNacMes", StringUtil.LTrimStr( (decimal)(AV10AFamNacMes), 2, 0));
         AV8AFamNacAnio = O1165FamNacAnio;
         AssignAttri("", false, "AV8AFamNacAnio", StringUtil.LTrimStr( (decimal)(AV8AFamNacAnio), 4, 0));
         AV12AFamNotas = O1167FamNotas;
         AssignAttri("", false, "AV12AFamNotas", AV12AFamNotas);
         AV16AFamEmpresa = O1450FamEmpresa;
         AssignAttri("", false, "AV16AFamEmpresa", AV16AFamEmpresa);
         AV15AFamCargo = O1451FamCargo;
         AssignAttri("", false, "AV15AFamCargo", AV15AFamCargo);
      }

      /// <summary>
      /// Field validation for insert and update, with errors added in this order: missing name,
      /// unknown relationship, missing relationship, invalid birth date. It also recomputes the age
      /// and refreshes the audit baseline, so it must run before the write and before S112/S122 use
      /// those values.
      /// </summary>
      protected void CheckExtendedTable31106( )
      {
         nIsDirty_106 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
         AV11AFamNom = O1162FamNom;
         AssignAttri("", false, "AV11AFamNom", AV11AFamNom);
         if ( string.IsNullOrEmpty(StringUtil.RTrim( A1162FamNom)) )
         {
            GX_msglist.addItem("Falta indicar nombre", 1, "FAMNOM");
            AnyError = 1;
            GX_FocusControl = edtFamNom_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         /* Using cursor T00315 */
         pr_default.execute(3, new Object[] {n1168FamPrtId, A1168FamPrtId});
         if ( (pr_default.getStatus(3) == 101) )
         {
            if ( ! ( (0==A1168FamPrtId) ) )
            {
               GX_msglist.addItem("No existe 'Fam Parent'.", "ForeignKeyNotFound", 1, "FAMPRTID");
               AnyError = 1;
               GX_FocusControl = dynFamPrtId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         // The description comes from the buffer even when no row was found; the audit lines read
         // it.
         A1169FamPrtDes = T00315_A1169FamPrtDes[0];
         pr_default.close(3);
         AV13AFamPrtId = O1168FamPrtId;
         AssignAttri("", false, "AV13AFamPrtId", StringUtil.LTrimStr( (decimal)(AV13AFamPrtId), 4, 0));
         // A relationship of 0 counts as missing.
         if ( (0==A1168FamPrtId) )
         {
            GX_msglist.addItem("Falta indicar vínculo familiar", 1, "FAMPRTID");
            AnyError = 1;
            GX_FocusControl = dynFamPrtId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         nIsDirty_106 = 1;
         GXt_int1 = A1166FamEdad;
         new calcedad(context ).execute(  A1163FamNacDia,  A1164FamNacMes,  A1165FamNacAnio, out  GXt_int1) ;
         A1166FamEdad = GXt_int1;
         AssignAttri("", false, "A1166FamEdad", StringUtil.LTrimStr( (decimal)(A1166FamEdad), 3, 0));
         AV9AFamNacDia = O1163FamNacDia;
         AssignAttri("", false, "AV9AFamNacDia", StringUtil.LTrimStr( (decimal)(AV9AFamNacDia), 2, 0));
         // validafecnac answers with a non-zero value when day, month and year do not form a valid
         // birth date; the error is attached to the day field.
         if ( new validafecnac(context).executeUdp(  A1163FamNacDia,  A1164FamNacMes,  A1165FamNacAnio) != 0 )
         {
            GX_msglist.addItem("Día, mes y año de nacimiento incorrectos", 1, "FAMNACDIA");
            AnyError = 1;
            GX_FocusControl = edtFamNacDia_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         AV10AFamNacMes = O1164FamNacMes;
         AssignAttri("", false, "AV10AFamNacMes", StringUtil.LTrimStr( (decimal)(AV10AFamNacMes), 2, 0));
         AV8AFamNacAnio = O1165FamNacAnio;
         AssignAttri("", false, "AV8AFamNacAnio", StringUtil.LTrimStr( (decimal)(AV8AFamNacAnio), 4, 0));
         AV12AFamNotas = O1167FamNotas;
         AssignAttri("", false, "AV12AFamNotas", AV12AFamNotas);
         AV16AFamEmpresa = O1450FamEmpresa;
         AssignAttri("", false, "AV16AFamEmpresa", AV16AFamEmpresa);
         AV15AFamCargo = O1451FamCargo;
         AssignAttri("", false, "AV15AFamCargo", AV15AFamCargo);
      }

      /// <summary>
      /// Closes the relationship cursor that CheckExtendedTable31106 opened.
      /// </summary>
      protected void CloseExtendedTableCursors31106( )
      {
         pr_default.close(3);
      }

      /// <summary>
      /// Has no body.
      /// </summary>
      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers the relationship lookup as JSON. Example: an existing id with description "X"
      /// yields [["X"]]; an unknown id yields [["..."],101] with the buffer's description and a
      /// marker the client can test.
      /// </summary>
      protected void gxLoad_16( short A1168FamPrtId )
      {
         /* Using cursor T00317 */
         pr_default.execute(5, new Object[] {n1168FamPrtId, A1168FamPrtId});
         if ( (pr_default.getStatus(5) == 101) )
         {
            if ( ! ( (0==A1168FamPrtId) ) )
            {
               GX_msglist.addItem("No existe 'Fam Parent'.", "ForeignKeyNotFound", 1, "FAMPRTID");
               AnyError = 1;
               GX_FocusControl = dynFamPrtId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A1169FamPrtDes = T00317_A1169FamPrtDes[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1169FamPrtDes))+"\"") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(5) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(5);
      }

      /// <summary>
      /// Only reports whether (FunId, FamId) exists, through RcdFound106 (1 or 0); no fields are
      /// loaded.
      /// </summary>
      protected void GetKey31106( )
      {
         /* Using cursor T00318 */
         pr_default.execute(6, new Object[] {A81FunId, A1161FamId});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound106 = 1;
         }
         else
         {
            RcdFound106 = 0;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Loads the record by key. The row counts only if the cursor returned it and its FunId
      /// equals the requested one. A found row fills the Z set (ZM31106 with 14), the A fields, and
      /// the O baseline equal to the loaded values, which later drives the update audit.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00313 */
         pr_default.execute(1, new Object[] {A81FunId, A1161FamId});
         if ( (pr_default.getStatus(1) != 101) && ( T00313_A81FunId[0] == A81FunId ) )
         {
            ZM31106( 14) ;
            RcdFound106 = 1;
            A1161FamId = T00313_A1161FamId[0];
            A1162FamNom = T00313_A1162FamNom[0];
            AssignAttri("", false, "A1162FamNom", A1162FamNom);
            A1163FamNacDia = T00313_A1163FamNacDia[0];
            n1163FamNacDia = T00313_n1163FamNacDia[0];
            AssignAttri("", false, "A1163FamNacDia", StringUtil.LTrimStr( (decimal)(A1163FamNacDia), 2, 0));
            A1164FamNacMes = T00313_A1164FamNacMes[0];
            n1164FamNacMes = T00313_n1164FamNacMes[0];
            AssignAttri("", false, "A1164FamNacMes", StringUtil.LTrimStr( (decimal)(A1164FamNacMes), 2, 0));
            A1165FamNacAnio = T00313_A1165FamNacAnio[0];
            n1165FamNacAnio = T00313_n1165FamNacAnio[0];
            AssignAttri("", false, "A1165FamNacAnio", StringUtil.LTrimStr( (decimal)(A1165FamNacAnio), 4, 0));
            A1167FamNotas = T00313_A1167FamNotas[0];
            n1167FamNotas = T00313_n1167FamNotas[0];
            AssignAttri("", false, "A1167FamNotas", A1167FamNotas);
            A1450FamEmpresa = T00313_A1450FamEmpresa[0];
            n1450FamEmpresa = T00313_n1450FamEmpresa[0];
            AssignAttri("", false, "A1450FamEmpresa", A1450FamEmpresa);
            A1451FamCargo = T00313_A1451FamCargo[0];
            n1451FamCargo = T00313_n1451FamCargo[0];
            AssignAttri("", false, "A1451FamCargo", A1451FamCargo);
            A1168FamPrtId = T00313_A1168FamPrtId[0];
            n1168FamPrtId = T00313_n1168FamPrtId[0];
            AssignAttri("", false, "A1168FamPrtId", StringUtil.LTrimStr( (decimal)(A1168FamPrtId), 4, 0));
            O1451FamCargo = A1451FamCargo;
            n1451FamCargo = false;
            AssignAttri("", false, "A1451FamCargo", A1451FamCargo);
            O1450FamEmpresa = A1450FamEmpresa;
            n1450FamEmpresa = false;
            AssignAttri("", false, "A1450FamEmpresa", A1450FamEmpresa);
            O1167FamNotas = A1167FamNotas;
            n1167FamNotas = false;
            AssignAttri("", false, "A1167FamNotas", A1167FamNotas);
            O1164FamNacMes = A1164FamNacMes;
            n1164FamNacMes = false;
            AssignAttri("", false, "A1164FamNacMes", StringUtil.LTrimStr( (decimal)(A1164FamNacMes), 2, 0));
            O1163FamNacDia = A1163FamNacDia;
            n1163FamNacDia = false;
            AssignAttri("", false, "A1163FamNacDia", StringUtil.LTrimStr( (decimal)(A1163FamNacDia), 2, 0));
            O1165FamNacAnio = A1165FamNacAnio;
            n1165FamNacAnio = false;
            AssignAttri("", false, "A1165FamNacAnio", StringUtil.LTrimStr( (decimal)(A1165FamNacAnio), 4, 0));
            O1168FamPrtId = A1168FamPrtId;
            n1168FamPrtId = false;
            AssignAttri("", false, "A1168FamPrtId", StringUtil.LTrimStr( (decimal)(A1168FamPrtId), 4, 0));
            O1162FamNom = A1162FamNom;
            AssignAttri("", false, "A1162FamNom", A1162FamNom);
            Z81FunId = A81FunId;
            Z1161FamId = A1161FamId;
            // Load31106 runs under a temporary DSP mode and the real mode is restored after it; an
            // error during the load turns the result into not-found with the non-key fields
            // cleared.
            sMode106 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load31106( ) ;
            if ( AnyError == 1 )
            {
               RcdFound106 = 0;
               InitializeNonKey31106( ) ;
            }
            Gx_mode = sMode106;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // Not found: non-key fields are cleared and standaloneModal runs under DSP, which
            // takes FamId from AV7FamId; the mode is then restored.
            RcdFound106 = 0;
            InitializeNonKey31106( ) ;
            sMode106 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode106;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Checks existence and then loads, so RcdFound106 reflects the full load.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey31106( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Steps to the next FamId of the same employee: rows with a FamId below the current one are
      /// skipped, and the first row with a larger FamId and the same FunId is taken. Example:
      /// current FamId 2 with rows 1 then 4 gives 4 and RcdFound106 = 1.
      /// </summary>
      protected void move_next( )
      {
         RcdFound106 = 0;
         /* Using cursor T00319 */
         pr_default.execute(7, new Object[] {A1161FamId, A81FunId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            while ( (pr_default.getStatus(7) != 101) && ( ( T00319_A1161FamId[0] < A1161FamId ) ) && ( T00319_A81FunId[0] == A81FunId ) )
            {
               pr_default.readNext(7);
            }
            if ( (pr_default.getStatus(7) != 101) && ( ( T00319_A1161FamId[0] > A1161FamId ) ) && ( T00319_A81FunId[0] == A81FunId ) )
            {
               A1161FamId = T00319_A1161FamId[0];
               RcdFound106 = 1;
            }
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Steps to the previous FamId of the same employee by the mirror rule. Example: current
      /// FamId 2 with rows 5 then 1 skips 5 and takes 1.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound106 = 0;
         /* Using cursor T003110 */
         pr_default.execute(8, new Object[] {A1161FamId, A81FunId});
         if ( (pr_default.getStatus(8) != 101) )
         {
            while ( (pr_default.getStatus(8) != 101) && ( ( T003110_A1161FamId[0] > A1161FamId ) ) && ( T003110_A81FunId[0] == A81FunId ) )
            {
               pr_default.readNext(8);
            }
            if ( (pr_default.getStatus(8) != 101) && ( ( T003110_A1161FamId[0] < A1161FamId ) ) && ( T003110_A81FunId[0] == A81FunId ) )
            {
               A1161FamId = T003110_A1161FamId[0];
               RcdFound106 = 1;
            }
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Confirm handler. Insert mode inserts. Otherwise a found record is deleted or updated,
      /// unless the key in the form differs from the key last read (Z), which is refused. A missing
      /// record is inserted, except in update mode with an unchanged key, where it counts as
      /// deleted by someone else. AfterTrn then runs, and a successful insert, update or delete
      /// sets the return flag.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey31106( ) ;
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edtFamNom_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            // On a failed insert focus is cleared so the message list decides where the user
            // looks.
            Insert31106( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound106 == 1 )
            {
               // The key was changed since the record was read: FamId is put back to the read
               // value and the update is refused with GXM_getbeforeupd.
               if ( ( A81FunId != Z81FunId ) || ( A1161FamId != Z1161FamId ) )
               {
                  A1161FamId = Z1161FamId;
                  AssignAttri("", false, "A1161FamId", StringUtil.LTrimStr( (decimal)(A1161FamId), 4, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtFamNom_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update31106( ) ;
                  GX_FocusControl = edtFamNom_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               if ( ( A81FunId != Z81FunId ) || ( A1161FamId != Z1161FamId ) )
               {
                  /* Insert record */
                  GX_FocusControl = edtFamNom_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert31106( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Update mode with an unchanged key and no row means the record vanished, so
                  // GXM_recdeleted is raised instead of inserting.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     /* Insert record */
                     GX_FocusControl = edtFamNom_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert31106( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
         if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Delete entry: refuses when the key differs from the key last read, otherwise deletes and
      /// runs the after-transaction step.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( A81FunId != Z81FunId ) || ( A1161FamId != Z1161FamId ) )
         {
            A1161FamId = Z1161FamId;
            AssignAttri("", false, "A1161FamId", StringUtil.LTrimStr( (decimal)(A1161FamId), 4, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "");
            AnyError = 1;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtFamNom_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Optimistic concurrency check for any mode other than insert. Status 103 means the row is
      /// locked. Otherwise a missing row, or any stored field differing from its Z value, logs each
      /// changed field with old and current values and raises GXM_waschg. Example: Z name "Ana"
      /// against a stored "Ana M." logs FamNom and stops the write.
      /// </summary>
      protected void CheckOptimisticConcurrency31106( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T00312 */
            pr_default.execute(0, new Object[] {A81FunId, A1161FamId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Familiar"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc carries the first half of the comparison, including the missing-row
               // case, into the second condition, so one test covers all eight fields.
               Gx_longc = false;
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1162FamNom, T00312_A1162FamNom[0]) != 0 ) || ( Z1163FamNacDia != T00312_A1163FamNacDia[0] ) || ( Z1164FamNacMes != T00312_A1164FamNacMes[0] ) || ( Z1165FamNacAnio != T00312_A1165FamNacAnio[0] ) || ( StringUtil.StrCmp(Z1167FamNotas, T00312_A1167FamNotas[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z1450FamEmpresa, T00312_A1450FamEmpresa[0]) != 0 ) || ( StringUtil.StrCmp(Z1451FamCargo, T00312_A1451FamCargo[0]) != 0 ) || ( Z1168FamPrtId != T00312_A1168FamPrtId[0] ) )
               {
                  if ( StringUtil.StrCmp(Z1162FamNom, T00312_A1162FamNom[0]) != 0 )
                  {
                     GXUtil.WriteLog("familiar:[seudo value changed for attri]"+"FamNom");
                     GXUtil.WriteLogRaw("Old: ",Z1162FamNom);
                     GXUtil.WriteLogRaw("Current: ",T00312_A1162FamNom[0]);
                  }
                  if ( Z1163FamNacDia != T00312_A1163FamNacDia[0] )
                  {
                     GXUtil.WriteLog("familiar:[seudo value changed for attri]"+"FamNacDia");
                     GXUtil.WriteLogRaw("Old: ",Z1163FamNacDia);
                     GXUtil.WriteLogRaw("Current: ",T00312_A1163FamNacDia[0]);
                  }
                  if ( Z1164FamNacMes != T00312_A1164FamNacMes[0] )
                  {
                     GXUtil.WriteLog("familiar:[seudo value changed for attri]"+"FamNacMes");
                     GXUtil.WriteLogRaw("Old: ",Z1164FamNacMes);
                     GXUtil.WriteLogRaw("Current: ",T00312_A1164FamNacMes[0]);
                  }
                  if ( Z1165FamNacAnio != T00312_A1165FamNacAnio[0] )
                  {
                     GXUtil.WriteLog("familiar:[seudo value changed for attri]"+"FamNacAnio");
                     GXUtil.WriteLogRaw("Old: ",Z1165FamNacAnio);
                     GXUtil.WriteLogRaw("Current: ",T00312_A1165FamNacAnio[0]);
                  }
                  if ( StringUtil.StrCmp(Z1167FamNotas, T00312_A1167FamNotas[0]) != 0 )
                  {
                     GXUtil.WriteLog("familiar:[seudo value changed for attri]"+"FamNotas");
                     GXUtil.WriteLogRaw("Old: ",Z1167FamNotas);
                     GXUtil.WriteLogRaw("Current: ",T00312_A1167FamNotas[0]);
                  }
                  if ( StringUtil.StrCmp(Z1450FamEmpresa, T00312_A1450FamEmpresa[0]) != 0 )
                  {
                     GXUtil.WriteLog("familiar:[seudo value changed for attri]"+"FamEmpresa");
                     GXUtil.WriteLogRaw("Old: ",Z1450FamEmpresa);
                     GXUtil.WriteLogRaw("Current: ",T00312_A1450FamEmpresa[0]);
                  }
                  if ( StringUtil.StrCmp(Z1451FamCargo, T00312_A1451FamCargo[0]) != 0 )
                  {
                     GXUtil.WriteLog("familiar:[seudo value changed for attri]"+"FamCargo");
                     GXUtil.WriteLogRaw("Old: ",Z1451FamCargo);
                     GXUtil.WriteLogRaw("Current: ",T00312_A1451FamCargo[0]);
                  }
                  if ( Z1168FamPrtId != T00312_A1168FamPrtId[0] )
                  {
                     GXUtil.WriteLog("familiar:[seudo value changed for attri]"+"FamPrtId");
                     GXUtil.WriteLogRaw("Old: ",Z1168FamPrtId);
                     GXUtil.WriteLogRaw("Current: ",T00312_A1168FamPrtId[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Familiar"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  return  ;
               }
            }
         }
      }

      /// <summary>
      /// Insert sequence: rule hooks, field validation, Z snapshot, concurrency check, then the
      /// insert. Cursor status 1 is reported as a duplicate key. If the concurrency check fails the
      /// current row is reloaded into the form. EndLevel31106 commits or rolls back only when
      /// validation passed, and the relationship cursor is closed on every path.
      /// </summary>
      protected void Insert31106( )
      {
         BeforeValidate31106( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable31106( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM31106( 0) ;
            CheckOptimisticConcurrency31106( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm31106( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert31106( ) ;
                  if ( AnyError == 0 )
                  {
                     // Each nullable column is passed as a null flag followed by its value, and
                     // FunId and FamId together form the key.
                     pr_default.execute(9, new Object[] {A1161FamId, A1162FamNom, n1163FamNacDia, A1163FamNacDia, n1164FamNacMes, A1164FamNacMes, n1165FamNacAnio, A1165FamNacAnio, n1167FamNotas, A1167FamNotas, n1450FamEmpresa, A1450FamEmpresa, n1451FamCargo, A1451FamCargo, A81FunId, n1168FamPrtId, A1168FamPrtId});
                     pr_default.close(9);
                     // Marks the "Familiar" table as changed in the data store's cache after each
                     // write.
                     dsDefault.SmartCacheProvider.SetUpdated("Familiar");
                     if ( (pr_default.getStatus(9) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = 1;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load31106( ) ;
            }
            EndLevel31106( ) ;
         }
         CloseExtendedTableCursors31106( ) ;
      }

      /// <summary>
      /// Update sequence: validation, concurrency check, rule hooks, then the update keyed by FunId
      /// and FamId passed last. Status 103 is reported as a locked record. The transaction is ended
      /// through EndLevel31106 whenever validation passed.
      /// </summary>
      protected void Update31106( )
      {
         BeforeValidate31106( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable31106( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency31106( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm31106( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate31106( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(10, new Object[] {A1162FamNom, n1163FamNacDia, A1163FamNacDia, n1164FamNacMes, A1164FamNacMes, n1165FamNacAnio, A1165FamNacAnio, n1167FamNotas, A1167FamNotas, n1450FamEmpresa, A1450FamEmpresa, n1451FamCargo, A1451FamCargo, n1168FamPrtId, A1168FamPrtId, A81FunId, A1161FamId});
                     pr_default.close(10);
                     dsDefault.SmartCacheProvider.SetUpdated("Familiar");
                     if ( (pr_default.getStatus(10) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Familiar"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate31106( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = 1;
                              }
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel31106( ) ;
         }
         CloseExtendedTableCursors31106( ) ;
      }

      /// <summary>
      /// Has no body.
      /// </summary>
      protected void DeferredUpdate31106( )
      {
      }

      /// <summary>
      /// Delete sequence: concurrency check, delete-time refresh of the audit values, rule hooks,
      /// then the delete by key. EndLevel31106 runs under a temporary DLT mode, so its IsIns test
      /// is false and the concurrency cursor is closed even when the form was in another mode.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate31106( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency31106( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls31106( ) ;
            AfterConfirm31106( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete31106( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(11, new Object[] {A81FunId, A1161FamId});
                  pr_default.close(11);
                  dsDefault.SmartCacheProvider.SetUpdated("Familiar");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
                        {
                           if ( AnyError == 0 )
                           {
                              context.nUserReturn = 1;
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode106 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel31106( ) ;
         Gx_mode = sMode106;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Prepares the values the delete audit needs: it resolves the key for the mode, reads the
      /// relationship description, recomputes the age and copies the O baseline into the audit
      /// variables.
      /// </summary>
      protected void OnDeleteControls31106( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            AV11AFamNom = O1162FamNom;
            AssignAttri("", false, "AV11AFamNom", AV11AFamNom);
            /* Using cursor T003114 */
            pr_default.execute(12, new Object[] {n1168FamPrtId, A1168FamPrtId});
            A1169FamPrtDes = T003114_A1169FamPrtDes[0];
            pr_default.close(12);
            AV13AFamPrtId = O1168FamPrtId;
            AssignAttri("", false, "AV13AFamPrtId", StringUtil.LTrimStr( (decimal)(AV13AFamPrtId), 4, 0));
            AV9AFamNacDia = O1163FamNacDia;
            AssignAttri("", false, "AV9AFamNacDia", StringUtil.LTrimStr( (decimal)(AV9AFamNacDia), 2, 0));
            AV10AFamNacMes = O1164FamNacMes;
            AssignAttri("", false, "AV10AFamNacMes", StringUtil.LTrimStr( (decimal)(AV10AFamNacMes), 2, 0));
            GXt_int1 = A1166FamEdad;
            new calcedad(context ).execute(  A1163FamNacDia,  A1164FamNacMes,  A1165FamNacAnio, out  GXt_int1) ;
            A1166FamEdad = GXt_int1;
            AssignAttri("", false, "A1166FamEdad", StringUtil.LTrimStr( (decimal)(A1166FamEdad), 3, 0));
            AV8AFamNacAnio = O1165FamNacAnio;
            AssignAttri("", false, "AV8AFamNacAnio", StringUtil.LTrimStr( (decimal)(AV8AFamNacAnio), 4, 0));
            AV12AFamNotas = O1167FamNotas;
            AssignAttri("", false, "AV12AFamNotas", AV12AFamNotas);
            AV16AFamEmpresa = O1450FamEmpresa;
            AssignAttri("", false, "AV16AFamEmpresa", AV16AFamEmpresa);
            AV15AFamCargo = O1451FamCargo;
            AssignAttri("", false, "AV15AFamCargo", AV15AFamCargo);
         }
      }

      /// <summary>
      /// Ends the transaction: without errors it runs the before-complete hook, closes the read
      /// cursors and commits, and sets trnEnded so AfterTrn proceeds. With errors it rolls back.
      /// Either way IsModified is reset, and an error also cancels any pending redirect or return.
      /// </summary>
      protected void EndLevel31106( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete31106( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            pr_default.close(12);
            context.CommitDataStores("familiar",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues310( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            pr_default.close(12);
            context.RollbackDataStores("familiar",pr_default);
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens a scan over the given employee's FamIds; RcdFound106 says whether a first row exists
      /// and A1161FamId holds it.
      /// </summary>
      public void ScanStart31106( )
      {
         /* Using cursor T003115 */
         pr_default.execute(13, new Object[] {A81FunId});
         RcdFound106 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound106 = 1;
            A1161FamId = T003115_A1161FamId[0];
         }
      }

      /// <summary>
      /// Moves the scan opened by ScanStart31106 to its next row, with the same RcdFound106 and
      /// FamId results.
      /// </summary>
      protected void ScanNext31106( )
      {
         pr_default.readNext(13);
         RcdFound106 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound106 = 1;
            A1161FamId = T003115_A1161FamId[0];
         }
      }

      /// <summary>
      /// Closes the scan cursor; it must follow ScanStart31106 to release it.
      /// </summary>
      protected void ScanEnd31106( )
      {
         pr_default.close(13);
      }

      /// <summary>
      /// Rule hooks called at their step of insert, update and delete; each is empty, so no extra
      /// rules apply.
      /// </summary>
      protected void AfterConfirm31106( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert31106( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate31106( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete31106( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete31106( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate31106( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Locks every input, including the already read-only age, and pushes each enabled = 0 to the
      /// client.
      /// </summary>
      protected void DisableAttributes31106( )
      {
         edtFamNom_Enabled = 0;
         AssignProp("", false, edtFamNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFamNom_Enabled), 5, 0), true);
         dynFamPrtId.Enabled = 0;
         AssignProp("", false, dynFamPrtId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynFamPrtId.Enabled), 5, 0), true);
         edtFamNacDia_Enabled = 0;
         AssignProp("", false, edtFamNacDia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFamNacDia_Enabled), 5, 0), true);
         edtFamNacMes_Enabled = 0;
         AssignProp("", false, edtFamNacMes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFamNacMes_Enabled), 5, 0), true);
         edtFamNacAnio_Enabled = 0;
         AssignProp("", false, edtFamNacAnio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFamNacAnio_Enabled), 5, 0), true);
         edtFamEdad_Enabled = 0;
         AssignProp("", false, edtFamEdad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFamEdad_Enabled), 5, 0), true);
         edtFamEmpresa_Enabled = 0;
         AssignProp("", false, edtFamEmpresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFamEmpresa_Enabled), 5, 0), true);
         edtFamCargo_Enabled = 0;
         AssignProp("", false, edtFamCargo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFamCargo_Enabled), 5, 0), true);
         edtFamNotas_Enabled = 0;
         AssignProp("", false, edtFamNotas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFamNotas_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Has no body.
      /// </summary>
      protected void send_integrity_lvl_hashes31106( )
      {
      }

      /// <summary>
      /// Has no body; it is called at the start of every startup.
      /// </summary>
      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Has no body; it is called after a successful commit.
      /// </summary>
      protected void ConfirmValues310( )
      {
      }

      /// <summary>
      /// Writes the HTML head with the form's meta items.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
      }

      /// <summary>
      /// Writes the page head and opens the form. The body starts with opacity 0, and the form
      /// action is the self link with its encrypted, checksummed query string. Output is toggled
      /// around the title and header HTML in single-page-app requests, so only those parts are
      /// written there.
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
         MasterPageObj.master_styles();
         // json2.js is added only when the browser type is 1 or 5 and the reported version is
         // exactly "7.0".
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?2025512169673", false, true);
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
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Plain text of the form's query before encryption. Example: mode "UPD", FunId 12, FamId
         // 3 give "familiar.aspxUPD,12,3"; a 6-character checksum is appended and the whole is
         // encrypted with the session key, which INITTRN reverses.
         GXEncryptionTmp = "familiar.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr(A81FunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV7FamId,4,0));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("familiar.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A zero-height, disabled submit input placed at the top of the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Signs the values that must not change between requests: salt, upper-cased mode and FamId
      /// as "ZZZ9". The string must match the one rebuilt in standaloneStartupServer exactly, or
      /// every post fails with 403.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"Familiar");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("FamId", context.localUtil.Format( (decimal)(A1161FamId), "ZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("familiar:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes the state the next POST needs as hidden fields: hash, Z set, O baseline,
      /// confirmation flags, mode, keys with their signed tokens, audit baseline variables and
      /// relationship description. standaloneStartupServer reads them back by the same names, so a
      /// name change must be made on both sides.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z81FunId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z81FunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1161FamId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1161FamId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1162FamNom", StringUtil.RTrim( Z1162FamNom));
         GxWebStd.gx_hidden_field( context, "Z1163FamNacDia", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1163FamNacDia), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1164FamNacMes", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1164FamNacMes), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1165FamNacAnio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1165FamNacAnio), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1167FamNotas", StringUtil.RTrim( Z1167FamNotas));
         GxWebStd.gx_hidden_field( context, "Z1450FamEmpresa", Z1450FamEmpresa);
         GxWebStd.gx_hidden_field( context, "Z1451FamCargo", Z1451FamCargo);
         GxWebStd.gx_hidden_field( context, "Z1168FamPrtId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1168FamPrtId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1451FamCargo", O1451FamCargo);
         GxWebStd.gx_hidden_field( context, "O1450FamEmpresa", O1450FamEmpresa);
         GxWebStd.gx_hidden_field( context, "O1167FamNotas", StringUtil.RTrim( O1167FamNotas));
         GxWebStd.gx_hidden_field( context, "O1164FamNacMes", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1164FamNacMes), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1163FamNacDia", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1163FamNacDia), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1165FamNacAnio", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1165FamNacAnio), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1168FamPrtId", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1168FamPrtId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1162FamNom", StringUtil.RTrim( O1162FamNom));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_hidden_field( context, "FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_FUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vFAMID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7FamId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFAMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7FamId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "FAMID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1161FamId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAFAMNOM", StringUtil.RTrim( AV11AFamNom));
         GxWebStd.gx_hidden_field( context, "vAFAMPRTID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13AFamPrtId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAFAMNACANIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8AFamNacAnio), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAFAMNACDIA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9AFamNacDia), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAFAMNACMES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10AFamNacMes), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAFAMNOTAS", StringUtil.RTrim( AV12AFamNotas));
         GxWebStd.gx_hidden_field( context, "vAFAMEMPRESA", AV16AFamEmpresa);
         GxWebStd.gx_hidden_field( context, "vAFAMCARGO", AV15AFamCargo);
         GxWebStd.gx_hidden_field( context, "FAMPRTDES", StringUtil.RTrim( A1169FamPrtDes));
      }

      /// <summary>
      /// Closes the form: state hiddens, a focus placeholder, Ajax key, security token, component
      /// objects, server commands and state, then the closing tag and the page scripts.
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
         context.WriteHtmlTextNl( "</form>") ;
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs startup and answers 1 when the request is an Ajax call, otherwise 0.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the drawn form in a div whose class uses the form's class, or "Form" when that is
      /// empty. Example: an empty class gives "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Dispatches the posted event through the same decoder used at startup.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      /// <summary>
      /// Always answers true: the form has an Enter event.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true;
      }

      /// <summary>
      /// Returns the form object built in initialize.
      /// </summary>
      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Returns the link to this page with the same encrypted, checksummed query as the form
      /// action, so mode and keys survive navigation.
      /// </summary>
      public override string GetSelfLink( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "familiar.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr(A81FunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV7FamId,4,0));
         return formatLink("familiar.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      /// <summary>
      /// Both the program name and its description are the fixed text "Familiar".
      /// </summary>
      public override string GetPgmname( )
      {
         return "Familiar" ;
      }

      public override string GetPgmdesc( )
      {
         return "Familiar" ;
      }

      /// <summary>
      /// Clears every non-key value: audit baseline, age, fields, description and null flags. The O
      /// baseline is set equal to the cleared fields, and the Z set is cleared. The relationship
      /// null flag ends true because the relationship is 0.
      /// </summary>
      protected void InitializeNonKey31106( )
      {
         AV11AFamNom = "";
         AssignAttri("", false, "AV11AFamNom", AV11AFamNom);
         AV13AFamPrtId = 0;
         AssignAttri("", false, "AV13AFamPrtId", StringUtil.LTrimStr( (decimal)(AV13AFamPrtId), 4, 0));
         AV8AFamNacAnio = 0;
         AssignAttri("", false, "AV8AFamNacAnio", StringUtil.LTrimStr( (decimal)(AV8AFamNacAnio), 4, 0));
         AV9AFamNacDia = 0;
         AssignAttri("", false, "AV9AFamNacDia", StringUtil.LTrimStr( (decimal)(AV9AFamNacDia), 2, 0));
         AV10AFamNacMes = 0;
         AssignAttri("", false, "AV10AFamNacMes", StringUtil.LTrimStr( (decimal)(AV10AFamNacMes), 2, 0));
         AV12AFamNotas = "";
         AssignAttri("", false, "AV12AFamNotas", AV12AFamNotas);
         AV16AFamEmpresa = "";
         AssignAttri("", false, "AV16AFamEmpresa", AV16AFamEmpresa);
         AV15AFamCargo = "";
         AssignAttri("", false, "AV15AFamCargo", AV15AFamCargo);
         A1166FamEdad = 0;
         AssignAttri("", false, "A1166FamEdad", StringUtil.LTrimStr( (decimal)(A1166FamEdad), 3, 0));
         A1162FamNom = "";
         AssignAttri("", false, "A1162FamNom", A1162FamNom);
         A1168FamPrtId = 0;
         n1168FamPrtId = false;
         AssignAttri("", false, "A1168FamPrtId", StringUtil.LTrimStr( (decimal)(A1168FamPrtId), 4, 0));
         n1168FamPrtId = ((0==A1168FamPrtId) ? true : false);
         A1169FamPrtDes = "";
         AssignAttri("", false, "A1169FamPrtDes", A1169FamPrtDes);
         A1163FamNacDia = 0;
         n1163FamNacDia = false;
         AssignAttri("", false, "A1163FamNacDia", StringUtil.LTrimStr( (decimal)(A1163FamNacDia), 2, 0));
         A1164FamNacMes = 0;
         n1164FamNacMes = false;
         AssignAttri("", false, "A1164FamNacMes", StringUtil.LTrimStr( (decimal)(A1164FamNacMes), 2, 0));
         A1165FamNacAnio = 0;
         n1165FamNacAnio = false;
         AssignAttri("", false, "A1165FamNacAnio", StringUtil.LTrimStr( (decimal)(A1165FamNacAnio), 4, 0));
         A1167FamNotas = "";
         n1167FamNotas = false;
         AssignAttri("", false, "A1167FamNotas", A1167FamNotas);
         A1450FamEmpresa = "";
         n1450FamEmpresa = false;
         AssignAttri("", false, "A1450FamEmpresa", A1450FamEmpresa);
         A1451FamCargo = "";
         n1451FamCargo = false;
         AssignAttri("", false, "A1451FamCargo", A1451FamCargo);
         O1451FamCargo = A1451FamCargo;
         n1451FamCargo = false;
         AssignAttri("", false, "A1451FamCargo", A1451FamCargo);
         O1450FamEmpresa = A1450FamEmpresa;
         n1450FamEmpresa = false;
         AssignAttri("", false, "A1450FamEmpresa", A1450FamEmpresa);
         O1167FamNotas = A1167FamNotas;
         n1167FamNotas = false;
         AssignAttri("", false, "A1167FamNotas", A1167FamNotas);
         O1164FamNacMes = A1164FamNacMes;
         n1164FamNacMes = false;
         AssignAttri("", false, "A1164FamNacMes", StringUtil.LTrimStr( (decimal)(A1164FamNacMes), 2, 0));
         O1163FamNacDia = A1163FamNacDia;
         n1163FamNacDia = false;
         AssignAttri("", false, "A1163FamNacDia", StringUtil.LTrimStr( (decimal)(A1163FamNacDia), 2, 0));
         O1165FamNacAnio = A1165FamNacAnio;
         n1165FamNacAnio = false;
         AssignAttri("", false, "A1165FamNacAnio", StringUtil.LTrimStr( (decimal)(A1165FamNacAnio), 4, 0));
         O1168FamPrtId = A1168FamPrtId;
         n1168FamPrtId = false;
         AssignAttri("", false, "A1168FamPrtId", StringUtil.LTrimStr( (decimal)(A1168FamPrtId), 4, 0));
         O1162FamNom = A1162FamNom;
         AssignAttri("", false, "A1162FamNom", A1162FamNom);
         Z1162FamNom = "";
         Z1163FamNacDia = 0;
         Z1164FamNacMes = 0;
         Z1165FamNacAnio = 0;
         Z1167FamNotas = "";
         Z1450FamEmpresa = "";
         Z1451FamCargo = "";
         Z1168FamPrtId = 0;
      }

      /// <summary>
      /// Clears the relative key as well as every other field.
      /// </summary>
      protected void InitAll31106( )
      {
         A1161FamId = 0;
         AssignAttri("", false, "A1161FamId", StringUtil.LTrimStr( (decimal)(A1161FamId), 4, 0));
         InitializeNonKey31106( ) ;
      }

      /// <summary>
      /// Has no body.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet with a cache token and every extra script listed on the form
      /// (the list is 1-based). In single-page-app requests output is forced on for this and
      /// switched off again only if it was off before.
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
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2025512169682", true, true);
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

      /// <summary>
      /// Adds the message script and the page's own script after the form is closed.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("familiar.js", "?2025512169683", false, true);
      }

      /// <summary>
      /// Sets the HTML names of controls, labels and tables. These names are also the keys cgiGet
      /// reads on POST and the fld values in InitializeDynEvents (e.g. FAMNOM, FAMPRTID), so they
      /// must change together.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblockdocid_Internalname = "TEXTBLOCKDOCID";
         edtFamNom_Internalname = "FAMNOM";
         lblTextblockpaiid_Internalname = "TEXTBLOCKPAIID";
         dynFamPrtId_Internalname = "FAMPRTID";
         lblTextblockdocnro_Internalname = "TEXTBLOCKDOCNRO";
         edtFamNacDia_Internalname = "FAMNACDIA";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtFamNacMes_Internalname = "FAMNACMES";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtFamNacAnio_Internalname = "FAMNACANIO";
         lblTextblockdocvto_Internalname = "TEXTBLOCKDOCVTO";
         edtFamEdad_Internalname = "FAMEDAD";
         lblTextblockdocvto2_Internalname = "TEXTBLOCKDOCVTO2";
         edtFamEmpresa_Internalname = "FAMEMPRESA";
         lblTextblockdocvto3_Internalname = "TEXTBLOCKDOCVTO3";
         edtFamCargo_Internalname = "FAMCARGO";
         lblTextblockfamnotas_Internalname = "TEXTBLOCKFAMNOTAS";
         edtFamNotas_Internalname = "FAMNOTAS";
         tblTable4_Internalname = "TABLE4";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         tblTable5_Internalname = "TABLE5";
         tblTable3_Internalname = "TABLE3";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Resets the form's appearance and control states for each request: white background
      /// (0xFFFFFF), black text, caption "Familiar". Every input starts enabled except age, and
      /// both buttons start visible.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Familiar";
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         edtFamNotas_Enabled = 1;
         edtFamCargo_Jsonclick = "";
         edtFamCargo_Enabled = 1;
         edtFamEmpresa_Jsonclick = "";
         edtFamEmpresa_Enabled = 1;
         edtFamEdad_Jsonclick = "";
         edtFamEdad_Enabled = 0;
         edtFamNacAnio_Jsonclick = "";
         edtFamNacAnio_Enabled = 1;
         edtFamNacMes_Jsonclick = "";
         edtFamNacMes_Enabled = 1;
         edtFamNacDia_Jsonclick = "";
         edtFamNacDia_Enabled = 1;
         dynFamPrtId_Jsonclick = "";
         dynFamPrtId.Enabled = 1;
         edtFamNom_Jsonclick = "";
         edtFamNom_Enabled = 1;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Has no body.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers the relationship list as JSON items with code "c" and description "d". Example:
      /// two rows give [[{"c":"1","d":"A"},{"c":"2","d":"B"}]]; an empty list gives [[],101].
      /// </summary>
      protected void GXDLAFAMPRTID311( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLAFAMPRTID_data311( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep+"{\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]") ;
      }

      /// <summary>
      /// Refills the combo items from the same data. Existing items are removed first, except
      /// during an Ajax refresh of dynamic controls.
      /// </summary>
      protected void GXAFAMPRTID_html311( )
      {
         short gxdynajaxvalue;
         GXDLAFAMPRTID_data311( ) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynFamPrtId.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = (short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
            dynFamPrtId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 4, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Reads all relationships into two parallel lists, codes as 4-digit text and right-trimmed
      /// descriptions, in cursor order; the lists are cleared first so repeated calls do not
      /// accumulate.
      /// </summary>
      protected void GXDLAFAMPRTID_data311( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor T003116 */
         pr_default.execute(14);
         while ( (pr_default.getStatus(14) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T003116_A1159PrtId[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T003116_A1160PrtDes[0]));
            pr_default.readNext(14);
         }
         pr_default.close(14);
      }

      /// <summary>
      /// Answers the age lookup: calcedad turns day, month and year into the age, sent as JSON.
      /// Example: an age of 34 gives [["34"],101].
      /// </summary>
      protected void GX1ASAFAMEDAD31106( short A1163FamNacDia ,
                                         short A1164FamNacMes ,
                                         short A1165FamNacAnio )
      {
         GXt_int1 = A1166FamEdad;
         new calcedad(context ).execute(  A1163FamNacDia,  A1164FamNacMes,  A1165FamNacAnio, out  GXt_int1) ;
         A1166FamEdad = GXt_int1;
         AssignAttri("", false, "A1166FamEdad", StringUtil.LTrimStr( (decimal)(A1166FamEdad), 3, 0));
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1166FamEdad), 3, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Answers the FamId lookup. In insert mode calcfamid computes the next FamId for the
      /// employee; otherwise the FamId passed in is returned. Example: FamId 3 gives [["3"],101].
      /// </summary>
      protected void GX2ASAFAMID31106( short AV7FamId ,
                                       string Gx_mode ,
                                       int A81FunId )
      {
         if ( IsIns( ) )
         {
            GXt_int1 = A1161FamId;
            new calcfamid(context ).execute(  A81FunId, out  GXt_int1) ;
            A1161FamId = GXt_int1;
            AssignAttri("", false, "A1161FamId", StringUtil.LTrimStr( (decimal)(A1161FamId), 4, 0));
         }
         else
         {
            if ( ! ( IsIns( )) )
            {
               A1161FamId = AV7FamId;
               AssignAttri("", false, "A1161FamId", StringUtil.LTrimStr( (decimal)(A1161FamId), 4, 0));
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1161FamId), 4, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Names the combo and loads every relationship id and description into it. A current
      /// FamPrtId missing from a non-empty list is replaced through getValidValue with a value the
      /// list holds.
      /// </summary>
      protected void init_web_controls( )
      {
         dynFamPrtId.Name = "FAMPRTID";
         dynFamPrtId.WebTags = "";
         dynFamPrtId.removeAllItems();
         /* Using cursor T003117 */
         pr_default.execute(15);
         while ( (pr_default.getStatus(15) != 101) )
         {
            dynFamPrtId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(T003117_A1159PrtId[0]), 4, 0)), T003117_A1160PrtDes[0], 0);
            pr_default.readNext(15);
         }
         pr_default.close(15);
         if ( dynFamPrtId.ItemCount > 0 )
         {
            A1168FamPrtId = (short)(NumberUtil.Val( dynFamPrtId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1168FamPrtId), 4, 0))), "."));
            n1168FamPrtId = false;
            AssignAttri("", false, "A1168FamPrtId", StringUtil.LTrimStr( (decimal)(A1168FamPrtId), 4, 0));
         }
      }

      /// <summary>
      /// Mode tests compare Gx_mode with the four codes INS, DLT, UPD and DSP; any other value
      /// makes all four false.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      /// <summary>
      /// Ajax validation when the name loses focus: re-reads the relationship from the combo,
      /// copies the name baseline into the audit variable, and reports an empty name.
      /// </summary>
      public void Valid_Famnom( )
      {
         n1168FamPrtId = false;
         A1168FamPrtId = (short)(NumberUtil.Val( dynFamPrtId.CurrentValue, "."));
         n1168FamPrtId = false;
         AV11AFamNom = O1162FamNom;
         if ( string.IsNullOrEmpty(StringUtil.RTrim( A1162FamNom)) )
         {
            GX_msglist.addItem("Falta indicar nombre", 1, "FAMNOM");
            AnyError = 1;
            GX_FocusControl = edtFamNom_Internalname;
         }
         dynload_actions( ) ;
         AssignAttri("", false, "AV11AFamNom", StringUtil.RTrim( AV11AFamNom));
      }

      /// <summary>
      /// Ajax validation of the relationship. Example: 0 passes the existence check but raises
      /// "Falta indicar vínculo familiar"; an id with no row raises "No existe 'Fam Parent'." The
      /// description and the audit baseline are sent back to the client.
      /// </summary>
      public void Valid_Famprtid( )
      {
         n1168FamPrtId = false;
         A1168FamPrtId = (short)(NumberUtil.Val( dynFamPrtId.CurrentValue, "."));
         n1168FamPrtId = false;
         /* Using cursor T003114 */
         pr_default.execute(12, new Object[] {n1168FamPrtId, A1168FamPrtId});
         if ( (pr_default.getStatus(12) == 101) )
         {
            if ( ! ( (0==A1168FamPrtId) ) )
            {
               GX_msglist.addItem("No existe 'Fam Parent'.", "ForeignKeyNotFound", 1, "FAMPRTID");
               AnyError = 1;
               GX_FocusControl = dynFamPrtId_Internalname;
            }
         }
         A1169FamPrtDes = T003114_A1169FamPrtDes[0];
         pr_default.close(12);
         AV13AFamPrtId = O1168FamPrtId;
         if ( (0==A1168FamPrtId) )
         {
            GX_msglist.addItem("Falta indicar vínculo familiar", 1, "FAMPRTID");
            AnyError = 1;
            GX_FocusControl = dynFamPrtId_Internalname;
         }
         dynload_actions( ) ;
         AssignAttri("", false, "A1169FamPrtDes", StringUtil.RTrim( A1169FamPrtDes));
         AssignAttri("", false, "AV13AFamPrtId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13AFamPrtId), 4, 0, ".", "")));
      }

      /// <summary>
      /// Day validation only refreshes the audit baseline; the full date is checked when the year
      /// is validated.
      /// </summary>
      public void Valid_Famnacdia( )
      {
         n1163FamNacDia = false;
         n1168FamPrtId = false;
         A1168FamPrtId = (short)(NumberUtil.Val( dynFamPrtId.CurrentValue, "."));
         n1168FamPrtId = false;
         AV9AFamNacDia = O1163FamNacDia;
         dynload_actions( ) ;
         AssignAttri("", false, "AV9AFamNacDia", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9AFamNacDia), 2, 0, ".", "")));
      }

      /// <summary>
      /// Month validation likewise only refreshes the audit baseline and the relationship value.
      /// </summary>
      public void Valid_Famnacmes( )
      {
         n1164FamNacMes = false;
         n1168FamPrtId = false;
         A1168FamPrtId = (short)(NumberUtil.Val( dynFamPrtId.CurrentValue, "."));
         n1168FamPrtId = false;
         AV10AFamNacMes = O1164FamNacMes;
         dynload_actions( ) ;
         AssignAttri("", false, "AV10AFamNacMes", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10AFamNacMes), 2, 0, ".", "")));
      }

      /// <summary>
      /// Year validation recomputes the age and checks day, month and year together through
      /// validafecnac. Here the date error is attached to the year field (the save-time check
      /// attaches it to the day).
      /// </summary>
      public void Valid_Famnacanio( )
      {
         n1163FamNacDia = false;
         n1164FamNacMes = false;
         n1165FamNacAnio = false;
         n1168FamPrtId = false;
         A1168FamPrtId = (short)(NumberUtil.Val( dynFamPrtId.CurrentValue, "."));
         n1168FamPrtId = false;
         GXt_int1 = A1166FamEdad;
         new calcedad(context ).execute(  A1163FamNacDia,  A1164FamNacMes,  A1165FamNacAnio, out  GXt_int1) ;
         A1166FamEdad = GXt_int1;
         AV8AFamNacAnio = O1165FamNacAnio;
         if ( new validafecnac(context).executeUdp(  A1163FamNacDia,  A1164FamNacMes,  A1165FamNacAnio) != 0 )
         {
            GX_msglist.addItem("Día, mes y año de nacimiento incorrectos", 1, "FAMNACANIO");
            AnyError = 1;
            GX_FocusControl = edtFamNacAnio_Internalname;
         }
         dynload_actions( ) ;
         AssignAttri("", false, "A1166FamEdad", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1166FamEdad), 3, 0, ".", "")));
         AssignAttri("", false, "AV8AFamNacAnio", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8AFamNacAnio), 4, 0, ".", "")));
      }

      /// <summary>
      /// Refreshes the employer's audit baseline; no content check is made.
      /// </summary>
      public void Valid_Famempresa( )
      {
         n1450FamEmpresa = false;
         n1168FamPrtId = false;
         A1168FamPrtId = (short)(NumberUtil.Val( dynFamPrtId.CurrentValue, "."));
         n1168FamPrtId = false;
         AV16AFamEmpresa = O1450FamEmpresa;
         dynload_actions( ) ;
         AssignAttri("", false, "AV16AFamEmpresa", AV16AFamEmpresa);
      }

      /// <summary>
      /// Refreshes the position's audit baseline; no content check is made.
      /// </summary>
      public void Valid_Famcargo( )
      {
         n1451FamCargo = false;
         n1168FamPrtId = false;
         A1168FamPrtId = (short)(NumberUtil.Val( dynFamPrtId.CurrentValue, "."));
         n1168FamPrtId = false;
         AV15AFamCargo = O1451FamCargo;
         dynload_actions( ) ;
         AssignAttri("", false, "AV15AFamCargo", AV15AFamCargo);
      }

      /// <summary>
      /// Besides refreshing the notes baseline, this handler resets every O baseline to the current
      /// field values, so baseline copies made afterward in this call take the values now in the
      /// form.
      /// </summary>
      public void Valid_Famnotas( )
      {
         n1165FamNacAnio = false;
         n1163FamNacDia = false;
         n1164FamNacMes = false;
         n1450FamEmpresa = false;
         n1451FamCargo = false;
         n1167FamNotas = false;
         n1168FamPrtId = false;
         A1168FamPrtId = (short)(NumberUtil.Val( dynFamPrtId.CurrentValue, "."));
         n1168FamPrtId = false;
         AV12AFamNotas = O1167FamNotas;
         O1451FamCargo = A1451FamCargo;
         n1451FamCargo = false;
         O1450FamEmpresa = A1450FamEmpresa;
         n1450FamEmpresa = false;
         O1167FamNotas = A1167FamNotas;
         n1167FamNotas = false;
         O1164FamNacMes = A1164FamNacMes;
         n1164FamNacMes = false;
         O1163FamNacDia = A1163FamNacDia;
         n1163FamNacDia = false;
         O1165FamNacAnio = A1165FamNacAnio;
         n1165FamNacAnio = false;
         O1168FamPrtId = A1168FamPrtId;
         n1168FamPrtId = false;
         O1162FamNom = A1162FamNom;
         dynload_actions( ) ;
         AssignAttri("", false, "AV12AFamNotas", StringUtil.RTrim( AV12AFamNotas));
      }

      /// <summary>
      /// Always answers true: the page accepts Ajax events.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Session timeouts on Ajax calls are answered with the "Warn" behaviour.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }

      /// <summary>
      /// Declares, for each client event, its server handler, the input values with their field
      /// names and pictures, and the outputs. Each event's text is given in two calls (inputs, then
      /// outputs). Inputs marked hsh:true must arrive with the signed tokens written by
      /// SendCloseFormHiddens and INITTRN, and every handler name must match a method here.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV7FamId',fld:'vFAMID',pic:'ZZZ9',hsh:true},{av:'dynFamPrtId'},{av:'A1168FamPrtId',fld:'FAMPRTID',pic:'ZZZ9'}]");
         setEventMetadata("ENTER",",oparms:[{av:'dynFamPrtId'},{av:'A1168FamPrtId',fld:'FAMPRTID',pic:'ZZZ9'}]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7FamId',fld:'vFAMID',pic:'ZZZ9',hsh:true},{av:'A1161FamId',fld:'FAMID',pic:'ZZZ9'},{av:'dynFamPrtId'},{av:'A1168FamPrtId',fld:'FAMPRTID',pic:'ZZZ9'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'dynFamPrtId'},{av:'A1168FamPrtId',fld:'FAMPRTID',pic:'ZZZ9'}]}");
         setEventMetadata("AFTER TRN","{handler:'E11312',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'A1162FamNom',fld:'FAMNOM',pic:''},{av:'A1169FamPrtDes',fld:'FAMPRTDES',pic:''},{av:'A1165FamNacAnio',fld:'FAMNACANIO',pic:'ZZZ9'},{av:'A1164FamNacMes',fld:'FAMNACMES',pic:'Z9'},{av:'A1163FamNacDia',fld:'FAMNACDIA',pic:'Z9'},{av:'A1450FamEmpresa',fld:'FAMEMPRESA',pic:''},{av:'A1451FamCargo',fld:'FAMCARGO',pic:''},{av:'A1167FamNotas',fld:'FAMNOTAS',pic:''},{av:'AV11AFamNom',fld:'vAFAMNOM',pic:''},{av:'AV13AFamPrtId',fld:'vAFAMPRTID',pic:'ZZZ9'},{av:'AV8AFamNacAnio',fld:'vAFAMNACANIO',pic:'ZZZ9'},{av:'AV10AFamNacMes',fld:'vAFAMNACMES',pic:'Z9'},{av:'AV9AFamNacDia',fld:'vAFAMNACDIA',pic:'Z9'},{av:'AV16AFamEmpresa',fld:'vAFAMEMPRESA',pic:''},{av:'AV15AFamCargo',fld:'vAFAMCARGO',pic:''},{av:'AV12AFamNotas',fld:'vAFAMNOTAS',pic:''},{av:'dynFamPrtId'},{av:'A1168FamPrtId',fld:'FAMPRTID',pic:'ZZZ9'}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'dynFamPrtId'},{av:'A1168FamPrtId',fld:'FAMPRTID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_FAMNOM","{handler:'Valid_Famnom',iparms:[{av:'O1162FamNom'},{av:'A1162FamNom',fld:'FAMNOM',pic:''},{av:'AV11AFamNom',fld:'vAFAMNOM',pic:''},{av:'dynFamPrtId'},{av:'A1168FamPrtId',fld:'FAMPRTID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_FAMNOM",",oparms:[{av:'AV11AFamNom',fld:'vAFAMNOM',pic:''},{av:'dynFamPrtId'},{av:'A1168FamPrtId',fld:'FAMPRTID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_FAMPRTID","{handler:'Valid_Famprtid',iparms:[{av:'O1168FamPrtId'},{av:'A1169FamPrtDes',fld:'FAMPRTDES',pic:''},{av:'AV13AFamPrtId',fld:'vAFAMPRTID',pic:'ZZZ9'},{av:'dynFamPrtId'},{av:'A1168FamPrtId',fld:'FAMPRTID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_FAMPRTID",",oparms:[{av:'A1169FamPrtDes',fld:'FAMPRTDES',pic:''},{av:'AV13AFamPrtId',fld:'vAFAMPRTID',pic:'ZZZ9'},{av:'dynFamPrtId'},{av:'A1168FamPrtId',fld:'FAMPRTID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_FAMNACDIA","{handler:'Valid_Famnacdia',iparms:[{av:'O1163FamNacDia'},{av:'A1163FamNacDia',fld:'FAMNACDIA',pic:'Z9'},{av:'AV9AFamNacDia',fld:'vAFAMNACDIA',pic:'Z9'},{av:'dynFamPrtId'},{av:'A1168FamPrtId',fld:'FAMPRTID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_FAMNACDIA",",oparms:[{av:'AV9AFamNacDia',fld:'vAFAMNACDIA',pic:'Z9'},{av:'dynFamPrtId'},{av:'A1168FamPrtId',fld:'FAMPRTID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_FAMNACMES","{handler:'Valid_Famnacmes',iparms:[{av:'O1164FamNacMes'},{av:'A1164FamNacMes',fld:'FAMNACMES',pic:'Z9'},{av:'AV10AFamNacMes',fld:'vAFAMNACMES',pic:'Z9'},{av:'dynFamPrtId'},{av:'A1168FamPrtId',fld:'FAMPRTID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_FAMNACMES",",oparms:[{av:'AV10AFamNacMes',fld:'vAFAMNACMES',pic:'Z9'},{av:'dynFamPrtId'},{av:'A1168FamPrtId',fld:'FAMPRTID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_FAMNACANIO","{handler:'Valid_Famnacanio',iparms:[{av:'O1165FamNacAnio'},{av:'A1163FamNacDia',fld:'FAMNACDIA',pic:'Z9'},{av:'A1164FamNacMes',fld:'FAMNACMES',pic:'Z9'},{av:'A1165FamNacAnio',fld:'FAMNACANIO',pic:'ZZZ9'},{av:'A1166FamEdad',fld:'FAMEDAD',pic:'ZZ9'},{av:'AV8AFamNacAnio',fld:'vAFAMNACANIO',pic:'ZZZ9'},{av:'dynFamPrtId'},{av:'A1168FamPrtId',fld:'FAMPRTID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_FAMNACANIO",",oparms:[{av:'A1166FamEdad',fld:'FAMEDAD',pic:'ZZ9'},{av:'AV8AFamNacAnio',fld:'vAFAMNACANIO',pic:'ZZZ9'},{av:'dynFamPrtId'},{av:'A1168FamPrtId',fld:'FAMPRTID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_FAMEMPRESA","{handler:'Valid_Famempresa',iparms:[{av:'O1450FamEmpresa'},{av:'A1450FamEmpresa',fld:'FAMEMPRESA',pic:''},{av:'AV16AFamEmpresa',fld:'vAFAMEMPRESA',pic:''},{av:'dynFamPrtId'},{av:'A1168FamPrtId',fld:'FAMPRTID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_FAMEMPRESA",",oparms:[{av:'AV16AFamEmpresa',fld:'vAFAMEMPRESA',pic:''},{av:'dynFamPrtId'},{av:'A1168FamPrtId',fld:'FAMPRTID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_FAMCARGO","{handler:'Valid_Famcargo',iparms:[{av:'O1451FamCargo'},{av:'A1451FamCargo',fld:'FAMCARGO',pic:''},{av:'AV15AFamCargo',fld:'vAFAMCARGO',pic:''},{av:'dynFamPrtId'},{av:'A1168FamPrtId',fld:'FAMPRTID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_FAMCARGO",",oparms:[{av:'AV15AFamCargo',fld:'vAFAMCARGO',pic:''},{av:'dynFamPrtId'},{av:'A1168FamPrtId',fld:'FAMPRTID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_FAMNOTAS","{handler:'Valid_Famnotas',iparms:[{av:'A1162FamNom',fld:'FAMNOM',pic:''},{av:'A1165FamNacAnio',fld:'FAMNACANIO',pic:'ZZZ9'},{av:'A1163FamNacDia',fld:'FAMNACDIA',pic:'Z9'},{av:'A1164FamNacMes',fld:'FAMNACMES',pic:'Z9'},{av:'A1450FamEmpresa',fld:'FAMEMPRESA',pic:''},{av:'A1451FamCargo',fld:'FAMCARGO',pic:''},{av:'O1167FamNotas'},{av:'A1167FamNotas',fld:'FAMNOTAS',pic:''},{av:'AV12AFamNotas',fld:'vAFAMNOTAS',pic:''},{av:'dynFamPrtId'},{av:'A1168FamPrtId',fld:'FAMPRTID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_FAMNOTAS",",oparms:[{av:'AV12AFamNotas',fld:'vAFAMNOTAS',pic:''},{av:'dynFamPrtId'},{av:'A1168FamPrtId',fld:'FAMPRTID',pic:'ZZZ9'}]}");
      }

      /// <summary>
      /// Ends the request: flushes output, closes the cursors that may still be open, and closes
      /// connections only when this instance created its own context (IsMain).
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
      /// Closes the key-read and relationship cursors; the others are closed where they are used.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(12);
      }

      /// <summary>
      /// Allocates state for one request: empty strings, single-row read buffers and the three data
      /// store providers. In pr_default each entry lists the buffers one cursor fills, and its
      /// position is the cursor number passed to execute: 0 concurrency read, 1 key read, 2
      /// employee check, up to 9–11 (insert, update, delete, no buffers) and 15 combo load.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         wcpOGx_mode = "";
         Z1162FamNom = "";
         Z1167FamNotas = "";
         Z1450FamEmpresa = "";
         Z1451FamCargo = "";
         O1451FamCargo = "";
         O1450FamEmpresa = "";
         O1167FamNotas = "";
         O1162FamNom = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         GXDecQS = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         lblTextblockdocid_Jsonclick = "";
         TempTags = "";
         A1162FamNom = "";
         lblTextblockpaiid_Jsonclick = "";
         lblTextblockdocnro_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblockdocvto_Jsonclick = "";
         lblTextblockdocvto2_Jsonclick = "";
         A1450FamEmpresa = "";
         lblTextblockdocvto3_Jsonclick = "";
         A1451FamCargo = "";
         lblTextblockfamnotas_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         A1167FamNotas = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         AV11AFamNom = "";
         AV12AFamNotas = "";
         AV16AFamEmpresa = "";
         AV15AFamCargo = "";
         A1169FamPrtDes = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode106 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         AV14TextoAudit = "";
         Z1169FamPrtDes = "";
         T00314_A81FunId = new int[1] ;
         T00316_A1161FamId = new short[1] ;
         T00316_A1162FamNom = new string[] {""} ;
         T00316_A1169FamPrtDes = new string[] {""} ;
         T00316_A1163FamNacDia = new short[1] ;
         T00316_n1163FamNacDia = new bool[] {false} ;
         T00316_A1164FamNacMes = new short[1] ;
         T00316_n1164FamNacMes = new bool[] {false} ;
         T00316_A1165FamNacAnio = new short[1] ;
         T00316_n1165FamNacAnio = new bool[] {false} ;
         T00316_A1167FamNotas = new string[] {""} ;
         T00316_n1167FamNotas = new bool[] {false} ;
         T00316_A1450FamEmpresa = new string[] {""} ;
         T00316_n1450FamEmpresa = new bool[] {false} ;
         T00316_A1451FamCargo = new string[] {""} ;
         T00316_n1451FamCargo = new bool[] {false} ;
         T00316_A81FunId = new int[1] ;
         T00316_A1168FamPrtId = new short[1] ;
         T00316_n1168FamPrtId = new bool[] {false} ;
         T00315_A1169FamPrtDes = new string[] {""} ;
         T00317_A1169FamPrtDes = new string[] {""} ;
         T00318_A81FunId = new int[1] ;
         T00318_A1161FamId = new short[1] ;
         T00313_A1161FamId = new short[1] ;
         T00313_A1162FamNom = new string[] {""} ;
         T00313_A1163FamNacDia = new short[1] ;
         T00313_n1163FamNacDia = new bool[] {false} ;
         T00313_A1164FamNacMes = new short[1] ;
         T00313_n1164FamNacMes = new bool[] {false} ;
         T00313_A1165FamNacAnio = new short[1] ;
         T00313_n1165FamNacAnio = new bool[] {false} ;
         T00313_A1167FamNotas = new string[] {""} ;
         T00313_n1167FamNotas = new bool[] {false} ;
         T00313_A1450FamEmpresa = new string[] {""} ;
         T00313_n1450FamEmpresa = new bool[] {false} ;
         T00313_A1451FamCargo = new string[] {""} ;
         T00313_n1451FamCargo = new bool[] {false} ;
         T00313_A81FunId = new int[1] ;
         T00313_A1168FamPrtId = new short[1] ;
         T00313_n1168FamPrtId = new bool[] {false} ;
         T00319_A81FunId = new int[1] ;
         T00319_A1161FamId = new short[1] ;
         T003110_A81FunId = new int[1] ;
         T003110_A1161FamId = new short[1] ;
         T00312_A1161FamId = new short[1] ;
         T00312_A1162FamNom = new string[] {""} ;
         T00312_A1163FamNacDia = new short[1] ;
         T00312_n1163FamNacDia = new bool[] {false} ;
         T00312_A1164FamNacMes = new short[1] ;
         T00312_n1164FamNacMes = new bool[] {false} ;
         T00312_A1165FamNacAnio = new short[1] ;
         T00312_n1165FamNacAnio = new bool[] {false} ;
         T00312_A1167FamNotas = new string[] {""} ;
         T00312_n1167FamNotas = new bool[] {false} ;
         T00312_A1450FamEmpresa = new string[] {""} ;
         T00312_n1450FamEmpresa = new bool[] {false} ;
         T00312_A1451FamCargo = new string[] {""} ;
         T00312_n1451FamCargo = new bool[] {false} ;
         T00312_A81FunId = new int[1] ;
         T00312_A1168FamPrtId = new short[1] ;
         T00312_n1168FamPrtId = new bool[] {false} ;
         T003114_A1169FamPrtDes = new string[] {""} ;
         T003115_A81FunId = new int[1] ;
         T003115_A1161FamId = new short[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXEncryptionTmp = "";
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         T003116_A1159PrtId = new short[1] ;
         T003116_A1160PrtDes = new string[] {""} ;
         T003117_A1159PrtId = new short[1] ;
         T003117_A1160PrtDes = new string[] {""} ;
         ZV11AFamNom = "";
         ZV16AFamEmpresa = "";
         ZV15AFamCargo = "";
         ZV12AFamNotas = "";
         pr_tellavio_master = new DataStoreProvider(context, new GeneXus.Programs.familiar__tellavio_master(),
            new Object[][] {
            }
         );
         pr_master = new DataStoreProvider(context, new GeneXus.Programs.familiar__master(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.familiar__default(),
            new Object[][] {
                new Object[] {
               T00312_A1161FamId, T00312_A1162FamNom, T00312_A1163FamNacDia, T00312_n1163FamNacDia, T00312_A1164FamNacMes, T00312_n1164FamNacMes, T00312_A1165FamNacAnio, T00312_n1165FamNacAnio, T00312_A1167FamNotas, T00312_n1167FamNotas,
               T00312_A1450FamEmpresa, T00312_n1450FamEmpresa, T00312_A1451FamCargo, T00312_n1451FamCargo, T00312_A81FunId, T00312_A1168FamPrtId, T00312_n1168FamPrtId
               }
               , new Object[] {
               T00313_A1161FamId, T00313_A1162FamNom, T00313_A1163FamNacDia, T00313_n1163FamNacDia, T00313_A1164FamNacMes, T00313_n1164FamNacMes, T00313_A1165FamNacAnio, T00313_n1165FamNacAnio, T00313_A1167FamNotas, T00313_n1167FamNotas,
               T00313_A1450FamEmpresa, T00313_n1450FamEmpresa, T00313_A1451FamCargo, T00313_n1451FamCargo, T00313_A81FunId, T00313_A1168FamPrtId, T00313_n1168FamPrtId
               }
               , new Object[] {
               T00314_A81FunId
               }
               , new Object[] {
               T00315_A1169FamPrtDes
               }
               , new Object[] {
               T00316_A1161FamId, T00316_A1162FamNom, T00316_A1169FamPrtDes, T00316_A1163FamNacDia, T00316_n1163FamNacDia, T00316_A1164FamNacMes, T00316_n1164FamNacMes, T00316_A1165FamNacAnio, T00316_n1165FamNacAnio, T00316_A1167FamNotas,
               T00316_n1167FamNotas, T00316_A1450FamEmpresa, T00316_n1450FamEmpresa, T00316_A1451FamCargo, T00316_n1451FamCargo, T00316_A81FunId, T00316_A1168FamPrtId, T00316_n1168FamPrtId
               }
               , new Object[] {
               T00317_A1169FamPrtDes
               }
               , new Object[] {
               T00318_A81FunId, T00318_A1161FamId
               }
               , new Object[] {
               T00319_A81FunId, T00319_A1161FamId
               }
               , new Object[] {
               T003110_A81FunId, T003110_A1161FamId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T003114_A1169FamPrtDes
               }
               , new Object[] {
               T003115_A81FunId, T003115_A1161FamId
               }
               , new Object[] {
               T003116_A1159PrtId, T003116_A1160PrtDes
               }
               , new Object[] {
               T003117_A1159PrtId, T003117_A1160PrtDes
               }
            }
         );
         // Both employee keys start at 0 until parameters or hidden fields supply them.
         Z81FunId = 0;
         A81FunId = 0;
      }

      private short wcpOAV7FamId ;
      /// <summary>
      /// Z fields: values as last read from the database, round-tripped in hidden fields and
      /// compared with the stored row before update or delete.
      /// </summary>
      private short Z1161FamId ;
      private short Z1163FamNacDia ;
      private short Z1164FamNacMes ;
      private short Z1165FamNacAnio ;
      private short Z1168FamPrtId ;
      /// <summary>
      /// O fields: the baseline loaded with the record, copied into the AV..A.. audit variables so
      /// the update audit can list only changed fields.
      /// </summary>
      private short O1164FamNacMes ;
      private short O1163FamNacDia ;
      private short O1165FamNacAnio ;
      private short O1168FamPrtId ;
      /// <summary>
      /// Non-zero after a failed Ajax check, session check, query checksum or hash check; it stops
      /// rendering and event processing.
      /// </summary>
      private short GxWebError ;
      private short A1163FamNacDia ;
      private short A1164FamNacMes ;
      private short A1165FamNacAnio ;
      /// <summary>
      /// The relative key as passed in; every mode except insert uses it as the record key.
      /// </summary>
      private short AV7FamId ;
      private short A1168FamPrtId ;
      /// <summary>
      /// 1 once CONFIRM_310 passed without errors; drives the confirmation prompt.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// 1 when any validation or write failed in this request; it decides commit or rollback and
      /// whether the form returns to its caller.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short A1166FamEdad ;
      private short A1161FamId ;
      private short AV13AFamPrtId ;
      private short AV8AFamNacAnio ;
      private short AV9AFamNacDia ;
      private short AV10AFamNacMes ;
      /// <summary>
      /// 1 when the last key read, scan step or move found a row, otherwise 0.
      /// </summary>
      private short RcdFound106 ;
      private short GX_JID ;
      private short nIsDirty_106 ;
      private short Gx_BScreen ;
      private short gxajaxcallmode ;
      private short ZV13AFamPrtId ;
      private short ZV9AFamNacDia ;
      private short ZV10AFamNacMes ;
      /// <summary>
      /// Scratch value for the out and ref arguments of calcfamid, calcedad and auditoria.
      /// </summary>
      private short GXt_int1 ;
      private short Z1166FamEdad ;
      private short ZV8AFamNacAnio ;
      private int wcpOA81FunId ;
      private int Z81FunId ;
      private int A81FunId ;
      /// <summary>
      /// Set to 1 by a successful commit; AfterTrn acts only then and resets it.
      /// </summary>
      private int trnEnded ;
      private int edtFamNom_Enabled ;
      private int edtFamNacDia_Enabled ;
      private int edtFamNacMes_Enabled ;
      private int edtFamNacAnio_Enabled ;
      private int edtFamEdad_Enabled ;
      private int edtFamEmpresa_Enabled ;
      private int edtFamCargo_Enabled ;
      private int edtFamNotas_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_enter_Enabled ;
      private int bttBtn_cancel_Visible ;
      private int idxLst ;
      private int gxdynajaxindex ;
      private string sPrefix ;
      private string wcpOGx_mode ;
      private string Z1162FamNom ;
      private string Z1167FamNotas ;
      private string O1167FamNotas ;
      private string O1162FamNom ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Current transaction mode: INS, UPD, DLT or DSP, temporarily swapped during loads and
      /// deletes.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Session key from the decrypted session cookie; used for query encryption and hidden-field
      /// hashes.
      /// </summary>
      private string GXKey ;
      private string GXDecQS ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edtFamNom_Internalname ;
      private string dynFamPrtId_Internalname ;
      private string sStyleString ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string lblTextblockdocid_Internalname ;
      private string lblTextblockdocid_Jsonclick ;
      private string TempTags ;
      private string A1162FamNom ;
      private string edtFamNom_Jsonclick ;
      private string lblTextblockpaiid_Internalname ;
      private string lblTextblockpaiid_Jsonclick ;
      private string dynFamPrtId_Jsonclick ;
      private string lblTextblockdocnro_Internalname ;
      private string lblTextblockdocnro_Jsonclick ;
      private string edtFamNacDia_Internalname ;
      private string edtFamNacDia_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtFamNacMes_Internalname ;
      private string edtFamNacMes_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtFamNacAnio_Internalname ;
      private string edtFamNacAnio_Jsonclick ;
      private string lblTextblockdocvto_Internalname ;
      private string lblTextblockdocvto_Jsonclick ;
      private string edtFamEdad_Internalname ;
      private string edtFamEdad_Jsonclick ;
      private string lblTextblockdocvto2_Internalname ;
      private string lblTextblockdocvto2_Jsonclick ;
      private string edtFamEmpresa_Internalname ;
      private string edtFamEmpresa_Jsonclick ;
      private string lblTextblockdocvto3_Internalname ;
      private string lblTextblockdocvto3_Jsonclick ;
      private string edtFamCargo_Internalname ;
      private string edtFamCargo_Jsonclick ;
      private string lblTextblockfamnotas_Internalname ;
      private string lblTextblockfamnotas_Jsonclick ;
      private string ClassString ;
      private string StyleString ;
      private string edtFamNotas_Internalname ;
      private string A1167FamNotas ;
      private string tblTable5_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      /// <summary>
      /// Audit baseline variables (AV..A..): old values compared with the current ones in S122.
      /// </summary>
      private string AV11AFamNom ;
      private string AV12AFamNotas ;
      private string A1169FamPrtDes ;
      private string hsh ;
      private string sMode106 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      /// <summary>
      /// Audit text built by S112, S122 or S132 and passed to auditoria.
      /// </summary>
      private string AV14TextoAudit ;
      private string Z1169FamPrtDes ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXEncryptionTmp ;
      private string gxwrpcisep ;
      private string ZV11AFamNom ;
      private string ZV12AFamNotas ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Null flags passed with each nullable column to the cursors; true writes null.
      /// </summary>
      private bool n1163FamNacDia ;
      private bool n1164FamNacMes ;
      private bool n1165FamNacAnio ;
      private bool n1168FamPrtId ;
      private bool wbErr ;
      private bool n1450FamEmpresa ;
      private bool n1451FamCargo ;
      private bool n1167FamNotas ;
      /// <summary>
      /// Set by the after-transaction routines to end E11312 early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Carries the first half of the concurrency comparison into the second test.
      /// </summary>
      private bool Gx_longc ;
      private bool gxdyncontrolsrefreshing ;
      private string Z1450FamEmpresa ;
      private string Z1451FamCargo ;
      private string O1451FamCargo ;
      private string O1450FamEmpresa ;
      private string A1450FamEmpresa ;
      private string A1451FamCargo ;
      private string AV16AFamEmpresa ;
      private string AV15AFamCargo ;
      private string ZV16AFamEmpresa ;
      private string ZV15AFamCargo ;
      /// <summary>
      /// Parallel code and description lists for the relationship list answers.
      /// </summary>
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      /// <summary>
      /// Values signed into, and checked against, the "hsh" hidden field.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Relationship drop-down, filled from the database on each request.
      /// </summary>
      private GXCombobox dynFamPrtId ;
      /// <summary>
      /// Provider for every read and write of this form, indexed by cursor number.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-row read buffers: each cursor writes the current row at index 0, and the code reads
      /// it right after execute or readNext.
      /// </summary>
      private int[] T00314_A81FunId ;
      private short[] T00316_A1161FamId ;
      private string[] T00316_A1162FamNom ;
      private string[] T00316_A1169FamPrtDes ;
      private short[] T00316_A1163FamNacDia ;
      private bool[] T00316_n1163FamNacDia ;
      private short[] T00316_A1164FamNacMes ;
      private bool[] T00316_n1164FamNacMes ;
      private short[] T00316_A1165FamNacAnio ;
      private bool[] T00316_n1165FamNacAnio ;
      private string[] T00316_A1167FamNotas ;
      private bool[] T00316_n1167FamNotas ;
      private string[] T00316_A1450FamEmpresa ;
      private bool[] T00316_n1450FamEmpresa ;
      private string[] T00316_A1451FamCargo ;
      private bool[] T00316_n1451FamCargo ;
      private int[] T00316_A81FunId ;
      private short[] T00316_A1168FamPrtId ;
      private bool[] T00316_n1168FamPrtId ;
      private string[] T00315_A1169FamPrtDes ;
      private string[] T00317_A1169FamPrtDes ;
      private int[] T00318_A81FunId ;
      private short[] T00318_A1161FamId ;
      private short[] T00313_A1161FamId ;
      private string[] T00313_A1162FamNom ;
      private short[] T00313_A1163FamNacDia ;
      private bool[] T00313_n1163FamNacDia ;
      private short[] T00313_A1164FamNacMes ;
      private bool[] T00313_n1164FamNacMes ;
      private short[] T00313_A1165FamNacAnio ;
      private bool[] T00313_n1165FamNacAnio ;
      private string[] T00313_A1167FamNotas ;
      private bool[] T00313_n1167FamNotas ;
      private string[] T00313_A1450FamEmpresa ;
      private bool[] T00313_n1450FamEmpresa ;
      private string[] T00313_A1451FamCargo ;
      private bool[] T00313_n1451FamCargo ;
      private int[] T00313_A81FunId ;
      private short[] T00313_A1168FamPrtId ;
      private bool[] T00313_n1168FamPrtId ;
      private int[] T00319_A81FunId ;
      private short[] T00319_A1161FamId ;
      private int[] T003110_A81FunId ;
      private short[] T003110_A1161FamId ;
      private short[] T00312_A1161FamId ;
      private string[] T00312_A1162FamNom ;
      private short[] T00312_A1163FamNacDia ;
      private bool[] T00312_n1163FamNacDia ;
      private short[] T00312_A1164FamNacMes ;
      private bool[] T00312_n1164FamNacMes ;
      private short[] T00312_A1165FamNacAnio ;
      private bool[] T00312_n1165FamNacAnio ;
      private string[] T00312_A1167FamNotas ;
      private bool[] T00312_n1167FamNotas ;
      private string[] T00312_A1450FamEmpresa ;
      private bool[] T00312_n1450FamEmpresa ;
      private string[] T00312_A1451FamCargo ;
      private bool[] T00312_n1451FamCargo ;
      private int[] T00312_A81FunId ;
      private short[] T00312_A1168FamPrtId ;
      private bool[] T00312_n1168FamPrtId ;
      private string[] T003114_A1169FamPrtDes ;
      private int[] T003115_A81FunId ;
      private short[] T003115_A1161FamId ;
      private short[] T003116_A1159PrtId ;
      private string[] T003116_A1160PrtDes ;
      private short[] T003117_A1159PrtId ;
      private string[] T003117_A1160PrtDes ;
      /// <summary>
      /// Providers for the other two data stores, created with no cursors.
      /// </summary>
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      private GXWebForm Form ;
   }

}
