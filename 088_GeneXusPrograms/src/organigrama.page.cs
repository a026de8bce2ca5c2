/*
 * Web page that builds an organizational chart from position data and shows it in an org-chart
 * user control. On every request the Start handler loads company data, sets defaults and fills the
 * validity-date combo. The Refresh handler then rebuilds two structures side by side: the chart
 * collection, with one node per position (HTML text, tooltip, number, has-people flag), and a list
 * of positions with their employees, serialized to XML into a hidden text area. Unchecking "show
 * vacant positions" prunes empty branches. Clicking a node reads its position number from the node
 * HTML and opens organigramaabrenodo in a popup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public class organigrama : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone page: creates its own context and data stores, so cleanup closes the
      /// connections at the end of the request.
      /// </summary>
      public organigrama( )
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
      /// Hosted form that reuses the caller's context; IsMain false keeps cleanup from closing the
      /// caller's connections.
      /// </summary>
      public organigrama( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The three controls must exist before init_web_controls fills them and before STRUP8B0
         // reads their posted values; webExecute and setparameters call this ahead of initialize.
         cmbavTamanioorgchart = new GXCombobox();
         chkavMostrarcargosvacantes = new GXCheckbox();
         cmbavCocafecvig = new GXCombobox();
      }

      /// <summary>
      /// Reads the first request parameter and picks the request mode, but only when no parameters
      /// were given through getresponse (nGotPars 0). "dyncall" goes to dyncall and ends
      /// processing. "gxajaxEvt" and "gxfullajaxEvt" take the next parameter as the real first one.
      /// Anything else is validated as a plain call, and the value from before DecryptAjaxCall is
      /// restored. A failed validation sets GxWebError to 1, which later stops the Start event and
      /// the body rendering.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // JavaScript output is off for SPA requests while parameters are parsed, and is
            // switched back on at the end only if it was on when the method began.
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
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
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
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Objects are created and initialized only while initialized is 0, then parameters are
      /// parsed. Unless this is an ajax call, the master page is built around this data area and
      /// executed. For an ajax request with no web error the reply is the JSON response, or, when a
      /// redirect is pending, the headers, the redirect and the queued ajax commands.
      /// </summary>
      public override void webExecute( )
      {
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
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
      /// PA8B2 always runs; START8B2 runs only for a non-ajax call with no web error. The result is
      /// 1 in ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA8B2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START8B2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head, then opens body and MAINFORM. For SPA requests output is enabled only
      /// around the title and around the script and style includes, so just those parts are
      /// written. The chart renderer, the Google Charts loader and the gxui scripts are listed here
      /// and again in include_jscripts.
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
         // A dynamic base URL is set only when getresponse supplied one.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\"" + sDynURL + "\" />") ;
         }
         define_styles( ) ;
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202552815265741", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("//www.gstatic.com/charts/loader.js", "", false, true);
         context.AddJavascriptSource("GXGoogleVisualizationLibrary/OrganizationalChart/OrganizationalChartRender.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When the page is not wrapped the body starts fully transparent (opacity 0).
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this page; the three hidden _Event fields are what EVT8B2 reads
         // to learn which event fired.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("organigrama.aspx") + "\">") ;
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
      /// Emits a signed token for each variable the event metadata marks hsh:true. Each token is
      /// built from the value as formatted for the page (picture ZZZ9 for the numbers, the
      /// right-trimmed text for the tooltip). Every method in this class that changes one of these
      /// variables re-emits its token, so value and token stay paired. GXKey is then read again
      /// from the GX_SESSION_ID cookie.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vCANTCARGOSNOREPORTAN", GetSecureSignedToken( "", context.localUtil.Format( AV10cantCargosNoReportan, "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV8SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vTIENEDESCCARGO", GetSecureSignedToken( "", AV25tieneDescCargo, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCARID3", GetSecureSignedToken( "", context.localUtil.Format( AV6CarId3, "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vTOOLTIP", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV27tooltip, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vTIENEPERSONAS", GetSecureSignedToken( "", AV26tienePersonas, context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes all state the client posts back: SDT variables as hidden SDT values (attribute
      /// assignments on ajax replies), hashed scalars with their tokens, the last values read from
      /// the database, and the control properties. STRUP8B0 reads back only the chart collection,
      /// vTEXTO, the control properties, the three input controls and the hidden text area.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vORGANIZATIONALCHARTSDT", AV16OrganizationalChartSDT);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vORGANIZATIONALCHARTSDT", AV16OrganizationalChartSDT);
         }
         GxWebStd.gx_hidden_field( context, "vCANTCARGOSNOREPORTAN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10cantCargosNoReportan), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCANTCARGOSNOREPORTAN", GetSecureSignedToken( "", context.localUtil.Format( AV10cantCargosNoReportan, "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "CARDESC1", StringUtil.RTrim( A116CarDesc1));
         GxWebStd.gx_hidden_field( context, "CARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A95CarId), 4, 0, ",", "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTGLOBAL", AV8SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTGLOBAL", AV8SdtGlobal);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV8SdtGlobal, context));
         GxWebStd.gx_boolean_hidden_field( context, "vTIENEDESCCARGO", AV25tieneDescCargo);
         GxWebStd.gx_hidden_field( context, "gxhash_vTIENEDESCCARGO", GetSecureSignedToken( "", AV25tieneDescCargo, context));
         GxWebStd.gx_hidden_field( context, "vCARID3", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6CarId3), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCARID3", GetSecureSignedToken( "", context.localUtil.Format( AV6CarId3, "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "CARDESC2", StringUtil.RTrim( A117CarDesc2));
         GxWebStd.gx_hidden_field( context, "vHTML", AV13HTML);
         GxWebStd.gx_hidden_field( context, "vTOOLTIP", StringUtil.RTrim( AV27tooltip));
         GxWebStd.gx_hidden_field( context, "gxhash_vTOOLTIP", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV27tooltip, "")), context));
         GxWebStd.gx_boolean_hidden_field( context, "vTIENEPERSONAS", AV26tienePersonas);
         GxWebStd.gx_hidden_field( context, "gxhash_vTIENEPERSONAS", GetSecureSignedToken( "", AV26tienePersonas, context));
         GxWebStd.gx_hidden_field( context, "COCAFECVIG", context.localUtil.DToC( A1261CoCaFecVig, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5CarId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CARID3", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1321CarId3), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FUNCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A125FunCarId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FUNFECBAJA", context.localUtil.DToC( A151FunFecBaja, 0, "/"));
         GxWebStd.gx_hidden_field( context, "FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FUNAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A82FunAL), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FUNNOM1", StringUtil.RTrim( A85FunNom1));
         GxWebStd.gx_hidden_field( context, "FUNNOM2", StringUtil.RTrim( A86FunNom2));
         GxWebStd.gx_hidden_field( context, "FUNAPE1", StringUtil.RTrim( A87FunApe1));
         GxWebStd.gx_hidden_field( context, "FUNAPE2", StringUtil.RTrim( A88FunApe2));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTORGANIGRAMAFUNCCARGOITEM", AV22SDTOrganigramaFuncCargoItem);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTORGANIGRAMAFUNCCARGOITEM", AV22SDTOrganigramaFuncCargoItem);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTORGANIGRAMAFUNCCARGO", AV21SDTOrganigramaFuncCargo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTORGANIGRAMAFUNCCARGO", AV21SDTOrganigramaFuncCargo);
         }
         GxWebStd.gx_hidden_field( context, "vTEXTO", StringUtil.RTrim( AV31Texto));
         GxWebStd.gx_hidden_field( context, "ORGANIZATIONALCHART1_Width", StringUtil.RTrim( Organizationalchart1_Width));
         GxWebStd.gx_hidden_field( context, "ORGANIZATIONALCHART1_Height", StringUtil.RTrim( Organizationalchart1_Height));
         GxWebStd.gx_hidden_field( context, "ORGANIZATIONALCHART1_Size", StringUtil.RTrim( Organizationalchart1_Size));
         GxWebStd.gx_hidden_field( context, "ORGANIZATIONALCHART1_Reload", StringUtil.BoolToStr( Organizationalchart1_Reload));
         GxWebStd.gx_hidden_field( context, "ORGANIZATIONALCHART1_Allowcollapse", StringUtil.RTrim( Organizationalchart1_Allowcollapse));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Type", StringUtil.RTrim( Gxui_message1_Type));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Position", StringUtil.RTrim( Gxui_message1_Position));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Duration", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_message1_Duration), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "ORGANIZATIONALCHART1_Selecteditem", StringUtil.RTrim( Organizationalchart1_Selecteditem));
         GxWebStd.gx_hidden_field( context, "ORGANIZATIONALCHART1_Selecteditem", StringUtil.RTrim( Organizationalchart1_Selecteditem));
      }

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
      /// Body content is written only for a non-ajax call with no web error; WE8B2, inside the
      /// wrapper div, refreshes and renders. The wrapper class falls back to "Form" when Form.Class
      /// is blank, giving "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE8B2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT8B2( ) ;
      }

      /// <summary>
      /// No Enter event: the ENTER branch of EVT8B2 only runs dynload_actions.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("organigrama.aspx")  ;
      }

      public override String GetPgmname( )
      {
         return "Organigrama" ;
      }

      public override String GetPgmdesc( )
      {
         return "Organigrama" ;
      }

      /// <summary>
      /// Renders the body. On the first pass (wbLoad false) it writes headers and the open form
      /// when wrapped, then starts the table chain with output on. A later pass walks the same
      /// chain with wbgen false, which writes nothing and only sets wbLoad again. Each wb_table
      /// method opens its table and calls the next inner one. The matching method ending in "e"
      /// closes that table and calls the outer one's "e" method, so this chain fixes the order of
      /// all writes.
      /// </summary>
      protected void WB8B0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            context.WriteHtmlText( "<p></p>") ;
            context.WriteHtmlText( "<p>") ;
            wb_table1_4_8B2( true) ;
         }
         else
         {
            wb_table1_4_8B2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// After the outer tables close, a new paragraph opens and the hidden OCULTAS table with the
      /// serialized position list is written.
      /// </summary>
      protected void wb_table1_4_8B2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
            context.WriteHtmlText( "<p></p>") ;
            context.WriteHtmlText( "<p>") ;
            wb_table2_31_8B2( true) ;
         }
         else
         {
            wb_table2_31_8B2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Last link of the chain: renders the gxui message control with its title, type, position
      /// and duration, then sets wbLoad so later passes emit nothing.
      /// </summary>
      protected void wb_table2_31_8B2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
            context.WriteHtmlText( "<p>") ;
            ucGxui_message1.SetProperty("Title", Gxui_message1_Title);
            ucGxui_message1.SetProperty("Type", Gxui_message1_Type);
            ucGxui_message1.SetProperty("Position", Gxui_message1_Position);
            ucGxui_message1.SetProperty("Duration", Gxui_message1_Duration);
            ucGxui_message1.Render(context, "gxui.message", Gxui_message1_Internalname, "GXUI_MESSAGE1Container");
            context.WriteHtmlText( "</p>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags and the redirect and return state for this request, adds the
      /// description meta tag outside SPA requests, then runs STRUP8B0, which fires Start and reads
      /// posted values.
      /// </summary>
      protected void START8B2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
            }
            Form.Meta.addItem("description", "Organigrama", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP8B0( ) ;
      }

      protected void WS8B2( )
      {
         START8B2( ) ;
         EVT8B2( ) ;
      }

      /// <summary>
      /// Dispatches the POST event named in _EventName unless a redirect or user return is pending
      /// or an error was raised. The first character is the type: "M" is ignored, and "E" marks a
      /// user event whose name must end in "." The dot is stripped and the name is matched.
      /// Example: "EVTAMANIOORGCHART.CLICK." has type "E", leaving "VTAMANIOORGCHART.CLICK.", which
      /// ends in ".", so the name is "VTAMANIOORGCHART.CLICK" and E158B2 runs. Any type other than
      /// "M" marks the event handled, even when no name matches.
      /// </summary>
      protected void EVT8B2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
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
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ORGANIZATIONALCHART1.SELECTED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E118B2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E128B2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E138B2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMOSTRARCARGOSVACANTES.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E148B2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VTAMANIOORGCHART.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E158B2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VCOCAFECVIG.ISVALID") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E168B2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E178B2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                     }
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Refreshes and, if still no redirect is pending, closes the form when wrapped; a redirect
      /// already pending on entry skips both.
      /// </summary>
      protected void WE8B2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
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
      /// Runs once per instance, guarded by nDonePA. It creates the GX_SESSION_ID cookie from the
      /// encryption key encrypted with the server key when the cookie is blank, derives GXKey by
      /// decrypting the cookie, and fills the controls through init_web_controls.
      /// </summary>
      protected void PA8B2( )
      {
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie("GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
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
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Only on ajax requests, the before-start formulas run again, which snap the combo and
      /// checkbox values back to valid ones.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Keeps the control variables within their controls. A combo that has items maps its
      /// variable to one of its values with getValidValue, and the checkbox boolean is passed
      /// through BoolToStr and StrToBool. On ajax requests the current values and item lists are
      /// also pushed to the client. The date combo is compared as DToC format 0 with "/"
      /// separators, the same text used for its item values.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavTamanioorgchart.ItemCount > 0 )
         {
            AV24tamanioOrgChart = cmbavTamanioorgchart.getValidValue(AV24tamanioOrgChart);
            AssignAttri("", false, "AV24tamanioOrgChart", AV24tamanioOrgChart);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavTamanioorgchart.CurrentValue = StringUtil.RTrim( AV24tamanioOrgChart);
            AssignProp("", false, cmbavTamanioorgchart_Internalname, "Values", cmbavTamanioorgchart.ToJavascriptSource(), true);
         }
         AV15mostrarCargosVacantes = StringUtil.StrToBool( StringUtil.BoolToStr( AV15mostrarCargosVacantes));
         AssignAttri("", false, "AV15mostrarCargosVacantes", AV15mostrarCargosVacantes);
         if ( cmbavCocafecvig.ItemCount > 0 )
         {
            AV29CoCaFecVig = context.localUtil.CToD( cmbavCocafecvig.getValidValue(context.localUtil.DToC( AV29CoCaFecVig, 0, "/")), 0);
            AssignAttri("", false, "AV29CoCaFecVig", context.localUtil.Format(AV29CoCaFecVig, "99/99/99"));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavCocafecvig.CurrentValue = context.localUtil.DToC( AV29CoCaFecVig, 0, "/");
            AssignProp("", false, cmbavCocafecvig_Internalname, "Values", cmbavCocafecvig.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// RF8B2 rebuilds and renders. The footer tokens are re-sent here only in full-ajax mode;
      /// otherwise SendCloseFormHiddens sends them when the form closes.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF8B2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
         /* Execution initialize write formulas */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Order matters: the Refresh handler E138B2 rebuilds the tree before the combo and checkbox
      /// values are checked against their items. The Load handler and the rendering run only when
      /// no redirect or user return was requested along the way. gxdyncontrolsrefreshing is true
      /// only while those values are being checked.
      /// </summary>
      protected void RF8B2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         E138B2 ();
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            E178B2 ();
            WB8B0( ) ;
         }
      }

      protected void send_integrity_lvl_hashes8B2( )
      {
         GxWebStd.gx_hidden_field( context, "vCANTCARGOSNOREPORTAN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10cantCargosNoReportan), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCANTCARGOSNOREPORTAN", GetSecureSignedToken( "", context.localUtil.Format( AV10cantCargosNoReportan, "ZZZ9"), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTGLOBAL", AV8SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTGLOBAL", AV8SdtGlobal);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV8SdtGlobal, context));
         GxWebStd.gx_boolean_hidden_field( context, "vTIENEDESCCARGO", AV25tieneDescCargo);
         GxWebStd.gx_hidden_field( context, "gxhash_vTIENEDESCCARGO", GetSecureSignedToken( "", AV25tieneDescCargo, context));
         GxWebStd.gx_hidden_field( context, "vCARID3", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6CarId3), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCARID3", GetSecureSignedToken( "", context.localUtil.Format( AV6CarId3, "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vTOOLTIP", StringUtil.RTrim( AV27tooltip));
         GxWebStd.gx_hidden_field( context, "gxhash_vTOOLTIP", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV27tooltip, "")), context));
         GxWebStd.gx_boolean_hidden_field( context, "vTIENEPERSONAS", AV26tienePersonas);
         GxWebStd.gx_hidden_field( context, "gxhash_vTIENEPERSONAS", GetSecureSignedToken( "", AV26tienePersonas, context));
      }

      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         fix_multi_value_controls();
      }

      /// <summary>
      /// Runs the before-start formulas, then Start (E128B2), with wbGlbDoneStart 0 during it and 1
      /// after. On POST the posted values are read next, so they replace Start's defaults. Example:
      /// a posted size "large" overwrites the "medium" Start just set, and an unchecked box
      /// overwrites its default true. The serialized position list is read back from the hidden
      /// text area, which E118B2 needs. GXKey is then refreshed from the cookie.
      /// </summary>
      protected void STRUP8B0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         context.wbGlbDoneStart = 0;
         E128B2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( "vORGANIZATIONALCHARTSDT"), AV16OrganizationalChartSDT);
            /* Read variables values. */
            AV31Texto = cgiGet( "vTEXTO");
            Organizationalchart1_Width = cgiGet( "ORGANIZATIONALCHART1_Width");
            Organizationalchart1_Height = cgiGet( "ORGANIZATIONALCHART1_Height");
            Organizationalchart1_Size = cgiGet( "ORGANIZATIONALCHART1_Size");
            Organizationalchart1_Reload = StringUtil.StrToBool( cgiGet( "ORGANIZATIONALCHART1_Reload"));
            Organizationalchart1_Allowcollapse = cgiGet( "ORGANIZATIONALCHART1_Allowcollapse");
            Gxui_message1_Type = cgiGet( "GXUI_MESSAGE1_Type");
            Gxui_message1_Position = cgiGet( "GXUI_MESSAGE1_Position");
            Gxui_message1_Duration = (int)(context.localUtil.CToN( cgiGet( "GXUI_MESSAGE1_Duration"), ",", "."));
            Organizationalchart1_Selecteditem = cgiGet( "ORGANIZATIONALCHART1_Selecteditem");
            cmbavTamanioorgchart.CurrentValue = cgiGet( cmbavTamanioorgchart_Internalname);
            AV24tamanioOrgChart = cgiGet( cmbavTamanioorgchart_Internalname);
            AssignAttri("", false, "AV24tamanioOrgChart", AV24tamanioOrgChart);
            AV15mostrarCargosVacantes = StringUtil.StrToBool( cgiGet( chkavMostrarcargosvacantes_Internalname));
            AssignAttri("", false, "AV15mostrarCargosVacantes", AV15mostrarCargosVacantes);
            cmbavCocafecvig.CurrentValue = cgiGet( cmbavCocafecvig_Internalname);
            // The date is parsed with CToD format 0, matching the DToC format 0 used for the combo
            // item values in E128B2.
            AV29CoCaFecVig = context.localUtil.CToD( cgiGet( cmbavCocafecvig_Internalname), 0);
            AssignAttri("", false, "AV29CoCaFecVig", context.localUtil.Format(AV29CoCaFecVig, "99/99/99"));
            AV23SDTOrganigramaFuncCargoPantalla = cgiGet( edtavSdtorganigramafunccargopantalla_Internalname);
            AssignAttri("", false, "AV23SDTOrganigramaFuncCargoPantalla", AV23SDTOrganigramaFuncCargoPantalla);
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: Start */
         E128B2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start handler: loads company data with get_sdtglobal (its Empresa text later labels the
      /// synthetic root), adds the Google JS API script to the header, defaults to showing vacant
      /// positions at medium size, asks the chart to reload and hides the OCULTAS table. The date
      /// combo is emptied and refilled from cursor 0: each date becomes an item whose value is DToC
      /// format 0 and whose description is DToC format 2.
      /// </summary>
      protected void E128B2( )
      {
         /* Start Routine */
         returnInSub = false;
         new get_sdtglobal(context ).execute( out  AV8SdtGlobal) ;
         Form.Headerrawhtml=   "<script type=\"text/javascript\" src=\"//www.google.com/jsapi\"></script>";
         AV15mostrarCargosVacantes = true;
         AssignAttri("", false, "AV15mostrarCargosVacantes", AV15mostrarCargosVacantes);
         AV24tamanioOrgChart = "medium";
         AssignAttri("", false, "AV24tamanioOrgChart", AV24tamanioOrgChart);
         Organizationalchart1_Reload = true;
         ucOrganizationalchart1.SendProperty(context, "", false, Organizationalchart1_Internalname, "Reload", StringUtil.BoolToStr( Organizationalchart1_Reload));
         cmbavCocafecvig.removeAllItems();
         /* Using cursor H008B2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1261CoCaFecVig = H008B2_A1261CoCaFecVig[0];
            cmbavCocafecvig.addItem(context.localUtil.DToC( A1261CoCaFecVig, 0, "/"), context.localUtil.DToC( A1261CoCaFecVig, 2, "/"), 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         tblOcultas_Visible = 0;
         AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
      }

      /// <summary>
      /// Refresh handler: sends the chosen size to the chart, rebuilds everything through S112, and
      /// when vacant positions are hidden prunes the chart with eliminaramassinpersonas. If S112
      /// set returnInSub, the handler returns before anything is assigned to the reply. Otherwise
      /// the chart collection and both position structures are assigned to the ajax reply.
      /// </summary>
      protected void E138B2( )
      {
         /* Refresh Routine */
         returnInSub = false;
         Organizationalchart1_Size = AV24tamanioOrgChart;
         ucOrganizationalchart1.SendProperty(context, "", false, Organizationalchart1_Internalname, "Size", Organizationalchart1_Size);
         /* Execute user subroutine: 'CARGA ARBOL ORGANIZACIONAL' */
         S112 ();
         if ( returnInSub )
         {
            return;
         }
         if ( ! AV15mostrarCargosVacantes )
         {
            new eliminaramassinpersonas(context ).execute( ref  AV16OrganizationalChartSDT) ;
            // With several roots, S112 puts them under one synthetic first item. If pruning leaves
            // that item with exactly one child, the item's children collection replaces the whole
            // chart. Example: roots A and B, where no one sits in B's branch; after pruning item 1
            // holds only A, and the chart becomes the one-item list holding A, without the company
            // node.
            if ( ( AV10cantCargosNoReportan > 1 ) && ( ((SdtOrganizationalChartSDT_OrganizationalChartSDTItem)AV16OrganizationalChartSDT.Item(1)).gxTpr_Children.Count == 1 ) )
            {
               AV30OrganizationalChartSDTAux = ((SdtOrganizationalChartSDT_OrganizationalChartSDTItem)AV16OrganizationalChartSDT.Item(1)).gxTpr_Children;
               AV16OrganizationalChartSDT = AV30OrganizationalChartSDTAux;
            }
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16OrganizationalChartSDT", AV16OrganizationalChartSDT);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTOrganigramaFuncCargo", AV21SDTOrganigramaFuncCargo);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SDTOrganigramaFuncCargoItem", AV22SDTOrganigramaFuncCargoItem);
      }

      /// <summary>
      /// Changing the vacant-positions box only requests an ajax refresh; the Refresh handler
      /// rebuilds with the new value.
      /// </summary>
      protected void E148B2( )
      {
         /* Mostrarcargosvacantes_Click Routine */
         returnInSub = false;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Same as the checkbox: a size change only triggers a refresh, which passes the size to the
      /// chart.
      /// </summary>
      protected void E158B2( )
      {
         /* Tamanioorgchart_Click Routine */
         returnInSub = false;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// A new validity date only triggers a refresh; S112 then passes that date to buscahijos.
      /// </summary>
      protected void E168B2( )
      {
         /* Cocafecvig_Isvalid Routine */
         returnInSub = false;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Node click handler. The selected node's text contains a hidden input whose value is
      /// "CARID#" plus the position number right-aligned to four characters, as S155 builds it. The
      /// four characters after the marker are parsed; if the number is positive and the hidden-area
      /// XML is not blank, the position list is rebuilt from that XML. Each entry with that number
      /// opens organigramaabrenodo.aspx in a popup. A node without the marker, such as the
      /// synthetic root, or one with number 0, opens nothing.
      /// </summary>
      protected void E118B2( )
      {
         /* Organizationalchart1_Selected Routine */
         returnInSub = false;
         AV13HTML = Organizationalchart1_Selecteditem;
         AssignAttri("", false, "AV13HTML", AV13HTML);
         if ( ( StringUtil.StringSearch( AV13HTML, "CARID#", 1) > 0 ) )
         {
            // Example: with "CARID#" found at position 20, AV14index is 26, and the four
            // characters from 26, "  12" for position 12, give 12 through Val.
            AV14index = (short)(StringUtil.StringSearch( AV13HTML, "CARID#", 1)+6);
            Gx_msg = StringUtil.Substring( AV13HTML, AV14index, 4);
            AV5CarId = (short)(NumberUtil.Val( Gx_msg, "."));
            AssignAttri("", false, "AV5CarId", StringUtil.LTrimStr( (decimal)(AV5CarId), 4, 0));
            if ( AV5CarId > 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23SDTOrganigramaFuncCargoPantalla)) )
               {
                  AV21SDTOrganigramaFuncCargo.FromXml(AV23SDTOrganigramaFuncCargoPantalla, null, "SDTOrganigramaFuncCargo", "");
               }
               AV36GXV1 = 1;
               while ( AV36GXV1 <= AV21SDTOrganigramaFuncCargo.Count )
               {
                  AV22SDTOrganigramaFuncCargoItem = ((SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem)AV21SDTOrganigramaFuncCargo.Item(AV36GXV1));
                  if ( AV22SDTOrganigramaFuncCargoItem.gxTpr_Carid == AV5CarId )
                  {
                     // The popup link is encrypted with a key taken from the session cookie, so
                     // the cookie is created first if it is blank.
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                     {
                        gxcookieaux = context.SetCookie("GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
                     }
                     GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
                     // The text to encrypt is the target page name followed by the URL-encoded
                     // number; a checksum of that text is appended, and the whole is encrypted
                     // with GXKey and added after "?".
                     GXEncryptionTmp = "organigramaabrenodo.aspx"+UrlEncode(StringUtil.LTrimStr(AV5CarId,4,0));
                     context.PopUp(formatLink("organigramaabrenodo.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
                  }
                  AV36GXV1 = (int)(AV36GXV1+1);
               }
            }
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTOrganigramaFuncCargo", AV21SDTOrganigramaFuncCargo);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SDTOrganigramaFuncCargoItem", AV22SDTOrganigramaFuncCargoItem);
      }

      /// <summary>
      /// Rebuilds the chart and the position list from scratch. First pass (cursor 1): S124 adds
      /// exactly one to AV10cantCargosNoReportan per row, so the count equals the rows returned.
      /// Zero rows adds an error message and stops the build; more than one adds a synthetic root
      /// named after the company. Second pass (cursor 2): one node and one list entry per
      /// qualifying position. Third pass: buscahijos, with the chosen date, for each top-level item
      /// and its children. The list is then serialized for the hidden text area.
      /// </summary>
      protected void S112( )
      {
         /* 'CARGA ARBOL ORGANIZACIONAL' Routine */
         returnInSub = false;
         AV7mal = "N";
         AV16OrganizationalChartSDT.Clear();
         AV21SDTOrganigramaFuncCargo.Clear();
         AV10cantCargosNoReportan = 0;
         AssignAttri("", false, "AV10cantCargosNoReportan", StringUtil.LTrimStr( (decimal)(AV10cantCargosNoReportan), 4, 0));
         // Whenever a hashed variable changes, its signed token is emitted again, so the token
         // sent to the client matches the new value.
         GxWebStd.gx_hidden_field( context, "gxhash_vCANTCARGOSNOREPORTAN", GetSecureSignedToken( "", context.localUtil.Format( AV10cantCargosNoReportan, "ZZZ9"), context));
         /* Using cursor H008B3 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A116CarDesc1 = H008B3_A116CarDesc1[0];
            n116CarDesc1 = H008B3_n116CarDesc1[0];
            A95CarId = H008B3_A95CarId[0];
            AV5CarId = A95CarId;
            AssignAttri("", false, "AV5CarId", StringUtil.LTrimStr( (decimal)(AV5CarId), 4, 0));
            /* Execute user subroutine: 'BUSCO TIENE DESCARGO' */
            S124 ();
            // returnInSub set by a subroutine aborts this routine as well; the cursor is closed
            // before returning. The same pattern follows each subroutine call in the loops below.
            if ( returnInSub )
            {
               pr_default.close(1);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // Example: cursor 1 returns no rows, so the count stays 0, the message is queued and
         // AV7mal becomes "S", which skips the node-building pass below and leaves the chart
         // empty.
         if ( AV10cantCargosNoReportan == 0 )
         {
            GX_msglist.addItem("No existe un cargo que no reporte a otro cargo (nodo inicial)");
            AV7mal = "S";
         }
         else if ( AV10cantCargosNoReportan > 1 )
         {
            // Synthetic root: it gets only text and a has-people flag of true, so pruning keeps it
            // and descends into its children; its Carid is not set here.
            AV17OrganizationalChartSDTItem = new SdtOrganizationalChartSDT_OrganizationalChartSDTItem(context);
            AV17OrganizationalChartSDTItem.gxTpr_Text = "<STRONG>"+AV8SdtGlobal.gxTpr_Empresa+"</STRONG>";
            AV17OrganizationalChartSDTItem.gxTpr_Tienepersonas = true;
            AV16OrganizationalChartSDT.Add(AV17OrganizationalChartSDTItem, 0);
         }
         if ( StringUtil.StrCmp(AV7mal, "N") == 0 )
         {
            /* Using cursor H008B4 */
            pr_default.execute(2);
            while ( (pr_default.getStatus(2) != 101) )
            {
               A95CarId = H008B4_A95CarId[0];
               A116CarDesc1 = H008B4_A116CarDesc1[0];
               n116CarDesc1 = H008B4_n116CarDesc1[0];
               A117CarDesc2 = H008B4_A117CarDesc2[0];
               n117CarDesc2 = H008B4_n117CarDesc2[0];
               AV5CarId = A95CarId;
               AssignAttri("", false, "AV5CarId", StringUtil.LTrimStr( (decimal)(AV5CarId), 4, 0));
               /* Execute user subroutine: 'BUSCO PERSONAS DEL CARGO' */
               S135 ();
               if ( returnInSub )
               {
                  pr_default.close(2);
                  returnInSub = true;
                  if (true) return;
               }
               // The condition reduces to: no row from cursor 5 (AV25tieneDescCargo false) or a
               // row whose CarId3 is 0. Example: a position whose row has CarId3 5 gets no node in
               // this pass, while one whose row has CarId3 0, or that has no row, gets one.
               if ( ! ( AV25tieneDescCargo && ( ! AV25tieneDescCargo || ( AV6CarId3 != 0 ) ) ) )
               {
                  AV22SDTOrganigramaFuncCargoItem = new SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem(context);
                  AV22SDTOrganigramaFuncCargoItem.gxTpr_Carid = A95CarId;
                  AV22SDTOrganigramaFuncCargoItem.gxTpr_Cardesc1 = StringUtil.Trim( A116CarDesc1);
                  AV22SDTOrganigramaFuncCargoItem.gxTpr_Cardesc2 = StringUtil.Trim( A117CarDesc2);
                  /* Execute user subroutine: 'AGREGO DATO CARGOS CON TIENE DESCARGO' */
                  S145 ();
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV21SDTOrganigramaFuncCargo.Add(AV22SDTOrganigramaFuncCargoItem, 0);
                  // S155 reads the number, descriptions and employees from
                  // AV22SDTOrganigramaFuncCargoItem, so it runs only after S145 has filled that
                  // entry.
                  AV17OrganizationalChartSDTItem = new SdtOrganizationalChartSDT_OrganizationalChartSDTItem(context);
                  /* Execute user subroutine: 'CONFECCIONO EL HTML DEL CARGO' */
                  S155 ();
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV17OrganizationalChartSDTItem.gxTpr_Text = AV13HTML;
                  AV17OrganizationalChartSDTItem.gxTpr_Tooltip = AV27tooltip;
                  AV17OrganizationalChartSDTItem.gxTpr_Carid = AV5CarId;
                  AV17OrganizationalChartSDTItem.gxTpr_Tienepersonas = AV26tienePersonas;
                  // With a single root count, nodes go straight to the top level; otherwise they
                  // go under item 1, the synthetic root added above.
                  if ( AV10cantCargosNoReportan == 1 )
                  {
                     AV16OrganizationalChartSDT.Add(AV17OrganizationalChartSDTItem, 0);
                  }
                  else
                  {
                     ((SdtOrganizationalChartSDT_OrganizationalChartSDTItem)AV16OrganizationalChartSDT.Item(1)).gxTpr_Children.Add(AV17OrganizationalChartSDTItem, 0);
                  }
               }
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // Only two levels are walked here: each top-level item, and each of its direct
            // children, is passed with the selected date to buscahijos, which also gets the
            // position list by reference. A top-level item with Carid 0 is not passed itself, but
            // its children are.
            AV39GXV2 = 1;
            while ( AV39GXV2 <= AV16OrganizationalChartSDT.Count )
            {
               AV18OrganizationalChartSDTItem1 = ((SdtOrganizationalChartSDT_OrganizationalChartSDTItem)AV16OrganizationalChartSDT.Item(AV39GXV2));
               if ( AV18OrganizationalChartSDTItem1.gxTpr_Carid != 0 )
               {
                  AV20OrganizationalChartSDTItemAux = AV18OrganizationalChartSDTItem1;
                  // AV6CarId3 is reused as the position-number argument, so its token is re-sent
                  // each time it changes.
                  AV6CarId3 = AV20OrganizationalChartSDTItemAux.gxTpr_Carid;
                  AssignAttri("", false, "AV6CarId3", StringUtil.LTrimStr( (decimal)(AV6CarId3), 4, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vCARID3", GetSecureSignedToken( "", context.localUtil.Format( AV6CarId3, "ZZZ9"), context));
                  new buscahijos(context ).execute(  AV6CarId3,  AV29CoCaFecVig, ref  AV21SDTOrganigramaFuncCargo, ref  AV20OrganizationalChartSDTItemAux) ;
               }
               AV40GXV3 = 1;
               while ( AV40GXV3 <= AV18OrganizationalChartSDTItem1.gxTpr_Children.Count )
               {
                  AV19OrganizationalChartSDTItem2 = ((SdtOrganizationalChartSDT_OrganizationalChartSDTItem)AV18OrganizationalChartSDTItem1.gxTpr_Children.Item(AV40GXV3));
                  AV20OrganizationalChartSDTItemAux = AV19OrganizationalChartSDTItem2;
                  AV6CarId3 = AV20OrganizationalChartSDTItemAux.gxTpr_Carid;
                  AssignAttri("", false, "AV6CarId3", StringUtil.LTrimStr( (decimal)(AV6CarId3), 4, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vCARID3", GetSecureSignedToken( "", context.localUtil.Format( AV6CarId3, "ZZZ9"), context));
                  new buscahijos(context ).execute(  AV6CarId3,  AV29CoCaFecVig, ref  AV21SDTOrganigramaFuncCargo, ref  AV20OrganizationalChartSDTItemAux) ;
                  AV40GXV3 = (int)(AV40GXV3+1);
               }
               AV39GXV2 = (int)(AV39GXV2+1);
            }
            // The list goes into the hidden text area; STRUP8B0 reads it back on post and E118B2
            // parses it, so a node click sees the list from the last refresh.
            AV23SDTOrganigramaFuncCargoPantalla = AV21SDTOrganigramaFuncCargo.ToXml(false, true, "SDTOrganigramaFuncCargo", "");
            AssignAttri("", false, "AV23SDTOrganigramaFuncCargoPantalla", AV23SDTOrganigramaFuncCargoPantalla);
         }
      }

      /// <summary>
      /// Fills the current list entry's employee collection from cursor 3, run with AV5CarId,
      /// trimming each name. AV26tienePersonas ends true when at least one row came back and false
      /// otherwise. Example: two rows add two employees and set the flag; no rows leave the
      /// collection empty and the flag false.
      /// </summary>
      protected void S145( )
      {
         /* 'AGREGO DATO CARGOS CON TIENE DESCARGO' Routine */
         returnInSub = false;
         AV26tienePersonas = false;
         AssignAttri("", false, "AV26tienePersonas", AV26tienePersonas);
         GxWebStd.gx_hidden_field( context, "gxhash_vTIENEPERSONAS", GetSecureSignedToken( "", AV26tienePersonas, context));
         /* Using cursor H008B5 */
         pr_default.execute(3, new Object[] {AV5CarId});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A151FunFecBaja = H008B5_A151FunFecBaja[0];
            n151FunFecBaja = H008B5_n151FunFecBaja[0];
            A125FunCarId = H008B5_A125FunCarId[0];
            n125FunCarId = H008B5_n125FunCarId[0];
            A81FunId = H008B5_A81FunId[0];
            A82FunAL = H008B5_A82FunAL[0];
            A85FunNom1 = H008B5_A85FunNom1[0];
            n85FunNom1 = H008B5_n85FunNom1[0];
            A86FunNom2 = H008B5_A86FunNom2[0];
            n86FunNom2 = H008B5_n86FunNom2[0];
            A87FunApe1 = H008B5_A87FunApe1[0];
            n87FunApe1 = H008B5_n87FunApe1[0];
            A88FunApe2 = H008B5_A88FunApe2[0];
            n88FunApe2 = H008B5_n88FunApe2[0];
            A85FunNom1 = H008B5_A85FunNom1[0];
            n85FunNom1 = H008B5_n85FunNom1[0];
            A86FunNom2 = H008B5_A86FunNom2[0];
            n86FunNom2 = H008B5_n86FunNom2[0];
            A87FunApe1 = H008B5_A87FunApe1[0];
            n87FunApe1 = H008B5_n87FunApe1[0];
            A88FunApe2 = H008B5_A88FunApe2[0];
            n88FunApe2 = H008B5_n88FunApe2[0];
            AV12FuncionarioALItem = new SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem(context);
            AV12FuncionarioALItem.gxTpr_Funid = A81FunId;
            AV12FuncionarioALItem.gxTpr_Funal = A82FunAL;
            AV12FuncionarioALItem.gxTpr_Funnom1 = StringUtil.Trim( A85FunNom1);
            AV12FuncionarioALItem.gxTpr_Funnom2 = StringUtil.Trim( A86FunNom2);
            AV12FuncionarioALItem.gxTpr_Funape1 = StringUtil.Trim( A87FunApe1);
            AV12FuncionarioALItem.gxTpr_Funape2 = StringUtil.Trim( A88FunApe2);
            AV22SDTOrganigramaFuncCargoItem.gxTpr_Funcionarioal.Add(AV12FuncionarioALItem, 0);
            AV26tienePersonas = true;
            AssignAttri("", false, "AV26tienePersonas", AV26tienePersonas);
            GxWebStd.gx_hidden_field( context, "gxhash_vTIENEPERSONAS", GetSecureSignedToken( "", AV26tienePersonas, context));
            pr_default.readNext(3);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Adds exactly one to AV10cantCargosNoReportan per call: inside the loop when cursor 4
      /// returns a row (it stops at the first), otherwise after the loop, through the AV42GXLvl187
      /// flag.
      /// </summary>
      protected void S124( )
      {
         /* 'BUSCO TIENE DESCARGO' Routine */
         returnInSub = false;
         AV42GXLvl187 = 0;
         /* Using cursor H008B6 */
         pr_default.execute(4, new Object[] {AV5CarId});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1321CarId3 = H008B6_A1321CarId3[0];
            n1321CarId3 = H008B6_n1321CarId3[0];
            A95CarId = H008B6_A95CarId[0];
            A1261CoCaFecVig = H008B6_A1261CoCaFecVig[0];
            AV42GXLvl187 = 1;
            AV10cantCargosNoReportan = (short)(AV10cantCargosNoReportan+1);
            AssignAttri("", false, "AV10cantCargosNoReportan", StringUtil.LTrimStr( (decimal)(AV10cantCargosNoReportan), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vCANTCARGOSNOREPORTAN", GetSecureSignedToken( "", context.localUtil.Format( AV10cantCargosNoReportan, "ZZZ9"), context));
            if (true) break;
         }
         pr_default.close(4);
         if ( AV42GXLvl187 == 0 )
         {
            AV10cantCargosNoReportan = (short)(AV10cantCargosNoReportan+1);
            AssignAttri("", false, "AV10cantCargosNoReportan", StringUtil.LTrimStr( (decimal)(AV10cantCargosNoReportan), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vCANTCARGOSNOREPORTAN", GetSecureSignedToken( "", context.localUtil.Format( AV10cantCargosNoReportan, "ZZZ9"), context));
         }
      }

      /// <summary>
      /// Reads at most the first row of cursor 5 for AV5CarId, taking AV6CarId3 from it and setting
      /// AV25tieneDescCargo. With no row both keep their reset values, 0 and false, which S112 then
      /// uses to decide whether the position gets a node.
      /// </summary>
      protected void S135( )
      {
         /* 'BUSCO PERSONAS DEL CARGO' Routine */
         returnInSub = false;
         AV25tieneDescCargo = false;
         AssignAttri("", false, "AV25tieneDescCargo", AV25tieneDescCargo);
         GxWebStd.gx_hidden_field( context, "gxhash_vTIENEDESCCARGO", GetSecureSignedToken( "", AV25tieneDescCargo, context));
         AV6CarId3 = 0;
         AssignAttri("", false, "AV6CarId3", StringUtil.LTrimStr( (decimal)(AV6CarId3), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vCARID3", GetSecureSignedToken( "", context.localUtil.Format( AV6CarId3, "ZZZ9"), context));
         /* Using cursor H008B7 */
         pr_default.execute(5, new Object[] {AV5CarId});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A95CarId = H008B7_A95CarId[0];
            A1321CarId3 = H008B7_A1321CarId3[0];
            n1321CarId3 = H008B7_n1321CarId3[0];
            A1261CoCaFecVig = H008B7_A1261CoCaFecVig[0];
            AV6CarId3 = A1321CarId3;
            AssignAttri("", false, "AV6CarId3", StringUtil.LTrimStr( (decimal)(AV6CarId3), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vCARID3", GetSecureSignedToken( "", context.localUtil.Format( AV6CarId3, "ZZZ9"), context));
            AV25tieneDescCargo = true;
            AssignAttri("", false, "AV25tieneDescCargo", AV25tieneDescCargo);
            GxWebStd.gx_hidden_field( context, "gxhash_vTIENEDESCCARGO", GetSecureSignedToken( "", AV25tieneDescCargo, context));
            if (true) break;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Builds the node text: a hidden input holding "CARID#" and the number right-aligned to four
      /// characters (12 gives "CARID#  12"), then both descriptions bold and underlined, then up to
      /// five employee names. A sixth employee adds a bold "*" line, and later ones add nothing.
      /// Every name goes into the tooltip, one per line, but the tooltip is kept only when there
      /// are more than five; otherwise it is cleared. Example: seven employees give five name
      /// lines, one "*" line and a seven-line tooltip.
      /// </summary>
      protected void S155( )
      {
         /* 'CONFECCIONO EL HTML DEL CARGO' Routine */
         returnInSub = false;
         AV13HTML = "<input type=\"hidden\" value=\"CARID#"+StringUtil.PadL( StringUtil.Str( (decimal)(AV22SDTOrganigramaFuncCargoItem.gxTpr_Carid), 4, 0), 4, " ")+"\">";
         AssignAttri("", false, "AV13HTML", AV13HTML);
         AV13HTML = AV13HTML+"<STRONG><u>"+AV22SDTOrganigramaFuncCargoItem.gxTpr_Cardesc1+" "+AV22SDTOrganigramaFuncCargoItem.gxTpr_Cardesc2+"</u></STRONG>";
         AssignAttri("", false, "AV13HTML", AV13HTML);
         AV28tooltip1 = "";
         AV11cantFuncionariosCargos = 0;
         AV44GXV4 = 1;
         while ( AV44GXV4 <= AV22SDTOrganigramaFuncCargoItem.gxTpr_Funcionarioal.Count )
         {
            AV12FuncionarioALItem = ((SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem)AV22SDTOrganigramaFuncCargoItem.gxTpr_Funcionarioal.Item(AV44GXV4));
            AV11cantFuncionariosCargos = (short)(AV11cantFuncionariosCargos+1);
            // Counting starts at 1, so names 1 to 5 are shown, the sixth adds the marker once, and
            // the rest are only counted.
            if ( AV11cantFuncionariosCargos == 6 )
            {
               AV13HTML = AV13HTML+"<Br><STRONG>*</STRONG>";
               AssignAttri("", false, "AV13HTML", AV13HTML);
            }
            else if ( AV11cantFuncionariosCargos < 6 )
            {
               AV9aux = "<Br>"+AV12FuncionarioALItem.gxTpr_Funnom1+" "+AV12FuncionarioALItem.gxTpr_Funape1;
               // Spaces become &nbsp; so that each "first-name last-name" stays on one line inside
               // the chart box.
               AV13HTML = AV13HTML+StringUtil.StringReplace( AV9aux, " ", "&nbsp;");
               AssignAttri("", false, "AV13HTML", AV13HTML);
            }
            // A newline goes before every name except the first, so the tooltip has no leading or
            // trailing blank line.
            if ( StringUtil.StrCmp(AV28tooltip1, "") != 0 )
            {
               AV28tooltip1 = AV28tooltip1+StringUtil.NewLine();
            }
            AV28tooltip1 = AV28tooltip1+AV12FuncionarioALItem.gxTpr_Funnom1+" "+AV12FuncionarioALItem.gxTpr_Funape1;
            AV44GXV4 = (int)(AV44GXV4+1);
         }
         if ( AV11cantFuncionariosCargos > 5 )
         {
            AV27tooltip = AV28tooltip1;
            AssignAttri("", false, "AV27tooltip", AV27tooltip);
            GxWebStd.gx_hidden_field( context, "gxhash_vTOOLTIP", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV27tooltip, "")), context));
         }
         else
         {
            AV27tooltip = "";
            AssignAttri("", false, "AV27tooltip", AV27tooltip);
            GxWebStd.gx_hidden_field( context, "gxhash_vTOOLTIP", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV27tooltip, "")), context));
         }
      }

      protected void nextLoad( )
      {
      }

      protected void E178B2( )
      {
         /* Load Routine */
         returnInSub = false;
      }

      /// <summary>
      /// OCULTAS is written with display:none when tblOcultas_Visible is 0, which Start sets, so
      /// the text area stays in the form, and is posted, while hidden.
      /// </summary>
      protected void wb_table2_31_8B2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblOcultas_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            ClassString = "Attribute";
            StyleString = "";
            // The text area is bound to AV23SDTOrganigramaFuncCargoPantalla, the XML written by
            // S112, and posts back under its internal name.
            GxWebStd.gx_html_textarea( context, edtavSdtorganigramafunccargopantalla_Internalname, StringUtil.RTrim( AV23SDTOrganigramaFuncCargoPantalla), "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,34);\"", 0, 1, 1, 0, 80, "chr", 10, "row", StyleString, ClassString, "", "", "99999", -1, 0, "", "", -1, true, "", "'"+sPrefix+"'"+",false,"+"''", 0, "HLP_Organigrama.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_31_8B2e( true) ;
         }
         else
         {
            wb_table2_31_8B2e( false) ;
         }
      }

      /// <summary>
      /// Outer TABLE2, whose single cell holds TABLEMAIN.
      /// </summary>
      protected void wb_table1_4_8B2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "TableContentSize", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table3_7_8B2( true) ;
         }
         else
         {
            wb_table3_7_8B2( false) ;
         }
         return  ;
      }

      protected void wb_table3_7_8B2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_4_8B2e( true) ;
         }
         else
         {
            wb_table1_4_8B2e( false) ;
         }
      }

      /// <summary>
      /// TABLEMAIN: its first row holds the controls table; wb_table4_10_8B2e adds the chart row
      /// and the message-list row.
      /// </summary>
      protected void wb_table3_7_8B2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table4_10_8B2( true) ;
         }
         else
         {
            wb_table4_10_8B2( false) ;
         }
         return  ;
      }

      protected void wb_table4_10_8B2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The chart's data is AV16OrganizationalChartSDT, so the chart shows that collection
            // as Refresh left it, pruned or with its single child root moved to the top.
            ucOrganizationalchart1.SetProperty("Width", Organizationalchart1_Width);
            ucOrganizationalchart1.SetProperty("Height", Organizationalchart1_Height);
            ucOrganizationalchart1.SetProperty("AllowCollapse", Organizationalchart1_Allowcollapse);
            ucOrganizationalchart1.SetProperty("VisualizationData", AV16OrganizationalChartSDT);
            ucOrganizationalchart1.Render(context, "organizationalchart", Organizationalchart1_Internalname, "ORGANIZATIONALCHART1Container");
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
            wb_table3_7_8B2e( true) ;
         }
         else
         {
            wb_table3_7_8B2e( false) ;
         }
      }

      /// <summary>
      /// Controls row: size combo, vacant-positions checkbox, "Vigencia" label with the date combo,
      /// and the help image. The size combo's event text 'EVTAMANIOORGCHART.CLICK.' is the string
      /// EVT8B2 decodes; the date combo passes an empty event in that slot.
      /// </summary>
      protected void wb_table4_10_8B2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'"+sPrefix+"',false,'',0)\"";
            /* ComboBox */
            GxWebStd.gx_combobox_ctrl1( context, cmbavTamanioorgchart, cmbavTamanioorgchart_Internalname, StringUtil.RTrim( AV24tamanioOrgChart), 1, cmbavTamanioorgchart_Jsonclick, 5, "'"+sPrefix+"'"+",false,"+"'EVTAMANIOORGCHART.CLICK.'", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,13);\"", "", true, 1, "HLP_Organigrama.htm");
            cmbavTamanioorgchart.CurrentValue = StringUtil.RTrim( AV24tamanioOrgChart);
            AssignProp("", false, cmbavTamanioorgchart_Internalname, "Values", (String)(cmbavTamanioorgchart.ToJavascriptSource()), true);
            context.WriteHtmlText( "&nbsp;&nbsp; ") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'"+sPrefix+"',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavMostrarcargosvacantes_Internalname, StringUtil.BoolToStr( AV15mostrarCargosVacantes), "", "", 1, 1, "true", "Mostrar cargos vacantes", StyleString, ClassString, "", "", TempTags+" onblur=\";gx.evt.onblur(this,15);\"");
            context.WriteHtmlText( "&nbsp;&nbsp; ") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Vigencia", "", "", lblTextblock1_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_Organigrama.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'"+sPrefix+"',false,'',0)\"";
            /* ComboBox */
            GxWebStd.gx_combobox_ctrl1( context, cmbavCocafecvig, cmbavCocafecvig_Internalname, context.localUtil.DToC( AV29CoCaFecVig, 0, "/"), 1, cmbavCocafecvig_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"''", "date", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,19);\"", "", true, 1, "HLP_Organigrama.htm");
            cmbavCocafecvig.CurrentValue = context.localUtil.DToC( AV29CoCaFecVig, 0, "/");
            AssignProp("", false, cmbavCocafecvig_Internalname, "Values", (String)(cmbavCocafecvig.ToJavascriptSource()), true);
            context.WriteHtmlText( "&nbsp;&nbsp;") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'"+sPrefix+"',false,'',0)\"";
            /* Active images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = (String)(context.GetImagePath( "83b993f2-90ec-4441-9cc1-b4dc221bc8fb", "", context.GetTheme( )));
            // The help image only calls the client-side handler e188b1_client.
            GxWebStd.gx_bitmap( context, imgHelporganigrama_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 7, imgHelporganigrama_Jsonclick, "'"+sPrefix+"'"+",false,"+"'e188b1_client'", StyleString, ClassString, "", "", "", "", ""+TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Organigrama.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_10_8B2e( true) ;
         }
         else
         {
            wb_table4_10_8B2e( false) ;
         }
      }

      /// <summary>
      /// Builds the controls and resets every field; the parameters passed in are not read.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the page when embedded. It swaps in a local message list, marks parameters as
      /// received and output as wrapped, runs PA8B2, WS8B2 (start and event dispatch) and WE8B2
      /// (refresh and render), then clears wrapping and restores the caller's message list.
      /// Everything is written through the context, and the returned string is always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA8B2( ) ;
         WS8B2( ) ;
         WE8B2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Style sheets are added, then the form's own script sources with output enabled for SPA
      /// requests. Output is turned off again only if it was off when the method began.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "", false);
         AddStyleSheetFile("gxui/gxui-all.css", "", false);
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
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202552815265795", true, true);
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

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("organigrama.js", "?202552815265795", false, true);
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("//www.gstatic.com/charts/loader.js", "", false, true);
         context.AddJavascriptSource("GXGoogleVisualizationLibrary/OrganizationalChart/OrganizationalChartRender.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
      }

      /// <summary>
      /// The size combo gets three values, "small", "medium" and "large", with Spanish captions;
      /// the checkbox and the date combo get only names here, and Start adds the date items. A
      /// combo with items maps its variable to one of its values.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavTamanioorgchart.Name = "vTAMANIOORGCHART";
         cmbavTamanioorgchart.WebTags = "";
         cmbavTamanioorgchart.addItem("small", "Peque\u00F1o", 0);
         cmbavTamanioorgchart.addItem("medium", "Mediano", 0);
         cmbavTamanioorgchart.addItem("large", "Grande", 0);
         if ( cmbavTamanioorgchart.ItemCount > 0 )
         {
            AV24tamanioOrgChart = cmbavTamanioorgchart.getValidValue(AV24tamanioOrgChart);
            AssignAttri("", false, "AV24tamanioOrgChart", AV24tamanioOrgChart);
         }
         chkavMostrarcargosvacantes.Name = "vMOSTRARCARGOSVACANTES";
         chkavMostrarcargosvacantes.WebTags = "";
         chkavMostrarcargosvacantes.Caption = "Mostrar cargos vacantes";
         AssignProp("", false, chkavMostrarcargosvacantes_Internalname, "TitleCaption", chkavMostrarcargosvacantes.Caption, true);
         chkavMostrarcargosvacantes.CheckedValue = "false";
         AV15mostrarCargosVacantes = StringUtil.StrToBool( StringUtil.BoolToStr( AV15mostrarCargosVacantes));
         AssignAttri("", false, "AV15mostrarCargosVacantes", AV15mostrarCargosVacantes);
         cmbavCocafecvig.Name = "vCOCAFECVIG";
         cmbavCocafecvig.WebTags = "";
         if ( cmbavCocafecvig.ItemCount > 0 )
         {
            AV29CoCaFecVig = context.localUtil.CToD( cmbavCocafecvig.getValidValue(context.localUtil.DToC( AV29CoCaFecVig, 0, "/")), 0);
            AssignAttri("", false, "AV29CoCaFecVig", context.localUtil.Format(AV29CoCaFecVig, "99/99/99"));
         }
      }

      /// <summary>
      /// Control names as they appear in the page; STRUP8B0 reads posted values under the same
      /// names.
      /// </summary>
      protected void init_default_properties( )
      {
         cmbavTamanioorgchart_Internalname = "vTAMANIOORGCHART";
         chkavMostrarcargosvacantes_Internalname = "vMOSTRARCARGOSVACANTES";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         cmbavCocafecvig_Internalname = "vCOCAFECVIG";
         imgHelporganigrama_Internalname = "HELPORGANIGRAMA";
         tblTable3_Internalname = "TABLE3";
         Organizationalchart1_Internalname = "ORGANIZATIONALCHART1";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable2_Internalname = "TABLE2";
         edtavSdtorganigramafunccargopantalla_Internalname = "vSDTORGANIGRAMAFUNCCARGOPANTALLA";
         tblOcultas_Internalname = "OCULTAS";
         Gxui_message1_Internalname = "GXUI_MESSAGE1";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Per-request defaults: chart 1200 by 600 at medium size without collapse, a notification
      /// message at "tr" with duration 120, a white form background, the caption "Organigrama", and
      /// OCULTAS visible until Start hides it.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         chkavMostrarcargosvacantes.Caption = "";
         cmbavCocafecvig_Jsonclick = "";
         cmbavTamanioorgchart_Jsonclick = "";
         tblOcultas_Visible = 1;
         Gxui_message1_Title = "Title";
         Gxui_message1_Duration = 120;
         Gxui_message1_Position = "tr";
         Gxui_message1_Type = "notification";
         Organizationalchart1_Allowcollapse = "false";
         Organizationalchart1_Size = "medium";
         Organizationalchart1_Height = "600";
         Organizationalchart1_Width = "1200";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Organigrama";
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      public override bool SupportAjaxEvent()
      {
         return true ;
      }

      public override string AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }

      /// <summary>
      /// Declares for the client which variables each ajax event sends (iparms) and gets back
      /// (oparms). Refresh carries the full set, including the hsh:true variables whose tokens this
      /// class emits, because it rebuilds the chart on the server. The click and validation events
      /// carry only the vacant-positions flag and just request a refresh.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'cmbavTamanioorgchart'},{av:'AV24tamanioOrgChart',fld:'vTAMANIOORGCHART',pic:''},{av:'AV16OrganizationalChartSDT',fld:'vORGANIZATIONALCHARTSDT',pic:''},{av:'A116CarDesc1',fld:'CARDESC1',pic:''},{av:'A95CarId',fld:'CARID',pic:'ZZZ9'},{av:'A117CarDesc2',fld:'CARDESC2',pic:''},{av:'AV13HTML',fld:'vHTML',pic:''},{av:'cmbavCocafecvig'},{av:'AV29CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'A1261CoCaFecVig',fld:'COCAFECVIG',pic:''},{av:'AV5CarId',fld:'vCARID',pic:'ZZZ9'},{av:'A1321CarId3',fld:'CARID3',pic:'ZZZ9'},{av:'A125FunCarId',fld:'FUNCARID',pic:'ZZZ9'},{av:'A151FunFecBaja',fld:'FUNFECBAJA',pic:''},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'A82FunAL',fld:'FUNAL',pic:'ZZ9'},{av:'A85FunNom1',fld:'FUNNOM1',pic:''},{av:'A86FunNom2',fld:'FUNNOM2',pic:''},{av:'A87FunApe1',fld:'FUNAPE1',pic:''},{av:'A88FunApe2',fld:'FUNAPE2',pic:''},{av:'AV22SDTOrganigramaFuncCargoItem',fld:'vSDTORGANIGRAMAFUNCCARGOITEM',pic:''},{av:'AV10cantCargosNoReportan',fld:'vCANTCARGOSNOREPORTAN',pic:'ZZZ9',hsh:true},{av:'AV8SdtGlobal',fld:'vSDTGLOBAL',pic:'',hsh:true},{av:'AV25tieneDescCargo',fld:'vTIENEDESCCARGO',pic:'',hsh:true},{av:'AV6CarId3',fld:'vCARID3',pic:'ZZZ9',hsh:true},{av:'AV27tooltip',fld:'vTOOLTIP',pic:'',hsh:true},{av:'AV26tienePersonas',fld:'vTIENEPERSONAS',pic:'',hsh:true},{av:'AV15mostrarCargosVacantes',fld:'vMOSTRARCARGOSVACANTES',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[{av:'Organizationalchart1_Size',ctrl:'ORGANIZATIONALCHART1',prop:'Size'},{av:'AV16OrganizationalChartSDT',fld:'vORGANIZATIONALCHARTSDT',pic:''},{av:'AV21SDTOrganigramaFuncCargo',fld:'vSDTORGANIGRAMAFUNCCARGO',pic:''},{av:'AV10cantCargosNoReportan',fld:'vCANTCARGOSNOREPORTAN',pic:'ZZZ9',hsh:true},{av:'AV5CarId',fld:'vCARID',pic:'ZZZ9'},{av:'AV22SDTOrganigramaFuncCargoItem',fld:'vSDTORGANIGRAMAFUNCCARGOITEM',pic:''},{av:'AV6CarId3',fld:'vCARID3',pic:'ZZZ9',hsh:true},{av:'AV23SDTOrganigramaFuncCargoPantalla',fld:'vSDTORGANIGRAMAFUNCCARGOPANTALLA',pic:''},{av:'AV25tieneDescCargo',fld:'vTIENEDESCCARGO',pic:'',hsh:true},{av:'AV26tienePersonas',fld:'vTIENEPERSONAS',pic:'',hsh:true},{av:'AV13HTML',fld:'vHTML',pic:''},{av:'AV27tooltip',fld:'vTOOLTIP',pic:'',hsh:true},{av:'AV15mostrarCargosVacantes',fld:'vMOSTRARCARGOSVACANTES',pic:''}]}");
         setEventMetadata("VMOSTRARCARGOSVACANTES.CLICK","{handler:'E148B2',iparms:[{av:'AV15mostrarCargosVacantes',fld:'vMOSTRARCARGOSVACANTES',pic:''}]");
         setEventMetadata("VMOSTRARCARGOSVACANTES.CLICK",",oparms:[{av:'AV15mostrarCargosVacantes',fld:'vMOSTRARCARGOSVACANTES',pic:''}]}");
         setEventMetadata("VTAMANIOORGCHART.CLICK","{handler:'E158B2',iparms:[{av:'AV15mostrarCargosVacantes',fld:'vMOSTRARCARGOSVACANTES',pic:''}]");
         setEventMetadata("VTAMANIOORGCHART.CLICK",",oparms:[{av:'AV15mostrarCargosVacantes',fld:'vMOSTRARCARGOSVACANTES',pic:''}]}");
         setEventMetadata("VCOCAFECVIG.ISVALID","{handler:'E168B2',iparms:[{av:'AV15mostrarCargosVacantes',fld:'vMOSTRARCARGOSVACANTES',pic:''}]");
         setEventMetadata("VCOCAFECVIG.ISVALID",",oparms:[{av:'AV15mostrarCargosVacantes',fld:'vMOSTRARCARGOSVACANTES',pic:''}]}");
         setEventMetadata("ORGANIZATIONALCHART1.SELECTED","{handler:'E118B2',iparms:[{av:'Organizationalchart1_Selecteditem',ctrl:'ORGANIZATIONALCHART1',prop:'SelectedItem'},{av:'AV23SDTOrganigramaFuncCargoPantalla',fld:'vSDTORGANIGRAMAFUNCCARGOPANTALLA',pic:''},{av:'AV21SDTOrganigramaFuncCargo',fld:'vSDTORGANIGRAMAFUNCCARGO',pic:''},{av:'AV15mostrarCargosVacantes',fld:'vMOSTRARCARGOSVACANTES',pic:''}]");
         setEventMetadata("ORGANIZATIONALCHART1.SELECTED",",oparms:[{av:'AV13HTML',fld:'vHTML',pic:''},{av:'AV5CarId',fld:'vCARID',pic:'ZZZ9'},{av:'AV21SDTOrganigramaFuncCargo',fld:'vSDTORGANIGRAMAFUNCCARGO',pic:''},{av:'AV22SDTOrganigramaFuncCargoItem',fld:'vSDTORGANIGRAMAFUNCCARGOITEM',pic:''},{av:'AV15mostrarCargosVacantes',fld:'vMOSTRARCARGOSVACANTES',pic:''}]}");
         setEventMetadata("HELPORGANIGRAMA.CLICK","{handler:'E188B1',iparms:[{av:'AV15mostrarCargosVacantes',fld:'vMOSTRARCARGOSVACANTES',pic:''}]");
         setEventMetadata("HELPORGANIGRAMA.CLICK",",oparms:[{av:'AV15mostrarCargosVacantes',fld:'vMOSTRARCARGOSVACANTES',pic:''}]}");
         setEventMetadata("VALIDV_COCAFECVIG","{handler:'Validv_Cocafecvig',iparms:[{av:'AV15mostrarCargosVacantes',fld:'vMOSTRARCARGOSVACANTES',pic:''}]");
         setEventMetadata("VALIDV_COCAFECVIG",",oparms:[{av:'AV15mostrarCargosVacantes',fld:'vMOSTRARCARGOSVACANTES',pic:''}]}");
      }

      /// <summary>
      /// Output is flushed first; connections are closed only when this page owns its context.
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
      }

      /// <summary>
      /// Sets fields to empty, MinValue or new objects, then creates the data-store provider whose
      /// six buffer groups receive cursors 0 to 5 in order: H008B2 dates, H008B3 number and first
      /// description, H008B4 number and both descriptions, H008B5 employees, then H008B6 and
      /// H008B7. Each cursor loop reads element 0 of its buffers after execute or readNext.
      /// </summary>
      public override void initialize( )
      {
         Organizationalchart1_Selecteditem = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         AV8SdtGlobal = new SdtsdtGlobal(context);
         AV27tooltip = "";
         GXKey = "";
         AV16OrganizationalChartSDT = new GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem>( context, "OrganizationalChartSDTItem", "HumanoV2");
         A116CarDesc1 = "";
         A117CarDesc2 = "";
         AV13HTML = "";
         A1261CoCaFecVig = DateTime.MinValue;
         A151FunFecBaja = DateTime.MinValue;
         A85FunNom1 = "";
         A86FunNom2 = "";
         A87FunApe1 = "";
         A88FunApe2 = "";
         AV22SDTOrganigramaFuncCargoItem = new SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem(context);
         AV21SDTOrganigramaFuncCargo = new GXBaseCollection<SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem>( context, "SDTOrganigramaFuncCargoItem", "HumanoV2");
         AV31Texto = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         ucGxui_message1 = new GXUserControl();
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV24tamanioOrgChart = "";
         AV29CoCaFecVig = DateTime.MinValue;
         AV23SDTOrganigramaFuncCargoPantalla = "";
         ucOrganizationalchart1 = new GXUserControl();
         scmdbuf = "";
         H008B2_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         AV30OrganizationalChartSDTAux = new GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem>( context, "OrganizationalChartSDTItem", "HumanoV2");
         Gx_msg = "";
         GXEncryptionTmp = "";
         AV7mal = "";
         H008B3_A116CarDesc1 = new string[] {""} ;
         H008B3_n116CarDesc1 = new bool[] {false} ;
         H008B3_A95CarId = new short[1] ;
         AV17OrganizationalChartSDTItem = new SdtOrganizationalChartSDT_OrganizationalChartSDTItem(context);
         H008B4_A95CarId = new short[1] ;
         H008B4_A116CarDesc1 = new string[] {""} ;
         H008B4_n116CarDesc1 = new bool[] {false} ;
         H008B4_A117CarDesc2 = new string[] {""} ;
         H008B4_n117CarDesc2 = new bool[] {false} ;
         AV18OrganizationalChartSDTItem1 = new SdtOrganizationalChartSDT_OrganizationalChartSDTItem(context);
         AV20OrganizationalChartSDTItemAux = new SdtOrganizationalChartSDT_OrganizationalChartSDTItem(context);
         AV19OrganizationalChartSDTItem2 = new SdtOrganizationalChartSDT_OrganizationalChartSDTItem(context);
         H008B5_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         H008B5_n151FunFecBaja = new bool[] {false} ;
         H008B5_A125FunCarId = new short[1] ;
         H008B5_n125FunCarId = new bool[] {false} ;
         H008B5_A81FunId = new int[1] ;
         H008B5_A82FunAL = new short[1] ;
         H008B5_A85FunNom1 = new string[] {""} ;
         H008B5_n85FunNom1 = new bool[] {false} ;
         H008B5_A86FunNom2 = new string[] {""} ;
         H008B5_n86FunNom2 = new bool[] {false} ;
         H008B5_A87FunApe1 = new string[] {""} ;
         H008B5_n87FunApe1 = new bool[] {false} ;
         H008B5_A88FunApe2 = new string[] {""} ;
         H008B5_n88FunApe2 = new bool[] {false} ;
         AV12FuncionarioALItem = new SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem(context);
         H008B6_A1315DCArId = new short[1] ;
         H008B6_A1317DCDepId = new short[1] ;
         H008B6_A1321CarId3 = new short[1] ;
         H008B6_n1321CarId3 = new bool[] {false} ;
         H008B6_A95CarId = new short[1] ;
         H008B6_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         H008B7_A1315DCArId = new short[1] ;
         H008B7_A1317DCDepId = new short[1] ;
         H008B7_A95CarId = new short[1] ;
         H008B7_A1321CarId3 = new short[1] ;
         H008B7_n1321CarId3 = new bool[] {false} ;
         H008B7_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         AV28tooltip1 = "";
         AV9aux = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         lblTextblock1_Jsonclick = "";
         sImgUrl = "";
         imgHelporganigrama_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         pr_default = new DataStoreProvider(context, new organigrama__default(),
            new Object[][] {
                new Object[] {
               H008B2_A1261CoCaFecVig
               }
               , new Object[] {
               H008B3_A116CarDesc1, H008B3_n116CarDesc1, H008B3_A95CarId
               }
               , new Object[] {
               H008B4_A95CarId, H008B4_A116CarDesc1, H008B4_n116CarDesc1, H008B4_A117CarDesc2, H008B4_n117CarDesc2
               }
               , new Object[] {
               H008B5_A151FunFecBaja, H008B5_n151FunFecBaja, H008B5_A125FunCarId, H008B5_n125FunCarId, H008B5_A81FunId, H008B5_A82FunAL, H008B5_A85FunNom1, H008B5_n85FunNom1, H008B5_A86FunNom2, H008B5_n86FunNom2,
               H008B5_A87FunApe1, H008B5_n87FunApe1, H008B5_A88FunApe2, H008B5_n88FunApe2
               }
               , new Object[] {
               H008B6_A1315DCArId, H008B6_A1317DCDepId, H008B6_A1321CarId3, H008B6_n1321CarId3, H008B6_A95CarId, H008B6_A1261CoCaFecVig
               }
               , new Object[] {
               H008B7_A1315DCArId, H008B7_A1317DCDepId, H008B7_A95CarId, H008B7_A1321CarId3, H008B7_n1321CarId3, H008B7_A1261CoCaFecVig
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short nRcdExists_8 ;
      private short nIsMod_8 ;
      private short nRcdExists_7 ;
      private short nIsMod_7 ;
      private short nRcdExists_6 ;
      private short nIsMod_6 ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Row count of cursor 1 in the last S112 run: 0 stops the build, 1 puts positions at the top
      /// level, more adds a synthetic root.
      /// </summary>
      private short AV10cantCargosNoReportan ;
      private short AV6CarId3 ;
      private short A95CarId ;
      /// <summary>
      /// Position being processed, or the number parsed from a clicked node; the cursors of S124,
      /// S135 and S145 are run with it.
      /// </summary>
      private short AV5CarId ;
      private short A1321CarId3 ;
      private short A125FunCarId ;
      private short A82FunAL ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short AV14index ;
      private short AV42GXLvl187 ;
      private short AV11cantFuncionariosCargos ;
      private short nGXWrapped ;
      private int A81FunId ;
      private int Gxui_message1_Duration ;
      private int tblOcultas_Visible ;
      private int AV36GXV1 ;
      private int AV39GXV2 ;
      private int AV40GXV3 ;
      private int AV44GXV4 ;
      private int idxLst ;
      private string Organizationalchart1_Selecteditem ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Tooltip of the node built last; non-empty only for positions with more than five
      /// employees.
      /// </summary>
      private string AV27tooltip ;
      private string GXKey ;
      private string A116CarDesc1 ;
      private string A117CarDesc2 ;
      private string A85FunNom1 ;
      private string A86FunNom2 ;
      private string A87FunApe1 ;
      private string A88FunApe2 ;
      private string AV31Texto ;
      private string Organizationalchart1_Width ;
      private string Organizationalchart1_Height ;
      private string Organizationalchart1_Size ;
      private string Organizationalchart1_Allowcollapse ;
      private string Gxui_message1_Type ;
      private string Gxui_message1_Position ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string Gxui_message1_Title ;
      private string Gxui_message1_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV24tamanioOrgChart ;
      private string cmbavTamanioorgchart_Internalname ;
      private string cmbavCocafecvig_Internalname ;
      private string chkavMostrarcargosvacantes_Internalname ;
      /// <summary>
      /// XML of the position list, rendered into the hidden text area and parsed again on node
      /// clicks.
      /// </summary>
      private string AV23SDTOrganigramaFuncCargoPantalla ;
      private string edtavSdtorganigramafunccargopantalla_Internalname ;
      private string Organizationalchart1_Internalname ;
      private string scmdbuf ;
      private string tblOcultas_Internalname ;
      private string Gx_msg ;
      private string GXEncryptionTmp ;
      private string AV7mal ;
      private string AV28tooltip1 ;
      private string AV9aux ;
      private string sStyleString ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string tblTable2_Internalname ;
      private string tblTablemain_Internalname ;
      private string tblTable3_Internalname ;
      private string cmbavTamanioorgchart_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string cmbavCocafecvig_Jsonclick ;
      private string sImgUrl ;
      private string imgHelporganigrama_Internalname ;
      private string imgHelporganigrama_Jsonclick ;
      private DateTime A1261CoCaFecVig ;
      private DateTime A151FunFecBaja ;
      /// <summary>
      /// Selected validity date, passed to buscahijos; its text form is DToC format 0 with "/".
      /// </summary>
      private DateTime AV29CoCaFecVig ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool AV25tieneDescCargo ;
      private bool AV26tienePersonas ;
      private bool Organizationalchart1_Reload ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool AV15mostrarCargosVacantes ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Set by a subroutine to make its caller return early; each handler and subroutine clears it
      /// on entry.
      /// </summary>
      private bool returnInSub ;
      private bool n116CarDesc1 ;
      private bool n117CarDesc2 ;
      private bool n151FunFecBaja ;
      private bool n125FunCarId ;
      private bool n85FunNom1 ;
      private bool n86FunNom2 ;
      private bool n87FunApe1 ;
      private bool n88FunApe2 ;
      private bool n1321CarId3 ;
      /// <summary>
      /// Node text from S155, and in E118B2 the text of the selected node.
      /// </summary>
      private string AV13HTML ;
      private GXUserControl ucGxui_message1 ;
      private GXUserControl ucOrganizationalchart1 ;
      private IDataStoreProvider pr_default ;
      private DateTime[] H008B2_A1261CoCaFecVig ;
      private string[] H008B3_A116CarDesc1 ;
      private bool[] H008B3_n116CarDesc1 ;
      private short[] H008B3_A95CarId ;
      private short[] H008B4_A95CarId ;
      private string[] H008B4_A116CarDesc1 ;
      private bool[] H008B4_n116CarDesc1 ;
      private string[] H008B4_A117CarDesc2 ;
      private bool[] H008B4_n117CarDesc2 ;
      private DateTime[] H008B5_A151FunFecBaja ;
      private bool[] H008B5_n151FunFecBaja ;
      private short[] H008B5_A125FunCarId ;
      private bool[] H008B5_n125FunCarId ;
      private int[] H008B5_A81FunId ;
      private short[] H008B5_A82FunAL ;
      private string[] H008B5_A85FunNom1 ;
      private bool[] H008B5_n85FunNom1 ;
      private string[] H008B5_A86FunNom2 ;
      private bool[] H008B5_n86FunNom2 ;
      private string[] H008B5_A87FunApe1 ;
      private bool[] H008B5_n87FunApe1 ;
      private string[] H008B5_A88FunApe2 ;
      private bool[] H008B5_n88FunApe2 ;
      private short[] H008B6_A1315DCArId ;
      private short[] H008B6_A1317DCDepId ;
      private short[] H008B6_A1321CarId3 ;
      private bool[] H008B6_n1321CarId3 ;
      private short[] H008B6_A95CarId ;
      private DateTime[] H008B6_A1261CoCaFecVig ;
      private short[] H008B7_A1315DCArId ;
      private short[] H008B7_A1317DCDepId ;
      private short[] H008B7_A95CarId ;
      private short[] H008B7_A1321CarId3 ;
      private bool[] H008B7_n1321CarId3 ;
      private DateTime[] H008B7_A1261CoCaFecVig ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Position list with employees, filled by S112, S145 and buscahijos, and rebuilt from XML on
      /// clicks.
      /// </summary>
      private GXBaseCollection<SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem> AV21SDTOrganigramaFuncCargo ;
      /// <summary>
      /// Chart data handed to the user control; item 1 is the synthetic root when there are several
      /// roots.
      /// </summary>
      private GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> AV16OrganizationalChartSDT ;
      private GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> AV30OrganizationalChartSDTAux ;
      private GXWebForm Form ;
      private GXCombobox cmbavTamanioorgchart ;
      private GXCheckbox chkavMostrarcargosvacantes ;
      private GXCombobox cmbavCocafecvig ;
      private SdtsdtGlobal AV8SdtGlobal ;
      private SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem AV22SDTOrganigramaFuncCargoItem ;
      private SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem AV12FuncionarioALItem ;
      private SdtOrganizationalChartSDT_OrganizationalChartSDTItem AV17OrganizationalChartSDTItem ;
      private SdtOrganizationalChartSDT_OrganizationalChartSDTItem AV18OrganizationalChartSDTItem1 ;
      private SdtOrganizationalChartSDT_OrganizationalChartSDTItem AV20OrganizationalChartSDTItemAux ;
      private SdtOrganizationalChartSDT_OrganizationalChartSDTItem AV19OrganizationalChartSDTItem2 ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
   }

}
