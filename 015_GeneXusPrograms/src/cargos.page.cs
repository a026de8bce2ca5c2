/*
 * Serves a filterable list of positions as a plain HTML page that posts back to itself. webExecute
 * builds the combos once, then lets the master page drive rendering. The page writes, in order,
 * the head, the open form with its hidden event fields, the body (WE702, then WB700 in two calls
 * around the grid rows) and the closing hidden state. On a POST, DispatchEvents runs EVT702 with
 * output off to apply the named event before the page is drawn. The area, department and level
 * lists are read from cursors 0, 1 and 2 into one shared pair of string collections, and each
 * combo is filled from that pair straight away.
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
   /// The pieces of the position list that its other files call and that no part holds: the
   /// constructors and the request (webExecute), the start (PA702, START702), the event dispatch
   /// (EVT702), the form body (WB700) with its filters and the grid around the rows that
   /// sendrow_582 writes, the filter lists of areas, departments and levels, and the fields. The
   /// form is plain HTML: every control posts under its internal name and a button posts its
   /// event in _EventName ("E" + event + ".", a grid row's event with the row's index after it).
   /// </summary>
   public partial class cargos : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's own entry: it makes its own context, loads the data
      /// stores into it and sets IsMain and the theme.
      /// </summary>
      public cargos( )
      {
         context = new GxContext( ) ;
         // The stores must be loaded before the three GetDataStore lookups below, which read from
         // this context.
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER");
         dsMaster = context.GetDataStore( "Master");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when embedded: it shares the caller's context, sets IsMain false, and neither loads
      /// data stores nor sets a theme, so the lookups below find whatever the given context already
      /// holds.
      /// </summary>
      public cargos( IGxContext context )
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

      void executePrivate( )
      {
         // isStatic is cleared before webExecute, so the request renders dynamically even when the
         // caller reuses the instance.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The four combos must exist before the html702 methods run, since those call removeAllItems
      /// and addItem on them directly.
      /// </summary>
      protected override void createObjects( )
      {
         dynavDcarid = new GXCombobox();
         dynavDcdepid = new GXCombobox();
         dynavDcniid = new GXCombobox();
         cmbavOrden = new GXCombobox();
      }

      protected void INITWEB( )
      {
         // Runs on every request, after the one-time setup in webExecute; the current URL is
         // pushed only when the context reports no local storage support.
         initialize_properties( ) ;
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // Controls are created and initialize runs only while initialized is 0, so a reused
         // instance does not rebuild its combos.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // Outside Ajax call mode, the master page renders the response with this page as its data
         // area; in Ajax call mode, only INITWEB and cleanup run here.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      /// <summary>
      /// PA702 always runs. START702 runs only for a non-Ajax request with no web error, and the
      /// return value is 1 in Ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA702( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START702( ) ;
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
         // A BASE tag is written only when sDynURL is non-empty, so relative links resolve against
         // it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master styles are added only when the page is not wrapped; when nGXWrapped is 1, WB700
         // writes the head itself.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Example: with black text on white, this gives
         // "background-color:<white>;color:<black>;". A background image is then appended after a
         // space, still inside the same style attribute.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines( 1);
         // The form posts back to cargos.aspx, so EVT702 on the next request reads the three
         // hidden event fields written just below.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate "+ "action=\"" + formatLink("cargos.aspx") + "\">") ;
         // All three start empty; a button's click sets _EventName before the submit, and EVT702
         // ignores a post whose _EventName is empty.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
      }

      public override void RenderHtmlContent( )
      {
         // Only a non-Ajax request without a web error gets a body; otherwise this writes nothing.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The wrapper class uses Form.Class, falling back to "Form" when it is blank. For
            // example, a blank class gives "gx-ct-body Form-fx", and "Main" gives "gx-ct-body
            // Main-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE702( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void RenderHtmlCloseForm( )
      {
         // The grid's hidden state and the other state fields must be written inside the form so
         // they post back, before "</form>"; the scripts come after it.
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
      /// Runs the posted event. An event's own grid refresh (gxgrGrid1_refresh) is its Ajax answer,
      /// which a full post has no place for: it is left unwritten, and the page draws the grid
      /// once, with the rest of the page, from the start of the form body (WE702).
      /// </summary>
      public override void DispatchEvents( )
      {
         disableOutput();
         EVT702( ) ;
         enableOutput();
         // Clearing wbLoad and the record counter makes the later WB700 call write the body from
         // its first half again, instead of treating the body as already loaded.
         wbLoad = false;
         GRID1_nCurrentRecord = 0;
      }

      public override bool HasEnterEvent( )
      {
         // Matches the data-HasEnter="false" attribute written on the body tag.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("cargos.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "Cargos" ;
      }

      public override String GetPgmdesc( )
      {
         return "Descripción de cargos" ;
      }

      protected void PA702( )
      {
         // nDonePA makes this run once per instance. It decrypts GXKey from the GX_SESSION_ID
         // cookie with the server key, sets up the controls and, for a non-Ajax request, puts
         // focus on the description filter.
         if ( nDonePA == 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavComenzando_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void START702( )
      {
         // wbLoad, wbEnd and wbStart are reset before STRUP700 so that body writing starts from
         // its first half. The meta description is added only when the request is not a
         // single-page-app request.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Descripción de cargos", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         wbErr = false;
         STRUP700( ) ;
      }

      /// <summary>
      /// Runs the server event that the POST names in _EventName: "E" + event name + "." for the
      /// page's events (setEventMetadata), and "E" + event name + "." + the row's index (0001...)
      /// for the grid row's button. Before any event, the department list is the posted area's,
      /// as the client's list is once the area has changed (Validv_Dcarid).
      /// </summary>
      protected void EVT702( )
      {
         // Only a POST dispatches events; a GET just renders the page with its current filters.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            Validv_Dcarid( ) ;
            // Events are skipped when Validv_Dcarid (or anything before) has started a redirect,
            // set nUserReturn to 1 or raised wbErr.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web page buttons, links and events. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Substring is 1-based. Example: "E'BUSCACARGO'." gives sEvtType "E" and sEvt
                  // "'BUSCACARGO'."; its last character "." selects the page-event branch, and
                  // trimming it leaves "'BUSCACARGO'", which runs E12702.
                  sEvtType = StringUtil.Substring( sEvt, 1, 1);
                  sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-1);
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Substring( sEvt, StringUtil.Len( sEvt), 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Substring( sEvt, 1, StringUtil.Len( sEvt)-1);
                        // RFR runs no handler of its own (dynload_actions is empty); the new
                        // filter values take effect when the page is rendered after dispatch. A
                        // name matching no branch is ignored the same way.
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VORDEN.ISVALID") == 0 )
                        {
                           dynload_actions( ) ;
                           /* Execute user event: Orden.Isvalid */
                           E11702 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'BUSCACARGO'") == 0 )
                        {
                           dynload_actions( ) ;
                           /* Execute user event: 'BuscaCargo' */
                           E12702 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'BORRAFILTROS'") == 0 )
                        {
                           dynload_actions( ) ;
                           /* Execute user event: 'Borrar busqueda' */
                           E13702 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRID1_FIRSTPAGE") == 0 )
                        {
                           // Each paging call moves the grid's page position before rendering; the
                           // rows themselves are written later, with the body.
                           subgrid1_firstpage( ) ;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRID1_PREVPAGE") == 0 )
                        {
                           subgrid1_previouspage( ) ;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRID1_NEXTPAGE") == 0 )
                        {
                           subgrid1_nextpage( ) ;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRID1_LASTPAGE") == 0 )
                        {
                           subgrid1_lastpage( ) ;
                           dynload_actions( ) ;
                        }
                     }
                     else
                     {
                        // A row event ends in a four-digit row index rather than ".". Example:
                        // "EVBTNAGREGAR.CLICK.0003" becomes sEvtType "0003" and sEvt
                        // "VBTNAGREGAR.CLICK.".
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(sEvt, "VBTNAGREGAR.CLICK.") == 0 )
                        {
                           // "0003" parses to 3 and is padded back to "0003".
                           // SubsflControlProps_582 then points the row controls at row 3 before
                           // E17702 runs, so the handler reads that row's values.
                           nGXsfl_58_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
                           SubsflControlProps_582( ) ;
                           dynload_actions( ) ;
                           /* Execute user event: Btnagregar.Click */
                           E17702 ();
                        }
                     }
                  }
               }
            }
         }
      }

      protected void WE702( )
      {
         // Refresh runs only while no redirect is pending, and the redirect check is repeated
         // after it. When wrapped, the page closes its own form here, having opened it in WB700.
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

      protected void dyncall( String MethodName )
      {
         /* The lists of areas, departments and levels are written with the form; no client script asks for them. */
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
         // When wrapped, no script is added. Otherwise cargos.js gets the build number as its
         // query string, so its URL changes with each build.
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("cargos.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
      }

      /// <summary>The grid's state that the next post reads back in STRUP700: its rows and its page.</summary>
      protected void SendCloseFormHiddens( )
      {
         // nRC_GXsfl_58 is the count of rows written; WB700 sets it from the row index once the
         // last row has been written.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_58", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_58), 8, 0, ",", "")));
         send_integrity_footer_hashes( ) ;
      }

      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ",", "")));
         // GRID1_nEOF is written as one digit. While it is 0, the next-page button is written
         // enabled in wb_grid1_58_702e.
         GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
      }

      /// <summary>The areas filter: all (0), each area by name, and the positions without one (9999).</summary>
      protected void GXVvDCARID_html702( )
      {
         short gxdynajaxvalue;
         // This fills the shared code and description collections, which must be read here before
         // another list's data method clears them.
         GXDLVvDCARID_data702( ) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            // The combo is emptied first, except during an Ajax refresh of dynamic controls; in
            // that case the new items are added to the existing ones.
            dynavDcarid.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = (short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
            // Codes are normalized before use as item values. Example: "12" parses to 12, Str
            // gives "  12", and Trim gives "12", which is the same form wb_combo_702 uses for the
            // selected value.
            dynavDcarid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 4, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
         if ( dynavDcarid.ItemCount > 0 )
         {
            // The current area is replaced by the combo's getValidValue for its trimmed text, then
            // published with AssignAttri, so the variable stays in step with the list just built.
            AV12DCArId = (short)(NumberUtil.Val( dynavDcarid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12DCArId), 4, 0))), "."));
            AssignAttri("", false, "AV12DCArId", StringUtil.LTrimStr( (decimal)(AV12DCArId), 4, 0));
         }
      }

      protected void GXDLVvDCARID_data702( )
      {
         // The order of the list is fixed: "0" (all) first, then each cursor row, then "9999"
         // last.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add("(Todas)");
         /* Using cursor H00702 */
         pr_default.execute(0);
         // The loop reads cursor 0 until getStatus returns 101. Each readNext brings the next row
         // into element 0 of the H00702 arrays, which is why only index 0 is read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(H00702_A1315DCArId[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( H00702_A1316DCArDesc[0]));
            pr_default.readNext(0);
         }
         // Closing cursor 0 lets the next fill of this list execute it again.
         pr_default.close(0);
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(9999), 4, 0));
         gxdynajaxctrldescr.Add("Sin Área");
      }

      /// <summary>The departments filter, of the area given: all (0), each by name, and the positions without one (9999).</summary>
      protected void GXVvDCDEPID_html702( short AV12DCArId )
      {
         short gxdynajaxvalue;
         // This fills the same shared collections used by the area and level lists, overwriting
         // whatever they held.
         GXDLVvDCDEPID_data702( AV12DCArId) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynavDcdepid.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = (short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
            dynavDcdepid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 4, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
         if ( dynavDcdepid.ItemCount > 0 )
         {
            // Like the area list, the current department is reset to the combo's getValidValue for
            // it. A department left from an earlier area is therefore checked against the new
            // area's list.
            AV17DCDepId = (short)(NumberUtil.Val( dynavDcdepid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV17DCDepId), 4, 0))), "."));
            AssignAttri("", false, "AV17DCDepId", StringUtil.LTrimStr( (decimal)(AV17DCDepId), 4, 0));
         }
      }

      protected void GXDLVvDCDEPID_data702( short AV12DCArId )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add("(Todos)");
         /* Using cursor H00703 */
         pr_default.execute(1, new Object[] {AV12DCArId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(H00703_A1317DCDepId[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( H00703_A1318DCDepDesc[0]));
            pr_default.readNext(1);
         }
         pr_default.close(1);
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(9999), 4, 0));
         gxdynajaxctrldescr.Add("Sin Departamento");
      }

      /// <summary>The levels filter: all (0) and each level by name.</summary>
      protected void GXVvDCNIID_html702( )
      {
         short gxdynajaxvalue;
         GXDLVvDCNIID_data702( ) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynavDcniid.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = (short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
            dynavDcniid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 4, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
         // The level is realigned through getValidValue only when the list has at least one item;
         // with an empty combo, AV19DCNiId keeps its value.
         if ( dynavDcniid.ItemCount > 0 )
         {
            AV19DCNiId = (short)(NumberUtil.Val( dynavDcniid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19DCNiId), 4, 0))), "."));
            AssignAttri("", false, "AV19DCNiId", StringUtil.LTrimStr( (decimal)(AV19DCNiId), 4, 0));
         }
      }

      protected void GXDLVvDCNIID_data702( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add("(Todos)");
         /* Using cursor H00704 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(H00704_A1319DCNiId[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( H00704_A1320DCNiDesc[0]));
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Writes the form body. The first call writes everything up to the grid's rows (the rows
      /// follow from sendrow_582); the call with wbEnd 58, after the last row, closes the grid and
      /// writes the rest.
      /// </summary>
      protected void WB700( )
      {
         // During an Ajax request the body is built with output off, so nothing is written but
         // control state is still updated.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad keeps the first half from being written twice when WB700 is called again for the
         // grid's end.
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            wb_table1_3_702( true) ;
         }
         if ( wbEnd == 58 )
         {
            wbEnd = 0;
            // nGXsfl_58_idx is one past the last row written. For example, an index of 11 after
            // ten rows gives nRC_GXsfl_58 = 10, which SendCloseFormHiddens then posts.
            nRC_GXsfl_58 = (int)(nGXsfl_58_idx-1);
            wb_grid1_58_702e( ) ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// The body up to the grid rows: the title and messages, the filters (text, position with its
      /// prompt, area, department, level, order) with their buttons, and the grid's titles.
      /// </summary>
      protected void wb_table2_6_702( bool wbgen )
      {
         // When wbgen is false, nothing is written.
         if ( ! wbgen )
         {
            return  ;
         }
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Descripción de cargos", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "HLP_Cargos.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         ClassString = "ErrorViewer";
         StyleString = "";
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         /* Filters */
         context.WriteHtmlText( "<fieldset id=\""+grpGroup1_Internalname+"\" class=\"Group\"><legend class=\"GroupTitle\">Filtros</legend>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Descripción", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_Cargos.htm");
         context.WriteHtmlText( "</td><td>") ;
         TempTags = "";
         // The description filter is a 40-character text input bound to AV10comenzando.
         GxWebStd.gx_single_line_edit( context, edtavComenzando_Internalname, StringUtil.RTrim( AV10comenzando), StringUtil.RTrim( context.localUtil.Format( AV10comenzando, "")), TempTags, "'"+""+"'"+",false,"+"''", "", "", "", "", edtavComenzando_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Cargos.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Cargo", "", "", lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_Cargos.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The position filter is a numeric input, four digits wide, with picture "ZZZ9", so 0
         // shows as "0" and 25 as "25".
         GxWebStd.gx_single_line_edit( context, edtavCaridfiltro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CarIdFiltro), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV7CarIdFiltro), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags, "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCaridfiltro_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_Cargos.htm");
         ClassString = "Image";
         StyleString = "";
         sImgUrl = context.GetImagePath( "prompt", "", context.GetTheme( ));
         // The prompt image's click string escapes its quotes, so the client posts
         // "E'BUSCACARGO'.", which EVT702 matches as 'BUSCACARGO'.
         GxWebStd.gx_bitmap( context, imgImgbuscacargo_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Buscar cargo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgbuscacargo_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'BUSCACARGO\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Cargos.htm");
         context.WriteHtmlText( "</td></tr>") ;
         // Each selected value is formatted with the same Str and Trim as the items added in the
         // html702 methods, so it matches one of them. The order value uses a width of one digit.
         wb_combo_702( dynavDcarid, dynavDcarid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV12DCArId), 4, 0)), dynavDcarid_Jsonclick, lblTextblock10_Internalname, "Área") ;
         wb_combo_702( dynavDcdepid, dynavDcdepid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV17DCDepId), 4, 0)), dynavDcdepid_Jsonclick, lblTextblock11_Internalname, "Departamento") ;
         wb_combo_702( dynavDcniid, dynavDcniid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV19DCNiId), 4, 0)), dynavDcniid_Jsonclick, lblTextblock12_Internalname, "Nivel") ;
         wb_combo_702( cmbavOrden, cmbavOrden_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV26Orden), 1, 0)), cmbavOrden_Jsonclick, lblTextblock13_Internalname, "Ordenar por") ;
         /* The list is loaded again with the filters (Refresh), or in the order chosen (Orden.Isvalid); or the filters are cleared ('BorraFiltros'). */
         context.WriteHtmlText( "<tr><td></td><td>") ;
         // The event strings match the branches in EVT702: "ERFR." becomes RFR and
         // "EVORDEN.ISVALID." becomes VORDEN.ISVALID. The order button's id is the order combo's
         // name plus "_ISVALID".
         GxWebStd.gx_button_ctrl( context, "BTNREFRESH", "", "Buscar", "", 5, "", "", "", "BtnEnter", 1, 1, "standard", "'',false,'ERFR.'", TempTags, "", context.GetButtonType( ), "HLP_Cargos.htm");
         GxWebStd.gx_button_ctrl( context, cmbavOrden_Internalname+"_ISVALID", "", "Ordenar", "", 5, "", "", "", "BtnDefault", 1, 1, "standard", "'',false,'EVORDEN.ISVALID.'", TempTags, "", context.GetButtonType( ), "HLP_Cargos.htm");
         sImgUrl = context.GetImagePath( "borrarfiltros", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgImage1_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Borrar filtros", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImage1_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'BORRAFILTROS\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Cargos.htm");
         context.WriteHtmlText( "</td></tr></tbody></table></fieldset>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         /* The grid of positions */
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTableborde2_Internalname, tblTableborde2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", subGrid1_Class, 0, "", "", 1, 2, sStyleString, "", "", 0);
         // This must be set before the titles are written, because wb_title_702 reads it. For
         // example, a grid class "Grid" gives title cells the class "GridTitle".
         subGrid1_Linesclass = subGrid1_Class+"Title";
         context.WriteHtmlText( "<tr>") ;
         wb_title_702( "Id") ;
         wb_title_702( "Cargo") ;
         wb_title_702( "Área") ;
         wb_title_702( "Departamento") ;
         wb_title_702( "Nivel") ;
         wb_title_702( "Vigencia") ;
         // The seventh, blank title sits over the row button column.
         wb_title_702( "") ;
         context.WriteHtmlTextNl( "</tr>") ;
      }

      /// <summary>
      /// The body after the grid rows: the grid's paging buttons, the end of the tables around the
      /// grid, and the main table's end (wb_table2_6_702e).
      /// </summary>
      protected void wb_grid1_58_702e( )
      {
         // This closes the grid's own table, which wb_table2_6_702 opened without a tbody.
         context.WriteHtmlText( "</table>") ;
         TempTags = "";
         GxWebStd.gx_button_ctrl( context, "GRID1_FIRSTPAGE", "", "|<", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EGRID1_FIRSTPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_Cargos.htm");
         GxWebStd.gx_button_ctrl( context, "GRID1_PREVPAGE", "", "<", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EGRID1_PREVPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_Cargos.htm");
         // The next-page button takes 1 while GRID1_nEOF is 0 and 0 otherwise, in the argument
         // position where the other three paging buttons always take 1.
         GxWebStd.gx_button_ctrl( context, "GRID1_NEXTPAGE", "", ">", "", 5, "", "", "", "", 1, ((GRID1_nEOF==0) ? 1 : 0), "standard", "'',false,'EGRID1_NEXTPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_Cargos.htm");
         GxWebStd.gx_button_ctrl( context, "GRID1_LASTPAGE", "", ">|", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EGRID1_LASTPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_Cargos.htm");
         // The three closings end, in order, tblTable2, tblTableborde2 and tblTable5, all opened
         // in wb_table2_6_702.
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         wb_table2_6_702e( true) ;
      }

      protected void wb_table1_3_702e( bool wbgen )
      {
         /* Nothing follows the main table in the body. */
      }

      /// <summary>One labelled combo row of the filters.</summary>
      protected void wb_combo_702( GXCombobox cmbControl ,
                                   string sCtrlName ,
                                   string sValue ,
                                   string sJsonclick ,
                                   string sLabelName ,
                                   string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         // The label gets an empty click string, not the label's own Jsonclick field.
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_Cargos.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The combo is written with type "int", and the selected value is the preformatted string
         // the caller passes in.
         GxWebStd.gx_combobox_ctrl1( context, cmbControl, sCtrlName, sValue, 1, sJsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_Cargos.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      protected void wb_title_702( string sTitle )
      {
         // Each header cell takes the class set in subGrid1_Linesclass.
         context.WriteHtmlText( "<th class=\""+subGrid1_Linesclass+"\">") ;
         context.SendWebValue( sTitle) ;
         context.WriteHtmlText( "</th>") ;
      }

      private short A1315DCArId ;
      private short A1317DCDepId ;
      private short A1319DCNiId ;
      private short A1484DeptoIdRel ;
      private short A1485AreaIdRel ;
      private short A1486CarIdRel ;
      private short A95CarId ;
      private short AV12DCArId ;
      private short AV17DCDepId ;
      private short AV19DCNiId ;
      private short AV26Orden ;
      private short AV31DCDepIdAux ;
      private short AV32AreaIdRel ;
      private short AV33DeptoIdRel ;
      private short AV45GXLvl128 ;
      private short AV6CarId ;
      private short AV7CarIdFiltro ;
      /// <summary>
      /// Set to 0 while more rows follow the current page; only then is the next-page button
      /// enabled.
      /// </summary>
      private short GRID1_nEOF ;
      private short GRID1_nGridOutOfScope ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short gxcookieaux ;
      private short initialized ;
      /// <summary>
      /// 0 until PA702 has run once on this instance.
      /// </summary>
      private short nDonePA ;
      private short nGXWrapped ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Backstyle ;
      private short subGrid1_Islastpage ;
      private short subGrid1_Sortable ;
      /// <summary>
      /// 58 marks the call in which WB700 closes the grid; WB700 resets it to 0 when it does.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private int AV36GXV1 ;
      private int edtavBtnagregar_Enabled ;
      private int edtavBtnagregar_Visible ;
      private int edtavCtlcardesc1_Enabled ;
      private int edtavCtlcarid_Enabled ;
      private int edtavCtlcocafecvig_Enabled ;
      private int edtavCtldcardesc_Enabled ;
      private int edtavCtldcdepdesc_Enabled ;
      private int edtavCtldcnidesc_Enabled ;
      private int gxdynajaxindex ;
      private int nGXsfl_58_bak_idx ;
      private int nGXsfl_58_fel_idx ;
      /// <summary>
      /// The current grid row's index, one past the last row written once the rows are done;
      /// sGXsfl_58_idx is its four-digit form, such as "0003".
      /// </summary>
      private int nGXsfl_58_idx ;
      /// <summary>
      /// The number of grid rows written, posted back as nRC_GXsfl_58.
      /// </summary>
      private int nRC_GXsfl_58 ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Rows ;
      private long GRID1_nCurrentRecord ;
      private long GRID1_nFirstRecordOnPage ;
      private long GRID1_nRecordCount ;
      private bool AV15Muestro ;
      private bool AV21btnAgregar_IsBlob ;
      private bool bGXsfl_58_Refreshing ;
      private bool gx_BV58 ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool n1319DCNiId ;
      private bool returnInSub ;
      private bool wbErr ;
      /// <summary>
      /// True once the body's first half has been written; DispatchEvents and START702 clear it.
      /// </summary>
      private bool wbLoad ;
      private DateTime A1261CoCaFecVig ;
      private DateTime AV8CoCaFecVig ;
      private string A1320DCNiDesc ;
      private string AV10comenzando ;
      private string AV13terminando ;
      private string AV21btnAgregar ;
      private string AV22DCArDesc ;
      private string AV23DCDepDesc ;
      private string AV43Btnagregar_GXI ;
      private string AV5CarDesc1 ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string cmbavOrden_Internalname ;
      private string cmbavOrden_Jsonclick ;
      private string dynavDcarid_Internalname ;
      private string dynavDcarid_Jsonclick ;
      private string dynavDcdepid_Internalname ;
      private string dynavDcdepid_Jsonclick ;
      private string dynavDcniid_Internalname ;
      private string dynavDcniid_Jsonclick ;
      private string edtavBtnagregar_Internalname ;
      private string edtavBtnagregar_Jsonclick ;
      private string edtavBtnagregar_Tooltiptext ;
      private string edtavCaridfiltro_Internalname ;
      private string edtavCaridfiltro_Jsonclick ;
      private string edtavComenzando_Internalname ;
      private string edtavComenzando_Jsonclick ;
      private string edtavCtlcardesc1_Class ;
      private string edtavCtlcardesc1_Internalname ;
      private string edtavCtlcardesc1_Jsonclick ;
      private string edtavCtlcardesc1_Link ;
      private string edtavCtlcardesc1_Linktarget ;
      private string edtavCtlcarid_Internalname ;
      private string edtavCtlcarid_Jsonclick ;
      private string edtavCtlcocafecvig_Internalname ;
      private string edtavCtlcocafecvig_Jsonclick ;
      private string edtavCtldcardesc_Internalname ;
      private string edtavCtldcardesc_Jsonclick ;
      private string edtavCtldcardesc_Tooltiptext ;
      private string edtavCtldcdepdesc_Internalname ;
      private string edtavCtldcdepdesc_Jsonclick ;
      private string edtavCtldcdepdesc_Tooltiptext ;
      private string edtavCtldcnidesc_Internalname ;
      private string edtavCtldcnidesc_Jsonclick ;
      private string edtavCtldcnidesc_Tooltiptext ;
      private string grpGroup1_Internalname ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string gxwrpcisep ;
      private string imgImage1_Internalname ;
      private string imgImage1_Jsonclick ;
      private string imgImgbuscacargo_Internalname ;
      private string imgImgbuscacargo_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_58_fel_idx ;
      private string sGXsfl_58_idx ;
      private string sImgUrl ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string subGrid1_Class ;
      private string subGrid1_Header ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTableborde2_Internalname ;
      private string tblTablemain_Internalname ;
      /// <summary>
      /// Filled one row at a time by cursor 0, and read only at index 0.
      /// </summary>
      private short[] H00702_A1315DCArId ;
      private string[] H00702_A1316DCArDesc ;
      private short[] H00703_A1315DCArId ;
      private short[] H00703_A1317DCDepId ;
      private string[] H00703_A1318DCDepDesc ;
      private short[] H00704_A1319DCNiId ;
      private string[] H00704_A1320DCNiDesc ;
      private bool[] H00704_n1319DCNiId ;
      private long[] H00705_A1483RelCADId ;
      private short[] H00705_A1484DeptoIdRel ;
      private short[] H00705_A1485AreaIdRel ;
      private short[] H00705_A1486CarIdRel ;
      private DateTime[] H00706_A1261CoCaFecVig ;
      private short[] H00706_A1315DCArId ;
      private short[] H00706_A1317DCDepId ;
      private short[] H00706_A1319DCNiId ;
      private string[] H00706_A1320DCNiDesc ;
      private short[] H00706_A95CarId ;
      private bool[] H00706_n1319DCNiId ;
      private DateTime[] H00707_A1261CoCaFecVig ;
      private short[] H00707_A1315DCArId ;
      private short[] H00707_A1317DCDepId ;
      private short[] H00707_A1319DCNiId ;
      private short[] H00707_A95CarId ;
      private bool[] H00707_n1319DCNiId ;
      private SdtsdtGlobal AV25sdtGlobal ;
      private IGxSession AV27WebSession ;
      private GXBaseCollection<SdtSDTCargos_SDTCargosItem> AV28sdtCargos ;
      private SdtSDTCargos_SDTCargosItem AV29sdtCargosItem ;
      private msglist BackMsgLst ;
      private GXWebForm Form ;
      private GXWebColumn Grid1Column ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private msglist LclMsgLst ;
      private GXCombobox cmbavOrden ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private GXCombobox dynavDcarid ;
      private GXCombobox dynavDcdepid ;
      private GXCombobox dynavDcniid ;
      /// <summary>
      /// Shared by all three lists. Each data method clears both collections and refills them in
      /// parallel, so the code and description at the same index belong together.
      /// </summary>
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      /// <summary>
      /// Cursor 0 reads the areas, cursor 1 the departments of an area, and cursor 2 the levels.
      /// </summary>
      private IDataStoreProvider pr_default ;
   }

}
