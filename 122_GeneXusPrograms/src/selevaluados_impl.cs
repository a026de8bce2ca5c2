/*
 * Renders one row of the evaluados grid and configures the page's input controls. sendrow_1282
 * reads the collection item AV39SDTEvResult.Item(AV74GXV1) and writes it at grid position
 * nGXsfl_128_idx. It picks the row's class and background color, adds a checkbox, four edit
 * columns and two combos to the row, then advances the position. init_web_controls sets names,
 * captions, checked values and item lists for the page's checkboxes and combos, and passes each
 * bound variable through its control's getValidValue before sending it to the client. Both methods
 * share GXCCtl, the two per-row combos, the current item index AV74GXV1 and the pr_default
 * cursors.
 */
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
using System.Web.UI;

namespace GeneXus.Programs
{
   /// <summary>
   /// selevaluados
   /// </summary>
   public partial class selevaluados : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Renders the row for the current item, whose index AV74GXV1 is read here and never changed.
      /// The grid position nGXsfl_128_idx and its padded text form sGXsfl_128_idx advance at the
      /// end of each rendered row.
      /// </summary>
      protected void sendrow_1282( )
      {
         // SubsflControlProps_1282 runs here and again after the position advances at the end, so
         // it runs once for each position value.
         SubsflControlProps_1282( ) ;
         WB4G0( ) ;
         // When the position is past the records-per-page count, nothing is added to the
         // container, though the two calls above still run.
         if ( ( nGXsfl_128_idx <= subGridevaluados_fnc_Recordsperpage( )) )
         {
            // The new row collects every column below and is only attached to the container by
            // AddRow near the end.
            GridevaluadosRow = GXWebRow.GetNew(context,GridevaluadosContainer);
            // Backcolorstyle picks one of four styles, 0 to 3. Any other value leaves Backstyle,
            // Backcolor and Linesclass as the previous row set them.
            if ( subGridevaluados_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGridevaluados_Backstyle = 0;
               // With an empty grid class, Linesclass is not touched and keeps whatever value it
               // already had.
               if ( StringUtil.StrCmp(subGridevaluados_Class, "") != 0 )
               {
                  subGridevaluados_Linesclass = subGridevaluados_Class+"Odd";
               }
            }
            else if ( subGridevaluados_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGridevaluados_Backstyle = 0;
               // Uniform style gives every row the same color, taken from Allbackcolor.
               subGridevaluados_Backcolor = subGridevaluados_Allbackcolor;
               if ( StringUtil.StrCmp(subGridevaluados_Class, "") != 0 )
               {
                  subGridevaluados_Linesclass = subGridevaluados_Class+"Uniform";
               }
            }
            else if ( subGridevaluados_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGridevaluados_Backstyle = 1;
               if ( StringUtil.StrCmp(subGridevaluados_Class, "") != 0 )
               {
                  subGridevaluados_Linesclass = subGridevaluados_Class+"Odd";
               }
               // Header style uses one fixed color for every row, whatever its position.
               subGridevaluados_Backcolor = (int)(0xFFFAFA);
            }
            else if ( subGridevaluados_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGridevaluados_Backstyle = 1;
               // Report style alternates by grid position: position 2 is even and gets the darker
               // color and the "Even" suffix, while position 3 gets the lighter color and "Odd".
               if ( ((int)((nGXsfl_128_idx) % (2))) == 0 )
               {
                  subGridevaluados_Backcolor = (int)(0xE5E5E5);
                  if ( StringUtil.StrCmp(subGridevaluados_Class, "") != 0 )
                  {
                     subGridevaluados_Linesclass = subGridevaluados_Class+"Even";
                  }
               }
               else
               {
                  subGridevaluados_Backcolor = (int)(0xFFFAFA);
                  if ( StringUtil.StrCmp(subGridevaluados_Class, "") != 0 )
                  {
                     subGridevaluados_Linesclass = subGridevaluados_Class+"Odd";
                  }
               }
            }
            // Raw table markup is only written when the container is wrapped. Otherwise this
            // method writes no HTML, and the row reaches the output only through
            // AddColumnProperties and AddRow.
            if ( GridevaluadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\"" + subGridevaluados_Linesclass + "\" style=\"" + ""+"\"") ;
               // The gxrow attribute carries the zero-padded position, for example "0003" for
               // position 3.
               context.WriteHtmlText( " gxrow=\"" + sGXsfl_128_idx + "\">") ;
            }
            if ( GridevaluadosContainer.GetWrapped() == 1 )
            {
               // Each wrapped column opens a td cell here. No closing tags are written in this
               // method.
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\" "+"style=\""+""+"\">") ;
            }
            ClassString = "Attribute";
            StyleString = "";
            // The control name gets the row suffix, for example CTLSELECC_0003, so each rendered
            // row's checkbox has its own name.
            GXCCtl = "CTLSELECC_" + sGXsfl_128_idx;
            chkavCtlselecc.Name = GXCCtl;
            chkavCtlselecc.WebTags = "";
            chkavCtlselecc.Caption = "";
            AssignProp("", false, chkavCtlselecc_Internalname, "TitleCaption", chkavCtlselecc.Caption, !bGXsfl_128_Refreshing);
            chkavCtlselecc.CheckedValue = "N";
            // The checkbox is bound to the Selecc member of the current item.
            GridevaluadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkavCtlselecc_Internalname, ((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Selecc, "", "", (short)(-1), chkavCtlselecc.Enabled, "S", "", StyleString, ClassString, "", "", ""});
            if ( GridevaluadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" "+"style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            // The name column shows the right-trimmed text, left aligned.
            GridevaluadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlevofunapenom_Internalname, StringUtil.RTrim( ((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evofunapenom), "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlevofunapenom_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)(-1), edtavCtlevofunapenom_Enabled, (short)0, "text", "", (short)0, "px", (short)17, "px", (short)35, (short)0, (short)0, (short)128, (short)1, (short)(-1), (short)(-1), true, "", "left", true, ""});
            if ( GridevaluadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" "+"style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            // Evofunid is shown with up to 9 digits, no decimals and no thousands separator. Both
            // branches of the Enabled test use the same picture, "ZZZZZZZZ9", so the enabled state
            // never changes the text. For example, 42 is padded by NToC and LTrim then reduces it
            // to "42".
            GridevaluadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlevofunid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evofunid), 9, 0, ",", "")), StringUtil.LTrim( ((edtavCtlevofunid_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evofunid), "ZZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evofunid), "ZZZZZZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlevofunid_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)(-1), edtavCtlevofunid_Enabled, (short)0, "text", "1", (short)0, "px", (short)17, "px", (short)9, (short)0, (short)0, (short)128, (short)1, (short)(-1), (short)0, true, "", "right", false, ""});
            if ( GridevaluadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" "+"style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            // Same pattern as the column above, for Evocarid with 4 digits and the picture "ZZZ9".
            GridevaluadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlevocarid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evocarid), 4, 0, ",", "")), StringUtil.LTrim( ((edtavCtlevocarid_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evocarid), "ZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evocarid), "ZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlevocarid_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)(-1), edtavCtlevocarid_Enabled, (short)0, "text", "1", (short)0, "px", (short)17, "px", (short)4, (short)0, (short)0, (short)128, (short)1, (short)(-1), (short)0, true, "", "right", false, ""});
            if ( GridevaluadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" "+"style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            // The description column shows right-trimmed text, left aligned.
            GridevaluadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlevocardesc1_Internalname, StringUtil.RTrim( ((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evocardesc1), "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlevocardesc1_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)(-1), edtavCtlevocardesc1_Enabled, (short)0, "text", "", (short)0, "px", (short)17, "px", (short)20, (short)0, (short)0, (short)128, (short)1, (short)(-1), (short)(-1), true, "", "left", true, ""});
            if ( GridevaluadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" "+"style=\""+""+"\">") ;
            }
            // The combo is filled from the database only during an ajax call and only while it has
            // no items. On a non-ajax request it keeps whatever items it already holds, such as
            // those loaded by init_web_controls.
            if ( ( dynavCtlevodcarid.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "CTLEVODCARID_" + sGXsfl_128_idx;
               dynavCtlevodcarid.Name = GXCCtl;
               dynavCtlevodcarid.WebTags = "";
               dynavCtlevodcarid.removeAllItems();
               /* Using cursor H004G8 */
               pr_default.execute(6);
               // A status of 101 ends the cursor loop. Each fetched record adds one item, whose
               // value is the id as trimmed text of up to 4 digits and whose label is the
               // description.
               while ( (pr_default.getStatus(6) != 101) )
               {
                  dynavCtlevodcarid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H004G8_A1315DCArId[0]), 4, 0)), H004G8_A1316DCArDesc[0], 0);
                  pr_default.readNext(6);
               }
               // The cursor is closed after the loop, so the same cursor number can be executed
               // again on a later row.
               pr_default.close(6);
               if ( dynavCtlevodcarid.ItemCount > 0 )
               {
                  // An id of 0 is taken as unset. It is replaced only when AV74GXV1 is a valid
                  // 1-based index into the collection, using what getValidValue returns for "0",
                  // parsed back to short.
                  if ( ( AV74GXV1 > 0 ) && ( AV39SDTEvResult.Count >= AV74GXV1 ) && ( 0 == ((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evodcarid ) )
                  {
                     ((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evodcarid = (short)(NumberUtil.Val( dynavCtlevodcarid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evodcarid), 4, 0))), "."));
                  }
               }
            }
            // The combo column takes the current item's id as its selected value. CurrentValue is
            // set to the same text just after.
            GridevaluadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {dynavCtlevodcarid, dynavCtlevodcarid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evodcarid), 4, 0)), (short)1, dynavCtlevodcarid_Jsonclick, (short)0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", (short)(-1), dynavCtlevodcarid.Enabled, (short)0, (short)0, (short)0, "px", (short)0, "px", "", "Attribute", "", "", "", "", true, (short)1});
            dynavCtlevodcarid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evodcarid), 4, 0));
            // The combo's item list is sent to the client as JavaScript source under the "Values"
            // property.
            AssignProp("", false, dynavCtlevodcarid_Internalname, "Values", dynavCtlevodcarid.ToJavascriptSource(), !bGXsfl_128_Refreshing);
            if ( GridevaluadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" "+"style=\""+""+"\">") ;
            }
            // Same fill-and-default logic as the combo above, for the department id, using cursor
            // 7 instead of 6.
            if ( ( dynavCtlevodcdepid.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "CTLEVODCDEPID_" + sGXsfl_128_idx;
               dynavCtlevodcdepid.Name = GXCCtl;
               dynavCtlevodcdepid.WebTags = "";
               dynavCtlevodcdepid.removeAllItems();
               /* Using cursor H004G9 */
               pr_default.execute(7);
               while ( (pr_default.getStatus(7) != 101) )
               {
                  dynavCtlevodcdepid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H004G9_A1317DCDepId[0]), 4, 0)), H004G9_A1318DCDepDesc[0], 0);
                  pr_default.readNext(7);
               }
               pr_default.close(7);
               if ( dynavCtlevodcdepid.ItemCount > 0 )
               {
                  if ( ( AV74GXV1 > 0 ) && ( AV39SDTEvResult.Count >= AV74GXV1 ) && ( 0 == ((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evodcdepid ) )
                  {
                     ((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evodcdepid = (short)(NumberUtil.Val( dynavCtlevodcdepid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evodcdepid), 4, 0))), "."));
                  }
               }
            }
            GridevaluadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {dynavCtlevodcdepid, dynavCtlevodcdepid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evodcdepid), 4, 0)), (short)1, dynavCtlevodcdepid_Jsonclick, (short)0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", (short)(-1), dynavCtlevodcdepid.Enabled, (short)0, (short)0, (short)0, "px", (short)0, "px", "", "Attribute", "", "", "", "", true, (short)1});
            dynavCtlevodcdepid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evodcdepid), 4, 0));
            AssignProp("", false, dynavCtlevodcdepid_Internalname, "Values", dynavCtlevodcdepid.ToJavascriptSource(), !bGXsfl_128_Refreshing);
            // The integrity hashes are sent before the row is added to the container.
            send_integrity_lvl_hashes4G2( ) ;
            GridevaluadosContainer.AddRow(GridevaluadosRow);
            // The position wraps to 1 only on the last page when the next value would exceed the
            // page size. With 10 rows per page, position 10 becomes 1 on the last page and 11
            // otherwise. The padded text is then rebuilt, for example 11 becomes "0011".
            nGXsfl_128_idx = ((subGridevaluados_Islastpage==1)&&(nGXsfl_128_idx+1>subGridevaluados_fnc_Recordsperpage( )) ? 1 : nGXsfl_128_idx+1);
            sGXsfl_128_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0");
            SubsflControlProps_1282( ) ;
         }
         /* End function sendrow_1282 */
      }

      /// <summary>
      /// Sets up every control on the page. The per-row controls are named with the current
      /// sGXsfl_128_idx, so their names depend on the grid position when this runs.
      /// </summary>
      protected void init_web_controls( )
      {
         // Non-grid controls get fixed names made of "v" plus the upper-cased variable name.
         chkavAutoevaluacion.Name = "vAUTOEVALUACION";
         chkavAutoevaluacion.WebTags = "";
         chkavAutoevaluacion.Caption = "Autoevaluación";
         AssignProp("", false, chkavAutoevaluacion_Internalname, "TitleCaption", chkavAutoevaluacion.Caption, true);
         chkavAutoevaluacion.CheckedValue = "false";
         // The boolean is converted to text and back before being pushed to the client with
         // AssignAttri, so the client receives the converted value.
         AV62autoevaluacion = StringUtil.StrToBool( StringUtil.BoolToStr( AV62autoevaluacion));
         AssignAttri("", false, "AV62autoevaluacion", AV62autoevaluacion);
         cmbavEvpermedicion.Name = "vEVPERMEDICION";
         cmbavEvpermedicion.WebTags = "";
         // The three permission codes are E, C and A. The stored variable holds the code, not the
         // label.
         cmbavEvpermedicion.addItem("E", "Evaluador", 0);
         cmbavEvpermedicion.addItem("C", "CoEvaluador", 0);
         cmbavEvpermedicion.addItem("A", "Ambos", 0);
         if ( cmbavEvpermedicion.ItemCount > 0 )
         {
            // The current code is replaced by what getValidValue returns for it, and the result is
            // sent to the client.
            AV69EvPermEdicion = cmbavEvpermedicion.getValidValue(AV69EvPermEdicion);
            AssignAttri("", false, "AV69EvPermEdicion", AV69EvPermEdicion);
         }
         chkavMostrarincluidos.Name = "vMOSTRARINCLUIDOS";
         chkavMostrarincluidos.WebTags = "";
         chkavMostrarincluidos.Caption = "Mostrar ya incluidos";
         AssignProp("", false, chkavMostrarincluidos_Internalname, "TitleCaption", chkavMostrarincluidos.Caption, true);
         chkavMostrarincluidos.CheckedValue = "false";
         AV51MostrarIncluidos = StringUtil.StrToBool( StringUtil.BoolToStr( AV51MostrarIncluidos));
         AssignAttri("", false, "AV51MostrarIncluidos", AV51MostrarIncluidos);
         // The grid checkbox's name is built from the current row suffix, the same way
         // sendrow_1282 builds it.
         GXCCtl = "CTLSELECC_" + sGXsfl_128_idx;
         chkavCtlselecc.Name = GXCCtl;
         chkavCtlselecc.WebTags = "";
         chkavCtlselecc.Caption = "";
         AssignProp("", false, chkavCtlselecc_Internalname, "TitleCaption", chkavCtlselecc.Caption, !bGXsfl_128_Refreshing);
         chkavCtlselecc.CheckedValue = "N";
         GXCCtl = "CTLEVODCARID_" + sGXsfl_128_idx;
         dynavCtlevodcarid.Name = GXCCtl;
         dynavCtlevodcarid.WebTags = "";
         // Unlike sendrow_1282, this method clears and refills the combo on every call, whatever
         // the request type, using cursor 8 rather than cursor 6.
         dynavCtlevodcarid.removeAllItems();
         /* Using cursor H004G10 */
         pr_default.execute(8);
         while ( (pr_default.getStatus(8) != 101) )
         {
            dynavCtlevodcarid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H004G10_A1315DCArId[0]), 4, 0)), H004G10_A1316DCArDesc[0], 0);
            pr_default.readNext(8);
         }
         pr_default.close(8);
         if ( dynavCtlevodcarid.ItemCount > 0 )
         {
            // The same zero-id rule as in sendrow_1282 applies. When AV74GXV1 is 0 or beyond the
            // collection's count, the item is left alone.
            if ( ( AV74GXV1 > 0 ) && ( AV39SDTEvResult.Count >= AV74GXV1 ) && ( 0 == ((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evodcarid ) )
            {
               ((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evodcarid = (short)(NumberUtil.Val( dynavCtlevodcarid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evodcarid), 4, 0))), "."));
            }
         }
         // The department combo is cleared and refilled the same way, from cursor 9.
         GXCCtl = "CTLEVODCDEPID_" + sGXsfl_128_idx;
         dynavCtlevodcdepid.Name = GXCCtl;
         dynavCtlevodcdepid.WebTags = "";
         dynavCtlevodcdepid.removeAllItems();
         /* Using cursor H004G11 */
         pr_default.execute(9);
         while ( (pr_default.getStatus(9) != 101) )
         {
            dynavCtlevodcdepid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H004G11_A1317DCDepId[0]), 4, 0)), H004G11_A1318DCDepDesc[0], 0);
            pr_default.readNext(9);
         }
         pr_default.close(9);
         if ( dynavCtlevodcdepid.ItemCount > 0 )
         {
            if ( ( AV74GXV1 > 0 ) && ( AV39SDTEvResult.Count >= AV74GXV1 ) && ( 0 == ((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evodcdepid ) )
            {
               ((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evodcdepid = (short)(NumberUtil.Val( dynavCtlevodcdepid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1))).gxTpr_Evodcdepid), 4, 0))), "."));
            }
         }
         // A second checkbox with the same caption, bound to its own variable
         // AV52MostrarIncluidosAnt.
         chkavMostrarincluidosant.Name = "vMOSTRARINCLUIDOSANT";
         chkavMostrarincluidosant.WebTags = "";
         chkavMostrarincluidosant.Caption = "Mostrar ya incluidos";
         AssignProp("", false, chkavMostrarincluidosant_Internalname, "TitleCaption", chkavMostrarincluidosant.Caption, true);
         chkavMostrarincluidosant.CheckedValue = "false";
         AV52MostrarIncluidosAnt = StringUtil.StrToBool( StringUtil.BoolToStr( AV52MostrarIncluidosAnt));
         AssignAttri("", false, "AV52MostrarIncluidosAnt", AV52MostrarIncluidosAnt);
         cmbavEvmetodo.Name = "vEVMETODO";
         cmbavEvmetodo.WebTags = "";
         // The method codes are "1" and "2". The bound variable AV63EvMetodo is numeric, so it is
         // converted between number and text below.
         cmbavEvmetodo.addItem("1", "Por objetivos", 0);
         cmbavEvmetodo.addItem("2", "Por competencias", 0);
         if ( cmbavEvmetodo.ItemCount > 0 )
         {
            // The short value is turned into trimmed text of up to 2 digits, validated against the
            // combo, and parsed back with "." as the decimal separator. For example, 2 becomes "2"
            // and is read back as 2. The client then receives the left-trimmed text.
            AV63EvMetodo = (short)(NumberUtil.Val( cmbavEvmetodo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV63EvMetodo), 2, 0))), "."));
            AssignAttri("", false, "AV63EvMetodo", StringUtil.LTrimStr( (decimal)(AV63EvMetodo), 2, 0));
         }
      }

   }

}
