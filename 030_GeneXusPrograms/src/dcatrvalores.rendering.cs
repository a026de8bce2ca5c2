/*
 * Renders a web component that shows one fifteen-column grid of additional requirement values, a
 * Confirmar/Cancelar button table and a message list, and handles the component's lifecycle calls.
 * Rendering is a chain: wb_table1_2_732 opens the outer table and the grid, then calls
 * wb_table4_25_732 for the buttons. That calls wb_table4_25_732e to write the message row and
 * close the outer table, which in turn calls wb_table1_2_732e. Each step passes its boolean on, so
 * a false call walks the whole chain without writing that markup. Five parameters (AV5CarId,
 * AV32CoCaFecVigAux, AV37DCArId, AV38DCDepId, AV26Modo) arrive through setparameters or
 * componentprepare. componentprepare compares them with the previous values held in the wcpO
 * hidden fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class dcatrvalores : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// With wbgen true, opens the outer table and the grid cell. It then either writes the grid
      /// header as literal HTML (wrapped mode) or records the grid's settings as container
      /// properties. The closing half runs whenever wbEnd is 5, whatever wbgen is.
      /// </summary>
      protected void wb_table1_2_732( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "<p>") ;
            // getresponse sets nGXWrapped to 1 before rendering, so a component rendered through
            // it takes the wrapped branch below.
            GridreqadicionalesContainer.SetWrapped(nGXWrapped);
            // Wrapped mode writes the grid's table and header cells directly. Otherwise the grid
            // is described as properties and columns, which the closing half serialises into
            // hidden fields.
            if ( GridreqadicionalesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridreqadicionalesContainerDivS\" data-gxgridid=\"5\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGridreqadicionales_Internalname, subGridreqadicionales_Internalname, "", "GridFiltros", 0, "", "", 1, 2, sStyleString, "", "", 0);
               /* Subfile titles */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Picks the title row class from the back colour style. Style 0 gives Class+"Title"
               // with title back style 0. Style 1 copies the all-rows colour to the title and
               // gives Class+"UniformTitle". Any other style gives Class+"Title" with title back
               // style 1. Example: Class "Grid" with style 1 gives "GridUniformTitle". If Class is
               // empty, Linesclass keeps whatever value it already had.
               if ( subGridreqadicionales_Backcolorstyle == 0 )
               {
                  subGridreqadicionales_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridreqadicionales_Class) > 0 )
                  {
                     subGridreqadicionales_Linesclass = subGridreqadicionales_Class+"Title";
                  }
               }
               else
               {
                  subGridreqadicionales_Titlebackstyle = 1;
                  if ( subGridreqadicionales_Backcolorstyle == 1 )
                  {
                     subGridreqadicionales_Titlebackcolor = subGridreqadicionales_Allbackcolor;
                     if ( StringUtil.Len( subGridreqadicionales_Class) > 0 )
                     {
                        subGridreqadicionales_Linesclass = subGridreqadicionales_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridreqadicionales_Class) > 0 )
                     {
                        subGridreqadicionales_Linesclass = subGridreqadicionales_Class+"Title";
                     }
                  }
               }
               // Fifteen header cells follow, in the same order as the fifteen column objects
               // built in the else branch. Only the first three can be visible; the last twelve
               // carry display:none but still write their captions.
               context.WriteHtmlText( "<th align=\"left\" "+" nowrap=\"nowrap\" "+" class=\""+subGridreqadicionales_Linesclass+"\" "+" style=\""+"background-color:#FFFFFF;"+"\" "+">") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // LTrimStr(500, 4, 0) yields "500", so this cell is written with width=500px.
               context.WriteHtmlText( "<th align=\"left\" "+" width="+StringUtil.LTrimStr( (decimal)(500), 4, 0)+"px"+" class=\""+subGridreqadicionales_Linesclass+"\" "+" style=\"background-color:#FFFFFF;\" "+">") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The help column header is hidden only when edtavBtnhelp_Visible is 0, matching
               // the Visible property given to that column in the non-wrapped branch.
               context.WriteHtmlText( "<th align=\"\" "+" nowrap=\"nowrap\" "+" class=\""+subGridreqadicionales_Linesclass+"\" "+" style=\""+(((edtavBtnhelp_Visible==0) ? "display:none;" : ""))+"background-color:#FFFFFF;"+"\" "+">") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\" "+" nowrap=\"nowrap\" "+" class=\""+subGridreqadicionales_Linesclass+"\" "+" style=\""+"display:none;"+"background-color:#FFFFFF;"+"\" "+">") ;
               context.SendWebValue( "FunAValorAnt") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\" "+" nowrap=\"nowrap\" "+" class=\""+subGridreqadicionales_Linesclass+"\" "+" style=\""+"display:none;"+"background-color:#FFFFFF; font-family:'Arial'; font-size:10.0pt; font-weight:bold; font-style:normal;"+"\" "+">") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\" "+" nowrap=\"nowrap\" "+" class=\""+subGridreqadicionales_Linesclass+"\" "+" style=\""+"display:none;"+"background-color:#FFFFFF;"+"\" "+">") ;
               context.SendWebValue( "FunAId") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\" "+" nowrap=\"nowrap\" "+" class=\""+subGridreqadicionales_Linesclass+"\" "+" style=\""+"display:none;"+"background-color:#FFFFFF;"+"\" "+">") ;
               context.SendWebValue( "FunATipo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\" "+" nowrap=\"nowrap\" "+" class=\""+subGridreqadicionales_Linesclass+"\" "+" style=\""+"display:none;"+"background-color:#FFFFFF;"+"\" "+">") ;
               context.SendWebValue( "FunALongitud") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\" "+" nowrap=\"nowrap\" "+" class=\""+subGridreqadicionales_Linesclass+"\" "+" style=\""+"display:none;"+"background-color:#FFFFFF;"+"\" "+">") ;
               context.SendWebValue( "FunADecimales") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\" "+" nowrap=\"nowrap\" "+" class=\""+subGridreqadicionales_Linesclass+"\" "+" style=\""+"display:none;"+"background-color:#FFFFFF;"+"\" "+">") ;
               context.SendWebValue( "FunAClasif") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\" "+" nowrap=\"nowrap\" "+" class=\""+subGridreqadicionales_Linesclass+"\" "+" style=\""+"display:none;"+"background-color:#FFFFFF;"+"\" "+">") ;
               context.SendWebValue( "FunAAyuda") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\" "+" nowrap=\"nowrap\" "+" class=\""+subGridreqadicionales_Linesclass+"\" "+" style=\""+"display:none;"+"background-color:#FFFFFF;"+"\" "+">") ;
               context.SendWebValue( "FunAMayusculas") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\" "+" nowrap=\"nowrap\" "+" class=\""+subGridreqadicionales_Linesclass+"\" "+" style=\""+"display:none;"+"background-color:#FFFFFF;"+"\" "+">") ;
               context.SendWebValue( "FunAObligatorio") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\" "+" nowrap=\"nowrap\" "+" class=\""+subGridreqadicionales_Linesclass+"\" "+" style=\""+"display:none;"+"background-color:#FFFFFF;"+"\" "+">") ;
               context.SendWebValue( "FunAValInicializacion") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\" "+" nowrap=\"nowrap\" "+" class=\""+subGridreqadicionales_Linesclass+"\" "+" style=\""+"display:none;"+"background-color:#FFFFFF;"+"\" "+">") ;
               context.SendWebValue( "Valores") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               // GridName is added in both branches, so the container is named whichever mode is
               // used.
               GridreqadicionalesContainer.AddObjectProperty("GridName", "Gridreqadicionales");
            }
            else
            {
               GridreqadicionalesContainer.AddObjectProperty("GridName", "Gridreqadicionales");
               GridreqadicionalesContainer.AddObjectProperty("Header", subGridreqadicionales_Header);
               GridreqadicionalesContainer.AddObjectProperty("Class", "GridFiltros");
               // Numeric settings are passed as trimmed strings; NToC(1, 4, 0) followed by LTrim
               // gives "1".
               GridreqadicionalesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridreqadicionalesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridreqadicionalesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreqadicionales_Backcolorstyle), 1, 0, ".", "")));
               GridreqadicionalesContainer.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreqadicionales_Titlebackcolor), 9, 0, ".", "")));
               GridreqadicionalesContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreqadicionales_Sortable), 1, 0, ".", "")));
               GridreqadicionalesContainer.AddObjectProperty("CmpContext", sPrefix);
               GridreqadicionalesContainer.AddObjectProperty("InMasterPage", "false");
               // Each column gets a fresh GXWebColumn that is filled and then appended. Append
               // order is column order, so keep it in step with the header cells above.
               GridreqadicionalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridreqadicionalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlfunadescripcion_Enabled), 5, 0, ".", "")));
               GridreqadicionalesContainer.AddColumnProperties(GridreqadicionalesColumn);
               GridreqadicionalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridreqadicionalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlfunavalor_Enabled), 5, 0, ".", "")));
               GridreqadicionalesContainer.AddColumnProperties(GridreqadicionalesColumn);
               GridreqadicionalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The help column carries an image URL (run through convertURL) and a visibility
               // flag instead of an Enabled flag like the other columns.
               GridreqadicionalesColumn.AddObjectProperty("Value", context.convertURL( AV34btnHelp));
               GridreqadicionalesColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnhelp_Visible), 5, 0, ".", "")));
               GridreqadicionalesContainer.AddColumnProperties(GridreqadicionalesColumn);
               GridreqadicionalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridreqadicionalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlfunavalorant_Enabled), 5, 0, ".", "")));
               GridreqadicionalesContainer.AddColumnProperties(GridreqadicionalesColumn);
               GridreqadicionalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridreqadicionalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlfunavalidacion_Enabled), 5, 0, ".", "")));
               GridreqadicionalesContainer.AddColumnProperties(GridreqadicionalesColumn);
               GridreqadicionalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridreqadicionalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlfunaid_Enabled), 5, 0, ".", "")));
               GridreqadicionalesContainer.AddColumnProperties(GridreqadicionalesColumn);
               GridreqadicionalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridreqadicionalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlfunatipo.Enabled), 5, 0, ".", "")));
               GridreqadicionalesContainer.AddColumnProperties(GridreqadicionalesColumn);
               GridreqadicionalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridreqadicionalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlfunalongitud_Enabled), 5, 0, ".", "")));
               GridreqadicionalesContainer.AddColumnProperties(GridreqadicionalesColumn);
               GridreqadicionalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridreqadicionalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlfunadecimales_Enabled), 5, 0, ".", "")));
               GridreqadicionalesContainer.AddColumnProperties(GridreqadicionalesColumn);
               GridreqadicionalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridreqadicionalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlfunaclasif_Enabled), 5, 0, ".", "")));
               GridreqadicionalesContainer.AddColumnProperties(GridreqadicionalesColumn);
               GridreqadicionalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridreqadicionalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlfunaayuda_Enabled), 5, 0, ".", "")));
               GridreqadicionalesContainer.AddColumnProperties(GridreqadicionalesColumn);
               GridreqadicionalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridreqadicionalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavCtlfunamayusculas.Enabled), 5, 0, ".", "")));
               GridreqadicionalesContainer.AddColumnProperties(GridreqadicionalesColumn);
               GridreqadicionalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridreqadicionalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavCtlfunaobligatorio.Enabled), 5, 0, ".", "")));
               GridreqadicionalesContainer.AddColumnProperties(GridreqadicionalesColumn);
               GridreqadicionalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridreqadicionalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlfunavalinicializacion_Enabled), 5, 0, ".", "")));
               GridreqadicionalesContainer.AddColumnProperties(GridreqadicionalesColumn);
               GridreqadicionalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridreqadicionalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlvalores_Enabled), 5, 0, ".", "")));
               GridreqadicionalesContainer.AddColumnProperties(GridreqadicionalesColumn);
               // Selection, hover and collapse settings are attached after all columns have been
               // added.
               GridreqadicionalesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreqadicionales_Selectedindex), 4, 0, ".", "")));
               GridreqadicionalesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreqadicionales_Allowselection), 1, 0, ".", "")));
               GridreqadicionalesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreqadicionales_Selectioncolor), 9, 0, ".", "")));
               GridreqadicionalesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreqadicionales_Allowhovering), 1, 0, ".", "")));
               GridreqadicionalesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreqadicionales_Hoveringcolor), 9, 0, ".", "")));
               GridreqadicionalesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreqadicionales_Allowcollapsing), 1, 0, ".", "")));
               GridreqadicionalesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreqadicionales_Collapsed), 1, 0, ".", "")));
            }
         }
         // Resetting wbEnd to 0 keeps the grid from being closed twice. nRC_GXsfl_5 is set one
         // below the current index; for example, an index of 4 stores 3.
         if ( wbEnd == 5 )
         {
            wbEnd = 0;
            nRC_GXsfl_5 = (int)(nGXsfl_5_idx-1);
            // Wrapped mode closes the table and div opened for the grid header.
            if ( GridreqadicionalesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // In non-wrapped mode only an empty placeholder div is written, and the container
               // is attached to the Ajax response under the prefixed grid name.
               AV41GXV1 = nGXsfl_5_idx;
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridreqadicionalesContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridreqadicionales", GridreqadicionalesContainer);
               // The full container source goes into a hidden field only on a plain page request,
               // neither Ajax nor SPA.
               if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridreqadicionalesContainerData", GridreqadicionalesContainer.ToJavascriptSource());
               }
               // The grid values field is written through gx_hidden_field on Ajax or SPA requests.
               // Otherwise it is a literal input whose value sits inside single quotes.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridreqadicionalesContainerDataV", GridreqadicionalesContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+sPrefix+"GridreqadicionalesContainerDataV"+"\" value='"+GridreqadicionalesContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // Closes the grid cell, adds a 14px spacer row, and opens the cell that will hold the
            // button table.
            context.WriteHtmlText( "</p>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:14px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "<p>") ;
            // When wbEnd is not 5, the chain continues with false, so the button table and message
            // row are not written in this call.
            wb_table4_25_732( true) ;
         }
         else
         {
            wb_table4_25_732( false) ;
         }
      }

      /// <summary>
      /// Closes the button cell opened by wb_table1_2_732 and adds a row with the ErrorViewer
      /// message list. It then closes the outer tbody and table before handing the same flag on to
      /// wb_table1_2_732e.
      /// </summary>
      protected void wb_table4_25_732e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // The list uses the context's current message list display mode and is scoped to this
            // component by sPrefix.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_732e( true) ;
         }
         else
         {
            wb_table1_2_732e( false) ;
         }
      }

      /// <summary>
      /// Writes a one-row table with the Confirmar and Cancelar buttons, then calls
      /// wb_table4_25_732e. When tblTblbuttons_Visible is 0 the table is still written, just styled
      /// display:none.
      /// </summary>
      protected void wb_table4_25_732( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            if ( tblTblbuttons_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTblbuttons_Internalname, tblTblbuttons_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            // The onfocus handler identifies this control as 28 within the component prefix; the
            // Cancelar button uses 29.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'"+sPrefix+"',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // Confirmar fires the prefixed EENTER event and shows only while bttButton1_Visible is
            // nonzero. Both buttons first call setGridEvt for grid 5.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(5), 1, 0)+",null);", "Confirmar", bttButton1_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttButton1_Visible, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_DCAtrValores.htm");
            context.WriteHtmlText( "&nbsp;") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'"+sPrefix+"',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // Cancelar fires the prefixed ECANCEL event and is always passed visibility 1.
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(5), 1, 0)+",null);", "Cancelar", bttButton2_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_DCAtrValores.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_25_732e( true) ;
         }
         else
         {
            wb_table4_25_732e( false) ;
         }
      }

      /// <summary>
      /// Sets up the component's objects, then reads the five parameters from positions 0 to 4.
      /// Convert.ToInt16 throws OverflowException for values outside the short range, and the
      /// DateTime cast throws if position 1 holds another type. Each value is pushed to the client
      /// through AssignAttri: shorts as trimmed four-digit strings, the date in the 99/99/99
      /// picture.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV5CarId = Convert.ToInt16(getParm(obj,0));
         AssignAttri(sPrefix, false, "AV5CarId", StringUtil.LTrimStr( (decimal)(AV5CarId), 4, 0));
         AV32CoCaFecVigAux = (DateTime)getParm(obj,1);
         AssignAttri(sPrefix, false, "AV32CoCaFecVigAux", context.localUtil.Format(AV32CoCaFecVigAux, "99/99/99"));
         AV37DCArId = Convert.ToInt16(getParm(obj,2));
         AssignAttri(sPrefix, false, "AV37DCArId", StringUtil.LTrimStr( (decimal)(AV37DCArId), 4, 0));
         AV38DCDepId = Convert.ToInt16(getParm(obj,3));
         AssignAttri(sPrefix, false, "AV38DCDepId", StringUtil.LTrimStr( (decimal)(AV38DCDepId), 4, 0));
         AV26Modo = (string)getParm(obj,4);
         AssignAttri(sPrefix, false, "AV26Modo", AV26Modo);
      }

      /// <summary>
      /// Swaps in the component's own message list, so messages raised while it renders are kept
      /// apart from the page's list. It then runs PA732, WS732, WE732 and cleanup in wrapped mode.
      /// The component's messages are saved before the page's list is restored. The return value is
      /// always empty, because output is written through context.
      /// </summary>
      public override string getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA732( ) ;
         WS732( ) ;
         WE732( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public  void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Only when IsUrlCreated is false, stores the five incoming strings at positions 0 to 4 in
      /// the sCtrl fields; otherwise it does nothing.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
         }
         else
         {
            sCtrlAV5CarId = (string)getParm(obj,0);
            sCtrlAV32CoCaFecVigAux = (string)getParm(obj,1);
            sCtrlAV37DCArId = (string)getParm(obj,2);
            sCtrlAV38DCDepId = (string)getParm(obj,3);
            sCtrlAV26Modo = (string)getParm(obj,4);
         }
      }

      public override void componentrestorestate( String sPPrefix ,
                                                  String sPSFPrefix )
      {
         // The working prefix is the component prefix followed by the subfile prefix; PA732 runs
         // before the parameters are read back through WCParametersGet.
         sPrefix = sPPrefix + sPSFPrefix;
         PA732( ) ;
         WCParametersGet();
      }

      /// <summary>
      /// Here obj[0] and obj[1] are the two prefixes and obj[2] to obj[6] hold the five parameters,
      /// two positions later than in setparameters.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "dcatrvalores", GetJustCreated( ));
         // Full INITWEB runs only when nDoneStart and nDynComponent are both 0; otherwise only
         // default properties and web controls are initialised.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA732( ) ;
         // On a POST to a component that was not just created, and when context.wbGlbDoneStart is
         // 0, parameters come from WCParametersGet instead of obj.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet();
         }
         else
         {
            AV5CarId = Convert.ToInt16(getParm(obj,2));
            AssignAttri(sPrefix, false, "AV5CarId", StringUtil.LTrimStr( (decimal)(AV5CarId), 4, 0));
            AV32CoCaFecVigAux = (DateTime)getParm(obj,3);
            AssignAttri(sPrefix, false, "AV32CoCaFecVigAux", context.localUtil.Format(AV32CoCaFecVigAux, "99/99/99"));
            AV37DCArId = Convert.ToInt16(getParm(obj,4));
            AssignAttri(sPrefix, false, "AV37DCArId", StringUtil.LTrimStr( (decimal)(AV37DCArId), 4, 0));
            AV38DCDepId = Convert.ToInt16(getParm(obj,5));
            AssignAttri(sPrefix, false, "AV38DCDepId", StringUtil.LTrimStr( (decimal)(AV38DCDepId), 4, 0));
            AV26Modo = (string)getParm(obj,6);
            AssignAttri(sPrefix, false, "AV26Modo", AV26Modo);
         }
         // Previous parameter values are read from the prefixed wcpO hidden fields. Numbers are
         // parsed with the ',' and '.' separators given here, and the date with CToD format 0.
         wcpOAV5CarId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV5CarId"), ",", "."));
         wcpOAV32CoCaFecVigAux = context.localUtil.CToD( cgiGet( sPrefix+"wcpOAV32CoCaFecVigAux"), 0);
         wcpOAV37DCArId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV37DCArId"), ",", "."));
         wcpOAV38DCDepId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV38DCDepId"), ",", "."));
         wcpOAV26Modo = cgiGet( sPrefix+"wcpOAV26Modo");
         // If any parameter differs from its previous value (dates compared with the time reset),
         // the component is marked just created. For example, a stored AV5CarId of 3 and a new one
         // of 4 triggers setjustcreated.
         if ( ! GetJustCreated( ) && ( ( AV5CarId != wcpOAV5CarId ) || ( DateTimeUtil.ResetTime( AV32CoCaFecVigAux ) != DateTimeUtil.ResetTime( wcpOAV32CoCaFecVigAux ) ) || ( AV37DCArId != wcpOAV37DCArId ) || ( AV38DCDepId != wcpOAV38DCDepId ) || ( StringUtil.StrCmp(AV26Modo, wcpOAV26Modo) != 0 ) ) )
         {
            setjustcreated();
         }
         // The current values become the previous values for the next comparison.
         wcpOAV5CarId = AV5CarId;
         wcpOAV32CoCaFecVigAux = AV32CoCaFecVigAux;
         wcpOAV37DCArId = AV37DCArId;
         wcpOAV38DCDepId = AV38DCDepId;
         wcpOAV26Modo = AV26Modo;
      }
   }
}
