/*
 * Writes the position page's form as nested HTML tables and answers the dynamic-combo requests the
 * page's script makes. DrawControls reads the current A fields and writes each as a labelled
 * control, so those fields must already hold the values to show before it runs. It shares the
 * scratch fields sStyleString, TempTags, ClassString, StyleString and sImgUrl with the rest of the
 * class and resets each one before use. dyncall chooses a list by its lower-cased name. Its
 * department branch overwrites A1485AreaIdRel with the area read from the request before it builds
 * that list.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The pieces of the position page that its other files call and that no part holds: the form
   /// body (DrawControls) and the answer to a dynamic combo's call (dyncall). The form is plain
   /// HTML: every control posts under its internal name, Confirmar posts EENTER., and the prompts
   /// of the position and the place of work open gx00j0 and gx01m0, whose choice comes back into
   /// FUNCARID (and TRAID, TRADESC).
   /// </summary>
   public partial class carfu : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the whole form from field values alone and reads nothing from the request, so what
      /// it shows is whatever the A fields, the Enabled and Visible flags and the combo objects
      /// hold when it is called. Every tag is written as raw text and closed by hand further down.
      /// A new row therefore needs its own tr and td plus their closing tags, in matching order.
      /// </summary>
      protected void DrawControls( )
      {
         sStyleString = "";
         // The outer table tblTablemain gets three rows. The first holds the field table
         // tblTable1, the second the button table, and the third the message list.
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // sStyleString is cleared before every table start, so no style can carry from one table
         // into the next.
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         /* Employee */
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // Each row of tblTable1 has exactly two cells. The label goes in the left cell and the
         // control or controls go in the right one.
         GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Funcionario", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_CarFu.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         // FunId is passed two ways. NToC gives width 9 with no decimals, and LTrim then removes
         // the padding, so 42 becomes 42. The picture ZZZ ZZZZZ9 ends in 9, so FunId 0 still shows
         // as 0 and not as an empty box. This edit gets no TempTags, and edtFunId_Enabled decides
         // whether it can be typed in.
         GxWebStd.gx_single_line_edit( context, edtFunId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtFunId_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, edtFunId_Enabled, 0, "text", "1", 9, "chr", 1, "row", 9, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), true, "", "right", false, "", "HLP_CarFu.htm");
         context.WriteHtmlText( "&nbsp; ") ;
         // The name is right-trimmed so that trailing blanks in the stored text don't reach the
         // page. It is the second control in the same cell, after a non-breaking space.
         GxWebStd.gx_single_line_edit( context, edtFunNomApe_Internalname, StringUtil.RTrim( A119FunNomApe), StringUtil.RTrim( context.localUtil.Format( A119FunNomApe, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtFunNomApe_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, edtFunNomApe_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_CarFu.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         /* Number of the employment (the key with the employee) */
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Acumulación laboral", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_CarFu.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         // TempTags holds the onfocus handler for the next control only. It is reassigned right
         // before each control that takes it, and every such control gets its own value.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'"+""+"',false,'',0)\"";
         // The HTML attributes inputmode numeric and pattern [0-9]* are put in front of TempTags,
         // so the browser offers a digit keyboard and checks for digits only. Width 3 and the
         // picture ZZ9 show values from 0 to 999.
         GxWebStd.gx_single_line_edit( context, edtFunAL_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A82FunAL), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A82FunAL), "ZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags, "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtFunAL_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, edtFunAL_Enabled, 0, "text", "1", 3, "chr", 1, "row", 3, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), true, "", "right", false, "", "HLP_CarFu.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         /* Position, with its prompt, and the administrative/labourer and monthly/daily combos */
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Cargo", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_CarFu.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'"+""+"',false,'',0)\"";
         // The position id uses width 4 and the picture ZZZ9, so any id up to 9999 shows in full.
         // Ids 0 and 7 show as 0 and 7.
         GxWebStd.gx_single_line_edit( context, edtFunCarId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A125FunCarId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A125FunCarId), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags, "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtFunCarId_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, edtFunCarId_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), true, "", "right", false, "", "HLP_CarFu.htm");
         ClassString = "gx-prompt Image";
         StyleString = "";
         // The prompt icon's path is resolved against the current theme. Its link and visibility
         // come from imgprompt_125_Link and imgprompt_125_Visible, so those fields are where the
         // prompt is turned off or redirected.
         sImgUrl = context.GetImagePath( "prompt.gif", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgprompt_125_Internalname, sImgUrl, imgprompt_125_Link, "", "", context.GetTheme( ), imgprompt_125_Visible, 1, "", "", 0, 0, 0, "", 0, "", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_CarFu.htm");
         context.WriteHtmlText( "&nbsp; ") ;
         // The position text sits in the same cell as its id and prompt, is right-trimmed like the
         // name, and has edtFunCarDesc_Enabled as its own enabled flag.
         GxWebStd.gx_single_line_edit( context, edtFunCarDesc_Internalname, StringUtil.RTrim( A126FunCarDesc), StringUtil.RTrim( context.localUtil.Format( A126FunCarDesc, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtFunCarDesc_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, edtFunCarDesc_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_CarFu.htm");
         context.WriteHtmlText( "&nbsp; ") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'"+""+"',false,'',0)\"";
         /* ComboBox */
         GxWebStd.gx_combobox_ctrl1( context, cmbFunAdmObr, cmbFunAdmObr_Internalname, StringUtil.RTrim( A121FunAdmObr), 1, cmbFunAdmObr_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", 1, cmbFunAdmObr.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, 0, "HLP_CarFu.htm");
         // CurrentValue is set after the combo is written, using the same right-trimmed
         // A121FunAdmObr. This way the control object holds the same selection as the HTML just
         // written.
         cmbFunAdmObr.CurrentValue = StringUtil.RTrim( A121FunAdmObr);
         // AssignProp sends the combo's item list, serialized by ToJavascriptSource, as its Values
         // property. The client-side combo then has the same items as the server-side object.
         AssignProp("", false, cmbFunAdmObr_Internalname, "Values", (String)(cmbFunAdmObr.ToJavascriptSource()), true);
         context.WriteHtmlText( "&nbsp; ") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'"+""+"',false,'',0)\"";
         /* ComboBox */
         GxWebStd.gx_combobox_ctrl1( context, cmbFunMenJor, cmbFunMenJor_Internalname, StringUtil.RTrim( A122FunMenJor), 1, cmbFunMenJor_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", 1, cmbFunMenJor.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, 0, "HLP_CarFu.htm");
         // MenJor follows the same three steps as AdmObr: draw, set CurrentValue, then push
         // Values. Keep the three together if either combo is moved.
         cmbFunMenJor.CurrentValue = StringUtil.RTrim( A122FunMenJor);
         AssignProp("", false, cmbFunMenJor_Internalname, "Values", (String)(cmbFunMenJor.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         /* Area and department of the position */
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Area", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_CarFu.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'"+""+"',false,'',0)\"";
         /* ComboBox */
         GxWebStd.gx_combobox_ctrl1( context, dynAreaIdRel, dynAreaIdRel_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1485AreaIdRel), 4, 0)), 1, dynAreaIdRel_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, dynAreaIdRel.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, 0, "HLP_CarFu.htm");
         dynAreaIdRel.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1485AreaIdRel), 4, 0));
         AssignProp("", false, dynAreaIdRel_Internalname, "Values", (String)(dynAreaIdRel.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Departamento", "", "", lblTextblock11_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_CarFu.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* The departments of the area shown */
         GXADEPTOIDREL_html3S20( A1485AreaIdRel) ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'"+""+"',false,'',0)\"";
         /* ComboBox */
         GxWebStd.gx_combobox_ctrl1( context, dynDeptoIdRel, dynDeptoIdRel_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1484DeptoIdRel), 4, 0)), 1, dynDeptoIdRel_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, dynDeptoIdRel.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, 0, "HLP_CarFu.htm");
         dynDeptoIdRel.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1484DeptoIdRel), 4, 0));
         AssignProp("", false, dynDeptoIdRel_Internalname, "Values", (String)(dynDeptoIdRel.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         /* Place of work, with its prompt */
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Lugar de trabajo", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_CarFu.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'"+""+"',false,'',0)\"";
         // The place-of-work id is width 3 with the picture ZZ9, like the employment number, and
         // its prompt uses the imgprompt_129 fields.
         GxWebStd.gx_single_line_edit( context, edtTraId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A129TraId), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A129TraId), "ZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags, "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtTraId_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, edtTraId_Enabled, 0, "text", "1", 3, "chr", 1, "row", 3, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), true, "", "right", false, "", "HLP_CarFu.htm");
         ClassString = "gx-prompt Image";
         StyleString = "";
         sImgUrl = context.GetImagePath( "prompt.gif", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgprompt_129_Internalname, sImgUrl, imgprompt_129_Link, "", "", context.GetTheme( ), imgprompt_129_Visible, 1, "", "", 0, 0, 0, "", 0, "", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_CarFu.htm");
         context.WriteHtmlText( "&nbsp; ") ;
         GxWebStd.gx_single_line_edit( context, edtTraDesc_Internalname, StringUtil.RTrim( A130TraDesc), StringUtil.RTrim( context.localUtil.Format( A130TraDesc, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtTraDesc_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, edtTraDesc_Enabled, 0, "text", "", 50, "chr", 1, "row", 50, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_CarFu.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         /* Dates and the cause of leaving */
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Fecha ingreso", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_CarFu.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 46,'"+""+"',false,'',0)\"";
         // The date pictures differ. FunFecIngr and FunFecBaja use 99/99/99 with length 8 and show
         // a two-digit year. FunContVto uses 99/99/9999 with length 10 and shows a four-digit
         // year. Each date passes the same formatted text for both of its values.
         GxWebStd.gx_single_line_edit( context, edtFunFecIngr_Internalname, context.localUtil.Format(A145FunFecIngr, "99/99/99"), context.localUtil.Format( A145FunFecIngr, "99/99/99"), TempTags, "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtFunFecIngr_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, edtFunFecIngr_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), true, "", "right", false, "", "HLP_CarFu.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Fecha de vencimiento del contrato", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_CarFu.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 51,'"+""+"',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtFunContVto_Internalname, context.localUtil.Format(A185FunContVto, "99/99/9999"), context.localUtil.Format( A185FunContVto, "99/99/9999"), TempTags, "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtFunContVto_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, edtFunContVto_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), true, "", "right", false, "", "HLP_CarFu.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Fecha de baja", "", "", lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_CarFu.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 56,'"+""+"',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtFunFecBaja_Internalname, context.localUtil.Format(A151FunFecBaja, "99/99/99"), context.localUtil.Format( A151FunFecBaja, "99/99/99"), TempTags, "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtFunFecBaja_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, edtFunFecBaja_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), true, "", "right", false, "", "HLP_CarFu.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Causal de baja", "", "", lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_CarFu.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 61,'"+""+"',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtFunCauBaja_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A152FunCauBaja), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A152FunCauBaja), "Z9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags, "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtFunCauBaja_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, edtFunCauBaja_Enabled, 0, "text", "1", 3, "chr", 1, "row", 3, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), true, "", "right", false, "", "HLP_CarFu.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         // These four tags close tblTable1 first, and then the cell and row of tblTablemain that
         // hold it. The button and message rows that follow are siblings of that row.
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         /* Buttons */
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         // The buttons get their own table, inside the second row of tblTablemain.
         GxWebStd.gx_table_start( context, tblTblbuttons_Internalname, tblTblbuttons_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 68,'"+""+"',false,'',0)\"";
         ClassString = "BtnEnter";
         StyleString = "";
         // The visibility and enabled state of Confirmar come from bttButton1_Visible and
         // bttButton1_Enabled. The button type comes from context.GetButtonType.
         GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Confirmar", bttButton1_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttButton1_Visible, bttButton1_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_CarFu.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         /* Messages */
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "ErrorViewer";
         StyleString = "";
         // The message list goes in the third and last row. Its display mode is read from
         // context.GX_msglist at the moment this line runs.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         // Closes the tbody and the table opened for tblTablemain at the start, which ends the
         // form body.
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// A dynamic combo's list, asked for by name (gxdla + control + level): the areas, or the
      /// departments of the area that follows the name.
      /// </summary>
      protected void dyncall( String MethodName )
      {
         // Lower-casing first makes the match case-insensitive, so a request for gxdlaAreaIdRel3S1
         // reaches the first branch. The literals below must stay all lower case, or no request
         // could ever match them.
         MethodName = MethodName.ToLower();
         // StrCmp returning 0 means the strings are equal. A name that matches neither literal
         // falls through both tests, and the method returns having written nothing.
         if ( StringUtil.StrCmp(MethodName, "gxdlaareaidrel3s1") == 0 )
         {
            GXDLAAREAIDREL3S1( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(MethodName, "gxdladeptoidrel3s20") == 0 )
         {
            // The department list needs an area, so this branch takes the next request parameter
            // and parses it with . as the decimal point. For the parameter 12, the list is built
            // for area 12. Setting n1485AreaIdRel to false marks the area as not null. This
            // overwrites the page's own area field, and later code in the same request sees the
            // new value.
            A1485AreaIdRel = (short)(NumberUtil.Val( GetNextPar( ), "."));
            n1485AreaIdRel = false;
            GXDLADEPTOIDREL3S20( A1485AreaIdRel) ;
            return  ;
         }
      }
   }
}
