using GeneXus.Configuration;
using System;
using System.Diagnostics;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Encryption;
using GxClasses.Web;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using System.Web.SessionState;
using System.Web;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// Page object for the CapaLi2 form. It keeps all per-request state in instance fields (A
   /// current values, Z original values, AV parameters and variables, n null flags), so the order
   /// in which its methods run decides which values they see. Implementing IRequiresSessionState
   /// tells ASP.NET to give this handler read and write access to session state.
   /// </summary>
   public class capali2 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Reads the request parameters and decides what kind of call this is. "dyncall" and the two
      /// named ajax actions are answered here, before any page processing. Ajax event posts and
      /// plain requests fall through: the session cookie and, for plain requests, the encrypted
      /// query string are checked, then the positional parameters are loaded into the key fields
      /// and the AV variables. Any failed check sets GxWebError to 1, which stops webExecute from
      /// running the master page.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The first parameter is read under the name CapaCabId, but it may hold a command word
         // such as "dyncall", "gxajaxEvt" or "viewer" instead of a number, which is why it is
         // compared as a string before it is ever converted.
         gxfirstwebparm = GetFirstPar( "CapaCabId");
         // The raw first parameter is kept because DecryptAjaxCall may replace gxfirstwebparm; the
         // plain-request branch below restores it from here.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // The current JavaScript output state is remembered so that, after it is switched off for
         // a single-page-application request, it can be switched back on only if it was on before;
         // the same save, disable and restore pattern repeats through this method.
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
            }
            else
            {
               dyncall( GetNextPar( )) ;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action12") == 0 )
         {
            Gx_mode = GetPar( "Mode");
            AssignAttri("", false, "Gx_mode", Gx_mode);
            A1512CapaCabId = (long)(NumberUtil.Val( GetPar( "CapaCabId"), "."));
            AssignAttri("", false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
            A1517CapaLinId = (long)(NumberUtil.Val( GetPar( "CapaLinId"), "."));
            AssignAttri("", false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
            A1531CapaLinGen = (long)(NumberUtil.Val( GetPar( "CapaLinGen"), "."));
            AssignAttri("", false, "A1531CapaLinGen", StringUtil.LTrimStr( (decimal)(A1531CapaLinGen), 15, 0));
            A1533CapaLinTip = GetPar( "CapaLinTip");
            // The null flag is cleared so the value just read is treated as present rather than
            // null.
            n1533CapaLinTip = false;
            AssignAttri("", false, "A1533CapaLinTip", A1533CapaLinTip);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
            }
            else
            {
               XC_12_4V179( Gx_mode, A1512CapaCabId, A1517CapaLinId, A1531CapaLinGen, A1533CapaLinTip) ;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel3_CAPAIDRCD") == 0 )
         {
            AV11CapaIdRCD = (long)(NumberUtil.Val( GetPar( "CapaIdRCD"), "."));
            AssignAttri("", false, "AV11CapaIdRCD", StringUtil.LTrimStr( (decimal)(AV11CapaIdRCD), 10, 0));
            A1512CapaCabId = (long)(NumberUtil.Val( GetPar( "CapaCabId"), "."));
            AssignAttri("", false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
            A1517CapaLinId = (long)(NumberUtil.Val( GetPar( "CapaLinId"), "."));
            AssignAttri("", false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
            }
            else
            {
               GX3ASACAPAIDRCD4V179( AV11CapaIdRCD, A1512CapaCabId, A1517CapaLinId) ;
            }
         }
         else
         {
            // Ajax event posts re-read the first parameter after validation, so the value taken
            // for the key below is the one sent with the event rather than the event marker.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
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
               // A plain request is validated with false, meaning no ajax token is required, and
               // the raw first parameter is restored so it can be used as the CapaCabId value or
               // the "viewer" marker.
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
            // The key for query-string decryption and for the hidden-field hash comes from the
            // GX_SESSION_ID cookie, decrypted with the server key. Every encrypted link this page
            // builds uses the same derivation.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Without a session cookie the request gets a 403 page; the method does not return
            // here, but GxWebError = 1 keeps webExecute from rendering the form and blocks the
            // query-string check below.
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
            // Only plain, error-free requests that carry a query string have it decrypted; ajax
            // calls take their values from named parameters instead.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // The decrypted text must end with a six-character checksum of everything before it
               // and must start with the page name. For example,
               // "plancapacitacion.capali2.aspx12,3,0,0,D,1,INS" followed by its checksum passes,
               // and anything edited in transit fails the checksum and gets a 403.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "plancapacitacion.capali2.aspx")), "plancapacitacion.capali2.aspx") == 0 ) )
               {
                  // What remains after dropping the checksum and the page name, e.g.
                  // "12,3,0,0,D,1,INS", becomes the query string that GetFirstPar and GetPar read
                  // positionally below.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "plancapacitacion.capali2.aspx")))) ;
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
            // Positional parameters arrive in this order: CapaCabId, CapaLinId, CapaIdRCD,
            // CapaLinGen, CapaLinTipo, EstadoOrden, Mode, the same order execute takes and
            // RenderHtmlOpenForm and GetSelfLink write.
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
                  A1512CapaCabId = (long)(NumberUtil.Val( gxfirstwebparm, "."));
                  AssignAttri("", false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
                  // When the first parameter is "viewer" the other values are not read here;
                  // standaloneStartupServer reads them by name and forces display mode instead.
                  if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                  {
                     A1517CapaLinId = (long)(NumberUtil.Val( GetPar( "CapaLinId"), "."));
                     AssignAttri("", false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
                     AV11CapaIdRCD = (long)(NumberUtil.Val( GetPar( "CapaIdRCD"), "."));
                     AssignAttri("", false, "AV11CapaIdRCD", StringUtil.LTrimStr( (decimal)(AV11CapaIdRCD), 10, 0));
                     AV7CapaLinGen = (long)(NumberUtil.Val( GetPar( "CapaLinGen"), "."));
                     AssignAttri("", false, "AV7CapaLinGen", StringUtil.LTrimStr( (decimal)(AV7CapaLinGen), 15, 0));
                     AV8CapaLinTipo = GetPar( "CapaLinTipo");
                     AssignAttri("", false, "AV8CapaLinTipo", AV8CapaLinTipo);
                     AV9EstadoOrden = (short)(NumberUtil.Val( GetPar( "EstadoOrden"), "."));
                     AssignAttri("", false, "AV9EstadoOrden", StringUtil.LTrimStr( (decimal)(AV9EstadoOrden), 4, 0));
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
            // init_web_controls runs with JavaScript output suppressed for single-page-application
            // requests, so the checkbox setup does not emit script into a partial response.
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
               Form.Meta.addItem("description", "Capacitadores, destinatarios y responsables de la capacitacion", 0) ;
            }
            // Redirect location and the user-return and handled flags are reset at the start of
            // each request so that a value left from earlier processing does not cause a redirect
            // or return.
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( ! context.isAjaxRequest( ) )
            {
               // On a full page load the cursor starts in CapaLinGen, the only field the form
               // leaves editable by default.
               GX_FocusControl = edtCapaLinGen_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            wbErr = false;
            context.SetDefaultTheme("Humano");
            // When the browser has no local storage the current URL is kept on the server side
            // instead, so navigation back to this page can still find it.
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Standalone constructor: creates its own context and loads the data stores, and sets IsMain
      /// so cleanup closes the connections it opened.
      /// </summary>
      public capali2( )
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
      /// Constructor used when another program calls this one with its context; IsMain stays false
      /// so cleanup leaves the caller's connections open.
      /// </summary>
      public capali2( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the page for a caller and hands back all seven values by reference, so a caller sees
      /// any value the page changed, such as a CapaIdRCD or Gx_mode altered during processing. The
      /// fields filled here are the same ones INITTRN fills from the URL.
      /// </summary>
      public void execute( ref long aP0_CapaCabId ,
                           ref long aP1_CapaLinId ,
                           ref long aP2_CapaIdRCD ,
                           ref long aP3_CapaLinGen ,
                           ref string aP4_CapaLinTipo ,
                           ref short aP5_EstadoOrden ,
                           ref string aP6_Gx_mode )
      {
         this.A1512CapaCabId = aP0_CapaCabId;
         this.A1517CapaLinId = aP1_CapaLinId;
         this.AV11CapaIdRCD = aP2_CapaIdRCD;
         this.AV7CapaLinGen = aP3_CapaLinGen;
         this.AV8CapaLinTipo = aP4_CapaLinTipo;
         this.AV9EstadoOrden = aP5_EstadoOrden;
         this.Gx_mode = aP6_Gx_mode;
         executePrivate();
         aP0_CapaCabId=this.A1512CapaCabId;
         aP1_CapaLinId=this.A1517CapaLinId;
         aP2_CapaIdRCD=this.AV11CapaIdRCD;
         aP3_CapaLinGen=this.AV7CapaLinGen;
         aP4_CapaLinTipo=this.AV8CapaLinTipo;
         aP5_EstadoOrden=this.AV9EstadoOrden;
         aP6_Gx_mode=this.Gx_mode;
      }

      void executePrivate( )
      {
         // isStatic is cleared before running, marking the page as processed per request rather
         // than served as static content.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         chkavCapalinasist=new GXCheckbox();
      }

      /// <summary>
      /// Request pipeline. Controls and buffers are created once, guarded by initialized; INITTRN
      /// then decides the call type. Only when no error was flagged and this is not an ajax call
      /// does the master page run, built with a new context that shares this context's handle, data
      /// stores and HTTP context so both use the same connections and response. cleanup runs in
      /// every case.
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
            this.MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
            this.MasterPageObj.setDataArea(this,false);
            this.ValidateSpaRequest();
            this.MasterPageObj.webExecute();
            // For ajax requests the answer is JSON, unless a redirect is pending, in which case
            // headers are rendered and the redirect plus any queued client commands are sent
            // instead.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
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
                  this.RenderHtmlHeaders();
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         this.cleanup();
      }

      protected void fix_multi_value_controls( )
      {
         AV13CapaLinAsist = StringUtil.StrToBool( StringUtil.BoolToStr( AV13CapaLinAsist));
      }

      /// <summary>
      /// Writes the form body unless a redirect is pending. Output is disabled for ajax requests so
      /// the HTML does not mix into the JSON answer. Button and field states are applied before
      /// drawing so the controls are rendered with them.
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

      /// <summary>
      /// Writes the form as an outer table holding an inner table of rows: plan id and name, course
      /// id and name, an empty row, the person-type label with CapaLinGen, its prompt image and
      /// description, and the attendance checkbox; then the Confirmar and Salir buttons and the
      /// message list. The enabled flags read here are set by initialize_properties,
      /// standaloneNotModal, disable_std_buttons and standaloneModal.
      /// </summary>
      protected void DrawControls( )
      {
         context.WriteHtmlText( "<p>") ;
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
         GxWebStd.gx_label_ctrl( context, lblTextblockcapacabid_Internalname, "Plan de capacitacion", "", "", lblTextblockcapacabid_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PlanCapacitacion\\CapaLi2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         // The edit gets two forms of the value: the raw number from NToC and the text shaped by
         // the picture "ZZZZZZZZZ9", which suppresses leading zeros, so 42 is shown as "42".
         GxWebStd.gx_single_line_edit( context, edtCapaCabId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1512CapaCabId), 10, 0, ",", "")), StringUtil.LTrim( ((edtCapaCabId_Enabled!=0) ? context.localUtil.Format( (decimal)(A1512CapaCabId), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(A1512CapaCabId), "ZZZZZZZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtCapaCabId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCapaCabId_Enabled, 0, "text", "1", 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), true, "", "right", false, "", "HLP_PlanCapacitacion\\CapaLi2.htm");
         context.WriteHtmlText( "&nbsp; ") ;
         GxWebStd.gx_single_line_edit( context, edtCapaCabNom_Internalname, StringUtil.RTrim( A1513CapaCabNom), StringUtil.RTrim( context.localUtil.Format( A1513CapaCabNom, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtCapaCabNom_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCapaCabNom_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_PlanCapacitacion\\CapaLi2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:40px")+"\" class='td5'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcurid_Internalname, "Curso", "", "", lblTextblockcurid_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PlanCapacitacion\\CapaLi2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_single_line_edit( context, edtCurId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1502CurId), 10, 0, ",", "")), StringUtil.LTrim( ((edtCurId_Enabled!=0) ? context.localUtil.Format( (decimal)(A1502CurId), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(A1502CurId), "ZZZZZZZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtCurId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCurId_Enabled, 0, "text", "1", 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), true, "", "right", false, "", "HLP_PlanCapacitacion\\CapaLi2.htm");
         context.WriteHtmlText( "&nbsp; ") ;
         GxWebStd.gx_single_line_edit( context, edtCurNom_Internalname, StringUtil.RTrim( A1503CurNom), StringUtil.RTrim( context.localUtil.Format( A1503CurNom, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtCurNom_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCurNom_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_PlanCapacitacion\\CapaLi2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:40px")+"\" class='td5'>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_single_line_edit( context, edtavTipofuncionario_Internalname, AV14TipoFuncionario, StringUtil.RTrim( context.localUtil.Format( AV14TipoFuncionario, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTipofuncionario_Jsonclick, 0, "ReadonlyAttribute", "font-family:'Trebuchet MS'; font-size:10.0pt; font-weight:normal; font-style:normal;", "", "", "", 1, edtavTipofuncionario_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_PlanCapacitacion\\CapaLi2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         // Focus, change and blur handlers are attached so the browser checks that CapaLinGen is
         // an integer and reports the change to the client event layer.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'"+""+"',false,'',0)\"";
         // CapaLinGen allows up to 15 digits, matching the "ZZZZZZZZZZZZZZ9" picture and the upper
         // bound checked in standaloneStartupServer.
         GxWebStd.gx_single_line_edit( context, edtCapaLinGen_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1531CapaLinGen), 15, 0, ",", "")), StringUtil.LTrim( ((edtCapaLinGen_Enabled!=0) ? context.localUtil.Format( (decimal)(A1531CapaLinGen), "ZZZZZZZZZZZZZZ9") : context.localUtil.Format( (decimal)(A1531CapaLinGen), "ZZZZZZZZZZZZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,31);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtCapaLinGen_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCapaLinGen_Enabled, 0, "text", "1", 15, "chr", 1, "row", 15, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), true, "", "right", false, "", "HLP_PlanCapacitacion\\CapaLi2.htm");
         ClassString = "gx-prompt Image";
         StyleString = "";
         // The prompt image address is looked up for the current theme; the link it runs is set in
         // standaloneNotModal and is empty in display mode.
         sImgUrl = context.GetImagePath( "f5b04895-0024-488b-8e3b-b687ca4598ee", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgprompt_1531_Internalname, sImgUrl, imgprompt_1531_Link, "", "", context.GetTheme( ), imgprompt_1531_Visible, 1, "", "", 0, 0, 0, "", 0, "", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PlanCapacitacion\\CapaLi2.htm");
         context.WriteHtmlText( "&nbsp; ") ;
         GxWebStd.gx_single_line_edit( context, edtCapaLinGDe_Internalname, StringUtil.RTrim( A1532CapaLinGDe), StringUtil.RTrim( context.localUtil.Format( A1532CapaLinGDe, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtCapaLinGDe_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCapaLinGDe_Enabled, 0, "text", "", 50, "chr", 1, "row", 50, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_PlanCapacitacion\\CapaLi2.htm");
         context.WriteHtmlText( "&nbsp; ") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Asistencia", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PlanCapacitacion\\CapaLi2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "Attribute";
         StyleString = "";
         // The checkbox shows the AV13CapaLinAsist variable, not the stored A1534CapaLinAsi
         // attribute, and it is drawn disabled because initialize_properties sets its Enabled to
         // 0.
         GxWebStd.gx_checkbox_ctrl( context, chkavCapalinasist_Internalname, StringUtil.BoolToStr( AV13CapaLinAsist), "", "", 1, chkavCapalinasist.Enabled, "true", "", StyleString, ClassString, "", "", "");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         /* End of table */
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 42,'"+""+"',false,'',0)\"";
         ClassString = "BtnEnter";
         StyleString = "";
         // Confirmar raises the event "EENTER.", which Process reduces to ENTER and sends to
         // btn_enter; its visibility and enabled state come from disable_std_buttons and
         // standaloneModal.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter3_Internalname, "", "Confirmar", bttBtn_enter3_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter3_Visible, bttBtn_enter3_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_PlanCapacitacion\\CapaLi2.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 43,'"+""+"',false,'',0)\"";
         ClassString = "BtnCancel";
         StyleString = "";
         // Salir is drawn with a literal enabled value of 1, so it stays usable in every mode, and
         // raises "ECANCEL.".
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel3_Internalname, "", "Salir", bttBtn_cancel3_Jsonclick, 1, "Salir", "", StyleString, ClassString, bttBtn_cancel3_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PlanCapacitacion\\CapaLi2.htm");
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
         // Messages added to GX_msglist by validation and by the database steps are shown here.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         /* End of table */
         context.WriteHtmlText( "</p>") ;
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Handler named for the ENTER ajax event in InitializeDynEvents. It reruns parameter
      /// handling and startup, redraws the body and resends the hidden fields with a fresh hash, so
      /// the next post can be verified against the new values.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN( ) ;
         UserMain();
         Draw();
         SendCloseFormHiddens();
      }

      /// <summary>
      /// Startup order matters: standaloneStartupServer loads and verifies the posted values, the
      /// button states follow from the mode, and only then does Process dispatch the event, because
      /// btn_enter works on the A and Z values loaded here.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void standaloneStartupServer( )
      {
         // The Start event runs while wbGlbDoneStart is 0 and before any posted value is read, so
         // E114V2 sees the AV8CapaLinTipo set from the parameters and fills the person-type label
         // from it.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E114V2 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         if ( AnyError == 0 )
         {
            // On a POST every value comes from the form: the Z fields from the saved-value hidden
            // fields, the A and AV fields from the named hidden fields and the visible controls.
            // On a GET the row is located from the parameters instead.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( "Z1512CapaCabId"), ",", "."));
               // Z values are the record as the form was drawn. CheckOptimisticConcurrency4V179
               // compares them with the database row and btn_enter compares the keys with them to
               // tell an update from a key change.
               Z1517CapaLinId = (long)(context.localUtil.CToN( cgiGet( "Z1517CapaLinId"), ",", "."));
               Z1540CapaIdRCD = (long)(context.localUtil.CToN( cgiGet( "Z1540CapaIdRCD"), ",", "."));
               Z1531CapaLinGen = (long)(context.localUtil.CToN( cgiGet( "Z1531CapaLinGen"), ",", "."));
               Z1533CapaLinTip = cgiGet( "Z1533CapaLinTip");
               Z1554Li2FecCrea = context.localUtil.CToT( cgiGet( "Z1554Li2FecCrea"), 0);
               Z1555Li2FecUltM = context.localUtil.CToT( cgiGet( "Z1555Li2FecUltM"), 0);
               Z1532CapaLinGDe = cgiGet( "Z1532CapaLinGDe");
               Z1534CapaLinAsi = StringUtil.StrToBool( cgiGet( "Z1534CapaLinAsi"));
               Z1553Li2Origen = cgiGet( "Z1553Li2Origen");
               // These attributes are first set from their saved Z values and then overwritten by
               // the named hidden fields read further down, so the later reads win when both are
               // posted.
               A1533CapaLinTip = cgiGet( "Z1533CapaLinTip");
               n1533CapaLinTip = false;
               A1554Li2FecCrea = context.localUtil.CToT( cgiGet( "Z1554Li2FecCrea"), 0);
               n1554Li2FecCrea = false;
               A1555Li2FecUltM = context.localUtil.CToT( cgiGet( "Z1555Li2FecUltM"), 0);
               n1555Li2FecUltM = false;
               A1534CapaLinAsi = StringUtil.StrToBool( cgiGet( "Z1534CapaLinAsi"));
               n1534CapaLinAsi = false;
               A1553Li2Origen = cgiGet( "Z1553Li2Origen");
               n1553Li2Origen = false;
               // IsConfirmed and IsModified round-trip through hidden fields so a confirmation
               // given in one request is known in the next.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               AV7CapaLinGen = (long)(context.localUtil.CToN( cgiGet( "vCAPALINGEN"), ",", "."));
               AV8CapaLinTipo = cgiGet( "vCAPALINTIPO");
               A1533CapaLinTip = cgiGet( "CAPALINTIP");
               AV11CapaIdRCD = (long)(context.localUtil.CToN( cgiGet( "vCAPAIDRCD"), ",", "."));
               A1517CapaLinId = (long)(context.localUtil.CToN( cgiGet( "CAPALINID"), ",", "."));
               A1540CapaIdRCD = (long)(context.localUtil.CToN( cgiGet( "CAPAIDRCD"), ",", "."));
               A1554Li2FecCrea = context.localUtil.CToT( cgiGet( "LI2FECCREA"), 0);
               A1555Li2FecUltM = context.localUtil.CToT( cgiGet( "LI2FECULTM"), 0);
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               A1534CapaLinAsi = StringUtil.StrToBool( cgiGet( "CAPALINASI"));
               AV10Existe = StringUtil.StrToBool( cgiGet( "vEXISTE"));
               A1553Li2Origen = cgiGet( "LI2ORIGEN");
               A1506CurInterno = StringUtil.StrToBool( cgiGet( "CURINTERNO"));
               /* Read variables values. */
               A1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( edtCapaCabId_Internalname), ",", "."));
               AssignAttri("", false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
               // Visible controls are read by their internal names; read-only ones come back too
               // and are simply reloaded later by standaloneNotModal and the lookups.
               A1513CapaCabNom = cgiGet( edtCapaCabNom_Internalname);
               AssignAttri("", false, "A1513CapaCabNom", A1513CapaCabNom);
               A1502CurId = (long)(context.localUtil.CToN( cgiGet( edtCurId_Internalname), ",", "."));
               AssignAttri("", false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
               A1503CurNom = cgiGet( edtCurNom_Internalname);
               AssignAttri("", false, "A1503CurNom", A1503CurNom);
               AV14TipoFuncionario = cgiGet( edtavTipofuncionario_Internalname);
               AssignAttri("", false, "AV14TipoFuncionario", AV14TipoFuncionario);
               // CapaLinGen must lie between 0 and 999999999999999. For example "-5" or a 16-digit
               // number adds GXM_badnum for the field, sets AnyError, moves focus there and stores
               // 0, while "1234" is stored as 1234.
               if ( ( ( context.localUtil.CToN( cgiGet( edtCapaLinGen_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCapaLinGen_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAPALINGEN");
                  AnyError = 1;
                  GX_FocusControl = edtCapaLinGen_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1531CapaLinGen = 0;
                  AssignAttri("", false, "A1531CapaLinGen", StringUtil.LTrimStr( (decimal)(A1531CapaLinGen), 15, 0));
               }
               else
               {
                  A1531CapaLinGen = (long)(context.localUtil.CToN( cgiGet( edtCapaLinGen_Internalname), ",", "."));
                  AssignAttri("", false, "A1531CapaLinGen", StringUtil.LTrimStr( (decimal)(A1531CapaLinGen), 15, 0));
               }
               A1532CapaLinGDe = cgiGet( edtCapaLinGDe_Internalname);
               AssignAttri("", false, "A1532CapaLinGDe", A1532CapaLinGDe);
               AV13CapaLinAsist = StringUtil.StrToBool( cgiGet( chkavCapalinasist_Internalname));
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshCapaLi2");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("CapaIdRCD", context.localUtil.Format( (decimal)(A1540CapaIdRCD), "ZZZZZZZZZ9"));
               forbiddenHiddens.Add("CapaLinTip", StringUtil.RTrim( context.localUtil.Format( A1533CapaLinTip, "")));
               forbiddenHiddens.Add("Li2FecCrea", context.localUtil.Format(A1554Li2FecCrea, "99/99/99 99:99"));
               forbiddenHiddens.Add("Li2FecUltM", context.localUtil.Format(A1555Li2FecUltM, "99/99/99 99:99"));
               forbiddenHiddens.Add("CapaLinAsi", StringUtil.BoolToStr( A1534CapaLinAsi));
               forbiddenHiddens.Add("Li2Origen", StringUtil.RTrim( context.localUtil.Format( A1553Li2Origen, "")));
               hsh = cgiGet( "hsh");
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // On a hash mismatch the request gets a 403 and AnyError is set before
                  // returning. standaloneStartup still calls Process afterwards, but Insert4V179,
                  // Update4V179 and delete all require AnyError == 0 before they touch the
                  // database.
                  GXUtil.WriteLogError("plancapacitacion\\capali2:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString()) ;
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString() ;
                  context.HttpContext.Response.StatusCode = 403 ;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1 ;
                  return  ;
               }
               // The header lookups run only after the hash has been accepted.
               standaloneNotModal( ) ;
            }
            else
            {
               // GET branch: the plan header, plan line and course are looked up first, so their
               // names are available whichever mode follows.
               standaloneNotModal( ) ;
               // Viewer requests are forced to display mode; the keys are read by name and the row
               // is loaded with getEqualNoModal.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A1512CapaCabId = (long)(NumberUtil.Val( GetPar( "CapaCabId"), "."));
                  AssignAttri("", false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
                  A1517CapaLinId = (long)(NumberUtil.Val( GetPar( "CapaLinId"), "."));
                  AssignAttri("", false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
                  A1540CapaIdRCD = (long)(NumberUtil.Val( GetPar( "CapaIdRCD"), "."));
                  AssignAttri("", false, "A1540CapaIdRCD", StringUtil.LTrimStr( (decimal)(A1540CapaIdRCD), 10, 0));
                  getEqualNoModal( ) ;
                  // A non-zero CapaIdRCD passed in takes precedence over the one loaded from the
                  // row.
                  if ( ! (0==AV11CapaIdRCD) )
                  {
                     A1540CapaIdRCD = AV11CapaIdRCD;
                     AssignAttri("", false, "A1540CapaIdRCD", StringUtil.LTrimStr( (decimal)(A1540CapaIdRCD), 10, 0));
                  }
                  else
                  {
                     if ( IsIns( )  && (0==AV11CapaIdRCD) )
                     {
                        GXt_int1 = A1540CapaIdRCD;
                        GXt_char2 = "CAPAIDRCD";
                        new getidplancapa(context ).execute( ref  GXt_char2, ref  A1512CapaCabId, ref  A1517CapaLinId, ref  GXt_int1) ;
                        AssignAttri("", false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
                        AssignAttri("", false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
                        A1540CapaIdRCD = GXt_int1;
                        AssignAttri("", false, "A1540CapaIdRCD", StringUtil.LTrimStr( (decimal)(A1540CapaIdRCD), 10, 0));
                     }
                  }
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode the mode is switched to UPD for the CapaIdRCD step and then
                  // restored from sMode179, so the page still opens read-only.
                  if ( IsDsp( ) )
                  {
                     sMode179 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( ! (0==AV11CapaIdRCD) )
                     {
                        A1540CapaIdRCD = AV11CapaIdRCD;
                        AssignAttri("", false, "A1540CapaIdRCD", StringUtil.LTrimStr( (decimal)(A1540CapaIdRCD), 10, 0));
                     }
                     else
                     {
                        if ( IsIns( )  && (0==AV11CapaIdRCD) )
                        {
                           GXt_int1 = A1540CapaIdRCD;
                           GXt_char2 = "CAPAIDRCD";
                           new getidplancapa(context ).execute( ref  GXt_char2, ref  A1512CapaCabId, ref  A1517CapaLinId, ref  GXt_int1) ;
                           AssignAttri("", false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
                           AssignAttri("", false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
                           A1540CapaIdRCD = GXt_int1;
                           AssignAttri("", false, "A1540CapaIdRCD", StringUtil.LTrimStr( (decimal)(A1540CapaIdRCD), 10, 0));
                        }
                     }
                     Gx_mode = sMode179;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // standaloneModal sets the timestamps and defaults that depend on the mode
                  // before the row is fetched.
                  standaloneModal( ) ;
                  // For any mode except insert the row must exist. If it does and the mode is
                  // delete, CONFIRM_4V0 runs the delete checks and focuses Confirmar; if it does
                  // not, GXM_noinsert is added and focus goes to the plan id.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound179 == 1 )
                     {
                        if ( IsDlt( ) )
                        {
                           /* Confirm record */
                           CONFIRM_4V0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter3_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CAPACABID");
                        AnyError = 1;
                        GX_FocusControl = edtCapaCabId_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Dispatches the posted event. _EventName carries a one-letter type and a name; "M" events
      /// are not handled here, and "E" names end with a period that is stripped. For example
      /// "EENTER." gives type E and name ENTER, and "EPROMPT_1531.GXPROMPT." gives
      /// PROMPT_1531.GXPROMPT.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( ( StringUtil.Len( sEvt) > 0 ) )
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
                        // Opens the selection popup for CapaLinGen. A session cookie is created
                        // first if missing, because the popup link is encrypted with the key
                        // derived from it.
                        if ( StringUtil.StrCmp(sEvt, "PROMPT_1531.GXPROMPT") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                           {
                              gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
                           }
                           GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
                           // The popup receives CapaLinTipo, CurInterno, an empty value and the
                           // current description, comma-separated and URL-encoded, with a
                           // six-character checksum appended before encryption, the same scheme
                           // INITTRN checks on this page.
                           GXEncryptionTmp = "plancapacitacion.selgenerico.aspx"+UrlEncode(StringUtil.RTrim(AV8CapaLinTipo)) + "," + UrlEncode(StringUtil.BoolToStr(A1506CurInterno)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(A1532CapaLinGDe));
                           // The popup's returned values are written back into A1531CapaLinGen and
                           // A1532CapaLinGDe.
                           context.PopUp(formatLink("plancapacitacion.selgenerico.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"A1531CapaLinGen","A1532CapaLinGDe"});
                        }
                        else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E114V2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: After Trn */
                           E124V2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // ENTER is ignored in display mode, so nothing is saved from a
                           // read-only view.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                  }
                  // Any event that is not of type "M" is marked handled, including names matched
                  // by none of the branches above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Finishes a successful transaction. trnEnded is set to 1 only by EndLevel4V179 after a
      /// commit, so without a commit this only clears the end message. After a commit it shows that
      /// message, runs the After Trn event, reapplies the mode-dependent values and, in insert
      /// mode, clears the fields for another row under the same plan line.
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
            E124V2 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               /* Clear variables for new insertion. */
               InitAll4V179( ) ;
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

      public GxContentInfo GetContentInfo( )
      {
         return  null ;
      }

      /// <summary>
      /// In display or delete mode all data fields are disabled, and in display mode Confirmar is
      /// also hidden. The enabled state of the person-type field and the checkbox is re-sent in
      /// every mode.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               bttBtn_enter3_Visible = 0;
               AssignProp("", false, bttBtn_enter3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Visible), 5, 0), true);
            }
            DisableAttributes4V179( ) ;
         }
         AssignProp("", false, edtavTipofuncionario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTipofuncionario_Enabled), 5, 0), true);
         AssignProp("", false, chkavCapalinasist_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCapalinasist.Enabled), 5, 0), true);
      }

      /// <summary>
      /// After a confirmed step with no errors, tells the user to confirm once more: a
      /// delete-specific message in delete mode and a general one otherwise.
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
      /// First step of a two-step confirmation. In delete mode it runs the delete checks; otherwise
      /// it runs CheckExtendedTable4V179. With no error IsConfirmed becomes 1, which set_caption
      /// turns into a message and SendCloseFormHiddens sends back with the form.
      /// </summary>
      protected void CONFIRM_4V0( )
      {
         BeforeValidate4V179( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls4V179( ) ;
            }
            else
            {
               CheckExtendedTable4V179( ) ;
               CloseExtendedTableCursors4V179( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption4V0( )
      {
      }

      /// <summary>
      /// Start event: turns CapaLinTipo into the label shown beside CapaLinGen, e.g. "R" gives
      /// "Responsable". Any other code leaves AV14TipoFuncionario as it was, which after initialize
      /// is empty.
      /// </summary>
      protected void E114V2( )
      {
         /* Start Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV8CapaLinTipo, "D") == 0 )
         {
            AV14TipoFuncionario = "Destinatario";
            AssignAttri("", false, "AV14TipoFuncionario", AV14TipoFuncionario);
         }
         else if ( StringUtil.StrCmp(AV8CapaLinTipo, "R") == 0 )
         {
            AV14TipoFuncionario = "Responsable";
            AssignAttri("", false, "AV14TipoFuncionario", AV14TipoFuncionario);
         }
         else if ( StringUtil.StrCmp(AV8CapaLinTipo, "C") == 0 )
         {
            AV14TipoFuncionario = "Capacitador";
            AssignAttri("", false, "AV14TipoFuncionario", AV14TipoFuncionario);
         }
      }

      /// <summary>
      /// After Trn event: hands the seven values back to the caller in the same order execute takes
      /// them, disables the form and sets nUserReturn so the page returns to its caller instead of
      /// staying open.
      /// </summary>
      protected void E124V2( )
      {
         /* After Trn Routine */
         returnInSub = false;
         context.setWebReturnParms(new Object[] {(long)A1512CapaCabId,(long)A1517CapaLinId,(long)AV11CapaIdRCD,(long)AV7CapaLinGen,(string)AV8CapaLinTipo,(short)AV9EstadoOrden,(string)Gx_mode});
         context.setWebReturnParmsMetadata(new Object[] {"A1512CapaCabId","A1517CapaLinId","AV11CapaIdRCD","AV7CapaLinGen","AV8CapaLinTipo","AV9EstadoOrden","Gx_mode"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Fills the Z fields. Codes 17 and 0 record the row's original values: outside insert mode
      /// they come from the T004V3 buffer, so this must run right after cursor 1 has read a row,
      /// and in insert mode they come from the current A values. Code -17, used after Load4V179,
      /// copies every A value including keys and names.
      /// </summary>
      protected void ZM4V179( short GX_JID )
      {
         if ( ( GX_JID == 17 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z1531CapaLinGen = T004V3_A1531CapaLinGen[0];
               Z1533CapaLinTip = T004V3_A1533CapaLinTip[0];
               Z1554Li2FecCrea = T004V3_A1554Li2FecCrea[0];
               Z1555Li2FecUltM = T004V3_A1555Li2FecUltM[0];
               Z1532CapaLinGDe = T004V3_A1532CapaLinGDe[0];
               Z1534CapaLinAsi = T004V3_A1534CapaLinAsi[0];
               Z1553Li2Origen = T004V3_A1553Li2Origen[0];
            }
            else
            {
               Z1531CapaLinGen = A1531CapaLinGen;
               Z1533CapaLinTip = A1533CapaLinTip;
               Z1554Li2FecCrea = A1554Li2FecCrea;
               Z1555Li2FecUltM = A1555Li2FecUltM;
               Z1532CapaLinGDe = A1532CapaLinGDe;
               Z1534CapaLinAsi = A1534CapaLinAsi;
               Z1553Li2Origen = A1553Li2Origen;
            }
         }
         if ( GX_JID == -17 )
         {
            Z1540CapaIdRCD = A1540CapaIdRCD;
            Z1531CapaLinGen = A1531CapaLinGen;
            Z1533CapaLinTip = A1533CapaLinTip;
            Z1554Li2FecCrea = A1554Li2FecCrea;
            Z1555Li2FecUltM = A1555Li2FecUltM;
            Z1532CapaLinGDe = A1532CapaLinGDe;
            Z1534CapaLinAsi = A1534CapaLinAsi;
            Z1553Li2Origen = A1553Li2Origen;
            Z1512CapaCabId = A1512CapaCabId;
            Z1517CapaLinId = A1517CapaLinId;
            Z1513CapaCabNom = A1513CapaCabNom;
            Z1502CurId = A1502CurId;
            Z1503CurNom = A1503CurNom;
            Z1506CurInterno = A1506CurInterno;
         }
      }

      /// <summary>
      /// Sets the fields that never depend on mode: header and description fields are disabled,
      /// Gx_BScreen goes back to 0, and the prompt link is cleared in display mode. It then runs
      /// three chained lookups that load the plan name, the course id and the course name.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtCapaCabId_Enabled = 0;
         AssignProp("", false, edtCapaCabId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaCabId_Enabled), 5, 0), true);
         edtCapaCabNom_Enabled = 0;
         AssignProp("", false, edtCapaCabNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaCabNom_Enabled), 5, 0), true);
         edtCurId_Enabled = 0;
         AssignProp("", false, edtCurId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCurId_Enabled), 5, 0), true);
         edtCurNom_Enabled = 0;
         AssignProp("", false, edtCurNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCurNom_Enabled), 5, 0), true);
         edtCapaLinGDe_Enabled = 0;
         AssignProp("", false, edtCapaLinGDe_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinGDe_Enabled), 5, 0), true);
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // The prompt link runs the client event "EPROMPT_1531.GXPROMPT.", which Process receives
         // as PROMPT_1531.GXPROMPT; in display mode the link is empty so no popup opens.
         imgprompt_1531_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:"+"gx.evt.execEvt('',false,'"+"EPROMPT_1531.GXPROMPT."+"',gx.dom.el('CAPALINGEN'),0,false,true);");
         edtCapaCabId_Enabled = 0;
         AssignProp("", false, edtCapaCabId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaCabId_Enabled), 5, 0), true);
         edtCapaCabNom_Enabled = 0;
         AssignProp("", false, edtCapaCabNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaCabNom_Enabled), 5, 0), true);
         edtCurId_Enabled = 0;
         AssignProp("", false, edtCurId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCurId_Enabled), 5, 0), true);
         edtCurNom_Enabled = 0;
         AssignProp("", false, edtCurNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCurNom_Enabled), 5, 0), true);
         edtCapaLinGDe_Enabled = 0;
         AssignProp("", false, edtCapaLinGDe_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinGDe_Enabled), 5, 0), true);
         /* Using cursor T004V4 */
         pr_default.execute(2, new Object[] {A1512CapaCabId});
         // Each lookup treats status 101 as a missing parent and adds a ForeignKeyNotFound error
         // for its field; the value is copied from the buffer regardless of the status.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'CapaCab'.", "ForeignKeyNotFound", 1, "CAPACABID");
            AnyError = 1;
         }
         A1513CapaCabNom = T004V4_A1513CapaCabNom[0];
         AssignAttri("", false, "A1513CapaCabNom", A1513CapaCabNom);
         pr_default.close(2);
         /* Using cursor T004V5 */
         pr_default.execute(3, new Object[] {A1512CapaCabId, A1517CapaLinId});
         // The course id found here is the parameter of the next lookup, so these two lookups must
         // stay in this order.
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem("No existe 'CapaLin'.", "ForeignKeyNotFound", 1, "CAPALINID");
            AnyError = 1;
         }
         A1502CurId = T004V5_A1502CurId[0];
         AssignAttri("", false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
         pr_default.close(3);
         /* Using cursor T004V6 */
         pr_default.execute(4, new Object[] {A1502CurId});
         // CurInterno loaded here is passed to the selection popup and returned in a hidden field.
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'CapaCurso'.", "ForeignKeyNotFound", 1, "CURID");
            AnyError = 1;
         }
         A1503CurNom = T004V6_A1503CurNom[0];
         AssignAttri("", false, "A1503CurNom", A1503CurNom);
         A1506CurInterno = T004V6_A1506CurInterno[0];
         pr_default.close(4);
      }

      /// <summary>
      /// Applies mode-dependent values. Insert stamps the creation time and update the last-change
      /// time, both from the server clock. Because CheckExtendedTable4V179, OnDeleteControls4V179,
      /// AfterTrn and getByPrimaryKey all call this method, the stamp is refreshed each time it
      /// runs in those modes.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( )  )
         {
            A1554Li2FecCrea = DateTimeUtil.ServerNow( context, pr_default);
            n1554Li2FecCrea = false;
            AssignAttri("", false, "A1554Li2FecCrea", context.localUtil.TToC( A1554Li2FecCrea, 8, 5, 0, 3, "/", ":", " "));
         }
         if ( IsUpd( )  )
         {
            A1555Li2FecUltM = DateTimeUtil.ServerNow( context, pr_default);
            n1555Li2FecUltM = false;
            AssignAttri("", false, "A1555Li2FecUltM", context.localUtil.TToC( A1555Li2FecUltM, 8, 5, 0, 3, "/", ":", " "));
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
         // CapaLinTip always follows the CapaLinTipo parameter, which is what keeps
         // AfterConfirm4V179's check on A1533CapaLinTip consistent with its messages chosen by
         // AV8CapaLinTipo.
         A1533CapaLinTip = AV8CapaLinTipo;
         n1533CapaLinTip = false;
         AssignAttri("", false, "A1533CapaLinTip", A1533CapaLinTip);
         // A zero CapaLinGen parameter means none was given, so the current value is kept; e.g. 0
         // leaves a value chosen in the popup, while 77 replaces it with 77.
         if ( ! (0==AV7CapaLinGen) )
         {
            A1531CapaLinGen = AV7CapaLinGen;
            AssignAttri("", false, "A1531CapaLinGen", StringUtil.LTrimStr( (decimal)(A1531CapaLinGen), 15, 0));
         }
         // A non-zero CapaIdRCD parameter becomes the third key. With 0 and insert mode,
         // getidplancapa is asked for one under "CAPAIDRCD" for the current plan and line, and its
         // result replaces A1540CapaIdRCD.
         if ( ! (0==AV11CapaIdRCD) )
         {
            A1540CapaIdRCD = AV11CapaIdRCD;
            AssignAttri("", false, "A1540CapaIdRCD", StringUtil.LTrimStr( (decimal)(A1540CapaIdRCD), 10, 0));
         }
         else
         {
            if ( IsIns( )  && (0==AV11CapaIdRCD) )
            {
               GXt_int1 = A1540CapaIdRCD;
               GXt_char2 = "CAPAIDRCD";
               new getidplancapa(context ).execute( ref  GXt_char2, ref  A1512CapaCabId, ref  A1517CapaLinId, ref  GXt_int1) ;
               AssignAttri("", false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
               AssignAttri("", false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
               A1540CapaIdRCD = GXt_int1;
               AssignAttri("", false, "A1540CapaIdRCD", StringUtil.LTrimStr( (decimal)(A1540CapaIdRCD), 10, 0));
            }
         }
         // On a first-screen insert (Gx_BScreen 0) with attendance still false, the value is kept
         // false but its null flag is cleared, so the insert writes false rather than null.
         if ( IsIns( )  && (false==A1534CapaLinAsi) && ( Gx_BScreen == 0 ) )
         {
            A1534CapaLinAsi = false;
            n1534CapaLinAsi = false;
            AssignAttri("", false, "A1534CapaLinAsi", A1534CapaLinAsi);
         }
      }

      /// <summary>
      /// Loads the full row through the join with the plan header, plan line and course, using all
      /// three keys. On a hit it sets RcdFound179 and every A value, then snapshots them into the Z
      /// fields; on a miss RcdFound179 is left unchanged, so callers set it themselves.
      /// </summary>
      protected void Load4V179( )
      {
         /* Using cursor T004V7 */
         pr_default.execute(5, new Object[] {A1512CapaCabId, A1517CapaLinId, A1540CapaIdRCD});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound179 = 1;
            A1531CapaLinGen = T004V7_A1531CapaLinGen[0];
            AssignAttri("", false, "A1531CapaLinGen", StringUtil.LTrimStr( (decimal)(A1531CapaLinGen), 15, 0));
            A1533CapaLinTip = T004V7_A1533CapaLinTip[0];
            n1533CapaLinTip = T004V7_n1533CapaLinTip[0];
            A1554Li2FecCrea = T004V7_A1554Li2FecCrea[0];
            n1554Li2FecCrea = T004V7_n1554Li2FecCrea[0];
            A1555Li2FecUltM = T004V7_A1555Li2FecUltM[0];
            n1555Li2FecUltM = T004V7_n1555Li2FecUltM[0];
            A1513CapaCabNom = T004V7_A1513CapaCabNom[0];
            AssignAttri("", false, "A1513CapaCabNom", A1513CapaCabNom);
            A1503CurNom = T004V7_A1503CurNom[0];
            AssignAttri("", false, "A1503CurNom", A1503CurNom);
            A1506CurInterno = T004V7_A1506CurInterno[0];
            A1532CapaLinGDe = T004V7_A1532CapaLinGDe[0];
            AssignAttri("", false, "A1532CapaLinGDe", A1532CapaLinGDe);
            A1534CapaLinAsi = T004V7_A1534CapaLinAsi[0];
            n1534CapaLinAsi = T004V7_n1534CapaLinAsi[0];
            A1553Li2Origen = T004V7_A1553Li2Origen[0];
            n1553Li2Origen = T004V7_n1553Li2Origen[0];
            A1502CurId = T004V7_A1502CurId[0];
            AssignAttri("", false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
            ZM4V179( -17) ;
         }
         pr_default.close(5);
         OnLoadActions4V179( ) ;
      }

      protected void OnLoadActions4V179( )
      {
      }

      /// <summary>
      /// Gx_BScreen is set to 1 before standaloneModal runs, so the first-screen attendance default
      /// in that method does not apply during validation.
      /// </summary>
      protected void CheckExtendedTable4V179( )
      {
         nIsDirty_179 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors4V179( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence check on the three keys; it sets RcdFound179 to 1 or 0 and loads nothing else.
      /// </summary>
      protected void GetKey4V179( )
      {
         /* Using cursor T004V8 */
         pr_default.execute(6, new Object[] {A1512CapaCabId, A1517CapaLinId, A1540CapaIdRCD});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound179 = 1;
         }
         else
         {
            RcdFound179 = 0;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Fetches the row by key. A hit also requires the buffered plan and line ids to equal the
      /// current ones. ZM4V179(17) runs before the A fields are assigned so the Z fields get the
      /// database values from the buffer.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T004V3 */
         pr_default.execute(1, new Object[] {A1512CapaCabId, A1517CapaLinId, A1540CapaIdRCD});
         // Status 101 means no row was read; together with the key comparison this decides between
         // the found and not-found branches.
         if ( (pr_default.getStatus(1) != 101) && ( T004V3_A1512CapaCabId[0] == A1512CapaCabId ) && ( T004V3_A1517CapaLinId[0] == A1517CapaLinId ) )
         {
            ZM4V179( 17) ;
            RcdFound179 = 1;
            A1540CapaIdRCD = T004V3_A1540CapaIdRCD[0];
            A1531CapaLinGen = T004V3_A1531CapaLinGen[0];
            AssignAttri("", false, "A1531CapaLinGen", StringUtil.LTrimStr( (decimal)(A1531CapaLinGen), 15, 0));
            A1533CapaLinTip = T004V3_A1533CapaLinTip[0];
            n1533CapaLinTip = T004V3_n1533CapaLinTip[0];
            A1554Li2FecCrea = T004V3_A1554Li2FecCrea[0];
            n1554Li2FecCrea = T004V3_n1554Li2FecCrea[0];
            A1555Li2FecUltM = T004V3_A1555Li2FecUltM[0];
            n1555Li2FecUltM = T004V3_n1555Li2FecUltM[0];
            A1532CapaLinGDe = T004V3_A1532CapaLinGDe[0];
            AssignAttri("", false, "A1532CapaLinGDe", A1532CapaLinGDe);
            A1534CapaLinAsi = T004V3_A1534CapaLinAsi[0];
            n1534CapaLinAsi = T004V3_n1534CapaLinAsi[0];
            A1553Li2Origen = T004V3_A1553Li2Origen[0];
            n1553Li2Origen = T004V3_n1553Li2Origen[0];
            Z1512CapaCabId = A1512CapaCabId;
            Z1517CapaLinId = A1517CapaLinId;
            Z1540CapaIdRCD = A1540CapaIdRCD;
            // Load4V179 runs in display mode so the mode-dependent steps it may trigger do not
            // restamp dates; the saved mode is restored afterwards. A lookup error turns the hit
            // into a miss and clears the non-key fields.
            sMode179 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load4V179( ) ;
            if ( AnyError == 1 )
            {
               RcdFound179 = 0;
               InitializeNonKey4V179( ) ;
            }
            Gx_mode = sMode179;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss the non-key fields are cleared and standaloneModal runs in display mode,
            // which disables Confirmar and stamps no dates, before the mode is restored.
            RcdFound179 = 0;
            InitializeNonKey4V179( ) ;
            sMode179 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode179;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      protected void getEqualNoModal( )
      {
         GetKey4V179( ) ;
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         RcdFound179 = 0;
         /* Using cursor T004V9 */
         pr_default.execute(7, new Object[] {A1540CapaIdRCD, A1512CapaCabId, A1517CapaLinId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            while ( (pr_default.getStatus(7) != 101) && ( ( T004V9_A1540CapaIdRCD[0] < A1540CapaIdRCD ) ) && ( T004V9_A1512CapaCabId[0] == A1512CapaCabId ) && ( T004V9_A1517CapaLinId[0] == A1517CapaLinId ) )
            {
               pr_default.readNext(7);
            }
            if ( (pr_default.getStatus(7) != 101) && ( ( T004V9_A1540CapaIdRCD[0] > A1540CapaIdRCD ) ) && ( T004V9_A1512CapaCabId[0] == A1512CapaCabId ) && ( T004V9_A1517CapaLinId[0] == A1517CapaLinId ) )
            {
               A1540CapaIdRCD = T004V9_A1540CapaIdRCD[0];
               RcdFound179 = 1;
            }
         }
         pr_default.close(7);
      }

      protected void move_previous( )
      {
         RcdFound179 = 0;
         /* Using cursor T004V10 */
         pr_default.execute(8, new Object[] {A1540CapaIdRCD, A1512CapaCabId, A1517CapaLinId});
         if ( (pr_default.getStatus(8) != 101) )
         {
            while ( (pr_default.getStatus(8) != 101) && ( ( T004V10_A1540CapaIdRCD[0] > A1540CapaIdRCD ) ) && ( T004V10_A1512CapaCabId[0] == A1512CapaCabId ) && ( T004V10_A1517CapaLinId[0] == A1517CapaLinId ) )
            {
               pr_default.readNext(8);
            }
            if ( (pr_default.getStatus(8) != 101) && ( ( T004V10_A1540CapaIdRCD[0] < A1540CapaIdRCD ) ) && ( T004V10_A1512CapaCabId[0] == A1512CapaCabId ) && ( T004V10_A1517CapaLinId[0] == A1517CapaLinId ) )
            {
               A1540CapaIdRCD = T004V10_A1540CapaIdRCD[0];
               RcdFound179 = 1;
            }
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Handles Confirmar. After GetKey4V179 refreshes RcdFound179: insert mode inserts; an
      /// existing row with unchanged keys is deleted or updated by mode; an existing row with
      /// changed keys is refused with GXM_getbeforeupd; a missing row is inserted when the keys
      /// changed or the mode is not UPD, and reported as deleted in UPD. For example mode UPD, keys
      /// equal to Z and no row gives GXM_recdeleted.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey4V179( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            GX_FocusControl = edtCapaLinGen_Internalname;
            // Focus is set before inserting and cleared if the insert failed.
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert4V179( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound179 == 1 )
            {
               // The keys on screen differ from those the form was drawn with, so updating would
               // hit another row; CapaIdRCD is put back from Z and the user must fetch the row
               // first.
               if ( ( A1512CapaCabId != Z1512CapaCabId ) || ( A1517CapaLinId != Z1517CapaLinId ) || ( A1540CapaIdRCD != Z1540CapaIdRCD ) )
               {
                  A1540CapaIdRCD = Z1540CapaIdRCD;
                  AssignAttri("", false, "A1540CapaIdRCD", StringUtil.LTrimStr( (decimal)(A1540CapaIdRCD), 10, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CAPACABID");
                  AnyError = 1;
                  GX_FocusControl = edtCapaCabId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // After a delete, AfterTrn runs here and again at the end of this method; the
                  // second call only clears the end message because the first reset trnEnded to 0.
                  AfterTrn( ) ;
                  GX_FocusControl = edtCapaLinGen_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update4V179( ) ;
                  GX_FocusControl = edtCapaLinGen_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               if ( ( A1512CapaCabId != Z1512CapaCabId ) || ( A1517CapaLinId != Z1517CapaLinId ) || ( A1540CapaIdRCD != Z1540CapaIdRCD ) )
               {
                  /* Insert record */
                  GX_FocusControl = edtCapaLinGen_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert4V179( ) ;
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
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CAPACABID");
                     AnyError = 1;
                     GX_FocusControl = edtCapaCabId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     GX_FocusControl = edtCapaLinGen_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert4V179( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // On success in insert, update or delete mode, nUserReturn is set so the page returns to
         // its caller.
         AfterTrn( ) ;
         if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      protected void btn_delete( )
      {
         if ( ( A1512CapaCabId != Z1512CapaCabId ) || ( A1517CapaLinId != Z1517CapaLinId ) || ( A1540CapaIdRCD != Z1540CapaIdRCD ) )
         {
            A1540CapaIdRCD = Z1540CapaIdRCD;
            AssignAttri("", false, "A1540CapaIdRCD", StringUtil.LTrimStr( (decimal)(A1540CapaIdRCD), 10, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CAPACABID");
            AnyError = 1;
            GX_FocusControl = edtCapaCabId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtCapaLinGen_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Optimistic concurrency for update and delete. Cursor 0 reads the row with FOR UPDATE,
      /// which locks it until EndLevel4V179 closes the cursor and commits or rolls back. A locked
      /// row adds GXM_lock; a missing row or any column differing from its Z value adds GXM_waschg.
      /// In insert mode nothing is checked.
      /// </summary>
      protected void CheckOptimisticConcurrency4V179( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T004V2 */
            pr_default.execute(0, new Object[] {A1512CapaCabId, A1517CapaLinId, A1540CapaIdRCD});
            // Status 103 is handled as a row locked by someone else.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CapaLi2"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // For example Z1531CapaLinGen 100 against 200 in the database makes the row count
               // as changed; the comparisons are split over two conditions but any single
               // difference is enough.
               if ( (pr_default.getStatus(0) == 101) || ( Z1531CapaLinGen != T004V2_A1531CapaLinGen[0] ) || ( StringUtil.StrCmp(Z1533CapaLinTip, T004V2_A1533CapaLinTip[0]) != 0 ) || ( Z1554Li2FecCrea != T004V2_A1554Li2FecCrea[0] ) || ( Z1555Li2FecUltM != T004V2_A1555Li2FecUltM[0] ) || ( StringUtil.StrCmp(Z1532CapaLinGDe, T004V2_A1532CapaLinGDe[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z1534CapaLinAsi != T004V2_A1534CapaLinAsi[0] ) || ( StringUtil.StrCmp(Z1553Li2Origen, T004V2_A1553Li2Origen[0]) != 0 ) )
               {
                  // Each differing column is logged with its old and current value before the
                  // single GXM_waschg error is raised, so the log shows which columns changed.
                  if ( Z1531CapaLinGen != T004V2_A1531CapaLinGen[0] )
                  {
                     GXUtil.WriteLog("plancapacitacion.capali2:[seudo value changed for attri]"+"CapaLinGen");
                     GXUtil.WriteLogRaw("Old: ",Z1531CapaLinGen);
                     GXUtil.WriteLogRaw("Current: ",T004V2_A1531CapaLinGen[0]);
                  }
                  if ( StringUtil.StrCmp(Z1533CapaLinTip, T004V2_A1533CapaLinTip[0]) != 0 )
                  {
                     GXUtil.WriteLog("plancapacitacion.capali2:[seudo value changed for attri]"+"CapaLinTip");
                     GXUtil.WriteLogRaw("Old: ",Z1533CapaLinTip);
                     GXUtil.WriteLogRaw("Current: ",T004V2_A1533CapaLinTip[0]);
                  }
                  if ( Z1554Li2FecCrea != T004V2_A1554Li2FecCrea[0] )
                  {
                     GXUtil.WriteLog("plancapacitacion.capali2:[seudo value changed for attri]"+"Li2FecCrea");
                     GXUtil.WriteLogRaw("Old: ",Z1554Li2FecCrea);
                     GXUtil.WriteLogRaw("Current: ",T004V2_A1554Li2FecCrea[0]);
                  }
                  if ( Z1555Li2FecUltM != T004V2_A1555Li2FecUltM[0] )
                  {
                     GXUtil.WriteLog("plancapacitacion.capali2:[seudo value changed for attri]"+"Li2FecUltM");
                     GXUtil.WriteLogRaw("Old: ",Z1555Li2FecUltM);
                     GXUtil.WriteLogRaw("Current: ",T004V2_A1555Li2FecUltM[0]);
                  }
                  if ( StringUtil.StrCmp(Z1532CapaLinGDe, T004V2_A1532CapaLinGDe[0]) != 0 )
                  {
                     GXUtil.WriteLog("plancapacitacion.capali2:[seudo value changed for attri]"+"CapaLinGDe");
                     GXUtil.WriteLogRaw("Old: ",Z1532CapaLinGDe);
                     GXUtil.WriteLogRaw("Current: ",T004V2_A1532CapaLinGDe[0]);
                  }
                  if ( Z1534CapaLinAsi != T004V2_A1534CapaLinAsi[0] )
                  {
                     GXUtil.WriteLog("plancapacitacion.capali2:[seudo value changed for attri]"+"CapaLinAsi");
                     GXUtil.WriteLogRaw("Old: ",Z1534CapaLinAsi);
                     GXUtil.WriteLogRaw("Current: ",T004V2_A1534CapaLinAsi[0]);
                  }
                  if ( StringUtil.StrCmp(Z1553Li2Origen, T004V2_A1553Li2Origen[0]) != 0 )
                  {
                     GXUtil.WriteLog("plancapacitacion.capali2:[seudo value changed for attri]"+"Li2Origen");
                     GXUtil.WriteLogRaw("Old: ",Z1553Li2Origen);
                     GXUtil.WriteLogRaw("Current: ",T004V2_A1553Li2Origen[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CapaLi2"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Insert pipeline, each step running only while AnyError is 0: validate, recompute the
      /// extended fields, record the originals, check concurrency, apply the business rules in
      /// AfterConfirm4V179, then insert. A concurrency failure reloads the row instead.
      /// EndLevel4V179 then commits or rolls back.
      /// </summary>
      protected void Insert4V179( )
      {
         BeforeValidate4V179( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4V179( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM4V179( 0) ;
            CheckOptimisticConcurrency4V179( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4V179( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert4V179( ) ;
                  // Insert values are passed in cursor T004V11's parameter order, with each
                  // nullable column given as its null flag followed by its value, so the ten
                  // declared parameters take fifteen entries here and the two header keys come
                  // last.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T004V11 */
                     pr_default.execute(9, new Object[] {A1540CapaIdRCD, A1531CapaLinGen, n1533CapaLinTip, A1533CapaLinTip, n1554Li2FecCrea, A1554Li2FecCrea, n1555Li2FecUltM, A1555Li2FecUltM, A1532CapaLinGDe, n1534CapaLinAsi, A1534CapaLinAsi, n1553Li2Origen, A1553Li2Origen, A1512CapaCabId, A1517CapaLinId});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("CapaLi2");
                     // A status of 1 after the insert is reported as a duplicate primary key.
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
               Load4V179( ) ;
            }
            EndLevel4V179( ) ;
         }
         CloseExtendedTableCursors4V179( ) ;
      }

      /// <summary>
      /// Update pipeline: same checks as insert without recording originals, since the Z fields
      /// already hold the values the form was drawn with, then the UPDATE by all three keys. Status
      /// 103 is reported as a lock.
      /// </summary>
      protected void Update4V179( )
      {
         BeforeValidate4V179( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4V179( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4V179( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4V179( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate4V179( ) ;
                  // Update values follow T004V12's order: the changed columns, with null flags
                  // before nullable values, then the three keys for the WHERE clause.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T004V12 */
                     pr_default.execute(10, new Object[] {A1531CapaLinGen, n1533CapaLinTip, A1533CapaLinTip, n1554Li2FecCrea, A1554Li2FecCrea, n1555Li2FecUltM, A1555Li2FecUltM, A1532CapaLinGDe, n1534CapaLinAsi, A1534CapaLinAsi, n1553Li2Origen, A1553Li2Origen, A1512CapaCabId, A1517CapaLinId, A1540CapaIdRCD});
                     pr_default.close(10);
                     dsDefault.SmartCacheProvider.SetUpdated("CapaLi2");
                     if ( (pr_default.getStatus(10) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CapaLi2"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate4V179( ) ;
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
            EndLevel4V179( ) ;
         }
         CloseExtendedTableCursors4V179( ) ;
      }

      protected void DeferredUpdate4V179( )
      {
      }

      /// <summary>
      /// Delete pipeline: validation, the locking concurrency check, the delete controls and
      /// AfterConfirm4V179, which adds no error in delete mode because its checks apply to insert
      /// and update only. EndLevel4V179 runs with the mode forced to DLT so the lock cursor is
      /// closed, and the mode is restored afterwards.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate4V179( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4V179( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls4V179( ) ;
            AfterConfirm4V179( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete4V179( ) ;
               // The DELETE runs by all three keys only after every earlier step left AnyError at
               // 0.
               if ( AnyError == 0 )
               {
                  /* Using cursor T004V13 */
                  pr_default.execute(11, new Object[] {A1512CapaCabId, A1517CapaLinId, A1540CapaIdRCD});
                  pr_default.close(11);
                  dsDefault.SmartCacheProvider.SetUpdated("CapaLi2");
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
         sMode179 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel4V179( ) ;
         Gx_mode = sMode179;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls4V179( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Ends the transaction. Outside insert mode it closes cursor 0, which holds the row lock.
      /// With no error it commits under this program's name and sets trnEnded so AfterTrn runs;
      /// otherwise it rolls back and clears any pending redirect and user return, so the page stays
      /// open with its messages.
      /// </summary>
      protected void EndLevel4V179( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete4V179( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            context.CommitDataStores("plancapacitacion.capali2",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues4V0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            context.RollbackDataStores("plancapacitacion.capali2",pr_default);
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      public void ScanStart4V179( )
      {
         /* Using cursor T004V14 */
         pr_default.execute(12, new Object[] {A1512CapaCabId, A1517CapaLinId});
         RcdFound179 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound179 = 1;
            A1540CapaIdRCD = T004V14_A1540CapaIdRCD[0];
         }
      }

      protected void ScanNext4V179( )
      {
         pr_default.readNext(12);
         RcdFound179 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound179 = 1;
            A1540CapaIdRCD = T004V14_A1540CapaIdRCD[0];
         }
      }

      protected void ScanEnd4V179( )
      {
         pr_default.close(12);
      }

      /// <summary>
      /// Business rules before writing. In insert and update mode CapaLinGen must be non-zero;
      /// otherwise verificarecade reports whether this person is already on the plan line with this
      /// type, and an existing one is refused with a message chosen by CapaLinTipo: D, C or R. Any
      /// other type code adds no error even when the person exists.
      /// </summary>
      protected void AfterConfirm4V179( )
      {
         if ( (0==A1531CapaLinGen) && ( IsIns( ) || IsUpd( ) ) )
         {
            GX_msglist.addItem("Debe seleccionar un Capacitador, Responsable o Destinatario.", 1, "CAPALINGEN");
            AnyError = 1;
            GX_FocusControl = edtCapaLinGen_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            if ( IsIns( ) || IsUpd( ) )
            {
               // AV10Existe is also sent back as a hidden field, so the last result is available
               // on the next request.
               new verificarecade(context ).execute(  A1512CapaCabId,  A1517CapaLinId,  A1531CapaLinGen,  A1533CapaLinTip, out  AV10Existe) ;
               AssignAttri("", false, "AV10Existe", AV10Existe);
            }
            if ( AV10Existe && ( StringUtil.StrCmp(AV8CapaLinTipo, "D") == 0 ) && ( IsIns( ) || IsUpd( ) ) )
            {
               GX_msglist.addItem("El destinatario que desea agregar ya existe en la instancia de capacitación", 1, "");
               AnyError = 1;
            }
            else if ( AV10Existe && ( StringUtil.StrCmp(AV8CapaLinTipo, "C") == 0 ) && ( IsIns( ) || IsUpd( ) ) )
            {
               GX_msglist.addItem("El Capacitador que desea agregar ya existe en la instancia de capacitación", 1, "");
               AnyError = 1;
            }
            else if ( AV10Existe && ( StringUtil.StrCmp(AV8CapaLinTipo, "R") == 0 ) && ( IsIns( ) || IsUpd( ) ) )
            {
               GX_msglist.addItem("El Responsable que desea agregar ya existe en la instancia de capacitación", 1, "");
               AnyError = 1;
            }
         }
      }

      protected void BeforeInsert4V179( )
      {
      }

      protected void BeforeUpdate4V179( )
      {
      }

      protected void BeforeDelete4V179( )
      {
      }

      protected void BeforeComplete4V179( )
      {
      }

      protected void BeforeValidate4V179( )
      {
      }

      /// <summary>
      /// Disables every data field, including CapaLinGen; used in display and delete modes.
      /// </summary>
      protected void DisableAttributes4V179( )
      {
         edtCapaCabId_Enabled = 0;
         AssignProp("", false, edtCapaCabId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaCabId_Enabled), 5, 0), true);
         edtCapaCabNom_Enabled = 0;
         AssignProp("", false, edtCapaCabNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaCabNom_Enabled), 5, 0), true);
         edtCurId_Enabled = 0;
         AssignProp("", false, edtCurId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCurId_Enabled), 5, 0), true);
         edtCurNom_Enabled = 0;
         AssignProp("", false, edtCurNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCurNom_Enabled), 5, 0), true);
         edtavTipofuncionario_Enabled = 0;
         AssignProp("", false, edtavTipofuncionario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTipofuncionario_Enabled), 5, 0), true);
         edtCapaLinGen_Enabled = 0;
         AssignProp("", false, edtCapaLinGen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinGen_Enabled), 5, 0), true);
         edtCapaLinGDe_Enabled = 0;
         AssignProp("", false, edtCapaLinGDe_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinGDe_Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes4V179( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues4V0( )
      {
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the page head and opens the form. The body starts fully transparent. The form posts
      /// to this page with its seven values encoded in an encrypted query string with a checksum,
      /// the format INITTRN checks, and carries the hidden _EventName, _EventGridId and _EventRowId
      /// fields that Process reads.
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
            context.WriteHtmlText( "<BASE href=\"" + sDynURL + "\" />") ;
         }
         define_styles( ) ;
         this.MasterPageObj.master_styles();
         // json2.js is added only for the browser type and version checked here.
         if ( ((context.GetBrowserType() == 1) || (context.GetBrowserType() == 5)) && StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?2026351713299", false, true);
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
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // For example keys 12 and 3, CapaIdRCD 0, CapaLinGen 0, type "D", EstadoOrden 1 and mode
         // "INS" give "plancapacitacion.capali2.aspx12,3,0,0,D,1,INS", to which the checksum is
         // appended before encryption with the session-derived key.
         GXEncryptionTmp = "plancapacitacion.capali2.aspx"+UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1517CapaLinId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV11CapaIdRCD,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV7CapaLinGen,15,0)) + "," + UrlEncode(StringUtil.RTrim(AV8CapaLinTipo)) + "," + UrlEncode(StringUtil.LTrimStr(AV9EstadoOrden,4,0)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("plancapacitacion.capali2.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit input is placed first in the form so pressing Enter in a
         // field does not submit through any other button.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Writes the hash over the values that must not be changed in the browser. The list must
      /// match the one standaloneStartupServer rebuilds on the next post, including the salt and
      /// the formats of each value, or that post is refused with 403.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshCapaLi2");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("CapaIdRCD", context.localUtil.Format( (decimal)(A1540CapaIdRCD), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("CapaLinTip", StringUtil.RTrim( context.localUtil.Format( A1533CapaLinTip, "")));
         forbiddenHiddens.Add("Li2FecCrea", context.localUtil.Format(A1554Li2FecCrea, "99/99/99 99:99"));
         forbiddenHiddens.Add("Li2FecUltM", context.localUtil.Format(A1555Li2FecUltM, "99/99/99 99:99"));
         forbiddenHiddens.Add("CapaLinAsi", StringUtil.BoolToStr( A1534CapaLinAsi));
         forbiddenHiddens.Add("Li2Origen", StringUtil.RTrim( context.localUtil.Format( A1553Li2Origen, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("plancapacitacion\\capali2:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString()) ;
      }

      /// <summary>
      /// Writes the hash, then the Z fields and every hidden value that standaloneStartupServer
      /// reads on the next post. Each field name here must match the name read there: for example
      /// Z1531CapaLinGen written here is read back as the original CapaLinGen for the concurrency
      /// check.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         /* Send saved values. */
         GxWebStd.gx_hidden_field( context, "Z1512CapaCabId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1512CapaCabId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1517CapaLinId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1517CapaLinId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1540CapaIdRCD", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1540CapaIdRCD), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1531CapaLinGen", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1531CapaLinGen), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1533CapaLinTip", StringUtil.RTrim( Z1533CapaLinTip));
         GxWebStd.gx_hidden_field( context, "Z1554Li2FecCrea", context.localUtil.TToC( Z1554Li2FecCrea, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z1555Li2FecUltM", context.localUtil.TToC( Z1555Li2FecUltM, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z1532CapaLinGDe", StringUtil.RTrim( Z1532CapaLinGDe));
         GxWebStd.gx_boolean_hidden_field( context, "Z1534CapaLinAsi", Z1534CapaLinAsi);
         GxWebStd.gx_hidden_field( context, "Z1553Li2Origen", StringUtil.RTrim( Z1553Li2Origen));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // Gx_mode goes out twice: "Mode" is read by standaloneStartupServer, and "vMODE" is the
         // field named in the ajax event metadata.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vESTADOORDEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9EstadoOrden), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vCAPALINGEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CapaLinGen), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCAPALINTIPO", StringUtil.RTrim( AV8CapaLinTipo));
         GxWebStd.gx_hidden_field( context, "CAPALINTIP", StringUtil.RTrim( A1533CapaLinTip));
         GxWebStd.gx_hidden_field( context, "vCAPAIDRCD", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11CapaIdRCD), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CAPALINID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1517CapaLinId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CAPAIDRCD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1540CapaIdRCD), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "LI2FECCREA", context.localUtil.TToC( A1554Li2FecCrea, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "LI2FECULTM", context.localUtil.TToC( A1555Li2FecUltM, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "CAPALINASI", A1534CapaLinAsi);
         GxWebStd.gx_boolean_hidden_field( context, "vEXISTE", AV10Existe);
         GxWebStd.gx_hidden_field( context, "LI2ORIGEN", StringUtil.RTrim( A1553Li2Origen));
         GxWebStd.gx_boolean_hidden_field( context, "CURINTERNO", A1506CurInterno);
      }

      /// <summary>
      /// Closes the form after the hidden fields, focus marker, ajax key, security token and state.
      /// For single-page-application requests output is off while the closing form tag is written,
      /// so that tag is not sent.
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
      /// Runs startup for the master page and reports whether this was an ajax call: 1 for yes, 0
      /// for no.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the body in a div whose class is "gx-ct-body " plus the form class, or "Form" when
      /// none is set, plus "-fx"; with an empty class this gives "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body " + (String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         Process( ) ;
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
      /// Builds the same encrypted self link as the form action in RenderHtmlOpenForm, from the
      /// current values of the seven parameters.
      /// </summary>
      public override String GetSelfLink( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "plancapacitacion.capali2.aspx"+UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1517CapaLinId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV11CapaIdRCD,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV7CapaLinGen,15,0)) + "," + UrlEncode(StringUtil.RTrim(AV8CapaLinTipo)) + "," + UrlEncode(StringUtil.LTrimStr(AV9EstadoOrden,4,0)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode));
         return formatLink("plancapacitacion.capali2.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "PlanCapacitacion.CapaLi2" ;
      }

      public override String GetPgmdesc( )
      {
         return "Capacitadores, destinatarios y responsables de la capacitacion" ;
      }

      /// <summary>
      /// Clears every non-key attribute and its Z copy to empty, zero, false or DateTime.MinValue
      /// and resets AV10Existe; the three keys are left as they are.
      /// </summary>
      protected void InitializeNonKey4V179( )
      {
         A1531CapaLinGen = 0;
         AssignAttri("", false, "A1531CapaLinGen", StringUtil.LTrimStr( (decimal)(A1531CapaLinGen), 15, 0));
         A1533CapaLinTip = "";
         n1533CapaLinTip = false;
         AssignAttri("", false, "A1533CapaLinTip", A1533CapaLinTip);
         A1554Li2FecCrea = (DateTime)(DateTime.MinValue);
         n1554Li2FecCrea = false;
         AssignAttri("", false, "A1554Li2FecCrea", context.localUtil.TToC( A1554Li2FecCrea, 8, 5, 0, 3, "/", ":", " "));
         A1555Li2FecUltM = (DateTime)(DateTime.MinValue);
         n1555Li2FecUltM = false;
         AssignAttri("", false, "A1555Li2FecUltM", context.localUtil.TToC( A1555Li2FecUltM, 8, 5, 0, 3, "/", ":", " "));
         AV10Existe = false;
         AssignAttri("", false, "AV10Existe", AV10Existe);
         A1532CapaLinGDe = "";
         AssignAttri("", false, "A1532CapaLinGDe", A1532CapaLinGDe);
         A1553Li2Origen = "";
         n1553Li2Origen = false;
         AssignAttri("", false, "A1553Li2Origen", A1553Li2Origen);
         A1534CapaLinAsi = false;
         n1534CapaLinAsi = false;
         AssignAttri("", false, "A1534CapaLinAsi", A1534CapaLinAsi);
         Z1531CapaLinGen = 0;
         Z1533CapaLinTip = "";
         Z1554Li2FecCrea = (DateTime)(DateTime.MinValue);
         Z1555Li2FecUltM = (DateTime)(DateTime.MinValue);
         Z1532CapaLinGDe = "";
         Z1534CapaLinAsi = false;
         Z1553Li2Origen = "";
      }

      /// <summary>
      /// Also zeroes CapaIdRCD while keeping the plan and line ids, so AfterTrn can start a new row
      /// for the same plan line; the standaloneModal that follows can then obtain a new CapaIdRCD
      /// from getidplancapa.
      /// </summary>
      protected void InitAll4V179( )
      {
         A1540CapaIdRCD = 0;
         AssignAttri("", false, "A1540CapaIdRCD", StringUtil.LTrimStr( (decimal)(A1540CapaIdRCD), 10, 0));
         InitializeNonKey4V179( ) ;
      }

      protected void StandaloneModalInsert( )
      {
         A1554Li2FecCrea = i1554Li2FecCrea;
         n1554Li2FecCrea = false;
         AssignAttri("", false, "A1554Li2FecCrea", context.localUtil.TToC( A1554Li2FecCrea, 8, 5, 0, 3, "/", ":", " "));
         A1534CapaLinAsi = i1534CapaLinAsi;
         n1534CapaLinAsi = false;
         AssignAttri("", false, "A1534CapaLinAsi", A1534CapaLinAsi);
      }

      /// <summary>
      /// Adds the theme style sheet and each script listed on the form. Output is turned on for
      /// single-page-application requests while adding them and turned off again only if it was off
      /// before.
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
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202635171337", true, true);
            idxLst = (int)((idxLst)+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
               disableOutput();
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("plancapacitacion/capali2.js", "?202635171337", false, true);
      }

      /// <summary>
      /// Internal names are the HTML ids of the controls and the names cgiGet reads them back with;
      /// for example "CAPALINGEN" is also the element the prompt link targets and the field errors
      /// are attached to.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblockcapacabid_Internalname = "TEXTBLOCKCAPACABID";
         edtCapaCabId_Internalname = "CAPACABID";
         edtCapaCabNom_Internalname = "CAPACABNOM";
         lblTextblockcurid_Internalname = "TEXTBLOCKCURID";
         edtCurId_Internalname = "CURID";
         edtCurNom_Internalname = "CURNOM";
         edtavTipofuncionario_Internalname = "vTIPOFUNCIONARIO";
         edtCapaLinGen_Internalname = "CAPALINGEN";
         edtCapaLinGDe_Internalname = "CAPALINGDE";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         chkavCapalinasist_Internalname = "vCAPALINASIST";
         tblTable3_Internalname = "TABLE3";
         bttBtn_enter3_Internalname = "BTN_ENTER3";
         bttBtn_cancel3_Internalname = "BTN_CANCEL3";
         tblTable4_Internalname = "TABLE4";
         Form.Internalname = "FORM";
         imgprompt_1531_Internalname = "PROMPT_1531";
      }

      /// <summary>
      /// Default control states: only CapaLinGen is enabled for input, while the header, course,
      /// description and type fields and the attendance checkbox start disabled.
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
         Form.Textcolor = (int)(0);
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Capacitadores, destinatarios y responsables de la capacitacion";
         bttBtn_cancel3_Visible = 1;
         bttBtn_enter3_Enabled = 1;
         bttBtn_enter3_Visible = 1;
         chkavCapalinasist.Enabled = 0;
         edtCapaLinGDe_Jsonclick = "";
         edtCapaLinGDe_Enabled = 0;
         imgprompt_1531_Visible = 1;
         imgprompt_1531_Link = "";
         edtCapaLinGen_Jsonclick = "";
         edtCapaLinGen_Enabled = 1;
         edtavTipofuncionario_Jsonclick = "";
         edtavTipofuncionario_Enabled = 0;
         edtCurNom_Jsonclick = "";
         edtCurNom_Enabled = 0;
         edtCurId_Jsonclick = "";
         edtCurId_Enabled = 0;
         edtCapaCabNom_Jsonclick = "";
         edtCapaCabNom_Enabled = 0;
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
      }

      /// <summary>
      /// Ajax answer for the CapaIdRCD value. The parameters share names with fields and hide them,
      /// so the two keys passed to getidplancapa by reference and then reported are these parameter
      /// copies, while A1540CapaIdRCD is the field. It follows the same rule as standaloneModal: a
      /// non-zero passed value wins, otherwise insert mode asks getidplancapa.
      /// </summary>
      protected void GX3ASACAPAIDRCD4V179( long AV11CapaIdRCD ,
                                           long A1512CapaCabId ,
                                           long A1517CapaLinId )
      {
         if ( ! (0==AV11CapaIdRCD) )
         {
            A1540CapaIdRCD = AV11CapaIdRCD;
            AssignAttri("", false, "A1540CapaIdRCD", StringUtil.LTrimStr( (decimal)(A1540CapaIdRCD), 10, 0));
         }
         else
         {
            if ( IsIns( )  && (0==AV11CapaIdRCD) )
            {
               GXt_int1 = A1540CapaIdRCD;
               GXt_char2 = "CAPAIDRCD";
               new getidplancapa(context ).execute( ref  GXt_char2, ref  A1512CapaCabId, ref  A1517CapaLinId, ref  GXt_int1) ;
               AssignAttri("", false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
               AssignAttri("", false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
               A1540CapaIdRCD = GXt_int1;
               AssignAttri("", false, "A1540CapaIdRCD", StringUtil.LTrimStr( (decimal)(A1540CapaIdRCD), 10, 0));
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // The reply text is the value as a quoted string inside a nested array followed by a
         // fixed code; for CapaIdRCD 15 it reads [["15"],101].
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1540CapaIdRCD), 10, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Ajax answer telling the client whether the person already exists on the plan line. IsIns
      /// and IsUpd read the Gx_mode field, not the parameter of the same name, so this relies on
      /// INITTRN having set the field first; outside insert and update the last AV10Existe value is
      /// returned unchanged.
      /// </summary>
      protected void XC_12_4V179( String Gx_mode ,
                                  long A1512CapaCabId ,
                                  long A1517CapaLinId ,
                                  long A1531CapaLinGen ,
                                  String A1533CapaLinTip )
      {
         if ( IsIns( ) || IsUpd( ) )
         {
            new verificarecade(context ).execute(  A1512CapaCabId,  A1517CapaLinId,  A1531CapaLinGen,  A1533CapaLinTip, out  AV10Existe) ;
            AssignAttri("", false, "AV10Existe", AV10Existe);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.BoolToStr( AV10Existe))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      protected void init_web_controls( )
      {
         chkavCapalinasist.Name = "vCAPALINASIST";
         chkavCapalinasist.WebTags = "";
         chkavCapalinasist.Caption = "";
         AssignProp("", false, chkavCapalinasist_Internalname, "TitleCaption", chkavCapalinasist.Caption, true);
         chkavCapalinasist.CheckedValue = "false";
         AV13CapaLinAsist = StringUtil.StrToBool( StringUtil.BoolToStr( AV13CapaLinAsist));
      }

      /// <summary>
      /// Mode tests used throughout; each compares Gx_mode with one code, so a mode matching none
      /// of the four makes all of them false.
      /// </summary>
      protected bool IsIns( )  {  return (StringUtil.StrCmp(Gx_mode, "INS")==0)  ;  }

      protected bool IsDlt( )  {  return (StringUtil.StrCmp(Gx_mode, "DLT")==0)  ;  }

      protected bool IsUpd( )  {  return (StringUtil.StrCmp(Gx_mode, "UPD")==0)  ;  }

      protected bool IsDsp( )  {  return (StringUtil.StrCmp(Gx_mode, "DSP")==0)  ;  }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override String AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }

      /// <summary>
      /// Tells the client which fields to send and receive for each ajax event. ENTER posts the
      /// whole form to UserMainFullajax, and each fld name must match a hidden field or control
      /// written by this page, such as vCAPAIDRCD or vCAPALINASIST. Each event's description is
      /// split across two calls, the second adding its output parameters.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9'},{av:'AV11CapaIdRCD',fld:'vCAPAIDRCD',pic:'ZZZZZZZZZ9'},{av:'AV7CapaLinGen',fld:'vCAPALINGEN',pic:'ZZZZZZZZZZZZZZ9'},{av:'AV8CapaLinTipo',fld:'vCAPALINTIPO',pic:''},{av:'AV9EstadoOrden',fld:'vESTADOORDEN',pic:'ZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'AV13CapaLinAsist',fld:'vCAPALINASIST',pic:''}]");
         setEventMetadata("ENTER",",oparms:[{av:'AV13CapaLinAsist',fld:'vCAPALINASIST',pic:''}]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A1540CapaIdRCD',fld:'CAPAIDRCD',pic:'ZZZZZZZZZ9'},{av:'A1533CapaLinTip',fld:'CAPALINTIP',pic:''},{av:'A1554Li2FecCrea',fld:'LI2FECCREA',pic:'99/99/99 99:99'},{av:'A1555Li2FecUltM',fld:'LI2FECULTM',pic:'99/99/99 99:99'},{av:'A1534CapaLinAsi',fld:'CAPALINASI',pic:''},{av:'A1553Li2Origen',fld:'LI2ORIGEN',pic:''},{av:'AV13CapaLinAsist',fld:'vCAPALINASIST',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[{av:'AV13CapaLinAsist',fld:'vCAPALINASIST',pic:''}]}");
         setEventMetadata("AFTER TRN","{handler:'E124V2',iparms:[{av:'AV13CapaLinAsist',fld:'vCAPALINASIST',pic:''}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'AV13CapaLinAsist',fld:'vCAPALINASIST',pic:''}]}");
         setEventMetadata("VALID_CAPACABID","{handler:'Valid_Capacabid',iparms:[{av:'AV13CapaLinAsist',fld:'vCAPALINASIST',pic:''}]");
         setEventMetadata("VALID_CAPACABID",",oparms:[{av:'AV13CapaLinAsist',fld:'vCAPALINASIST',pic:''}]}");
         setEventMetadata("VALID_CURID","{handler:'Valid_Curid',iparms:[{av:'AV13CapaLinAsist',fld:'vCAPALINASIST',pic:''}]");
         setEventMetadata("VALID_CURID",",oparms:[{av:'AV13CapaLinAsist',fld:'vCAPALINASIST',pic:''}]}");
         setEventMetadata("VALID_CAPALINGEN","{handler:'Valid_Capalingen',iparms:[{av:'AV13CapaLinAsist',fld:'vCAPALINASIST',pic:''}]");
         setEventMetadata("VALID_CAPALINGEN",",oparms:[{av:'AV13CapaLinAsist',fld:'vCAPALINASIST',pic:''}]}");
      }

      /// <summary>
      /// Flushes output and closes cursor 1; connections are closed only when this page created its
      /// own context.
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
      /// Resets fields and allocates one-element buffers that the cursors fill, then registers them
      /// with the default data store provider. Position i of the outer array belongs to cursor
      /// def[i] of capali2__default and is filled by getResults case i, so the buffers read through
      /// T004V3 are at position 1, and the insert, update and delete cursors have empty lists.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         wcpOAV8CapaLinTipo = "";
         wcpOGx_mode = "";
         Z1533CapaLinTip = "";
         Z1554Li2FecCrea = (DateTime)(DateTime.MinValue);
         Z1555Li2FecUltM = (DateTime)(DateTime.MinValue);
         Z1532CapaLinGDe = "";
         Z1553Li2Origen = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A1533CapaLinTip = "";
         GXKey = "";
         GXDecQS = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         lblTextblockcapacabid_Jsonclick = "";
         A1513CapaCabNom = "";
         lblTextblockcurid_Jsonclick = "";
         A1503CurNom = "";
         AV14TipoFuncionario = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         A1532CapaLinGDe = "";
         lblTextblock1_Jsonclick = "";
         bttBtn_enter3_Jsonclick = "";
         bttBtn_cancel3_Jsonclick = "";
         A1554Li2FecCrea = (DateTime)(DateTime.MinValue);
         A1555Li2FecUltM = (DateTime)(DateTime.MinValue);
         A1553Li2Origen = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode179 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXEncryptionTmp = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z1513CapaCabNom = "";
         Z1503CurNom = "";
         T004V4_A1513CapaCabNom = new String[] {""} ;
         T004V5_A1502CurId = new long[1] ;
         T004V6_A1503CurNom = new String[] {""} ;
         T004V6_A1506CurInterno = new bool[] {false} ;
         T004V7_A1540CapaIdRCD = new long[1] ;
         T004V7_A1531CapaLinGen = new long[1] ;
         T004V7_A1533CapaLinTip = new String[] {""} ;
         T004V7_n1533CapaLinTip = new bool[] {false} ;
         T004V7_A1554Li2FecCrea = new DateTime[] {DateTime.MinValue} ;
         T004V7_n1554Li2FecCrea = new bool[] {false} ;
         T004V7_A1555Li2FecUltM = new DateTime[] {DateTime.MinValue} ;
         T004V7_n1555Li2FecUltM = new bool[] {false} ;
         T004V7_A1513CapaCabNom = new String[] {""} ;
         T004V7_A1503CurNom = new String[] {""} ;
         T004V7_A1506CurInterno = new bool[] {false} ;
         T004V7_A1532CapaLinGDe = new String[] {""} ;
         T004V7_A1534CapaLinAsi = new bool[] {false} ;
         T004V7_n1534CapaLinAsi = new bool[] {false} ;
         T004V7_A1553Li2Origen = new String[] {""} ;
         T004V7_n1553Li2Origen = new bool[] {false} ;
         T004V7_A1512CapaCabId = new long[1] ;
         T004V7_A1517CapaLinId = new long[1] ;
         T004V7_A1502CurId = new long[1] ;
         T004V8_A1512CapaCabId = new long[1] ;
         T004V8_A1517CapaLinId = new long[1] ;
         T004V8_A1540CapaIdRCD = new long[1] ;
         T004V3_A1540CapaIdRCD = new long[1] ;
         T004V3_A1531CapaLinGen = new long[1] ;
         T004V3_A1533CapaLinTip = new String[] {""} ;
         T004V3_n1533CapaLinTip = new bool[] {false} ;
         T004V3_A1554Li2FecCrea = new DateTime[] {DateTime.MinValue} ;
         T004V3_n1554Li2FecCrea = new bool[] {false} ;
         T004V3_A1555Li2FecUltM = new DateTime[] {DateTime.MinValue} ;
         T004V3_n1555Li2FecUltM = new bool[] {false} ;
         T004V3_A1532CapaLinGDe = new String[] {""} ;
         T004V3_A1534CapaLinAsi = new bool[] {false} ;
         T004V3_n1534CapaLinAsi = new bool[] {false} ;
         T004V3_A1553Li2Origen = new String[] {""} ;
         T004V3_n1553Li2Origen = new bool[] {false} ;
         T004V3_A1512CapaCabId = new long[1] ;
         T004V3_A1517CapaLinId = new long[1] ;
         T004V9_A1512CapaCabId = new long[1] ;
         T004V9_A1517CapaLinId = new long[1] ;
         T004V9_A1540CapaIdRCD = new long[1] ;
         T004V10_A1512CapaCabId = new long[1] ;
         T004V10_A1517CapaLinId = new long[1] ;
         T004V10_A1540CapaIdRCD = new long[1] ;
         T004V2_A1540CapaIdRCD = new long[1] ;
         T004V2_A1531CapaLinGen = new long[1] ;
         T004V2_A1533CapaLinTip = new String[] {""} ;
         T004V2_n1533CapaLinTip = new bool[] {false} ;
         T004V2_A1554Li2FecCrea = new DateTime[] {DateTime.MinValue} ;
         T004V2_n1554Li2FecCrea = new bool[] {false} ;
         T004V2_A1555Li2FecUltM = new DateTime[] {DateTime.MinValue} ;
         T004V2_n1555Li2FecUltM = new bool[] {false} ;
         T004V2_A1532CapaLinGDe = new String[] {""} ;
         T004V2_A1534CapaLinAsi = new bool[] {false} ;
         T004V2_n1534CapaLinAsi = new bool[] {false} ;
         T004V2_A1553Li2Origen = new String[] {""} ;
         T004V2_n1553Li2Origen = new bool[] {false} ;
         T004V2_A1512CapaCabId = new long[1] ;
         T004V2_A1517CapaLinId = new long[1] ;
         T004V14_A1512CapaCabId = new long[1] ;
         T004V14_A1517CapaLinId = new long[1] ;
         T004V14_A1540CapaIdRCD = new long[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         i1554Li2FecCrea = (DateTime)(DateTime.MinValue);
         GXt_char2 = "";
         // The TELLAVIO_MASTER and Master providers are created with no buffers, matching their
         // helpers, which define no cursors.
         pr_tellavio_master = new DataStoreProvider(context, new capali2__tellavio_master(),
            new Object[][] {
            }
         );
         pr_master = new DataStoreProvider(context, new capali2__master(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new capali2__default(),
            new Object[][] {
                new Object[] {
               T004V2_A1540CapaIdRCD, T004V2_A1531CapaLinGen, T004V2_A1533CapaLinTip, T004V2_n1533CapaLinTip, T004V2_A1554Li2FecCrea, T004V2_n1554Li2FecCrea, T004V2_A1555Li2FecUltM, T004V2_n1555Li2FecUltM, T004V2_A1532CapaLinGDe, T004V2_A1534CapaLinAsi,
               T004V2_n1534CapaLinAsi, T004V2_A1553Li2Origen, T004V2_n1553Li2Origen, T004V2_A1512CapaCabId, T004V2_A1517CapaLinId
               }
               , new Object[] {
               T004V3_A1540CapaIdRCD, T004V3_A1531CapaLinGen, T004V3_A1533CapaLinTip, T004V3_n1533CapaLinTip, T004V3_A1554Li2FecCrea, T004V3_n1554Li2FecCrea, T004V3_A1555Li2FecUltM, T004V3_n1555Li2FecUltM, T004V3_A1532CapaLinGDe, T004V3_A1534CapaLinAsi,
               T004V3_n1534CapaLinAsi, T004V3_A1553Li2Origen, T004V3_n1553Li2Origen, T004V3_A1512CapaCabId, T004V3_A1517CapaLinId
               }
               , new Object[] {
               T004V4_A1513CapaCabNom
               }
               , new Object[] {
               T004V5_A1502CurId
               }
               , new Object[] {
               T004V6_A1503CurNom, T004V6_A1506CurInterno
               }
               , new Object[] {
               T004V7_A1540CapaIdRCD, T004V7_A1531CapaLinGen, T004V7_A1533CapaLinTip, T004V7_n1533CapaLinTip, T004V7_A1554Li2FecCrea, T004V7_n1554Li2FecCrea, T004V7_A1555Li2FecUltM, T004V7_n1555Li2FecUltM, T004V7_A1513CapaCabNom, T004V7_A1503CurNom,
               T004V7_A1506CurInterno, T004V7_A1532CapaLinGDe, T004V7_A1534CapaLinAsi, T004V7_n1534CapaLinAsi, T004V7_A1553Li2Origen, T004V7_n1553Li2Origen,
               T004V7_A1512CapaCabId, T004V7_A1517CapaLinId, T004V7_A1502CurId
               }
               , new Object[] {
               T004V8_A1512CapaCabId, T004V8_A1517CapaLinId, T004V8_A1540CapaIdRCD
               }
               , new Object[] {
               T004V9_A1512CapaCabId, T004V9_A1517CapaLinId, T004V9_A1540CapaIdRCD
               }
               , new Object[] {
               T004V10_A1512CapaCabId, T004V10_A1517CapaLinId, T004V10_A1540CapaIdRCD
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T004V14_A1512CapaCabId, T004V14_A1517CapaLinId, T004V14_A1540CapaIdRCD
               }
            }
         );
         Z1517CapaLinId = 0;
         A1517CapaLinId = 0;
         Z1512CapaCabId = 0;
         A1512CapaCabId = 0;
         Z1534CapaLinAsi = false;
         n1534CapaLinAsi = false;
         A1534CapaLinAsi = false;
         n1534CapaLinAsi = false;
         i1534CapaLinAsi = false;
         n1534CapaLinAsi = false;
      }

      /// <summary>
      /// Set to 1 by a failed ajax check, a missing session cookie, a bad query string or a hash
      /// mismatch; webExecute runs the master page only while it is 0.
      /// </summary>
      private short GxWebError ;
      private short AV9EstadoOrden ;
      private short wcpOAV9EstadoOrden ;
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Error flag for validation and database steps; once 1, later write steps are skipped and
      /// EndLevel4V179 rolls back.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      /// <summary>
      /// 0 on the first screen, set by standaloneNotModal, and 1 during validation, set by
      /// CheckExtendedTable4V179; it gates the attendance default and round-trips as vGXBSCREEN.
      /// </summary>
      private short Gx_BScreen ;
      /// <summary>
      /// 1 when the last key lookup or load found the row, 0 otherwise; btn_enter and
      /// standaloneStartupServer branch on it.
      /// </summary>
      private short RcdFound179 ;
      private short gxcookieaux ;
      private short GX_JID ;
      private short nIsDirty_179 ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Set to 1 by a committed transaction and reset by AfterTrn, which acts only while it is 1.
      /// </summary>
      private int trnEnded ;
      private int edtCapaCabId_Enabled ;
      private int edtCapaCabNom_Enabled ;
      private int edtCurId_Enabled ;
      private int edtCurNom_Enabled ;
      private int edtavTipofuncionario_Enabled ;
      private int edtCapaLinGen_Enabled ;
      private int imgprompt_1531_Visible ;
      private int edtCapaLinGDe_Enabled ;
      private int bttBtn_enter3_Visible ;
      private int bttBtn_enter3_Enabled ;
      private int bttBtn_cancel3_Visible ;
      private int idxLst ;
      private long wcpOA1512CapaCabId ;
      private long wcpOA1517CapaLinId ;
      private long wcpOAV11CapaIdRCD ;
      private long wcpOAV7CapaLinGen ;
      /// <summary>
      /// Key values the form was drawn with; btn_enter compares them with the current keys to
      /// detect a key change.
      /// </summary>
      private long Z1512CapaCabId ;
      private long Z1517CapaLinId ;
      private long Z1540CapaIdRCD ;
      private long Z1531CapaLinGen ;
      private long A1512CapaCabId ;
      private long A1517CapaLinId ;
      private long A1531CapaLinGen ;
      /// <summary>
      /// CapaIdRCD received as a parameter; when non-zero it overrides the third key in every place
      /// that computes it.
      /// </summary>
      private long AV11CapaIdRCD ;
      private long AV7CapaLinGen ;
      private long A1502CurId ;
      /// <summary>
      /// Third key of the row; on insert with no passed value it is obtained from getidplancapa.
      /// </summary>
      private long A1540CapaIdRCD ;
      private long Z1502CurId ;
      private long GXt_int1 ;
      private String sPrefix ;
      private String wcpOAV8CapaLinTipo ;
      private String wcpOGx_mode ;
      private String Z1533CapaLinTip ;
      private String Z1532CapaLinGDe ;
      private String Z1553Li2Origen ;
      private String scmdbuf ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      /// <summary>
      /// Current operation, "INS", "UPD", "DLT" or "DSP"; several methods switch it temporarily and
      /// restore it from sMode179.
      /// </summary>
      private String Gx_mode ;
      private String A1533CapaLinTip ;
      private String GXKey ;
      private String GXDecQS ;
      /// <summary>
      /// Person-type code from the parameters; it drives the label in E114V2, the value stored in
      /// CapaLinTip and the duplicate message in AfterConfirm4V179.
      /// </summary>
      private String AV8CapaLinTipo ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      private String GX_FocusControl ;
      private String edtCapaLinGen_Internalname ;
      private String sStyleString ;
      private String tblTable4_Internalname ;
      private String tblTable3_Internalname ;
      private String lblTextblockcapacabid_Internalname ;
      private String lblTextblockcapacabid_Jsonclick ;
      private String edtCapaCabId_Internalname ;
      private String edtCapaCabId_Jsonclick ;
      private String edtCapaCabNom_Internalname ;
      private String A1513CapaCabNom ;
      private String edtCapaCabNom_Jsonclick ;
      private String lblTextblockcurid_Internalname ;
      private String lblTextblockcurid_Jsonclick ;
      private String edtCurId_Internalname ;
      private String edtCurId_Jsonclick ;
      private String edtCurNom_Internalname ;
      private String A1503CurNom ;
      private String edtCurNom_Jsonclick ;
      private String edtavTipofuncionario_Internalname ;
      private String AV14TipoFuncionario ;
      private String edtavTipofuncionario_Jsonclick ;
      private String TempTags ;
      private String edtCapaLinGen_Jsonclick ;
      private String ClassString ;
      private String StyleString ;
      private String sImgUrl ;
      private String imgprompt_1531_Internalname ;
      private String imgprompt_1531_Link ;
      private String edtCapaLinGDe_Internalname ;
      private String A1532CapaLinGDe ;
      private String edtCapaLinGDe_Jsonclick ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String chkavCapalinasist_Internalname ;
      private String bttBtn_enter3_Internalname ;
      private String bttBtn_enter3_Jsonclick ;
      private String bttBtn_cancel3_Internalname ;
      private String bttBtn_cancel3_Jsonclick ;
      private String A1553Li2Origen ;
      private String hsh ;
      private String sMode179 ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String GXEncryptionTmp ;
      private String endTrnMsgTxt ;
      private String endTrnMsgCod ;
      private String Z1513CapaCabNom ;
      private String Z1503CurNom ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      private String GXt_char2 ;
      private DateTime Z1554Li2FecCrea ;
      private DateTime Z1555Li2FecUltM ;
      private DateTime A1554Li2FecCrea ;
      private DateTime A1555Li2FecUltM ;
      private DateTime i1554Li2FecCrea ;
      private bool Z1534CapaLinAsi ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Null indicators travel with their values: passed before the value to the insert and update
      /// cursors and filled from wasNull when a row is read.
      /// </summary>
      private bool n1533CapaLinTip ;
      private bool wbErr ;
      private bool AV13CapaLinAsist ;
      private bool n1554Li2FecCrea ;
      private bool n1555Li2FecUltM ;
      private bool A1534CapaLinAsi ;
      private bool n1534CapaLinAsi ;
      private bool n1553Li2Origen ;
      /// <summary>
      /// Result of the verificarecade check: true when the chosen person is already on the plan
      /// line with this type.
      /// </summary>
      private bool AV10Existe ;
      private bool A1506CurInterno ;
      private bool returnInSub ;
      private bool Z1506CurInterno ;
      private bool Gx_longc ;
      private bool i1534CapaLinAsi ;
      /// <summary>
      /// Values protected by the hidden hash, rebuilt both when the form is written and when it is
      /// posted.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXCheckbox chkavCapalinasist ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private long aP0_CapaCabId ;
      private long aP1_CapaLinId ;
      private long aP2_CapaIdRCD ;
      private long aP3_CapaLinGen ;
      private String aP4_CapaLinTipo ;
      private short aP5_EstadoOrden ;
      private String aP6_Gx_mode ;
      /// <summary>
      /// Provider for the default data store; the number passed to execute, readNext, getStatus and
      /// close is the index of a cursor in capali2__default.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private String[] T004V4_A1513CapaCabNom ;
      private long[] T004V5_A1502CurId ;
      private String[] T004V6_A1503CurNom ;
      private bool[] T004V6_A1506CurInterno ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      private long[] T004V14_A1512CapaCabId ;
      private long[] T004V14_A1517CapaLinId ;
      private long[] T004V14_A1540CapaIdRCD ;
      /// <summary>
      /// T004V2 buffers hold the locked row read by the concurrency check; getResults case 0 fills
      /// them.
      /// </summary>
      private long[] T004V2_A1540CapaIdRCD ;
      private long[] T004V2_A1531CapaLinGen ;
      private String[] T004V2_A1533CapaLinTip ;
      private bool[] T004V2_n1533CapaLinTip ;
      private DateTime[] T004V2_A1554Li2FecCrea ;
      private bool[] T004V2_n1554Li2FecCrea ;
      private DateTime[] T004V2_A1555Li2FecUltM ;
      private bool[] T004V2_n1555Li2FecUltM ;
      private String[] T004V2_A1532CapaLinGDe ;
      private bool[] T004V2_A1534CapaLinAsi ;
      private bool[] T004V2_n1534CapaLinAsi ;
      private String[] T004V2_A1553Li2Origen ;
      private bool[] T004V2_n1553Li2Origen ;
      private long[] T004V2_A1512CapaCabId ;
      private long[] T004V2_A1517CapaLinId ;
      private long[] T004V3_A1540CapaIdRCD ;
      private long[] T004V3_A1531CapaLinGen ;
      private String[] T004V3_A1533CapaLinTip ;
      private bool[] T004V3_n1533CapaLinTip ;
      private DateTime[] T004V3_A1554Li2FecCrea ;
      private bool[] T004V3_n1554Li2FecCrea ;
      private DateTime[] T004V3_A1555Li2FecUltM ;
      private bool[] T004V3_n1555Li2FecUltM ;
      private String[] T004V3_A1532CapaLinGDe ;
      private bool[] T004V3_A1534CapaLinAsi ;
      private bool[] T004V3_n1534CapaLinAsi ;
      private String[] T004V3_A1553Li2Origen ;
      private bool[] T004V3_n1553Li2Origen ;
      private long[] T004V3_A1512CapaCabId ;
      private long[] T004V3_A1517CapaLinId ;
      private long[] T004V7_A1540CapaIdRCD ;
      private long[] T004V7_A1531CapaLinGen ;
      private String[] T004V7_A1533CapaLinTip ;
      private bool[] T004V7_n1533CapaLinTip ;
      private DateTime[] T004V7_A1554Li2FecCrea ;
      private bool[] T004V7_n1554Li2FecCrea ;
      private DateTime[] T004V7_A1555Li2FecUltM ;
      private bool[] T004V7_n1555Li2FecUltM ;
      private String[] T004V7_A1513CapaCabNom ;
      private String[] T004V7_A1503CurNom ;
      private bool[] T004V7_A1506CurInterno ;
      private String[] T004V7_A1532CapaLinGDe ;
      private bool[] T004V7_A1534CapaLinAsi ;
      private bool[] T004V7_n1534CapaLinAsi ;
      private String[] T004V7_A1553Li2Origen ;
      private bool[] T004V7_n1553Li2Origen ;
      private long[] T004V7_A1512CapaCabId ;
      private long[] T004V7_A1517CapaLinId ;
      private long[] T004V7_A1502CurId ;
      private long[] T004V8_A1512CapaCabId ;
      private long[] T004V8_A1517CapaLinId ;
      private long[] T004V8_A1540CapaIdRCD ;
      private long[] T004V9_A1512CapaCabId ;
      private long[] T004V9_A1517CapaLinId ;
      private long[] T004V9_A1540CapaIdRCD ;
      private long[] T004V10_A1512CapaCabId ;
      private long[] T004V10_A1517CapaLinId ;
      private long[] T004V10_A1540CapaIdRCD ;
      private GXWebForm Form ;
   }

   /// <summary>
   /// Data-store helper for TELLAVIO_MASTER; it defines no cursors, so its provider executes
   /// nothing.
   /// </summary>
   public class capali2__tellavio_master : DataStoreHelperBase, IDataStoreHelper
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

     public override string getDataStoreName( )
     {
        return "TELLAVIO_MASTER";
     }
  }

  /// <summary>
  /// Data-store helper for the Master store; like the one above it defines no cursors.
  /// </summary>
  public class capali2__master : DataStoreHelperBase, IDataStoreHelper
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

    public override string getDataStoreName( )
    {
       return "Master";
    }
 }

 /// <summary>
 /// Cursor table for the default data store. The position of each cursor is the number the page
 /// passes to pr_default: 0 reads the row with a lock, 1 reads it by key, 2 to 4 look up the plan
 /// header, the plan line's course and the course, 5 is the joined load, 6 the existence check, 7
 /// and 8 the next and previous keys, 9 to 11 insert, update and delete, and 12 scans all rows of a
 /// plan line.
 /// </summary>
 public class capali2__default : DataStoreHelperBase, IDataStoreHelper
 {
    /// <summary>
    /// Update cursors are used for the write statements at positions 9 to 11 and read cursors for
    /// the rest; their order must stay the same as def and as the buffer lists registered in
    /// capali2__default's caller.
    /// </summary>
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
      ,new ForEachCursor(def[8])
      ,new UpdateCursor(def[9])
      ,new UpdateCursor(def[10])
      ,new UpdateCursor(def[11])
      ,new ForEachCursor(def[12])
     };
   }

   /// <summary>
   /// Shared by all instances and built only on the first call, because cursorDefinitions fills it
   /// only while it is null.
   /// </summary>
   private static CursorDef[] def;

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmT004V2;
         // Parameter lists give each placeholder its name and type; the values passed to execute
         // must follow the same order.
         prmT004V2 = new Object[] {
         new ParDef("CAPACABID",GXType.Int64,10,0) ,
         new ParDef("CAPALINID",GXType.Int64,10,0) ,
         new ParDef("CAPAIDRCD",GXType.Int64,10,0)
         };
         Object[] prmT004V3;
         prmT004V3 = new Object[] {
         new ParDef("CAPACABID",GXType.Int64,10,0) ,
         new ParDef("CAPALINID",GXType.Int64,10,0) ,
         new ParDef("CAPAIDRCD",GXType.Int64,10,0)
         };
         Object[] prmT004V4;
         prmT004V4 = new Object[] {
         new ParDef("CAPACABID",GXType.Int64,10,0)
         };
         Object[] prmT004V5;
         prmT004V5 = new Object[] {
         new ParDef("CAPACABID",GXType.Int64,10,0) ,
         new ParDef("CAPALINID",GXType.Int64,10,0)
         };
         Object[] prmT004V6;
         prmT004V6 = new Object[] {
         new ParDef("CURID",GXType.Int64,10,0)
         };
         Object[] prmT004V7;
         prmT004V7 = new Object[] {
         new ParDef("CAPACABID",GXType.Int64,10,0) ,
         new ParDef("CAPALINID",GXType.Int64,10,0) ,
         new ParDef("CAPAIDRCD",GXType.Int64,10,0)
         };
         Object[] prmT004V8;
         prmT004V8 = new Object[] {
         new ParDef("CAPACABID",GXType.Int64,10,0) ,
         new ParDef("CAPALINID",GXType.Int64,10,0) ,
         new ParDef("CAPAIDRCD",GXType.Int64,10,0)
         };
         Object[] prmT004V9;
         prmT004V9 = new Object[] {
         new ParDef("CAPAIDRCD",GXType.Int64,10,0) ,
         new ParDef("CAPACABID",GXType.Int64,10,0) ,
         new ParDef("CAPALINID",GXType.Int64,10,0)
         };
         Object[] prmT004V10;
         prmT004V10 = new Object[] {
         new ParDef("CAPAIDRCD",GXType.Int64,10,0) ,
         new ParDef("CAPACABID",GXType.Int64,10,0) ,
         new ParDef("CAPALINID",GXType.Int64,10,0)
         };
         Object[] prmT004V11;
         // Nullable columns are marked Nullable so the null flag passed before each value can
         // write a null.
         prmT004V11 = new Object[] {
         new ParDef("CAPAIDRCD",GXType.Int64,10,0) ,
         new ParDef("CAPALINGEN",GXType.Int64,15,0) ,
         new ParDef("CAPALINTIP",GXType.NChar,1,0){Nullable=true} ,
         new ParDef("LI2FECCREA",GXType.DateTime,8,5){Nullable=true} ,
         new ParDef("LI2FECULTM",GXType.DateTime,8,5){Nullable=true} ,
         new ParDef("CAPALINGDE",GXType.NChar,50,0) ,
         new ParDef("CAPALINASI",GXType.Boolean,4,0){Nullable=true} ,
         new ParDef("LI2ORIGEN",GXType.NChar,1,0){Nullable=true} ,
         new ParDef("CAPACABID",GXType.Int64,10,0) ,
         new ParDef("CAPALINID",GXType.Int64,10,0)
         };
         Object[] prmT004V12;
         prmT004V12 = new Object[] {
         new ParDef("CAPALINGEN",GXType.Int64,15,0) ,
         new ParDef("CAPALINTIP",GXType.NChar,1,0){Nullable=true} ,
         new ParDef("LI2FECCREA",GXType.DateTime,8,5){Nullable=true} ,
         new ParDef("LI2FECULTM",GXType.DateTime,8,5){Nullable=true} ,
         new ParDef("CAPALINGDE",GXType.NChar,50,0) ,
         new ParDef("CAPALINASI",GXType.Boolean,4,0){Nullable=true} ,
         new ParDef("LI2ORIGEN",GXType.NChar,1,0){Nullable=true} ,
         new ParDef("CAPACABID",GXType.Int64,10,0) ,
         new ParDef("CAPALINID",GXType.Int64,10,0) ,
         new ParDef("CAPAIDRCD",GXType.Int64,10,0)
         };
         Object[] prmT004V13;
         prmT004V13 = new Object[] {
         new ParDef("CAPACABID",GXType.Int64,10,0) ,
         new ParDef("CAPALINID",GXType.Int64,10,0) ,
         new ParDef("CAPAIDRCD",GXType.Int64,10,0)
         };
         Object[] prmT004V14;
         prmT004V14 = new Object[] {
         new ParDef("CAPACABID",GXType.Int64,10,0) ,
         new ParDef("CAPALINID",GXType.Int64,10,0)
         };
         // Single-row queries end with OFFSET 0 LIMIT 1 so at most one row is read. T004V2 adds
         // FOR UPDATE OF CapaLi2 to lock the row for the concurrency check. T004V9 and T004V10
         // find the nearest higher or lower CapaIdRCD within the same plan line by ordering
         // ascending or descending.
         def = new CursorDef[] {
             new CursorDef("T004V2", "SELECT CapaIdRCD, CapaLinGen, CapaLinTip, Li2FecCrea, Li2FecUltM, CapaLinGDe, CapaLinAsi, Li2Origen, CapaCabId, CapaLinId FROM CapaLi2 WHERE CapaCabId = :CAPACABID AND CapaLinId = :CAPALINID AND CapaIdRCD = :CAPAIDRCD  FOR UPDATE OF CapaLi2",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this, prmT004V2,1, GxCacheFrequency.OFF ,true ,false )
            ,new CursorDef("T004V3", "SELECT CapaIdRCD, CapaLinGen, CapaLinTip, Li2FecCrea, Li2FecUltM, CapaLinGDe, CapaLinAsi, Li2Origen, CapaCabId, CapaLinId FROM CapaLi2 WHERE CapaCabId = :CAPACABID AND CapaLinId = :CAPALINID AND CapaIdRCD = :CAPAIDRCD ORDER BY CapaCabId, CapaLinId, CapaIdRCD  OFFSET 0  LIMIT 1",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this, prmT004V3,1, GxCacheFrequency.OFF ,true ,false )
            ,new CursorDef("T004V4", "SELECT CapaCabNom FROM CapaCab WHERE CapaCabId = :CAPACABID  ORDER BY CapaCabId  OFFSET 0  LIMIT 1",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this, prmT004V4,1, GxCacheFrequency.OFF ,true ,false )
            ,new CursorDef("T004V5", "SELECT CurId FROM CapaLin WHERE CapaCabId = :CAPACABID AND CapaLinId = :CAPALINID  ORDER BY CapaCabId, CapaLinId  OFFSET 0  LIMIT 1",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this, prmT004V5,1, GxCacheFrequency.OFF ,true ,false )
            ,new CursorDef("T004V6", "SELECT CurNom, CurInterno FROM CapaCurso WHERE CurId = :CURID  ORDER BY CurId  OFFSET 0  LIMIT 1",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this, prmT004V6,1, GxCacheFrequency.OFF ,true ,false )
            ,new CursorDef("T004V7", "SELECT T1.CapaIdRCD, T1.CapaLinGen, T1.CapaLinTip, T1.Li2FecCrea, T1.Li2FecUltM, T2.CapaCabNom, T3.CurNom, T3.CurInterno, T1.CapaLinGDe, T1.CapaLinAsi, T1.Li2Origen, T1.CapaCabId, T1.CapaLinId, T4.CurId FROM (((CapaLi2 T1 INNER JOIN CapaCab T2 ON T2.CapaCabId = T1.CapaCabId) INNER JOIN CapaLin T4 ON T4.CapaCabId = T1.CapaCabId AND T4.CapaLinId = T1.CapaLinId) INNER JOIN CapaCurso T3 ON T3.CurId = T4.CurId) WHERE T1.CapaCabId = :CAPACABID and T1.CapaLinId = :CAPALINID and T1.CapaIdRCD = :CAPAIDRCD ORDER BY T1.CapaCabId, T1.CapaLinId, T1.CapaIdRCD  OFFSET 0  LIMIT 1",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this, prmT004V7,1, GxCacheFrequency.OFF ,true ,false )
            ,new CursorDef("T004V8", "SELECT CapaCabId, CapaLinId, CapaIdRCD FROM CapaLi2 WHERE CapaCabId = :CAPACABID AND CapaLinId = :CAPALINID AND CapaIdRCD = :CAPAIDRCD  ORDER BY CapaCabId, CapaLinId, CapaIdRCD  OFFSET 0  LIMIT 1",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this, prmT004V8,1, GxCacheFrequency.OFF ,true ,false )
            ,new CursorDef("T004V9", "SELECT CapaCabId, CapaLinId, CapaIdRCD FROM CapaLi2 WHERE ( CapaIdRCD > :CAPAIDRCD) and CapaCabId = :CAPACABID and CapaLinId = :CAPALINID ORDER BY CapaCabId, CapaLinId, CapaIdRCD  OFFSET 0  LIMIT 1",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this, prmT004V9,1, GxCacheFrequency.OFF ,true ,false )
            ,new CursorDef("T004V10", "SELECT CapaCabId, CapaLinId, CapaIdRCD FROM CapaLi2 WHERE ( CapaIdRCD < :CAPAIDRCD) and CapaCabId = :CAPACABID and CapaLinId = :CAPALINID ORDER BY CapaCabId DESC, CapaLinId DESC, CapaIdRCD DESC  OFFSET 0  LIMIT 1",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this, prmT004V10,1, GxCacheFrequency.OFF ,true ,false )
            ,new CursorDef("T004V11", "INSERT INTO CapaLi2(CapaIdRCD, CapaLinGen, CapaLinTip, Li2FecCrea, Li2FecUltM, CapaLinGDe, CapaLinAsi, Li2Origen, CapaCabId, CapaLinId) VALUES(:CAPAIDRCD, :CAPALINGEN, :CAPALINTIP, :LI2FECCREA, :LI2FECULTM, :CAPALINGDE, :CAPALINASI, :LI2ORIGEN, :CAPACABID, :CAPALINID)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this, prmT004V11)
            ,new CursorDef("T004V12", "UPDATE CapaLi2 SET CapaLinGen=:CAPALINGEN, CapaLinTip=:CAPALINTIP, Li2FecCrea=:LI2FECCREA, Li2FecUltM=:LI2FECULTM, CapaLinGDe=:CAPALINGDE, CapaLinAsi=:CAPALINASI, Li2Origen=:LI2ORIGEN  WHERE CapaCabId = :CAPACABID AND CapaLinId = :CAPALINID AND CapaIdRCD = :CAPAIDRCD", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this, prmT004V12)
            ,new CursorDef("T004V13", "DELETE FROM CapaLi2  WHERE CapaCabId = :CAPACABID AND CapaLinId = :CAPALINID AND CapaIdRCD = :CAPAIDRCD", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this, prmT004V13)
            ,new CursorDef("T004V14", "SELECT CapaCabId, CapaLinId, CapaIdRCD FROM CapaLi2 WHERE CapaCabId = :CAPACABID AND CapaLinId = :CAPALINID ORDER BY CapaCabId, CapaLinId, CapaIdRCD",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this, prmT004V14,11, GxCacheFrequency.OFF ,true ,false )
         };
      }
   }

   /// <summary>
   /// Copies the current row into the registered buffers, with columns numbered from 1. Each
   /// nullable column is followed by wasNull on the same column, which fills the matching n buffer.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Cursors 0 and 1 select the same columns, so they share one layout; for example
            // column 9, CapaCabId, lands in buf[13], which is T004V3_A1512CapaCabId for cursor 1.
            case 0 :
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 1);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(5);
               ((bool[]) buf[7])[0] = rslt.wasNull(5);
               ((string[]) buf[8])[0] = rslt.getString(6, 50);
               ((bool[]) buf[9])[0] = rslt.getBool(7);
               ((bool[]) buf[10])[0] = rslt.wasNull(7);
               ((string[]) buf[11])[0] = rslt.getString(8, 1);
               ((bool[]) buf[12])[0] = rslt.wasNull(8);
               ((long[]) buf[13])[0] = rslt.getLong(9);
               ((long[]) buf[14])[0] = rslt.getLong(10);
               return;
            case 2 :
               ((string[]) buf[0])[0] = rslt.getString(1, 100);
               return;
            case 3 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               return;
            case 4 :
               ((string[]) buf[0])[0] = rslt.getString(1, 100);
               ((bool[]) buf[1])[0] = rslt.getBool(2);
               return;
            // Layout of the joined load: the plan name and course name and CurInterno sit between
            // the row's own columns, and the course id comes last in buf[18].
            case 5 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 1);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(5);
               ((bool[]) buf[7])[0] = rslt.wasNull(5);
               ((string[]) buf[8])[0] = rslt.getString(6, 100);
               ((string[]) buf[9])[0] = rslt.getString(7, 100);
               ((bool[]) buf[10])[0] = rslt.getBool(8);
               ((string[]) buf[11])[0] = rslt.getString(9, 50);
               ((bool[]) buf[12])[0] = rslt.getBool(10);
               ((bool[]) buf[13])[0] = rslt.wasNull(10);
               ((string[]) buf[14])[0] = rslt.getString(11, 1);
               ((bool[]) buf[15])[0] = rslt.wasNull(11);
               ((long[]) buf[16])[0] = rslt.getLong(12);
               ((long[]) buf[17])[0] = rslt.getLong(13);
               ((long[]) buf[18])[0] = rslt.getLong(14);
               return;
            // Cursors 6, 7, 8 and 12 all return only the three keys, in the same order as their
            // buffer lists.
            case 6 :
            case 7 :
            case 8 :
            case 12 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               return;
      }
   }

}

}
