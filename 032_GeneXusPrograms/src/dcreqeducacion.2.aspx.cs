/*
 * Renders the entry form for one education requirement and runs its startup sequence. DrawControls
 * writes the page as nested HTML tables in strict document order: a spacer row, a grid of labelled
 * inputs bound to record fields, a button bar with Confirm and Cancel, the message list, and then
 * a second table of key fields that can be hidden. The scratch fields sStyleString, TempTags,
 * ClassString and StyleString are shared by all controls and reset before each one that uses them.
 * UserMainFullajax fixes the call order for the full-AJAX path: INITENV, INITTRN, UserMain, Draw,
 * then SendCloseFormHiddens. UserMain runs standaloneStartup, which runs its own four steps.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Builder;
   using GeneXus.Application;
   using GeneXus.Metadata;
   using GeneXus.Cryptography;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Web.Security;
   using GeneXus.XML;
   using System.Xml.Serialization;
   using GeneXus.Http;
   using System.Web.SessionState;
   using System.Web;
   public partial class dcreqeducacion : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each opening tag written here has a matching closing write further down, and nothing is
      /// buffered or reordered. When adding or moving a cell, keep every
      /// &lt;tr&gt;/&lt;td&gt;/&lt;table&gt; pair balanced, or the tables nested after it render
      /// inside the wrong parent.
      /// </summary>
      protected void DrawControls( )
      {
         this.context.WriteHtmlText( "<p>") ;
         sStyleString = "";
         // The size is built by string concatenation. LTrimStr(360, 10, 0) gives "360", so after
         // the next line sStyleString is " height: 360px; width: 790px;".
         sStyleString = sStyleString + " height: " + StringUtil.LTrimStr( (decimal)(360), 10, 0) + "px;";
         sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(790), 10, 0) + "px;";
         // tblTable3 is the outer layout table. Every other table in the first paragraph is
         // written inside one of its cells.
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         this.context.WriteHtmlText( "<tbody>") ;
         /*  Table start */
         this.context.WriteHtmlText( "<tr class='Table'>") ;
         // This cell is an empty row that only adds 20px of vertical space above the field grid.
         this.context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:20px")+"\" class='Table'>") ;
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "</tr>") ;
         /* Table */
         this.context.WriteHtmlText( "<tr class='Table'>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         // sStyleString is cleared here so the inner table tblTable5 does not inherit the outer
         // table's height and width.
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         this.context.WriteHtmlText( "<tbody>") ;
         /*  Table start */
         this.context.WriteHtmlText( "<tr class='Table'>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         // Labels in this grid use literal caption text and the LabelBlack class. Each label sits
         // in the first cell of its row.
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Requerido/Deseado", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''"+"", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_DCReqEducacion.htm");
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         // TempTags carries the client focus handler for the next control only, and it is
         // overwritten before each later control. The number (13 here) is repeated in the onblur
         // handler built on the following line, so the two must stay equal.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
         // The combo is bound to A1359DCEdRD, trimmed on the right before being written. Whether
         // the user can change it comes from cmbDCEdRD.Enabled at draw time.
         GxWebStd.gx_combobox_ctrl1( context, cmbDCEdRD, cmbDCEdRD_Internalname, StringUtil.RTrim( A1359DCEdRD), 1, cmbDCEdRD_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbDCEdRD.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,13);"+"\"", "", true, (short)(1), "HLP_DCReqEducacion.htm");
         // After rendering, the combo's CurrentValue is set to the same trimmed value. AssignProp
         // then sends its item list to the client as JavaScript so the browser list matches the
         // server. The same three steps follow every combo in this method.
         cmbDCEdRD.CurrentValue = StringUtil.RTrim( A1359DCEdRD);
         AssignProp("", false, cmbDCEdRD_Internalname, "Values", cmbDCEdRD.ToJavascriptSource(), true);
         this.context.WriteHtmlText( "</td>") ;
         // The two empty cells that follow fill out the row after the label and the input.
         this.context.WriteHtmlText( "<td class='Table'>") ;
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "</tr>") ;
         this.context.WriteHtmlText( "<tr class='Table'>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Nivel", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_DCReqEducacion.htm");
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
         // h1356DCEdNiId is written twice: trimmed as the raw value, and formatted with an empty
         // picture as the displayed text. The edit is 20 characters wide, and edtDCEdNiId_Enabled
         // controls whether it accepts input.
         GxWebStd.gx_single_line_edit( context, edtDCEdNiId_Internalname, StringUtil.RTrim( h1356DCEdNiId), StringUtil.RTrim( context.localUtil.Format( h1356DCEdNiId, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,20);"+"\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDCEdNiId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDCEdNiId_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, 0, 0, true, "", "left", true, "", "HLP_DCReqEducacion.htm");
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "</tr>") ;
         this.context.WriteHtmlText( "<tr class='Table'>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Estado", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_DCReqEducacion.htm");
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'',false,'',0)\"";
         // Same pattern as the first combo, bound to A1360DCEdCompl. Its focus and blur handlers
         // use the number 27.
         GxWebStd.gx_combobox_ctrl1( context, cmbDCEdCompl, cmbDCEdCompl_Internalname, StringUtil.RTrim( A1360DCEdCompl), 1, cmbDCEdCompl_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbDCEdCompl.Enabled, 1, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,27);"+"\"", "", true, (short)(1), "HLP_DCReqEducacion.htm");
         cmbDCEdCompl.CurrentValue = StringUtil.RTrim( A1360DCEdCompl);
         AssignProp("", false, cmbDCEdCompl_Internalname, "Values", cmbDCEdCompl.ToJavascriptSource(), true);
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "</tr>") ;
         this.context.WriteHtmlText( "<tr class='Table'>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Área de conocimiento", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_DCReqEducacion.htm");
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'',0)\"";
         // The edit for h1367DCEdArId is 25 characters wide. Its enabled flag is
         // edtDCEdArId_Enabled.
         GxWebStd.gx_single_line_edit( context, edtDCEdArId_Internalname, StringUtil.RTrim( h1367DCEdArId), StringUtil.RTrim( context.localUtil.Format( h1367DCEdArId, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,34);"+"\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDCEdArId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDCEdArId_Enabled, 1, "text", "", 25, "chr", 1, "row", 25, 0, 0, 0, 1, 0, 0, true, "", "left", true, "", "HLP_DCReqEducacion.htm");
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "</tr>") ;
         this.context.WriteHtmlText( "<tr class='Table'>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         // This label's text comes from the field lblTxtcarrera_Caption rather than a literal, so
         // it shows whatever that field holds when DrawControls runs.
         GxWebStd.gx_label_ctrl( context, lblTxtcarrera_Internalname, lblTxtcarrera_Caption, "", "", lblTxtcarrera_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_DCReqEducacion.htm");
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'',false,'',0)\"";
         // h1361DCCarrId is shown in a 60-character edit in the second cell of the row.
         GxWebStd.gx_single_line_edit( context, edtDCCarrId_Internalname, StringUtil.RTrim( h1361DCCarrId), StringUtil.RTrim( context.localUtil.Format( h1361DCCarrId, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,41);"+"\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDCCarrId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDCCarrId_Enabled, 1, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, 0, 0, true, "", "left", true, "", "HLP_DCReqEducacion.htm");
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 43,'',false,'',0)\"";
         // A1363DCEdCarrDe has its own visibility flag, edtDCEdCarrDe_Visible. This edit can
         // therefore be hidden while the edit beside it stays on screen.
         GxWebStd.gx_single_line_edit( context, edtDCEdCarrDe_Internalname, StringUtil.RTrim( A1363DCEdCarrDe), StringUtil.RTrim( context.localUtil.Format( A1363DCEdCarrDe, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,43);"+"\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDCEdCarrDe_Jsonclick, 0, "Attribute", "", "", "", "", edtDCEdCarrDe_Visible, edtDCEdCarrDe_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DCReqEducacion.htm");
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "</tr>") ;
         // This row contains only empty cells and serves as vertical spacing before the
         // observations row.
         this.context.WriteHtmlText( "<tr class='Table'>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "</tr>") ;
         this.context.WriteHtmlText( "<tr class='Table'>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "Observaciones", "", "", lblTextblock13_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_DCReqEducacion.htm");
         this.context.WriteHtmlText( "</td>") ;
         // The observations cell spans three columns so the text area gets more width than the
         // single-cell inputs above it.
         this.context.WriteHtmlText( "<td colspan=\"3\"  class='Table'>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 54,'',false,'',0)\"";
         ClassString = "Attribute";
         StyleString = "";
         ClassString = "Attribute";
         StyleString = "";
         // The text area holds A1364DCEdObserv, trimmed on the right. It is 80 characters wide and
         // 3 rows high, and whether it is editable depends on edtDCEdObserv_Enabled.
         GxWebStd.gx_html_textarea( context, edtDCEdObserv_Internalname, StringUtil.RTrim( A1364DCEdObserv), "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,54);"+"\"", 0, 1, edtDCEdObserv_Enabled, 0, 80, "chr", 3, "row", StyleString, ClassString, "", "", "200", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"''", 0, "HLP_DCReqEducacion.htm");
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "</tr>") ;
         /* Table end */
         this.context.WriteHtmlText( "</tbody>") ;
         this.context.WriteHtmlText( "</table>") ;
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "</tr>") ;
         /* Table */
         this.context.WriteHtmlText( "<tr class='Table'>") ;
         this.context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:55px")+"\" class='Table'>") ;
         sStyleString = "";
         // When tblTblbuttons_Visible is 0, the button table is still written but styled
         // display:none. Its buttons stay in the page markup and are only hidden from view.
         sStyleString += ((tblTblbuttons_Visible==0) ? "display:none;" : "");
         GxWebStd.gx_table_start( context, tblTblbuttons_Internalname, tblTblbuttons_Internalname, "", "Table100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
         this.context.WriteHtmlText( "<tbody>") ;
         /*  Table start */
         this.context.WriteHtmlText( "<tr class='Table'>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 62,'',false,'',0)\"";
         ClassString = "SpecialButtons";
         StyleString = "";
         // The Confirm button raises the 'EENTER.' event on the client. Its visibility and enabled
         // state come from bttBtn_enter3_Visible and bttBtn_enter3_Enabled.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter3_Internalname, "", "Confirmar", bttBtn_enter3_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter3_Visible, bttBtn_enter3_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_DCReqEducacion.htm");
         this.context.WriteHtmlText( "&nbsp;") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 63,'',false,'',0)\"";
         ClassString = "SpecialButtons";
         StyleString = "";
         // Cancel raises 'ECANCEL.'. Unlike Confirm, it is always passed 1 for its enabled
         // argument, so only its visibility flag can take it off the screen.
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel3_Internalname, "", "Cancelar", bttBtn_cancel3_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel3_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_DCReqEducacion.htm");
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "</tr>") ;
         /* Table end */
         this.context.WriteHtmlText( "</tbody>") ;
         this.context.WriteHtmlText( "</table>") ;
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "</tr>") ;
         this.context.WriteHtmlText( "<tr class='Table'>") ;
         this.context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:35px")+"\" class='Table'>") ;
         ClassString = "ErrorViewer";
         StyleString = "";
         // Messages collected in context.GX_msglist are written here, below the buttons, in the
         // list's current display mode and with the ErrorViewer class.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "</tr>") ;
         this.context.WriteHtmlText( "<tr class='Table'>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "</tr>") ;
         /* Table end */
         this.context.WriteHtmlText( "</tbody>") ;
         this.context.WriteHtmlText( "</table>") ;
         this.context.WriteHtmlText( "</p>") ;
         this.context.WriteHtmlText( "<p>") ;
         sStyleString = "";
         // The second paragraph holds tblOcultas. When tblOcultas_Visible is 0 the table is styled
         // display:none, but its inputs are still written into the page with their current values.
         sStyleString += ((tblOcultas_Visible==0) ? "display:none;" : "");
         sStyleString = sStyleString + " height: " + StringUtil.LTrimStr( (decimal)(29), 10, 0) + "px;";
         sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(592), 10, 0) + "px;";
         GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         this.context.WriteHtmlText( "<tbody>") ;
         /*  Table start */
         this.context.WriteHtmlText( "<tr class='Table'>") ;
         this.context.WriteHtmlText( "<td class='Table'>") ;
         // A95CarId is written as raw text via NToC with 4 digits and no decimals, and as display
         // text with the picture "ZZZ9". For example, 42 formats as "  42" and LTrim turns it into
         // "42". Both branches of the enabled test use the same picture.
         GxWebStd.gx_single_line_edit( context, edtCarId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A95CarId), 4, 0, ",", "")), StringUtil.LTrim( ((edtCarId_Enabled!=0) ? context.localUtil.Format( (decimal)(A95CarId), "ZZZ9") : context.localUtil.Format( (decimal)(A95CarId), "ZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCarId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCarId_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "CarId", "right", false, "", "HLP_DCReqEducacion.htm");
         this.context.WriteHtmlText( "&nbsp;") ;
         // The date edit and its picker trigger share a container div whose id is the edit's
         // internal name plus "_dp_container". The trigger image on the next lines uses the edit's
         // name plus "_dp_trigger".
         this.context.WriteHtmlText( "<div id=\""+edtCoCaFecVig_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
         // A1261CoCaFecVig is formatted with the picture "99/99/99", so the year is shown with two
         // digits.
         GxWebStd.gx_single_line_edit( context, edtCoCaFecVig_Internalname, context.localUtil.Format(A1261CoCaFecVig, "99/99/99"), context.localUtil.Format( A1261CoCaFecVig, "99/99/99"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCoCaFecVig_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCoCaFecVig_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DCReqEducacion.htm");
         // The picker trigger is passed 0 for enabled when edtCoCaFecVig_Enabled is 0, so the date
         // cannot be picked while the edit is read-only.
         GxWebStd.gx_bitmap( context, edtCoCaFecVig_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", (edtCoCaFecVig_Enabled==0) ? 0 : 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_DCReqEducacion.htm");
         this.context.WriteHtmlTextNl( "</div>") ;
         this.context.WriteHtmlText( "&nbsp;") ;
         // This combo is bound to A1358DCEdNiForm and follows the same render, set CurrentValue,
         // AssignProp sequence as the visible combos.
         GxWebStd.gx_combobox_ctrl1( context, cmbDCEdNiForm, cmbDCEdNiForm_Internalname, StringUtil.RTrim( A1358DCEdNiForm), 1, cmbDCEdNiForm_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbDCEdNiForm.Enabled, 1, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, (short)(1), "HLP_DCReqEducacion.htm");
         cmbDCEdNiForm.CurrentValue = StringUtil.RTrim( A1358DCEdNiForm);
         AssignProp("", false, cmbDCEdNiForm_Internalname, "Values", cmbDCEdNiForm.ToJavascriptSource(), true);
         this.context.WriteHtmlText( "&nbsp;") ;
         // A1355DCEduId and A1317DCDepId below are formatted the same way as A95CarId: 4-digit raw
         // text plus a left-trimmed "ZZZ9" display value.
         GxWebStd.gx_single_line_edit( context, edtDCEduId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1355DCEduId), 4, 0, ",", "")), StringUtil.LTrim( ((edtDCEduId_Enabled!=0) ? context.localUtil.Format( (decimal)(A1355DCEduId), "ZZZ9") : context.localUtil.Format( (decimal)(A1355DCEduId), "ZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDCEduId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDCEduId_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DCReqEducacion.htm");
         this.context.WriteHtmlText( "&nbsp;") ;
         GxWebStd.gx_single_line_edit( context, edtDCDepId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1317DCDepId), 4, 0, ",", "")), StringUtil.LTrim( ((edtDCDepId_Enabled!=0) ? context.localUtil.Format( (decimal)(A1317DCDepId), "ZZZ9") : context.localUtil.Format( (decimal)(A1317DCDepId), "ZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDCDepId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDCDepId_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DCReqEducacion.htm");
         // The integer A1315DCArId is turned into combo text with Str(value, 4, 0) and Trim. For
         // example, 7 becomes "   7" and then "7". The value is rebuilt the same way for
         // CurrentValue on the next line, so the selection matches by that trimmed text.
         GxWebStd.gx_combobox_ctrl1( context, dynDCArId, dynDCArId_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0)), 1, dynDCArId_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, dynDCArId.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, (short)(1), "HLP_DCReqEducacion.htm");
         dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
         AssignProp("", false, dynDCArId_Internalname, "Values", dynDCArId.ToJavascriptSource(), true);
         this.context.WriteHtmlText( "</td>") ;
         this.context.WriteHtmlText( "</tr>") ;
         /* Table end */
         this.context.WriteHtmlText( "</tbody>") ;
         this.context.WriteHtmlText( "</table>") ;
         this.context.WriteHtmlText( "</p>") ;
      }

      /// <summary>
      /// UserMain does all its work through standaloneStartup.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// On the full-AJAX path, environment and transaction setup run before startup. The page is
      /// drawn only after startup has finished, and SendCloseFormHiddens comes last, after Draw.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV();
         INITTRN();
         UserMain();
         Draw();
         SendCloseFormHiddens();
      }

      /// <summary>
      /// The four steps run in this fixed order: server startup, disable_std_buttons,
      /// enableDisable, and Process last. Process therefore runs after the two button and
      /// enablement calls.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

   }

}
