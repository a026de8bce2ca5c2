/*
 * Shows a position's description page: the constructors pick the data stores, and webExecute runs
 * the master page with this page as its data area. On each request PA652 reads the five URL
 * parameters once and fills the area list. START652 then resets the per-request flags. EVT652 runs
 * the event named in the POST, and WE652 refreshes and may redirect. S112 loads the validity dates
 * and chooses the one shown, while E24652 opens a confirm window whose answer comes back in
 * AV45Respuesta. WB650 writes the form once per request, and each section's hidden prefix field
 * lets a later post rebuild the same component.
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
   /// The pieces of the page of a position's description that its other files call and that no
   /// part holds: its fields, constructors and entry point (desccargos.aspx?CarId,pDCArId,
   /// pDCDepId,pCoCaFecVig,MuestraBotones, as desccargo opens it, or from the menu with none), the
   /// start, the event dispatch, the validity dates of the position (S112), the deletion of a
   /// validity date after a confirmation, and the form. The form is plain HTML: each image button
   /// posts its event in _EventName; the sections are the page's web components, each drawn in
   /// its place (a component that the program lacks draws nothing).
   /// </summary>
   public partial class desccargos
   {
      /// <summary>
      /// Standalone entry point: it creates its own context and marks IsMain true, unlike the
      /// constructor below.
      /// </summary>
      public desccargos( )
      {
         context = new GxContext(  );
         // Loads the stores into the new context before the three lookups by name. The constructor
         // that takes a context skips this step and uses the stores that context already holds.
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // Only the standalone constructor sets a default theme; a hosted page keeps the theme of
         // the context it is given.
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when a caller supplies its context. IsMain is false and no stores are loaded here.
      /// </summary>
      public desccargos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// createObjects and initialize run only once per instance, guarded by initialized.
      /// initialize_properties runs on every call. The master page then gets this page as its data
      /// area before ValidateSpaRequest and its own webExecute, and cleanup runs last.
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
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         ValidateSpaRequest();
         MasterPageObj.webExecute();
         cleanup();
      }

      /// <summary>
      /// The three combo boxes must exist before init_web_controls names and fills them, and before
      /// WB650 draws them.
      /// </summary>
      protected override void createObjects( )
      {
         dynavDcarid = new GXCombobox();
         dynavDcdepid = new GXCombobox();
         cmbavCocafecvig = new GXCombobox();
      }

      /// <summary>
      /// PA652 always runs, so the parameters and the area list are ready even for Ajax calls.
      /// START652 runs only for a normal, non-Ajax request with no web error. The result is 1 in
      /// Ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA652( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ! ( ( gxajaxcallmode != 0 ) || ( GxWebError != 0 ) ) )
         {
            START652( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void DispatchEvents( )
      {
         EVT652( ) ;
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
      /// Rebuilds the page's own URL from the current values, in the order PA652 reads them: CarId,
      /// pDCArId, pDCDepId, pCoCaFecVig, MuestraBotones. For example, position 12, area 3,
      /// department 5 and buttons 1 give "desccargos.aspx12,3,5,&lt;date&gt;,1". A checksum of that
      /// text is appended, and the whole string is encrypted with the session key.
      /// </summary>
      public override String GetSelfLink( )
      {
         // The key comes from the GX_SESSION_ID cookie, decrypted with the server key; PA652
         // issues that cookie when it is missing.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "desccargos.aspx"+UrlEncode(StringUtil.LTrimStr(A95CarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV62pDCArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV63pDCDepId,4,0)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV69pCoCaFecVig)) + "," + UrlEncode(StringUtil.LTrimStr(AV47MuestraBotones,1,0));
         return formatLink("desccargos.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "DescCargos" ;
      }

      public override String GetPgmdesc( )
      {
         return "Descripción de cargo" ;
      }

      /// <summary>
      /// Reads the page's parameters from the URL (the form's own action gives them again on each
      /// post): the position, the area and department of its description, the validity date to
      /// show and whether the buttons show.
      /// </summary>
      protected void PA652( )
      {
         // nDonePA makes the parameter read and the filling of the controls happen only once per
         // instance, even if several entry methods call PA652.
         if ( nDonePA == 0 )
         {
            // On a browser's first visit there is no session cookie, so one is issued holding the
            // encryption key encrypted with the server key. Reading GXKey just below depends on
            // this cookie existing.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetFirstPar( "CarId");
               // A first parameter of "viewer" skips all five reads, and the fields keep their
               // initial values.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  // Each numeric parameter goes through NumberUtil.Val and is cast to short. The
                  // parameters are consumed strictly in URL order, so the order here must match
                  // GetSelfLink.
                  A95CarId = (short)(NumberUtil.Val( gxfirstwebparm, "."));
                  AssignAttri("", false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
                  AV62pDCArId = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "AV62pDCArId", StringUtil.LTrimStr( (decimal)(AV62pDCArId), 4, 0));
                  AV63pDCDepId = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "AV63pDCDepId", StringUtil.LTrimStr( (decimal)(AV63pDCDepId), 4, 0));
                  // The date parameter is parsed with ParseDateParm, the counterpart of the
                  // FormatDateParm used in GetSelfLink, and is shown in the 99/99/99 form.
                  AV69pCoCaFecVig = context.localUtil.ParseDateParm( GetNextPar( ));
                  AssignAttri("", false, "AV69pCoCaFecVig", context.localUtil.Format(AV69pCoCaFecVig, "99/99/99"));
                  AV47MuestraBotones = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "AV47MuestraBotones", StringUtil.Str( (decimal)(AV47MuestraBotones), 1, 0));
               }
            }
            // Runs on every path, including the viewer case, so the area list is always filled
            // before the form is drawn.
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void START652( )
      {
         // Resets the per-request flags. wbLoad false lets WB650 write the form again, and an
         // empty wjLoc means WE652 redirects only if an event sets a target. nUserReturn 0 and
         // wbErr false let EVT652 proceed.
         wbLoad = false;
         context.wjLoc = "";
         context.nUserReturn = 0;
         wbErr = false;
         STRUP650( ) ;
      }

      protected void init_web_controls( )
      {
         // The area list is rebuilt on every call, so removeAllItems comes first to avoid
         // duplicate items.
         dynavDcarid.Name = "vDCARID";
         dynavDcarid.WebTags = "";
         dynavDcarid.removeAllItems();
         /* Using cursor H00652 */
         pr_default.execute(0);
         // The loop reads cursor 0 row by row until its status is 101, which ends the rows. Each
         // row adds the trimmed area id as key and the area description as text.
         while ( (pr_default.getStatus(0) != 101) )
         {
            dynavDcarid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H00652_A1315DCArId[0]), 4, 0)), H00652_A1316DCArDesc[0], 0);
            pr_default.readNext(0);
         }
         // The cursor is closed so that index 0 can be executed again on a later call.
         pr_default.close(0);
         // The department list is only named here; its items are filled through dynload_actions,
         // which depend on the chosen area.
         dynavDcdepid.Name = "vDCDEPID";
         dynavDcdepid.WebTags = "";
         cmbavCocafecvig.Name = "vCOCAFECVIG";
         cmbavCocafecvig.WebTags = "";
      }

      /// <summary>
      /// Called before every page event in EVT652 with the current AV52DCArId, so the department
      /// choices follow the area that S112 last set.
      /// </summary>
      protected void dynload_actions( )
      {
         GXVvDCDEPID_html652( AV52DCArId) ;
      }

      /// <summary>
      /// Runs the server event that the POST names in _EventName: the page's own ("E" + event +
      /// "."), or a component's (its prefix "Wnnnn" + the component's event), which goes to the
      /// component of that place.
      /// </summary>
      protected void EVT652( )
      {
         // Only a POST carries an event; a GET just renders the page.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Nothing is dispatched when a redirect is pending, when nUserReturn is 1 or after an
            // error.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty _EventName means a plain post with no event.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character picks the kind of event. For example,
                  // "E'AGREGARVIGENCIA'." gives type "E" and the rest "'AGREGARVIGENCIA'.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     // Page events must end in "."; it is removed, so the rest becomes
                     // "'AGREGARVIGENCIA'" and is compared with the names below. A page event
                     // without the dot runs no handler.
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // Posted by the date list when its value changes. Every branch marks the
                        // event handled and refreshes the department list before calling its
                        // handler.
                        if ( StringUtil.StrCmp(sEvt, "VCOCAFECVIG.ISVALID") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Cocafecvig_Controlvaluechanged */
                           E12652 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'AGREGARVIGENCIA'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'AgregarVigencia' */
                           E15652 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'MODDESCCARGO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'ModDescCargo' */
                           E16652 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'MODADICIONALES'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'ModAdicionales' */
                           E20652 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'MODIDIOMA'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'ModIdioma' */
                           E17652 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'MODEDUCACION'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'ModEducacion' */
                           E18652 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'AGREGARACTPRINCIPAL'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'AgregarActPrincipal' */
                           E19652 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ELIMINARVIGENCIA'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'EliminarVigencia' */
                           E24652 ();
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
                  {
                     // A component event carries its place in the next four characters. For
                     // example, "W0145xyz" gives nCmpId 145 and passes "xyz" on to that component.
                     sEvtType = StringUtil.Left( sEvt, 4);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
                     // The component named in its posted field (W0051, W0145) is made again,
                     // so that the event reaches the component that the page showed.
                     if ( nCmpId == 51 )
                     {
                        OldWebcdesccargo = cgiGet( "W0051");
                        // The component is made again from the posted program name when the name
                        // is empty or differs from the one this instance holds. This way the event
                        // reaches the same program that the page last drew in that place.
                        if ( ( StringUtil.Len( OldWebcdesccargo) == 0 ) || ( StringUtil.StrCmp(OldWebcdesccargo, WebComp_Webcdesccargo_Component) != 0 ) )
                        {
                           WebComp_Webcdesccargo = getWebComponent(GetType(), "GeneXus.Programs", OldWebcdesccargo, new Object[] {context} );
                           WebComp_Webcdesccargo.ComponentInit();
                           WebComp_Webcdesccargo.Name = "OldWebcdesccargo";
                           WebComp_Webcdesccargo_Component = OldWebcdesccargo;
                        }
                        // The component receives its prefix, an empty second argument and the
                        // event with the prefix removed.
                        WebComp_Webcdesccargo.componentprocess("W0051", "", sEvt);
                        WebComp_Webcdesccargo_Component = OldWebcdesccargo;
                     }
                     else if ( nCmpId == 145 )
                     {
                        OldWebcocargos = cgiGet( "W0145");
                        if ( ( StringUtil.Len( OldWebcocargos) == 0 ) || ( StringUtil.StrCmp(OldWebcocargos, WebComp_Webcocargos_Component) != 0 ) )
                        {
                           WebComp_Webcocargos = getWebComponent(GetType(), "GeneXus.Programs", OldWebcocargos, new Object[] {context} );
                           WebComp_Webcocargos.ComponentInit();
                           WebComp_Webcocargos.Name = "OldWebcocargos";
                           WebComp_Webcocargos_Component = OldWebcocargos;
                        }
                        WebComp_Webcocargos.componentprocess("W0145", "", sEvt);
                        WebComp_Webcocargos_Component = OldWebcocargos;
                     }
                  }
                  // Any non-empty event is marked handled here, even one that matched no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// The validity dates of the position's description for its area and department (the
      /// choices of the date list, counted in CantVigencias), and the date shown: the one that
      /// the caller or a copy just gave (CoCaFecVigN, when it is not the one shown before), else
      /// the one chosen, else the latest.
      /// </summary>
      protected void S112( )
      {
         /* 'CargaVigencias' Routine */
         returnInSub = false;
         // The area and department always come from the URL parameters, not from the lists, so the
         // dates below are those of the description that the caller named.
         AV52DCArId = AV62pDCArId;
         AssignAttri("", false, "AV52DCArId", StringUtil.LTrimStr( (decimal)(AV52DCArId), 4, 0));
         AV55DCDepId = AV63pDCDepId;
         AssignAttri("", false, "AV55DCDepId", StringUtil.LTrimStr( (decimal)(AV55DCDepId), 4, 0));
         // The list and its counter are cleared first, so that a second load in the same request
         // does not add each date twice.
         cmbavCocafecvig.removeAllItems();
         AV46CantVigencias = 0;
         AssignAttri("", false, "AV46CantVigencias", StringUtil.LTrimStr( (decimal)(AV46CantVigencias), 4, 0));
         /* Using cursor H00657 */
         pr_default.execute(5, new Object[] {A95CarId, AV52DCArId, AV55DCDepId});
         // Cursor 5 returns the dates for position A95CarId in that area and department. Each date
         // becomes one list item and adds 1 to AV46CantVigencias.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1261CoCaFecVig = H00657_A1261CoCaFecVig[0];
            // The key uses DToC format 0, the form that CToD reads back below and that
            // CurrentValue must match. The visible text uses format 2.
            cmbavCocafecvig.addItem(context.localUtil.DToC( A1261CoCaFecVig, 0, "/"), context.localUtil.DToC( A1261CoCaFecVig, 2, "/"), 0);
            AV46CantVigencias = (short)(AV46CantVigencias+1);
            pr_default.readNext(5);
         }
         pr_default.close(5);
         // A given date D is applied only once. If D is not empty and differs from CoCaFecVigAnt,
         // it becomes the shown date and CoCaFecVigAnt becomes D. On a later load with the same D,
         // the user's own choice is kept.
         if ( ! (DateTime.MinValue==AV18CoCaFecVigN) && ( DateTimeUtil.ResetTime( AV18CoCaFecVigN) != DateTimeUtil.ResetTime( AV17CoCaFecVigAnt) ) )
         {
            AV16CoCaFecVig = AV18CoCaFecVigN;
            AV17CoCaFecVigAnt = AV18CoCaFecVigN;
            AssignAttri("", false, "AV17CoCaFecVigAnt", context.localUtil.Format(AV17CoCaFecVigAnt, "99/99/99"));
         }
         // If no date is chosen, or the chosen date is not among the keys (getValidValue does not
         // return it unchanged), the last item loaded is taken. With an empty list the date stays
         // as it is.
         if ( ( (DateTime.MinValue==AV16CoCaFecVig) || ( StringUtil.StrCmp(cmbavCocafecvig.getValidValue(context.localUtil.DToC( AV16CoCaFecVig, 0, "/")), context.localUtil.DToC( AV16CoCaFecVig, 0, "/")) != 0 ) ) && ( cmbavCocafecvig.ItemCount > 0 ) )
         {
            AV16CoCaFecVig = context.localUtil.CToD( cmbavCocafecvig.Items[cmbavCocafecvig.ItemCount-1].Key, 0);
         }
         AssignAttri("", false, "AV16CoCaFecVig", context.localUtil.Format(AV16CoCaFecVig, "99/99/99"));
         // The list's selection is set in the same key format as the items, so the list selects
         // the date shown.
         cmbavCocafecvig.CurrentValue = context.localUtil.DToC( AV16CoCaFecVig, 0, "/");
      }

      /// <summary>Asks (confirm popup) whether to delete the validity date shown; the answer comes back in Respuesta.</summary>
      protected void E24652( )
      {
         /* 'EliminarVigencia' Routine */
         returnInSub = false;
         // The question names the shown date in the same format as the list text.
         Gx_msg = "¿Confirma la eliminación de la vigencia " + context.localUtil.DToC( AV16CoCaFecVig, 2, "/") + "?";
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // confirm.aspx receives an empty first value, the question and the current answer, in
         // that order. The query is built and encrypted in the same way as GetSelfLink.
         GXEncryptionTmp = "confirm.aspx"+UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(AV45Respuesta));
         AV48window.Url = formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         // Naming AV45Respuesta as the return parameter is how the popup's answer is written back
         // into the page. Its field sits in the hidden table of WB650, so it travels with the next
         // post.
         AV48window.SetReturnParms(new Object[] {"AV45Respuesta"});
         // Small popup, 200 by 70, enough for the question and its buttons.
         AV48window.Width = 200;
         AV48window.Height = 70;
         context.NewWindow(AV48window);
      }

      /// <summary>
      /// Order matters: START652 clears the flags that EVT652 checks before it dispatches.
      /// </summary>
      protected void WS652( )
      {
         START652( ) ;
         EVT652( ) ;
      }

      protected void WE652( )
      {
         // Skipped when a redirect is already under way; otherwise the page refreshes, and then a
         // target set by an event sends the browser there.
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

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         this.MasterPageObj.master_styles();
         context.CloseHtmlHeader( ) ;
         context.WriteHtmlTextNl( "<body class=\"Form\">") ;
         // The form posts back to GetSelfLink, so every post carries the encrypted parameters
         // again and PA652 can reread them.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         // The three event fields start empty. Clicking an image button fills them, and EVT652
         // reads them on the next post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div class=\"gx-ct-body Form-fx\">") ;
         // Refresh and any redirect happen while the body is being written, inside the page's div.
         WE652( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         send_integrity_lvl_hashes652( ) ;
         // The date parameter goes out in DToC format 0 and MuestraBotones as one digit.
         GxWebStd.gx_hidden_field( context, "vPCOCAFECVIG", context.localUtil.DToC( AV69pCoCaFecVig, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vMUESTRABOTONES", StringUtil.Str( (decimal)(AV47MuestraBotones), 1, 0));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", "notset");
         context.WriteHtmlTextNl( "</form>") ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      protected void send_integrity_footer_hashes( )
      {
      }

      /// <summary>
      /// Draws one image. With an eventName such as "E'ELIMINARVIGENCIA'.", clicking it posts that
      /// event. With an empty eventName no event is attached and only link and linkTarget apply, as
      /// for the print image.
      /// </summary>
      protected void wb_image_652( string name ,
                                   string text ,
                                   int visible ,
                                   string eventName ,
                                   string link ,
                                   string linkTarget )
      {
         GxWebStd.gx_bitmap( context, name, "", link, linkTarget, "", context.GetTheme( ), visible, 1, text, text, 0, 0, 0, "px", 0, "px", 0, 0, 0, "", (StringUtil.Len( eventName) > 0 ? "'',false,'"+eventName+"'" : ""), "", "Image", "", "", "", "", "", "", "", 0, false, false, "", "");
      }

      protected void wb_component_652( string prefix ,
                                       GXWebComponent component )
      {
         /* The component's program, by which a post of its event makes it again (EVT652). */
         GxWebStd.gx_hidden_field( context, prefix, ( component is GXNullWebComponent ? "" : component.GetType().Name));
         // The wrapper id is "gxHTMLWrp" plus the prefix, for example "gxHTMLWrpW0051", so each
         // component's output has its own element.
         context.WriteHtmlText( "<div id=\"gxHTMLWrp"+prefix+"\">") ;
         component.componentdraw();
         context.WriteHtmlText( "</div>") ;
      }

      protected void wb_section_652( string table ,
                                     int visible ,
                                     string caption ,
                                     string image ,
                                     string imageText ,
                                     int imageVisible ,
                                     string eventName ,
                                     string prefix ,
                                     GXWebComponent component )
      {
         // A section with visible 0 is still written, with its component drawn, but hidden by
         // display:none.
         GxWebStd.gx_table_start( context, table, table, "", "Table", 0, "", "", 1, 2, (visible==0 ? "display:none;" : ""), "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "", caption, "", "", "", "", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "");
         // Sections without a change button pass an empty image name, so no image is drawn.
         if ( StringUtil.Len( image) > 0 )
         {
            wb_image_652( image, imageText, imageVisible, eventName, "", "") ;
         }
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         wb_component_652( prefix, component) ;
         context.WriteHtmlText( "</td></tr></table>") ;
      }

      /// <summary>
      /// The page's form: the position, its area and department, the list of validity dates with
      /// the buttons to add (copy), delete and print one, then each section of the description
      /// (its component) with the button that changes it.
      /// </summary>
      protected void WB650( )
      {
         // wbLoad makes the form be written only once per request. START652 resets it and the end
         // of this method sets it.
         if ( ! wbLoad )
         {
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableMain", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockcarid_Internalname, "Cargo", "", "", lblTextblockcarid_Jsonclick, "", "", "TextBlock", 0, "", 1, 1, 0, 0, "");
            // The position id is shown read-only, four characters wide, next to its description
            // A116CarDesc1.
            GxWebStd.gx_single_line_edit( context, edtCarId_Internalname, StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0), StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0), "", "", "", "", "", "", edtCarId_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "");
            GxWebStd.gx_single_line_edit( context, edtCarDesc1_Internalname, StringUtil.RTrim( A116CarDesc1), StringUtil.RTrim( A116CarDesc1), "", "", "", "", "", "", edtCarDesc1_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockcocafecvig2_Internalname, "Área", "", "", lblTextblockcocafecvig2_Jsonclick, "", "", "TextBlock", 0, "", 1, 1, 0, 0, "");
            // The area list's value is AV52DCArId in the same trimmed form as the keys added in
            // init_web_controls, so the matching item is selected.
            GxWebStd.gx_combobox_ctrl1( context, dynavDcarid, dynavDcarid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV52DCArId), 4, 0)), 1, dynavDcarid_Jsonclick, 0, "", "int", "", 1, dynavDcarid.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "");
            GxWebStd.gx_label_ctrl( context, lblTextblockcocafecvig3_Internalname, "Departamento", "", "", lblTextblockcocafecvig3_Jsonclick, "", "", "TextBlock", 0, "", 1, 1, 0, 0, "");
            GxWebStd.gx_combobox_ctrl1( context, dynavDcdepid, dynavDcdepid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV55DCDepId), 4, 0)), 1, dynavDcdepid_Jsonclick, 0, "", "int", "", 1, dynavDcdepid.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockcocafecvig_Internalname, "Vigencia", "", "", lblTextblockcocafecvig_Jsonclick, "", "", "TextBlock", 0, "", 1, 1, 0, 0, "");
            // The date list's value is in DToC format 0, matching the keys from S112.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCocafecvig, cmbavCocafecvig_Internalname, context.localUtil.DToC( AV16CoCaFecVig, 0, "/"), 1, cmbavCocafecvig_Jsonclick, 0, "", "date", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "");
            // Each event name has the "E" prefix and the trailing dot that EVT652 strips before
            // matching.
            wb_image_652( imgImgagregarvig_Internalname, "Agregar vigencia", imgImgagregarvig_Visible, "E'AGREGARVIGENCIA'.", "", "") ;
            wb_image_652( imgImgborrar_Internalname, "Eliminar vigencia", imgImgborrar_Visible, "E'ELIMINARVIGENCIA'.", "", "") ;
            // The print image posts no event; it only follows imgImgimprimir_Link in
            // imgImgimprimir_Linktarget.
            wb_image_652( imgImgimprimir_Internalname, "Imprimir", 1, "", imgImgimprimir_Link, imgImgimprimir_Linktarget) ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The prefixes W0051 to W0156 fix each component's place. EVT652 routes component
            // events only for W0051 and W0145.
            wb_section_652( tblTable10_Internalname, 1, "Descripción", imgModdesccargo_Internalname, "Modificar descripción", imgModdesccargo_Visible, "E'MODDESCCARGO'.", "W0051", WebComp_Webcdesccargo) ;
            wb_section_652( tblTable7_Internalname, 1, "Actividades principales", imgImgagregaractprinc_Internalname, "Agregar actividad principal", imgImgagregaractprinc_Visible, "E'AGREGARACTPRINCIPAL'.", "W0063", WebComp_Webcdcactprinc) ;
            wb_section_652( tblTableeduformal_Internalname, tblTableeduformal_Visible, "Educación formal", imgModeducacion_Internalname, "Modificar educación", imgModeducacion_Visible, "E'MODEDUCACION'.", "W0075", WebComp_Webcdeducacion) ;
            // Non-formal education has no change button here: empty image name and no event.
            wb_section_652( tblTableedunoformal_Internalname, tblTableedunoformal_Visible, "Educación no formal", "", "", 0, "", "W0088", WebComp_Webcdeducacion2) ;
            wb_section_652( tblTableidiomas_Internalname, tblTableidiomas_Visible, "Idiomas", imgModeducacionidioma_Internalname, "Modificar idiomas", imgModeducacionidioma_Visible, "E'MODIDIOMA'.", "W0100", WebComp_Webcdctraicioma) ;
            wb_section_652( tblTable16_Internalname, 1, "Requisitos adicionales", imgModreqadic_Internalname, "Modificar requisitos adicionales", imgModreqadic_Visible, "E'MODADICIONALES'.", "W0115", WebComp_Webcdcreqadicionales) ;
            wb_section_652( tblTable17_Internalname, 1, "Requisitos específicos", "", "", 0, "", "W0130", WebComp_Webcdcreqespecificos) ;
            wb_section_652( tblTablecompetencias_Internalname, tblTablecompetencias_Visible, "Competencias", "", "", 0, "", "W0145", WebComp_Webcocargos) ;
            wb_section_652( tblTable19_Internalname, 1, "Funcionarios en el cargo", "", "", 0, "", "W0156", WebComp_Webfuncargos) ;
            context.WriteHtmlText( "</td></tr></table>") ;
            // The close button sits in its own table, hidden when tblTblbuttons_Visible is 0. Its
            // click runs the client event ECLOSE_client.
            GxWebStd.gx_table_start( context, tblTblbuttons_Internalname, tblTblbuttons_Internalname, "", "Table", 0, "", "", 1, 2, (tblTblbuttons_Visible==0 ? "display:none;" : ""), "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Cerrar", bttButton2_Jsonclick, 7, "Cerrar", "", StyleString, "BtnClose", 1, 1, "standard", "'',false,'ECLOSE_client'", TempTags, "", 2, "");
            context.WriteHtmlText( "</td></tr></table>") ;
            // This table holds CoCaFecVigN, CoCaFecVigAnt, CoCId and Respuesta as fields, so their
            // values come back with each post. It is hidden when tblOcultas_Visible is 0.
            GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, (tblOcultas_Visible==0 ? "display:none;" : ""), "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavCocafecvign_Internalname, context.localUtil.Format(AV18CoCaFecVigN, "99/99/99"), context.localUtil.Format(AV18CoCaFecVigN, "99/99/99"), "", "", "", "", "", "", edtavCocafecvign_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "");
            GxWebStd.gx_single_line_edit( context, edtavCocafecvigant_Internalname, context.localUtil.Format(AV17CoCaFecVigAnt, "99/99/99"), context.localUtil.Format(AV17CoCaFecVigAnt, "99/99/99"), "", "", "", "", "", "", edtavCocafecvigant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "");
            GxWebStd.gx_single_line_edit( context, edtavCocid_Internalname, StringUtil.LTrimStr( (decimal)(AV40CoCId), 8, 0), StringUtil.LTrimStr( (decimal)(AV40CoCId), 8, 0), "", "", "", "", "", "", edtavCocid_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "");
            // The answer field is one character wide.
            GxWebStd.gx_single_line_edit( context, edtavRespuesta_Internalname, StringUtil.RTrim( AV45Respuesta), StringUtil.RTrim( AV45Respuesta), "", "", "", "", "", "", edtavRespuesta_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "");
            context.WriteHtmlText( "</td></tr></table>") ;
            wbLoad = true;
         }
      }

      /// <summary>
      /// Set to 1 once PA652 has read the parameters, so later calls skip the read.
      /// </summary>
      private short nDonePA ;
      private short nGotPars ;
      /// <summary>
      /// Set to 1 after the first createObjects and initialize in webExecute.
      /// </summary>
      private short initialized ;
      private short gxajaxcallmode ;
      private short GxWebError ;
      private short nCmpId ;
      private short gxcookieaux ;
      private short GXt_int1 ;
      /// <summary>
      /// The position, from the first URL parameter; it is used as the first argument of cursor 5.
      /// </summary>
      private short A95CarId ;
      private short AV41ModoLlamada ;
      private short AV42ModoLlamadaEDNFormal ;
      private short AV43ModoLlamadaIdioma ;
      /// <summary>
      /// Number of dates S112 loaded into the date list; it is 0 when the description has none.
      /// </summary>
      private short AV46CantVigencias ;
      /// <summary>
      /// Fifth URL parameter, sent back as a one-digit hidden field.
      /// </summary>
      private short AV47MuestraBotones ;
      /// <summary>
      /// Area used for the dates; S112 copies it from AV62pDCArId, the value from the URL.
      /// </summary>
      private short AV52DCArId ;
      /// <summary>
      /// Department used for the dates; S112 copies it from AV63pDCDepId.
      /// </summary>
      private short AV55DCDepId ;
      private short AV62pDCArId ;
      private short AV63pDCDepId ;
      private int AV40CoCId ;
      private int gxdynajaxindex ;
      private int imgImgagregarvig_Visible ;
      private int imgImgborrar_Visible ;
      private int imgImgagregaractprinc_Visible ;
      private int imgImgagregarespec_Visible ;
      private int imgImgagregarcomp_Visible ;
      private int imgModdesccargo_Visible ;
      private int imgModeducacion_Visible ;
      private int imgModeducacionnf_Visible ;
      private int imgModeducacionidioma_Visible ;
      private int imgModreqadic_Visible ;
      private int tblOcultas_Visible ;
      private int tblTablecompetencias_Visible ;
      private int tblTablecompetencias2_Visible ;
      private int tblTblbuttons_Visible ;
      private int tblTableeduformal_Visible ;
      private int tblTableedunoformal_Visible ;
      private int tblTableidiomas_Visible ;
      private bool entryPointCalled ;
      private bool wbLoad ;
      private bool wbErr ;
      private bool returnInSub ;
      private bool n116CarDesc1 ;
      private bool gxdyncontrolsrefreshing ;
      private bool bDynCreated_Webcdesccargo ;
      private bool bDynCreated_Webcdcactprinc ;
      private bool bDynCreated_Webcdeducacion ;
      private bool bDynCreated_Webcdeducacion2 ;
      private bool bDynCreated_Webcdctraicioma ;
      private bool bDynCreated_Webcdcreqadicionales ;
      private bool bDynCreated_Webcdcreqespecificos ;
      private bool bDynCreated_Webcocargos ;
      private bool bDynCreated_Webfuncargos ;
      private string sPrefix ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXDecQS ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string gxwrpcisep ;
      private string scmdbuf ;
      private string A116CarDesc1 ;
      /// <summary>
      /// Answer that the confirm popup writes back.
      /// </summary>
      private string AV45Respuesta ;
      private string AV49AudDescripcion ;
      private string AV61FlagRefresh ;
      private string Gx_msg ;
      private string sStyleString ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      private string imgImgimprimir_Link ;
      private string imgImgimprimir_Linktarget ;
      /// <summary>
      /// Program name posted in the W0051 field, compared with WebComp_Webcdesccargo_Component to
      /// decide whether to rebuild the component.
      /// </summary>
      private string OldWebcdesccargo ;
      private string WebComp_Webcdesccargo_Component ;
      private string OldWebcdcactprinc ;
      private string WebComp_Webcdcactprinc_Component ;
      private string OldWebcdeducacion ;
      private string WebComp_Webcdeducacion_Component ;
      private string OldWebcdeducacion2 ;
      private string WebComp_Webcdeducacion2_Component ;
      private string OldWebcdctraicioma ;
      private string WebComp_Webcdctraicioma_Component ;
      private string OldWebcdcreqadicionales ;
      private string WebComp_Webcdcreqadicionales_Component ;
      private string OldWebcdcreqespecificos ;
      private string WebComp_Webcdcreqespecificos_Component ;
      private string OldWebcocargos ;
      private string WebComp_Webcocargos_Component ;
      private string OldWebfuncargos ;
      private string WebComp_Webfuncargos_Component ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      private string lblTextblockcarid_Internalname ;
      private string lblTextblockcarid_Jsonclick ;
      private string edtCarId_Internalname ;
      private string edtCarId_Jsonclick ;
      private string edtCarDesc1_Internalname ;
      private string edtCarDesc1_Jsonclick ;
      private string lblTextblockcocafecvig2_Internalname ;
      private string lblTextblockcocafecvig2_Jsonclick ;
      private string dynavDcarid_Internalname ;
      private string dynavDcarid_Jsonclick ;
      private string lblTextblockcocafecvig3_Internalname ;
      private string lblTextblockcocafecvig3_Jsonclick ;
      private string dynavDcdepid_Internalname ;
      private string dynavDcdepid_Jsonclick ;
      private string lblTextblockcocafecvig_Internalname ;
      private string lblTextblockcocafecvig_Jsonclick ;
      private string cmbavCocafecvig_Internalname ;
      private string cmbavCocafecvig_Jsonclick ;
      private string imgImgagregarvig_Internalname ;
      private string imgImgagregarvig_Jsonclick ;
      private string imgImgborrar_Internalname ;
      private string imgImgborrar_Jsonclick ;
      private string imgImgimprimir_Internalname ;
      private string tblTable1_Internalname ;
      private string imgModdesccargo_Internalname ;
      private string imgModdesccargo_Jsonclick ;
      private string tblTable10_Internalname ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string imgImgagregaractprinc_Internalname ;
      private string imgImgagregaractprinc_Jsonclick ;
      private string tblTable7_Internalname ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string imgModeducacion_Internalname ;
      private string imgModeducacion_Jsonclick ;
      private string tblTableeduformal_Internalname ;
      private string lblTextblock22_Internalname ;
      private string lblTextblock22_Jsonclick ;
      private string imgModeducacionnf_Internalname ;
      private string imgModeducacionnf_Jsonclick ;
      private string tblTable20_Internalname ;
      private string tblTableedunoformal_Internalname ;
      private string lblTextblock23_Internalname ;
      private string lblTextblock23_Jsonclick ;
      private string imgModeducacionidioma_Internalname ;
      private string imgModeducacionidioma_Jsonclick ;
      private string tblTableidiomas_Internalname ;
      private string lblTextblock19_Internalname ;
      private string lblTextblock19_Jsonclick ;
      private string imgModreqadic_Internalname ;
      private string imgModreqadic_Jsonclick ;
      private string tblTable16_Internalname ;
      private string tblTable8_Internalname ;
      private string lblTextblock20_Internalname ;
      private string lblTextblock20_Jsonclick ;
      private string imgImgagregarespec_Internalname ;
      private string imgImgagregarespec_Jsonclick ;
      private string tblTable17_Internalname ;
      private string tblTable14_Internalname ;
      private string lblTextblockcomp_Internalname ;
      private string lblTextblockcomp_Jsonclick ;
      private string imgImgagregarcomp_Internalname ;
      private string imgImgagregarcomp_Jsonclick ;
      private string tblTablecompetencias_Internalname ;
      private string tblTablecompetencias2_Internalname ;
      private string lblTextblock21_Internalname ;
      private string lblTextblock21_Jsonclick ;
      private string tblTable19_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable9_Internalname ;
      private string tblTableborde2_Internalname ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string tblTblbuttons_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTablemain_Internalname ;
      private string edtavCocafecvign_Internalname ;
      private string edtavCocafecvign_Jsonclick ;
      private string edtavCocafecvigant_Internalname ;
      private string edtavCocafecvigant_Jsonclick ;
      private string edtavCocid_Internalname ;
      private string edtavCocid_Jsonclick ;
      private string edtavRespuesta_Internalname ;
      private string edtavRespuesta_Jsonclick ;
      private string tblOcultas_Internalname ;
      private DateTime A1261CoCaFecVig ;
      /// <summary>
      /// Date shown and selected in the date list, always in the form of its keys once S112 has
      /// run.
      /// </summary>
      private DateTime AV16CoCaFecVig ;
      /// <summary>
      /// Last given date that S112 applied, so that the same date is not applied twice.
      /// </summary>
      private DateTime AV17CoCaFecVigAnt ;
      /// <summary>
      /// Date given to show next, kept in the hidden table.
      /// </summary>
      private DateTime AV18CoCaFecVigN ;
      /// <summary>
      /// Fourth URL parameter, read in PA652 and written back as vPCOCAFECVIG.
      /// </summary>
      private DateTime AV69pCoCaFecVig ;
      private DateTime wcpOAV69pCoCaFecVig ;
      private GXWebForm Form ;
      private GXCombobox dynavDcarid ;
      private GXCombobox dynavDcdepid ;
      private GXCombobox cmbavCocafecvig ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private GXWebComponent WebComp_Webcdesccargo ;
      private GXWebComponent WebComp_Webcdcactprinc ;
      private GXWebComponent WebComp_Webcdeducacion ;
      private GXWebComponent WebComp_Webcdeducacion2 ;
      private GXWebComponent WebComp_Webcdctraicioma ;
      private GXWebComponent WebComp_Webcdcreqadicionales ;
      private GXWebComponent WebComp_Webcdcreqespecificos ;
      private GXWebComponent WebComp_Webcocargos ;
      private GXWebComponent WebComp_Webfuncargos ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private SdtsdtGlobal AV37SdtGlobal ;
      private IGxSession AV39WebSession ;
      private GXWindow AV48window ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the cursors by index: 0 for the areas and 5 for the validity dates.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers of cursor 0; index 0 holds the current row after each read.
      /// </summary>
      private short[] H00652_A1315DCArId ;
      private string[] H00652_A1316DCArDesc ;
      private short[] H00653_A1317DCDepId ;
      private string[] H00653_A1318DCDepDesc ;
      private short[] H00653_A1315DCArId ;
      private short[] H00654_A1315DCArId ;
      private string[] H00654_A1316DCArDesc ;
      private short[] H00655_A1315DCArId ;
      private short[] H00655_A1317DCDepId ;
      private short[] H00655_A95CarId ;
      private DateTime[] H00655_A1261CoCaFecVig ;
      private string[] H00655_A116CarDesc1 ;
      private bool[] H00655_n116CarDesc1 ;
      private string[] H00656_A116CarDesc1 ;
      private bool[] H00656_n116CarDesc1 ;
      private short[] H00657_A95CarId ;
      private short[] H00657_A1317DCDepId ;
      private short[] H00657_A1315DCArId ;
      /// <summary>
      /// Date column of cursor 5, copied to A1261CoCaFecVig for each row in S112.
      /// </summary>
      private DateTime[] H00657_A1261CoCaFecVig ;
      private short[] H00658_A1315DCArId ;
      private string[] H00658_A1316DCArDesc ;
   }

}
