/*
 * Renders one row of the additional-requirements grid from the item of AV29SDTFunAtrValores at
 * position AV41GXV1. It picks the row's background style and CSS line class, then adds each
 * column's properties to a new GXWebRow. Raw table-cell HTML is written only when the grid
 * container is wrapped; in that mode every cell after the help image is emitted with display:none.
 * After the row is added to the container, the row counter nGXsfl_5_idx and its padded string
 * advance, and the per-row control properties are refreshed for the next call. The caller sets
 * AV41GXV1 before each call, because this method reads it but never changes it.
 */
using System;
using System.Data.Common;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
  public partial class dcatrvalores : GXWebComponent, System.Web.SessionState.IRequiresSessionState {

    /// <summary>
    /// Builds and appends a single grid row; it relies on nGXsfl_5_idx and sGXsfl_5_idx already
    /// holding the number of the row being written, and leaves them pointing at the next row.
    /// </summary>
    protected void sendrow_52()
    {
      // Runs before any column is added and again at the end after the index moves, so whatever it
      // derives from the row index matches the row currently being emitted.
      SubsflControlProps_52();
      WB730();
      // Each call gets a fresh row object; it collects every column's properties and is handed to
      // the container only at the end of the method.
      GridreqadicionalesRow = GXWebRow.GetNew(context, GridreqadicionalesContainer);

      // Background style 0 to 3 selects none, uniform, header or report styling; any other value
      // leaves Backstyle, Backcolor and Linesclass exactly as the previous row left them.
      if ( subGridreqadicionales_Backcolorstyle == 0 )
      {
         /* None style subfile background logic. */
         subGridreqadicionales_Backstyle = 0;
         // With an empty grid class the line class is not assigned at all, so it keeps whatever
         // value an earlier row gave it.
         if ( StringUtil.StrCmp(subGridreqadicionales_Class, "") != 0 )
         {
            subGridreqadicionales_Linesclass = subGridreqadicionales_Class+"Odd";
         }
      }
      else if ( subGridreqadicionales_Backcolorstyle == 1 )
      {
         /* Uniform style subfile background logic. */
         subGridreqadicionales_Backstyle = 0;
         // Uniform style gives every row the same colour, taken from Allbackcolor.
         subGridreqadicionales_Backcolor = subGridreqadicionales_Allbackcolor;
         if ( StringUtil.StrCmp(subGridreqadicionales_Class, "") != 0 )
         {
            subGridreqadicionales_Linesclass = subGridreqadicionales_Class+"Uniform";
         }
      }
      else if ( subGridreqadicionales_Backcolorstyle == 2 )
      {
         /* Header style subfile background logic. */
         subGridreqadicionales_Backstyle = 1;
         if ( StringUtil.StrCmp(subGridreqadicionales_Class, "") != 0 )
         {
            subGridreqadicionales_Linesclass = subGridreqadicionales_Class+"Odd";
         }
         // Header style uses one fixed colour and the "Odd" class for every row, regardless of its
         // position.
         subGridreqadicionales_Backcolor = (int)(0xFFFAFA);
      }
      else if ( subGridreqadicionales_Backcolorstyle == 3 )
      {
         /* Report style subfile background logic. */
         subGridreqadicionales_Backstyle = 1;
         // Report style alternates on the parity of the row counter: row 2 gets 0xE5E5E5 and class
         // "Even", row 3 gets 0xFFFAFA and "Odd"; since the counter restarts at 1, the first row
         // is always "Odd".
         if ( ((int)((nGXsfl_5_idx) % (2))) == 0 )
         {
            subGridreqadicionales_Backcolor = (int)(0xE5E5E5);
            if ( StringUtil.StrCmp(subGridreqadicionales_Class, "") != 0 )
            {
               subGridreqadicionales_Linesclass = subGridreqadicionales_Class+"Even";
            }
         }
         else
         {
            subGridreqadicionales_Backcolor = (int)(0xFFFAFA);
            if ( StringUtil.StrCmp(subGridreqadicionales_Class, "") != 0 )
            {
               subGridreqadicionales_Linesclass = subGridreqadicionales_Class+"Odd";
            }
         }
      }
      /* Start of Columns property logic. */
      if ( GridreqadicionalesContainer.GetWrapped() == 1 )
      {
         // The gxrow attribute carries the four-digit padded row number, for example "0003" for
         // the third row.
         context.WriteHtmlText( "<tr "+" class=\""+subGridreqadicionales_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_5_idx+"\">") ;
      }
      if ( GridreqadicionalesContainer.GetWrapped() == 1 )
      {
         // Cell for the description column, the first visible column of the row.
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
      }
      /* Single line edit */
      ROClassString = "Attribute";
      // Description column: the item's Funadescripcion, right-trimmed, with no change or blur
      // handlers and a bold inline style, so it serves as the row's label.
      GridreqadicionalesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunadescripcion_Internalname,StringUtil.RTrim( ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funadescripcion),(String)"",(String)"",(String)"'"+sPrefix+"'"+",false"+",''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlfunadescripcion_Jsonclick,(short)0,(String)"Attribute",(String)"font-family:'Arial'; font-size:9.0pt; font-weight:bold; font-style:normal; color:#404040;",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlfunadescripcion_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)50,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
      if ( GridreqadicionalesContainer.GetWrapped() == 1 )
      {
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
      }
      /* Single line edit */
      TempTags = " "+((edtavCtlfunavalor_Enabled!=0)&&(edtavCtlfunavalor_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 7,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ");
      ROClassString = "Attribute";
      // Value column, the only edit column here that gets change and blur hooks: onchange is
      // always attached, while onblur is added only under the same enabled-and-visible condition
      // as onfocus.
      GridreqadicionalesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunavalor_Internalname,StringUtil.RTrim( ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funavalor),(String)"",(String)TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+(((edtavCtlfunavalor_Enabled!=0)&&(edtavCtlfunavalor_Visible!=0)) ? " onblur=\""+";gx.evt.onblur(this,7);\"" : " "),(String)"'"+sPrefix+"'"+",false"+",''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlfunavalor_Jsonclick,(short)0,(String)"Attribute",(String)"font-family:'Arial'; font-size:9.0pt; font-weight:normal; font-style:normal;",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlfunavalor_Enabled,(short)1,(String)"text",(String)"",(short)500,(String)"px",(short)17,(String)"px",(short)200,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
      if ( GridreqadicionalesContainer.GetWrapped() == 1 )
      {
         // The help cell is hidden with display:none whenever edtavBtnhelp_Visible is 0, while the
         // bitmap column is still added to the row.
         context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+(edtavBtnhelp_Visible==0 ? "display:none;" : "")+"\">") ;
      }
      // As with the value field, the focus hook is added only when the help image is enabled and
      // visible.
      TempTags = " "+((edtavBtnhelp_Enabled!=0)&&(edtavBtnhelp_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 8,'"+sPrefix+"',false,'',5)\"" : " ");
      ClassString = "Image";
      StyleString = "";
      // The blob flag is true when AV34btnHelp is non-empty, or when both AV34btnHelp and
      // AV58Btnhelp_GXI are empty; it is false only when just AV58Btnhelp_GXI holds a value.
      AV34btnHelp_IsBlob = (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV34btnHelp))&&String.IsNullOrEmpty(StringUtil.RTrim( AV58Btnhelp_GXI)) || !String.IsNullOrEmpty(StringUtil.RTrim( AV34btnHelp)));
      // A non-empty AV34btnHelp wins and is turned into a relative URL; otherwise AV58Btnhelp_GXI
      // is used as it stands, so the URL is empty when both are empty.
      sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV34btnHelp)) ? AV58Btnhelp_GXI : context.PathToRelativeUrl( AV34btnHelp));
      // The click argument names the MUESTRAAYUDA event prefixed with sPrefix and suffixed with
      // the padded row number, for example ending in ".0003" for the third row.
      GridreqadicionalesRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnhelp_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),(int)edtavBtnhelp_Visible,(short)1,(String)"",(String)"",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtnhelp_Jsonclick,"'"+sPrefix+"'"+",false"+",'"+sPrefix+"E\\'MUESTRAAYUDA\\'."+sGXsfl_5_idx+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)TempTags,(String)"",(String)"",(short)1,(bool)AV34btnHelp_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
      if ( GridreqadicionalesContainer.GetWrapped() == 1 )
      {
         // From here on every cell in wrapped mode is written with display:none; these columns
         // carry the rest of the item's fields alongside the visible ones.
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+"display:none;"+"\">") ;
      }
      ROClassString = "Attribute";
      // Previous-value column: the item's Funavalorant, right-trimmed, with no event hooks.
      GridreqadicionalesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunavalorant_Internalname,StringUtil.RTrim( ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funavalorant),(String)"",(String)"",(String)"'"+sPrefix+"'"+",false"+",''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlfunavalorant_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCtlfunavalorant_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)200,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
      if ( GridreqadicionalesContainer.GetWrapped() == 1 )
      {
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+"display:none;"+"\">") ;
      }
      ROClassString = "Attribute";
      // Validation column: the item's Funavalidacion, right-trimmed.
      GridreqadicionalesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunavalidacion_Internalname,StringUtil.RTrim( ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funavalidacion),(String)"",(String)"",(String)"'"+sPrefix+"'"+",false"+",''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlfunavalidacion_Jsonclick,(short)0,(String)"Attribute",(String)"font-family:'Arial'; font-size:10.0pt; font-weight:normal; font-style:normal;",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCtlfunavalidacion_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)100,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
      if ( GridreqadicionalesContainer.GetWrapped() == 1 )
      {
         context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">") ;
      }
      ROClassString = "Attribute";
      // Numeric id column: the value is sent both as a plain four-digit number and formatted
      // through the "ZZZ9" picture, each left-trimmed, and the inputmode and pattern attributes
      // ask for digits only on the client.
      GridreqadicionalesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunaid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funaid), 4, 0, ",", "")),StringUtil.LTrim( ((edtavCtlfunaid_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funaid), "ZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funaid), "ZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'"+sPrefix+"'"+",false"+",''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlfunaid_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCtlfunaid_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
      if ( GridreqadicionalesContainer.GetWrapped() == 1 )
      {
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+"display:none;"+"\">") ;
      }
      // Combo items are filled only when the combo is still empty and the request is an Ajax call;
      // otherwise whatever items it already holds are reused.
      if ( cmbavCtlfunatipo.ItemCount == 0 && isAjaxCallMode( ) )
      {
         // The combo name gets the row suffix, for example CTLFUNATIPO_0003, so each row's combo
         // has its own name.
         GXCCtl = "CTLFUNATIPO_" + sGXsfl_5_idx;
         cmbavCtlfunatipo.Name = GXCCtl;
         cmbavCtlfunatipo.WebTags = "";
         // Four fixed codes are added, each with a display caption.
         cmbavCtlfunatipo.addItem("AN", "Alfanumérico", 0);
         cmbavCtlfunatipo.addItem("CH", "Si/No", 0);
         cmbavCtlfunatipo.addItem("FE", "Fecha", 0);
         cmbavCtlfunatipo.addItem("NU", "Numérico", 0);
         // After the four additions this count is always positive, so the inner check always runs
         // in this path.
         if ( cmbavCtlfunatipo.ItemCount > 0 )
         {
            // Only when AV41GXV1 lies within 1..Count and the item's Funatipo is empty is that
            // field replaced by the combo's valid value, so rendering can write back into the
            // item.
            if ( ((AV41GXV1 > 0) && (AV29SDTFunAtrValores.gxTpr_Items.Count >= AV41GXV1)) && (String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funatipo))) )
            {
               ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funatipo = cmbavCtlfunatipo.getValidValue(((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funatipo);
            }
         }
      }
      /* ComboBox */
      GridreqadicionalesRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlfunatipo,(String)cmbavCtlfunatipo_Internalname,StringUtil.RTrim( ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funatipo),(short)1,(String)cmbavCtlfunatipo_Jsonclick,(short)0,"'"+sPrefix+"'"+",false"+",''","char","",(short)0,(int)cmbavCtlfunatipo.Enabled,(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(String)"",(bool)true,(short)1});
      // The combo's current value is set from the item after its column properties are added, and
      // the combo's values are then pushed to the client.
      cmbavCtlfunatipo.CurrentValue = StringUtil.RTrim( ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funatipo);
      // The last argument is the negation of bGXsfl_5_Refreshing, so it is false while the grid is
      // refreshing.
      AssignProp(sPrefix, false, cmbavCtlfunatipo_Internalname, "Values", (String)(cmbavCtlfunatipo.ToJavascriptSource()), !bGXsfl_5_Refreshing);
      /* Single line edit */
      if ( GridreqadicionalesContainer.GetWrapped() == 1 )
      {
         context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">") ;
      }
      ROClassString = "Attribute";
      // Length column: four digits through the "ZZZ9" picture, left-trimmed, so a length of 25 is
      // sent as "25".
      GridreqadicionalesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunalongitud_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funalongitud), 4, 0, ",", "")),StringUtil.LTrim( ((edtavCtlfunalongitud_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funalongitud), "ZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funalongitud), "ZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'"+sPrefix+"'"+",false"+",''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlfunalongitud_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCtlfunalongitud_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
      if ( GridreqadicionalesContainer.GetWrapped() == 1 )
      {
         context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">") ;
      }
      ROClassString = "Attribute";
      // Decimals column uses two digits and the "Z9" picture, so 3 is sent as "3" and 12 as "12".
      GridreqadicionalesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunadecimales_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funadecimales), 2, 0, ",", "")),StringUtil.LTrim( ((edtavCtlfunadecimales_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funadecimales), "Z9") : context.localUtil.Format( (decimal)(((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funadecimales), "Z9")))," inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'"+sPrefix+"'"+",false"+",''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlfunadecimales_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCtlfunadecimales_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
      if ( GridreqadicionalesContainer.GetWrapped() == 1 )
      {
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+"display:none;"+"\">") ;
      }
      ROClassString = "Attribute";
      // Classification column: the item's Funaclasif, right-trimmed.
      GridreqadicionalesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunaclasif_Internalname,StringUtil.RTrim( ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funaclasif),(String)"",(String)"",(String)"'"+sPrefix+"'"+",false"+",''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlfunaclasif_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCtlfunaclasif_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
      if ( GridreqadicionalesContainer.GetWrapped() == 1 )
      {
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+"display:none;"+"\">") ;
      }
      ROClassString = "Attribute";
      // Help-text column: the item's Funaayuda, right-trimmed.
      GridreqadicionalesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunaayuda_Internalname,StringUtil.RTrim( ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funaayuda),(String)"",(String)"",(String)"'"+sPrefix+"'"+",false"+",''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlfunaayuda_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCtlfunaayuda_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)200,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
      if ( GridreqadicionalesContainer.GetWrapped() == 1 )
      {
         context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+"display:none;"+"\">") ;
      }
      /* Check box */
      ClassString = "Attribute";
      StyleString = "";
      // The checkbox name gets the row suffix, for example CTLFUNAMAYUSCULAS_0003; the name, tags
      // and caption are set again on every row.
      GXCCtl = "CTLFUNAMAYUSCULAS_" + sGXsfl_5_idx;
      chkavCtlfunamayusculas.Name = GXCCtl;
      chkavCtlfunamayusculas.WebTags = "";
      chkavCtlfunamayusculas.Caption = "Mayúsculas";
      // The caption is sent to the client on every row, under the same refreshing flag as the
      // combo values.
      AssignProp(sPrefix, false, chkavCtlfunamayusculas_Internalname, "TitleCaption", chkavCtlfunamayusculas.Caption, !bGXsfl_5_Refreshing);
      chkavCtlfunamayusculas.CheckedValue = "N";
      // The checkbox state comes from the item's Funamayusculas field.
      GridreqadicionalesRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavCtlfunamayusculas_Internalname,((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funamayusculas,(String)"",(String)"",(short)0,(int)chkavCtlfunamayusculas.Enabled,(String)"S",(String)"Mayúsculas",(String)StyleString,(String)ClassString,"",(String)"",(String)""});
      if ( GridreqadicionalesContainer.GetWrapped() == 1 )
      {
         context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+"display:none;"+"\">") ;
      }
      /* Check box */
      ClassString = "Attribute";
      StyleString = "";
      // The second checkbox repeats the same per-row naming and caption steps, for example
      // CTLFUNAOBLIGATORIO_0003.
      GXCCtl = "CTLFUNAOBLIGATORIO_" + sGXsfl_5_idx;
      chkavCtlfunaobligatorio.Name = GXCCtl;
      chkavCtlfunaobligatorio.WebTags = "";
      chkavCtlfunaobligatorio.Caption = "Obligatorio";
      AssignProp(sPrefix, false, chkavCtlfunaobligatorio_Internalname, "TitleCaption", chkavCtlfunaobligatorio.Caption, !bGXsfl_5_Refreshing);
      chkavCtlfunaobligatorio.CheckedValue = "N";
      // Its state comes from the item's Funaobligatorio field.
      GridreqadicionalesRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavCtlfunaobligatorio_Internalname,((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funaobligatorio,(String)"",(String)"",(short)0,(int)chkavCtlfunaobligatorio.Enabled,(String)"S",(String)"Obligatorio",(String)StyleString,(String)ClassString,"",(String)"",(String)""});
      if ( GridreqadicionalesContainer.GetWrapped() == 1 )
      {
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+"display:none;"+"\">") ;
      }
      /* Single line edit */
      ROClassString = "Attribute";
      // Initialization-value column: the item's Funavalinicializacion, right-trimmed.
      GridreqadicionalesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunavalinicializacion_Internalname,StringUtil.RTrim( ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funavalinicializacion),(String)"",(String)"",(String)"'"+sPrefix+"'"+",false"+",''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlfunavalinicializacion_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCtlfunavalinicializacion_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)200,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
      if ( GridreqadicionalesContainer.GetWrapped() == 1 )
      {
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+"display:none;"+"\">") ;
      }
      /* Single line edit */
      ROClassString = "Attribute";
      // Values column: the item's Valores, right-trimmed, declared with a length of 1000.
      GridreqadicionalesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlvalores_Internalname,StringUtil.RTrim( ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Valores),(String)"",(String)"",(String)"'"+sPrefix+"'"+",false"+",''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlvalores_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCtlvalores_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)1000,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
      // Called for each row after all columns are added and before the row joins the container.
      send_integrity_lvl_hashes732( ) ;
      // The finished row is handed to the container only here, so everything added above belongs
      // to this one row.
      GridreqadicionalesContainer.AddRow(GridreqadicionalesRow);
      // The counter normally increases by one; on the last page, once it would pass the records
      // per page, it restarts at 1. With 10 per page on the last page, row 10 becomes 1, while on
      // any other page it becomes 11.
      nGXsfl_5_idx = (short)((subGridreqadicionales_Islastpage==1)&&(nGXsfl_5_idx+1>subGridreqadicionales_fnc_Recordsperpage( )) ? 1 : nGXsfl_5_idx+1);
      // The padded string form is rebuilt from the new counter, so 7 becomes "0007"; the row
      // attribute, event arguments and control names all use this string.
      sGXsfl_5_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_5_idx), 4, 0), 4, "0");
      // Applied again with the new index so the control properties are ready for the next row
      // before the next call.
      SubsflControlProps_52( ) ;
      /* End function sendrow_52 */
    }

  }
}
