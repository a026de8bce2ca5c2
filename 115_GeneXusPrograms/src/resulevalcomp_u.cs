/*
 * Prepares and refreshes a server-rendered page that shows a grid (index 164) and embeds two web
 * components. Refresh sends integrity hashes and then calls RF4P2. RF4P2 makes the page's fields
 * and grid columns read-only, rebuilds the grid container, runs user events, creates or reuses the
 * two components with the same key variables, and writes the page through WB4P0.
 * fix_multi_value_controls keeps the combo value, the feedback flag and a boolean variable in a
 * normalized form and sends them to the client. send_integrity_lvl_hashes4P2 writes the key
 * variables as hidden fields, each paired with a signed token.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
    public partial class resulevalcomp_u : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Normalizes three variables and sends each one to the client with AssignAttri. RF4P2
        /// calls this while gxdyncontrolsrefreshing is true, and before_start_formulas calls it at
        /// its end.
        /// </summary>
        protected void fix_multi_value_controls( )
        {
            // The stored value is checked against the combo's items only when the combo has items.
            // With an empty item list, AV79EvPermEdicion is kept unchanged.
            if ( cmbavEvpermedicion.ItemCount > 0 )
            {
               AV79EvPermEdicion = cmbavEvpermedicion.getValidValue(AV79EvPermEdicion);
               AssignAttri("", false, "AV79EvPermEdicion", AV79EvPermEdicion);
            }
            // On Ajax requests the combo's current value is the right-trimmed variable, and its
            // whole item list is sent again as JavaScript source so the client matches the server.
            if ( context.isAjaxRequest( ) )
            {
               cmbavEvpermedicion.CurrentValue = StringUtil.RTrim( AV79EvPermEdicion);
               AssignProp("", false, cmbavEvpermedicion_Internalname, "Values", cmbavEvpermedicion.ToJavascriptSource(), true);
            }
            // Forces the feedback flag to 1 or 0. It is formatted as a one-digit string, and only
            // the string "1" maps to 1. For example, 1 gives "1" and then 1, while 0 or 5 give "0"
            // or "5" and then 0.
            this.AV82EvFeedback = ((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV82EvFeedback), 1, 0, ".", "")), "1")==0) ? (short)(1) : (short)(0)) ;
            AssignAttri("", false, "AV82EvFeedback", StringUtil.Str( (decimal)(AV82EvFeedback), 1, 0));
            // The flag goes through a string round trip and back to a bool, and the result is
            // pushed to the client together with the other values.
            AV34selecc = StringUtil.StrToBool( StringUtil.BoolToStr( AV34selecc));
            AssignAttri("", false, "AV34selecc", AV34selecc);
         }
         /// <summary>
         /// Sends the integrity hashes before the grid and components render. The footer hashes are
         /// sent only in full Ajax mode.
         /// </summary>
         public void Refresh( )
         {
            send_integrity_hashes( ) ;
            RF4P2( ) ;
            if ( isFullAjaxMode( ) )
            {
               send_integrity_footer_hashes( ) ;
            }
         }

         /// <summary>
         /// Sets Enabled to 0 on every listed field, on the combo and on the grid-column controls,
         /// and publishes each value with AssignProp. before_start_formulas repeats the same list,
         /// so a control added here should also be added there.
         /// </summary>
         protected void initialize_formulas( )
         {
            /* GeneXus formulas. */
            context.Gx_err = 0;
            edtavEvnom_Enabled = 0;
            AssignProp("", false, edtavEvnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvnom_Enabled), 5, 0), true);
            edtavEvdesc_Enabled = 0;
            AssignProp("", false, edtavEvdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvdesc_Enabled), 5, 0), true);
            edtavEvfecini_Enabled = 0;
            AssignProp("", false, edtavEvfecini_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfecini_Enabled), 5, 0), true);
            edtavEvfecfin_Enabled = 0;
            AssignProp("", false, edtavEvfecfin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfecfin_Enabled), 5, 0), true);
            edtavEvingini_Enabled = 0;
            AssignProp("", false, edtavEvingini_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvingini_Enabled), 5, 0), true);
            edtavEvingfin_Enabled = 0;
            AssignProp("", false, edtavEvingfin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvingfin_Enabled), 5, 0), true);
            edtavEvofunapenom_Enabled = 0;
            AssignProp("", false, edtavEvofunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvofunapenom_Enabled), 5, 0), true);
            edtavEvocardesc1_Enabled = 0;
            AssignProp("", false, edtavEvocardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvocardesc1_Enabled), 5, 0), true);
            edtavEvrfunapenom_Enabled = 0;
            AssignProp("", false, edtavEvrfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrfunapenom_Enabled), 5, 0), true);
            edtavEvcfunapenom_Enabled = 0;
            AssignProp("", false, edtavEvcfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Enabled), 5, 0), true);
            cmbavEvpermedicion.Enabled = 0;
            AssignProp("", false, cmbavEvpermedicion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Enabled), 5, 0), true);
            edtavCtlcocnom_Enabled = 0;
            // Grid-column controls pass !bGXsfl_164_Refreshing as the last AssignProp argument
            // instead of true. That argument is false once RF4P2 has set the refreshing flag.
            AssignProp("", false, edtavCtlcocnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocnom_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcocid_Enabled = 0;
            AssignProp("", false, edtavCtlcocid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocid_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcocdes_Enabled = 0;
            AssignProp("", false, edtavCtlcocdes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocdes_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcoegrado_c1_Enabled = 0;
            AssignProp("", false, edtavCtlcoegrado_c1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c1_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcoegrado_c2_Enabled = 0;
            AssignProp("", false, edtavCtlcoegrado_c2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c2_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcoegrado_c3_Enabled = 0;
            AssignProp("", false, edtavCtlcoegrado_c3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c3_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcoegrado_c4_Enabled = 0;
            AssignProp("", false, edtavCtlcoegrado_c4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c4_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcoegrado_c5_Enabled = 0;
            AssignProp("", false, edtavCtlcoegrado_c5_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c5_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcoegrado_c6_Enabled = 0;
            AssignProp("", false, edtavCtlcoegrado_c6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c6_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcoegrado_c7_Enabled = 0;
            AssignProp("", false, edtavCtlcoegrado_c7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c7_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcoegrado_c8_Enabled = 0;
            AssignProp("", false, edtavCtlcoegrado_c8_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c8_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcoegrado_c9_Enabled = 0;
            AssignProp("", false, edtavCtlcoegrado_c9_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c9_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcoegrado_c10_Enabled = 0;
            AssignProp("", false, edtavCtlcoegrado_c10_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c10_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavEvultfecmodevaluado_Enabled = 0;
            AssignProp("", false, edtavEvultfecmodevaluado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvultfecmodevaluado_Enabled), 5, 0), true);
         }

         /// <summary>
         /// Order matters here: formulas and control resets come first, then event E144P2, then
         /// grid setup, the two components, the multi-value fix, and finally E154P2 with WB4P0.
         /// wbStart and wbEnd bracket the grid's rendering with its index 164.
         /// </summary>
         protected void RF4P2( )
         {
            initialize_formulas( ) ;
            clear_multi_value_controls();
            // Rows are cleared only for Ajax calls, so a partial refresh does not append to the
            // rows the client already holds.
            if ( isAjaxCallMode( ) )
            {
               GridevresultContainer.ClearRows();
            }
            wbStart = 164;
            /* Execute user event: E144P2 */
            E144P2 ();
            nGXsfl_164_idx = 1;
            // Builds the four-character row suffix from the row index. For example, index 1 gives
            // "1", which PadL turns into "0001".
            sGXsfl_164_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_164_idx), 4, 0), 4, "0");
            SubsflControlProps_1642( ) ;
            // Set before the container properties and left true at the end. Grid-column AssignProp
            // calls made after this point pass false.
            bGXsfl_164_Refreshing = true;
            GridevresultContainer.AddObjectProperty("GridName", "Gridevresult");
            GridevresultContainer.AddObjectProperty("CmpContext", "");
            GridevresultContainer.AddObjectProperty("InMasterPage", "false");
            GridevresultContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GridevresultContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            GridevresultContainer.AddObjectProperty("Class", "FreeStyleGrid");
            GridevresultContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GridevresultContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            GridevresultContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Backcolorstyle), 1, 0, ".", "")));
            // Borderwidth was already added with 0 a few lines up. This second add uses
            // subGridevresult_Borderwidth.
            GridevresultContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Borderwidth), 4, 0, ".", "")));
            // subGridevresult_fnc_Recordsperpage always returns -1, so the page size is -1.
            GridevresultContainer.PageSize = subGridevresult_fnc_Recordsperpage( );
            // The component is skipped entirely when a redirect is pending or nUserReturn is 1.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
               // The component is created and initialized only while its name field is empty.
               // Setting the name afterwards makes later refreshes reuse the same instance.
               if ( StringUtil.StrCmp(WebComp_Compnecev_Component, "") == 0 )
               {
                  WebComp_Compnecev = getWebComponent(GetType(), "GeneXus.Programs", "wcevcomnec", new Object[] {context} );
                  WebComp_Compnecev.ComponentInit();
                  WebComp_Compnecev.Name = "WCEvComNec";
                  WebComp_Compnecev_Component = "WCEvComNec";
               }
               WebComp_Compnecev.setjustcreated();
               // The component gets the prefix "W0317" and the same key variables (AV12EvId,
               // AV20EvOFunId, AV18EvOCarId, AV24EvRFunId, AV36modo) as the second component. The
               // casts must match the types the component expects.
               WebComp_Compnecev.componentprepare(new Object[] {(string)"W0317",(string)"",(int)AV12EvId,(int)AV20EvOFunId,(short)AV18EvOCarId,(int)AV24EvRFunId,(string)AV36modo});
               WebComp_Compnecev.componentbind(new Object[] {(string)"",(string)"",(string)"",(string)"",(string)""});
               // Drawing into the "gxHTMLWrpW0317" wrapper happens only in full Ajax mode, or in
               // an Ajax call when bDynCreated_Compnecev is set. componentstart runs in either
               // case.
               if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Compnecev ) )
               {
                  context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0317");
                  WebComp_Compnecev.componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
               /* End function include_remote_comp */
               /* Execute determined call out to the Dynamic Component directly */
               WebComp_Compnecev.componentstart();
            }
            // This repeats the same create-or-reuse, prepare, draw and start sequence for the
            // second component, with prefix "W0340" and wrapper "gxHTMLWrpW0340".
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
               if ( StringUtil.StrCmp(WebComp_Evsegreu_Component, "") == 0 )
               {
                  WebComp_Evsegreu = getWebComponent(GetType(), "GeneXus.Programs", "wcevsegreu", new Object[] {context} );
                  WebComp_Evsegreu.ComponentInit();
                  WebComp_Evsegreu.Name = "WCEvSegReu";
                  WebComp_Evsegreu_Component = "WCEvSegReu";
               }
               WebComp_Evsegreu.setjustcreated();
               WebComp_Evsegreu.componentprepare(new Object[] {(string)"W0340",(string)"",(int)AV12EvId,(int)AV20EvOFunId,(short)AV18EvOCarId,(int)AV24EvRFunId,(string)AV36modo});
               WebComp_Evsegreu.componentbind(new Object[] {(string)"",(string)"",(string)"",(string)"",(string)""});
               if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Evsegreu ) )
               {
                  context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0340");
                  WebComp_Evsegreu.componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
               /* End function include_remote_comp */
               /* Execute determined call out to the Dynamic Component directly */
               WebComp_Evsegreu.componentstart();
            }
            // gxdyncontrolsrefreshing is true only for the duration of this
            // fix_multi_value_controls call.
            gxdyncontrolsrefreshing = true;
            fix_multi_value_controls();
            gxdyncontrolsrefreshing = false;
            // The redirect and user-return check is made again after the components have started.
            // If either is pending by then, E154P2 and WB4P0 are skipped.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
               // Row properties are set again before E154P2, using the row index that was fixed
               // earlier in this method.
               SubsflControlProps_1642( ) ;
               /* E154P2 */
               E154P2 ();
               wbEnd = 164;
               WB4P0( ) ;
            }
            bGXsfl_164_Refreshing = true;
         }

         /// <summary>
         /// Each key variable is written twice: once as a hidden field, and once as a "gxhash_"
         /// field holding a signed token over its formatted value. The token's picture matches the
         /// field width, for example "Z9" for the two-digit AV15EvMetodo and "ZZZZZZZ9" for the
         /// eight-digit AV12EvId. The boolean AV72EvComentarios is signed directly.
         /// </summary>
         protected void send_integrity_lvl_hashes4P2( )
         {
            GxWebStd.gx_hidden_field( context, "vEVMETODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15EvMetodo), 2, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "gxhash_vEVMETODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV15EvMetodo), "Z9"), context));
            GxWebStd.gx_hidden_field( context, "vEVRFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24EvRFunId), 9, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "gxhash_vEVRFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV24EvRFunId), "ZZZZZZZZ9"), context));
            GxWebStd.gx_boolean_hidden_field( context, "vEVCOMENTARIOS", AV72EvComentarios);
            GxWebStd.gx_hidden_field( context, "gxhash_vEVCOMENTARIOS", GetSecureSignedToken( "", AV72EvComentarios, context));
            GxWebStd.gx_hidden_field( context, "vEVID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12EvId), 8, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "gxhash_vEVID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12EvId), "ZZZZZZZ9"), context));
            GxWebStd.gx_hidden_field( context, "vEVOFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20EvOFunId), 9, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "gxhash_vEVOFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20EvOFunId), "ZZZZZZZZ9"), context));
            GxWebStd.gx_hidden_field( context, "vEVOCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18EvOCarId), 4, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "gxhash_vEVOCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV18EvOCarId), "ZZZ9"), context));
         }

         /// <summary>
         /// Returns the constant -1. The record count, records-per-page and current-page functions
         /// below do the same.
         /// </summary>
         protected int subGridevresult_fnc_Pagecount( )
         {
            return -1 ;
         }

         protected int subGridevresult_fnc_Recordcount( )
         {
            return -1 ;
         }

         /// <summary>
         /// RF4P2 uses this -1 as the grid's PageSize.
         /// </summary>
         protected int subGridevresult_fnc_Recordsperpage( )
         {
            return -1 ;
         }

         protected int subGridevresult_fnc_Currentpage( )
         {
            return -1 ;
         }

         /// <summary>
         /// Repeats initialize_formulas' disabling of every field, combo and grid-column control,
         /// then normalizes the multi-value controls. Unlike in RF4P2, gxdyncontrolsrefreshing is
         /// not set around that call here.
         /// </summary>
         protected void before_start_formulas( )
         {
            context.Gx_err = 0;
            edtavEvnom_Enabled = 0;
            AssignProp("", false, edtavEvnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvnom_Enabled), 5, 0), true);
            edtavEvdesc_Enabled = 0;
            AssignProp("", false, edtavEvdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvdesc_Enabled), 5, 0), true);
            edtavEvfecini_Enabled = 0;
            AssignProp("", false, edtavEvfecini_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfecini_Enabled), 5, 0), true);
            edtavEvfecfin_Enabled = 0;
            AssignProp("", false, edtavEvfecfin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfecfin_Enabled), 5, 0), true);
            edtavEvingini_Enabled = 0;
            AssignProp("", false, edtavEvingini_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvingini_Enabled), 5, 0), true);
            edtavEvingfin_Enabled = 0;
            AssignProp("", false, edtavEvingfin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvingfin_Enabled), 5, 0), true);
            edtavEvofunapenom_Enabled = 0;
            AssignProp("", false, edtavEvofunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvofunapenom_Enabled), 5, 0), true);
            edtavEvocardesc1_Enabled = 0;
            AssignProp("", false, edtavEvocardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvocardesc1_Enabled), 5, 0), true);
            edtavEvrfunapenom_Enabled = 0;
            AssignProp("", false, edtavEvrfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrfunapenom_Enabled), 5, 0), true);
            edtavEvcfunapenom_Enabled = 0;
            AssignProp("", false, edtavEvcfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Enabled), 5, 0), true);
            cmbavEvpermedicion.Enabled = 0;
            AssignProp("", false, cmbavEvpermedicion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Enabled), 5, 0), true);
            edtavCtlcocnom_Enabled = 0;
            AssignProp("", false, edtavCtlcocnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocnom_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcocid_Enabled = 0;
            AssignProp("", false, edtavCtlcocid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocid_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcocdes_Enabled = 0;
            AssignProp("", false, edtavCtlcocdes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocdes_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcoegrado_c1_Enabled = 0;
            AssignProp("", false, edtavCtlcoegrado_c1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c1_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcoegrado_c2_Enabled = 0;
            AssignProp("", false, edtavCtlcoegrado_c2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c2_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcoegrado_c3_Enabled = 0;
            AssignProp("", false, edtavCtlcoegrado_c3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c3_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcoegrado_c4_Enabled = 0;
            AssignProp("", false, edtavCtlcoegrado_c4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c4_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcoegrado_c5_Enabled = 0;
            AssignProp("", false, edtavCtlcoegrado_c5_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c5_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcoegrado_c6_Enabled = 0;
            AssignProp("", false, edtavCtlcoegrado_c6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c6_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcoegrado_c7_Enabled = 0;
            AssignProp("", false, edtavCtlcoegrado_c7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c7_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcoegrado_c8_Enabled = 0;
            AssignProp("", false, edtavCtlcoegrado_c8_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c8_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcoegrado_c9_Enabled = 0;
            AssignProp("", false, edtavCtlcoegrado_c9_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c9_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavCtlcoegrado_c10_Enabled = 0;
            AssignProp("", false, edtavCtlcoegrado_c10_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c10_Enabled), 5, 0), !bGXsfl_164_Refreshing);
            edtavEvultfecmodevaluado_Enabled = 0;
            AssignProp("", false, edtavEvultfecmodevaluado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvultfecmodevaluado_Enabled), 5, 0), true);
            // Runs after all the Enabled values are set, so the combo value and flags are
            // normalized and sent after the disabled state.
            fix_multi_value_controls();
         }
    }
}
