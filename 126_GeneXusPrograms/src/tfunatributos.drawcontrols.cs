/*
 * Builds the page for editing one attribute and writes its HTML form. standaloneStartup runs the
 * server startup, turns off the standard buttons and sets which controls are enabled, all before
 * Process. DrawControls reads those enabled and visible values when it writes each control. Every
 * field row is opened by wb_label_2W101, which writes the label cell and leaves the control's cell
 * open. The caller writes the control into that cell and then closes the row with "</td></tr>", so
 * the label call, the control and the closing tag must stay in that order.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The pieces of tfunatributos that no part holds: its start (the Start event and the record,
   /// then the event that the post names) and the form that Draw writes.
   /// </summary>
   public partial class tfunatributos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void standaloneStartup( )
      {
         // Server startup comes first, and the enabled state is set before Process, because
         // DrawControls reads the *_Enabled fields and each control's Enabled value.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Writes the form: the messages, a labelled row for each field of the attribute (type,
      /// classifier, description, length, decimals, upper case and required, validation, suggested
      /// value with its load box, help), the buttons and the hidden state.
      /// </summary>
      protected void DrawControls( )
      {
         // The message list goes before the table, so errors show above the fields.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         // An empty TempTags is passed to every control below, so none of them gets extra tag
         // attributes.
         TempTags = "";
         wb_label_2W101( lblTextblock2_Internalname, "Tipo") ;
         // RTrim drops the trailing blanks that a fixed-length char value may carry before the
         // value is handed to the combo.
         GxWebStd.gx_combobox_ctrl1( context, cmbFunATipo, cmbFunATipo_Internalname, StringUtil.RTrim( A1141FunATipo), 1, cmbFunATipo_Jsonclick, 0, "", "char", "", 1, cmbFunATipo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, 0, "HLP_TFunAtributos.htm");
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_2W101( lblTextblock5_Internalname, "Clasificador") ;
         // Each edit gets two values: the raw trimmed text and the formatted text to show. Here 20
         // is both the visible size and the maximum length.
         GxWebStd.gx_single_line_edit( context, edtFunAClasif_Internalname, StringUtil.RTrim( A1133FunAClasif), StringUtil.RTrim( context.localUtil.Format( A1133FunAClasif, "")), TempTags, "", "", "", "", "", edtFunAClasif_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFunAClasif_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TFunAtributos.htm");
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_2W101( lblTextblock6_Internalname, "Descripción") ;
         GxWebStd.gx_single_line_edit( context, edtFunADescri_Internalname, StringUtil.RTrim( A1135FunADescri), StringUtil.RTrim( context.localUtil.Format( A1135FunADescri, "")), TempTags, "", "", "", "", "", edtFunADescri_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFunADescri_Enabled, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TFunAtributos.htm");
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_2W101( lblTextblock3_Internalname, "Longitud") ;
         // The length is posted as NToC with 4 digits and no decimals and shown through "ZZZ9",
         // where Z positions are blank. For example, 25 formats as two blanks and "25", and LTrim
         // leaves "25".
         GxWebStd.gx_single_line_edit( context, edtFunALongit_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1137FunALongit), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A1137FunALongit), "ZZZ9")), TempTags, "", "", "", "", "", edtFunALongit_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFunALongit_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TFunAtributos.htm");
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_2W101( lblTextblock4_Internalname, "Cantidad de decimales") ;
         // The decimal count has at most two digits: "Z9" turns 3 into " 3", and LTrim leaves "3".
         GxWebStd.gx_single_line_edit( context, edtFunADecima_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1134FunADecima), 2, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A1134FunADecima), "Z9")), TempTags, "", "", "", "", "", edtFunADecima_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFunADecima_Enabled, 0, "text", "1", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TFunAtributos.htm");
         context.WriteHtmlText( "</td></tr>") ;
         // The checkbox row has an empty first cell, so both boxes line up under the other
         // controls instead of under the labels.
         context.WriteHtmlText( "<tr><td></td><td>") ;
         ClassString = "AttributeCheckBox";
         StyleString = "";
         // Both boxes use "S" as their checked value and share the class and style set just above.
         // Only their Enabled value comes from the control objects.
         GxWebStd.gx_checkbox_ctrl( context, chkFunAMayusc_Internalname, StringUtil.RTrim( A1138FunAMayusc), "", "", 1, chkFunAMayusc.Enabled, "S", chkFunAMayusc.Caption, StyleString, ClassString, "", "", TempTags);
         GxWebStd.gx_checkbox_ctrl( context, chkFunAObliga_Internalname, StringUtil.RTrim( A1139FunAObliga), "", "", 1, chkFunAObliga.Enabled, "S", chkFunAObliga.Caption, StyleString, ClassString, "", "", TempTags);
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_2W101( lblTextblock9_Internalname, "Validación") ;
         // The validation text is shown 80 characters wide but accepts up to 100.
         GxWebStd.gx_single_line_edit( context, edtFunAValida_Internalname, StringUtil.RTrim( A1143FunAValida), StringUtil.RTrim( context.localUtil.Format( A1143FunAValida, "")), TempTags, "", "", "", "", "", edtFunAValida_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFunAValida_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TFunAtributos.htm");
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_2W101( lblTextblock10_Internalname, "Valor sugerido") ;
         // The suggested value is shown 80 wide and accepts up to 200. Unlike the other edits, it
         // has no Jsonclick handler.
         GxWebStd.gx_single_line_edit( context, edtFunAValIni_Internalname, StringUtil.RTrim( A1144FunAValIni), StringUtil.RTrim( context.localUtil.Format( A1144FunAValIni, "")), TempTags, "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtFunAValIni_Enabled, 0, "text", "", 80, "chr", 1, "row", 200, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TFunAtributos.htm");
         // AV24inicializar is a number written with Str(…,1,0), so 1 becomes "1" and matches this
         // box's checked value "1". Its visibility follows chkavInicializar.Visible, unlike the
         // two boxes above, which are always visible.
         GxWebStd.gx_checkbox_ctrl( context, chkavInicializar_Internalname, StringUtil.Str( (decimal)(AV24inicializar), 1, 0), "", "", chkavInicializar.Visible, chkavInicializar.Enabled, "1", chkavInicializar.Caption, StyleString, ClassString, "", "", TempTags);
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_2W101( lblTextblock7_Internalname, "Ayuda") ;
         // The help text area is 80 columns by 3 rows and holds up to 200 characters.
         GxWebStd.gx_html_textarea( context, edtFunAAyuda_Internalname, StringUtil.RTrim( A1132FunAAyuda), 1, edtFunAAyuda_Enabled, 80, 3, 200, "", "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         // The button row spans both columns.
         context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
         ClassString = "BtnEnter";
         // Confirmar posts "EENTER.", and both its visibility and its enabled state come from
         // fields.
         GxWebStd.gx_button_ctrl( context, bttBtnenter_Internalname, "", "Confirmar", bttBtnenter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtnenter_Visible, bttBtnenter_Enabled, "standard", "'',false,'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_TFunAtributos.htm");
         ClassString = "BtnCancel";
         // Cancelar is always enabled; only its visibility follows a field.
         GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Cancelar", bttButton2_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttButton2_Visible, 1, "standard", "'',true,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_TFunAtributos.htm");
         context.WriteHtmlText( "</td></tr>") ;
         // This closes the tbody and table opened by gx_table_start above.
         context.WriteHtmlText( "</tbody></table>") ;
      }

      /// <summary>Opens a row of the form with its label.</summary>
      protected void wb_label_2W101( string sLabelName ,
                                     string sCaption )
      {
         // This opens a row and its label cell. After the label it leaves the second cell open, so
         // every caller must write its control and then "</td></tr>".
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TFunAtributos.htm");
         context.WriteHtmlText( "</td><td>") ;
      }
   }
}
