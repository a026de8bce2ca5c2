/*
 * Serves the competence evaluation form as a web page. webExecute builds the controls once per
 * instance and resets their properties on every request, then hands the page to the master page,
 * which drives the start, render and dispatch methods. On a post, EVT4O2 first copies each
 * competence row's comment and each grade row's check box and combo value into the competence list
 * in AV33SDTResEval, then parses _EventName and runs the matching event. Drawing goes through
 * WE4O2, WB4O0 and the table writers. SendCloseFormHiddens writes the list, the row count and a
 * keyed hash, so the next post can restore and check them. Row control names depend on the row
 * index strings, so set those before any SubsflControlProps call.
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
   /// The pieces of the detailed evaluation form by competences that its other files call and
   /// that no part holds: its making and parameters (as resulevalcomp_u links to it: mode,
   /// evaluation, person evaluated, position, evaluator, caller, area, department, score), the
   /// start (START4O2), the event dispatch (EVT4O2), the form body (WB4O0, wb_table4_8_4O2) with
   /// the grid of competences and, in each, the grid of its grades or behaviours
   /// (SubsflControlProps_1754), the controls' names and properties, and the fields. The form is
   /// plain HTML: a competence's row posts its comment, a grade's row its check box (a competence
   /// by grades) or its behaviour's grade (a competence by behaviours), and the buttons post their
   /// event in _EventName ("EENTER.", "E'CANCELAR'.").
   /// </summary>
   public partial class resulevalext_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's entry point. It makes its own context, loads the data
      /// stores into it and marks itself main, so cleanup closes the connections when the request
      /// ends.
      /// </summary>
      public resulevalext_u( )
      {
         context = new GxContext( ) ;
         // The data stores are loaded into the fresh context first, because the three GetDataStore
         // lookups that follow read from that context.
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // initialize_properties sets the same theme again on every request, so this only covers
         // work done before that call.
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another object runs this page inside its own context. The context is shared, so
      /// IsMain stays false and cleanup leaves the connections open for the owner. No data stores
      /// are loaded here; the three lookups rely on the ones already in the given context.
      /// </summary>
      public resulevalext_u( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Entry for a caller that passes the nine parameters directly. They are copied into the
      /// page's fields in order, and the page then runs as a full web request. GetSelfLink writes
      /// the same nine fields in the same order, so adding, removing or reordering a parameter
      /// means changing both methods.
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
         this.AV37modo = aP0_modo;
         this.AV11EvId = aP1_EvId;
         this.AV19EvOFunId = aP2_EvOFunId;
         this.AV17EvOCarId = aP3_EvOCarId;
         this.AV23EvRFunId = aP4_EvRFunId;
         this.AV51llamador = aP5_llamador;
         this.AV110EVODcArId = aP6_EVODcArId;
         this.AV111EVODcDepId = aP7_EVODcDepId;
         this.AV72Puntaje = aP8_Puntaje;
         // Records that the parameters arrived through this call before the request runs.
         nGotPars = 1;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Makes the combo boxes and check boxes. webExecute calls this only on the first request of
      /// an instance. init_web_controls dereferences every one of these objects, so they must exist
      /// before it is called.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavEvpermedicion = new GXCombobox();
         cmbavEegid1 = new GXCombobox();
         chkavEvpostulado = new GXCheckbox();
         chkavEvfeedback = new GXCheckbox();
         // The grade check box and the grade combo are single objects shared by every grade row;
         // init_web_controls renames them to the current row each time.
         chkavCtlselecc = new GXCheckbox();
         cmbavCtlevconeid1 = new GXCombobox();
      }

      /// <summary>
      /// The initialized flag guards createObjects and initialize, so a reused instance builds its
      /// objects only once. initialize_properties runs on every call, putting visibility and
      /// enabled states back to their defaults before the request's events change them.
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
         // Only a call that is not Ajax renders through the master page, which gets this page as
         // its data area and then drives the start, render and event methods. An Ajax call skips
         // this block.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name and built with this page's context, so both share
            // one context and one set of connections.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         // cleanup runs on both paths. It closes the connections only when this page owns its
         // context.
         cleanup();
      }

      /// <summary>
      /// PA4O2 always runs first. START4O2 follows only for a call that is not Ajax and has no web
      /// error. The return value tells the caller which mode was taken: 1 for an Ajax call, 0
      /// otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA4O2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START4O2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, an optional BASE element and the master's styles, then opens the body
      /// and the form. The form posts to GetSelfLink, so the encrypted parameters travel back with
      /// every post.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // In wrapped mode WB4O0 calls this method itself, and the master's styles are left out.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.CloseHtmlHeader( ) ;
         // These attributes declare that the form has an Enter event, matching HasEnterEvent, and
         // that Enter is not skipped.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body colours come from the form's Backcolor and Textcolor, each turned into an HTML
         // colour.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // The three hidden event fields start empty. A button or a grade row's click fills them
         // before posting, and EVT4O2 reads them on the server.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Writes the body wrapper only for a call that is not Ajax and has no web error. Everything
      /// inside comes from WE4O2.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The wrapper's class is the form's class, or "Form" when that is blank, with "-fx"
            // appended. For example, a blank class gives "gx-ct-body Form-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE4O2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// The order matters. SendCloseFormHiddens writes the competence list, the row count and the
      /// hash first. The focus control, the encryption key, the security token, the components, the
      /// commands and the state follow, all before the form tag closes, so the next post carries
      /// all of them.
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
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Every posted event goes through EVT4O2, which reads the grid rows before it dispatches.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT4O2( ) ;
      }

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
         // The link is encrypted with a key taken from the session cookie, which is itself
         // decrypted with the server's key. This ties the query string to the current session.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The parameters are joined in execute's order. Strings are right-trimmed, numbers are
         // left-trimmed to their widths (8 digits for the evaluation, 9 for the person ids, 4 for
         // the short ids), and each value is URL-encoded and separated by a comma. For example,
         // modo "M", evaluation 12 and evaluated person 345 start the string as
         // "resulevalext_u.aspxM,12,345,".
         GXEncryptionTmp = "resulevalext_u.aspx"+UrlEncode(StringUtil.RTrim(AV37modo)) + "," + UrlEncode(StringUtil.LTrimStr(AV11EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV19EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV17EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV23EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV51llamador)) + "," + UrlEncode(StringUtil.LTrimStr(AV110EVODcArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV111EVODcDepId,4,0)) + "," + UrlEncode(StringUtil.RTrim(AV72Puntaje));
         // A checksum of the plain string, with size argument 6, is appended. The whole string is
         // then encrypted with the session key, giving one opaque value after the "?".
         return formatLink("resulevalext_u.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "ResulEvalExt_U" ;
      }

      public override String GetPgmdesc( )
      {
         return "Formulario de evaluación" ;
      }

      /// <summary>
      /// Resets the drawing flags for each request before STRUP4O0 runs. With wbLoad false, WB4O0's
      /// next call writes the full form. With wbEnd at 0, the end of the competences grid has not
      /// been reached.
      /// </summary>
      protected void START4O2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // Only a full, non-SPA request adds the description meta tag.
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Formulario de evaluación", 0) ;
         }
         // Clears the context's per-request flags. EVT4O2 later tests nUserReturn and sets
         // wbHandled when it dispatches an event, so stale values here would block or mislabel
         // dispatch.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // wbErr starts false. If it is set before dispatch, EVT4O2 runs no event.
         wbErr = false;
         STRUP4O0( ) ;
      }

      /// <summary>
      /// Runs the event that the post names in _EventName: "E" + event + "." (a grade's help may
      /// name its row: "EHELPESCALACONDUCTA.CLICK.00020001", grade 2 of competence 1). Before any
      /// event, the rows' posted values are read into the list of competences: each competence's
      /// comment and, for each of its grades, the check box and the behaviour's grade.
      /// </summary>
      protected void EVT4O2( )
      {
         // Only a POST with no web error carries rows and an event. A GET draws the page without
         // reading rows or dispatching.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( GxWebError == 0 ) )
         {
            // nRC_GXsfl_159 is the number of competence rows drawn last time. Each row's index is
            // written as 4 zero-padded digits (row 3 becomes "0003"), and
            // SubsflControlProps_fel_1592 points the row control names at that row.
            nGXsfl_159_fel_idx = 0;
            while ( nGXsfl_159_fel_idx < nRC_GXsfl_159 )
            {
               nGXsfl_159_fel_idx = (int)(nGXsfl_159_fel_idx+1);
               sGXsfl_159_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_159_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_1592( ) ;
               AV120GXV1 = nGXsfl_159_fel_idx;
               // A posted row is used only when its 1-based index lies within the list, so extra
               // posted rows, or an empty list, write nothing into the collection.
               if ( ( AV33SDTResEval.Count >= AV120GXV1 ) && ( AV120GXV1 > 0 ) )
               {
                  AV33SDTResEval.CurrentItem = ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1));
                  ((SdtSDTResEvalExt_Competencias)(AV33SDTResEval.CurrentItem)).gxTpr_Evingcomentario = cgiGet( edtavCtlevingcomentario_Internalname);
                  // Each competence row posts its own grade row count under a name ending in that
                  // row's index, such as "nRC_GXsfl_175_0003". It is parsed with "," and "." as
                  // separators.
                  GXCCtl = "nRC_GXsfl_175_" + sGXsfl_159_fel_idx;
                  nRC_GXsfl_175 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
                  nGXsfl_175_fel_idx = 0;
                  while ( nGXsfl_175_fel_idx < nRC_GXsfl_175 )
                  {
                     nGXsfl_175_fel_idx = (int)(nGXsfl_175_fel_idx+1);
                     // A grade row's index is its own 4 digits followed by its competence's 4
                     // digits. For example, grade 2 of competence 3 gives "00020003", the suffix
                     // that SubsflControlProps_fel_1754 adds to the check box and combo names.
                     sGXsfl_175_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_175_fel_idx), 4, 0), 4, "0")+sGXsfl_159_fel_idx;
                     SubsflControlProps_fel_1754( ) ;
                     AV124GXV5 = nGXsfl_175_fel_idx;
                     // Uses the same bounds rule as the competence loop, checked against the
                     // current competence's Escalas list.
                     if ( ( ((SdtSDTResEvalExt_Competencias)(AV33SDTResEval.CurrentItem)).gxTpr_Escalas.Count >= AV124GXV5 ) && ( AV124GXV5 > 0 ) )
                     {
                        AV36SDTResEvalEscalas = ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)(AV33SDTResEval.CurrentItem)).gxTpr_Escalas.Item(AV124GXV5));
                        // The selection and the behaviour grade are both overwritten for every
                        // grade row that passes the bounds check, whatever way the competence is
                        // graded.
                        AV36SDTResEvalEscalas.gxTpr_Selecc = StringUtil.StrToBool( cgiGet( chkavCtlselecc_Internalname));
                        AV36SDTResEvalEscalas.gxTpr_Evconeid1 = (short)(NumberUtil.Val( cgiGet( cmbavCtlevconeid1_Internalname), "."));
                     }
                  }
               }
            }
            // After reading, the drawing index returns to the first competence, so the row
            // controls point at row 0001 before any event runs.
            nGXsfl_159_idx = 1;
            sGXsfl_159_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_159_idx), 4, 0), 4, "0");
            SubsflControlProps_1592( ) ;
            // No event runs if a redirect is pending, the user has already returned, or an error
            // was raised while reading.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // The name must begin with "E" and be longer than two characters. Substring from
               // position 2 with length Len-1 drops the "E", so "EENTER." becomes "ENTER.".
               if ( ( StringUtil.Len( sEvt) > 2 ) && ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") == 0 ) )
               {
                  sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-1);
                  sEvtType = "";
                  // A grade's row event ends with the grade's and the competence's index: ".00020001".
                  if ( ( StringUtil.Len( sEvt) > 9 ) && ( StringUtil.StrCmp(StringUtil.Substring( sEvt, StringUtil.Len( sEvt)-8, 1), ".") == 0 ) && ( NumberUtil.Val( StringUtil.Right( sEvt, 8), ".") > 0 ) )
                  {
                     // For example, "HELPESCALACONDUCTA.CLICK.00030002" keeps "00030002" in
                     // sEvtType and loses those digits and their dot. The grade row becomes 3 and
                     // the competence row 2. A suffix of all zeros fails the Val > 0 test and
                     // takes the next branch.
                     sEvtType = StringUtil.Right( sEvt, 8);
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-9));
                     nGXsfl_175_idx = (int)(NumberUtil.Val( StringUtil.Left( sEvtType, 4), "."));
                     nGXsfl_159_idx = (int)(NumberUtil.Val( StringUtil.Right( sEvtType, 4), "."));
                  }
                  else if ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 )
                  {
                     // Otherwise a single trailing dot is dropped, so "'CANCELAR'." becomes
                     // "'CANCELAR'", the form the comparisons below expect.
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  }
                  // wbHandled is set and dynload_actions runs before the name is matched, even
                  // when none of the four names below matches and no event runs.
                  context.wbHandled = 1;
                  dynload_actions( ) ;
                  if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                  {
                     /* Execute user event: Enter */
                     E114O2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'CANCELAR'") == 0 )
                  {
                     /* Execute user event: 'Cancelar' */
                     E124O2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "HELPESCALACONDUCTA.CLICK") == 0 )
                  {
                     /* Execute user event: 'ShowTextoEscalas' */
                     E184O2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'BUSCARFUN'") == 0 )
                  {
                     /* Execute user event: 'BuscarFun' */
                     E154O2 ();
                  }
               }
            }
         }
      }

      /// <summary>
      /// Draws nothing when a redirect is already pending, and again checks for a redirect after
      /// Refresh. Only in wrapped mode is the form closed here, because in that mode WB4O0 also
      /// opened it.
      /// </summary>
      protected void WE4O2( )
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

      /// <summary>
      /// Only loads GXKey from the session cookie. SendCloseFormHiddens calls it first, so the hash
      /// it writes is keyed to the current session.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// The state that the next post reads back: the list of competences with their grades (the
      /// SDT, as the client keeps it), the rows of the grid, the message box's settings and the
      /// hash of the evaluation's name, description and dates that STRUP4O0 checks.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // The whole competence list, with every grade's selection and behaviour grade, goes to
         // the client as hidden state named "Sdtreseval".
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtreseval", AV33SDTResEval);
         // The competence row count is written without grouping (12 gives "12"). This count
         // reaches the next post, where EVT4O2 walks that many rows.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_159", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_159), 8, 0, ",", "")));
         // The message box settings go out as set by initialize_properties: a notification at "tr"
         // for 30.
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Type", StringUtil.RTrim( Gxui_message1_Type));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Position", StringUtil.RTrim( Gxui_message1_Position));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Duration", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_message1_Duration), 9, 0, ",", "")));
         // The hash input is rebuilt on every call from a salt and the header values, formatted as
         // they are shown, with dates as 99/99/99. A change to any of these formats changes the
         // hash.
         forbiddenHiddens = new GXProperties();
         // The salt is the page's own name, which keeps this page's hash input distinct from other
         // pages' hash inputs.
         forbiddenHiddens.Add("hshsalt", "hshResulEvalExt_U");
         forbiddenHiddens.Add("EvNom", StringUtil.RTrim( context.localUtil.Format( AV15EvNom, "")));
         forbiddenHiddens.Add("EvDesc", StringUtil.RTrim( context.localUtil.Format( AV7EvDesc, "")));
         forbiddenHiddens.Add("EvFecIni", context.localUtil.Format(AV10EvFecIni, "99/99/99"));
         forbiddenHiddens.Add("EvFecFin", context.localUtil.Format(AV9EvFecFin, "99/99/99"));
         forbiddenHiddens.Add("EvIngIni", context.localUtil.Format(AV13EvIngIni, "99/99/99"));
         forbiddenHiddens.Add("EvIngFin", context.localUtil.Format(AV12EvIngFin, "99/99/99"));
         // GetEncryptedHash keys the hash with the GXKey loaded just above, so the hash belongs to
         // the current session.
         hsh = GetEncryptedHash( forbiddenHiddens.ToString(), GXKey);
         GxWebStd.gx_hidden_field( context, "hsh", hsh);
      }

      /// <summary>The permission to change the form (who of evaluator and co-evaluator), the global grade, the nomination and the grades' controls.</summary>
      protected void init_web_controls( )
      {
         cmbavEvpermedicion.Name = "vEVPERMEDICION";
         cmbavEvpermedicion.WebTags = "";
         // The permission codes are E, C and A. Once the list has items, the current
         // AV100EvPermEdicion is passed through getValidValue against them.
         cmbavEvpermedicion.addItem("E", "Evaluador", 0);
         cmbavEvpermedicion.addItem("C", "CoEvaluador", 0);
         cmbavEvpermedicion.addItem("A", "Ambos", 0);
         if ( cmbavEvpermedicion.ItemCount > 0 )
         {
            AV100EvPermEdicion = cmbavEvpermedicion.getValidValue(AV100EvPermEdicion);
         }
         // The global grade combo gets only its name and tags here; no items are added to it in
         // this method.
         cmbavEegid1.Name = "vEEGID1";
         cmbavEegid1.WebTags = "";
         chkavEvpostulado.Name = "vEVPOSTULADO";
         chkavEvpostulado.WebTags = "";
         chkavEvpostulado.Caption = "";
         // The nomination and feedback check boxes show short fields (AV78EvPostulado,
         // AV102EvFeedback). The grade check box below feeds the boolean Selecc, which EVT4O2
         // reads with StrToBool.
         chkavEvpostulado.CheckedValue = "0";
         chkavEvfeedback.Name = "vEVFEEDBACK";
         chkavEvfeedback.WebTags = "";
         chkavEvfeedback.Caption = "¿Realizó la reunión de feedback?";
         chkavEvfeedback.CheckedValue = "0";
         // The grade controls are named with the current grade row suffix, for example
         // "CTLSELECC_00020001". sGXsfl_175_idx must already point at the wanted row, or the names
         // land on the wrong row.
         GXCCtl = "CTLSELECC_" + sGXsfl_175_idx;
         chkavCtlselecc.Name = GXCCtl;
         chkavCtlselecc.WebTags = "";
         chkavCtlselecc.Caption = "";
         chkavCtlselecc.CheckedValue = "false";
         GXCCtl = "CTLEVCONEID1_" + sGXsfl_175_idx;
         cmbavCtlevconeid1.Name = GXCCtl;
         cmbavCtlevconeid1.WebTags = "";
      }

      /// <summary>The controls of a grade's row, named after the grade's and its competence's row index ("00020001").</summary>
      protected void SubsflControlProps_1754( )
      {
         edtavCtlcoeid1_Internalname = "CTLCOEID1_"+sGXsfl_175_idx;
         edtavCtlcoegrado_Internalname = "CTLCOEGRADO_"+sGXsfl_175_idx;
         edtavCtlcocgdes_Internalname = "CTLCOCGDES_"+sGXsfl_175_idx;
         chkavCtlselecc_Internalname = "CTLSELECC_"+sGXsfl_175_idx;
         cmbavCtlevconeid1_Internalname = "CTLEVCONEID1_"+sGXsfl_175_idx;
         imgHelpescalaconducta_Internalname = "HELPESCALACONDUCTA_"+sGXsfl_175_idx;
      }

      /// <summary>
      /// Builds the same names from the _fel_ index, which EVT4O2 advances while it reads the
      /// posted rows. The drawing index sGXsfl_175_idx is left as it was.
      /// </summary>
      protected void SubsflControlProps_fel_1754( )
      {
         edtavCtlcoeid1_Internalname = "CTLCOEID1_"+sGXsfl_175_fel_idx;
         edtavCtlcoegrado_Internalname = "CTLCOEGRADO_"+sGXsfl_175_fel_idx;
         edtavCtlcocgdes_Internalname = "CTLCOCGDES_"+sGXsfl_175_fel_idx;
         chkavCtlselecc_Internalname = "CTLSELECC_"+sGXsfl_175_fel_idx;
         cmbavCtlevconeid1_Internalname = "CTLEVCONEID1_"+sGXsfl_175_fel_idx;
         imgHelpescalaconducta_Internalname = "HELPESCALACONDUCTA_"+sGXsfl_175_fel_idx;
      }

      /// <summary>
      /// Writes the form body. The first call writes everything up to the competences' rows (the
      /// rows follow from sendrow_1592, each with its grades' grid); later calls pass through the
      /// tables without writing, and the one with wbEnd 159, after the last row, closes the grid
      /// and writes the rest.
      /// </summary>
      protected void WB4O0( )
      {
         // disableOutput stops an Ajax request from writing HTML while the tables are walked.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // In wrapped mode the head and the opening form tags are written here, before the
            // tables.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            wb_table1_2_4O2( true) ;
         }
         else
         {
            wb_table1_2_4O2( false) ;
         }
         // wbLoad stays true for the rest of the request, so later calls pass false and write
         // nothing new. START4O2 resets it for the next request.
         wbLoad = true;
      }

      /// <summary>After the outer table: the hidden values (wb_table2_330).</summary>
      protected void wb_table1_2_4O2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table2_330_4O2( true) ;
         }
      }

      protected void wb_table2_330_4O2e( bool wbgen )
      {
      }

      /// <summary>
      /// The form: title, the icons (change, compact form, print), the header (evaluation, periods,
      /// photo, people, permission, date), the grid of competences, and after its last row the
      /// global fields (justification of an excellent, observations, strengths and weaknesses,
      /// overall judgement, global grade, nomination with its grounds and observation, feedback),
      /// the development commitments and follow-up components, the employee's comments, the last
      /// change, the buttons and the messages.
      /// </summary>
      protected void wb_table4_8_4O2( bool wbgen )
      {
         if ( wbgen )
         {
            // The style string starts empty, so the header tables and the grid get no display
            // rule. It is set again further down for table 13 and the buttons.
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr class='titulo'><td class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, "Formulario de evaluación", "", "", lblTxttitulo_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 0, "HLP_ResulEvalExt_U.htm");
            context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
            // The modify and compact icons take their links and visibility from fields. The print
            // icon is always visible and enabled here.
            wb_icon_4O2( imgImgmodificar_Internalname, "7c63c2b9-483e-4035-b512-febf9186a274", imgImgmodificar_Link, "", imgImgmodificar_Visible, imgImgmodificar_Enabled, "Modificar") ;
            wb_icon_4O2( imgImgresumido_Internalname, "d0747d0f-78d4-48b7-bfd8-016c21b8588e", imgImgresumido_Link, "", imgImgresumido_Visible, 1, "Ver formulario compacto") ;
            wb_icon_4O2( imgImgimprimir_Internalname, "print", imgImgimprimir_Link, imgImgimprimir_Linktarget, 1, 1, "Imprimir") ;
            context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            wb_line_4O2( lblTextblockevnom_Internalname, "Evaluación", 1, true) ;
            // The evaluation name is read-only by default (edtavEvnom_Enabled is 0). Its value,
            // like the description's and the dates', also feeds the hash written by
            // SendCloseFormHiddens.
            GxWebStd.gx_single_line_edit( context, edtavEvnom_Internalname, StringUtil.RTrim( AV15EvNom), StringUtil.RTrim( context.localUtil.Format( AV15EvNom, "")), "", "'',false,''", "", "", "", "", lblTextblockevnom_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvnom_Enabled, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ResulEvalExt_U.htm");
            wb_line_4O2( lblTextblockevnom2_Internalname, "Descripción", 1, false) ;
            GxWebStd.gx_single_line_edit( context, edtavEvdesc_Internalname, StringUtil.RTrim( AV7EvDesc), StringUtil.RTrim( context.localUtil.Format( AV7EvDesc, "")), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtavEvdesc_Enabled, 0, "text", "", 80, "chr", 1, "row", 250, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ResulEvalExt_U.htm");
            wb_line_4O2( lblTextblockevfecini9_Internalname, "Período evaluado", 1, false) ;
            // Each date pair shares one labelled row. wb_date_4O2 writes its own small caption
            // ("Desde", "Hasta") before each date.
            wb_date_4O2( lblTextblockevfecfin2_Internalname, "Desde", edtavEvfecini_Internalname, AV10EvFecIni, edtavEvfecini_Enabled) ;
            wb_date_4O2( lblTextblockevfecfin_Internalname, "Hasta", edtavEvfecfin_Internalname, AV9EvFecFin, edtavEvfecfin_Enabled) ;
            wb_line_4O2( lblTextblockevingini2_Internalname, "Período de ingreso", 1, false) ;
            wb_date_4O2( lblTextblockevfecfin3_Internalname, "Desde", edtavEvingini_Internalname, AV13EvIngIni, edtavEvingini_Enabled) ;
            wb_date_4O2( lblTextblockevfecfin4_Internalname, "Hasta", edtavEvingfin_Internalname, AV12EvIngFin, edtavEvingfin_Enabled) ;
            // A row without a label holds the photo. imgFoto_Bitmap starts as "(none)" in
            // initialize_properties.
            wb_line_4O2( "", "", 1, false) ;
            GxWebStd.gx_bitmap( context, imgFoto_Internalname, imgFoto_Bitmap, "", "", "", context.GetTheme( ), 1, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", "", "Image", "", "", "", "", "", "", "", 1, false, false, "", "HLP_ResulEvalExt_U.htm");
            wb_line_4O2( lblTextblockevfecini_Internalname, "Evaluado", 1, false) ;
            // The names of the evaluated person and the evaluator can carry a link and a target.
            // The position field has none.
            wb_name_4O2( edtavEvofunapenom_Internalname, AV18EvOFunApeNom, edtavEvofunapenom_Link, edtavEvofunapenom_Linktarget, edtavEvofunapenom_Enabled, 1) ;
            wb_line_4O2( lblTextblockevingini_Internalname, "Cargo", 1, false) ;
            wb_name_4O2( edtavEvocardesc1_Internalname, AV16EvOCarDesc1, "", "", edtavEvocardesc1_Enabled, 1) ;
            wb_line_4O2( lblTextblockevfecini2_Internalname, "Evaluador", 1, false) ;
            wb_name_4O2( edtavEvrfunapenom_Internalname, AV22EvRFunApeNom, edtavEvrfunapenom_Link, edtavEvrfunapenom_Linktarget, edtavEvrfunapenom_Enabled, 1) ;
            // The co-evaluator row and the permission row take their visibility from fields. The
            // header rows above them always show.
            wb_line_4O2( lblTextblockevcfunid_Internalname, "Coevaluador", lblTextblockevcfunid_Visible, false) ;
            wb_name_4O2( edtavEvcfunapenom_Internalname, AV98EVCFunApeNom, edtavEvcfunapenom_Link, edtavEvcfunapenom_Linktarget, edtavEvcfunapenom_Enabled, edtavEvcfunapenom_Visible) ;
            wb_line_4O2( lblTextblockpermedicion_Internalname, "Permiso de edición", lblTextblockpermedicion_Visible, false) ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavEvpermedicion, cmbavEvpermedicion_Internalname, StringUtil.RTrim( AV100EvPermEdicion), 1, "", 0, "'',false,''", "char", "", cmbavEvpermedicion.Visible, cmbavEvpermedicion.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_ResulEvalExt_U.htm");
            wb_line_4O2( lblTextblockevfecini3_Internalname, "Fecha de evaluación", 1, false) ;
            // The evaluation date is the only header field enabled by default, and it is drawn in
            // the 99/99/99 format.
            GxWebStd.gx_single_line_edit( context, edtavEvfec_Internalname, context.localUtil.Format(AV8EvFec, "99/99/99"), context.localUtil.Format( AV8EvFec, "99/99/99"), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtavEvfec_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalExt_U.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
            // The competences grid is free style and gets the wrapped flag. Its div carries
            // data-gxgridid 159, the same number used in the row counter nRC_GXsfl_159 and in the
            // wbEnd value that closes the grid.
            GrdcompetenciasContainer.SetIsFreestyle(true);
            GrdcompetenciasContainer.SetWrapped(nGXWrapped);
            context.WriteHtmlText( "<div id=\""+"GrdcompetenciasContainerDiv"+"S"+"\" data-gxgridid=\"159\">") ;
            GxWebStd.gx_table_start( context, subGrdcompetencias_Internalname, subGrdcompetencias_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, sStyleString, "none", "", 0);
            GrdcompetenciasContainer.AddObjectProperty("GridName", "Grdcompetencias");
         }
         // Reached when wbEnd is 159, after the last competence row. The row count is the next
         // free index minus one (index 5 after four rows gives 4), and wbEnd returns to 0, so the
         // closing part is written once.
         if ( wbEnd == 159 )
         {
            wbEnd = 0;
            nRC_GXsfl_159 = (int)(nGXsfl_159_idx-1);
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
            GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            // Every label and field in the global section takes its own visibility field.
            // initialize_properties sets them all to 1, so the whole section shows unless an event
            // changes them.
            wb_line_4O2( lblTextblockevfundexc_Internalname, "Fundamentación de excelente", lblTextblockevfundexc_Visible, true) ;
            wb_text_4O2( edtavEvfundexc_Internalname, AV71EvFundExc, edtavEvfundexc_Visible, edtavEvfundexc_Enabled) ;
            wb_line_4O2( lblTextblockevrobs_Internalname, "Observaciones del evaluador", lblTextblockevrobs_Visible, false) ;
            wb_text_4O2( edtavEvrobs_Internalname, AV24EvRObs, edtavEvrobs_Visible, edtavEvrobs_Enabled) ;
            wb_line_4O2( lblTextblockevpuntosfuertes_Internalname, "Aspectos positivos", lblTextblockevpuntosfuertes_Visible, false) ;
            wb_text_4O2( edtavEvpuntfuertes_Internalname, AV38EvPuntFuertes, edtavEvpuntfuertes_Visible, edtavEvpuntfuertes_Enabled) ;
            wb_line_4O2( lblTextblockevpuntosdebiles_Internalname, "Aspectos a mejorar", lblTextblockevpuntosdebiles_Visible, false) ;
            wb_text_4O2( edtavEvpuntdebiles_Internalname, AV39EvPuntDebiles, edtavEvpuntdebiles_Visible, edtavEvpuntdebiles_Enabled) ;
            wb_line_4O2( lblTextblockevjuiglobal_Internalname, "Juicio global", lblTextblockevjuiglobal_Visible, false) ;
            wb_text_4O2( edtavEvjuiglobal_Internalname, AV96EvJuiGlobal, edtavEvjuiglobal_Visible, edtavEvjuiglobal_Enabled) ;
            wb_line_4O2( lblTextblockeegid1_Internalname, "Evaluación global", lblTextblockeegid1_Visible, false) ;
            // The global grade's value is AV80EEGId1 written as up to 2 digits and trimmed, so 3
            // becomes "3".
            GxWebStd.gx_combobox_ctrl1( context, cmbavEegid1, cmbavEegid1_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV80EEGId1), 2, 0)), 1, "", 0, "'',false,''", "int", "", cmbavEegid1.Visible, cmbavEegid1.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_ResulEvalExt_U.htm");
            wb_line_4O2( lblTextblockevpostulado_Internalname, "Postulado", lblTextblockevpostulado_Visible, false) ;
            // The nomination check box shows AV78EvPostulado as a single digit, with its
            // visibility and enabled state taken from the check box object.
            GxWebStd.gx_checkbox_ctrl( context, chkavEvpostulado_Internalname, StringUtil.Str( (decimal)(AV78EvPostulado), 1, 0), "", "", chkavEvpostulado.Visible, chkavEvpostulado.Enabled, "1", "", "", "AttributeCheckBox", "", "", "");
            wb_line_4O2( lblTextblockevpostfund_Internalname, "Fundamentación de la postulación", lblTextblockevpostfund_Visible, false) ;
            wb_text_4O2( edtavEvpostfund_Internalname, AV79EvPostFund, edtavEvpostfund_Visible, edtavEvpostfund_Enabled) ;
            wb_line_4O2( lblTextblockevobspostu_Internalname, "Observaciones de la postulación", lblTextblockevobspostu_Visible, false) ;
            wb_text_4O2( edtavEvobspostulado_Internalname, AV115EvObsPostulado, edtavEvobspostulado_Visible, edtavEvobspostulado_Enabled) ;
            wb_line_4O2( "", "", 1, false) ;
            GxWebStd.gx_checkbox_ctrl( context, chkavEvfeedback_Internalname, StringUtil.Str( (decimal)(AV102EvFeedback), 1, 0), "", "", chkavEvfeedback.Visible, chkavEvfeedback.Enabled, "1", "¿Realizó la reunión de feedback?", "", "AttributeCheckBox", "", "", "");
            wb_line_4O2( lblTextblockevrecomendaciones_Internalname, "Compromiso de desarrollo y necesidades de capacitación", lblTextblockevrecomendaciones_Visible, false) ;
            // The two components are identified by W0286 and W0306, which name their hidden fields
            // and wrapper divs. wb_component_4O2 draws their contents only while the grid is
            // refreshing.
            wb_component_4O2( tblTablerecomendaciones_Internalname, tblTablerecomendaciones_Visible, "W0286", WebComp_Compnecev_Component, WebComp_Compnecev) ;
            wb_line_4O2( lblTextblockevseguimiento_Internalname, "Seguimiento de compromiso de desarrollo", lblTextblockevseguimiento_Visible, false) ;
            wb_component_4O2( tblTableseguimiento_Internalname, tblTableseguimiento_Visible, "W0306", WebComp_Evsegreu_Component, WebComp_Evsegreu) ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // Table 13 holds the evaluated person's comments. When its visibility is 0 it gets
            // display:none but is still written, so its field stays in the page.
            sStyleString = (tblTable13_Visible == 0) ? "display:none;" : "";
            GxWebStd.gx_table_start( context, tblTable13_Internalname, tblTable13_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            wb_line_4O2( lblTextblockevoobs_Internalname, "Comentarios del evaluado", 1, true) ;
            wb_text_4O2( edtavEvoobs_Internalname, AV20EvOObs, 1, edtavEvoobs_Enabled) ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            wb_line_4O2( lblTextblockevultfecmodevaluado_Internalname, "Última modificación evaluado", lblTextblockevultfecmodevaluado_Visible, true) ;
            // The last change is a date and time written with 10 date characters, 8 time
            // characters and "/" and ":" separators, 19 characters in all, matching the field's
            // size.
            GxWebStd.gx_single_line_edit( context, edtavEvultfecmodevaluado_Internalname, context.localUtil.TToC( AV89EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "), context.localUtil.TToC( AV89EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", edtavEvultfecmodevaluado_Visible, edtavEvultfecmodevaluado_Enabled, 0, "text", "", 19, "chr", 1, "row", 19, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalExt_U.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // The button table is hidden in the same way as table 13, with display:none, and is
            // still written.
            sStyleString = (tblTblbotones_Visible == 0) ? "display:none;" : "";
            GxWebStd.gx_table_start( context, tblTblbotones_Internalname, tblTblbotones_Internalname, "", "Table100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr class='Table'><td class='Table'>") ;
            // Confirmar posts "EENTER.". EVT4O2 turns this into "ENTER" and runs E114O2.
            GxWebStd.gx_button_ctrl( context, bttBtnenter_Internalname, "", "Confirmar", bttBtnenter_Jsonclick, 5, "Confirmar", "", "", "SpecialButtons", bttBtnenter_Visible, 1, "standard", "'',false,'"+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_ResulEvalExt_U.htm");
            context.WriteHtmlText( "&nbsp; ") ;
            // The quotes of the cancel event are escaped inside the script string, so the post
            // carries "E'CANCELAR'." and EVT4O2 dispatches E124O2.
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Cancelar", bttButton2_Jsonclick, 5, "Cancelar", "", "", "SpecialButtons", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'CANCELAR\\'."+"'", "", "", context.GetButtonType( ), "HLP_ResulEvalExt_U.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // The message list is written after the buttons and inside the outer table, which
            // closes on the next line.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // The outer table's end handler gets true only after the closing part is written.
            // Calls made before the grid ends pass false.
            wb_table4_8_4O2e( true) ;
         }
         else
         {
            wb_table4_8_4O2e( false) ;
         }
      }

      /// <summary>
      /// Draws an image control from a theme image name. It resolves the URL and the source set for
      /// the current theme; the caller gives the link, visibility, enabled state and tooltip.
      /// </summary>
      protected void wb_icon_4O2( string sCtrlName ,
                                  string sImage ,
                                  string sLink ,
                                  string sLinktarget ,
                                  int nVisible ,
                                  int nEnabled ,
                                  string sTooltip )
      {
         sImgUrl = context.GetImagePath( sImage, "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, sCtrlName, sImgUrl, sLink, sLinktarget, "", context.GetTheme( ), nVisible, nEnabled, "", sTooltip, 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", "", "Image", "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ResulEvalExt_U.htm");
      }

      /// <summary>A row of a table of fields with its label (the field that follows goes in the row's second cell).</summary>
      protected void wb_line_4O2( string sLabelName ,
                                  string sCaption ,
                                  int nVisible ,
                                  bool bFirst )
      {
         // bFirst marks a table's first row, which has no open cell to close. Every later row
         // closes the field cell of the row before it, and the caller closes the last one with its
         // table end.
         if ( ! bFirst )
         {
            context.WriteHtmlText( "</td></tr>") ;
         }
         context.WriteHtmlText( "<tr class='Table'><td class='Table' style=\"vertical-align:top\">") ;
         // An empty label name leaves the label cell empty, as in the photo and feedback rows.
         if ( StringUtil.Len( sLabelName) > 0 )
         {
            GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'',false,''", "", "LabelBlack", 0, "", nVisible, 1, 0, 0, "HLP_ResulEvalExt_U.htm");
         }
         context.WriteHtmlText( "</td><td class='Table'>") ;
      }

      /// <summary>
      /// Writes a caption and a date field side by side in the current cell, in the same 99/99/99
      /// format the hash uses.
      /// </summary>
      protected void wb_date_4O2( string sLabelName ,
                                  string sCaption ,
                                  string sCtrlName ,
                                  DateTime dValue ,
                                  int nEnabled )
      {
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ResulEvalExt_U.htm");
         GxWebStd.gx_single_line_edit( context, sCtrlName, context.localUtil.Format(dValue, "99/99/99"), context.localUtil.Format( dValue, "99/99/99"), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, nEnabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalExt_U.htm");
      }

      /// <summary>
      /// Writes a right-trimmed single-line field for a name or a position. The caller supplies its
      /// link, target, enabled state and visibility.
      /// </summary>
      protected void wb_name_4O2( string sCtrlName ,
                                  string sValue ,
                                  string sLink ,
                                  string sLinktarget ,
                                  int nEnabled ,
                                  int nVisible )
      {
         GxWebStd.gx_single_line_edit( context, sCtrlName, StringUtil.RTrim( sValue), StringUtil.RTrim( context.localUtil.Format( sValue, "")), "", "'',false,''", sLink, sLinktarget, "", "", "", 0, "Attribute", "", "", "", "", nVisible, nEnabled, 0, "text", "", 60, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ResulEvalExt_U.htm");
      }

      /// <summary>
      /// Every free-text area in the global section and in table 13 uses these shared layout
      /// arguments, so changing a size here changes all of them.
      /// </summary>
      protected void wb_text_4O2( string sCtrlName ,
                                  string sValue ,
                                  int nVisible ,
                                  int nEnabled )
      {
         GxWebStd.gx_html_textarea( context, sCtrlName, sValue, "", "", 0, nVisible, nEnabled, 1, 75, "chr", 6, "row", "", "Attribute", "", "", "5000", 1, 0, "", "", -1, true, "", "'',false,''", 0, "HLP_ResulEvalExt_U.htm");
      }

      /// <summary>A component's place (its table, the hidden field that names it and its wrapper), drawn while the grid refreshes.</summary>
      protected void wb_component_4O2( string sTableName ,
                                       int nVisible ,
                                       string sPrefixCmp ,
                                       string sComponent ,
                                       GXWebComponent oComponent )
      {
         // A hidden component's table is still written, with display:none.
         GxWebStd.gx_table_start( context, sTableName, sTableName, "", "Table", 0, "", "", 0, 0, (nVisible == 0) ? "display:none;" : "", "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_hidden_field( context, sPrefixCmp, StringUtil.RTrim( sComponent));
         context.WriteHtmlText( "<div class=\"gxwebcomponent\" id=\"gxHTMLWrp"+sPrefixCmp+"\">") ;
         // Outside a grid refresh, only the empty wrapper div is written.
         if ( bGXsfl_159_Refreshing )
         {
            oComponent.componentdraw();
         }
         context.WriteHtmlText( "</div>") ;
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      /// <summary>
      /// Sets the fixed HTML name of every control. The grade row controls get only their base
      /// names here; SubsflControlProps_1754 and its _fel_ twin later extend them with a row
      /// suffix.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxttitulo_Internalname = "TXTTITULO";
         imgImgmodificar_Internalname = "IMGMODIFICAR";
         imgImgresumido_Internalname = "IMGRESUMIDO";
         imgImgimprimir_Internalname = "IMGIMPRIMIR";
         lblTextblockevnom_Internalname = "TEXTBLOCKEVNOM";
         edtavEvnom_Internalname = "vEVNOM";
         lblTextblockevnom2_Internalname = "TEXTBLOCKEVNOM2";
         edtavEvdesc_Internalname = "vEVDESC";
         lblTextblockevfecini9_Internalname = "TEXTBLOCKEVFECINI9";
         lblTextblockevfecfin2_Internalname = "TEXTBLOCKEVFECFIN2";
         edtavEvfecini_Internalname = "vEVFECINI";
         lblTextblockevfecfin_Internalname = "TEXTBLOCKEVFECFIN";
         edtavEvfecfin_Internalname = "vEVFECFIN";
         imgFoto_Internalname = "FOTO";
         lblTextblockevingini2_Internalname = "TEXTBLOCKEVINGINI2";
         lblTextblockevfecfin3_Internalname = "TEXTBLOCKEVFECFIN3";
         edtavEvingini_Internalname = "vEVINGINI";
         lblTextblockevfecfin4_Internalname = "TEXTBLOCKEVFECFIN4";
         edtavEvingfin_Internalname = "vEVINGFIN";
         lblTextblockevfecini_Internalname = "TEXTBLOCKEVFECINI";
         edtavEvofunapenom_Internalname = "vEVOFUNAPENOM";
         lblTextblockevingini_Internalname = "TEXTBLOCKEVINGINI";
         edtavEvocardesc1_Internalname = "vEVOCARDESC1";
         lblTextblockevfecini2_Internalname = "TEXTBLOCKEVFECINI2";
         edtavEvrfunapenom_Internalname = "vEVRFUNAPENOM";
         lblTextblockevcfunid_Internalname = "TEXTBLOCKEVCFUNID";
         edtavEvcfunapenom_Internalname = "vEVCFUNAPENOM";
         lblTextblockpermedicion_Internalname = "TEXTBLOCKPERMEDICION";
         cmbavEvpermedicion_Internalname = "vEVPERMEDICION";
         lblTextblockevfecini3_Internalname = "TEXTBLOCKEVFECINI3";
         edtavEvfec_Internalname = "vEVFEC";
         edtavCtlcocid_Internalname = "CTLCOCID";
         edtavCtlcocnom_Internalname = "CTLCOCNOM";
         edtavCtlcocdes_Internalname = "CTLCOCDES";
         edtavCtlcoeid1_Internalname = "CTLCOEID1";
         edtavCtlcoegrado_Internalname = "CTLCOEGRADO";
         edtavCtlcocgdes_Internalname = "CTLCOCGDES";
         chkavCtlselecc_Internalname = "CTLSELECC";
         cmbavCtlevconeid1_Internalname = "CTLEVCONEID1";
         imgHelpescalaconducta_Internalname = "HELPESCALACONDUCTA";
         tblTable6_Internalname = "TABLE6";
         tblTable7_Internalname = "TABLE7";
         tblTable8_Internalname = "TABLE8";
         tblTable2_Internalname = "TABLE2";
         tblTable12_Internalname = "TABLE12";
         lblTextblockevcalif_Internalname = "TEXTBLOCKEVCALIF";
         edtavCtlpuntaje_Internalname = "CTLPUNTAJE";
         lblTbcomentarios_Internalname = "TBCOMENTARIOS";
         edtavCtlevingcomentario_Internalname = "CTLEVINGCOMENTARIO";
         lblTextblockevfundexc_Internalname = "TEXTBLOCKEVFUNDEXC";
         edtavEvfundexc_Internalname = "vEVFUNDEXC";
         lblTextblockevrobs_Internalname = "TEXTBLOCKEVROBS";
         edtavEvrobs_Internalname = "vEVROBS";
         lblTextblockevpuntosfuertes_Internalname = "TEXTBLOCKEVPUNTOSFUERTES";
         edtavEvpuntfuertes_Internalname = "vEVPUNTFUERTES";
         lblTextblockevpuntosdebiles_Internalname = "TEXTBLOCKEVPUNTOSDEBILES";
         edtavEvpuntdebiles_Internalname = "vEVPUNTDEBILES";
         lblTextblockevjuiglobal_Internalname = "TEXTBLOCKEVJUIGLOBAL";
         edtavEvjuiglobal_Internalname = "vEVJUIGLOBAL";
         lblTextblockeegid1_Internalname = "TEXTBLOCKEEGID1";
         cmbavEegid1_Internalname = "vEEGID1";
         lblTextblockevpostulado_Internalname = "TEXTBLOCKEVPOSTULADO";
         chkavEvpostulado_Internalname = "vEVPOSTULADO";
         lblTextblockevpostfund_Internalname = "TEXTBLOCKEVPOSTFUND";
         edtavEvpostfund_Internalname = "vEVPOSTFUND";
         lblTextblockevobspostu_Internalname = "TEXTBLOCKEVOBSPOSTU";
         edtavEvobspostulado_Internalname = "vEVOBSPOSTULADO";
         chkavEvfeedback_Internalname = "vEVFEEDBACK";
         lblTextblockevrecomendaciones_Internalname = "TEXTBLOCKEVRECOMENDACIONES";
         tblTablerecomendaciones_Internalname = "TABLERECOMENDACIONES";
         lblTextblockevseguimiento_Internalname = "TEXTBLOCKEVSEGUIMIENTO";
         tblTableseguimiento_Internalname = "TABLESEGUIMIENTO";
         lblTextblockevoobs_Internalname = "TEXTBLOCKEVOOBS";
         edtavEvoobs_Internalname = "vEVOOBS";
         tblTable13_Internalname = "TABLE13";
         lblTextblockevultfecmodevaluado_Internalname = "TEXTBLOCKEVULTFECMODEVALUADO";
         edtavEvultfecmodevaluado_Internalname = "vEVULTFECMODEVALUADO";
         bttBtnenter_Internalname = "BTNENTER";
         bttButton2_Internalname = "BUTTON2";
         tblTblbotones_Internalname = "TBLBOTONES";
         tblTable1_Internalname = "TABLE1";
         tblTable3_Internalname = "TABLE3";
         edtavEvcalifaeval_Internalname = "vEVCALIFAEVAL";
         edtavEvcalifreval_Internalname = "vEVCALIFREVAL";
         tblOcultas_Internalname = "OCULTAS";
         Form.Internalname = "FORM";
         subGrdcompetencias_Internalname = "GRDCOMPETENCIAS";
         subGrdescalas_Internalname = "GRDESCALAS";
      }

      /// <summary>The controls' first properties: everything shows, the headers' fields are read-only, the grids are free style.</summary>
      public override void initialize_properties( )
      {
         // Runs on every request from webExecute. Any visibility or enabled change made by an
         // event therefore lasts only for that request's drawing.
         context.SetDefaultTheme("Humano");
         init_default_properties();
         imgFoto_Bitmap = "(none)";
         imgImgmodificar_Visible = 1;
         imgImgmodificar_Enabled = 1;
         imgImgresumido_Visible = 1;
         edtavEvnom_Enabled = 0;
         edtavEvdesc_Enabled = 0;
         edtavEvfecini_Enabled = 0;
         edtavEvfecfin_Enabled = 0;
         edtavEvingini_Enabled = 0;
         edtavEvingfin_Enabled = 0;
         edtavEvofunapenom_Enabled = 0;
         edtavEvocardesc1_Enabled = 0;
         edtavEvrfunapenom_Enabled = 0;
         edtavEvcfunapenom_Enabled = 0;
         edtavEvcfunapenom_Visible = 1;
         lblTextblockevcfunid_Visible = 1;
         lblTextblockpermedicion_Visible = 1;
         edtavEvfec_Enabled = 1;
         edtavCtlcocid_Visible = 1;
         // The competence id and the grade id fields in the rows are visible but disabled. The
         // competence comment is the only row text field enabled here.
         edtavCtlcocid_Enabled = 0;
         edtavCtlcoeid1_Visible = 1;
         edtavCtlcoeid1_Enabled = 0;
         edtavCtlcoegrado_Visible = 1;
         edtavCtlevingcomentario_Visible = 1;
         edtavCtlevingcomentario_Enabled = 1;
         lblTbcomentarios_Visible = 1;
         imgHelpescalaconducta_Visible = 1;
         imgHelpescalaconducta_Enabled = 1;
         edtavEvfundexc_Visible = 1;
         edtavEvfundexc_Enabled = 1;
         lblTextblockevfundexc_Visible = 1;
         edtavEvrobs_Visible = 1;
         edtavEvrobs_Enabled = 1;
         lblTextblockevrobs_Visible = 1;
         edtavEvpuntfuertes_Visible = 1;
         edtavEvpuntfuertes_Enabled = 1;
         lblTextblockevpuntosfuertes_Visible = 1;
         edtavEvpuntdebiles_Visible = 1;
         edtavEvpuntdebiles_Enabled = 1;
         lblTextblockevpuntosdebiles_Visible = 1;
         edtavEvjuiglobal_Visible = 1;
         edtavEvjuiglobal_Enabled = 1;
         lblTextblockevjuiglobal_Visible = 1;
         lblTextblockeegid1_Visible = 1;
         lblTextblockevpostulado_Visible = 1;
         edtavEvpostfund_Visible = 1;
         edtavEvpostfund_Enabled = 1;
         lblTextblockevpostfund_Visible = 1;
         edtavEvobspostulado_Visible = 1;
         edtavEvobspostulado_Enabled = 1;
         lblTextblockevobspostu_Visible = 1;
         lblTextblockevrecomendaciones_Visible = 1;
         tblTablerecomendaciones_Visible = 1;
         lblTextblockevseguimiento_Visible = 1;
         tblTableseguimiento_Visible = 1;
         tblTable13_Visible = 1;
         edtavEvoobs_Enabled = 1;
         lblTextblockevultfecmodevaluado_Visible = 1;
         edtavEvultfecmodevaluado_Visible = 1;
         edtavEvfecfin_Enabled = 0;
         bttBtnenter_Visible = 1;
         tblTblbotones_Visible = 1;
         tblOcultas_Visible = 1;
         // Both grids are drawn with the FreeStyleGrid class.
         subGrdcompetencias_Class = "FreeStyleGrid";
         subGrdescalas_Class = "FreeStyleGrid";
         // These message box defaults go back to the client as the GXUI_MESSAGE1_* hidden fields.
         Gxui_message1_Duration = 30;
         Gxui_message1_Position = "tr";
         Gxui_message1_Type = "notification";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 16777215 is 0xFFFFFF, white, and Textcolor 0 is black. RenderHtmlOpenForm builds the
         // body style from them.
         Form.Backcolor = 16777215;
         Form.Caption = "Formulario de evaluación";
         // DisplayMode 1 is the mode gx_msg_list reads when it draws the messages below the
         // buttons.
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Cursors are closed on every run, but the connections only when this page made its own
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Each A-prefixed field has a column array of the same name among the H004O fields at the
      /// end of the class, for example A1253CoCId and H004O4_A1253CoCId.
      /// </summary>
      private short A1243ConEId ;
      private short A1247ConEId1 ;
      private short A1250ConEPuntaj ;
      private short A1264CoCaOrden ;
      private short A1315DCArId ;
      private short A1317DCDepId ;
      private short A1407CoEId ;
      private short A1408CoEId1 ;
      private short A1416CoCCompTip ;
      private short A1422EEGId ;
      private short A1428EEGId1 ;
      private short A1430EEGPostula ;
      private short A95CarId ;
      /// <summary>
      /// The AV-prefixed fields hold the page's variables. execute fills nine of them: AV37modo,
      /// AV11EvId, AV19EvOFunId, AV17EvOCarId, AV23EvRFunId, AV51llamador, AV110EVODcArId,
      /// AV111EVODcDepId and AV72Puntaje.
      /// </summary>
      private short AV102EvFeedback ;
      private short AV104EvIncSeguimiento ;
      private short AV108contEscalas ;
      private short AV109EEGId1Aux ;
      private short AV110EVODcArId ;
      private short AV111EVODcDepId ;
      private short AV145GXLvl488 ;
      private short AV14EvMetodo ;
      private short AV17EvOCarId ;
      private short AV43EvCalifREval ;
      private short AV47largo ;
      private short AV53EvIncObservaciones ;
      private short AV54EvIncPuntos ;
      private short AV55EvIncRecomendaciones ;
      private short AV63CoCCompTipo ;
      private short AV65ConEFund ;
      private short AV66ConEId ;
      private short AV67EvConEId1 ;
      private short AV68EvRCId ;
      private short AV77EvCantMaxPost ;
      private short AV78EvPostulado ;
      private short AV80EEGId1 ;
      private short AV81EEGId ;
      private short AV83cantPostulados ;
      private short AV84cantTotal ;
      private short AV86EvObsEvaluado ;
      private short GXt_int3 ;
      /// <summary>
      /// Any value other than 0 stops the start event, the body rendering and the dispatch in
      /// EVT4O2.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// 1 during an Ajax call and 0 otherwise. ExecuteStartEvent and RenderHtmlContent both
      /// recompute it.
      /// </summary>
      private short gxajaxcallmode ;
      private short gxcookieaux ;
      /// <summary>
      /// Stays 0 until webExecute has built the objects once for this instance.
      /// </summary>
      private short initialized ;
      private short nDonePA ;
      /// <summary>
      /// When 1, the page writes its own head, opening form and closing form, and the master's
      /// styles are left out.
      /// </summary>
      private short nGXWrapped ;
      private short nGotPars ;
      private short subGrdcompetencias_Backcolorstyle ;
      private short subGrdcompetencias_Backstyle ;
      private short subGrdcompetencias_Borderwidth ;
      private short subGrdcompetencias_Islastpage ;
      private short subGrdescalas_Allowcollapsing ;
      private short subGrdescalas_Allowhovering ;
      private short subGrdescalas_Allowselection ;
      private short subGrdescalas_Backcolorstyle ;
      private short subGrdescalas_Backstyle ;
      private short subGrdescalas_Borderwidth ;
      private short subGrdescalas_Collapsed ;
      private short subGrdescalas_Islastpage ;
      private short subGrdescalas_Selectedindex ;
      /// <summary>
      /// When set to 159, wb_table4_8_4O2 closes the competences grid and writes the global
      /// section. The method then puts it back to 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private int A1253CoCId ;
      private int AV11EvId ;
      /// <summary>
      /// The 1-based item index of the competence row that EVT4O2 is reading; AV124GXV5 plays the
      /// same role for the grade row.
      /// </summary>
      private int AV120GXV1 ;
      private int AV124GXV5 ;
      private int AV134GXV13 ;
      private int AV135GXV14 ;
      private int AV137GXV15 ;
      private int AV138GXV16 ;
      private int AV139GXV17 ;
      private int AV140GXV18 ;
      private int AV141GXV19 ;
      private int AV142GXV20 ;
      private int AV143GXV21 ;
      private int AV144GXV22 ;
      private int AV19EvOFunId ;
      private int AV23EvRFunId ;
      private int AV6CoCId ;
      private int AV99EVCFunId ;
      private int Gxui_message1_Duration ;
      private int bttBtnenter_Visible ;
      private int edtavCtlcocdes_Enabled ;
      private int edtavCtlcocgdes_Enabled ;
      private int edtavCtlcocid_Enabled ;
      private int edtavCtlcocid_Visible ;
      private int edtavCtlcocnom_Enabled ;
      private int edtavCtlcoegrado_Enabled ;
      private int edtavCtlcoegrado_Visible ;
      private int edtavCtlcoeid1_Enabled ;
      private int edtavCtlcoeid1_Visible ;
      private int edtavCtlevingcomentario_Enabled ;
      private int edtavCtlevingcomentario_Visible ;
      private int edtavCtlpuntaje_Enabled ;
      private int edtavEvcfunapenom_Enabled ;
      private int edtavEvcfunapenom_Visible ;
      private int edtavEvdesc_Enabled ;
      private int edtavEvfec_Enabled ;
      private int edtavEvfecfin_Enabled ;
      private int edtavEvfecini_Enabled ;
      private int edtavEvfundexc_Enabled ;
      private int edtavEvfundexc_Visible ;
      private int edtavEvingfin_Enabled ;
      private int edtavEvingini_Enabled ;
      private int edtavEvjuiglobal_Enabled ;
      private int edtavEvjuiglobal_Visible ;
      private int edtavEvnom_Enabled ;
      private int edtavEvobspostulado_Enabled ;
      private int edtavEvobspostulado_Visible ;
      private int edtavEvocardesc1_Enabled ;
      private int edtavEvofunapenom_Enabled ;
      private int edtavEvoobs_Enabled ;
      private int edtavEvpostfund_Enabled ;
      private int edtavEvpostfund_Visible ;
      private int edtavEvpuntdebiles_Enabled ;
      private int edtavEvpuntdebiles_Visible ;
      private int edtavEvpuntfuertes_Enabled ;
      private int edtavEvpuntfuertes_Visible ;
      private int edtavEvrfunapenom_Enabled ;
      private int edtavEvrobs_Enabled ;
      private int edtavEvrobs_Visible ;
      private int edtavEvultfecmodevaluado_Enabled ;
      private int edtavEvultfecmodevaluado_Visible ;
      private int imgHelpescalaconducta_Enabled ;
      private int imgHelpescalaconducta_Visible ;
      private int imgImgmodificar_Enabled ;
      private int imgImgmodificar_Visible ;
      private int imgImgresumido_Visible ;
      private int lblTbcomentarios_Visible ;
      private int lblTextblockeegid1_Visible ;
      private int lblTextblockevcfunid_Visible ;
      private int lblTextblockevfundexc_Visible ;
      private int lblTextblockevjuiglobal_Visible ;
      private int lblTextblockevobspostu_Visible ;
      private int lblTextblockevpostfund_Visible ;
      private int lblTextblockevpostulado_Visible ;
      private int lblTextblockevpuntosdebiles_Visible ;
      private int lblTextblockevpuntosfuertes_Visible ;
      private int lblTextblockevrecomendaciones_Visible ;
      private int lblTextblockevrobs_Visible ;
      private int lblTextblockevseguimiento_Visible ;
      private int lblTextblockevultfecmodevaluado_Visible ;
      private int lblTextblockpermedicion_Visible ;
      /// <summary>
      /// The read loop counters used by EVT4O2, kept apart from the drawing indexes nGXsfl_159_idx
      /// and nGXsfl_175_idx, which start at 1.
      /// </summary>
      private int nGXsfl_159_fel_idx ;
      private int nGXsfl_159_idx=1 ;
      private int nGXsfl_175_fel_idx ;
      private int nGXsfl_175_idx=1 ;
      /// <summary>
      /// nRC_GXsfl_159 is the number of competence rows drawn; it is set when the grid closes and
      /// is written back. nRC_GXsfl_175 is read again for each competence from that row's own
      /// hidden field.
      /// </summary>
      private int nRC_GXsfl_159 ;
      private int nRC_GXsfl_175 ;
      private int subGrdcompetencias_Allbackcolor ;
      private int subGrdcompetencias_Backcolor ;
      private int subGrdescalas_Allbackcolor ;
      private int subGrdescalas_Backcolor ;
      private int subGrdescalas_Hoveringcolor ;
      private int subGrdescalas_Selectioncolor ;
      private int tblOcultas_Visible ;
      private int tblTable13_Visible ;
      private int tblTablerecomendaciones_Visible ;
      private int tblTableseguimiento_Visible ;
      private int tblTblbotones_Visible ;
      private long GRDCOMPETENCIAS_nCurrentRecord ;
      private long GRDESCALAS_nCurrentRecord ;
      private decimal AV21EvResul ;
      private decimal AV42EvCalifAEval ;
      private decimal AV75califMax ;
      private decimal AV76califMin ;
      private decimal AV85aux ;
      private decimal GXt_decimal5 ;
      private bool AV114Incompleta ;
      private bool AV116EvPostular ;
      private bool AV32hayResult ;
      private bool AV82puede ;
      private bool AV93EvComentarios ;
      private bool AV94EvFunExcelente ;
      private bool AV95EvJuicioGlobal ;
      private bool AV97EvFunPublicar ;
      private bool GXt_boolean2 ;
      private bool bDynCreated_Compnecev ;
      private bool bDynCreated_Evsegreu ;
      /// <summary>
      /// wb_component_4O2 draws the components' contents only while this flag is true.
      /// </summary>
      private bool bGXsfl_159_Refreshing=false ;
      private bool bGXsfl_175_Refreshing=false ;
      private bool entryPointCalled ;
      private bool gx_BV159 ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool n1243ConEId ;
      private bool n1407CoEId ;
      private bool n1582CoVisuHU ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      /// <summary>
      /// When true, EVT4O2 dispatches no event. START4O2 clears it on each request.
      /// </summary>
      private bool wbErr ;
      /// <summary>
      /// False until WB4O0's first call in a request has written the full form.
      /// </summary>
      private bool wbLoad ;
      private DateTime A1261CoCaFecVig ;
      private DateTime AV103EvSegFecIni ;
      private DateTime AV105EvCNFecIni ;
      private DateTime AV106EvCNFecFin ;
      private DateTime AV107EvSegFecFin ;
      private DateTime AV10EvFecIni ;
      private DateTime AV12EvIngFin ;
      private DateTime AV13EvIngIni ;
      private DateTime AV57AEvFec ;
      private DateTime AV5CoCaFecVig ;
      private DateTime AV87EvFecIngDObsEv ;
      private DateTime AV88EvFecIngHObsEv ;
      private DateTime AV89EvUltFecModEvaluado ;
      private DateTime AV8EvFec ;
      private DateTime AV90EvAutEDFecIng ;
      private DateTime AV91EvAutEHFecIng ;
      private DateTime AV9EvFecFin ;
      private DateTime GXt_date4 ;
      private string A1246CoENA ;
      private string A1248ConEGrado ;
      private string A1249ConEAclara ;
      private string A1254CoCNom ;
      private string A1256CoCDes ;
      private string A1260CoCGDes ;
      private string A1411CoEGrado ;
      private string A1429EEGDesc ;
      private string A1582CoVisuHU ;
      /// <summary>
      /// The edit permission code, one of E, C or A as listed by init_web_controls.
      /// </summary>
      private string AV100EvPermEdicion ;
      private string AV115EvObsPostulado ;
      private string AV15EvNom ;
      private string AV16EvOCarDesc1 ;
      private string AV18EvOFunApeNom ;
      private string AV20EvOObs ;
      private string AV22EvRFunApeNom ;
      private string AV24EvRObs ;
      private string AV26mal ;
      private string AV31hayEval ;
      private string AV37modo ;
      private string AV38EvPuntFuertes ;
      private string AV39EvPuntDebiles ;
      private string AV40EvRecomendaciones ;
      private string AV45barra ;
      private string AV46ext ;
      private string AV48rutafotos ;
      private string AV49rutaTomcat ;
      private string AV50foto ;
      private string AV51llamador ;
      private string AV58AEvOObs ;
      private string AV60AEvPuntFuertes ;
      private string AV61AEvPuntDebiles ;
      private string AV69AEvFundExc ;
      private string AV71EvFundExc ;
      private string AV72Puntaje ;
      private string AV74texto1 ;
      private string AV79EvPostFund ;
      private string AV7EvDesc ;
      private string AV92EvIngComentario ;
      private string AV96EvJuiGlobal ;
      private string AV98EVCFunApeNom ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXDecQS ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string GXt_char6 ;
      private string Gxui_message1_Position ;
      private string Gxui_message1_Type ;
      private string OldCompnecev ;
      private string OldEvsegreu ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string WebComp_Compnecev_Component ;
      private string WebComp_Evsegreu_Component ;
      private string bodyStyle ;
      private string bttBtnenter_Internalname ;
      private string bttBtnenter_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string chkavCtlselecc_Internalname ;
      private string chkavEvfeedback_Internalname ;
      private string chkavEvpostulado_Internalname ;
      private string cmbavCtlevconeid1_Internalname ;
      private string cmbavCtlevconeid1_Jsonclick ;
      private string cmbavEegid1_Internalname ;
      private string cmbavEvpermedicion_Internalname ;
      private string edtavCtlcocdes_Internalname ;
      private string edtavCtlcocgdes_Internalname ;
      private string edtavCtlcocid_Internalname ;
      private string edtavCtlcocid_Jsonclick ;
      private string edtavCtlcocnom_Internalname ;
      private string edtavCtlcocnom_Jsonclick ;
      private string edtavCtlcoegrado_Internalname ;
      private string edtavCtlcoegrado_Jsonclick ;
      private string edtavCtlcoeid1_Internalname ;
      private string edtavCtlcoeid1_Jsonclick ;
      private string edtavCtlevingcomentario_Internalname ;
      private string edtavCtlpuntaje_Internalname ;
      private string edtavCtlpuntaje_Jsonclick ;
      private string edtavEvcalifaeval_Internalname ;
      private string edtavEvcalifaeval_Jsonclick ;
      private string edtavEvcalifreval_Internalname ;
      private string edtavEvcalifreval_Jsonclick ;
      private string edtavEvcfunapenom_Internalname ;
      private string edtavEvcfunapenom_Link ;
      private string edtavEvcfunapenom_Linktarget ;
      private string edtavEvdesc_Internalname ;
      private string edtavEvfec_Internalname ;
      private string edtavEvfecfin_Internalname ;
      private string edtavEvfecfin_Jsonclick ;
      private string edtavEvfecini_Internalname ;
      private string edtavEvfundexc_Internalname ;
      private string edtavEvingfin_Internalname ;
      private string edtavEvingini_Internalname ;
      private string edtavEvjuiglobal_Internalname ;
      private string edtavEvnom_Internalname ;
      private string edtavEvobspostulado_Internalname ;
      private string edtavEvocardesc1_Internalname ;
      private string edtavEvofunapenom_Internalname ;
      private string edtavEvofunapenom_Link ;
      private string edtavEvofunapenom_Linktarget ;
      private string edtavEvoobs_Internalname ;
      private string edtavEvpostfund_Internalname ;
      private string edtavEvpuntdebiles_Internalname ;
      private string edtavEvpuntfuertes_Internalname ;
      private string edtavEvrfunapenom_Internalname ;
      private string edtavEvrfunapenom_Link ;
      private string edtavEvrfunapenom_Linktarget ;
      private string edtavEvrobs_Internalname ;
      private string edtavEvultfecmodevaluado_Internalname ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// The keyed hash of the header values, written by SendCloseFormHiddens as the "hsh" hidden
      /// field.
      /// </summary>
      private string hsh ;
      private string imgFoto_Bitmap ;
      private string imgFoto_Internalname ;
      private string imgHelpescalaconducta_Internalname ;
      private string imgHelpescalaconducta_Jsonclick ;
      private string imgImgimprimir_Internalname ;
      private string imgImgimprimir_Link ;
      private string imgImgimprimir_Linktarget ;
      private string imgImgmodificar_Internalname ;
      private string imgImgmodificar_Link ;
      private string imgImgresumido_Internalname ;
      private string imgImgresumido_Link ;
      private string lblTbcomentarios_Internalname ;
      private string lblTbcomentarios_Jsonclick ;
      private string lblTextblockcaliftotal_Jsonclick ;
      private string lblTextblockeegid1_Internalname ;
      private string lblTextblockeegid1_Jsonclick ;
      private string lblTextblockevcalif_Internalname ;
      private string lblTextblockevcalif_Jsonclick ;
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
      private string lblTextblockevfundexc_Internalname ;
      private string lblTextblockevfundexc_Jsonclick ;
      private string lblTextblockevingini2_Internalname ;
      private string lblTextblockevingini2_Jsonclick ;
      private string lblTextblockevingini_Internalname ;
      private string lblTextblockevingini_Jsonclick ;
      private string lblTextblockevjuiglobal_Internalname ;
      private string lblTextblockevjuiglobal_Jsonclick ;
      private string lblTextblockevnom2_Internalname ;
      private string lblTextblockevnom2_Jsonclick ;
      private string lblTextblockevnom_Internalname ;
      private string lblTextblockevnom_Jsonclick ;
      private string lblTextblockevobspostu_Internalname ;
      private string lblTextblockevobspostu_Jsonclick ;
      private string lblTextblockevoobs_Internalname ;
      private string lblTextblockevoobs_Jsonclick ;
      private string lblTextblockevpostfund_Internalname ;
      private string lblTextblockevpostfund_Jsonclick ;
      private string lblTextblockevpostulado_Internalname ;
      private string lblTextblockevpostulado_Jsonclick ;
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
      /// The event name taken from _EventName, with its leading E removed and then its trailing dot
      /// or its row suffix.
      /// </summary>
      private string sEvt ;
      /// <summary>
      /// The 8-digit row suffix of a grade row event, or empty when the event carries none.
      /// </summary>
      private string sEvtType ;
      /// <summary>
      /// The row index strings: 4 digits for a competence row, and 8 for a grade row (its own 4
      /// followed by its competence's 4). All start at the first row.
      /// </summary>
      private string sGXsfl_159_fel_idx="0001" ;
      private string sGXsfl_159_idx="0001" ;
      private string sGXsfl_175_fel_idx="00010001" ;
      private string sGXsfl_175_idx="00010001" ;
      private string sImgUrl ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string subGrdcompetencias_Class ;
      private string subGrdcompetencias_Header ;
      private string subGrdcompetencias_Internalname ;
      private string subGrdcompetencias_Linesclass ;
      private string subGrdescalas_Class ;
      private string subGrdescalas_Header ;
      private string subGrdescalas_Internalname ;
      private string subGrdescalas_Linesclass ;
      private string tblOcultas_Internalname ;
      private string tblTable12_Internalname ;
      private string tblTable13_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTable7_Internalname ;
      private string tblTable8_Internalname ;
      private string tblTablerecomendaciones_Internalname ;
      private string tblTableseguimiento_Internalname ;
      private string tblTblbotones_Internalname ;
      private string wcpOAV37modo ;
      private string wcpOAV51llamador ;
      private string wcpOAV72Puntaje ;
      /// <summary>
      /// Rebuilt on every SendCloseFormHiddens call from the salt and the header values, then
      /// hashed into hsh.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// A single object serves every grade row; its name changes with the row being drawn.
      /// </summary>
      private GXCheckbox chkavCtlselecc ;
      private GXCheckbox chkavEvfeedback ;
      private GXCheckbox chkavEvpostulado ;
      private GXCombobox cmbavCtlevconeid1 ;
      private GXCombobox cmbavEegid1 ;
      private GXCombobox cmbavEvpermedicion ;
      private GXUserControl ucGxui_message1 ;
      private GXWebColumn GrdcompetenciasColumn ;
      private GXWebColumn GrdescalasColumn ;
      private GXWebComponent WebComp_Compnecev ;
      private GXWebComponent WebComp_Evsegreu ;
      private GXWebForm Form ;
      private GXWebGrid GrdcompetenciasContainer ;
      private GXWebGrid GrdescalasContainer ;
      private GXWebRow GrdcompetenciasRow ;
      private GXWebRow GrdescalasRow ;
      private GxDirectory AV41directory ;
      private GxFile AV44file ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The three data stores are looked up by name in both constructors, from the context the
      /// page is using.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxSession AV27webSession ;
      /// <summary>
      /// The competence list, where each item carries its Escalas list of grades. EVT4O2 writes the
      /// posted comment, selection and behaviour grade into it, and SendCloseFormHiddens sends it
      /// as hidden state.
      /// </summary>
      private GXBaseCollection<SdtSDTResEvalExt_Competencias> AV33SDTResEval ;
      private SdtSDTResEvalExt_Competencias AV35SDTResEvalCompetencias ;
      /// <summary>
      /// Holds the grade item that EVT4O2 is filling from the posted grade row.
      /// </summary>
      private SdtSDTResEvalExt_Competencias_Escalas AV36SDTResEvalEscalas ;
      private SdtsdtGlobal AV52SdtGlobal ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// The column arrays of query results, grouped by query from H004O2 to H004O8. Each bool
      /// array prefixed with n pairs with the column array of the same number.
      /// </summary>
      private short[] H004O2_A1422EEGId ;
      private string[] H004O2_A1429EEGDesc ;
      private short[] H004O2_A1428EEGId1 ;
      private short[] H004O3_A1428EEGId1 ;
      private short[] H004O3_A1422EEGId ;
      private short[] H004O3_A1430EEGPostula ;
      private short[] H004O4_A95CarId ;
      private DateTime[] H004O4_A1261CoCaFecVig ;
      private short[] H004O4_A1315DCArId ;
      private short[] H004O4_A1317DCDepId ;
      private string[] H004O4_A1582CoVisuHU ;
      private bool[] H004O4_n1582CoVisuHU ;
      private int[] H004O4_A1253CoCId ;
      private string[] H004O4_A1254CoCNom ;
      private string[] H004O4_A1256CoCDes ;
      private short[] H004O4_A1416CoCCompTip ;
      private short[] H004O4_A1243ConEId ;
      private bool[] H004O4_n1243ConEId ;
      private short[] H004O4_A1264CoCaOrden ;
      private short[] H004O5_A1407CoEId ;
      private bool[] H004O5_n1407CoEId ;
      private string[] H004O5_A1246CoENA ;
      private int[] H004O5_A1253CoCId ;
      private short[] H004O5_A1408CoEId1 ;
      private string[] H004O5_A1411CoEGrado ;
      private string[] H004O5_A1260CoCGDes ;
      private short[] H004O6_A1407CoEId ;
      private bool[] H004O6_n1407CoEId ;
      private int[] H004O6_A1253CoCId ;
      private short[] H004O6_A1408CoEId1 ;
      private string[] H004O6_A1411CoEGrado ;
      private string[] H004O6_A1260CoCGDes ;
      private short[] H004O7_A1247ConEId1 ;
      private short[] H004O7_A1243ConEId ;
      private bool[] H004O7_n1243ConEId ;
      private short[] H004O7_A1250ConEPuntaj ;
      private string[] H004O7_A1249ConEAclara ;
      private string[] H004O7_A1248ConEGrado ;
      private short[] H004O8_A1243ConEId ;
      private bool[] H004O8_n1243ConEId ;
      private string[] H004O8_A1248ConEGrado ;
      private short[] H004O8_A1247ConEId1 ;
   }

}
