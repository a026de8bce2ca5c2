/*
 * Renders a web component that shows a grid of training-plan lines, plus a header strip with two
 * image buttons, and implements the component lifecycle hooks. wb_table3_17_9F2 works in one of
 * two ways. It either writes the grid's header cells straight into the HTML (wrapped mode) or
 * describes the grid and its columns in GridcurdocContainer for client-side rendering. Once wbEnd
 * reaches 20 it closes the grid and emits its data. setparameters converts nine positional
 * parameters into attributes and variables and pushes each to the client. componentbind records
 * the caller's control names for the same nine slots. getresponse sets wrapped mode and runs
 * PA9F2, WS9F2 and WE9F2 in that order, with the component's own message list swapped in for the
 * duration.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs.plancapacitacion {
   public partial class wccapal_d : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the grid section only when wbgen is true, but checks wbEnd in either case, so the
      /// closing markup and grid data can be emitted on a later call that skips the header work.
      /// </summary>
      protected void wb_table3_17_9F2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Opens an outer one-row, one-cell table. The cell holds the grid, and the matching
            // closing tags are written only in the wbEnd == 20 block below.
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /*  Grid Control  */
            GridcurdocContainer.SetWrapped(nGXWrapped);
            if ( ( GridcurdocContainer.GetWrapped() == 1 ) )
            {
               // The div carries data-gxgridid 20, which is the same grid number used by wbEnd ==
               // 20 and the nGXsfl_20 row counters.
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridcurdocContainerDivS\" data-gxgridid=\"20\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGridcurdoc_Internalname, subGridcurdoc_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Picks the header CSS class from Backcolorstyle. With 0, the title has no back
               // style and uses Class+"Title". With 1, the title back colour is copied from
               // Allbackcolor and the class is Class+"UniformTitle". Any other value keeps back
               // style 1 and uses Class+"Title". For example, Class "Grid" with style 1 gives
               // "GridUniformTitle". An empty Class leaves Linesclass at whatever it held before.
               if ( subGridcurdoc_Backcolorstyle == 0 )
               {
                  subGridcurdoc_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridcurdoc_Class) > 0 )
                  {
                     subGridcurdoc_Linesclass = subGridcurdoc_Class+"Title";
                  }
               }
               else
               {
                  subGridcurdoc_Titlebackstyle = 1;
                  if ( subGridcurdoc_Backcolorstyle == 1 )
                  {
                     subGridcurdoc_Titlebackcolor = subGridcurdoc_Allbackcolor;
                     if ( StringUtil.Len( subGridcurdoc_Class) > 0 )
                     {
                        subGridcurdoc_Linesclass = subGridcurdoc_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridcurdoc_Class) > 0 )
                     {
                        subGridcurdoc_Linesclass = subGridcurdoc_Class+"Title";
                     }
                  }
               }
               // LTrimStr(30, 4, 0) yields "30", so this blank first header is 30px wide. The
               // thirteen header cells written here follow the same order as the thirteen columns
               // added in the else branch, so a column change has to be made in both places.
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(30), 4, 0)+"px class=\""+subGridcurdoc_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Headers styled display:none (this one, the plan id, Tipo and Orden) keep their
               // column slot in the table while staying invisible.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridcurdoc_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "Capa Lin Id") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridcurdoc_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "Id plan de capacitacion") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(100), 4, 0)+"px class=\""+subGridcurdoc_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Código") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(410), 4, 0)+"px class=\""+subGridcurdoc_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Nombre") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px class=\""+subGridcurdoc_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Area") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px class=\""+subGridcurdoc_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Departamento") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridcurdoc_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Cargo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(96), 4, 0)+"px class=\""+subGridcurdoc_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "Tipo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridcurdoc_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Asistencia") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridcurdoc_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "Orden") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The last two headers are hidden when the matching button column's Visible value
               // is 0. This mirrors the Visible property those columns receive in the container
               // branch.
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridcurdoc_Linesclass+"\"  style=\""+(edtavBtnmodificar_Visible==0 ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridcurdoc_Linesclass+"\"  style=\""+(edtavBtneliminar_Visible==0 ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               // GridName is set in both branches, so the grid is identified the same way
               // whichever rendering mode is used.
               GridcurdocContainer.AddObjectProperty("GridName", "Gridcurdoc");
            }
            else
            {
               // During an ajax callback a new GXWebGrid replaces the container; otherwise the
               // existing object is cleared and reused before its properties are added again.
               if ( isAjaxCallMode( ) )
               {
                  GridcurdocContainer = new GXWebGrid( context);
               }
               else
               {
                  GridcurdocContainer.Clear();
               }
               GridcurdocContainer.SetWrapped(nGXWrapped);
               GridcurdocContainer.AddObjectProperty("GridName", "Gridcurdoc");
               GridcurdocContainer.AddObjectProperty("Header", subGridcurdoc_Header);
               GridcurdocContainer.AddObjectProperty("Class", "Grid");
               // NToC formats the number with length 4 and no decimals, and LTrim strips the
               // leading padding, so cell padding 1 becomes "1" and spacing 2 becomes "2".
               GridcurdocContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Backcolorstyle), 1, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Sortable), 1, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("CmpContext", sPrefix);
               GridcurdocContainer.AddObjectProperty("InMasterPage", "false");
               // Each column is created with GetNew, given a Value and an Enabled flag, then
               // appended. The order of the AddColumnProperties calls therefore fixes the column
               // order the client sees.
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25CapaIdRCD), 10, 0, ".", "")));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapaidrcd_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14CapaLinId), 10, 0, ".", "")));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapalinid_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CapaCabid), 10, 0, ".", "")));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapacabid_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // This value is formatted with length 15, while the other id columns use length 10.
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13CapaLinGen), 15, 0, ".", "")));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapalingen_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.RTrim( AV21NomGen));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavNomgen_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.RTrim( AV6AreaIdRelDesc));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAreaidreldesc_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.RTrim( AV17DeptoRelDesc));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDeptoreldesc_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.RTrim( AV16CarDesc1));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCardesc1_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.RTrim( AV15CapaLinTipo));
               // The combo and check box columns take their Enabled state from the control objects
               // themselves rather than from separate edtav fields.
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCapalintipo.Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The boolean attendance value goes through BoolToStr instead of numeric
               // formatting.
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.BoolToStr( AV11CapaLinAsist));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavCapalinasist.Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18EstadoOrden), 4, 0, ".", "")));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEstadoorden_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The two button columns carry an image URL passed through convertURL, and they
               // carry a Visible flag where the other columns carry Enabled.
               GridcurdocColumn.AddObjectProperty("Value", context.convertURL( AV8BtnModificar));
               GridcurdocColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificar_Visible), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", context.convertURL( AV7BtnEliminar));
               GridcurdocColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtneliminar_Visible), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               // Selection, hover and collapsing settings are formatted as numbers. The colours
               // use length 9 and the on/off flags use length 1.
               GridcurdocContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Selectedindex), 4, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Allowselection), 1, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Selectioncolor), 9, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Allowhovering), 1, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Hoveringcolor), 9, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Allowcollapsing), 1, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Collapsed), 1, 0, ".", "")));
            }
         }
         // Runs only once the grid loop has marked grid 20 as finished. Resetting wbEnd to 0 here
         // makes the closing block run once per finish.
         if ( wbEnd == 20 )
         {
            wbEnd = 0;
            // nGXsfl_20_idx points one past the last row, so the stored count is one less. For
            // example, an index of 6 records 5 rows.
            nRC_GXsfl_20 = (int)(nGXsfl_20_idx-1);
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               // Closes the table and div opened in the wrapped header branch above.
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // In container mode the paging state (end-of-file flag and first record on the
               // page) travels with the grid before it is assigned to the ajax response under the
               // prefixed name.
               GridcurdocContainer.AddObjectProperty("GRIDCURDOC_nEOF", GRIDCURDOC_nEOF);
               GridcurdocContainer.AddObjectProperty("GRIDCURDOC_nFirstRecordOnPage", GRIDCURDOC_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridcurdocContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridcurdoc", GridcurdocContainer);
               // A normal full-page request, which is neither ajax nor SPA, also embeds the
               // container's JavaScript source in a hidden field.
               if ( ! ( isAjaxCallMode( ) || context.isSpaRequest() ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridcurdocContainerData", GridcurdocContainer.ToJavascriptSource());
               }
               // The grid values go out through gx_hidden_field on ajax or SPA requests. Otherwise
               // they are written as a raw input whose value is wrapped in single quotes.
               if ( ( context.isAjaxRequest() || context.isSpaRequest() ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridcurdocContainerDataV", GridcurdocContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridcurdocContainerDataV\" value='"+GridcurdocContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // Closes the cell, row, body and table opened at the start of the outer Table5, then
            // signals the end step with true.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_17_9F2e( true) ;
         }
         else
         {
            // When the grid has not finished, only the end step is called, with false, and no
            // closing tags are written.
            wb_table3_17_9F2e( false) ;
         }
      }

      /// <summary>
      /// Writes a title row containing a label and two image buttons. Clicking them raises the
      /// 'AGREGAR' and 'ASISTENCIAMASIVA' events, each built with sPrefix, so the event reaches
      /// this component instance.
      /// </summary>
      protected void wb_table2_8_9F2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='titulo'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:250px")+"\" class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Destinatarios", "", "", lblTextblock11_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)(0), "HLP_PlanCapacitacion\\WCCapaL_D.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            // The onfocus handler passes control number 13 for the first button and 14 for the
            // second, along with the component prefix.
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 13,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            // The image path is resolved from a fixed image identifier and the current theme.
            // GetImageSrcSet later derives the srcset from the same URL.
            sImgUrl = (String)(context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( )));
            // imgBtnagregar_Visible controls whether the add button is rendered. Its click string
            // combines the prefix, the letter E and the quoted event name.
            GxWebStd.gx_bitmap( context, imgBtnagregar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtnagregar_Visible, 1, "", "Agregar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtnagregar_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E"+"\\'AGREGAR\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PlanCapacitacion\\WCCapaL_D.htm");
            context.WriteHtmlText( "&nbsp;") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 14,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            sImgUrl = (String)(context.GetImagePath( "4393e230-5e04-4d58-9146-546fa370c256", "", context.GetTheme( )));
            GxWebStd.gx_bitmap( context, imgBtnasistencia_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtnasistencia_Visible, 1, "", "Cargar asistencia de la capacitacion", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtnasistencia_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E"+"\\'ASISTENCIAMASIVA\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PlanCapacitacion\\WCCapaL_D.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_8_9F2e( true) ;
         }
         else
         {
            // With wbgen false no markup is produced, and the end step is still called with false.
            wb_table2_8_9F2e( false) ;
         }
      }

      /// <summary>
      /// createObjects and initialize run first because they set up the fields that the assignments
      /// below overwrite. The parameters are read by position 0 to 8, and each value is echoed to
      /// the client through AssignAttri under the component prefix.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         // Convert.ToInt64 and Convert.ToInt16 throw if the value cannot be converted or falls
         // outside the target type's range.
         A1512CapaCabId = Convert.ToInt64(getParm(obj,0));
         AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
         A1517CapaLinId = Convert.ToInt64(getParm(obj,1));
         AssignAttri(sPrefix, false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
         A1521CapaLinArI = Convert.ToInt16(getParm(obj,2));
         // Clearing the n-flags marks the area and department values as present (not null), since
         // they were supplied explicitly.
         n1521CapaLinArI = false;
         AssignAttri(sPrefix, false, "A1521CapaLinArI", StringUtil.LTrimStr( (decimal)(A1521CapaLinArI), 4, 0));
         A1523CapaLinDep = Convert.ToInt16(getParm(obj,3));
         n1523CapaLinDep = false;
         AssignAttri(sPrefix, false, "A1523CapaLinDep", StringUtil.LTrimStr( (decimal)(A1523CapaLinDep), 4, 0));
         // Slots 4, 5, 7 and 8 use direct casts, so a value of another type there raises an
         // InvalidCastException rather than being converted.
         AV15CapaLinTipo = (string)getParm(obj,4);
         AssignAttri(sPrefix, false, cmbavCapalintipo_Internalname, AV15CapaLinTipo);
         AV5CurInterno = (bool)getParm(obj,5);
         AssignAttri(sPrefix, false, "AV5CurInterno", AV5CurInterno);
         AV18EstadoOrden = Convert.ToInt16(getParm(obj,6));
         AssignAttri(sPrefix, false, edtavEstadoorden_Internalname, StringUtil.LTrimStr( (decimal)(AV18EstadoOrden), 4, 0));
         AV24Llamador = (string)getParm(obj,7);
         AssignAttri(sPrefix, false, "AV24Llamador", AV24Llamador);
         AV20Modo = (string)getParm(obj,8);
         AssignAttri(sPrefix, false, "AV20Modo", AV20Modo);
      }

      /// <summary>
      /// Returns an empty string. The component's output is written through the context during the
      /// PA, WS and WE phases, in that order, with cleanup afterwards.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is saved and replaced by the component's own. After the run,
         // the component's messages are saved under sPrefix and the caller's list is put back.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         // Setting nGXWrapped to 1 and marking the context as wrapped makes wb_table3_17_9F2 write
         // the grid header directly instead of building a client container. Wrapping is switched
         // off again after cleanup.
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PA9F2( ) ;
         WS9F2( ) ;
         WE9F2( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Does nothing if the component URL was already created. Otherwise it stores the nine
      /// parameters as strings in the same slot order that setparameters uses.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlA1512CapaCabId = (string)getParm(obj,0);
         sCtrlA1517CapaLinId = (string)getParm(obj,1);
         sCtrlA1521CapaLinArI = (string)getParm(obj,2);
         sCtrlA1523CapaLinDep = (string)getParm(obj,3);
         sCtrlAV15CapaLinTipo = (string)getParm(obj,4);
         sCtrlAV5CurInterno = (string)getParm(obj,5);
         sCtrlAV18EstadoOrden = (string)getParm(obj,6);
         sCtrlAV24Llamador = (string)getParm(obj,7);
         sCtrlAV20Modo = (string)getParm(obj,8);
      }

      /// <summary>
      /// The full prefix is the two parts joined, so "A" and "B" give "AB". PA9F2 runs before
      /// WCParametersGet restores the parameter values.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA9F2( ) ;
         WCParametersGet( ) ;
      }

   }

}
