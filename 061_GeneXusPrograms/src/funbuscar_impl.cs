/*
 * Writes the HTML for parts of a search page as chains of paired methods: a start method opens a
 * table and either calls the next start method or fills in a grid, and a matching method ending in
 * "e" closes the open cells and passes control on to the next link. The documents block runs
 * wb_table11 → wb_table13 → wb_table13e → wb_table14 → wb_table14e → wb_table11e, and the
 * languages block runs wb_table10 → wb_table15 and wb_table15e → wb_table16, with wb_table16e →
 * wb_table10e. The wbgen flag passes down every chain. When it is false, no markup is written, but
 * each link is still called so the chain completes. The methods share sStyleString, TempTags and
 * wbEnd, and they use the two grid containers, which render either as a plain HTML table or as
 * properties sent to the client.
 */
using GeneXus;
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class funbuscar : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the table that holds the result count and the results grid. The grid's closing tags
      /// and data are written only when wbEnd equals 177. Otherwise the table is left open and the
      /// end method gets false.
      /// </summary>
      protected void wb_table12_170_3E2( bool wbgen )
      {
         if ( wbgen )
         {
            // sStyleString is shared by every method here, so it is reset before each table builds
            // its own style.
            sStyleString = "";
            // A hidden table is still written, with display:none, so the markup and its id stay in
            // the page.
            if ( tblTable2_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\" class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblCantregistros_Internalname, "Resultados:", "", "", lblCantregistros_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", lblCantregistros_Visible, 1, 0, (short)(0), "HLP_FunBuscar.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 174,'',false,'"+sGXsfl_30_idx+"',0)\"";
            // The count is written twice: as a plain number of up to 6 digits with "," as the
            // separator, and as display text in the "ZZZZZ9" picture, which drops leading zeros.
            // For example, 42 becomes "42" after LTrim. The onchange and onblur handlers make the
            // browser check that the entry is a whole number before the event is raised.
            GxWebStd.gx_single_line_edit( context, edtavCantfunc_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27CantFunc), 6, 0, ",", "")), StringUtil.LTrim( ((edtavCantfunc_Enabled!=0) ? context.localUtil.Format( (decimal)(AV27CantFunc), "ZZZZZ9") : context.localUtil.Format( (decimal)(AV27CantFunc), "ZZZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,174);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCantfunc_Jsonclick, 0, "Attribute", "", "", "", "", edtavCantfunc_Visible, edtavCantfunc_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), true, "", "right", false, "", "HLP_FunBuscar.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /*  Grid Control  */
            GridresultadosContainer.SetWrapped(nGXWrapped);
            // A wrapped value of 1 means the grid is written directly as an HTML table with a
            // header row. Any other value means the grid is described as a set of container
            // properties that the client uses to build it.
            if ( GridresultadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GridresultadosContainerDivS"+"\" data-gxgridid=\"177\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGridresultados_Internalname, subGridresultados_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Chooses the title row style from the back-color style. 0 keeps the title plain
               // and uses Class+"Title". 1 copies the all-rows back color to the title and uses
               // Class+"UniformTitle". Any other value uses Class+"Title". For example, Class
               // "Grid" with style 1 gives "GridUniformTitle". When Class is empty, Linesclass
               // keeps its earlier value.
               if ( subGridresultados_Backcolorstyle == 0 )
               {
                  /* Title row attributes on */
                  subGridresultados_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridresultados_Class) > 0 )
                  {
                     subGridresultados_Linesclass = subGridresultados_Class+"Title";
                  }
               }
               else
               {
                  subGridresultados_Titlebackstyle = 1;
                  if ( subGridresultados_Backcolorstyle == 1 )
                  {
                     subGridresultados_Titlebackcolor = subGridresultados_Allbackcolor;
                     if ( StringUtil.Len( subGridresultados_Class) > 0 )
                     {
                        subGridresultados_Linesclass = subGridresultados_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridresultados_Class) > 0 )
                     {
                        subGridresultados_Linesclass = subGridresultados_Class+"Title";
                     }
                  }
               }
               // The WBId and Identificador columns get header cells but are hidden with
               // display:none. Their positions must still match the column order used in the
               // property branch below.
               context.WriteHtmlText( "<th align=\""+"right"+"\"  width="+StringUtil.LTrimStr( (decimal)(70), 4, 0)+"px"+" class=\""+subGridresultados_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "WBId") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\"  nowrap=\"nowrap\"  class=\""+subGridresultados_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "Identificador") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\"  width="+StringUtil.LTrimStr( (decimal)(250), 4, 0)+"px"+" class=\""+subGridresultados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Apellidos, Nombres") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"right"+"\"  width="+StringUtil.LTrimStr( (decimal)(64), 4, 0)+"px"+" class=\""+subGridresultados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Nº") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\"  nowrap=\"nowrap\"  class=\""+subGridresultados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Lugar de trabajo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GridresultadosContainer.AddObjectProperty("GridName", "Gridresultados");
            }
            else
            {
               // In an Ajax call a new container is built, while a full request clears the
               // existing one. Either way, properties from an earlier render do not pile up on top
               // of the new ones.
               if ( isAjaxCallMode( ) )
               {
                  GridresultadosContainer = new GXWebGrid( context);
               }
               else
               {
                  GridresultadosContainer.Clear();
               }
               // Clear or recreation drops the wrapped setting, so it is applied again before the
               // grid properties are added.
               GridresultadosContainer.SetWrapped(nGXWrapped);
               GridresultadosContainer.AddObjectProperty("GridName", "Gridresultados");
               GridresultadosContainer.AddObjectProperty("Header", subGridresultados_Header);
               GridresultadosContainer.AddObjectProperty("Class", "Grid");
               GridresultadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridresultadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridresultadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultados_Backcolorstyle), 1, 0, ".", "")));
               GridresultadosContainer.AddObjectProperty("CmpContext", "");
               GridresultadosContainer.AddObjectProperty("InMasterPage", "false");
               // Columns are appended in header order: WBId, Identificador, name, number and
               // workplace. The client matches values to headers by position, so reordering these
               // calls would shift data into the wrong columns.
               GridresultadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Numeric keys are turned into text with a fixed width and no thousands separator,
               // then left-trimmed. For example, WBId 123 with width 10 becomes "123".
               GridresultadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1235WBId), 10, 0, ".", "")));
               GridresultadosContainer.AddColumnProperties(GridresultadosColumn);
               GridresultadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridresultadosColumn.AddObjectProperty("Value", StringUtil.RTrim( A1237Identifica));
               GridresultadosContainer.AddColumnProperties(GridresultadosColumn);
               GridresultadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The name column also carries a link and its target, so each result row can open a
               // target for that person.
               GridresultadosColumn.AddObjectProperty("Value", StringUtil.RTrim( A84FunApeNom));
               GridresultadosColumn.AddObjectProperty("Link", StringUtil.RTrim( edtFunApeNom_Link));
               GridresultadosColumn.AddObjectProperty("Linktarget", StringUtil.RTrim( edtFunApeNom_Linktarget));
               GridresultadosContainer.AddColumnProperties(GridresultadosColumn);
               GridresultadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridresultadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ".", "")));
               GridresultadosContainer.AddColumnProperties(GridresultadosColumn);
               GridresultadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The workplace column takes its value from a variable rather than a table
               // attribute, and it also sends an enabled flag that the client applies to that
               // cell.
               GridresultadosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV43TraDesc));
               GridresultadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavTradesc_Enabled), 5, 0, ".", "")));
               GridresultadosContainer.AddColumnProperties(GridresultadosColumn);
               // Selection, hover and collapse settings are sent as small integers. The selection
               // and hover colors are numbers of up to 9 digits.
               GridresultadosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultados_Selectedindex), 4, 0, ".", "")));
               GridresultadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultados_Allowselection), 1, 0, ".", "")));
               GridresultadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultados_Selectioncolor), 9, 0, ".", "")));
               GridresultadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultados_Allowhovering), 1, 0, ".", "")));
               GridresultadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultados_Hoveringcolor), 9, 0, ".", "")));
               GridresultadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultados_Allowcollapsing), 1, 0, ".", "")));
               GridresultadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultados_Collapsed), 1, 0, ".", "")));
            }
         }
         // Row output for the grid ends when wbEnd matches this grid's id. It is set back to 0 so
         // the same close is not repeated on a later pass.
         if ( wbEnd == 177 )
         {
            wbEnd = 0;
            // The row index points one past the last row written, so the row count is the index
            // minus one. For example, an index of 6 stores 5 rows.
            nRC_GXsfl_177 = (int)(nGXsfl_177_idx-1);
            if ( GridresultadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // The end-of-data flag and the first record on the page travel with the container,
               // so the client can page through the results.
               GridresultadosContainer.AddObjectProperty("GRIDRESULTADOS_nEOF", GRIDRESULTADOS_nEOF);
               GridresultadosContainer.AddObjectProperty("GRIDRESULTADOS_nFirstRecordOnPage", GRIDRESULTADOS_nFirstRecordOnPage);
               sStyleString = "";
               // The empty div is where the client builds the grid from the container data.
               context.WriteHtmlText( "<div id=\""+"GridresultadosContainerDiv"+"\" "+sStyleString+"></div>") ;
               // The grid is also registered in the Ajax response, so partial refreshes can update
               // it.
               context.httpAjaxContext.ajax_rsp_assign_grid("_Gridresultados", GridresultadosContainer);
               // A full page load sends the grid's complete JavaScript description. Ajax and SPA
               // requests send only the row values.
               if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridresultadosContainerData", GridresultadosContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridresultadosContainerDataV", GridresultadosContainer.GridValuesHidden());
               }
               else
               {
                  // Outside Ajax or SPA, the values field is written as a raw input tag with the
                  // values inside single quotes.
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+"GridresultadosContainerDataV"+"\" value='"+GridresultadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // True closes the outer table cell and row and continues the chain. False lets the end
            // method run without writing markup.
            wb_table12_170_3E2e( true) ;
         }
         else
         {
            wb_table12_170_3E2e( false) ;
         }
      }

      /// <summary>
      /// Opens the documents block, which can be hidden by style, and starts its first row. It then
      /// hands off to the header table in wb_table13, whose end method continues with the document
      /// grid.
      /// </summary>
      protected void wb_table11_141_3E2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblTbldocumentos_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTbldocumentos_Internalname, tblTbldocumentos_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            // The wbgen value is passed on unchanged, so when nothing is being written here,
            // nothing is written further down either.
            wb_table13_144_3E2( true) ;
         }
         else
         {
            wb_table13_144_3E2( false) ;
         }
      }

      /// <summary>
      /// Runs after the documents header table is done. It closes that cell, opens the next row for
      /// the document grid and moves on to the grid table.
      /// </summary>
      protected void wb_table13_144_3E2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table14_153_3E2( true) ;
         }
         else
         {
            wb_table14_153_3E2( false) ;
         }
      }

      /// <summary>
      /// Runs after the document grid table. It closes its row, adds a 10px spacer row, closes the
      /// documents block and returns control up the chain to wb_table11's end method.
      /// </summary>
      protected void wb_table14_153_3E2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            // An empty 10px row, used only for spacing below the grid.
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:10px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table11_141_3E2e( true) ;
         }
         else
         {
            wb_table11_141_3E2e( false) ;
         }
      }

      /// <summary>
      /// Writes the table around the document grid, which has a description column and a values
      /// column. The grid's data and closing tags are written only when wbEnd equals 156.
      /// </summary>
      protected void wb_table14_153_3E2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblTable13_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTable13_Internalname, tblTable13_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /*  Grid Control  */
            GriddocumentoContainer.SetWrapped(nGXWrapped);
            if ( GriddocumentoContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GriddocumentoContainerDivS"+"\" data-gxgridid=\"156\">") ;
               sStyleString = "";
               // This grid uses the "GridFiltros" class and white title cells, in contrast to the
               // plain "Grid" class of the results grid.
               GxWebStd.gx_table_start( context, subGriddocumento_Internalname, subGriddocumento_Internalname, "", "GridFiltros", 0, "", "", 1, 2, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Uses the same title style choice as the results grid: style 0 keeps the plain
               // title, style 1 copies the all-rows color into a uniform title, and any other
               // value uses the plain title class.
               if ( subGriddocumento_Backcolorstyle == 0 )
               {
                  /* Title row attributes on */
                  subGriddocumento_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGriddocumento_Class) > 0 )
                  {
                     subGriddocumento_Linesclass = subGriddocumento_Class+"Title";
                  }
               }
               else
               {
                  subGriddocumento_Titlebackstyle = 1;
                  if ( subGriddocumento_Backcolorstyle == 1 )
                  {
                     subGriddocumento_Titlebackcolor = subGriddocumento_Allbackcolor;
                     if ( StringUtil.Len( subGriddocumento_Class) > 0 )
                     {
                        subGriddocumento_Linesclass = subGriddocumento_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGriddocumento_Class) > 0 )
                     {
                        subGriddocumento_Linesclass = subGriddocumento_Class+"Title";
                     }
                  }
               }
               context.WriteHtmlText( "<th align=\""+"left"+"\"  width="+StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px"+" class=\""+subGriddocumento_Linesclass+"\"  style=\"background-color:#FFFFFF;\" >") ;
               context.SendWebValue( "Descripción") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\"  width="+StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px"+" class=\""+subGriddocumento_Linesclass+"\"  style=\"background-color:#FFFFFF;\" >") ;
               context.SendWebValue( "Valores") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GriddocumentoContainer.AddObjectProperty("GridName", "Griddocumento");
            }
            else
            {
               // Unlike the results grid, the container here is neither recreated nor cleared
               // before properties are added. It also sends the title back color.
               GriddocumentoContainer.AddObjectProperty("GridName", "Griddocumento");
               GriddocumentoContainer.AddObjectProperty("Header", subGriddocumento_Header);
               GriddocumentoContainer.AddObjectProperty("Class", "GridFiltros");
               GriddocumentoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GriddocumentoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GriddocumentoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddocumento_Backcolorstyle), 1, 0, ".", "")));
               GriddocumentoContainer.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddocumento_Titlebackcolor), 9, 0, ".", "")));
               GriddocumentoContainer.AddObjectProperty("CmpContext", "");
               GriddocumentoContainer.AddObjectProperty("InMasterPage", "false");
               // Both columns carry only their enabled flag here. Their order must match the
               // description and values headers.
               GriddocumentoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GriddocumentoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtldescripcion1_Enabled), 5, 0, ".", "")));
               GriddocumentoContainer.AddColumnProperties(GriddocumentoColumn);
               GriddocumentoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GriddocumentoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlvalores1_Enabled), 5, 0, ".", "")));
               GriddocumentoContainer.AddColumnProperties(GriddocumentoColumn);
               GriddocumentoContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddocumento_Selectedindex), 4, 0, ".", "")));
               GriddocumentoContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddocumento_Allowselection), 1, 0, ".", "")));
               GriddocumentoContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddocumento_Selectioncolor), 9, 0, ".", "")));
               GriddocumentoContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddocumento_Allowhovering), 1, 0, ".", "")));
               GriddocumentoContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddocumento_Hoveringcolor), 9, 0, ".", "")));
               GriddocumentoContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddocumento_Allowcollapsing), 1, 0, ".", "")));
               GriddocumentoContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddocumento_Collapsed), 1, 0, ".", "")));
            }
         }
         // When wbEnd is 156, the grid is finished: wbEnd returns to 0 and the row count is the
         // row index minus one.
         if ( wbEnd == 156 )
         {
            wbEnd = 0;
            nRC_GXsfl_156 = (int)(nGXsfl_156_idx-1);
            if ( GriddocumentoContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // AV93GXV23 takes the current row index of this grid, which is one past the last
               // row written.
               AV93GXV23 = nGXsfl_156_idx;
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GriddocumentoContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Griddocumento", GriddocumentoContainer);
               // A full page gets the grid's complete JavaScript description. Ajax or SPA requests
               // get only the row values.
               if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, "GriddocumentoContainerData", GriddocumentoContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GriddocumentoContainerDataV", GriddocumentoContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+"GriddocumentoContainerDataV"+"\" value='"+GriddocumentoContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Closing succeeded, so control passes to the end method that finishes the documents
            // block.
            wb_table14_153_3E2e( true) ;
         }
         else
         {
            wb_table14_153_3E2e( false) ;
         }
      }

      /// <summary>
      /// Writes the full-width header of the documents block: a title label and, beside it, the
      /// modify and delete image buttons.
      /// </summary>
      protected void wb_table13_144_3E2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Width is written as a percentage, giving " width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='titulo'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:250px")+"\" class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Búsqueda por Documentos", "", "", lblTextblock11_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, (short)(0), "HLP_FunBuscar.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 149,'',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            // The modify image takes its URL and tooltip from variables and is always written as
            // visible. Clicking it raises the 'MODIFDOCUM' event.
            sImgUrl = (String)(imgImgmodifdocum_Bitmap);
            GxWebStd.gx_bitmap( context, imgImgmodifdocum_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", imgImgmodifdocum_Tooltiptext, 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgmodifdocum_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'MODIFDOCUM\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FunBuscar.htm");
            context.WriteHtmlText( "&nbsp; ") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 150,'',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            // The delete image comes from a fixed image id in the current theme. Its visibility
            // follows imgImgeliminadocum_Visible, and clicking it raises the 'ELIMINADOCUM' event.
            sImgUrl = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
            GxWebStd.gx_bitmap( context, imgImgeliminadocum_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgeliminadocum_Visible, 1, "", "Eliminar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgeliminadocum_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'ELIMINADOCUM\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FunBuscar.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Header done, so control moves to wb_table13's end method, which opens the row for
            // the document grid.
            wb_table13_144_3E2e( true) ;
         }
         else
         {
            wb_table13_144_3E2e( false) ;
         }
      }

      /// <summary>
      /// Opens the languages block, which is hidden by style when tblTblidiomas_Visible is 0. It
      /// starts the first row and hands off to wb_table15.
      /// </summary>
      protected void wb_table10_117_3E2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblTblidiomas_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTblidiomas_Internalname, tblTblidiomas_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            // The same wbgen value is passed on, so a pass that writes nothing still runs through
            // the whole languages chain.
            wb_table15_120_3E2( true) ;
         }
         else
         {
            wb_table15_120_3E2( false) ;
         }
      }

      /// <summary>
      /// Runs after wb_table15's table. It closes that cell, opens a new row and moves on to
      /// wb_table16.
      /// </summary>
      protected void wb_table15_120_3E2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table16_128_3E2( true) ;
         }
         else
         {
            wb_table16_128_3E2( false) ;
         }
      }

      /// <summary>
      /// Runs after wb_table16's table. It closes its row, adds a 10px spacer row, closes the
      /// languages block and returns control to wb_table10's end method.
      /// </summary>
      protected void wb_table16_128_3E2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            // An empty 10px cell used only as a vertical gap, the same as at the end of the
            // documents block.
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:10px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table10_117_3E2e( true) ;
         }
         else
         {
            // With wbgen false, no tags are written, but control still reaches wb_table10's end
            // method.
            wb_table10_117_3E2e( false) ;
         }
      }

   }
}
