/*
 * Builds and serves a web form that gathers one education record (level, completion, country,
 * area, institution, career, start and end years, last approved, subjects approved, hours,
 * observations) next to an embedded web component posted under the W0111 prefix. A request enters
 * through webExecute, which creates the controls once, reads the TipoEdu parameter in INITWEB,
 * and, outside Ajax calls, hands the page as data area to the "appmasterpage" master page before
 * cleanup. PA572 and START572 prepare a full render; RenderHtmlOpenForm, RenderHtmlContent and
 * RenderHtmlCloseForm write the markup; a POST is routed by EVT572. AV19TipoEdu is the state the
 * request carries throughout: execute or the URL set it, GetSelfLink encrypts it into the form
 * action, and SendCloseFormHiddens writes it back as a signed hidden field.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The pieces of the education notes page (genanoed.aspx?TipoEdu: "F" formal, "N" not formal) that
   /// its other files call and that no part holds: its fields, constructors and run, the start that
   /// reads its parameter, the events that a post names, and the form body: the education asked for
   /// once (level, completion, country, area, institution, career or course, years, notes) and the
   /// employees' component (funanotaciones, W0111) that chooses whom the notes go to.
   /// </summary>
   public partial class genanoed : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Top-level constructor: it builds a fresh GxContext, loads every data store into it, keeps
      /// handles to the TELLAVIO_MASTER, Master and Default stores, marks the page as main and
      /// applies the "Humano" theme.
      /// </summary>
      public genanoed( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Constructor for running inside a caller's context: IsMain stays false and GetDataStore is
      /// called without LoadDataStores, so the three store handles come from whatever the given
      /// context already holds; no theme is set here.
      /// </summary>
      public genanoed( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_TipoEdu )
      {
         // The parameter is stored before entryPointCalled is set, and INITWEB reads the URL
         // parameter only when entryPointCalled is false, so a value passed to execute always
         // takes precedence over the query string.
         this.AV19TipoEdu = aP0_TipoEdu;
         entryPointCalled = true;
         executePrivate();
      }

      void executePrivate( )
      {
         // Clears isStatic before the shared webExecute path runs.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The four controls are created here because webExecute calls createObjects only while
         // initialized is 0, before initialize, and the form body and combobox calls depend on
         // these instances.
         cmbavEdcompl = new GXCombobox();
         cmbavEdultaprtipo = new GXCombobox();
         chkavNipideareacarrera = new GXCheckbox();
         cmbavNiformal = new GXCombobox();
      }

      /// <summary>The parameter comes by position in the URL (encrypted as the page links to itself, or plain).</summary>
      protected void INITWEB( )
      {
         // initialize_properties has to run before the parameter is read. gxfirstwebparm_bkp keeps
         // an untouched copy of the first URL parameter.
         initialize_properties( ) ;
         gxfirstwebparm = GetFirstPar( "TipoEdu");
         gxfirstwebparm_bkp = gxfirstwebparm;
         // Only when execute was not called does the URL value become AV19TipoEdu; for example, a
         // request whose parameter is "N" sets AV19TipoEdu to "N", and AssignAttri also reports it
         // to the client state.
         if ( ! entryPointCalled )
         {
            AV19TipoEdu = gxfirstwebparm;
            AssignAttri("", false, "AV19TipoEdu", AV19TipoEdu);
         }
         // The current URL is pushed onto the context's stack only when the context reports no
         // local storage support.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // The initialized flag means createObjects and initialize run once per instance, even
         // when webExecute is entered more than once.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // In Ajax call mode the master page is neither built nor run; only INITWEB and cleanup
         // take place.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader and given this page as its
            // data area, so it drives the render overrides below.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         // cleanup runs on both branches, Ajax or not.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA572 runs on every start, guarded internally by nDonePA. START572 runs only for a
         // non-Ajax request with GxWebError at 0. The value returned is 1 for an Ajax call and 0
         // otherwise.
         PA572( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START572( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is emitted only when sDynURL is non-empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter="true" matches HasEnterEvent returning true; together they let pressing
         // Enter raise the ENTER event that EVT572 routes to GXEnter.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Body colors come from Form.Backcolor and Form.Textcolor through BuildHTMLColor.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to GetSelfLink, so each POST carries TipoEdu again in encrypted
         // form.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate "+ "action=\"" + GetSelfLink( ) + "\">") ;
         // EVT572 reads these three hidden fields after a POST to choose the event, its grid and
         // its row.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled, zero-height submit input is written right after the hidden fields and
         // before the body content.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
      }

      public override void RenderHtmlContent( )
      {
         // Same test as ExecuteStartEvent: the body is drawn only for a non-Ajax request with no
         // web error. The wrapper class is Form.Class plus "-fx", or "Form-fx" when Form.Class is
         // blank after RTrim.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE572( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void RenderHtmlCloseForm( )
      {
         // The order matters: hidden values come first, then focus, the Ajax encryption key, the
         // security token for sPrefix, component objects, server commands and state; </form>
         // closes after them, and scripts are included only after the form.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      public override void DispatchEvents( )
      {
         EVT572( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // GXKey is the GX_SESSION_ID cookie decrypted with the server key. The plain text is
         // "genanoed.aspx" followed by the URL-encoded, right-trimmed TipoEdu, so for "F" it is
         // "genanoed.aspxF". CheckSum(…, 6) is appended to that text, the whole is encrypted with
         // GXKey, and the result goes after "?" on the formatted link.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "genanoed.aspx"+UrlEncode(StringUtil.RTrim(AV19TipoEdu));
         return formatLink("genanoed.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "GenAnoEd" ;
      }

      public override String GetPgmdesc( )
      {
         return "Generación de datos de educación" ;
      }

      protected void PA572( )
      {
         // nDonePA makes this body run once per instance. It refreshes GXKey from the session
         // cookie and initializes the web controls, and on a non-Ajax request it puts the initial
         // focus on the level field.
         if ( nDonePA == 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavNiid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void START572( )
      {
         // wbLoad is reset so that WB570 will draw the form body for this request. The meta
         // description is added only outside SPA requests. wjLoc, nUserReturn and wbErr are
         // cleared before STRUP570.
         wbLoad = false;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Generación de datos de educación", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         wbErr = false;
         STRUP570( ) ;
      }

      /// <summary>
      /// Runs the server event that the POST names in _EventName: "E" + event name + "." for the
      /// page's events (setEventMetadata), or "W0111" + the event of the employees' component.
      /// </summary>
      protected void EVT572( )
      {
         // Events are read only from POST requests; a GET leaves every event unhandled.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Dispatch is skipped when a redirect is pending, when nUserReturn is 1, or when an
            // error has already been flagged.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web page buttons, links and events. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event kind and the rest is kept. Example:
                  // "EVNIID.ISVALID." gives kind "E" and rest "VNIID.ISVALID."; the trailing "."
                  // is checked and removed, leaving "VNIID.ISVALID", which runs E12572. An "E"
                  // event with no trailing dot matches nothing.
                  sEvtType = StringUtil.Substring( sEvt, 1, 1);
                  sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-1);
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Substring( sEvt, StringUtil.Len( sEvt), 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Substring( sEvt, 1, StringUtil.Len( sEvt)-1);
                        // RFR marks the event handled and calls dynload_actions, whose body is
                        // empty, so no user event runs for it.
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VNIID.ISVALID") == 0 )
                        {
                           // The three ISVALID branches follow one pattern: mark the event
                           // handled, call dynload_actions, then run the user event for the level
                           // (E12572), the institution (E13572) or the career (E14572).
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Nid.Isvalid */
                           E12572 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VINSID.ISVALID") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Insid.Isvalid */
                           E13572 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VCARRID.ISVALID") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Carrid.Isvalid */
                           E14572 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           // ENTER is marked handled even when wbErr is set; GXEnter runs only
                           // when no error is flagged.
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              dynload_actions( ) ;
                              /* Execute user event: Enter */
                              GXEnter( ) ;
                           }
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
                  {
                     // For a component event the next four characters are the component number.
                     // Example: "W0111XYZ" loses its "W" above, becoming "0111XYZ"; Left gives
                     // "0111", Val gives 111 and the event passed on is "XYZ".
                     sEvtType = StringUtil.Left( sEvt, 4);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
                     // Only component 111 is handled, but context.wbHandled is set for any "W"
                     // event, whatever its number.
                     if ( nCmpId == 111 )
                     {
                        // The W0111 hidden field names the component the client last saw. When it
                        // is empty or differs from WebComp_Webcfunanotaciones_Component, a new
                        // component is created by that name and initialized before the event is
                        // processed; otherwise the current instance is reused.
                        OldWebcfunanotaciones = cgiGet( "W0111");
                        if ( ( StringUtil.Len( OldWebcfunanotaciones) == 0 ) || ( StringUtil.StrCmp(OldWebcfunanotaciones, WebComp_Webcfunanotaciones_Component) != 0 ) )
                        {
                           WebComp_Webcfunanotaciones = getWebComponent(GetType(), "GeneXus.Programs", OldWebcfunanotaciones, new Object[] {context} );
                           WebComp_Webcfunanotaciones.ComponentInit();
                           WebComp_Webcfunanotaciones.Name = "OldWebcfunanotaciones";
                           WebComp_Webcfunanotaciones_Component = OldWebcfunanotaciones;
                        }
                        // After the component handles the event, its name is recorded again, so
                        // the next POST can compare against it.
                        WebComp_Webcfunanotaciones.componentprocess("W0111", "", sEvt);
                        WebComp_Webcfunanotaciones_Component = OldWebcfunanotaciones;
                     }
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      protected void WE572( )
      {
         // Refresh runs only when no redirect has been issued.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Refresh( ) ;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // vTEXTO and vTIPOEDU go back to the client with their right-trimmed values, and vTIPOEDU
         // is paired with gxhash_vTIPOEDU, a signed token of its formatted value. The message
         // control's type, position and duration follow, the duration as an integer of up to 9
         // digits with no decimals, left-trimmed.
         GxWebStd.gx_hidden_field( context, "vTEXTO", StringUtil.RTrim( AV46Texto));
         GxWebStd.gx_hidden_field( context, "vTIPOEDU", StringUtil.RTrim( AV19TipoEdu));
         GxWebStd.gx_hidden_field( context, "gxhash_vTIPOEDU", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19TipoEdu, "")), context));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Type", StringUtil.RTrim( Gxui_message1_Type));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Position", StringUtil.RTrim( Gxui_message1_Position));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Duration", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_message1_Duration), 9, 0, ".", "")));
      }

      protected void send_integrity_footer_hashes( )
      {
      }

      /// <summary>The form body, once per request.</summary>
      protected void WB570( )
      {
         // wbLoad makes the body draw at most once per request; START572 resets it to false, and
         // it is set to true even when nothing was drawn.
         if ( ! wbLoad )
         {
            wb_table1_3_572( true) ;
         }
         wbLoad = true;
      }

      /// <summary>The education's fields (TABLE3: TABLE4 with the fields, TABLE6 with the button).</summary>
      protected void wb_table6_20_572( bool wbgen )
      {
         // With wbgen false nothing is written here; only the closing chain is called, also with
         // false, so every level of nested tables stays consistent.
         if ( wbgen )
         {
            sStyleString = "";
            // TABLE3 holds TABLE4, which has one row per field, and a second row holding TABLE6
            // with the button; sStyleString is empty for all three.
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            // Every field row is a pair: wb_label_572 opens the row and leaves the value cell
            // open, and wb_row_end_572 closes both, so each label call needs a matching row end.
            wb_label_572( lblTextblockniid_Internalname, "Nivel", 1) ;
            // The level field shows the string hV5NiId with length 20, not the integer AV5NiId.
            wb_edit_572( edtavNiid_Internalname, hV5NiId, 20, 1, 1) ;
            wb_row_end_572( ) ;
            // The label's visibility comes from lblTextblockedcompl_Visible and the combobox's
            // from cmbavEdcompl.Visible, so hiding this row means setting both.
            wb_label_572( lblTextblockedcompl_Internalname, "Completo", lblTextblockedcompl_Visible) ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavEdcompl, cmbavEdcompl_Internalname, StringUtil.RTrim( AV6EdCompl), 1, cmbavEdcompl_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", cmbavEdcompl.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, (short)(1), "HLP_GenAnoEd.htm");
            // CurrentValue is set after drawing, to the same right-trimmed AV6EdCompl the control
            // was drawn with.
            cmbavEdcompl.CurrentValue = StringUtil.RTrim( AV6EdCompl);
            wb_row_end_572( ) ;
            wb_label_572( lblTextblock1_Internalname, "País", 1) ;
            wb_edit_572( edtavPaiidedu_Internalname, hV49PaiIdEdu, 50, 1, 1) ;
            wb_row_end_572( ) ;
            wb_label_572( lblTextblockarea_Internalname, "Área", lblTextblockarea_Visible) ;
            // The area edit takes its enabled state from edtavArid_Enabled, and its label can be
            // hidden through lblTextblockarea_Visible.
            wb_edit_572( edtavArid_Internalname, hV7ArId, 25, 1, edtavArid_Enabled) ;
            wb_row_end_572( ) ;
            wb_label_572( lblTextblockeduinsdesc_Internalname, "Institución", 1) ;
            wb_edit_572( edtavInsid_Internalname, hV8InsId, 30, 1, 1) ;
            // The institution row has two edits: the code from hV8InsId, always visible, and the
            // description AV9EduInsDesc, whose visibility edtavEduinsdesc_Visible controls.
            wb_edit_572( edtavEduinsdesc_Internalname, AV9EduInsDesc, 30, edtavEduinsdesc_Visible, 1) ;
            wb_row_end_572( ) ;
            // The career label's caption is a variable, and the career code can be disabled while
            // its description AV11EduCarrDesc is shown or hidden on its own.
            wb_label_572( lblTextblockeducarrdesc_Internalname, lblTextblockeducarrdesc_Caption, lblTextblockeducarrdesc_Visible) ;
            wb_edit_572( edtavCarrid_Internalname, hV10CarrId, 60, 1, edtavCarrid_Enabled) ;
            wb_edit_572( edtavEducarrdesc_Internalname, AV11EduCarrDesc, 60, edtavEducarrdesc_Visible, 1) ;
            wb_row_end_572( ) ;
            wb_label_572( lblTextblockedinicio_Internalname, "Año inicio", 1) ;
            // Years are shown through LTrimStr with 4 digits and no decimals, so AV12EdInicio of
            // 2015 gives "2015"; the end year can be disabled through edtavEdfinalizacion_Enabled.
            wb_edit_572( edtavEdinicio_Internalname, StringUtil.LTrimStr( (decimal)(AV12EdInicio), 4, 0), 4, 1, 1) ;
            wb_row_end_572( ) ;
            wb_label_572( lblTextblockedfinalizacion_Internalname, "Año finalización", 1) ;
            wb_edit_572( edtavEdfinalizacion_Internalname, StringUtil.LTrimStr( (decimal)(AV13EdFinalizacion), 4, 0), 4, 1, edtavEdfinalizacion_Enabled) ;
            wb_row_end_572( ) ;
            wb_label_572( lblTextblockedultaprob_Internalname, "Último aprobado", lblTextblockedultaprob_Visible) ;
            // Last approved uses 2 digits, so a value of 7 shows "7"; it shares its row with the
            // approval-type combobox, which has its own visibility and enabled state.
            wb_edit_572( edtavEdultaprob_Internalname, StringUtil.LTrimStr( (decimal)(AV14EdUltAprob), 2, 0), 2, edtavEdultaprob_Visible, edtavEdultaprob_Enabled) ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavEdultaprtipo, cmbavEdultaprtipo_Internalname, StringUtil.RTrim( AV15EdUltAprTipo), 1, cmbavEdultaprtipo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", cmbavEdultaprtipo.Visible, cmbavEdultaprtipo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, (short)(1), "HLP_GenAnoEd.htm");
            cmbavEdultaprtipo.CurrentValue = StringUtil.RTrim( AV15EdUltAprTipo);
            wb_row_end_572( ) ;
            wb_label_572( lblTextblockedcntmatapr_Internalname, "Materias aprobadas", lblTextblockedcntmatapr_Visible) ;
            // Subjects approved (2 digits) and hours (4 digits) are each hidden through both a
            // label flag and an edit flag.
            wb_edit_572( edtavEdcntmatapr_Internalname, StringUtil.LTrimStr( (decimal)(AV16EdCntMatApr), 2, 0), 2, edtavEdcntmatapr_Visible, 1) ;
            wb_row_end_572( ) ;
            wb_label_572( lblTextblockedcargahoraria_Internalname, "Carga horaria", lblTextblockedcargahoraria_Visible) ;
            wb_edit_572( edtavEdcargahoraria_Internalname, StringUtil.LTrimStr( (decimal)(AV17EdCargaHoraria), 4, 0), 4, edtavEdcargahoraria_Visible, 1) ;
            wb_row_end_572( ) ;
            wb_label_572( lblTextblockedobservaciones_Internalname, "Observaciones", 1) ;
            ClassString = "Attribute";
            StyleString = "";
            // Observations are written as a multi-line text area holding the right-trimmed
            // AV18EdObservaciones.
            GxWebStd.gx_html_textarea( context, edtavEdobservaciones_Internalname, StringUtil.RTrim( AV18EdObservaciones), "", "", 0, 1, 1, 0, 80, "chr", 3, "row", StyleString, ClassString, "", "", "200", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"''", 0, "HLP_GenAnoEd.htm");
            wb_row_end_572( ) ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            ClassString = "SpecialButtons";
            StyleString = "";
            // The Confirmar button raises "EENTER.", which EVT572 strips to "ENTER" and sends to
            // GXEnter.
            GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_GenAnoEd.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // After TABLE3 is closed the closing chain starts: wb_table6_20_572e closes the
            // enclosing cell and table, then passes on to wb_table5_14_572e.
            wb_table6_20_572e( true) ;
         }
         else
         {
            wb_table6_20_572e( false) ;
         }
      }

      /// <summary>The rest of TABLE2 after the fields.</summary>
      protected void wb_table6_20_572e( bool wbgen )
      {
         if ( wbgen )
         {
            // These four tags close the cell, row and table that hold TABLE3, so they must keep
            // matching what opened them.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_14_572e( true) ;
         }
         else
         {
            wb_table5_14_572e( false) ;
         }
      }

      /// <summary>After the main table: the employees' component (W0111) and the hidden values (OCULTAS).</summary>
      protected void wb_table1_3_572e( bool wbgen )
      {
         if ( wbgen )
         {
            // The hidden W0111 holds the component's name, or an empty string when the component
            // is a GXNullWebComponent; EVT572 reads it on the next POST to decide whether to
            // rebuild the component.
            GxWebStd.gx_hidden_field( context, "W0111", ( WebComp_Webcfunanotaciones is GXNullWebComponent ? "" : WebComp_Webcfunanotaciones_Component));
            context.WriteHtmlText( "<div id=\"gxHTMLWrpW0111\">") ;
            // The component draws itself inside the gxHTMLWrpW0111 wrapper div, and the
            // hidden-values table is written after it.
            WebComp_Webcfunanotaciones.componentdraw();
            context.WriteHtmlText( "</div>") ;
            wb_table2_128_572( true) ;
         }
      }

      protected void wb_table2_128_572e( bool wbgen )
      {
      }

      /// <summary>
      /// Writes the row and label cell and then opens the value cell without closing it;
      /// wb_row_end_572 closes it.
      /// </summary>
      protected void wb_label_572( string name ,
                                   string caption ,
                                   int visible )
      {
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", visible, 1, 0, (short)(0), "HLP_GenAnoEd.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
      }

      protected void wb_edit_572( string name ,
                                  string value ,
                                  int length ,
                                  int visible ,
                                  int enabled )
      {
         // The right-trimmed value is passed twice, and length fills two positions of the call;
         // visible and enabled pass through unchanged.
         GxWebStd.gx_single_line_edit( context, name, StringUtil.RTrim( value), StringUtil.RTrim( value), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", visible, enabled, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_GenAnoEd.htm");
      }

      protected void wb_row_end_572( )
      {
         // Closes the value cell and row opened by wb_label_572.
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
      }

      /// <summary>
      /// Years, last approved, subjects approved and hours are shorts, shown through LTrimStr with
      /// 4 or 2 digits.
      /// </summary>
      private short AV12EdInicio ;
      private short AV13EdFinalizacion ;
      private short AV14EdUltAprob ;
      private short AV16EdCntMatApr ;
      private short AV17EdCargaHoraria ;
      private short AV44HayFuncionarios ;
      private short gxcookieaux ;
      private short gxhchits ;
      /// <summary>
      /// Set to 1 the first time PA572 runs, so its setup is not repeated on this instance.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// Stays 0 until initialization is done; while it is 0, webExecute runs createObjects and
      /// initialize.
      /// </summary>
      private short initialized ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short nGXWrapped ;
      private short nCmpId ;
      private int A1180NiId ;
      private int A1196ArId ;
      private int AV45CntAnotaciones ;
      private int AV52GXV1 ;
      private int AV53GXV2 ;
      private int AV5NiId ;
      private int AV7ArId ;
      private int Gxui_message1_Duration ;
      private int edtavArid_Enabled ;
      private int edtavCarrid_Enabled ;
      private int edtavEdcargahoraria_Visible ;
      private int edtavEdcntmatapr_Visible ;
      private int edtavEdfinalizacion_Enabled ;
      private int edtavEducarrdesc_Visible ;
      private int edtavEduinsdesc_Visible ;
      private int edtavEdultaprob_Enabled ;
      private int edtavEdultaprob_Visible ;
      private int idxLst ;
      private int imgHelparea_Visible ;
      private int imgHelpnivelcompleto_Visible ;
      private int lblTextblockarea_Visible ;
      private int lblTextblockedcargahoraria_Visible ;
      private int lblTextblockedcntmatapr_Visible ;
      private int lblTextblockedcompl_Visible ;
      private int lblTextblockeducarrdesc_Visible ;
      private int lblTextblockedultaprob_Visible ;
      private int tblOcultas_Visible ;
      private string A1113PaiId ;
      private string A1114PaiNom ;
      private string A1171CarrId ;
      private string A1172CarrDesc ;
      private string A1173InsId ;
      private string A1174InsDesc ;
      private string A1181NiDesc ;
      private string A1194NiFormal ;
      private string A1195NiPideArea ;
      private string A1197ArDesc ;
      private string AV10CarrId ;
      private string AV11EduCarrDesc ;
      private string AV15EdUltAprTipo ;
      private string AV18EdObservaciones ;
      /// <summary>
      /// Education type for the request: set by execute or by the first URL parameter, encrypted
      /// into GetSelfLink and returned as the signed hidden vTIPOEDU.
      /// </summary>
      private string AV19TipoEdu ;
      private string AV20NiFormal ;
      private string AV21NiPideAreaCarrera ;
      private string AV22Mal ;
      private string AV46Texto ;
      private string AV47UsuContra ;
      private string AV48UsuNombre ;
      private string AV49PaiIdEdu ;
      private string AV6EdCompl ;
      private string AV8InsId ;
      private string AV9EduInsDesc ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXDecQS ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string Gx_msg ;
      private string Gxui_message1_Internalname ;
      private string Gxui_message1_Position ;
      private string Gxui_message1_Title ;
      private string Gxui_message1_Type ;
      private string OldWebcfunanotaciones ;
      private string StyleString ;
      private string TempTags ;
      /// <summary>
      /// Name of the component currently loaded under W0111; EVT572 compares it with the posted
      /// W0111 value.
      /// </summary>
      private string WebComp_Webcfunanotaciones_Component ;
      private string ZV10CarrId ;
      private string ZV49PaiIdEdu ;
      private string ZV8InsId ;
      private string ZhV10CarrId ;
      private string ZhV49PaiIdEdu ;
      private string ZhV5NiId ;
      private string ZhV7ArId ;
      private string ZhV8InsId ;
      private string bodyStyle ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string chkavNipideareacarrera_Internalname ;
      private string cmbavEdcompl_Internalname ;
      private string cmbavEdcompl_Jsonclick ;
      private string cmbavEdultaprtipo_Internalname ;
      private string cmbavEdultaprtipo_Jsonclick ;
      private string cmbavNiformal_Internalname ;
      private string cmbavNiformal_Jsonclick ;
      private string edtavArid_Internalname ;
      private string edtavArid_Jsonclick ;
      private string edtavCarrid_Internalname ;
      private string edtavCarrid_Jsonclick ;
      private string edtavEdcargahoraria_Internalname ;
      private string edtavEdcargahoraria_Jsonclick ;
      private string edtavEdcntmatapr_Internalname ;
      private string edtavEdcntmatapr_Jsonclick ;
      private string edtavEdfinalizacion_Internalname ;
      private string edtavEdfinalizacion_Jsonclick ;
      private string edtavEdinicio_Internalname ;
      private string edtavEdinicio_Jsonclick ;
      private string edtavEdobservaciones_Internalname ;
      private string edtavEducarrdesc_Internalname ;
      private string edtavEducarrdesc_Jsonclick ;
      private string edtavEduinsdesc_Internalname ;
      private string edtavEduinsdesc_Jsonclick ;
      private string edtavEdultaprob_Internalname ;
      private string edtavEdultaprob_Jsonclick ;
      private string edtavInsid_Internalname ;
      private string edtavInsid_Jsonclick ;
      private string edtavNiid_Internalname ;
      private string edtavNiid_Jsonclick ;
      private string edtavPaiidedu_Internalname ;
      private string edtavPaiidedu_Jsonclick ;
      /// <summary>
      /// First URL parameter as read by INITWEB; the _bkp field keeps an unmodified copy.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string gxwrpcisep ;
      private string hV10CarrId ;
      private string hV49PaiIdEdu ;
      private string hV5NiId ;
      private string hV7ArId ;
      private string hV8InsId ;
      private string imgHelparea_Internalname ;
      private string imgHelparea_Jsonclick ;
      private string imgHelpcarrera_Internalname ;
      private string imgHelpcarrera_Jsonclick ;
      private string imgHelpinstitucion_Internalname ;
      private string imgHelpinstitucion_Jsonclick ;
      private string imgHelpnivel_Internalname ;
      private string imgHelpnivel_Jsonclick ;
      private string imgHelpnivelcompleto_Internalname ;
      private string imgHelpnivelcompleto_Jsonclick ;
      private string imgHelppais_Internalname ;
      private string imgHelppais_Jsonclick ;
      private string l1114PaiNom ;
      private string l1172CarrDesc ;
      private string l1174InsDesc ;
      private string l1181NiDesc ;
      private string l1197ArDesc ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock7_Caption ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblockarea_Internalname ;
      private string lblTextblockarea_Jsonclick ;
      private string lblTextblockedcargahoraria_Internalname ;
      private string lblTextblockedcargahoraria_Jsonclick ;
      private string lblTextblockedcntmatapr_Internalname ;
      private string lblTextblockedcntmatapr_Jsonclick ;
      private string lblTextblockedcompl_Internalname ;
      private string lblTextblockedcompl_Jsonclick ;
      private string lblTextblockedfinalizacion_Internalname ;
      private string lblTextblockedfinalizacion_Jsonclick ;
      private string lblTextblockedinicio_Internalname ;
      private string lblTextblockedinicio_Jsonclick ;
      private string lblTextblockedobservaciones_Internalname ;
      private string lblTextblockedobservaciones_Jsonclick ;
      private string lblTextblockeducarrdesc_Caption ;
      private string lblTextblockeducarrdesc_Internalname ;
      private string lblTextblockeducarrdesc_Jsonclick ;
      private string lblTextblockeduinsdesc_Internalname ;
      private string lblTextblockeduinsdesc_Jsonclick ;
      private string lblTextblockedultaprob_Internalname ;
      private string lblTextblockedultaprob_Jsonclick ;
      private string lblTextblockniid_Internalname ;
      private string lblTextblockniid_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sImgUrl ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string tblOcultas_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTableborde_Internalname ;
      private string tblTablemain_Internalname ;
      private string wcpOAV19TipoEdu ;
      private bool bDynCreated_Webcfunanotaciones ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool wbErr ;
      /// <summary>
      /// True once the form body has been written for this request; START572 clears it.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// Set by execute so that INITWEB leaves the passed TipoEdu in place.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private SdtsdtGlobal AV26sdtGlobal ;
      private IGxSession AV27Session ;
      private GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem> AV41SDTFuncionarios ;
      private SdtSDTFuncionarios_SDTFuncionariosItem AV42SDTFuncionariosItem ;
      private SdtsdtEducacion AV43sdtEducacion ;
      private msglist BackMsgLst ;
      private GXWebForm Form ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Component drawn and fed events under the W0111 prefix; EVT572 replaces it when the posted
      /// name differs.
      /// </summary>
      private GXWebComponent WebComp_Webcfunanotaciones ;
      private GXCheckbox chkavNipideareacarrera ;
      private GXCombobox cmbavEdcompl ;
      private GXCombobox cmbavEdultaprtipo ;
      private GXCombobox cmbavNiformal ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private IDataStoreProvider pr_default ;
      private GXUserControl ucGxui_message1 ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private string[] H005710_A1173InsId ;
      private string[] H005710_A1174InsDesc ;
      private string[] H005711_A1171CarrId ;
      private string[] H005711_A1172CarrDesc ;
      private int[] H005712_A1180NiId ;
      private string[] H005712_A1181NiDesc ;
      private string[] H005713_A1113PaiId ;
      private string[] H005713_A1114PaiNom ;
      private int[] H005714_A1196ArId ;
      private string[] H005714_A1197ArDesc ;
      private string[] H005715_A1173InsId ;
      private string[] H005715_A1174InsDesc ;
      private string[] H005716_A1171CarrId ;
      private string[] H005716_A1172CarrDesc ;
      private int[] H005717_A1180NiId ;
      private string[] H005717_A1194NiFormal ;
      private string[] H005717_A1195NiPideArea ;
      private string[] H005718_A1171CarrId ;
      private string[] H005718_A1172CarrDesc ;
      private string[] H005719_A1173InsId ;
      private string[] H005719_A1174InsDesc ;
      private int[] H005720_A1180NiId ;
      private string[] H005720_A1181NiDesc ;
      private string[] H005721_A1113PaiId ;
      private string[] H005721_A1114PaiNom ;
      private int[] H005722_A1196ArId ;
      private string[] H005722_A1197ArDesc ;
      private string[] H005723_A1173InsId ;
      private string[] H005723_A1174InsDesc ;
      private string[] H005724_A1171CarrId ;
      private string[] H005724_A1172CarrDesc ;
      private string[] H00572_A1181NiDesc ;
      private string[] H00573_A1114PaiNom ;
      private string[] H00574_A1197ArDesc ;
      private string[] H00575_A1174InsDesc ;
      private string[] H00576_A1172CarrDesc ;
      private int[] H00577_A1180NiId ;
      private string[] H00577_A1181NiDesc ;
      private string[] H00578_A1113PaiId ;
      private string[] H00578_A1114PaiNom ;
      private int[] H00579_A1196ArId ;
      private string[] H00579_A1197ArDesc ;
   }
}
