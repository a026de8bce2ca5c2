/*
 * Runs a web page that lets the user pick people from a list: each grid row shows a check box, an
 * id and a name, above a count of selected rows and a Confirmar button. Eight values reach it
 * either through execute or through an encrypted, checksummed query string that PA9Q2 checks and
 * splits: the plan, the line, the type, a bulk flag, two area/department pairs. webExecute builds
 * the controls once and hands a full request to appmasterpage, which calls back into
 * ExecuteStartEvent, the Render methods and DispatchEvents. EVT9Q2 routes each posted event to its
 * handler, and RF9Q2 runs the Refresh handler before the form and rows are drawn. The rows come
 * from the in-memory collection AV28SDTFuncionarios, which is also posted back in a hidden field
 * so that marks survive between requests.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// The pieces of selgen2 that no file of part 105 holds, written from their callers in the other
   /// files and in the structure of its sibling pickers (106's selgenerico, 104's seldestinatarios):
   /// the constructors and entry point (the plan, its line, the person type, the bulk-load flag, the
   /// line's area and department, and the area and department the list opens on), the request and
   /// event cycle, the form (filters, the employees' grid, the count, Confirmar and the hidden
   /// state fields), the filters' lists, the grid's refresh and rows, initialize and the fields.
   /// </summary>
   public partial class selgen2 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's main program. It builds its own context and loads the
      /// data stores, and IsMain true later makes cleanup close the connections.
      /// </summary>
      public selgen2( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another program runs this page inside its own context. IsMain false keeps
      /// cleanup from closing connections the caller still owns.
      /// </summary>
      public selgen2( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The arguments go into the same fields that PA9Q2 fills from the URL, so RenderHtmlOpenForm
      /// and GetSelfLink serialize them the same way whichever path set them. The page is then run
      /// through webExecute.
      /// </summary>
      public void execute( long aP0_CapaCabId ,
                           long aP1_CapaLinId ,
                           string aP2_CapaLinTipo ,
                           short aP3_CargaMasiva ,
                           short aP4_CapaLinArId ,
                           short aP5_CapaLinDepId ,
                           short aP6_DCArId ,
                           short aP7_DCDepId )
      {
         this.AV5CapaCabId = aP0_CapaCabId;
         this.AV6CapaLinId = aP1_CapaLinId;
         this.AV7CapaLinTipo = aP2_CapaLinTipo;
         this.AV43CargaMasiva = aP3_CargaMasiva;
         this.AV44CapaLinArId = aP4_CapaLinArId;
         this.AV45CapaLinDepId = aP5_CapaLinDepId;
         this.AV41DCArId = aP6_DCArId;
         this.AV42DCDepId = aP7_DCDepId;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Only the control objects are created here. init_web_controls later names and fills them,
      /// so this must come first; webExecute calls it only while initialized is 0.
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
      /// Control properties are reset on every request. When nGotPars is 0, an Ajax call must carry
      /// a first parameter that decrypts to a valid call, and GxWebError set to 1 stops the page.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "CapaCabId");
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The decrypted text only serves the Ajax check. The raw value is restored afterwards
            // so that the usual parameter parsing in PA9Q2 sees the original text.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // When the browser offers no local storage, the context records the current URL itself.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Drives each request. createObjects and initialize run while initialized is 0, and INITWEB
      /// runs every time. A non-Ajax request is rendered inside appmasterpage, which shares this
      /// context's handle, data stores and HTTP context. cleanup always runs last, even for Ajax
      /// calls.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      /// <summary>
      /// PA9Q2 runs first, so the session cookie and query string are checked and the parameters
      /// read before anything else. START9Q2 runs only for a non-Ajax request without error. The
      /// return value tells the caller whether this was an Ajax call (1) or not (0).
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA9Q2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START9Q2( ) ;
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
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // initialize_properties sets Backcolor to 0xFFFFFF and Textcolor to 0, so by default the
         // body is drawn in white with text colour 0.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // GXKey is the GX_SESSION_ID cookie decrypted with the server key. It encrypts the form's
         // action URL below, so a different session cannot decrypt a link made for this one.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // The page name is followed directly by the eight values, separated by commas. Ids are
         // trimmed to 10 digits, the bulk flag to 1 and the area and department to 4. For example
         // 12, 3, F, 0, 5, 7, 5, 7 gives plancapacitacion.selgen2.aspx12,3,F,0,5,7,5,7.
         GXEncryptionTmp = "plancapacitacion.selgen2.aspx"+UrlEncode(StringUtil.LTrimStr(AV5CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV6CapaLinId,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV7CapaLinTipo)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV43CargaMasiva),1,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV44CapaLinArId),4,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV45CapaLinDepId),4,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV41DCArId),4,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV42DCDepId),4,0));
         // A 6-character checksum of that text is appended before encrypting with GXKey. PA9Q2
         // reverses exactly these steps, so the order of the values and the checksum length must
         // stay in step with it.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("plancapacitacion.selgen2.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) +"\">") ;
         // These empty fields are filled before a post; EVT9Q2 reads _EventName from them to
         // choose the handler.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
      }

      /// <summary>
      /// The plan, line and type are signed in the same formats used for display (ZZZZZZZZZ9 for
      /// the ids), so a posted value can be compared with what was sent. Changing a format here
      /// means changing it wherever the token is checked.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vCAPACABID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV5CapaCabId), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCAPALINID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV6CapaLinId), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCAPALINTIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7CapaLinTipo, "")), context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// nRC_GXsfl_61 tells the next request how many grid rows were drawn. The whole collection
      /// travels as the hidden vSDTFUNCIONARIOS so the marks survive the round trip, and the paging
      /// position and EOF flag go as plain numbers.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_61", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_61), 8, 0, ",", "")));
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTFUNCIONARIOS", AV28SDTFuncionarios);
         GxWebStd.gx_hidden_field( context, "GRDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDFUNCIONARIOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nEOF), 1, 0, ",", "")));
      }

      /// <summary>
      /// All of these hidden values are written before the closing form tag, so they post back with
      /// the form. The collection and paging state come first through SendCloseFormHiddens.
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
      }

      /// <summary>
      /// Only a full request without error draws the body. The div class adds -fx to the form
      /// class, or to Form when the class is blank; for example the class Form becomes Form-fx.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE9Q2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT9Q2( ) ;
      }

      /// <summary>
      /// Must stay true: RenderHtmlOpenForm writes data-HasEnter="true", and the Confirmar button
      /// posts the ENTER event that EVT9Q2 handles.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GeneXus.Http.GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the same encrypted, checksummed URL as the form action in RenderHtmlOpenForm. Both
      /// must change together with the parameter order that PA9Q2 reads.
      /// </summary>
      public override string GetSelfLink( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "plancapacitacion.selgen2.aspx"+UrlEncode(StringUtil.LTrimStr(AV5CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV6CapaLinId,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV7CapaLinTipo)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV43CargaMasiva),1,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV44CapaLinArId),4,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV45CapaLinDepId),4,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV41DCArId),4,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV42DCDepId),4,0));
         return formatLink("plancapacitacion.selgen2.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "PlanCapacitacion.SelGen2" ;
      }

      public override String GetPgmdesc( )
      {
         return "Selecciona funcionarios de la capacitacion" ;
      }

      /// <summary>
      /// While wbLoad is false, it writes the message list and asks wb_table1_2_9Q2 for the head of
      /// the form. After wbLoad turns true, it passes false, so only the closing part (written when
      /// wbEnd is 61) can still be emitted.
      /// </summary>
      protected void WB9Q0( )
      {
         if ( ! wbLoad )
         {
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wb_table1_2_9Q2( true) ;
         }
         else
         {
            wb_table1_2_9Q2( false) ;
         }
      }

      /// <summary>
      /// Resets the drawing markers and the error flag before STRUP9Q0 runs. wbLoad false here lets
      /// the next WB9Q0 write the form head.
      /// </summary>
      protected void START9Q2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Selecciona funcionarios de la capacitacion", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP9Q0( ) ;
      }

      /// <summary>
      /// Events come only from POSTs, and nothing is dispatched after a redirect, a user return or
      /// an error. The first character of _EventName is the event type. For type E, a trailing dot
      /// marks a form event, and any other ending is a grid row number.
      /// </summary>
      protected void EVT9Q2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // For example, E'RENOVAR'. gives type E and the rest 'RENOVAR'.; the final dot
                  // is removed below, leaving 'RENOVAR'.
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        context.wbHandled = 1;
                        // Runs before any handler, so the department list matches the current area
                        // value when the handler runs.
                        dynload_actions( ) ;
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           // Confirmar runs its handler only if reading the posted form raised no
                           // error. The other buttons run regardless of wbErr.
                           if ( ! wbErr )
                           {
                              E129Q2 ();
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'RENOVAR'") == 0 )
                        {
                           E119Q2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'MARCARTODOS'") == 0 )
                        {
                           E139Q2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'BORRAFILTROS'") == 0 )
                        {
                           E179Q2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VFUNACTEGR.ISVALID") == 0 )
                        {
                           E149Q2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VFUNADMOBR.ISVALID") == 0 )
                        {
                           E159Q2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VFUNMENJOR.ISVALID") == 0 )
                        {
                           E169Q2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRDFUNCIONARIOSPAGING") == 0 )
                        {
                           // The paging direction arrives in its own GRDFUNCIONARIOSPAGING field.
                           // Any value other than FIRST, PREV, NEXT or LAST does nothing.
                           sEvt = cgiGet( "GRDFUNCIONARIOSPAGING");
                           if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                           {
                              subgrdfuncionarios_firstpage( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                           {
                              subgrdfuncionarios_previouspage( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                           {
                              subgrdfuncionarios_nextpage( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                           {
                              subgrdfuncionarios_lastpage( ) ;
                           }
                        }
                     }
                     else
                     {
                        /* A grid event: its name, its row (4 digits) and a '.'. */
                        sEvtType = StringUtil.Right( sEvt, 4);
                        // For example, GRDFUNCIONARIOS.ONLINEACTIVATE.0003 leaves 0003 as the row
                        // text and GRDFUNCIONARIOS.ONLINEACTIVATE. as the name.
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(sEvt, "GRDFUNCIONARIOS.ONLINEACTIVATE.") == 0 )
                        {
                           // The row text 0003 becomes index 3 and is padded back to 0003.
                           // SubsflControlProps_612 then points the control names at that row (for
                           // example CTLMARCADO2_0003) before the handler runs.
                           nGXsfl_61_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
                           SubsflControlProps_612( ) ;
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E209Q2 ();
                        }
                     }
                  }
                  // Any event name starting with a type letter marks the request as handled, even
                  // one that matched no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Refresh draws the whole form. A redirect pending before it skips the drawing, and one
      /// raised during it skips closing. This method closes the form itself only when nGXWrapped is
      /// 1.
      /// </summary>
      protected void WE9Q2( )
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
      /// Runs once per instance, guarded by nDonePA. A missing session cookie answers 403 and sets
      /// GxWebError. A non-empty query string must decrypt to text that ends in a matching
      /// 6-character checksum and begins with the page name; otherwise it also answers 403.
      /// </summary>
      protected void PA9Q2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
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
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "plancapacitacion.selgen2.aspx")), "plancapacitacion.selgen2.aspx") == 0 ) )
               {
                  // The checksum and the page name are removed, and the remainder becomes the
                  // query string that GetPar reads. With the 29-character page name,
                  // plancapacitacion.selgen2.aspx12,3,F,0,5,7,5,7 plus its checksum leaves
                  // 12,3,F,0,5,7,5,7.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "plancapacitacion.selgen2.aspx")))) ;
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
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetFirstPar( "CapaCabId");
               if ( ! entryPointCalled )
               {
                  // The values are read in the order the URL builders write them: plan, line,
                  // type, bulk flag, the line's area and department, then the opening area and
                  // department.
                  AV5CapaCabId = (long)(NumberUtil.Val( gxfirstwebparm, "."));
                  AV6CapaLinId = (long)(NumberUtil.Val( GetPar( "CapaLinId"), "."));
                  AV7CapaLinTipo = GetPar( "CapaLinTipo");
                  AV43CargaMasiva = (short)(NumberUtil.Val( GetPar( "CargaMasiva"), "."));
                  AV44CapaLinArId = (short)(NumberUtil.Val( GetPar( "CapaLinArId"), "."));
                  AV45CapaLinDepId = (short)(NumberUtil.Val( GetPar( "CapaLinDepId"), "."));
                  AV41DCArId = (short)(NumberUtil.Val( GetPar( "DCArId"), "."));
                  AV42DCDepId = (short)(NumberUtil.Val( GetPar( "DCDepId"), "."));
               }
            }
            // Filling the combos inside the nDonePA guard means items are added once per instance,
            // not again on a repeated call.
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         GXVvDEPTOIDREL_html9Q2( AV9AreaIdRel) ;
      }

      /// <summary>The departments of the area for the department filter, "Todos..." first.</summary>
      protected void GXVvDEPTOIDREL_html9Q2( short AV9AreaIdRel )
      {
         dynavDeptoidrel.removeAllItems();
         dynavDeptoidrel.addItem("0", "Todos...", 0);
         /* Using cursor H009Q3 */
         pr_default.execute(1, new Object[] {AV9AreaIdRel});
         while ( (pr_default.getStatus(1) != 101) )
         {
            dynavDeptoidrel.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H009Q3_A1317DCDepId[0]), 4, 0)), H009Q3_A1318DCDepDesc[0], 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // The selected department is set again after the items are rebuilt, because
         // removeAllItems cleared the combo.
         dynavDeptoidrel.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12DeptoIdRel), 4, 0));
      }

      /// <summary>
      /// The parameters have the same names as the fields but are never copied into them, so E199Q2
      /// works on the field values as they stand. This method then only resets the current record
      /// counter.
      /// </summary>
      protected void gxgrGrdfuncionarios_refresh( int subGrdfuncionarios_Rows ,
                                                  string AV11Carga ,
                                                  short AV39Seleccion ,
                                                  GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem> AV28SDTFuncionarios ,
                                                  string AV48comenzando ,
                                                  string A118FunActEgr ,
                                                  string AV13FunActEgr ,
                                                  string A121FunAdmObr ,
                                                  string AV15FunAdmObr ,
                                                  string A122FunMenJor ,
                                                  string AV21FunMenJor ,
                                                  short A1485AreaIdRel ,
                                                  short AV9AreaIdRel ,
                                                  short A1484DeptoIdRel ,
                                                  short AV12DeptoIdRel ,
                                                  int A81FunId ,
                                                  long AV50persona ,
                                                  DateTime A151FunFecBaja ,
                                                  string A1487AreaIdRelD ,
                                                  string A1489DeptoRelDe ,
                                                  string A84FunApeNom ,
                                                  string AV18FuncionarioVa ,
                                                  short AV38selecc ,
                                                  long A1531CapaLinGen ,
                                                  int AV20FunId ,
                                                  long A1512CapaCabId ,
                                                  long AV5CapaCabId ,
                                                  long A1517CapaLinId ,
                                                  long AV6CapaLinId ,
                                                  string A1533CapaLinTip ,
                                                  string AV7CapaLinTipo ,
                                                  short AV43CargaMasiva ,
                                                  short AV44CapaLinArId ,
                                                  short AV45CapaLinDepId ,
                                                  short AV41DCArId ,
                                                  short AV42DCDepId )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         /* Execute user event: Refresh */
         E199Q2 ();
         GRDFUNCIONARIOS_nCurrentRecord = 0;
         /* The plain HTML page draws its grid once, with the page (RF9Q2). */
      }

      /// <summary>
      /// Sets each combo's selection from its variable before drawing. Numeric ids are written as
      /// trimmed text, for example 5 becomes "5", to match the item values added by
      /// init_web_controls and GXVvDEPTOIDREL_html9Q2.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         cmbavFunactegr.CurrentValue = StringUtil.RTrim( AV13FunActEgr);
         cmbavFunadmobr.CurrentValue = StringUtil.RTrim( AV15FunAdmObr);
         cmbavFunmenjor.CurrentValue = StringUtil.RTrim( AV21FunMenJor);
         dynavAreaidrel.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV9AreaIdRel), 4, 0));
         dynavDeptoidrel.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12DeptoIdRel), 4, 0));
      }

      public void Refresh( )
      {
         RF9Q2( ) ;
      }

      /// <summary>
      /// The order matters. E199Q2 runs first so the collection and filters are current. Then the
      /// row index restarts at 0001, the page size is set to 10 and the combos are synced. Only if
      /// no redirect or user return is pending do E219Q2 and WB9Q0 run to finish the grid.
      /// </summary>
      protected void RF9Q2( )
      {
         // 61 is the grid's id, as in data-gxgridid. wbEnd set to 61 is what lets wb_table1_2_9Q2
         // write the grid's closing part.
         wbStart = 61;
         /* Execute user event: Refresh */
         E199Q2 ();
         nGXsfl_61_idx = 1;
         sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
         SubsflControlProps_612( ) ;
         bGXsfl_61_Refreshing = true;
         GrdfuncionariosContainer.PageSize = subGrdfuncionarios_fnc_Recordsperpage( );
         fix_multi_value_controls( ) ;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_612( ) ;
            E219Q2 ();
            wbEnd = 61;
            WB9Q0( ) ;
         }
         bGXsfl_61_Refreshing = true;
      }

      /// <summary>
      /// The record count is the size of the in-memory collection; the database is not queried for
      /// it.
      /// </summary>
      protected int subGrdfuncionarios_fnc_Recordcount( )
      {
         return AV28SDTFuncionarios.Count ;
      }

      /// <summary>
      /// Ten rows per page. sendrow_612 writes a row only while the row index is within this limit.
      /// </summary>
      protected int subGrdfuncionarios_fnc_Recordsperpage( )
      {
         return (int)(10*1) ;
      }

      /// <summary>
      /// Writes the form in two halves, and the grid rows from sendrow_612 fall between them. With
      /// wbgen true it writes the filter row, the mark-all image and the grid's head. When wbEnd is
      /// 61 it writes the grid's closing tags, the count, Confirmar and the hidden table.
      /// </summary>
      protected void wb_table1_2_9Q2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            /* The filters */
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Estado/Tipo/Jornada", "", "", "", "'',false,''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_PlanCapacitacion\\SelGen2.htm");
            GxWebStd.gx_combobox_ctrl1( context, cmbavFunactegr, cmbavFunactegr_Internalname, StringUtil.RTrim( AV13FunActEgr), 1, "", 0, "", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PlanCapacitacion\\SelGen2.htm");
            GxWebStd.gx_combobox_ctrl1( context, cmbavFunadmobr, cmbavFunadmobr_Internalname, StringUtil.RTrim( AV15FunAdmObr), 1, "", 0, "", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PlanCapacitacion\\SelGen2.htm");
            GxWebStd.gx_combobox_ctrl1( context, cmbavFunmenjor, cmbavFunmenjor_Internalname, StringUtil.RTrim( AV21FunMenJor), 1, "", 0, "", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PlanCapacitacion\\SelGen2.htm");
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Area/Departamento", "", "", "", "'',false,''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_PlanCapacitacion\\SelGen2.htm");
            // Area and department values are written as trimmed numeric text, so they match the
            // item values of their combos.
            GxWebStd.gx_combobox_ctrl1( context, dynavAreaidrel, dynavAreaidrel_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV9AreaIdRel), 4, 0)), 1, "", 0, "", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PlanCapacitacion\\SelGen2.htm");
            GxWebStd.gx_combobox_ctrl1( context, dynavDeptoidrel, dynavDeptoidrel_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV12DeptoIdRel), 4, 0)), 1, "", 0, "", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PlanCapacitacion\\SelGen2.htm");
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Apellido/nombre", "", "", "", "'',false,''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_PlanCapacitacion\\SelGen2.htm");
            GxWebStd.gx_single_line_edit( context, edtavComenzando_Internalname, StringUtil.RTrim( AV48comenzando), StringUtil.RTrim( context.localUtil.Format( AV48comenzando, "")), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 30, "chr", 1, "row", 30, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_PlanCapacitacion\\SelGen2.htm");
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Persona", "", "", "", "'',false,''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_PlanCapacitacion\\SelGen2.htm");
            // A person number of 0 is shown as an empty box, while for example 1234 is shown as
            // 1234.
            GxWebStd.gx_single_line_edit( context, edtavPersona_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50persona), 10, 0, ",", "")), ((AV50persona==0) ? "" : StringUtil.LTrim( context.localUtil.Format( (decimal)(AV50persona), "ZZZZZZZZZ9"))), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), true, "", "right", false, "", "HLP_PlanCapacitacion\\SelGen2.htm");
            // Buscar posts E'RENOVAR'. and Borrar filtros posts E'BORRAFILTROS'., which EVT9Q2
            // reduces to 'RENOVAR' and 'BORRAFILTROS'.
            GxWebStd.gx_button_ctrl( context, bttBtnrenovar_Internalname, "", "Buscar", "", 1, "Buscar", "", "", "SpecialButtons", 1, 1, "standard", "'',false,'E\\'RENOVAR\\'.'", "", "", context.GetButtonType( ), "HLP_PlanCapacitacion\\SelGen2.htm");
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Borrar filtros", "", 1, "Borrar filtros", "", "", "SpecialButtons", 1, 1, "standard", "'',false,'E\\'BORRAFILTROS\\'.'", "", "", context.GetButtonType( ), "HLP_PlanCapacitacion\\SelGen2.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            /* Select all */
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV24imgSeleccionar)) ? AV58Imgseleccionar_GXI : context.PathToRelativeUrl( AV24imgSeleccionar));
            GxWebStd.gx_bitmap( context, imgavImgseleccionar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Marcar todos", 0, -1, 0, "", 0, "", 0, 0, 5, "", "'',false,'E\\'MARCARTODOS\\'.'", "", "Image", "", "", "", "", "", "", "", 1, false, false, "", "HLP_PlanCapacitacion\\SelGen2.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            /* The grid's head */
            context.WriteHtmlText( "<div id=\""+"GrdfuncionariosContainer"+"DivS\" data-gxgridid=\"61\">") ;
            GxWebStd.gx_table_start( context, subGrdfuncionarios_Internalname, subGrdfuncionarios_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<th class=\""+subGrdfuncionarios_Class+"Title\">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th class=\""+subGrdfuncionarios_Class+"Title\">") ;
            context.SendWebValue( "Funcionario") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th class=\""+subGrdfuncionarios_Class+"Title\">") ;
            context.SendWebValue( "Nombre") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
         }
         if ( wbEnd == 61 )
         {
            wbEnd = 0;
            // The number of rows written is the next index minus one. For example, after three
            // rows the index is 4, so 3 is stored and later sent as nRC_GXsfl_61.
            nRC_GXsfl_61 = (int)(nGXsfl_61_idx-1);
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Seleccionados", "", "", "", "'',false,''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_PlanCapacitacion\\SelGen2.htm");
            // ZZZZZ9 shows up to six digits with the leading zeros blanked, so 42 is shown as 42.
            GxWebStd.gx_single_line_edit( context, edtavCantseleccionados_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10CantSeleccionados), 6, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV10CantSeleccionados), "ZZZZZ9")), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtavCantseleccionados_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), true, "", "right", false, "", "HLP_PlanCapacitacion\\SelGen2.htm");
            // Confirmar posts EENTER., which EVT9Q2 routes to the Enter handler.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Confirmar", "", 1, "Confirmar", "", "", "SpecialButtons", 1, 1, "standard", "'',false,'EENTER.'", "", "", context.GetButtonType( ), "HLP_PlanCapacitacion\\SelGen2.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            /* The hidden state fields */
            GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, "display:none", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavFunactegrant_Internalname, StringUtil.RTrim( AV14FunActEgrAnt), "", "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "left", true, "", "");
            GxWebStd.gx_single_line_edit( context, edtavFunadmobrant_Internalname, StringUtil.RTrim( AV16FunAdmObrAnt), "", "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "left", true, "", "");
            GxWebStd.gx_single_line_edit( context, edtavFunmenjorant_Internalname, StringUtil.RTrim( AV22FunMenJorAnt), "", "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "left", true, "", "");
            GxWebStd.gx_single_line_edit( context, edtavCarga_Internalname, StringUtil.RTrim( AV11Carga), "", "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "left", true, "", "");
            GxWebStd.gx_single_line_edit( context, edtavSeleccion_Internalname, StringUtil.Str( (decimal)(AV39Seleccion), 1, 0), "", "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), true, "", "right", false, "", "");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // Marks the form as fully written, so a later WB9Q0 does not write the head again.
            wbLoad = true;
         }
      }

      /// <summary>
      /// Each row control gets the 4-digit row text as a suffix, so row 12 gives CTLFUNID2_0012 and
      /// every row posts under distinct names. It must be called again whenever nGXsfl_61_idx
      /// changes.
      /// </summary>
      protected void SubsflControlProps_612( )
      {
         chkavCtlmarcado2_Internalname = "CTLMARCADO2_"+sGXsfl_61_idx;
         edtavCtlfunid2_Internalname = "CTLFUNID2_"+sGXsfl_61_idx;
         edtavCtlfunapenom2_Internalname = "CTLFUNAPENOM2_"+sGXsfl_61_idx;
         edtavCtlfunidstr_Internalname = "CTLFUNIDSTR_"+sGXsfl_61_idx;
      }

      /// <summary>
      /// Does the same renaming, keyed by sGXsfl_61_fel_idx instead of the current row text.
      /// </summary>
      protected void SubsflControlProps_fel_612( )
      {
         chkavCtlmarcado2_Internalname = "CTLMARCADO2_"+sGXsfl_61_fel_idx;
         edtavCtlfunid2_Internalname = "CTLFUNID2_"+sGXsfl_61_fel_idx;
         edtavCtlfunapenom2_Internalname = "CTLFUNAPENOM2_"+sGXsfl_61_fel_idx;
         edtavCtlfunidstr_Internalname = "CTLFUNIDSTR_"+sGXsfl_61_fel_idx;
      }

      /// <summary>
      /// Writes one row from the AV28SDTFuncionarios item at position AV53GXV1, which the caller
      /// sets. The row is written only while the index is within the 10-row page.
      /// </summary>
      protected void sendrow_612( )
      {
         SubsflControlProps_612( ) ;
         WB9Q0( ) ;
         if ( ( nGXsfl_61_idx <= subGrdfuncionarios_fnc_Recordsperpage( ) ) )
         {
            GrdfuncionariosRow = GXWebRow.GetNew(context,GrdfuncionariosContainer);
            // Rows alternate between classes: row 1 gets GridOdd, row 2 gets GridEven.
            subGrdfuncionarios_Linesclass = subGrdfuncionarios_Class+((( nGXsfl_61_idx % 2 ) == 0) ? "Even" : "Odd");
            context.WriteHtmlText( "<tr "+" class=\""+subGrdfuncionarios_Linesclass+"\" style=\"\""+" gxrow=\""+sGXsfl_61_idx+"\">") ;
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            /* Check box */
            GrdfuncionariosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavCtlmarcado2_Internalname,StringUtil.Str( (decimal)(((SdtSDTFuncionarios_SDTFuncionariosItem)AV28SDTFuncionarios.Item(AV53GXV1)).gxTpr_Marcado), 1, 0),(String)"",(String)"",(short)-1,chkavCtlmarcado2.Enabled,(String)"1",(String)"",(String)"",(String)"AttributeCheckBox",(String)"",(String)"",(String)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            // The id is shown with up to 9 digits and its leading zeros blanked (ZZZZZZZZ9).
            GrdfuncionariosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunid2_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTFuncionarios_SDTFuncionariosItem)AV28SDTFuncionarios.Item(AV53GXV1)).gxTpr_Funid), 9, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTFuncionarios_SDTFuncionariosItem)AV28SDTFuncionarios.Item(AV53GXV1)).gxTpr_Funid), "ZZZZZZZZ9")),(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)"Attribute",(String)"",(String)"Attribute",(String)"",(String)"",(short)(-1),(int)edtavCtlfunid2_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)9,(short)0,(short)0,(short)61,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            GrdfuncionariosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunapenom2_Internalname,StringUtil.RTrim( ((SdtSDTFuncionarios_SDTFuncionariosItem)AV28SDTFuncionarios.Item(AV53GXV1)).gxTpr_Funapenom),(String)"",(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)"Attribute",(String)"",(String)"Attribute",(String)"",(String)"",(short)(-1),(int)edtavCtlfunapenom2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)60,(short)0,(short)0,(short)61,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            GrdfuncionariosContainer.AddRow(GrdfuncionariosRow);
            // The index normally advances by one. On the last page, once it would pass 10, it
            // wraps to 1: index 10 with Islastpage 1 becomes 1, otherwise it becomes 11.
            nGXsfl_61_idx = ((subGrdfuncionarios_Islastpage==1)&&(nGXsfl_61_idx+1>subGrdfuncionarios_fnc_Recordsperpage( )) ? 1 : nGXsfl_61_idx+1);
            sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
            SubsflControlProps_612( ) ;
         }
      }

      protected void init_web_controls( )
      {
         cmbavFunactegr.Name = "vFUNACTEGR";
         cmbavFunactegr.WebTags = "";
         cmbavFunactegr.addItem("", "Todos...", 0);
         cmbavFunactegr.addItem("A", "Activo", 0);
         cmbavFunactegr.addItem("E", "Egresado", 0);
         cmbavFunactegr.addItem("G", "Eventual", 0);
         cmbavFunadmobr.Name = "vFUNADMOBR";
         cmbavFunadmobr.WebTags = "";
         cmbavFunadmobr.addItem("", "Todos...", 0);
         cmbavFunadmobr.addItem("A", "Administrativo", 0);
         cmbavFunadmobr.addItem("O", "Obrero", 0);
         cmbavFunmenjor.Name = "vFUNMENJOR";
         cmbavFunmenjor.WebTags = "";
         cmbavFunmenjor.addItem("", "Todos...", 0);
         cmbavFunmenjor.addItem("M", "Mensual", 0);
         cmbavFunmenjor.addItem("J", "Jornalero", 0);
         dynavAreaidrel.Name = "vAREAIDREL";
         dynavAreaidrel.WebTags = "";
         dynavAreaidrel.removeAllItems();
         dynavAreaidrel.addItem("0", "Todos...", 0);
         /* Using cursor H009Q4 */
         pr_default.execute(2);
         // Cursor 2 takes no parameter and is read until its status turns 101. Each area id
         // becomes trimmed text, for example 5 becomes "5".
         while ( (pr_default.getStatus(2) != 101) )
         {
            dynavAreaidrel.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H009Q4_A1315DCArId[0]), 4, 0)), H009Q4_A1316DCArDesc[0], 0);
            pr_default.readNext(2);
         }
         pr_default.close(2);
         dynavDeptoidrel.Name = "vDEPTOIDREL";
         dynavDeptoidrel.WebTags = "";
         chkavCtlmarcado2.Name = "CTLMARCADO2";
         chkavCtlmarcado2.WebTags = "";
         chkavCtlmarcado2.Caption = "";
         chkavCtlmarcado2.CheckedValue = "0";
      }

      /// <summary>
      /// These are the names the controls post under and are read back by. The grid's row controls
      /// later get a 4-digit suffix such as _0001 from SubsflControlProps_612.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock10_Internalname = "TEXTBLOCK10";
         cmbavFunactegr_Internalname = "vFUNACTEGR";
         cmbavFunadmobr_Internalname = "vFUNADMOBR";
         cmbavFunmenjor_Internalname = "vFUNMENJOR";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         dynavAreaidrel_Internalname = "vAREAIDREL";
         dynavDeptoidrel_Internalname = "vDEPTOIDREL";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavComenzando_Internalname = "vCOMENZANDO";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavPersona_Internalname = "vPERSONA";
         bttBtnrenovar_Internalname = "BTNRENOVAR";
         imgavImgseleccionar_Internalname = "vIMGSELECCIONAR";
         chkavCtlmarcado2_Internalname = "CTLMARCADO2";
         edtavCtlfunid2_Internalname = "CTLFUNID2";
         edtavCtlfunapenom2_Internalname = "CTLFUNAPENOM2";
         edtavCtlfunidstr_Internalname = "CTLFUNIDSTR";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavCantseleccionados_Internalname = "vCANTSELECCIONADOS";
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         tblTable1_Internalname = "TABLE1";
         edtavFunactegrant_Internalname = "vFUNACTEGRANT";
         edtavFunadmobrant_Internalname = "vFUNADMOBRANT";
         edtavFunmenjorant_Internalname = "vFUNMENJORANT";
         edtavCarga_Internalname = "vCARGA";
         edtavSeleccion_Internalname = "vSELECCION";
         tblOcultas_Internalname = "OCULTAS";
         Form.Internalname = "FORM";
         subGrdfuncionarios_Internalname = "GRDFUNCIONARIOS";
      }

      /// <summary>
      /// Runs on every request through INITWEB. The grid's edits and check box are made read-only,
      /// the count stays editable and the grid shows 10 rows.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         init_default_properties( ) ;
         edtavCantseleccionados_Enabled = 1;
         edtavCtlfunapenom2_Enabled = 0;
         edtavCtlfunid2_Enabled = 0;
         edtavCtlfunidstr_Enabled = 0;
         chkavCtlmarcado2.Enabled = 0;
         subGrdfuncionarios_Class = "Grid";
         tblOcultas_Visible = 1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Selecciona funcionarios de la capacitacion";
         subGrdfuncionarios_Rows = 10;
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override string AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }

      /// <summary>
      /// Output is flushed before the cursors close. Only the main instance closes the connections,
      /// because a nested instance shares its caller's context.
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
      /// Gives every string an empty value and allocates the collections, the grid and the cursor
      /// buffers. It must run before PA9Q2 or any drawing touches them, which webExecute ensures by
      /// calling it first while initialized is 0.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV7CapaLinTipo = "";
         AV11Carga = "";
         AV48comenzando = "";
         A118FunActEgr = "";
         AV13FunActEgr = "";
         A121FunAdmObr = "";
         AV15FunAdmObr = "";
         A122FunMenJor = "";
         AV21FunMenJor = "";
         A151FunFecBaja = DateTime.MinValue;
         A1487AreaIdRelD = "";
         A1489DeptoRelDe = "";
         A84FunApeNom = "";
         AV18FuncionarioVa = "";
         A1533CapaLinTip = "";
         AV14FunActEgrAnt = "";
         AV16FunAdmObrAnt = "";
         AV22FunMenJorAnt = "";
         AV24imgSeleccionar = "";
         AV58Imgseleccionar_GXI = "";
         AV25Mal = "";
         AV27repite = "";
         AV46DCArDescGrid = "";
         AV47DCDepDescGrid = "";
         AV49terminando = "";
         lV49terminando = "";
         GXt_char1 = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         GX_FocusControl = "";
         sPrefix = "";
         sStyleString = "";
         sEvt = "";
         sEvtType = "";
         GXDecQS = "";
         sImgUrl = "";
         subGrdfuncionarios_Linesclass = "";
         Form = new GeneXus.Http.GXWebForm();
         // AV28SDTFuncionarios is the grid's source, so its Count becomes the record count used
         // for paging.
         AV28SDTFuncionarios = new GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem>( context, "SDTFuncionariosItem", "");
         AV29SDTFuncionariosAnt = new GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem>( context, "SDTFuncionariosItem", "");
         AV30SDTFuncionariosExistentes = new GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem>( context, "SDTFuncionariosItem", "");
         AV31SDTFuncionariosExistentesItem = new SdtSDTFuncionarios_SDTFuncionariosItem(context);
         AV32SDTFuncionariosItem = new SdtSDTFuncionarios_SDTFuncionariosItem(context);
         AV23httpRequest = new GxHttpRequest( context);
         AV40Session = context.GetSession();
         GrdfuncionariosContainer = new GXWebGrid( context);
         GrdfuncionariosRow = new GXWebRow();
         // Each cursor reads its current row into element 0 of these one-element arrays, which is
         // why the loops index them with [0].
         H009Q3_A1317DCDepId = new short[1] ;
         H009Q3_A1318DCDepDesc = new string[] {""} ;
         H009Q4_A1315DCArId = new short[1] ;
         H009Q4_A1316DCArDesc = new string[] {""} ;
         H009Q5_A84FunApeNom = new string[] {""} ;
         H009Q5_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         H009Q5_n151FunFecBaja = new bool[] {false} ;
         H009Q5_A81FunId = new int[1] ;
         H009Q5_A1484DeptoIdRel = new short[1] ;
         H009Q5_n1484DeptoIdRel = new bool[] {false} ;
         H009Q5_A1485AreaIdRel = new short[1] ;
         H009Q5_n1485AreaIdRel = new bool[] {false} ;
         H009Q5_A122FunMenJor = new string[] {""} ;
         H009Q5_n122FunMenJor = new bool[] {false} ;
         H009Q5_A121FunAdmObr = new string[] {""} ;
         H009Q5_n121FunAdmObr = new bool[] {false} ;
         H009Q5_A118FunActEgr = new string[] {""} ;
         H009Q5_n118FunActEgr = new bool[] {false} ;
         H009Q5_A1487AreaIdRelD = new string[] {""} ;
         H009Q5_A1489DeptoRelDe = new string[] {""} ;
         H009Q6_A81FunId = new int[1] ;
         H009Q7_A1533CapaLinTip = new string[] {""} ;
         H009Q7_n1533CapaLinTip = new bool[] {false} ;
         H009Q7_A1517CapaLinId = new long[1] ;
         H009Q7_A1512CapaCabId = new long[1] ;
         H009Q7_A1531CapaLinGen = new long[1] ;
         // Buffer groups are placed by cursor number. Slot 0 is null, slot 1 feeds the department
         // cursor and slot 2 the area cursor, matching the numbers passed to pr_default.execute
         // and readNext.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.plancapacitacion.selgen2__default(),
            new Object[][] {
                null
               , new Object[] {
               H009Q3_A1317DCDepId, H009Q3_A1318DCDepDesc
               }
               , new Object[] {
               H009Q4_A1315DCArId, H009Q4_A1316DCArDesc
               }
               , new Object[] {
               H009Q5_A84FunApeNom, H009Q5_A151FunFecBaja, H009Q5_n151FunFecBaja, H009Q5_A81FunId, H009Q5_A1484DeptoIdRel, H009Q5_n1484DeptoIdRel, H009Q5_A1485AreaIdRel, H009Q5_n1485AreaIdRel, H009Q5_A122FunMenJor, H009Q5_n122FunMenJor,
               H009Q5_A121FunAdmObr, H009Q5_n121FunAdmObr, H009Q5_A118FunActEgr, H009Q5_n118FunActEgr, H009Q5_A1487AreaIdRelD, H009Q5_A1489DeptoRelDe
               }
               , new Object[] {
               H009Q6_A81FunId
               }
               , new Object[] {
               H009Q7_A1533CapaLinTip, H009Q7_n1533CapaLinTip, H009Q7_A1517CapaLinId, H009Q7_A1512CapaCabId, H009Q7_A1531CapaLinGen
               }
            }
         );
      }

      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short nGXWrapped ;
      private short GRDFUNCIONARIOS_nEOF ;
      /// <summary>
      /// The bulk flag is written with a width of one digit in the URL, so values from 0 to 9 pass
      /// through unchanged.
      /// </summary>
      private short AV43CargaMasiva ;
      private short AV44CapaLinArId ;
      private short AV45CapaLinDepId ;
      private short AV41DCArId ;
      private short AV42DCDepId ;
      private short AV39Seleccion ;
      private short A1485AreaIdRel ;
      private short AV9AreaIdRel ;
      private short A1484DeptoIdRel ;
      private short AV12DeptoIdRel ;
      private short AV38selecc ;
      /// <summary>
      /// Number of rows drawn by the last render. It is posted back in a hidden field so the next
      /// request knows how many rows to expect.
      /// </summary>
      private int nRC_GXsfl_61 ;
      private int subGrdfuncionarios_Rows ;
      private int subGrdfuncionarios_Islastpage ;
      private int A81FunId ;
      private int AV20FunId ;
      private int AV10CantSeleccionados ;
      /// <summary>
      /// Position in AV28SDTFuncionarios that sendrow_612 reads for the row it is writing.
      /// </summary>
      private int AV53GXV1 ;
      private int AV59GXV6 ;
      private int AV60GXV7 ;
      private int AV61GXV8 ;
      private int AV62GXV9 ;
      private int edtavCtlfunapenom2_Enabled ;
      private int edtavCtlfunid2_Enabled ;
      private int edtavCtlfunidstr_Enabled ;
      private int edtavCantseleccionados_Enabled ;
      private int tblOcultas_Visible ;
      /// <summary>
      /// Together with AV7CapaLinTipo, AV43CargaMasiva, AV44CapaLinArId, AV45CapaLinDepId,
      /// AV41DCArId and AV42DCDepId, these hold the eight entry values serialized into every self
      /// link.
      /// </summary>
      private long AV5CapaCabId ;
      private long AV6CapaLinId ;
      private long AV50persona ;
      private long A1531CapaLinGen ;
      private long A1512CapaCabId ;
      private long A1517CapaLinId ;
      private long GRDFUNCIONARIOS_nFirstRecordOnPage ;
      private long GRDFUNCIONARIOS_nCurrentRecord ;
      private long GRDFUNCIONARIOS_nRecordCount ;
      private string AV7CapaLinTipo ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string AV11Carga ;
      private string AV48comenzando ;
      private string A118FunActEgr ;
      private string AV13FunActEgr ;
      private string A121FunAdmObr ;
      private string AV15FunAdmObr ;
      private string A122FunMenJor ;
      private string AV21FunMenJor ;
      private string A1487AreaIdRelD ;
      private string A1489DeptoRelDe ;
      private string A84FunApeNom ;
      private string AV18FuncionarioVa ;
      private string A1533CapaLinTip ;
      private string AV14FunActEgrAnt ;
      private string AV16FunAdmObrAnt ;
      private string AV22FunMenJorAnt ;
      private string AV24imgSeleccionar ;
      private string AV58Imgseleccionar_GXI ;
      private string AV25Mal ;
      private string AV27repite ;
      private string AV46DCArDescGrid ;
      private string AV47DCDepDescGrid ;
      private string AV49terminando ;
      private string lV49terminando ;
      private string GXt_char1 ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sStyleString ;
      private string sEvt ;
      private string sEvtType ;
      private string GXDecQS ;
      private string sImgUrl ;
      private string cmbavFunactegr_Internalname ;
      private string cmbavFunadmobr_Internalname ;
      private string cmbavFunmenjor_Internalname ;
      private string dynavAreaidrel_Internalname ;
      private string dynavDeptoidrel_Internalname ;
      private string chkavCtlmarcado2_Internalname ;
      private string edtavCtlfunid2_Internalname ;
      private string edtavCtlfunapenom2_Internalname ;
      private string edtavCtlfunidstr_Internalname ;
      private string edtavCantseleccionados_Internalname ;
      private string edtavComenzando_Internalname ;
      private string edtavPersona_Internalname ;
      private string imgavImgseleccionar_Internalname ;
      private string edtavFunactegrant_Internalname ;
      private string edtavFunadmobrant_Internalname ;
      private string edtavFunmenjorant_Internalname ;
      private string edtavCarga_Internalname ;
      private string edtavSeleccion_Internalname ;
      private string subGrdfuncionarios_Internalname ;
      private string subGrdfuncionarios_Class ;
      private string subGrdfuncionarios_Linesclass ;
      private string tblOcultas_Internalname ;
      private string tblTable1_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock11_Internalname ;
      private string bttBtnrenovar_Internalname ;
      private string bttButton1_Internalname ;
      private string bttButton2_Internalname ;
      private DateTime A151FunFecBaja ;
      private bool entryPointCalled ;
      private bool n118FunActEgr ;
      private bool n121FunAdmObr ;
      private bool n122FunMenJor ;
      private bool n1485AreaIdRel ;
      private bool n1484DeptoIdRel ;
      private bool n151FunFecBaja ;
      private bool n1533CapaLinTip ;
      private bool wbLoad ;
      private bool wbErr ;
      private bool returnInSub ;
      private bool gx_BV61 ;
      private bool gx_refresh_fired ;
      private GXCombobox cmbavFunactegr ;
      private GXCombobox cmbavFunadmobr ;
      private GXCombobox cmbavFunmenjor ;
      private GXCombobox dynavAreaidrel ;
      private GXCombobox dynavDeptoidrel ;
      private GXCheckbox chkavCtlmarcado2 ;
      private GXWebGrid GrdfuncionariosContainer ;
      private GXWebRow GrdfuncionariosRow ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider built in initialize. Its slot numbers are the ones passed to execute,
      /// readNext and close.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short[] H009Q3_A1317DCDepId ;
      private string[] H009Q3_A1318DCDepDesc ;
      private short[] H009Q4_A1315DCArId ;
      private string[] H009Q4_A1316DCArDesc ;
      private string[] H009Q5_A84FunApeNom ;
      private DateTime[] H009Q5_A151FunFecBaja ;
      private bool[] H009Q5_n151FunFecBaja ;
      private int[] H009Q5_A81FunId ;
      private short[] H009Q5_A1484DeptoIdRel ;
      private bool[] H009Q5_n1484DeptoIdRel ;
      private short[] H009Q5_A1485AreaIdRel ;
      private bool[] H009Q5_n1485AreaIdRel ;
      private string[] H009Q5_A122FunMenJor ;
      private bool[] H009Q5_n122FunMenJor ;
      private string[] H009Q5_A121FunAdmObr ;
      private bool[] H009Q5_n121FunAdmObr ;
      private string[] H009Q5_A118FunActEgr ;
      private bool[] H009Q5_n118FunActEgr ;
      private string[] H009Q5_A1487AreaIdRelD ;
      private string[] H009Q5_A1489DeptoRelDe ;
      private int[] H009Q6_A81FunId ;
      private string[] H009Q7_A1533CapaLinTip ;
      private bool[] H009Q7_n1533CapaLinTip ;
      private long[] H009Q7_A1517CapaLinId ;
      private long[] H009Q7_A1512CapaCabId ;
      private long[] H009Q7_A1531CapaLinGen ;
      private GxHttpRequest AV23httpRequest ;
      private IGxSession AV40Session ;
      /// <summary>
      /// The grid's source collection, sent to the browser as the hidden vSDTFUNCIONARIOS.
      /// </summary>
      private GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem> AV28SDTFuncionarios ;
      private GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem> AV29SDTFuncionariosAnt ;
      private GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem> AV30SDTFuncionariosExistentes ;
      private SdtSDTFuncionarios_SDTFuncionariosItem AV31SDTFuncionariosExistentesItem ;
      private SdtSDTFuncionarios_SDTFuncionariosItem AV32SDTFuncionariosItem ;
      private GeneXus.Http.GXWebForm Form ;
      /// <summary>
      /// The current 1-based grid row and its 4-digit text form, which start at 1 and 0001. The two
      /// must always be changed together, followed by SubsflControlProps_612.
      /// </summary>
      private int nGXsfl_61_idx=1 ;
      private int nGXsfl_61_fel_idx=1 ;
      private int nGXsfl_61_bak_idx=1 ;
      private string sGXsfl_61_idx="0001" ;
      private string sGXsfl_61_fel_idx="0001" ;
      private bool bGXsfl_61_Refreshing=false ;
   }
}
