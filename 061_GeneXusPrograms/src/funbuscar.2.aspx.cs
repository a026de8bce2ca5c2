/*
 * Writes part of a search page's HTML as nested tables through a chain of paired methods. Each
 * opening method writes a table's start and first cell, then calls the method for the table nested
 * in that cell. Each method ending in "e" closes the current cell or table and calls the closing
 * method of the table that encloses it. The wbgen flag is passed down the whole chain: when it is
 * false no markup is written, but each next call is still made. Markup goes straight into the
 * response in call order, so the order of calls sets the HTML nesting. The shared fields
 * sStyleString, TempTags, ClassString, StyleString and sImgUrl are reset before each use, because
 * every method reuses them.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class funbuscar : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Writes a full-width, one-row table holding the "Búsqueda por Educación" label in a 250px
		/// cell and an add image beside it. The table is closed here, before wb_table17_91_3E2e is
		/// called, so nothing else is nested inside it.
		/// </summary>
		protected void wb_table17_91_3E2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// LTrimStr turns 100 into "100", so the style becomes " width: 100%;". The empty
				// assignment above clears any value an earlier table left in the shared field.
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='titulo'>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:250px")+"\" class='Table'>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Búsqueda por Educación", "", "", lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)(0), "HLP_FunBuscar.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				// The onfocus handler passes a fixed control number to gx.evt.onfocus. TempTags is
				// overwritten before each image.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 96,'"+""+"',false,'"+""+"',0)\"";
				ClassString = "Image";
				StyleString = "";
				// The image id is resolved to a URL for the current theme, and the same URL also
				// feeds the srcset argument below.
				sImgUrl = (String)(context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( )));
				// The jsonclick argument names the server event raised on click. Visibility and
				// enabled are fixed at 1 here, unlike the delete image in wb_table19_67_3E2.
				GxWebStd.gx_bitmap( context, imgImgagrega_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Agregar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgagrega_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'AGREGAEDUCA\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FunBuscar.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table17_91_3E2e( true) ;
			}
			else
			{
				// The closing method runs even when wbgen is false, so the chain goes on without
				// writing output.
				wb_table17_91_3E2e( false) ;
			}
		}

		/// <summary>
		/// Opens the job-data section table and its first cell, then calls wb_table19_67_3E2 for
		/// the header. The section is closed later by wb_table20_76_3E2e, not here.
		/// </summary>
		protected void wb_table8_64_3E2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// A hidden section is still written, only styled display:none.
				if ( tblTbldatcargo_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTbldatcargo_Internalname, tblTbldatcargo_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				wb_table19_67_3E2( true) ;
			}
			else
			{
				wb_table19_67_3E2( false) ;
			}
		}

		/// <summary>
		/// Closes the header cell, opens the second row and cell, and continues with the grid
		/// wrapper in wb_table20_76_3E2.
		/// </summary>
		protected void wb_table19_67_3E2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				wb_table20_76_3E2( true) ;
			}
			else
			{
				wb_table20_76_3E2( false) ;
			}
		}

		/// <summary>
		/// Runs after the grid wrapper is closed. It ends the cell, adds a 10px spacer row, closes
		/// the section table opened in wb_table8_64_3E2, then calls wb_table8_64_3E2e.
		/// </summary>
		protected void wb_table20_76_3E2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:10px")+"\" class='Table'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table8_64_3E2e( true) ;
			}
			else
			{
				wb_table8_64_3E2e( false) ;
			}
		}

		/// <summary>
		/// Opens the tblTable10 wrapper and the Griddatcargo grid. The grid is closed only when
		/// wbEnd equals 79, the same number written as data-gxgridid.
		/// </summary>
		protected void wb_table20_76_3E2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTable10_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTable10_Internalname, tblTable10_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				// The wrapped flag picks the render mode. With 1, the header is written as static
				// HTML; with any other value, the grid is described as container properties
				// instead.
				GriddatcargoContainer.SetWrapped((int)(nGXWrapped));
				if ( GriddatcargoContainer.GetWrapped()==1 )
				{
					context.WriteHtmlText( "<div id=\"GriddatcargoContainerDivS\" data-gxgridid=\"79\">");
					sStyleString = "";
					GxWebStd.gx_table_start( context, subGriddatcargo_Internalname, subGriddatcargo_Internalname, "", "GridFiltros", 0, "", "", 1, 2, sStyleString, "", "", 0);
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// The title style follows Backcolorstyle. A value of 0 gives no title
					// background and the class suffix "Title". A value of 1 copies Allbackcolor
					// into the title colour and uses "UniformTitle". Any other value keeps a title
					// background with the suffix "Title". When Class is empty, Linesclass keeps
					// its earlier value. For example, Class "Grid" with Backcolorstyle 1 gives
					// "GridUniformTitle".
					if ( subGriddatcargo_Backcolorstyle == 0 )
					{
						subGriddatcargo_Titlebackstyle = 0;
						if ( StringUtil.Len( subGriddatcargo_Class) > 0 )
						{
							subGriddatcargo_Linesclass = subGriddatcargo_Class+"Title";
						}
					}
					else
					{
						subGriddatcargo_Titlebackstyle = 1;
						if ( subGriddatcargo_Backcolorstyle == 1 )
						{
							subGriddatcargo_Titlebackcolor = subGriddatcargo_Allbackcolor;
							if ( StringUtil.Len( subGriddatcargo_Class) > 0 )
							{
								subGriddatcargo_Linesclass = subGriddatcargo_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGriddatcargo_Class) > 0 )
							{
								subGriddatcargo_Linesclass = subGriddatcargo_Class+"Title";
							}
						}
					}
					// Four header cells are written. The last two stay in the markup but are
					// hidden with display:none.
					context.WriteHtmlText( "<th align=\""+"left"+"\" "+" width="+StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px" + " class=\""+subGriddatcargo_Linesclass+"\" "+" style=\""+""+"background-color:#FFFFFF;"+"\""+" >") ;
					context.SendWebValue( "Descripción") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\" "+" width="+StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px" + " class=\""+subGriddatcargo_Linesclass+"\" "+" style=\""+""+"background-color:#FFFFFF;"+"\""+" >") ;
					context.SendWebValue( "Valores") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\" "+" width="+StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px" + " class=\""+subGriddatcargo_Linesclass+"\" "+" style=\""+"display:none;"+"background-color:#FFFFFF;"+"\""+" >") ;
					context.SendWebValue( "Valores") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\" "+" width="+StringUtil.LTrimStr( (decimal)(150), 4, 0)+"px" + " class=\""+subGriddatcargo_Linesclass+"\" "+" style=\""+"display:none;"+"background-color:#FFFFFF;"+"\""+" >") ;
					context.SendWebValue( "Ayuda") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					// GridName is set in both render modes.
					GriddatcargoContainer.AddObjectProperty("GridName", "Griddatcargo");
				}
				else
				{
					GriddatcargoContainer.AddObjectProperty("GridName", "Griddatcargo");
					GriddatcargoContainer.AddObjectProperty("Header", subGriddatcargo_Header);
					GriddatcargoContainer.AddObjectProperty("Class", "GridFiltros");
					// Numbers are sent as trimmed strings. NToC with zero decimals and "." as the
					// separator turns 1 into "1".
					GriddatcargoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
					GriddatcargoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
					GriddatcargoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatcargo_Backcolorstyle), 1, 0, ".", "")));
					GriddatcargoContainer.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatcargo_Titlebackcolor), 9, 0, ".", "")));
					GriddatcargoContainer.AddObjectProperty("CmpContext", "");
					GriddatcargoContainer.AddObjectProperty("InMasterPage", "false");
					// Four columns are described, one for each header cell of the wrapped layout.
					// Each column takes its enabled state from its own field.
					GriddatcargoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GriddatcargoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtldescripcion2_Enabled), 5, 0, ".", "")));
					GriddatcargoContainer.AddColumnProperties(GriddatcargoColumn);
					GriddatcargoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					// Only this column carries a value: AV61ValoresCargo with trailing spaces
					// removed.
					GriddatcargoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV61ValoresCargo));
					GriddatcargoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValorescargo_Enabled), 5, 0, ".", "")));
					GriddatcargoContainer.AddColumnProperties(GriddatcargoColumn);
					GriddatcargoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GriddatcargoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlvalorescargo_Enabled), 5, 0, ".", "")));
					GriddatcargoColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtlvalorescargo_Tooltiptext));
					GriddatcargoContainer.AddColumnProperties(GriddatcargoColumn);
					GriddatcargoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GriddatcargoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlayudacargo_Enabled), 5, 0, ".", "")));
					GriddatcargoColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtlayudacargo_Tooltiptext));
					GriddatcargoContainer.AddColumnProperties(GriddatcargoColumn);
					GriddatcargoContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatcargo_Selectedindex), 4, 0, ".", "")));
					GriddatcargoContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatcargo_Allowselection), 1, 0, ".", "")));
					GriddatcargoContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatcargo_Selectioncolor), 9, 0, ".", "")));
					GriddatcargoContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatcargo_Allowhovering), 1, 0, ".", "")));
					GriddatcargoContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatcargo_Hoveringcolor), 9, 0, ".", "")));
					GriddatcargoContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatcargo_Allowcollapsing), 1, 0, ".", "")));
					GriddatcargoContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatcargo_Collapsed), 1, 0, ".", "")));
				}
			}
			// This check runs whatever wbgen is. If wbEnd is not 79, the closing method is called
			// with false, so no closing markup is written in this pass.
			if ( wbEnd == 79 )
			{
				// wbEnd is cleared so that this closing block does not run again until wbEnd is
				// set back to 79.
				wbEnd = 0;
				// The stored row count is the current row index minus one; for example, an index
				// of 6 records 5.
				nRC_GXsfl_79 = (int)(nGXsfl_79_idx-1);
				if ( GriddatcargoContainer.GetWrapped()==1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					AV79GXV9 = nGXsfl_79_idx;
					sStyleString = "";
					// In unwrapped mode only an empty container div is written, and the grid data
					// follows in the hidden fields below.
					context.WriteHtmlText( "<div id=\"GriddatcargoContainerDiv\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_Griddatcargo", GriddatcargoContainer);
					// The full container definition is written as a hidden field only for ordinary
					// requests. Ajax and SPA requests get the grid through ajax_rsp_assign_grid
					// above.
					if ( ! ( ( context.isAjaxRequest( ) ) || ( context.isSpaRequest( ) ) ) )
					{
						GxWebStd.gx_hidden_field( context, "GriddatcargoContainerData", GriddatcargoContainer.ToJavascriptSource());
					}
					// Row values are sent for every request. Ajax and SPA requests use the
					// hidden-field helper; other requests get a literal input element whose value
					// sits inside single quotes.
					if ( ( context.isAjaxRequest( ) ) || ( context.isSpaRequest( ) ) )
					{
						GxWebStd.gx_hidden_field( context, "GriddatcargoContainerDataV", GriddatcargoContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" name=\"GriddatcargoContainerDataV\" value='"+GriddatcargoContainer.GridValuesHidden()+"'/>");
					}
				}
				// Closes the cell, the body and the tblTable10 wrapper. After that,
				// wb_table20_76_3E2e closes the section.
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table20_76_3E2e( true) ;
			}
			else
			{
				wb_table20_76_3E2e( false) ;
			}
		}

		/// <summary>
		/// Writes the job-data header: a full-width, one-row table with the label and two images.
		/// It is closed before wb_table19_67_3E2e resumes the section.
		/// </summary>
		protected void wb_table19_67_3E2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTable9_Internalname, tblTable9_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='titulo'>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:250px")+"\" class='Table'>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "Búsqueda por Datos del cargo", "", "", lblTextblock12_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)(0), "HLP_FunBuscar.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 72,'"+""+"',false,'"+""+"',0)\"";
				ClassString = "Image";
				StyleString = "";
				// The bitmap and tooltip come from fields, so the modify image can change between
				// renders, unlike the fixed add image.
				sImgUrl = (String)(imgImgmodifdatoscargo_Bitmap);
				GxWebStd.gx_bitmap( context, imgImgmodifdatoscargo_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", imgImgmodifdatoscargo_Tooltiptext, 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgmodifdatoscargo_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'AGREGADATCARGO\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FunBuscar.htm");
				context.WriteHtmlText( "&nbsp; ") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 73,'"+""+"',false,'"+""+"',0)\"";
				ClassString = "Image";
				StyleString = "";
				sImgUrl = (String)(context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( )));
				// Visibility comes from imgImgeliminadatoscargo_Visible, while the other images in
				// this document pass 1.
				GxWebStd.gx_bitmap( context, imgImgeliminadatoscargo_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgeliminadatoscargo_Visible, 1, "", "Eliminar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgeliminadatoscargo_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'ELIMINADATCARGO\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FunBuscar.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table19_67_3E2e( true) ;
			}
			else
			{
				wb_table19_67_3E2e( false) ;
			}
		}

		/// <summary>
		/// Opens the family-data section table and its first cell, then calls wb_table21_43_3E2 for
		/// its content. Unlike the job section, it has no visibility check.
		/// </summary>
		protected void wb_table7_40_3E2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTbldatfamiliar_Internalname, tblTbldatfamiliar_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				wb_table21_43_3E2( true) ;
			}
			else
			{
				wb_table21_43_3E2( false) ;
			}
		}

		/// <summary>
		/// Closes the first cell, opens the second row and cell, and continues with
		/// wb_table22_52_3E2.
		/// </summary>
		protected void wb_table21_43_3E2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				wb_table22_52_3E2( true) ;
			}
			else
			{
				wb_table22_52_3E2( false) ;
			}
		}

		/// <summary>
		/// Ends the family section. It closes the cell, writes a 10px spacer row, closes the table
		/// from wb_table7_40_3E2 and calls wb_table7_40_3E2e.
		/// </summary>
		protected void wb_table22_52_3E2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:10px")+"\" class='Table'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table7_40_3E2e( true) ;
			}
			else
			{
				wb_table7_40_3E2e( false) ;
			}
		}

	}
}
