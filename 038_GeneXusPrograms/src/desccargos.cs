/*
 * Builds the refresh and display path of a web panel that shows one record of A95CarId through
 * eight embedded web components, with two read-only dropdowns for area (AV52DCArId) and department
 * (AV55DCDepId) plus a date combo (AV16CoCaFecVig). RF652 runs in this order: it disables the
 * dropdowns, refills them on Ajax requests, runs E13652, then creates, prepares, binds, draws and
 * starts each component while no redirect or user return is pending. It then checks each selected
 * value against its list, loops cursor 3 over the rows for A95CarId, and renders through WB650.
 * The department list is rebuilt from the current area. GXDLVvDCDEPID_data652 fills the shared
 * lists gxdynajaxctrlcodr and gxdynajaxctrldescr. GXDLVvDCDEPID652 writes those lists out as JSON,
 * and GXVvDCDEPID_html652 loads them into the control.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.Security;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class desccargos : GXDataArea
   {
      /// <summary>
      /// Writes the department list for the given area as a JSON array of arrays. With two rows the
      /// output is [[{"c":"3","d":"Ventas"},{"c":"7","d":"Compras"}]]. With no rows it is [[],101],
      /// where 101 is the same value the cursor loops test as their stop status.
      /// </summary>
      protected void GXDLVvDCDEPID652( short AV52DCArId )
      {
         // Non-Ajax responses get the standard no-store Cache-Control header, so browsers and
         // proxies do not keep the list.
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         // This call must run first, because the loop below reads the two shared lists it fills.
         GXDLVvDCDEPID_data652( AV52DCArId) ;
         // The list accessors are 1-based, so the index starts at 1 and runs up to Count
         // inclusive.
         gxdynajaxindex = 1 ;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Codes and descriptions go through EncodeJSConstant, so quotes or backslashes in a
            // description cannot break the JSON string literal.
            AddString( gxwrpcisep+"{\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1) ;
            // The separator is prepended before each item and then becomes a comma, so the second
            // and later items are comma-separated.
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         // The ",101" marker is added only when the cursor returned no department for the area.
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]") ;
      }

      /// <summary>
      /// Loads the department dropdown control from the same data as the JSON writer, then
      /// re-checks and re-signs the selected department.
      /// </summary>
      protected void GXVvDCDEPID_html652( short AV52DCArId )
      {
         short gxdynajaxvalue;
         GXDLVvDCDEPID_data652( AV52DCArId) ;
         gxdynajaxindex = 1 ;
         // Existing items are removed unless a dynamic refresh is in progress during an Ajax
         // request; in that one case the new items are appended to what is already there.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynavDcdepid.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Each code string is parsed back to a short with "." as the decimal separator and
            // then reformatted as a trimmed 4-digit number. For example, "12" becomes 12 and then
            // "12", so item values match the format used when validating AV55DCDepId.
            gxdynajaxvalue = (short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
            dynavDcdepid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 4, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1) ;
         }
         // The selection is validated only when the list has items, so an area with no departments
         // leaves AV55DCDepId as it was.
         if ( dynavDcdepid.ItemCount > 0 )
         {
            // The current department is formatted as text and passed through getValidValue against
            // the list. The result is parsed back into the short variable.
            AV55DCDepId = (short)(NumberUtil.Val( dynavDcdepid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV55DCDepId), 4, 0))), "."));
            // AssignAttri sends the possibly changed value to the client under the variable name
            // AV55DCDepId.
            AssignAttri("", false, "AV55DCDepId", StringUtil.LTrimStr( (decimal)(AV55DCDepId), 4, 0));
            // The hidden gxhash_vDCDEPID field carries a token that GetSecureSignedToken computes
            // from the value formatted with picture ZZZ9. It is rewritten each time the value may
            // have changed, so token and value stay paired.
            GxWebStd.gx_hidden_field( context, "gxhash_vDCDEPID", GetSecureSignedToken( "", context.localUtil.Format( AV55DCDepId, "ZZZ9"), context));
         }
      }

      /// <summary>
      /// Fills the shared code and description lists with the departments of one area. Both the
      /// JSON writer and the control loader read these lists, and nothing else in the file fills
      /// them.
      /// </summary>
      protected void GXDLVvDCDEPID_data652( short AV52DCArId )
      {
         // Both lists are cleared together, so items at the same index always describe the same
         // row.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor H00653 */
         pr_default.execute(1, new Object[] {AV52DCArId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            // The department id is converted with 4 digits, 0 decimals and "." as separator, then
            // left-trimmed. For example, 7 becomes "7" rather than a space-padded string.
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(H00653_A1317DCDepId[0]), 4, 0, ".", "")));
            // Descriptions are right-trimmed to drop padding from fixed-length columns.
            gxdynajaxctrldescr.Add(StringUtil.RTrim( H00653_A1318DCDepDesc[0]));
            pr_default.readNext(1);
         }
         // The cursor is closed after the loop so cursor 1 can run again on the next refill.
         pr_default.close(1);
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Refills the dropdowns, but only for Ajax requests. On a full page load they are left as
      /// they are.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            // The department list is rebuilt for the area value held before the area list below is
            // reloaded and checked.
            GXVvDCDEPID_html652( AV52DCArId) ;
            dynavDcarid.Name = "vDCARID";
            dynavDcarid.WebTags = "";
            // The area list has no parent. Cursor 2 runs without parameters, and its rows replace
            // all previous items.
            dynavDcarid.removeAllItems();
            /* Using cursor H00654 */
            pr_default.execute(2);
            while ( (pr_default.getStatus(2) != 101) )
            {
               // Area items use the same trimmed 4-digit value format as department items, so
               // getValidValue compares strings in one format.
               dynavDcarid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H00654_A1315DCArId[0]), 4, 0)), H00654_A1316DCArDesc[0], 0);
               pr_default.readNext(2);
            }
            pr_default.close(2);
            if ( dynavDcarid.ItemCount > 0 )
            {
               // The current area is checked against the reloaded list, only when the list has
               // items, and then sent to the client with a fresh signed hash.
               AV52DCArId = (short)(NumberUtil.Val( dynavDcarid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV52DCArId), 4, 0))), "."));
               AssignAttri("", false, "AV52DCArId", StringUtil.LTrimStr( (decimal)(AV52DCArId), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vDCARID", GetSecureSignedToken( "", context.localUtil.Format( AV52DCArId, "ZZZ9"), context));
            }
            // After the lists are rebuilt, dynload_actions runs and then before_start_formulas.
            // before_start_formulas re-reads the record description and builds and checks the
            // department list again.
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Checks every multi-value control against its list: area, then department, then the
      /// validity-date combo. On Ajax requests it also pushes each control's current value and item
      /// list to the client.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( dynavDcarid.ItemCount > 0 )
         {
            AV52DCArId = (short)(NumberUtil.Val( dynavDcarid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV52DCArId), 4, 0))), "."));
            AssignAttri("", false, "AV52DCArId", StringUtil.LTrimStr( (decimal)(AV52DCArId), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vDCARID", GetSecureSignedToken( "", context.localUtil.Format( AV52DCArId, "ZZZ9"), context));
         }
         if ( context.isAjaxRequest( ) )
         {
            // On Ajax requests the control's CurrentValue is set to the checked variable.
            // AssignProp then sends the whole list as JavaScript source under the property
            // "Values".
            dynavDcarid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV52DCArId), 4, 0));
            AssignProp("", false, dynavDcarid_Internalname, "Values", dynavDcarid.ToJavascriptSource(), true);
         }
         if ( dynavDcdepid.ItemCount > 0 )
         {
            AV55DCDepId = (short)(NumberUtil.Val( dynavDcdepid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV55DCDepId), 4, 0))), "."));
            AssignAttri("", false, "AV55DCDepId", StringUtil.LTrimStr( (decimal)(AV55DCDepId), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vDCDEPID", GetSecureSignedToken( "", context.localUtil.Format( AV55DCDepId, "ZZZ9"), context));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynavDcdepid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV55DCDepId), 4, 0));
            AssignProp("", false, dynavDcdepid_Internalname, "Values", dynavDcdepid.ToJavascriptSource(), true);
         }
         if ( cmbavCocafecvig.ItemCount > 0 )
         {
            // The date is turned into text with DToC (format 0, "/" separator), passed through
            // getValidValue, and turned back with CToD. It is then sent to the client with the
            // 99/99/99 picture.
            AV16CoCaFecVig = context.localUtil.CToD( cmbavCocafecvig.getValidValue(context.localUtil.DToC( AV16CoCaFecVig, 0, "/")), 0);
            AssignAttri("", false, "AV16CoCaFecVig", context.localUtil.Format(AV16CoCaFecVig, "99/99/99"));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavCocafecvig.CurrentValue = context.localUtil.DToC( AV16CoCaFecVig, 0, "/");
            AssignProp("", false, cmbavCocafecvig_Internalname, "Values", cmbavCocafecvig.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Sends integrity hashes, runs the full refresh RF652, and adds footer hashes only in full
      /// Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF652( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Resets the error code and disables both dropdowns before the refresh. The Enabled value of
      /// 0 is sent to the client as the string "0".
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         dynavDcarid.Enabled = 0;
         AssignProp("", false, dynavDcarid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavDcarid.Enabled), 5, 0), true);
         dynavDcdepid.Enabled = 0;
         AssignProp("", false, dynavDcdepid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavDcdepid.Enabled), 5, 0), true);
      }

      /// <summary>
      /// Runs the refresh in a fixed order. Formulas and dropdown refills come first so the user
      /// event E13652 sees current values. The components come next so they get the checked
      /// variables. The per-row event E14652 comes last.
      /// </summary>
      protected void RF652( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         /* Execute user event: E13652 */
         E13652 ();
         // Each component block repeats this guard. If E13652 or any earlier step sets a redirect
         // or a user return, every later component is skipped.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // A component is created and initialised only while its name field is empty. Later
            // refreshes reuse the same instance and only prepare, bind and start it again.
            if ( ( StringUtil.StrCmp(WebComp_Webcdesccargo_Component, "") == 0 ) )
            {
               WebComp_Webcdesccargo = getWebComponent(GetType(), "GeneXus.Programs", "desccargo", new Object[] {context} );
               WebComp_Webcdesccargo.ComponentInit();
               WebComp_Webcdesccargo.Name = "DescCargo";
               WebComp_Webcdesccargo_Component = "DescCargo";
            }
            WebComp_Webcdesccargo.setjustcreated();
            // The first value is the component prefix W0051. The rest are the record id, validity
            // date, area, department and the "DSP" string.
            WebComp_Webcdesccargo.componentprepare(new Object[] {(String)"W0051",(String)"",(short)A95CarId,(DateTime)AV16CoCaFecVig,(short)AV52DCArId,(short)AV55DCDepId,(String)"DSP"});
            // Bind entries line up with the prepare values after the prefix and the empty string.
            // A95CarId and "DSP" get no variable name, while the date, area and department are
            // bound to vCOCAFECVIG, vDCARID and vDCDEPID.
            WebComp_Webcdesccargo.componentbind(new Object[] {(String)"",(String)"vCOCAFECVIG",(String)"vDCARID",(String)"vDCDEPID",(String)""});
            // The component is drawn inside its gxHTMLWrpW0051 wrapper only in full Ajax mode, or
            // in an Ajax call when its dynamic-creation flag is set. Otherwise only componentstart
            // runs.
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Webcdesccargo ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0051"+"");
               WebComp_Webcdesccargo.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            WebComp_Webcdesccargo.componentstart();
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( ( StringUtil.StrCmp(WebComp_Webcdcactprinc_Component, "") == 0 ) )
            {
               WebComp_Webcdcactprinc = getWebComponent(GetType(), "GeneXus.Programs", "dcactprinc1", new Object[] {context} );
               WebComp_Webcdcactprinc.ComponentInit();
               WebComp_Webcdcactprinc.Name = "DCActPrinc1";
               WebComp_Webcdcactprinc_Component = "DCActPrinc1";
            }
            WebComp_Webcdcactprinc.setjustcreated();
            // This component gets no date or mode. Its bind list therefore names only vDCARID and
            // vDCDEPID after the unbound record id.
            WebComp_Webcdcactprinc.componentprepare(new Object[] {(String)"W0063",(String)"",(short)A95CarId,(short)AV52DCArId,(short)AV55DCDepId});
            WebComp_Webcdcactprinc.componentbind(new Object[] {(String)"",(String)"vDCARID",(String)"vDCDEPID"});
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Webcdcactprinc ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0063"+"");
               WebComp_Webcdcactprinc.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            WebComp_Webcdcactprinc.componentstart();
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( ( StringUtil.StrCmp(WebComp_Webcdeducacion_Component, "") == 0 ) )
            {
               WebComp_Webcdeducacion = getWebComponent(GetType(), "GeneXus.Programs", "dctraeducacion", new Object[] {context} );
               WebComp_Webcdeducacion.ComponentInit();
               WebComp_Webcdeducacion.Name = "DCTraEducacion";
               WebComp_Webcdeducacion_Component = "DCTraEducacion";
            }
            WebComp_Webcdeducacion.setjustcreated();
            // This component and the next two also get a mode short (AV41ModoLlamada here) after
            // "DSP". Their bind lists have six entries so that the mode also stays unbound.
            WebComp_Webcdeducacion.componentprepare(new Object[] {(String)"W0075",(String)"",(short)A95CarId,(DateTime)AV16CoCaFecVig,(short)AV52DCArId,(short)AV55DCDepId,(String)"DSP",(short)AV41ModoLlamada});
            WebComp_Webcdeducacion.componentbind(new Object[] {(String)"",(String)"vCOCAFECVIG",(String)"vDCARID",(String)"vDCDEPID",(String)"",(String)""});
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Webcdeducacion ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0075"+"");
               WebComp_Webcdeducacion.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            WebComp_Webcdeducacion.componentstart();
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( ( StringUtil.StrCmp(WebComp_Webcdeducacion2_Component, "") == 0 ) )
            {
               WebComp_Webcdeducacion2 = getWebComponent(GetType(), "GeneXus.Programs", "dctraednformal", new Object[] {context} );
               WebComp_Webcdeducacion2.ComponentInit();
               WebComp_Webcdeducacion2.Name = "DCTraEdNFormal";
               WebComp_Webcdeducacion2_Component = "DCTraEdNFormal";
            }
            WebComp_Webcdeducacion2.setjustcreated();
            WebComp_Webcdeducacion2.componentprepare(new Object[] {(String)"W0088",(String)"",(short)A95CarId,(DateTime)AV16CoCaFecVig,(short)AV52DCArId,(short)AV55DCDepId,(String)"DSP",(short)AV42ModoLlamadaEDNFormal});
            WebComp_Webcdeducacion2.componentbind(new Object[] {(String)"",(String)"vCOCAFECVIG",(String)"vDCARID",(String)"vDCDEPID",(String)"",(String)""});
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Webcdeducacion2 ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0088"+"");
               WebComp_Webcdeducacion2.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            WebComp_Webcdeducacion2.componentstart();
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( ( StringUtil.StrCmp(WebComp_Webcdctraicioma_Component, "") == 0 ) )
            {
               WebComp_Webcdctraicioma = getWebComponent(GetType(), "GeneXus.Programs", "dctraidioma", new Object[] {context} );
               WebComp_Webcdctraicioma.ComponentInit();
               WebComp_Webcdctraicioma.Name = "DCTraIdioma";
               WebComp_Webcdctraicioma_Component = "DCTraIdioma";
            }
            WebComp_Webcdctraicioma.setjustcreated();
            WebComp_Webcdctraicioma.componentprepare(new Object[] {(String)"W0100",(String)"",(short)A95CarId,(DateTime)AV16CoCaFecVig,(short)AV52DCArId,(short)AV55DCDepId,(String)"DSP",(short)AV43ModoLlamadaIdioma});
            WebComp_Webcdctraicioma.componentbind(new Object[] {(String)"",(String)"vCOCAFECVIG",(String)"vDCARID",(String)"vDCDEPID",(String)"",(String)""});
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Webcdctraicioma ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0100"+"");
               WebComp_Webcdctraicioma.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            WebComp_Webcdctraicioma.componentstart();
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( ( StringUtil.StrCmp(WebComp_Webcdcreqadicionales_Component, "") == 0 ) )
            {
               WebComp_Webcdcreqadicionales = getWebComponent(GetType(), "GeneXus.Programs", "dcreqadicionales", new Object[] {context} );
               WebComp_Webcdcreqadicionales.ComponentInit();
               WebComp_Webcdcreqadicionales.Name = "DCReqAdicionales";
               WebComp_Webcdcreqadicionales_Component = "DCReqAdicionales";
            }
            WebComp_Webcdcreqadicionales.setjustcreated();
            // Like W0051 but without the "DSP" value, so the bind list ends at vDCDEPID.
            WebComp_Webcdcreqadicionales.componentprepare(new Object[] {(String)"W0115",(String)"",(short)A95CarId,(DateTime)AV16CoCaFecVig,(short)AV52DCArId,(short)AV55DCDepId});
            WebComp_Webcdcreqadicionales.componentbind(new Object[] {(String)"",(String)"vCOCAFECVIG",(String)"vDCARID",(String)"vDCDEPID"});
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Webcdcreqadicionales ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0115"+"");
               WebComp_Webcdcreqadicionales.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            WebComp_Webcdcreqadicionales.componentstart();
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( ( StringUtil.StrCmp(WebComp_Webcdcreqespecificos_Component, "") == 0 ) )
            {
               WebComp_Webcdcreqespecificos = getWebComponent(GetType(), "GeneXus.Programs", "dcreqes1", new Object[] {context} );
               WebComp_Webcdcreqespecificos.ComponentInit();
               WebComp_Webcdcreqespecificos.Name = "DCReqEs1";
               WebComp_Webcdcreqespecificos_Component = "DCReqEs1";
            }
            WebComp_Webcdcreqespecificos.setjustcreated();
            WebComp_Webcdcreqespecificos.componentprepare(new Object[] {(String)"W0130",(String)"",(short)A95CarId,(short)AV52DCArId,(short)AV55DCDepId});
            WebComp_Webcdcreqespecificos.componentbind(new Object[] {(String)"",(String)"vDCARID",(String)"vDCDEPID"});
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Webcdcreqespecificos ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0130"+"");
               WebComp_Webcdcreqespecificos.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            WebComp_Webcdcreqespecificos.componentstart();
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( ( StringUtil.StrCmp(WebComp_Webcocargos_Component, "") == 0 ) )
            {
               WebComp_Webcocargos = getWebComponent(GetType(), "GeneXus.Programs", "cocargos", new Object[] {context} );
               WebComp_Webcocargos.ComponentInit();
               WebComp_Webcocargos.Name = "CoCargos";
               WebComp_Webcocargos_Component = "CoCargos";
            }
            WebComp_Webcocargos.setjustcreated();
            WebComp_Webcocargos.componentprepare(new Object[] {(String)"W0145",(String)"",(short)A95CarId,(DateTime)AV16CoCaFecVig,(short)AV52DCArId,(short)AV55DCDepId});
            WebComp_Webcocargos.componentbind(new Object[] {(String)"",(String)"vCOCAFECVIG",(String)"vDCARID",(String)"vDCDEPID"});
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Webcocargos ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0145"+"");
               WebComp_Webcocargos.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            WebComp_Webcocargos.componentstart();
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( ( StringUtil.StrCmp(WebComp_Webfuncargos_Component, "") == 0 ) )
            {
               WebComp_Webfuncargos = getWebComponent(GetType(), "GeneXus.Programs", "funcargos", new Object[] {context} );
               WebComp_Webfuncargos.ComponentInit();
               WebComp_Webfuncargos.Name = "FunCargos";
               WebComp_Webfuncargos_Component = "FunCargos";
            }
            WebComp_Webfuncargos.setjustcreated();
            WebComp_Webfuncargos.componentprepare(new Object[] {(String)"W0156",(String)"",(short)A95CarId,(short)AV52DCArId,(short)AV55DCDepId});
            WebComp_Webfuncargos.componentbind(new Object[] {(String)"",(String)"vDCARID",(String)"vDCDEPID"});
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Webfuncargos ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0156"+"");
               WebComp_Webfuncargos.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            WebComp_Webfuncargos.componentstart();
         }
         // The flag is set only for the duration of this check, so code that tests
         // gxdyncontrolsrefreshing can tell this pass apart from a normal refill.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Using cursor H00655 */
            pr_default.execute(3, new Object[] {A95CarId});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1261CoCaFecVig = H00655_A1261CoCaFecVig[0];
               GXVvDCDEPID_html652( AV52DCArId) ;
               /* Execute user event: E14652 */
               E14652 ();
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // WB650 runs after the cursor is closed, under the same no-redirect guard, so nothing
            // is rendered when a redirect is pending.
            WB650( ) ;
         }
      }

      /// <summary>
      /// Writes three hidden values, each with a signed companion hash: the parameter area, the
      /// parameter department and AV46CantVigencias.
      /// </summary>
      protected void send_integrity_lvl_hashes652( )
      {
         // Values are written with 4 digits, 0 decimals and "," as the decimal separator. With no
         // decimals no separator appears, so 15 becomes "15". The hash is computed over the
         // ZZZ9-formatted value.
         GxWebStd.gx_hidden_field( context, "vPDCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV62pDCArId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPDCARID", GetSecureSignedToken( "", context.localUtil.Format( AV62pDCArId, "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vPDCDEPID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV63pDCDepId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPDCDEPID", GetSecureSignedToken( "", context.localUtil.Format( AV63pDCDepId, "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vCANTVIGENCIAS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV46CantVigencias), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCANTVIGENCIAS", GetSecureSignedToken( "", context.localUtil.Format( AV46CantVigencias, "ZZZ9"), context));
      }

      /// <summary>
      /// Runs the same disabling as initialize_formulas and then loads the record's description. It
      /// ends by rebuilding and checking the department list and every other multi-value control.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         dynavDcarid.Enabled = 0;
         AssignProp("", false, dynavDcarid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavDcarid.Enabled), 5, 0), true);
         dynavDcdepid.Enabled = 0;
         AssignProp("", false, dynavDcdepid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavDcdepid.Enabled), 5, 0), true);
         /* Using cursor H00656 */
         pr_default.execute(4, new Object[] {A95CarId});
         A116CarDesc1 = H00656_A116CarDesc1[0];
         n116CarDesc1 = H00656_n116CarDesc1[0];
         // The description is sent to the client as attribute A116CarDesc1.
         AssignAttri("", false, "A116CarDesc1", A116CarDesc1);
         pr_default.close(4);
         GXVvDCDEPID_html652( AV52DCArId) ;
         fix_multi_value_controls();
      }
   }
}
