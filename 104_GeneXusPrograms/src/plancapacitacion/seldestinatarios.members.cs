/*
 * Serves the recipient-selection web panel. execute stores six parameters and hands off to
 * webExecute. webExecute creates the controls and initializes on a first run, then lets INITWEB
 * decode the request. INITWEB answers Ajax calls such as dynamic lists, new grid rows and grid
 * refreshes directly. For an ordinary request, webExecute renders the panel inside the application
 * master page. When the form opens, the six parameters are written into an encrypted, checksummed
 * action URL, so a postback carries them back. Most of the private fields hold values that the
 * grid-refresh call reads in a fixed order.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Expressions;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Web.Security;
using GeneXus.Search;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// The members of seldestinatarios.cs (left out of the build: it repeats cleanup, initialize and
   /// define_styles, which seldestinatarios.initialize.cs and .controls.cs hold fuller) that no other file holds,
   /// copied out as they are: constructors, execute, INITWEB, webExecute, the form's start and end,
   /// WB9Y0 and the fields. Its setparameters and wb_table1_2_9Y2e are called by nothing here.
   /// </summary>
   public partial class seldestinatarios : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: builds and owns a new context, loads the three data stores and sets the
      /// "Humano" theme. IsMain set to true marks this instance as the owner of the context.
      /// </summary>
      public seldestinatarios( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Embedded entry: reuses the caller's context and data stores, and IsMain stays false.
      /// </summary>
      public seldestinatarios( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// webExecute calls this before initialize while initialized is 0. It builds the three
      /// combos, the two dynamic lists and the grid checkbox, so later code can fill them or
      /// restore them from JSON.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavFunactegr = new GXCombobox();
         cmbavFunadmobr = new GXCombobox();
         cmbavFunmenjor = new GXCombobox();
         dynavAreaidrel = new GXCombobox();
         dynavDeptoidrel = new GXCombobox();
         chkavCtlmarcado2 = new GXCheckbox();
      }

      /// <summary>
      /// The six arguments are stored in AV fields before rendering, and RenderHtmlOpenForm later
      /// writes them into the form's action URL.
      /// </summary>
      public void execute( long aP0_CapaCabId ,
                           long aP1_CapaLinId ,
                           string aP2_CapaLinTipo ,
                           bool aP3_CurInterno ,
                           short aP4_DCArId ,
                           short aP5_DCDepId )
      {
         this.AV5CapaCabId = aP0_CapaCabId;
         this.AV6CapaLinId = aP1_CapaLinId;
         this.AV7CapaLinTipo = aP2_CapaLinTipo;
         this.AV8CurInterno = aP3_CurInterno;
         this.AV16DCArId = aP4_DCArId;
         this.AV18DCDepId = aP5_DCDepId;
         executePrivate();
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Request decoding runs only while nGotPars is 0. The first parameter, read under the name
      /// "CapaCabId", is decrypted and compared with known Ajax markers. Each Ajax branch checks
      /// IsValidAjaxCall(true), and if that fails it sets GxWebError to 1 and returns before any
      /// handler runs.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties();
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "CapaCabId");
            // A copy is kept because DecryptAjaxCall replaces the value. The final else branch
            // restores it for ordinary requests.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // The JS-output state is recorded before SPA requests switch it off, so the end of
            // this method turns it back on only if it was on.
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_vDEPTOIDREL") == 0 )
            {
               // NumberUtil.Val parses with "." as the decimal separator, and the result is cast
               // to short. The area is sent back to the client as a trimmed string of up to four
               // digits, and the department list is then rebuilt for that area.
               AV9AreaIdRel = (short)(NumberUtil.Val( GetPar( "AreaIdRel"), "."));
               AssignAttri("", false, "AV9AreaIdRel", StringUtil.LTrimStr( (decimal)(AV9AreaIdRel), 4, 0));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               GXDLVvDEPTOIDREL9Y2( AV9AreaIdRel) ;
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
               // Event calls do not return here. They re-read the first parameter and fall through
               // to the URL push below, so that normal event processing follows.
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdcapacitados") == 0 )
            {
               // A new grid row needs the row count, the numeric row index and its padded text
               // form, such as "0001" for row 1.
               nRC_GXsfl_61 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_61"), "."));
               nGXsfl_61_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_61_idx"), "."));
               sGXsfl_61_idx = GetPar( "sGXsfl_61_idx");
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGrdcapacitados_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdcapacitados") == 0 )
            {
               // Every value is read in a fixed sequence. Each GetNextPar call takes the next
               // positional parameter, so this order must match the order in which the client
               // sends values. The combos and dynamic lists are restored from their JSON, and the
               // selection collection AV51SDTCapacitados is refilled from a hidden field.
               subGrdcapacitados_Rows = (int)(NumberUtil.Val( GetPar( "subGrdcapacitados_Rows"), "."));
               AV13Carga = GetPar( "Carga");
               AV46Seleccion = (short)(NumberUtil.Val( GetPar( "Seleccion"), "."));
               ajax_req_read_hidden_sdt(GetNextPar( ), AV51SDTCapacitados);
               AV48comenzando = GetPar( "comenzando");
               A118FunActEgr = GetPar( "FunActEgr");
               // Each n flag set to false marks the value just read as present, not null.
               n118FunActEgr = false;
               cmbavFunactegr.FromJSonString( GetNextPar( ));
               AV20FunActEgr = GetPar( "FunActEgr");
               A121FunAdmObr = GetPar( "FunAdmObr");
               n121FunAdmObr = false;
               cmbavFunadmobr.FromJSonString( GetNextPar( ));
               AV22FunAdmObr = GetPar( "FunAdmObr");
               A122FunMenJor = GetPar( "FunMenJor");
               n122FunMenJor = false;
               cmbavFunmenjor.FromJSonString( GetNextPar( ));
               AV28FunMenJor = GetPar( "FunMenJor");
               A1485AreaIdRel = (short)(NumberUtil.Val( GetPar( "AreaIdRel"), "."));
               n1485AreaIdRel = false;
               dynavAreaidrel.FromJSonString( GetNextPar( ));
               AV9AreaIdRel = (short)(NumberUtil.Val( GetPar( "AreaIdRel"), "."));
               A1484DeptoIdRel = (short)(NumberUtil.Val( GetPar( "DeptoIdRel"), "."));
               n1484DeptoIdRel = false;
               dynavDeptoidrel.FromJSonString( GetNextPar( ));
               AV19DeptoIdRel = (short)(NumberUtil.Val( GetPar( "DeptoIdRel"), "."));
               A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
               AV50persona = (long)(NumberUtil.Val( GetPar( "persona"), "."));
               // The date is parsed with the context's local settings, not with NumberUtil.Val.
               A151FunFecBaja = context.localUtil.ParseDateParm( GetPar( "FunFecBaja"));
               n151FunFecBaja = false;
               A1487AreaIdRelD = GetPar( "AreaIdRelD");
               A1489DeptoRelDe = GetPar( "DeptoRelDe");
               A84FunApeNom = GetPar( "FunApeNom");
               AV49terminando = GetPar( "terminando");
               AV25FuncionarioVa = GetPar( "FuncionarioVa");
               AV45selecc = (short)(NumberUtil.Val( GetPar( "selecc"), "."));
               A1578CapacExtNo = GetPar( "CapacExtNo");
               A1577CapacExtDo = GetPar( "CapacExtDo");
               A1531CapaLinGen = (long)(NumberUtil.Val( GetPar( "CapaLinGen"), "."));
               AV27FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
               A1512CapaCabId = (long)(NumberUtil.Val( GetPar( "CapaCabId"), "."));
               AV5CapaCabId = (long)(NumberUtil.Val( GetPar( "CapaCabId"), "."));
               A1517CapaLinId = (long)(NumberUtil.Val( GetPar( "CapaLinId"), "."));
               AV6CapaLinId = (long)(NumberUtil.Val( GetPar( "CapaLinId"), "."));
               A1533CapaLinTip = GetPar( "CapaLinTip");
               n1533CapaLinTip = false;
               AV7CapaLinTipo = GetPar( "CapaLinTipo");
               AV53CapacExtDo = (long)(NumberUtil.Val( GetPar( "CapacExtDo"), "."));
               AV14CargaMasiva = (short)(NumberUtil.Val( GetPar( "CargaMasiva"), "."));
               AV11CapaLinArId = (short)(NumberUtil.Val( GetPar( "CapaLinArId"), "."));
               AV12CapaLinDepId = (short)(NumberUtil.Val( GetPar( "CapaLinDepId"), "."));
               AV16DCArId = (short)(NumberUtil.Val( GetPar( "DCArId"), "."));
               AV18DCDepId = (short)(NumberUtil.Val( GetPar( "DCDepId"), "."));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // The refresh receives every value read above, in the same order, and its result
               // goes out as the JSON response, which ends the request.
               gxgrGrdcapacitados_refresh( subGrdcapacitados_Rows, AV13Carga, AV46Seleccion, AV51SDTCapacitados, AV48comenzando, A118FunActEgr, AV20FunActEgr, A121FunAdmObr, AV22FunAdmObr, A122FunMenJor, AV28FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV19DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV49terminando, AV25FuncionarioVa, AV45selecc, A1578CapacExtNo, A1577CapacExtDo, A1531CapaLinGen, AV27FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV53CapacExtDo, AV14CargaMasiva, AV11CapaLinArId, AV12CapaLinDepId, AV16DCArId, AV18DCDepId) ;
               AddString( context.getJSONResponse( )) ;
               return  ;
            }
            else
            {
               // An ordinary, non-Ajax request is checked with IsValidAjaxCall(false) before
               // decoding goes on.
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
         // When the browser side has no local storage, the current URL is pushed onto the
         // context's own history.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // Controls and state are built only on a first run, while initialized is still 0.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader, with a new context that
            // shares this request's handle, data stores and HTTP context. setDataArea embeds this
            // panel in the master page before the master page executes.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Only an Ajax request without errors gets a direct reply: the JSON response, or a
            // redirect to context.wjLoc with headers rendered and Ajax commands dispatched.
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
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // cleanup runs on every path through this method, including after GxWebError is set.
         cleanup();
      }

      /// <summary>
      /// Returns 1 in Ajax call mode and 0 otherwise. START9Y2 runs only for a non-Ajax request
      /// with no web error.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA9Y2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START9Y2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         // For SPA requests, output is switched on just long enough to write the title, then
         // switched off again.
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
         // A BASE tag is written only when sDynURL is not empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page adds its styles unless nGXWrapped is 1.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only when the browser type is 1 or 5 and the reported version is
         // exactly "7.0".
         if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?2026351713894", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( );
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         // When nGXWrapped is 0, the body starts fully transparent.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url("+context.convertURL( Form.Background)+")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The key comes from the GX_SESSION_ID cookie, decrypted with the server key. It encrypts
         // the form's action query below, which ties that query to the session cookie.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // The program name is followed directly by the six URL-encoded parameters, separated by
         // commas. For example, with CapaCabId 12 and CapaLinId 3, the text begins
         // "plancapacitacion.seldestinatarios.aspx12,3,". The two short IDs are trimmed to at most
         // four digits.
         GXEncryptionTmp = "plancapacitacion.seldestinatarios.aspx"+UrlEncode(StringUtil.LTrimStr(AV5CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV6CapaLinId,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV7CapaLinTipo)) + "," + UrlEncode(StringUtil.BoolToStr(AV8CurInterno)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV16DCArId), 4, 0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV18DCDepId), 4, 0));
         // A checksum of 6 is appended to the parameter text, and the whole text is encrypted with
         // GXKey. Changing the parameter order here means changing the code that reads them back.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("plancapacitacion.seldestinatarios.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">") ;
         // The three hidden event fields start empty.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // The JS-output state is recorded again for SPA requests, and RenderHtmlCloseForm turns
         // output back on at the end of the form.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }


      public override void RenderHtmlCloseForm( )
      {
         // The closing hidden fields are written before the focus-control field.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      public override string GetPgmname( )
      {
         // The same page name starts the encrypted parameter text in RenderHtmlOpenForm.
         return "plancapacitacion.seldestinatarios.aspx" ;
      }

      public override string GetPgmdesc( )
      {
         return "Seleccionar Destinatarios" ;
      }

      protected void WB9Y0( )
      {
         // Renders the panel's table through wb_table1_2_9Y2, passing true.
         wb_table1_2_9Y2( true) ;
         return  ;
      }

      private short AV16DCArId ;
      private short AV18DCDepId ;
      private short wcpOAV16DCArId ;
      private short wcpOAV18DCDepId ;
      private short GRDCAPACITADOS_nEOF ;
      private short nRcdExists_7 ;
      private short nIsMod_7 ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_6 ;
      private short nIsMod_6 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// Parameter decoding in INITWEB runs only while this is 0.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 when an Ajax call fails validation. ExecuteStartEvent and webExecute skip their
      /// rendering work while it is not 0.
      /// </summary>
      private short GxWebError ;
      private short AV9AreaIdRel ;
      private short AV46Seleccion ;
      private short A1485AreaIdRel ;
      private short A1484DeptoIdRel ;
      private short AV19DeptoIdRel ;
      private short AV45selecc ;
      private short AV14CargaMasiva ;
      private short AV11CapaLinArId ;
      private short AV12CapaLinDepId ;
      /// <summary>
      /// While this is 0, webExecute runs createObjects and initialize first.
      /// </summary>
      private short initialized ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short subGrdcapacitados_Backcolorstyle ;
      private short subGrdcapacitados_Sortable ;
      private short subGrdcapacitados_Titlebackstyle ;
      private short subGrdcapacitados_Allowselection ;
      private short subGrdcapacitados_Allowhovering ;
      private short subGrdcapacitados_Allowcollapsing ;
      private short subGrdcapacitados_Collapsed ;
      private short nGXWrapped ;
      private short subGrdcapacitados_Backstyle ;
      private short ZV19DeptoIdRel ;
      /// <summary>
      /// Row count of grid 61, read from the client by the new-row Ajax call.
      /// </summary>
      private int nRC_GXsfl_61 ;
      private int subGrdcapacitados_Rows ;
      private int A81FunId ;
      private int AV27FunId ;
      private int AV58GXV1 ;
      private int gxdynajaxindex ;
      private int subGrdcapacitados_Islastpage ;
      private int edtavCtldocumento_Enabled ;
      private int edtavCtlnombre_Enabled ;
      private int edtavCantseleccionados_Enabled ;
      private int GRDCAPACITADOS_nGridOutOfScope ;
      private int AV10CantSeleccionados ;
      private int tblOcultas_Visible ;
      private int AV63GXV6 ;
      private int AV64GXV7 ;
      private int AV65GXV8 ;
      private int AV66GXV9 ;
      private int subGrdcapacitados_Titlebackcolor ;
      private int subGrdcapacitados_Allbackcolor ;
      private int subGrdcapacitados_Selectedindex ;
      private int subGrdcapacitados_Selectioncolor ;
      private int subGrdcapacitados_Hoveringcolor ;
      private int idxLst ;
      private int subGrdcapacitados_Backcolor ;
      private long AV5CapaCabId ;
      private long AV6CapaLinId ;
      private long wcpOAV5CapaCabId ;
      private long wcpOAV6CapaLinId ;
      private long GRDCAPACITADOS_nFirstRecordOnPage ;
      private long AV50persona ;
      private long A1531CapaLinGen ;
      private long A1512CapaCabId ;
      private long A1517CapaLinId ;
      private long AV53CapacExtDo ;
      private long GRDCAPACITADOS_nCurrentRecord ;
      private long GRDCAPACITADOS_nRecordCount ;
      private string AV7CapaLinTipo ;
      private string wcpOAV7CapaLinTipo ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string AV13Carga ;
      private string AV48comenzando ;
      private string A118FunActEgr ;
      private string AV20FunActEgr ;
      private string A121FunAdmObr ;
      private string AV22FunAdmObr ;
      private string A122FunMenJor ;
      private string AV28FunMenJor ;
      private string A1487AreaIdRelD ;
      private string A1489DeptoRelDe ;
      private string A84FunApeNom ;
      private string AV49terminando ;
      private string AV25FuncionarioVa ;
      private string A1578CapacExtNo ;
      private string A1577CapacExtDo ;
      private string A1533CapaLinTip ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sStyleString ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXDecQS ;
      private string gxwrpcisep ;
      private string scmdbuf ;
      private string cmbavFunactegr_Internalname ;
      private string cmbavFunadmobr_Internalname ;
      private string cmbavFunmenjor_Internalname ;
      private string dynavAreaidrel_Internalname ;
      private string dynavDeptoidrel_Internalname ;
      private string chkavCtlmarcado2_Internalname ;
      private string edtavCtldocumento_Internalname ;
      private string edtavCtlnombre_Internalname ;
      private string edtavCantseleccionados_Internalname ;
      private string edtavComenzando_Internalname ;
      private string edtavPersona_Internalname ;
      private string imgavImgseleccionar_Internalname ;
      private string AV21FunActEgrAnt ;
      private string edtavFunactegrant_Internalname ;
      private string AV23FunAdmObrAnt ;
      private string edtavFunadmobrant_Internalname ;
      private string AV29FunMenJorAnt ;
      private string edtavFunmenjorant_Internalname ;
      private string edtavCarga_Internalname ;
      private string edtavSeleccion_Internalname ;
      private string subGrdcapacitados_Internalname ;
      private string tblOcultas_Internalname ;
      private string AV32Mal ;
      private string AV15DCArDescGrid ;
      private string AV17DCDepDescGrid ;
      private string AV34repite ;
      private string lV49terminando ;
      private string GXt_char1 ;
      private string TempTags ;
      private string edtavFunactegrant_Jsonclick ;
      private string edtavFunadmobrant_Jsonclick ;
      private string edtavFunmenjorant_Jsonclick ;
      private string edtavCarga_Jsonclick ;
      private string edtavSeleccion_Jsonclick ;
      private string tblTable1_Internalname ;
      private string grpGroup1_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string tblTable6_Internalname ;
      private string sImgUrl ;
      private string imgavImgseleccionar_Jsonclick ;
      private string subGrdcapacitados_Class ;
      private string subGrdcapacitados_Linesclass ;
      private string subGrdcapacitados_Header ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtavCantseleccionados_Jsonclick ;
      private string tblTable3_Internalname ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string cmbavFunactegr_Jsonclick ;
      private string cmbavFunadmobr_Jsonclick ;
      private string cmbavFunmenjor_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string dynavAreaidrel_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string dynavDeptoidrel_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtavComenzando_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtavPersona_Jsonclick ;
      private string imgImage1_Internalname ;
      private string imgImage1_Jsonclick ;
      private string bttBtnrenovar_Internalname ;
      private string bttBtnrenovar_Jsonclick ;
      private string GXCCtl ;
      private string ROClassString ;
      private string edtavCtldocumento_Jsonclick ;
      private string edtavCtlnombre_Jsonclick ;
      private DateTime A151FunFecBaja ;
      private bool AV8CurInterno ;
      private bool wcpOAV8CurInterno ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool n118FunActEgr ;
      private bool n121FunAdmObr ;
      private bool n122FunMenJor ;
      private bool n1485AreaIdRel ;
      private bool n1484DeptoIdRel ;
      private bool n151FunFecBaja ;
      private bool n1533CapaLinTip ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool gx_BV61 ;
      private bool gx_refresh_fired ;
      private bool AV31imgSeleccionar_IsBlob ;
      private string AV62Imgseleccionar_GXI ;
      private string AV31imgSeleccionar ;
      private GXCombobox cmbavFunactegr ;
      private GXCombobox cmbavFunadmobr ;
      private GXCombobox cmbavFunmenjor ;
      private GXCombobox dynavAreaidrel ;
      private GXCombobox dynavDeptoidrel ;
      private GXCheckbox chkavCtlmarcado2 ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private GXWebGrid GrdcapacitadosContainer ;
      private GXWebRow GrdcapacitadosRow ;
      private GXWebColumn GrdcapacitadosColumn ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private IDataStoreProvider pr_default ;
      private short[] H009Y2_A1315DCArId ;
      private string[] H009Y2_A1316DCArDesc ;
      private short[] H009Y3_A1317DCDepId ;
      private string[] H009Y3_A1318DCDepDesc ;
      private short[] H009Y3_A1315DCArId ;
      private short[] H009Y4_A1315DCArId ;
      private string[] H009Y4_A1316DCArDesc ;
      private long[] H009Y5_A1540CapaIdRCD ;
      private string[] H009Y5_A1533CapaLinTip ;
      private bool[] H009Y5_n1533CapaLinTip ;
      private long[] H009Y5_A1517CapaLinId ;
      private long[] H009Y5_A1512CapaCabId ;
      private long[] H009Y5_A1531CapaLinGen ;
      private long[] H009Y6_A1540CapaIdRCD ;
      private string[] H009Y6_A1533CapaLinTip ;
      private bool[] H009Y6_n1533CapaLinTip ;
      private long[] H009Y6_A1517CapaLinId ;
      private long[] H009Y6_A1512CapaCabId ;
      private long[] H009Y6_A1531CapaLinGen ;
      private short[] H009Y7_A82FunAL ;
      private string[] H009Y7_A84FunApeNom ;
      private DateTime[] H009Y7_A151FunFecBaja ;
      private bool[] H009Y7_n151FunFecBaja ;
      private int[] H009Y7_A81FunId ;
      private short[] H009Y7_A1484DeptoIdRel ;
      private bool[] H009Y7_n1484DeptoIdRel ;
      private short[] H009Y7_A1485AreaIdRel ;
      private bool[] H009Y7_n1485AreaIdRel ;
      private string[] H009Y7_A122FunMenJor ;
      private bool[] H009Y7_n122FunMenJor ;
      private string[] H009Y7_A121FunAdmObr ;
      private bool[] H009Y7_n121FunAdmObr ;
      private string[] H009Y7_A118FunActEgr ;
      private bool[] H009Y7_n118FunActEgr ;
      private string[] H009Y7_A1487AreaIdRelD ;
      private string[] H009Y7_A1489DeptoRelDe ;
      private int[] H009Y8_A81FunId ;
      private string[] H009Y9_A1578CapacExtNo ;
      private string[] H009Y9_A1577CapacExtDo ;
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private short[] H009Y10_A1315DCArId ;
      private string[] H009Y10_A1316DCArDesc ;
      private GxHttpRequest AV30httpRequest ;
      private IGxSession AV47Session ;
      /// <summary>
      /// The recipient list, one item per row with its document, name and Marcado mark. The
      /// grid-refresh call refills it from a hidden field.
      /// </summary>
      private GXBaseCollection<SdtSDTCapacitados_SDTCapacitadosItem> AV51SDTCapacitados ;
      private GXBaseCollection<SdtSDTCapacitados_SDTCapacitadosItem> AV54SDTCapacitadosExistentes ;
      private GXWebForm Form ;
      private SdtSDTCapacitados_SDTCapacitadosItem AV52SDTCapacitadosItem ;
      private SdtSDTCapacitados_SDTCapacitadosItem AV55SDTCapacitadosExistentesItem ;
      /// <summary>
      /// Grid 61's current row index starts at 1. sGXsfl_61_idx holds the same index padded to four
      /// digits, such as "0001".
      /// </summary>
      private int nGXsfl_61_idx=1 ;
      private int nGXsfl_61_fel_idx=1 ;
      private int nGXsfl_61_bak_idx=1 ;
      private string sGXsfl_61_idx="0001" ;
      private string sGXsfl_61_fel_idx="0001" ;
      private bool bGXsfl_61_Refreshing=false ;
   }

}
