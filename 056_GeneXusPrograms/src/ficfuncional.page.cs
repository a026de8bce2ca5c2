/*
 * Serves one employee's record page, wrapped in the application master page. A request comes in
 * through webExecute, or through execute with an employee id, which then calls webExecute. PA1B2
 * makes sure a session cookie holds an encryption key and reads the employee id from the URL.
 * START1B2 resets the flags for the request, and EVT1B2 sends a posted event either to a page
 * handler or to one of fifteen components. The Render methods then write a POST form whose action
 * is the encrypted self link and whose hidden fields carry the event name and each component's
 * program name. That is how the next POST finds the same employee and rebuilds the same
 * components.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The pieces of the employee's record that its other files call and that no part holds: the
   /// constructors and entry point (ficfuncional.aspx?FunId, the parameter encrypted as the
   /// program's links give it), the start, the event dispatch (the page's own events and those of
   /// the components it holds, each sent to the component of its prefix), the Load event, the form
   /// and the fields. The form is plain HTML: each button and image posts its event in _EventName;
   /// each tab is a table of the components that it holds, drawn in their places (a component that
   /// the program lacks draws nothing).
   /// </summary>
   public partial class ficfuncional
   {
      /// <summary>
      /// The standalone constructor marks the page as the main program. It builds its own context,
      /// loads the data stores into it, binds the three named stores and sets the default theme.
      /// </summary>
      public ficfuncional( )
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
      /// Used when another program hosts this page. It shares the caller's context, so it loads no
      /// data stores and sets no theme of its own, and IsMain stays false.
      /// </summary>
      public ficfuncional( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the employee id in A81FunId before running the page. The form and the self link
      /// both read this field.
      /// </summary>
      public void execute( int aP0_FunId )
      {
         this.A81FunId = aP0_FunId;
         executePrivate();
      }

      /// <summary>
      /// Clears isStatic and then runs the same web pipeline as an HTTP request.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Does one-time setup only while initialized is 0, so repeated calls on one instance create
      /// objects only once. initialize_properties runs on every call. The master page is created by
      /// name, given this page as its data area, and runs the request after the
      /// single-page-application check.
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
         // The master page is resolved by name at run time. Its webExecute drives this page's
         // start, event and render steps.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         ValidateSpaRequest();
         MasterPageObj.webExecute();
         cleanup();
      }

      /// <summary>
      /// PA1B2 always runs first, so the cookie key and employee id are ready. START1B2 runs only
      /// for a full (non-Ajax) request that has no web error. The returned value is 1 for an Ajax
      /// call and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA1B2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START1B2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void DispatchEvents( )
      {
         EVT1B2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the form's own URL, which is also the form action. The plain text is the page name
      /// followed by the URL-encoded employee id. A 6-character checksum is appended, and the whole
      /// is encrypted with the key decrypted from the GX_SESSION_ID cookie. For example, FunId 42
      /// gives the text "ficfuncional.aspx42" plus its checksum, encrypted after "?".
      /// </summary>
      public override String GetSelfLink( )
      {
         // The key comes from the cookie that PA1B2 creates when it is missing. This method
         // therefore depends on PA1B2 having run earlier in the request.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // LTrimStr with length 9 and no decimals writes the id without padding, so 42 becomes
         // "42".
         GXEncryptionTmp = "ficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr(A81FunId,9,0));
         return formatLink("ficfuncional.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "FicFuncional" ;
      }

      public override String GetPgmdesc( )
      {
         return "Ficha funcional" ;
      }

      /// <summary>
      /// Reads the employee from the URL (the form's own action gives it again on each post).
      /// </summary>
      protected void PA1B2( )
      {
         // nDonePA makes this work happen once per instance, even when the start sequence is
         // entered again.
         if ( nDonePA == 0 )
         {
            // With no session cookie, an encrypted key is stored in a new one. Without it, the
            // decryption on the next line and the self link would have no key.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The URL is parsed only while nGotPars is 0.
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetFirstPar( "FunId");
               // A first parameter equal to "viewer" leaves A81FunId as it was. Any other value is
               // parsed as a number with "." as the decimal separator and cast to int.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  A81FunId = (int)(NumberUtil.Val( gxfirstwebparm, "."));
                  // Publishes the new id to the client state under the name A81FunId, formatted as
                  // in the self link.
                  AssignAttri("", false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
               }
            }
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void START1B2( )
      {
         // wbLoad is cleared so that WB1B0 draws the form again for this request.
         wbLoad = false;
         // The description meta tag is added only on full page loads, not on
         // single-page-application requests.
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Ficha funcional", 0) ;
         }
         // Clears any redirect target, user return flag, handled flag and error flag left from
         // earlier work. WE1B2 and EVT1B2 read these values.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP1B0( ) ;
      }

      /// <summary>
      /// Runs the server event that the POST names in _EventName: the page's own ("E" + event +
      /// "."), or a component's (its prefix "Wnnnn" + the component's event), which goes to the
      /// component of that place, made again from the name that its place posted.
      /// </summary>
      protected void EVT1B2( )
      {
         // Only a POST carries an event, so a GET just renders the page.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The event is skipped when a redirect is pending, the user has returned, or an error
            // is set.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character chooses the kind of event: "E" for the page's own events
                  // and "W" for a component's.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // A page event must end with ".". For example, "E'LEGAJO'." loses its "E" and
                     // then its dot, leaving "'LEGAJO'", which selects E211B2. An "E" event
                     // without the trailing dot runs no handler.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // Marks the event as handled before any handler runs. dynload_actions also
                        // runs before the handler.
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        if ( StringUtil.StrCmp(sEvt, "'MODZALDEVAN'") == 0 )
                        {
                           /* Execute user event: 'ButtonWinFichaMedica' */
                           E131B2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'MODFICFUN'") == 0 )
                        {
                           /* Execute user event: 'ButtonWinPersonal' */
                           E141B2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'SUBIRFOTO'") == 0 )
                        {
                           /* Execute user event: 'EVENT4' */
                           E151B2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'CREARDOCUMENTO'") == 0 )
                        {
                           /* Execute user event: 'ButtonWinElegirTiempo' */
                           E161B2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'MODATRIBADIC'") == 0 )
                        {
                           /* Execute user event: 'ButtonWinValoradministrativo' */
                           E171B2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DATOSGENERALES'") == 0 )
                        {
                           /* Execute user event: 'ButtonDatosAgenerales' */
                           E181B2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DOCUMENTOS_FAMILIARES'") == 0 )
                        {
                           /* Execute user event: 'ButtonDatosFamiliares' */
                           E191B2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EDUCACION'") == 0 )
                        {
                           /* Execute user event: 'ButtonEducacion' */
                           E201B2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'LEGAJO'") == 0 )
                        {
                           /* Execute user event: 'ButtonLegajo' */
                           E211B2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'CARGO'") == 0 )
                        {
                           /* Execute user event: 'TAB1' */
                           E221B2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'FORM3100'") == 0 )
                        {
                           /* Execute user event: 'TAB2' */
                           E231B2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DATOSMEDICOS'") == 0 )
                        {
                           /* Execute user event: 'TAB3' */
                           E241B2 ();
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
                  {
                     // After the "W" is removed, the next four characters are the component's
                     // place number, and the rest is the component's own event. For example,
                     // "W0039XYZ" gives the place "0039", so nCmpId is 39, and the event becomes
                     // "XYZ".
                     sEvtType = StringUtil.Left( sEvt, 4);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
                     // Each place number reads the hidden field of the same prefix, which
                     // wb_component1B2 filled with the program name shown there. It then hands
                     // that name to cmpprocess1B2 with the place's component and its last known
                     // name. A number matching no place runs nothing.
                     if ( nCmpId == 39 )
                     {
                        OldWebcfundatpers = cgiGet( "W0039");
                        WebComp_Webcfundatpers = cmpprocess1B2( "W0039", OldWebcfundatpers, WebComp_Webcfundatpers, ref WebComp_Webcfundatpers_Component);
                     }
                     else if ( nCmpId == 51 )
                     {
                        OldWebcfunatrvalores = cgiGet( "W0051");
                        WebComp_Webcfunatrvalores = cmpprocess1B2( "W0051", OldWebcfunatrvalores, WebComp_Webcfunatrvalores, ref WebComp_Webcfunatrvalores_Component);
                     }
                     else if ( nCmpId == 58 )
                     {
                        OldWebcdocumentos = cgiGet( "W0058");
                        WebComp_Webcdocumentos = cmpprocess1B2( "W0058", OldWebcdocumentos, WebComp_Webcdocumentos, ref WebComp_Webcdocumentos_Component);
                     }
                     else if ( nCmpId == 61 )
                     {
                        OldWebcfamiliares = cgiGet( "W0061");
                        WebComp_Webcfamiliares = cmpprocess1B2( "W0061", OldWebcfamiliares, WebComp_Webcfamiliares, ref WebComp_Webcfamiliares_Component);
                     }
                     else if ( nCmpId == 65 )
                     {
                        OldWebeduformal = cgiGet( "W0065");
                        WebComp_Webeduformal = cmpprocess1B2( "W0065", OldWebeduformal, WebComp_Webeduformal, ref WebComp_Webeduformal_Component);
                     }
                     else if ( nCmpId == 70 )
                     {
                        OldWebedunoformal = cgiGet( "W0070");
                        WebComp_Webedunoformal = cmpprocess1B2( "W0070", OldWebedunoformal, WebComp_Webedunoformal, ref WebComp_Webedunoformal_Component);
                     }
                     else if ( nCmpId == 77 )
                     {
                        OldWebeduplancapa = cgiGet( "W0077");
                        WebComp_Webeduplancapa = cmpprocess1B2( "W0077", OldWebeduplancapa, WebComp_Webeduplancapa, ref WebComp_Webeduplancapa_Component);
                     }
                     else if ( nCmpId == 82 )
                     {
                        OldWebeduidiomas = cgiGet( "W0082");
                        WebComp_Webeduidiomas = cmpprocess1B2( "W0082", OldWebeduidiomas, WebComp_Webeduidiomas, ref WebComp_Webeduidiomas_Component);
                     }
                     else if ( nCmpId == 87 )
                     {
                        OldWebadj = cgiGet( "W0087");
                        WebComp_Webadj = cmpprocess1B2( "W0087", OldWebadj, WebComp_Webadj, ref WebComp_Webadj_Component);
                     }
                     else if ( nCmpId == 91 )
                     {
                        OldWebclegajo = cgiGet( "W0091");
                        WebComp_Webclegajo = cmpprocess1B2( "W0091", OldWebclegajo, WebComp_Webclegajo, ref WebComp_Webclegajo_Component);
                     }
                     else if ( nCmpId == 95 )
                     {
                        OldWebcfundatlab = cgiGet( "W0095");
                        WebComp_Webcfundatlab = cmpprocess1B2( "W0095", OldWebcfundatlab, WebComp_Webcfundatlab, ref WebComp_Webcfundatlab_Component);
                     }
                     else if ( nCmpId == 99 )
                     {
                        OldWebcfunform3100 = cgiGet( "W0099");
                        WebComp_Webcfunform3100 = cmpprocess1B2( "W0099", OldWebcfunform3100, WebComp_Webcfunform3100, ref WebComp_Webcfunform3100_Component);
                     }
                     else if ( nCmpId == 103 )
                     {
                        OldWebfunmedafil = cgiGet( "W0103");
                        WebComp_Webfunmedafil = cmpprocess1B2( "W0103", OldWebfunmedafil, WebComp_Webfunmedafil, ref WebComp_Webfunmedafil_Component);
                     }
                     else if ( nCmpId == 111 )
                     {
                        OldWebzaldevan2 = cgiGet( "W0111");
                        WebComp_Webzaldevan2 = cmpprocess1B2( "W0111", OldWebzaldevan2, WebComp_Webzaldevan2, ref WebComp_Webzaldevan2_Component);
                     }
                     else if ( nCmpId == 118 )
                     {
                        OldWebfunmedant = cgiGet( "W0118");
                        WebComp_Webfunmedant = cmpprocess1B2( "W0118", OldWebfunmedant, WebComp_Webfunmedant, ref WebComp_Webfunmedant_Component);
                     }
                  }
                  // Set for any non-empty event name, including a component event with an unknown
                  // place number.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// The component that the place of the prefix showed (its program, posted in the field of
      /// the prefix) runs the event; it is made again when the page holds another one there.
      /// </summary>
      protected GXWebComponent cmpprocess1B2( string sCmpPrefix ,
                                              string sOldCmp ,
                                              GXWebComponent oComponent ,
                                              ref string sComponent )
      {
         // A new component is built only when the posted name is empty or differs from the name
         // last held for this place. Otherwise the existing instance is reused.
         if ( ( StringUtil.Len( sOldCmp) == 0 ) || ( StringUtil.StrCmp(sOldCmp, sComponent) != 0 ) )
         {
            // The component is loaded by its program name from the posted field. ComponentInit
            // runs before its name is set. sComponent is updated by reference, so the caller's
            // stored name matches the new instance.
            oComponent = getWebComponent(GetType(), "GeneXus.Programs", sOldCmp, new Object[] {context} );
            oComponent.ComponentInit();
            oComponent.Name = sOldCmp;
            sComponent = sOldCmp;
         }
         // The event goes to the component with its prefix. sEvt already has the "W" and the
         // four-digit place removed.
         oComponent.componentprocess(sCmpPrefix, "", sEvt);
         // The caller stores the returned instance back into its field, because a new object may
         // have replaced the old one.
         return oComponent ;
      }

      protected void WE1B2( )
      {
         // Refreshing and redirecting happen only when no redirect was already written.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Refresh( ) ;
            /* A page that an event called (CallWebObject) is where the browser goes. */
            if ( StringUtil.Len( context.wjLoc) > 0 )
            {
               context.Redirect( context.wjLoc );
            }
         }
      }

      public void Refresh( )
      {
         // Hashes are sent before RF1B2 runs.
         send_integrity_hashes( ) ;
         RF1B2( ) ;
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      protected void clear_multi_value_controls( )
      {
      }

      protected void fix_multi_value_controls( )
      {
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>The Load event of the employee's row; its body is in no part.</summary>
      protected void E251B2( )
      {
         /* Load Routine */
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the HTML headers with the form's meta and meta-equiv items, including the
         // description that START1B2 adds on full loads.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         // The title comes from the form caption. Page styles are written before the master page's
         // styles, and then the header is closed.
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         define_styles( ) ;
         this.MasterPageObj.master_styles();
         context.CloseHtmlHeader( ) ;
         context.WriteHtmlTextNl( "<body class=\"Form\">") ;
         // The form posts back to GetSelfLink, so every POST carries the encrypted employee id
         // again. A change to the link format must keep PA1B2 able to read it.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         // These hidden fields must keep exactly these names, because EVT1B2 reads "_EventName",
         // "_EventGridId" and "_EventRowId" from the post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      public override void RenderHtmlContent( )
      {
         // The page body and everything WE1B2 draws go inside this wrapper div.
         context.WriteHtmlText( "<div class=\"gx-ct-body Form-fx\">") ;
         WE1B2( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         // The level hashes and the focus field "notset" are written before the form and document
         // close, so they stay inside the posted form.
         send_integrity_lvl_hashes1B2( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", "notset");
         context.WriteHtmlTextNl( "</form>") ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      protected void wb_image1B2( string sName ,
                                  string sText ,
                                  int nVisible ,
                                  string sEventName ,
                                  string sLink ,
                                  string sLinkTarget )
      {
         // When sEventName is empty, the image gets no click event and acts only as a link through
         // sLink and sLinkTarget. The print image is drawn this way. Otherwise a click posts
         // sEventName, such as "E'CREARDOCUMENTO'.", which EVT1B2 dispatches.
         GxWebStd.gx_bitmap( context, sName, "", sLink, sLinkTarget, "", context.GetTheme( ), nVisible, 1, sText, sText, 0, 0, 0, "px", 0, "px", 0, 0, 0, "", (StringUtil.Len( sEventName) > 0 ? "'',false,'"+sEventName+"'" : ""), "", "Image", "", "", "", "", "", "", "", 0, false, false, "", "");
      }

      protected void wb_button1B2( string sName ,
                                   string sCaption ,
                                   int nVisible ,
                                   string sClass ,
                                   string sEventName )
      {
         // A button always posts its event name, so callers must pass a name in the "E'...'." form
         // that EVT1B2 expects.
         GxWebStd.gx_button_ctrl( context, sName, "", sCaption, "", 5, sCaption, "", "", sClass, nVisible, 1, "standard", "'',false,'"+sEventName+"'", "", "", context.GetButtonType( ), "");
      }

      protected void wb_component1B2( string sCmpPrefix ,
                                      GXWebComponent oComponent )
      {
         /* The component's program, by which a post of its event makes it again (EVT1B2). */
         GxWebStd.gx_hidden_field( context, sCmpPrefix, ( oComponent is GXNullWebComponent ? "" : oComponent.GetType().Name));
         // The component is drawn inside a div with the id "gxHTMLWrp" plus its prefix, for
         // example "gxHTMLWrpW0039".
         context.WriteHtmlText( "<div id=\"gxHTMLWrp"+sCmpPrefix+"\">") ;
         oComponent.componentdraw();
         context.WriteHtmlText( "</div>") ;
      }

      protected void wb_tab1B2( string sTable ,
                                int nVisible )
      {
         // A tab is hidden with "display:none;" when nVisible is 0 and shown for any other value.
         // This method opens the table, a row and a cell, and the caller must close them with
         // "</td></tr></table>".
         GxWebStd.gx_table_start( context, sTable, sTable, "", "Table", 0, "", "", 1, 2, (nVisible==0 ? "display:none;" : ""), "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
      }

      protected void wb_edit1B2( string sName ,
                                 string sValue )
      {
         // Writes a one-line text edit that shows sValue, used for the page's hidden values.
         GxWebStd.gx_single_line_edit( context, sName, sValue, sValue, "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 200, 0, 0, 0, 1, -1, 0, true, "", "left", true, "", "");
      }

      /// <summary>
      /// The page's form: the employee's name with the buttons that print the record and make a
      /// document, the tab buttons, then each tab (hidden unless it is the one shown) with its
      /// components and the buttons that change them, and the page's hidden values.
      /// </summary>
      protected void WB1B0( )
      {
         // wbLoad keeps the form from being drawn twice in one request. START1B2 clears it, and
         // the end of this method sets it.
         if ( ! wbLoad )
         {
            // The message list comes first, so errors appear above the main table.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
            GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableMain", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTbnombre_Internalname, lblTbnombre_Caption, "", "", lblTbnombre_Jsonclick, "", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "");
            // The create-document image posts "E'CREARDOCUMENTO'.", which EVT1B2 sends to E161B2.
            wb_image1B2( imgDocumentos_Internalname, "Crear documento", 1, "E'CREARDOCUMENTO'.", "", "") ;
            wb_image1B2( imgImgimprimir_Internalname, "Imprimir", 1, "", imgImgimprimir_Link, imgImgimprimir_Linktarget) ;
            context.WriteHtmlText( "</td></tr></table>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            // Each tab button's visibility and class come from fields, so handlers can mark the
            // active tab. The event names here must match the names compared in EVT1B2.
            wb_button1B2( bttButtondatoagenerales_Internalname, "Datos generales", bttButtondatoagenerales_Visible, bttButtondatoagenerales_Class, "E'DATOSGENERALES'.") ;
            wb_button1B2( bttButtondocfamiliares_Internalname, "Documentos y familiares", bttButtondocfamiliares_Visible, bttButtondocfamiliares_Class, "E'DOCUMENTOS_FAMILIARES'.") ;
            wb_button1B2( bttButtoneducacion_Internalname, "Educación", bttButtoneducacion_Visible, bttButtoneducacion_Class, "E'EDUCACION'.") ;
            wb_button1B2( bttButtonlegajo_Internalname, "Legajo", bttButtonlegajo_Visible, bttButtonlegajo_Class, "E'LEGAJO'.") ;
            wb_button1B2( bttButtoncargo_Internalname, "Cargo", bttButtoncargo_Visible, bttButtoncargo_Class, "E'CARGO'.") ;
            wb_button1B2( bttButtonf3100_Internalname, "Formulario 3100", bttButtonf3100_Visible, bttButtonf3100_Class, "E'FORM3100'.") ;
            wb_button1B2( bttButtondatmedicos_Internalname, "Datos médicos", bttButtondatmedicos_Visible, bttButtondatmedicos_Class, "E'DATOSMEDICOS'.") ;
            context.WriteHtmlText( "</td></tr></table>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            /* Tab 1: the personal data and the additional attributes. */
            wb_tab1B2( tblTabledatospersonales_Internalname, tblTabledatospersonales_Visible) ;
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "Datos personales", "", "", lblTextblock12_Jsonclick, "", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "");
            wb_image1B2( imgModficfun_Internalname, "Modificar datos personales", imgModficfun_Visible, "E'MODFICFUN'.", "", "") ;
            wb_image1B2( imgSubirfoto_Internalname, "Subir foto", imgSubirfoto_Visible, "E'SUBIRFOTO'.", "", "") ;
            GxWebStd.gx_label_ctrl( context, lblJs_Internalname, lblJs_Caption, "", "", lblJs_Jsonclick, "", "", "TextBlock", 1, "", 1, 1, 0, 0, "");
            context.WriteHtmlText( "</td></tr></table>") ;
            // The name written for this place is what the next post reads back from "W0039" in
            // EVT1B2. The same holds for every place that follows.
            wb_component1B2( "W0039", WebComp_Webcfundatpers) ;
            wb_tab1B2( tblTblatadic_Internalname, tblTblatadic_Visible) ;
            // This inner header table has its own visibility field, so the attributes header can
            // be hidden apart from its tab.
            GxWebStd.gx_table_start( context, tblTable9_Internalname, tblTable9_Internalname, "", "Table", 0, "", "", 1, 2, (tblTable9_Visible==0 ? "display:none;" : ""), "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Atributos adicionales", "", "", lblTextblock11_Jsonclick, "", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "");
            wb_image1B2( imgModatribadic_Internalname, "Modificar atributos adicionales", imgModatribadic_Visible, "E'MODATRIBADIC'.", "", "") ;
            context.WriteHtmlText( "</td></tr></table>") ;
            wb_component1B2( "W0051", WebComp_Webcfunatrvalores) ;
            context.WriteHtmlText( "</td></tr></table>") ;
            context.WriteHtmlText( "</td></tr></table>") ;
            /* Tab 2: the documents and the family members. */
            wb_tab1B2( tblTabledocufami_Internalname, tblTabledocufami_Visible) ;
            wb_component1B2( "W0058", WebComp_Webcdocumentos) ;
            wb_component1B2( "W0061", WebComp_Webcfamiliares) ;
            context.WriteHtmlText( "</td></tr></table>") ;
            /* Tab 3: formal, informal and planned education, languages and attached files. */
            wb_tab1B2( tblTableeducacion_Internalname, tblTableeducacion_Visible) ;
            // The education components sit in one div and the attached files in another, each with
            // its own internal name.
            context.WriteHtmlText( "<div id=\""+divSection1_Internalname+"\">") ;
            wb_component1B2( "W0065", WebComp_Webeduformal) ;
            wb_component1B2( "W0070", WebComp_Webedunoformal) ;
            wb_component1B2( "W0077", WebComp_Webeduplancapa) ;
            wb_component1B2( "W0082", WebComp_Webeduidiomas) ;
            context.WriteHtmlText( "</div><div id=\""+divSection3_Internalname+"\">") ;
            wb_component1B2( "W0087", WebComp_Webadj) ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td></tr></table>") ;
            /* Tab 4: the record (legajo). */
            wb_tab1B2( tblTablelegajo_Internalname, tblTablelegajo_Visible) ;
            wb_component1B2( "W0091", WebComp_Webclegajo) ;
            context.WriteHtmlText( "</td></tr></table>") ;
            /* Tab 5: the position and working data. */
            wb_tab1B2( tblTablecargo_Internalname, tblTablecargo_Visible) ;
            wb_component1B2( "W0095", WebComp_Webcfundatlab) ;
            context.WriteHtmlText( "</td></tr></table>") ;
            /* Tab 6: form 3100. */
            wb_tab1B2( tblTableformulario3100_Internalname, tblTableformulario3100_Visible) ;
            wb_component1B2( "W0099", WebComp_Webcfunform3100) ;
            context.WriteHtmlText( "</td></tr></table>") ;
            /* Tab 7: the medical data. */
            wb_tab1B2( tblTabledatosmedicos_Internalname, tblTabledatosmedicos_Visible) ;
            GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            // This image posts "E'MODZALDEVAN'.", which EVT1B2 sends to E131B2.
            wb_image1B2( imgModdatmed_Internalname, "Modificar datos médicos", imgModdatmed_Visible, "E'MODZALDEVAN'.", "", "") ;
            context.WriteHtmlText( "</td></tr></table>") ;
            wb_component1B2( "W0103", WebComp_Webfunmedafil) ;
            wb_component1B2( "W0111", WebComp_Webzaldevan2) ;
            wb_component1B2( "W0118", WebComp_Webfunmedant) ;
            context.WriteHtmlText( "</td></tr></table>") ;
            context.WriteHtmlText( "</td></tr></table>") ;
            /* The page's hidden values. */
            GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, (tblOcultas_Visible==0 ? "display:none;" : ""), "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            // AV18Retorno and AV8tabActual are formatted with length 1 and no decimals.
            wb_edit1B2( edtavRetorno_Internalname, StringUtil.Str( (decimal)(AV18Retorno), 1, 0)) ;
            wb_edit1B2( edtavRutafotos_Internalname, AV16rutafotos) ;
            wb_edit1B2( edtavTabactual_Internalname, StringUtil.Str( (decimal)(AV8tabActual), 1, 0)) ;
            wb_edit1B2( edtavArchupload_Internalname, AV19ArchUpload) ;
            wb_edit1B2( edtavSelect_Internalname, AV20select) ;
            wb_edit1B2( edtavErrordocumentos_Internalname, AV31ErrorDocumentos) ;
            context.WriteHtmlText( "</td></tr></table>") ;
            // Set last, so a later call in the same request draws nothing.
            wbLoad = true;
         }
      }

      /// <summary>
      /// AV10HayAtAdicionales is a flag field declared next to the variables that the form shows.
      /// </summary>
      private short AV10HayAtAdicionales ;
      private short AV18Retorno ;
      private short AV8tabActual ;
      private short GXt_int3 ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short gxcookieaux ;
      /// <summary>
      /// Set to 1 once createObjects and initialize have run in webExecute.
      /// </summary>
      private short initialized ;
      private short nCmpId ;
      /// <summary>
      /// Set to 1 once PA1B2 has done its work for this instance.
      /// </summary>
      private short nDonePA ;
      private short nGotPars ;
      /// <summary>
      /// The employee id. It is set by execute or parsed from the URL in PA1B2, and then written
      /// into the self link.
      /// </summary>
      private int A81FunId ;
      private int bttButtoncargo_Backcolor ;
      private int bttButtoncargo_Visible ;
      private int bttButtondatmedicos_Backcolor ;
      private int bttButtondatmedicos_Visible ;
      private int bttButtondatoagenerales_Backcolor ;
      private int bttButtondatoagenerales_Visible ;
      private int bttButtondocfamiliares_Backcolor ;
      private int bttButtondocfamiliares_Visible ;
      private int bttButtoneducacion_Backcolor ;
      private int bttButtoneducacion_Visible ;
      private int bttButtonf3100_Backcolor ;
      private int bttButtonf3100_Visible ;
      private int bttButtonlegajo_Backcolor ;
      private int bttButtonlegajo_Visible ;
      private int idxLst ;
      private int imgModatribadic_Visible ;
      private int imgModdatmed_Visible ;
      private int imgModficfun_Visible ;
      private int imgSubirfoto_Visible ;
      /// <summary>
      /// Each _Visible field holds 0 to hide its control or table, and any other value shows it.
      /// WB1B0 and its helpers read these fields when drawing.
      /// </summary>
      private int tblOcultas_Visible ;
      private int tblTable9_Visible ;
      private int tblTablecargo_Visible ;
      private int tblTabledatosmedicos_Visible ;
      private int tblTabledatospersonales_Visible ;
      private int tblTabledocufami_Visible ;
      private int tblTableeducacion_Visible ;
      private int tblTableformulario3100_Visible ;
      private int tblTablelegajo_Visible ;
      private int tblTblatadic_Visible ;
      /// <summary>
      /// The bDynCreated_ flags are declared for each component place.
      /// </summary>
      private bool bDynCreated_Webadj ;
      private bool bDynCreated_Webcdocumentos ;
      private bool bDynCreated_Webcfamiliares ;
      private bool bDynCreated_Webcfunatrvalores ;
      private bool bDynCreated_Webcfundatlab ;
      private bool bDynCreated_Webcfundatpers ;
      private bool bDynCreated_Webcfunform3100 ;
      private bool bDynCreated_Webclegajo ;
      private bool bDynCreated_Webeduformal ;
      private bool bDynCreated_Webeduidiomas ;
      private bool bDynCreated_Webedunoformal ;
      private bool bDynCreated_Webeduplancapa ;
      private bool bDynCreated_Webfunmedafil ;
      private bool bDynCreated_Webfunmedant ;
      private bool bDynCreated_Webzaldevan2 ;
      private bool entryPointCalled ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool wbErr ;
      /// <summary>
      /// True once WB1B0 has drawn the form during the current request.
      /// </summary>
      private bool wbLoad ;
      private string A84FunApeNom ;
      private string AV16rutafotos ;
      private string AV19ArchUpload ;
      private string AV20select ;
      private string AV23Cancela ;
      private string AV28DocumentoFinal ;
      private string AV29NomArchivo ;
      private string AV31ErrorDocumentos ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXDecQS ;
      private string GXEncryptionTmp ;
      /// <summary>
      /// The key decrypted from the session cookie, used to encrypt the self link.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      /// <summary>
      /// The Old* fields hold the program name that each place's hidden field posted, as read by
      /// EVT1B2.
      /// </summary>
      private string OldWebadj ;
      private string OldWebcdocumentos ;
      private string OldWebcfamiliares ;
      private string OldWebcfunatrvalores ;
      private string OldWebcfundatlab ;
      private string OldWebcfundatpers ;
      private string OldWebcfunform3100 ;
      private string OldWebclegajo ;
      private string OldWebeduformal ;
      private string OldWebeduidiomas ;
      private string OldWebedunoformal ;
      private string OldWebeduplancapa ;
      private string OldWebfunmedafil ;
      private string OldWebfunmedant ;
      private string OldWebzaldevan2 ;
      private string StyleString ;
      private string TempTags ;
      /// <summary>
      /// The *_Component fields hold the name of the program now loaded in each place.
      /// cmpprocess1B2 compares them with the posted name to decide whether to rebuild the
      /// component.
      /// </summary>
      private string WebComp_Webadj_Component ;
      private string WebComp_Webcdocumentos_Component ;
      private string WebComp_Webcfamiliares_Component ;
      private string WebComp_Webcfunatrvalores_Component ;
      private string WebComp_Webcfundatlab_Component ;
      private string WebComp_Webcfundatpers_Component ;
      private string WebComp_Webcfunform3100_Component ;
      private string WebComp_Webclegajo_Component ;
      private string WebComp_Webeduformal_Component ;
      private string WebComp_Webeduidiomas_Component ;
      private string WebComp_Webedunoformal_Component ;
      private string WebComp_Webeduplancapa_Component ;
      private string WebComp_Webfunmedafil_Component ;
      private string WebComp_Webfunmedant_Component ;
      private string WebComp_Webzaldevan2_Component ;
      private string bodyStyle ;
      private string bttButtoncargo_Class ;
      private string bttButtoncargo_Internalname ;
      private string bttButtoncargo_Jsonclick ;
      private string bttButtondatmedicos_Class ;
      private string bttButtondatmedicos_Internalname ;
      private string bttButtondatmedicos_Jsonclick ;
      private string bttButtondatoagenerales_Class ;
      private string bttButtondatoagenerales_Internalname ;
      private string bttButtondatoagenerales_Jsonclick ;
      private string bttButtondocfamiliares_Class ;
      private string bttButtondocfamiliares_Internalname ;
      private string bttButtondocfamiliares_Jsonclick ;
      private string bttButtoneducacion_Class ;
      private string bttButtoneducacion_Internalname ;
      private string bttButtoneducacion_Jsonclick ;
      private string bttButtonf3100_Class ;
      private string bttButtonf3100_Internalname ;
      private string bttButtonf3100_Jsonclick ;
      private string bttButtonlegajo_Class ;
      private string bttButtonlegajo_Internalname ;
      private string bttButtonlegajo_Jsonclick ;
      private string divSection1_Internalname ;
      private string divSection3_Internalname ;
      private string edtavArchupload_Internalname ;
      private string edtavErrordocumentos_Internalname ;
      private string edtavRetorno_Internalname ;
      private string edtavRetorno_Jsonclick ;
      private string edtavRutafotos_Internalname ;
      private string edtavSelect_Internalname ;
      private string edtavTabactual_Internalname ;
      private string edtavTabactual_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string imgDocumentos_Internalname ;
      private string imgDocumentos_Jsonclick ;
      private string imgImgimprimir_Internalname ;
      private string imgImgimprimir_Link ;
      private string imgImgimprimir_Linktarget ;
      private string imgModatribadic_Internalname ;
      private string imgModatribadic_Jsonclick ;
      private string imgModdatmed_Internalname ;
      private string imgModdatmed_Jsonclick ;
      private string imgModficfun_Internalname ;
      private string imgModficfun_Jsonclick ;
      private string imgSubirfoto_Internalname ;
      private string imgSubirfoto_Jsonclick ;
      private string lblJs_Caption ;
      private string lblJs_Internalname ;
      private string lblJs_Jsonclick ;
      private string lblTbnombre_Caption ;
      private string lblTbnombre_Internalname ;
      private string lblTbnombre_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string sDynURL ;
      /// <summary>
      /// The posted event name, with its prefix removed step by step in EVT1B2. cmpprocess1B2
      /// passes what remains to a component.
      /// </summary>
      private string sEvt ;
      private string sEvtType ;
      private string sImgUrl ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string tblOcultas_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTable7_Internalname ;
      private string tblTable9_Internalname ;
      private string tblTablecargo_Internalname ;
      private string tblTabledatosmedicos_Internalname ;
      private string tblTabledatospersonales_Internalname ;
      private string tblTabledocufami_Internalname ;
      private string tblTableeducacion_Internalname ;
      private string tblTableformulario3100_Internalname ;
      private string tblTablelegajo_Internalname ;
      private string tblTablemain_Internalname ;
      private string tblTblatadic_Internalname ;
      /// <summary>
      /// Arrays declared for the employee id and name columns.
      /// </summary>
      private int[] H001B2_A81FunId ;
      private int[] H001B3_A81FunId ;
      private string[] H001B3_A84FunApeNom ;
      private SdtsdtGlobal AV13SdtGlobal ;
      private IGxSession AV7WebSession ;
      private GXWindow AV30window ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebForm Form ;
      /// <summary>
      /// The WebComp_* fields are the live components of the fifteen places. WB1B0 draws them, and
      /// EVT1B2 may replace them with new instances.
      /// </summary>
      private GXWebComponent WebComp_Webadj ;
      private GXWebComponent WebComp_Webcdocumentos ;
      private GXWebComponent WebComp_Webcfamiliares ;
      private GXWebComponent WebComp_Webcfunatrvalores ;
      private GXWebComponent WebComp_Webcfundatlab ;
      private GXWebComponent WebComp_Webcfundatpers ;
      private GXWebComponent WebComp_Webcfunform3100 ;
      private GXWebComponent WebComp_Webclegajo ;
      private GXWebComponent WebComp_Webeduformal ;
      private GXWebComponent WebComp_Webeduidiomas ;
      private GXWebComponent WebComp_Webedunoformal ;
      private GXWebComponent WebComp_Webeduplancapa ;
      private GXWebComponent WebComp_Webfunmedafil ;
      private GXWebComponent WebComp_Webfunmedant ;
      private GXWebComponent WebComp_Webzaldevan2 ;
      /// <summary>
      /// The three data stores are bound by name in both constructors, from the context that
      /// constructor uses.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IDataStoreProvider pr_default ;
   }

}
