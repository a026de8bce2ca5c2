/*
 * Renders and runs the lines grid of one training plan, either as a page served by itself or
 * embedded in a host page. Served by itself, webExecute drives the page through PA9C2, WS9C2
 * (which is START9C2 followed by EVT9C2) and WE9C2. Embedded, the host calls componentprepare
 * first, then componentstart or componentprocess, then componentdraw. The parameters CapaCabId and
 * Gx_mode travel between requests as hidden fields. Their previous values are kept in the wcpO
 * fields so that a change marks the component as just created. An empty sPrefix means the
 * standalone page, and every emitted name carries sPrefix, so several instances can share one
 * form.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs.plancapacitacion
{
   /// <summary>
   /// The pieces of the plan's lines component (wccapalin, held by capacab as W0061) that its other files
   /// call and that no part holds: its cycle as a component (prepare, start, process, draw, with the
   /// parameters CapaCabId and Mode), the page cycle when it is served by itself, the form around it,
   /// the filter table, and each line's row of the grid (its cells and its buttons Modificar, Eliminar,
   /// Acta, Imprimir and Legajo, each posting its event with the row's number).
   /// </summary>
   public partial class wccapalin
   {
      /// <summary>
      /// Entry point when the page is requested directly. Objects are created only while
      /// initialized is 0. INITWEB and cleanup run on every request, while the three page phases
      /// run only outside ajax mode.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // In an ajax call none of PA9C2, WS9C2 or WE9C2 run from here; only INITWEB and cleanup
         // do.
         if ( ! isAjaxCallMode( ) )
         {
            PA9C2( ) ;
            // WS9C2 runs only if PA9C2 left GxWebError at 0, and WE9C2 runs only if the request is
            // still not in ajax mode after WS9C2.
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               WS9C2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  WE9C2( ) ;
               }
            }
         }
         // cleanup is reached on every path, including an error from PA9C2 and an ajax call.
         cleanup();
      }

      /// <summary>
      /// Writes the HTML headers from the form's meta and meta-equiv lists; WB9C0 calls it only for
      /// the standalone page, before the form is opened.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Opens the markup that wraps the component. With an empty sPrefix it writes a whole page
      /// head, body and MAIN form; embedded, it writes only a div that RenderHtmlCloseForm9C2 later
      /// closes.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( "WCCapa Lin") ;
            context.WriteHtmlTextNl( "</title>") ;
            // The BASE tag is written only when a dynamic URL was handed in, which getresponse
            // does through sDynURL.
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
            context.CloseHtmlHeader();
            FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body ") ;
            bodyStyle = "" ;
            context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            // GXKey comes from the session cookie decrypted with the server key; it is the key
            // used to encrypt the form's action query below.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // The text to encrypt is the page name followed directly by the URL-encoded CapaCabId
            // and mode, separated by a comma. For example, CapaCabId 25 and mode UPD give
            // "plancapacitacion.wccapalin.aspx25,UPD".
            GXEncryptionTmp = "plancapacitacion.wccapalin.aspx"+UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode));
            // The action URL carries that text plus a checksum of it, encrypted with GXKey, so a
            // post back to this page comes with the same CapaCabId and mode.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("plancapacitacion.wccapalin.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
            // These three hidden fields are written empty; they are the slots where a posted event
            // gives its name, grid and row.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            AssignProp(sPrefix, false, "FORM", "Class", "Form", true);
         }
         else
         {
            // Embedded body class: "gxwebcomponent-body " plus Form.Class, or "Form" when that
            // class is blank after trimming, plus "-fx". An empty class therefore gives
            // "gxwebcomponent-body Form-fx".
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(string.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
         }
      }

      /// <summary>
      /// Writes a signed token, built with the prefix, for AV38ErrImpPath and AV55MiCapaCabId, each
      /// from its formatted text. The plain values go out separately in SendCloseFormHiddens.
      /// Afterwards GXKey is derived again from the session cookie.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vERRIMPPATH", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV38ErrImpPath, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vMICAPACABID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV55MiCapaCabId), "ZZZZZZZZZ9"), context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>The component's hidden values: its parameters as received, the grid's paging, and the
      /// variables that the events read back when the form is posted (the answers of the windows it opens).</summary>
      protected void SendCloseFormHiddens( )
      {
         // The signed tokens are written before the plain hidden values they cover.
         send_integrity_footer_hashes( ) ;
         // Area and Department are sent as GXH_ copies, four digits with no decimals and leading
         // blanks trimmed; for example 12 becomes "12".
         GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vAREA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44Area), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vDEPARTAMENTO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV49Departamento), 4, 0, ",", "")));
         // nRC_GXsfl_39 is the grid's row count, sent with up to eight digits so the next request
         // knows how many rows were on the page.
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_39", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_39), 8, 0, ",", "")));
         // The wcpO copies hold the parameters as they were on this response. componentprepare
         // reads them back and compares them with the new parameters to decide whether the
         // component counts as just created.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA1512CapaCabId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOA1512CapaCabId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
         // CAPACABID carries the attribute's value, while wcpOA1512CapaCabId above is its copy for
         // change detection; both use the same ten-digit format.
         GxWebStd.gx_hidden_field( context, sPrefix+"CAPACABID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1512CapaCabId), 10, 0, ",", "")));
         // The variables from here on are the ones the events read back on post, such as the
         // answers of the windows the row buttons open and the refresh flag.
         GxWebStd.gx_hidden_field( context, sPrefix+"vRESPUESTA", StringUtil.RTrim( AV30respuesta));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDENUEVO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37DeNuevo), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vLLAMADOR", StringUtil.RTrim( AV28Llamador));
         GxWebStd.gx_hidden_field( context, sPrefix+"vRESPUESTA2", StringUtil.RTrim( AV36respuesta2));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFLAGREFRESH", StringUtil.RTrim( AV27FLAGREFRESH));
         GxWebStd.gx_hidden_field( context, sPrefix+"vARCHIVOSERVIDOR", StringUtil.RTrim( AV41ArchivoServidor));
         GxWebStd.gx_hidden_field( context, sPrefix+"vERRIMPPATH", StringUtil.RTrim( AV38ErrImpPath));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMICAPACABID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55MiCapaCabId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vARCHIVOCLIENTE", StringUtil.RTrim( AV40ArchivoCliente));
         GxWebStd.gx_hidden_field( context, sPrefix+"CAPALINGDE", StringUtil.RTrim( A1532CapaLinGDe));
         GxWebStd.gx_hidden_field( context, sPrefix+"vALTAEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6AltaEn), 1, 0, ",", "")));
         // Grid paging state: the first record shown on the page (up to 15 digits) and the
         // one-digit end-of-data flag, both needed so a post keeps the same page.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCAPALIN_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCAPALIN_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCAPALIN_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCAPALIN_nEOF), 1, 0, ",", "")));
      }

      /// <summary>
      /// Closes what RenderHtmlOpenForm opened, always after the hidden values, the focus control
      /// and the security token have been written. The standalone page ends the form, scripts, body
      /// and html; embedded, it sends the component's state and closes the div.
      /// </summary>
      protected void RenderHtmlCloseForm9C2( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         SendSecurityToken(sPrefix);
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // For the standalone page, the ajax key, component objects, server commands and state
            // are written before the form closes, so they are inside MAINFORM.
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            context.WriteHtmlTextNl( "</form>") ;
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
         else
         {
            // Embedded, the component's own state takes the place of the page-level state and the
            // closing tags above.
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Program name reported to the runtime for this object.
      /// </summary>
      public override string GetPgmname( )
      {
         return "PlanCapacitacion.WCCapaLin" ;
      }

      /// <summary>
      /// Description of the object, the same text used for the page title and meta description.
      /// </summary>
      public override string GetPgmdesc( )
      {
         return "WCCapa Lin" ;
      }

      /// <summary>
      /// Draws the outer frame once per request. While wbLoad is false it writes the headers
      /// (standalone only), the opening form or div and the outer table; wb_table1_2_9C2e then sets
      /// wbLoad, so later calls pass false and emit no frame.
      /// </summary>
      protected void WB9C0( )
      {
         // In an ajax request output is switched off, so this markup does not end up in the ajax
         // response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // sendrow_392 calls this method for every row, so only the first call in a request,
         // before wbLoad is set, draws the frame.
         if ( ! wbLoad )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               // Embedded, the hidden _CMPPGM field names the page behind this component instance.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "plancapacitacion.wccapalin.aspx");
            }
            wb_table1_2_9C2( true) ;
         }
         else
         {
            wb_table1_2_9C2( false) ;
         }
      }

      /// <summary>
      /// Marks the outer table as drawn; START9C2 and componentprepare reset wbLoad so the frame is
      /// drawn again on the next cycle.
      /// </summary>
      protected void wb_table1_2_9C2e( bool wbgen )
      {
         wbLoad = true;
      }

      /// <summary>The filters: the course's mode, the line's state, area and department, and the
      /// responsible person (its number, chosen with the image beside it).</summary>
      protected void wb_table2_11_9C2( bool wbgen )
      {
         // With wbgen false nothing is written; only the end callback runs.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockmodalidad_Internalname, "Modalidad", "", "", lblTextblockmodalidad_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PlanCapacitacion\\WCCapaLin.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The mode combo shows AV51Modalidad trimmed on the right, and CurrentValue is set to
            // the same text after drawing.
            GxWebStd.gx_combobox_ctrl1( context, cmbavModalidad, cmbavModalidad_Internalname, StringUtil.RTrim( AV51Modalidad), 1, cmbavModalidad_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"''", "char", "", 1, 1, 0, 0, 0, "px", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PlanCapacitacion\\WCCapaLin.htm");
            cmbavModalidad.CurrentValue = StringUtil.RTrim( AV51Modalidad);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockestado_Internalname, "Estado", "", "", lblTextblockestado_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PlanCapacitacion\\WCCapaLin.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Numeric combos take their value as text: Str with four digits and no decimals, then
            // trimmed, so state 3 becomes "3".
            GxWebStd.gx_combobox_ctrl1( context, cmbavEstado, cmbavEstado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV50Estado), 4, 0)), 1, cmbavEstado_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "px", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PlanCapacitacion\\WCCapaLin.htm");
            cmbavEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV50Estado), 4, 0));
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockarea_Internalname, "Área", "", "", lblTextblockarea_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PlanCapacitacion\\WCCapaLin.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavArea, cmbavArea_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV44Area), 4, 0)), 1, cmbavArea_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "px", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PlanCapacitacion\\WCCapaLin.htm");
            cmbavArea.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44Area), 4, 0));
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockdepa_Internalname, "Departamento", "", "", lblTextblockdepa_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PlanCapacitacion\\WCCapaLin.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavDepartamento, cmbavDepartamento_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV49Departamento), 4, 0)), 1, cmbavDepartamento_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "px", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PlanCapacitacion\\WCCapaLin.htm");
            cmbavDepartamento.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV49Departamento), 4, 0));
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockresp_Internalname, "Responsable", "", "", lblTextblockresp_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PlanCapacitacion\\WCCapaLin.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\">") ;
            // The responsible person's number is a 15-digit numeric edit with a numeric input
            // pattern; the second value is the same number formatted for display without leading
            // zeros.
            GxWebStd.gx_single_line_edit( context, edtavCapalingenfiltro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV54CapaLinGenFiltro), 15, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV54CapaLinGenFiltro), "ZZZZZZZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+sPrefix+"'"+",false,"+"''", "", "", "", "", edtavCapalingenfiltro_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 15, "chr", 1, "row", 15, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanCapacitacion\\WCCapaLin.htm");
            sImgUrl = context.GetImagePath( "b5ccbcdf-9a49-4176-b818-720bf3ecb6fe", "", context.GetTheme( ));
            // Clicking the image beside the filter posts the event 'SELCAPAIDRDC', prefixed with
            // sPrefix so that the event reaches this instance.
            GxWebStd.gx_bitmap( context, imgImage3_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Seleccionar responsable", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImage3_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'SELCAPAIDRDC\\'."+"'", "", "Image", "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PlanCapacitacion\\WCCapaLin.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_11_9C2e( true) ;
         }
         else
         {
            wb_table2_11_9C2e( false) ;
         }
      }

      /// <summary>
      /// Resets the drawing flags for a new cycle. Embedded, it reloads GXKey; standalone, it sets
      /// the meta description and clears the context's redirect and return state. STRUP9C0 runs
      /// only while nDoneStart is 0 and only when the page is standalone or nDraw is 1.
      /// </summary>
      protected void START9C2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            Form.Meta.addItem("description", "WCCapa Lin", 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
         }
         wbErr = false;
         // componentprocess sets nDraw to 0, so a posted event on an embedded instance skips
         // STRUP9C0 here; WCStart sets nDraw to 1 so that the start step does run.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP9C0( ) ;
            }
         }
      }

      /// <summary>
      /// The server phase: START9C2 prepares the cycle, then EVT9C2 handles the request's events,
      /// in that order.
      /// </summary>
      protected void WS9C2( )
      {
         START9C2( ) ;
         EVT9C2( ) ;
      }

      /// <summary>
      /// Receives the two parameters by position: index 0 is CapaCabId, converted to a long, and
      /// index 1 is the mode. Objects are created and initialized first so that the assignments are
      /// not overwritten.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         A1512CapaCabId = Convert.ToInt64(getParm(obj,0));
         Gx_mode = (string)getParm(obj,1);
      }

      /// <summary>
      /// Runs a whole wrapped cycle (PA9C2, WS9C2, WE9C2) with its own message list. The caller's
      /// list is restored at the end, after this instance's messages are saved under its prefix.
      /// The markup goes out through the context, so the returned string is always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         // Wrapped mode is switched on for the cycle and switched off again after cleanup.
         context.SetWrapped(true);
         PA9C2( ) ;
         WS9C2( ) ;
         WE9C2( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      /// <summary>
      /// Records the names of the host controls bound to the two parameters; WCParametersSet later
      /// writes them as _CTRL fields. It does nothing once IsUrlCreated is true.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
            return  ;
         sCtrlA1512CapaCabId = (string)((string)getParm(obj,0));
         sCtrlGx_mode = (string)((string)getParm(obj,1));
      }

      /// <summary>
      /// Rebuilds the instance on a host post: it sets the full prefix, runs PA9C2, then reads the
      /// parameters back from the posted fields.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA9C2( ) ;
         WCParametersGet();
      }

      /// <summary>
      /// First call from the host. It builds the prefix, registers the instance, initializes, and
      /// then takes the parameters either from the post or from positions 2 and 3 of obj. It marks
      /// the instance just created when they differ from the posted previous values. For example, a
      /// posted wcpOA1512CapaCabId of 10 with a new CapaCabId of 12 calls setjustcreated.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)((string)getParm(obj,0));
         sSFPrefix = (string)((string)getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "plancapacitacion\\wccapalin", GetJustCreated( ));
         // Full INITWEB only before the start step has run and when the instance is not dynamic;
         // otherwise only default properties and web controls are set up again.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA9C2( ) ;
         // On a POST for an instance that already existed, while the global start has not run, the
         // parameters come from the posted hidden fields rather than from the host's arguments.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet();
         }
         else
         {
            A1512CapaCabId = Convert.ToInt64(getParm(obj,2));
            Gx_mode = (string)getParm(obj,3);
         }
         // The previous parameter values come from the post, with "," as thousands and "." as
         // decimal separator when parsing the number.
         wcpOA1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1512CapaCabId"), ",", "."));
         wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
         // A just-created instance is never compared; an existing one becomes just created if
         // either CapaCabId or the mode changed.
         if ( ! GetJustCreated( ) && ( ( A1512CapaCabId != wcpOA1512CapaCabId ) || ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) ) )
         {
            setjustcreated();
         }
         // The current values become the copies that SendCloseFormHiddens sends for the next
         // comparison.
         wcpOA1512CapaCabId = A1512CapaCabId;
         wcpOGx_mode = Gx_mode;
      }

      /// <summary>
      /// For each parameter, if the post names a host control in the _CTRL field, the value is read
      /// from that control; otherwise it is read from the _PARM field written by WCParametersSet.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Component Inputs. */
         sCtrlA1512CapaCabId = cgiGet( sPrefix+"A1512CapaCabId_CTRL");
         if ( StringUtil.Len( sCtrlA1512CapaCabId) > 0 )
         {
            // The _CTRL field holds a control name, so cgiGet is applied twice: first to get the
            // name, then to get that control's value.
            A1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( sCtrlA1512CapaCabId), ",", "."));
         }
         else
         {
            A1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"A1512CapaCabId_PARM"), ",", "."));
         }
         sCtrlGx_mode = cgiGet( sPrefix+"Gx_mode_CTRL");
         if ( StringUtil.Len( sCtrlGx_mode) > 0 )
         {
            Gx_mode = cgiGet( sCtrlGx_mode);
         }
         else
         {
            Gx_mode = cgiGet( sPrefix+"Gx_mode_PARM");
         }
      }

      /// <summary>
      /// Handles a posted event for an embedded instance. It swaps in the local message list,
      /// initializes with nDraw at 0, keeps the event name in sEvt, reads the parameters from the
      /// post, then runs WS9C2, so EVT9C2 sees the event. The message list is saved and the host's
      /// list restored at the end.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         nDraw = 0;
         PA9C2( ) ;
         sEvt = sCompEvt;
         WCParametersGet();
         WS9C2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the instance only once: after WCStart has run, nDoneStart is expected to be nonzero
      /// and later calls do nothing.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart();
         }
      }

      /// <summary>
      /// nDraw is set to 1 before WS9C2 so that START9C2 runs STRUP9C0 for this embedded instance;
      /// messages are collected in the instance's own list during the call.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS9C2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Mirror of WCParametersGet. It always writes both _PARM values, and writes a _CTRL field
      /// only when componentbind recorded a non-blank control name.
      /// </summary>
      protected void WCParametersSet( )
      {
         /* Send Parameters To Component */
         GxWebStd.gx_hidden_field( context, sPrefix+"A1512CapaCabId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1512CapaCabId), 10, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1512CapaCabId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A1512CapaCabId_CTRL", StringUtil.RTrim( sCtrlA1512CapaCabId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_PARM", StringUtil.RTrim( Gx_mode));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlGx_mode)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_CTRL", StringUtil.RTrim( sCtrlGx_mode));
         }
      }

      /// <summary>
      /// Last call from the host. It runs the start step if it has not run yet, then writes the
      /// parameters and draws with WE9C2, all with the instance's own message list.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart();
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet();
         WE9C2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns a variable's posted value by name. A leading "&amp;" is dropped, the name is
      /// uppercased and prefixed with sPrefix plus "v". For example, "&amp;Area" with prefix W0061
      /// reads the field "W0061vAREA".
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string sCtrlName = (StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&")==0 ? StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1) : sGXControl);
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Adds the current theme's style sheet with a cache-invalidation token as its query, so a
      /// new token forces browsers to load the sheet again.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      /// <summary>
      /// Adds the component's client script; componentjscripts and the standalone closing form both
      /// call it.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("plancapacitacion/wccapalin.js", "", false, true);
      }

      /// <summary>The names of the row's controls: the control's name and the row's number (0001, ...).</summary>
      protected void SubsflControlProps_392( )
      {
         // With prefix W0061 and row 3, the first name is "W0061CAPALINID_0003"; every row control
         // of the row follows the same pattern.
         edtCapaLinId_Internalname = sPrefix+"CAPALINID_"+sGXsfl_39_idx;
         edtavCapalinfrd_Internalname = sPrefix+"vCAPALINFRD_"+sGXsfl_39_idx;
         edtavCapacabid_Internalname = sPrefix+"vCAPACABID_"+sGXsfl_39_idx;
         edtCapaCabId_Internalname = sPrefix+"CAPACABID_"+sGXsfl_39_idx;
         edtavCapalinid_Internalname = sPrefix+"vCAPALINID_"+sGXsfl_39_idx;
         edtavCurid_Internalname = sPrefix+"vCURID_"+sGXsfl_39_idx;
         edtavCurnom_Internalname = sPrefix+"vCURNOM_"+sGXsfl_39_idx;
         edtavCapalincarid_Internalname = sPrefix+"vCAPALINCARID_"+sGXsfl_39_idx;
         edtavCapalindescar_Internalname = sPrefix+"vCAPALINDESCAR_"+sGXsfl_39_idx;
         dynavCapalinarid_Internalname = sPrefix+"vCAPALINARID_"+sGXsfl_39_idx;
         edtavCapalinardesc_Internalname = sPrefix+"vCAPALINARDESC_"+sGXsfl_39_idx;
         edtavAreadepto_Internalname = sPrefix+"vAREADEPTO_"+sGXsfl_39_idx;
         edtavCapalindepid_Internalname = sPrefix+"vCAPALINDEPID_"+sGXsfl_39_idx;
         edtavCapalinddep_Internalname = sPrefix+"vCAPALINDDEP_"+sGXsfl_39_idx;
         cmbavCurmodalidad_Internalname = sPrefix+"vCURMODALIDAD_"+sGXsfl_39_idx;
         edtavEstadoorden_Internalname = sPrefix+"vESTADOORDEN_"+sGXsfl_39_idx;
         edtavEstadodescripcion_Internalname = sPrefix+"vESTADODESCRIPCION_"+sGXsfl_39_idx;
         edtavCantidaddestinatarios_Internalname = sPrefix+"vCANTIDADDESTINATARIOS_"+sGXsfl_39_idx;
         edtavCapalinalcance_Internalname = sPrefix+"vCAPALINALCANCE_"+sGXsfl_39_idx;
         edtavCapalinpresup_Internalname = sPrefix+"vCAPALINPRESUP_"+sGXsfl_39_idx;
         chkavCurinterno_Internalname = sPrefix+"vCURINTERNO_"+sGXsfl_39_idx;
         edtavCuranotacion_Internalname = sPrefix+"vCURANOTACION_"+sGXsfl_39_idx;
         edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR_"+sGXsfl_39_idx;
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_39_idx;
         edtavBtnacta_Internalname = sPrefix+"vBTNACTA_"+sGXsfl_39_idx;
         edtavBtnimprimir_Internalname = sPrefix+"vBTNIMPRIMIR_"+sGXsfl_39_idx;
         edtavBtnlegajo_Internalname = sPrefix+"vBTNLEGAJO_"+sGXsfl_39_idx;
      }

      /// <summary>
      /// Writes one grid row from the current row variables. It names the controls for the current
      /// index, makes sure the frame is drawn, adds one cell per column, sends the row's hashes and
      /// adds the row to the grid container. It then moves the index on and names the controls for
      /// the next row.
      /// </summary>
      protected void sendrow_392( )
      {
         SubsflControlProps_392( ) ;
         WB9C0( ) ;
         // A row is written only while the index is within the page size; past it the call adds
         // nothing and leaves the index unchanged.
         if ( nGXsfl_39_idx <= subGridcapalin_fnc_Recordsperpage( ) )
         {
            GridcapalinRow = GXWebRow.GetNew(context,GridcapalinContainer);
            subGridcapalin_Backstyle = 1;
            // Rows alternate by index: even rows get background E5E5E5 and the class suffix
            // "Even", odd rows FFFAFA and "Odd". For example, row 2 gets the grid class plus
            // "Even".
            if ( ( nGXsfl_39_idx % 2 ) == 0 )
            {
               subGridcapalin_Backcolor = (int)(0xE5E5E5);
               subGridcapalin_Linesclass = subGridcapalin_Class+"Even";
            }
            else
            {
               subGridcapalin_Backcolor = (int)(0xFFFAFA);
               subGridcapalin_Linesclass = subGridcapalin_Class+"Odd";
            }
            // The tr and td tags are written directly only when the container is wrapped;
            // otherwise the cells go out only through GridcapalinRow.
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subGridcapalin_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_39_idx+"\">") ;
            }
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            ROClassString = "Attribute";
            // The line number is shown read-only (enabled 0) as ten digits with a numeric input
            // pattern.
            GridcapalinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCapaLinId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1517CapaLinId), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1517CapaLinId), "ZZZZZZZZZ9")),(string)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''","","","","",edtCapaLinId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)0,(short)0,"text","1",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            ROClassString = "Attribute";
            // The row date is shown in the format 99/99/99, and whether it can be edited follows
            // edtavCapalinfrd_Enabled.
            GridcapalinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCapalinfrd_Internalname,context.localUtil.Format(AV57CapaLinFRD, "99/99/99"),context.localUtil.Format( AV57CapaLinFRD, "99/99/99"),(string)"","'"+sPrefix+"'"+",false,"+"''","","","","",edtavCapalinfrd_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCapalinfrd_Enabled,(short)0,"text","",(short)8,"chr",(short)1,"row",(short)8,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               // Cells with display:none are still added to the row, so each row carries its
               // header, line, course, position, area, department, state order and flags for the
               // events, while the user sees only the visible columns.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            ROClassString = "Attribute";
            GridcapalinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCapacabid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13CapaCabId), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV13CapaCabId), "ZZZZZZZZZ9")),(string)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''","","","","",edtavCapacabid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavCapacabid_Enabled,(short)0,"text","1",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            ROClassString = "Attribute";
            GridcapalinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCapaCabId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1512CapaCabId), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1512CapaCabId), "ZZZZZZZZZ9")),(string)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''","","","","",edtCapaCabId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)0,(short)0,"text","1",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            ROClassString = "Attribute";
            GridcapalinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCapalinid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21CapaLinId), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV21CapaLinId), "ZZZZZZZZZ9")),(string)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''","","","","",edtavCapalinid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavCapalinid_Enabled,(short)0,"text","1",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            ROClassString = "Attribute";
            GridcapalinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCurid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22CurId), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV22CurId), "ZZZZZZZZZ9")),(string)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''","","","","",edtavCurid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavCurid_Enabled,(short)0,"text","1",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            ROClassString = "Attribute";
            GridcapalinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCurnom_Internalname,StringUtil.RTrim( AV24CurNom),"",(string)"","'"+sPrefix+"'"+",false,"+"''","","","","",edtavCurnom_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCurnom_Enabled,(short)0,"text","",(short)100,"chr",(short)1,"row",(short)100,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","left",false,""});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            ROClassString = "Attribute";
            GridcapalinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCapalincarid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16CapaLinCarId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV16CapaLinCarId), "ZZZ9")),(string)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''","","","","",edtavCapalincarid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavCapalincarid_Enabled,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            ROClassString = "Attribute";
            GridcapalinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCapalindescar_Internalname,StringUtil.RTrim( AV19CapaLinDesCar),"",(string)"","'"+sPrefix+"'"+",false,"+"''","","","","",edtavCapalindescar_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavCapalindescar_Enabled,(short)0,"text","",(short)40,"chr",(short)1,"row",(short)40,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","left",false,""});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            // The area combo takes AV15CapaLinArId as trimmed four-digit text, and CurrentValue is
            // set to the same text right after.
            GridcapalinRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)dynavCapalinarid,(string)dynavCapalinarid_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV15CapaLinArId), 4, 0)),(short)1,(string)dynavCapalinarid_Jsonclick,(short)0,(string)"'"+sPrefix+"'"+",false,"+"''",(string)"char",(string)"",(short)0,dynavCapalinarid.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)true,(short)0});
            dynavCapalinarid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV15CapaLinArId), 4, 0));
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            ROClassString = "Attribute";
            GridcapalinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCapalinardesc_Internalname,StringUtil.RTrim( AV14CapaLinArDesc),"",(string)"","'"+sPrefix+"'"+",false,"+"''","","","","",edtavCapalinardesc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavCapalinardesc_Enabled,(short)0,"text","",(short)40,"chr",(short)1,"row",(short)40,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","left",false,""});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            ROClassString = "Attribute";
            GridcapalinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavAreadepto_Internalname,StringUtil.RTrim( AV33AreaDepto),"",(string)"","'"+sPrefix+"'"+",false,"+"''","","","","",edtavAreadepto_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavAreadepto_Enabled,(short)0,"text","",(short)80,"chr",(short)1,"row",(short)80,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","left",false,""});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            ROClassString = "Attribute";
            GridcapalinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCapalindepid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18CapaLinDepId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV18CapaLinDepId), "ZZZ9")),(string)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''","","","","",edtavCapalindepid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavCapalindepid_Enabled,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            ROClassString = "Attribute";
            GridcapalinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCapalinddep_Internalname,StringUtil.RTrim( AV17CapaLinDDep),"",(string)"","'"+sPrefix+"'"+",false,"+"''","","","","",edtavCapalinddep_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavCapalinddep_Enabled,(short)0,"text","",(short)40,"chr",(short)1,"row",(short)40,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","left",false,""});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            // The course mode combo is a visible column, and its value is the mode text trimmed on
            // the right.
            GridcapalinRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCurmodalidad,(string)cmbavCurmodalidad_Internalname,StringUtil.RTrim( AV23CurModalidad),(short)1,(string)cmbavCurmodalidad_Jsonclick,(short)0,(string)"'"+sPrefix+"'"+",false,"+"''",(string)"char",(string)"",(short)-1,cmbavCurmodalidad.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)true,(short)0});
            cmbavCurmodalidad.CurrentValue = StringUtil.RTrim( AV23CurModalidad);
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            ROClassString = "Attribute";
            GridcapalinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavEstadoorden_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26EstadoOrden), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV26EstadoOrden), "ZZZ9")),(string)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''","","","","",edtavEstadoorden_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavEstadoorden_Enabled,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            ROClassString = "Attribute";
            GridcapalinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavEstadodescripcion_Internalname,StringUtil.RTrim( AV25EstadoDescripcion),"",(string)"","'"+sPrefix+"'"+",false,"+"''","","","","",edtavEstadodescripcion_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavEstadodescripcion_Enabled,(short)0,"text","",(short)40,"chr",(short)1,"row",(short)40,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","left",false,""});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" style=\"\">") ;
            }
            ROClassString = "Attribute";
            // The number of recipients is shown centred with up to six digits.
            GridcapalinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCantidaddestinatarios_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34CantidadDestinatarios), 6, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV34CantidadDestinatarios), "ZZZZZ9")),(string)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''","","","","",edtavCantidaddestinatarios_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCantidaddestinatarios_Enabled,(short)0,"text","1",(short)6,"chr",(short)1,"row",(short)6,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","center",false,""});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" style=\"\">") ;
            }
            ROClassString = "Attribute";
            GridcapalinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCapalinalcance_Internalname,StringUtil.RTrim( AV46CapaLinAlcance),"",(string)"","'"+sPrefix+"'"+",false,"+"''","","","","",edtavCapalinalcance_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCapalinalcance_Enabled,(short)0,"text","",(short)20,"chr",(short)1,"row",(short)20,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","center",false,""});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" style=\"\">") ;
            }
            ROClassString = "Attribute";
            GridcapalinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCapalinpresup_Internalname,StringUtil.RTrim( AV48CapaLinPresup),"",(string)"","'"+sPrefix+"'"+",false,"+"''","","","","",edtavCapalinpresup_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCapalinpresup_Enabled,(short)0,"text","",(short)20,"chr",(short)1,"row",(short)20,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","center",false,""});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            // The internal-course flag is sent as the text form of the boolean in a hidden
            // checkbox.
            GridcapalinRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavCurinterno_Internalname,StringUtil.BoolToStr( AV5CurInterno),(string)"",(string)"",(short)0,chkavCurinterno.Enabled,(string)"true",(string)"",(string)"",(string)"",(string)"",(string)"",(string)""});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            ROClassString = "Attribute";
            // The annotation flag is a single digit, and it uses "." rather than "," as the
            // separator when converted.
            GridcapalinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCuranotacion_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35CurAnotacion), 1, 0, ".", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV35CurAnotacion), "9")),(string)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''","","","","",edtavCuranotacion_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavCuranotacion_Enabled,(short)0,"text","1",(short)1,"chr",(short)1,"row",(short)1,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            ClassString = "Image";
            StyleString = "";
            // IsBlob is false only when AV12BtnModificar is blank and the GXI value holds a URL;
            // in every other case, including both blank, it is true.
            AV12BtnModificar_IsBlob = (String.IsNullOrEmpty(StringUtil.RTrim( AV12BtnModificar)) && String.IsNullOrEmpty(StringUtil.RTrim( AV66Btnmodificar_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV12BtnModificar));
            // The image URL is the relative URL of AV12BtnModificar's path when set, otherwise the
            // GXI value; the same rule holds for the other four buttons.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV12BtnModificar)) ? AV66Btnmodificar_GXI : context.PathToRelativeUrl( AV12BtnModificar));
            // Clicking posts the event 'MODIFICAR' followed by a dot and the row number, for
            // example 'MODIFICAR'.0003, so the event knows which row was chosen.
            GridcapalinRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtnmodificar_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(short)1,(short)1,(string)"",(string)"Modificar",(short)0,(short)1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)5,edtavBtnmodificar_Jsonclick,(string)"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'MODIFICAR\\'."+sGXsfl_39_idx+"'",StyleString,ClassString,"","","","","","","",(short)1,AV12BtnModificar_IsBlob,false,context.GetImageSrcSet( sImgUrl)});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            ClassString = "Image";
            StyleString = "";
            AV9BtnEliminar_IsBlob = (String.IsNullOrEmpty(StringUtil.RTrim( AV9BtnEliminar)) && String.IsNullOrEmpty(StringUtil.RTrim( AV65Btneliminar_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV9BtnEliminar));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV9BtnEliminar)) ? AV65Btneliminar_GXI : context.PathToRelativeUrl( AV9BtnEliminar));
            GridcapalinRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtneliminar_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(short)1,(short)1,(string)"",(string)"Eliminar",(short)0,(short)1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)5,edtavBtneliminar_Jsonclick,(string)"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'ELIMINAR\\'."+sGXsfl_39_idx+"'",StyleString,ClassString,"","","","","","","",(short)1,AV9BtnEliminar_IsBlob,false,context.GetImageSrcSet( sImgUrl)});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               // The Acta cell is hidden when edtavBtnacta_Visible is 0, and the same value sets
               // the image's visibility.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((edtavBtnacta_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            ClassString = "Image";
            StyleString = "";
            AV8BtnActa_IsBlob = (String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnActa)) && String.IsNullOrEmpty(StringUtil.RTrim( AV67Btnacta_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnActa));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnActa)) ? AV67Btnacta_GXI : context.PathToRelativeUrl( AV8BtnActa));
            GridcapalinRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtnacta_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(short)(edtavBtnacta_Visible),(short)1,(string)"",(string)"Acta",(short)0,(short)1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)5,edtavBtnacta_Jsonclick,(string)"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'ACTA\\'."+sGXsfl_39_idx+"'",StyleString,ClassString,"","","","","","","",(short)1,AV8BtnActa_IsBlob,false,context.GetImageSrcSet( sImgUrl)});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            ClassString = "Image";
            StyleString = "";
            AV10BtnImprimir_IsBlob = (String.IsNullOrEmpty(StringUtil.RTrim( AV10BtnImprimir)) && String.IsNullOrEmpty(StringUtil.RTrim( AV68Btnimprimir_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV10BtnImprimir));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV10BtnImprimir)) ? AV68Btnimprimir_GXI : context.PathToRelativeUrl( AV10BtnImprimir));
            // The Imprimir image is given an empty click script and an empty event string here,
            // unlike the other four buttons.
            GridcapalinRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtnimprimir_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(short)1,(short)1,(string)"",(string)"Imprimir",(short)0,(short)1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)0,"",(string)"'"+sPrefix+"'"+",false,"+"''",StyleString,ClassString,"","","","","","","",(short)1,AV10BtnImprimir_IsBlob,false,context.GetImageSrcSet( sImgUrl)});
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            ClassString = "Image";
            StyleString = "";
            AV11BtnLegajo_IsBlob = (String.IsNullOrEmpty(StringUtil.RTrim( AV11BtnLegajo)) && String.IsNullOrEmpty(StringUtil.RTrim( AV69Btnlegajo_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV11BtnLegajo));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV11BtnLegajo)) ? AV69Btnlegajo_GXI : context.PathToRelativeUrl( AV11BtnLegajo));
            // The Legajo button posts 'LEGAJO' with the row number, and its tooltip reads "Generar
            // anotaciones en legajo".
            GridcapalinRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtnlegajo_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(short)1,(short)1,(string)"",(string)"Generar anotaciones en legajo",(short)0,(short)1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)5,edtavBtnlegajo_Jsonclick,(string)"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'LEGAJO\\'."+sGXsfl_39_idx+"'",StyleString,ClassString,"","","","","","","",(short)1,AV11BtnLegajo_IsBlob,false,context.GetImageSrcSet( sImgUrl)});
            // The row's integrity hashes are sent before the row is added to the container.
            send_integrity_lvl_hashes9C2( ) ;
            GridcapalinContainer.AddRow(GridcapalinRow);
            // The index goes up by one, but on the last page it wraps to 1 once it would pass the
            // page size. With 10 per page, index 10 on the last page becomes 1; on another page it
            // becomes 11, and the check above then skips further rows.
            nGXsfl_39_idx = ((subGridcapalin_Islastpage==1)&&(nGXsfl_39_idx+1>subGridcapalin_fnc_Recordsperpage( )) ? 1 : nGXsfl_39_idx+1);
            // The text index is the number padded with zeros to four digits, for example 7 becomes
            // "0007"; it is the suffix in every row control's name.
            sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
            // The control names are recomputed for the new index, so the next row's values are
            // assigned to controls with the right names.
            SubsflControlProps_392( ) ;
         }
         /* End function sendrow_392 */
      }
   }
}
