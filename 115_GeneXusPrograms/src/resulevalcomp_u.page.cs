/*
 * Builds and runs the compact evaluation form by competences as a web page. A request first goes
 * through PA4P2, which refuses anything without this session's cookie or with a tampered encrypted
 * query string, and reads the nine parameters by position unless execute already set them.
 * START4P2 and the Start event E134P2 then load the evaluation, the people and the competences,
 * and set what is visible or editable. On a POST, EVT4P2 copies every grid row's check boxes and
 * comment back into the competence collection before it runs the event named in _EventName.
 * Rendering goes through WB4P0, its chain of wb_table methods and sendrow_1642 for each grid row.
 * SendCloseFormHiddens writes the collection, the row count and a keyed hash of the header values,
 * so the next post can read them back.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The pieces of the compact evaluation form by competences that its other files call and that
   /// no part holds: its making and parameters (mode, evaluation, person evaluated, position,
   /// evaluator, caller, area, department, score, as resulevalext_u links to it), the start
   /// (PA4P2, START4P2 with the Start event E134P2), the event dispatch (EVT4P2), the form body
   /// (WB4P0 with its tables) and the grid's rows (sendrow_1642, sendrow_164260), and the fields.
   /// The form is plain HTML: each row posts its grade check boxes and its comment, and the
   /// buttons post their event in _EventName ("EENTER.").
   /// </summary>
   public partial class resulevalcomp_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Constructor for a page served directly. It creates its own context, which makes this page
      /// the main program (IsMain true), and it is the only constructor that sets the default
      /// theme.
      /// </summary>
      public resulevalcomp_u( )
      {
         context = new GxContext( ) ;
         // Registers the data stores in the new context. The three GetDataStore lookups below read
         // from that registry, so this call has to come first.
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Constructor for a page called from another object with that object's context. It does not
      /// call LoadDataStores, so the caller's context must already hold the three named stores, and
      /// the caller's theme is kept.
      /// </summary>
      public resulevalcomp_u( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Entry point for callers that pass the parameters directly rather than through the URL. The
      /// values go into the same AV fields that PA4P2 would otherwise fill from the query string,
      /// in the same order as GetSelfLink writes them.
      /// </summary>
      public void execute( string aP0_modo ,
                           int aP1_EvId ,
                           int aP2_EvOFunId ,
                           short aP3_EvOCarId ,
                           int aP4_EvRFunId ,
                           string aP5_llamador ,
                           short aP6_EVODcArId ,
                           short aP7_EVODcDepId ,
                           string aP8_Puntaje )
      {
         this.AV36modo = aP0_modo;
         this.AV12EvId = aP1_EvId;
         this.AV20EvOFunId = aP2_EvOFunId;
         this.AV18EvOCarId = aP3_EvOCarId;
         this.AV24EvRFunId = aP4_EvRFunId;
         this.AV50llamador = aP5_llamador;
         this.AV91EVODcArId = aP6_EVODcArId;
         this.AV90EVODcDepId = aP7_EVODcDepId;
         this.AV89Puntaje = aP8_Puntaje;
         // Setting nGotPars to 1 makes PA4P2 skip its own reading of the URL, so these passed
         // values are not overwritten by query-string parameters.
         nGotPars = 1;
         executePrivate();
      }

      void executePrivate( )
      {
         // Marks the page as dynamic before the shared webExecute path runs, so the same request
         // pipeline serves both construction routes.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the combo box and the check box objects once per page instance. The ten grade
      /// check boxes are shared by every grid row, and sendcheck_1642 renames and reuses them per
      /// row, so their Enabled and Visible settings apply to all rows alike.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavEvpermedicion = new GXCombobox();
         chkavCtlselecc_c1 = new GXCheckbox();
         chkavCtlselecc_c2 = new GXCheckbox();
         chkavCtlselecc_c3 = new GXCheckbox();
         chkavCtlselecc_c4 = new GXCheckbox();
         chkavCtlselecc_c5 = new GXCheckbox();
         chkavCtlselecc_c6 = new GXCheckbox();
         chkavCtlselecc_c7 = new GXCheckbox();
         chkavCtlselecc_c8 = new GXCheckbox();
         chkavCtlselecc_c9 = new GXCheckbox();
         chkavCtlselecc_c10 = new GXCheckbox();
         // These two check boxes sit outside the grid: the feedback box in the form and the
         // selection box in the hidden tblOcultas table.
         chkavEvfeedback = new GXCheckbox();
         chkavSelecc = new GXCheckbox();
      }

      /// <summary>
      /// Per-request driver. Objects are created and initialized only on the first call (the
      /// initialized flag), while initialize_properties runs on every request. Ajax calls skip the
      /// master page entirely; a normal request hands control to the master page, which calls back
      /// into this data area to render. cleanup runs in both cases.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
            initialized = 1;
         }
         initialize_properties( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created by name at run time, and setDataArea ties this page to it
            // as its content. The master page's webExecute then drives the RenderHtml methods
            // below.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         // Runs whether or not the master page rendered, so per-request resources are released on
         // Ajax calls as well.
         cleanup();
      }

      /// <summary>
      /// PA4P2 always runs. START4P2 runs only on a normal request with no error. The return value
      /// is 1 for an Ajax call and 0 otherwise, so a refused URL (GxWebError 1 after the 403) still
      /// returns 0 but skips START4P2.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA4P2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START4P2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, an optional BASE element and the styles, then opens the body and the
      /// MAINFORM form. The form posts back to GetSelfLink, so the encrypted parameters come back
      /// with every post. The three empty hidden fields are filled by the client before posting and
      /// read by EVT4P2.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            // Only written when a dynamic URL was set; with an empty sDynURL no BASE element is
            // emitted.
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // When nGXWrapped is 1 the page writes its own head (WB4P0 calls this method itself), and
         // the master page's styles are left out.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.CloseHtmlHeader( ) ;
         // data-HasEnter is true to match HasEnterEvent, so pressing Enter posts the ENTER event
         // handled by E114P2.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Body colours come from the form's Backcolor and Textcolor, turned into CSS colour
         // strings.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         // The form is posted with autocomplete off and without browser validation; its action is
         // the page's own encrypted link.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Writes the body only for a normal request with no error. The wrapper div's class uses
      /// Form.Class, or "Form" when that is blank, plus "-fx"; for example a blank class gives
      /// "gx-ct-body Form-fx". WE4P2 then refreshes and draws the content.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE4P2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Closes the form in a fixed order. The hidden state from SendCloseFormHiddens comes first,
      /// then the focus control, encryption key, security token, components, server commands and
      /// state, all inside the form so they are posted. The scripts are included after the form is
      /// closed.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// The platform's event hook simply forwards to EVT4P2, which both reads the posted grid
      /// values and runs the named event.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT4P2( ) ;
      }

      /// <summary>
      /// Always true: the form has an Enter event, matching data-HasEnter in RenderHtmlOpenForm.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>The page's own URL with its parameters, so that its post keeps them.</summary>
      public override String GetSelfLink( )
      {
         // The key is the session cookie decrypted with the server key, the same key PA4P2 uses to
         // decrypt. A link built here is therefore valid only for the session that built it.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Parameters follow the program name, separated by commas, in the order PA4P2 reads them.
         // Numbers are left-trimmed to widths 8, 9 and 4. For example, mode "DSP" and evaluation
         // 12 begin "resulevalcomp_u.aspxDSP,12,".
         GXEncryptionTmp = "resulevalcomp_u.aspx"+UrlEncode(StringUtil.RTrim(AV36modo)) + "," + UrlEncode(StringUtil.LTrimStr(AV12EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV20EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV18EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV24EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV50llamador)) + "," + UrlEncode(StringUtil.LTrimStr(AV91EVODcArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV90EVODcDepId,4,0)) + "," + UrlEncode(StringUtil.RTrim(AV89Puntaje));
         // A 6-character checksum of the plain text is appended before encryption; PA4P2
         // recomputes it over everything but the last 6 characters and refuses the request on a
         // mismatch.
         return formatLink("resulevalcomp_u.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      /// <summary>
      /// Program name returned to the platform; it matches the "ResulEvalComp_U" used in help file
      /// names and in the hash salt.
      /// </summary>
      public override String GetPgmname( )
      {
         return "ResulEvalComp_U" ;
      }

      /// <summary>
      /// Description text, also written as the page's meta description by START4P2 on non-SPA
      /// requests.
      /// </summary>
      public override String GetPgmdesc( )
      {
         return "Formulario de evaluación compacto" ;
      }

      /// <summary>
      /// Reads the parameters of the (encrypted) URL by position, as resulevalext_u's PA4O2 reads
      /// its own: mode, evaluation, person evaluated, position, evaluator, caller, area,
      /// department and score; a URL that is not this session's, or no session, is refused (403).
      /// </summary>
      protected void PA4P2( )
      {
         // nDonePA makes the whole body run once per page instance, even when PA4P2 is reached
         // more than once in a request.
         if ( nDonePA == 0 )
         {
            // The key is derived before the cookie is checked, so with no cookie it is derived
            // from an empty value, but the error set just below stops every use of it.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // No session cookie means a 403 page is written and GxWebError is set to 1. That
            // blocks the query decryption, the parameter reading and, in ExecuteStartEvent,
            // START4P2.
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
            // The query string is only decrypted when it is present, no error has been set yet,
            // and the request is not an Ajax call.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // Two checks must both pass: the last 6 characters must equal the checksum of the
               // rest, and the text must start with "resulevalcomp_u.aspx" (Substring is 1-based
               // here). A link built for another program, or under another session key, fails one
               // of them.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "resulevalcomp_u.aspx")), "resulevalcomp_u.aspx") == 0 ) )
               {
                  // Keeps only the text between the 20-character program name and the 6-character
                  // checksum. For example, a 60-character decrypted string gives a 54-character
                  // Left and then its last 34 characters, the comma-separated parameters.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "resulevalcomp_u.aspx")))) ;
               }
               else
               {
                  // A failed check gets the same 403 response as a missing cookie, and GxWebError
                  // again blocks reading parameters.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            // Runs only when execute has not already supplied the values (nGotPars 0) and no 403
            // was sent; it sets nGotPars so this happens once.
            if ( ( nGotPars == 0 ) && ( GxWebError == 0 ) )
            {
               // The mode is read as the first parameter; the others are read by name, and each is
               // published with AssignAttri so the client keeps the same value.
               gxfirstwebparm = GetFirstPar( "modo");
               AV36modo = gxfirstwebparm;
               AssignAttri("", false, "AV36modo", AV36modo);
               // Numeric parameters are parsed with "." as the decimal separator and cast to the
               // field's type: int for the evaluation and people, short for position, area and
               // department.
               AV12EvId = (int)(NumberUtil.Val( GetPar( "EvId"), "."));
               AssignAttri("", false, "AV12EvId", StringUtil.LTrimStr( (decimal)(AV12EvId), 8, 0));
               AV20EvOFunId = (int)(NumberUtil.Val( GetPar( "EvOFunId"), "."));
               AssignAttri("", false, "AV20EvOFunId", StringUtil.LTrimStr( (decimal)(AV20EvOFunId), 9, 0));
               AV18EvOCarId = (short)(NumberUtil.Val( GetPar( "EvOCarId"), "."));
               AssignAttri("", false, "AV18EvOCarId", StringUtil.LTrimStr( (decimal)(AV18EvOCarId), 4, 0));
               AV24EvRFunId = (int)(NumberUtil.Val( GetPar( "EvRFunId"), "."));
               AssignAttri("", false, "AV24EvRFunId", StringUtil.LTrimStr( (decimal)(AV24EvRFunId), 9, 0));
               AV50llamador = GetPar( "llamador");
               AssignAttri("", false, "AV50llamador", AV50llamador);
               AV91EVODcArId = (short)(NumberUtil.Val( GetPar( "EVODcArId"), "."));
               AssignAttri("", false, "AV91EVODcArId", StringUtil.LTrimStr( (decimal)(AV91EVODcArId), 4, 0));
               AV90EVODcDepId = (short)(NumberUtil.Val( GetPar( "EVODcDepId"), "."));
               AssignAttri("", false, "AV90EVODcDepId", StringUtil.LTrimStr( (decimal)(AV90EVODcDepId), 4, 0));
               AV89Puntaje = GetPar( "Puntaje");
               AssignAttri("", false, "AV89Puntaje", AV89Puntaje);
               nGotPars = 1;
            }
            // Controls are initialized after the parameters are known, and nDonePA is set last, so
            // a 403 response still marks PA4P2 as done.
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Resets the render and event flags before start-up. wbLoad false makes the next WB4P0 call
      /// write the whole form instead of only walking its tables.
      /// </summary>
      protected void START4P2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // The meta description is only added on a full page load, not on SPA navigation.
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Formulario de evaluación compacto", 0) ;
         }
         // Clears the redirect location, the user-return flag, the handled flag and the error
         // flag, so STRUP4P0 and the later events start from a clean state.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP4P0( ) ;
      }

      /// <summary>
      /// Start-up before events, in that order, so that the controls are set up before EVT4P2 reads
      /// the posted values into them.
      /// </summary>
      protected void WS4P2( )
      {
         START4P2( ) ;
         EVT4P2( ) ;
      }

      /// <summary>
      /// Runs the event that the post names in _EventName: "E" + event + ".", and a grid row's
      /// event with the row's index after it ("ECTLCOEGRADO_C1.CLICK.0002"). Before any event, the
      /// rows' posted values (each grade's check box and the comment) are read into the list of
      /// competences, so that the event sees the grades as the browser left them.
      /// </summary>
      protected void EVT4P2( )
      {
         // Only a POST with no earlier error reads values or runs events; a plain GET just renders
         // the form.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( GxWebError == 0 ) )
         {
            // nRC_GXsfl_164 is the row count that SendCloseFormHiddens wrote on the previous
            // render. Rows are numbered from 1, so the loop increments before using the index.
            nGXsfl_164_fel_idx = 0;
            while ( nGXsfl_164_fel_idx < nRC_GXsfl_164 )
            {
               nGXsfl_164_fel_idx = (int)(nGXsfl_164_fel_idx+1);
               // Row numbers are zero-padded to 4 digits (row 2 becomes "0002");
               // SubsflControlProps_fel_1642 uses that suffix to name the row's controls, so
               // cgiGet reads the right row.
               sGXsfl_164_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_164_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_1642( ) ;
               AV99GXV1 = nGXsfl_164_fel_idx;
               // A posted row with no matching item is ignored. For example, 5 posted rows with 3
               // items in the collection update items 1 to 3 and drop rows 4 and 5.
               if ( ( AV32SDTResEval2.Count >= AV99GXV1 ) && ( AV99GXV1 > 0 ) )
               {
                  // CurrentItem points at the row's item, and the ten grade flags and the comment
                  // are overwritten from the post. A check box missing from the post is read as an
                  // empty value and converted by StrToBool.
                  AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
                  ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Selecc_c1 = StringUtil.StrToBool( cgiGet( chkavCtlselecc_c1_Internalname));
                  ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Selecc_c2 = StringUtil.StrToBool( cgiGet( chkavCtlselecc_c2_Internalname));
                  ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Selecc_c3 = StringUtil.StrToBool( cgiGet( chkavCtlselecc_c3_Internalname));
                  ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Selecc_c4 = StringUtil.StrToBool( cgiGet( chkavCtlselecc_c4_Internalname));
                  ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Selecc_c5 = StringUtil.StrToBool( cgiGet( chkavCtlselecc_c5_Internalname));
                  ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Selecc_c6 = StringUtil.StrToBool( cgiGet( chkavCtlselecc_c6_Internalname));
                  ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Selecc_c7 = StringUtil.StrToBool( cgiGet( chkavCtlselecc_c7_Internalname));
                  ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Selecc_c8 = StringUtil.StrToBool( cgiGet( chkavCtlselecc_c8_Internalname));
                  ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Selecc_c9 = StringUtil.StrToBool( cgiGet( chkavCtlselecc_c9_Internalname));
                  ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Selecc_c10 = StringUtil.StrToBool( cgiGet( chkavCtlselecc_c10_Internalname));
                  ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Evingcomentario = cgiGet( edtavCtlevingcomentario_Internalname);
               }
            }
            // After the loop the row index goes back to 1, so an event without a row suffix is
            // handled with row 1's control names.
            nGXsfl_164_idx = 1;
            sGXsfl_164_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_164_idx), 4, 0), 4, "0");
            SubsflControlProps_1642( ) ;
            // Events are skipped when a redirect is pending, the user has already returned, or an
            // error has been flagged.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // The event name must be longer than 2 characters and start with "E"; anything else
               // runs no event.
               if ( ( StringUtil.Len( sEvt) > 2 ) && ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") == 0 ) )
               {
                  // Drops the leading "E", so "EENTER." becomes "ENTER." (Substring is 1-based
                  // from position 2).
                  sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-1);
                  sEvtType = "";
                  // A grid row's event ends with the row's index: ".0002".
                  if ( ( StringUtil.Len( sEvt) > 5 ) && ( StringUtil.StrCmp(StringUtil.Substring( sEvt, StringUtil.Len( sEvt)-4, 1), ".") == 0 ) && ( NumberUtil.Val( StringUtil.Right( sEvt, 4), ".") > 0 ) )
                  {
                     // For "CTLCOEGRADO_C1.CLICK.0002", sEvtType becomes "0002", sEvt becomes
                     // "CTLCOEGRADO_C1.CLICK", and the row index becomes 2 with row 2's control
                     // names. A suffix of "0000" fails the greater-than-zero test and is not
                     // treated as a row.
                     sEvtType = StringUtil.Right( sEvt, 4);
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-5));
                     nGXsfl_164_idx = (int)(NumberUtil.Val( sEvtType, "."));
                     sGXsfl_164_idx = sEvtType;
                     SubsflControlProps_1642( ) ;
                  }
                  else if ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 )
                  {
                     // A plain event keeps its trailing dot until here: "ENTER." becomes "ENTER".
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  }
                  // The event is marked as handled before dispatch, and dynload_actions runs
                  // before any handler.
                  context.wbHandled = 1;
                  dynload_actions( ) ;
                  // Exact, case-sensitive comparisons. User events carry their quotes (for example
                  // "'BTN_DSET'"), and a name that matches nothing runs no handler.
                  if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                  {
                     /* Execute user event: Enter */
                     E114P2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'BTN_DSET'") == 0 )
                  {
                     /* Execute user event: 'Btn_dset' */
                     E124P2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'ELEGIRFUNCIONARIOA'") == 0 )
                  {
                     /* Execute user event: 'ElegirFuncionarioA' */
                     E164P2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'CLICKC1'") == 0 )
                  {
                     // CLICKC1 to CLICKC10 each run their own handler, E174P2 to E264P2, one per
                     // grade column.
                     E174P2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'CLICKC2'") == 0 )
                  {
                     E184P2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'CLICKC3'") == 0 )
                  {
                     E194P2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'CLICKC4'") == 0 )
                  {
                     E204P2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'CLICKC5'") == 0 )
                  {
                     E214P2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'CLICKC6'") == 0 )
                  {
                     E224P2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'CLICKC7'") == 0 )
                  {
                     E234P2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'CLICKC8'") == 0 )
                  {
                     E244P2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'CLICKC9'") == 0 )
                  {
                     E254P2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'CLICKC10'") == 0 )
                  {
                     E264P2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "CTLCOEGRADO_C1.CLICK") == 0 )
                  {
                     // Clicks on a grade's name inside a row; the row index taken from the suffix
                     // above is already set when the handler runs.
                     E274P2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "CTLCOEGRADO_C2.CLICK") == 0 )
                  {
                     E284P2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "CTLCOEGRADO_C3.CLICK") == 0 )
                  {
                     E294P2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "CTLCOEGRADO_C4.CLICK") == 0 )
                  {
                     E304P2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "CTLCOEGRADO_C5.CLICK") == 0 )
                  {
                     E314P2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "CTLCOEGRADO_C6.CLICK") == 0 )
                  {
                     E324P2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "CTLCOEGRADO_C7.CLICK") == 0 )
                  {
                     E334P2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "CTLCOEGRADO_C8.CLICK") == 0 )
                  {
                     E344P2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "CTLCOEGRADO_C9.CLICK") == 0 )
                  {
                     E354P2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "CTLCOEGRADO_C10.CLICK") == 0 )
                  {
                     E364P2 ();
                  }
               }
            }
         }
      }

      /// <summary>
      /// Refreshes only when no redirect is pending before or after the refresh. When the page is
      /// wrapped, it closes its own form here because the master page does not.
      /// </summary>
      protected void WE4P2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void clear_multi_value_controls( )
      {
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Its only step is to refresh GXKey from the session cookie. SendCloseFormHiddens calls it
      /// first so that the hash is encrypted with the current key.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// The state that the next post reads back: the list of competences (the SDT, as the client
      /// keeps it), the rows of the grid, the message box's settings and the hash of the
      /// evaluation's name, description and dates that STRUP4P0 checks.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // Must come before the hash is built, because it sets the GXKey used to encrypt the hash.
         send_integrity_footer_hashes( ) ;
         // The whole competence collection, with every row's grades and comments, is sent as the
         // hidden SDT "Sdtreseval2".
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtreseval2", AV32SDTResEval2);
         // Row count written with width 8 and no decimals; EVT4P2 uses it as the number of rows to
         // read back on the next post.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_164", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_164), 8, 0, ",", "")));
         // The message box's title, type, position and duration go out as hidden fields so the
         // client control can use them.
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Title", StringUtil.RTrim( Gxui_message1_Title));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Type", StringUtil.RTrim( Gxui_message1_Type));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Position", StringUtil.RTrim( Gxui_message1_Position));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Duration", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_message1_Duration), 9, 0, ",", "")));
         // A new list for each render: a fixed salt followed by the header values as displayed,
         // with dates in "99/99/99" format.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshResulEvalComp_U");
         forbiddenHiddens.Add("EvNom", StringUtil.RTrim( context.localUtil.Format( AV16EvNom, "")));
         forbiddenHiddens.Add("EvDesc", StringUtil.RTrim( context.localUtil.Format( AV8EvDesc, "")));
         forbiddenHiddens.Add("EvFecIni", context.localUtil.Format(AV11EvFecIni, "99/99/99"));
         forbiddenHiddens.Add("EvFecFin", context.localUtil.Format(AV10EvFecFin, "99/99/99"));
         forbiddenHiddens.Add("EvIngIni", context.localUtil.Format(AV14EvIngIni, "99/99/99"));
         forbiddenHiddens.Add("EvIngFin", context.localUtil.Format(AV13EvIngFin, "99/99/99"));
         // The text of the list is hashed and encrypted with the session key, so the hash is only
         // good for this session.
         hsh = GetEncryptedHash( forbiddenHiddens.ToString(), GXKey);
         GxWebStd.gx_hidden_field( context, "hsh", hsh);
      }

      /// <summary>A click's refresh of the grid: the refresh event and the rows again (drawn with the page here).</summary>
      protected void gxgrGridevresult_refresh( short AV15EvMetodo ,
                                               int AV77EVCFunId ,
                                               int AV24EvRFunId ,
                                               GXBaseCollection<SdtSDTResEvalComp_Competencias> AV32SDTResEval2 ,
                                               string AV36modo ,
                                               short AV82EvFeedback ,
                                               bool AV34selecc ,
                                               bool AV72EvComentarios ,
                                               int AV12EvId ,
                                               int AV20EvOFunId ,
                                               short AV18EvOCarId ,
                                               string AV50llamador ,
                                               string AV89Puntaje ,
                                               string AV16EvNom ,
                                               string AV8EvDesc ,
                                               DateTime AV11EvFecIni ,
                                               DateTime AV10EvFecFin ,
                                               DateTime AV14EvIngIni ,
                                               DateTime AV13EvIngFin )
      {
         // Formulas are initialized and the HTML headers set before the Refresh event E144P2 runs.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         /* Execute user event: Refresh */
         E144P2 ();
      }

      /// <summary>
      /// The Start event: as the detailed form's start (resulevalext_u's E134O2) does, it reads
      /// the session's permissions (position 112, "M", lets the results be changed), the
      /// evaluation's settings (levaluacion) and the form's header (lgeevaluado "L"), the names of
      /// the people and of the position, and loads the competences with their grades (S112). In
      /// display mode ("DSP") nothing can be changed and the buttons are hidden; the evaluation's
      /// settings hide the sections that it does not include. The links go to the detailed form,
      /// and to this one to change it ("UPD").
      /// </summary>
      protected void E134P2( )
      {
         /* Start Routine */
         returnInSub = false;
         // The hidden-values table starts hidden; AssignProp sends the changed Visible property to
         // the client as well.
         tblOcultas_Visible = 0;
         AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
         // Fills the global SDT whose Permisos string is tested by character position. Substring
         // is 1-based, so the test reads the 112th character.
         new get_sdtglobal(context ).execute( out  AV51SdtGlobal) ;
         if ( StringUtil.StrCmp(StringUtil.Substring( AV51SdtGlobal.gxTpr_Permisos, 112, 1), "M") != 0 )
         {
            // Without the "M" permission the Enter button is hidden, so no ENTER event can be
            // posted from the form.
            bttBtnenter_Visible = 0;
            AssignProp("", false, bttBtnenter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnenter_Visible), 5, 0), true);
         }
         // levaluacion fills the evaluation's settings by ref. Only the name, description, four
         // dates, method and comments flag are published to the client below; the others stay on
         // the server for the visibility checks further down.
         new levaluacion(context ).execute(  AV12EvId, ref  AV16EvNom, ref  AV8EvDesc, ref  AV11EvFecIni, ref  AV10EvFecFin, ref  AV14EvIngIni, ref  AV13EvIngFin, ref  AV15EvMetodo, ref  AV52EvIncObservaciones, ref  AV53EvIncPuntos, ref  AV54EvIncRecomendaciones, ref  AV55EvCantMaxPost, ref  AV56EEGId, ref  AV57EvObsEvaluado, ref  AV67EvFecIngDObsEv, ref  AV65EvFecIngHObsEv, ref  AV69EvAutEDFecIng, ref  AV70EvAutEHFecIng, ref  AV72EvComentarios, ref  AV60EvJuicioGlobal, ref  AV63EvFunExcelente, ref  AV85EvCNFecIni, ref  AV86EvCNFecFin, ref  AV66EvIncSeguimiento, ref  AV87EvSegFecIni, ref  AV83EvSegFecFin, ref  AV73EvPostular) ;
         AssignAttri("", false, "AV16EvNom", AV16EvNom);
         AssignAttri("", false, "AV8EvDesc", AV8EvDesc);
         AssignAttri("", false, "AV11EvFecIni", context.localUtil.Format(AV11EvFecIni, "99/99/99"));
         AssignAttri("", false, "AV10EvFecFin", context.localUtil.Format(AV10EvFecFin, "99/99/99"));
         AssignAttri("", false, "AV14EvIngIni", context.localUtil.Format(AV14EvIngIni, "99/99/99"));
         AssignAttri("", false, "AV13EvIngFin", context.localUtil.Format(AV13EvIngFin, "99/99/99"));
         AssignAttri("", false, "AV15EvMetodo", StringUtil.LTrimStr( (decimal)(AV15EvMetodo), 2, 0));
         AssignAttri("", false, "AV72EvComentarios", AV72EvComentarios);
         // Starts the edit permission at "E". lgeevaluado receives it by ref, so "E" remains only
         // if that call leaves it unchanged.
         AV79EvPermEdicion = "E";
         AssignAttri("", false, "AV79EvPermEdicion", AV79EvPermEdicion);
         // Reads the header with "L". Area, department and co-evaluator are passed by ref, so the
         // values from the URL can be replaced by the stored ones.
         new lgeevaluado(context ).execute(  "L",  AV12EvId,  AV20EvOFunId,  AV18EvOCarId,  AV24EvRFunId, ref  AV91EVODcArId, ref  AV90EVODcDepId, ref  AV77EVCFunId, ref  AV9EvFec, ref  AV25EvRObs, ref  AV21EvOObs, ref  AV37EvPuntFuertes, ref  AV38EvPuntDebiles, ref  AV39EvRecomendaciones, ref  AV59EvFundExc, ref  AV42EvCalifREval, ref  AV41EvCalifAEval, ref  AV62EvPostulado, ref  AV61EvPostFund, ref  AV64EEGId1, ref  AV68EvUltFecModEvaluado, ref  AV75EvJuiGlobal, ref  AV78EvFunPublicar, ref  AV79EvPermEdicion, ref  AV82EvFeedback, ref  AV95EvObsPostulado) ;
         AssignAttri("", false, "AV9EvFec", context.localUtil.Format(AV9EvFec, "99/99/99"));
         AssignAttri("", false, "AV77EVCFunId", StringUtil.LTrimStr( (decimal)(AV77EVCFunId), 9, 0));
         // GXt_char1 serves as a temporary for each out parameter; it is copied into the target
         // field and published after every call.
         GXt_char1 = AV19EvOFunApeNom;
         new pgetfunapenom(context ).execute(  AV20EvOFunId, out  GXt_char1) ;
         AV19EvOFunApeNom = GXt_char1;
         AssignAttri("", false, "AV19EvOFunApeNom", AV19EvOFunApeNom);
         GXt_char1 = AV23EvRFunApeNom;
         new pgetfunapenom(context ).execute(  AV24EvRFunId, out  GXt_char1) ;
         AV23EvRFunApeNom = GXt_char1;
         AssignAttri("", false, "AV23EvRFunApeNom", AV23EvRFunApeNom);
         GXt_char1 = AV76EVCFunApeNom;
         new pgetfunapenom(context ).execute(  AV77EVCFunId, out  GXt_char1) ;
         AV76EVCFunApeNom = GXt_char1;
         AssignAttri("", false, "AV76EVCFunApeNom", AV76EVCFunApeNom);
         // The links to the people's records are built only when Aplicacion is "H". Each opens in
         // a new window and is encrypted with the session key and a 6-character checksum, as in
         // GetSelfLink.
         if ( StringUtil.StrCmp(AV51SdtGlobal.gxTpr_Aplicacion, "H") == 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            edtavEvofunapenom_Linktarget = "_blank";
            GXEncryptionTmp = "ficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr(AV20EvOFunId,9,0));
            edtavEvofunapenom_Link = formatLink("ficfuncional.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            edtavEvrfunapenom_Linktarget = "_blank";
            GXEncryptionTmp = "ficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr(AV24EvRFunId,9,0));
            edtavEvrfunapenom_Link = formatLink("ficfuncional.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            edtavEvcfunapenom_Linktarget = "_blank";
            GXEncryptionTmp = "ficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr(AV77EVCFunId,9,0));
            edtavEvcfunapenom_Link = formatLink("ficfuncional.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         }
         GXt_char1 = AV17EvOCarDesc1;
         new pgetcardesc1(context ).execute(  AV18EvOCarId, out  GXt_char1) ;
         AV17EvOCarDesc1 = GXt_char1;
         AssignAttri("", false, "AV17EvOCarDesc1", AV17EvOCarDesc1);
         // The modify icon is hidden when the caller is "C", whatever the permission, or when the
         // 112th permission character is not "M"; for example, caller "C" with "M" still hides it.
         if ( ( StringUtil.StrCmp(AV50llamador, "C") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV51SdtGlobal.gxTpr_Permisos, 112, 1), "M") != 0 ) )
         {
            imgImgmodificar_Visible = 0;
         }
         else
         {
            imgImgmodificar_Visible = 1;
         }
         // S112 loads the competences. If it sets returnInSub, the start routine stops here, and
         // the mode, visibility and link settings below are not applied.
         S112 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV36modo, "DSP") == 0 )
         {
            // Disables the editable header fields, the feedback check box, the comment and all ten
            // shared grade check boxes, so every grid row is read-only. The button table is hidden
            // as well.
            edtavEvfec_Enabled = 0;
            edtavEvrobs_Enabled = 0;
            edtavEvpuntfuertes_Enabled = 0;
            edtavEvpuntdebiles_Enabled = 0;
            edtavEvoobs_Enabled = 0;
            chkavEvfeedback.Enabled = 0;
            edtavCtlevingcomentario_Enabled = 0;
            chkavCtlselecc_c1.Enabled = 0;
            chkavCtlselecc_c2.Enabled = 0;
            chkavCtlselecc_c3.Enabled = 0;
            chkavCtlselecc_c4.Enabled = 0;
            chkavCtlselecc_c5.Enabled = 0;
            chkavCtlselecc_c6.Enabled = 0;
            chkavCtlselecc_c7.Enabled = 0;
            chkavCtlselecc_c8.Enabled = 0;
            chkavCtlselecc_c9.Enabled = 0;
            chkavCtlselecc_c10.Enabled = 0;
            tblTblbotones_Visible = 0;
         }
         // When the evaluated person has entered observations (value 1), table 11 is shown, but
         // the field is disabled even outside "DSP".
         if ( AV57EvObsEvaluado == 1 )
         {
            tblTable11_Visible = 1;
            edtavEvoobs_Enabled = 0;
         }
         else
         {
            tblTable11_Visible = 0;
         }
         // Each include flag at 0 hides its own section: observations with the last-change date,
         // strengths and weaknesses, recommendations, and follow-up. Other values leave them
         // shown.
         if ( AV52EvIncObservaciones == 0 )
         {
            lblTextblockevrobs_Visible = 0;
            edtavEvrobs_Visible = 0;
            lblTextblockevultfecmodevaluado_Visible = 0;
            edtavEvultfecmodevaluado_Visible = 0;
         }
         if ( AV53EvIncPuntos == 0 )
         {
            lblTextblockevpuntosfuertes_Visible = 0;
            lblTextblockevpuntosdebiles_Visible = 0;
            edtavEvpuntdebiles_Visible = 0;
            edtavEvpuntfuertes_Visible = 0;
         }
         if ( AV54EvIncRecomendaciones == 0 )
         {
            lblTextblockevrecomendaciones_Visible = 0;
            tblTablerecomendaciones_Visible = 0;
         }
         if ( AV66EvIncSeguimiento == 0 )
         {
            lblTextblockevseguimiento_Visible = 0;
            tblTableseguimiento_Visible = 0;
         }
         // Feedback is hidden when the evaluated person and the evaluator are the same person, or
         // when recommendations are not included (any value but 1). For example, two different
         // people with recommendations at 0 still hide it.
         if ( AV20EvOFunId == AV24EvRFunId )
         {
            chkavEvfeedback.Visible = 0;
         }
         else if ( AV54EvIncRecomendaciones != 1 )
         {
            chkavEvfeedback.Visible = 0;
         }
         // The comments label and each row's comment field follow the evaluation's comments flag.
         lblTbcomentarios_Visible = (AV72EvComentarios ? 1 : 0);
         edtavCtlevingcomentario_Visible = (AV72EvComentarios ? 1 : 0);
         // Both links carry the same nine parameters. The detailed form keeps the current mode,
         // while the modify link always passes "UPD" to this same page.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "resulevalext_u.aspx"+UrlEncode(StringUtil.RTrim(AV36modo))+","+UrlEncode(StringUtil.LTrimStr(AV12EvId,8,0))+","+UrlEncode(StringUtil.LTrimStr(AV20EvOFunId,9,0))+","+UrlEncode(StringUtil.LTrimStr(AV18EvOCarId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV24EvRFunId,9,0))+","+UrlEncode(StringUtil.RTrim(AV50llamador))+","+UrlEncode(StringUtil.LTrimStr(AV91EVODcArId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV90EVODcDepId,4,0))+","+UrlEncode(StringUtil.RTrim(AV89Puntaje));
         imgImgdetallado_Link = formatLink("resulevalext_u.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         GXEncryptionTmp = "resulevalcomp_u.aspx"+UrlEncode(StringUtil.RTrim("UPD"))+","+UrlEncode(StringUtil.LTrimStr(AV12EvId,8,0))+","+UrlEncode(StringUtil.LTrimStr(AV20EvOFunId,9,0))+","+UrlEncode(StringUtil.LTrimStr(AV18EvOCarId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV24EvRFunId,9,0))+","+UrlEncode(StringUtil.RTrim(AV50llamador))+","+UrlEncode(StringUtil.LTrimStr(AV91EVODcArId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV90EVODcDepId,4,0))+","+UrlEncode(StringUtil.RTrim(AV89Puntaje));
         imgImgmodificar_Link = formatLink("resulevalcomp_u.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
      }

      /// <summary>
      /// A row of the grid: the competence (name, id, description) and its scale's grades in
      /// columns 1 to 4 (each a table holding the grade's name and its check box); the row goes on
      /// in sendrow_164230 and the following pieces.
      /// </summary>
      protected void sendrow_1642( )
      {
         // Control names are set for the current row index first. WB4P0 then runs, and after the
         // first call it only walks the tables without writing.
         SubsflControlProps_1642( ) ;
         WB4P0( ) ;
         GridevresultRow = GXWebRow.GetNew(context,GridevresultContainer);
         // Rows alternate classes by index: row 2 gets the grid class plus "Even", row 3 plus
         // "Odd".
         subGridevresult_Linesclass = subGridevresult_Class+((nGXsfl_164_idx % 2 == 0) ? "Even" : "Odd");
         // The row's tr element is only written when the grid is wrapped; otherwise the row
         // properties alone describe it.
         if ( GridevresultContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGridevresult_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_164_idx+"\">") ;
         }
         GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","","Table"});
         // Every nested table's id gets the row suffix, for example table 10 plus "_0002", so ids
         // stay unique across rows.
         GridevresultRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(string)(tblTable10_Internalname+"_"+sGXsfl_164_idx),(short)1,"Table","","","","","","",(short)1,(short)2,"","","","px","px",""});
         GridevresultRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"","",""});
         GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","","Table"});
         ROClassString = "Attribute";
         // Every value comes from collection item AV99GXV1, so the caller must set that index to
         // the item for this row before calling. The name is shown in bold 12-point Arial.
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcocnom_Internalname,StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Cocnom),"","","'',false,''","","","","",edtavCtlcocnom_Jsonclick,(short)0,"Attribute","font-family:'Arial'; font-size:12.0pt; font-weight:bold; font-style:normal;",ROClassString,"","",(short)1,(int)edtavCtlcocnom_Enabled,(short)0,"text","",(short)50,"chr",(short)1,"row",(short)50,(short)0,(short)0,(short)164,(short)1,(short)-1,(short)-1,true,"","left",true,""});
         ROClassString = "Attribute";
         // The competence id is written right-aligned with width 8 and no decimals; its visibility
         // comes from edtavCtlcocid_Visible.
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcocid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Cocid), 8, 0, ",", "")),"","","'',false,''","","","","",edtavCtlcocid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(int)edtavCtlcocid_Visible,(int)edtavCtlcocid_Enabled,(short)0,"text","1",(short)8,"chr",(short)1,"row",(short)8,(short)0,(short)0,(short)164,(short)1,(short)-1,(short)0,true,"","right",false,""});
         if ( GridevresultContainer.GetWrapped() == 1 )
         {
            GridevresultContainer.CloseTag("cell");
         }
         if ( GridevresultContainer.GetWrapped() == 1 )
         {
            GridevresultContainer.CloseTag("row");
         }
         GridevresultRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"","",""});
         GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","","Table"});
         ClassString = "Attribute";
         StyleString = "";
         // The description is a 4-row, 80-column text area limited to 2000 characters.
         GridevresultRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcocdes_Internalname,StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Cocdes),"","",(short)0,(short)1,(int)edtavCtlcocdes_Enabled,(short)0,(short)80,"chr",(short)4,"row",StyleString,ClassString,"","","2000",(short)-1,(short)0,"","",(short)-1,true,"","'',false,''",(short)0});
         if ( GridevresultContainer.GetWrapped() == 1 )
         {
            GridevresultContainer.CloseTag("cell");
         }
         if ( GridevresultContainer.GetWrapped() == 1 )
         {
            GridevresultContainer.CloseTag("row");
         }
         GridevresultRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"","",""});
         GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","","Table"});
         GridevresultRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(string)(tblTable6_Internalname+"_"+sGXsfl_164_idx),(short)1,"Table","","","","","","",(short)1,(short)2,"","","","px","px",""});
         GridevresultRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"","",""});
         GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","","Table"});
         // Grade column 1's table takes its visibility from tblTblcol1_Visible; the other columns
         // use their own flags.
         GridevresultRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(string)(tblTblcol1_Internalname+"_"+sGXsfl_164_idx),(int)(tblTblcol1_Visible),"Table","","","","","","",(short)1,(short)2,"","","","px","px",""});
         GridevresultRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"","",""});
         GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {""," style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;width:80px")+"\"","Table"});
         ROClassString = "";
         // The grade's name raises "ECTLCOEGRADO_C1.CLICK." plus the row index, for example
         // "ECTLCOEGRADO_C1.CLICK.0003" in row 3, which is the form EVT4P2 splits into the event
         // and the row.
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcoegrado_c1_Internalname,StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Coegrado_c1),""," ","'',false,'ECTLCOEGRADO_C1.CLICK."+sGXsfl_164_idx+"'","","","","",edtavCtlcoegrado_c1_Jsonclick,(short)5,"","font-family:'Arial'; font-size:9.0pt; font-weight:bold; font-style:normal; color:#6495ED;",ROClassString,"","",(short)1,(int)edtavCtlcoegrado_c1_Enabled,(short)0,"text","",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)164,(short)0,(short)-1,(short)-1,true,"","left",true,""});
         // Writes grade 1's check box, named "CTLSELECC_C1_" plus the row index, checked from the
         // item's Selecc_c1 flag.
         sendcheck_1642( chkavCtlselecc_c1, chkavCtlselecc_c1_Internalname, "CTLSELECC_C1_", ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Selecc_c1) ;
         GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"",StyleString,"Table"});
         GridevresultRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(string)(tblTblcol2_Internalname+"_"+sGXsfl_164_idx),(int)(tblTblcol2_Visible),"Table","","","","","","",(short)1,(short)2,"","","","px","px",""});
         GridevresultRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"","",""});
         GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {""," style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;width:80px")+"\"","Table"});
         // The row is written in a chain of methods; the columns that follow are written by
         // sendrow_164230.
         sendrow_164230( ) ;
      }

      /// <summary>Columns 5 to 8 of the row (the grade's name and its check box); column 8's check box follows in sendrow_164290.</summary>
      protected void sendrow_164260( )
      {
         ROClassString = "";
         // Grade 5 follows the same pattern as grade 1: a click event with the row suffix, then
         // the check box from Selecc_c5.
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcoegrado_c5_Internalname,StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Coegrado_c5),""," ","'',false,'ECTLCOEGRADO_C5.CLICK."+sGXsfl_164_idx+"'","","","","",edtavCtlcoegrado_c5_Jsonclick,(short)5,"","font-family:'Arial'; font-size:9.0pt; font-weight:bold; font-style:normal; color:#6495ED;",ROClassString,"","",(short)1,(int)edtavCtlcoegrado_c5_Enabled,(short)0,"text","",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)164,(short)0,(short)-1,(short)-1,true,"","left",true,""});
         sendcheck_1642( chkavCtlselecc_c5, chkavCtlselecc_c5_Internalname, "CTLSELECC_C5_", ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Selecc_c5) ;
         // Each sendcolumn_1642 call opens the next grade's cell and table, with that column's own
         // visibility flag.
         sendcolumn_1642( tblTblcol6_Internalname, tblTblcol6_Visible) ;
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcoegrado_c6_Internalname,StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Coegrado_c6),""," ","'',false,'ECTLCOEGRADO_C6.CLICK."+sGXsfl_164_idx+"'","","","","",edtavCtlcoegrado_c6_Jsonclick,(short)5,"","font-family:'Arial'; font-size:9.0pt; font-weight:bold; font-style:normal; color:#6495ED;",ROClassString,"","",(short)1,(int)edtavCtlcoegrado_c6_Enabled,(short)0,"text","",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)164,(short)0,(short)-1,(short)-1,true,"","left",true,""});
         sendcheck_1642( chkavCtlselecc_c6, chkavCtlselecc_c6_Internalname, "CTLSELECC_C6_", ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Selecc_c6) ;
         sendcolumn_1642( tblTblcol7_Internalname, tblTblcol7_Visible) ;
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcoegrado_c7_Internalname,StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Coegrado_c7),""," ","'',false,'ECTLCOEGRADO_C7.CLICK."+sGXsfl_164_idx+"'","","","","",edtavCtlcoegrado_c7_Jsonclick,(short)5,"","font-family:'Arial'; font-size:9.0pt; font-weight:bold; font-style:normal; color:#6495ED;",ROClassString,"","",(short)1,(int)edtavCtlcoegrado_c7_Enabled,(short)0,"text","",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)164,(short)0,(short)-1,(short)-1,true,"","left",true,""});
         sendcheck_1642( chkavCtlselecc_c7, chkavCtlselecc_c7_Internalname, "CTLSELECC_C7_", ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Selecc_c7) ;
         sendcolumn_1642( tblTblcol8_Internalname, tblTblcol8_Visible) ;
         // Column 8's table is already open; its name and check box are written by sendrow_164290.
         sendrow_164290( ) ;
      }

      /// <summary>A grade's check box in its own row under the grade's name, closing the grade's table and cell.</summary>
      protected void sendcheck_1642( GXCheckbox chkavCtlselecc ,
                                     string sCtrlName ,
                                     string sNamePrefix ,
                                     bool bSelecc )
      {
         // In wrapped mode, closes the cell and row that hold the grade's name, so the check box
         // goes in a row of its own.
         if ( GridevresultContainer.GetWrapped() == 1 )
         {
            GridevresultContainer.CloseTag("cell");
            GridevresultContainer.CloseTag("row");
         }
         GridevresultRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"",""," "});
         GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {""," style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center")+"\"","Table"});
         ClassString = "AttributeCheckBox";
         StyleString = "";
         // The shared check box is renamed per row, for example prefix "CTLSELECC_C5_" in row 4
         // gives "CTLSELECC_C5_0004", which is the name EVT4P2 reads back.
         GXCCtl = sNamePrefix + sGXsfl_164_idx;
         chkavCtlselecc.Name = GXCCtl;
         chkavCtlselecc.WebTags = "";
         chkavCtlselecc.Caption = "";
         chkavCtlselecc.CheckedValue = "false";
         // The checked state comes from the item's flag, while Visible and Enabled come from the
         // shared control. E134P2's disabling in "DSP" mode therefore reaches every row.
         GridevresultRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {sCtrlName,StringUtil.BoolToStr( bSelecc),"","",chkavCtlselecc.Visible,chkavCtlselecc.Enabled,"true","",StyleString,ClassString,"","",""});
         // Closes the check box's cell and row, the grade's table and the column's cell, so the
         // next column starts with a fresh cell.
         if ( GridevresultContainer.GetWrapped() == 1 )
         {
            GridevresultContainer.CloseTag("cell");
            GridevresultContainer.CloseTag("row");
            GridevresultContainer.CloseTag("table");
            GridevresultContainer.CloseTag("cell");
         }
      }

      /// <summary>The next grade's column: a cell holding the grade's table (hidden past the scale's grades).</summary>
      protected void sendcolumn_1642( string sTableName ,
                                      int nVisible )
      {
         // The cell uses whatever StyleString the last writer left, which sendcheck_1642 resets to
         // empty. After it come a row-suffixed table with the given visibility and a centred,
         // 80-pixel cell that the caller fills with the grade's name.
         GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"",StyleString,"Table"});
         GridevresultRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(string)(sTableName+"_"+sGXsfl_164_idx),(int)(nVisible),"Table","","","","","","",(short)1,(short)2,"","","","px","px",""});
         GridevresultRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"",""," "});
         GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {""," style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;width:80px")+"\"","Table"});
      }

      /// <summary>
      /// Writes the form body. The first call writes everything up to the grid's rows (the rows
      /// follow from sendrow_1642); later calls pass through the tables without writing, and the
      /// one with wbEnd 164, after the last row, closes the grid and writes the rest
      /// (wb_table8_28_4P2e and what follows it).
      /// </summary>
      protected void WB4P0( )
      {
         // On Ajax requests output is disabled, so walking the tables writes nothing.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only after START4P2. The first call writes the form, and setting wbLoad
         // afterwards makes every later call pass false down the chain.
         if ( ! wbLoad )
         {
            // A wrapped page writes its own head and opens its own form here, since no master page
            // does it.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            wb_table1_2_4P2( true) ;
         }
         else
         {
            wb_table1_2_4P2( false) ;
         }
         wbLoad = true;
      }

      /// <summary>The outer table: the title and the icons (wb_table5_11, wb_table6_17), then the form (wb_table7_25).</summary>
      protected void wb_table1_2_4P2( bool wbgen )
      {
         // With wbgen false nothing is written, but the chain is still followed, so the ending
         // methods are reached on every call.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "TableContentSize", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table5_11_4P2( true) ;
         }
         else
         {
            wb_table5_11_4P2( false) ;
         }
      }

      /// <summary>
      /// Closes the title's cell, then opens the row and cell for the icons table.
      /// </summary>
      protected void wb_table5_11_4P2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table6_17_4P2( true) ;
         }
         else
         {
            wb_table6_17_4P2( false) ;
         }
      }

      /// <summary>
      /// Closes the icons' cell, then opens the row and cell that hold the form's table.
      /// </summary>
      protected void wb_table6_17_4P2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table7_25_4P2( true) ;
         }
         else
         {
            wb_table7_25_4P2( false) ;
         }
      }

      /// <summary>The form's table: its header (wb_table8_28), the grid, the observations and the buttons.</summary>
      protected void wb_table7_25_4P2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Opens the bordered table that contains the whole form, with the header first.
            GxWebStd.gx_table_start( context, tblTableborde_Internalname, tblTableborde_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table8_28_4P2( true) ;
         }
         else
         {
            wb_table8_28_4P2( false) ;
         }
      }

      /// <summary>After the form's table: the hidden values (tblOcultas), and the end of the outer table.</summary>
      protected void wb_table7_25_4P2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            sStyleString = "";
            // The table is hidden through CSS display:none when its flag is 0, as E134P2 sets it;
            // its controls are still written into the form and posted.
            if ( tblOcultas_Visible == 0 )
            {
               sStyleString = sStyleString + "display:none;";
            }
            GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr class='Table'><td class='Table'>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavSelecc_Internalname, StringUtil.BoolToStr( AV34selecc), "", "", 1, 1, "true", "", "", "AttributeCheckBox", "", "", "");
            // The column number is shown with the picture "Z9" (2 digits, blank when zero) and
            // stored without decimals.
            GxWebStd.gx_single_line_edit( context, edtavColumna_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28columna), 2, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV28columna), "Z9")), "", "'',false,''", "", "", "", "", edtavColumna_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalComp_U.htm");
            // The grade is written with 2 decimals and "." as the separator; for example 12.5
            // shows as "12.50" under the picture "ZZZ9.99".
            GxWebStd.gx_single_line_edit( context, edtavEvcalifaeval_Internalname, StringUtil.LTrim( StringUtil.NToC( AV41EvCalifAEval, 7, 2, ".", "")), StringUtil.LTrim( context.localUtil.Format( AV41EvCalifAEval, "ZZZ9.99")), "", "'',false,''", "", "", "", "", edtavEvcalifaeval_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalComp_U.htm");
            // A whole number of up to 3 digits, shown with the picture "ZZ9".
            GxWebStd.gx_single_line_edit( context, edtavEvcalifreval_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42EvCalifREval), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV42EvCalifREval), "ZZ9")), "", "'',false,''", "", "", "", "", edtavEvcalifreval_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalComp_U.htm");
            // Closes the hidden table, then the outer table's last cell, row, body and table.
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
         }
      }

      /// <summary>
      /// The header: the evaluation, its description, the period evaluated and the period of entry,
      /// the photo, the person evaluated with the position, the evaluator, the co-evaluator with
      /// his permission to change the form, the evaluation's date and the score.
      /// </summary>
      protected void wb_table8_28_4P2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            // The first label opens the table's first row; each later wb_line_4P2 call closes the
            // row before it.
            wb_line_4P2( lblTextblockevnom_Internalname, "Evaluación", 1) ;
            GxWebStd.gx_single_line_edit( context, edtavEvnom_Internalname, StringUtil.RTrim( AV16EvNom), StringUtil.RTrim( context.localUtil.Format( AV16EvNom, "")), "", "'',false,''", "", "", "", "", edtavEvnom_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvnom_Enabled, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ResulEvalComp_U.htm");
            wb_line_4P2( lblTextblockevnom2_Internalname, "Descripción", 1) ;
            GxWebStd.gx_single_line_edit( context, edtavEvdesc_Internalname, StringUtil.RTrim( AV8EvDesc), StringUtil.RTrim( context.localUtil.Format( AV8EvDesc, "")), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtavEvdesc_Enabled, 0, "text", "", 80, "chr", 1, "row", 250, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ResulEvalComp_U.htm");
            wb_line_4P2( lblTextblockevfecini9_Internalname, "Período evaluado", 1) ;
            // Two dates share the period's row, each with its own label and an 8-character field
            // in "99/99/99" format.
            wb_date_4P2( lblTextblockevfecfin2_Internalname, "Desde", edtavEvfecini_Internalname, AV11EvFecIni, edtavEvfecini_Enabled) ;
            wb_date_4P2( lblTextblockevfecfin_Internalname, "Hasta", edtavEvfecfin_Internalname, AV10EvFecFin, edtavEvfecfin_Enabled) ;
            wb_line_4P2( lblTextblockevingini2_Internalname, "Período de ingreso", 1) ;
            wb_date_4P2( lblTextblockevfecfin3_Internalname, "Desde", edtavEvingini_Internalname, AV14EvIngIni, edtavEvingini_Enabled) ;
            wb_date_4P2( lblTextblockevfecfin4_Internalname, "Hasta", edtavEvingfin_Internalname, AV13EvIngFin, edtavEvingfin_Enabled) ;
            // Closes the last period row and opens a row with an empty label cell for the photo.
            context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'></td><td class='Table'>") ;
            ClassString = "Image";
            StyleString = "";
            sImgUrl = imgFoto_Bitmap;
            GxWebStd.gx_bitmap( context, imgFoto_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, "", "HLP_ResulEvalComp_U.htm");
            wb_line_4P2( lblTextblockevfecini_Internalname, "Evaluado", 1) ;
            wb_name_4P2( edtavEvofunapenom_Internalname, AV19EvOFunApeNom, edtavEvofunapenom_Link, edtavEvofunapenom_Linktarget, edtavEvofunapenom_Enabled, 1) ;
            wb_line_4P2( lblTextblockevingini_Internalname, "Cargo", 1) ;
            wb_name_4P2( edtavEvocardesc1_Internalname, AV17EvOCarDesc1, "", "", edtavEvocardesc1_Enabled, 1) ;
            wb_line_4P2( lblTextblockevfecini2_Internalname, "Evaluador", 1) ;
            wb_name_4P2( edtavEvrfunapenom_Internalname, AV23EvRFunApeNom, edtavEvrfunapenom_Link, edtavEvrfunapenom_Linktarget, edtavEvrfunapenom_Enabled, 1) ;
            // The co-evaluator's label and name each have their own visibility flag, unlike the
            // rows above, which are always visible.
            wb_line_4P2( lblTextblockevcfunid_Internalname, "Coevaluador", lblTextblockevcfunid_Visible) ;
            wb_name_4P2( edtavEvcfunapenom_Internalname, AV76EVCFunApeNom, edtavEvcfunapenom_Link, edtavEvcfunapenom_Linktarget, edtavEvcfunapenom_Enabled, edtavEvcfunapenom_Visible) ;
            wb_line_4P2( lblTextblockpermedicion_Internalname, "Permiso de edición", lblTextblockpermedicion_Visible) ;
            // The edit-permission combo box shows AV79EvPermEdicion, which E134P2 starts at "E".
            GxWebStd.gx_combobox_ctrl1( context, cmbavEvpermedicion, cmbavEvpermedicion_Internalname, StringUtil.RTrim( AV79EvPermEdicion), 1, cmbavEvpermedicion_Jsonclick, 0, "'',false,''", "char", "", cmbavEvpermedicion.Visible, cmbavEvpermedicion.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_ResulEvalComp_U.htm");
            wb_line_4P2( lblTextblockevfecini3_Internalname, "Fecha de evaluación", 1) ;
            GxWebStd.gx_single_line_edit( context, edtavEvfec_Internalname, context.localUtil.Format(AV9EvFec, "99/99/99"), context.localUtil.Format( AV9EvFec, "99/99/99"), "", "'',false,''", "", "", "", "", edtavEvfec_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvfec_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalComp_U.htm");
            wb_line_4P2( lblTextblock1_Internalname, "Puntaje", 1) ;
            // The score is always read-only (enabled 0) and is shown as received in the
            // parameters.
            GxWebStd.gx_single_line_edit( context, edtavPuntaje_Internalname, StringUtil.RTrim( AV89Puntaje), StringUtil.RTrim( context.localUtil.Format( AV89Puntaje, "")), "", "'',false,''", "", "", "", "", edtavPuntaje_Jsonclick, 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ResulEvalComp_U.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // After the header table closes, the ending method continues the chain.
            wb_table8_28_4P2e( true) ;
         }
         else
         {
            wb_table8_28_4P2e( false) ;
         }
      }

      /// <summary>A row of the header with its label (the field that follows goes in the row's second cell).</summary>
      protected void wb_line_4P2( string sLabelName ,
                                  string sCaption ,
                                  int nVisible )
      {
         // Every label except the evaluation's own closes the previous row first. The evaluation's
         // label must therefore come first; for example, "Descripción" closes the row holding
         // "Evaluación".
         if ( StringUtil.StrCmp(sLabelName, lblTextblockevnom_Internalname) != 0 )
         {
            context.WriteHtmlText( "</td></tr>") ;
         }
         // Opens the row and the label cell, and leaves the second cell open for the caller's
         // field, so each call must be followed by that row's field.
         context.WriteHtmlText( "<tr class='Table'><td class='Table'>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'',false,''", "", "LabelBlack", 0, "", nVisible, 1, 0, 0, "HLP_ResulEvalComp_U.htm");
         context.WriteHtmlText( "</td><td class='Table'>") ;
      }

      /// <summary>
      /// Writes a label and a right-aligned 8-character date field in "99/99/99" format in the same
      /// cell, so two calls place "Desde" and "Hasta" side by side.
      /// </summary>
      protected void wb_date_4P2( string sLabelName ,
                                  string sCaption ,
                                  string sCtrlName ,
                                  DateTime dValue ,
                                  int nEnabled )
      {
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ResulEvalComp_U.htm");
         GxWebStd.gx_single_line_edit( context, sCtrlName, context.localUtil.Format(dValue, "99/99/99"), context.localUtil.Format( dValue, "99/99/99"), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, nEnabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalComp_U.htm");
      }

      /// <summary>
      /// A name field displayed 60 characters wide with a limit of 100. An empty link and target,
      /// as for the position, give plain text.
      /// </summary>
      protected void wb_name_4P2( string sCtrlName ,
                                  string sValue ,
                                  string sLink ,
                                  string sLinktarget ,
                                  int nEnabled ,
                                  int nVisible )
      {
         GxWebStd.gx_single_line_edit( context, sCtrlName, StringUtil.RTrim( sValue), StringUtil.RTrim( context.localUtil.Format( sValue, "")), "", "'',false,''", sLink, sLinktarget, "", "", "", 0, "Attribute", "", "", "", "", nVisible, nEnabled, 0, "text", "", 60, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ResulEvalComp_U.htm");
      }

      private short AV15EvMetodo ;
      private short AV18EvOCarId ;
      private short AV27col ;
      private short AV28columna ;
      private short AV42EvCalifREval ;
      private short AV52EvIncObservaciones ;
      private short AV53EvIncPuntos ;
      private short AV54EvIncRecomendaciones ;
      private short AV55EvCantMaxPost ;
      private short AV56EEGId ;
      private short AV57EvObsEvaluado ;
      private short AV62EvPostulado ;
      private short AV64EEGId1 ;
      private short AV66EvIncSeguimiento ;
      private short AV7CoEId1 ;
      private short AV80CarId ;
      private short AV82EvFeedback ;
      private short AV90EVODcDepId ;
      private short AV91EVODcArId ;
      private short AV126GXLvl418 ;
      private short A95CarId ;
      private short A1264CoCaOrden ;
      private short A1315DCArId ;
      private short A1317DCDepId ;
      private short A1407CoEId ;
      private short A1408CoEId1 ;
      /// <summary>
      /// Set to 1 by either 403 in PA4P2. It stops START4P2, event dispatch and the content render.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short gxcookieaux ;
      /// <summary>
      /// 0 until the first webExecute has created and initialized the objects.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// 1 once PA4P2 has run for this instance.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 when the page writes its own head and closes its own form (WB4P0, WE4P2) instead of
      /// relying on the master page.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// 1 once the parameters are known, from execute or from the URL, so PA4P2 does not read them
      /// again.
      /// </summary>
      private short nGotPars ;
      private short subGridevresult_Allowcollapsing ;
      private short subGridevresult_Allowhovering ;
      private short subGridevresult_Allowselection ;
      private short subGridevresult_Backcolorstyle ;
      private short subGridevresult_Borderwidth ;
      private short subGridevresult_Collapsed ;
      private short subGridevresult_Islastpage ;
      private short subGridevresult_Selectedindex ;
      private short wbEnd ;
      private short wbStart ;
      private int AV12EvId ;
      private int AV20EvOFunId ;
      private int AV24EvRFunId ;
      private int AV6CoCId ;
      private int AV77EVCFunId ;
      private int AV124GXV26 ;
      private int AV125GXV27 ;
      private int AV128GXV28 ;
      private int A1253CoCId ;
      private int Gxui_message1_Duration ;
      private int edtavCtlcocdes_Enabled ;
      private int edtavCtlcocid_Enabled ;
      private int edtavCtlcocid_Visible ;
      private int edtavCtlcocnom_Enabled ;
      private int edtavCtlcoegrado_c1_Enabled ;
      private int edtavCtlcoegrado_c5_Enabled ;
      private int edtavCtlcoegrado_c6_Enabled ;
      private int edtavCtlcoegrado_c7_Enabled ;
      private int edtavCtlcoegrado_c8_Enabled ;
      private int edtavCtlcoegrado_c9_Enabled ;
      private int edtavCtlcoegrado_c10_Enabled ;
      private int edtavCtlevingcomentario_Enabled ;
      private int edtavCtlevingcomentario_Visible ;
      private int edtavEvcfunapenom_Enabled ;
      private int edtavEvcfunapenom_Visible ;
      private int edtavEvdesc_Enabled ;
      private int edtavEvfec_Enabled ;
      private int edtavEvfecfin_Enabled ;
      private int edtavEvfecini_Enabled ;
      private int edtavEvingfin_Enabled ;
      private int edtavEvingini_Enabled ;
      private int edtavEvnom_Enabled ;
      private int edtavEvocardesc1_Enabled ;
      private int edtavEvofunapenom_Enabled ;
      private int edtavEvoobs_Enabled ;
      private int edtavEvpuntdebiles_Enabled ;
      private int edtavEvpuntdebiles_Visible ;
      private int edtavEvpuntfuertes_Enabled ;
      private int edtavEvpuntfuertes_Visible ;
      private int edtavEvrfunapenom_Enabled ;
      private int edtavEvrobs_Enabled ;
      private int edtavEvrobs_Visible ;
      private int edtavEvultfecmodevaluado_Enabled ;
      private int edtavEvultfecmodevaluado_Visible ;
      private int imgImgmodificar_Enabled ;
      private int imgImgmodificar_Visible ;
      private int lblTbcomentarios_Visible ;
      private int lblTextblockevcfunid_Visible ;
      private int lblTextblockevpuntosdebiles_Visible ;
      private int lblTextblockevpuntosfuertes_Visible ;
      private int lblTextblockevrecomendaciones_Visible ;
      private int lblTextblockevrobs_Visible ;
      private int lblTextblockevseguimiento_Visible ;
      private int lblTextblockevultfecmodevaluado_Visible ;
      private int lblTextblockpermedicion_Visible ;
      private int bttBtnenter_Visible ;
      private int nGXsfl_164_bak_idx ;
      /// <summary>
      /// The 1-based row index used only while EVT4P2 reads the posted rows.
      /// </summary>
      private int nGXsfl_164_fel_idx ;
      /// <summary>
      /// The current row for rendering and for row events; a suffix such as ".0002" sets it to 2.
      /// </summary>
      private int nGXsfl_164_idx=1 ;
      /// <summary>
      /// The number of grid rows, written as a hidden field and used as the loop limit on the next
      /// post.
      /// </summary>
      private int nRC_GXsfl_164 ;
      private int subGridevresult_Hoveringcolor ;
      private int subGridevresult_Selectioncolor ;
      private int tblOcultas_Visible ;
      private int tblTable11_Visible ;
      private int tblTablerecomendaciones_Visible ;
      private int tblTableseguimiento_Visible ;
      private int tblTblbotones_Visible ;
      private int tblTblcol1_Visible ;
      private int tblTblcol2_Visible ;
      private int tblTblcol6_Visible ;
      private int tblTblcol7_Visible ;
      private int tblTblcol8_Visible ;
      private int tblTblcol9_Visible ;
      private int tblTblcol10_Visible ;
      private decimal AV22EvResul ;
      private decimal AV41EvCalifAEval ;
      private bool AV30hayResult ;
      private bool AV34selecc ;
      private bool AV60EvJuicioGlobal ;
      private bool AV63EvFunExcelente ;
      private bool AV72EvComentarios ;
      private bool AV73EvPostular ;
      private bool AV78EvFunPublicar ;
      private bool AV94Incompleta ;
      private bool bDynCreated_Compnecev ;
      private bool bDynCreated_Evsegreu ;
      private bool gx_BV164 ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool n1407CoEId ;
      private bool n1582CoVisuHU ;
      /// <summary>
      /// Set by a subroutine to make E134P2 return at once.
      /// </summary>
      private bool returnInSub ;
      private bool wbErr ;
      /// <summary>
      /// False after START4P2; true once WB4P0 has written the form.
      /// </summary>
      private bool wbLoad ;
      private DateTime A1261CoCaFecVig ;
      private DateTime AV5CoCaFecVig ;
      private DateTime AV9EvFec ;
      private DateTime AV10EvFecFin ;
      private DateTime AV11EvFecIni ;
      private DateTime AV13EvIngFin ;
      private DateTime AV14EvIngIni ;
      private DateTime AV65EvFecIngHObsEv ;
      private DateTime AV67EvFecIngDObsEv ;
      private DateTime AV68EvUltFecModEvaluado ;
      private DateTime AV69EvAutEDFecIng ;
      private DateTime AV70EvAutEHFecIng ;
      private DateTime AV83EvSegFecFin ;
      private DateTime AV85EvCNFecIni ;
      private DateTime AV86EvCNFecFin ;
      private DateTime AV87EvSegFecIni ;
      private DateTime GXt_date2 ;
      private string A1246CoENA ;
      private string A1254CoCNom ;
      private string A1256CoCDes ;
      private string A1260CoCGDes ;
      private string A1411CoEGrado ;
      private string A1582CoVisuHU ;
      private string AV8EvDesc ;
      private string AV16EvNom ;
      private string AV17EvOCarDesc1 ;
      private string AV19EvOFunApeNom ;
      private string AV21EvOObs ;
      private string AV23EvRFunApeNom ;
      private string AV25EvRObs ;
      private string AV29hayEval ;
      private string AV31mal ;
      private string AV35Titulo ;
      /// <summary>
      /// The mode: "DSP" makes the form read-only, and the modify link always carries "UPD".
      /// </summary>
      private string AV36modo ;
      private string AV37EvPuntFuertes ;
      private string AV38EvPuntDebiles ;
      private string AV39EvRecomendaciones ;
      private string AV44barra ;
      private string AV45ext ;
      private string AV46foto ;
      private string AV48rutafotos ;
      private string AV49rutaTomcat ;
      /// <summary>
      /// The caller's code; "C" hides the modify icon.
      /// </summary>
      private string AV50llamador ;
      private string AV59EvFundExc ;
      private string AV61EvPostFund ;
      private string AV71EvIngComentario ;
      private string AV75EvJuiGlobal ;
      private string AV76EVCFunApeNom ;
      /// <summary>
      /// Starts at "E" in E134P2 and may be replaced by lgeevaluado.
      /// </summary>
      private string AV79EvPermEdicion ;
      private string AV88PermisoEdicion ;
      private string AV89Puntaje ;
      private string AV95EvObsPostulado ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXDecQS ;
      private string GXEncryptionTmp ;
      /// <summary>
      /// The session key derived from the cookie, used for every encrypted link, for the
      /// query-string check and for the hash.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string GXt_char3 ;
      private string Gxui_message1_Internalname ;
      private string Gxui_message1_Position ;
      private string Gxui_message1_Title ;
      private string Gxui_message1_Type ;
      private string OldCompnecev ;
      private string OldEvsegreu ;
      private string WebComp_Compnecev_Component ;
      private string WebComp_Evsegreu_Component ;
      private string bodyStyle ;
      private string bttBtnenter_Internalname ;
      private string bttBtnenter_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string chkavCtlselecc_c1_Internalname ;
      private string chkavCtlselecc_c5_Internalname ;
      private string chkavCtlselecc_c6_Internalname ;
      private string chkavCtlselecc_c7_Internalname ;
      private string chkavCtlselecc_c8_Internalname ;
      private string chkavCtlselecc_c9_Internalname ;
      private string chkavCtlselecc_c10_Internalname ;
      private string chkavEvfeedback_Internalname ;
      private string chkavSelecc_Internalname ;
      private string cmbavEvpermedicion_Internalname ;
      private string cmbavEvpermedicion_Jsonclick ;
      private string edtavColumna_Internalname ;
      private string edtavColumna_Jsonclick ;
      private string edtavCtlcocdes_Internalname ;
      private string edtavCtlcocid_Internalname ;
      private string edtavCtlcocid_Jsonclick ;
      private string edtavCtlcocnom_Internalname ;
      private string edtavCtlcocnom_Jsonclick ;
      private string edtavCtlcoegrado_c1_Internalname ;
      private string edtavCtlcoegrado_c1_Jsonclick ;
      private string edtavCtlcoegrado_c5_Internalname ;
      private string edtavCtlcoegrado_c5_Jsonclick ;
      private string edtavCtlcoegrado_c6_Internalname ;
      private string edtavCtlcoegrado_c6_Jsonclick ;
      private string edtavCtlcoegrado_c7_Internalname ;
      private string edtavCtlcoegrado_c7_Jsonclick ;
      private string edtavCtlcoegrado_c8_Internalname ;
      private string edtavCtlcoegrado_c8_Jsonclick ;
      private string edtavCtlcoegrado_c9_Internalname ;
      private string edtavCtlcoegrado_c9_Jsonclick ;
      private string edtavCtlcoegrado_c10_Internalname ;
      private string edtavCtlcoegrado_c10_Jsonclick ;
      private string edtavCtlevingcomentario_Internalname ;
      private string edtavEvcalifaeval_Internalname ;
      private string edtavEvcalifaeval_Jsonclick ;
      private string edtavEvcalifreval_Internalname ;
      private string edtavEvcalifreval_Jsonclick ;
      private string edtavEvcfunapenom_Internalname ;
      private string edtavEvcfunapenom_Jsonclick ;
      private string edtavEvcfunapenom_Link ;
      private string edtavEvcfunapenom_Linktarget ;
      private string edtavEvdesc_Internalname ;
      private string edtavEvfec_Internalname ;
      private string edtavEvfec_Jsonclick ;
      private string edtavEvfecfin_Internalname ;
      private string edtavEvfecfin_Jsonclick ;
      private string edtavEvfecini_Internalname ;
      private string edtavEvfecini_Jsonclick ;
      private string edtavEvingfin_Internalname ;
      private string edtavEvingfin_Jsonclick ;
      private string edtavEvingini_Internalname ;
      private string edtavEvingini_Jsonclick ;
      private string edtavEvnom_Internalname ;
      private string edtavEvnom_Jsonclick ;
      private string edtavEvocardesc1_Internalname ;
      private string edtavEvocardesc1_Jsonclick ;
      private string edtavEvofunapenom_Internalname ;
      private string edtavEvofunapenom_Jsonclick ;
      private string edtavEvofunapenom_Link ;
      private string edtavEvofunapenom_Linktarget ;
      private string edtavEvoobs_Internalname ;
      private string edtavEvpuntdebiles_Internalname ;
      private string edtavEvpuntfuertes_Internalname ;
      private string edtavEvrfunapenom_Internalname ;
      private string edtavEvrfunapenom_Jsonclick ;
      private string edtavEvrfunapenom_Link ;
      private string edtavEvrfunapenom_Linktarget ;
      private string edtavEvrobs_Internalname ;
      private string edtavEvultfecmodevaluado_Internalname ;
      private string edtavEvultfecmodevaluado_Jsonclick ;
      private string edtavPuntaje_Internalname ;
      private string edtavPuntaje_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string hsh ;
      private string imgFoto_Bitmap ;
      private string imgFoto_Internalname ;
      private string imgImgdetallado_Internalname ;
      private string imgImgdetallado_Link ;
      private string imgImgmodificar_Internalname ;
      private string imgImgmodificar_Link ;
      private string lblTbcomentarios_Caption ;
      private string lblTbcomentarios_Internalname ;
      private string lblTbcomentarios_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblockevcfunid_Internalname ;
      private string lblTextblockevcfunid_Jsonclick ;
      private string lblTextblockevfecfin2_Internalname ;
      private string lblTextblockevfecfin2_Jsonclick ;
      private string lblTextblockevfecfin3_Internalname ;
      private string lblTextblockevfecfin3_Jsonclick ;
      private string lblTextblockevfecfin4_Internalname ;
      private string lblTextblockevfecfin4_Jsonclick ;
      private string lblTextblockevfecfin_Internalname ;
      private string lblTextblockevfecfin_Jsonclick ;
      private string lblTextblockevfecini2_Internalname ;
      private string lblTextblockevfecini2_Jsonclick ;
      private string lblTextblockevfecini3_Internalname ;
      private string lblTextblockevfecini3_Jsonclick ;
      private string lblTextblockevfecini9_Internalname ;
      private string lblTextblockevfecini9_Jsonclick ;
      private string lblTextblockevfecini_Internalname ;
      private string lblTextblockevfecini_Jsonclick ;
      private string lblTextblockevingini2_Internalname ;
      private string lblTextblockevingini2_Jsonclick ;
      private string lblTextblockevingini_Internalname ;
      private string lblTextblockevingini_Jsonclick ;
      private string lblTextblockevnom2_Internalname ;
      private string lblTextblockevnom2_Jsonclick ;
      private string lblTextblockevnom_Internalname ;
      private string lblTextblockevnom_Jsonclick ;
      private string lblTextblockevoobs_Internalname ;
      private string lblTextblockevoobs_Jsonclick ;
      private string lblTextblockevpuntosdebiles_Internalname ;
      private string lblTextblockevpuntosdebiles_Jsonclick ;
      private string lblTextblockevpuntosfuertes_Internalname ;
      private string lblTextblockevpuntosfuertes_Jsonclick ;
      private string lblTextblockevrecomendaciones_Internalname ;
      private string lblTextblockevrecomendaciones_Jsonclick ;
      private string lblTextblockevrobs_Internalname ;
      private string lblTextblockevrobs_Jsonclick ;
      private string lblTextblockevseguimiento_Internalname ;
      private string lblTextblockevseguimiento_Jsonclick ;
      private string lblTextblockevultfecmodevaluado_Internalname ;
      private string lblTextblockevultfecmodevaluado_Jsonclick ;
      private string lblTextblockpermedicion_Internalname ;
      private string lblTextblockpermedicion_Jsonclick ;
      private string lblTxttitulo_Internalname ;
      private string lblTxttitulo_Jsonclick ;
      private string sDynURL ;
      /// <summary>
      /// The event name after its "E", row suffix and trailing dot have been removed.
      /// </summary>
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// The four-digit form of nGXsfl_164_fel_idx, starting at "0001".
      /// </summary>
      private string sGXsfl_164_fel_idx="0001" ;
      private string sImgUrl ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string subGridevresult_Class ;
      private string subGridevresult_Header ;
      private string subGridevresult_Internalname ;
      private string subGridevresult_Linesclass ;
      private string tblOcultas_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTable7_Internalname ;
      private string tblTable8_Internalname ;
      private string tblTable9_Internalname ;
      private string tblTable10_Internalname ;
      private string tblTable11_Internalname ;
      private string tblTableborde_Internalname ;
      private string tblTablerecomendaciones_Internalname ;
      private string tblTableseguimiento_Internalname ;
      private string tblTblbotones_Internalname ;
      private string tblTblcol1_Internalname ;
      private string tblTblcol2_Internalname ;
      private string tblTblcol6_Internalname ;
      private string tblTblcol7_Internalname ;
      private string tblTblcol8_Internalname ;
      private string tblTblcol9_Internalname ;
      private string tblTblcol10_Internalname ;
      private string wcpOAV36modo ;
      private string wcpOAV50llamador ;
      private string wcpOAV89Puntaje ;
      /// <summary>
      /// Rebuilt on every render with the salt and the header values that are hashed.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private int idxLst ;
      /// <summary>
      /// Shared by every grid row; sendcheck_1642 renames them per row.
      /// </summary>
      private GXCheckbox chkavCtlselecc_c1 ;
      private GXCheckbox chkavCtlselecc_c5 ;
      private GXCheckbox chkavCtlselecc_c6 ;
      private GXCheckbox chkavCtlselecc_c7 ;
      private GXCheckbox chkavCtlselecc_c8 ;
      private GXCheckbox chkavCtlselecc_c9 ;
      private GXCheckbox chkavCtlselecc_c10 ;
      private GXCheckbox chkavEvfeedback ;
      private GXCheckbox chkavSelecc ;
      private GXCombobox cmbavEvpermedicion ;
      private GXUserControl ucGxui_message1 ;
      private GXWebColumn GridevresultColumn ;
      private GXWebComponent WebComp_Compnecev ;
      private GXWebComponent WebComp_Evsegreu ;
      private GXWebForm Form ;
      private GXWindow AV81window ;
      private GxDirectory AV40directory ;
      private GxFile AV43file ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxSession AV58webSession ;
      private SdtSDTResEvalComp_Competencias AV33SDTResEval2Competencias ;
      private SdtsdtGlobal AV51SdtGlobal ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private short[] H004P2_A95CarId ;
      private DateTime[] H004P2_A1261CoCaFecVig ;
      private short[] H004P2_A1315DCArId ;
      private short[] H004P2_A1317DCDepId ;
      private string[] H004P2_A1582CoVisuHU ;
      private bool[] H004P2_n1582CoVisuHU ;
      private int[] H004P2_A1253CoCId ;
      private string[] H004P2_A1254CoCNom ;
      private string[] H004P2_A1256CoCDes ;
      private short[] H004P2_A1264CoCaOrden ;
      private short[] H004P3_A1407CoEId ;
      private bool[] H004P3_n1407CoEId ;
      private string[] H004P3_A1246CoENA ;
      private int[] H004P3_A1253CoCId ;
      private short[] H004P3_A1408CoEId1 ;
      private string[] H004P3_A1411CoEGrado ;
      private string[] H004P3_A1260CoCGDes ;
   }

}
