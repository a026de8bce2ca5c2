/*
 * Builds the HTML and grid state for one row of the Grdescalas grid, which is nested inside a row
 * of the outer grid 159. Each row is bound to the element AV124GXV5 of the Escalas collection
 * inside item AV120GXV1 of AV33SDTResEval. sendrow_1754 first calls SubsflControlProps_1754 so
 * that control names carry the current row suffix. It then chooses the row's background and class,
 * adds nested tables and controls to GrdescalasRow, closes the wrapped tags, hands the row to the
 * container and advances the shared row index. SubsflControlProps_1592 and its fel variant write
 * the same internal-name fields of the outer row's controls, so the last one called decides the
 * names in use.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class resulevalext_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Renders the row at nGXsfl_175_idx and its string id sGXsfl_175_idx, then leaves both
      /// advanced for the next call. The caller must point AV120GXV1 and AV124GXV5 at existing
      /// elements, because every control reads its value through Item with those positions.
      /// </summary>
      protected void sendrow_1754( )
      {
         // Renames the controls with the current row suffix before any of them are added. The same
         // call at the end of the method prepares the names for the next row.
         SubsflControlProps_1754( ) ;
         WB4O0( ) ;
         // A new row object is bound to the container. Every AddColumnProperties call below goes
         // into it until AddRow.
         GrdescalasRow = GXWebRow.GetNew(context,GrdescalasContainer);
         // Backcolorstyle selects one of four schemes: 0 none, 1 uniform, 2 header and 3 report.
         // Any other value leaves Backstyle, Backcolor and Linesclass as the previous row left
         // them.
         if ( subGrdescalas_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrdescalas_Backstyle = 0;
            // Linesclass is set only when a base class exists. With an empty Class it keeps
            // whatever value an earlier row gave it.
            if ( StringUtil.StrCmp(subGrdescalas_Class, "") != 0 )
            {
               subGrdescalas_Linesclass = subGrdescalas_Class+"Odd";
            }
         }
         else if ( subGrdescalas_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrdescalas_Backstyle = 0;
            // The uniform scheme copies the grid-wide color, so all rows share one background.
            subGrdescalas_Backcolor = subGrdescalas_Allbackcolor;
            if ( StringUtil.StrCmp(subGrdescalas_Class, "") != 0 )
            {
               subGrdescalas_Linesclass = subGrdescalas_Class+"Uniform";
            }
         }
         else if ( subGrdescalas_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrdescalas_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdescalas_Class, "") != 0 )
            {
               subGrdescalas_Linesclass = subGrdescalas_Class+"Odd";
            }
            // The header scheme sets a fixed white background after it picks the class.
            subGrdescalas_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGrdescalas_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrdescalas_Backstyle = 1;
            // The report scheme alternates by row parity. For example, with Class "Grid", index 4
            // gives Backcolor 0 and class "GridEven", while index 5 gives 0xFFFFFF and "GridOdd".
            if ( ((int)((nGXsfl_175_idx) % (2))) == 0 )
            {
               subGrdescalas_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGrdescalas_Class, "") != 0 )
               {
                  subGrdescalas_Linesclass = subGrdescalas_Class+"Even";
               }
            }
            else
            {
               subGrdescalas_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGrdescalas_Class, "") != 0 )
               {
                  subGrdescalas_Linesclass = subGrdescalas_Class+"Odd";
               }
            }
         }
         // Only a wrapped container gets the tr markup written here. The data-gxrow attribute
         // carries the composite row id, so the client can find the row.
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrdescalas_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_175_idx+"\">") ;
         }
         // Opens the row layout: an outer row and cell holding Table6, whose first 40px cell holds
         // the Coeid1 edit. Each table id gets the row suffix so that it stays unique across rows.
         GrdescalasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)subGrdescalas_Linesclass,(String)""});
         GrdescalasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)"Table"});
         GrdescalasRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)(tblTable6_Internalname+"_"+sGXsfl_175_idx),(short)1,(String)"Table100x100",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(short)0,(String)"",(String)"",(String)"",(String)"px",(String)"px",(String)""});
         GrdescalasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         GrdescalasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)" style=\""+CSSHelper.Prettify( "width:40px")+"\"",(String)"Table"});
         // The focus handler is emitted only when the edit is both enabled and visible. It passes
         // control number 181, the row id and grid 175.
         TempTags = " "+((edtavCtlcoeid1_Enabled!=0)&&(edtavCtlcoeid1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 181,'',false,'"+sGXsfl_175_idx+"',175)\"" : " ");
         ROClassString = "Attribute";
         // Coeid1 is shown as a whole number, converted with length 2 and no decimals and
         // formatted with "Z9", so 7 shows as "7" and 12 as "12". The client checks for an integer
         // on change, and also on blur when the control is enabled and visible.
         GrdescalasRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)(edtavCtlcoeid1_Internalname),(String)(StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Escalas.Item(AV124GXV5)).gxTpr_Coeid1), 2, 0, ",", ""))),(String)(StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Escalas.Item(AV124GXV5)).gxTpr_Coeid1), "Z9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+(((edtavCtlcoeid1_Enabled!=0)&&(edtavCtlcoeid1_Visible!=0)) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,181);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlcoeid1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavCtlcoeid1_Visible,(int)edtavCtlcoeid1_Enabled,(short)0,(String)"text",(String)"1",(short)2,(String)"chr",(short)1,(String)"row",(short)2,(short)0,(short)0,(short)175,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         // Each CloseTag ends the cell opened just before it. These calls happen only for a
         // wrapped container.
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            GrdescalasContainer.CloseTag("cell");
         }
         GrdescalasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)"Table"});
         // Table7 is bordered and colored 0x1E90FF. It holds Table8, whose single row carries the
         // grade, description, checkbox, combo and image cells.
         GrdescalasRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)(tblTable7_Internalname+"_"+sGXsfl_175_idx),(short)1,(String)"TableBorderAzul",(String)"",(String)"",(int)(0x1E90FF),(String)"",(String)"",(String)"",(short)1,(short)2,(String)"",(String)"",(String)"",(String)"px",(String)"px",(String)""});
         GrdescalasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         GrdescalasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)"Table"});
         GrdescalasRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)(tblTable8_Internalname+"_"+sGXsfl_175_idx),(short)1,(String)"Table",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)1,(short)2,(String)"",(short)600,(String)"",(String)"px",(String)"px",(String)""});
         GrdescalasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         GrdescalasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)" style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center")+"\"",(String)"Table"});
         ROClassString = "Attribute";
         // Coegrado is right-trimmed and shown with a fixed inline font style, with length 10.
         GrdescalasRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)(edtavCtlcoegrado_Internalname),StringUtil.RTrim( ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Escalas.Item(AV124GXV5)).gxTpr_Coegrado),"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",(String)edtavCtlcoegrado_Jsonclick,(short)0,(String)"Attribute",(String)"font-family:'Arial'; font-size:12.0pt; font-weight:bold; font-style:normal; color:#6495ED;",(String)ROClassString,(String)"",(String)"",(int)edtavCtlcoegrado_Visible,(int)edtavCtlcoegrado_Enabled,(short)0,(String)"text",(String)"",(short)10,(String)"chr",(short)1,(String)"row",(short)10,(short)0,(short)0,(short)175,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            GrdescalasContainer.CloseTag("cell");
         }
         // A 500px cell holds the description text area.
         GrdescalasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)" style=\""+CSSHelper.Prettify( "width:500px")+"\"",(String)"Table"});
         ClassString = "Attribute";
         StyleString = "";
         ClassString = "Attribute";
         StyleString = "";
         // The text area shows Cocgdes right-trimmed. Whether the user can edit it follows
         // edtavCtlcocgdes_Enabled.
         GrdescalasRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode(), new Object[] {(String)(edtavCtlcocgdes_Internalname),StringUtil.RTrim( ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Escalas.Item(AV124GXV5)).gxTpr_Cocgdes),(String)"",(String)"",(short)0,(short)1,(int)edtavCtlcocgdes_Enabled,(short)0,(short)80,(String)"chr",(short)10,(String)"row",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"2000",(short)-1,(short)0,(String)"",(String)"",(short)-1,(bool)true,(String)"",(String)"'"+""+"'"+",false,"+"'"+""+"'",(short)0});
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            GrdescalasContainer.CloseTag("cell");
         }
         GrdescalasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)" style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;width:40px")+"\"",(String)"Table"});
         // As with the edit, the checkbox gets a focus handler only when it is enabled and
         // visible, here with control number 193.
         TempTags = " "+(((chkavCtlselecc.Enabled!=0)&&(chkavCtlselecc.Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 193,'',false,'"+sGXsfl_175_idx+"',175)\"" : " ");
         ClassString = "AttributeCheckBox";
         StyleString = "";
         // One checkbox object serves all rows, so its Name is reset with the row suffix before
         // each render.
         GXCCtl = "CTLSELECC_" + sGXsfl_175_idx;
         chkavCtlselecc.Name = GXCCtl;
         chkavCtlselecc.WebTags = "";
         chkavCtlselecc.Caption = "";
         AssignProp("", false, chkavCtlselecc_Internalname, "TitleCaption", chkavCtlselecc.Caption, !bGXsfl_175_Refreshing);
         chkavCtlselecc.CheckedValue = "false";
         // The checkbox shows Selecc as a string via BoolToStr, and clicks toggle it between
         // 'true' and 'false'.
         GrdescalasRow.AddColumnProperties("checkbox", 1, isAjaxCallMode(), new Object[] {(String)(chkavCtlselecc_Internalname),StringUtil.BoolToStr( ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Escalas.Item(AV124GXV5)).gxTpr_Selecc),"","",(int)(chkavCtlselecc.Visible),(int)(chkavCtlselecc.Enabled),"true","",(String)(StyleString),(String)(ClassString),"","",(String)(TempTags+" onclick=\"gx.fn.checkboxClick(193, this, 'true', 'false','');gx.evt.onchange(this, event);\""+(((chkavCtlselecc.Enabled!=0)&&(chkavCtlselecc.Visible!=0)) ? " onblur=\";gx.evt.onblur(this,193);\"" : " "))});
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            GrdescalasContainer.CloseTag("cell");
         }
         GrdescalasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         TempTags = " "+(((cmbavCtlevconeid1.Enabled!=0)&&(cmbavCtlevconeid1.Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 195,'',false,'"+sGXsfl_175_idx+"',175)\"" : " ");
         // As with the checkbox, one combo object is shared by all rows and is renamed for each
         // row.
         GXCCtl = "CTLEVCONEID1_" + sGXsfl_175_idx;
         cmbavCtlevconeid1.Name = GXCCtl;
         cmbavCtlevconeid1.WebTags = "";
         // When the combo has items and Evconeid1 is 0, the value is replaced by the number parsed
         // from getValidValue applied to the current value's text. The checks AV124GXV5 > 0 and
         // Count >= AV124GXV5 keep this write inside the collection.
         if ( cmbavCtlevconeid1.ItemCount > 0 )
         {
            if ( ( AV124GXV5 > 0 ) && ( ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Escalas.Count >= AV124GXV5 ) && ( ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Escalas.Item(AV124GXV5)).gxTpr_Evconeid1 == 0 ) )
            {
               ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Escalas.Item(AV124GXV5)).gxTpr_Evconeid1 = (short)(NumberUtil.Val( cmbavCtlevconeid1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Escalas.Item(AV124GXV5)).gxTpr_Evconeid1), 2, 0))),"."));
            }
         }
         // The combo receives the value as trimmed text from Str with length 2, so 3 becomes "3".
         GrdescalasRow.AddColumnProperties("combobox", 2, isAjaxCallMode(), new Object[] {(GXCombobox)(cmbavCtlevconeid1),(String)(cmbavCtlevconeid1_Internalname),StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Escalas.Item(AV124GXV5)).gxTpr_Evconeid1), 2, 0)),(short)1,(String)cmbavCtlevconeid1_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'","int","",(int)(cmbavCtlevconeid1.Visible),(int)(cmbavCtlevconeid1.Enabled),(short)1,(short)0,(short)0,"em",(short)0,"","","Attribute","","",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+(((cmbavCtlevconeid1.Enabled!=0)&&(cmbavCtlevconeid1.Visible!=0)) ? " onblur=\";gx.evt.onblur(this,195);\"" : " ")),(String)"",(bool)true,(short)1});
         // CurrentValue is set to this row's value, so the Values pushed by AssignProp match the
         // row just rendered.
         cmbavCtlevconeid1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Escalas.Item(AV124GXV5)).gxTpr_Evconeid1), 2, 0));
         AssignProp("", false, cmbavCtlevconeid1_Internalname, "Values", cmbavCtlevconeid1.ToJavascriptSource(), !bGXsfl_175_Refreshing);
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            GrdescalasContainer.CloseTag("cell");
         }
         GrdescalasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         // The help image's focus handler uses control 197 with no row id and grid 0, unlike the
         // other controls.
         TempTags = " "+((imgHelpescalaconducta_Enabled!=0)&&(imgHelpescalaconducta_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 197,'',false,'',0)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         sImgUrl = (String)(context.GetImagePath( "83b993f2-90ec-4441-9cc1-b4dc221bc8fb", "", context.GetTheme( )));
         // Clicking the image raises the EHELPESCALACONDUCTA.CLICK event. Its path comes from an
         // image key resolved against the current theme.
         GrdescalasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode(), new Object[] {(String)imgHelpescalaconducta_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),(int)imgHelpescalaconducta_Visible,(short)1,(String)"",(String)"Escalas de evaluación de conductas",(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)imgHelpescalaconducta_Jsonclick,"'"+""+"'"+",false,"+"'"+"EHELPESCALACONDUCTA.CLICK."+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)(TempTags),(String)"",(String)"",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            GrdescalasContainer.CloseTag("cell");
         }
         // The closing calls undo the openings in reverse order: Table8's row and table, then
         // Table7's cell, row and table, then Table6's cell, row and table, then the outer cell
         // and row.
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            GrdescalasContainer.CloseTag("row");
         }
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            GrdescalasContainer.CloseTag("table");
         }
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            GrdescalasContainer.CloseTag("cell");
         }
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            GrdescalasContainer.CloseTag("row");
         }
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            GrdescalasContainer.CloseTag("table");
         }
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            GrdescalasContainer.CloseTag("cell");
         }
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            GrdescalasContainer.CloseTag("row");
         }
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            GrdescalasContainer.CloseTag("table");
         }
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            GrdescalasContainer.CloseTag("cell");
         }
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            GrdescalasContainer.CloseTag("row");
         }
         send_integrity_lvl_hashes4O4( ) ;
         // Any integer modulo 1 is 0, so a wrapped container always gets the closing tr here.
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            bool GridRow_IsWrappedAtFinalLayoutColumn = false;
            if ( ((int)((nGXsfl_175_idx) % (1))) == 0 )
            {
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         // The row is added only after all its columns are set.
         GrdescalasContainer.AddRow(GrdescalasRow);
         // The index normally grows by one. It resets to 1 only on the last page when the next
         // index would pass the records per page: with 10 per page, index 10 becomes 1, while on
         // another page it becomes 11.
         nGXsfl_175_idx = ((subGrdescalas_Islastpage==1)&&(nGXsfl_175_idx+1>subGrdescalas_fnc_Recordsperpage( )) ? 1 : nGXsfl_175_idx+1);
         // The string id is the inner index padded to four digits with zeros, followed by the
         // outer row id. For example, index 3 with outer id "0002" gives "00030002".
         sGXsfl_175_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_175_idx), 4, 0), 4, "0") + sGXsfl_159_idx;
         // Renames the controls for the new index, so the next call starts with matching names.
         SubsflControlProps_1754( ) ;
      }

      /// <summary>
      /// Gives each control of the outer row its base name plus sGXsfl_159_idx. This includes
      /// Grdescalas itself, so each outer row owns a separately named inner grid.
      /// </summary>
      protected void SubsflControlProps_1592( )
      {
         edtavCtlcocid_Internalname = "CTLCOCID_"+sGXsfl_159_idx;
         edtavCtlcocnom_Internalname = "CTLCOCNOM_"+sGXsfl_159_idx;
         edtavCtlcocdes_Internalname = "CTLCOCDES_"+sGXsfl_159_idx;
         lblTextblockevcalif_Internalname = "TEXTBLOCKEVCALIF_"+sGXsfl_159_idx;
         edtavCtlpuntaje_Internalname = "CTLPUNTAJE_"+sGXsfl_159_idx;
         lblTbcomentarios_Internalname = "TBCOMENTARIOS_"+sGXsfl_159_idx;
         edtavCtlevingcomentario_Internalname = "CTLEVINGCOMENTARIO_"+sGXsfl_159_idx;
         subGrdescalas_Internalname = "GRDESCALAS_"+sGXsfl_159_idx;
      }

      /// <summary>
      /// Builds the same names from sGXsfl_159_fel_idx instead. Because both methods write the same
      /// fields, the one called last decides which index the names use.
      /// </summary>
      protected void SubsflControlProps_fel_1592( )
      {
         edtavCtlcocid_Internalname = "CTLCOCID_"+sGXsfl_159_fel_idx;
         edtavCtlcocnom_Internalname = "CTLCOCNOM_"+sGXsfl_159_fel_idx;
         edtavCtlcocdes_Internalname = "CTLCOCDES_"+sGXsfl_159_fel_idx;
         lblTextblockevcalif_Internalname = "TEXTBLOCKEVCALIF_"+sGXsfl_159_fel_idx;
         edtavCtlpuntaje_Internalname = "CTLPUNTAJE_"+sGXsfl_159_fel_idx;
         lblTbcomentarios_Internalname = "TBCOMENTARIOS_"+sGXsfl_159_fel_idx;
         edtavCtlevingcomentario_Internalname = "CTLEVINGCOMENTARIO_"+sGXsfl_159_fel_idx;
         subGrdescalas_Internalname = "GRDESCALAS_"+sGXsfl_159_fel_idx;
      }

   }

}
