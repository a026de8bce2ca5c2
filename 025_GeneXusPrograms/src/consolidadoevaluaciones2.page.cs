/*
 * Serves a web page that lists evaluation forms in a paged grid, with a selection checkbox on each
 * row, below a set of filters, and turns each POST into one named server event. webExecute creates
 * the controls once and hands the request to the master page. ExecuteStartEvent prepares the
 * session key and the combos (PA912), then the start state (START912). DispatchEvents first copies
 * each posted row checkbox into AV26SdtConsolidarFormularios and then runs the named event
 * (EVT912). The RenderHtml methods write the page, and the body comes from WE912 → Refresh →
 * RF912, which writes the form body through WB910 in two halves around the grid rows. State that
 * must survive to the next post (the form list, the flags, the row count and the page start) goes
 * out in hidden fields from SendCloseFormHiddens, so the row index used to read checkboxes must
 * match the page those rows were drawn from.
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
   /// The pieces of step 2 of the consolidation (the forms) that its other files call and that no
   /// part holds: the constructors and the request (webExecute), the start (PA912, START912), the
   /// event dispatch (EVT912), the refresh and load of the grid (RF912) with its rows (sendrow_962),
   /// the form body (WB910) with the filters and the grid, the combos' items and the fields. The
   /// form is plain HTML: every control posts under its internal name and a button posts its event
   /// in _EventName ("E" + event + ".").
   /// </summary>
   public partial class consolidadoevaluaciones2 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Top-level entry: builds its own context, loads every data store, keeps handles to three of
      /// them and sets the default theme; IsMain true marks this instance as the page that owns the
      /// request.
      /// </summary>
      public consolidadoevaluaciones2( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER");
         dsMaster = context.GetDataStore( "Master");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so no data stores are loaded and no theme is
      /// set here; IsMain false.
      /// </summary>
      public consolidadoevaluaciones2( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER");
         dsMaster = context.GetDataStore( "Master");
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( )
      {
         executePrivate();
      }

      /// <summary>
      /// isStatic false before webExecute; the request is always served through the full web cycle.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The four controls whose items or names are filled later by init_web_controls; they must
      /// exist before PA912 runs.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavEstado = new GXCombobox();
         cmbavEvocaridfiltro = new GXCombobox();
         cmbavPostulados = new GXCombobox();
         chkavCtlselecc = new GXCheckbox();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Pushes the current URL on the context only when the client has no local storage.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // initialized guards the one-time creation, so a reused instance does not rebuild its
         // controls.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // Ajax calls skip the master page entirely, and with it the whole HTML render path;
         // cleanup runs in both cases.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA912 runs on every call, Ajax or not, so the session key and combo items are always
         // ready; START912 runs only for a normal request with no web error.
         PA912( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START912( ) ;
         }
         // Returns 1 for an Ajax call and 0 otherwise, telling the caller which path was taken.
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
         // The BASE tag is written only when a dynamic URL is set; with an empty sDynURL relative
         // links resolve against the page itself.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // nGXWrapped 1 means the page writes its own head and form (see WB910), so the master
         // page's styles are left out.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         // Both attributes are false, matching HasEnterEvent returning false: the form declares no
         // Enter handling.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines( 1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate "+ "action=\"" + formatLink("consolidadoevaluaciones2.aspx") + "\">") ;
         // Three empty hidden fields that the client fills before a post: EVT912 reads the event
         // name from _EventName, for example "E'RENOVAR'.".
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled, zero-height submit button placed first in the form; under HTML implicit
         // submission a disabled default button makes Enter in a text box submit nothing.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
      }

      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         // Same guard as ExecuteStartEvent: nothing is written for an Ajax call or after a web
         // error.
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The body class falls back to "Form" when Form.Class is blank, giving "gx-ct-body
            // Form-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE912( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden state (form list, flags, row count, page) must be inside the form so the
         // next POST carries it back; the closing tag and scripts come after.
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

      /// <summary>
      /// Runs the posted event. An event's own grid refresh (gxgrGridformularios_refresh) is its
      /// Ajax answer, which a full post has no place for: it is left unwritten, and the page draws
      /// the grid once, with the rest of the page, from the start of the form body (WE912).
      /// </summary>
      public override void DispatchEvents( )
      {
         // Output is suppressed while the event runs, so whatever the event writes does not reach
         // the full-page response.
         disableOutput();
         EVT912( ) ;
         enableOutput();
         // wbLoad false makes the next WB910 call write the body from its start again, and the
         // record counter restarts at 0 for the coming refresh.
         wbLoad = false;
         GRIDFORMULARIOS_nCurrentRecord = 0;
      }

      public override bool HasEnterEvent( )
      {
         // No Enter event; see the data-HasEnter attribute written in RenderHtmlOpenForm.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("consolidadoevaluaciones2.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "ConsolidadoEvaluaciones2" ;
      }

      public override String GetPgmdesc( )
      {
         return "Consolidado de formularios" ;
      }

      protected void PA912( )
      {
         // nDonePA makes this run once per instance, even though ExecuteStartEvent calls it on
         // every request.
         if ( nDonePA == 0 )
         {
            // When the browser has no GX_SESSION_ID cookie, one is set holding the encryption key
            // encrypted with the server key.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
            }
            // GXKey is read back from the cookie and decrypted with the server key;
            // init_web_controls then fills the combos.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void START912( )
      {
         // Resets the body-writing state: wbLoad false lets WB910 write the head of the body, and
         // wbStart/wbEnd 0 mean the grid is neither open nor closing.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            // The meta description is added only for a full page load, not for a
            // single-page-application request.
            Form.Meta.addItem("description", "Consolidado de formularios", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP910( ) ;
      }

      /// <summary>
      /// Runs the server event that the POST names in _EventName: "E" + event name + "." (the
      /// events of InitializeDynEvents). Before any event, the values that the client sends with
      /// every event are read: the load flag and the mark-all flag (vCARGAR, vMARCARTODOS), and the
      /// selection of each row of the grid's page (CTLSELECC_nnnn) into its form.
      /// </summary>
      protected void EVT912( )
      {
         // A GET runs no event: only a POST carries row selections and an event name.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            AV51cargar = StringUtil.StrToBool( cgiGet( "vCARGAR"));
            AV44marcarTodos = StringUtil.StrToBool( cgiGet( "vMARCARTODOS"));
            // The row loop runs from 1 to nRC_GXsfl_96, the row count written with the previous
            // page, so it covers exactly the rows that were drawn.
            nGXsfl_96_fel_idx = 1;
            while ( nGXsfl_96_fel_idx <= nRC_GXsfl_96 )
            {
               // Pads the row number to four digits: row 3 gives "0003", so the control names read
               // are e.g. "CTLSELECC_0003".
               sGXsfl_96_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_96_fel_idx), 4, 0), 4, "0");
               // Points the row control names at this posted row; this overwrites
               // chkavCtlselecc_Internalname, which the reset after the loop restores.
               SubsflControlProps_fel_962( ) ;
               // Maps a page row to its item in the list: with the page starting at record 10, row
               // 1 is item 11.
               AV60GXV1 = (int)(nGXsfl_96_fel_idx+GRIDFORMULARIOS_nFirstRecordOnPage);
               // Only items that exist are touched (1 to Count); a posted value of "1" sets Selecc
               // to 1, and any other value sets it to 0.
               if ( ( AV26SdtConsolidarFormularios.gxTpr_Formularios.Count >= AV60GXV1 ) && ( AV60GXV1 > 0 ) )
               {
                  ((SdtSDTConsolidarFormularios_FormulariosItem)AV26SdtConsolidarFormularios.gxTpr_Formularios.Item(AV60GXV1)).gxTpr_Selecc = (short)(((StringUtil.StrCmp(cgiGet( chkavCtlselecc_Internalname), "1")==0) ? 1 : 0));
               }
               nGXsfl_96_fel_idx = (int)(nGXsfl_96_fel_idx+1);
            }
            // After the loop, the row index and control names go back to row 1 so the later
            // refresh starts numbering from the first row.
            nGXsfl_96_idx = 1;
            sGXsfl_96_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_96_idx), 4, 0), 4, "0");
            SubsflControlProps_962( ) ;
            // No event runs when a redirect is pending, the user returned, or an error was set.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web page buttons, links and events. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty _EventName means a plain post with no event: the selections above are
               // stored and nothing else runs.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type and is cut off the name:
                  // "EGRIDFORMULARIOS_NEXTPAGE." leaves type "E" and name
                  // "GRIDFORMULARIOS_NEXTPAGE.".
                  sEvtType = StringUtil.Substring( sEvt, 1, 1);
                  sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-1);
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // The trailing "." must be present; it is then removed, so
                     // "GRIDFORMULARIOS_NEXTPAGE." becomes "GRIDFORMULARIOS_NEXTPAGE".
                     sEvtType = StringUtil.Substring( sEvt, StringUtil.Len( sEvt), 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Substring( sEvt, 1, StringUtil.Len( sEvt)-1);
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        // Button events keep their single quotes, because the client posts
                        // E'RENOVAR'., so the name compared here is "'RENOVAR'".
                        if ( StringUtil.StrCmp(sEvt, "'RENOVAR'") == 0 )
                        {
                           /* Execute user event: 'DatoResultado' */
                           E11912 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EVALUACIONES'") == 0 )
                        {
                           /* Execute user event: Enter */
                           E12912 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DATOS'") == 0 )
                        {
                           /* Execute user event: 'DatosAdicionales' */
                           E13912 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'MARCARDESMARCARTODOS'") == 0 )
                        {
                           /* Execute user event: Imgmarcadesmarca.Click */
                           E14912 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'SELEVOFUNID'") == 0 )
                        {
                           // Picker for the evaluated person's filter, posted by its image in
                           // wb_funcionario_912.
                           E15912 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VEVOFUNIDFILTRO.ISVALID") == 0 )
                        {
                           // Posted under the name VEVOFUNIDFILTRO.ISVALID, for the evaluated
                           // person's number filter.
                           E16912 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'SELEVRFUNID'") == 0 )
                        {
                           // Picker for the evaluator's filter.
                           E17912 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VEVRFUNIDFILTRO.ISVALID") == 0 )
                        {
                           // Posted under the name VEVRFUNIDFILTRO.ISVALID, for the evaluator's
                           // number filter.
                           E18912 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'SELEVCFUNID'") == 0 )
                        {
                           // Picker for the co-evaluator's filter.
                           E19912 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VEVCFUNIDFILTRO.ISVALID") == 0 )
                        {
                           // Posted under the name VEVCFUNIDFILTRO.ISVALID, for the co-evaluator's
                           // number filter.
                           E20912 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDFORMULARIOS_FIRSTPAGE") == 0 )
                        {
                           // The four paging buttons of wb_gridformularios_96_912e post these
                           // names; an unknown event name matches no branch and runs nothing.
                           subgridformularios_firstpage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDFORMULARIOS_PREVPAGE") == 0 )
                        {
                           subgridformularios_previouspage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDFORMULARIOS_NEXTPAGE") == 0 )
                        {
                           subgridformularios_nextpage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDFORMULARIOS_LASTPAGE") == 0 )
                        {
                           subgridformularios_lastpage( ) ;
                        }
                     }
                  }
               }
            }
         }
      }

      protected void WE912( )
      {
         // The grid and body are written only when no redirect is pending, checked before and
         // after Refresh because the refresh events may request one.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // A wrapped page opened its own form in WB910, so it must close it here as well.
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

      protected void define_styles( )
      {
         /* The plain HTML stand-in links no theme style sheets. */
      }

      protected void include_jscripts( )
      {
         // A wrapped page links no script; otherwise the build number is added as a query string
         // to the script URL.
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("consolidadoevaluaciones2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
      }

      /// <summary>The state filter (0 all, 1 not evaluated, 2 half evaluated, 3 evaluated) and the applicants filter ("" all, "P" put forward, "N" not).</summary>
      protected void init_web_controls( )
      {
         // Item values are posted as text; fix_multi_value_controls puts the current variable
         // values through these lists.
         cmbavEstado.Name = "vESTADO";
         cmbavEstado.WebTags = "";
         cmbavEstado.addItem("0", "Todos", 0);
         cmbavEstado.addItem("1", "Sin evaluar", 0);
         cmbavEstado.addItem("2", "A medio evaluar", 0);
         cmbavEstado.addItem("3", "Evaluados", 0);
         // The position combo gets no items here, so fix_multi_value_controls leaves its value as
         // it is until items are added.
         cmbavEvocaridfiltro.Name = "vEVOCARIDFILTRO";
         cmbavEvocaridfiltro.WebTags = "";
         cmbavPostulados.Name = "vPOSTULADOS";
         cmbavPostulados.WebTags = "";
         cmbavPostulados.addItem("", "Todos", 0);
         cmbavPostulados.addItem("P", "Postulados", 0);
         cmbavPostulados.addItem("N", "No postulados", 0);
         // The checkbox takes the name of whatever row sGXsfl_96_idx points to at this moment; the
         // row loops rename it with SubsflControlProps_962 and SubsflControlProps_fel_962.
         GXCCtl = "CTLSELECC_" + sGXsfl_96_idx;
         chkavCtlselecc.Name = GXCCtl;
         chkavCtlselecc.WebTags = "";
         chkavCtlselecc.Caption = "";
         chkavCtlselecc.CheckedValue = "0";
      }

      protected void fix_multi_value_controls( )
      {
         // Each value is passed through getValidValue and stored back only when its combo has
         // items; AV32Estado 2 goes in as "2" and comes back as a number.
         if ( cmbavEstado.ItemCount > 0 )
         {
            AV32Estado = (short)(NumberUtil.Val( cmbavEstado.getValidValue(StringUtil.Str( (decimal)(AV32Estado), 1, 0)), "."));
         }
         if ( cmbavEvocaridfiltro.ItemCount > 0 )
         {
            AV37EvOCarIdFiltro = (short)(NumberUtil.Val( cmbavEvocaridfiltro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV37EvOCarIdFiltro), 4, 0))), "."));
         }
         if ( cmbavPostulados.ItemCount > 0 )
         {
            AV47postulados = cmbavPostulados.getValidValue(AV47postulados);
         }
      }

      protected void clear_multi_value_controls( )
      {
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void send_integrity_footer_hashes( )
      {
         // Writes the page start and the end-of-list flag as plain digits (first record 20 becomes
         // "20") for the next post to read back.
         GxWebStd.gx_hidden_field( context, "GRIDFORMULARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDFORMULARIOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRIDFORMULARIOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDFORMULARIOS_nEOF), 1, 0, ",", "")));
      }

      /// <summary>
      /// The state that the next post reads back: the forms (the SDT, as the client keeps it), the
      /// load and mark-all flags, the grid's rows and its page.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The whole form list goes to the client, so each post restores the list and EVT912 can
         // write row selections into it.
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCONSOLIDARFORMULARIOS", AV26SdtConsolidarFormularios);
         GxWebStd.gx_boolean_hidden_field( context, "vCARGAR", AV51cargar);
         GxWebStd.gx_boolean_hidden_field( context, "vMARCARTODOS", AV44marcarTodos);
         // The number of rows drawn, which bounds EVT912's row loop on the next post.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_96", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_96), 8, 0, ",", "")));
         send_integrity_footer_hashes( ) ;
      }

      public void Refresh( )
      {
         // send_integrity_hashes does nothing, so Refresh is RF912.
         send_integrity_hashes( ) ;
         RF912( ) ;
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      protected void gxgrGridformularios_refresh( int subGridformularios_Rows ,
                                                  bool AV51cargar ,
                                                  short AV32Estado ,
                                                  short AV37EvOCarIdFiltro ,
                                                  int AV39EvOFunIdFiltro ,
                                                  int AV41EvRFunIdFiltro ,
                                                  int AV35EVCFunIdFiltro ,
                                                  string AV47postulados ,
                                                  int A1265EvId ,
                                                  short A1272EvMetodo ,
                                                  int A1273EvOFunId ,
                                                  decimal A1295EvCalifAEv ,
                                                  short A1277EvOCarId ,
                                                  int A1274EvRFunId ,
                                                  int A1452EVCFunId ,
                                                  short A1425EvPostulad ,
                                                  string A1275EvOFunApeN ,
                                                  string A1278EvOCarDesc ,
                                                  string A1276EvRFunApeN ,
                                                  string A1457EVCFunApeN ,
                                                  SdtSDTConsolidarFormularios AV26SdtConsolidarFormularios )
      {
         // Runs the Refresh event and a full RF912 with the record counter at 0, then writes the
         // paging hidden fields; the parameters share their names with the fields.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         /* Execute user event: Refresh */
         E22912 ();
         GRIDFORMULARIOS_nCurrentRecord = 0;
         RF912( ) ;
         send_integrity_footer_hashes( ) ;
      }

      /// <summary>
      /// The refresh (E22912: the list of forms is made again when asked), then the grid's rows of
      /// the page (E23912, sendrow_962) inside the form body (WB910).
      /// </summary>
      protected void RF912( )
      {
         // Runs the Refresh user event, prepares the grid container, then runs the Load event and
         // finishes the body with WB910.
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         // wbStart 96 marks the grid as being drawn.
         wbStart = 96;
         /* Execute user event: Refresh */
         E22912 ();
         nGXsfl_96_idx = 1;
         sGXsfl_96_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_96_idx), 4, 0), 4, "0");
         // Row numbering restarts at 1 ("0001") before any row is written.
         SubsflControlProps_962( ) ;
         bGXsfl_96_Refreshing = true;
         GridformulariosContainer.AddObjectProperty("GridName", "Gridformularios");
         GridformulariosContainer.AddObjectProperty("CmpContext", "");
         GridformulariosContainer.AddObjectProperty("InMasterPage", "false");
         GridformulariosContainer.AddObjectProperty("Class", "Grid");
         // The page size comes from subGridformularios_fnc_Recordsperpage, the same limit
         // sendrow_962 checks for each row.
         GridformulariosContainer.PageSize = subGridformularios_fnc_Recordsperpage( );
         // gxdyncontrolsrefreshing is true only while the combo values are corrected.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The load is skipped on a redirect or user return, and then neither the rows nor the
         // body are written.
         if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
         {
            GRIDFORMULARIOS_nCurrentRecord = 0;
            SubsflControlProps_962( ) ;
            /* Execute user event: Gridformularios.Load */
            E23912 ();
            // wbEnd 96 is set after the rows so this WB910 call writes the body after the grid and
            // records the row count; with no rows the same call writes the start of the body too,
            // because wbLoad is still false.
            wbEnd = 96;
            WB910( ) ;
         }
         bGXsfl_96_Refreshing = true;
      }

      protected void SubsflControlProps_962( )
      {
         // Names every cell of the current display row from sGXsfl_96_idx, e.g. "CTLEVID_0002";
         // sendrow_962 and WB910 read these names.
         chkavCtlselecc_Internalname = "CTLSELECC_"+sGXsfl_96_idx;
         edtavCtlevid_Internalname = "CTLEVID_"+sGXsfl_96_idx;
         edtavCtlevocarid_Internalname = "CTLEVOCARID_"+sGXsfl_96_idx;
         edtavCtlevofunapenom_Internalname = "CTLEVOFUNAPENOM_"+sGXsfl_96_idx;
         edtavCtlevofunid_Internalname = "CTLEVOFUNID_"+sGXsfl_96_idx;
         edtavCtlevocardesc1_Internalname = "CTLEVOCARDESC1_"+sGXsfl_96_idx;
         edtavCtlevrfunapenom_Internalname = "CTLEVRFUNAPENOM_"+sGXsfl_96_idx;
         edtavCtlevrfunid_Internalname = "CTLEVRFUNID_"+sGXsfl_96_idx;
         edtavCtlevcfunapenom_Internalname = "CTLEVCFUNAPENOM_"+sGXsfl_96_idx;
         edtavCtlevcfunid_Internalname = "CTLEVCFUNID_"+sGXsfl_96_idx;
      }

      protected void SubsflControlProps_fel_962( )
      {
         // Same names from the posted-row index sGXsfl_96_fel_idx, used only while EVT912 reads
         // the checkboxes back.
         chkavCtlselecc_Internalname = "CTLSELECC_"+sGXsfl_96_fel_idx;
         edtavCtlevid_Internalname = "CTLEVID_"+sGXsfl_96_fel_idx;
         edtavCtlevocarid_Internalname = "CTLEVOCARID_"+sGXsfl_96_fel_idx;
         edtavCtlevofunapenom_Internalname = "CTLEVOFUNAPENOM_"+sGXsfl_96_fel_idx;
         edtavCtlevofunid_Internalname = "CTLEVOFUNID_"+sGXsfl_96_fel_idx;
         edtavCtlevocardesc1_Internalname = "CTLEVOCARDESC1_"+sGXsfl_96_fel_idx;
         edtavCtlevrfunapenom_Internalname = "CTLEVRFUNAPENOM_"+sGXsfl_96_fel_idx;
         edtavCtlevrfunid_Internalname = "CTLEVRFUNID_"+sGXsfl_96_fel_idx;
         edtavCtlevcfunapenom_Internalname = "CTLEVCFUNAPENOM_"+sGXsfl_96_fel_idx;
         edtavCtlevcfunid_Internalname = "CTLEVCFUNID_"+sGXsfl_96_fel_idx;
      }

      /// <summary>
      /// A row of the grid: the form's selection and the form (evaluation, person evaluated with the
      /// position, evaluator, co-evaluator) of the item AV60GXV1 that the load is on.
      /// </summary>
      protected void sendrow_962( )
      {
         // WB910 is called on every row; only the first call, with wbLoad still false, writes the
         // start of the body and the grid head.
         SubsflControlProps_962( ) ;
         WB910( ) ;
         // Rows past the page size are not written, and the row index stays where it is.
         if ( nGXsfl_96_idx <= subGridformularios_fnc_Recordsperpage( ) )
         {
            // AV60GXV1 must already point to the item of this row.
            AV28FormularioItem = ((SdtSDTConsolidarFormularios_FormulariosItem)AV26SdtConsolidarFormularios.gxTpr_Formularios.Item(AV60GXV1));
            GridformulariosRow = GXWebRow.GetNew(context,GridformulariosContainer);
            // Row classes alternate on the row number: row 2 gets the grid class plus "Even", row
            // 3 plus "Odd".
            subGridformularios_Linesclass = subGridformularios_Class+((nGXsfl_96_idx % 2 == 0) ? "Even" : "Odd");
            context.WriteHtmlText( "<tr "+" class=\""+subGridformularios_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_96_idx+"\">") ;
            context.WriteHtmlText( "<td valign=\"middle\" align=\"center\">") ;
            // The checkbox shows Selecc as one digit, under the row's CTLSELECC_nnnn name that
            // EVT912 reads back.
            GridformulariosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavCtlselecc_Internalname,StringUtil.Str( (decimal)(AV28FormularioItem.gxTpr_Selecc), 1, 0),(string)"",(string)"",(short)-1,chkavCtlselecc.Enabled,(string)"1",(string)"",(string)"",(string)"Attribute",(string)"",(string)"",(string)""});
            // Numbers are written without group separators and trimmed on the left: an EvId of
            // 1234 in width 8 becomes "1234".
            sendcell_962( edtavCtlevid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28FormularioItem.gxTpr_Evid), 8, 0, ",", "")), edtavCtlevid_Enabled, 1, "right") ;
            sendcell_962( edtavCtlevocarid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28FormularioItem.gxTpr_Evocarid), 4, 0, ",", "")), edtavCtlevocarid_Enabled, 1, "right") ;
            sendcell_962( edtavCtlevofunapenom_Internalname, StringUtil.RTrim( AV28FormularioItem.gxTpr_Evofunapenom), edtavCtlevofunapenom_Enabled, 1, "left") ;
            sendcell_962( edtavCtlevofunid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28FormularioItem.gxTpr_Evofunid), 9, 0, ",", "")), edtavCtlevofunid_Enabled, 1, "right") ;
            sendcell_962( edtavCtlevocardesc1_Internalname, StringUtil.RTrim( AV28FormularioItem.gxTpr_Evocardesc1), edtavCtlevocardesc1_Enabled, 1, "left") ;
            sendcell_962( edtavCtlevrfunapenom_Internalname, StringUtil.RTrim( AV28FormularioItem.gxTpr_Evrfunapenom), edtavCtlevrfunapenom_Enabled, 1, "left") ;
            sendcell_962( edtavCtlevrfunid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28FormularioItem.gxTpr_Evrfunid), 9, 0, ",", "")), edtavCtlevrfunid_Enabled, 1, "right") ;
            // The co-evaluator cells use the same visibility flags as their column titles in
            // wb_table7_88_912, so cells stay under their headers.
            sendcell_962( edtavCtlevcfunapenom_Internalname, StringUtil.RTrim( AV28FormularioItem.gxTpr_Evcfunapenom), edtavCtlevcfunapenom_Enabled, edtavCtlevcfunapenom_Visible, "left") ;
            sendcell_962( edtavCtlevcfunid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28FormularioItem.gxTpr_Evcfunid), 9, 0, ",", "")), edtavCtlevcfunid_Enabled, edtavCtlevcfunid_Visible, "right") ;
            // Eleven cells in all (checkbox plus nine fields), matching the ten titles plus the
            // blank first title.
            GridformulariosContainer.AddRow(GridformulariosRow);
            // Advances to the next row number, except on the last page when the next number would
            // pass the page size, where it goes back to 1: page size 10 on the last page takes row
            // 10 to 1.
            nGXsfl_96_idx = ((subGridformularios_Islastpage==1)&&(nGXsfl_96_idx+1>subGridformularios_fnc_Recordsperpage( )) ? 1 : nGXsfl_96_idx+1);
            sGXsfl_96_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_96_idx), 4, 0), 4, "0");
            SubsflControlProps_962( ) ;
         }
      }

      /// <summary>A read-only cell of the row (a column shown only with Visible not 0).</summary>
      protected void sendcell_962( string sCtrlName ,
                                   string sValue ,
                                   int nEnabled ,
                                   int nVisible ,
                                   string sAlign )
      {
         // Visibility only hides the cell with display:none; the cell and its value are still
         // written.
         context.WriteHtmlText( "<td valign=\"middle\" align=\""+sAlign+"\""+" style=\""+((nVisible==0) ? "display:none;" : "")+"\">") ;
         ROClassString = "Attribute";
         // The value is passed twice, once as the value and once as the shown text, and the cell
         // is always written as a read-only text edit 17px high and 40 wide.
         GridformulariosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)sCtrlName,sValue,sValue,"","'',false,''","","","","","",(short)0,"Attribute","",ROClassString,"","",(short)-1,nEnabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)96,(short)1,(short)-1,(short)-1,true,"",sAlign,false,""});
      }

      /// <summary>
      /// Writes the form body. The first call writes everything up to the grid's rows (the rows
      /// follow from sendrow_962); the call with wbEnd 96, after the last row, closes the grid and
      /// writes the rest.
      /// </summary>
      protected void WB910( )
      {
         // In an Ajax request all body output is switched off.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad false writes everything up to the grid rows; afterwards wbLoad true stops it
         // from being written twice.
         if ( ! wbLoad )
         {
            // A wrapped page has no master page, so the head and the opening of the form are
            // written here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            wb_table1_3_912( true) ;
         }
         // Only the closing call has wbEnd 96; it resets wbEnd, stores the row count (after 5 rows
         // the index is 6, giving 5) and writes the rest of the body.
         if ( wbEnd == 96 )
         {
            wbEnd = 0;
            nRC_GXsfl_96 = (int)(nGXsfl_96_idx-1);
            wb_gridformularios_96_912e( ) ;
         }
         wbLoad = true;
      }

      protected void wb_table1_3_912e( bool wbgen )
      {
         /* Nothing follows the main table in the body. */
      }

      /// <summary>The title of the page, above the messages (wb_table4_12_912e).</summary>
      protected void wb_table4_12_912( bool wbgen )
      {
         // With wbgen false no HTML is written, but the closing call still runs.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr class='titulo'><td class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Consolidado de formularios", "", "", lblTextblock7_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 0, "HLP_ConsolidadoEvaluaciones2.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
         wb_table4_12_912e( wbgen) ;
      }

      /// <summary>
      /// The filters (opened as a fieldset by wb_table5_18_912): state, position, the person
      /// evaluated, the evaluator and the co-evaluator (each with its picker and name), the
      /// applicants, and the button that loads the forms again with them ('RENOVAR').
      /// </summary>
      protected void wb_table6_33_912( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            // The state combo shows AV32Estado as one digit; the position combo shows
            // AV37EvOCarIdFiltro trimmed.
            wb_combo_912( cmbavEstado, cmbavEstado_Internalname, StringUtil.Str( (decimal)(AV32Estado), 1, 0), cmbavEstado_Jsonclick, lblTextblock3_Internalname, "Estado") ;
            wb_combo_912( cmbavEvocaridfiltro, cmbavEvocaridfiltro_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV37EvOCarIdFiltro), 4, 0)), cmbavEvocaridfiltro_Jsonclick, lblTextblock11_Internalname, "Cargo") ;
            // The event strings escape the single quotes, so the client posts E'SELEVOFUNID'.,
            // which EVT912 matches as "'SELEVOFUNID'".
            wb_funcionario_912( lblTextblock8_Internalname, "Evaluado", edtavEvofunidfiltro_Internalname, AV39EvOFunIdFiltro, imgImgbusevofunid_Internalname, "E\\'SELEVOFUNID\\'.", edtavEvofunapenomfiltro_Internalname, AV38EvOFunApeNomFiltro, edtavEvofunapenomfiltro_Enabled) ;
            wb_funcionario_912( lblTextblock9_Internalname, "Evaluador", edtavEvrfunidfiltro_Internalname, AV41EvRFunIdFiltro, imgImgbusevofunid2_Internalname, "E\\'SELEVRFUNID\\'.", edtavEvrfunapenomfiltro_Internalname, AV40EvRFunApeNomFiltro, edtavEvrfunapenomfiltro_Enabled) ;
            wb_funcionario_912( lblTextblock10_Internalname, "Coevaluador", edtavEvcfunidfiltro_Internalname, AV35EVCFunIdFiltro, imgImgbusevcfunid_Internalname, "E\\'SELEVCFUNID\\'.", edtavEvcfunapenomfiltro_Internalname, AV34EVCFunApeNomFiltro, edtavEvcfunapenomfiltro_Enabled) ;
            wb_combo_912( cmbavPostulados, cmbavPostulados_Internalname, StringUtil.RTrim( AV47postulados), cmbavPostulados_Jsonclick, lblTextblockpostulados_Internalname, "Postulados") ;
            context.WriteHtmlText( "<tr><td></td><td>") ;
            TempTags = "";
            // Posts E'RENOVAR'., which EVT912 sends to E11912.
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Renovar", bttButton2_Jsonclick, 5, "Renovar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'RENOVAR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_ConsolidadoEvaluaciones2.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
         wb_table6_33_912e( wbgen) ;
      }

      /// <summary>
      /// The mark-all image and the grid up to its rows: its table and the titles of its columns
      /// (the co-evaluator's hidden when no form has one).
      /// </summary>
      protected void wb_table7_88_912( bool wbgen )
      {
         // Nothing is written with wbgen false.
         if ( ! wbgen )
         {
            return  ;
         }
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         ClassString = "Image";
         StyleString = "";
         sImgUrl = imgImgmarcadesmarca_Bitmap;
         // The mark-all image posts E'MARCARDESMARCARTODOS'., which EVT912 sends to E14912; its
         // picture is whatever imgImgmarcadesmarca_Bitmap holds.
         GxWebStd.gx_bitmap( context, imgImgmarcadesmarca_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Marcar desmarcar todos", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgmarcadesmarca_Jsonclick, "'',false,'E\\'MARCARDESMARCARTODOS\\'.'", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ConsolidadoEvaluaciones2.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Marcar todos", "", "", lblTextblock1_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ConsolidadoEvaluaciones2.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         // Opens the grid table but leaves it open; the rows follow and wb_gridformularios_96_912e
         // closes it.
         GxWebStd.gx_table_start( context, subGridformularios_Internalname, subGridformularios_Internalname, "", subGridformularios_Class, 0, "", "", 1, 2, sStyleString, "", "", 0);
         // wb_title_912 reads this class, so it must be set before the titles.
         subGridformularios_Linesclass = subGridformularios_Class+"Title";
         context.WriteHtmlText( "<tr>") ;
         wb_title_912( "", 1) ;
         wb_title_912( "Evaluación", 1) ;
         wb_title_912( "Cargo", 1) ;
         wb_title_912( "Evaluado", 1) ;
         wb_title_912( "Nro.", 1) ;
         wb_title_912( "Descripción cargo", 1) ;
         wb_title_912( "Evaluador", 1) ;
         wb_title_912( "Nro.", 1) ;
         // The co-evaluator titles follow the same visibility flags as their cells in sendrow_962.
         wb_title_912( "Coevaluador", edtavCtlevcfunapenom_Visible) ;
         wb_title_912( "Nro.", edtavCtlevcfunid_Visible) ;
         context.WriteHtmlTextNl( "</tr>") ;
      }

      /// <summary>
      /// The body after the grid rows: the grid's paging buttons, the step buttons' end of the
      /// main tables (wb_table6_33_912e's last cell, wb_table5_18_912e).
      /// </summary>
      protected void wb_gridformularios_96_912e( )
      {
         // Closes the grid table opened in wb_table7_88_912.
         context.WriteHtmlText( "</table>") ;
         TempTags = "";
         GxWebStd.gx_button_ctrl( context, "GRIDFORMULARIOS_FIRSTPAGE", "", "|<", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EGRIDFORMULARIOS_FIRSTPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_ConsolidadoEvaluaciones2.htm");
         GxWebStd.gx_button_ctrl( context, "GRIDFORMULARIOS_PREVPAGE", "", "<", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EGRIDFORMULARIOS_PREVPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_ConsolidadoEvaluaciones2.htm");
         // Unlike the other three buttons, which always get 1 for this flag, the next-page button
         // gets 1 only while GRIDFORMULARIOS_nEOF is 0.
         GxWebStd.gx_button_ctrl( context, "GRIDFORMULARIOS_NEXTPAGE", "", ">", "", 5, "", "", "", "", 1, ((GRIDFORMULARIOS_nEOF==0) ? 1 : 0), "standard", "'',false,'EGRIDFORMULARIOS_NEXTPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_ConsolidadoEvaluaciones2.htm");
         GxWebStd.gx_button_ctrl( context, "GRIDFORMULARIOS_LASTPAGE", "", ">|", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EGRIDFORMULARIOS_LASTPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_ConsolidadoEvaluaciones2.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         // Called with true, so the enclosing table is always closed once the grid is done.
         wb_table5_18_912e( true) ;
      }

      /// <summary>One labelled combo row of the filters.</summary>
      protected void wb_combo_912( GXCombobox cmbControl ,
                                   string sCtrlName ,
                                   string sValue ,
                                   string sJsonclick ,
                                   string sLabelName ,
                                   string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ConsolidadoEvaluaciones2.htm");
         context.WriteHtmlText( "</td><td>") ;
         // Every combo is written with the same options; only its control, name, value and label
         // change.
         GxWebStd.gx_combobox_ctrl1( context, cmbControl, sCtrlName, sValue, 1, sJsonclick, 0, "'',false,''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_ConsolidadoEvaluaciones2.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>One labelled row of a person filter: the number, its picker, and the name (read-only).</summary>
      protected void wb_funcionario_912( string sLabelName ,
                                         string sCaption ,
                                         string sIdName ,
                                         int nId ,
                                         string sImgName ,
                                         string sEvent ,
                                         string sNameName ,
                                         string sName ,
                                         int nNameEnabled )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ConsolidadoEvaluaciones2.htm");
         context.WriteHtmlText( "</td><td>") ;
         TempTags = "";
         // The number shows with format ZZZZZZZZ9, so 0 shows as "0", and numeric input mode is
         // asked of the browser.
         GxWebStd.gx_single_line_edit( context, sIdName, StringUtil.LTrim( StringUtil.NToC( (decimal)(nId), 9, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(nId), "ZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags, "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 9, "chr", 1, "row", 9, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ConsolidadoEvaluaciones2.htm");
         ClassString = "Image";
         StyleString = "";
         sImgUrl = context.GetImagePath( "prompt", "", context.GetTheme( ));
         // The picker image posts sEvent, the escaped event name given by wb_table6_33_912.
         GxWebStd.gx_bitmap( context, sImgName, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Seleccionar", 0, 0, 0, "px", 0, "px", 0, 0, 5, "", "'',false,'"+sEvent+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ConsolidadoEvaluaciones2.htm");
         // The name field is up to 35 characters and editable only when nNameEnabled is not 0.
         GxWebStd.gx_single_line_edit( context, sNameName, StringUtil.RTrim( sName), StringUtil.RTrim( context.localUtil.Format( sName, "")), TempTags, "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, nNameEnabled, 0, "text", "", 35, "chr", 1, "row", 35, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ConsolidadoEvaluaciones2.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      protected void wb_title_912( string sTitle ,
                                   int nVisible )
      {
         // A title with nVisible 0 is written hidden, keeping the column count equal to the row
         // cells.
         context.WriteHtmlText( "<th class=\""+subGridformularios_Linesclass+"\""+((nVisible==0) ? " style=\"display:none;\"" : "")+">") ;
         context.SendWebValue( sTitle) ;
         context.WriteHtmlText( "</th>") ;
      }

      private short A1272EvMetodo ;
      private short A1277EvOCarId ;
      private short A1425EvPostulad ;
      private short AV30aMedioEvaluarFiltro ;
      private short AV32Estado ;
      private short AV33evaluadosFiltro ;
      private short AV37EvOCarIdFiltro ;
      private short AV48sinEvaluarFiltro ;
      private short AV52i ;
      private short AV53EvOCarIdAux ;
      /// <summary>
      /// 0 while more records follow the current page; it enables the next-page button and goes out
      /// as a hidden field.
      /// </summary>
      private short GRIDFORMULARIOS_nEOF ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short gxcookieaux ;
      /// <summary>
      /// 0 until createObjects and initialize have run once for this instance.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// 1 once PA912 has done its work for this instance.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 when the page writes its own head, form and closing instead of the master page.
      /// </summary>
      private short nGXWrapped ;
      private short subGridformularios_Allowcollapsing ;
      private short subGridformularios_Allowselection ;
      private short subGridformularios_Backcolorstyle ;
      /// <summary>
      /// 1 on the last page of the grid; sendrow_962 then wraps the row number back to 1 past the
      /// page size.
      /// </summary>
      private short subGridformularios_Islastpage ;
      private short subGridformularios_Sortable ;
      /// <summary>
      /// 96 only between the last row and the closing call of WB910.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private int A1265EvId ;
      private int A1273EvOFunId ;
      private int A1274EvRFunId ;
      private int A1452EVCFunId ;
      private int AV35EVCFunIdFiltro ;
      private int AV39EvOFunIdFiltro ;
      private int AV41EvRFunIdFiltro ;
      /// <summary>
      /// Index into the list of forms of the row being read or drawn: the row number plus
      /// GRIDFORMULARIOS_nFirstRecordOnPage.
      /// </summary>
      private int AV60GXV1 ;
      private int AV71GXV12 ;
      private int AV73GXV13 ;
      private int AV74GXV14 ;
      private int AV75GXV15 ;
      private int AV76GXV16 ;
      private int AV78GXV17 ;
      private int GXt_int2 ;
      private int GXt_int3 ;
      private int GXt_int4 ;
      private int GXt_int5 ;
      private int bttBtndatos_Backcolor ;
      private int bttBtnevaluaciones_Backcolor ;
      private int bttBtnformularios_Backcolor ;
      private int edtavCtlevcfunapenom_Enabled ;
      /// <summary>
      /// 0 hides the co-evaluator name column, both its title and its cells.
      /// </summary>
      private int edtavCtlevcfunapenom_Visible ;
      private int edtavCtlevcfunid_Enabled ;
      private int edtavCtlevcfunid_Visible ;
      private int edtavCtlevid_Enabled ;
      private int edtavCtlevocardesc1_Enabled ;
      private int edtavCtlevocarid_Enabled ;
      private int edtavCtlevofunapenom_Enabled ;
      private int edtavCtlevofunid_Enabled ;
      private int edtavCtlevrfunapenom_Enabled ;
      private int edtavCtlevrfunid_Enabled ;
      private int edtavEvcfunapenomfiltro_Enabled ;
      private int edtavEvofunapenomfiltro_Enabled ;
      private int edtavEvrfunapenomfiltro_Enabled ;
      private int nGXsfl_96_bak_idx ;
      /// <summary>
      /// Row counter of EVT912's checkbox read-back loop, kept apart from nGXsfl_96_idx.
      /// </summary>
      private int nGXsfl_96_fel_idx ;
      /// <summary>
      /// Current display row, 1 up to the page size; its padded text is sGXsfl_96_idx.
      /// </summary>
      private int nGXsfl_96_idx ;
      /// <summary>
      /// Rows drawn on the last render, set by WB910 and sent as a hidden field; it bounds the
      /// read-back loop.
      /// </summary>
      private int nRC_GXsfl_96 ;
      private int subGridformularios_Rows ;
      private long GRIDFORMULARIOS_nCurrentRecord ;
      /// <summary>
      /// Position of the first record of the shown page in the list; added to the row number to
      /// find the item.
      /// </summary>
      private long GRIDFORMULARIOS_nFirstRecordOnPage ;
      private long GRIDFORMULARIOS_nRecordCount ;
      private decimal A1295EvCalifAEv ;
      private bool AV17salir ;
      private bool AV31CargoExiste ;
      /// <summary>
      /// Mark-all flag read from vMARCARTODOS on each post and written back with the form.
      /// </summary>
      private bool AV44marcarTodos ;
      private bool AV49va ;
      /// <summary>
      /// Load flag read from vCARGAR on each post and written back with the form.
      /// </summary>
      private bool AV51cargar ;
      private bool bGXsfl_96_Refreshing ;
      private bool gx_BV96 ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool n1278EvOCarDesc ;
      private bool n1281EvOFunNom1 ;
      private bool n1282EvOFunNom2 ;
      private bool n1283EvOFunApe1 ;
      private bool n1284EvOFunApe2 ;
      private bool n1285EvRFunNom1 ;
      private bool n1286EvRFunNom2 ;
      private bool n1287EvRFunApe1 ;
      private bool n1288EvRFunApe2 ;
      private bool n1452EVCFunId ;
      private bool n1453EVCFunNom1 ;
      private bool n1454EVCFunNom2 ;
      private bool n1455EVCFunApe1 ;
      private bool n1456EVCFunApe2 ;
      private bool returnInSub ;
      private bool wbErr ;
      /// <summary>
      /// true once the start of the body has been written for this render.
      /// </summary>
      private bool wbLoad ;
      private string A1275EvOFunApeN ;
      private string A1276EvRFunApeN ;
      private string A1278EvOCarDesc ;
      private string A1281EvOFunNom1 ;
      private string A1282EvOFunNom2 ;
      private string A1283EvOFunApe1 ;
      private string A1284EvOFunApe2 ;
      private string A1285EvRFunNom1 ;
      private string A1286EvRFunNom2 ;
      private string A1287EvRFunApe1 ;
      private string A1288EvRFunApe2 ;
      private string A1453EVCFunNom1 ;
      private string A1454EVCFunNom2 ;
      private string A1455EVCFunApe1 ;
      private string A1456EVCFunApe2 ;
      private string A1457EVCFunApeN ;
      private string AV34EVCFunApeNomFiltro ;
      private string AV36EvOCarDesc1Aux ;
      private string AV38EvOFunApeNomFiltro ;
      private string AV40EvRFunApeNomFiltro ;
      private string AV47postulados ;
      private string AV6mal ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string bttBtndatos_Class ;
      private string bttBtndatos_Internalname ;
      private string bttBtndatos_Jsonclick ;
      private string bttBtnevaluaciones_Class ;
      private string bttBtnevaluaciones_Internalname ;
      private string bttBtnevaluaciones_Jsonclick ;
      private string bttBtnformularios_Class ;
      private string bttBtnformularios_Internalname ;
      private string bttBtnformularios_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      /// <summary>
      /// Shared between the display rows and the read-back loop; each loop renames it before use.
      /// </summary>
      private string chkavCtlselecc_Internalname ;
      private string cmbavEstado_Internalname ;
      private string cmbavEstado_Jsonclick ;
      private string cmbavEvocaridfiltro_Internalname ;
      private string cmbavEvocaridfiltro_Jsonclick ;
      private string cmbavPostulados_Internalname ;
      private string cmbavPostulados_Jsonclick ;
      private string edtavCtlevcfunapenom_Internalname ;
      private string edtavCtlevcfunapenom_Jsonclick ;
      private string edtavCtlevcfunid_Internalname ;
      private string edtavCtlevcfunid_Jsonclick ;
      private string edtavCtlevid_Internalname ;
      private string edtavCtlevid_Jsonclick ;
      private string edtavCtlevocardesc1_Internalname ;
      private string edtavCtlevocardesc1_Jsonclick ;
      private string edtavCtlevocarid_Internalname ;
      private string edtavCtlevocarid_Jsonclick ;
      private string edtavCtlevofunapenom_Internalname ;
      private string edtavCtlevofunapenom_Jsonclick ;
      private string edtavCtlevofunid_Internalname ;
      private string edtavCtlevofunid_Jsonclick ;
      private string edtavCtlevrfunapenom_Internalname ;
      private string edtavCtlevrfunapenom_Jsonclick ;
      private string edtavCtlevrfunid_Internalname ;
      private string edtavCtlevrfunid_Jsonclick ;
      private string edtavEvcfunapenomfiltro_Internalname ;
      private string edtavEvcfunapenomfiltro_Jsonclick ;
      private string edtavEvcfunidfiltro_Internalname ;
      private string edtavEvcfunidfiltro_Jsonclick ;
      private string edtavEvofunapenomfiltro_Internalname ;
      private string edtavEvofunapenomfiltro_Jsonclick ;
      private string edtavEvofunidfiltro_Internalname ;
      private string edtavEvofunidfiltro_Jsonclick ;
      private string edtavEvrfunapenomfiltro_Internalname ;
      private string edtavEvrfunapenomfiltro_Jsonclick ;
      private string edtavEvrfunidfiltro_Internalname ;
      private string edtavEvrfunidfiltro_Jsonclick ;
      private string grpGroup1_Internalname ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string imgImgbusevcfunid_Internalname ;
      private string imgImgbusevcfunid_Jsonclick ;
      private string imgImgbusevofunid2_Internalname ;
      private string imgImgbusevofunid2_Jsonclick ;
      private string imgImgbusevofunid_Internalname ;
      private string imgImgbusevofunid_Jsonclick ;
      private string imgImgmarcadesmarca_Bitmap ;
      private string imgImgmarcadesmarca_Internalname ;
      private string imgImgmarcadesmarca_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lblTextblockpostulados_Internalname ;
      private string lblTextblockpostulados_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_96_fel_idx ;
      private string sGXsfl_96_idx ;
      private string sImgUrl ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string subGridformularios_Class ;
      private string subGridformularios_Header ;
      private string subGridformularios_Internalname ;
      private string subGridformularios_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTable7_Internalname ;
      private string tblTableborde_Internalname ;
      private string tblTablemain_Internalname ;
      private GXCheckbox chkavCtlselecc ;
      private GXCombobox cmbavEstado ;
      private GXCombobox cmbavEvocaridfiltro ;
      private GXCombobox cmbavPostulados ;
      private GXWebColumn GridformulariosColumn ;
      private GXWebForm Form ;
      private GXWebGrid GridformulariosContainer ;
      private GXWebRow GridformulariosRow ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxSession AV7WebSession ;
      /// <summary>
      /// The list of forms shown in the grid; it travels to and from the client as the hidden
      /// vSDTCONSOLIDARFORMULARIOS, and checkbox posts set each item's Selecc.
      /// </summary>
      private SdtSDTConsolidarFormularios AV26SdtConsolidarFormularios ;
      private SdtSDTConsolidarFormularios AV27SdtConsolidarFormulariosAux ;
      private SdtSDTConsolidarFormularios_EvaluacionesItem AV10EvaluacionItem ;
      private SdtSDTConsolidarFormularios_FormulariosItem AV28FormularioItem ;
      private SdtSDTConsolidarFormularios_FormulariosItem AV29FormulariosItem ;
      private SdtSDTConsolidarFormularios_FormulariosItem AV42FormularioItemAux ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private short[] AV50VEvOCarId ;
      private short[] H00912_A1277EvOCarId ;
      private short[] H00913_A1272EvMetodo ;
      private short[] H00913_A1277EvOCarId ;
      private short[] H00913_A1425EvPostulad ;
      private int[] H00912_A1265EvId ;
      private int[] H00912_A1273EvOFunId ;
      private int[] H00912_A1274EvRFunId ;
      private int[] H00913_A1265EvId ;
      private int[] H00913_A1273EvOFunId ;
      private int[] H00913_A1274EvRFunId ;
      private int[] H00913_A1452EVCFunId ;
      private decimal[] H00913_A1295EvCalifAEv ;
      private bool[] H00912_n1278EvOCarDesc ;
      private bool[] H00913_n1278EvOCarDesc ;
      private bool[] H00913_n1281EvOFunNom1 ;
      private bool[] H00913_n1282EvOFunNom2 ;
      private bool[] H00913_n1283EvOFunApe1 ;
      private bool[] H00913_n1284EvOFunApe2 ;
      private bool[] H00913_n1285EvRFunNom1 ;
      private bool[] H00913_n1286EvRFunNom2 ;
      private bool[] H00913_n1287EvRFunApe1 ;
      private bool[] H00913_n1288EvRFunApe2 ;
      private bool[] H00913_n1452EVCFunId ;
      private bool[] H00913_n1453EVCFunNom1 ;
      private bool[] H00913_n1454EVCFunNom2 ;
      private bool[] H00913_n1455EVCFunApe1 ;
      private bool[] H00913_n1456EVCFunApe2 ;
      private string[] H00912_A1278EvOCarDesc ;
      private string[] H00913_A1278EvOCarDesc ;
      private string[] H00913_A1281EvOFunNom1 ;
      private string[] H00913_A1282EvOFunNom2 ;
      private string[] H00913_A1283EvOFunApe1 ;
      private string[] H00913_A1284EvOFunApe2 ;
      private string[] H00913_A1285EvRFunNom1 ;
      private string[] H00913_A1286EvRFunNom2 ;
      private string[] H00913_A1287EvRFunApe1 ;
      private string[] H00913_A1288EvRFunApe2 ;
      private string[] H00913_A1453EVCFunNom1 ;
      private string[] H00913_A1454EVCFunNom2 ;
      private string[] H00913_A1455EVCFunApe1 ;
      private string[] H00913_A1456EVCFunApe2 ;
   }

}
