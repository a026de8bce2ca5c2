/*
 * Serves a web form that shows, inserts, updates and deletes one row of the DCActPri table. The
 * row is keyed by CarId, CoCaFecVig, DCArId, DCDepId and DCAPId, and holds description, frequency,
 * priority and indicators text. webExecute runs INITTRN to read the key and mode from an
 * encrypted, checksummed query string or from an Ajax token, then lets a master page render the
 * form through the Render* overrides. On POST, standaloneStartupServer restores the Z (as sent)
 * and O (before edits) hidden values and checks a signed hash; Process then sends ENTER to
 * btn_enter. btn_enter picks insert, update or delete, and EndLevel3Z166 commits or rolls back.
 * After a transaction, E123Z2 writes an audit text and returns DCAPId and mode to the caller; the
 * helper classes at the end hold the SQL, indexed by the cursor numbers pr_default.execute uses.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Thread;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Metadata;
using System.Security;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Http.Server;
using GeneXus.Programs;
using System.Web.SessionState;
#nullable disable
namespace GeneXus.Programs {
   public partial class dcactprincipal : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Called first on every request path, both from webExecute and from UserMainFullajax; its
      /// only test is GxWebError, and it sets no state in either branch.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Sets up the request before any event runs. It reads the key parts and the mode from the
      /// request and picks a path from the first parameter: a dynamic call, the DCAPId recompute
      /// call, an Ajax event or a plain page load. Requests with no session cookie or a bad query
      /// string are rejected by setting GxWebError and writing a 403 page. webExecute tests
      /// GxWebError afterwards, so every rejection must set it before INITTRN returns.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The first positional parameter is fetched under the name CarId but also carries the
         // Ajax tokens tested below; the raw copy is kept so a plain page load can undo
         // DecryptAjaxCall at the end of the dispatch.
         gxfirstwebparm = GetFirstPar( "CarId");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // On SPA requests JavaScript output stays off while parameters are processed;
         // toggleJsOutput records the earlier state so the block after the dispatch can switch
         // output back on.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // The "dyncall" token passes the remaining parameters to dyncall and returns at once, so
         // neither the session cookie check nor the query string check below runs for it.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel1_DCAPID") == 0 )
         {
            // Handles the client request that recomputes DCAPId. All six inputs come from named
            // parameters, and each key part is echoed back with a freshly signed gxhash_ field so
            // the next post passes the integrity check. Example: DCAPId "7" and CarId "12" parse
            // to 7 and 12 as shorts. GX1ASADCAPID3Z166 then writes the JSON answer and the method
            // returns without rendering.
            AV7DCAPId = (short)(NumberUtil.Val( GetPar( "DCAPId"), "."));
            AssignAttri("", false, "AV7DCAPId", StringUtil.LTrimStr( (decimal)(AV7DCAPId), 4, 0));
            Gx_mode = GetPar( "Mode");
            AssignAttri("", false, "Gx_mode", Gx_mode);
            A95CarId = (short)(NumberUtil.Val( GetPar( "CarId"), "."));
            AssignAttri("", false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_CARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A95CarId), "ZZZ9"), context));
            A1261CoCaFecVig = context.localUtil.ParseDateParm( GetPar( "CoCaFecVig"));
            AssignAttri("", false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
            GxWebStd.gx_hidden_field( context, "gxhash_COCAFECVIG", GetSecureSignedToken( "", A1261CoCaFecVig, context));
            A1315DCArId = (short)(NumberUtil.Val( GetPar( "DCArId"), "."));
            AssignAttri("", false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_DCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1315DCArId), "ZZZ9"), context));
            A1317DCDepId = (short)(NumberUtil.Val( GetPar( "DCDepId"), "."));
            AssignAttri("", false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_DCDEPID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1317DCDepId), "ZZZ9"), context));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX1ASADCAPID3Z166( AV7DCAPId, Gx_mode, A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // An Ajax event switches the page to event mode, then fetches the first parameter
            // again so that later code sees the real CarId value instead of the dispatch token.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "CarId");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // Full-Ajax events pass the same validity check but leave the call mode unchanged;
            // webExecute then renders the page through the master page as usual.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "CarId");
         }
         else
         {
            // A plain page load validates with false and restores the raw first parameter saved
            // before DecryptAjaxCall, so the positional key read below parses the original text.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Turns JavaScript output back on for SPA requests only if it was on before the
         // parameters were processed.
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // The per-session key is the GX_SESSION_ID cookie decrypted with the server key; it
         // decrypts the query string below and signs the hidden hash. A blank cookie causes a 403
         // response and stops further processing.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403 ;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
         // Only a plain page load with a non-empty query string and no earlier error is checked.
         // The decrypted text must end in a 6-character checksum of everything before it and must
         // start with the page name. Example: "dcactprincipal.aspx12,<date>,3,5,7,UPD" plus 6
         // checksum characters; dropping the last 6 and the 19-character page name leaves
         // "12,<date>,3,5,7,UPD" as the query string. RenderHtmlOpenForm and GetSelfLink build the
         // string the same way.
         if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
            if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "dcactprincipal.aspx")), "dcactprincipal.aspx") == 0 ) )
            {
               SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "dcactprincipal.aspx")))) ;
            }
            else
            {
               // A failed checksum or a wrong page prefix produces the same 403 response as a
               // missing cookie and also sets GxWebError.
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403 ;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
         }
         // On a page load the positional parameters arrive in the order CarId, CoCaFecVig, DCArId,
         // DCDepId, DCAPId, Mode, the same order RenderHtmlOpenForm writes them. Each key part is
         // assigned to the client and gets a signed gxhash_ field, which the hsh:true entries in
         // the event metadata rely on.
         if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "CarId");
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               A95CarId = (short)(NumberUtil.Val( gxfirstwebparm, "."));
               AssignAttri("", false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_CARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A95CarId), "ZZZ9"), context));
               // When the first parameter is "viewer", only CarId is parsed here; the other keys
               // are read later by the viewer branch of standaloneStartupServer, which also forces
               // display mode.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  A1261CoCaFecVig = context.localUtil.ParseDateParm( GetPar( "CoCaFecVig"));
                  AssignAttri("", false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
                  GxWebStd.gx_hidden_field( context, "gxhash_COCAFECVIG", GetSecureSignedToken( "", A1261CoCaFecVig, context));
                  A1315DCArId = (short)(NumberUtil.Val( GetPar( "DCArId"), "."));
                  AssignAttri("", false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_DCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1315DCArId), "ZZZ9"), context));
                  A1317DCDepId = (short)(NumberUtil.Val( GetPar( "DCDepId"), "."));
                  AssignAttri("", false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_DCDEPID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1317DCDepId), "ZZZ9"), context));
                  AV7DCAPId = (short)(NumberUtil.Val( GetPar( "DCAPId"), "."));
                  AssignAttri("", false, "AV7DCAPId", StringUtil.LTrimStr( (decimal)(AV7DCAPId), 4, 0));
                  Gx_mode = GetPar( "Mode");
                  AssignAttri("", false, "Gx_mode", Gx_mode);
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
         // init_web_controls reads the area list from the database into the DCArId combo; output
         // is held off for SPA requests while it runs, then restored.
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
         // Page metadata (generator and description) is added only on full page loads; an SPA
         // request keeps the page head it already has.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
            }
            Form.Meta.addItem("description", "Actividad principal", 0) ;
         }
         // Clears the redirect location, the user-return flag and the handled-event flag before
         // events run; Process, btn_enter and E123Z2 set them again when an event completes.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( ! context.isAjaxRequest( ) )
         {
            // On a non-Ajax load the cursor starts in the description box, the first editable
            // field.
            GX_FocusControl = edtDCAPDesc_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("Humano");
         // When the client has no local storage, the current URL is pushed onto the context.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Top-level constructor: builds its own context and loads every data store, and sets IsMain
      /// so that cleanup closes the connections this page opened.
      /// </summary>
      public dcactprincipal( ) : base()
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Constructor for running inside an existing context: it reuses that context's data stores,
      /// and IsMain stays false so cleanup leaves the connections to the owner.
      /// </summary>
      public dcactprincipal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the page as a call. The four key parts are inputs; DCAPId and mode are in/out. After
      /// webExecute, the ref parameters get the field values back, so the caller sees any mode or
      /// DCAPId the page changed. Example: a caller passes mode "INS" and DCAPId 0, and after the
      /// run reads back whatever the two fields hold.
      /// </summary>
      public void execute( short aP0_CarId ,
                           DateTime aP1_CoCaFecVig ,
                           short aP2_DCArId ,
                           short aP3_DCDepId ,
                           ref short aP4_DCAPId ,
                           ref string aP5_Gx_mode )
      {
         this.A95CarId = aP0_CarId;
         this.A1261CoCaFecVig = aP1_CoCaFecVig;
         this.A1315DCArId = aP2_DCArId;
         this.A1317DCDepId = aP3_DCDepId;
         this.AV7DCAPId = aP4_DCAPId;
         this.Gx_mode = aP5_Gx_mode;
         executePrivate();
         aP4_DCAPId=this.AV7DCAPId;
         aP5_Gx_mode=this.Gx_mode;
      }

      /// <summary>
      /// Marks the instance as non-static before running the shared web request sequence.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The combo object must exist before initialize_properties sets dynDCArId.Enabled, which is
      /// why webExecute calls createObjects before initialize.
      /// </summary>
      protected override void createObjects( )
      {
         dynDCArId = new GXCombobox();
      }

      /// <summary>
      /// The order of steps matters here. One-time object creation comes first, then INITENV and
      /// INITTRN read the request. Unless an error or an Ajax call mode stopped it, the master page
      /// then renders this data area and calls back into the Render* overrides. For Ajax requests
      /// the JSON response or a redirect is written instead of HTML. cleanup runs on every path,
      /// including rejected ones.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is loaded by class name through ClassLoader and gets a new context
            // that shares this request's handle, data stores and HTTP context; setDataArea then
            // makes it call back into this page for the form content.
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
               // With no redirect pending, the accumulated JSON response is appended. Otherwise
               // headers are written and the client is redirected to context.wjLoc, which E123Z2
               // and EndLevel3Z166 influence through the return flags.
               if ( ! context.WillRedirect( ) )
               {
                  AddString(context.getJSONResponse( )) ;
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
         // Flushes output, closes cursor 1 and, for a top-level page, closes connections, even
         // after a 403.
         cleanup();
      }

      /// <summary>
      /// Forces DCArId to a value the combo accepts, using getValidValue on its trimmed text, and
      /// signs the hash again because the value may change. Example: DCArId 4 with the combo
      /// holding only 3 and 5 becomes whatever getValidValue returns for "4". On Ajax requests the
      /// combo's current value and item list are pushed to the client, so the browser shows the
      /// same area the server holds.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( dynDCArId.ItemCount > 0 )
         {
            A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
            AssignAttri("", false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_DCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1315DCArId), "ZZZ9"), context));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
            AssignProp("", false, dynDCArId_Internalname, "Values", dynDCArId.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Ajax requests get no HTML. Otherwise, unless a redirect is pending, buttons and captions
      /// are set for the current mode before the controls are written. The combo fix runs last so
      /// the rendered value matches the server value.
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
            /* Form Start */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// Writes the form as nested tables. The first paragraph holds a 200x120 table with the four
      /// labelled inputs, the Confirm and Cancel buttons, the message list and a spacer row. The
      /// second paragraph holds the OCULTAS table with the five key fields. That table is rendered
      /// with display:none when tblOcultas_Visible is 0, which E113Z2 sets; its inputs are still
      /// posted with the form.
      /// </summary>
      protected void DrawControls( )
      {
         context.WriteHtmlText( "<p>") ;
         sStyleString = "";
         sStyleString = sStyleString + " height: " + StringUtil.LTrimStr( 120, 10, 0) + "px;";
         sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( 200, 10, 0) + "px;";
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         // Every label and input here follows the same pattern: a label cell, then an input cell,
         // then two empty cells to keep four columns per row.
         GxWebStd.gx_label_ctrl( context, lblTextblockprtdes_Internalname, "Descripción", "", "", lblTextblockprtdes_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_DCActPrincipal.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         // The number inside gx.evt.onfocus and gx.evt.onblur (11 here, then 18, 25, 32, 40, 41)
         // is repeated in the onfocus and onblur of the same control; each control has its own
         // value.
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 11,'"+""+"',false,'"+""+"',0)\"";
         ClassString = "Attribute";
         StyleString = "";
         ClassString = "Attribute";
         StyleString = "";
         // The description is an 80-column, 7-row text area capped at 500 characters, the same
         // length as the DCAPDesc parameter of the insert and update cursors.
         GxWebStd.gx_html_textarea( context, edtDCAPDesc_Internalname, StringUtil.RTrim( A1332DCAPDesc), "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,11);\"", 0, 1, edtDCAPDesc_Enabled, 0, 80, "chr", 7, "row", StyleString, ClassString, "", "", "500", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "HLP_DCActPrincipal.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockprtdes2_Internalname, "Frecuencia", "", "", lblTextblockprtdes2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_DCActPrincipal.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 18,'"+""+"',false,'"+""+"',0)\"";
         // The frequency is a single-line box of 20 characters, matching the 20-character nullable
         // DCAPFrecue column.
         GxWebStd.gx_single_line_edit( context, edtDCAPFrecue_Internalname, StringUtil.RTrim( A1333DCAPFrecue), StringUtil.RTrim( context.localUtil.Format( A1333DCAPFrecue, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,18);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtDCAPFrecue_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDCAPFrecue_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DCActPrincipal.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockprtdes3_Internalname, "Prioridad", "", "", lblTextblockprtdes3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_DCActPrincipal.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 25,'"+""+"',false,'"+""+"',0)\"";
         // The priority box is also capped at 20 characters, matching the DCAPPriori column.
         GxWebStd.gx_single_line_edit( context, edtDCAPPriori_Internalname, StringUtil.RTrim( A1334DCAPPriori), StringUtil.RTrim( context.localUtil.Format( A1334DCAPPriori, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,25);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtDCAPPriori_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDCAPPriori_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DCActPrincipal.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockprtdes4_Internalname, "Indicadores", "", "", lblTextblockprtdes4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_DCActPrincipal.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 32,'"+""+"',false,'"+""+"',0)\"";
         ClassString = "Attribute";
         StyleString = "";
         ClassString = "Attribute";
         StyleString = "";
         // The indicators are an 80-column, 3-row text area capped at 200 characters, the
         // DCAPIndica column length.
         GxWebStd.gx_html_textarea( context, edtDCAPIndica_Internalname, StringUtil.RTrim( A1335DCAPIndica), "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,32);\"", 0, 1, edtDCAPIndica_Enabled, 0, 80, "chr", 3, "row", StyleString, ClassString, "", "", "200", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "HLP_DCActPrincipal.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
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
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 40,'"+""+"',false,'"+""+"',0)\"";
         ClassString = "SpecialButtons";
         StyleString = "";
         // The Confirm button posts the EENTER event, which Process turns into ENTER and
         // btn_enter. E113Z2 hides it when the user lacks the permission character,
         // disable_std_buttons hides it in display mode, and standaloneModal disables it in
         // display mode.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter2_Internalname, "", "Confirmar", bttBtn_enter2_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter2_Visible, bttBtn_enter2_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_DCActPrincipal.htm");
         context.WriteHtmlText( "&nbsp;") ;
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 41,'"+""+"',false,'"+""+"',0)\"";
         ClassString = "SpecialButtons";
         StyleString = "";
         // The Cancel button posts ECANCEL. Its enabled flag is the constant 1, so no mode
         // disables it.
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel2_Internalname, "", "Cancelar", bttBtn_cancel2_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel2_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_DCActPrincipal.htm");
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
         // The message list shows every item added to GX_msglist by validation, concurrency and
         // foreign-key checks, in the display mode set by initialize_properties.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:20px")+"\" class='Table'>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</p>") ;
         context.WriteHtmlText( "<p>") ;
         sStyleString = "";
         // An invisible OCULTAS table gets display:none before its fixed 745x28 size is appended,
         // so the style stays one string.
         if ( tblOcultas_Visible == 0 )
         {
            sStyleString += "display:none;";
         }
         sStyleString = sStyleString + " height: " + StringUtil.LTrimStr( 28, 10, 0) + "px;";
         sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( 745, 10, 0) + "px;";
         GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         // CarId is posted unformatted (NToC with 4 digits, no thousands separator) so CToN can
         // read it back, and is shown with picture ZZZ9; it is read-only by default.
         GxWebStd.gx_single_line_edit( context, edtCarId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A95CarId), 4, 0, ",", "")), StringUtil.LTrim( ((edtCarId_Enabled!=0) ? context.localUtil.Format( (decimal)(A95CarId), "ZZZ9") : context.localUtil.Format( (decimal)(A95CarId), "ZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtCarId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCarId_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "CarId", "right", false, "", "HLP_DCActPrincipal.htm");
         // The date box sits inside a dp_container div together with a clickable trigger image;
         // the trigger is enabled only when the date box itself is enabled.
         context.WriteHtmlText( "<div id=\""+edtCoCaFecVig_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
         GxWebStd.gx_single_line_edit( context, edtCoCaFecVig_Internalname, context.localUtil.Format(A1261CoCaFecVig, "99/99/99"), context.localUtil.Format( A1261CoCaFecVig, "99/99/99"), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtCoCaFecVig_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCoCaFecVig_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DCActPrincipal.htm");
         GxWebStd.gx_bitmap( context, edtCoCaFecVig_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", (edtCoCaFecVig_Enabled==0) ? 0 : 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_DCActPrincipal.htm");
         context.WriteHtmlTextNl( "</div>") ;
         // The DCAPId box shows A1331DCAPId, the record's value. AV7DCAPId is the requested value;
         // standaloneModal copies one into the other outside insert mode.
         GxWebStd.gx_single_line_edit( context, edtDCAPId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1331DCAPId), 4, 0, ",", "")), StringUtil.LTrim( ((edtDCAPId_Enabled!=0) ? context.localUtil.Format( (decimal)(A1331DCAPId), "ZZZ9") : context.localUtil.Format( (decimal)(A1331DCAPId), "ZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtDCAPId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDCAPId_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DCActPrincipal.htm");
         context.WriteHtmlText( "&nbsp;") ;
         GxWebStd.gx_single_line_edit( context, edtDCDepId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1317DCDepId), 4, 0, ",", "")), StringUtil.LTrim( ((edtDCDepId_Enabled!=0) ? context.localUtil.Format( (decimal)(A1317DCDepId), "ZZZ9") : context.localUtil.Format( (decimal)(A1317DCDepId), "ZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtDCDepId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDCDepId_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DCActPrincipal.htm");
         /* ComboBox */
         GxWebStd.gx_combobox_ctrl1( context, dynDCArId, dynDCArId_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0)), 1, dynDCArId_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, dynDCArId.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_DCActPrincipal.htm");
         // After the combo is written, its current value and item list are sent as client
         // properties so later Ajax validations start from the same DCArId.
         dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
         AssignProp("", false, dynDCArId_Internalname, "Values", dynDCArId.ToJavascriptSource(), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</p>") ;
      }

      /// <summary>
      /// Standalone entry for the data area; all the work happens in standaloneStartup.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Handler for ENTER when the whole form is posted through Ajax, as named in
      /// InitializeDynEvents. It repeats the full request sequence, draws the controls, and ends
      /// with the hidden fields so the next post carries fresh Z and O values and hashes.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV();
         INITTRN();
         UserMain();
         Draw();
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Server startup restores posted state and loads the record; buttons are then adjusted for
      /// the mode; Process runs the posted event last, against that state.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process();
      }

      /// <summary>
      /// Runs the Start event, then either restores the posted state (POST) or loads the record
      /// named in the URL (GET). wbGlbDoneStart is 0 while E113Z2 runs and 1 after it. Any failure
      /// sets AnyError, which later steps test before doing anything else.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E113Z2 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         if ( AnyError == 0 )
         {
            // A POST restores the values SendCloseFormHiddens wrote. The Z fields hold the key and
            // texts as they were when the form was sent. The O fields hold the texts before the
            // user's edits. The names must match on both sides. btn_enter compares current keys
            // with Z; the concurrency check compares Z texts with the database.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z95CarId = (short)(context.localUtil.CToN( cgiGet( "Z95CarId"), ",", "."));
               // The date is read with format code 0, the same code SendCloseFormHiddens uses with
               // DToC, so the Z date comes back as written.
               Z1261CoCaFecVig = context.localUtil.CToD( cgiGet( "Z1261CoCaFecVig"), 0);
               Z1315DCArId = (short)(context.localUtil.CToN( cgiGet( "Z1315DCArId"), ",", "."));
               Z1317DCDepId = (short)(context.localUtil.CToN( cgiGet( "Z1317DCDepId"), ",", "."));
               Z1331DCAPId = (short)(context.localUtil.CToN( cgiGet( "Z1331DCAPId"), ",", "."));
               Z1332DCAPDesc = cgiGet( "Z1332DCAPDesc");
               Z1333DCAPFrecue = cgiGet( "Z1333DCAPFrecue");
               Z1334DCAPPriori = cgiGet( "Z1334DCAPPriori");
               Z1335DCAPIndica = cgiGet( "Z1335DCAPIndica");
               // The O fields restore the pre-edit texts; OnLoadActions3Z166 and the Valid_
               // handlers copy them into the AV variables that S122 compares with the edited
               // values.
               O1335DCAPIndica = cgiGet( "O1335DCAPIndica");
               O1334DCAPPriori = cgiGet( "O1334DCAPPriori");
               O1333DCAPFrecue = cgiGet( "O1333DCAPFrecue");
               O1332DCAPDesc = cgiGet( "O1332DCAPDesc");
               // IsConfirmed and IsModified round-trip as hidden numbers; set_caption reads
               // IsConfirmed to choose the confirm-delete or must-confirm message.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // Mode is read from the posted Mode field, and its value is part of the signed hash
               // checked below.
               Gx_mode = cgiGet( "Mode");
               AV7DCAPId = (short)(context.localUtil.CToN( cgiGet( "vDCAPID"), ",", "."));
               AV9ADCAPDesc = cgiGet( "vADCAPDESC");
               AV10ADCAPFrecuencia = cgiGet( "vADCAPFRECUENCIA");
               AV11ADCAPPrioridad = cgiGet( "vADCAPPRIORIDAD");
               AV12ADCAPIndicadores = cgiGet( "vADCAPINDICADORES");
               // The cargo description is only carried in a hidden field, because the audit text
               // in E123Z2 needs it and it is not an input; the n flag false marks it present.
               A116CarDesc1 = cgiGet( "CARDESC1");
               n116CarDesc1 = false;
               A1332DCAPDesc = cgiGet( edtDCAPDesc_Internalname);
               AssignAttri("", false, "A1332DCAPDesc", A1332DCAPDesc);
               A1333DCAPFrecue = cgiGet( edtDCAPFrecue_Internalname);
               n1333DCAPFrecue = false;
               AssignAttri("", false, "A1333DCAPFrecue", A1333DCAPFrecue);
               A1334DCAPPriori = cgiGet( edtDCAPPriori_Internalname);
               n1334DCAPPriori = false;
               AssignAttri("", false, "A1334DCAPPriori", A1334DCAPPriori);
               A1335DCAPIndica = cgiGet( edtDCAPIndica_Internalname);
               n1335DCAPIndica = false;
               AssignAttri("", false, "A1335DCAPIndica", A1335DCAPIndica);
               // Inputs come back in the locale format. CToN reads "," as the thousands character
               // and "." as the decimal character, so "1,234" becomes 1234.
               A95CarId = (short)(context.localUtil.CToN( cgiGet( edtCarId_Internalname), ",", "."));
               AssignAttri("", false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_CARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A95CarId), "ZZZ9"), context));
               // The visible date box is read with format code 2, unlike the Z date above, because
               // it holds the displayed 99/99/99 text.
               A1261CoCaFecVig = context.localUtil.CToD( cgiGet( edtCoCaFecVig_Internalname), 2);
               AssignAttri("", false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
               GxWebStd.gx_hidden_field( context, "gxhash_COCAFECVIG", GetSecureSignedToken( "", A1261CoCaFecVig, context));
               A1331DCAPId = (short)(context.localUtil.CToN( cgiGet( edtDCAPId_Internalname), ",", "."));
               AssignAttri("", false, "A1331DCAPId", StringUtil.LTrimStr( (decimal)(A1331DCAPId), 4, 0));
               A1317DCDepId = (short)(context.localUtil.CToN( cgiGet( edtDCDepId_Internalname), ",", "."));
               AssignAttri("", false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_DCDEPID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1317DCDepId), "ZZZ9"), context));
               // The combo's current value is taken from the post first, so Valid_ handlers and
               // fix_multi_value_controls later start from what the user selected.
               dynDCArId.CurrentValue = cgiGet( dynDCArId_Internalname);
               A1315DCArId = (short)(NumberUtil.Val( cgiGet( dynDCArId_Internalname), "."));
               AssignAttri("", false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_DCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1315DCArId), "ZZZ9"), context));
               // Rebuilds the signed value list in exactly the order send_integrity_footer_hashes
               // used: salt, then DCAPId formatted ZZZ9, then mode. Changing either side alone
               // makes every post fail with 403.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hsh"+"DCActPrincipal");
               A1331DCAPId = (short)(context.localUtil.CToN( cgiGet( edtDCAPId_Internalname), ",", "."));
               AssignAttri("", false, "A1331DCAPId", StringUtil.LTrimStr( (decimal)(A1331DCAPId), 4, 0));
               forbiddenHiddens.Add("DCAPId", context.localUtil.Format( (decimal)(A1331DCAPId), "ZZZ9"));
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh");
               // The hash is checked when DCAPId equals its Z copy, or in insert mode. On a
               // mismatch the request gets 403, AnyError is set, and the method returns before any
               // foreign-key check or event. Example: Z DCAPId 7 and posted 7 with an altered mode
               // fail; a posted DCAPId 8 against Z 7 outside insert skips the check.
               if ( ( ( A1331DCAPId == Z1331DCAPId ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("dcactprincipal:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403 ;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // Once the hash passes, both foreign-key lookups run against the posted key parts.
               standaloneNotModal( ) ;
            }
            else
            {
               // A GET checks the foreign keys first, then branches on whether the page was opened
               // as a viewer.
               standaloneNotModal( ) ;
               // Viewer: the mode is forced to DSP before anything else, all five key parts
               // including DCAPId come from named parameters, and the record is looked up. Because
               // the mode is already DSP, the insert test below is false and DCAPId is taken from
               // AV7DCAPId. Display mode then disables the buttons and the inputs.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A95CarId = (short)(NumberUtil.Val( GetPar( "CarId"), "."));
                  AssignAttri("", false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_CARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A95CarId), "ZZZ9"), context));
                  A1261CoCaFecVig = context.localUtil.ParseDateParm( GetPar( "CoCaFecVig"));
                  AssignAttri("", false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
                  GxWebStd.gx_hidden_field( context, "gxhash_COCAFECVIG", GetSecureSignedToken( "", A1261CoCaFecVig, context));
                  A1315DCArId = (short)(NumberUtil.Val( GetPar( "DCArId"), "."));
                  AssignAttri("", false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_DCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1315DCArId), "ZZZ9"), context));
                  A1317DCDepId = (short)(NumberUtil.Val( GetPar( "DCDepId"), "."));
                  AssignAttri("", false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_DCDEPID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1317DCDepId), "ZZZ9"), context));
                  A1331DCAPId = (short)(NumberUtil.Val( GetPar( "DCAPId"), "."));
                  AssignAttri("", false, "A1331DCAPId", StringUtil.LTrimStr( (decimal)(A1331DCAPId), 4, 0));
                  getEqualNoModal( ) ;
                  if ( IsIns( )  )
                  {
                     GXt_int1 = A1331DCAPId;
                     new calcdcapid(context ).execute(  A95CarId,  A1261CoCaFecVig,  A1315DCArId,  A1317DCDepId, out  GXt_int1) ;
                     A1331DCAPId = GXt_int1;
                     AssignAttri("", false, "A1331DCAPId", StringUtil.LTrimStr( (decimal)(A1331DCAPId), 4, 0));
                  }
                  else
                  {
                     if ( ! IsIns( )  )
                     {
                        A1331DCAPId = AV7DCAPId;
                        AssignAttri("", false, "A1331DCAPId", StringUtil.LTrimStr( (decimal)(A1331DCAPId), 4, 0));
                     }
                  }
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // Non-viewer GET in display mode: the mode is switched to UPD around the DCAPId
                  // assignment and then restored, so the display path takes DCAPId from AV7DCAPId.
                  // standaloneModal then applies the real mode.
                  if ( IsDsp( ) )
                  {
                     /* Confirm record */
                     sMode166 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( IsIns( )  )
                     {
                        GXt_int1 = A1331DCAPId;
                        new calcdcapid(context ).execute(  A95CarId,  A1261CoCaFecVig,  A1315DCArId,  A1317DCDepId, out  GXt_int1) ;
                        A1331DCAPId = GXt_int1;
                        AssignAttri("", false, "A1331DCAPId", StringUtil.LTrimStr( (decimal)(A1331DCAPId), 4, 0));
                     }
                     else
                     {
                        if ( ! IsIns( )  )
                        {
                           A1331DCAPId = AV7DCAPId;
                           AssignAttri("", false, "A1331DCAPId", StringUtil.LTrimStr( (decimal)(A1331DCAPId), 4, 0));
                        }
                     }
                     Gx_mode = sMode166;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // Outside insert mode the record is read by its full key. If it is missing,
                  // GXM_noinsert is reported on CARID and focus moves there.
                  standaloneModal( ) ;
                  if ( ! IsIns( )  )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound166 == 1 )
                     {
                        // For delete, validation runs immediately on load, so the user sees any
                        // blocking message before pressing Confirm; with no error, focus goes to
                        // the Confirm button.
                        if ( IsDlt( ) )
                        {
                           CONFIRM_3Z0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter2_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CARID");
                        AnyError = 1;
                        GX_FocusControl = edtCarId_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Dispatches the posted event. Only POST requests carry events. The first character of
      /// _EventName is a type code: "M" events are skipped, and "E" names end with a dot, which is
      /// removed. Example: "EENTER." gives type "E" and rest "ENTER."; the rest ends with ".", so
      /// it becomes "ENTER" and calls btn_enter unless the mode is DSP.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name means a plain post with no event, so nothing is dispatched and
            // wbHandled stays as INITTRN left it.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // sEvtType is reused here to hold the last character of the remaining name,
                     // which must be "." for START, AFTER TRN or ENTER to match.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E113Z2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E123Z2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // ENTER does nothing in display mode, so a user who only views a record
                           // cannot start a transaction even if the hidden button is triggered.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                  }
                  // Every event type other than "M" is marked as handled, even names none of the
                  // branches above matched.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only after EndLevel3Z166 has committed and set trnEnded. It shows any end message,
      /// runs E123Z2 (audit and return to the caller), clears the flag, and reapplies the
      /// mode-dependent setup. After an insert, every field is cleared and set up again so a new
      /// DCAPId is computed for the next insert. endTrnMsgTxt is cleared on every call.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               context.GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            E123Z2 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After InitAll3Z166 zeroes DCAPId, standaloneModal in insert mode asks calcdcapid
            // again, so the form is ready for another row under the same four key parts.
            if ( IsIns( )  )
            {
               /* Clear variables for new insertion. */
               InitAll3Z166( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "";
      }

      public GxContentInfo GetContentInfo( )
      {
         return null;
      }

      /// <summary>
      /// In display mode Confirm is hidden. In both display and delete mode every input becomes
      /// read-only, so delete only confirms the loaded values.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( ( IsDsp( ) || IsDlt( )) )
         {
            if ( IsDsp( ) )
            {
               bttBtn_enter2_Visible = 0;
               AssignProp("", false, bttBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter2_Visible), 5, 0), true);
            }
            DisableAttributes3Z166( ) ;
         }
      }

      /// <summary>
      /// Chooses the confirmation text after a successful validation. IsConfirmed must be 1 and
      /// there must be no error. Delete mode gets GXM_confdelete, and every other mode gets
      /// GXM_mustconfirm.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               context.GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               context.GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// Validates without writing. Delete mode runs the delete-time formulas; other modes check
      /// the extended table, which requires a description. IsConfirmed becomes 1 only when no error
      /// was raised, and it travels back through its hidden field.
      /// </summary>
      protected void CONFIRM_3Z0( )
      {
         BeforeValidate3Z166( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls3Z166( ) ;
            }
            else
            {
               CheckExtendedTable3Z166( ) ;
               CloseExtendedTableCursors3Z166( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption3Z0( )
      {
      }

      /// <summary>
      /// Start event, run before any other event. It reads the global session data through
      /// get_sdtglobal. The 116th character of its permissions string, counted from 1, must be "M",
      /// or the Confirm button is hidden and the user cannot save. The OCULTAS key table is hidden
      /// on every request; its fields still post with the form.
      /// </summary>
      protected void E113Z2( )
      {
         /* Start Routine */
         returnInSub = false;
         new get_sdtglobal(context ).execute( out  AV8sdtGlobal) ;
         if ( StringUtil.StrCmp(StringUtil.Substring( AV8sdtGlobal.gxTpr_Permisos, 116, 1), "M") != 0 )
         {
            bttBtn_enter2_Visible = 0;
            AssignProp("", false, bttBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter2_Visible), 5, 0), true);
         }
         tblOcultas_Visible = 0;
         AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
      }

      /// <summary>
      /// After-transaction event. The audit routine is chosen by mode: S112 for INS, S122 for UPD,
      /// S132 for DLT. Each routine sets returnInSub to false, so the return checks pass. The text
      /// goes to auditoria with the code 101 passed by reference. DCAPId and mode are then set as
      /// return parameters, and nUserReturn 1 sends the user back to the calling page. returnInSub
      /// is true on exit.
      /// </summary>
      protected void E123Z2( )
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
         // GXt_int1 is a shared temporary, also used for calcdcapid results, so it is reloaded
         // with 101 right before the audit call.
         GXt_int1 = 101;
         new auditoria(context ).execute( ref  GXt_int1, ref  AV13AudDescripcion) ;
         AssignAttri("", false, "AV13AudDescripcion", AV13AudDescripcion);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AudDescripcion, "")), context));
         // The return parameters and their metadata names must stay in the same order, because the
         // caller receives them positionally as DCAPId, then mode.
         context.setWebReturnParms(new Object[] {(short)AV7DCAPId,(string)Gx_mode});
         context.setWebReturnParmsMetadata(new Object[] {"AV7DCAPId","Gx_mode"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Insert audit. It starts with a fixed phrase, appends each non-blank text field, and then
      /// the key summary. Example: description "Limpieza", blank frequency, priority "Alta" gives
      /// "Agrega actividad principal , Descripción = Limpieza, Prioridad = Alta, Cargo = ...". Each
      /// change is signed again into gxhash_vAUDDESCRIPCION, because the event metadata sends
      /// vAUDDESCRIPCION with a hash.
      /// </summary>
      protected void S112( )
      {
         /* 'CARGA AUDITORIA' Routine */
         returnInSub = false;
         AV13AudDescripcion = "Agrega actividad principal ";
         AssignAttri("", false, "AV13AudDescripcion", AV13AudDescripcion);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AudDescripcion, "")), context));
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1332DCAPDesc)) )
         {
            AV13AudDescripcion = AV13AudDescripcion + ", Descripción = " + StringUtil.Trim( A1332DCAPDesc);
            AssignAttri("", false, "AV13AudDescripcion", AV13AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AudDescripcion, "")), context));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1333DCAPFrecue)) )
         {
            AV13AudDescripcion = AV13AudDescripcion + ", Frecuencia = " + StringUtil.Trim( A1333DCAPFrecue);
            AssignAttri("", false, "AV13AudDescripcion", AV13AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AudDescripcion, "")), context));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1334DCAPPriori)) )
         {
            AV13AudDescripcion = AV13AudDescripcion + ", Prioridad = " + StringUtil.Trim( A1334DCAPPriori);
            AssignAttri("", false, "AV13AudDescripcion", AV13AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AudDescripcion, "")), context));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1335DCAPIndica)) )
         {
            AV13AudDescripcion = AV13AudDescripcion + ", Indicadores = " + StringUtil.Trim( A1335DCAPIndica);
            AssignAttri("", false, "AV13AudDescripcion", AV13AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AudDescripcion, "")), context));
         }
         // Key summary shared by all three audit routines. Str pads each number to 4 characters,
         // so CarId 12 is written as 12 right-aligned with leading spaces, followed by "- " and
         // the trimmed cargo description. The date is written through DToC with format 2 and "/",
         // then the area and department numbers are padded the same way.
         AV13AudDescripcion = AV13AudDescripcion + ", Cargo = " + StringUtil.Str( (decimal)(A95CarId), 4, 0) + "- " + StringUtil.Trim( A116CarDesc1) + ", Vigencia = " + context.localUtil.DToC( A1261CoCaFecVig, 2, "/") + ", Area = " + StringUtil.Str( (decimal)(A1315DCArId), 4, 0) + ", Departamento = " + StringUtil.Str( (decimal)(A1317DCDepId), 4, 0);
         AssignAttri("", false, "AV13AudDescripcion", AV13AudDescripcion);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AudDescripcion, "")), context));
      }

      /// <summary>
      /// Update audit. It opens with the trimmed old description (AV9ADCAPDesc, the pre-edit copy)
      /// and appends only the fields whose current value differs from its AV copy. Example:
      /// AV10ADCAPFrecuencia "Diaria" and A1333DCAPFrecue "Semanal" add ", Frecuencia = Semanal";
      /// unchanged fields add nothing.
      /// </summary>
      protected void S122( )
      {
         /* 'CARGA AUDITORIA' Routine */
         returnInSub = false;
         AV13AudDescripcion = "Modifica actividad principal " + StringUtil.Trim( AV9ADCAPDesc);
         AssignAttri("", false, "AV13AudDescripcion", AV13AudDescripcion);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AudDescripcion, "")), context));
         // The AV copies come from O values that OnLoadActions3Z166 and the Valid_ handlers set,
         // so they hold the values before this edit, not the edited text.
         if ( StringUtil.StrCmp(AV9ADCAPDesc, A1332DCAPDesc) != 0 )
         {
            AV13AudDescripcion = AV13AudDescripcion + ", Descripción = " + StringUtil.Trim( A1332DCAPDesc);
            AssignAttri("", false, "AV13AudDescripcion", AV13AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AudDescripcion, "")), context));
         }
         if ( StringUtil.StrCmp(AV10ADCAPFrecuencia, A1333DCAPFrecue) != 0 )
         {
            AV13AudDescripcion = AV13AudDescripcion + ", Frecuencia = " + StringUtil.Trim( A1333DCAPFrecue);
            AssignAttri("", false, "AV13AudDescripcion", AV13AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AudDescripcion, "")), context));
         }
         if ( StringUtil.StrCmp(AV11ADCAPPrioridad, A1334DCAPPriori) != 0 )
         {
            AV13AudDescripcion = AV13AudDescripcion + ", Prioridad = " + StringUtil.Trim( A1334DCAPPriori);
            AssignAttri("", false, "AV13AudDescripcion", AV13AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AudDescripcion, "")), context));
         }
         if ( StringUtil.StrCmp(AV12ADCAPIndicadores, A1335DCAPIndica) != 0 )
         {
            AV13AudDescripcion = AV13AudDescripcion + ", Indicadores = " + StringUtil.Trim( A1335DCAPIndica);
            AssignAttri("", false, "AV13AudDescripcion", AV13AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AudDescripcion, "")), context));
         }
         AV13AudDescripcion = AV13AudDescripcion + ", Cargo = " + StringUtil.Str( (decimal)(A95CarId), 4, 0) + "- " + StringUtil.Trim( A116CarDesc1) + ", Vigencia = " + context.localUtil.DToC( A1261CoCaFecVig, 2, "/") + ", Area = " + StringUtil.Str( (decimal)(A1315DCArId), 4, 0) + ", Departamento = " + StringUtil.Str( (decimal)(A1317DCDepId), 4, 0);
         AssignAttri("", false, "AV13AudDescripcion", AV13AudDescripcion);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AudDescripcion, "")), context));
      }

      /// <summary>
      /// Delete audit: the fixed phrase with the description, then the same key summary; other text
      /// fields are not listed.
      /// </summary>
      protected void S132( )
      {
         /* 'CARGA AUDITORIA' Routine */
         returnInSub = false;
         AV13AudDescripcion = "Elimina actividad principal, Descripción = " + StringUtil.Trim( A1332DCAPDesc);
         AssignAttri("", false, "AV13AudDescripcion", AV13AudDescripcion);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AudDescripcion, "")), context));
         AV13AudDescripcion = AV13AudDescripcion + ", Cargo = " + StringUtil.Str( (decimal)(A95CarId), 4, 0) + "- " + StringUtil.Trim( A116CarDesc1) + ", Vigencia = " + context.localUtil.DToC( A1261CoCaFecVig, 2, "/") + ", Area = " + StringUtil.Str( (decimal)(A1315DCArId), 4, 0) + ", Departamento = " + StringUtil.Str( (decimal)(A1317DCDepId), 4, 0);
         AssignAttri("", false, "AV13AudDescripcion", AV13AudDescripcion);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AudDescripcion, "")), context));
      }

      /// <summary>
      /// Keeps the Z copies that later checks compare against. With JID 8 or 0, outside insert mode
      /// the four texts come from the T003Z3 buffer (the row just read); in insert mode they come
      /// from the current values, so after an insert Z equals what was stored. JID -8, used after
      /// Load3Z166, copies every current field including the keys and the cargo description.
      /// </summary>
      protected void ZM3Z166( short GX_JID )
      {
         if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z1332DCAPDesc = T003Z3_A1332DCAPDesc[0];
               Z1333DCAPFrecue = T003Z3_A1333DCAPFrecue[0];
               Z1334DCAPPriori = T003Z3_A1334DCAPPriori[0];
               Z1335DCAPIndica = T003Z3_A1335DCAPIndica[0];
            }
            else
            {
               Z1332DCAPDesc = A1332DCAPDesc;
               Z1333DCAPFrecue = A1333DCAPFrecue;
               Z1334DCAPPriori = A1334DCAPPriori;
               Z1335DCAPIndica = A1335DCAPIndica;
            }
         }
         if ( GX_JID == -8 )
         {
            Z1331DCAPId = A1331DCAPId;
            Z1332DCAPDesc = A1332DCAPDesc;
            Z1333DCAPFrecue = A1333DCAPFrecue;
            Z1334DCAPPriori = A1334DCAPPriori;
            Z1335DCAPIndica = A1335DCAPIndica;
            Z95CarId = A95CarId;
            Z1261CoCaFecVig = A1261CoCaFecVig;
            Z1315DCArId = A1315DCArId;
            Z1317DCDepId = A1317DCDepId;
            Z116CarDesc1 = A116CarDesc1;
         }
      }

      /// <summary>
      /// Runs the checks that do not depend on the mode. DCAPId is kept read-only. Then two foreign
      /// keys are checked: CarId must exist in Sicoes_cargos (this read also loads CarDesc1), and
      /// the four-part key must exist in Sicoes_descar. A status of 101 from either cursor, which
      /// this code treats as no row found, adds a ForeignKeyNotFound message and sets AnyError.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtDCAPId_Enabled = 0;
         AssignProp("", false, edtDCAPId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCAPId_Enabled), 5, 0), true);
         edtDCAPId_Enabled = 0;
         AssignProp("", false, edtDCAPId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCAPId_Enabled), 5, 0), true);
         /* Using cursor T003Z4 */
         pr_default.execute(2, new Object[] {A95CarId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Cargos'.", "ForeignKeyNotFound", 1, "CARID");
            AnyError = 1;
         }
         // CarDesc1 and its null flag are copied from the cursor buffer right after the status
         // test, before the cursor is closed.
         A116CarDesc1 = T003Z4_A116CarDesc1[0];
         n116CarDesc1 = T003Z4_n116CarDesc1[0];
         pr_default.close(2);
         /* Using cursor T003Z5 */
         pr_default.execute(3, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
         // The second check targets the parent row the activity belongs to; its message is
         // attached to DCDEPID.
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem("No existe 'Descripción de cargo'.", "ForeignKeyNotFound", 1, "DCDEPID");
            AnyError = 1;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Runs the mode-dependent setup and is called again whenever the mode changes. Confirm is
      /// disabled only in display mode. In insert mode DCAPId is computed by calcdcapid from the
      /// four key parts; in every other mode DCAPId is the requested AV7DCAPId.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter2_Enabled = 0;
            AssignProp("", false, bttBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter2_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_enter2_Enabled = 1;
            AssignProp("", false, bttBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter2_Enabled), 5, 0), true);
         }
         if ( IsIns( )  )
         {
            GXt_int1 = A1331DCAPId;
            new calcdcapid(context ).execute(  A95CarId,  A1261CoCaFecVig,  A1315DCArId,  A1317DCDepId, out  GXt_int1) ;
            A1331DCAPId = GXt_int1;
            AssignAttri("", false, "A1331DCAPId", StringUtil.LTrimStr( (decimal)(A1331DCAPId), 4, 0));
         }
         else
         {
            if ( ! IsIns( )  )
            {
               A1331DCAPId = AV7DCAPId;
               AssignAttri("", false, "A1331DCAPId", StringUtil.LTrimStr( (decimal)(A1331DCAPId), 4, 0));
            }
         }
      }

      /// <summary>
      /// Reads the row joined with its cargo (T003Z6) by the full key. On a hit it sets
      /// RcdFound166, copies the texts and null flags into the current fields, and snapshots all
      /// fields into Z through ZM3Z166(-8). On a miss it leaves the fields and RcdFound166
      /// unchanged. OnLoadActions3Z166 runs in both cases.
      /// </summary>
      protected void Load3Z166( )
      {
         /* Using cursor T003Z6 */
         pr_default.execute(4, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1331DCAPId});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound166 = 1;
            A116CarDesc1 = T003Z6_A116CarDesc1[0];
            n116CarDesc1 = T003Z6_n116CarDesc1[0];
            A1332DCAPDesc = T003Z6_A1332DCAPDesc[0];
            AssignAttri("", false, "A1332DCAPDesc", A1332DCAPDesc);
            A1333DCAPFrecue = T003Z6_A1333DCAPFrecue[0];
            n1333DCAPFrecue = T003Z6_n1333DCAPFrecue[0];
            AssignAttri("", false, "A1333DCAPFrecue", A1333DCAPFrecue);
            A1334DCAPPriori = T003Z6_A1334DCAPPriori[0];
            n1334DCAPPriori = T003Z6_n1334DCAPPriori[0];
            AssignAttri("", false, "A1334DCAPPriori", A1334DCAPPriori);
            A1335DCAPIndica = T003Z6_A1335DCAPIndica[0];
            n1335DCAPIndica = T003Z6_n1335DCAPIndica[0];
            AssignAttri("", false, "A1335DCAPIndica", A1335DCAPIndica);
            ZM3Z166( -8) ;
         }
         pr_default.close(4);
         OnLoadActions3Z166( ) ;
      }

      /// <summary>
      /// Copies the O values (texts before the user's edits) into the AV variables. S122 compares
      /// these AV copies with the edited values, and they post back as the vADCAP* hidden fields.
      /// </summary>
      protected void OnLoadActions3Z166( )
      {
         AV9ADCAPDesc = O1332DCAPDesc;
         AssignAttri("", false, "AV9ADCAPDesc", AV9ADCAPDesc);
         AV10ADCAPFrecuencia = O1333DCAPFrecue;
         AssignAttri("", false, "AV10ADCAPFrecuencia", AV10ADCAPFrecuencia);
         AV11ADCAPPrioridad = O1334DCAPPriori;
         AssignAttri("", false, "AV11ADCAPPrioridad", AV11ADCAPPrioridad);
         AV12ADCAPIndicadores = O1335DCAPIndica;
         AssignAttri("", false, "AV12ADCAPIndicadores", AV12ADCAPIndicadores);
      }

      /// <summary>
      /// Validation run before insert and update. standaloneModal recomputes DCAPId for the current
      /// mode, the AV copies are refreshed from O, and a blank description is rejected with "Falta
      /// descripción" and focus on that box. Frequency, priority and indicators may be blank,
      /// matching their nullable column parameters.
      /// </summary>
      protected void CheckExtendedTable3Z166( )
      {
         nIsDirty_166 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
         AV9ADCAPDesc = O1332DCAPDesc;
         AssignAttri("", false, "AV9ADCAPDesc", AV9ADCAPDesc);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A1332DCAPDesc)) )
         {
            GX_msglist.addItem("Falta descripción", 1, "DCAPDESC");
            AnyError = 1;
            GX_FocusControl = edtDCAPDesc_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         AV10ADCAPFrecuencia = O1333DCAPFrecue;
         AssignAttri("", false, "AV10ADCAPFrecuencia", AV10ADCAPFrecuencia);
         AV11ADCAPPrioridad = O1334DCAPPriori;
         AssignAttri("", false, "AV11ADCAPPrioridad", AV11ADCAPPrioridad);
         AV12ADCAPIndicadores = O1335DCAPIndica;
         AssignAttri("", false, "AV12ADCAPIndicadores", AV12ADCAPIndicadores);
      }

      protected void CloseExtendedTableCursors3Z166( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks only whether a row with the full five-part key exists and sets RcdFound166 to 1 or
      /// 0; btn_enter uses this to choose between update and insert.
      /// </summary>
      protected void GetKey3Z166( )
      {
         /* Using cursor T003Z7 */
         pr_default.execute(5, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1331DCAPId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound166 = 1;
         }
         else
         {
            RcdFound166 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Loads the record for editing or display. The row must be found, and the four non-DCAPId
      /// key parts returned must equal the requested ones; dates are compared after ResetTime, so
      /// any time of day is ignored. The Z copies, current values and O copies are all set from the
      /// row.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T003Z3 */
         pr_default.execute(1, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1331DCAPId});
         if ( (pr_default.getStatus(1) != 101) && ( T003Z3_A95CarId[0] == A95CarId ) && ( DateTimeUtil.ResetTime( T003Z3_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime( A1261CoCaFecVig ) ) && ( T003Z3_A1315DCArId[0] == A1315DCArId ) && ( T003Z3_A1317DCDepId[0] == A1317DCDepId ) )
         {
            // On a hit: Z texts from the row, then current values, then O copies equal to the
            // current values, so a record loaded without edits produces no change lines in the
            // update audit.
            ZM3Z166( 8) ;
            RcdFound166 = 1;
            A1331DCAPId = T003Z3_A1331DCAPId[0];
            AssignAttri("", false, "A1331DCAPId", StringUtil.LTrimStr( (decimal)(A1331DCAPId), 4, 0));
            A1332DCAPDesc = T003Z3_A1332DCAPDesc[0];
            AssignAttri("", false, "A1332DCAPDesc", A1332DCAPDesc);
            A1333DCAPFrecue = T003Z3_A1333DCAPFrecue[0];
            n1333DCAPFrecue = T003Z3_n1333DCAPFrecue[0];
            AssignAttri("", false, "A1333DCAPFrecue", A1333DCAPFrecue);
            A1334DCAPPriori = T003Z3_A1334DCAPPriori[0];
            n1334DCAPPriori = T003Z3_n1334DCAPPriori[0];
            AssignAttri("", false, "A1334DCAPPriori", A1334DCAPPriori);
            A1335DCAPIndica = T003Z3_A1335DCAPIndica[0];
            n1335DCAPIndica = T003Z3_n1335DCAPIndica[0];
            AssignAttri("", false, "A1335DCAPIndica", A1335DCAPIndica);
            O1335DCAPIndica = A1335DCAPIndica;
            n1335DCAPIndica = false;
            AssignAttri("", false, "A1335DCAPIndica", A1335DCAPIndica);
            O1334DCAPPriori = A1334DCAPPriori;
            n1334DCAPPriori = false;
            AssignAttri("", false, "A1334DCAPPriori", A1334DCAPPriori);
            O1333DCAPFrecue = A1333DCAPFrecue;
            n1333DCAPFrecue = false;
            AssignAttri("", false, "A1333DCAPFrecue", A1333DCAPFrecue);
            O1332DCAPDesc = A1332DCAPDesc;
            AssignAttri("", false, "A1332DCAPDesc", A1332DCAPDesc);
            Z95CarId = A95CarId;
            Z1261CoCaFecVig = A1261CoCaFecVig;
            Z1315DCArId = A1315DCArId;
            Z1317DCDepId = A1317DCDepId;
            Z1331DCAPId = A1331DCAPId;
            // Load3Z166 runs with the mode set to DSP, and the caller's mode is restored
            // afterwards. If Load raised an error, the record counts as not found and its non-key
            // fields are cleared.
            sMode166 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load3Z166( ) ;
            if ( AnyError == 1 )
            {
               RcdFound166 = 0;
               InitializeNonKey3Z166( ) ;
            }
            Gx_mode = sMode166;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss the non-key fields are cleared. standaloneModal runs as DSP, so DCAPId is
            // taken from AV7DCAPId rather than recomputed, and then the mode is restored.
            RcdFound166 = 0;
            InitializeNonKey3Z166( ) ;
            sMode166 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode166;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Runs the existence check and then the full read, leaving RcdFound166 set by the full read.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey3Z166( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Steps to the next DCAPId within the same four-part group. T003Z8 returns rows with a
      /// greater DCAPId in ascending order. The loop skips rows that are not greater and still in
      /// the group, then the first matching row is taken. Example: current 3 and a group of 1, 4, 7
      /// gives 4 with RcdFound166 1. When nothing follows, RcdFound166 stays 0 and DCAPId is
      /// unchanged.
      /// </summary>
      protected void move_next( )
      {
         RcdFound166 = 0;
         /* Using cursor T003Z8 */
         pr_default.execute(6, new Object[] {A1331DCAPId, A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
         if ( (pr_default.getStatus(6) != 101) )
         {
            while ( (pr_default.getStatus(6) != 101) && ( T003Z8_A1331DCAPId[0] < A1331DCAPId ) && ( T003Z8_A95CarId[0] == A95CarId ) && ( DateTimeUtil.ResetTime( T003Z8_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime( A1261CoCaFecVig ) ) && ( T003Z8_A1315DCArId[0] == A1315DCArId ) && ( T003Z8_A1317DCDepId[0] == A1317DCDepId ) )
            {
               pr_default.readNext(6);
            }
            if ( (pr_default.getStatus(6) != 101) && ( T003Z8_A1331DCAPId[0] > A1331DCAPId ) && ( T003Z8_A95CarId[0] == A95CarId ) && ( DateTimeUtil.ResetTime( T003Z8_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime( A1261CoCaFecVig ) ) && ( T003Z8_A1315DCArId[0] == A1315DCArId ) && ( T003Z8_A1317DCDepId[0] == A1317DCDepId ) )
            {
               A1331DCAPId = T003Z8_A1331DCAPId[0];
               AssignAttri("", false, "A1331DCAPId", StringUtil.LTrimStr( (decimal)(A1331DCAPId), 4, 0));
               RcdFound166 = 1;
            }
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Mirror of move_next: T003Z9 returns smaller DCAPIds in descending order, so current 3 in a
      /// group of 1, 2, 5 moves to 2; with nothing smaller, RcdFound166 stays 0.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound166 = 0;
         /* Using cursor T003Z9 */
         pr_default.execute(7, new Object[] {A1331DCAPId, A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            while ( (pr_default.getStatus(7) != 101) && ( T003Z9_A1331DCAPId[0] > A1331DCAPId ) && ( T003Z9_A95CarId[0] == A95CarId ) && ( DateTimeUtil.ResetTime( T003Z9_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime( A1261CoCaFecVig ) ) && ( T003Z9_A1315DCArId[0] == A1315DCArId ) && ( T003Z9_A1317DCDepId[0] == A1317DCDepId ) )
            {
               pr_default.readNext(7);
            }
            if ( (pr_default.getStatus(7) != 101) && ( T003Z9_A1331DCAPId[0] < A1331DCAPId ) && ( T003Z9_A95CarId[0] == A95CarId ) && ( DateTimeUtil.ResetTime( T003Z9_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime( A1261CoCaFecVig ) ) && ( T003Z9_A1315DCArId[0] == A1315DCArId ) && ( T003Z9_A1317DCDepId[0] == A1317DCDepId ) )
            {
               A1331DCAPId = T003Z9_A1331DCAPId[0];
               AssignAttri("", false, "A1331DCAPId", StringUtil.LTrimStr( (decimal)(A1331DCAPId), 4, 0));
               RcdFound166 = 1;
            }
         }
         pr_default.close(7);
      }

      /// <summary>
      /// ENTER handler. In insert mode it inserts. Otherwise, if the row exists, any key part
      /// differing from its Z copy is rejected with GXM_getbeforeupd and DCAPId is restored from Z;
      /// delete mode deletes; other modes update. If the row is missing, a changed key inserts, an
      /// unchanged key in UPD mode reports GXM_recdeleted, and other modes insert. A success in a
      /// data mode sets nUserReturn so the page returns to its caller.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // The existence check must run before the mode branches, because RcdFound166 decides
         // between the update, delete and insert paths.
         GetKey3Z166( ) ;
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edtDCAPDesc_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert3Z166( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound166 == 1 )
            {
               // Rejects an update or delete when any of the five key parts differs from the
               // values the form was loaded with, so a changed hidden key cannot redirect the
               // write to another row.
               if ( ( A95CarId != Z95CarId ) || ( DateTimeUtil.ResetTime( A1261CoCaFecVig ) != DateTimeUtil.ResetTime( Z1261CoCaFecVig ) ) || ( A1315DCArId != Z1315DCArId ) || ( A1317DCDepId != Z1317DCDepId ) || ( A1331DCAPId != Z1331DCAPId ) )
               {
                  A1331DCAPId = Z1331DCAPId;
                  AssignAttri("", false, "A1331DCAPId", StringUtil.LTrimStr( (decimal)(A1331DCAPId), 4, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CARID");
                  AnyError = 1;
                  GX_FocusControl = edtCarId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  // After the delete, AfterTrn runs here, and again at the end of btn_enter; the
                  // first call resets trnEnded, so the second only clears endTrnMsgTxt.
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtDCAPDesc_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update3Z166( ) ;
                  GX_FocusControl = edtDCAPDesc_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No row exists: when the key differs from the loaded one, the request is treated
               // as a new row and inserted under the posted key.
               if ( ( A95CarId != Z95CarId ) || ( DateTimeUtil.ResetTime( A1261CoCaFecVig ) != DateTimeUtil.ResetTime( Z1261CoCaFecVig ) ) || ( A1315DCArId != Z1315DCArId ) || ( A1317DCDepId != Z1317DCDepId ) || ( A1331DCAPId != Z1331DCAPId ) )
               {
                  GX_FocusControl = edtDCAPDesc_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  /* Insert record */
                  Insert3Z166( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key matches what was loaded but the row is gone; in update mode this is
                  // reported as GXM_recdeleted instead of silently inserting.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CARID");
                     AnyError = 1;
                     GX_FocusControl = edtCarId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     GX_FocusControl = edtDCAPDesc_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     /* Insert record */
                     Insert3Z166( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs the audit and return steps when EndLevel3Z166 marked the transaction as
         // ended.
         AfterTrn( ) ;
         if ( (IsIns()||IsUpd()||IsDlt()) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Same key-change guard as the update path (GXM_getbeforedlt, DCAPId restored from Z); when
      /// the key is unchanged it deletes and runs AfterTrn.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( A95CarId != Z95CarId ) || ( DateTimeUtil.ResetTime( A1261CoCaFecVig ) != DateTimeUtil.ResetTime( Z1261CoCaFecVig ) ) || ( A1315DCArId != Z1315DCArId ) || ( A1317DCDepId != Z1317DCDepId ) || ( A1331DCAPId != Z1331DCAPId ) )
         {
            A1331DCAPId = Z1331DCAPId;
            AssignAttri("", false, "A1331DCAPId", StringUtil.LTrimStr( (decimal)(A1331DCAPId), 4, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CARID");
            AnyError = 1;
            GX_FocusControl = edtCarId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtDCAPDesc_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Optimistic check for update and delete; insert mode skips it. T003Z2 reads the row again
      /// with an update lock. A status of 103 is reported with the lock message. A status of 101
      /// (row gone), or any of the four texts differing from its Z copy, logs each changed column
      /// and reports GXM_waschg. Example: Z description "A" against stored "B" fails with
      /// RecordWasChanged.
      /// </summary>
      protected void CheckOptimisticConcurrency3Z166( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T003Z2 */
            pr_default.execute(0, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1331DCAPId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DCActPri"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1332DCAPDesc, T003Z2_A1332DCAPDesc[0]) != 0 ) || ( StringUtil.StrCmp(Z1333DCAPFrecue, T003Z2_A1333DCAPFrecue[0]) != 0 ) || ( StringUtil.StrCmp(Z1334DCAPPriori, T003Z2_A1334DCAPPriori[0]) != 0 ) || ( StringUtil.StrCmp(Z1335DCAPIndica, T003Z2_A1335DCAPIndica[0]) != 0 ) )
            {
               // Each differing column is logged separately with its old Z value and current
               // stored value before the single user message.
               if ( StringUtil.StrCmp(Z1332DCAPDesc, T003Z2_A1332DCAPDesc[0]) != 0 )
               {
                  GXUtil.WriteLog("dcactprincipal:[seudo value changed for attri]"+"DCAPDesc");
                  GXUtil.WriteLogRaw("Old: ",Z1332DCAPDesc);
                  GXUtil.WriteLogRaw("Current: ",T003Z2_A1332DCAPDesc[0]);
               }
               if ( StringUtil.StrCmp(Z1333DCAPFrecue, T003Z2_A1333DCAPFrecue[0]) != 0 )
               {
                  GXUtil.WriteLog("dcactprincipal:[seudo value changed for attri]"+"DCAPFrecue");
                  GXUtil.WriteLogRaw("Old: ",Z1333DCAPFrecue);
                  GXUtil.WriteLogRaw("Current: ",T003Z2_A1333DCAPFrecue[0]);
               }
               if ( StringUtil.StrCmp(Z1334DCAPPriori, T003Z2_A1334DCAPPriori[0]) != 0 )
               {
                  GXUtil.WriteLog("dcactprincipal:[seudo value changed for attri]"+"DCAPPriori");
                  GXUtil.WriteLogRaw("Old: ",Z1334DCAPPriori);
                  GXUtil.WriteLogRaw("Current: ",T003Z2_A1334DCAPPriori[0]);
               }
               if ( StringUtil.StrCmp(Z1335DCAPIndica, T003Z2_A1335DCAPIndica[0]) != 0 )
               {
                  GXUtil.WriteLog("dcactprincipal:[seudo value changed for attri]"+"DCAPIndica");
                  GXUtil.WriteLogRaw("Old: ",Z1335DCAPIndica);
                  GXUtil.WriteLogRaw("Current: ",T003Z2_A1335DCAPIndica[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"DCActPri"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Insert sequence, stopping at the first error. Hooks and the extended check run first.
      /// ZM3Z166(0) copies the current values into Z, the concurrency check is skipped in insert
      /// mode, then the INSERT runs. On success the DCActPri smart cache entry is marked as
      /// updated. EndLevel3Z166 commits or rolls back; it is reached only when validation passed.
      /// </summary>
      protected void Insert3Z166( )
      {
         BeforeValidate3Z166( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3Z166( ) ;
         }
         if ( AnyError == 0 )
         {
            // In insert mode ZM3Z166(0) copies the entered texts into Z, so the hidden Z values
            // after the insert match the stored row.
            ZM3Z166( 0) ;
            CheckOptimisticConcurrency3Z166( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3Z166( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert3Z166( ) ;
                  // The insert values follow prmT003Z10's order, with each nullable text's null
                  // flag placed just before its value. The empty null flags come from
                  // InitializeNonKey3Z166 or from the post, so blanks go in as empty text.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T003Z10 */
                     pr_default.execute(8, new Object[] {A1331DCAPId, A1332DCAPDesc, n1333DCAPFrecue, A1333DCAPFrecue, n1334DCAPPriori, A1334DCAPPriori, n1335DCAPIndica, A1335DCAPIndica, A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
                     pr_default.close(8);
                     // The smart cache for DCActPri is marked as updated after the statement,
                     // whatever its status.
                     dsDefault.SmartCacheProvider.SetUpdated("DCActPri");
                     // Status 1 from the insert is reported as DuplicatePrimaryKey, which can
                     // happen when two users get the same DCAPId from calcdcapid.
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( (IsIns()||IsUpd()||IsDlt()) )
                        {
                           context.nUserReturn = 1;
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
               // When the concurrency check fails, the stored row is reloaded into the fields so
               // the user sees its current values.
               Load3Z166( ) ;
            }
            // Commits or rolls back depending on AnyError, and marks the transaction as ended on
            // success.
            EndLevel3Z166( ) ;
         }
         CloseExtendedTableCursors3Z166( ) ;
      }

      /// <summary>
      /// Update sequence: hooks, extended check, concurrency check against the Z copies, then an
      /// UPDATE of the four texts where the five-part key matches. The parameters follow
      /// prmT003Z11's order with the null flags before each nullable value. A status of 103 reports
      /// a lock, and EndLevel3Z166 then commits or rolls back.
      /// </summary>
      protected void Update3Z166( )
      {
         BeforeValidate3Z166( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3Z166( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3Z166( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3Z166( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate3Z166( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T003Z11 */
                     pr_default.execute(9, new Object[] {A1332DCAPDesc, n1333DCAPFrecue, A1333DCAPFrecue, n1334DCAPPriori, A1334DCAPPriori, n1335DCAPIndica, A1335DCAPIndica, A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1331DCAPId});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("DCActPri");
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DCActPri"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate3Z166 runs between the UPDATE and the success test.
                     DeferredUpdate3Z166( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( (IsIns()||IsUpd()||IsDlt()) )
                        {
                           context.nUserReturn = 1;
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
            EndLevel3Z166( ) ;
         }
         CloseExtendedTableCursors3Z166( ) ;
      }

      protected void DeferredUpdate3Z166( )
      {
      }

      /// <summary>
      /// Delete sequence: hooks, concurrency check, delete formulas, then a DELETE by the full key.
      /// EndLevel3Z166 runs with the mode temporarily set to DLT, so it closes the locked read
      /// cursor, and then the mode is restored.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate3Z166( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3Z166( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls3Z166( ) ;
            AfterConfirm3Z166( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete3Z166( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T003Z12 */
                  pr_default.execute(10, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1331DCAPId});
                  pr_default.close(10);
                  dsDefault.SmartCacheProvider.SetUpdated("DCActPri");
                  if ( AnyError == 0 )
                  {
                     if ( (IsIns()||IsUpd()||IsDlt()) )
                     {
                        context.nUserReturn = 1;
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
         sMode166 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel3Z166( ) ;
         Gx_mode = sMode166;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Runs standaloneModal so DCAPId follows the mode, then, when there is no error, refreshes
      /// the AV copies from the O values; S132 and the AFTER TRN event read these copies.
      /// </summary>
      protected void OnDeleteControls3Z166( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Delete mode formulas */
            AV9ADCAPDesc = O1332DCAPDesc;
            AssignAttri("", false, "AV9ADCAPDesc", AV9ADCAPDesc);
            AV10ADCAPFrecuencia = O1333DCAPFrecue;
            AssignAttri("", false, "AV10ADCAPFrecuencia", AV10ADCAPFrecuencia);
            AV11ADCAPPrioridad = O1334DCAPPriori;
            AssignAttri("", false, "AV11ADCAPPrioridad", AV11ADCAPPrioridad);
            AV12ADCAPIndicadores = O1335DCAPIndica;
            AssignAttri("", false, "AV12ADCAPIndicadores", AV12ADCAPIndicadores);
         }
      }

      /// <summary>
      /// Ends a write. The locked read cursor is closed outside insert mode. With no error the data
      /// stores are committed under this page's name and trnEnded is set, so AfterTrn runs the
      /// audit; otherwise they are rolled back. IsModified is cleared either way. On error the
      /// redirect target and the return flag are cleared so the page redisplays with its messages.
      /// </summary>
      protected void EndLevel3Z166( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete3Z166( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            // The commit covers every statement since the last commit in this context, including
            // the locked read, so the update lock taken by T003Z2 is released here.
            context.CommitDataStores("dcactprincipal",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues3Z0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            context.RollbackDataStores("dcactprincipal",pr_default);
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Starts an ascending scan of the DCAPIds in one four-part group with cursor 11. RcdFound166
      /// is 1 while a row is current, and ScanNext3Z166 moves forward. The caller must end with
      /// ScanEnd3Z166 to close the cursor.
      /// </summary>
      public void ScanStart3Z166( )
      {
         /* Using cursor T003Z13 */
         pr_default.execute(11, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
         RcdFound166 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound166 = 1;
            A1331DCAPId = T003Z13_A1331DCAPId[0];
            AssignAttri("", false, "A1331DCAPId", StringUtil.LTrimStr( (decimal)(A1331DCAPId), 4, 0));
         }
      }

      protected void ScanNext3Z166( )
      {
         pr_default.readNext(11);
         RcdFound166 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound166 = 1;
            A1331DCAPId = T003Z13_A1331DCAPId[0];
            AssignAttri("", false, "A1331DCAPId", StringUtil.LTrimStr( (decimal)(A1331DCAPId), 4, 0));
         }
      }

      protected void ScanEnd3Z166( )
      {
         pr_default.close(11);
      }

      /// <summary>
      /// Empty hooks called at fixed points: AfterConfirm and BeforeInsert, BeforeUpdate or
      /// BeforeDelete inside the write, BeforeComplete in EndLevel3Z166 before the commit. Code
      /// added to them runs inside the transaction and can stop it by setting AnyError.
      /// </summary>
      protected void AfterConfirm3Z166( )
      {
      }

      protected void BeforeInsert3Z166( )
      {
      }

      protected void BeforeUpdate3Z166( )
      {
      }

      protected void BeforeDelete3Z166( )
      {
      }

      protected void BeforeComplete3Z166( )
      {
      }

      /// <summary>
      /// Called first by insert, update, delete and CONFIRM_3Z0; setting AnyError here would stop
      /// each of them before any database access.
      /// </summary>
      protected void BeforeValidate3Z166( )
      {
      }

      /// <summary>
      /// Makes every input read-only in display and delete modes, including the combo. Both the
      /// server flags and the client properties are set, so Draw and Ajax responses agree.
      /// </summary>
      protected void DisableAttributes3Z166( )
      {
         edtDCAPDesc_Enabled = 0;
         AssignProp("", false, edtDCAPDesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCAPDesc_Enabled), 5, 0), true);
         edtDCAPFrecue_Enabled = 0;
         AssignProp("", false, edtDCAPFrecue_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCAPFrecue_Enabled), 5, 0), true);
         edtDCAPPriori_Enabled = 0;
         AssignProp("", false, edtDCAPPriori_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCAPPriori_Enabled), 5, 0), true);
         edtDCAPIndica_Enabled = 0;
         AssignProp("", false, edtDCAPIndica_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCAPIndica_Enabled), 5, 0), true);
         edtCarId_Enabled = 0;
         AssignProp("", false, edtCarId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarId_Enabled), 5, 0), true);
         edtCoCaFecVig_Enabled = 0;
         AssignProp("", false, edtCoCaFecVig_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCoCaFecVig_Enabled), 5, 0), true);
         edtDCAPId_Enabled = 0;
         AssignProp("", false, edtDCAPId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCAPId_Enabled), 5, 0), true);
         edtDCDepId_Enabled = 0;
         AssignProp("", false, edtDCDepId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCDepId_Enabled), 5, 0), true);
         dynDCArId.Enabled = 0;
         AssignProp("", false, dynDCArId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynDCArId.Enabled), 5, 0), true);
      }

      /// <summary>
      /// Signs the four key parts again (all but DCAPId); its content is identical to the first
      /// lines of send_integrity_footer_hashes.
      /// </summary>
      protected void send_integrity_lvl_hashes3Z166( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_CARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A95CarId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_COCAFECVIG", GetSecureSignedToken( "", A1261CoCaFecVig, context));
         GxWebStd.gx_hidden_field( context, "gxhash_DCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1315DCArId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_DCDEPID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1317DCDepId), "ZZZ9"), context));
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues3Z0( )
      {
      }

      /// <summary>
      /// Writes the page head from the form's meta and meta-equiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, styles and scripts, then opens the body and the form. The form action is
      /// the page URL plus an encrypted query string built from the key parts and the mode, so the
      /// next post reaches INITTRN with the same record. json2.js is added only when GetBrowserType
      /// returns 1 or 5 and the browser version is exactly "7.0".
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
         // A non-empty sDynURL becomes a BASE element so relative links resolve against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202512311374148", false, true);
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
         // data-HasEnter is true here, as HasEnterEvent returns true, so pressing Enter submits
         // through the ENTER event.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body starts fully transparent with both the -moz-opacity and opacity properties.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines( 1);
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The positional string is the page name followed by CarId, date, DCArId, DCDepId,
         // AV7DCAPId and mode, joined by commas and URL-encoded one by one. Example: 12, the date,
         // 3, 5, 7 and "UPD" give "dcactprincipal.aspx12,<date>,3,5,7,UPD". A 6-character checksum
         // is appended and the whole text is encrypted with the session key, which INITTRN
         // reverses.
         GXEncryptionTmp = "dcactprincipal.aspx"+UrlEncode(StringUtil.LTrimStr(A95CarId,4,0)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(A1261CoCaFecVig)) + "," + UrlEncode(StringUtil.LTrimStr(A1315DCArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1317DCDepId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV7DCAPId,4,0)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" "+"name=\"MAINFORM\""+" method=\"post\" "+"tabindex=-1  "+"class=\"Form\" "+"data-gx-class=\""+"Form"+"\" "+"novalidate "+"action=\""+formatLink("dcactprincipal.aspx")+"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         // The three event hidden fields start empty; the client fills them before a post, and
         // Process reads them as _EventName, _EventGridId and _EventRowId.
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
      /// Signs the four key parts and computes hsh over the salt, DCAPId and mode with the session
      /// key. standaloneStartupServer rebuilds the same list in the same order on POST. The values
      /// are logged as JSON each time they are sent.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_CARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A95CarId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_COCAFECVIG", GetSecureSignedToken( "", A1261CoCaFecVig, context));
         GxWebStd.gx_hidden_field( context, "gxhash_DCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1315DCArId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_DCDEPID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1317DCDepId), "ZZZ9"), context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"DCActPrincipal");
         forbiddenHiddens.Add("DCAPId", context.localUtil.Format( (decimal)(A1331DCAPId), "ZZZ9"));
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("dcactprincipal:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes the state a post needs. Every name here is read back by cgiGet in
      /// standaloneStartupServer: the Z and O copies, IsConfirmed, IsModified, Mode, vDCAPID, the
      /// vADCAP* copies and CARDESC1. Mode is written twice, as Mode and vMODE, each with its own
      /// signed hash; the event metadata refers to vMODE.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // Numbers are written with NToC, 4 digits and no thousands separator, so CToN on the next
         // post reads them back exactly.
         GxWebStd.gx_hidden_field( context, "Z95CarId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z95CarId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1261CoCaFecVig", context.localUtil.DToC( Z1261CoCaFecVig, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1315DCArId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1315DCArId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1317DCDepId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1317DCDepId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1331DCAPId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1331DCAPId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1332DCAPDesc", StringUtil.RTrim( Z1332DCAPDesc));
         GxWebStd.gx_hidden_field( context, "Z1333DCAPFrecue", StringUtil.RTrim( Z1333DCAPFrecue));
         GxWebStd.gx_hidden_field( context, "Z1334DCAPPriori", StringUtil.RTrim( Z1334DCAPPriori));
         GxWebStd.gx_hidden_field( context, "Z1335DCAPIndica", StringUtil.RTrim( Z1335DCAPIndica));
         // O copies carry the pre-edit texts to the next request so the AV comparison values
         // survive across posts.
         GxWebStd.gx_hidden_field( context, "O1335DCAPIndica", StringUtil.RTrim( O1335DCAPIndica));
         GxWebStd.gx_hidden_field( context, "O1334DCAPPriori", StringUtil.RTrim( O1334DCAPPriori));
         GxWebStd.gx_hidden_field( context, "O1333DCAPFrecue", StringUtil.RTrim( O1333DCAPFrecue));
         GxWebStd.gx_hidden_field( context, "O1332DCAPDesc", StringUtil.RTrim( O1332DCAPDesc));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vAUDDESCRIPCION", StringUtil.RTrim( AV13AudDescripcion));
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AudDescripcion, "")), context));
         // vDCAPID carries the requested DCAPId, not the record's DCAPId, and is restored into
         // AV7DCAPId on POST.
         GxWebStd.gx_hidden_field( context, "vDCAPID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7DCAPId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vADCAPDESC", StringUtil.RTrim( AV9ADCAPDesc));
         GxWebStd.gx_hidden_field( context, "vADCAPFRECUENCIA", StringUtil.RTrim( AV10ADCAPFrecuencia));
         GxWebStd.gx_hidden_field( context, "vADCAPPRIORIDAD", StringUtil.RTrim( AV11ADCAPPrioridad));
         GxWebStd.gx_hidden_field( context, "vADCAPINDICADORES", StringUtil.RTrim( AV12ADCAPIndicadores));
         GxWebStd.gx_hidden_field( context, "CARDESC1", StringUtil.RTrim( A116CarDesc1));
      }

      /// <summary>
      /// Closes the form: hidden state first, then the focus placeholder, encryption key, security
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
      /// Runs the startup sequence for the caller and returns 1 when the request is in Ajax call
      /// mode, 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the form in a div whose class is "gx-ct-body", then the form class with "-fx"
      /// appended. Example: an empty Form.Class gives "gx-ct-body Form-fx".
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
      /// Event dispatch for this data area goes straight to Process.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process();
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the same encrypted link as the form action, so a link back to this page reopens the
      /// current key and mode; the session key is decrypted again from the cookie first.
      /// </summary>
      public override string GetSelfLink( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "dcactprincipal.aspx"+UrlEncode(StringUtil.LTrimStr(A95CarId,4,0)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(A1261CoCaFecVig)) + "," + UrlEncode(StringUtil.LTrimStr(A1315DCArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1317DCDepId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV7DCAPId,4,0)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode));
         return formatLink("dcactprincipal.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         return "DCActPrincipal" ;
      }

      public override string GetPgmdesc( )
      {
         return "Actividad principal" ;
      }

      /// <summary>
      /// Blanks every non-key value: the AV copies, the current texts with their null flags set to
      /// false, the O copies and the Z texts. The key fields are untouched, so the form keeps
      /// pointing at the same row.
      /// </summary>
      protected void InitializeNonKey3Z166( )
      {
         AV9ADCAPDesc = "";
         AssignAttri("", false, "AV9ADCAPDesc", AV9ADCAPDesc);
         AV10ADCAPFrecuencia = "";
         AssignAttri("", false, "AV10ADCAPFrecuencia", AV10ADCAPFrecuencia);
         AV11ADCAPPrioridad = "";
         AssignAttri("", false, "AV11ADCAPPrioridad", AV11ADCAPPrioridad);
         AV12ADCAPIndicadores = "";
         AssignAttri("", false, "AV12ADCAPIndicadores", AV12ADCAPIndicadores);
         A1332DCAPDesc = "";
         AssignAttri("", false, "A1332DCAPDesc", A1332DCAPDesc);
         A1333DCAPFrecue = "";
         n1333DCAPFrecue = false;
         AssignAttri("", false, "A1333DCAPFrecue", A1333DCAPFrecue);
         A1334DCAPPriori = "";
         n1334DCAPPriori = false;
         AssignAttri("", false, "A1334DCAPPriori", A1334DCAPPriori);
         A1335DCAPIndica = "";
         n1335DCAPIndica = false;
         AssignAttri("", false, "A1335DCAPIndica", A1335DCAPIndica);
         // The O copies are set from the now-empty current texts, so the next update audit
         // compares against blanks.
         O1335DCAPIndica = A1335DCAPIndica;
         n1335DCAPIndica = false;
         AssignAttri("", false, "A1335DCAPIndica", A1335DCAPIndica);
         O1334DCAPPriori = A1334DCAPPriori;
         n1334DCAPPriori = false;
         AssignAttri("", false, "A1334DCAPPriori", A1334DCAPPriori);
         O1333DCAPFrecue = A1333DCAPFrecue;
         n1333DCAPFrecue = false;
         AssignAttri("", false, "A1333DCAPFrecue", A1333DCAPFrecue);
         O1332DCAPDesc = A1332DCAPDesc;
         AssignAttri("", false, "A1332DCAPDesc", A1332DCAPDesc);
         Z1332DCAPDesc = "";
         Z1333DCAPFrecue = "";
         Z1334DCAPPriori = "";
         Z1335DCAPIndica = "";
      }

      /// <summary>
      /// Clears DCAPId as well as the non-key fields; AfterTrn uses it after an insert so that
      /// standaloneModal can compute a new DCAPId.
      /// </summary>
      protected void InitAll3Z166( )
      {
         A1331DCAPId = 0;
         AssignAttri("", false, "A1331DCAPId", StringUtil.LTrimStr( (decimal)(A1331DCAPId), 4, 0));
         InitializeNonKey3Z166( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Adds the calendar and theme style sheets, then every script in Form.Jscriptsrc, counting
      /// from 1. For SPA requests output is switched on for these writes and switched off
      /// afterwards only if it was off before.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202512311374156", true, true);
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
      /// Adds the shared messages script and this page's own script after the form is closed.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("dcactprincipal.js", "?202512311374157", false, true);
      }

      /// <summary>
      /// Each internal name is the HTML id of a control and the key cgiGet reads on POST. The event
      /// metadata uses the same names in its fld entries (for example DCAPDESC), so a rename must
      /// be made in all three places.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblockprtdes_Internalname = "TEXTBLOCKPRTDES";
         edtDCAPDesc_Internalname = "DCAPDESC";
         lblTextblockprtdes2_Internalname = "TEXTBLOCKPRTDES2";
         edtDCAPFrecue_Internalname = "DCAPFRECUE";
         lblTextblockprtdes3_Internalname = "TEXTBLOCKPRTDES3";
         edtDCAPPriori_Internalname = "DCAPPRIORI";
         lblTextblockprtdes4_Internalname = "TEXTBLOCKPRTDES4";
         edtDCAPIndica_Internalname = "DCAPINDICA";
         tblTable5_Internalname = "TABLE5";
         bttBtn_enter2_Internalname = "BTN_ENTER2";
         bttBtn_cancel2_Internalname = "BTN_CANCEL2";
         tblTable4_Internalname = "TABLE4";
         tblTable3_Internalname = "TABLE3";
         edtCarId_Internalname = "CARID";
         edtCoCaFecVig_Internalname = "COCAFECVIG";
         edtDCAPId_Internalname = "DCAPID";
         edtDCDepId_Internalname = "DCDEPID";
         dynDCArId_Internalname = "DCARID";
         tblOcultas_Internalname = "OCULTAS";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the per-request defaults. The key fields and the combo are read-only, the four text
      /// inputs are editable, Confirm and Cancel are visible, and OCULTAS is visible until E113Z2
      /// hides it. Text is black (0x0) on white (0xFFFFFF).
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
         Form.Textcolor = (int)(0x0);
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Actividad principal";
         dynDCArId_Jsonclick = "";
         dynDCArId.Enabled = 0;
         edtDCDepId_Jsonclick = "";
         edtDCDepId_Enabled = 0;
         edtDCAPId_Jsonclick = "";
         edtDCAPId_Enabled = 0;
         edtCoCaFecVig_Jsonclick = "";
         edtCoCaFecVig_Enabled = 0;
         edtCarId_Jsonclick = "";
         edtCarId_Enabled = 0;
         tblOcultas_Visible = 1;
         bttBtn_cancel2_Visible = 1;
         bttBtn_enter2_Enabled = 1;
         bttBtn_enter2_Visible = 1;
         edtDCAPIndica_Enabled = 1;
         edtDCAPPriori_Jsonclick = "";
         edtDCAPPriori_Enabled = 1;
         edtDCAPFrecue_Jsonclick = "";
         edtDCAPFrecue_Enabled = 1;
         edtDCAPDesc_Enabled = 1;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Writes the area list as JSON for a dynamic combo refresh. Example: areas 5 "Compras" and 3
      /// "Ventas", ordered by description, give [[{"c":"5","d":"Compras"},{"c":"3","d":"Ventas"}]].
      /// An empty list gives [[],101]. Outside Ajax the response is marked no-store.
      /// </summary>
      protected void GXDLADCARID3Z1( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLADCARID_data3Z1() ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // gxwrpcisep is put before each item and becomes a comma after the first, so items are
            // comma-separated without a leading comma on the first call.
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"" + "}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]");
      }

      /// <summary>
      /// Reloads the area items into the combo. Existing items are removed first, except during an
      /// Ajax refresh. Codes go through Val, Str and Trim, so "03" becomes "3", matching how the
      /// selected value is formatted elsewhere.
      /// </summary>
      protected void GXADCARID_html3Z1( )
      {
         GXDLADCARID_data3Z1();
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest() ) )
         {
            dynDCArId.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynDCArId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(NumberUtil.Val( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)), ".")), 4, 0)), (string)(gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Fills the two collections from T003Z14 (every area, ordered by description). Codes and
      /// descriptions are added in step, so index i of one matches index i of the other; both are
      /// cleared first, so repeated calls do not duplicate items.
      /// </summary>
      protected void GXDLADCARID_data3Z1( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor T003Z14 */
         pr_default.execute(12);
         while ( (pr_default.getStatus(12) != 101) )
         {
            // Codes are written with "." as the decimal character and 4 digits, so NumberUtil.Val
            // with "." reads them back unchanged.
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T003Z14_A1315DCArId[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T003Z14_A1316DCArDesc[0]));
            pr_default.readNext(12);
         }
         pr_default.close(12);
      }

      /// <summary>
      /// Answers the DCAPId recompute request. In insert mode DCAPId comes from calcdcapid with the
      /// request's key parts; otherwise it is the requested DCAPId. The response is
      /// [["&lt;id&gt;"],101], for example [["7"],101]. The parameters hide the fields with the
      /// same names, but IsIns reads the Gx_mode field, which INITTRN set from the same Mode value.
      /// </summary>
      protected void GX1ASADCAPID3Z166( short AV7DCAPId ,
                                        string Gx_mode ,
                                        short A95CarId ,
                                        DateTime A1261CoCaFecVig ,
                                        short A1315DCArId ,
                                        short A1317DCDepId )
      {
         if ( IsIns( )  )
         {
            GXt_int1 = A1331DCAPId;
            new calcdcapid(context ).execute(  A95CarId,  A1261CoCaFecVig,  A1315DCArId,  A1317DCDepId, out  GXt_int1) ;
            A1331DCAPId = GXt_int1;
            AssignAttri("", false, "A1331DCAPId", StringUtil.LTrimStr( (decimal)(A1331DCAPId), 4, 0));
         }
         else
         {
            if ( ! IsIns( )  )
            {
               A1331DCAPId = AV7DCAPId;
               AssignAttri("", false, "A1331DCAPId", StringUtil.LTrimStr( (decimal)(A1331DCAPId), 4, 0));
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1331DCAPId), 4, 0, ".", ""))) + "\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]");
      }

      /// <summary>
      /// Fills the DCARID combo from T003Z15 on every request, each code trimmed the same way as
      /// the selected value. When DCArId is 0 it is assigned 0 again and its hash is signed again.
      /// </summary>
      protected void init_web_controls( )
      {
         dynDCArId.Name = "DCARID";
         dynDCArId.WebTags = "";
         dynDCArId.removeAllItems();
         /* Using cursor T003Z15 */
         pr_default.execute(13);
         while ( (pr_default.getStatus(13) != 101) )
         {
            dynDCArId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(T003Z15_A1315DCArId[0]), 4, 0)), T003Z15_A1316DCArDesc[0], 0);
            pr_default.readNext(13);
         }
         pr_default.close(13);
         if ( dynDCArId.ItemCount > 0 )
         {
            if ( 0 == A1315DCArId )
            {
               A1315DCArId = 0;
               AssignAttri("", false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_DCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1315DCArId), "ZZZ9"), context));
            }
         }
      }

      /// <summary>
      /// The four mode tests compare Gx_mode exactly with INS, DLT, UPD and DSP. Any other value,
      /// including an empty mode, makes all four false, and btn_enter then follows its row-found
      /// branches.
      /// </summary>
      protected bool IsIns( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            return true;
         }
         else
         {
            return false;
         }
      }

      protected bool IsDlt( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            return true;
         }
         else
         {
            return false;
         }
      }

      protected bool IsUpd( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            return true;
         }
         else
         {
            return false;
         }
      }

      protected bool IsDsp( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            return true;
         }
         else
         {
            return false;
         }
      }

      /// <summary>
      /// Ajax check for the description box. DCArId is taken from the combo and snapped to a valid
      /// item, the pre-edit description is copied into AV9ADCAPDesc, and a blank description gets
      /// the same message as CheckExtendedTable3Z166. The AV copy and the combo go back to the
      /// client.
      /// </summary>
      public void Valid_Dcapdesc( )
      {
         A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
         AV9ADCAPDesc = O1332DCAPDesc;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A1332DCAPDesc)) )
         {
            GX_msglist.addItem("Falta descripción", 1, "DCAPDESC");
            AnyError = 1;
            GX_FocusControl = edtDCAPDesc_Internalname;
         }
         dynload_actions( ) ;
         if ( dynDCArId.ItemCount > 0 )
         {
            A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
         }
         AssignAttri("", false, "AV9ADCAPDesc", StringUtil.RTrim( AV9ADCAPDesc));
      }

      /// <summary>
      /// Ajax check for frequency. The null flag is cleared so an emptied box counts as present,
      /// DCArId is resynchronised from the combo, and the pre-edit frequency goes into
      /// AV10ADCAPFrecuencia for the update audit.
      /// </summary>
      public void Valid_Dcapfrecue( )
      {
         n1333DCAPFrecue = false;
         A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
         AV10ADCAPFrecuencia = O1333DCAPFrecue;
         dynload_actions( ) ;
         if ( dynDCArId.ItemCount > 0 )
         {
            A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
         }
         AssignAttri("", false, "AV10ADCAPFrecuencia", StringUtil.RTrim( AV10ADCAPFrecuencia));
      }

      /// <summary>
      /// Same pattern for priority: null flag cleared, combo resynchronised, pre-edit value copied
      /// into AV11ADCAPPrioridad.
      /// </summary>
      public void Valid_Dcappriori( )
      {
         n1334DCAPPriori = false;
         A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
         AV11ADCAPPrioridad = O1334DCAPPriori;
         dynload_actions( ) ;
         if ( dynDCArId.ItemCount > 0 )
         {
            A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
         }
         AssignAttri("", false, "AV11ADCAPPrioridad", StringUtil.RTrim( AV11ADCAPPrioridad));
      }

      /// <summary>
      /// Ajax check for indicators, the last text field. The pre-edit indicators go into
      /// AV12ADCAPIndicadores first; then all four current texts are copied into the O fields, so
      /// later AV refreshes see the values as of this check.
      /// </summary>
      public void Valid_Dcapindica( )
      {
         n1333DCAPFrecue = false;
         n1334DCAPPriori = false;
         n1335DCAPIndica = false;
         A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
         AV12ADCAPIndicadores = O1335DCAPIndica;
         O1335DCAPIndica = A1335DCAPIndica;
         n1335DCAPIndica = false;
         O1334DCAPPriori = A1334DCAPPriori;
         n1334DCAPPriori = false;
         O1333DCAPFrecue = A1333DCAPFrecue;
         n1333DCAPFrecue = false;
         O1332DCAPDesc = A1332DCAPDesc;
         dynload_actions( ) ;
         if ( dynDCArId.ItemCount > 0 )
         {
            A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
         }
         AssignAttri("", false, "AV12ADCAPIndicadores", StringUtil.RTrim( AV12ADCAPIndicadores));
      }

      /// <summary>
      /// Ajax events are handled by this page; on session timeout the client gets "Warn".
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Registers each client event in two calls, input parameters then output parameters, which
      /// together form one JSON spec. Entries with hsh:true are sent with signed hashes that must
      /// match the gxhash_ hidden fields written elsewhere. ENTER posts the whole form and is
      /// handled by UserMainFullajax; every entry returns the combo and DCArId so the client keeps
      /// them in sync.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'A95CarId',fld:'CARID',pic:'ZZZ9',hsh:true},{av:'A1261CoCaFecVig',fld:'COCAFECVIG',pic:'',hsh:true},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9',hsh:true},{av:'AV7DCAPId',fld:'vDCAPID',pic:'ZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("ENTER",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A95CarId',fld:'CARID',pic:'ZZZ9',hsh:true},{av:'A1261CoCaFecVig',fld:'COCAFECVIG',pic:'',hsh:true},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9',hsh:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV13AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'A1331DCAPId',fld:'DCAPID',pic:'ZZZ9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         // AFTER TRN needs every text, its AV copy, the key and CARDESC1, because E123Z2 builds
         // the audit text from them; it returns the signed audit text.
         setEventMetadata("AFTER TRN","{handler:'E123Z2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV13AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'A1332DCAPDesc',fld:'DCAPDESC',pic:''},{av:'A1333DCAPFrecue',fld:'DCAPFRECUE',pic:''},{av:'A1334DCAPPriori',fld:'DCAPPRIORI',pic:''},{av:'A1335DCAPIndica',fld:'DCAPINDICA',pic:''},{av:'A95CarId',fld:'CARID',pic:'ZZZ9',hsh:true},{av:'A116CarDesc1',fld:'CARDESC1',pic:''},{av:'A1261CoCaFecVig',fld:'COCAFECVIG',pic:'',hsh:true},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9',hsh:true},{av:'AV9ADCAPDesc',fld:'vADCAPDESC',pic:''},{av:'AV10ADCAPFrecuencia',fld:'vADCAPFRECUENCIA',pic:''},{av:'AV11ADCAPPrioridad',fld:'vADCAPPRIORIDAD',pic:''},{av:'AV12ADCAPIndicadores',fld:'vADCAPINDICADORES',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'AV13AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("VALID_DCAPDESC","{handler:'Valid_Dcapdesc',iparms:[{av:'O1332DCAPDesc'},{av:'A1332DCAPDesc',fld:'DCAPDESC',pic:''},{av:'AV9ADCAPDesc',fld:'vADCAPDESC',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALID_DCAPDESC",",oparms:[{av:'AV9ADCAPDesc',fld:'vADCAPDESC',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("VALID_DCAPFRECUE","{handler:'Valid_Dcapfrecue',iparms:[{av:'O1333DCAPFrecue'},{av:'A1333DCAPFrecue',fld:'DCAPFRECUE',pic:''},{av:'AV10ADCAPFrecuencia',fld:'vADCAPFRECUENCIA',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALID_DCAPFRECUE",",oparms:[{av:'AV10ADCAPFrecuencia',fld:'vADCAPFRECUENCIA',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("VALID_DCAPPRIORI","{handler:'Valid_Dcappriori',iparms:[{av:'O1334DCAPPriori'},{av:'A1334DCAPPriori',fld:'DCAPPRIORI',pic:''},{av:'AV11ADCAPPrioridad',fld:'vADCAPPRIORIDAD',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALID_DCAPPRIORI",",oparms:[{av:'AV11ADCAPPrioridad',fld:'vADCAPPRIORIDAD',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("VALID_DCAPINDICA","{handler:'Valid_Dcapindica',iparms:[{av:'A1332DCAPDesc',fld:'DCAPDESC',pic:''},{av:'A1333DCAPFrecue',fld:'DCAPFRECUE',pic:''},{av:'A1334DCAPPriori',fld:'DCAPPRIORI',pic:''},{av:'O1335DCAPIndica'},{av:'A1335DCAPIndica',fld:'DCAPINDICA',pic:''},{av:'AV12ADCAPIndicadores',fld:'vADCAPINDICADORES',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALID_DCAPINDICA",",oparms:[{av:'AV12ADCAPIndicadores',fld:'vADCAPINDICADORES',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("VALID_CARID","{handler:'Valid_Carid',iparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALID_CARID",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("VALID_COCAFECVIG","{handler:'Valid_Cocafecvig',iparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALID_COCAFECVIG",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("VALID_DCAPID","{handler:'Valid_Dcapid',iparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALID_DCAPID",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("VALID_DCDEPID","{handler:'Valid_Dcdepid',iparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALID_DCDEPID",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("VALID_DCARID","{handler:'Valid_Dcarid',iparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALID_DCARID",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
      }

      /// <summary>
      /// Flushes output and closes the primary-key cursor. Connections are closed only when the
      /// page was built by the parameterless constructor.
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
      /// Closes cursor 1, the read by primary key, so a request that ends early leaves it closed.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
      }

      /// <summary>
      /// Gives every string an empty value and every date DateTime.MinValue. The one-element T003Z*
      /// arrays are the row buffers: getResults writes each column into element 0, so code reads
      /// T003Z3_A1332DCAPDesc[0] after pr_default.execute(1).
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         wcpOA1261CoCaFecVig = DateTime.MinValue;
         wcpOGx_mode = "";
         Z1261CoCaFecVig = DateTime.MinValue;
         Z1332DCAPDesc = "";
         Z1333DCAPFrecue = "";
         Z1334DCAPPriori = "";
         Z1335DCAPIndica = "";
         O1335DCAPIndica = "";
         O1334DCAPPriori = "";
         O1333DCAPFrecue = "";
         O1332DCAPDesc = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         GXDecQS = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // The form object must exist before init_default_properties sets Form.Internalname inside
         // initialize_properties.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         lblTextblockprtdes_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         A1332DCAPDesc = "";
         lblTextblockprtdes2_Jsonclick = "";
         A1333DCAPFrecue = "";
         lblTextblockprtdes3_Jsonclick = "";
         A1334DCAPPriori = "";
         lblTextblockprtdes4_Jsonclick = "";
         A1335DCAPIndica = "";
         bttBtn_enter2_Jsonclick = "";
         bttBtn_cancel2_Jsonclick = "";
         AV9ADCAPDesc = "";
         AV10ADCAPFrecuencia = "";
         AV11ADCAPPrioridad = "";
         AV12ADCAPIndicadores = "";
         A116CarDesc1 = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode166 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // The global data object is created here and filled by get_sdtglobal in E113Z2.
         AV8sdtGlobal = new SdtsdtGlobal(context);
         AV13AudDescripcion = "";
         Z116CarDesc1 = "";
         T003Z4_A116CarDesc1 = new string[] {""} ;
         T003Z4_n116CarDesc1 = new bool[] {false} ;
         T003Z5_A95CarId = new short[1] ;
         T003Z6_A1331DCAPId = new short[1] ;
         T003Z6_A116CarDesc1 = new string[] {""} ;
         T003Z6_n116CarDesc1 = new bool[] {false} ;
         T003Z6_A1332DCAPDesc = new string[] {""} ;
         T003Z6_A1333DCAPFrecue = new string[] {""} ;
         T003Z6_n1333DCAPFrecue = new bool[] {false} ;
         T003Z6_A1334DCAPPriori = new string[] {""} ;
         T003Z6_n1334DCAPPriori = new bool[] {false} ;
         T003Z6_A1335DCAPIndica = new string[] {""} ;
         T003Z6_n1335DCAPIndica = new bool[] {false} ;
         T003Z6_A95CarId = new short[1] ;
         T003Z6_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         T003Z6_A1315DCArId = new short[1] ;
         T003Z6_A1317DCDepId = new short[1] ;
         T003Z7_A95CarId = new short[1] ;
         T003Z7_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         T003Z7_A1315DCArId = new short[1] ;
         T003Z7_A1317DCDepId = new short[1] ;
         T003Z7_A1331DCAPId = new short[1] ;
         T003Z3_A1331DCAPId = new short[1] ;
         T003Z3_A1332DCAPDesc = new string[] {""} ;
         T003Z3_A1333DCAPFrecue = new string[] {""} ;
         T003Z3_n1333DCAPFrecue = new bool[] {false} ;
         T003Z3_A1334DCAPPriori = new string[] {""} ;
         T003Z3_n1334DCAPPriori = new bool[] {false} ;
         T003Z3_A1335DCAPIndica = new string[] {""} ;
         T003Z3_n1335DCAPIndica = new bool[] {false} ;
         T003Z3_A95CarId = new short[1] ;
         T003Z3_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         T003Z3_A1315DCArId = new short[1] ;
         T003Z3_A1317DCDepId = new short[1] ;
         T003Z8_A95CarId = new short[1] ;
         T003Z8_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         T003Z8_A1315DCArId = new short[1] ;
         T003Z8_A1317DCDepId = new short[1] ;
         T003Z8_A1331DCAPId = new short[1] ;
         T003Z9_A95CarId = new short[1] ;
         T003Z9_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         T003Z9_A1315DCArId = new short[1] ;
         T003Z9_A1317DCDepId = new short[1] ;
         T003Z9_A1331DCAPId = new short[1] ;
         T003Z2_A1331DCAPId = new short[1] ;
         T003Z2_A1332DCAPDesc = new string[] {""} ;
         T003Z2_A1333DCAPFrecue = new string[] {""} ;
         T003Z2_n1333DCAPFrecue = new bool[] {false} ;
         T003Z2_A1334DCAPPriori = new string[] {""} ;
         T003Z2_n1334DCAPPriori = new bool[] {false} ;
         T003Z2_A1335DCAPIndica = new string[] {""} ;
         T003Z2_n1335DCAPIndica = new bool[] {false} ;
         T003Z2_A95CarId = new short[1] ;
         T003Z2_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         T003Z2_A1315DCArId = new short[1] ;
         T003Z2_A1317DCDepId = new short[1] ;
         T003Z13_A95CarId = new short[1] ;
         T003Z13_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         T003Z13_A1315DCArId = new short[1] ;
         T003Z13_A1317DCDepId = new short[1] ;
         T003Z13_A1331DCAPId = new short[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXEncryptionTmp = "";
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         T003Z14_A1315DCArId = new short[1] ;
         T003Z14_A1316DCArDesc = new string[] {""} ;
         T003Z15_A1315DCArId = new short[1] ;
         T003Z15_A1316DCArDesc = new string[] {""} ;
         ZV9ADCAPDesc = "";
         ZV10ADCAPFrecuencia = "";
         ZV11ADCAPPrioridad = "";
         ZV12ADCAPIndicadores = "";
         // The TELLAVIO_MASTER and Master providers get no buffers, because their helper classes
         // define no cursors.
         pr_tellavio_master = new DataStoreProvider(context, new dcactprincipal__tellavio_master(),
            new Object[][] {
            }
         );
         pr_master = new DataStoreProvider(context, new dcactprincipal__master(),
            new Object[][] {
            }
         );
         // The buffer group at position i belongs to cursor i in dcactprincipal__default.
         // Positions 8 to 10 (insert, update, delete) have no result buffers. The order inside
         // each group must match the buf indexes used in getResults.
         pr_default = new DataStoreProvider(context, new dcactprincipal__default(),
            new Object[][] {
                new Object[] {
               T003Z2_A1331DCAPId, T003Z2_A1332DCAPDesc, T003Z2_A1333DCAPFrecue, T003Z2_n1333DCAPFrecue, T003Z2_A1334DCAPPriori, T003Z2_n1334DCAPPriori, T003Z2_A1335DCAPIndica, T003Z2_n1335DCAPIndica, T003Z2_A95CarId, T003Z2_A1261CoCaFecVig,
               T003Z2_A1315DCArId, T003Z2_A1317DCDepId
               }
               , new Object[] {
               T003Z3_A1331DCAPId, T003Z3_A1332DCAPDesc, T003Z3_A1333DCAPFrecue, T003Z3_n1333DCAPFrecue, T003Z3_A1334DCAPPriori, T003Z3_n1334DCAPPriori, T003Z3_A1335DCAPIndica, T003Z3_n1335DCAPIndica, T003Z3_A95CarId, T003Z3_A1261CoCaFecVig,
               T003Z3_A1315DCArId, T003Z3_A1317DCDepId
               }
               , new Object[] {
               T003Z4_A116CarDesc1, T003Z4_n116CarDesc1
               }
               , new Object[] {
               T003Z5_A95CarId
               }
               , new Object[] {
               T003Z6_A1331DCAPId, T003Z6_A116CarDesc1, T003Z6_n116CarDesc1, T003Z6_A1332DCAPDesc, T003Z6_A1333DCAPFrecue, T003Z6_n1333DCAPFrecue, T003Z6_A1334DCAPPriori, T003Z6_n1334DCAPPriori, T003Z6_A1335DCAPIndica, T003Z6_n1335DCAPIndica,
               T003Z6_A95CarId, T003Z6_A1261CoCaFecVig, T003Z6_A1315DCArId, T003Z6_A1317DCDepId
               }
               , new Object[] {
               T003Z7_A95CarId, T003Z7_A1261CoCaFecVig, T003Z7_A1315DCArId, T003Z7_A1317DCDepId, T003Z7_A1331DCAPId
               }
               , new Object[] {
               T003Z8_A95CarId, T003Z8_A1261CoCaFecVig, T003Z8_A1315DCArId, T003Z8_A1317DCDepId, T003Z8_A1331DCAPId
               }
               , new Object[] {
               T003Z9_A95CarId, T003Z9_A1261CoCaFecVig, T003Z9_A1315DCArId, T003Z9_A1317DCDepId, T003Z9_A1331DCAPId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T003Z13_A95CarId, T003Z13_A1261CoCaFecVig, T003Z13_A1315DCArId, T003Z13_A1317DCDepId, T003Z13_A1331DCAPId
               }
               , new Object[] {
               T003Z14_A1315DCArId, T003Z14_A1316DCArDesc
               }
               , new Object[] {
               T003Z15_A1315DCArId, T003Z15_A1316DCArDesc
               }
            }
         );
         // The key fields and their Z copies are reset to 0 and MinValue after the providers are
         // built.
         Z1317DCDepId = 0;
         A1317DCDepId = 0;
         Z1315DCArId = 0;
         A1315DCArId = 0;
         Z1261CoCaFecVig = DateTime.MinValue;
         A1261CoCaFecVig = DateTime.MinValue;
         Z95CarId = 0;
         A95CarId = 0;
      }

      private short nIsDirty_166 ;

      /// <summary>
      /// Non-zero means the request was rejected (bad Ajax call, missing cookie, bad query string
      /// or hash); webExecute then skips rendering.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Requested DCAPId from the URL or the vDCAPID hidden field, also returned to callers;
      /// outside insert mode standaloneModal copies it into A1331DCAPId.
      /// </summary>
      private short AV7DCAPId ;
      private short A95CarId ;
      private short A1315DCArId ;
      private short A1317DCDepId ;
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Error flag shared by every validation and write step; each step tests it before running,
      /// and EndLevel3Z166 commits only when it is 0.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      private short wcpOA95CarId ;
      private short wcpOA1315DCArId ;
      private short wcpOA1317DCDepId ;
      private short wcpOAV7DCAPId ;
      /// <summary>
      /// Z fields hold the record as it was when the form was sent; they round-trip in hidden
      /// fields and drive the key-change guard and the concurrency check.
      /// </summary>
      private short Z95CarId ;
      private short Z1315DCArId ;
      private short Z1317DCDepId ;
      private short Z1331DCAPId ;
      /// <summary>
      /// DCAPId of the record being shown or written; calcdcapid sets it in insert mode.
      /// </summary>
      private short A1331DCAPId ;
      /// <summary>
      /// 1 when the last lookup found a row, 0 otherwise; set by GetKey3Z166, getByPrimaryKey, the
      /// move and scan methods.
      /// </summary>
      private short RcdFound166 ;
      private short GX_JID ;
      private short Gx_BScreen ;
      private short gxajaxcallmode ;
      private short initialized ;
      private short GXt_int1 ;
      /// <summary>
      /// Set to 1 by a committed write in EndLevel3Z166 and cleared by AfterTrn after the audit
      /// runs.
      /// </summary>
      private int trnEnded ;
      private int edtDCAPDesc_Enabled ;
      private int edtDCAPFrecue_Enabled ;
      private int edtDCAPPriori_Enabled ;
      private int edtDCAPIndica_Enabled ;
      private int bttBtn_enter2_Visible ;
      private int bttBtn_enter2_Enabled ;
      private int bttBtn_cancel2_Visible ;
      private int tblOcultas_Visible ;
      private int edtCarId_Enabled ;
      private int edtCoCaFecVig_Enabled ;
      private int edtDCAPId_Enabled ;
      private int edtDCDepId_Enabled ;
      private int idxLst ;
      private int gxdynajaxindex ;
      private string sPrefix ;
      private string wcpOGx_mode ;
      private string Z1332DCAPDesc ;
      private string Z1333DCAPFrecue ;
      private string Z1334DCAPPriori ;
      private string Z1335DCAPIndica ;
      /// <summary>
      /// O fields hold the texts before the user's edits; they round-trip in hidden fields and feed
      /// the AV comparison copies.
      /// </summary>
      private string O1335DCAPIndica ;
      private string O1334DCAPPriori ;
      private string O1333DCAPFrecue ;
      private string O1332DCAPDesc ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Current mode: INS, UPD, DLT or DSP. Several methods swap it temporarily through sMode166
      /// and restore it afterwards.
      /// </summary>
      private string Gx_mode ;
      private string GXKey ;
      private string GXDecQS ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edtDCAPDesc_Internalname ;
      private string dynDCArId_Internalname ;
      private string sStyleString ;
      private string tblTable3_Internalname ;
      private string tblTable5_Internalname ;
      private string lblTextblockprtdes_Internalname ;
      private string lblTextblockprtdes_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string A1332DCAPDesc ;
      private string lblTextblockprtdes2_Internalname ;
      private string lblTextblockprtdes2_Jsonclick ;
      private string edtDCAPFrecue_Internalname ;
      private string A1333DCAPFrecue ;
      private string edtDCAPFrecue_Jsonclick ;
      private string lblTextblockprtdes3_Internalname ;
      private string lblTextblockprtdes3_Jsonclick ;
      private string edtDCAPPriori_Internalname ;
      private string A1334DCAPPriori ;
      private string edtDCAPPriori_Jsonclick ;
      private string lblTextblockprtdes4_Internalname ;
      private string lblTextblockprtdes4_Jsonclick ;
      private string edtDCAPIndica_Internalname ;
      private string A1335DCAPIndica ;
      private string tblTable4_Internalname ;
      private string bttBtn_enter2_Internalname ;
      private string bttBtn_enter2_Jsonclick ;
      private string bttBtn_cancel2_Internalname ;
      private string bttBtn_cancel2_Jsonclick ;
      private string tblOcultas_Internalname ;
      private string edtCarId_Internalname ;
      private string edtCarId_Jsonclick ;
      private string edtCoCaFecVig_Internalname ;
      private string edtCoCaFecVig_Jsonclick ;
      private string edtDCAPId_Internalname ;
      private string edtDCAPId_Jsonclick ;
      private string edtDCDepId_Internalname ;
      private string edtDCDepId_Jsonclick ;
      private string dynDCArId_Jsonclick ;
      /// <summary>
      /// Pre-edit text copies used by the update audit; they round-trip as the vADCAP* hidden
      /// fields.
      /// </summary>
      private string AV9ADCAPDesc ;
      private string AV10ADCAPFrecuencia ;
      private string AV11ADCAPPrioridad ;
      private string AV12ADCAPIndicadores ;
      private string A116CarDesc1 ;
      private string hsh ;
      private string sMode166 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string AV13AudDescripcion ;
      private string Z116CarDesc1 ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXEncryptionTmp ;
      private string gxwrpcisep ;
      private string ZV9ADCAPDesc ;
      private string ZV10ADCAPFrecuencia ;
      private string ZV11ADCAPPrioridad ;
      private string ZV12ADCAPIndicadores ;
      private DateTime wcpOA1261CoCaFecVig ;
      private DateTime Z1261CoCaFecVig ;
      private DateTime A1261CoCaFecVig ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool n116CarDesc1 ;
      private bool n1333DCAPFrecue ;
      private bool n1334DCAPPriori ;
      private bool n1335DCAPIndica ;
      /// <summary>
      /// Set by the audit routines and E123Z2; E123Z2 returns early when a routine leaves it true.
      /// </summary>
      private bool returnInSub ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Index-aligned code and description lists for the area combo, filled by
      /// GXDLADCARID_data3Z1.
      /// </summary>
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      /// <summary>
      /// Ordered value list (salt, DCAPId, mode) whose encrypted hash is sent as hsh and checked on
      /// POST.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private short aP4_DCAPId ;
      private string aP5_Gx_mode ;
      private GXCombobox dynDCArId ;
      /// <summary>
      /// Provider for the default data store; cursor numbers passed to execute, getStatus and close
      /// are positions in dcactprincipal__default's cursor array.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element row buffers filled by getResults; the n-prefixed arrays hold the null flags of
      /// the nullable columns.
      /// </summary>
      private string[] T003Z4_A116CarDesc1 ;
      private bool[] T003Z4_n116CarDesc1 ;
      private short[] T003Z5_A95CarId ;
      private short[] T003Z6_A1331DCAPId ;
      private string[] T003Z6_A116CarDesc1 ;
      private bool[] T003Z6_n116CarDesc1 ;
      private string[] T003Z6_A1332DCAPDesc ;
      private string[] T003Z6_A1333DCAPFrecue ;
      private bool[] T003Z6_n1333DCAPFrecue ;
      private string[] T003Z6_A1334DCAPPriori ;
      private bool[] T003Z6_n1334DCAPPriori ;
      private string[] T003Z6_A1335DCAPIndica ;
      private bool[] T003Z6_n1335DCAPIndica ;
      private short[] T003Z6_A95CarId ;
      private DateTime[] T003Z6_A1261CoCaFecVig ;
      private short[] T003Z6_A1315DCArId ;
      private short[] T003Z6_A1317DCDepId ;
      private short[] T003Z7_A95CarId ;
      private DateTime[] T003Z7_A1261CoCaFecVig ;
      private short[] T003Z7_A1315DCArId ;
      private short[] T003Z7_A1317DCDepId ;
      private short[] T003Z7_A1331DCAPId ;
      private short[] T003Z3_A1331DCAPId ;
      private string[] T003Z3_A1332DCAPDesc ;
      private string[] T003Z3_A1333DCAPFrecue ;
      private bool[] T003Z3_n1333DCAPFrecue ;
      private string[] T003Z3_A1334DCAPPriori ;
      private bool[] T003Z3_n1334DCAPPriori ;
      private string[] T003Z3_A1335DCAPIndica ;
      private bool[] T003Z3_n1335DCAPIndica ;
      private short[] T003Z3_A95CarId ;
      private DateTime[] T003Z3_A1261CoCaFecVig ;
      private short[] T003Z3_A1315DCArId ;
      private short[] T003Z3_A1317DCDepId ;
      private short[] T003Z8_A95CarId ;
      private DateTime[] T003Z8_A1261CoCaFecVig ;
      private short[] T003Z8_A1315DCArId ;
      private short[] T003Z8_A1317DCDepId ;
      private short[] T003Z8_A1331DCAPId ;
      private short[] T003Z9_A95CarId ;
      private DateTime[] T003Z9_A1261CoCaFecVig ;
      private short[] T003Z9_A1315DCArId ;
      private short[] T003Z9_A1317DCDepId ;
      private short[] T003Z9_A1331DCAPId ;
      private short[] T003Z2_A1331DCAPId ;
      private string[] T003Z2_A1332DCAPDesc ;
      private string[] T003Z2_A1333DCAPFrecue ;
      private bool[] T003Z2_n1333DCAPFrecue ;
      private string[] T003Z2_A1334DCAPPriori ;
      private bool[] T003Z2_n1334DCAPPriori ;
      private string[] T003Z2_A1335DCAPIndica ;
      private bool[] T003Z2_n1335DCAPIndica ;
      private short[] T003Z2_A95CarId ;
      private DateTime[] T003Z2_A1261CoCaFecVig ;
      private short[] T003Z2_A1315DCArId ;
      private short[] T003Z2_A1317DCDepId ;
      private short[] T003Z13_A95CarId ;
      private DateTime[] T003Z13_A1261CoCaFecVig ;
      private short[] T003Z13_A1315DCArId ;
      private short[] T003Z13_A1317DCDepId ;
      private short[] T003Z13_A1331DCAPId ;
      private short[] T003Z14_A1315DCArId ;
      private string[] T003Z14_A1316DCArDesc ;
      private short[] T003Z15_A1315DCArId ;
      private string[] T003Z15_A1316DCArDesc ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      private GXWebForm Form ;
      private SdtsdtGlobal AV8sdtGlobal ;
   }

   /// <summary>
   /// Helper for the TELLAVIO_MASTER store: it defines no cursors, so getCursors returns an empty
   /// array and getResults writes nothing.
   /// </summary>
   public class dcactprincipal__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

   /// <summary>
   /// Helper for the Master store, with the same empty cursor set as the one above.
   /// </summary>
   public class dcactprincipal__master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

   /// <summary>
   /// Holds the SQL for the default store. The position of each cursor in getCursors is the number
   /// used by pr_default calls. Positions 8 to 10 are write statements; the rest read rows.
   /// </summary>
   public class dcactprincipal__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       ,new ForEachCursor(def[1])
       ,new ForEachCursor(def[2])
       ,new ForEachCursor(def[3])
       ,new ForEachCursor(def[4])
       ,new ForEachCursor(def[5])
       ,new ForEachCursor(def[6])
       ,new ForEachCursor(def[7])
       ,new UpdateCursor(def[8])
       ,new UpdateCursor(def[9])
       ,new UpdateCursor(def[10])
       ,new ForEachCursor(def[11])
       ,new ForEachCursor(def[12])
       ,new ForEachCursor(def[13])
       };
      }

      private static CursorDef[] def;
      /// <summary>
      /// def is static and built only while it is null, so the statements are defined on the first
      /// call and reused by later instances.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each ParDef name matches a :name placeholder in its statement. Ids are 16-bit with 4
            // digits and CoCaFecVig is a Date, matching the short and DateTime fields bound to
            // them.
            Object[] prmT003Z4;
            prmT003Z4 = new Object[] {
            new ParDef("CarId",GXType.Int16,4,0)
            };
            Object[] prmT003Z5;
            prmT003Z5 = new Object[] {
            new ParDef("CarId",GXType.Int16,4,0) ,
            new ParDef("CoCaFecVig",GXType.Date,8,0) ,
            new ParDef("DCArId",GXType.Int16,4,0) ,
            new ParDef("DCDepId",GXType.Int16,4,0)
            };
            Object[] prmT003Z6;
            prmT003Z6 = new Object[] {
            new ParDef("CarId",GXType.Int16,4,0) ,
            new ParDef("CoCaFecVig",GXType.Date,8,0) ,
            new ParDef("DCArId",GXType.Int16,4,0) ,
            new ParDef("DCDepId",GXType.Int16,4,0) ,
            new ParDef("DCAPId",GXType.Int16,4,0)
            };
            Object[] prmT003Z7;
            prmT003Z7 = new Object[] {
            new ParDef("CarId",GXType.Int16,4,0) ,
            new ParDef("CoCaFecVig",GXType.Date,8,0) ,
            new ParDef("DCArId",GXType.Int16,4,0) ,
            new ParDef("DCDepId",GXType.Int16,4,0) ,
            new ParDef("DCAPId",GXType.Int16,4,0)
            };
            Object[] prmT003Z3;
            prmT003Z3 = new Object[] {
            new ParDef("CarId",GXType.Int16,4,0) ,
            new ParDef("CoCaFecVig",GXType.Date,8,0) ,
            new ParDef("DCArId",GXType.Int16,4,0) ,
            new ParDef("DCDepId",GXType.Int16,4,0) ,
            new ParDef("DCAPId",GXType.Int16,4,0)
            };
            Object[] prmT003Z8;
            prmT003Z8 = new Object[] {
            new ParDef("DCAPId",GXType.Int16,4,0) ,
            new ParDef("CarId",GXType.Int16,4,0) ,
            new ParDef("CoCaFecVig",GXType.Date,8,0) ,
            new ParDef("DCArId",GXType.Int16,4,0) ,
            new ParDef("DCDepId",GXType.Int16,4,0)
            };
            Object[] prmT003Z9;
            prmT003Z9 = new Object[] {
            new ParDef("DCAPId",GXType.Int16,4,0) ,
            new ParDef("CarId",GXType.Int16,4,0) ,
            new ParDef("CoCaFecVig",GXType.Date,8,0) ,
            new ParDef("DCArId",GXType.Int16,4,0) ,
            new ParDef("DCDepId",GXType.Int16,4,0)
            };
            Object[] prmT003Z2;
            prmT003Z2 = new Object[] {
            new ParDef("CarId",GXType.Int16,4,0) ,
            new ParDef("CoCaFecVig",GXType.Date,8,0) ,
            new ParDef("DCArId",GXType.Int16,4,0) ,
            new ParDef("DCDepId",GXType.Int16,4,0) ,
            new ParDef("DCAPId",GXType.Int16,4,0)
            };
            // In the insert, frequency, priority and indicators are nullable, matching the null
            // flags placed before each of them in the execute arrays; the description is a
            // required 500-character value.
            Object[] prmT003Z10;
            prmT003Z10 = new Object[] {
            new ParDef("DCAPId",GXType.Int16,4,0) ,
            new ParDef("DCAPDesc",GXType.Char,500,0) ,
            new ParDef("DCAPFrecue",GXType.Char,20,0){Nullable=true} ,
            new ParDef("DCAPPriori",GXType.Char,20,0){Nullable=true} ,
            new ParDef("DCAPIndica",GXType.Char,200,0){Nullable=true} ,
            new ParDef("CarId",GXType.Int16,4,0) ,
            new ParDef("CoCaFecVig",GXType.Date,8,0) ,
            new ParDef("DCArId",GXType.Int16,4,0) ,
            new ParDef("DCDepId",GXType.Int16,4,0)
            };
            // The update list puts the four texts first and the five key parts last, the same
            // order as the values array passed to pr_default.execute(9).
            Object[] prmT003Z11;
            prmT003Z11 = new Object[] {
            new ParDef("DCAPDesc",GXType.Char,500,0) ,
            new ParDef("DCAPFrecue",GXType.Char,20,0){Nullable=true} ,
            new ParDef("DCAPPriori",GXType.Char,20,0){Nullable=true} ,
            new ParDef("DCAPIndica",GXType.Char,200,0){Nullable=true} ,
            new ParDef("CarId",GXType.Int16,4,0) ,
            new ParDef("CoCaFecVig",GXType.Date,8,0) ,
            new ParDef("DCArId",GXType.Int16,4,0) ,
            new ParDef("DCDepId",GXType.Int16,4,0) ,
            new ParDef("DCAPId",GXType.Int16,4,0)
            };
            Object[] prmT003Z12;
            prmT003Z12 = new Object[] {
            new ParDef("CarId",GXType.Int16,4,0) ,
            new ParDef("CoCaFecVig",GXType.Date,8,0) ,
            new ParDef("DCArId",GXType.Int16,4,0) ,
            new ParDef("DCDepId",GXType.Int16,4,0) ,
            new ParDef("DCAPId",GXType.Int16,4,0)
            };
            Object[] prmT003Z13;
            prmT003Z13 = new Object[] {
            new ParDef("CarId",GXType.Int16,4,0) ,
            new ParDef("CoCaFecVig",GXType.Date,8,0) ,
            new ParDef("DCArId",GXType.Int16,4,0) ,
            new ParDef("DCDepId",GXType.Int16,4,0)
            };
            // The two area queries take no parameters.
            Object[] prmT003Z14;
            prmT003Z14 = new Object[] {
            };
            Object[] prmT003Z15;
            prmT003Z15 = new Object[] {
            };
            // Cursor 0 reads the row with the WITH (UPDLOCK) hint, so the row stays locked for
            // update until EndLevel3Z166 commits or rolls back. Cursors 6 and 7 read the
            // neighbouring DCAPIds, ascending and descending, for move_next and move_previous.
            // Cursors 12 and 13 are the same area query, one used for the combo JSON and one for
            // the combo items.
            def= new CursorDef[] {
                new CursorDef("T003Z2", "SELECT DCAPId, DCAPDesc, DCAPFrecue, DCAPPriori, DCAPIndica, CarId, CoCaFecVig, DCArId, DCDepId FROM DCActPri WITH (UPDLOCK) WHERE DCArId = :DCArId AND DCDepId = :DCDepId AND CarId = :CarId AND CoCaFecVig = :CoCaFecVig AND DCAPId = :DCAPId ",true, GxErrorMask.GX_NOMASK,false, this,prmT003Z2,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003Z3", "SELECT DCAPId, DCAPDesc, DCAPFrecue, DCAPPriori, DCAPIndica, CarId, CoCaFecVig, DCArId, DCDepId FROM DCActPri WHERE DCArId = :DCArId AND DCDepId = :DCDepId AND CarId = :CarId AND CoCaFecVig = :CoCaFecVig AND DCAPId = :DCAPId ",true, GxErrorMask.GX_NOMASK,false, this,prmT003Z3,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003Z4", "SELECT CarDesc1 FROM Sicoes_cargos WHERE CarId = :CarId ",true, GxErrorMask.GX_NOMASK,false, this,prmT003Z4,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003Z5", "SELECT CarId FROM Sicoes_descar WHERE CarId = :CarId AND CoCaFecVig = :CoCaFecVig AND DCArId = :DCArId AND DCDepId = :DCDepId ",true, GxErrorMask.GX_NOMASK,false, this,prmT003Z5,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003Z6", "SELECT TM1.DCAPId, T2.CarDesc1, TM1.DCAPDesc, TM1.DCAPFrecue, TM1.DCAPPriori, TM1.DCAPIndica, TM1.CarId, TM1.CoCaFecVig, TM1.DCArId, TM1.DCDepId FROM (DCActPri TM1 INNER JOIN Sicoes_cargos T2 ON T2.CarId = TM1.CarId) WHERE TM1.CarId = :CarId and TM1.CoCaFecVig = :CoCaFecVig and TM1.DCArId = :DCArId and TM1.DCDepId = :DCDepId and TM1.DCAPId = :DCAPId ORDER BY TM1.CarId, TM1.CoCaFecVig, TM1.DCArId, TM1.DCDepId, TM1.DCAPId ",true, GxErrorMask.GX_NOMASK,false, this,prmT003Z6,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003Z7", "SELECT CarId, CoCaFecVig, DCArId, DCDepId, DCAPId FROM DCActPri WHERE CarId = :CarId AND CoCaFecVig = :CoCaFecVig AND DCArId = :DCArId AND DCDepId = :DCDepId AND DCAPId = :DCAPId ",true, GxErrorMask.GX_NOMASK,false, this,prmT003Z7,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003Z8", "SELECT CarId, CoCaFecVig, DCArId, DCDepId, DCAPId FROM DCActPri WHERE ( DCAPId > :DCAPId) and CarId = :CarId and CoCaFecVig = :CoCaFecVig and DCArId = :DCArId and DCDepId = :DCDepId ORDER BY CarId, CoCaFecVig, DCArId, DCDepId, DCAPId ",true, GxErrorMask.GX_NOMASK,true, this,prmT003Z8,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003Z9", "SELECT CarId, CoCaFecVig, DCArId, DCDepId, DCAPId FROM DCActPri WHERE ( DCAPId < :DCAPId) and CarId = :CarId and CoCaFecVig = :CoCaFecVig and DCArId = :DCArId and DCDepId = :DCDepId ORDER BY CarId DESC, CoCaFecVig DESC, DCArId DESC, DCDepId DESC, DCAPId DESC ",true, GxErrorMask.GX_NOMASK,true, this,prmT003Z9,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003Z10", "INSERT INTO DCActPri(DCAPId, DCAPDesc, DCAPFrecue, DCAPPriori, DCAPIndica, CarId, CoCaFecVig, DCArId, DCDepId) VALUES(:DCAPId, :DCAPDesc, :DCAPFrecue, :DCAPPriori, :DCAPIndica, :CarId, :CoCaFecVig, :DCArId, :DCDepId)", GxErrorMask.GX_NOMASK,prmT003Z10)
                ,new CursorDef("T003Z11", "UPDATE DCActPri SET DCAPDesc=:DCAPDesc, DCAPFrecue=:DCAPFrecue, DCAPPriori=:DCAPPriori, DCAPIndica=:DCAPIndica  WHERE DCArId = :DCArId AND DCDepId = :DCDepId AND CarId = :CarId AND CoCaFecVig = :CoCaFecVig AND DCAPId = :DCAPId", GxErrorMask.GX_NOMASK,prmT003Z11)
                ,new CursorDef("T003Z12", "DELETE FROM DCActPri WHERE DCArId = :DCArId AND DCDepId = :DCDepId AND CarId = :CarId AND CoCaFecVig = :CoCaFecVig AND DCAPId = :DCAPId", GxErrorMask.GX_NOMASK,prmT003Z12)
                ,new CursorDef("T003Z13", "SELECT CarId, CoCaFecVig, DCArId, DCDepId, DCAPId FROM DCActPri WHERE CarId = :CarId and CoCaFecVig = :CoCaFecVig and DCArId = :DCArId and DCDepId = :DCDepId ORDER BY CarId, CoCaFecVig, DCArId, DCDepId, DCAPId ",true, GxErrorMask.GX_NOMASK,true, this,prmT003Z13,0, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003Z14", "SELECT DCArId, DCArDesc FROM Sicoes_areas ORDER BY DCArDesc ",true, GxErrorMask.GX_NOMASK,false, this,prmT003Z14,0, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003Z15", "SELECT DCArId, DCArDesc FROM Sicoes_areas ORDER BY DCArDesc ",true, GxErrorMask.GX_NOMASK,false, this,prmT003Z15,0, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      /// <summary>
      /// Copies the current row of a cursor into its buffer group. Each column position matches the
      /// SELECT list, and wasNull after a nullable column sets the matching n flag. Fixed-length
      /// reads use 20 or 100, and -1 marks the long text columns. The write cursors 8 to 10 return
      /// no rows and have no case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursors 0 and 1 share one layout: DCAPId, the four texts with null flags for the
               // last three, then the four key parts.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, -1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 20);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, -1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((short[]) buf[8])[0] = rslt.getShort(6);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(7);
                  ((short[]) buf[10])[0] = rslt.getShort(8);
                  ((short[]) buf[11])[0] = rslt.getShort(9);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, -1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 20);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, -1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((short[]) buf[8])[0] = rslt.getShort(6);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(7);
                  ((short[]) buf[10])[0] = rslt.getShort(8);
                  ((short[]) buf[11])[0] = rslt.getShort(9);
                  return;
               // Cursor 2 returns only the cargo description and its null flag; cursor 3 returns
               // only CarId, as an existence check.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // Cursor 4 is the joined read: column 2 is the cargo description from
               // Sicoes_cargos, so every later text moves one column to the right compared with
               // cursors 0 and 1.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, -1);
                  ((string[]) buf[4])[0] = rslt.getString(4, 20);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 20);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, -1);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((short[]) buf[10])[0] = rslt.getShort(7);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDate(8);
                  ((short[]) buf[12])[0] = rslt.getShort(9);
                  ((short[]) buf[13])[0] = rslt.getShort(10);
                  return;
               // Cursors 5, 6, 7 and 11 return the key tuple in the order CarId, CoCaFecVig,
               // DCArId, DCDepId, DCAPId.
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
               case 6 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
               case 7 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
               case 11 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
               // Cursors 12 and 13 return an area code and its description read with a length of
               // 100.
               case 12 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  return;
               case 13 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  return;
         }
      }
   }

}
