using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Security.Cryptography;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// All form state lives in fields. A* hold the values being edited, Z* the row as last read
   /// (posted back for the concurrency check), O* the earlier values that seed the audit baselines
   /// AV9/AV10/AV12/AV13/AV14, n* the null flags sent with nullable columns, i* the initial
   /// defaults, and T004R* the one-element buffers that pr_default fills for each cursor.
   /// </summary>
   public class capacurso : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Has no effect beyond returning early when GxWebError is already set; it changes no state.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Classifies the request by its first parameter and prepares the form. Ajax helper calls
      /// (dyncall and the two CurId selectors) are answered and return at once, ajax events are
      /// validated and continue, and a plain request must carry an encrypted query string whose
      /// checksum and page-name prefix match. Any failed check sets GxWebError to 1, and webExecute
      /// then skips rendering. The method ends by setting up controls, meta items, focus and the
      /// theme for every request that got this far.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw first parameter is kept in gxfirstwebparm_bkp because DecryptAjaxCall may
         // replace gxfirstwebparm with an ajax command word; the plain-request branch restores the
         // raw value.
         gxfirstwebparm = GetFirstPar( "CurId");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // For SPA requests JS output is switched off while parameters are handled and switched
         // back on later only if it was enabled before; the same pattern repeats around
         // init_web_controls.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // dyncall forwards to the target named by the next parameter, but only after the ajax
         // call validates; an invalid call sets GxWebError and nothing else runs.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel1_CURID") == 0 )
         {
            // gxajaxAggSel1_CURID: CurId is read from the request and GX1ASACURID4R174 answers
            // with it as the key when the mode is UPD or DLT; the request ends after the answer.
            AV7CurId = (long)(NumberUtil.Val( GetPar( "CurId"), "."));
            AssignAttri("", false, "AV7CurId", StringUtil.LTrimStr( (decimal)(AV7CurId), 10, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX1ASACURID4R174( AV7CurId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel2_CURID") == 0 )
         {
            // gxajaxAggSel2_CURID: only Mode is read; GX2ASACURID4R174 fetches a new key when the
            // mode is INS and otherwise answers with the current key.
            Gx_mode = GetPar( "Mode");
            AssignAttri("", false, "Gx_mode", Gx_mode);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX2ASACURID4R174( Gx_mode) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // gxajaxEvt: an event posted by client script. After validation the first parameter is
            // reread by name so later code sees the CurId value instead of the command word.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "CurId");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // gxfullajaxEvt is validated and rereads CurId like gxajaxEvt, without switching to
            // ajax event mode here.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "CurId");
         }
         else
         {
            // Plain page request: validated with false, then the raw first parameter is put back
            // because DecryptAjaxCall may have altered it.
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
         // GXKey comes from the GX_SESSION_ID cookie decrypted with the server key; it encrypts
         // the query string and keys the hidden-field hash, so a request without that cookie is
         // answered with 403 here.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
         // Only non-ajax requests with a query string are decrypted. The plain text must be the
         // page name, then the parameters, then a 6-character checksum of what precedes it. For
         // example GetSelfLink with CurId 12 and mode UPD encrypts
         // 'plancapacitacion.capacurso.aspx12,UPD' plus its checksum; here the checksum and the
         // page name are stripped and SetQueryString receives '12,UPD'. A wrong checksum or page
         // name gives 403.
         if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
            if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) != 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "plancapacitacion.capacurso.aspx")), "plancapacitacion.capacurso.aspx") != 0 ) )
            {
               GxWebError = 1 ;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
            else
            {
               SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "plancapacitacion.capacurso.aspx")))) ;
            }
         }
         // For full page requests the parameters are read again, now from the decrypted query
         // string: CurId first, then Mode unless the first parameter is the word viewer.
         if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "CurId");
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               // AV7CurId takes the numeric value of the first parameter; with 'viewer' no Mode is
               // read, and standaloneStartupServer later forces display mode for that case.
               AV7CurId = (long)(NumberUtil.Val( gxfirstwebparm, "."));
               AssignAttri("", false, "AV7CurId", StringUtil.LTrimStr( (decimal)(AV7CurId), 10, 0));
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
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
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // init_web_controls fills the modality combo and sets up the checkbox; it runs for every
         // request that reaches this point.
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
            // The extra meta item is written only when the context exposes metadata; the
            // description item is added for every non-SPA request.
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
            }
            Form.Meta.addItem("description", "Cursos para capacitación", 0) ;
         }
         // Per-request redirect location, return flag and handled flag start cleared; events set
         // nUserReturn to 1 when the form should hand control back to its caller.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( ! context.isAjaxRequest( ) )
         {
            // Initial focus goes to the name field on non-ajax requests; ajax requests leave
            // GX_FocusControl as it is.
            GX_FocusControl = edtCurNom_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("Humano");
         // When the browser lacks local storage, the current URL is pushed through the context
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Constructor for a top-level request: it creates its own context, loads the data stores and
      /// sets IsMain, so cleanup closes the connections at the end of the request.
      /// </summary>
      public capacurso( )
      {
         context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Constructor for use with a caller's context: IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public capacurso( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Programmatic entry point. CurId and mode go in by reference, the full web cycle runs, and
      /// whatever values AV7CurId and Gx_mode hold afterwards are copied back to the caller's
      /// variables.
      /// </summary>
      public void execute( ref long aP0_CurId ,
                           ref string aP1_Gx_mode )
      {
         this.AV7CurId = aP0_CurId;
         this.Gx_mode = aP1_Gx_mode;
         executePrivate();
         aP0_CurId=this.AV7CurId;
         aP1_Gx_mode=this.Gx_mode;
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the checkbox and combo objects before initialize and INITTRN set properties and
      /// items on them.
      /// </summary>
      protected override void createObjects( )
      {
         chkCurInterno = new GXCheckbox();
         cmbCurModalid = new GXCombobox();
      }

      /// <summary>
      /// Handles one request. First-time setup runs only while initialized is 0; then the request
      /// is classified. Unless an error was flagged or the request is an ajax helper call, the
      /// appmasterpage object is created around this data area and executed. For ajax requests the
      /// reply is the JSON response, or a redirect to wjLoc when one is pending. cleanup runs on
      /// every path.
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
         if ( ( GxWebError == 0 ) && ! this.isAjaxCallMode( ) )
         {
            // The master page gets a new context built from this one's handle, data stores and
            // HTTP context, and this object is set as its data area before it executes.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("appmasterpage","GeneXus.Programs.appmasterpage", new Object[] {new GeneXus.Application.GxContext( context.handle, context.DataStores, context.HttpContext)});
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
               // When no redirect is pending the JSON response is appended; otherwise headers are
               // rendered, the redirect issued and queued ajax commands dispatched.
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
         // Flushes output and closes cursor 1, and closes connections only for the top-level
         // instance.
         cleanup();
      }

      /// <summary>
      /// Normalises multi-value controls before output: the internal flag round-trips through its
      /// string form, and the modality is replaced by a value the combo accepts when the combo has
      /// items. In ajax replies the combo's value list is sent again as its Values property.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         A1506CurInterno = StringUtil.StrToBool( StringUtil.BoolToStr( A1506CurInterno));
         AssignAttri("", false, "A1506CurInterno", A1506CurInterno);
         if ( cmbCurModalid.ItemCount > 0 )
         {
            A1507CurModalid = cmbCurModalid.getValidValue(A1507CurModalid);
            AssignAttri("", false, "A1507CurModalid", A1507CurModalid);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbCurModalid.CurrentValue = StringUtil.RTrim( A1507CurModalid);
            AssignProp("", false, cmbCurModalid_Internalname, "Values", cmbCurModalid.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Draws the form unless a redirect is pending. Buttons and attribute enabling are set before
      /// DrawControls so that display and delete modes render locked controls.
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
            set_caption( );
            DrawControls( ) ;
            fix_multi_value_controls();
         }
      }

      /// <summary>
      /// Writes the HTML body as nested tables: an outer table, an inner table with one label and
      /// control per column, the documents web component in slot W0055, the Confirm and Exit
      /// buttons, and the message list. Each control is written with its internal name, which is
      /// also the name standaloneStartupServer reads it back with.
      /// </summary>
      protected void DrawControls( )
      {
         context.WriteHtmlText( "<p>") ;
         /* Table start */
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* Table start */
         sStyleString = "";
         sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Container", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:40px")+"\" class='"+"td5"+"'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcurid_Internalname, "Curso", "", "", lblTextblockcurid_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PlanCapacitacion\\CapaCurso.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         // CurId is shown with picture ZZZZZZZZZ9 (at most 10 digits) and its Enabled value, which
         // standaloneNotModal keeps at 0; both branches of the enabled test format the same way.
         GxWebStd.gx_single_line_edit( context, edtCurId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1502CurId), 10, 0, ",", "")), StringUtil.LTrim( ((edtCurId_Enabled!=0) ? context.localUtil.Format( (decimal)(A1502CurId), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(A1502CurId), "ZZZZZZZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtCurId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCurId_Enabled, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanCapacitacion\\CapaCurso.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:40px")+"\" class='"+"td5"+"'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcurnom_Internalname, "Nombre", "", "", lblTextblockcurnom_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PlanCapacitacion\\CapaCurso.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
         // Name is a single-line edit; focus, change and blur handlers report to the client event
         // engine.
         GxWebStd.gx_single_line_edit( context, edtCurNom_Internalname, StringUtil.RTrim( A1503CurNom), StringUtil.RTrim( context.localUtil.Format( A1503CurNom, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,18);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtCurNom_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCurNom_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_PlanCapacitacion\\CapaCurso.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:40px")+"\" class='"+"td5"+"'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcurobjetivo_Internalname, "Objetivo", "", "", lblTextblockcurobjetivo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PlanCapacitacion\\CapaCurso.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
         ClassString = "Attribute";
         StyleString = "";
         ClassString = "Attribute";
         StyleString = "";
         /* Text area */
         GxWebStd.gx_html_textarea( context, edtCurObjetiv_Internalname, StringUtil.RTrim( A1504CurObjetiv), "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,23);\"", 0, 1, edtCurObjetiv_Enabled, 0, 80, "chr", 7, "row", StyleString, ClassString, "", "", "500", 1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "HLP_PlanCapacitacion\\CapaCurso.htm");
         // Objective is written as a textarea; the preceding ClassString and StyleString
         // assignments feed that call.
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:40px")+"\" class='"+"td5"+"'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcurtemas_Internalname, "Temas", "", "", lblTextblockcurtemas_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PlanCapacitacion\\CapaCurso.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         // The topics column is drawn by a rich-text user control; width and height come from
         // Curtemas_Width and Curtemas_Height, which initialize_properties sets to 1024px and
         // 200px and a POST may overwrite.
         ucCurtemas.SetProperty("Width", Curtemas_Width);
         ucCurtemas.SetProperty("Height", Curtemas_Height);
         ucCurtemas.SetProperty("Attribute", CurTemas);
         ucCurtemas.Render(context, "fckeditor", Curtemas_Internalname, "CURTEMASContainer");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:40px")+"\" class='"+"td5"+"'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcurinterno_Internalname, "Interno", "", "", lblTextblockcurinterno_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PlanCapacitacion\\CapaCurso.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'',false,'',0)\"";
         ClassString = "AttributeCheckBox";
         StyleString = "background:transparent;";
         // The checkbox toggles between 'true' and 'false' through checkboxClick;
         // standaloneStartupServer reads the posted text back with StrToBool.
         GxWebStd.gx_checkbox_ctrl( context, chkCurInterno_Internalname, StringUtil.BoolToStr( A1506CurInterno), "", "", 1, chkCurInterno.Enabled, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\""+"gx.fn.checkboxClick(33, this, 'true', 'false','');"+"gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,33);\"");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:40px")+"\" class='"+"td5"+"'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcurmodalidad_Internalname, "Modalidad", "", "", lblTextblockcurmodalidad_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PlanCapacitacion\\CapaCurso.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 38,'',false,'',0)\"";
         // After the combo is written, its current value and item list are pushed to the client as
         // the Values property.
         GxWebStd.gx_combobox_ctrl1( context, cmbCurModalid, cmbCurModalid_Internalname, StringUtil.RTrim( A1507CurModalid), 1, cmbCurModalid_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", 1, cmbCurModalid.Enabled, 1, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,38);\"", "", true, 1, "HLP_PlanCapacitacion\\CapaCurso.htm");
         cmbCurModalid.CurrentValue = StringUtil.RTrim( A1507CurModalid);
         AssignProp("", false, cmbCurModalid_Internalname, "Values", cmbCurModalid.ToJavascriptSource(), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:40px")+"\" class='"+"td5"+"'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcurchoraria_Internalname, "Carga horaria", "", "", lblTextblockcurchoraria_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PlanCapacitacion\\CapaCurso.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 43,'',false,'',0)\"";
         // Workload accepts integers on the client through valid_integer; the server independently
         // rejects values outside 0 to 999999999.
         GxWebStd.gx_single_line_edit( context, edtCurCHorari_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1508CurCHorari), 9, 0, ",", "")), StringUtil.LTrim( ((edtCurCHorari_Enabled!=0) ? context.localUtil.Format( (decimal)(A1508CurCHorari), "ZZZZZZZZ9") : context.localUtil.Format( (decimal)(A1508CurCHorari), "ZZZZZZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,43);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtCurCHorari_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCurCHorari_Enabled, 0, "text", "1", 9, "chr", 1, "row", 9, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanCapacitacion\\CapaCurso.htm");
         context.WriteHtmlText( "&nbsp; ") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "(minutos)", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PlanCapacitacion\\CapaCurso.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Valor", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PlanCapacitacion\\CapaCurso.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 49,'',false,'',0)\"";
         // Value uses picture ZZ9.99, so at most 999.99 with two decimals; the server checks the
         // same range on POST.
         GxWebStd.gx_single_line_edit( context, edtCurValor_Internalname, StringUtil.LTrim( StringUtil.NToC( A1538CurValor, 6, 2, ",", "")), StringUtil.LTrim( ((edtCurValor_Enabled!=0) ? context.localUtil.Format( A1538CurValor, "ZZ9.99") : context.localUtil.Format( A1538CurValor, "ZZ9.99"))), TempTags+" onchange=\""+"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onblur(this,49);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtCurValor_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCurValor_Enabled, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanCapacitacion\\CapaCurso.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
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
         // The documents component is wrapped in div gxHTMLWrpW0055, except in full-ajax mode.
         // When the posted component name differs from the current one, compared
         // case-insensitively, its output is bracketed by ajax_rspStartCmp and ajax_rspEndCmp.
         if ( ! isFullAjaxMode( ) )
         {
            GxWebStd.gx_hidden_field( context, "W0055", StringUtil.RTrim( WebComp_Wccapacurdocumentos_Component));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\""+"gxHTMLWrpW0055"+"\"") ;
            context.WriteHtmlText( ">") ;
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWccapacurdocumentos), StringUtil.Lower( WebComp_Wccapacurdocumentos_Component)) != 0 )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0055"+"");
            }
            WebComp_Wccapacurdocumentos.componentdraw();
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWccapacurdocumentos), StringUtil.Lower( WebComp_Wccapacurdocumentos_Component)) != 0 )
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
         context.WriteHtmlText( "<td data-align=\"right\""+"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\""+">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 60,'',false,'',0)\"";
         ClassString = "BtnEnter";
         StyleString = "";
         // Confirm posts the event 'EENTER.', which Process decodes to ENTER; its Visible value
         // comes from disable_std_buttons and its Enabled value from standaloneModal.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter3_Internalname, "", "Confirmar", bttBtn_enter3_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter3_Visible, bttBtn_enter3_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_PlanCapacitacion\\CapaCurso.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 61,'',false,'',0)\"";
         ClassString = "BtnCancel";
         StyleString = "";
         // Exit posts 'ECANCEL.' and is drawn with Enabled fixed at 1.
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel3_Internalname, "", "Salir", bttBtn_cancel3_Jsonclick, 1, "Salir", "", StyleString, ClassString, bttBtn_cancel3_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PlanCapacitacion\\CapaCurso.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /*  Sending validation outputs */
         ClassString = "ErrorViewer";
         StyleString = "";
         // Messages added to GX_msglist during the request, from validation or the transaction,
         // are written here.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         /* End of table */
         context.WriteHtmlText( "</p>") ;
      }

      /// <summary>
      /// Start logic used by the full-ajax handler. After standaloneStartup, and only if no
      /// redirect or return is pending, the documents component is created when no component name
      /// is set, then prepared with wrapper W0055, an empty prefix, the current CurId and INS, and
      /// started. It is drawn inline only in full-ajax mode or for a dynamically created component
      /// in ajax call mode.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.StrCmp(WebComp_Wccapacurdocumentos_Component, "") == 0 )
            {
               WebComp_Wccapacurdocumentos = getWebComponent(GetType(), "GeneXus.Programs", "plancapacitacion.wccapacurdocumentos", new Object[] {context} );
               WebComp_Wccapacurdocumentos.ComponentInit();
               WebComp_Wccapacurdocumentos.Name = "PlanCapacitacion.WCCapaCurDocumentos";
               WebComp_Wccapacurdocumentos_Component = "PlanCapacitacion.WCCapaCurDocumentos";
            }
            WebComp_Wccapacurdocumentos.setjustcreated();
            WebComp_Wccapacurdocumentos.componentprepare(new Object[] {(String)"W0055",(String)"",(long)A1502CurId,(String)"INS"});
            WebComp_Wccapacurdocumentos.componentbind(new Object[] {(String)"",(String)""});
            if ( this.isFullAjaxMode() || ( this.isAjaxCallMode() && bDynCreated_Wccapacurdocumentos ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0055"+"");
               WebComp_Wccapacurdocumentos.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            WebComp_Wccapacurdocumentos.componentstart();
         }
      }

      /// <summary>
      /// Handler for full-ajax events (ENTER in InitializeDynEvents): one pass through setup, start
      /// logic, drawing and the hidden-field output.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV();
         INITTRN();
         UserMain();
         Draw( );
         SendCloseFormHiddens( );
      }

      /// <summary>
      /// The order matters. POST values and the hash check come first, buttons and attributes are
      /// then locked for the resulting mode, and only then does Process run the posted event.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process();
      }

      /// <summary>
      /// Loads the state for this request. On POST it restores Z*, O*, hidden variables and user
      /// input, range-checks the numeric fields and verifies the integrity hash before any event
      /// runs. On GET it applies the mode from the query string and reads the record for every mode
      /// except INS. In DLT it validates at once, so blocking references are reported before the
      /// user confirms.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables from form POST */
            Z1502CurId = (long)(context.localUtil.CToN( cgiGet( "Z1502CurId"), ",", "."));
            // Creation and modification stamps, annotation and origin have no editable control.
            // Their A* values are first taken from the Z* hidden fields and then overwritten from
            // CURFECCREA, CURFECULTM, CURANOTACI and CURORIGEN further down.
            Z1542CurFecCrea = context.localUtil.CToT( cgiGet( "Z1542CurFecCrea"), 0);
            Z1543CurFecUltM = context.localUtil.CToT( cgiGet( "Z1543CurFecUltM"), 0);
            Z1503CurNom = cgiGet( "Z1503CurNom");
            Z1504CurObjetiv = cgiGet( "Z1504CurObjetiv");
            Z1506CurInterno = StringUtil.StrToBool( cgiGet( "Z1506CurInterno"));
            Z1507CurModalid = cgiGet( "Z1507CurModalid");
            Z1508CurCHorari = (int)(context.localUtil.CToN( cgiGet( "Z1508CurCHorari"), ",", "."));
            Z1538CurValor = context.localUtil.CToN( cgiGet( "Z1538CurValor"), ",", ".");
            Z1539CurAnotaci = (short)(context.localUtil.CToN( cgiGet( "Z1539CurAnotaci"), ",", "."));
            Z1541CurOrigen = cgiGet( "Z1541CurOrigen");
            A1542CurFecCrea = context.localUtil.CToT( cgiGet( "Z1542CurFecCrea"), 0);
            n1542CurFecCrea = false;
            A1543CurFecUltM = context.localUtil.CToT( cgiGet( "Z1543CurFecUltM"), 0);
            n1543CurFecUltM = false;
            A1539CurAnotaci = (short)(context.localUtil.CToN( cgiGet( "Z1539CurAnotaci"), ",", "."));
            n1539CurAnotaci = false;
            A1541CurOrigen = cgiGet( "Z1541CurOrigen");
            n1541CurOrigen = false;
            // O* values are the baselines that SendCloseFormHiddens wrote on the previous
            // response; they become the AV*A audit baselines in OnLoadActions4R174 and
            // CheckExtendedTable4R174.
            O1508CurCHorari = (int)(context.localUtil.CToN( cgiGet( "O1508CurCHorari"), ",", "."));
            O1507CurModalid = cgiGet( "O1507CurModalid");
            O1506CurInterno = StringUtil.StrToBool( cgiGet( "O1506CurInterno"));
            O1504CurObjetiv = cgiGet( "O1504CurObjetiv");
            O1503CurNom = cgiGet( "O1503CurNom");
            // IsConfirmed and IsModified round-trip through hidden fields; IsConfirmed 1 with no
            // error makes set_caption add the confirmation message.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            // On POST the mode comes from the hidden Mode field, and AV7CurId from vCURID, not
            // from the query string.
            Gx_mode = cgiGet( "Mode");
            AV7CurId = (long)(context.localUtil.CToN( cgiGet( "vCURID"), ",", "."));
            A1542CurFecCrea = context.localUtil.CToT( cgiGet( "CURFECCREA"), 0);
            A1543CurFecUltM = context.localUtil.CToT( cgiGet( "CURFECULTM"), 0);
            AV9ACurNom = cgiGet( "vACURNOM");
            AV10ACurObjetivo = cgiGet( "vACUROBJETIVO");
            AV12ACurInterno = StringUtil.StrToBool( cgiGet( "vACURINTERNO"));
            AV13ACurModalidad = cgiGet( "vACURMODALIDAD");
            AV14ACurCHoraria = (int)(context.localUtil.CToN( cgiGet( "vACURCHORARIA"), ",", "."));
            // Gx_BScreen round-trips as well; standaloneNotModal sets it back to 0 before the
            // modal defaults run.
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
            A1505CurTemas = cgiGet( "CURTEMAS");
            n1505CurTemas = false;
            A1539CurAnotaci = (short)(context.localUtil.CToN( cgiGet( "CURANOTACI"), ",", "."));
            A1541CurOrigen = cgiGet( "CURORIGEN");
            // Settings of the topics editor control round-trip through hidden CURTEMAS_* fields.
            Curtemas_Objectcall = cgiGet( "CURTEMAS_Objectcall");
            Curtemas_Class = cgiGet( "CURTEMAS_Class");
            Curtemas_Enabled = StringUtil.StrToBool( cgiGet( "CURTEMAS_Enabled"));
            Curtemas_Width = cgiGet( "CURTEMAS_Width");
            Curtemas_Height = cgiGet( "CURTEMAS_Height");
            Curtemas_Skin = cgiGet( "CURTEMAS_Skin");
            Curtemas_Toolbar = cgiGet( "CURTEMAS_Toolbar");
            Curtemas_Customtoolbar = cgiGet( "CURTEMAS_Customtoolbar");
            Curtemas_Customconfiguration = cgiGet( "CURTEMAS_Customconfiguration");
            Curtemas_Toolbarcancollapse = StringUtil.StrToBool( cgiGet( "CURTEMAS_Toolbarcancollapse"));
            Curtemas_Toolbarexpanded = StringUtil.StrToBool( cgiGet( "CURTEMAS_Toolbarexpanded"));
            Curtemas_Color = (int)(context.localUtil.CToN( cgiGet( "CURTEMAS_Color"), ",", "."));
            Curtemas_Buttonpressedid = cgiGet( "CURTEMAS_Buttonpressedid");
            Curtemas_Captionvalue = cgiGet( "CURTEMAS_Captionvalue");
            Curtemas_Captionclass = cgiGet( "CURTEMAS_Captionclass");
            Curtemas_Captionstyle = cgiGet( "CURTEMAS_Captionstyle");
            Curtemas_Captionposition = cgiGet( "CURTEMAS_Captionposition");
            Curtemas_Isabstractlayoutcontrol = StringUtil.StrToBool( cgiGet( "CURTEMAS_Isabstractlayoutcontrol"));
            Curtemas_Coltitle = cgiGet( "CURTEMAS_Coltitle");
            Curtemas_Coltitlefont = cgiGet( "CURTEMAS_Coltitlefont");
            Curtemas_Coltitlecolor = (int)(context.localUtil.CToN( cgiGet( "CURTEMAS_Coltitlecolor"), ",", "."));
            Curtemas_Usercontroliscolumn = StringUtil.StrToBool( cgiGet( "CURTEMAS_Usercontroliscolumn"));
            Curtemas_Visible = StringUtil.StrToBool( cgiGet( "CURTEMAS_Visible"));
            /* Read variables from html form */
            A1502CurId = (long)(context.localUtil.CToN( cgiGet( edtCurId_Internalname), ",", "."));
            AssignAttri("", false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
            // User input is read by each control's internal name and echoed to the client with
            // AssignAttri.
            A1503CurNom = cgiGet( edtCurNom_Internalname);
            AssignAttri("", false, "A1503CurNom", A1503CurNom);
            A1504CurObjetiv = cgiGet( edtCurObjetiv_Internalname);
            n1504CurObjetiv = false;
            AssignAttri("", false, "A1504CurObjetiv", A1504CurObjetiv);
            A1506CurInterno = StringUtil.StrToBool( cgiGet( chkCurInterno_Internalname));
            AssignAttri("", false, "A1506CurInterno", A1506CurInterno);
            // The combo's CurrentValue is set as well, so fix_multi_value_controls and
            // Valid_Curmodalid work from the posted choice.
            cmbCurModalid.CurrentValue = cgiGet( cmbCurModalid_Internalname);
            A1507CurModalid = cgiGet( cmbCurModalid_Internalname);
            AssignAttri("", false, "A1507CurModalid", A1507CurModalid);
            // Workload outside 0 to 999999999 adds GXM_badnum on CURCHORARI, sets AnyError, moves
            // focus to the field and stores 0 instead. For example an input of -5 leaves
            // A1508CurCHorari at 0 with AnyError 1, so the insert and update pipelines skip their
            // work for this POST.
            if ( ( ( context.localUtil.CToN( cgiGet( edtCurCHorari_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCurCHorari_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CURCHORARI");
               AnyError = 1;
               GX_FocusControl = edtCurCHorari_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A1508CurCHorari = 0;
               n1508CurCHorari = false;
               AssignAttri("", false, "A1508CurCHorari", StringUtil.LTrimStr( (decimal)(A1508CurCHorari), 9, 0));
            }
            else
            {
               A1508CurCHorari = (int)(context.localUtil.CToN( cgiGet( edtCurCHorari_Internalname), ",", "."));
               n1508CurCHorari = false;
               AssignAttri("", false, "A1508CurCHorari", StringUtil.LTrimStr( (decimal)(A1508CurCHorari), 9, 0));
            }
            // Value gets the same treatment with the range 0 to 999.99, matching its ZZ9.99
            // picture.
            if ( ( ( context.localUtil.CToN( cgiGet( edtCurValor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCurValor_Internalname), ",", ".") > 999.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CURVALOR");
               AnyError = 1;
               GX_FocusControl = edtCurValor_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A1538CurValor = 0;
               n1538CurValor = false;
               AssignAttri("", false, "A1538CurValor", StringUtil.LTrimStr( A1538CurValor, 6, 2));
            }
            else
            {
               A1538CurValor = context.localUtil.CToN( cgiGet( edtCurValor_Internalname), ",", ".");
               n1538CurValor = false;
               AssignAttri("", false, "A1538CurValor", StringUtil.LTrimStr( A1538CurValor, 6, 2));
            }
            /* Read hidden variables. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshCapaCurso");
            forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
            forbiddenHiddens.Add("CurFecCrea", context.localUtil.Format(A1542CurFecCrea, "99/99/99 99:99"));
            forbiddenHiddens.Add("CurFecUltM", context.localUtil.Format(A1543CurFecUltM, "99/99/99 99:99"));
            forbiddenHiddens.Add("CurAnotaci", context.localUtil.Format( (decimal)(A1539CurAnotaci), "9"));
            forbiddenHiddens.Add("CurOrigen", StringUtil.RTrim( context.localUtil.Format( A1541CurOrigen, "")));
            hsh = cgiGet( "hsh");
            // The hash is enforced when the key still equals Z1502CurId or the mode is INS. On
            // failure the expected values are logged, the reply becomes 403, AnyError is set and
            // standaloneNotModal is skipped.
            if ( ( ( A1502CurId == Z1502CurId ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey)) )
            {
               GXUtil.WriteLogError("plancapacitacion\\capacurso:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1 ;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               AnyError = 1;
            }
            else
            {
               standaloneNotModal( ) ;
            }
         }
         else
         {
            // GET path: the key field is locked first.
            standaloneNotModal( ) ;
            // viewer: the mode is forced to DSP, the record named by the CurId parameter is loaded
            // through getEqualNoModal, and the form is drawn read-only.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A1502CurId = (long)(NumberUtil.Val( GetPar( "CurId"), "."));
               AssignAttri("", false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
               getEqualNoModal( ) ;
               if ( IsUpd( ) || IsDlt( ) )
               {
                  A1502CurId = AV7CurId;
                  AssignAttri("", false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
               }
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // In DSP the key should still come from AV7CurId, but the copy only happens for UPD
               // or DLT, so the mode is briefly switched to UPD and then restored.
               if ( IsDsp( ) )
               {
                  sMode174 = Gx_mode;
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  if ( IsUpd( ) || IsDlt( ) )
                  {
                     A1502CurId = AV7CurId;
                     AssignAttri("", false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
                  }
                  Gx_mode = sMode174;
                  AssignAttri("", false, "Gx_mode", Gx_mode);
               }
               standaloneModal( ) ;
               // For every mode except INS the record is read by key. A missing record reports
               // GXM_noinsert on CURID. In DLT a found record is validated at once by CONFIRM_4R0,
               // and focus moves to Confirm when nothing blocks the deletion.
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  if ( RcdFound174 == 1 )
                  {
                     if ( IsDlt( ) )
                     {
                        /* Confirm record */
                        CONFIRM_4R0( ) ;
                        if ( AnyError == 0 )
                        {
                           GX_FocusControl = bttBtn_enter3_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CURID");
                     AnyError = 1;
                     GX_FocusControl = edtCurId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs the event named in the posted _EventName. Its first character is the kind: M is
      /// ignored, E is a form event ending in a dot, W targets a web component. For example
      /// 'EENTER.' becomes ENTER and calls btn_enter unless the mode is DSP, and 'W0055xyz' takes
      /// '0055' as component id 55 and passes 'xyz' to the documents component. wbHandled is set
      /// for every kind except M.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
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
                        if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           // AFTER TRN posted from the client runs the same audit and return logic
                           // as AfterTrn.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E114R2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! IsDsp() )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
                  {
                     sEvtType = StringUtil.Left( sEvt, 4);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
                     if ( nCmpId == 55 )
                     {
                        OldWccapacurdocumentos = cgiGet( "W0055");
                        // The component object is recreated when the posted component name is
                        // empty or differs from the current one; the event is then processed by
                        // that object and the current name is updated.
                        if ( ( StringUtil.Len( OldWccapacurdocumentos) == 0 ) || ( StringUtil.StrCmp(OldWccapacurdocumentos, WebComp_Wccapacurdocumentos_Component) != 0 ) )
                        {
                           WebComp_Wccapacurdocumentos = getWebComponent(GetType(), "GeneXus.Programs", OldWccapacurdocumentos, new Object[] {context} );
                           WebComp_Wccapacurdocumentos.ComponentInit();
                           WebComp_Wccapacurdocumentos.Name = "OldWccapacurdocumentos";
                           WebComp_Wccapacurdocumentos_Component = OldWccapacurdocumentos;
                        }
                        WebComp_Wccapacurdocumentos.componentprocess("W0055", "", sEvt);
                        WebComp_Wccapacurdocumentos_Component = OldWccapacurdocumentos;
                     }
                  }
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only when EndLevel4R174 has set trnEnded after a commit. It shows the success
      /// message, runs the After Trn event, clears trnEnded and reapplies the non-modal and modal
      /// rules; in INS all fields are cleared and the rules applied again for a fresh entry.
      /// endTrnMsgTxt is cleared in every case.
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
            E114R2 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion */
               InitAll4R174( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      public override String ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return  null ;
      }

      /// <summary>
      /// In DSP and DLT all attribute controls are disabled; the Confirm button is hidden only in
      /// DSP, so a deletion can still be confirmed.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsDsp() || IsDlt() )
         {
            if ( IsDsp() )
            {
               bttBtn_enter3_Visible = 0;
               AssignProp("", false, bttBtn_enter3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Visible), 5, 0), true);
            }
            DisableAttributes4R174( ) ;
         }
      }

      /// <summary>
      /// After a clean confirmation pass it adds an informational message: GXM_confdelete in DLT
      /// and GXM_mustconfirm in other modes.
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
      /// Validation-only pass with no database write: DLT runs the reference checks, other modes
      /// the extended-table checks. With no error IsConfirmed becomes 1 and is sent to the client.
      /// </summary>
      protected void CONFIRM_4R0( )
      {
         BeforeValidate4R174( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt() )
            {
               OnDeleteControls4R174( ) ;
            }
            else
            {
               CheckExtendedTable4R174( ) ;
               CloseExtendedTableCursors4R174( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption4R0( )
      {
      }

      /// <summary>
      /// After Trn event. It writes the audit entry for the mode (S112 for INS, S122 for UPD, S132
      /// for DLT; DSP writes none), then sets CurId and mode as the web return parameters and sets
      /// nUserReturn to 1. returnInSub lets a subroutine end this event early.
      /// </summary>
      protected void E114R2( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            /* Execute user subroutine: 'S112' */
            S112 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            /* Execute user subroutine: 'S122' */
            S122 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            /* Execute user subroutine: 'S132' */
            S132 ();
            if (returnInSub) return;
         }
         context.setWebReturnParms(new Object[] {(long)AV7CurId,(String)Gx_mode});
         context.setWebReturnParmsMetadata(new Object[] {"AV7CurId","Gx_mode"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Insert audit text is 'Agrega curso ' + trimmed id + '-' + trimmed name, e.g. 'Agrega curso
      /// 12-Excel'. The text is re-signed in gxhash_vAUDDESCRIPCION before and after auditoria,
      /// since auditoria receives it by reference.
      /// </summary>
      protected void S112( )
      {
         /* 'AUDITAR' Routine */
         returnInSub = false;
         AV15AudDescripcion = "Agrega curso " + StringUtil.Trim( StringUtil.Str( (decimal)(A1502CurId), 10, 0)) + "-" + StringUtil.Trim( A1503CurNom);
         AssignAttri("", false, "AV15AudDescripcion", AV15AudDescripcion);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15AudDescripcion, "")), context));
         GXt_int1 = 14;
         new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1, ref  AV15AudDescripcion) ;
         AssignAttri("", false, "AV15AudDescripcion", AV15AudDescripcion);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15AudDescripcion, "")), context));
      }

      /// <summary>
      /// Update audit text lists only the fields whose current value differs from its AV*A baseline
      /// (name, objective, internal, modality, workload), separated by commas. The prefix 'Modifica
      /// curso ' with the id padded to 10 characters is added only when something changed.
      /// auditoria is called even when the text stays empty.
      /// </summary>
      protected void S122( )
      {
         /* 'AUDITAR' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV9ACurNom, A1503CurNom) != 0 )
         {
            AV15AudDescripcion = " Nombre = " + StringUtil.Trim( A1503CurNom);
            AssignAttri("", false, "AV15AudDescripcion", AV15AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15AudDescripcion, "")), context));
         }
         if ( StringUtil.StrCmp(AV10ACurObjetivo, A1504CurObjetiv) != 0 )
         {
            // A comma is added only when text is already present, so the first entry gets none;
            // e.g. name then objective gives ' Nombre = X, Objetivo = Y'.
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV15AudDescripcion)) )
            {
               AV15AudDescripcion = AV15AudDescripcion + ",";
               AssignAttri("", false, "AV15AudDescripcion", AV15AudDescripcion);
               GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15AudDescripcion, "")), context));
            }
            AV15AudDescripcion = AV15AudDescripcion + " Objetivo = " + StringUtil.Trim( A1504CurObjetiv);
            AssignAttri("", false, "AV15AudDescripcion", AV15AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15AudDescripcion, "")), context));
         }
         if ( AV12ACurInterno != A1506CurInterno )
         {
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV15AudDescripcion)) )
            {
               AV15AudDescripcion = AV15AudDescripcion + ",";
               AssignAttri("", false, "AV15AudDescripcion", AV15AudDescripcion);
               GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15AudDescripcion, "")), context));
            }
            // The internal flag is written as Si or No.
            if ( A1506CurInterno )
            {
               AV15AudDescripcion = AV15AudDescripcion + " Interno = Si";
               AssignAttri("", false, "AV15AudDescripcion", AV15AudDescripcion);
               GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15AudDescripcion, "")), context));
            }
            else
            {
               AV15AudDescripcion = AV15AudDescripcion + " Interno = No";
               AssignAttri("", false, "AV15AudDescripcion", AV15AudDescripcion);
               GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15AudDescripcion, "")), context));
            }
         }
         if ( StringUtil.StrCmp(AV13ACurModalidad, A1507CurModalid) != 0 )
         {
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV15AudDescripcion)) )
            {
               AV15AudDescripcion = AV15AudDescripcion + ",";
               AssignAttri("", false, "AV15AudDescripcion", AV15AudDescripcion);
               GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15AudDescripcion, "")), context));
            }
            // Modality codes are written out: P as Presencial, V as Virtual, H as Híbrida.
            if ( StringUtil.StrCmp(A1507CurModalid, "P") == 0 )
            {
               AV15AudDescripcion = AV15AudDescripcion + " Modalidad = Presencial";
               AssignAttri("", false, "AV15AudDescripcion", AV15AudDescripcion);
               GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15AudDescripcion, "")), context));
            }
            else if ( StringUtil.StrCmp(A1507CurModalid, "V") == 0 )
            {
               AV15AudDescripcion = AV15AudDescripcion + " Modalidad = Virtual";
               AssignAttri("", false, "AV15AudDescripcion", AV15AudDescripcion);
               GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15AudDescripcion, "")), context));
            }
            else if ( StringUtil.StrCmp(A1507CurModalid, "H") == 0 )
            {
               AV15AudDescripcion = AV15AudDescripcion + " Modalidad = Híbrida";
               AssignAttri("", false, "AV15AudDescripcion", AV15AudDescripcion);
               GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15AudDescripcion, "")), context));
            }
         }
         if ( AV14ACurCHoraria != A1508CurCHorari )
         {
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV15AudDescripcion)) )
            {
               AV15AudDescripcion = AV15AudDescripcion + ",";
               AssignAttri("", false, "AV15AudDescripcion", AV15AudDescripcion);
               GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15AudDescripcion, "")), context));
            }
            // Workload is formatted with picture ZZZZZZZZ9, so small numbers are left-padded with
            // spaces.
            AV15AudDescripcion = AV15AudDescripcion + "Carga horaria = " + context.localUtil.Format( (decimal)(A1508CurCHorari), "ZZZZZZZZ9");
            AssignAttri("", false, "AV15AudDescripcion", AV15AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15AudDescripcion, "")), context));
         }
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV15AudDescripcion)) )
         {
            // Example: id 5, name changed to 'Excel' and workload from 60 to 90 gives 'Modifica
            // curso ' + the id padded to 10 + '  Nombre = Excel,Carga horaria = ' + 90 padded by
            // its picture.
            AV15AudDescripcion = "Modifica curso " + StringUtil.Str( (decimal)(A1502CurId), 10, 0) + " " + AV15AudDescripcion;
            AssignAttri("", false, "AV15AudDescripcion", AV15AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15AudDescripcion, "")), context));
         }
         GXt_int1 = 14;
         new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1, ref  AV15AudDescripcion) ;
         AssignAttri("", false, "AV15AudDescripcion", AV15AudDescripcion);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15AudDescripcion, "")), context));
      }

      /// <summary>
      /// Delete audit text 'Elimina curso &lt;id&gt;-&lt;name&gt;' has the same shape as the insert
      /// text and uses the id and name still held after the row was removed.
      /// </summary>
      protected void S132( )
      {
         /* 'AUDITAR' Routine */
         returnInSub = false;
         AV15AudDescripcion = "Elimina curso " + StringUtil.Trim( StringUtil.Str( (decimal)(A1502CurId), 10, 0)) + "-" + StringUtil.Trim( A1503CurNom);
         AssignAttri("", false, "AV15AudDescripcion", AV15AudDescripcion);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15AudDescripcion, "")), context));
         GXt_int1 = 14;
         new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1, ref  AV15AudDescripcion) ;
         AssignAttri("", false, "AV15AudDescripcion", AV15AudDescripcion);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15AudDescripcion, "")), context));
      }

      /// <summary>
      /// Fills the Z* snapshot. For GX_JID 14 or 0 it copies from the T004R3 buffer when not
      /// inserting (the row as read) or from the current A* values when inserting, without key or
      /// topics. For -14, used after Load4R174, it copies the whole A* row including key and
      /// topics.
      /// </summary>
      protected void ZM4R174( short GX_JID )
      {
         if ( ( GX_JID == 14 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z1542CurFecCrea = T004R3_A1542CurFecCrea[0];
               Z1543CurFecUltM = T004R3_A1543CurFecUltM[0];
               Z1503CurNom = T004R3_A1503CurNom[0];
               Z1504CurObjetiv = T004R3_A1504CurObjetiv[0];
               Z1506CurInterno = T004R3_A1506CurInterno[0];
               Z1507CurModalid = T004R3_A1507CurModalid[0];
               Z1508CurCHorari = T004R3_A1508CurCHorari[0];
               Z1538CurValor = T004R3_A1538CurValor[0];
               Z1539CurAnotaci = T004R3_A1539CurAnotaci[0];
               Z1541CurOrigen = T004R3_A1541CurOrigen[0];
            }
            else
            {
               Z1542CurFecCrea = A1542CurFecCrea;
               Z1543CurFecUltM = A1543CurFecUltM;
               Z1503CurNom = A1503CurNom;
               Z1504CurObjetiv = A1504CurObjetiv;
               Z1506CurInterno = A1506CurInterno;
               Z1507CurModalid = A1507CurModalid;
               Z1508CurCHorari = A1508CurCHorari;
               Z1538CurValor = A1538CurValor;
               Z1539CurAnotaci = A1539CurAnotaci;
               Z1541CurOrigen = A1541CurOrigen;
            }
         }
         if ( GX_JID == -14 )
         {
            Z1502CurId = A1502CurId;
            Z1542CurFecCrea = A1542CurFecCrea;
            Z1543CurFecUltM = A1543CurFecUltM;
            Z1503CurNom = A1503CurNom;
            Z1504CurObjetiv = A1504CurObjetiv;
            Z1505CurTemas = A1505CurTemas;
            Z1506CurInterno = A1506CurInterno;
            Z1507CurModalid = A1507CurModalid;
            Z1508CurCHorari = A1508CurCHorari;
            Z1538CurValor = A1538CurValor;
            Z1539CurAnotaci = A1539CurAnotaci;
            Z1541CurOrigen = A1541CurOrigen;
         }
      }

      /// <summary>
      /// Rules that run in every mode: the key field is read-only and Gx_BScreen goes back to 0 so
      /// the modal defaults may apply.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtCurId_Enabled = 0;
         AssignProp("", false, edtCurId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCurId_Enabled), 5, 0), true);
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         edtCurId_Enabled = 0;
         AssignProp("", false, edtCurId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCurId_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Mode-dependent rules. INS stamps the creation time and UPD the modification time, both
      /// from the server clock through pr_default. Confirm is disabled in DSP and enabled
      /// otherwise. UPD and DLT take the key from AV7CurId.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( ) )
         {
            A1542CurFecCrea = DateTimeUtil.ServerNow( context, pr_default);
            n1542CurFecCrea = false;
            AssignAttri("", false, "A1542CurFecCrea", context.localUtil.TToC( A1542CurFecCrea, 8, 5, 0, 3, "/", ":", " "));
         }
         if ( IsUpd( ) )
         {
            A1543CurFecUltM = DateTimeUtil.ServerNow( context, pr_default);
            n1543CurFecUltM = false;
            AssignAttri("", false, "A1543CurFecUltM", context.localUtil.TToC( A1543CurFecUltM, 8, 5, 0, 3, "/", ":", " "));
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter3_Enabled = 0;
            AssignProp("", false, bttBtn_enter3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_enter3_Enabled = 1;
            AssignProp("", false, bttBtn_enter3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            A1502CurId = AV7CurId;
            AssignAttri("", false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
         }
         // Defaults apply only in INS while Gx_BScreen is 0; CheckExtendedTable4R174 sets it to 1
         // before calling this method, so validation does not reapply them. An empty modality
         // becomes P.
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1507CurModalid)) && ( Gx_BScreen == 0 ) )
         {
            A1507CurModalid = "P";
            AssignAttri("", false, "A1507CurModalid", A1507CurModalid);
         }
         if ( IsIns( )  && ! A1506CurInterno && ( Gx_BScreen == 0 ) )
         {
            A1506CurInterno = false;
            AssignAttri("", false, "A1506CurInterno", A1506CurInterno);
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            // In INS the modality and internal baselines are copied from their O* values.
            AV13ACurModalidad = O1507CurModalid;
            AssignAttri("", false, "AV13ACurModalidad", AV13ACurModalidad);
            AV12ACurInterno = O1506CurInterno;
            AssignAttri("", false, "AV12ACurInterno", AV12ACurInterno);
         }
      }

      /// <summary>
      /// Re-reads the row by key through cursor 2 (T004R4) into the A* fields and null flags. A
      /// status other than 101 means a row was found, and the Z* snapshot is then refreshed with
      /// ZM4R174(-14). The on-load actions run whether or not a row was found.
      /// </summary>
      protected void Load4R174( )
      {
         /* Using cursor T004R4 */
         pr_default.execute(2, new Object[] {A1502CurId});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound174 = 1;
            A1542CurFecCrea = T004R4_A1542CurFecCrea[0];
            n1542CurFecCrea = T004R4_n1542CurFecCrea[0];
            A1543CurFecUltM = T004R4_A1543CurFecUltM[0];
            n1543CurFecUltM = T004R4_n1543CurFecUltM[0];
            A1503CurNom = T004R4_A1503CurNom[0];
            AssignAttri("", false, "A1503CurNom", A1503CurNom);
            A1504CurObjetiv = T004R4_A1504CurObjetiv[0];
            n1504CurObjetiv = T004R4_n1504CurObjetiv[0];
            AssignAttri("", false, "A1504CurObjetiv", A1504CurObjetiv);
            A1505CurTemas = T004R4_A1505CurTemas[0];
            n1505CurTemas = T004R4_n1505CurTemas[0];
            A1506CurInterno = T004R4_A1506CurInterno[0];
            AssignAttri("", false, "A1506CurInterno", A1506CurInterno);
            A1507CurModalid = T004R4_A1507CurModalid[0];
            AssignAttri("", false, "A1507CurModalid", A1507CurModalid);
            A1508CurCHorari = T004R4_A1508CurCHorari[0];
            n1508CurCHorari = T004R4_n1508CurCHorari[0];
            AssignAttri("", false, "A1508CurCHorari", StringUtil.LTrimStr( (decimal)(A1508CurCHorari), 9, 0));
            A1538CurValor = T004R4_A1538CurValor[0];
            n1538CurValor = T004R4_n1538CurValor[0];
            AssignAttri("", false, "A1538CurValor", StringUtil.LTrimStr( A1538CurValor, 6, 2));
            A1539CurAnotaci = T004R4_A1539CurAnotaci[0];
            n1539CurAnotaci = T004R4_n1539CurAnotaci[0];
            A1541CurOrigen = T004R4_A1541CurOrigen[0];
            n1541CurOrigen = T004R4_n1541CurOrigen[0];
            ZM4R174( -14) ;
         }
         pr_default.close(2);
         OnLoadActions4R174( ) ;
      }

      /// <summary>
      /// Copies the O* values into the AV*A baselines, so S122 compares against the values as first
      /// loaded and posted back, not against later edits.
      /// </summary>
      protected void OnLoadActions4R174( )
      {
         AV9ACurNom = O1503CurNom;
         AssignAttri("", false, "AV9ACurNom", AV9ACurNom);
         AV10ACurObjetivo = O1504CurObjetiv;
         AssignAttri("", false, "AV10ACurObjetivo", AV10ACurObjetivo);
         AV12ACurInterno = O1506CurInterno;
         AssignAttri("", false, "AV12ACurInterno", AV12ACurInterno);
         AV13ACurModalidad = O1507CurModalid;
         AssignAttri("", false, "AV13ACurModalidad", AV13ACurModalidad);
         AV14ACurCHoraria = O1508CurCHorari;
         AssignAttri("", false, "AV14ACurCHoraria", StringUtil.LTrimStr( (decimal)(AV14ACurCHoraria), 9, 0));
      }

      /// <summary>
      /// Extended checks for insert and update: nIsDirty_174 is cleared, Gx_BScreen is set to 1 so
      /// standaloneModal skips its defaults, and the audit baselines are refreshed from O*.
      /// </summary>
      protected void CheckExtendedTable4R174( )
      {
         nIsDirty_174 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         AV9ACurNom = O1503CurNom;
         AssignAttri("", false, "AV9ACurNom", AV9ACurNom);
         AV10ACurObjetivo = O1504CurObjetiv;
         AssignAttri("", false, "AV10ACurObjetivo", AV10ACurObjetivo);
         AV12ACurInterno = O1506CurInterno;
         AssignAttri("", false, "AV12ACurInterno", AV12ACurInterno);
         AV13ACurModalidad = O1507CurModalid;
         AssignAttri("", false, "AV13ACurModalidad", AV13ACurModalidad);
         AV14ACurCHoraria = O1508CurCHorari;
         AssignAttri("", false, "AV14ACurCHoraria", StringUtil.LTrimStr( (decimal)(AV14ACurCHoraria), 9, 0));
      }

      protected void CloseExtendedTableCursors4R174( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence test only: cursor 3 (T004R5) sets RcdFound174 to 1 or 0 and leaves the other
      /// fields untouched.
      /// </summary>
      protected void GetKey4R174( )
      {
         /* Using cursor T004R5 */
         pr_default.execute(3, new Object[] {A1502CurId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound174 = 1;
         }
         else
         {
            RcdFound174 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Reads the row through cursor 1 (T004R3). When found, the Z* snapshot is taken from the
      /// buffer first, then A* and O* are set from the row, Z1502CurId records the key, and
      /// Load4R174 runs in DSP before the original mode is restored. When missing, the non-key
      /// fields are cleared and the modal rules run in DSP, so no INS or UPD stamps or defaults are
      /// applied.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T004R3 */
         pr_default.execute(1, new Object[] {A1502CurId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM4R174( 14) ;
            RcdFound174 = 1;
            A1502CurId = T004R3_A1502CurId[0];
            AssignAttri("", false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
            A1542CurFecCrea = T004R3_A1542CurFecCrea[0];
            n1542CurFecCrea = T004R3_n1542CurFecCrea[0];
            A1543CurFecUltM = T004R3_A1543CurFecUltM[0];
            n1543CurFecUltM = T004R3_n1543CurFecUltM[0];
            A1503CurNom = T004R3_A1503CurNom[0];
            AssignAttri("", false, "A1503CurNom", A1503CurNom);
            A1504CurObjetiv = T004R3_A1504CurObjetiv[0];
            n1504CurObjetiv = T004R3_n1504CurObjetiv[0];
            AssignAttri("", false, "A1504CurObjetiv", A1504CurObjetiv);
            A1505CurTemas = T004R3_A1505CurTemas[0];
            n1505CurTemas = T004R3_n1505CurTemas[0];
            A1506CurInterno = T004R3_A1506CurInterno[0];
            AssignAttri("", false, "A1506CurInterno", A1506CurInterno);
            A1507CurModalid = T004R3_A1507CurModalid[0];
            AssignAttri("", false, "A1507CurModalid", A1507CurModalid);
            A1508CurCHorari = T004R3_A1508CurCHorari[0];
            n1508CurCHorari = T004R3_n1508CurCHorari[0];
            AssignAttri("", false, "A1508CurCHorari", StringUtil.LTrimStr( (decimal)(A1508CurCHorari), 9, 0));
            A1538CurValor = T004R3_A1538CurValor[0];
            n1538CurValor = T004R3_n1538CurValor[0];
            AssignAttri("", false, "A1538CurValor", StringUtil.LTrimStr( A1538CurValor, 6, 2));
            A1539CurAnotaci = T004R3_A1539CurAnotaci[0];
            n1539CurAnotaci = T004R3_n1539CurAnotaci[0];
            A1541CurOrigen = T004R3_A1541CurOrigen[0];
            n1541CurOrigen = T004R3_n1541CurOrigen[0];
            O1508CurCHorari = A1508CurCHorari;
            n1508CurCHorari = false;
            AssignAttri("", false, "A1508CurCHorari", StringUtil.LTrimStr( (decimal)(A1508CurCHorari), 9, 0));
            O1507CurModalid = A1507CurModalid;
            AssignAttri("", false, "A1507CurModalid", A1507CurModalid);
            O1506CurInterno = A1506CurInterno;
            AssignAttri("", false, "A1506CurInterno", A1506CurInterno);
            O1504CurObjetiv = A1504CurObjetiv;
            n1504CurObjetiv = false;
            AssignAttri("", false, "A1504CurObjetiv", A1504CurObjetiv);
            O1503CurNom = A1503CurNom;
            AssignAttri("", false, "A1503CurNom", A1503CurNom);
            Z1502CurId = A1502CurId;
            sMode174 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load4R174( ) ;
            // If loading raised an error, the record is treated as not found and its non-key
            // fields are cleared.
            if ( AnyError == 1 )
            {
               RcdFound174 = 0;
               InitializeNonKey4R174( ) ;
            }
            Gx_mode = sMode174;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound174 = 0;
            InitializeNonKey4R174( ) ;
            sMode174 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode174;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Runs the existence test and then the full read; RcdFound174 ends up as set by
      /// getByPrimaryKey.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey4R174( ) ;
         if ( RcdFound174 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next key through cursor 4: rows with a lower key are skipped, and only a row
      /// strictly greater than the current key is accepted. A row equal to the current key, or the
      /// end of the cursor, leaves RcdFound174 at 0 and the key unchanged.
      /// </summary>
      protected void move_next( )
      {
         RcdFound174 = 0;
         /* Using cursor T004R6 */
         pr_default.execute(4, new Object[] {A1502CurId});
         if ( (pr_default.getStatus(4) != 101) )
         {
            while ( (pr_default.getStatus(4) != 101) && ( ( T004R6_A1502CurId[0] < A1502CurId ) ) )
            {
               pr_default.readNext(4);
            }
            if ( (pr_default.getStatus(4) != 101) && ( ( T004R6_A1502CurId[0] > A1502CurId ) ) )
            {
               A1502CurId = T004R6_A1502CurId[0];
               AssignAttri("", false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
               RcdFound174 = 1;
            }
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Mirror of move_next through cursor 5: rows with a higher key are skipped and only a
      /// strictly smaller key is accepted.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound174 = 0;
         /* Using cursor T004R7 */
         pr_default.execute(5, new Object[] {A1502CurId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            while ( (pr_default.getStatus(5) != 101) && ( ( T004R7_A1502CurId[0] > A1502CurId ) ) )
            {
               pr_default.readNext(5);
            }
            if ( (pr_default.getStatus(5) != 101) && ( ( T004R7_A1502CurId[0] < A1502CurId ) ) )
            {
               A1502CurId = T004R7_A1502CurId[0];
               AssignAttri("", false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
               RcdFound174 = 1;
            }
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Confirm handler. INS inserts. Otherwise, when the row exists: a key differing from
      /// Z1502CurId is refused with GXM_getbeforeupd and the loaded key restored, DLT deletes, and
      /// other modes update. When the row is missing: a changed key inserts, UPD reports
      /// GXM_recdeleted, and any other mode inserts. AfterTrn then runs, and a clean UPD or DLT
      /// sets nUserReturn to 1.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey4R174( ) ;
         if ( IsIns( ) )
         {
            GX_FocusControl = edtCurNom_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert4R174( ) ;
            if ( AnyError == 1 )
            {
               // On a failed insert the focus is cleared instead of pointing at the name field.
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound174 == 1 )
            {
               if ( A1502CurId != Z1502CurId )
               {
                  A1502CurId = Z1502CurId;
                  AssignAttri("", false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CURID");
                  AnyError = 1;
                  GX_FocusControl = edtCurId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtCurNom_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update4R174( ) ;
                  GX_FocusControl = edtCurNom_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               if ( A1502CurId != Z1502CurId )
               {
                  GX_FocusControl = edtCurNom_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert4R174( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CURID");
                     AnyError = 1;
                     GX_FocusControl = edtCurId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     GX_FocusControl = edtCurNom_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert4R174( ) ;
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
         if ( IsUpd() || IsDlt() )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Explicit delete: allowed only while the key still equals the loaded Z1502CurId; otherwise
      /// the key is restored and GXM_getbeforedlt is reported on CURID.
      /// </summary>
      protected void btn_delete( )
      {
         if ( A1502CurId != Z1502CurId )
         {
            A1502CurId = Z1502CurId;
            AssignAttri("", false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CURID");
            AnyError = 1;
            GX_FocusControl = edtCurId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtCurNom_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError != 0 )
         {
         }
      }

      /// <summary>
      /// Optimistic concurrency for every mode except INS. Cursor 0 (T004R2) rereads the row;
      /// status 103 reports RecordIsLocked. Status 101 (row gone) or any column differing from its
      /// Z* snapshot logs each differing column with old and current value and fails with
      /// RecordWasChanged. Topics are not part of the comparison.
      /// </summary>
      protected void CheckOptimisticConcurrency4R174( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T004R2 */
            pr_default.execute(0, new Object[] {A1502CurId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CapaCurs"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // Gx_longc only splits the comparison over two conditions; a true value from either
               // part counts as a change.
               if ( (pr_default.getStatus(0) == 101) || ( Z1542CurFecCrea != T004R2_A1542CurFecCrea[0] ) || ( Z1543CurFecUltM != T004R2_A1543CurFecUltM[0] ) || ( StringUtil.StrCmp(Z1503CurNom, T004R2_A1503CurNom[0]) != 0 ) || ( StringUtil.StrCmp(Z1504CurObjetiv, T004R2_A1504CurObjetiv[0]) != 0 ) || ( Z1506CurInterno != T004R2_A1506CurInterno[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z1507CurModalid, T004R2_A1507CurModalid[0]) != 0 ) || ( Z1508CurCHorari != T004R2_A1508CurCHorari[0] ) || ( Z1538CurValor != T004R2_A1538CurValor[0] ) || ( Z1539CurAnotaci != T004R2_A1539CurAnotaci[0] ) || ( StringUtil.StrCmp(Z1541CurOrigen, T004R2_A1541CurOrigen[0]) != 0 ) )
               {
                  if ( Z1542CurFecCrea != T004R2_A1542CurFecCrea[0] )
                  {
                     GXUtil.WriteLog("plancapacitacion.capacurso:[seudo value changed for attri]"+"CurFecCrea");
                     GXUtil.WriteLogRaw("Old: ",Z1542CurFecCrea);
                     GXUtil.WriteLogRaw("Current: ",T004R2_A1542CurFecCrea[0]);
                  }
                  if ( Z1543CurFecUltM != T004R2_A1543CurFecUltM[0] )
                  {
                     GXUtil.WriteLog("plancapacitacion.capacurso:[seudo value changed for attri]"+"CurFecUltM");
                     GXUtil.WriteLogRaw("Old: ",Z1543CurFecUltM);
                     GXUtil.WriteLogRaw("Current: ",T004R2_A1543CurFecUltM[0]);
                  }
                  if ( StringUtil.StrCmp(Z1503CurNom, T004R2_A1503CurNom[0]) != 0 )
                  {
                     GXUtil.WriteLog("plancapacitacion.capacurso:[seudo value changed for attri]"+"CurNom");
                     GXUtil.WriteLogRaw("Old: ",Z1503CurNom);
                     GXUtil.WriteLogRaw("Current: ",T004R2_A1503CurNom[0]);
                  }
                  if ( StringUtil.StrCmp(Z1504CurObjetiv, T004R2_A1504CurObjetiv[0]) != 0 )
                  {
                     GXUtil.WriteLog("plancapacitacion.capacurso:[seudo value changed for attri]"+"CurObjetiv");
                     GXUtil.WriteLogRaw("Old: ",Z1504CurObjetiv);
                     GXUtil.WriteLogRaw("Current: ",T004R2_A1504CurObjetiv[0]);
                  }
                  if ( Z1506CurInterno != T004R2_A1506CurInterno[0] )
                  {
                     GXUtil.WriteLog("plancapacitacion.capacurso:[seudo value changed for attri]"+"CurInterno");
                     GXUtil.WriteLogRaw("Old: ",Z1506CurInterno);
                     GXUtil.WriteLogRaw("Current: ",T004R2_A1506CurInterno[0]);
                  }
                  if ( StringUtil.StrCmp(Z1507CurModalid, T004R2_A1507CurModalid[0]) != 0 )
                  {
                     GXUtil.WriteLog("plancapacitacion.capacurso:[seudo value changed for attri]"+"CurModalid");
                     GXUtil.WriteLogRaw("Old: ",Z1507CurModalid);
                     GXUtil.WriteLogRaw("Current: ",T004R2_A1507CurModalid[0]);
                  }
                  if ( Z1508CurCHorari != T004R2_A1508CurCHorari[0] )
                  {
                     GXUtil.WriteLog("plancapacitacion.capacurso:[seudo value changed for attri]"+"CurCHorari");
                     GXUtil.WriteLogRaw("Old: ",Z1508CurCHorari);
                     GXUtil.WriteLogRaw("Current: ",T004R2_A1508CurCHorari[0]);
                  }
                  if ( Z1538CurValor != T004R2_A1538CurValor[0] )
                  {
                     GXUtil.WriteLog("plancapacitacion.capacurso:[seudo value changed for attri]"+"CurValor");
                     GXUtil.WriteLogRaw("Old: ",Z1538CurValor);
                     GXUtil.WriteLogRaw("Current: ",T004R2_A1538CurValor[0]);
                  }
                  if ( Z1539CurAnotaci != T004R2_A1539CurAnotaci[0] )
                  {
                     GXUtil.WriteLog("plancapacitacion.capacurso:[seudo value changed for attri]"+"CurAnotaci");
                     GXUtil.WriteLogRaw("Old: ",Z1539CurAnotaci);
                     GXUtil.WriteLogRaw("Current: ",T004R2_A1539CurAnotaci[0]);
                  }
                  if ( StringUtil.StrCmp(Z1541CurOrigen, T004R2_A1541CurOrigen[0]) != 0 )
                  {
                     GXUtil.WriteLog("plancapacitacion.capacurso:[seudo value changed for attri]"+"CurOrigen");
                     GXUtil.WriteLogRaw("Old: ",Z1541CurOrigen);
                     GXUtil.WriteLogRaw("Current: ",T004R2_A1541CurOrigen[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CapaCurs"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  return  ;
               }
            }
         }
      }

      /// <summary>
      /// Insert pipeline; each step runs only while AnyError is 0: validation, extended checks, Z*
      /// snapshot, concurrency check, after-confirm rules (new key, required name), then cursor 6
      /// inserts every column with its null flag. Status 1 is reported as DuplicatePrimaryKey.
      /// EndLevel4R174 then commits or rolls back.
      /// </summary>
      protected void Insert4R174( )
      {
         BeforeValidate4R174( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4R174( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM4R174( 0) ;
            CheckOptimisticConcurrency4R174( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4R174( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert4R174( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T004R8 */
                     pr_default.execute(6, new Object[] {A1502CurId, n1542CurFecCrea, A1542CurFecCrea, n1543CurFecUltM, A1543CurFecUltM, A1503CurNom, n1504CurObjetiv, A1504CurObjetiv, n1505CurTemas, A1505CurTemas, A1506CurInterno, A1507CurModalid, n1508CurCHorari, A1508CurCHorari, n1538CurValor, A1538CurValor, n1539CurAnotaci, A1539CurAnotaci, n1541CurOrigen, A1541CurOrigen});
                     pr_default.close(6);
                     // CapaCurs is marked updated in the smart cache before the insert status is
                     // examined.
                     dsDefault.SmartCacheProvider.SetUpdated("CapaCurs");
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The success text is only stored here; AfterTrn shows it after the
                           // commit.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption4R0( ) ;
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
               // When the concurrency check fails, the row is reloaded through Load4R174.
               Load4R174( ) ;
            }
            EndLevel4R174( ) ;
         }
         CloseExtendedTableCursors4R174( ) ;
      }

      /// <summary>
      /// Update pipeline, like insert but without the Z* snapshot: cursor 7 writes every non-key
      /// column with its null flag and passes CurId last. Status 103 reports RecordIsLocked.
      /// EndLevel4R174 then commits or rolls back.
      /// </summary>
      protected void Update4R174( )
      {
         BeforeValidate4R174( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4R174( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4R174( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4R174( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate4R174( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T004R9 */
                     pr_default.execute(7, new Object[] {n1542CurFecCrea, A1542CurFecCrea, n1543CurFecUltM, A1543CurFecUltM, A1503CurNom, n1504CurObjetiv, A1504CurObjetiv, n1505CurTemas, A1505CurTemas, A1506CurInterno, A1507CurModalid, n1508CurCHorari, A1508CurCHorari, n1538CurValor, A1538CurValor, n1539CurAnotaci, A1539CurAnotaci, n1541CurOrigen, A1541CurOrigen, A1502CurId});
                     pr_default.close(7);
                     dsDefault.SmartCacheProvider.SetUpdated("CapaCurs");
                     if ( (pr_default.getStatus(7) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CapaCurs"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate4R174( ) ;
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
            EndLevel4R174( ) ;
         }
         CloseExtendedTableCursors4R174( ) ;
      }

      protected void DeferredUpdate4R174( )
      {
      }

      /// <summary>
      /// Delete pipeline: validation, concurrency check, reference checks in OnDeleteControls4R174,
      /// after-confirm rules, then cursor 8 deletes by key. EndLevel4R174 runs with the mode set to
      /// DLT, so it sees a non-insert mode and closes cursor 0, and the original mode is restored
      /// afterwards.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate4R174( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4R174( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls4R174( ) ;
            AfterConfirm4R174( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete4R174( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T004R10 */
                  pr_default.execute(8, new Object[] {A1502CurId});
                  pr_default.close(8);
                  dsDefault.SmartCacheProvider.SetUpdated("CapaCurs");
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
         sMode174 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel4R174( ) ;
         Gx_mode = sMode174;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Before a delete: the modal rules and audit baselines are refreshed, then cursors 9, 10 and
      /// 11 look for rows referencing this CurId in CapaLin, FichaCur and CapaCur2. Each hit adds
      /// its own CannotDeleteReferencedRecord message and sets AnyError, so all three can be
      /// reported together.
      /// </summary>
      protected void OnDeleteControls4R174( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            AV9ACurNom = O1503CurNom;
            AssignAttri("", false, "AV9ACurNom", AV9ACurNom);
            AV10ACurObjetivo = O1504CurObjetiv;
            AssignAttri("", false, "AV10ACurObjetivo", AV10ACurObjetivo);
            AV12ACurInterno = O1506CurInterno;
            AssignAttri("", false, "AV12ACurInterno", AV12ACurInterno);
            AV13ACurModalidad = O1507CurModalid;
            AssignAttri("", false, "AV13ACurModalidad", AV13ACurModalidad);
            AV14ACurCHoraria = O1508CurCHorari;
            AssignAttri("", false, "AV14ACurCHoraria", StringUtil.LTrimStr( (decimal)(AV14ACurCHoraria), 9, 0));
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T004R11 */
            pr_default.execute(9, new Object[] {A1502CurId});
            if ( (pr_default.getStatus(9) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"CapaLin"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(9);
            /* Using cursor T004R12 */
            pr_default.execute(10, new Object[] {A1502CurId});
            if ( (pr_default.getStatus(10) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"FichaCur"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(10);
            /* Using cursor T004R13 */
            pr_default.execute(11, new Object[] {A1502CurId});
            if ( (pr_default.getStatus(11) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"CapaCur2"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(11);
         }
      }

      /// <summary>
      /// Ends the transaction. With no error it runs the before-complete rules, commits through
      /// CommitDataStores and sets trnEnded so AfterTrn runs; otherwise it rolls back. IsModified
      /// is cleared either way, and on error any pending redirect and return are cancelled.
      /// </summary>
      protected void EndLevel4R174( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete4R174( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            context.CommitDataStores("plancapacitacion.capacurso",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues4R0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            context.RollbackDataStores("plancapacitacion.capacurso",pr_default);
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      public void ScanStart4R174( )
      {
         /* Using cursor T004R14 */
         pr_default.execute(12);
         // Key scan over cursor 12: ScanStart opens it and loads the first key, ScanNext advances,
         // and ScanEnd closes it; RcdFound174 tells whether the current read has a row.
         RcdFound174 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound174 = 1;
            A1502CurId = T004R14_A1502CurId[0];
            AssignAttri("", false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
         }
      }

      protected void ScanNext4R174( )
      {
         pr_default.readNext(12);
         RcdFound174 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound174 = 1;
            A1502CurId = T004R14_A1502CurId[0];
            AssignAttri("", false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
         }
      }

      protected void ScanEnd4R174( )
      {
         pr_default.close(12);
      }

      protected void AfterConfirm4R174( )
      {
         /* After Confirm Rules */
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            // GXt_* temporaries carry the by-reference arguments: getidplancapa receives 'CURID',
            // two zero values and the current key, and the key it leaves is the new CurId.
            GXt_int2 = A1502CurId;
            GXt_char3 = "CURID";
            GXt_int4 = 0;
            GXt_int5 = 0;
            new getidplancapa(context ).execute( ref  GXt_char3, ref  GXt_int4, ref  GXt_int5, ref  GXt_int2) ;
            A1502CurId = GXt_int2;
            AssignAttri("", false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
         }
         // Every mode requires a non-blank name; a blank or space-only name is reported on CURNOM
         // with focus moved there.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A1503CurNom)) )
         {
            GX_msglist.addItem("Debe indicar nombre del curso.", 1, "CURNOM");
            AnyError = 1;
            GX_FocusControl = edtCurNom_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Empty rule hook; like the other Before* hooks it is called at a fixed point of the
      /// pipelines, before EndLevel4R174 commits.
      /// </summary>
      protected void BeforeInsert4R174( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate4R174( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete4R174( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete4R174( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate4R174( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Disables every editable control plus the topics editor and echoes each Enabled value to
      /// the client.
      /// </summary>
      protected void DisableAttributes4R174( )
      {
         edtCurId_Enabled = 0;
         AssignProp("", false, edtCurId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCurId_Enabled), 5, 0), true);
         edtCurNom_Enabled = 0;
         AssignProp("", false, edtCurNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCurNom_Enabled), 5, 0), true);
         edtCurObjetiv_Enabled = 0;
         AssignProp("", false, edtCurObjetiv_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCurObjetiv_Enabled), 5, 0), true);
         chkCurInterno.Enabled = 0;
         AssignProp("", false, chkCurInterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCurInterno.Enabled), 5, 0), true);
         cmbCurModalid.Enabled = 0;
         AssignProp("", false, cmbCurModalid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCurModalid.Enabled), 5, 0), true);
         edtCurCHorari_Enabled = 0;
         AssignProp("", false, edtCurCHorari_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCurCHorari_Enabled), 5, 0), true);
         edtCurValor_Enabled = 0;
         AssignProp("", false, edtCurValor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCurValor_Enabled), 5, 0), true);
         Curtemas_Enabled = false;
         AssignProp("", false, Curtemas_Internalname, "Enabled", StringUtil.BoolToStr( Curtemas_Enabled), true);
      }

      protected void send_integrity_lvl_hashes4R174( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues4R0( )
      {
      }

      /// <summary>
      /// Writes the HTML headers with the form's meta items.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the page head and the opening form tag. The form action is this page's own link:
      /// CurId and mode appended to the page name, a 6-character checksum added and the whole
      /// encrypted with GXKey, which is what INITTRN checks on the next request. The body starts
      /// with opacity 0, and hidden _EventName, _EventGridId and _EventRowId fields carry the event
      /// that Process reads.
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
         // json2.js is added only for browser types 1 or 5 reporting version 7.0.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+"20263411272488", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("CKEditor/ckeditor/ckeditor.js", "", false, true);
         context.AddJavascriptSource("CKEditor/CKEditorRender.js", "", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "plancapacitacion.capacurso.aspx" +UrlEncode(StringUtil.LTrimStr( (decimal)(AV7CurId),10,0)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("plancapacitacion.capacurso.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A zero-height, disabled submit input is written at the start of the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Builds the hash that standaloneStartupServer checks on the next POST, with the same keys,
      /// formats and order, writes it to hidden field hsh and logs the hashed values.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshCapaCurso");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("CurFecCrea", context.localUtil.Format(A1542CurFecCrea, "99/99/99 99:99"));
         forbiddenHiddens.Add("CurFecUltM", context.localUtil.Format(A1543CurFecUltM, "99/99/99 99:99"));
         forbiddenHiddens.Add("CurAnotaci", context.localUtil.Format( (decimal)(A1539CurAnotaci), "9"));
         forbiddenHiddens.Add("CurOrigen", StringUtil.RTrim( context.localUtil.Format( A1541CurOrigen, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("plancapacitacion\\capacurso:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // The Z* snapshot is sent so the next POST can run the concurrency check against the row
         // as it was read.
         GxWebStd.gx_hidden_field( context, "Z1502CurId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1502CurId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1542CurFecCrea", context.localUtil.TToC( Z1542CurFecCrea, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z1543CurFecUltM", context.localUtil.TToC( Z1543CurFecUltM, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z1503CurNom", StringUtil.RTrim( Z1503CurNom));
         GxWebStd.gx_hidden_field( context, "Z1504CurObjetiv", StringUtil.RTrim( Z1504CurObjetiv));
         GxWebStd.gx_boolean_hidden_field( context, "Z1506CurInterno", Z1506CurInterno);
         GxWebStd.gx_hidden_field( context, "Z1507CurModalid", StringUtil.RTrim( Z1507CurModalid));
         GxWebStd.gx_hidden_field( context, "Z1508CurCHorari", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1508CurCHorari), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1538CurValor", StringUtil.LTrim( StringUtil.NToC( Z1538CurValor, 6, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1539CurAnotaci", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1539CurAnotaci), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1541CurOrigen", StringUtil.RTrim( Z1541CurOrigen));
         // O* baselines are sent so the next request can seed the audit comparison.
         GxWebStd.gx_hidden_field( context, "O1508CurCHorari", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1508CurCHorari), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1507CurModalid", StringUtil.RTrim( O1507CurModalid));
         GxWebStd.gx_boolean_hidden_field( context, "O1506CurInterno", O1506CurInterno);
         GxWebStd.gx_hidden_field( context, "O1504CurObjetiv", StringUtil.RTrim( O1504CurObjetiv));
         GxWebStd.gx_hidden_field( context, "O1503CurNom", StringUtil.RTrim( O1503CurNom));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // Mode and the audit text travel with signed tokens, matching the hsh:true marks in
         // InitializeDynEvents.
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vAUDDESCRIPCION", StringUtil.RTrim( AV15AudDescripcion));
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15AudDescripcion, "")), context));
         // vCURID carries the original key, which standaloneModal copies into A1502CurId for UPD
         // and DLT.
         GxWebStd.gx_hidden_field( context, "vCURID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CurId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CURFECCREA", context.localUtil.TToC( A1542CurFecCrea, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "CURFECULTM", context.localUtil.TToC( A1543CurFecUltM, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "vACURNOM", StringUtil.RTrim( AV9ACurNom));
         GxWebStd.gx_hidden_field( context, "vACUROBJETIVO", StringUtil.RTrim( AV10ACurObjetivo));
         GxWebStd.gx_boolean_hidden_field( context, "vACURINTERNO", AV12ACurInterno);
         GxWebStd.gx_hidden_field( context, "vACURMODALIDAD", StringUtil.RTrim( AV13ACurModalidad));
         GxWebStd.gx_hidden_field( context, "vACURCHORARIA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14ACurCHoraria), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CURTEMAS", A1505CurTemas);
         GxWebStd.gx_hidden_field( context, "CURANOTACI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1539CurAnotaci), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CURORIGEN", StringUtil.RTrim( A1541CurOrigen));
         GxWebStd.gx_hidden_field( context, "CURTEMAS_Objectcall", StringUtil.RTrim( Curtemas_Objectcall));
         GxWebStd.gx_hidden_field( context, "CURTEMAS_Enabled", StringUtil.BoolToStr( Curtemas_Enabled));
         GxWebStd.gx_hidden_field( context, "CURTEMAS_Width", StringUtil.RTrim( Curtemas_Width));
         GxWebStd.gx_hidden_field( context, "CURTEMAS_Height", StringUtil.RTrim( Curtemas_Height));
      }

      /// <summary>
      /// Closes the form: hidden state, focus placeholder, ajax key, security token, component
      /// objects, server commands and state. The closing form tag is kept out of SPA output, then
      /// scripts for this page and, when present, the documents component are added.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", "notset");
         SendAjaxEncryptionKey();
         SendSecurityToken((String)(sPrefix));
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
         if ( ! ( WebComp_Wccapacurdocumentos == null ) )
         {
            WebComp_Wccapacurdocumentos.componentjscripts();
         }
      }

      /// <summary>
      /// Start event: runs standaloneStartup and, unless a redirect or return is pending, prepares
      /// the documents component with wrapper W0055, the current CurId and INS and starts it. The
      /// return value is 1 in ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.StrCmp(WebComp_Wccapacurdocumentos_Component, "") == 0 )
            {
               WebComp_Wccapacurdocumentos = getWebComponent(GetType(), "GeneXus.Programs", "plancapacitacion.wccapacurdocumentos", new Object[] {context} );
               WebComp_Wccapacurdocumentos.ComponentInit();
               WebComp_Wccapacurdocumentos.Name = "PlanCapacitacion.WCCapaCurDocumentos";
               WebComp_Wccapacurdocumentos_Component = "PlanCapacitacion.WCCapaCurDocumentos";
            }
            WebComp_Wccapacurdocumentos.setjustcreated();
            WebComp_Wccapacurdocumentos.componentprepare(new Object[] {(String)"W0055",(String)"",(long)A1502CurId,(String)"INS"});
            WebComp_Wccapacurdocumentos.componentbind(new Object[] {(String)"",(String)""});
            if ( this.isFullAjaxMode() || ( this.isAjaxCallMode() && bDynCreated_Wccapacurdocumentos ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0055"+"");
               WebComp_Wccapacurdocumentos.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            WebComp_Wccapacurdocumentos.componentstart();
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.StrCmp(WebComp_Wccapacurdocumentos_Component, "") == 0 )
            {
               WebComp_Wccapacurdocumentos = getWebComponent(GetType(), "GeneXus.Programs", "plancapacitacion.wccapacurdocumentos", new Object[] {context} );
               WebComp_Wccapacurdocumentos.ComponentInit();
               WebComp_Wccapacurdocumentos.Name = "PlanCapacitacion.WCCapaCurDocumentos";
               WebComp_Wccapacurdocumentos_Component = "PlanCapacitacion.WCCapaCurDocumentos";
            }
            WebComp_Wccapacurdocumentos.setjustcreated();
            WebComp_Wccapacurdocumentos.componentprepare(new Object[] {(String)"W0055",(String)"",(long)A1502CurId,(String)"INS"});
            WebComp_Wccapacurdocumentos.componentbind(new Object[] {(String)"",(String)""});
            if ( this.isFullAjaxMode() || ( this.isAjaxCallMode() && bDynCreated_Wccapacurdocumentos ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0055"+"");
               WebComp_Wccapacurdocumentos.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            WebComp_Wccapacurdocumentos.componentstart();
         }
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the drawn form in a div classed gx-ct-body plus the form class (Form when none is
      /// set) with a -fx suffix.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         Process();
      }

      public override bool HasEnterEvent( )
      {
         return true;
      }

      public override GeneXus.Http.GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Self link built like the form action: encrypted and checksummed CurId and mode, so INITTRN
      /// accepts it and restores both values.
      /// </summary>
      public override String GetSelfLink( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "plancapacitacion.capacurso.aspx" + UrlEncode(StringUtil.LTrimStr( (decimal)(AV7CurId),10,0)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode));
         return formatLink("plancapacitacion.capacurso.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "PlanCapacitacion.CapaCurso" ;
      }

      public override String GetPgmdesc( )
      {
         return "Cursos para capacitación" ;
      }

      /// <summary>
      /// Clears every non-key column, null flag, audit baseline and Z* snapshot: dates to
      /// DateTime.MinValue, texts empty, numbers 0, internal false and modality P. The O* baselines
      /// take these cleared values, so a fresh entry starts its audit from the defaults.
      /// </summary>
      protected void InitializeNonKey4R174( )
      {
         A1542CurFecCrea = (DateTime)(DateTime.MinValue);
         n1542CurFecCrea = false;
         AssignAttri("", false, "A1542CurFecCrea", context.localUtil.TToC( A1542CurFecCrea, 8, 5, 0, 3, "/", ":", " "));
         A1543CurFecUltM = (DateTime)(DateTime.MinValue);
         n1543CurFecUltM = false;
         AssignAttri("", false, "A1543CurFecUltM", context.localUtil.TToC( A1543CurFecUltM, 8, 5, 0, 3, "/", ":", " "));
         AV9ACurNom = "";
         AssignAttri("", false, "AV9ACurNom", AV9ACurNom);
         AV10ACurObjetivo = "";
         AssignAttri("", false, "AV10ACurObjetivo", AV10ACurObjetivo);
         AV13ACurModalidad = "";
         AssignAttri("", false, "AV13ACurModalidad", AV13ACurModalidad);
         AV14ACurCHoraria = 0;
         AssignAttri("", false, "AV14ACurCHoraria", StringUtil.LTrimStr( (decimal)(AV14ACurCHoraria), 9, 0));
         A1503CurNom = "";
         AssignAttri("", false, "A1503CurNom", A1503CurNom);
         A1504CurObjetiv = "";
         n1504CurObjetiv = false;
         AssignAttri("", false, "A1504CurObjetiv", A1504CurObjetiv);
         A1505CurTemas = "";
         n1505CurTemas = false;
         AssignAttri("", false, "A1505CurTemas", A1505CurTemas);
         A1508CurCHorari = 0;
         n1508CurCHorari = false;
         AssignAttri("", false, "A1508CurCHorari", StringUtil.LTrimStr( (decimal)(A1508CurCHorari), 9, 0));
         A1538CurValor = 0;
         n1538CurValor = false;
         AssignAttri("", false, "A1538CurValor", StringUtil.LTrimStr( A1538CurValor, 6, 2));
         A1539CurAnotaci = 0;
         n1539CurAnotaci = false;
         AssignAttri("", false, "A1539CurAnotaci", StringUtil.Str( (decimal)(A1539CurAnotaci), 1, 0));
         A1541CurOrigen = "";
         n1541CurOrigen = false;
         AssignAttri("", false, "A1541CurOrigen", A1541CurOrigen);
         A1506CurInterno = false;
         AssignAttri("", false, "A1506CurInterno", A1506CurInterno);
         A1507CurModalid = "P";
         AssignAttri("", false, "A1507CurModalid", A1507CurModalid);
         O1508CurCHorari = A1508CurCHorari;
         n1508CurCHorari = false;
         AssignAttri("", false, "A1508CurCHorari", StringUtil.LTrimStr( (decimal)(A1508CurCHorari), 9, 0));
         O1507CurModalid = A1507CurModalid;
         AssignAttri("", false, "A1507CurModalid", A1507CurModalid);
         O1506CurInterno = A1506CurInterno;
         AssignAttri("", false, "A1506CurInterno", A1506CurInterno);
         O1504CurObjetiv = A1504CurObjetiv;
         n1504CurObjetiv = false;
         AssignAttri("", false, "A1504CurObjetiv", A1504CurObjetiv);
         O1503CurNom = A1503CurNom;
         AssignAttri("", false, "A1503CurNom", A1503CurNom);
         Z1542CurFecCrea = (DateTime)(DateTime.MinValue);
         Z1543CurFecUltM = (DateTime)(DateTime.MinValue);
         Z1503CurNom = "";
         Z1504CurObjetiv = "";
         Z1506CurInterno = false;
         Z1507CurModalid = "";
         Z1508CurCHorari = 0;
         Z1538CurValor = 0;
         Z1539CurAnotaci = 0;
         Z1541CurOrigen = "";
      }

      /// <summary>
      /// Full reset for a new insertion: key 0 plus all non-key fields.
      /// </summary>
      protected void InitAll4R174( )
      {
         A1502CurId = 0;
         AssignAttri("", false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
         InitializeNonKey4R174( ) ;
      }

      /// <summary>
      /// Restores creation stamp, modality and internal flag from their i* initial values.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A1542CurFecCrea = i1542CurFecCrea;
         n1542CurFecCrea = false;
         AssignAttri("", false, "A1542CurFecCrea", context.localUtil.TToC( A1542CurFecCrea, 8, 5, 0, 3, "/", ":", " "));
         A1507CurModalid = i1507CurModalid;
         AssignAttri("", false, "A1507CurModalid", A1507CurModalid);
         A1506CurInterno = i1506CurInterno;
         AssignAttri("", false, "A1506CurInterno", A1506CurInterno);
      }

      /// <summary>
      /// Adds the theme stylesheet, creates the documents component when no component name is set
      /// so its themes can be added, and registers each script in Form.Jscriptsrc (1-based). For
      /// SPA requests output is enabled while scripts are added and disabled again only if it was
      /// off before.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         if ( StringUtil.StrCmp(WebComp_Wccapacurdocumentos_Component, "") == 0 )
         {
            WebComp_Wccapacurdocumentos = getWebComponent(GetType(), "GeneXus.Programs", "plancapacitacion.wccapacurdocumentos", new Object[] {context} );
            WebComp_Wccapacurdocumentos.ComponentInit();
            WebComp_Wccapacurdocumentos.Name = "PlanCapacitacion.WCCapaCurDocumentos";
            WebComp_Wccapacurdocumentos_Component = "PlanCapacitacion.WCCapaCurDocumentos";
         }
         if ( ! ( WebComp_Wccapacurdocumentos == null ) )
         {
            WebComp_Wccapacurdocumentos.componentthemes();
         }
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2026341127250", true, true);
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
      /// Scripts added at the end of the page: messages, this form's client script and the editor
      /// scripts.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("plancapacitacion/capacurso.js", "?"+"2026341127251", false, true);
         context.AddJavascriptSource("CKEditor/ckeditor/ckeditor.js", "", false, true);
         context.AddJavascriptSource("CKEditor/CKEditorRender.js", "", false, true);
      }

      /// <summary>
      /// Internal names are the HTML ids and posted field names of the controls; cgiGet and
      /// AssignProp use these same strings.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblockcurid_Internalname = "TEXTBLOCKCURID";
         edtCurId_Internalname = "CURID";
         lblTextblockcurnom_Internalname = "TEXTBLOCKCURNOM";
         edtCurNom_Internalname = "CURNOM";
         lblTextblockcurobjetivo_Internalname = "TEXTBLOCKCUROBJETIVO";
         edtCurObjetiv_Internalname = "CUROBJETIV";
         lblTextblockcurtemas_Internalname = "TEXTBLOCKCURTEMAS";
         Curtemas_Internalname = "CURTEMAS";
         lblTextblockcurinterno_Internalname = "TEXTBLOCKCURINTERNO";
         chkCurInterno_Internalname = "CURINTERNO";
         lblTextblockcurmodalidad_Internalname = "TEXTBLOCKCURMODALIDAD";
         cmbCurModalid_Internalname = "CURMODALID";
         lblTextblockcurchoraria_Internalname = "TEXTBLOCKCURCHORARIA";
         edtCurCHorari_Internalname = "CURCHORARI";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtCurValor_Internalname = "CURVALOR";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter3_Internalname = "BTN_ENTER3";
         bttBtn_cancel3_Internalname = "BTN_CANCEL3";
         tblTable4_Internalname = "TABLE4";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Default properties: every control starts enabled except CurId, the topics editor is 1024px
      /// by 200px, and the message list uses display mode 1.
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
         Form.Backcolor = (int)(0x00FFFFFF);
         Form.Caption = "Cursos para capacitación";
         bttBtn_cancel3_Visible = 1;
         bttBtn_enter3_Enabled = 1;
         bttBtn_enter3_Visible = 1;
         edtCurValor_Jsonclick = "";
         edtCurValor_Enabled = 1;
         edtCurCHorari_Jsonclick = "";
         edtCurCHorari_Enabled = 1;
         cmbCurModalid_Jsonclick = "";
         cmbCurModalid.Enabled = 1;
         chkCurInterno.Enabled = 1;
         Curtemas_Height = "200px";
         Curtemas_Width = "1024px";
         Curtemas_Enabled = (Boolean.Parse("true"));
         edtCurObjetiv_Enabled = 1;
         edtCurNom_Jsonclick = "";
         edtCurNom_Enabled = 1;
         edtCurId_Jsonclick = "";
         edtCurId_Enabled = 0;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers gxajaxAggSel1_CURID. In UPD or DLT the key becomes the given CurId; the reply is
      /// an array holding the key as a string followed by 101, e.g. [["12"],101].
      /// </summary>
      protected void GX1ASACURID4R174( long AV7CurId )
      {
         if ( IsUpd( ) || IsDlt( ) )
         {
            A1502CurId = AV7CurId;
            AssignAttri("", false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1502CurId), 10, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Answers gxajaxAggSel2_CURID. In INS a new key comes from getidplancapa exactly as in
      /// AfterConfirm4R174; the reply has the same shape as the first selector's.
      /// </summary>
      protected void GX2ASACURID4R174( string Gx_mode )
      {
         if ( IsIns( ) )
         {
            GXt_int5 = A1502CurId;
            GXt_char3 = "CURID";
            GXt_int4 = 0;
            GXt_int2 = 0;
            new getidplancapa(context ).execute( ref  GXt_char3, ref  GXt_int4, ref  GXt_int2, ref  GXt_int5) ;
            A1502CurId = GXt_int5;
            AssignAttri("", false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1502CurId), 10, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Sets up the checkbox and fills the modality combo with P Presencial, V Virtual and H
      /// Hibrido; an empty modality becomes P.
      /// </summary>
      protected void init_web_controls( )
      {
         chkCurInterno.Name = "CURINTERNO";
         chkCurInterno.WebTags = "";
         chkCurInterno.Caption = "";
         AssignProp("", false, chkCurInterno_Internalname, "TitleCaption", chkCurInterno.Caption, true);
         chkCurInterno.CheckedValue = "false";
         if ( ! ( A1506CurInterno ) )
         {
            A1506CurInterno = false;
            AssignAttri("", false, "A1506CurInterno", A1506CurInterno);
         }
         cmbCurModalid.Name = "CURMODALID";
         cmbCurModalid.WebTags = "";
         cmbCurModalid.addItem("P", "Presencial", 0);
         cmbCurModalid.addItem("V", "Virtual", 0);
         cmbCurModalid.addItem("H", "Hibrido", 0);
         if ( cmbCurModalid.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A1507CurModalid)) )
            {
               A1507CurModalid = "P";
               AssignAttri("", false, "A1507CurModalid", A1507CurModalid);
            }
         }
      }

      /// <summary>
      /// Mode tests compare the exact strings INS, DLT, UPD and DSP; any other value makes all four
      /// false.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      /// <summary>
      /// Client validation handlers for single fields: each resets its AV*A audit baseline from the
      /// O* value and sends it back.
      /// </summary>
      public void Valid_Curnom( )
      {
         AV9ACurNom = O1503CurNom;
         /* Dynamic Form Initialize method */
         /* Execution step is: After Load Form */
         dynload_actions( ) ;
         /* End Dynamic Form Initialize method */
         AssignAttri("", false, "AV9ACurNom", StringUtil.RTrim( AV9ACurNom));
      }

      public void Valid_Curobjetiv( )
      {
         // The objective null flag is cleared before its baseline is reset.
         n1504CurObjetiv = false;
         AV10ACurObjetivo = O1504CurObjetiv;
         /* Dynamic Form Initialize method */
         /* Execution step is: After Load Form */
         dynload_actions( ) ;
         /* End Dynamic Form Initialize method */
         AssignAttri("", false, "AV10ACurObjetivo", StringUtil.RTrim( AV10ACurObjetivo));
      }

      public void Valid_Curmodalid( )
      {
         // The combo's current value is taken into A1507CurModalid before the baseline is reset.
         A1507CurModalid = cmbCurModalid.CurrentValue;
         AV13ACurModalidad = O1507CurModalid;
         /* Dynamic Form Initialize method */
         /* Execution step is: After Load Form */
         dynload_actions( ) ;
         /* End Dynamic Form Initialize method */
         AssignAttri("", false, "AV13ACurModalidad", StringUtil.RTrim( AV13ACurModalidad));
      }

      public void Valid_Curchorari( )
      {
         // The workload null flag is cleared and the baseline is sent back formatted with a dot as
         // decimal separator.
         n1508CurCHorari = false;
         AV14ACurCHoraria = O1508CurCHorari;
         /* Dynamic Form Initialize method */
         /* Execution step is: After Load Form */
         dynload_actions( ) ;
         /* End Dynamic Form Initialize method */
         AssignAttri("", false, "AV14ACurCHoraria", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14ACurCHoraria), 9, 0, ".", "")));
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Session timeouts during ajax calls are handled with Warn.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Tells the client which fields each ajax event sends (iparms) and receives (oparms);
      /// hsh:true marks values carried with signed tokens, such as Gx_mode and AV15AudDescripcion.
      /// Each event's description is split over two calls: the first opens the object, the second
      /// adds oparms and closes it.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'AV7CurId',fld:'vCURID',pic:'ZZZZZZZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'A1506CurInterno',fld:'CURINTERNO',pic:''}]");
         setEventMetadata("ENTER",",oparms:[{av:'A1506CurInterno',fld:'CURINTERNO',pic:''}]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV15AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'A1542CurFecCrea',fld:'CURFECCREA',pic:'99/99/99 99:99'},{av:'A1543CurFecUltM',fld:'CURFECULTM',pic:'99/99/99 99:99'},{av:'A1539CurAnotaci',fld:'CURANOTACI',pic:'9'},{av:'A1541CurOrigen',fld:'CURORIGEN',pic:''},{av:'A1506CurInterno',fld:'CURINTERNO',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[{av:'A1506CurInterno',fld:'CURINTERNO',pic:''}]}");
         setEventMetadata("AFTER TRN","{handler:'E114R2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'A1502CurId',fld:'CURID',pic:'ZZZZZZZZZ9'},{av:'A1503CurNom',fld:'CURNOM',pic:''},{av:'AV9ACurNom',fld:'vACURNOM',pic:''},{av:'AV10ACurObjetivo',fld:'vACUROBJETIVO',pic:''},{av:'A1504CurObjetiv',fld:'CUROBJETIV',pic:''},{av:'AV15AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'AV12ACurInterno',fld:'vACURINTERNO',pic:''},{av:'AV13ACurModalidad',fld:'vACURMODALIDAD',pic:''},{av:'cmbCurModalid'},{av:'A1507CurModalid',fld:'CURMODALID',pic:''},{av:'AV14ACurCHoraria',fld:'vACURCHORARIA',pic:'ZZZZZZZZ9'},{av:'A1508CurCHorari',fld:'CURCHORARI',pic:'ZZZZZZZZ9'},{av:'A1506CurInterno',fld:'CURINTERNO',pic:''}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'AV15AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'A1506CurInterno',fld:'CURINTERNO',pic:''}]}");
         setEventMetadata("VALID_CURID","{handler:'Valid_Curid',iparms:[{av:'A1506CurInterno',fld:'CURINTERNO',pic:''}]");
         setEventMetadata("VALID_CURID",",oparms:[{av:'A1506CurInterno',fld:'CURINTERNO',pic:''}]}");
         setEventMetadata("VALID_CURNOM","{handler:'Valid_Curnom',iparms:[{av:'O1503CurNom'},{av:'A1503CurNom',fld:'CURNOM',pic:''},{av:'AV9ACurNom',fld:'vACURNOM',pic:''},{av:'A1506CurInterno',fld:'CURINTERNO',pic:''}]");
         setEventMetadata("VALID_CURNOM",",oparms:[{av:'AV9ACurNom',fld:'vACURNOM',pic:''},{av:'A1506CurInterno',fld:'CURINTERNO',pic:''}]}");
         setEventMetadata("VALID_CUROBJETIV","{handler:'Valid_Curobjetiv',iparms:[{av:'O1504CurObjetiv'},{av:'A1504CurObjetiv',fld:'CUROBJETIV',pic:''},{av:'AV10ACurObjetivo',fld:'vACUROBJETIVO',pic:''},{av:'A1506CurInterno',fld:'CURINTERNO',pic:''}]");
         setEventMetadata("VALID_CUROBJETIV",",oparms:[{av:'AV10ACurObjetivo',fld:'vACUROBJETIVO',pic:''},{av:'A1506CurInterno',fld:'CURINTERNO',pic:''}]}");
         setEventMetadata("VALID_CURINTERNO","{handler:'Valid_Curinterno',iparms:[{av:'A1506CurInterno',fld:'CURINTERNO',pic:''}]");
         setEventMetadata("VALID_CURINTERNO",",oparms:[{av:'A1506CurInterno',fld:'CURINTERNO',pic:''}]}");
         setEventMetadata("VALID_CURMODALID","{handler:'Valid_Curmodalid',iparms:[{av:'O1507CurModalid'},{av:'cmbCurModalid'},{av:'A1507CurModalid',fld:'CURMODALID',pic:''},{av:'AV13ACurModalidad',fld:'vACURMODALIDAD',pic:''},{av:'A1506CurInterno',fld:'CURINTERNO',pic:''}]");
         setEventMetadata("VALID_CURMODALID",",oparms:[{av:'AV13ACurModalidad',fld:'vACURMODALIDAD',pic:''},{av:'A1506CurInterno',fld:'CURINTERNO',pic:''}]}");
         setEventMetadata("VALID_CURCHORARI","{handler:'Valid_Curchorari',iparms:[{av:'O1508CurCHorari'},{av:'A1508CurCHorari',fld:'CURCHORARI',pic:'ZZZZZZZZ9'},{av:'AV14ACurCHoraria',fld:'vACURCHORARIA',pic:'ZZZZZZZZ9'},{av:'A1506CurInterno',fld:'CURINTERNO',pic:''}]");
         setEventMetadata("VALID_CURCHORARI",",oparms:[{av:'AV14ACurCHoraria',fld:'vACURCHORARIA',pic:'ZZZZZZZZ9'},{av:'A1506CurInterno',fld:'CURINTERNO',pic:''}]}");
      }

      /// <summary>
      /// Flushes output and closes cursor 1; connections are closed only when this instance created
      /// its own context.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Only cursor 1 (T004R3) is closed here; the other cursors are closed by the methods that
      /// use them.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
      }

      /// <summary>
      /// One-time setup: strings emptied, the one-element buffers each cursor writes into
      /// allocated, and the providers created. pr_default lists buffers by cursor number: 0 T004R2
      /// (concurrency read), 1 T004R3 (read by key), 2 T004R4 (reload), 3 T004R5, 4 T004R6, 5
      /// T004R7, 6 to 8 insert, update and delete with no output, 9 to 11 the reference checks, 12
      /// the key scan. This order must stay in step with capacurso__default.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         wcpOGx_mode = "";
         Z1542CurFecCrea = DateTime.MinValue;
         Z1543CurFecUltM = DateTime.MinValue;
         Z1503CurNom = "";
         Z1504CurObjetiv = "";
         Z1507CurModalid = "";
         Z1541CurOrigen = "";
         O1507CurModalid = "";
         O1504CurObjetiv = "";
         O1503CurNom = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         GXDecQS = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         A1507CurModalid = "";
         sStyleString = "";
         lblTextblockcurid_Jsonclick = "";
         lblTextblockcurnom_Jsonclick = "";
         TempTags = "";
         A1503CurNom = "";
         lblTextblockcurobjetivo_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         A1504CurObjetiv = "";
         lblTextblockcurtemas_Jsonclick = "";
         ucCurtemas = new GXUserControl();
         CurTemas = "";
         lblTextblockcurinterno_Jsonclick = "";
         lblTextblockcurmodalidad_Jsonclick = "";
         lblTextblockcurchoraria_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         WebComp_Wccapacurdocumentos_Component = "";
         OldWccapacurdocumentos = "";
         bttBtn_enter3_Jsonclick = "";
         bttBtn_cancel3_Jsonclick = "";
         A1542CurFecCrea = (DateTime)(DateTime.MinValue);
         A1543CurFecUltM = (DateTime)(DateTime.MinValue);
         A1541CurOrigen = "";
         AV9ACurNom = "";
         AV10ACurObjetivo = "";
         AV12ACurInterno = false;
         AV13ACurModalidad = "";
         A1505CurTemas = "";
         Curtemas_Objectcall = "";
         Curtemas_Class = "";
         Curtemas_Skin = "";
         Curtemas_Toolbar = "";
         Curtemas_Customtoolbar = "";
         Curtemas_Customconfiguration = "";
         Curtemas_Buttonpressedid = "";
         Curtemas_Captionvalue = "";
         Curtemas_Captionclass = "";
         Curtemas_Captionstyle = "";
         Curtemas_Captionposition = "";
         Curtemas_Coltitle = "";
         Curtemas_Coltitlefont = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode174 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         AV15AudDescripcion = "";
         Z1505CurTemas = "";
         T004R4_A1502CurId = new long[1] ;
         T004R4_A1542CurFecCrea = new DateTime[] {DateTime.MinValue} ;
         T004R4_n1542CurFecCrea = new bool[] {false} ;
         T004R4_A1543CurFecUltM = new DateTime[] {DateTime.MinValue} ;
         T004R4_n1543CurFecUltM = new bool[] {false} ;
         T004R4_A1503CurNom = new string[] {""} ;
         T004R4_A1504CurObjetiv = new string[] {""} ;
         T004R4_n1504CurObjetiv = new bool[] {false} ;
         T004R4_A1505CurTemas = new string[] {""} ;
         T004R4_n1505CurTemas = new bool[] {false} ;
         T004R4_A1506CurInterno = new bool[] {false} ;
         T004R4_A1507CurModalid = new string[] {""} ;
         T004R4_A1508CurCHorari = new int[1] ;
         T004R4_n1508CurCHorari = new bool[] {false} ;
         T004R4_A1538CurValor = new decimal[1] ;
         T004R4_n1538CurValor = new bool[] {false} ;
         T004R4_A1539CurAnotaci = new short[1] ;
         T004R4_n1539CurAnotaci = new bool[] {false} ;
         T004R4_A1541CurOrigen = new string[] {""} ;
         T004R4_n1541CurOrigen = new bool[] {false} ;
         T004R5_A1502CurId = new long[1] ;
         T004R3_A1502CurId = new long[1] ;
         T004R3_A1542CurFecCrea = new DateTime[] {DateTime.MinValue} ;
         T004R3_n1542CurFecCrea = new bool[] {false} ;
         T004R3_A1543CurFecUltM = new DateTime[] {DateTime.MinValue} ;
         T004R3_n1543CurFecUltM = new bool[] {false} ;
         T004R3_A1503CurNom = new string[] {""} ;
         T004R3_A1504CurObjetiv = new string[] {""} ;
         T004R3_n1504CurObjetiv = new bool[] {false} ;
         T004R3_A1505CurTemas = new string[] {""} ;
         T004R3_n1505CurTemas = new bool[] {false} ;
         T004R3_A1506CurInterno = new bool[] {false} ;
         T004R3_A1507CurModalid = new string[] {""} ;
         T004R3_A1508CurCHorari = new int[1] ;
         T004R3_n1508CurCHorari = new bool[] {false} ;
         T004R3_A1538CurValor = new decimal[1] ;
         T004R3_n1538CurValor = new bool[] {false} ;
         T004R3_A1539CurAnotaci = new short[1] ;
         T004R3_n1539CurAnotaci = new bool[] {false} ;
         T004R3_A1541CurOrigen = new string[] {""} ;
         T004R3_n1541CurOrigen = new bool[] {false} ;
         T004R6_A1502CurId = new long[1] ;
         T004R7_A1502CurId = new long[1] ;
         T004R2_A1502CurId = new long[1] ;
         T004R2_A1542CurFecCrea = new DateTime[] {DateTime.MinValue} ;
         T004R2_n1542CurFecCrea = new bool[] {false} ;
         T004R2_A1543CurFecUltM = new DateTime[] {DateTime.MinValue} ;
         T004R2_n1543CurFecUltM = new bool[] {false} ;
         T004R2_A1503CurNom = new string[] {""} ;
         T004R2_A1504CurObjetiv = new string[] {""} ;
         T004R2_n1504CurObjetiv = new bool[] {false} ;
         T004R2_A1505CurTemas = new string[] {""} ;
         T004R2_n1505CurTemas = new bool[] {false} ;
         T004R2_A1506CurInterno = new bool[] {false} ;
         T004R2_A1507CurModalid = new string[] {""} ;
         T004R2_A1508CurCHorari = new int[1] ;
         T004R2_n1508CurCHorari = new bool[] {false} ;
         T004R2_A1538CurValor = new decimal[1] ;
         T004R2_n1538CurValor = new bool[] {false} ;
         T004R2_A1539CurAnotaci = new short[1] ;
         T004R2_n1539CurAnotaci = new bool[] {false} ;
         T004R2_A1541CurOrigen = new string[] {""} ;
         T004R2_n1541CurOrigen = new bool[] {false} ;
         T004R11_A1512CapaCabId = new long[1] ;
         T004R11_A1517CapaLinId = new long[1] ;
         T004R12_A1512CapaCabId = new long[1] ;
         T004R12_A1502CurId = new long[1] ;
         T004R12_A1569CorrAdjCur = new int[1] ;
         T004R13_A1502CurId = new long[1] ;
         T004R13_A1509CurDocId = new short[1] ;
         T004R14_A1502CurId = new long[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXEncryptionTmp = "";
         i1542CurFecCrea = (DateTime)(DateTime.MinValue);
         i1507CurModalid = "";
         GXt_char3 = "";
         ZV9ACurNom = "";
         ZV10ACurObjetivo = "";
         ZV13ACurModalidad = "";
         pr_tellavio_master = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.plancapacitacion.capacurso__tellavio_master(),
            new Object[][] {
            }
         );
         pr_master = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.plancapacitacion.capacurso__master(),
            new Object[][] {
            }
         );
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.plancapacitacion.capacurso__default(),
            new Object[][] {
                new Object[] {
               T004R2_A1502CurId, T004R2_A1542CurFecCrea, T004R2_n1542CurFecCrea, T004R2_A1543CurFecUltM, T004R2_n1543CurFecUltM, T004R2_A1503CurNom, T004R2_A1504CurObjetiv, T004R2_n1504CurObjetiv, T004R2_A1505CurTemas, T004R2_n1505CurTemas,
               T004R2_A1506CurInterno, T004R2_A1507CurModalid, T004R2_A1508CurCHorari, T004R2_n1508CurCHorari, T004R2_A1538CurValor, T004R2_n1538CurValor, T004R2_A1539CurAnotaci, T004R2_n1539CurAnotaci, T004R2_A1541CurOrigen, T004R2_n1541CurOrigen
               }
               , new Object[] {
               T004R3_A1502CurId, T004R3_A1542CurFecCrea, T004R3_n1542CurFecCrea, T004R3_A1543CurFecUltM, T004R3_n1543CurFecUltM, T004R3_A1503CurNom, T004R3_A1504CurObjetiv, T004R3_n1504CurObjetiv, T004R3_A1505CurTemas, T004R3_n1505CurTemas,
               T004R3_A1506CurInterno, T004R3_A1507CurModalid, T004R3_A1508CurCHorari, T004R3_n1508CurCHorari, T004R3_A1538CurValor, T004R3_n1538CurValor, T004R3_A1539CurAnotaci, T004R3_n1539CurAnotaci, T004R3_A1541CurOrigen, T004R3_n1541CurOrigen
               }
               , new Object[] {
               T004R4_A1502CurId, T004R4_A1542CurFecCrea, T004R4_n1542CurFecCrea, T004R4_A1543CurFecUltM, T004R4_n1543CurFecUltM, T004R4_A1503CurNom, T004R4_A1504CurObjetiv, T004R4_n1504CurObjetiv, T004R4_A1505CurTemas, T004R4_n1505CurTemas,
               T004R4_A1506CurInterno, T004R4_A1507CurModalid, T004R4_A1508CurCHorari, T004R4_n1508CurCHorari, T004R4_A1538CurValor, T004R4_n1538CurValor, T004R4_A1539CurAnotaci, T004R4_n1539CurAnotaci, T004R4_A1541CurOrigen, T004R4_n1541CurOrigen
               }
               , new Object[] {
               T004R5_A1502CurId
               }
               , new Object[] {
               T004R6_A1502CurId
               }
               , new Object[] {
               T004R7_A1502CurId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T004R11_A1512CapaCabId, T004R11_A1517CapaLinId
               }
               , new Object[] {
               T004R12_A1512CapaCabId, T004R12_A1502CurId, T004R12_A1569CorrAdjCur
               }
               , new Object[] {
               T004R13_A1502CurId, T004R13_A1509CurDocId
               }
               , new Object[] {
               T004R14_A1502CurId
               }
            }
         );
         // A null component object stands in until UserMain, ExecuteStartEvent or define_styles
         // creates the documents component.
         WebComp_Wccapacurdocumentos = new GeneXus.Http.GXNullWebComponent();
         // Internal defaults to false and modality to P in all four copies (Z, O, A and initial),
         // so a new record starts with these values.
         Z1506CurInterno = false;
         O1506CurInterno = false;
         A1506CurInterno = false;
         i1506CurInterno = false;
         Z1507CurModalid = "P";
         O1507CurModalid = "P";
         A1507CurModalid = "P";
         i1507CurModalid = "P";
      }

      private short Z1539CurAnotaci ;
      /// <summary>
      /// Set to 1 when the request must not be rendered: invalid ajax call, missing session cookie,
      /// bad query string or failed hash check.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// 1 after a clean confirmation pass; round-trips through the IsConfirmed hidden field.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// 1 once any validation or database step fails; each step of the insert, update and delete
      /// pipelines checks it before running.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short A1539CurAnotaci ;
      /// <summary>
      /// 0 while defaults may apply; CheckExtendedTable4R174 sets it to 1 and standaloneNotModal
      /// resets it.
      /// </summary>
      private short Gx_BScreen ;
      /// <summary>
      /// 1 when the last read found a row, 0 otherwise.
      /// </summary>
      private short RcdFound174 ;
      private short nCmpId ;
      private short GXt_int1 ;
      private short GX_JID ;
      private short nIsDirty_174 ;
      private short gxajaxcallmode ;
      private int Z1508CurCHorari ;
      private int O1508CurCHorari ;
      /// <summary>
      /// Set to 1 by EndLevel4R174 after a commit; AfterTrn acts only while it is 1 and then clears
      /// it.
      /// </summary>
      private int trnEnded ;
      private int edtCurId_Enabled ;
      private int edtCurNom_Enabled ;
      private int edtCurObjetiv_Enabled ;
      private int A1508CurCHorari ;
      private int edtCurCHorari_Enabled ;
      private int edtCurValor_Enabled ;
      private int bttBtn_enter3_Visible ;
      private int bttBtn_enter3_Enabled ;
      private int bttBtn_cancel3_Visible ;
      private int AV14ACurCHoraria ;
      private int Curtemas_Color ;
      private int Curtemas_Coltitlecolor ;
      private int idxLst ;
      private int ZV14ACurCHoraria ;
      private long wcpOAV7CurId ;
      /// <summary>
      /// Key of the row as loaded; a different A1502CurId means the key was changed on the form.
      /// </summary>
      private long Z1502CurId ;
      /// <summary>
      /// Key received from the caller, query string or vCURID; copied into A1502CurId for UPD and
      /// DLT and returned by execute.
      /// </summary>
      private long AV7CurId ;
      private long A1502CurId ;
      private long GXt_int5 ;
      private long GXt_int4 ;
      private long GXt_int2 ;
      private decimal Z1538CurValor ;
      private decimal A1538CurValor ;
      private string sPrefix ;
      private string wcpOGx_mode ;
      private string Z1503CurNom ;
      private string Z1504CurObjetiv ;
      private string Z1507CurModalid ;
      private string Z1541CurOrigen ;
      private string O1507CurModalid ;
      private string O1504CurObjetiv ;
      private string O1503CurNom ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Current mode: INS, UPD, DLT or DSP.
      /// </summary>
      private string Gx_mode ;
      private string GXKey ;
      private string GXDecQS ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edtCurNom_Internalname ;
      private string A1507CurModalid ;
      private string cmbCurModalid_Internalname ;
      private string sStyleString ;
      private string tblTable4_Internalname ;
      private string tblTable2_Internalname ;
      private string lblTextblockcurid_Internalname ;
      private string lblTextblockcurid_Jsonclick ;
      private string edtCurId_Internalname ;
      private string edtCurId_Jsonclick ;
      private string lblTextblockcurnom_Internalname ;
      private string lblTextblockcurnom_Jsonclick ;
      private string TempTags ;
      private string A1503CurNom ;
      private string edtCurNom_Jsonclick ;
      private string lblTextblockcurobjetivo_Internalname ;
      private string lblTextblockcurobjetivo_Jsonclick ;
      private string ClassString ;
      private string StyleString ;
      private string edtCurObjetiv_Internalname ;
      private string A1504CurObjetiv ;
      private string lblTextblockcurtemas_Internalname ;
      private string lblTextblockcurtemas_Jsonclick ;
      private string Curtemas_Width ;
      private string Curtemas_Height ;
      private string Curtemas_Internalname ;
      private string lblTextblockcurinterno_Internalname ;
      private string lblTextblockcurinterno_Jsonclick ;
      private string chkCurInterno_Internalname ;
      private string lblTextblockcurmodalidad_Internalname ;
      private string lblTextblockcurmodalidad_Jsonclick ;
      private string cmbCurModalid_Jsonclick ;
      private string lblTextblockcurchoraria_Internalname ;
      private string lblTextblockcurchoraria_Jsonclick ;
      private string edtCurCHorari_Internalname ;
      private string edtCurCHorari_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtCurValor_Internalname ;
      private string edtCurValor_Jsonclick ;
      /// <summary>
      /// Name of the component currently held in WebComp_Wccapacurdocumentos; an empty value makes
      /// the next start or style step create it.
      /// </summary>
      private string WebComp_Wccapacurdocumentos_Component ;
      private string OldWccapacurdocumentos ;
      private string bttBtn_enter3_Internalname ;
      private string bttBtn_enter3_Jsonclick ;
      private string bttBtn_cancel3_Internalname ;
      private string bttBtn_cancel3_Jsonclick ;
      private string A1541CurOrigen ;
      private string AV9ACurNom ;
      private string AV10ACurObjetivo ;
      private string AV13ACurModalidad ;
      private string Curtemas_Objectcall ;
      private string Curtemas_Class ;
      private string Curtemas_Skin ;
      private string Curtemas_Toolbar ;
      private string Curtemas_Customtoolbar ;
      private string Curtemas_Customconfiguration ;
      private string Curtemas_Buttonpressedid ;
      private string Curtemas_Captionvalue ;
      private string Curtemas_Captionclass ;
      private string Curtemas_Captionstyle ;
      private string Curtemas_Captionposition ;
      private string Curtemas_Coltitle ;
      private string Curtemas_Coltitlefont ;
      private string hsh ;
      private string sMode174 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string AV15AudDescripcion ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXEncryptionTmp ;
      private string i1507CurModalid ;
      private string GXt_char3 ;
      private string ZV9ACurNom ;
      private string ZV10ACurObjetivo ;
      private string ZV13ACurModalidad ;
      private DateTime Z1542CurFecCrea ;
      private DateTime Z1543CurFecUltM ;
      private DateTime A1542CurFecCrea ;
      private DateTime A1543CurFecUltM ;
      private DateTime i1542CurFecCrea ;
      private bool Z1506CurInterno ;
      private bool O1506CurInterno ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool A1506CurInterno ;
      private bool bDynCreated_Wccapacurdocumentos ;
      private bool n1542CurFecCrea ;
      private bool n1543CurFecUltM ;
      private bool n1539CurAnotaci ;
      private bool n1541CurOrigen ;
      private bool AV12ACurInterno ;
      private bool n1505CurTemas ;
      private bool Curtemas_Enabled ;
      private bool Curtemas_Toolbarcancollapse ;
      private bool Curtemas_Toolbarexpanded ;
      private bool Curtemas_Isabstractlayoutcontrol ;
      private bool Curtemas_Usercontroliscolumn ;
      private bool Curtemas_Visible ;
      private bool n1504CurObjetiv ;
      private bool n1508CurCHorari ;
      private bool n1538CurValor ;
      /// <summary>
      /// Set by the After Trn subroutines to end E114R2 early; each subroutine clears it on entry.
      /// </summary>
      private bool returnInSub ;
      private bool Gx_longc ;
      private bool i1506CurInterno ;
      private string CurTemas ;
      private string A1505CurTemas ;
      private string Z1505CurTemas ;
      /// <summary>
      /// Documents web component drawn in slot W0055.
      /// </summary>
      private GeneXus.Http.GXWebComponent WebComp_Wccapacurdocumentos ;
      /// <summary>
      /// Name-value list whose encrypted hash protects the columns without editable controls.
      /// </summary>
      private GeneXus.Utils.GXProperties forbiddenHiddens ;
      private GeneXus.WebControls.GXUserControl ucCurtemas ;
      private GXCheckbox chkCurInterno ;
      private GXCombobox cmbCurModalid ;
      private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER ;
      private GeneXus.Data.IGxDataStore dsMaster ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private long aP0_CurId ;
      private string aP1_Gx_mode ;
      /// <summary>
      /// Provider for the Default data store; every cursor in this form runs through it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] T004R4_A1502CurId ;
      private DateTime[] T004R4_A1542CurFecCrea ;
      private bool[] T004R4_n1542CurFecCrea ;
      private DateTime[] T004R4_A1543CurFecUltM ;
      private bool[] T004R4_n1543CurFecUltM ;
      private string[] T004R4_A1503CurNom ;
      private string[] T004R4_A1504CurObjetiv ;
      private bool[] T004R4_n1504CurObjetiv ;
      private string[] T004R4_A1505CurTemas ;
      private bool[] T004R4_n1505CurTemas ;
      private bool[] T004R4_A1506CurInterno ;
      private string[] T004R4_A1507CurModalid ;
      private int[] T004R4_A1508CurCHorari ;
      private bool[] T004R4_n1508CurCHorari ;
      private decimal[] T004R4_A1538CurValor ;
      private bool[] T004R4_n1538CurValor ;
      private short[] T004R4_A1539CurAnotaci ;
      private bool[] T004R4_n1539CurAnotaci ;
      private string[] T004R4_A1541CurOrigen ;
      private bool[] T004R4_n1541CurOrigen ;
      private long[] T004R5_A1502CurId ;
      private long[] T004R3_A1502CurId ;
      private DateTime[] T004R3_A1542CurFecCrea ;
      private bool[] T004R3_n1542CurFecCrea ;
      private DateTime[] T004R3_A1543CurFecUltM ;
      private bool[] T004R3_n1543CurFecUltM ;
      private string[] T004R3_A1503CurNom ;
      private string[] T004R3_A1504CurObjetiv ;
      private bool[] T004R3_n1504CurObjetiv ;
      private string[] T004R3_A1505CurTemas ;
      private bool[] T004R3_n1505CurTemas ;
      private bool[] T004R3_A1506CurInterno ;
      private string[] T004R3_A1507CurModalid ;
      private int[] T004R3_A1508CurCHorari ;
      private bool[] T004R3_n1508CurCHorari ;
      private decimal[] T004R3_A1538CurValor ;
      private bool[] T004R3_n1538CurValor ;
      private short[] T004R3_A1539CurAnotaci ;
      private bool[] T004R3_n1539CurAnotaci ;
      private string[] T004R3_A1541CurOrigen ;
      private bool[] T004R3_n1541CurOrigen ;
      private long[] T004R6_A1502CurId ;
      private long[] T004R7_A1502CurId ;
      private long[] T004R2_A1502CurId ;
      private DateTime[] T004R2_A1542CurFecCrea ;
      private bool[] T004R2_n1542CurFecCrea ;
      private DateTime[] T004R2_A1543CurFecUltM ;
      private bool[] T004R2_n1543CurFecUltM ;
      private string[] T004R2_A1503CurNom ;
      private string[] T004R2_A1504CurObjetiv ;
      private bool[] T004R2_n1504CurObjetiv ;
      private string[] T004R2_A1505CurTemas ;
      private bool[] T004R2_n1505CurTemas ;
      private bool[] T004R2_A1506CurInterno ;
      private string[] T004R2_A1507CurModalid ;
      private int[] T004R2_A1508CurCHorari ;
      private bool[] T004R2_n1508CurCHorari ;
      private decimal[] T004R2_A1538CurValor ;
      private bool[] T004R2_n1538CurValor ;
      private short[] T004R2_A1539CurAnotaci ;
      private bool[] T004R2_n1539CurAnotaci ;
      private string[] T004R2_A1541CurOrigen ;
      private bool[] T004R2_n1541CurOrigen ;
      private long[] T004R11_A1512CapaCabId ;
      private long[] T004R11_A1517CapaLinId ;
      private long[] T004R12_A1512CapaCabId ;
      private long[] T004R12_A1502CurId ;
      private int[] T004R12_A1569CorrAdjCur ;
      private long[] T004R13_A1502CurId ;
      private short[] T004R13_A1509CurDocId ;
      private long[] T004R14_A1502CurId ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      private GXWebForm Form ;
   }

}
