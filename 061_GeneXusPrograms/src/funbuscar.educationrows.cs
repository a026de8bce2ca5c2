/*
 * Renders one row of the education grid from the FunEducacion item at position AV83GXV13 of
 * AV13SDTFunBuscar. It picks the row's line class and back color from the grid's color style and,
 * when the container is wrapped, writes the table markup directly. It then adds one column per
 * field: a hidden number, the AND/OR combo, the opening-parenthesis combo, an edit bound to
 * AV32No, the line text, the closing-parenthesis combo, and four image buttons (modify, delete,
 * up, down). Each button's event carries the row suffix. The shared counters nGXsfl_102_idx and
 * sGXsfl_102_idx identify the row while it is built, and are advanced at the end for the next
 * call.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.SQLObjects;
using GeneXus.Expr;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using SpreadsheetTools.Model;
using SpreadsheetTools.Helpers;
using GeneXus.Data.NTier;
using System.Data.Common;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using OfficeOpenXml.Drawing;
using GeneXus.XMLExports;
using GeneXus.Printer;
using GeneXus.Data.ADO;
using GeneXus.Management;
namespace GeneXus.Programs {
   public partial class funbuscar : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Called once per item to be shown; the caller must have set AV83GXV13 to an existing
      /// 1-based position, because most columns read Item(AV83GXV13) without any range check.
      /// </summary>
      protected void sendrow_1025( )
      {
         SubsflControlProps_1025( ) ;
         WB3E0( ) ;
         // A fresh row object is taken from the container on each call; it collects the column
         // definitions and is appended to the container only at the end.
         GrideducacionRow = GXWebRow.GetNew(context,GrideducacionContainer);
         // Style 0 sets no back color and gives every row the "Odd" suffix. Style 1 uses the
         // uniform Allbackcolor. Style 2 uses one fixed color for all rows. Style 3 alternates by
         // index parity. When subGrideducacion_Class is empty, Linesclass is not assigned and
         // keeps whatever it held before.
         if ( subGrideducacion_Backcolorstyle == 0 )
         {
            subGrideducacion_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrideducacion_Class, "") != 0 )
            {
               subGrideducacion_Linesclass = subGrideducacion_Class+"Odd";
            }
         }
         else if ( subGrideducacion_Backcolorstyle == 1 )
         {
            subGrideducacion_Backstyle = 0;
            subGrideducacion_Backcolor = subGrideducacion_Allbackcolor;
            if ( StringUtil.StrCmp(subGrideducacion_Class, "") != 0 )
            {
               subGrideducacion_Linesclass = subGrideducacion_Class+"Uniform";
            }
         }
         else if ( subGrideducacion_Backcolorstyle == 2 )
         {
            subGrideducacion_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrideducacion_Class, "") != 0 )
            {
               subGrideducacion_Linesclass = subGrideducacion_Class+"Odd";
            }
            subGrideducacion_Backcolor = (int)(0xFFFAFA);
         }
         else if ( subGrideducacion_Backcolorstyle == 3 )
         {
            subGrideducacion_Backstyle = 1;
            // With style 3, row index 4 takes the first color and the "Even" suffix, while index 5
            // takes the second color and "Odd", so adjacent rows differ.
            if ( ( nGXsfl_102_idx % 2 ) == 0 )
            {
               subGrideducacion_Backcolor = (int)(0xE5E5E5);
               if ( StringUtil.StrCmp(subGrideducacion_Class, "") != 0 )
               {
                  subGrideducacion_Linesclass = subGrideducacion_Class+"Even";
               }
            }
            else
            {
               subGrideducacion_Backcolor = (int)(0xFFFAFA);
               if ( StringUtil.StrCmp(subGrideducacion_Class, "") != 0 )
               {
                  subGrideducacion_Linesclass = subGrideducacion_Class+"Odd";
               }
            }
         }
         // Raw HTML is emitted only for a wrapped container; otherwise the row exists only as the
         // column properties gathered on GrideducacionRow. The gxrow attribute holds the padded
         // index, such as "0003".
         if ( GrideducacionContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGrideducacion_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_102_idx+"\">") ;
         }
         if ( GrideducacionContainer.GetWrapped() == 1 )
         {
            // The first cell is hidden with display:none, so the number column travels with the
            // row without being shown.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">") ;
         }
         /* Single line edit */
         ROClassString = "Attribute";
         // The number is sent both as a plain value (length 4, no decimals) and as text formatted
         // with picture "ZZZ9", so 7 is shown as "   7" before LTrim strips the padding. The edit
         // is 34px wide with a maximum of 4 characters and a numeric input mode.
         GrideducacionRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavCtlnro_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Nro), 4, 0, ",", "")),StringUtil.LTrim( ((edtavCtlnro_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Nro), "ZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Nro), "ZZZ9"))),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavCtlnro_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCtlnro_Enabled,(short)0,(String)"text",(String)"1",(short)34,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)102,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrideducacionContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         // The focus handler is attached only when the combo is both enabled and visible. It
         // passes this row's suffix and grid 102, so the client can tell which row has focus.
         if ( ( ( cmbavCtlandor.Enabled != 0 ) && ( cmbavCtlandor.Visible != 0 ) ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 104,'',false,'" + sGXsfl_102_idx + "',102)\"";
         }
         else
         {
            TempTags = "  ";
         }
         // Options are filled only during an Ajax call and only while the combo is empty. In that
         // case the control is renamed per row, for example "CTLANDOR_0003", and gets exactly two
         // options.
         if ( ( cmbavCtlandor.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "CTLANDOR_" + sGXsfl_102_idx;
            cmbavCtlandor.Name = GXCCtl;
            cmbavCtlandor.WebTags = "";
            cmbavCtlandor.addItem("Y", "Y", 0);
            cmbavCtlandor.addItem("O", "O", 0);
            if ( cmbavCtlandor.ItemCount > 0 )
            {
               // The guard keeps the index within 1..Count. An empty or blank Andor is passed
               // through getValidValue and written back into the item, so rendering can change the
               // underlying data.
               if ( ( AV83GXV13 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Funeducacion.Count >= AV83GXV13 ) && String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Andor)) )
               {
                  ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Andor = cmbavCtlandor.getValidValue(((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Andor);
               }
            }
         }
         /* ComboBox */
         GrideducacionRow.AddColumnProperties("combobox", 2, this.isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlandor,(String)cmbavCtlandor_Internalname,StringUtil.RTrim( ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Andor),(short)1,(String)cmbavCtlandor_Jsonclick,(short)0,(String)"'',false,''","char","",(short)-1,(short)1,(short)0,(short)0,(short)50,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((   (0==cmbavCtlandor.Enabled)||(0==cmbavCtlandor.Visible) ) ? " onblur=\";gx.evt.onblur(this,104);\"" : " "),"",true,(short)1});
         // The current value is set after the column is added, and the option list is then pushed
         // to the client as JavaScript source; the last argument is false while the grid is
         // refreshing.
         cmbavCtlandor.CurrentValue = StringUtil.RTrim( ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Andor);
         AssignProp("", false, cmbavCtlandor_Internalname, "Values", (String)(cmbavCtlandor.ToJavascriptSource()), !bGXsfl_102_Refreshing);
         if ( GrideducacionContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         // This block repeats the combo pattern for the opening parenthesis, using focus id 105
         // instead of 104.
         if ( ( ( cmbavCtlparentesisabre.Enabled != 0 ) && ( cmbavCtlparentesisabre.Visible != 0 ) ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 105,'',false,'" + sGXsfl_102_idx + "',102)\"";
         }
         else
         {
            TempTags = "  ";
         }
         // The empty option comes first, so a condition with no opening parenthesis stays a valid
         // choice.
         if ( ( cmbavCtlparentesisabre.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "CTLPARENTESISABRE_" + sGXsfl_102_idx;
            cmbavCtlparentesisabre.Name = GXCCtl;
            cmbavCtlparentesisabre.WebTags = "";
            cmbavCtlparentesisabre.addItem("", "", 0);
            cmbavCtlparentesisabre.addItem("(", "(", 0);
            if ( cmbavCtlparentesisabre.ItemCount > 0 )
            {
               // As with AND/OR, a blank parenthesis value is normalized through getValidValue and
               // stored back on the item before display.
               if ( ( AV83GXV13 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Funeducacion.Count >= AV83GXV13 ) && String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Parentesisabre)) )
               {
                  ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Parentesisabre = cmbavCtlparentesisabre.getValidValue(((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Parentesisabre);
               }
            }
         }
         /* ComboBox */
         GrideducacionRow.AddColumnProperties("combobox", 2, this.isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlparentesisabre,(String)cmbavCtlparentesisabre_Internalname,StringUtil.RTrim( ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Parentesisabre),(short)1,(String)cmbavCtlparentesisabre_Jsonclick,(short)0,(String)"'',false,''","char","",(short)-1,(short)1,(short)0,(short)0,(short)31,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((   (0==cmbavCtlparentesisabre.Enabled)||(0==cmbavCtlparentesisabre.Visible) ) ? " onblur=\";gx.evt.onblur(this,105);\"" : " "),"",true,(short)1});
         // Both the value and the option list of this combo must stay in step with the item, or
         // the client would show a value that is missing from its list.
         cmbavCtlparentesisabre.CurrentValue = StringUtil.RTrim( ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Parentesisabre);
         AssignProp("", false, cmbavCtlparentesisabre_Internalname, "Values", (String)(cmbavCtlparentesisabre.ToJavascriptSource()), !bGXsfl_102_Refreshing);
         if ( GrideducacionContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         // AV32No is a single page variable rather than a field of the item, so every row renders
         // the same value in this column.
         if ( ( ( edtavNo_Enabled != 0 ) && ( edtavNo_Visible != 0 ) ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 106,'',false,'" + sGXsfl_102_idx + "',102)\"";
         }
         else
         {
            TempTags = "  ";
         }
         /* Single line edit */
         ROClassString = "Attribute";
         // The field is editable when edtavNo_Enabled is non-zero, is 32px wide and accepts 2
         // characters. The onblur handler is added only when the field is disabled or hidden, the
         // reverse of the onfocus condition above.
         GrideducacionRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavNo_Internalname,StringUtil.RTrim( AV32No),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((   (0==edtavNo_Enabled)||(0==edtavNo_Visible) ) ? " onblur=\";gx.evt.onblur(this,106);\"" : " "),"'',false,''","","","","",edtavNo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavNo_Enabled,(short)0,(String)"text",(String)"",(short)32,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)102,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrideducacionContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         /* Single line edit */
         ROClassString = "Attribute";
         // The line text can hold up to 500 characters in a 300px edit and carries its own
         // tooltip. It has no focus or change handlers, unlike the neighboring fields.
         GrideducacionRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavCtllinea_Internalname,StringUtil.RTrim( ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Linea),"","","'',false,''","","",edtavCtllinea_Tooltiptext,"",edtavCtllinea_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtllinea_Enabled,(short)0,(String)"text",(String)"",(short)300,(String)"px",(short)17,(String)"px",(short)500,(short)0,(short)0,(short)102,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrideducacionContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         // This is the closing-parenthesis combo, with the same enable and visibility rule and
         // focus id 108.
         if ( ( ( cmbavCtlparentesiscierra.Enabled != 0 ) && ( cmbavCtlparentesiscierra.Visible != 0 ) ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 108,'',false,'" + sGXsfl_102_idx + "',102)\"";
         }
         else
         {
            TempTags = "  ";
         }
         // Its option list mirrors the opening combo: an empty choice and ")". It is filled only
         // in Ajax mode when the list is empty.
         if ( ( cmbavCtlparentesiscierra.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "CTLPARENTESISCIERRA_" + sGXsfl_102_idx;
            cmbavCtlparentesiscierra.Name = GXCCtl;
            cmbavCtlparentesiscierra.WebTags = "";
            cmbavCtlparentesiscierra.addItem("", "", 0);
            cmbavCtlparentesiscierra.addItem(")", ")", 0);
            if ( cmbavCtlparentesiscierra.ItemCount > 0 )
            {
               // A blank closing value is normalized and written back, using the same 1..Count
               // guard as the other combos.
               if ( ( AV83GXV13 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Funeducacion.Count >= AV83GXV13 ) && String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Parentesiscierra)) )
               {
                  ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Parentesiscierra = cmbavCtlparentesiscierra.getValidValue(((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Parentesiscierra);
               }
            }
         }
         /* ComboBox */
         GrideducacionRow.AddColumnProperties("combobox", 2, this.isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlparentesiscierra,(String)cmbavCtlparentesiscierra_Internalname,StringUtil.RTrim( ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Parentesiscierra),(short)1,(String)cmbavCtlparentesiscierra_Jsonclick,(short)0,(String)"'',false,''","char","",(short)-1,(short)1,(short)0,(short)0,(short)31,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((   (0==cmbavCtlparentesiscierra.Enabled)||(0==cmbavCtlparentesiscierra.Visible) ) ? " onblur=\";gx.evt.onblur(this,108);\"" : " "),"",true,(short)1});
         // The combo is synced to the item's closing-parenthesis value and its options are sent to
         // the client.
         cmbavCtlparentesiscierra.CurrentValue = StringUtil.RTrim( ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Parentesiscierra);
         AssignProp("", false, cmbavCtlparentesiscierra_Internalname, "Values", (String)(cmbavCtlparentesiscierra.ToJavascriptSource()), !bGXsfl_102_Refreshing);
         if ( GrideducacionContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+""+"\">") ;
         }
         // Unlike the combos, the image buttons pass an empty row suffix in their onfocus call;
         // the row is instead identified through the click event string.
         if ( ( ( edtavBtnmodificaredu_Enabled != 0 ) && ( edtavBtnmodificaredu_Visible != 0 ) ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 109,'',false,'',102)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ClassString = "Image";
         StyleString = "";
         // IsBlob is true when the local image is set, or when both the local image and the GXI
         // URL are empty. For example, an empty AV24BtnModificarEdu with a non-empty
         // AV96Btnmodificaredu_GXI gives false.
         AV24BtnModificarEdu_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV24BtnModificarEdu))&&String.IsNullOrEmpty(StringUtil.RTrim( AV96Btnmodificaredu_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV24BtnModificarEdu)));
         // An empty local image falls back to the GXI URL. Otherwise the local path is converted
         // to a URL relative to the request.
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV24BtnModificarEdu)) ? AV96Btnmodificaredu_GXI : context.PathToRelativeUrl( AV24BtnModificarEdu));
         // The click event is "E'MODIFEDU'." followed by the row suffix, for example
         // E'MODIFEDU'.0003, so the handler can tell which row's item to modify.
         GrideducacionRow.AddColumnProperties("bitmap", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavBtnmodificaredu_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),(short)-1,(short)1,(String)"",(String)"Modificar",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtnmodificaredu_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'MODIFEDU\\'."+sGXsfl_102_idx+"'",StyleString,ClassString,"","","","",TempTags,"","",(short)1,(bool)AV24BtnModificarEdu_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrideducacionContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+""+"\">") ;
         }
         // The delete button follows the same enable, visibility and focus rule, using focus id
         // 110.
         if ( ( ( edtavBtneliminaredu_Enabled != 0 ) && ( edtavBtneliminaredu_Visible != 0 ) ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 110,'',false,'',102)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ClassString = "Image";
         StyleString = "";
         // The same IsBlob rule applies: the flag is false only when AV22BtnEliminarEdu is empty
         // and AV97Btneliminaredu_GXI is not.
         AV22BtnEliminarEdu_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV22BtnEliminarEdu))&&String.IsNullOrEmpty(StringUtil.RTrim( AV97Btneliminaredu_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV22BtnEliminarEdu)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV22BtnEliminarEdu)) ? AV97Btneliminaredu_GXI : context.PathToRelativeUrl( AV22BtnEliminarEdu));
         // The delete event ELIMEDU is tied to this row through the same suffix; the tooltip text
         // is "Eliminar".
         GrideducacionRow.AddColumnProperties("bitmap", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavBtneliminaredu_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),(short)-1,(short)1,(String)"",(String)"Eliminar",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtneliminaredu_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'ELIMEDU\\'."+sGXsfl_102_idx+"'",StyleString,ClassString,"","","","",TempTags,"","",(short)1,(bool)AV22BtnEliminarEdu_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrideducacionContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+""+"\">") ;
         }
         // The move-up button uses focus id 111 and shows an image only when one of its two
         // sources is set.
         if ( ( ( edtavBtnup_Enabled != 0 ) && ( edtavBtnup_Visible != 0 ) ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 111,'',false,'',102)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ClassString = "Image";
         StyleString = "";
         // As with the other buttons, a non-empty local AV26BtnUp takes priority over the GXI URL
         // both for the flag and for the image source.
         AV26BtnUp_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV26BtnUp))&&String.IsNullOrEmpty(StringUtil.RTrim( AV98Btnup_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV26BtnUp)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV26BtnUp)) ? AV98Btnup_GXI : context.PathToRelativeUrl( AV26BtnUp));
         // The EDUSUBIR event carries the row suffix, so the handler can move the matching item up
         // in the collection.
         GrideducacionRow.AddColumnProperties("bitmap", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavBtnup_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),(short)-1,(short)1,(String)"",(String)"Subir",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtnup_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'EDUSUBIR\\'."+sGXsfl_102_idx+"'",StyleString,ClassString,"","","","",TempTags,"","",(short)1,(bool)AV26BtnUp_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrideducacionContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+""+"\">") ;
         }
         // The move-down button uses focus id 112 and the same enable and visibility test.
         if ( ( ( edtavBtndown_Enabled != 0 ) && ( edtavBtndown_Visible != 0 ) ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 112,'',false,'',102)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ClassString = "Image";
         StyleString = "";
         // The IsBlob flag follows the same rule as the other three buttons, applied to
         // AV21BtnDown and AV99Btndown_GXI.
         AV21BtnDown_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV21BtnDown))&&String.IsNullOrEmpty(StringUtil.RTrim( AV99Btndown_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV21BtnDown)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV21BtnDown)) ? AV99Btndown_GXI : context.PathToRelativeUrl( AV21BtnDown));
         // The EDUBAJAR event is bound to this row's suffix; it is the last column added before
         // the row is completed.
         GrideducacionRow.AddColumnProperties("bitmap", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavBtndown_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),(short)-1,(short)1,(String)"",(String)"Bajar",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtndown_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'EDUBAJAR\\'."+sGXsfl_102_idx+"'",StyleString,ClassString,"","","","",TempTags,"","",(short)1,(bool)AV21BtnDown_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         // Runs after every column is defined and before the row is attached, so it sees the row's
         // final state.
         send_integrity_lvl_hashes3E5( ) ;
         // Only here does the finished row join the container; a row object that is built but not
         // added is never sent.
         GrideducacionContainer.AddRow(GrideducacionRow);
         // The index normally grows by one, but on the last page it wraps to 1 once it would pass
         // the page size. With 10 records per page and Islastpage 1, index 10 becomes 1; with
         // Islastpage 0, it becomes 11.
         nGXsfl_102_idx = (short)(((subGrideducacion_Islastpage==1)&&(nGXsfl_102_idx+1>subGrideducacion_fnc_Recordsperpage( )) ? 1 : nGXsfl_102_idx+1));
         // The numeric index is kept in step as a 4-character zero-padded suffix, so 7 becomes
         // "0007" and later control names and event strings use it.
         sGXsfl_102_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_102_idx), 4, 0), 4, "0");
         // Re-run after the index moves, so anything it derives from the index reflects the next
         // row rather than the one just sent.
         SubsflControlProps_1025( ) ;
      }
   }
}
