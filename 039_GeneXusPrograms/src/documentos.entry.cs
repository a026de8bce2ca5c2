/*
 * Serves the form for one document of an employee. Every request first goes through INITENV and
 * INITTRN. INITTRN answers the named Ajax calls itself. For a plain request it decrypts the query
 * string, checks it, and reads the mode, FunId, DocId and TDocId from it. webExecute then hands
 * the page to the master page to render. On a POST, standaloneStartupServer reloads the saved and
 * typed values and checks a salted hash of mode and DocId before Process may save. Gx_mode, the
 * key fields and the flags GxWebError and AnyError are shared fields that each step reads and
 * sets, so the start steps must run before UserMain and Draw.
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
   /// The pieces of the document page (documentos.aspx?mode,FunId,DocId,TDocId, encrypted) that its
   /// partial files call and do not hold: the request's start (INITENV, INITTRN), the constructors and
   /// execute, the page's run (webExecute), the form (Draw, DrawControls), the reading of the posted
   /// form (standaloneStartupServer, which runs the Start event first, as the page has one), the
   /// dynamic call of the type list and the fields that no file declares. Written after the other
   /// transaction pages of the program (familiar): the mode and keys come from the encrypted URL,
   /// the posted Z and O values and the hash of mode and DocId from the form.
   /// </summary>
   public partial class documentos
   {
      /// <summary>
      /// Does nothing but return when GxWebError is already set, so it changes no state and may be
      /// called before INITTRN in both the full and the Ajax cycle.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// The first parameter decides how the request is served. The named Ajax entries (dyncall,
      /// the DocId aggregate and the two gxLoad lookups) are answered and returned from inside this
      /// method. Event calls and plain requests go on to the session-cookie, query-string and
      /// parameter steps further down.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The first parameter is kept in two forms. The decrypted one names an Ajax handler; the
         // raw copy in gxfirstwebparm_bkp is put back when the request turns out not to be an Ajax
         // call.
         gxfirstwebparm = GetFirstPar( "Mode");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // Remembers whether JS output was on, because SPA requests switch it off during routing
         // and it is switched back on only if it was on before.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // For a dyncall the next parameter is the method name. dyncall knows only GXDLATDOCID321,
         // so any other name returns here with nothing done and no error.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            // Every Ajax branch validates the call before acting. A failed check sets GxWebError
            // to 1 and returns, so webExecute skips the master page and only cleanup runs.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel2_DOCID") == 0 )
         {
            // The aggregate call takes DocId as a short and FunId as an int from its parameters,
            // and also the mode. It records each with AssignAttri for the client before
            // GX2ASADOCID32103 works on DocId and FunId.
            AV8DocId = (short)(NumberUtil.Val( GetPar( "DocId"), "."));
            AssignAttri("", false, "AV8DocId", StringUtil.LTrimStr( (decimal)(AV8DocId), 4, 0));
            Gx_mode = GetPar( "Mode");
            AssignAttri("", false, "Gx_mode", Gx_mode);
            A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
            AssignAttri("", false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX2ASADOCID32103( AV8DocId, A81FunId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_25") == 0 )
         {
            // The type lookup receives only the TDocId key, parsed as a short and echoed to the
            // client with up to 3 digits.
            A1153TDocId = (short)(NumberUtil.Val( GetPar( "TDocId"), "."));
            AssignAttri("", false, "A1153TDocId", StringUtil.LTrimStr( (decimal)(A1153TDocId), 3, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_25( A1153TDocId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_26") == 0 )
         {
            // The country key is text. Setting n1157PaiDocId to false marks it as present, not
            // null, before gxLoad_26 looks the country up.
            A1157PaiDocId = GetPar( "PaiDocId");
            n1157PaiDocId = false;
            AssignAttri("", false, "A1157PaiDocId", A1157PaiDocId);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_26( A1157PaiDocId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Event calls validate first and then re-read Mode as a plain parameter, continuing
            // through the normal start below. Only gxajaxEvt switches to event mode; the full Ajax
            // variant validates without doing so.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "Mode");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "Mode");
         }
         else
         {
            // A plain request runs the check in its non-Ajax form, and gxfirstwebparm goes back to
            // the raw value saved before decryption.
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
         // The session key is the GX_SESSION_ID cookie decrypted with the server key. It decrypts
         // the query string below and also verifies the posted hash in standaloneStartupServer.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // A missing or blank session cookie answers 403 and sets GxWebError. The method does not
         // return, so the steps that follow see the flag: the query-string check is skipped and
         // webExecute draws nothing.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
         // This runs only for a non-Ajax request that has a query string and no error yet. The
         // string is decrypted with the session key. It is accepted only if its last six
         // characters equal the checksum of the rest and the rest begins with the page name.
         if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
            if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "documentos.aspx")), "documentos.aspx") == 0 ) )
            {
               // The query string is cut down to just the parameters. Example: a decrypted text of
               // 40 characters loses its 6 checksum characters, leaving 34. Right then keeps 34
               // minus 15 (the length of documentos.aspx), that is 19 characters, which become the
               // new query string.
               SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "documentos.aspx")))) ;
            }
            else
            {
               // A wrong checksum or a different page name gives the same 403 as a missing cookie.
               // GxWebError is 1 from here on.
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
         }
         // Outside Ajax the keys are read again from the query string set above, in fixed order:
         // mode first, then FunId, DocId and TDocId.
         if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "Mode");
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               Gx_mode = gxfirstwebparm;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
               AssignAttri("", false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
               // Each key read from the URL is also written to a gxhash_ hidden field as a signed
               // token of its formatted value. The pictures ZZZZZZZZ9, ZZZ9 and ZZ9 match the 9, 4
               // and 3 digit widths used by LTrimStr for the same values.
               GxWebStd.gx_hidden_field( context, "gxhash_FUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
               AV8DocId = (short)(NumberUtil.Val( GetPar( "DocId"), "."));
               AssignAttri("", false, "AV8DocId", StringUtil.LTrimStr( (decimal)(AV8DocId), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vDOCID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8DocId), "ZZZ9"), context));
               AV10TDocId = (short)(NumberUtil.Val( GetPar( "TDocId"), "."));
               AssignAttri("", false, "AV10TDocId", StringUtil.LTrimStr( (decimal)(AV10TDocId), 3, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTDOCID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10TDocId), "ZZ9"), context));
            }
         }
         init_web_controls( ) ;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Documento", 0) ;
         }
         // Resets the redirect location, the user return code and the handled flag on the context
         // before any event can set them.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( ! context.isAjaxRequest( ) )
         {
            // Only a full page load puts the focus on the type list; Ajax requests keep the focus
            // the client already has.
            GX_FocusControl = dynTDocId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("Humano");
         // When local storage is not supported, the current URL is pushed onto the context
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Standalone entry. It builds its own context, loads every data store into it, takes the
      /// three stores the page uses and marks itself as main.
      /// </summary>
      public documentos( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default") ;
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Entry from another program. It shares that caller's context and the stores already loaded
      /// there, so it loads nothing and is not main.
      /// </summary>
      public documentos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default") ;
      }

      /// <summary>Parameters: mode, employee, document (ignored in INS, where calcdocid numbers it) and a type to preset in INS (0 for none).</summary>
      public void execute( string aP0_Gx_mode ,
                           int aP1_FunId ,
                           short aP2_DocId ,
                           short aP3_TDocId )
      {
         // The arguments are stored in the shared fields first. On a non-Ajax request INITTRN then
         // reads mode, FunId, DocId and TDocId again from the URL parameters.
         this.Gx_mode = aP0_Gx_mode;
         this.A81FunId = aP1_FunId;
         this.AV8DocId = aP2_DocId;
         this.AV10TDocId = aP3_TDocId;
         executePrivate();
      }

      void executePrivate( )
      {
         // Marks the run as an instance run and then goes through the whole web cycle.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // webExecute calls this, then initialize, only while initialized is 0. Both controls must
         // exist before INITTRN and Draw use them.
         dynTDocId = new GXCombobox();
         chkDocControl = new GXCheckbox();
      }

      /// <summary>
      /// The order matters. INITENV and INITTRN set the mode, the keys and GxWebError. Only with no
      /// error and outside an Ajax call does the master page take this page as its data area and
      /// run it.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an Ajax request the answer is the JSON response. If a redirect is pending
            // instead, output is disabled, the headers are written, and the redirect and any
            // queued Ajax commands are sent.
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
         // cleanup runs on every path, after an error as well as after rendering.
         cleanup();
      }

      /// <summary>
      /// Keeps A1153TDocId on a value the type list holds, then sends the list back on Ajax.
      /// Example: TDocId 7 becomes the text "7" (Str with 3 digits, trimmed). getValidValue checks
      /// it against the list, and Val parses the result back into the field. An empty list leaves
      /// the value as it is.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( dynTDocId.ItemCount > 0 )
         {
            A1153TDocId = (short)(NumberUtil.Val( dynTDocId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1153TDocId), 3, 0))), "."));
            AssignAttri("", false, "A1153TDocId", StringUtil.LTrimStr( (decimal)(A1153TDocId), 3, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynTDocId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1153TDocId), 3, 0));
            AssignProp("", false, dynTDocId_Internalname, "Values", dynTDocId.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Output is switched off for Ajax requests, and nothing is drawn when a redirect is pending.
      /// Buttons and field states are set for the mode before DrawControls writes the fields.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Draw web controls. */
            DrawControls( ) ;
            // Runs after DrawControls, so any change it makes to A1153TDocId reaches the client
            // through AssignAttri and AssignProp rather than through the HTML already written.
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// The form: the type (its list), the country typed by name, the number, the category, the
      /// expiry date and its control box (shown only for a type whose TDocVto is "S"), the buttons,
      /// the messages, and the hidden table (OCULTAS) with vEXISTEDOC and vOK, which the type's
      /// change event (TDOCID.ISVALID) and the After Trn event fill. The country's help image
      /// ('HELPPAIS', E1132103) and BUTTON1 are in no part: not drawn.
      /// </summary>
      protected void DrawControls( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdocid_Internalname, "Tipo de documento", "", "", lblTextblockdocid_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_Documentos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         // Each TempTags sets the control's focus handler with its own number, the same number its
         // onblur passes (12 for the type list, 17, 23, 28, 33 and 34 for the fields below).
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
         /* ComboBox */
         GxWebStd.gx_combobox_ctrl1( context, dynTDocId, dynTDocId_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1153TDocId), 3, 0)), 1, dynTDocId_Jsonclick, 7, "'"+""+"'"+",false,"+"'"+"ETDOCID.ISVALID."+"'", "int", "", 1, dynTDocId.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,12);\"", "", true, 1, "HLP_Documentos.htm");
         // The list's value is set after it is drawn and sent as its Values property, so the
         // client list shows the current A1153TDocId.
         dynTDocId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1153TDocId), 3, 0));
         AssignProp("", false, dynTDocId_Internalname, "Values", dynTDocId.ToJavascriptSource(), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockpaiid_Internalname, "País", "", "", lblTextblockpaiid_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_Documentos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
         /* Single line edit: the country's name (suggest); its key goes in GXHCPAIDOCID */
         GxWebStd.gx_single_line_edit( context, edtPaiDocId_Internalname, StringUtil.RTrim( A1158PaiDocNom), StringUtil.RTrim( context.localUtil.Format( A1158PaiDocNom, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,17);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtPaiDocId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtPaiDocId_Enabled, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Documentos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdocnro_Internalname, "Número", "", "", lblTextblockdocnro_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_Documentos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
         // The number is a 15-character text field shown right-trimmed.
         GxWebStd.gx_single_line_edit( context, edtDocNro_Internalname, StringUtil.RTrim( A1148DocNro), StringUtil.RTrim( context.localUtil.Format( A1148DocNro, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,23);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtDocNro_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDocNro_Enabled, 0, "text", "", 15, "chr", 1, "row", 15, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Documentos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdoccat_Internalname, "Categoría", "", "", lblTextblockdoccat_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_Documentos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'',false,'',0)\"";
         // The category is shown with picture @!, in upper case, matching the Upper applied when
         // the posted form is read.
         GxWebStd.gx_single_line_edit( context, edtDocCat_Internalname, StringUtil.RTrim( A1149DocCat), StringUtil.RTrim( context.localUtil.Format( A1149DocCat, "@!")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,28);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtDocCat_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDocCat_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Documentos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         // The label, the date and the check box each take visibility from their own field
         // (lblTextblockdocvto_Visible, edtDocVto_Visible, chkDocControl.Visible), so all three
         // must be set together.
         GxWebStd.gx_label_ctrl( context, lblTextblockdocvto_Internalname, "Fecha de vencimiento", "", "", lblTextblockdocvto_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", lblTextblockdocvto_Visible, 1, 0, (short)(0), "HLP_Documentos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'',false,'',0)\"";
         // The date uses picture 99/99/99. On change the browser checks it as an 8-character
         // day-month-year date, and the server checks it again when the form is read back.
         GxWebStd.gx_single_line_edit( context, edtDocVto_Internalname, context.localUtil.Format(A1150DocVto, "99/99/99"), context.localUtil.Format( A1150DocVto, "99/99/99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,33);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtDocVto_Jsonclick, 0, "Attribute", "", "", "", "", edtDocVto_Visible, edtDocVto_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_Documentos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'',0)\"";
         ClassString = "Attribute";
         StyleString = "";
         /* Check box */
         GxWebStd.gx_checkbox_ctrl( context, chkDocControl_Internalname, StringUtil.RTrim( A1378DocControl), "", "", chkDocControl.Visible, chkDocControl.Enabled, "S", chkDocControl.Caption, StyleString, ClassString, "", "", TempTags);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
         ClassString = "SpecialButtons";
         StyleString = "";
         // Confirm fires ENTER, and both its visibility and its enabled state come from fields.
         // Cancel fires CANCEL and is always enabled, because its enabled argument is fixed at 1.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, bttBtn_enter_Enabled, "standard", "'',false,'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_Documentos.htm");
         context.WriteHtmlText( "&nbsp;") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'',false,'',0)\"";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_Documentos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         ClassString = "ErrorViewer";
         StyleString = "";
         // Messages queued in GX_msglist, such as GXM_faildate or GXM_noinsert, are shown here.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr class='Table'>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         sStyleString = "";
         // When tblOcultas_Visible is 0 the table gets display:none. vEXISTEDOC and vOK then stay
         // in the form and are still posted back, but cannot be seen.
         if ( tblOcultas_Visible == 0 )
         {
            sStyleString = sStyleString + "display:none;";
         }
         GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // Both hidden variables are one-character text fields, read back in
         // standaloneStartupServer like the visible ones.
         GxWebStd.gx_single_line_edit( context, edtavExistedoc_Internalname, StringUtil.RTrim( AV13ExisteDoc), StringUtil.RTrim( context.localUtil.Format( AV13ExisteDoc, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavExistedoc_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavExistedoc_Enabled, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Documentos.htm");
         GxWebStd.gx_single_line_edit( context, edtavOk_Internalname, StringUtil.RTrim( AV20Ok), StringUtil.RTrim( context.localUtil.Format( AV20Ok, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavOk_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavOk_Enabled, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Documentos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }

      protected void UserMain( )
      {
         // Does only the standalone startup. The full Ajax cycle calls it between the start steps
         // and Draw.
         standaloneStartup( ) ;
      }

      protected void UserMainFullajax( )
      {
         // A full Ajax request repeats the whole cycle in one call: start, read and process, draw,
         // and close the form with its hidden fields.
         INITENV( ) ;
         INITTRN( ) ;
         UserMain( ) ;
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      protected void standaloneStartup( )
      {
         // First the posted or requested data is read, then buttons and field states are set for
         // the mode, and only then does Process handle the action.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Runs the Start event, then on POST reads the saved values, the form's fields (a date that
      /// is not one gets GXM_faildate and stops the save) and checks the hash of mode and DocId; on
      /// GET takes the key from the parameters and reads the row (DLT confirms it at once).
      /// </summary>
      protected void standaloneStartupServer( )
      {
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E12322 ();
         // wbGlbDoneStart is 0 while the Start event runs and 1 after it;
         // assign_properties_default follows the event.
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // Nothing is read when Start or the default properties already raised an error.
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z81FunId = (int)(context.localUtil.CToN( cgiGet( "Z81FunId"), ",", "."));
               // Z values are the row as it stood when the form was drawn. Numbers are parsed with
               // a comma as thousands and a dot as decimal separator, and dates with format 0.
               Z1147DocId = (short)(context.localUtil.CToN( cgiGet( "Z1147DocId"), ",", "."));
               Z1378DocControl = cgiGet( "Z1378DocControl");
               Z1148DocNro = cgiGet( "Z1148DocNro");
               Z1149DocCat = cgiGet( "Z1149DocCat");
               Z1150DocVto = context.localUtil.CToD( cgiGet( "Z1150DocVto"), 0);
               Z1153TDocId = (short)(context.localUtil.CToN( cgiGet( "Z1153TDocId"), ",", "."));
               Z1157PaiDocId = cgiGet( "Z1157PaiDocId");
               // O values are the previous field values sent back with the form.
               O1378DocControl = cgiGet( "O1378DocControl");
               O1150DocVto = context.localUtil.CToD( cgiGet( "O1150DocVto"), 0);
               O1149DocCat = cgiGet( "O1149DocCat");
               O1148DocNro = cgiGet( "O1148DocNro");
               O1157PaiDocId = cgiGet( "O1157PaiDocId");
               O1153TDocId = (short)(context.localUtil.CToN( cgiGet( "O1153TDocId"), ",", "."));
               // IsConfirmed and IsModified come back as numbers posted by the form itself.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               AV9Texto = cgiGet( "vTEXTO");
               AV8DocId = (short)(context.localUtil.CToN( cgiGet( "vDOCID"), ",", "."));
               A81FunId = (int)(context.localUtil.CToN( cgiGet( "FUNID"), ",", "."));
               A1147DocId = (short)(context.localUtil.CToN( cgiGet( "DOCID"), ",", "."));
               AV10TDocId = (short)(context.localUtil.CToN( cgiGet( "vTDOCID"), ",", "."));
               A1156TDocVto = cgiGet( "TDOCVTO");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               AV19ATDocId = (short)(context.localUtil.CToN( cgiGet( "vATDOCID"), ",", "."));
               // The country key comes from the hidden GXHCPAIDOCID, because the visible field
               // holds the name. A blank or all-space key marks the country as null (n1157PaiDocId
               // true).
               A1157PaiDocId = cgiGet( "GXHCPAIDOCID");
               n1157PaiDocId = (String.IsNullOrEmpty(StringUtil.RTrim( A1157PaiDocId)) ? true : false);
               AV18APaiDocID = cgiGet( "vAPAIDOCID");
               AV16ADocNro = cgiGet( "vADOCNRO");
               AV14ADocCat = cgiGet( "vADOCCAT");
               AV17ADocVto = context.localUtil.CToD( cgiGet( "vADOCVTO"), 0);
               AV15ADocControla = cgiGet( "vADOCCONTROLA");
               A1154TDocDes = cgiGet( "TDOCDES");
               A1155TDocObl = (short)(context.localUtil.CToN( cgiGet( "TDOCOBL"), ",", "."));
               A1158PaiDocNom = cgiGet( "PAIDOCNOM");
               /* Read variables values. */
               dynTDocId.CurrentValue = cgiGet( dynTDocId_Internalname);
               // The type list's posted text is kept as its current value and parsed into
               // A1153TDocId; text that is not numeric yields what Val returns.
               A1153TDocId = (short)(NumberUtil.Val( cgiGet( dynTDocId_Internalname), "."));
               AssignAttri("", false, "A1153TDocId", StringUtil.LTrimStr( (decimal)(A1153TDocId), 3, 0));
               // The typed country name is kept apart in h1157PaiDocId and does not replace the
               // key read above.
               h1157PaiDocId = cgiGet( edtPaiDocId_Internalname);
               A1148DocNro = cgiGet( edtDocNro_Internalname);
               AssignAttri("", false, "A1148DocNro", A1148DocNro);
               // The category is upper-cased as it is read and always marked not null, even when
               // empty.
               A1149DocCat = StringUtil.Upper( cgiGet( edtDocCat_Internalname));
               n1149DocCat = false;
               AssignAttri("", false, "A1149DocCat", A1149DocCat);
               // VCDate returns 0 when the text is not a valid date in format 2. The field is then
               // set to DateTime.MinValue, still marked not null, and the focus goes to the date.
               if ( context.localUtil.VCDate( cgiGet( edtDocVto_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de vencimiento"}), 1, "DOCVTO");
                  AnyError = 1;
                  GX_FocusControl = edtDocVto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1150DocVto = DateTime.MinValue;
                  n1150DocVto = false;
                  AssignAttri("", false, "A1150DocVto", context.localUtil.Format(A1150DocVto, "99/99/99"));
               }
               else
               {
                  A1150DocVto = context.localUtil.CToD( cgiGet( edtDocVto_Internalname), 2);
                  n1150DocVto = false;
                  AssignAttri("", false, "A1150DocVto", context.localUtil.Format(A1150DocVto, "99/99/99"));
               }
               // The box posts S when checked. Anything else, including no value at all, is stored
               // as N, so the field only ever holds S or N.
               A1378DocControl = ((StringUtil.StrCmp(cgiGet( chkDocControl_Internalname), "S")==0) ? "S" : "N");
               AssignAttri("", false, "A1378DocControl", A1378DocControl);
               AV13ExisteDoc = cgiGet( edtavExistedoc_Internalname);
               AssignAttri("", false, "AV13ExisteDoc", AV13ExisteDoc);
               AV20Ok = cgiGet( edtavOk_Internalname);
               AssignAttri("", false, "AV20Ok", AV20Ok);
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hsh"+"Documentos");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("DocId", context.localUtil.Format( (decimal)(A1147DocId), "ZZZ9"));
               hsh = cgiGet( "hsh");
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("documentos:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               standaloneNotModal( ) ;
            }
            else
            {
               // On GET there is no posted row. In display mode the key AV8DocId is copied into
               // A1147DocId under a temporary UPD mode, and the original mode is restored right
               // after.
               standaloneNotModal( ) ;
               if ( IsDsp( ) )
               {
                  sMode103 = Gx_mode;
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A1147DocId = AV8DocId;
                  AssignAttri("", false, "A1147DocId", StringUtil.LTrimStr( (decimal)(A1147DocId), 4, 0));
                  Gx_mode = sMode103;
                  AssignAttri("", false, "Gx_mode", Gx_mode);
               }
               standaloneModal( ) ;
               // Every mode except insert reads the row by key. A missing row queues GXM_noinsert
               // and sets AnyError to 1.
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  if ( RcdFound103 == 1 )
                  {
                     // A delete confirms the row at once. If that raises no error, the focus moves
                     // to Confirm so the user only has to press it.
                     if ( IsDlt( ) )
                     {
                        /* Confirm record */
                        CONFIRM_320( ) ;
                        if ( AnyError == 0 )
                        {
                           GX_FocusControl = bttBtn_enter_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// GXDLATDOCID321 is the only method dispatched; any other name is ignored without an error.
      /// </summary>
      protected void dyncall( string MethodName )
      {
         if ( StringUtil.StrCmp(MethodName, "GXDLATDOCID321") == 0 )
         {
            GXDLATDOCID321( ) ;
         }
      }

      /// <summary>
      /// Nonzero GxWebError stops rendering in webExecute. Every failed check in INITTRN and
      /// standaloneStartupServer sets it to 1.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// While 0, webExecute creates the controls and calls initialize before the start steps.
      /// </summary>
      private short initialized ;
      private short IsModified ;
      private short gxajaxcallmode ;
      private short gxhchits ;
      private int edtPaiDocId_Enabled ;
      private int edtDocNro_Enabled ;
      private int edtDocCat_Enabled ;
      private int edtDocVto_Enabled ;
      private int bttBtn_cancel_Visible ;
      private int bttButton1_Visible ;
      private int imgHelppais_Visible ;
      private int idxLst ;
      private int gxdynajaxindex ;
      private int Gxui_message1_Duration ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool Gx_longc ;
      private bool gxdyncontrolsrefreshing ;
      private bool Gxui_message1_Enabled ;
      private string sPrefix ;
      private string wcpOGx_mode ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      /// <summary>
      /// The first parameter before decryption, put back in gxfirstwebparm for plain requests.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// The decrypted query string, including its page name and the six checksum characters at the
      /// end.
      /// </summary>
      private string GXDecQS ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string sStyleString ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      /// <summary>
      /// The hash posted with the form, compared with forbiddenHiddens under the session key.
      /// </summary>
      private string hsh ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string i1378DocControl ;
      private string gxwrpcisep ;
      private string l1158PaiDocNom ;
      private string AV9Texto ;
      private string ZV18APaiDocID ;
      private string Zh1157PaiDocId ;
      private string ZV16ADocNro ;
      private string ZV14ADocCat ;
      private DateTime ZV17ADocVto ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string lblTextblockdocid_Internalname ;
      private string lblTextblockdocid_Jsonclick ;
      private string dynTDocId_Jsonclick ;
      private string lblTextblockpaiid_Internalname ;
      private string lblTextblockpaiid_Jsonclick ;
      private string edtPaiDocId_Jsonclick ;
      private string imgHelppais_Internalname ;
      private string imgHelppais_Jsonclick ;
      private string lblTextblockdocnro_Internalname ;
      private string lblTextblockdocnro_Jsonclick ;
      private string edtDocNro_Internalname ;
      private string edtDocNro_Jsonclick ;
      private string lblTextblockdoccat_Internalname ;
      private string lblTextblockdoccat_Jsonclick ;
      private string edtDocCat_Internalname ;
      private string edtDocCat_Jsonclick ;
      private string lblTextblockdocvto_Jsonclick ;
      private string edtDocVto_Jsonclick ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string Gxui_message1_Internalname ;
      private string Gxui_message1_Objectcall ;
      private string Gxui_message1_Type ;
      private string Gxui_message1_Position ;
      private string Gxui_message1_Title ;
      private string Gxui_message1_Class ;
      private string Gxui_message1_Show ;
      private string Gxui_message1_Message ;
      private string Gxui_message1_Icon ;
      private string Gxui_message1_Cls ;
      private string edtavExistedoc_Jsonclick ;
      private string edtavOk_Jsonclick ;
      private GXWebForm Form ;
      private GXCombobox dynTDocId ;
      private GXUserControl ucGxui_message1 ;
      /// <summary>
      /// The salt, mode and DocId whose hash must match hsh. It is built anew on every POST.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      /// <summary>
      /// The three data stores are taken from the context by name in both constructors.
      /// </summary>
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      /// <summary>
      /// Column buffers. Each bool array carries the null flag for the column with the same number,
      /// as n1157PaiDocId does for the country key.
      /// </summary>
      private int[] T00324_A81FunId ;
      private short[] T00327_A1147DocId ;
      private int[] T00327_A81FunId ;
      private string[] T00328_A1158PaiDocNom ;
      private string[] T00329_A1158PaiDocNom ;
      private int[] T003212_A81FunId ;
      private short[] T003212_A1147DocId ;
      private string[] T003215_A1158PaiDocNom ;
      private string[] T003215_A1157PaiDocId ;
      private bool[] T003215_n1157PaiDocId ;
      /// <summary>
      /// T00322 holds the whole document row: key, control flag, number, category, expiry,
      /// employee, type and country, with null flags for category, expiry and country.
      /// </summary>
      private short[] T00322_A1147DocId ;
      private string[] T00322_A1378DocControl ;
      private string[] T00322_A1148DocNro ;
      private string[] T00322_A1149DocCat ;
      private bool[] T00322_n1149DocCat ;
      private DateTime[] T00322_A1150DocVto ;
      private bool[] T00322_n1150DocVto ;
      private int[] T00322_A81FunId ;
      private short[] T00322_A1153TDocId ;
      private string[] T00322_A1157PaiDocId ;
      private bool[] T00322_n1157PaiDocId ;
      /// <summary>
      /// T003219 holds the type's description, obligation number and expiry flag, the same values
      /// read back as TDOCDES, TDOCOBL and TDOCVTO on a POST.
      /// </summary>
      private string[] T003219_A1154TDocDes ;
      private short[] T003219_A1155TDocObl ;
      private string[] T003219_A1156TDocVto ;
      private string[] T003220_A1158PaiDocNom ;
      private int[] T003221_A81FunId ;
      private short[] T003221_A1147DocId ;
      private short[] T003222_A1153TDocId ;
      private string[] T003222_A1154TDocDes ;
      private string[] T003223_A1158PaiDocNom ;
      private string[] T003224_A1158PaiDocNom ;
      private string[] T003224_A1157PaiDocId ;
      private bool[] T003224_n1157PaiDocId ;
      private short[] T003225_A1153TDocId ;
      private string[] T003225_A1154TDocDes ;
      private string[] T003226_A1158PaiDocNom ;
      private string[] T003226_A1157PaiDocId ;
      private bool[] T003226_n1157PaiDocId ;
   }
}
