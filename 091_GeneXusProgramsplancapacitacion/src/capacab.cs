/*
 * Serves a web form that shows, inserts, updates or deletes one row of a training-plan header
 * table, keyed by a long id. The form also embeds a line-editing web component that receives the
 * same id and mode. A request enters through webExecute or execute: INITTRN answers the small Ajax
 * endpoints or decrypts and verifies the query string, and a master page then calls back into
 * RenderHtmlOpenForm, RenderHtmlContent and RenderHtmlCloseForm. On a POST,
 * standaloneStartupServer rebuilds state from hidden fields and checks a signed hash, and Process
 * dispatches the posted event. ENTER reaches Insert4T176, Update4T176 or delete through btn_enter.
 * Each write validates dates, checks the stored row for concurrent changes, commits or rolls back
 * in EndLevel4T176, and writes an audit entry from E134T2.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// Transaction page for one header row. Fields with an A prefix hold current values, Z the
   /// values last read or posted back, O the values loaded before editing and AV form variables.
   /// Gx_mode holds INS, UPD, DLT or DSP. IRequiresSessionState gives the page ASP.NET session
   /// access.
   /// </summary>
   public class capacab : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Has no effect other than returning early when an earlier step has already set GxWebError.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Routes the request before any drawing. Each Ajax endpoint (dyncall and the three aggregate
      /// selects) validates the call, writes its own response and returns early. Event posts and
      /// plain page requests fall through to the shared checks below. Any validation failure sets
      /// GxWebError to 1, which makes webExecute skip rendering.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw first parameter is kept because DecryptAjaxCall may replace it. It is put back
         // for plain page requests so the later id parsing sees the original value.
         gxfirstwebparm = GetFirstPar( "CapaCabId");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // JavaScript output is turned off around this block for single-page-app requests and
         // turned back on only when it had been enabled before. The same save-and-restore pattern
         // repeats throughout the method.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // A dyncall request hands the next parameter to dyncall and ends INITTRN. The page itself
         // is not drawn for it.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel4_CAPAAVANCE") == 0 )
         {
            // Aggregate select 4 takes the id from the CapaCabId parameter, echoes it to the
            // client state and answers with the computed progress value from
            // GX4ASACAPAAVANCE4T176.
            A1512CapaCabId = (long)(NumberUtil.Val( GetPar( "CapaCabId"), "."));
            AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX4ASACAPAAVANCE4T176( A1512CapaCabId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel5_CAPACABID") == 0 )
         {
            // Aggregate select 5 reads the id into the form variable AV12CapaCabId, not into the
            // table attribute. GX5ASACAPACABID4T176 copies it into the key only in update or
            // delete mode.
            AV12CapaCabId = (long)(NumberUtil.Val( GetPar( "CapaCabId"), "."));
            AssignAttri(sPrefix, false, "AV12CapaCabId", StringUtil.LTrimStr( (decimal)(AV12CapaCabId), 10, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX5ASACAPACABID4T176( AV12CapaCabId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel6_CAPACABID") == 0 )
         {
            // Aggregate select 6 needs only the mode. GX6ASACAPACABID4T176 asks for a fresh key in
            // insert mode; otherwise it returns the key as it stands.
            Gx_mode = GetPar( "Mode");
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX6ASACAPACABID4T176( Gx_mode) ;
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
            // For a partial Ajax event the real first parameter is read again after validation,
            // since gxfirstwebparm held the event marker until now.
            gxfirstwebparm = GetFirstPar( "CapaCabId");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "CapaCabId");
         }
         else
         {
            // A plain page request is validated with false, as opposed to the true passed on each
            // Ajax path above.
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
         // GXKey is decrypted from the session cookie with the server key. It later decrypts the
         // query string and signs and checks the hidden-field hash, so every URL and hash this
         // page builds depends on the same cookie.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // With no session cookie the response becomes 403 and GxWebError is set. The method keeps
         // running, but the error flag stops query-string decoding here and rendering in
         // webExecute.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString() ;
            context.HttpContext.Response.StatusCode = 403 ;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code "+403.ToString());
         }
         // Only non-Ajax requests with a query string are decoded. Ajax calls carry their
         // parameters separately and skip this check.
         if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey) ;
            // The decrypted text must end in a 6-character checksum of everything before it and
            // must begin with the page name. For example, "plancapacitacion.capacab.aspx12,UPD"
            // plus 6 checksum characters is 41 long; the first 35 are checksummed and compared
            // with the last 6.
            if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "plancapacitacion.capacab.aspx")), "plancapacitacion.capacab.aspx") == 0 ) )
            {
               // Cuts the checksum and the 29-character page name off the decrypted text. In the
               // example above, the 35-character body minus 29 leaves "12,UPD", which becomes the
               // query string read by GetFirstPar and GetPar.
               SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "plancapacitacion.capacab.aspx")))) ;
            }
            else
            {
               GxWebError = 1 ;
               context.HttpContext.Response.StatusDescription = 403.ToString() ;
               context.HttpContext.Response.StatusCode = 403 ;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code "+403.ToString());
            }
         }
         // Outside Ajax modes the entry parameters are parsed again from the now-decoded query
         // string. The first value is the id; the second, read as Mode, is the transaction mode.
         if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "CapaCabId");
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               // NumberUtil.Val turns the first parameter into the id. A non-numeric value such as
               // "viewer" yields whatever Val returns for it, and standaloneStartupServer then
               // overwrites the key from the CapaCabId parameter.
               AV12CapaCabId = (long)(NumberUtil.Val( gxfirstwebparm, "."));
               AssignAttri(sPrefix, false, "AV12CapaCabId", StringUtil.LTrimStr( (decimal)(AV12CapaCabId), 10, 0));
               // When the first parameter is "viewer" the mode is not read here, because
               // standaloneStartupServer forces display mode for that case.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  Gx_mode = GetPar( "Mode");
                  AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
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
         // Page meta items are added only for full page loads. Single-page-app navigations reuse
         // the existing head.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
            }
            Form.Meta.addItem("description", "Plan de capacitación", 0) ;
         }
         // Clears the redirect target and the return flag that events may set later in the
         // request, so leftover values cannot trigger a redirect.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( ! context.isAjaxRequest( ) )
         {
            // On a full page load the cursor starts in the name field. Ajax responses leave focus
            // to whatever the handlers set.
            GX_FocusControl = edtCapaCabNom_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("Humano");
         // Without browser local storage, the current URL is pushed on the server-side stack
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Stand-alone entry: creates its own context and loads the three data stores. IsMain set to
      /// true makes cleanup close the connections at the end of the request.
      /// </summary>
      public capacab( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context) ;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Entry used when another object supplies the context. IsMain is false, so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public capacab( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Programmatic call. The id and mode are copied into AV12CapaCabId and Gx_mode, the page
      /// runs, and both are copied back. A caller therefore sees any change the page made, such as
      /// a mode altered by the events.
      /// </summary>
      public void execute( ref long aP0_CapaCabId ,
                           ref string aP1_Gx_mode )
      {
         this.AV12CapaCabId = aP0_CapaCabId;
         this.Gx_mode = aP1_Gx_mode;
         executePrivate();
         aP0_CapaCabId=this.AV12CapaCabId;
         aP1_Gx_mode=this.Gx_mode;
      }

      void executePrivate( )
      {
         // isStatic false marks this as a dynamic web run before the shared webExecute path
         // starts.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Request pipeline. The object is initialized once, INITENV and INITTRN run, and then the
      /// master page is created to drive rendering. The master page calls back into the Render
      /// overrides and, through them, into Draw and the event handlers.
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
         // Ajax-call endpoints have already written their JSON inside INITTRN, so rendering is
         // skipped for them and for any request flagged with GxWebError.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page gets a new context built from the same handle, data stores and HTTP
            // context, so it shares this request's connections.
            MasterPageObj = ((GeneXus.Http.GXMasterPage) (ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)})));
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an Ajax event post the response is JSON, unless an event asked for a redirect.
            // In that case headers are rendered and the redirect and pending Ajax commands are
            // sent instead.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( ))  ;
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
         // Runs on every path, including error paths, to flush output and close cursors.
         cleanup();
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Draws the form unless a redirect is pending. Button and field states are set first because
      /// DrawControls reads the visible and enabled flags they produce.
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
            /* Form Draw */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// Writes the fixed HTML layout: nested tables with labels and edits for id, name, three
      /// dates and progress, the embedded line component, the two buttons and the message list.
      /// Control values come from the A and AV fields as they stand when Draw runs.
      /// </summary>
      protected void DrawControls( )
      {
         context.WriteHtmlText( "<p>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableContentSize", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td data-align=\"center\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center")+"\">") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "TableBorder", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr class='titulo'>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:250px")+"\" class='Table'>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Plan de capacitación", "", "", lblTextblock11_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, (short)(0), "HLP_PlanCapacitacion\\CapaCab.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Container", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:40px")+"\" class='td5'>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Plan de capacitacion", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PlanCapacitacion\\CapaCab.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtCapaCabId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1512CapaCabId), 10, 0, ",", "")), StringUtil.LTrim( ((edtCapaCabId_Enabled!=0) ? context.localUtil.Format( (decimal)(A1512CapaCabId), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(A1512CapaCabId), "ZZZZZZZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtCapaCabId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCapaCabId_Enabled, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanCapacitacion\\CapaCab.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:40px")+"\" class='td5'>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Nombre", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PlanCapacitacion\\CapaCab.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td colspan=\"3\" >") ;
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'',false,'',0)\"";
         // Name edit. The onfocus and onblur handlers pass 32, the control's position in the
         // client event tables; the date edits below use 39, 43 and 48 the same way.
         GxWebStd.gx_single_line_edit( context, edtCapaCabNom_Internalname, StringUtil.RTrim( A1513CapaCabNom), StringUtil.RTrim( context.localUtil.Format( A1513CapaCabNom, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,32);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtCapaCabNom_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCapaCabNom_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_PlanCapacitacion\\CapaCab.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:40px")+"\" class='td5'>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Fecha inicio", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PlanCapacitacion\\CapaCab.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 39,'',false,'',0)\"";
         /* Date container */
         context.WriteHtmlText( "<div id=\""+edtCapaFecIni_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
         // Start-date edit shown as 99/99/99. On change and on blur the client validates it as a
         // day-month-year date before raising the normal event; the server checks it again in
         // standaloneStartupServer.
         GxWebStd.gx_single_line_edit( context, edtCapaFecIni_Internalname, context.localUtil.Format(A1514CapaFecIni, "99/99/99"), context.localUtil.Format( A1514CapaFecIni, "99/99/99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,39);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtCapaFecIni_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCapaFecIni_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanCapacitacion\\CapaCab.htm");
         // The date-picker icon is clickable only when the edit is enabled. Disabling the date
         // (for example in DSP or DLT mode) also disables the picker.
         GxWebStd.gx_bitmap( context, edtCapaFecIni_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", ((edtCapaFecIni_Enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", (short)(0), (short)(1), 0, "", 0, "", 0, (short)(0), (short)(0), "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", (short)(1), false, false, "", "HLP_PlanCapacitacion\\CapaCab.htm");
         context.WriteHtmlTextNl( "</div>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Fecha Fin", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PlanCapacitacion\\CapaCab.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 43,'',false,'',0)\"";
         /* Date container */
         context.WriteHtmlText( "<div id=\""+edtCapaFecFin_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
         GxWebStd.gx_single_line_edit( context, edtCapaFecFin_Internalname, context.localUtil.Format(A1515CapaFecFin, "99/99/99"), context.localUtil.Format( A1515CapaFecFin, "99/99/99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,43);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtCapaFecFin_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCapaFecFin_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanCapacitacion\\CapaCab.htm");
         GxWebStd.gx_bitmap( context, edtCapaFecFin_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", ((edtCapaFecFin_Enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", (short)(0), (short)(1), 0, "", 0, "", 0, (short)(0), (short)(0), "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", (short)(1), false, false, "", "HLP_PlanCapacitacion\\CapaCab.htm");
         context.WriteHtmlTextNl( "</div>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Fecha máxima", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PlanCapacitacion\\CapaCab.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 48,'',false,'',0)\"";
         /* Date container */
         context.WriteHtmlText( "<div id=\""+edtCapaFecMax_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
         GxWebStd.gx_single_line_edit( context, edtCapaFecMax_Internalname, context.localUtil.Format(A1516CapaFecMax, "99/99/99"), context.localUtil.Format( A1516CapaFecMax, "99/99/99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,48);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtCapaFecMax_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCapaFecMax_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanCapacitacion\\CapaCab.htm");
         GxWebStd.gx_bitmap( context, edtCapaFecMax_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", ((edtCapaFecMax_Enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", (short)(0), (short)(1), 0, "", 0, "", 0, (short)(0), (short)(0), "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", (short)(1), false, false, "", "HLP_PlanCapacitacion\\CapaCab.htm");
         context.WriteHtmlTextNl( "</div>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Avance", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PlanCapacitacion\\CapaCab.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtavAvance_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15Avance), 3, 0, ",", "")), StringUtil.LTrim( ((edtavAvance_Enabled!=0) ? context.localUtil.Format( (decimal)(AV15Avance), "ZZ9") : context.localUtil.Format( (decimal)(AV15Avance), "ZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavAvance_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavAvance_Enabled, 0, "text", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanCapacitacion\\CapaCab.htm");
         context.WriteHtmlText( "&nbsp;") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "%", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PlanCapacitacion\\CapaCab.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // The line component's container is written only on full page draws. In full-Ajax mode
         // the component is drawn inside UserMain's Ajax block instead.
         if ( ! isFullAjaxMode( ) )
         {
            // The hidden W0061 field carries the component's name back on the next post. Process
            // compares it there to decide whether the component must be recreated.
            GxWebStd.gx_hidden_field( context, sPrefix+"W0061"+"", StringUtil.RTrim( WebComp_Webcompcapalin_Component));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0061"+"\""+"") ;
            context.WriteHtmlText( ">") ;
            // Ajax component markers are emitted only when the component differs, ignoring case,
            // from the one named in the last post. That tells the client to replace the
            // component's content.
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcompcapalin), StringUtil.Lower( WebComp_Webcompcapalin_Component)) != 0 )
            {
               context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0061"+"");
            }
            WebComp_Webcompcapalin.componentdraw();
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcompcapalin), StringUtil.Lower( WebComp_Webcompcapalin_Component)) != 0 )
            {
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            context.WriteHtmlText( "</div>") ;
         }
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left")+"\">") ;
         /* Button Confirmar */
         ClassString = "BtnEnter";
         StyleString = "";
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 66,'',false,'',0)\"";
         // The Confirm button raises "EENTER.", which Process turns into ENTER. Its visibility is
         // cleared in DSP mode by disable_std_buttons, and its enabled state follows
         // standaloneModal.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter3_Internalname, "", "Confirmar", bttBtn_enter3_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter3_Visible, bttBtn_enter3_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_PlanCapacitacion\\CapaCab.htm");
         /* Button Cancelar */
         ClassString = "BtnCancel";
         StyleString = "";
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 67,'',false,'',0)\"";
         // The Cancel button raises "ECANCEL." and is always enabled; only its visibility flag is
         // a variable.
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel3_Internalname, "", "Cancelar", bttBtn_cancel3_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel3_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PlanCapacitacion\\CapaCab.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "ErrorViewer";
         StyleString = "";
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</p>") ;
      }

      /// <summary>
      /// Full server pass for an event post. The startup logic runs first and then stops early if
      /// it asked for a redirect or a return. Otherwise the line component is prepared with prefix
      /// W0061, the current id and the mode, and then started.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
         if ( ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            return  ;
         }
         // The component is created only when no component name is set yet, so a component rebuilt
         // by Process for this post is kept.
         if ( StringUtil.StrCmp(WebComp_Webcompcapalin_Component, "") == 0 )
         {
            WebComp_Webcompcapalin = getWebComponent(GetType(), "GeneXus.Programs", "plancapacitacion.wccapalin", new Object[] {context} );
            WebComp_Webcompcapalin.ComponentInit();
            WebComp_Webcompcapalin.Name = "PlanCapacitacion.WCCapaLin";
            WebComp_Webcompcapalin_Component = "PlanCapacitacion.WCCapaLin";
         }
         WebComp_Webcompcapalin.setjustcreated();
         WebComp_Webcompcapalin.componentprepare(new Object[] {(String)"W0061",(String)"",(long)AV12CapaCabId,(String)Gx_mode});
         WebComp_Webcompcapalin.componentbind(new Object[] {(String)"",(String)""});
         // In full-Ajax mode, or for a dynamically created component in Ajax-call mode, the
         // component is drawn now inside Ajax markers. Otherwise it draws later with the page.
         if ( (this.isFullAjaxMode() || (this.isAjaxCallMode() && bDynCreated_Webcompcapalin)) )
         {
            context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0061"+"");
            WebComp_Webcompcapalin.componentdraw();
            context.httpAjaxContext.ajax_rspEndCmp();
         }
         WebComp_Webcompcapalin.componentstart();
      }

      /// <summary>
      /// Handler that InitializeDynEvents binds to ENTER. It repeats the whole request cycle,
      /// startup, events, drawing and closing hidden fields, inside one Ajax response.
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
      /// Order matters here. Server startup loads or reads the row and sets the mode, button and
      /// field states are then derived from that mode, and only then does Process run the posted
      /// event.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Builds the row state for this request. On a POST it is read back from hidden and visible
      /// fields and checked against the signed hash. On a GET the row is loaded by key according to
      /// the mode, or shown read-only for a "viewer" request.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 while the Start event runs and 1 afterwards, marking whether the
         // Start phase has finished.
         context.wbGlbDoneStart = 0 ;
         /* Execute Start event if defined. */
         E114T2 ();
         context.wbGlbDoneStart = 1 ;
         assign_properties_default( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( "Z1512CapaCabId"), ",", "."));
               Z1548CabFecCrea = context.localUtil.CToT( cgiGet( "Z1548CabFecCrea"), 0);
               Z1549CabFecUltM = context.localUtil.CToT( cgiGet( "Z1549CabFecUltM"), 0);
               Z1513CapaCabNom = cgiGet( "Z1513CapaCabNom");
               Z1514CapaFecIni = context.localUtil.CToD( cgiGet( "Z1514CapaFecIni"), 0);
               Z1515CapaFecFin = context.localUtil.CToD( cgiGet( "Z1515CapaFecFin"), 0);
               Z1516CapaFecMax = context.localUtil.CToD( cgiGet( "Z1516CapaFecMax"), 0);
               Z1547CabOrigen = cgiGet( "Z1547CabOrigen");
               // The created, modified and origin attributes are first taken from the Z hidden
               // fields. The CABFECCREA, CABFECULTM and CABORIGEN reads a few lines below
               // overwrite them, so those later fields decide the final values.
               A1548CabFecCrea = context.localUtil.CToT( cgiGet( "Z1548CabFecCrea"), 0);
               n1548CabFecCrea = false;
               A1549CabFecUltM = context.localUtil.CToT( cgiGet( "Z1549CabFecUltM"), 0);
               n1549CabFecUltM = false;
               A1547CabOrigen = cgiGet( "Z1547CabOrigen");
               n1547CabOrigen = false;
               // The O dates and name posted back are the values loaded before editing.
               // OnLoadActions4T176 and CheckExtendedTable4T176 copy them into the AV fields that
               // S122 compares against the edited values for the audit text.
               O1516CapaFecMax = context.localUtil.CToD( cgiGet( "O1516CapaFecMax"), 0);
               O1514CapaFecIni = context.localUtil.CToD( cgiGet( "O1514CapaFecIni"), 0);
               O1515CapaFecFin = context.localUtil.CToD( cgiGet( "O1515CapaFecFin"), 0);
               O1513CapaCabNom = cgiGet( "O1513CapaCabNom");
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               A1537CapaAvance = context.localUtil.CToN( cgiGet( "CAPAAVANCE"), ",", ".");
               AV12CapaCabId = (long)(context.localUtil.CToN( cgiGet( "vCAPACABID"), ",", "."));
               A1548CabFecCrea = context.localUtil.CToT( cgiGet( "CABFECCREA"), 0);
               A1549CabFecUltM = context.localUtil.CToT( cgiGet( "CABFECULTM"), 0);
               AV7ACapaCabNom = cgiGet( "vACAPACABNOM");
               AV8ACapaFecFin = context.localUtil.CToD( cgiGet( "vACAPAFECFIN"), 0);
               AV9ACapaFecIni = context.localUtil.CToD( cgiGet( "vACAPAFECINI"), 0);
               AV10ACapaFecMax = context.localUtil.CToD( cgiGet( "vACAPAFECMAX"), 0);
               A1547CabOrigen = cgiGet( "CABORIGEN");
               /* Read variables values. */
               A1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( edtCapaCabId_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
               A1513CapaCabNom = cgiGet( edtCapaCabNom_Internalname);
               AssignAttri(sPrefix, false, "A1513CapaCabNom", A1513CapaCabNom);
               // VCDate returning 0 marks the typed text as not a valid date in format 2. The
               // field is then set to DateTime.MinValue, an error is queued, focus moves to the
               // field and AnyError blocks any write. For example, letters typed into the field
               // end up here.
               if ( context.localUtil.VCDate( cgiGet( edtCapaFecIni_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de inicio"}), 1, "CAPAFECINI");
                  AnyError = 1;
                  GX_FocusControl = edtCapaFecIni_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1514CapaFecIni = DateTime.MinValue;
                  n1514CapaFecIni = false;
                  AssignAttri(sPrefix, false, "A1514CapaFecIni", context.localUtil.Format(A1514CapaFecIni, "99/99/99"));
               }
               else
               {
                  A1514CapaFecIni = context.localUtil.CToD( cgiGet( edtCapaFecIni_Internalname), 2);
                  n1514CapaFecIni = false;
                  AssignAttri(sPrefix, false, "A1514CapaFecIni", context.localUtil.Format(A1514CapaFecIni, "99/99/99"));
               }
               if ( context.localUtil.VCDate( cgiGet( edtCapaFecFin_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de fin"}), 1, "CAPAFECFIN");
                  AnyError = 1;
                  GX_FocusControl = edtCapaFecFin_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1515CapaFecFin = DateTime.MinValue;
                  n1515CapaFecFin = false;
                  AssignAttri(sPrefix, false, "A1515CapaFecFin", context.localUtil.Format(A1515CapaFecFin, "99/99/99"));
               }
               else
               {
                  A1515CapaFecFin = context.localUtil.CToD( cgiGet( edtCapaFecFin_Internalname), 2);
                  n1515CapaFecFin = false;
                  AssignAttri(sPrefix, false, "A1515CapaFecFin", context.localUtil.Format(A1515CapaFecFin, "99/99/99"));
               }
               if ( context.localUtil.VCDate( cgiGet( edtCapaFecMax_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha maxima"}), 1, "CAPAFECMAX");
                  AnyError = 1;
                  GX_FocusControl = edtCapaFecMax_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1516CapaFecMax = DateTime.MinValue;
                  n1516CapaFecMax = false;
                  AssignAttri(sPrefix, false, "A1516CapaFecMax", context.localUtil.Format(A1516CapaFecMax, "99/99/99"));
               }
               else
               {
                  A1516CapaFecMax = context.localUtil.CToD( cgiGet( edtCapaFecMax_Internalname), 2);
                  n1516CapaFecMax = false;
                  AssignAttri(sPrefix, false, "A1516CapaFecMax", context.localUtil.Format(A1516CapaFecMax, "99/99/99"));
               }
               // The progress edit is disabled, but its posted text is still parsed back into
               // AV15Avance so the value survives the round trip.
               AV15Avance = (short)(context.localUtil.CToN( cgiGet( edtavAvance_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV15Avance", StringUtil.LTrimStr( (decimal)(AV15Avance), 3, 0));
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshCapaCab");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("CabFecCrea", context.localUtil.Format( A1548CabFecCrea, "99/99/99 99:99"));
               forbiddenHiddens.Add("CabFecUltM", context.localUtil.Format( A1549CabFecUltM, "99/99/99 99:99"));
               forbiddenHiddens.Add("CabOrigen", StringUtil.RTrim( context.localUtil.Format( A1547CabOrigen, "")));
               hsh = cgiGet( "hsh");
               // The check runs when the posted key equals the key sent out, or in insert mode.
               // For example, with id 12 in both fields, a tampered mode or timestamp fails the
               // hash and the request ends with 403 before any event runs.
               if ( ( ( A1512CapaCabId == Z1512CapaCabId ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey)) )
               {
                  GXUtil.WriteLogError("plancapacitacion\\capacab:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString() ;
                  context.HttpContext.Response.StatusCode = 403 ;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code "+403.ToString());
                  AnyError = 1;
                  return  ;
               }
               standaloneNotModal( ) ;
            }
            else
            {
               standaloneNotModal( ) ;
               // A "viewer" request always ends in DSP mode. The key comes from the CapaCabId
               // parameter, the row is loaded by getEqualNoModal and buttons are disabled,
               // whatever mode was passed.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                  A1512CapaCabId = (long)(NumberUtil.Val( GetPar( "CapaCabId"), "."));
                  AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
                  getEqualNoModal( ) ;
                  if ( IsUpd() || IsDlt() )
                  {
                     A1512CapaCabId = AV12CapaCabId;
                     AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
                  }
                  Gx_mode = "DSP";
                  AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In DSP mode the mode is switched to UPD for a moment so the IsUpd test copies
                  // AV12CapaCabId into the key, and then restored. This makes a display request
                  // load the id it was called with.
                  if ( IsDsp() )
                  {
                     sMode176 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                     if ( IsUpd() || IsDlt() )
                     {
                        A1512CapaCabId = AV12CapaCabId;
                        AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
                     }
                     Gx_mode = sMode176;
                     AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // Every mode except INS loads the row by key. A missing row queues GXM_noinsert
                  // and sets AnyError, which blocks later writes in this request.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound176 == 1 )
                     {
                        // In DLT mode the delete checks run on the initial load. If nothing blocks
                        // them, the Confirm button gets focus, so the user sees at once whether
                        // deletion is allowed.
                        if ( IsDlt() )
                        {
                           CONFIRM_4T0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter3_Internalname;
                              AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CAPACABID");
                        AnyError = 1;
                        GX_FocusControl = edtCapaCabId_Internalname;
                        AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Dispatches the posted event named in _EventName. The first character is the type: "M" is
      /// ignored, "E" is a page event and "W" a component event. For example, "EENTER." becomes
      /// type "E" and "ENTER.", and the trailing dot is removed to give "ENTER".
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Web page. */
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
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E114T2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GLOBALEVENTS.REFCAPACAB") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: GlobalEvents.RefCapaCab */
                           E124T2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: After Trn */
                           E134T2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // ENTER does nothing in DSP mode, so a read-only view cannot be saved
                           // even if the event is posted.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
                  {
                     // For a component event the next four characters are the component id. For
                     // example, "W0061XYZ" becomes "0061XYZ", whose first four characters give
                     // nCmpId 61 and the rest, "XYZ", the event passed on to the component.
                     sEvtType = StringUtil.Left( sEvt, 4);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
                     if ( nCmpId == 61 )
                     {
                        OldWebcompcapalin = cgiGet( "W0061");
                        // The component is recreated from the posted name when that name is empty
                        // or differs from the current one, so the event reaches the component the
                        // client actually showed.
                        if ( ( StringUtil.Len( OldWebcompcapalin) == 0 ) || ( StringUtil.StrCmp(OldWebcompcapalin, WebComp_Webcompcapalin_Component) != 0 ) )
                        {
                           WebComp_Webcompcapalin = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompcapalin, new Object[] {context} );
                           WebComp_Webcompcapalin.ComponentInit();
                           WebComp_Webcompcapalin.Name = "OldWebcompcapalin";
                           WebComp_Webcompcapalin_Component = OldWebcompcapalin;
                        }
                        WebComp_Webcompcapalin.componentprocess("W0061", "", sEvt);
                        WebComp_Webcompcapalin_Component = OldWebcompcapalin;
                     }
                  }
                  // Any non-"M" event marks the request handled, even if its name matched none of
                  // the branches above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only after EndLevel4T176 committed a transaction. It shows the success text prepared
      /// by the write, runs the After Trn event for audit and return, and recomputes the
      /// mode-dependent state. In INS mode it also clears all fields so a new row can be entered
      /// straight away.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: After Trn */
            E134T2 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll4T176( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is cleared on every call, so a text set by a failed write is never
         // shown later.
         endTrnMsgTxt = "";
      }

      public override String ToString( )
      {
         return "";
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return  null ;
      }

      /// <summary>
      /// DSP hides the Confirm button. Both DSP and DLT disable all edits so displayed or
      /// about-to-be-deleted data cannot be changed. The progress edit's enabled state is sent to
      /// the client in every mode.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsDsp() || IsDlt() )
         {
            if ( IsDsp() )
            {
               bttBtn_enter3_Visible = 0;
               AssignProp(sPrefix, false, bttBtn_enter3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Visible), 5, 0), true);
            }
            DisableAttributes4T176( ) ;
         }
         AssignProp(sPrefix, false, edtavAvance_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAvance_Enabled), 5, 0), true);
      }

      /// <summary>
      /// After a successful confirmation step this queues either the confirm-delete prompt in DLT
      /// mode or the must-confirm prompt in other modes.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt() )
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
      /// Runs the delete checks in DLT mode, or the field and date checks in other modes, without
      /// writing anything. IsConfirmed is set to 1 only when all checks pass.
      /// </summary>
      protected void CONFIRM_4T0( )
      {
         BeforeValidate4T176( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt() )
            {
               OnDeleteControls4T176( ) ;
            }
            else
            {
               CheckExtendedTable4T176( ) ;
               CloseExtendedTableCursors4T176( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri(sPrefix, false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption4T0( )
      {
      }

      /// <summary>
      /// Start event. It only clears returnInSub, which the subroutine pattern in the other events
      /// relies on.
      /// </summary>
      protected void E114T2( )
      {
         /* Start Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Handler for the global refresh event. It makes sure a session cookie exists, builds an
      /// encrypted link to this page for the current id and mode with the same checksum format
      /// INITTRN verifies, and navigates there, so the form reloads.
      /// </summary>
      protected void E124T2( )
      {
         /* 'GLOBALEVENTS.REFCAPACAB' Routine */
         returnInSub = false;
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "plancapacitacion.capacab.aspx" + UrlEncode(StringUtil.LTrimStr((decimal)(AV12CapaCabId),10,0)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode));
         CallWebObject(formatLink("plancapacitacion.capacab.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// After Trn handler. It writes the audit entry matching the mode, returns the id and mode to
      /// the caller, sets nUserReturn so the page finishes, and sets returnInSub to end the event.
      /// </summary>
      protected void E134T2( )
      {
         /* 'AFTER TRN' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            /* Execute user subroutine: 'ADD AUDITORIA' */
            S112 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            /* Execute user subroutine: 'UPDATE AUDITORIA' */
            S122 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            /* Execute user subroutine: 'DELETE AUDITORIA' */
            S132 ();
            if (returnInSub) return;
         }
         // The returned values land in execute's ref parameters through the web return mechanism.
         // The metadata names match the order of the values.
         context.setWebReturnParms(new Object[] {(long)AV12CapaCabId,(String)Gx_mode});
         context.setWebReturnParmsMetadata(new Object[] {"AV12CapaCabId","Gx_mode"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = (short)(1);
         returnInSub = true;
      }

      /// <summary>
      /// Builds an insert audit line from the id, name and the three dates formatted as 99/99/99.
      /// It then sends it to the audit procedure with the fixed first argument 14 and refreshes the
      /// signed hidden copy.
      /// </summary>
      protected void S112( )
      {
         /* 'ADD AUDITORIA' Routine */
         returnInSub = false;
         AV11AudDescripcion = "Agrega Plan de capacitación " + StringUtil.Trim( StringUtil.Str( (decimal)(A1512CapaCabId), 10, 0)) + "-" + StringUtil.Trim( A1513CapaCabNom) + ", Fecha inicio " + context.localUtil.Format( A1514CapaFecIni, "99/99/99") + ", Fecha fin " + context.localUtil.Format( A1515CapaFecFin, "99/99/99") + ", Fecha maxima " + context.localUtil.Format( A1516CapaFecMax, "99/99/99");
         AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
         // The signed hidden token for vAUDDESCRIPCION must match the text each time it changes,
         // because InitializeDynEvents marks that field with hsh:true.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         GXt_int1 = 14;
         // The description is passed by reference, so the procedure may change it. The value and
         // its signature are sent again afterwards.
         new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1, ref  AV11AudDescripcion) ;
         AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
      }

      /// <summary>
      /// Builds the update audit text from only the fields that changed, comparing the AV copies of
      /// the loaded values with the edited A values. For example, a new name "X" and a new start
      /// date give " Nombre = X, Fecha de inicio = dd/mm/yy". Dates are compared with the time
      /// removed.
      /// </summary>
      protected void S122( )
      {
         /* 'UPDATE AUDITORIA' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV7ACapaCabNom, A1513CapaCabNom) != 0 )
         {
            AV11AudDescripcion = " Nombre = " + StringUtil.Trim( A1513CapaCabNom);
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         }
         if ( DateTimeUtil.ResetTime( AV9ACapaFecIni) != DateTimeUtil.ResetTime( A1514CapaFecIni) )
         {
            // A comma is added only when earlier parts exist, so the first changed field never
            // starts with a separator.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11AudDescripcion)) )
            {
               AV11AudDescripcion += ",";
               AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            }
            AV11AudDescripcion = AV11AudDescripcion + " Fecha de inicio = " + context.localUtil.Format( A1514CapaFecIni, "99/99/99");
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         }
         if ( DateTimeUtil.ResetTime( AV8ACapaFecFin) != DateTimeUtil.ResetTime( A1515CapaFecFin) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11AudDescripcion)) )
            {
               AV11AudDescripcion += ",";
               AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            }
            AV11AudDescripcion = AV11AudDescripcion + " Fecha de fin = " + context.localUtil.Format( A1515CapaFecFin, "99/99/99");
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         }
         if ( DateTimeUtil.ResetTime( AV10ACapaFecMax) != DateTimeUtil.ResetTime( A1516CapaFecMax) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11AudDescripcion)) )
            {
               AV11AudDescripcion += ",";
               AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            }
            AV11AudDescripcion = AV11AudDescripcion + " Fecha maxima = " + context.localUtil.Format( A1516CapaFecMax, "99/99/99");
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         }
         // The header with the id is added only when some field changed. With no changes the text
         // stays empty, and the audit procedure is still called with it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11AudDescripcion)) )
         {
            AV11AudDescripcion = "Modifica plan de capacitacion " + StringUtil.Str( (decimal)(A1512CapaCabId), 10, 0) + " " + AV11AudDescripcion;
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         }
         GXt_int1 = 14;
         new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1, ref  AV11AudDescripcion) ;
         AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
      }

      /// <summary>
      /// Builds the delete audit line from the trimmed id and name, then calls the audit procedure
      /// with the same fixed first argument as the other two routines.
      /// </summary>
      protected void S132( )
      {
         /* 'DELETE AUDITORIA' Routine */
         returnInSub = false;
         AV11AudDescripcion = "Elimina plan de capacitacion " + StringUtil.Trim( StringUtil.Str( (decimal)(A1512CapaCabId), 10, 0)) + "-" + StringUtil.Trim( A1513CapaCabNom);
         AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         GXt_int1 = 14;
         new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1, ref  AV11AudDescripcion) ;
         AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
      }

      /// <summary>
      /// Keeps the Z values used by the concurrency check up to date. Code 17 or 0 copies the
      /// stored row from cursor T004T3, or the current values in INS mode. Code -17 copies all
      /// current values, including the key, after a load.
      /// </summary>
      protected void ZM4T176( short GX_JID )
      {
         if ( ( GX_JID == 17 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z1548CabFecCrea = T004T3_A1548CabFecCrea[0];
               Z1549CabFecUltM = T004T3_A1549CabFecUltM[0];
               Z1513CapaCabNom = T004T3_A1513CapaCabNom[0];
               Z1514CapaFecIni = T004T3_A1514CapaFecIni[0];
               Z1515CapaFecFin = T004T3_A1515CapaFecFin[0];
               Z1516CapaFecMax = T004T3_A1516CapaFecMax[0];
               Z1547CabOrigen = T004T3_A1547CabOrigen[0];
            }
            else
            {
               Z1548CabFecCrea = A1548CabFecCrea;
               Z1549CabFecUltM = A1549CabFecUltM;
               Z1513CapaCabNom = A1513CapaCabNom;
               Z1514CapaFecIni = A1514CapaFecIni;
               Z1515CapaFecFin = A1515CapaFecFin;
               Z1516CapaFecMax = A1516CapaFecMax;
               Z1547CabOrigen = A1547CabOrigen;
            }
         }
         if ( GX_JID == -17 )
         {
            Z1512CapaCabId = A1512CapaCabId;
            Z1548CabFecCrea = A1548CabFecCrea;
            Z1549CabFecUltM = A1549CabFecUltM;
            Z1513CapaCabNom = A1513CapaCabNom;
            Z1514CapaFecIni = A1514CapaFecIni;
            Z1515CapaFecFin = A1515CapaFecFin;
            Z1516CapaFecMax = A1516CapaFecMax;
            Z1547CabOrigen = A1547CabOrigen;
         }
      }

      /// <summary>
      /// Key edit is always disabled, whatever the mode, because the key comes from the caller or
      /// from getidplancapa.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtCapaCabId_Enabled = 0;
         AssignProp(sPrefix, false, edtCapaCabId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaCabId_Enabled), 5, 0), true);
         edtCapaCabId_Enabled = 0;
         AssignProp(sPrefix, false, edtCapaCabId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaCabId_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Applies the mode rules: INS stamps the creation time, UPD stamps the last-modified time,
      /// DSP disables Confirm, UPD and DLT take the key from AV12CapaCabId, and INS computes
      /// progress. It is called often, so each branch only sets values.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( ) )
         {
            // Both timestamps use the server time taken through the data store, so they do not
            // depend on the web server's clock.
            A1548CabFecCrea = DateTimeUtil.ServerNow( context, pr_default);
            n1548CabFecCrea = false;
            AssignAttri(sPrefix, false, "A1548CabFecCrea", context.localUtil.TToC( A1548CabFecCrea, 8, 5, 0, 3, "/", ":", " "));
         }
         if ( IsUpd( ) )
         {
            A1549CabFecUltM = DateTimeUtil.ServerNow( context, pr_default);
            n1549CabFecUltM = false;
            AssignAttri(sPrefix, false, "A1549CabFecUltM", context.localUtil.TToC( A1549CabFecUltM, 8, 5, 0, 3, "/", ":", " "));
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter3_Enabled = 0;
            AssignProp(sPrefix, false, bttBtn_enter3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_enter3_Enabled = 1;
            AssignProp(sPrefix, false, bttBtn_enter3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Enabled), 5, 0), true);
         }
         if ( IsUpd() || IsDlt() )
         {
            A1512CapaCabId = AV12CapaCabId;
            AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
         }
         // Progress is computed here only when Gx_BScreen is 0. CheckExtendedTable4T176 sets it to
         // 1 before calling this method and computes progress itself right after.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            GXt_decimal2 = A1537CapaAvance;
            new kpi_avance(context ).execute( ref  A1512CapaCabId, ref  GXt_decimal2) ;
            AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
            A1537CapaAvance = GXt_decimal2;
            AssignAttri(sPrefix, false, "A1537CapaAvance", StringUtil.LTrimStr( A1537CapaAvance, 6, 2));
            // A zero result leaves AV15Avance as it was. Otherwise the decimal is truncated: 45.75
            // becomes 45, shown as "45" in the ZZ9 edit.
            if ( ! ( (Convert.ToDecimal(0)==A1537CapaAvance) ) )
            {
               AV15Avance = (short)(NumberUtil.Int( (long)(A1537CapaAvance)));
               AssignAttri(sPrefix, false, "AV15Avance", StringUtil.LTrimStr( (decimal)(AV15Avance), 3, 0));
            }
         }
      }

      /// <summary>
      /// Reads the full row for the current key through cursor slot 2. It copies it into the A
      /// fields with their null flags and then syncs the Z fields. Progress and the AV copies of
      /// the loaded values are refreshed even when no row was found.
      /// </summary>
      protected void Load4T176( )
      {
         /* Using cursor T004T4 */
         pr_default.execute(2, new Object[] {A1512CapaCabId});
         // Throughout this class a status of 101 from a cursor is treated as "no row", and any
         // other status as a row read.
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound176 = 1;
            A1548CabFecCrea = T004T4_A1548CabFecCrea[0];
            n1548CabFecCrea = T004T4_n1548CabFecCrea[0];
            A1549CabFecUltM = T004T4_A1549CabFecUltM[0];
            n1549CabFecUltM = T004T4_n1549CabFecUltM[0];
            A1513CapaCabNom = T004T4_A1513CapaCabNom[0];
            AssignAttri(sPrefix, false, "A1513CapaCabNom", A1513CapaCabNom);
            A1514CapaFecIni = T004T4_A1514CapaFecIni[0];
            n1514CapaFecIni = T004T4_n1514CapaFecIni[0];
            AssignAttri(sPrefix, false, "A1514CapaFecIni", context.localUtil.Format(A1514CapaFecIni, "99/99/99"));
            A1515CapaFecFin = T004T4_A1515CapaFecFin[0];
            n1515CapaFecFin = T004T4_n1515CapaFecFin[0];
            AssignAttri(sPrefix, false, "A1515CapaFecFin", context.localUtil.Format(A1515CapaFecFin, "99/99/99"));
            A1516CapaFecMax = T004T4_A1516CapaFecMax[0];
            n1516CapaFecMax = T004T4_n1516CapaFecMax[0];
            AssignAttri(sPrefix, false, "A1516CapaFecMax", context.localUtil.Format(A1516CapaFecMax, "99/99/99"));
            A1547CabOrigen = T004T4_A1547CabOrigen[0];
            n1547CabOrigen = T004T4_n1547CabOrigen[0];
            ZM4T176( -17) ;
         }
         pr_default.close(2);
         OnLoadActions4T176( ) ;
      }

      /// <summary>
      /// Recomputes progress from the key and copies the O values into the AV fields that S122
      /// later compares with the edited values.
      /// </summary>
      protected void OnLoadActions4T176( )
      {
         GXt_decimal2 = A1537CapaAvance;
         new kpi_avance(context ).execute( ref  A1512CapaCabId, ref  GXt_decimal2) ;
         AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
         A1537CapaAvance = GXt_decimal2;
         AssignAttri(sPrefix, false, "A1537CapaAvance", StringUtil.LTrimStr( A1537CapaAvance, 6, 2));
         if ( ! ( (Convert.ToDecimal(0)==A1537CapaAvance) ) )
         {
            AV15Avance = (short)(NumberUtil.Int( (long)(A1537CapaAvance)));
            AssignAttri(sPrefix, false, "AV15Avance", StringUtil.LTrimStr( (decimal)(AV15Avance), 3, 0));
         }
         AV7ACapaCabNom = O1513CapaCabNom;
         AssignAttri(sPrefix, false, "AV7ACapaCabNom", AV7ACapaCabNom);
         AV9ACapaFecIni = O1514CapaFecIni;
         AssignAttri(sPrefix, false, "AV9ACapaFecIni", context.localUtil.Format(AV9ACapaFecIni, "99/99/99"));
         AV8ACapaFecFin = O1515CapaFecFin;
         AssignAttri(sPrefix, false, "AV8ACapaFecFin", context.localUtil.Format(AV8ACapaFecFin, "99/99/99"));
         AV10ACapaFecMax = O1516CapaFecMax;
         AssignAttri(sPrefix, false, "AV10ACapaFecMax", context.localUtil.Format(AV10ACapaFecMax, "99/99/99"));
      }

      /// <summary>
      /// Field-level checks before a write. Progress is recomputed and each date is checked against
      /// the lower bound from YMDToD with year 1753. An empty date (DateTime.MinValue) passes, and
      /// only an earlier non-empty date fails.
      /// </summary>
      protected void CheckExtendedTable4T176( )
      {
         nIsDirty_176 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
         nIsDirty_176 = 1;
         GXt_decimal2 = A1537CapaAvance;
         new kpi_avance(context ).execute( ref  A1512CapaCabId, ref  GXt_decimal2) ;
         AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
         A1537CapaAvance = GXt_decimal2;
         AssignAttri(sPrefix, false, "A1537CapaAvance", StringUtil.LTrimStr( A1537CapaAvance, 6, 2));
         if ( ! ( (Convert.ToDecimal(0)==A1537CapaAvance) ) )
         {
            AV15Avance = (short)(NumberUtil.Int( (long)(A1537CapaAvance)));
            AssignAttri(sPrefix, false, "AV15Avance", StringUtil.LTrimStr( (decimal)(AV15Avance), 3, 0));
         }
         AV7ACapaCabNom = O1513CapaCabNom;
         AssignAttri(sPrefix, false, "AV7ACapaCabNom", AV7ACapaCabNom);
         // An empty date passes. A non-empty date before the year-1753 bound, such as a year of
         // 1700, queues an out-of-range error, moves focus to that field and sets AnyError.
         if ( ! ( (DateTime.MinValue==A1514CapaFecIni) || ( DateTimeUtil.ResetTime ( A1514CapaFecIni ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha de inicio fuera de rango", "OutOfRange", 1, "CAPAFECINI");
            AnyError = 1;
            GX_FocusControl = edtCapaFecIni_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         AV9ACapaFecIni = O1514CapaFecIni;
         AssignAttri(sPrefix, false, "AV9ACapaFecIni", context.localUtil.Format(AV9ACapaFecIni, "99/99/99"));
         if ( ! ( (DateTime.MinValue==A1515CapaFecFin) || ( DateTimeUtil.ResetTime ( A1515CapaFecFin ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha de fin fuera de rango", "OutOfRange", 1, "CAPAFECFIN");
            AnyError = 1;
            GX_FocusControl = edtCapaFecFin_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         AV8ACapaFecFin = O1515CapaFecFin;
         AssignAttri(sPrefix, false, "AV8ACapaFecFin", context.localUtil.Format(AV8ACapaFecFin, "99/99/99"));
         if ( ! ( (DateTime.MinValue==A1516CapaFecMax) || ( DateTimeUtil.ResetTime ( A1516CapaFecMax ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha maxima fuera de rango", "OutOfRange", 1, "CAPAFECMAX");
            AnyError = 1;
            GX_FocusControl = edtCapaFecMax_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         AV10ACapaFecMax = O1516CapaFecMax;
         AssignAttri(sPrefix, false, "AV10ACapaFecMax", context.localUtil.Format(AV10ACapaFecMax, "99/99/99"));
      }

      protected void CloseExtendedTableCursors4T176( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence test only: RcdFound176 becomes 1 when cursor slot 3 returns a row for the key.
      /// No attribute values are copied.
      /// </summary>
      protected void GetKey4T176( )
      {
         /* Using cursor T004T5 */
         pr_default.execute(3, new Object[] {A1512CapaCabId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound176 = 1;
         }
         else
         {
            RcdFound176 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Loads the row by key through cursor slot 1. On success it fills A, copies the loaded dates
      /// and name into O, fixes Z to the key, and runs Load4T176 in DSP mode. On failure it clears
      /// the non-key fields and applies DSP defaults.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T004T3 */
         pr_default.execute(1, new Object[] {A1512CapaCabId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // The Z values are taken from the cursor before the A values are overwritten, so the
            // concurrency check compares with exactly what was read.
            ZM4T176( 17) ;
            RcdFound176 = 1;
            A1512CapaCabId = T004T3_A1512CapaCabId[0];
            AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
            A1548CabFecCrea = T004T3_A1548CabFecCrea[0];
            n1548CabFecCrea = T004T3_n1548CabFecCrea[0];
            A1549CabFecUltM = T004T3_A1549CabFecUltM[0];
            n1549CabFecUltM = T004T3_n1549CabFecUltM[0];
            A1513CapaCabNom = T004T3_A1513CapaCabNom[0];
            AssignAttri(sPrefix, false, "A1513CapaCabNom", A1513CapaCabNom);
            A1514CapaFecIni = T004T3_A1514CapaFecIni[0];
            n1514CapaFecIni = T004T3_n1514CapaFecIni[0];
            AssignAttri(sPrefix, false, "A1514CapaFecIni", context.localUtil.Format(A1514CapaFecIni, "99/99/99"));
            A1515CapaFecFin = T004T3_A1515CapaFecFin[0];
            n1515CapaFecFin = T004T3_n1515CapaFecFin[0];
            AssignAttri(sPrefix, false, "A1515CapaFecFin", context.localUtil.Format(A1515CapaFecFin, "99/99/99"));
            A1516CapaFecMax = T004T3_A1516CapaFecMax[0];
            n1516CapaFecMax = T004T3_n1516CapaFecMax[0];
            AssignAttri(sPrefix, false, "A1516CapaFecMax", context.localUtil.Format(A1516CapaFecMax, "99/99/99"));
            A1547CabOrigen = T004T3_A1547CabOrigen[0];
            n1547CabOrigen = T004T3_n1547CabOrigen[0];
            O1516CapaFecMax = A1516CapaFecMax;
            n1516CapaFecMax = false;
            AssignAttri(sPrefix, false, "A1516CapaFecMax", context.localUtil.Format(A1516CapaFecMax, "99/99/99"));
            O1514CapaFecIni = A1514CapaFecIni;
            n1514CapaFecIni = false;
            AssignAttri(sPrefix, false, "A1514CapaFecIni", context.localUtil.Format(A1514CapaFecIni, "99/99/99"));
            O1515CapaFecFin = A1515CapaFecFin;
            n1515CapaFecFin = false;
            AssignAttri(sPrefix, false, "A1515CapaFecFin", context.localUtil.Format(A1515CapaFecFin, "99/99/99"));
            O1513CapaCabNom = A1513CapaCabNom;
            AssignAttri(sPrefix, false, "A1513CapaCabNom", A1513CapaCabNom);
            Z1512CapaCabId = A1512CapaCabId;
            // The mode is switched to DSP around Load4T176 and restored after, so a caller in UPD
            // or DLT mode gets its own mode back.
            sMode176 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
            Load4T176( ) ;
            // An error raised while loading makes the row count as not found and clears the
            // non-key fields, so partial data is not shown.
            if ( AnyError == 1 )
            {
               RcdFound176 = 0;
               InitializeNonKey4T176( ) ;
            }
            Gx_mode = sMode176;
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound176 = 0;
            InitializeNonKey4T176( ) ;
            sMode176 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode176;
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Checks existence and then loads the row. The load sets RcdFound176 again on its own.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey4T176( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next key from cursor slot 4. The loop skips rows with keys below the current
      /// one, and only a row with a strictly greater key is taken. A cursor that stops on the
      /// current key itself leaves RcdFound176 at 0 and the key unchanged.
      /// </summary>
      protected void move_next( )
      {
         RcdFound176 = 0;
         /* Using cursor T004T6 */
         pr_default.execute(4, new Object[] {A1512CapaCabId});
         if ( (pr_default.getStatus(4) != 101) )
         {
            while ( (pr_default.getStatus(4) != 101) && ( ( T004T6_A1512CapaCabId[0] < A1512CapaCabId ) ) )
            {
               pr_default.readNext(4);
            }
            if ( (pr_default.getStatus(4) != 101) && ( ( T004T6_A1512CapaCabId[0] > A1512CapaCabId ) ) )
            {
               A1512CapaCabId = T004T6_A1512CapaCabId[0];
               AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
               RcdFound176 = 1;
            }
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Mirror of move_next on cursor slot 5: rows with keys above the current one are skipped,
      /// and only a strictly smaller key is taken.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound176 = 0;
         /* Using cursor T004T7 */
         pr_default.execute(5, new Object[] {A1512CapaCabId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            while ( (pr_default.getStatus(5) != 101) && ( ( T004T7_A1512CapaCabId[0] > A1512CapaCabId ) ) )
            {
               pr_default.readNext(5);
            }
            if ( (pr_default.getStatus(5) != 101) && ( ( T004T7_A1512CapaCabId[0] < A1512CapaCabId ) ) )
            {
               A1512CapaCabId = T004T7_A1512CapaCabId[0];
               AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
               RcdFound176 = 1;
            }
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Decides what ENTER does. INS inserts. Otherwise an existing row whose key was changed is
      /// refused, DLT deletes and other modes update. When no row exists, a changed key inserts,
      /// UPD reports the row as deleted, and any other mode inserts.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey4T176( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            GX_FocusControl = edtCapaCabNom_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            Insert4T176( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound176 == 1 )
            {
               // The posted key differs from the one sent out. The key is reset to the original
               // and the save is refused with a "get before update" message.
               if ( A1512CapaCabId != Z1512CapaCabId )
               {
                  A1512CapaCabId = Z1512CapaCabId;
                  AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CAPACABID");
                  AnyError = 1;
                  GX_FocusControl = edtCapaCabId_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt() )
               {
                  /* Delete record */
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtCapaCabNom_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update4T176( ) ;
                  GX_FocusControl = edtCapaCabNom_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               if ( A1512CapaCabId != Z1512CapaCabId )
               {
                  GX_FocusControl = edtCapaCabNom_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  /* Insert record */
                  Insert4T176( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key was not changed but its row is gone, so in UPD mode the row was
                  // deleted meanwhile and an error is shown instead of recreating it.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CAPACABID");
                     AnyError = 1;
                     GX_FocusControl = edtCapaCabId_Internalname;
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     GX_FocusControl = edtCapaCabNom_Internalname;
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                     /* Insert record */
                     Insert4T176( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // After the write, AfterTrn shows the result and audits. A successful update or delete
         // then sets nUserReturn so the page returns to its caller.
         AfterTrn( ) ;
         if ( IsUpd() || IsDlt() )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes only if the key still equals the one sent out. Otherwise the key is restored and a
      /// "get before delete" error is queued.
      /// </summary>
      protected void btn_delete( )
      {
         if ( A1512CapaCabId != Z1512CapaCabId )
         {
            A1512CapaCabId = Z1512CapaCabId;
            AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CAPACABID");
            AnyError = 1;
            GX_FocusControl = edtCapaCabId_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtCapaCabNom_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Skipped for INS. Otherwise the stored row is read through cursor slot 0. Status 103 means
      /// the row is locked. A missing row, or any stored value that differs from its Z copy, logs
      /// each differing column and refuses the write with "record was changed".
      /// </summary>
      protected void CheckOptimisticConcurrency4T176( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T004T2 */
            pr_default.execute(0, new Object[] {A1512CapaCabId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CapaCab"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // The comparison is split over two conditions only to keep each short. The row
               // counts as changed when either condition holds. Dates are compared with the time
               // part removed.
               if ( (pr_default.getStatus(0) == 101) || ( Z1548CabFecCrea != T004T2_A1548CabFecCrea[0] ) || ( Z1549CabFecUltM != T004T2_A1549CabFecUltM[0] ) || ( StringUtil.StrCmp(Z1513CapaCabNom, T004T2_A1513CapaCabNom[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z1514CapaFecIni ) != DateTimeUtil.ResetTime ( T004T2_A1514CapaFecIni[0] ) ) || ( DateTimeUtil.ResetTime ( Z1515CapaFecFin ) != DateTimeUtil.ResetTime ( T004T2_A1515CapaFecFin[0] ) ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( DateTimeUtil.ResetTime ( Z1516CapaFecMax ) != DateTimeUtil.ResetTime ( T004T2_A1516CapaFecMax[0] ) ) || ( StringUtil.StrCmp(Z1547CabOrigen, T004T2_A1547CabOrigen[0]) != 0 ) )
               {
                  if ( Z1548CabFecCrea != T004T2_A1548CabFecCrea[0] )
                  {
                     GXUtil.WriteLog("plancapacitacion.capacab:[seudo value changed for attri]"+"CabFecCrea");
                     GXUtil.WriteLogRaw("Old: ",Z1548CabFecCrea);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A1548CabFecCrea[0]);
                  }
                  if ( Z1549CabFecUltM != T004T2_A1549CabFecUltM[0] )
                  {
                     GXUtil.WriteLog("plancapacitacion.capacab:[seudo value changed for attri]"+"CabFecUltM");
                     GXUtil.WriteLogRaw("Old: ",Z1549CabFecUltM);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A1549CabFecUltM[0]);
                  }
                  if ( StringUtil.StrCmp(Z1513CapaCabNom, T004T2_A1513CapaCabNom[0]) != 0 )
                  {
                     GXUtil.WriteLog("plancapacitacion.capacab:[seudo value changed for attri]"+"CapaCabNom");
                     GXUtil.WriteLogRaw("Old: ",Z1513CapaCabNom);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A1513CapaCabNom[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z1514CapaFecIni ) != DateTimeUtil.ResetTime ( T004T2_A1514CapaFecIni[0] ) )
                  {
                     GXUtil.WriteLog("plancapacitacion.capacab:[seudo value changed for attri]"+"CapaFecIni");
                     GXUtil.WriteLogRaw("Old: ",Z1514CapaFecIni);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A1514CapaFecIni[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z1515CapaFecFin ) != DateTimeUtil.ResetTime ( T004T2_A1515CapaFecFin[0] ) )
                  {
                     GXUtil.WriteLog("plancapacitacion.capacab:[seudo value changed for attri]"+"CapaFecFin");
                     GXUtil.WriteLogRaw("Old: ",Z1515CapaFecFin);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A1515CapaFecFin[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z1516CapaFecMax ) != DateTimeUtil.ResetTime ( T004T2_A1516CapaFecMax[0] ) )
                  {
                     GXUtil.WriteLog("plancapacitacion.capacab:[seudo value changed for attri]"+"CapaFecMax");
                     GXUtil.WriteLogRaw("Old: ",Z1516CapaFecMax);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A1516CapaFecMax[0]);
                  }
                  if ( StringUtil.StrCmp(Z1547CabOrigen, T004T2_A1547CabOrigen[0]) != 0 )
                  {
                     GXUtil.WriteLog("plancapacitacion.capacab:[seudo value changed for attri]"+"CabOrigen");
                     GXUtil.WriteLogRaw("Old: ",Z1547CabOrigen);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A1547CabOrigen[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CapaCab"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  return  ;
               }
            }
         }
      }

      /// <summary>
      /// Insert sequence: validation, field checks, Z sync, concurrency check, key assignment and
      /// date rules in AfterConfirm4T176, then the insert through cursor slot 6. Each step runs
      /// only while AnyError is 0, and EndLevel4T176 commits or rolls back.
      /// </summary>
      protected void Insert4T176( )
      {
         BeforeValidate4T176( ) ;
         if ( AnyError == 0 )
         {
            /* Load extended table CapaCab */
            CheckExtendedTable4T176( ) ;
         }
         if ( AnyError == 0 )
         {
            // In INS mode ZM4T176(0) copies the current values into Z, so the concurrency check
            // and the hidden fields start from the entered data.
            ZM4T176( 0) ;
            CheckOptimisticConcurrency4T176( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4T176( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert4T176( ) ;
                  if ( AnyError == 0 )
                  {
                     // Insert parameters list the key first and then each nullable column as a
                     // null flag followed by its value. The name has no flag.
                     pr_default.execute(6, new Object[] {A1512CapaCabId, n1548CabFecCrea, A1548CabFecCrea, n1549CabFecUltM, A1549CabFecUltM, A1513CapaCabNom, n1514CapaFecIni, A1514CapaFecIni, n1515CapaFecFin, A1515CapaFecFin, n1516CapaFecMax, A1516CapaFecMax, n1547CabOrigen, A1547CabOrigen});
                     pr_default.close(6);
                     // The table is marked as updated in the data store's smart cache after the
                     // write, so cached reads of it are refreshed.
                     dsDefault.SmartCacheProvider.SetUpdated("CapaCab");
                     // Status 1 from the insert is reported as a duplicate primary key and sets
                     // AnyError, so EndLevel4T176 rolls back.
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The success text is only stored here. AfterTrn shows it after
                           // EndLevel4T176 has committed.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption4T0( ) ;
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
               // When the concurrency check fails, the row is reloaded so the form shows what is
               // currently stored.
               Load4T176( ) ;
            }
            EndLevel4T176( ) ;
         }
         CloseExtendedTableCursors4T176( ) ;
      }

      /// <summary>
      /// Same gated sequence as insert, using cursor slot 7. Status 103 from the update is reported
      /// as a locked row. A successful update or delete sets nUserReturn so the page returns to its
      /// caller.
      /// </summary>
      protected void Update4T176( )
      {
         BeforeValidate4T176( ) ;
         if ( AnyError == 0 )
         {
            /* Load extended table CapaCab */
            CheckExtendedTable4T176( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Optimistic locking control */
            CheckOptimisticConcurrency4T176( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4T176( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate4T176( ) ;
                  if ( AnyError == 0 )
                  {
                     // The update parameters list the columns first and the key last, the order
                     // cursor slot 7 expects its key in.
                     pr_default.execute(7, new Object[] {n1548CabFecCrea, A1548CabFecCrea, n1549CabFecUltM, A1549CabFecUltM, A1513CapaCabNom, n1514CapaFecIni, A1514CapaFecIni, n1515CapaFecFin, A1515CapaFecFin, n1516CapaFecMax, A1516CapaFecMax, n1547CabOrigen, A1547CabOrigen, A1512CapaCabId});
                     pr_default.close(7);
                     dsDefault.SmartCacheProvider.SetUpdated("CapaCab");
                     if ( (pr_default.getStatus(7) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CapaCab"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate4T176( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsUpd() || IsDlt() )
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
            EndLevel4T176( ) ;
         }
         CloseExtendedTableCursors4T176( ) ;
      }

      protected void DeferredUpdate4T176( )
      {
      }

      /// <summary>
      /// Delete sequence: concurrency check, referencing-row checks, date rules, then removal
      /// through cursor slot 8. EndLevel4T176 runs with the mode forced to DLT and then restored,
      /// so ending the transaction is always handled as a delete.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate4T176( ) ;
         if ( AnyError == 0 )
         {
            /* Optimistic locking control */
            CheckOptimisticConcurrency4T176( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls4T176( ) ;
            AfterConfirm4T176( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete4T176( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(8, new Object[] {A1512CapaCabId});
                  pr_default.close(8);
                  dsDefault.SmartCacheProvider.SetUpdated("CapaCab");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( IsUpd() || IsDlt() )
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
         sMode176 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         EndLevel4T176( ) ;
         Gx_mode = sMode176;
         AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Recomputes the displayed state and then refuses deletion while rows in the two child
      /// tables named in the messages still reference this key. Each reference check reads only
      /// whether its cursor returns a row.
      /// </summary>
      protected void OnDeleteControls4T176( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            GXt_decimal2 = A1537CapaAvance;
            new kpi_avance(context ).execute( ref  A1512CapaCabId, ref  GXt_decimal2) ;
            AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
            A1537CapaAvance = GXt_decimal2;
            AssignAttri(sPrefix, false, "A1537CapaAvance", StringUtil.LTrimStr( A1537CapaAvance, 6, 2));
            if ( ! ( (Convert.ToDecimal(0)==A1537CapaAvance) ) )
            {
               AV15Avance = (short)(NumberUtil.Int( (long)(A1537CapaAvance)));
               AssignAttri(sPrefix, false, "AV15Avance", StringUtil.LTrimStr( (decimal)(AV15Avance), 3, 0));
            }
            AV7ACapaCabNom = O1513CapaCabNom;
            AssignAttri(sPrefix, false, "AV7ACapaCabNom", AV7ACapaCabNom);
            AV9ACapaFecIni = O1514CapaFecIni;
            AssignAttri(sPrefix, false, "AV9ACapaFecIni", context.localUtil.Format(AV9ACapaFecIni, "99/99/99"));
            AV8ACapaFecFin = O1515CapaFecFin;
            AssignAttri(sPrefix, false, "AV8ACapaFecFin", context.localUtil.Format(AV8ACapaFecFin, "99/99/99"));
            AV10ACapaFecMax = O1516CapaFecMax;
            AssignAttri(sPrefix, false, "AV10ACapaFecMax", context.localUtil.Format(AV10ACapaFecMax, "99/99/99"));
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T004T11 */
            pr_default.execute(9, new Object[] {A1512CapaCabId});
            if ( (pr_default.getStatus(9) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"FichaCur"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(9);
            /* Using cursor T004T12 */
            pr_default.execute(10, new Object[] {A1512CapaCabId});
            if ( (pr_default.getStatus(10) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"CapaLin"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(10);
         }
      }

      /// <summary>
      /// Ends the unit of work. Non-insert modes close cursor slot 0. With no error, the data
      /// stores are committed and trnEnded is set for AfterTrn; any error rolls back. A failed
      /// transaction also clears any pending redirect or return.
      /// </summary>
      protected void EndLevel4T176( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete4T176( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            context.CommitDataStores("plancapacitacion.capacab",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues4T0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            context.RollbackDataStores("plancapacitacion.capacab",pr_default);
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Starts a full scan of keys through cursor slot 11. ScanNext4T176 advances it and
      /// ScanEnd4T176 must close it. RcdFound176 reports whether the current step produced a key.
      /// </summary>
      public void ScanStart4T176( )
      {
         /* Using cursor T004T13 */
         pr_default.execute(11);
         RcdFound176 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound176 = 1;
            A1512CapaCabId = T004T13_A1512CapaCabId[0];
            AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
         }
      }

      protected void ScanNext4T176( )
      {
         pr_default.readNext(11);
         RcdFound176 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound176 = 1;
            A1512CapaCabId = T004T13_A1512CapaCabId[0];
            AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
         }
      }

      protected void ScanEnd4T176( )
      {
         pr_default.close(11);
      }

      /// <summary>
      /// In INS mode the new key comes from getidplancapa, called with "CAPACABID", two zeros and
      /// the current key by reference. The date rules then run for every mode that reaches this
      /// step.
      /// </summary>
      protected void AfterConfirm4T176( )
      {
         if ( IsIns( ) )
         {
            GXt_int3 = A1512CapaCabId;
            GXt_char4 = "CAPACABID";
            GXt_int5 = 0;
            GXt_int6 = 0;
            new getidplancapa(context ).execute( ref  GXt_char4, ref  GXt_int5, ref  GXt_int6, ref  GXt_int3) ;
            A1512CapaCabId = GXt_int3;
            AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
         }
         // The end date may not be before the start date, and the maximum date may not be before
         // the start date. An empty date on either side skips its rule, and equal dates pass. For
         // example, a start on day 10 and an end on day 5 fails the first rule, so the maximum
         // date is not checked.
         if ( ( (DateTime.MinValue==A1514CapaFecIni) || (DateTime.MinValue==A1515CapaFecFin) ) || ! ( DateTimeUtil.ResetTime ( A1515CapaFecFin ) < DateTimeUtil.ResetTime ( A1514CapaFecIni ) ) )
         {
            if ( ! ( ( (DateTime.MinValue==A1514CapaFecIni) || (DateTime.MinValue==A1516CapaFecMax) ) || ! ( DateTimeUtil.ResetTime ( A1516CapaFecMax ) < DateTimeUtil.ResetTime ( A1514CapaFecIni ) ) ) )
            {
               GX_msglist.addItem("La fecha máxima debe ser mayor a la de inicio.", 1, "CAPAFECINI");
               AnyError = 1;
               GX_FocusControl = edtCapaFecIni_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            GX_msglist.addItem("La fecha fin debe ser mayor a la de inicio.", 1, "CAPAFECINI");
            AnyError = 1;
            GX_FocusControl = edtCapaFecIni_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void BeforeInsert4T176( )
      {
      }

      protected void BeforeUpdate4T176( )
      {
      }

      protected void BeforeDelete4T176( )
      {
      }

      protected void BeforeComplete4T176( )
      {
      }

      protected void BeforeValidate4T176( )
      {
      }

      /// <summary>
      /// Clears the enabled flag of every edit, including progress, and pushes each state to the
      /// client.
      /// </summary>
      protected void DisableAttributes4T176( )
      {
         edtCapaCabId_Enabled = 0;
         AssignProp(sPrefix, false, edtCapaCabId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaCabId_Enabled), 5, 0), true);
         edtCapaCabNom_Enabled = 0;
         AssignProp(sPrefix, false, edtCapaCabNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaCabNom_Enabled), 5, 0), true);
         edtCapaFecIni_Enabled = 0;
         AssignProp(sPrefix, false, edtCapaFecIni_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaFecIni_Enabled), 5, 0), true);
         edtCapaFecFin_Enabled = 0;
         AssignProp(sPrefix, false, edtCapaFecFin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaFecFin_Enabled), 5, 0), true);
         edtCapaFecMax_Enabled = 0;
         AssignProp(sPrefix, false, edtCapaFecMax_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaFecMax_Enabled), 5, 0), true);
         edtavAvance_Enabled = 0;
         AssignProp(sPrefix, false, edtavAvance_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAvance_Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes4T176( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues4T0( )
      {
      }

      /// <summary>
      /// Writes the HTML head using this form's meta items. No extra header text is added.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Opens the document. It writes the title, styles and scripts, then a body that starts fully
      /// transparent, and a form that posts back to this page. Output is switched on and off for
      /// single-page-app requests so only the parts those requests need are written.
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
         // json2.js is added only for the browser types and version the condition names. The other
         // scripts are added for every browser.
         if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202561117525451", false, true);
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
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "plancapacitacion.capacab.aspx" + UrlEncode(StringUtil.LTrimStr((decimal)(AV12CapaCabId),10,0)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode));
         // The form posts to an encrypted self link for the current id and mode, built like
         // GetSelfLink, so INITTRN's checksum test passes on the post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("plancapacitacion.capacab.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         GxWebStd.gx_hidden_field( context, sPrefix+"_EventName", "");
         GxWebStd.gx_hidden_field( context, sPrefix+"_EventGridId", "");
         GxWebStd.gx_hidden_field( context, sPrefix+"_EventRowId", "");
         // A hidden, disabled submit input is written right after the event fields at the top of
         // the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp(sPrefix, false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Writes the hash that standaloneStartupServer checks on the next post. The keys, order and
      /// formats must stay identical to the list rebuilt there.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshCapaCab");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("CabFecCrea", context.localUtil.Format( A1548CabFecCrea, "99/99/99 99:99"));
         forbiddenHiddens.Add("CabFecUltM", context.localUtil.Format( A1549CabFecUltM, "99/99/99 99:99"));
         forbiddenHiddens.Add("CabOrigen", StringUtil.RTrim( context.localUtil.Format( A1547CabOrigen, "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"hsh"+"", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("plancapacitacion\\capacab:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes the round-trip state that standaloneStartupServer reads back: the Z values, the O
      /// values, flags, mode, the signed audit text, progress, the AV copies of the loaded values
      /// and the timestamps. Field names must match the cgiGet names exactly.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z1512CapaCabId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1512CapaCabId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1548CabFecCrea", context.localUtil.TToC( Z1548CabFecCrea, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z1549CabFecUltM", context.localUtil.TToC( Z1549CabFecUltM, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z1513CapaCabNom", StringUtil.RTrim( Z1513CapaCabNom));
         GxWebStd.gx_hidden_field( context, "Z1514CapaFecIni", context.localUtil.DToC( Z1514CapaFecIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1515CapaFecFin", context.localUtil.DToC( Z1515CapaFecFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1516CapaFecMax", context.localUtil.DToC( Z1516CapaFecMax, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1547CabOrigen", StringUtil.RTrim( Z1547CabOrigen));
         GxWebStd.gx_hidden_field( context, "O1516CapaFecMax", context.localUtil.DToC( O1516CapaFecMax, 0, "/"));
         GxWebStd.gx_hidden_field( context, "O1514CapaFecIni", context.localUtil.DToC( O1514CapaFecIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, "O1515CapaFecFin", context.localUtil.DToC( O1515CapaFecFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, "O1513CapaCabNom", StringUtil.RTrim( O1513CapaCabNom));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vAUDDESCRIPCION", StringUtil.RTrim( AV11AudDescripcion));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         GxWebStd.gx_hidden_field( context, "CAPAAVANCE", StringUtil.LTrim( StringUtil.NToC( A1537CapaAvance, 6, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCAPACABID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12CapaCabId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CABFECCREA", context.localUtil.TToC( A1548CabFecCrea, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "CABFECULTM", context.localUtil.TToC( A1549CabFecUltM, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "vACAPACABNOM", StringUtil.RTrim( AV7ACapaCabNom));
         GxWebStd.gx_hidden_field( context, "vACAPAFECFIN", context.localUtil.DToC( AV8ACapaFecFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vACAPAFECINI", context.localUtil.DToC( AV9ACapaFecIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vACAPAFECMAX", context.localUtil.DToC( AV10ACapaFecMax, 0, "/"));
         GxWebStd.gx_hidden_field( context, "CABORIGEN", StringUtil.RTrim( A1547CabOrigen));
      }

      /// <summary>
      /// Closes the form. It writes the hidden state, Ajax key, security token, component data,
      /// server commands and state, then the script includes, and finally the embedded component's
      /// scripts if it exists.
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
         if ( WebComp_Webcompcapalin != null )
         {
            WebComp_Webcompcapalin.componentjscripts();
         }
      }

      /// <summary>
      /// Runs startup and event dispatch for a call driven by the master page, then prepares and
      /// starts the line component. The same block appears twice; each copy runs only if no
      /// redirect or return was requested. It returns 1 in Ajax-call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            if ( StringUtil.StrCmp(WebComp_Webcompcapalin_Component, "") == 0 )
            {
               WebComp_Webcompcapalin = getWebComponent(GetType(), "GeneXus.Programs", "plancapacitacion.wccapalin", new Object[] {context} );
               WebComp_Webcompcapalin.ComponentInit();
               WebComp_Webcompcapalin.Name = "PlanCapacitacion.WCCapaLin";
               WebComp_Webcompcapalin_Component = "PlanCapacitacion.WCCapaLin";
            }
            WebComp_Webcompcapalin.setjustcreated();
            WebComp_Webcompcapalin.componentprepare(new Object[] {(String)"W0061",(String)"",(long)AV12CapaCabId,(String)Gx_mode});
            WebComp_Webcompcapalin.componentbind(new Object[] {(String)"",(String)""});
            if ( (this.isFullAjaxMode() || (this.isAjaxCallMode() && bDynCreated_Webcompcapalin)) )
            {
               context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0061"+"");
               WebComp_Webcompcapalin.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            WebComp_Webcompcapalin.componentstart();
         }
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            if ( StringUtil.StrCmp(WebComp_Webcompcapalin_Component, "") == 0 )
            {
               WebComp_Webcompcapalin = getWebComponent(GetType(), "GeneXus.Programs", "plancapacitacion.wccapalin", new Object[] {context} );
               WebComp_Webcompcapalin.ComponentInit();
               WebComp_Webcompcapalin.Name = "PlanCapacitacion.WCCapaLin";
               WebComp_Webcompcapalin_Component = "PlanCapacitacion.WCCapaLin";
            }
            WebComp_Webcompcapalin.setjustcreated();
            WebComp_Webcompcapalin.componentprepare(new Object[] {(String)"W0061",(String)"",(long)AV12CapaCabId,(String)Gx_mode});
            WebComp_Webcompcapalin.componentbind(new Object[] {(String)"",(String)""});
            if ( (this.isFullAjaxMode() || (this.isAjaxCallMode() && bDynCreated_Webcompcapalin)) )
            {
               context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0061"+"");
               WebComp_Webcompcapalin.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            WebComp_Webcompcapalin.componentstart();
         }
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the drawn form in a body div whose class is the form class, or "Form" when that is
      /// empty, followed by "-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         Process();
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GeneXus.Http.GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Returns this page's URL for the current id and mode, encrypted with the session key and
      /// ending in the 6-character checksum INITTRN checks.
      /// </summary>
      public override String GetSelfLink( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "plancapacitacion.capacab.aspx" + UrlEncode(StringUtil.LTrimStr((decimal)(AV12CapaCabId),10,0)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode));
         return formatLink("plancapacitacion.capacab.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
      }

      public override String GetPgmname( )
      {
         return "PlanCapacitacion.CapaCab" ;
      }

      public override String GetPgmdesc( )
      {
         return "Plan de capacitación" ;
      }

      /// <summary>
      /// Resets every non-key value to empty: dates to DateTime.MinValue, strings to "", numbers to
      /// 0, and clears Z so a later concurrency check has no stale reference. O is set equal to the
      /// reset A values.
      /// </summary>
      protected void InitializeNonKey4T176( )
      {
         A1548CabFecCrea = (DateTime)(DateTime.MinValue);
         n1548CabFecCrea = false;
         AssignAttri(sPrefix, false, "A1548CabFecCrea", context.localUtil.TToC( A1548CabFecCrea, 8, 5, 0, 3, "/", ":", " "));
         A1549CabFecUltM = (DateTime)(DateTime.MinValue);
         n1549CabFecUltM = false;
         AssignAttri(sPrefix, false, "A1549CabFecUltM", context.localUtil.TToC( A1549CabFecUltM, 8, 5, 0, 3, "/", ":", " "));
         AV15Avance = 0;
         AssignAttri(sPrefix, false, "AV15Avance", StringUtil.LTrimStr( (decimal)(AV15Avance), 3, 0));
         AV7ACapaCabNom = "";
         AssignAttri(sPrefix, false, "AV7ACapaCabNom", AV7ACapaCabNom);
         AV8ACapaFecFin = DateTime.MinValue;
         AssignAttri(sPrefix, false, "AV8ACapaFecFin", context.localUtil.Format(AV8ACapaFecFin, "99/99/99"));
         AV9ACapaFecIni = DateTime.MinValue;
         AssignAttri(sPrefix, false, "AV9ACapaFecIni", context.localUtil.Format(AV9ACapaFecIni, "99/99/99"));
         AV10ACapaFecMax = DateTime.MinValue;
         AssignAttri(sPrefix, false, "AV10ACapaFecMax", context.localUtil.Format(AV10ACapaFecMax, "99/99/99"));
         A1537CapaAvance = 0;
         AssignAttri(sPrefix, false, "A1537CapaAvance", StringUtil.LTrimStr( A1537CapaAvance, 6, 2));
         A1513CapaCabNom = "";
         AssignAttri(sPrefix, false, "A1513CapaCabNom", A1513CapaCabNom);
         A1514CapaFecIni = DateTime.MinValue;
         n1514CapaFecIni = false;
         AssignAttri(sPrefix, false, "A1514CapaFecIni", context.localUtil.Format(A1514CapaFecIni, "99/99/99"));
         A1515CapaFecFin = DateTime.MinValue;
         n1515CapaFecFin = false;
         AssignAttri(sPrefix, false, "A1515CapaFecFin", context.localUtil.Format(A1515CapaFecFin, "99/99/99"));
         A1516CapaFecMax = DateTime.MinValue;
         n1516CapaFecMax = false;
         AssignAttri(sPrefix, false, "A1516CapaFecMax", context.localUtil.Format(A1516CapaFecMax, "99/99/99"));
         A1547CabOrigen = "";
         n1547CabOrigen = false;
         AssignAttri(sPrefix, false, "A1547CabOrigen", A1547CabOrigen);
         O1516CapaFecMax = A1516CapaFecMax;
         n1516CapaFecMax = false;
         AssignAttri(sPrefix, false, "A1516CapaFecMax", context.localUtil.Format(A1516CapaFecMax, "99/99/99"));
         O1514CapaFecIni = A1514CapaFecIni;
         n1514CapaFecIni = false;
         AssignAttri(sPrefix, false, "A1514CapaFecIni", context.localUtil.Format(A1514CapaFecIni, "99/99/99"));
         O1515CapaFecFin = A1515CapaFecFin;
         n1515CapaFecFin = false;
         AssignAttri(sPrefix, false, "A1515CapaFecFin", context.localUtil.Format(A1515CapaFecFin, "99/99/99"));
         O1513CapaCabNom = A1513CapaCabNom;
         AssignAttri(sPrefix, false, "A1513CapaCabNom", A1513CapaCabNom);
         Z1548CabFecCrea = (DateTime)(DateTime.MinValue);
         Z1549CabFecUltM = (DateTime)(DateTime.MinValue);
         Z1513CapaCabNom = "";
         Z1514CapaFecIni = DateTime.MinValue;
         Z1515CapaFecFin = DateTime.MinValue;
         Z1516CapaFecMax = DateTime.MinValue;
         Z1547CabOrigen = "";
      }

      /// <summary>
      /// Also resets the key to 0, ready for a new insert in AfterTrn.
      /// </summary>
      protected void InitAll4T176( )
      {
         A1512CapaCabId = 0;
         AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
         InitializeNonKey4T176( ) ;
      }

      /// <summary>
      /// Copies the initial creation timestamp i1548CabFecCrea into the current value and marks it
      /// not null.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A1548CabFecCrea = i1548CabFecCrea;
         n1548CabFecCrea = false;
         AssignAttri(sPrefix, false, "A1548CabFecCrea", context.localUtil.TToC( A1548CabFecCrea, 8, 5, 0, 3, "/", ":", " "));
      }

      /// <summary>
      /// Adds the calendar and theme style sheets and the form's extra scripts. The line component
      /// is created here if none exists yet so it can add its own theme.
      /// </summary>
      protected void define_styles( )
      {
         /* Style sheet references. */
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         /* Start of Styles */
         if ( StringUtil.StrCmp(WebComp_Webcompcapalin_Component, "") == 0 )
         {
            WebComp_Webcompcapalin = getWebComponent(GetType(), "GeneXus.Programs", "plancapacitacion.wccapalin", new Object[] {context} );
            WebComp_Webcompcapalin.ComponentInit();
            WebComp_Webcompcapalin.Name = "PlanCapacitacion.WCCapaLin";
            WebComp_Webcompcapalin_Component = "PlanCapacitacion.WCCapaLin";
         }
         if ( WebComp_Webcompcapalin != null )
         {
            WebComp_Webcompcapalin.componentthemes();
         }
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Form.Jscriptsrc is indexed from 1, so the loop runs from 1 up to Count inclusive.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?202561117525458", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is disabled again only if it was disabled on entry, so the method leaves the
         // output state as it found it.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
         /* End of Styles */
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("plancapacitacion/capacab.js", "?202561117525459", false, true);
         /* End function include_jscripts */
      }

      /// <summary>
      /// Internal names are the HTML ids and posted field names. cgiGet in standaloneStartupServer
      /// reads values by these same strings, for example CAPAFECINI for the start date.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock11_Internalname = "TEXTBLOCK11";
         tblTable7_Internalname = "TABLE7";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtCapaCabId_Internalname = "CAPACABID";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtCapaCabNom_Internalname = "CAPACABNOM";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtCapaFecIni_Internalname = "CAPAFECINI";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtCapaFecFin_Internalname = "CAPAFECFIN";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtCapaFecMax_Internalname = "CAPAFECMAX";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavAvance_Internalname = "vAVANCE";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         tblTable3_Internalname = "TABLE3";
         bttBtn_enter3_Internalname = "BTN_ENTER3";
         bttBtn_cancel3_Internalname = "BTN_CANCEL3";
         tblTable4_Internalname = "TABLE4";
         tblTable1_Internalname = "TABLE1";
         tblTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the form defaults for each request: caption, colours, all edits enabled except id and
      /// progress, both buttons shown and Confirm enabled. Mode-specific code later narrows these.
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
         Form.Caption = "Plan de capacitación";
         bttBtn_cancel3_Visible = 1;
         bttBtn_enter3_Enabled = 1;
         bttBtn_enter3_Visible = 1;
         edtavAvance_Jsonclick = "";
         edtavAvance_Enabled = 0;
         edtCapaFecMax_Jsonclick = "";
         edtCapaFecMax_Enabled = 1;
         edtCapaFecFin_Jsonclick = "";
         edtCapaFecFin_Enabled = 1;
         edtCapaFecIni_Jsonclick = "";
         edtCapaFecIni_Enabled = 1;
         edtCapaCabNom_Jsonclick = "";
         edtCapaCabNom_Enabled = 1;
         edtCapaCabId_Jsonclick = "";
         edtCapaCabId_Enabled = 0;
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
      /// Ajax answer with the progress for the given key. The parameter hides the field of the same
      /// name, so kpi_avance updates the parameter, while the result lands in the field. For
      /// example, 45.5 is written as [["45.50"],101].
      /// </summary>
      protected void GX4ASACAPAAVANCE4T176( long A1512CapaCabId )
      {
         GXt_decimal2 = A1537CapaAvance;
         new kpi_avance(context ).execute( ref  A1512CapaCabId, ref  GXt_decimal2) ;
         AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
         A1537CapaAvance = GXt_decimal2;
         AssignAttri(sPrefix, false, "A1537CapaAvance", StringUtil.LTrimStr( A1537CapaAvance, 6, 2));
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[") ;
         AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A1537CapaAvance, 6, 2, ".", "")))+"\"") ;
         AddString("]") ;
         AddString(",") ;
         AddString("101") ;
         AddString("]") ;
      }

      /// <summary>
      /// Ajax answer with the key: in UPD or DLT mode the key is taken from the passed id;
      /// otherwise the current key is returned. An id of 12 in UPD gives [["12"],101].
      /// </summary>
      protected void GX5ASACAPACABID4T176( long AV12CapaCabId )
      {
         if ( IsUpd() || IsDlt() )
         {
            A1512CapaCabId = AV12CapaCabId;
            AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[") ;
         AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1512CapaCabId), 10, 0, ".", "")))+"\"") ;
         AddString("]") ;
         AddString(",") ;
         AddString("101") ;
         AddString("]") ;
      }

      /// <summary>
      /// The parameter hides the mode field, but IsIns reads the field, which INITTRN set from the
      /// same Mode parameter just before the call. In INS mode a new key is requested from
      /// getidplancapa and returned in the same JSON form as the other two answers.
      /// </summary>
      protected void GX6ASACAPACABID4T176( String Gx_mode )
      {
         if ( IsIns( ) )
         {
            GXt_int6 = A1512CapaCabId;
            GXt_char4 = "CAPACABID";
            GXt_int5 = 0;
            GXt_int3 = 0;
            new getidplancapa(context ).execute( ref  GXt_char4, ref  GXt_int5, ref  GXt_int3, ref  GXt_int6) ;
            A1512CapaCabId = GXt_int6;
            AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[") ;
         AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1512CapaCabId), 10, 0, ".", "")))+"\"") ;
         AddString("]") ;
         AddString(",") ;
         AddString("101") ;
         AddString("]") ;
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Mode tests compare Gx_mode exactly with INS, DLT, UPD or DSP, so a value in another case
      /// or with padding matches none of them.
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
      /// Client-side validation for the key: recomputes progress and returns both the decimal and
      /// the truncated whole number. AV15Avance is left unchanged when progress is 0.
      /// </summary>
      public void Valid_Capacabid( )
      {
         GXt_decimal2 = A1537CapaAvance;
         new kpi_avance(context ).execute( ref  A1512CapaCabId, ref  GXt_decimal2) ;
         A1537CapaAvance = GXt_decimal2;
         if ( ! ( (Convert.ToDecimal(0)==A1537CapaAvance) ) )
         {
            AV15Avance = (short)(NumberUtil.Int( (long)(A1537CapaAvance)));
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri(sPrefix, false, "A1537CapaAvance", StringUtil.LTrim( StringUtil.NToC( A1537CapaAvance, 6, 2, ".", "")));
         AssignAttri(sPrefix, false, "AV15Avance", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15Avance), 3, 0, ".", "")));
      }

      /// <summary>
      /// Returns the loaded name as the AV copy so the client keeps it for the update audit
      /// comparison.
      /// </summary>
      public void Valid_Capacabnom( )
      {
         AV7ACapaCabNom = O1513CapaCabNom;
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri(sPrefix, false, "AV7ACapaCabNom", StringUtil.RTrim( AV7ACapaCabNom));
      }

      /// <summary>
      /// Client-side validation of the start date with the same year-1753 lower bound as
      /// CheckExtendedTable4T176. It also returns the loaded start date for the audit comparison.
      /// </summary>
      public void Valid_Capafecini( )
      {
         n1514CapaFecIni = false;
         if ( ! ( (DateTime.MinValue==A1514CapaFecIni) || ( DateTimeUtil.ResetTime ( A1514CapaFecIni ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha de inicio fuera de rango", "OutOfRange", 1, "CAPAFECINI");
            AnyError = 1;
            GX_FocusControl = edtCapaFecIni_Internalname;
         }
         AV9ACapaFecIni = O1514CapaFecIni;
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri(sPrefix, false, "AV9ACapaFecIni", context.localUtil.Format(AV9ACapaFecIni, "99/99/99"));
      }

      /// <summary>
      /// Same check for the end date, with its own message and focus.
      /// </summary>
      public void Valid_Capafecfin( )
      {
         n1515CapaFecFin = false;
         if ( ! ( (DateTime.MinValue==A1515CapaFecFin) || ( DateTimeUtil.ResetTime ( A1515CapaFecFin ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha de fin fuera de rango", "OutOfRange", 1, "CAPAFECFIN");
            AnyError = 1;
            GX_FocusControl = edtCapaFecFin_Internalname;
         }
         AV8ACapaFecFin = O1515CapaFecFin;
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri(sPrefix, false, "AV8ACapaFecFin", context.localUtil.Format(AV8ACapaFecFin, "99/99/99"));
      }

      /// <summary>
      /// Same check for the maximum date.
      /// </summary>
      public void Valid_Capafecmax( )
      {
         n1516CapaFecMax = false;
         if ( ! ( (DateTime.MinValue==A1516CapaFecMax) || ( DateTimeUtil.ResetTime ( A1516CapaFecMax ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha maxima fuera de rango", "OutOfRange", 1, "CAPAFECMAX");
            AnyError = 1;
            GX_FocusControl = edtCapaFecMax_Internalname;
         }
         AV10ACapaFecMax = O1516CapaFecMax;
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri(sPrefix, false, "AV10ACapaFecMax", context.localUtil.Format(AV10ACapaFecMax, "99/99/99"));
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// "Warn" is the value the page returns to the framework for an expired session during an
      /// Ajax call.
      /// </summary>
      public override String AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }

      /// <summary>
      /// Registers each Ajax event with its handler, input fields and output fields. Each event's
      /// two calls append together into one descriptor. Fields marked hsh:true, such as the audit
      /// text, must arrive with a valid signature.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'AV12CapaCabId',fld:'vCAPACABID',pic:'ZZZZZZZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'}]");
         setEventMetadata("ENTER",",oparms:[]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV11AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A1548CabFecCrea',fld:'CABFECCREA',pic:'99/99/99 99:99'},{av:'A1549CabFecUltM',fld:'CABFECULTM',pic:'99/99/99 99:99'},{av:'A1547CabOrigen',fld:'CABORIGEN',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("GLOBALEVENTS.REFCAPACAB","{handler:'E124T2',iparms:[{av:'AV12CapaCabId',fld:'vCAPACABID',pic:'ZZZZZZZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'}]");
         setEventMetadata("GLOBALEVENTS.REFCAPACAB",",oparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'AV12CapaCabId',fld:'vCAPACABID',pic:'ZZZZZZZZZ9'}]}");
         setEventMetadata("AFTER TRN","{handler:'E134T2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'},{av:'A1513CapaCabNom',fld:'CAPACABNOM',pic:''},{av:'A1514CapaFecIni',fld:'CAPAFECINI',pic:''},{av:'A1515CapaFecFin',fld:'CAPAFECFIN',pic:''},{av:'A1516CapaFecMax',fld:'CAPAFECMAX',pic:''},{av:'AV7ACapaCabNom',fld:'vACAPACABNOM',pic:''},{av:'AV9ACapaFecIni',fld:'vACAPAFECINI',pic:''},{av:'AV11AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'AV8ACapaFecFin',fld:'vACAPAFECFIN',pic:''},{av:'AV10ACapaFecMax',fld:'vACAPAFECMAX',pic:''}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'AV11AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true}]}");
         setEventMetadata("VALID_CAPACABID","{handler:'Valid_Capacabid',iparms:[{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'},{av:'A1537CapaAvance',fld:'CAPAAVANCE',pic:'ZZ9.99'},{av:'AV15Avance',fld:'vAVANCE',pic:'ZZ9'}]");
         setEventMetadata("VALID_CAPACABID",",oparms:[{av:'A1537CapaAvance',fld:'CAPAAVANCE',pic:'ZZ9.99'},{av:'AV15Avance',fld:'vAVANCE',pic:'ZZ9'}]}");
         setEventMetadata("VALID_CAPACABNOM","{handler:'Valid_Capacabnom',iparms:[{av:'O1513CapaCabNom'},{av:'A1513CapaCabNom',fld:'CAPACABNOM',pic:''},{av:'AV7ACapaCabNom',fld:'vACAPACABNOM',pic:''}]");
         setEventMetadata("VALID_CAPACABNOM",",oparms:[{av:'AV7ACapaCabNom',fld:'vACAPACABNOM',pic:''}]}");
         setEventMetadata("VALID_CAPAFECINI","{handler:'Valid_Capafecini',iparms:[{av:'O1514CapaFecIni'},{av:'A1514CapaFecIni',fld:'CAPAFECINI',pic:''},{av:'AV9ACapaFecIni',fld:'vACAPAFECINI',pic:''}]");
         setEventMetadata("VALID_CAPAFECINI",",oparms:[{av:'AV9ACapaFecIni',fld:'vACAPAFECINI',pic:''}]}");
         setEventMetadata("VALID_CAPAFECFIN","{handler:'Valid_Capafecfin',iparms:[{av:'O1515CapaFecFin'},{av:'A1515CapaFecFin',fld:'CAPAFECFIN',pic:''},{av:'AV8ACapaFecFin',fld:'vACAPAFECFIN',pic:''}]");
         setEventMetadata("VALID_CAPAFECFIN",",oparms:[{av:'AV8ACapaFecFin',fld:'vACAPAFECFIN',pic:''}]}");
         setEventMetadata("VALID_CAPAFECMAX","{handler:'Valid_Capafecmax',iparms:[{av:'O1516CapaFecMax'},{av:'A1516CapaFecMax',fld:'CAPAFECMAX',pic:''},{av:'AV10ACapaFecMax',fld:'vACAPAFECMAX',pic:''}]");
         setEventMetadata("VALID_CAPAFECMAX",",oparms:[{av:'AV10ACapaFecMax',fld:'vACAPAFECMAX',pic:''}]}");
      }

      /// <summary>
      /// Flushes output and closes cursor slot 1. Connections are closed only when this page
      /// created its own context.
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
         pr_default.close(1);
      }

      /// <summary>
      /// Sets every field to its empty value and binds the data stores. Cursor result arrays hold
      /// one element each because each read brings a single row into index 0.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         wcpOGx_mode = "";
         Z1548CabFecCrea = (DateTime)(DateTime.MinValue);
         Z1549CabFecUltM = (DateTime)(DateTime.MinValue);
         Z1513CapaCabNom = "";
         Z1514CapaFecIni = DateTime.MinValue;
         Z1515CapaFecFin = DateTime.MinValue;
         Z1516CapaFecMax = DateTime.MinValue;
         Z1547CabOrigen = "";
         O1516CapaFecMax = DateTime.MinValue;
         O1514CapaFecIni = DateTime.MinValue;
         O1515CapaFecFin = DateTime.MinValue;
         O1513CapaCabNom = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         GXDecQS = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GeneXus.Http.GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         TempTags = "";
         A1513CapaCabNom = "";
         lblTextblock3_Jsonclick = "";
         A1514CapaFecIni = DateTime.MinValue;
         lblTextblock4_Jsonclick = "";
         A1515CapaFecFin = DateTime.MinValue;
         lblTextblock5_Jsonclick = "";
         A1516CapaFecMax = DateTime.MinValue;
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         WebComp_Webcompcapalin_Component = "";
         OldWebcompcapalin = "";
         ClassString = "";
         StyleString = "";
         bttBtn_enter3_Jsonclick = "";
         bttBtn_cancel3_Jsonclick = "";
         A1548CabFecCrea = (DateTime)(DateTime.MinValue);
         A1549CabFecUltM = (DateTime)(DateTime.MinValue);
         A1547CabOrigen = "";
         AV7ACapaCabNom = "";
         AV8ACapaFecFin = DateTime.MinValue;
         AV9ACapaFecIni = DateTime.MinValue;
         AV10ACapaFecMax = DateTime.MinValue;
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode176 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXEncryptionTmp = "";
         AV11AudDescripcion = "";
         T004T4_A1512CapaCabId = new long[1] ;
         T004T4_A1548CabFecCrea = new DateTime[] {DateTime.MinValue} ;
         T004T4_n1548CabFecCrea = new bool[] {false} ;
         T004T4_A1549CabFecUltM = new DateTime[] {DateTime.MinValue} ;
         T004T4_n1549CabFecUltM = new bool[] {false} ;
         T004T4_A1513CapaCabNom = new String[] {""} ;
         T004T4_A1514CapaFecIni = new DateTime[] {DateTime.MinValue} ;
         T004T4_n1514CapaFecIni = new bool[] {false} ;
         T004T4_A1515CapaFecFin = new DateTime[] {DateTime.MinValue} ;
         T004T4_n1515CapaFecFin = new bool[] {false} ;
         T004T4_A1516CapaFecMax = new DateTime[] {DateTime.MinValue} ;
         T004T4_n1516CapaFecMax = new bool[] {false} ;
         T004T4_A1547CabOrigen = new String[] {""} ;
         T004T4_n1547CabOrigen = new bool[] {false} ;
         T004T5_A1512CapaCabId = new long[1] ;
         T004T3_A1512CapaCabId = new long[1] ;
         T004T3_A1548CabFecCrea = new DateTime[] {DateTime.MinValue} ;
         T004T3_n1548CabFecCrea = new bool[] {false} ;
         T004T3_A1549CabFecUltM = new DateTime[] {DateTime.MinValue} ;
         T004T3_n1549CabFecUltM = new bool[] {false} ;
         T004T3_A1513CapaCabNom = new String[] {""} ;
         T004T3_A1514CapaFecIni = new DateTime[] {DateTime.MinValue} ;
         T004T3_n1514CapaFecIni = new bool[] {false} ;
         T004T3_A1515CapaFecFin = new DateTime[] {DateTime.MinValue} ;
         T004T3_n1515CapaFecFin = new bool[] {false} ;
         T004T3_A1516CapaFecMax = new DateTime[] {DateTime.MinValue} ;
         T004T3_n1516CapaFecMax = new bool[] {false} ;
         T004T3_A1547CabOrigen = new String[] {""} ;
         T004T3_n1547CabOrigen = new bool[] {false} ;
         T004T6_A1512CapaCabId = new long[1] ;
         T004T7_A1512CapaCabId = new long[1] ;
         T004T2_A1512CapaCabId = new long[1] ;
         T004T2_A1548CabFecCrea = new DateTime[] {DateTime.MinValue} ;
         T004T2_n1548CabFecCrea = new bool[] {false} ;
         T004T2_A1549CabFecUltM = new DateTime[] {DateTime.MinValue} ;
         T004T2_n1549CabFecUltM = new bool[] {false} ;
         T004T2_A1513CapaCabNom = new String[] {""} ;
         T004T2_A1514CapaFecIni = new DateTime[] {DateTime.MinValue} ;
         T004T2_n1514CapaFecIni = new bool[] {false} ;
         T004T2_A1515CapaFecFin = new DateTime[] {DateTime.MinValue} ;
         T004T2_n1515CapaFecFin = new bool[] {false} ;
         T004T2_A1516CapaFecMax = new DateTime[] {DateTime.MinValue} ;
         T004T2_n1516CapaFecMax = new bool[] {false} ;
         T004T2_A1547CabOrigen = new String[] {""} ;
         T004T2_n1547CabOrigen = new bool[] {false} ;
         T004T11_A1512CapaCabId = new long[1] ;
         T004T11_A1502CurId = new long[1] ;
         T004T11_A1569CorrAdjCur = new int[1] ;
         T004T12_A1512CapaCabId = new long[1] ;
         T004T12_A1517CapaLinId = new long[1] ;
         T004T13_A1512CapaCabId = new long[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         i1548CabFecCrea = DateTime.MinValue;
         GXt_char4 = "";
         ZV7ACapaCabNom = "";
         ZV9ACapaFecIni = DateTime.MinValue;
         ZV8ACapaFecFin = DateTime.MinValue;
         ZV10ACapaFecMax = DateTime.MinValue;
         pr_tellavio_master = new DataStoreProvider(context, new capacab__tellavio_master(),
            new Object[][] {
            }
         );
         pr_master = new DataStoreProvider(context, new capacab__master(),
            new Object[][] {
            }
         );
         // Slot order is fixed: slots 0 to 5 return into T004T2 to T004T7, slots 6, 7 and 8 are
         // the insert, update and delete with no results, slots 9 and 10 are the two reference
         // checks, and slot 11 is the key scan.
         pr_default = new DataStoreProvider(context, new capacab__default(),
            new Object[][] {
                new Object[] {
               T004T2_A1512CapaCabId, T004T2_A1548CabFecCrea, T004T2_n1548CabFecCrea, T004T2_A1549CabFecUltM, T004T2_n1549CabFecUltM, T004T2_A1513CapaCabNom, T004T2_A1514CapaFecIni, T004T2_n1514CapaFecIni, T004T2_A1515CapaFecFin, T004T2_n1515CapaFecFin,
               T004T2_A1516CapaFecMax, T004T2_n1516CapaFecMax, T004T2_A1547CabOrigen, T004T2_n1547CabOrigen
               }
               , new Object[] {
               T004T3_A1512CapaCabId, T004T3_A1548CabFecCrea, T004T3_n1548CabFecCrea, T004T3_A1549CabFecUltM, T004T3_n1549CabFecUltM, T004T3_A1513CapaCabNom, T004T3_A1514CapaFecIni, T004T3_n1514CapaFecIni, T004T3_A1515CapaFecFin, T004T3_n1515CapaFecFin,
               T004T3_A1516CapaFecMax, T004T3_n1516CapaFecMax, T004T3_A1547CabOrigen, T004T3_n1547CabOrigen
               }
               , new Object[] {
               T004T4_A1512CapaCabId, T004T4_A1548CabFecCrea, T004T4_n1548CabFecCrea, T004T4_A1549CabFecUltM, T004T4_n1549CabFecUltM, T004T4_A1513CapaCabNom, T004T4_A1514CapaFecIni, T004T4_n1514CapaFecIni, T004T4_A1515CapaFecFin, T004T4_n1515CapaFecFin,
               T004T4_A1516CapaFecMax, T004T4_n1516CapaFecMax, T004T4_A1547CabOrigen, T004T4_n1547CabOrigen
               }
               , new Object[] {
               T004T5_A1512CapaCabId
               }
               , new Object[] {
               T004T6_A1512CapaCabId
               }
               , new Object[] {
               T004T7_A1512CapaCabId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T004T11_A1512CapaCabId, T004T11_A1502CurId, T004T11_A1569CorrAdjCur
               }
               , new Object[] {
               T004T12_A1512CapaCabId, T004T12_A1517CapaLinId
               }
               , new Object[] {
               T004T13_A1512CapaCabId
               }
            }
         );
         // Starts with a null component so calls before UserMain reach an object, not null.
         WebComp_Webcompcapalin = new GeneXus.Http.GXNullWebComponent();
      }

      /// <summary>
      /// Nonzero means the request was refused or invalid. webExecute then skips rendering.
      /// </summary>
      private short GxWebError ;
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Set to 1 by any failed check. Every write step checks it, and EndLevel4T176 rolls back
      /// when it is nonzero.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short AV15Avance ;
      /// <summary>
      /// 1 when the last key lookup found a row, 0 otherwise. btn_enter chooses insert, update or
      /// error from it.
      /// </summary>
      private short RcdFound176 ;
      private short nCmpId ;
      private short gxcookieaux ;
      private short GXt_int1 ;
      private short GX_JID ;
      private short Gx_BScreen ;
      private short nIsDirty_176 ;
      private short gxajaxcallmode ;
      private short ZV15Avance ;
      /// <summary>
      /// Set to 1 by EndLevel4T176 after a commit. AfterTrn acts on it and resets it to 0.
      /// </summary>
      private int trnEnded ;
      private int edtCapaCabId_Enabled ;
      private int edtCapaCabNom_Enabled ;
      private int edtCapaFecIni_Enabled ;
      private int edtCapaFecFin_Enabled ;
      private int edtCapaFecMax_Enabled ;
      private int edtavAvance_Enabled ;
      private int bttBtn_enter3_Visible ;
      private int bttBtn_enter3_Enabled ;
      private int bttBtn_cancel3_Visible ;
      private int idxLst ;
      private long wcpOAV12CapaCabId ;
      /// <summary>
      /// Z1512CapaCabId is the key sent out with the page, A1512CapaCabId the key being edited, and
      /// AV12CapaCabId the id the page was called with.
      /// </summary>
      private long Z1512CapaCabId ;
      private long A1512CapaCabId ;
      private long AV12CapaCabId ;
      private long GXt_int6 ;
      private long GXt_int5 ;
      private long GXt_int3 ;
      /// <summary>
      /// Exact progress, shown with picture ZZ9.99. AV15Avance holds its truncated whole-number
      /// form for display.
      /// </summary>
      private decimal A1537CapaAvance ;
      private decimal GXt_decimal2 ;
      private decimal Z1537CapaAvance ;
      private String sPrefix="" ;
      private String wcpOGx_mode ;
      private String Z1513CapaCabNom ;
      private String Z1547CabOrigen ;
      private String O1513CapaCabNom ;
      private String scmdbuf ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      /// <summary>
      /// Transaction mode. It is temporarily swapped and restored through sMode176 in several
      /// methods, so code called inside those swaps sees the swapped mode.
      /// </summary>
      private String Gx_mode ;
      private String GXKey ;
      private String GXDecQS ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      private String GX_FocusControl ;
      private String edtCapaCabNom_Internalname ;
      private String sStyleString ;
      private String tblTablemain_Internalname ;
      private String tblTable1_Internalname ;
      private String tblTable7_Internalname ;
      private String lblTextblock11_Internalname ;
      private String lblTextblock11_Jsonclick ;
      private String tblTable4_Internalname ;
      private String tblTable3_Internalname ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String edtCapaCabId_Internalname ;
      private String edtCapaCabId_Jsonclick ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String TempTags ;
      private String A1513CapaCabNom ;
      private String edtCapaCabNom_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String edtCapaFecIni_Internalname ;
      private String edtCapaFecIni_Jsonclick ;
      private String lblTextblock4_Internalname ;
      private String lblTextblock4_Jsonclick ;
      private String edtCapaFecFin_Internalname ;
      private String edtCapaFecFin_Jsonclick ;
      private String lblTextblock5_Internalname ;
      private String lblTextblock5_Jsonclick ;
      private String edtCapaFecMax_Internalname ;
      private String edtCapaFecMax_Jsonclick ;
      private String lblTextblock6_Internalname ;
      private String lblTextblock6_Jsonclick ;
      private String edtavAvance_Internalname ;
      private String edtavAvance_Jsonclick ;
      private String lblTextblock7_Internalname ;
      private String lblTextblock7_Jsonclick ;
      /// <summary>
      /// Name of the embedded component currently in use. Empty means none has been created yet.
      /// </summary>
      private String WebComp_Webcompcapalin_Component ;
      private String OldWebcompcapalin ;
      private String ClassString ;
      private String StyleString ;
      private String bttBtn_enter3_Internalname ;
      private String bttBtn_enter3_Jsonclick ;
      private String bttBtn_cancel3_Internalname ;
      private String bttBtn_cancel3_Jsonclick ;
      private String A1547CabOrigen ;
      private String AV7ACapaCabNom ;
      private String hsh ;
      private String sMode176 ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String endTrnMsgTxt ;
      private String endTrnMsgCod ;
      private String GXEncryptionTmp ;
      private String AV11AudDescripcion ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      private String GXt_char4 ;
      private String ZV7ACapaCabNom ;
      private DateTime Z1548CabFecCrea ;
      private DateTime Z1549CabFecUltM ;
      private DateTime A1548CabFecCrea ;
      private DateTime A1549CabFecUltM ;
      private DateTime i1548CabFecCrea ;
      private DateTime Z1514CapaFecIni ;
      private DateTime Z1515CapaFecFin ;
      private DateTime Z1516CapaFecMax ;
      private DateTime O1516CapaFecMax ;
      private DateTime O1514CapaFecIni ;
      private DateTime O1515CapaFecFin ;
      private DateTime A1514CapaFecIni ;
      private DateTime A1515CapaFecFin ;
      private DateTime A1516CapaFecMax ;
      private DateTime AV8ACapaFecFin ;
      private DateTime AV9ACapaFecIni ;
      private DateTime AV10ACapaFecMax ;
      private DateTime ZV9ACapaFecIni ;
      private DateTime ZV8ACapaFecFin ;
      private DateTime ZV10ACapaFecMax ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool bDynCreated_Webcompcapalin ;
      /// <summary>
      /// Null flags that travel with the nullable columns into the insert and update cursors. The
      /// code sets them false whenever it assigns a value.
      /// </summary>
      private bool n1548CabFecCrea ;
      private bool n1549CabFecUltM ;
      private bool n1547CabOrigen ;
      private bool n1514CapaFecIni ;
      private bool n1515CapaFecFin ;
      private bool n1516CapaFecMax ;
      /// <summary>
      /// Set by an event or subroutine to stop the calling event early. Each subroutine clears it
      /// on entry.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Holds the result of the first half of the row comparison in
      /// CheckOptimisticConcurrency4T176.
      /// </summary>
      private bool Gx_longc ;
      private GeneXus.Http.GXWebComponent WebComp_Webcompcapalin ;
      private GXProperties forbiddenHiddens ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private long aP0_CapaCabId ;
      private String aP1_Gx_mode ;
      /// <summary>
      /// Provider for the row's cursors. Each execute call takes a slot number whose order is fixed
      /// in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] T004T4_A1512CapaCabId ;
      private DateTime[] T004T4_A1548CabFecCrea ;
      private bool[] T004T4_n1548CabFecCrea ;
      private DateTime[] T004T4_A1549CabFecUltM ;
      private bool[] T004T4_n1549CabFecUltM ;
      private String[] T004T4_A1513CapaCabNom ;
      private DateTime[] T004T4_A1514CapaFecIni ;
      private bool[] T004T4_n1514CapaFecIni ;
      private DateTime[] T004T4_A1515CapaFecFin ;
      private bool[] T004T4_n1515CapaFecFin ;
      private DateTime[] T004T4_A1516CapaFecMax ;
      private bool[] T004T4_n1516CapaFecMax ;
      private String[] T004T4_A1547CabOrigen ;
      private bool[] T004T4_n1547CabOrigen ;
      private long[] T004T5_A1512CapaCabId ;
      private long[] T004T3_A1512CapaCabId ;
      private DateTime[] T004T3_A1548CabFecCrea ;
      private bool[] T004T3_n1548CabFecCrea ;
      private DateTime[] T004T3_A1549CabFecUltM ;
      private bool[] T004T3_n1549CabFecUltM ;
      private String[] T004T3_A1513CapaCabNom ;
      private DateTime[] T004T3_A1514CapaFecIni ;
      private bool[] T004T3_n1514CapaFecIni ;
      private DateTime[] T004T3_A1515CapaFecFin ;
      private bool[] T004T3_n1515CapaFecFin ;
      private DateTime[] T004T3_A1516CapaFecMax ;
      private bool[] T004T3_n1516CapaFecMax ;
      private String[] T004T3_A1547CabOrigen ;
      private bool[] T004T3_n1547CabOrigen ;
      private long[] T004T6_A1512CapaCabId ;
      private long[] T004T7_A1512CapaCabId ;
      private long[] T004T2_A1512CapaCabId ;
      private DateTime[] T004T2_A1548CabFecCrea ;
      private bool[] T004T2_n1548CabFecCrea ;
      private DateTime[] T004T2_A1549CabFecUltM ;
      private bool[] T004T2_n1549CabFecUltM ;
      private String[] T004T2_A1513CapaCabNom ;
      private DateTime[] T004T2_A1514CapaFecIni ;
      private bool[] T004T2_n1514CapaFecIni ;
      private DateTime[] T004T2_A1515CapaFecFin ;
      private bool[] T004T2_n1515CapaFecFin ;
      private DateTime[] T004T2_A1516CapaFecMax ;
      private bool[] T004T2_n1516CapaFecMax ;
      private String[] T004T2_A1547CabOrigen ;
      private bool[] T004T2_n1547CabOrigen ;
      private long[] T004T11_A1512CapaCabId ;
      private long[] T004T11_A1502CurId ;
      private int[] T004T11_A1569CorrAdjCur ;
      private long[] T004T12_A1512CapaCabId ;
      private long[] T004T12_A1517CapaLinId ;
      private long[] T004T13_A1512CapaCabId ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      private GeneXus.Http.GXWebForm Form ;
   }

}
