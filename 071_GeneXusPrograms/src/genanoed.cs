/*
 * Server-side logic for an editing form that captures one education record: level, country, area,
 * institution, career, years, approvals, workload and remarks. Five GXHCV methods take a typed
 * description, look it up through a database cursor, and write a small array back to the browser.
 * The array holds the matching id plus an ambiguity or not-found marker. STRUP570 handles a POST
 * in fixed steps: start formulas, the start event E11572, then every posted field, turning
 * descriptions back into ids and range-checking the numeric inputs. Refresh goes through RF572,
 * which prepares the embedded "funanotaciones" component with AV19TipoEdu. RF572 then normalizes
 * the combo and checkbox values and finally runs E16572 and WB570.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class genanoed : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Maps a level description to its id for the client. It runs cursor 5 with the description
      /// and counts rows, stopping early at the second. It then writes [["id"]], adding
      /// "ambiguousck" when more than one row matched or 101 when none did. Example: a single match
      /// with id 42 gives [["42"]]; no match writes whatever A1180NiId already held, followed by
      /// 101.
      /// </summary>
      protected void GXHCVvNIID572( string A1181NiDesc )
      {
         /* Using cursor H00577 */
         pr_default.execute(5, new Object[] {A1181NiDesc});
         // The counter is reset on every call because gxhchits is a shared field that the other
         // lookups also use.
         gxhchits = 0;
         while ( (pr_default.getStatus(5) != 101) )
         {
            gxhchits = (short)(gxhchits+1);
            // Reading stops at the second row, so gxhchits ends at 2 at most and A1180NiId keeps
            // the first row's id; the count only needs to tell none, one and several apart.
            if ( gxhchits > 1 )
            {
               break;
            }
            A1181NiDesc = H00577_A1181NiDesc[0];
            A1180NiId = H00577_A1180NiId[0];
            // The loop runs only while the cursor status is not 101, so each readNext either loads
            // the next row or ends the loop.
            pr_default.readNext(5);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         // The numeric id is formatted as up to 6 digits with no decimals, left-trimmed and
         // escaped as a JavaScript string constant, so 42 is sent as "42".
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1180NiId), 6, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         // At most one of the two trailing markers can be written, since gxhchits cannot be both
         // above 1 and 0.
         if ( gxhchits > 1 )
         {
            AddString( ",") ;
            AddString( "\"ambiguousck\"") ;
         }
         if ( gxhchits == 0 )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         // Cursor 5 is closed after the response is built, whatever the number of hits.
         pr_default.close(5);
      }

      /// <summary>
      /// Same lookup pattern for a country name on cursor 6. Here the id is a string, so it is only
      /// right-trimmed and escaped instead of number-formatted.
      /// </summary>
      protected void GXHCVvPAIIDEDU572( string A1114PaiNom )
      {
         /* Using cursor H00578 */
         pr_default.execute(6, new Object[] {A1114PaiNom});
         gxhchits = 0;
         while ( (pr_default.getStatus(6) != 101) )
         {
            gxhchits = (short)(gxhchits+1);
            if ( gxhchits > 1 )
            {
               break;
            }
            A1114PaiNom = H00578_A1114PaiNom[0];
            // With no matching row, A1113PaiId keeps its earlier value and that value is what gets
            // written below.
            A1113PaiId = H00578_A1113PaiId[0];
            pr_default.readNext(6);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1113PaiId))+"\"") ;
         AddString( "]") ;
         if ( gxhchits > 1 )
         {
            AddString( ",") ;
            AddString( "\"ambiguousck\"") ;
         }
         if ( gxhchits == 0 )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(6);
      }

      /// <summary>
      /// Same lookup pattern for an area description on cursor 7. The numeric id is formatted with
      /// 6 digits and no decimals, as for the level.
      /// </summary>
      protected void GXHCVvARID572( string A1197ArDesc )
      {
         /* Using cursor H00579 */
         pr_default.execute(7, new Object[] {A1197ArDesc});
         gxhchits = 0;
         while ( (pr_default.getStatus(7) != 101) )
         {
            gxhchits = (short)(gxhchits+1);
            if ( gxhchits > 1 )
            {
               break;
            }
            A1197ArDesc = H00579_A1197ArDesc[0];
            A1196ArId = H00579_A1196ArId[0];
            pr_default.readNext(7);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1196ArId), 6, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         if ( gxhchits > 1 )
         {
            AddString( ",") ;
            AddString( "\"ambiguousck\"") ;
         }
         if ( gxhchits == 0 )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(7);
      }

      /// <summary>
      /// Same lookup pattern for an institution description on cursor 8, returning the
      /// right-trimmed string id.
      /// </summary>
      protected void GXHCVvINSID572( string A1174InsDesc )
      {
         /* Using cursor H005710 */
         pr_default.execute(8, new Object[] {A1174InsDesc});
         gxhchits = 0;
         while ( (pr_default.getStatus(8) != 101) )
         {
            gxhchits = (short)(gxhchits+1);
            if ( gxhchits > 1 )
            {
               break;
            }
            A1174InsDesc = H005710_A1174InsDesc[0];
            A1173InsId = H005710_A1173InsId[0];
            pr_default.readNext(8);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1173InsId))+"\"") ;
         AddString( "]") ;
         if ( gxhchits > 1 )
         {
            AddString( ",") ;
            AddString( "\"ambiguousck\"") ;
         }
         if ( gxhchits == 0 )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(8);
      }

      /// <summary>
      /// Same lookup pattern for a career description on cursor 9, returning the right-trimmed
      /// string id.
      /// </summary>
      protected void GXHCVvCARRID572( string A1172CarrDesc )
      {
         /* Using cursor H005711 */
         pr_default.execute(9, new Object[] {A1172CarrDesc});
         gxhchits = 0;
         while ( (pr_default.getStatus(9) != 101) )
         {
            gxhchits = (short)(gxhchits+1);
            if ( gxhchits > 1 )
            {
               break;
            }
            A1172CarrDesc = H005711_A1172CarrDesc[0];
            A1171CarrId = H005711_A1171CarrId[0];
            pr_default.readNext(9);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1171CarrId))+"\"") ;
         AddString( "]") ;
         if ( gxhchits > 1 )
         {
            AddString( ",") ;
            AddString( "\"ambiguousck\"") ;
         }
         if ( gxhchits == 0 )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(9);
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Acts only on Ajax requests. There it reloads the dynamic actions and reruns
      /// before_start_formulas, which also calls fix_multi_value_controls.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
         // getValidValue is applied only when the combo has items, so an empty combo leaves
         // AV6EdCompl untouched.
         if ( cmbavEdcompl.ItemCount > 0 )
         {
            AV6EdCompl = cmbavEdcompl.getValidValue(AV6EdCompl);
            AssignAttri("", false, "AV6EdCompl", AV6EdCompl);
         }
         if ( context.isAjaxRequest( ) )
         {
            // On Ajax requests, the current value and the full item list are pushed back so the
            // client combo matches the server variable.
            cmbavEdcompl.CurrentValue = StringUtil.RTrim( AV6EdCompl);
            AssignProp("", false, cmbavEdcompl_Internalname, "Values", cmbavEdcompl.ToJavascriptSource(), true);
         }
         if ( cmbavEdultaprtipo.ItemCount > 0 )
         {
            AV15EdUltAprTipo = cmbavEdultaprtipo.getValidValue(AV15EdUltAprTipo);
            AssignAttri("", false, "AV15EdUltAprTipo", AV15EdUltAprTipo);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavEdultaprtipo.CurrentValue = StringUtil.RTrim( AV15EdUltAprTipo);
            AssignProp("", false, cmbavEdultaprtipo_Internalname, "Values", cmbavEdultaprtipo.ToJavascriptSource(), true);
         }
         // Normalizes the checkbox variable to exactly "S" or "N". Trailing blanks are trimmed
         // first, so "S " becomes "S", while "", "s" or anything else becomes "N".
         AV21NiPideAreaCarrera = (StringUtil.StrCmp(StringUtil.RTrim( AV21NiPideAreaCarrera), "S")==0 ? "S" : "N");
         AssignAttri("", false, "AV21NiPideAreaCarrera", AV21NiPideAreaCarrera);
         if ( cmbavNiformal.ItemCount > 0 )
         {
            AV20NiFormal = cmbavNiformal.getValidValue(AV20NiFormal);
            AssignAttri("", false, "AV20NiFormal", AV20NiFormal);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavNiformal.CurrentValue = StringUtil.RTrim( AV20NiFormal);
            AssignProp("", false, cmbavNiformal_Internalname, "Values", cmbavNiformal.ToJavascriptSource(), true);
         }
      }

      public void Refresh( )
      {
         // The hash hooks in this class are empty, so Refresh effectively runs RF572, plus the
         // footer hashes in full Ajax mode.
         send_integrity_hashes( ) ;
         RF572( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
         /* End function Refresh */
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Refresh sequence: reset the error code, reload Ajax actions, prepare and start the
      /// embedded component, normalize the combos, then run E16572 and draw the page through WB570.
      /// The component and event steps are skipped when a redirect or user return is pending.
      /// </summary>
      protected void RF572( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // The component is created and initialized only while its name field is empty. Setting
            // that field to "FunAnotaciones" makes later refreshes reuse the same instance.
            if ( StringUtil.StrCmp(WebComp_Webcfunanotaciones_Component, "") == 0 )
            {
               WebComp_Webcfunanotaciones = getWebComponent(GetType(), "GeneXus.Programs", "funanotaciones", new Object[] {context} );
               WebComp_Webcfunanotaciones.ComponentInit();
               WebComp_Webcfunanotaciones.Name = "FunAnotaciones";
               WebComp_Webcfunanotaciones_Component = "FunAnotaciones";
            }
            WebComp_Webcfunanotaciones.setjustcreated();
            // The component gets prefix W0111 and the current AV19TipoEdu on every refresh, so a
            // changed education type reaches it each time.
            WebComp_Webcfunanotaciones.componentprepare(new Object[] {(string)"W0111",(string)"",(string)AV19TipoEdu});
            WebComp_Webcfunanotaciones.componentbind(new Object[] {(string)""});
            // The component is drawn into the gxHTMLWrpW0111 wrapper here only in full Ajax mode,
            // or in an Ajax call where it was created dynamically.
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Webcfunanotaciones ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0111"+"");
               WebComp_Webcfunanotaciones.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            WebComp_Webcfunanotaciones.componentstart();
         }
         // gxdyncontrolsrefreshing is true only while the combo values are being fixed and is
         // cleared right after.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // Checked again so that E16572 and WB570 are skipped if a redirect or user return is
         // pending by this point.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            E16572 ();
            WB570( ) ;
         }
      }

      protected void send_integrity_lvl_hashes572( )
      {
      }

      protected void before_start_formulas( )
      {
         // Clears the error code before normalizing the combo and checkbox values, so each start
         // or Ajax pass begins from no error.
         context.Gx_err = 0;
         fix_multi_value_controls();
      }

      /// <summary>
      /// Start-up for each request. E11572 runs with wbGlbDoneStart set to 0, which becomes 1
      /// afterwards. Posted values are read only for POST requests; any other method only reloads
      /// the dynamic actions.
      /// </summary>
      protected void STRUP570( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E11572 ();
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone formulas. */
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            /* Read saved values. */
            AV46Texto = cgiGet( "vTEXTO");
            // AV19TipoEdu comes back from the posted hidden field; RF572 later passes it to the
            // embedded component.
            AV19TipoEdu = cgiGet( "vTIPOEDU");
            Gxui_message1_Type = cgiGet( "GXUI_MESSAGE1_Type");
            Gxui_message1_Position = cgiGet( "GXUI_MESSAGE1_Position");
            // The duration is parsed with "," and "." as the separators passed to CToN, then cast
            // to int.
            Gxui_message1_Duration = (int)(context.localUtil.CToN( cgiGet( "GXUI_MESSAGE1_Duration"), ",", "."));
            /* Read variables values. */
            hV5NiId = cgiGet( edtavNiid_Internalname);
            // An empty or all-blank entry sets the level id to 0 without querying. Otherwise the
            // typed text is treated as a description and resolved through cursor 10.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( hV5NiId)) )
            {
               AV5NiId = 0;
               AssignAttri("", false, "AV5NiId", StringUtil.LTrimStr( (decimal)(AV5NiId), 6, 0));
            }
            else
            {
               A1181NiDesc = hV5NiId;
               /* Using cursor H005712 */
               pr_default.execute(10, new Object[] {A1181NiDesc});
               // The id is read from the first row buffer. A second row after readNext makes the
               // description ambiguous; it then adds a "GXM_ambiguousck" message for vNIID and
               // moves focus to that field.
               AV5NiId = H005712_A1180NiId[0];
               if ( (pr_default.getStatus(10) != 101) )
               {
                  pr_default.readNext(10);
                  if ( (pr_default.getStatus(10) != 101) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "vNIID");
                     GX_FocusControl = edtavNiid_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
               }
               // The cursor is closed on both the single-match and no-match paths.
               pr_default.close(10);
            }
            AssignAttri("", false, "hV5NiId", hV5NiId);
            cmbavEdcompl.CurrentValue = cgiGet( cmbavEdcompl_Internalname);
            AV6EdCompl = cgiGet( cmbavEdcompl_Internalname);
            AssignAttri("", false, "AV6EdCompl", AV6EdCompl);
            hV49PaiIdEdu = cgiGet( edtavPaiidedu_Internalname);
            // Same resolution for the country: blank input gives an empty id, otherwise cursor 11
            // is used and a second row reports ambiguity on vPAIIDEDU.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( hV49PaiIdEdu)) )
            {
               AV49PaiIdEdu = "";
               AssignAttri("", false, "AV49PaiIdEdu", AV49PaiIdEdu);
            }
            else
            {
               A1114PaiNom = hV49PaiIdEdu;
               /* Using cursor H005713 */
               pr_default.execute(11, new Object[] {A1114PaiNom});
               AV49PaiIdEdu = H005713_A1113PaiId[0];
               if ( (pr_default.getStatus(11) != 101) )
               {
                  pr_default.readNext(11);
                  if ( (pr_default.getStatus(11) != 101) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre país"}), 1, "vPAIIDEDU");
                     GX_FocusControl = edtavPaiidedu_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
               }
               pr_default.close(11);
            }
            AssignAttri("", false, "hV49PaiIdEdu", hV49PaiIdEdu);
            hV7ArId = cgiGet( edtavArid_Internalname);
            // Same resolution for the area through cursor 12; a blank entry gives 0.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( hV7ArId)) )
            {
               AV7ArId = 0;
               AssignAttri("", false, "AV7ArId", StringUtil.LTrimStr( (decimal)(AV7ArId), 6, 0));
            }
            else
            {
               A1197ArDesc = hV7ArId;
               /* Using cursor H005714 */
               pr_default.execute(12, new Object[] {A1197ArDesc});
               AV7ArId = H005714_A1196ArId[0];
               if ( (pr_default.getStatus(12) != 101) )
               {
                  pr_default.readNext(12);
                  if ( (pr_default.getStatus(12) != 101) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "vARID");
                     GX_FocusControl = edtavArid_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
               }
               pr_default.close(12);
            }
            AssignAttri("", false, "hV7ArId", hV7ArId);
            hV8InsId = cgiGet( edtavInsid_Internalname);
            // Institution resolution through cursor 13. Unlike the earlier lookups, the typed
            // description is also sent back to the client as A1174InsDesc.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( hV8InsId)) )
            {
               AV8InsId = "";
               AssignAttri("", false, "AV8InsId", AV8InsId);
            }
            else
            {
               A1174InsDesc = hV8InsId;
               AssignAttri("", false, "A1174InsDesc", A1174InsDesc);
               /* Using cursor H005715 */
               pr_default.execute(13, new Object[] {A1174InsDesc});
               AV8InsId = H005715_A1173InsId[0];
               if ( (pr_default.getStatus(13) != 101) )
               {
                  pr_default.readNext(13);
                  if ( (pr_default.getStatus(13) != 101) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Descripción"}), 1, "vINSID");
                     GX_FocusControl = edtavInsid_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
               }
               pr_default.close(13);
            }
            AssignAttri("", false, "hV8InsId", hV8InsId);
            AV9EduInsDesc = cgiGet( edtavEduinsdesc_Internalname);
            AssignAttri("", false, "AV9EduInsDesc", AV9EduInsDesc);
            hV10CarrId = cgiGet( edtavCarrid_Internalname);
            // Career resolution through cursor 14; the description is also sent back as
            // A1172CarrDesc.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( hV10CarrId)) )
            {
               AV10CarrId = "";
               AssignAttri("", false, "AV10CarrId", AV10CarrId);
            }
            else
            {
               A1172CarrDesc = hV10CarrId;
               AssignAttri("", false, "A1172CarrDesc", A1172CarrDesc);
               /* Using cursor H005716 */
               pr_default.execute(14, new Object[] {A1172CarrDesc});
               AV10CarrId = H005716_A1171CarrId[0];
               if ( (pr_default.getStatus(14) != 101) )
               {
                  pr_default.readNext(14);
                  if ( (pr_default.getStatus(14) != 101) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "vCARRID");
                     GX_FocusControl = edtavCarrid_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
               }
               pr_default.close(14);
            }
            AssignAttri("", false, "hV10CarrId", hV10CarrId);
            AV11EduCarrDesc = cgiGet( edtavEducarrdesc_Internalname);
            AssignAttri("", false, "AV11EduCarrDesc", AV11EduCarrDesc);
            // The start year must parse to a number from 0 to 9999. Otherwise it adds "GXM_badnum"
            // for vEDINICIO, moves focus there, sets wbErr and stores 0. Example: "12000" is
            // rejected and stored as 0; "2015" is kept.
            if ( ( context.localUtil.CToN( cgiGet( edtavEdinicio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEdinicio_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEDINICIO");
               GX_FocusControl = edtavEdinicio_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV12EdInicio = 0;
               AssignAttri("", false, "AV12EdInicio", StringUtil.LTrimStr( (decimal)(AV12EdInicio), 4, 0));
            }
            else
            {
               // Within range, the parsed decimal is cast to short. The cast truncates any
               // fraction, so "2015.7" is stored as 2015.
               AV12EdInicio = (short)(context.localUtil.CToN( cgiGet( edtavEdinicio_Internalname), ",", "."));
               AssignAttri("", false, "AV12EdInicio", StringUtil.LTrimStr( (decimal)(AV12EdInicio), 4, 0));
            }
            // Same 0 to 9999 check for the end year, reporting on vEDFINALIZACION.
            if ( ( context.localUtil.CToN( cgiGet( edtavEdfinalizacion_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEdfinalizacion_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEDFINALIZACION");
               GX_FocusControl = edtavEdfinalizacion_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV13EdFinalizacion = 0;
               AssignAttri("", false, "AV13EdFinalizacion", StringUtil.LTrimStr( (decimal)(AV13EdFinalizacion), 4, 0));
            }
            else
            {
               AV13EdFinalizacion = (short)(context.localUtil.CToN( cgiGet( edtavEdfinalizacion_Internalname), ",", "."));
               AssignAttri("", false, "AV13EdFinalizacion", StringUtil.LTrimStr( (decimal)(AV13EdFinalizacion), 4, 0));
            }
            // Approved count allows 0 to 99 and is echoed with 2 digits; 150 would be rejected and
            // reset to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavEdultaprob_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEdultaprob_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEDULTAPROB");
               GX_FocusControl = edtavEdultaprob_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV14EdUltAprob = 0;
               AssignAttri("", false, "AV14EdUltAprob", StringUtil.LTrimStr( (decimal)(AV14EdUltAprob), 2, 0));
            }
            else
            {
               AV14EdUltAprob = (short)(context.localUtil.CToN( cgiGet( edtavEdultaprob_Internalname), ",", "."));
               AssignAttri("", false, "AV14EdUltAprob", StringUtil.LTrimStr( (decimal)(AV14EdUltAprob), 2, 0));
            }
            cmbavEdultaprtipo.CurrentValue = cgiGet( cmbavEdultaprtipo_Internalname);
            AV15EdUltAprTipo = cgiGet( cmbavEdultaprtipo_Internalname);
            AssignAttri("", false, "AV15EdUltAprTipo", AV15EdUltAprTipo);
            // Same 0 to 99 check for the count of approved subjects, reporting on vEDCNTMATAPR.
            if ( ( context.localUtil.CToN( cgiGet( edtavEdcntmatapr_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEdcntmatapr_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEDCNTMATAPR");
               GX_FocusControl = edtavEdcntmatapr_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV16EdCntMatApr = 0;
               AssignAttri("", false, "AV16EdCntMatApr", StringUtil.LTrimStr( (decimal)(AV16EdCntMatApr), 2, 0));
            }
            else
            {
               AV16EdCntMatApr = (short)(context.localUtil.CToN( cgiGet( edtavEdcntmatapr_Internalname), ",", "."));
               AssignAttri("", false, "AV16EdCntMatApr", StringUtil.LTrimStr( (decimal)(AV16EdCntMatApr), 2, 0));
            }
            // Workload allows 0 to 9999 and is formatted with 4 digits, like the years.
            if ( ( context.localUtil.CToN( cgiGet( edtavEdcargahoraria_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEdcargahoraria_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEDCARGAHORARIA");
               GX_FocusControl = edtavEdcargahoraria_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV17EdCargaHoraria = 0;
               AssignAttri("", false, "AV17EdCargaHoraria", StringUtil.LTrimStr( (decimal)(AV17EdCargaHoraria), 4, 0));
            }
            else
            {
               AV17EdCargaHoraria = (short)(context.localUtil.CToN( cgiGet( edtavEdcargahoraria_Internalname), ",", "."));
               AssignAttri("", false, "AV17EdCargaHoraria", StringUtil.LTrimStr( (decimal)(AV17EdCargaHoraria), 4, 0));
            }
            AV18EdObservaciones = cgiGet( edtavEdobservaciones_Internalname);
            AssignAttri("", false, "AV18EdObservaciones", AV18EdObservaciones);
            // The posted checkbox becomes "S" only when it is exactly "S", so an absent value
            // yields "N".
            AV21NiPideAreaCarrera = (StringUtil.StrCmp(cgiGet( chkavNipideareacarrera_Internalname), "S")==0 ? "S" : "N");
            AssignAttri("", false, "AV21NiPideAreaCarrera", AV21NiPideAreaCarrera);
            cmbavNiformal.CurrentValue = cgiGet( cmbavNiformal_Internalname);
            AV20NiFormal = cgiGet( cmbavNiformal_Internalname);
            AssignAttri("", false, "AV20NiFormal", AV20NiFormal);
            // GXKey is taken from the GX_SESSION_ID cookie, decrypted with the server key from
            // GeneXus.Encryption.Crypto.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         }
         else
         {
            // Non-POST requests skip every field read and only reload the dynamic actions.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the start event E11572; returnInSub set during that event ends the method right
      /// away.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E11572 */
         E11572 ();
         if (returnInSub) return;
      }
   }
}
