/*
 * Renders one block of a selection page's HTML: a table holding a "select all" image, a grid whose
 * header row lists names, a number, a position and two hidden id columns, and a count of selected
 * rows. It works in two passes over shared page state. When called with wbgen true it opens the
 * table and either writes the grid header as static HTML (wrapped mode) or loads column and
 * behaviour settings into GrdfuncionariosContainer for the client script to draw. Once wbEnd
 * equals 143 it closes the grid, either by closing the HTML or by serializing the container into
 * hidden fields, then writes the count row and closes the table. wb_table4_137_532e is then called
 * with true, or with false when the grid is not yet finished.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Reports;

using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Store;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;

namespace GeneXus.Programs {
    public partial class selfuncionarios : GXDataArea, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// The opening step runs only when wbgen is true, but the closing step is checked on every
        /// call, so the same method both opens and finishes the table.
        /// </summary>
        protected void wb_table4_137_532( bool wbgen )
        {
            if ( wbgen )
            {
                /* Table start */
                sStyleString = "";
                GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
                context.WriteHtmlText( "<tbody>") ;
                /* Table Cell */
                context.WriteHtmlText( "<tr class='Table'>") ;
                context.WriteHtmlText( "<td class='Table'>") ;
                context.WriteHtmlText( "&nbsp; ") ;
                // Focus handler for the image; 140 and the zero row argument tie it to a control
                // outside any grid row.
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 140,'',false,'',0)\"";
                ClassString = "Image";
                StyleString = "";
                // True when both image sources are empty or when AV115imgSeleccionar is set; for
                // example, an empty AV115imgSeleccionar with a non-empty AV125Imgseleccionar_GXI
                // gives false, and the URL below comes from the GXI value.
                AV115imgSeleccionar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV115imgSeleccionar)) && String.IsNullOrEmpty(StringUtil.RTrim( AV125Imgseleccionar_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV115imgSeleccionar)));
                // Prefers AV115imgSeleccionar, turned into a relative URL, and falls back to
                // AV125Imgseleccionar_GXI only when the first is blank after trimming.
                sImgUrl = (string)((String.IsNullOrEmpty(StringUtil.RTrim( AV115imgSeleccionar))) ? AV125Imgseleccionar_GXI : context.PathToRelativeUrl( AV115imgSeleccionar));
                // The event argument makes a click raise the 'MARCARTODOS' event; the doubled
                // backslashes emit \' so the quotes survive inside the client-side string.
                GxWebStd.gx_bitmap( context, imgavImgseleccionar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "", 0, -1, 0, "", 0, "", 0, 0, 5, imgavImgseleccionar_Jsonclick, "'" + ""+"'"+",false,"+"'"+"E\\'MARCARTODOS\\'"+"."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, AV115imgSeleccionar_IsBlob, false, context.GetImageSrcSet( sImgUrl), "HLP_SelFuncionarios.htm");
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "</tr>") ;
                context.WriteHtmlText( "<tr class='Table'>") ;
                context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:8px")+"\" class='Table'>") ;
                /*  Grid Control  */
                GrdfuncionariosContainer.SetWrapped(nGXWrapped);
                if ( GrdfuncionariosContainer.GetWrapped() == 1 )
                {
                   // Wrapped mode: the server writes the grid table itself, and data-gxgridid 143
                   // ties the div to grid 143.
                   context.WriteHtmlText( "<div id=\"GrdfuncionariosContainerDivS\" data-gxgridid=\"143\">") ;
                   sStyleString = "";
                   GxWebStd.gx_table_start( context, subGrdfuncionarios_Internalname, subGrdfuncionarios_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
                   /* Subfile titles */
                   context.WriteHtmlText( "<tr") ;
                   context.WriteHtmlTextNl( ">") ;
                   // Chooses the title style. Style 0 gives back style 0 and suffix "Title", style
                   // 1 copies the all-rows colour and uses "UniformTitle", and any other value
                   // uses back style 1 with "Title". With Class "Grid" and style 1, the class
                   // becomes "GridUniformTitle". An empty Class leaves Linesclass at its earlier
                   // value.
                   if ( subGrdfuncionarios_Backcolorstyle == 0 )
                   {
                      subGrdfuncionarios_Titlebackstyle = 0;
                      if ( StringUtil.Len( subGrdfuncionarios_Class) > 0 )
                      {
                         subGrdfuncionarios_Linesclass = subGrdfuncionarios_Class+"Title";
                      }
                   }
                   else
                   {
                      subGrdfuncionarios_Titlebackstyle = 1;
                      if ( subGrdfuncionarios_Backcolorstyle == 1 )
                      {
                         subGrdfuncionarios_Titlebackcolor = subGrdfuncionarios_Allbackcolor;
                         if ( StringUtil.Len( subGrdfuncionarios_Class) > 0 )
                         {
                            subGrdfuncionarios_Linesclass = subGrdfuncionarios_Class+"UniformTitle";
                         }
                      }
                      else
                      {
                         if ( StringUtil.Len( subGrdfuncionarios_Class) > 0 )
                         {
                            subGrdfuncionarios_Linesclass = subGrdfuncionarios_Class+"Title";
                         }
                      }
                   }
                   // The first header is blank; it matches the first column, which the unwrapped
                   // branch adds with no properties.
                   context.WriteHtmlText( "<th align=\""+""+"\""+" "+"nowrap=\"nowrap\" "+" class=\""+subGrdfuncionarios_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
                   context.SendWebValue( "") ;
                   context.WriteHtmlTextNl( "</th>") ;
                   // LTrimStr renders 300 as "300", so the width attribute reads 300px.
                   context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(300), 4, 0)+"px"+" class=\""+subGrdfuncionarios_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
                   context.SendWebValue( "Apellidos y nombres") ;
                   context.WriteHtmlTextNl( "</th>") ;
                   context.WriteHtmlText( "<th align=\""+"right"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(64), 4, 0)+"px"+" class=\""+subGrdfuncionarios_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
                   context.SendWebValue( "N°") ;
                   context.WriteHtmlTextNl( "</th>") ;
                   // The position column's header is hidden whenever its edit control is
                   // invisible, mirroring the Visible property sent in the unwrapped branch.
                   context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrdfuncionarios_Linesclass+"\" "+" style=\""+(edtavCtlfuncardesc1_Visible == 0 ? "display:none;" : "")+"\" "+">") ;
                   context.SendWebValue( "Cargo") ;
                   context.WriteHtmlTextNl( "</th>") ;
                   // The two id columns are always hidden; they carry values per row without
                   // showing them.
                   context.WriteHtmlText( "<th align=\""+"right"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrdfuncionarios_Linesclass+"\" "+" style=\""+"display:none;"+"\" "+">") ;
                   context.SendWebValue( "FunCarId") ;
                   context.WriteHtmlTextNl( "</th>") ;
                   context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrdfuncionarios_Linesclass+"\" "+" style=\""+"display:none;"+"\" "+">") ;
                   context.SendWebValue( "FunIdStr") ;
                   context.WriteHtmlTextNl( "</th>") ;
                   context.WriteHtmlTextNl( "</tr>") ;
                   GrdfuncionariosContainer.AddObjectProperty("GridName", "Grdfuncionarios");
                }
                else
                {
                   // Unwrapped mode: nothing is drawn here; grid settings are stored on the
                   // container and later serialized for the client script.
                   GrdfuncionariosContainer.AddObjectProperty("GridName", "Grdfuncionarios");
                   GrdfuncionariosContainer.AddObjectProperty("Header", subGrdfuncionarios_Header);
                   GrdfuncionariosContainer.AddObjectProperty("Class", "Grid");
                   // NToC pads to the given length and LTrim removes the padding, so 1 becomes
                   // "1".
                   GrdfuncionariosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
                   GrdfuncionariosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
                   GrdfuncionariosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdfuncionarios_Backcolorstyle), 1, 0, ".", "")));
                   GrdfuncionariosContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdfuncionarios_Sortable), 1, 0, ".", "")));
                   GrdfuncionariosContainer.AddObjectProperty("CmpContext", "");
                   GrdfuncionariosContainer.AddObjectProperty("InMasterPage", "false");
                   // Six columns are added in the same order as the wrapped headers, so column
                   // positions line up between the two modes.
                   GrdfuncionariosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
                   GrdfuncionariosContainer.AddColumnProperties(GrdfuncionariosColumn);
                   GrdfuncionariosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
                   GrdfuncionariosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlfunapenom2_Enabled), 5, 0, ".", "")));
                   GrdfuncionariosContainer.AddColumnProperties(GrdfuncionariosColumn);
                   GrdfuncionariosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
                   GrdfuncionariosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlfunid2_Enabled), 5, 0, ".", "")));
                   GrdfuncionariosContainer.AddColumnProperties(GrdfuncionariosColumn);
                   GrdfuncionariosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
                   GrdfuncionariosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlfuncardesc1_Enabled), 5, 0, ".", "")));
                   GrdfuncionariosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlfuncardesc1_Visible), 5, 0, ".", "")));
                   GrdfuncionariosContainer.AddColumnProperties(GrdfuncionariosColumn);
                   GrdfuncionariosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
                   GrdfuncionariosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlfuncarid_Enabled), 5, 0, ".", "")));
                   GrdfuncionariosContainer.AddColumnProperties(GrdfuncionariosColumn);
                   GrdfuncionariosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
                   GrdfuncionariosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlfunidstr_Enabled), 5, 0, ".", "")));
                   GrdfuncionariosContainer.AddColumnProperties(GrdfuncionariosColumn);
                   // Selection, hover and collapsing settings are passed as numbers; colours use
                   // nine digits to hold a full colour value.
                   GrdfuncionariosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdfuncionarios_Selectedindex), 4, 0, ".", "")));
                   GrdfuncionariosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdfuncionarios_Allowselection), 1, 0, ".", "")));
                   GrdfuncionariosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdfuncionarios_Selectioncolor), 9, 0, ".", "")));
                   GrdfuncionariosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdfuncionarios_Allowhovering), 1, 0, ".", "")));
                   GrdfuncionariosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdfuncionarios_Hoveringcolor), 9, 0, ".", "")));
                   GrdfuncionariosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdfuncionarios_Allowcollapsing), 1, 0, ".", "")));
                   GrdfuncionariosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdfuncionarios_Collapsed), 1, 0, ".", "")));
                }
             }
             // wbEnd reaches 143 once the grid's rows have been produced, which is when the grid
             // and the table can be closed.
             if ( wbEnd == 143 )
             {
                wbEnd = 0;
                // Stores the row count as one less than the current row index; an index of 4 gives
                // a count of 3.
                nRC_GXsfl_143 = (int)(nGXsfl_143_idx-1);
                if ( GrdfuncionariosContainer.GetWrapped() == 1 )
                {
                   context.WriteHtmlText( "</table>") ;
                   context.WriteHtmlText( "</div>") ;
                }
                else
                {
                   // Paging state (end-of-file flag and first record shown) travels with the
                   // container so the client can page.
                   GrdfuncionariosContainer.AddObjectProperty("GRDFUNCIONARIOS_nEOF", GRDFUNCIONARIOS_nEOF);
                   GrdfuncionariosContainer.AddObjectProperty("GRDFUNCIONARIOS_nFirstRecordOnPage", GRDFUNCIONARIOS_nFirstRecordOnPage);
                   // Records the row index in AV118GXV1.
                   AV118GXV1 = nGXsfl_143_idx;
                   sStyleString = "";
                   // Empty placeholder div that the client script fills from the serialized
                   // container.
                   context.WriteHtmlText( "<div id=\"GrdfuncionariosContainerDiv\" "+sStyleString+"></div>") ;
                   // Also places the grid in the Ajax response under "_Grdfuncionarios".
                   context.httpAjaxContext.ajax_rsp_assign_grid("_Grdfuncionarios", GrdfuncionariosContainer);
                   // Only a full page load embeds the whole container as script source; Ajax and
                   // SPA requests skip it.
                   if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
                   {
                      GxWebStd.gx_hidden_field( context, "GrdfuncionariosContainerData", GrdfuncionariosContainer.ToJavascriptSource());
                   }
                   // Row values go out on every request, through the hidden-field helper for Ajax
                   // and SPA and as a raw input element on full page loads.
                   if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                   {
                      GxWebStd.gx_hidden_field( context, "GrdfuncionariosContainerDataV", GrdfuncionariosContainer.GridValuesHidden());
                   }
                   else
                   {
                      context.WriteHtmlText( "<input type=\"hidden\" "+"name="+"\""+"GrdfuncionariosContainerDataV"+"\""+" value='"+GrdfuncionariosContainer.GridValuesHidden()+"'/>") ;
                   }
                }
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "</tr>") ;
                context.WriteHtmlText( "<tr class='Table'>") ;
                // Right-aligns the count cell using vendor-prefixed text-align values.
                context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\" class='Table'>") ;
                GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Cantidad de funcionarios seleccionados", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_SelFuncionarios.htm");
                /* Subfile cell */
                TempTags = "  onfocus=\"gx.evt.onfocus(this, 153,'',false,'"+sGXsfl_143_idx+"',0)\"";
                /* Single line edit */
                GxWebStd.gx_single_line_edit( context, edtavCantseleccionados_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48CantSeleccionados), 6, 0, ",", "")), StringUtil.LTrim( ((edtavCantseleccionados_Enabled!=0) ? context.localUtil.Format( (decimal)(AV48CantSeleccionados), "ZZZZZ9") : context.localUtil.Format( (decimal)(AV48CantSeleccionados), "ZZZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,153);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCantseleccionados_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCantseleccionados_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_SelFuncionarios.htm");
                /* Table end */
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "</tr>") ;
                context.WriteHtmlText( "</tbody>") ;
                context.WriteHtmlText( "</table>") ;
                // The end companion learns the table was completed in this call.
                wb_table4_137_532e( true) ;
             }
             else
             {
                // The grid is not finished yet, so the end companion is told nothing was closed
                // here.
                wb_table4_137_532e( false) ;
             }
        }
    }
}
