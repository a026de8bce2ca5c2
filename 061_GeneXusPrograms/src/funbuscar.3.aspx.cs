/*
 * Renders part of the search page's HTML as a chain of table-writing methods. Each method writes
 * its opening markup and then hands control to the next method or to its own closing counterpart,
 * the method with the same name ending in "e". Two grids are emitted the same way: the
 * personal-data grid numbered 30 and the family grid numbered 55. Each grid is written either as a
 * literal header row when wrapped, or as a property bag that is serialized for the client script.
 * A grid closes only when the shared wbEnd field equals its number; then the row count is
 * recorded, the client data goes into hidden fields and the closing callback runs with true. A
 * false argument writes nothing and is only passed along, so the chain's closing calls still run
 * in the same order.
 */
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
    public partial class funbuscar : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      

        /// <summary>
        /// Writes the family-data table that holds the grid numbered 55. When wbgen is true it
        /// opens the table, the cell, and either the grid header or the grid properties. The
        /// closing markup is written only when wbEnd equals 55: wbEnd is then reset to 0 and
        /// wb_table22_52_3E2e is called with true. In every other case, including wbgen being
        /// false, the closing callback gets false.
        /// </summary>
        protected void wb_table22_52_3E2( bool wbgen )
        {
            if ( wbgen )
            {
               
                sStyleString = "";
                // A hidden table is still written in full. A visible value of 0 only adds
                // display:none to its inline style, so any other value, not only 1, shows it.
                if ( tblTablefamiliar_Visible == 0 )
                {
                   sStyleString += "display:none;";
                }
                GxWebStd.gx_table_start( context, tblTablefamiliar_Internalname, tblTablefamiliar_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
                context.WriteHtmlText( "<tbody>") ;
                context.WriteHtmlText( "<tr class='Table'>") ;
                context.WriteHtmlText( "<td class='Table'>") ;
                // The wrapped flag decides the rendering mode. A value of 1 writes the header row
                // as literal HTML inside a div; any other value fills the container with
                // properties that are serialized to the client later.
                GriddatfamiliarContainer.SetWrapped(nGXWrapped);
                if ( GriddatfamiliarContainer.GetWrapped() == 1 )
                {
                    context.WriteHtmlText( "<div id=\"GriddatfamiliarContainerDivS\" data-gxgridid=\"55\">");
                    sStyleString = "";
                    GxWebStd.gx_table_start( context, subGriddatfamiliar_Internalname, subGriddatfamiliar_Internalname, "", "GridFiltros", 0, "", "", 1, 2, sStyleString, "", "", 0);
                    context.WriteHtmlText( "<tr");
                    context.WriteHtmlTextNl( ">") ;
                    // Picks the header CSS class from the back color style. Style 0 gives title
                    // back style 0 and the class plus "Title". Style 1 copies the all-rows back
                    // color to the title and uses the class plus "UniformTitle". Any other value
                    // keeps back style 1 with the class plus "Title". For example, a class of
                    // "Grid" with style 1 yields "GridUniformTitle". When the class is empty,
                    // Linesclass keeps the value it held before.
                    if ( subGriddatfamiliar_Backcolorstyle == 0 )
                    {
                       subGriddatfamiliar_Titlebackstyle = 0;
                       if ( StringUtil.Len( subGriddatfamiliar_Class) > 0 )
                       {
                          subGriddatfamiliar_Linesclass = subGriddatfamiliar_Class+"Title";
                       }
                    }
                    else
                    {
                       subGriddatfamiliar_Titlebackstyle = 1;
                       if ( subGriddatfamiliar_Backcolorstyle == 1 )
                       {
                          subGriddatfamiliar_Titlebackcolor = subGriddatfamiliar_Allbackcolor;
                          if ( StringUtil.Len( subGriddatfamiliar_Class) > 0 )
                          {
                             subGriddatfamiliar_Linesclass = subGriddatfamiliar_Class+"UniformTitle";
                          }
                       }
                       else
                       {
                          if ( StringUtil.Len( subGriddatfamiliar_Class) > 0 )
                          {
                             subGriddatfamiliar_Linesclass = subGriddatfamiliar_Class+"Title";
                          }
                       }
                    }
                    // The width expression folds to a constant: 200 is neither negative nor zero,
                    // so it always yields "200px". A negative literal would give "100%" and zero
                    // would give "0".
                    context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+((200<0) ? "100%" : ((200==0) ? "0" : StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px"))+" class=\""+subGriddatfamiliar_Linesclass+"\""+" "+" style=\"background-color:#FFFFFF;\" "+">") ;
                    context.SendWebValue( "Descripción") ;
                    context.WriteHtmlTextNl( "</th>") ;
                    context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+((200<0) ? "100%" : ((200==0) ? "0" : StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px"))+" class=\""+subGriddatfamiliar_Linesclass+"\""+" "+" style=\"background-color:#FFFFFF;\" "+">") ;
                    context.SendWebValue( "Valores") ;
                    context.WriteHtmlTextNl( "</th>") ;
                    // The third and fourth header cells carry display:none, so only Descripción
                    // and the first Valores header show. The header count still matches the four
                    // columns described in the unwrapped branch.
                    context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+((200<0) ? "100%" : ((200==0) ? "0" : StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px"))+" class=\""+subGriddatfamiliar_Linesclass+"\""+" "+" style=\"display:none;background-color:#FFFFFF;\" "+">") ;
                    context.SendWebValue( "Valores") ;
                    context.WriteHtmlTextNl( "</th>") ;
                    context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+((150<0) ? "100%" : ((150==0) ? "0" : StringUtil.LTrimStr( (decimal)(150), 4, 0)+"px"))+" class=\""+subGriddatfamiliar_Linesclass+"\""+" "+" style=\"display:none;background-color:#FFFFFF;\" "+">") ;
                    context.SendWebValue( "Ayuda") ;
                    context.WriteHtmlTextNl( "</th>") ;
                    context.WriteHtmlTextNl( "</tr>") ;
                    GriddatfamiliarContainer.AddObjectProperty("GridName", "Griddatfamiliar");
                }
                else
                {
                    // Unwrapped mode records grid-level settings as strings. NToC with zero
                    // decimals followed by LTrim turns each number into its plain digits, for
                    // example 2 into "2" for the cell spacing.
                    GriddatfamiliarContainer.AddObjectProperty("GridName", "Griddatfamiliar");
                    GriddatfamiliarContainer.AddObjectProperty("Header", subGriddatfamiliar_Header);
                    GriddatfamiliarContainer.AddObjectProperty("Class", "GridFiltros");
                    GriddatfamiliarContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
                    GriddatfamiliarContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
                    GriddatfamiliarContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatfamiliar_Backcolorstyle), 1, 0, ".", "")));
                    GriddatfamiliarContainer.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatfamiliar_Titlebackcolor), 9, 0, ".", "")));
                    GriddatfamiliarContainer.AddObjectProperty("CmpContext", "");
                    GriddatfamiliarContainer.AddObjectProperty("InMasterPage", "false");
                    // One GXWebColumn is created and added per column, in the same order as the
                    // header cells: description, values, hidden values and help. Only the second
                    // column carries a Value, taken from AV66ValoresFamiliar with trailing blanks
                    // trimmed.
                    GriddatfamiliarColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
                    GriddatfamiliarColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtldescripcionfamiliar_Enabled), 5, 0, ".", "")));
                    GriddatfamiliarContainer.AddColumnProperties(GriddatfamiliarColumn);
                    GriddatfamiliarColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
                    GriddatfamiliarColumn.AddObjectProperty("Value", StringUtil.RTrim( AV66ValoresFamiliar));
                    GriddatfamiliarColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValoresfamiliar_Enabled), 5, 0, ".", "")));
                    GriddatfamiliarContainer.AddColumnProperties(GriddatfamiliarColumn);
                    GriddatfamiliarColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
                    GriddatfamiliarColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlvaloresfamiliar_Enabled), 5, 0, ".", "")));
                    GriddatfamiliarColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtlvaloresfamiliar_Tooltiptext));
                    GriddatfamiliarContainer.AddColumnProperties(GriddatfamiliarColumn);
                    GriddatfamiliarColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
                    GriddatfamiliarColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlayudafamiliar_Enabled), 5, 0, ".", "")));
                    GriddatfamiliarContainer.AddColumnProperties(GriddatfamiliarColumn);
                    // The selection, hover and collapse settings are added after all columns.
                    // Color values are formatted with up to 9 digits and the flag values with 1.
                    GriddatfamiliarContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatfamiliar_Selectedindex), 4, 0, ".", "")));
                    GriddatfamiliarContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatfamiliar_Allowselection), 1, 0, ".", "")));
                    GriddatfamiliarContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatfamiliar_Selectioncolor), 9, 0, ".", "")));
                    GriddatfamiliarContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatfamiliar_Allowhovering), 1, 0, ".", "")));
                    GriddatfamiliarContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatfamiliar_Hoveringcolor), 9, 0, ".", "")));
                    GriddatfamiliarContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatfamiliar_Allowcollapsing), 1, 0, ".", "")));
                    GriddatfamiliarContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatfamiliar_Collapsed), 1, 0, ".", "")));
                }
            }
            // Closing happens only when wbEnd marks the grid numbered 55 as finished. Resetting
            // wbEnd to 0 means a later call finds no match and does not close the grid a second
            // time.
            if ( wbEnd == 55 )
            {
                wbEnd = 0;
                // The stored row count is the index minus one, so an index of 6 records 5.
                nRC_GXsfl_55 = (int)(nGXsfl_55_idx-1);
                // Wrapped mode only has to close the literal table and div it opened. Unwrapped
                // mode instead writes an empty container div and sends the grid contents to the
                // client as data.
                if ( GriddatfamiliarContainer.GetWrapped() == 1 )
                {
                    context.WriteHtmlText( "</table>");
                    context.WriteHtmlText( "</div>");
                }
                else
                {
                    // AV75GXV5 receives the index itself, unlike nRC_GXsfl_55, which got the index
                    // minus one.
                    AV75GXV5 = nGXsfl_55_idx;
                    sStyleString = "";
                    context.WriteHtmlText( "<div id=\"GriddatfamiliarContainerDiv\" "+sStyleString+"></div>");
                    // The grid is registered with the Ajax response under the name
                    // "_Griddatfamiliar" before the hidden fields are written.
                    context.httpAjaxContext.ajax_rsp_assign_grid("_Griddatfamiliar", GriddatfamiliarContainer);
                    // Only a full page request gets the grid definition as JavaScript source. The
                    // values field is written in both cases: through gx_hidden_field on Ajax or
                    // SPA requests, and as a raw input element with a single-quoted value on full
                    // page requests.
                    if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
                    {
                        GxWebStd.gx_hidden_field( context, "GriddatfamiliarContainerData", GriddatfamiliarContainer.ToJavascriptSource());
                    }
                    if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                    {
                        GxWebStd.gx_hidden_field( context, "GriddatfamiliarContainerDataV", GriddatfamiliarContainer.GridValuesHidden());
                    }
                    else
                    {
                       context.WriteHtmlText( "<input type=\"hidden\" name=\"GriddatfamiliarContainerDataV\" value='"+GriddatfamiliarContainer.GridValuesHidden()+"'/>");
                    }
                }
                // These tags close the cell, row, body and table opened at the start of this
                // method. They must come before the closing callback, which continues the
                // surrounding layout.
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "</tr>") ;
                context.WriteHtmlText( "</tbody>") ;
                context.WriteHtmlText( "</table>") ;
                wb_table22_52_3E2e( true) ;
            }
            else
            {
                wb_table22_52_3E2e( false) ;
            }
        }

        /// <summary>
        /// Writes the heading strip for the family section: a full-width table with one row,
        /// holding a 250px label cell and a cell with two clickable images. It has no end marker to
        /// wait for. With wbgen true it writes everything and calls wb_table21_43_3E2e with true;
        /// with false it writes nothing and passes false on.
        /// </summary>
        protected void wb_table21_43_3E2( bool wbgen )
        {
            if ( wbgen )
            {
                sStyleString = "";
                // The width is built from the number 100 and a percent sign, giving " width:
                // 100%;".
                sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
                GxWebStd.gx_table_start( context, tblTable14_Internalname, tblTable14_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
                context.WriteHtmlText( "<tbody>") ;
                context.WriteHtmlText( "<tr class='titulo'>") ;
                context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify("width:250px")+"\" class='Table'>") ;
                GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "Búsqueda por Familiar", "", "", lblTextblock13_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)(0), "HLP_FunBuscar.htm");
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "<td class='Table'>") ;
                // TempTags adds an onfocus handler to the image that follows. The first image uses
                // the number 48 in its gx.evt.onfocus call and the second uses 49.
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 48,'',false,'',0)\"";
                ClassString = "Image";
                StyleString = "";
                // The first image takes its source and tooltip from fields, so both can change at
                // run time. Its visibility argument is fixed at 1, and its click string raises the
                // 'AGREGADATFAMILIAR' event.
                sImgUrl = imgImgmodiffamiliar_Bitmap;
                GxWebStd.gx_bitmap( context, imgImgmodiffamiliar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", imgImgmodiffamiliar_Tooltiptext, 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgmodiffamiliar_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'AGREGADATFAMILIAR\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FunBuscar.htm");
                // A non-breaking space separates the two images within the same cell.
                context.WriteHtmlText( "&nbsp; ") ;
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 49,'',false,'',0)\"";
                ClassString = "Image";
                StyleString = "";
                // The second image resolves its source from an image id in the current theme and
                // uses the fixed tooltip "Eliminar". It takes its visibility from
                // imgImgeliminafamiliar_Visible and raises the 'ELIMINADATFAMILIAR' event.
                sImgUrl = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
                GxWebStd.gx_bitmap( context, imgImgeliminafamiliar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgeliminafamiliar_Visible, 1, "", "Eliminar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgeliminafamiliar_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'ELIMINADATFAMILIAR\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FunBuscar.htm");
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "</tr>") ;
                context.WriteHtmlText( "</tbody>") ;
                context.WriteHtmlText( "</table>") ;
                wb_table21_43_3E2e( true) ;
            }
            else
            {
                wb_table21_43_3E2e( false) ;
            }
        }

        /// <summary>
        /// Opens the general-data table and its first cell, then hands off to wb_table23_18_3E2.
        /// The table is closed later by wb_table24_27_3E2e, not here. With wbgen false nothing is
        /// written and false is passed on.
        /// </summary>
        protected void wb_table6_15_3E2( bool wbgen )
        {
            if ( wbgen )
            {
                
                sStyleString = "";
                // As with the family table, a visible value of 0 only hides this table through
                // display:none.
                if ( tblTbldatgenerales_Visible == 0 )
                {
                   sStyleString += "display:none;";
                }
                GxWebStd.gx_table_start( context, tblTbldatgenerales_Internalname, tblTbldatgenerales_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
                context.WriteHtmlText( "<tbody>") ;
                context.WriteHtmlText( "<tr class='Table'>") ;
                context.WriteHtmlText( "<td class='Table'>") ;
                wb_table23_18_3E2( true) ;
            }
            else
            {
                wb_table23_18_3E2( false) ;
            }
        }

        /// <summary>
        /// Continues the general-data table. It closes the current cell and row, opens the second
        /// row and cell, and calls wb_table24_27_3E2 to write the personal-data grid into that
        /// cell. With false it only passes false on.
        /// </summary>
        protected void wb_table23_18_3E2e( bool wbgen )
        {
            if ( wbgen )
            {
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "</tr>") ;
                context.WriteHtmlText( "<tr class='Table'>") ;
                context.WriteHtmlText( "<td class='Table'>") ;
                wb_table24_27_3E2( true) ;
            }
            else
            {
                wb_table24_27_3E2( false) ;
            }
        }

        /// <summary>
        /// Final step of the general-data table. It closes the grid cell and row, adds an empty
        /// 10px high row as a spacer, closes the body and table opened by wb_table6_15_3E2, and
        /// then calls wb_table6_15_3E2e. With false it writes none of this and passes false to
        /// wb_table6_15_3E2e.
        /// </summary>
        protected void wb_table24_27_3E2e( bool wbgen )
        {
            if ( wbgen )
            {
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "</tr>") ;
                context.WriteHtmlText( "<tr class='Table'>") ;
                context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify("height:10px")+"\" class='Table'>") ;
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "</tr>") ;
                context.WriteHtmlText( "</tbody>") ;
                context.WriteHtmlText( "</table>") ;
                wb_table6_15_3E2e( true) ;
            }
            else
            {
                wb_table6_15_3E2e( false) ;
            }
        }

        /// <summary>
        /// Writes the table around the personal-data grid numbered 30 the same way as the family
        /// grid, closing it only when wbEnd equals 30. It has five columns instead of four:
        /// description, an unlabeled comparison column, visible values, hidden values and help.
        /// </summary>
        protected void wb_table24_27_3E2( bool wbgen )
        {
            if ( wbgen )
            {
                
                sStyleString = "";
                if ( tblTable8_Visible == 0 )
                {
                   sStyleString += "display:none;";
                }
                GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
                context.WriteHtmlText( "<tbody>") ;
                context.WriteHtmlText( "<tr class='Table'>") ;
                context.WriteHtmlText( "<td class='Table'>") ;
                // Same wrapped-mode switch as the family grid: 1 writes literal header HTML, and
                // anything else builds the container properties.
                GriddatpersContainer.SetWrapped(nGXWrapped);
                if ( GriddatpersContainer.GetWrapped() == 1 )
                {
                    context.WriteHtmlText( "<div id=\"GriddatpersContainerDivS\" data-gxgridid=\"30\">");
                    sStyleString = "";
                    GxWebStd.gx_table_start( context, subGriddatpers_Internalname, subGriddatpers_Internalname, "", "GridFiltros", 0, "", "", 1, 2, sStyleString, "", "", 0);
                    context.WriteHtmlText( "<tr");
                    context.WriteHtmlTextNl( ">") ;
                    // Same class choice as the family grid, applied to this grid's fields. An
                    // empty class leaves Linesclass unchanged.
                    if ( subGriddatpers_Backcolorstyle == 0 )
                    {
                       subGriddatpers_Titlebackstyle = 0;
                       if ( StringUtil.Len( subGriddatpers_Class) > 0 )
                       {
                          subGriddatpers_Linesclass = subGriddatpers_Class+"Title";
                       }
                    }
                    else
                    {
                       subGriddatpers_Titlebackstyle = 1;
                       if ( subGriddatpers_Backcolorstyle == 1 )
                       {
                          subGriddatpers_Titlebackcolor = subGriddatpers_Allbackcolor;
                          if ( StringUtil.Len( subGriddatpers_Class) > 0 )
                          {
                             subGriddatpers_Linesclass = subGriddatpers_Class+"UniformTitle";
                          }
                       }
                       else
                       {
                          if ( StringUtil.Len( subGriddatpers_Class) > 0 )
                          {
                             subGriddatpers_Linesclass = subGriddatpers_Class+"Title";
                          }
                       }
                    }
                    context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+((200<0) ? "100%" : ((200==0) ? "0" : StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px"))+" class=\""+subGriddatpers_Linesclass+"\""+" "+" style=\"background-color:#FFFFFF;\" "+">") ;
                    context.SendWebValue( "Descripción") ;
                    context.WriteHtmlTextNl( "</th>") ;
                    // The second header has no width and no text and is marked nowrap, so its
                    // width follows its content. It lines up with the column whose Value is
                    // AV7compara.
                    context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGriddatpers_Linesclass+"\""+" "+" style=\"background-color:#FFFFFF;\" "+">") ;
                    context.SendWebValue( "") ;
                    context.WriteHtmlTextNl( "</th>") ;
                    context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+((200<0) ? "100%" : ((200==0) ? "0" : StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px"))+" class=\""+subGriddatpers_Linesclass+"\""+" "+" style=\"background-color:#FFFFFF;\" "+">") ;
                    context.SendWebValue( "Valores") ;
                    context.WriteHtmlTextNl( "</th>") ;
                    // The fourth and fifth headers are hidden with display:none, which leaves
                    // three visible headers out of five.
                    context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+((200<0) ? "100%" : ((200==0) ? "0" : StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px"))+" class=\""+subGriddatpers_Linesclass+"\""+" "+" style=\"display:none;background-color:#FFFFFF;\" "+">") ;
                    context.SendWebValue( "Valores") ;
                    context.WriteHtmlTextNl( "</th>") ;
                    context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+((150<0) ? "100%" : ((150==0) ? "0" : StringUtil.LTrimStr( (decimal)(150), 4, 0)+"px"))+" class=\""+subGriddatpers_Linesclass+"\""+" "+" style=\"display:none;background-color:#FFFFFF;\" "+">") ;
                    context.SendWebValue( "Ayuda") ;
                    context.WriteHtmlTextNl( "</th>") ;
                    context.WriteHtmlTextNl( "</tr>") ;
                    GriddatpersContainer.AddObjectProperty("GridName", "Griddatpers");
                }
                else
                {
                    GriddatpersContainer.AddObjectProperty("GridName", "Griddatpers");
                    GriddatpersContainer.AddObjectProperty("Header", subGriddatpers_Header);
                    GriddatpersContainer.AddObjectProperty("Class", "GridFiltros");
                    GriddatpersContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
                    GriddatpersContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
                    GriddatpersContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatpers_Backcolorstyle), 1, 0, ".", "")));
                    GriddatpersContainer.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatpers_Titlebackcolor), 9, 0, ".", "")));
                    GriddatpersContainer.AddObjectProperty("CmpContext", "");
                    GriddatpersContainer.AddObjectProperty("InMasterPage", "false");
                    GriddatpersColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
                    GriddatpersColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtldescripcion_Enabled), 5, 0, ".", "")));
                    GriddatpersContainer.AddColumnProperties(GriddatpersColumn);
                    // The second column takes its value from AV7compara and the third from
                    // AV63ValoresDatPers; no Enabled property is set on the third. The help column
                    // carries a tooltip from edtavCtlayuda_Tooltiptext.
                    GriddatpersColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
                    GriddatpersColumn.AddObjectProperty("Value", StringUtil.RTrim( AV7compara));
                    GriddatpersColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCompara_Enabled), 5, 0, ".", "")));
                    GriddatpersContainer.AddColumnProperties(GriddatpersColumn);
                    GriddatpersColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
                    GriddatpersColumn.AddObjectProperty("Value", StringUtil.RTrim( AV63ValoresDatPers));
                    GriddatpersContainer.AddColumnProperties(GriddatpersColumn);
                    GriddatpersColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
                    GriddatpersColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlvalores_Enabled), 5, 0, ".", "")));
                    GriddatpersColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtlvalores_Tooltiptext));
                    GriddatpersContainer.AddColumnProperties(GriddatpersColumn);
                    GriddatpersColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
                    GriddatpersColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlayuda_Enabled), 5, 0, ".", "")));
                    GriddatpersColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtlayuda_Tooltiptext));
                    GriddatpersContainer.AddColumnProperties(GriddatpersColumn);
                    GriddatpersContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatpers_Selectedindex), 4, 0, ".", "")));
                    GriddatpersContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatpers_Allowselection), 1, 0, ".", "")));
                    GriddatpersContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatpers_Selectioncolor), 9, 0, ".", "")));
                    GriddatpersContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatpers_Allowhovering), 1, 0, ".", "")));
                    GriddatpersContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatpers_Hoveringcolor), 9, 0, ".", "")));
                    GriddatpersContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatpers_Allowcollapsing), 1, 0, ".", "")));
                    GriddatpersContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatpers_Collapsed), 1, 0, ".", "")));
                }
            }
            // Closes the grid only when wbEnd equals 30. Resetting wbEnd to 0 means a later call
            // finds no match and passes false to the closing callback.
            if ( wbEnd == 30 )
            {
                wbEnd = 0;
                // As with the family grid, the stored row count is one less than the index, for
                // example 4 for an index of 5. In unwrapped mode AV71GXV1 gets the index itself.
                nRC_GXsfl_30 = (int)(nGXsfl_30_idx-1);
                if ( GriddatpersContainer.GetWrapped() == 1 )
                {
                    context.WriteHtmlText( "</table>");
                    context.WriteHtmlText( "</div>");
                }
                else
                {
                    AV71GXV1 = nGXsfl_30_idx;
                    sStyleString = "";
                    context.WriteHtmlText( "<div id=\"GriddatpersContainerDiv\" "+sStyleString+"></div>");
                    // The grid is registered with the Ajax response as "_Griddatpers". The
                    // definition goes out as JavaScript source only on full page requests. The
                    // values field is always written: by the helper on Ajax or SPA requests, and
                    // as a raw input otherwise.
                    context.httpAjaxContext.ajax_rsp_assign_grid("_Griddatpers", GriddatpersContainer);
                    if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
                    {
                        GxWebStd.gx_hidden_field( context, "GriddatpersContainerData", GriddatpersContainer.ToJavascriptSource());
                    }
                    if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                    {
                        GxWebStd.gx_hidden_field( context, "GriddatpersContainerDataV", GriddatpersContainer.GridValuesHidden());
                    }
                    else
                    {
                       context.WriteHtmlText( "<input type=\"hidden\" name=\"GriddatpersContainerDataV\" value='"+GriddatpersContainer.GridValuesHidden()+"'/>");
                    }
                }
                // Closes the cell, row, body and table opened at the start, then continues with
                // wb_table24_27_3E2e, which closes the enclosing general-data table.
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "</tr>") ;
                context.WriteHtmlText( "</tbody>") ;
                context.WriteHtmlText( "</table>") ;
                wb_table24_27_3E2e( true) ;
            }
            else
            {
                wb_table24_27_3E2e( false) ;
            }
        }
	}
}
