/*
 * Renders one row of the scales grid nested inside each objective row of an evaluation results
 * page, and assigns per-row names to the objective row's controls. sendrow_1675 first refreshes
 * the row's control properties and runs WB8Q0. It then picks a CSS line class and background from
 * the grid's back-color style and writes raw tr/td tags only when the container is wrapped. Next
 * it adds five edit columns, reading from the scale item at AV96GXV5 of the objective at AV92GXV1
 * in AV57SDTEvObjRes. Finally it appends the row and advances the row index. The two
 * SubsflControlProps_1322 variants build the objective-row names from either sGXsfl_132_idx or
 * sGXsfl_132_fel_idx. Because the scale-row suffix ends with sGXsfl_132_idx, scale controls stay
 * distinct across objectives.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Application;
namespace GeneXus.Programs {
   public partial class resulevalobj : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds and appends a single scale row, reading the current position from nGXsfl_167_idx,
      /// AV92GXV1 and AV96GXV5, and leaves nGXsfl_167_idx and sGXsfl_167_idx pointing at the next
      /// row.
      /// </summary>
      protected void sendrow_1675( )
      {
         // SubsflControlProps_1675 runs here and again at the end, after the index has advanced,
         // so control properties track whichever row index is current.
         SubsflControlProps_1675( ) ;
         WB8Q0( ) ;
         // A fresh row object is taken from the container on every call; columns added below go
         // into this row only.
         GridescalasRow = GXWebRow.GetNew(context,GridescalasContainer);
         // Only styles 0 to 3 are handled; any other value leaves Backstyle, Backcolor and
         // Linesclass as the previous row left them.
         if ( subGridescalas_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridescalas_Backstyle = 0;
            // With an empty grid class the line class is not touched, so it keeps whatever value
            // it already had.
            if ( StringUtil.StrCmp(subGridescalas_Class, "") != 0 )
            {
               subGridescalas_Linesclass = subGridescalas_Class+"Odd";
            }
         }
         else if ( subGridescalas_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridescalas_Backstyle = 0;
            // Uniform style gives every row the same grid-wide colour.
            subGridescalas_Backcolor = subGridescalas_Allbackcolor;
            if ( StringUtil.StrCmp(subGridescalas_Class, "") != 0 )
            {
               subGridescalas_Linesclass = subGridescalas_Class+"Uniform";
            }
         }
         else if ( subGridescalas_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridescalas_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridescalas_Class, "") != 0 )
            {
               subGridescalas_Linesclass = subGridescalas_Class+"Odd";
            }
            // Header style clears any row colour and relies on the line class alone.
            subGridescalas_Backcolor = 0;
         }
         else if ( subGridescalas_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridescalas_Backstyle = 1;
            // Rows alternate by index parity: index 1 gets the Odd class, index 2 Even, index 3
            // Odd. Both branches set Backcolor to 0, so only the class differs.
            if ( ((int)((nGXsfl_167_idx) % (2))) == 0 )
            {
               subGridescalas_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridescalas_Class, "") != 0 )
               {
                  subGridescalas_Linesclass = subGridescalas_Class+"Even";
               }
            }
            else
            {
               subGridescalas_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridescalas_Class, "") != 0 )
               {
                  subGridescalas_Linesclass = subGridescalas_Class+"Odd";
               }
            }
         }
         // Raw HTML is written only in wrapped mode; the gxrow attribute carries the composite row
         // suffix, for example "00030002".
         if ( GridescalasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGridescalas_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_167_idx+"\">") ;
         }
         // This cell is hidden with display:none and holds the Escovid column that follows.
         if ( GridescalasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Single line edit */
         ROClassString = "Attribute";
         // Escovid is sent as a two-digit value with picture "Z9", so 7 shows as "7" after LTrim.
         // The enabled test selects between two identical Format calls, so the text is the same
         // either way.
         GridescalasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavCtlescovid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Escalas.Item(AV96GXV5)).gxTpr_Escovid), 2, 0, ",", "")),StringUtil.LTrim( ((edtavCtlescovid_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Escalas.Item(AV96GXV5)).gxTpr_Escovid), "Z9") : context.localUtil.Format( (decimal)(((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Escalas.Item(AV96GXV5)).gxTpr_Escovid), "Z9"))),(string)" inputmode=\"numeric\" pattern=\"[0-9]*\"",(string)"'"+""+"'"+",false"+",'"+""+"'",(string)"",(string)"",(string)"",(string)"",edtavCtlescovid_Jsonclick,(short)0,(string)"Attribute",(string)"font-family:'Microsoft Sans Serif'; font-size:7.0pt; font-weight:normal; font-style:normal;",ROClassString,(string)"",(string)"",(short)0,(int)edtavCtlescovid_Enabled,(short)0,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)2,(short)0,(short)0,(short)167,(short)1,(short)-1,(short)0,(bool)false,(string)"",(string)"right",(bool)false,(string)""});
         // Opens a visible right-aligned cell for the next column when wrapped.
         if ( GridescalasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
         }
         /* Single line edit */
         ROClassString = "Attribute";
         // Escovpord uses three digits and picture "ZZ9", so values up to 999 fit, for example 120
         // shows as "120".
         GridescalasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavCtlescovpord_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Escalas.Item(AV96GXV5)).gxTpr_Escovpord), 3, 0, ",", "")),StringUtil.LTrim( ((edtavCtlescovpord_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Escalas.Item(AV96GXV5)).gxTpr_Escovpord), "ZZ9") : context.localUtil.Format( (decimal)(((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Escalas.Item(AV96GXV5)).gxTpr_Escovpord), "ZZ9"))),(string)" inputmode=\"numeric\" pattern=\"[0-9]*\"",(string)"'"+""+"'"+",false"+",'"+""+"'",(string)"",(string)"",(string)"",(string)"",edtavCtlescovpord_Jsonclick,(short)0,(string)"Attribute",(string)"font-family:'Microsoft Sans Serif'; font-size:7.0pt; font-weight:normal; font-style:normal;",ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtlescovpord_Enabled,(short)0,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)3,(short)0,(short)0,(short)167,(short)1,(short)-1,(short)0,(bool)false,(string)"",(string)"right",(bool)false,(string)""});
         if ( GridescalasContainer.GetWrapped() == 1 )
         {
            // Opens a left-aligned cell for the separator column when wrapped.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
         }
         /* Single line edit */
         ROClassString = "Attribute";
         // The separator column shows AV61guion, a single page variable rather than a field of the
         // scale item, so every row shows the same text.
         GridescalasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavGuion_Internalname,StringUtil.RTrim( AV61guion),(string)"",(string)"","'"+""+"'"+",false"+",'"+""+"'",(string)"",(string)"",(string)"",(string)"",edtavGuion_Jsonclick,(short)0,(string)"Attribute",(string)"font-family:'Microsoft Sans Serif'; font-size:7.0pt; font-weight:normal; font-style:normal;",ROClassString,(string)"",(string)"",(short)-1,(int)edtavGuion_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)1,(short)0,(short)0,(short)167,(short)1,(short)-1,(short)-1,(bool)false,(string)"",(string)"left",(bool)true,(string)""});
         if ( GridescalasContainer.GetWrapped() == 1 )
         {
            // Opens a right-aligned cell for the second numeric column when wrapped.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
         }
         /* Single line edit */
         ROClassString = "Attribute";
         // Escovporh is formatted exactly like Escovpord: three digits, picture "ZZ9",
         // right-aligned.
         GridescalasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavCtlescovporh_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Escalas.Item(AV96GXV5)).gxTpr_Escovporh), 3, 0, ",", "")),StringUtil.LTrim( ((edtavCtlescovporh_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Escalas.Item(AV96GXV5)).gxTpr_Escovporh), "ZZ9") : context.localUtil.Format( (decimal)(((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Escalas.Item(AV96GXV5)).gxTpr_Escovporh), "ZZ9"))),(string)" inputmode=\"numeric\" pattern=\"[0-9]*\"",(string)"'"+""+"'"+",false"+",'"+""+"'",(string)"",(string)"",(string)"",(string)"",edtavCtlescovporh_Jsonclick,(short)0,(string)"Attribute",(string)"font-family:'Microsoft Sans Serif'; font-size:7.0pt; font-weight:normal; font-style:normal;",ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtlescovporh_Enabled,(short)0,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)3,(short)0,(short)0,(short)167,(short)1,(short)-1,(short)0,(bool)false,(string)"",(string)"right",(bool)false,(string)""});
         if ( GridescalasContainer.GetWrapped() == 1 )
         {
            // Opens a left-aligned cell for the text column when wrapped.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
         }
         /* Single line edit */
         ROClassString = "Attribute";
         // Escovacl is a text column, right-trimmed, with length 100 and left alignment.
         GridescalasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavCtlescovacl_Internalname,StringUtil.RTrim( ((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Escalas.Item(AV96GXV5)).gxTpr_Escovacl),(string)"",(string)"","'"+""+"'"+",false"+",'"+""+"'",(string)"",(string)"",(string)"",(string)"",edtavCtlescovacl_Jsonclick,(short)0,(string)"Attribute",(string)"font-family:'Microsoft Sans Serif'; font-size:7.0pt; font-weight:normal; font-style:normal;",ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtlescovacl_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)100,(short)0,(short)0,(short)167,(short)1,(short)-1,(short)-1,(bool)false,(string)"",(string)"left",(bool)true,(string)""});
         // Integrity hashes for this row are sent before the row is added to the container.
         send_integrity_lvl_hashes8Q5( ) ;
         // The row joins the container only after all five columns have been added.
         GridescalasContainer.AddRow(GridescalasRow);
         // On the last page, once the next index would pass the records-per-page count, the index
         // wraps to 1. With 10 records per page and index 10, the result is 1; otherwise it would
         // become 11.
         nGXsfl_167_idx = ((subGridescalas_Islastpage==1)&&(nGXsfl_167_idx+1>subGridescalas_fnc_Recordsperpage( )) ? 1 : nGXsfl_167_idx+1);
         // The index is trimmed, left-padded with zeros to four characters, then joined to the
         // objective suffix: index 3 under "0002" yields "00030002".
         sGXsfl_167_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_167_idx), 4, 0), 4, "0") + sGXsfl_132_idx;
         // Refreshes control properties for the index just computed, ready for the next call.
         SubsflControlProps_1675( ) ;
      }

      /// <summary>
      /// Names the objective-row labels, edits and nested grid with the current objective suffix,
      /// for example "CTLEVOBCUMP_0002" and "GRIDESCALAS_0002", so each objective gets its own
      /// scales grid.
      /// </summary>
      protected void SubsflControlProps_1322( )
      {
         lblTextblockevnomobj_Internalname = "TEXTBLOCKEVNOMOBJ_"+sGXsfl_132_idx;
         edtavCtlevobdesc1_Internalname = "CTLEVOBDESC1_"+sGXsfl_132_idx;
         lblTextblockevrescla_Internalname = "TEXTBLOCKEVRESCLA_"+sGXsfl_132_idx;
         edtavCtlevobdesc_Internalname = "CTLEVOBDESC_"+sGXsfl_132_idx;
         lblTextblockevobcump_Internalname = "TEXTBLOCKEVOBCUMP_"+sGXsfl_132_idx;
         edtavCtlevobcump_Internalname = "CTLEVOBCUMP_"+sGXsfl_132_idx;
         lblTextblockevobpond4_Internalname = "TEXTBLOCKEVOBPOND4_"+sGXsfl_132_idx;
         lblTextblockevobpond2_Internalname = "TEXTBLOCKEVOBPOND2_"+sGXsfl_132_idx;
         edtavCtlevobobs_Internalname = "CTLEVOBOBS_"+sGXsfl_132_idx;
         subGridescalas_Internalname = "GRIDESCALAS_"+sGXsfl_132_idx;
      }

      /// <summary>
      /// Sets the same controls as SubsflControlProps_1322 using sGXsfl_132_fel_idx instead of
      /// sGXsfl_132_idx. Whichever variant ran last decides the names in effect.
      /// </summary>
      protected void SubsflControlProps_fel_1322( )
      {
         lblTextblockevnomobj_Internalname = "TEXTBLOCKEVNOMOBJ_"+sGXsfl_132_fel_idx;
         edtavCtlevobdesc1_Internalname = "CTLEVOBDESC1_"+sGXsfl_132_fel_idx;
         lblTextblockevrescla_Internalname = "TEXTBLOCKEVRESCLA_"+sGXsfl_132_fel_idx;
         edtavCtlevobdesc_Internalname = "CTLEVOBDESC_"+sGXsfl_132_fel_idx;
         lblTextblockevobcump_Internalname = "TEXTBLOCKEVOBCUMP_"+sGXsfl_132_fel_idx;
         edtavCtlevobcump_Internalname = "CTLEVOBCUMP_"+sGXsfl_132_fel_idx;
         lblTextblockevobpond4_Internalname = "TEXTBLOCKEVOBPOND4_"+sGXsfl_132_fel_idx;
         lblTextblockevobpond2_Internalname = "TEXTBLOCKEVOBPOND2_"+sGXsfl_132_fel_idx;
         edtavCtlevobobs_Internalname = "CTLEVOBOBS_"+sGXsfl_132_fel_idx;
         subGridescalas_Internalname = "GRIDESCALAS_"+sGXsfl_132_fel_idx;
      }

      /// <summary>
      /// Evaluation results collection; each item is an objective that holds its own Escalas
      /// collection shown in the nested grid.
      /// </summary>
      /// <summary>
      /// One-based index of the current scale row within its grid.
      /// </summary>
      /// <summary>
      /// Four-digit scale index followed by the parent objective suffix; used in the gxrow
      /// attribute and control names.
      /// </summary>
   }
}
