/*
 * Writes, as HTML, part of a search page with two filter grids: a language grid (Grididioma, grid
 * id 131) with a title bar above it, and an education grid (Grideducacion, grid id 102) nested
 * inside its own wrapper tables. Each method opens some markup and hands off to the next method
 * with the same wbgen flag, and each "…e" method closes what its partner opened. The chain for the
 * education block is wb_table9_88 → wb_table17_91 → wb_table17_91_3E2e → wb_table18_99 →
 * wb_table18_99_3E2e → wb_table9_88_3E2e. Every method writes through the shared context and
 * reuses the shared sStyleString field. A grid's closing markup is written only when wbEnd holds
 * that grid's id.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
	public partial class funbuscar : GeneXus.Http.GXDataArea, 
	System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Opens the Table12 wrapper and the language grid, which has five columns. The grid is
		/// closed only when wbEnd equals 131. Closing resets wbEnd to 0 and calls the end method
		/// with true. In every other case the end method is called with false, so the closing tags
		/// for this grid are left to a later pass.
		/// </summary>
		protected void wb_table16_128_3E2( bool wbgen )
		{
			if ( wbgen )
			{
				// sStyleString is a shared field, so it is reset here; otherwise style text left
				// by an earlier table would carry over into this one.
				sStyleString = "";
				// A visibility of 0 still writes the table but hides it with display:none, so any
				// client-side reference to the table id still finds an element.
				if ( ( tblTable12_Visible == 0 ) )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTable12_Internalname, tblTable12_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				// nGXWrapped picks the rendering mode. Wrapped (1) writes a static header row
				// here. Unwrapped sends the grid layout as object properties that are output later
				// in hidden fields.
				GrididiomaContainer.SetWrapped(nGXWrapped);
				if ( GrididiomaContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<div id=\"GrididiomaContainerDivS\" data-gxgridid=\"131\">") ;
					sStyleString = "";
					GxWebStd.gx_table_start( context, subGrididioma_Internalname, subGrididioma_Internalname, "", "GridFiltros", 0, "", "", 1, 2, sStyleString, "", "", 0);
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// The header class depends on the back-color style. Style 0 gives title style
					// 0 and Class+"Title". Style 1 gives title style 1, copies Allbackcolor into
					// Titlebackcolor, and uses Class+"UniformTitle". Any other style gives title
					// style 1 and Class+"Title". For example, Class "Grid" with style 1 gives
					// "GridUniformTitle". When Class is empty, Linesclass keeps whatever value it
					// had before.
					if ( subGrididioma_Backcolorstyle == 0 )
					{
						subGrididioma_Titlebackstyle = 0;
						if ( StringUtil.Len( subGrididioma_Class) > 0 )
						{
							subGrididioma_Linesclass = subGrididioma_Class+"Title";
						}
					}
					else
					{
						subGrididioma_Titlebackstyle = 1;
						if ( subGrididioma_Backcolorstyle == 1 )
						{
							subGrididioma_Titlebackcolor = subGrididioma_Allbackcolor;
							if ( StringUtil.Len( subGrididioma_Class) > 0 )
							{
								subGrididioma_Linesclass = subGrididioma_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGrididioma_Class) > 0 )
							{
								subGrididioma_Linesclass = subGrididioma_Class+"Title";
							}
						}
					}
					// LTrimStr(34, 4, 0) yields "34", so the width attribute is 34px. The "Nro"
					// column is kept in the markup but hidden with display:none, so the column
					// positions still line up with the data columns.
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(34), 4, 0)+"px"+" class=\""+subGrididioma_Linesclass+"\""+"  "+"style=\"display:none;background-color:#FFFFFF;\" "+">") ;
					context.SendWebValue( "Nro") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(50), 4, 0)+"px"+" class=\""+subGrididioma_Linesclass+"\""+"  "+"style=\"background-color:#FFFFFF;\" "+">") ;
					context.SendWebValue( "Y/O") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(300), 4, 0)+"px"+" class=\""+subGrididioma_Linesclass+"\""+"  "+"style=\"background-color:#FFFFFF;\" "+">") ;
					context.SendWebValue( "Valores") ;
					context.WriteHtmlTextNl( "</th>") ;
					// The two headers with no text sit above the modify and delete image columns
					// that are set up in the unwrapped branch.
					context.WriteHtmlText( "<th align=\"\""+"  "+"nowrap=\"nowrap\""+"  "+"class=\""+subGrididioma_Linesclass+"\""+"  "+"style=\"background-color:#FFFFFF;\" "+">") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"\""+"  "+"nowrap=\"nowrap\""+"  "+"class=\""+subGrididioma_Linesclass+"\""+"  "+"style=\"background-color:#FFFFFF;\" "+">") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					// GridName is set in both modes, so the container is always identified as
					// "Grididioma".
					GrididiomaContainer.AddObjectProperty("GridName", "Grididioma");
				}
				else
				{
					// Cell padding and spacing (1 and 2) match the gx_table_start arguments used
					// in wrapped mode, so both modes describe the same layout. Numbers are sent as
					// left-trimmed text with a fixed digit width: 1 for flags, 4 for indexes, 9
					// for colors.
					GrididiomaContainer.AddObjectProperty("GridName", "Grididioma");
					GrididiomaContainer.AddObjectProperty("Header", subGrididioma_Header);
					GrididiomaContainer.AddObjectProperty("Class", "GridFiltros");
					GrididiomaContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
					GrididiomaContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
					GrididiomaContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrididioma_Backcolorstyle), 1, 0, ".", "")));
					GrididiomaContainer.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrididioma_Titlebackcolor), 9, 0, ".", "")));
					GrididiomaContainer.AddObjectProperty("CmpContext", "");
					GrididiomaContainer.AddObjectProperty("InMasterPage", "false");
					// Columns are added in the same order as the wrapped headers: number, Y/O (no
					// properties), line with tooltip, modify button, delete button. That is five
					// columns, matching the five headers, and reordering them would put values
					// under the wrong header. Button images pass through convertURL so the client
					// gets a usable URL.
					GrididiomaColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GrididiomaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlnro1_Enabled), 5, 0, ".", "")));
					GrididiomaContainer.AddColumnProperties(GrididiomaColumn);
					GrididiomaColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GrididiomaContainer.AddColumnProperties(GrididiomaColumn);
					GrididiomaColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GrididiomaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtllinea1_Enabled), 5, 0, ".", "")));
					GrididiomaColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtllinea1_Tooltiptext));
					GrididiomaContainer.AddColumnProperties(GrididiomaColumn);
					GrididiomaColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GrididiomaColumn.AddObjectProperty("Value", context.convertURL( AV25BtnModificarIdi));
					GrididiomaContainer.AddColumnProperties(GrididiomaColumn);
					GrididiomaColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GrididiomaColumn.AddObjectProperty("Value", context.convertURL( AV23BtnEliminarIdi));
					GrididiomaContainer.AddColumnProperties(GrididiomaColumn);
					GrididiomaContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrididioma_Selectedindex), 4, 0, ".", "")));
					GrididiomaContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrididioma_Allowselection), 1, 0, ".", "")));
					GrididiomaContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrididioma_Selectioncolor), 9, 0, ".", "")));
					GrididiomaContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrididioma_Allowhovering), 1, 0, ".", "")));
					GrididiomaContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrididioma_Hoveringcolor), 9, 0, ".", "")));
					GrididiomaContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrididioma_Allowcollapsing), 1, 0, ".", "")));
					GrididiomaContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrididioma_Collapsed), 1, 0, ".", "")));
				}
			}
			// wbEnd is set to a grid's id when that grid's rows are done. Only that case closes
			// the grid and its wrapper table, and wbEnd is cleared so the close does not run
			// twice.
			if ( wbEnd == 131 )
			{
				wbEnd = 0;
				// Stores the current row index minus one, so an index of 4 stores 3.
				nRC_GXsfl_131 = (int)(nGXsfl_131_idx-1);
				// Wrapped mode only has to close the static table and the div it opened. Unwrapped
				// mode writes an empty div, registers the container in the Ajax response, and
				// writes its data into hidden fields.
				if ( GrididiomaContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					AV89GXV19 = nGXsfl_131_idx;
					sStyleString = "";
					context.WriteHtmlText( "<div id=\"GrididiomaContainerDiv\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_Grididioma", GrididiomaContainer);
					// A full page load gets both the JavaScript source of the grid and the values
					// field. Ajax and SPA requests get only the values field, and it goes through
					// gx_hidden_field instead of a literal input tag.
					if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
					{
						GxWebStd.gx_hidden_field( context, "GrididiomaContainerData", GrididiomaContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GrididiomaContainerDataV", GrididiomaContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" name=\"GrididiomaContainerDataV\" value='"+GrididiomaContainer.GridValuesHidden()+"'/>") ;
					}
				}
				// These tags close the cell, row and table opened at the start of this method, for
				// Table12.
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table16_128_3E2e( true) ;
			}
			else
			{
				// Passing false still runs the end method, so the flag travels down the whole
				// chain even when this call writes nothing.
				wb_table16_128_3E2e( false) ;
			}
		}

		/// <summary>
		/// Writes the title bar for the language section: a 100%-wide table with the "Búsqueda por
		/// Idiomas" label in a 250px cell and an add image next to it. When wbgen is false, nothing
		/// is written and only the end method is called.
		/// </summary>
		protected void wb_table15_120_3E2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// LTrimStr(100, 10, 0) gives "100", so the style becomes " width: 100%;".
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='titulo'>") ;
				context.WriteHtmlText( "<td style=\""+GeneXus.Utils.CSSHelper.Prettify( "width:250px")+"\" class='Table'>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Búsqueda por Idiomas", "", "", lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, (short)(0), "HLP_FunBuscar.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				// The number 125 in the onfocus handler is the control position passed to
				// gx.evt.onfocus for the image.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 125,'',false,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				// The image URL is resolved through GetImagePath against the current theme. The
				// same URL also feeds GetImageSrcSet below.
				sImgUrl = context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( ));
				// The click argument carries the event string 'AGREGAIDIOMA', with its quotes
				// escaped for the JavaScript string that holds it. "Agregar" is the alternate
				// text.
				GxWebStd.gx_bitmap( context, imgImgagrega2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Agregar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgagrega2_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'AGREGAIDIOMA\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FunBuscar.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table15_120_3E2e( true) ;
			}
			else
			{
				wb_table15_120_3E2e( false) ;
			}
		}

		/// <summary>
		/// Opens the education wrapper table and its first cell, then hands off to wb_table17_91.
		/// The matching close happens in wb_table9_88_3E2e, which is reached through the
		/// wb_table18_99 end method.
		/// </summary>
		protected void wb_table9_88_3E2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// When the education section is hidden, its whole block, including both nested
				// tables, is written with display:none.
				if ( ( tblTbleducacion_Visible == 0 ) )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTbleducacion_Internalname, tblTbleducacion_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				// The first cell stays open here. It is closed by wb_table17_91_3E2e after the
				// inner table has been written.
				wb_table17_91_3E2( true) ;
			}
			else
			{
				wb_table17_91_3E2( false) ;
			}
		}

		/// <summary>
		/// Closes the first row of the education wrapper and opens a second row and cell for the
		/// grid. It then starts wb_table18_99, so the grid always comes after the content of table
		/// 17.
		/// </summary>
		protected void wb_table17_91_3E2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				wb_table18_99_3E2( true) ;
			}
			else
			{
				wb_table18_99_3E2( false) ;
			}
		}

		/// <summary>
		/// Closes the grid's row, adds a 10px spacer row, and closes the education wrapper table
		/// opened in wb_table9_88. Control then passes to wb_table9_88_3E2e.
		/// </summary>
		protected void wb_table18_99_3E2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				// The empty cell is there only for its 10px height, to make a gap below the grid.
				context.WriteHtmlText( "<td style=\""+GeneXus.Utils.CSSHelper.Prettify( "height:10px")+"\" class='Table'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table9_88_3E2e( true) ;
			}
			else
			{
				wb_table9_88_3E2e( false) ;
			}
		}

		/// <summary>
		/// Same pattern as the language grid, but for Table11 and the education grid with grid id
		/// 102. This grid has ten columns, including bracket, move-up and move-down columns.
		/// </summary>
		protected void wb_table18_99_3E2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( ( tblTable11_Visible == 0 ) )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTable11_Internalname, tblTable11_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				// Reads the same nGXWrapped value as the language grid, so both grids on the page
				// use the same rendering mode.
				GrideducacionContainer.SetWrapped(nGXWrapped);
				if ( GrideducacionContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<div id=\"GrideducacionContainerDivS\" data-gxgridid=\"102\">") ;
					sStyleString = "";
					GxWebStd.gx_table_start( context, subGrideducacion_Internalname, subGrideducacion_Internalname, "", "GridFiltros", 0, "", "", 1, 2, sStyleString, "", "", 0);
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// The header class follows the same three-way rule as the language grid. For
					// example, a non-empty Class with style 0 gives Class+"Title" and title style
					// 0.
					if ( subGrideducacion_Backcolorstyle == 0 )
					{
						subGrideducacion_Titlebackstyle = 0;
						if ( StringUtil.Len( subGrideducacion_Class) > 0 )
						{
							subGrideducacion_Linesclass = subGrideducacion_Class+"Title";
						}
					}
					else
					{
						subGrideducacion_Titlebackstyle = 1;
						if ( subGrideducacion_Backcolorstyle == 1 )
						{
							subGrideducacion_Titlebackcolor = subGrideducacion_Allbackcolor;
							if ( StringUtil.Len( subGrideducacion_Class) > 0 )
							{
								subGrideducacion_Linesclass = subGrideducacion_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGrideducacion_Class) > 0 )
							{
								subGrideducacion_Linesclass = subGrideducacion_Class+"Title";
							}
						}
					}
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(34), 4, 0)+"px"+" class=\""+subGrideducacion_Linesclass+"\""+"  "+"style=\"display:none;background-color:#FFFFFF;\" "+">") ;
					context.SendWebValue( "Nro") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(50), 4, 0)+"px"+" class=\""+subGrideducacion_Linesclass+"\""+"  "+"style=\"background-color:#FFFFFF;\" "+">") ;
					context.SendWebValue( "Y/O") ;
					context.WriteHtmlTextNl( "</th>") ;
					// The "(" and ")" headers, each 31px wide, are placed around the "Valores"
					// column, with a 32px column without a title between "(" and "Valores".
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(31), 4, 0)+"px"+" class=\""+subGrideducacion_Linesclass+"\""+"  "+"style=\"background-color:#FFFFFF;\" "+">") ;
					context.SendWebValue( "(") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(32), 4, 0)+"px"+" class=\""+subGrideducacion_Linesclass+"\""+"  "+"style=\"background-color:#FFFFFF;\" "+">") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(300), 4, 0)+"px"+" class=\""+subGrideducacion_Linesclass+"\""+"  "+"style=\"background-color:#FFFFFF;\" "+">") ;
					context.SendWebValue( "Valores") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(31), 4, 0)+"px"+" class=\""+subGrideducacion_Linesclass+"\""+"  "+"style=\"background-color:#FFFFFF;\" "+">") ;
					context.SendWebValue( ")") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"\""+"  "+"nowrap=\"nowrap\""+"  "+"class=\""+subGrideducacion_Linesclass+"\""+"  "+"style=\"background-color:#FFFFFF;\" "+">") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"\""+"  "+"nowrap=\"nowrap\""+"  "+"class=\""+subGrideducacion_Linesclass+"\""+"  "+"style=\"background-color:#FFFFFF;\" "+">") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					// The last four headers have no text and sit above the modify, delete, up and
					// down image columns.
					context.WriteHtmlText( "<th align=\"\""+"  "+"nowrap=\"nowrap\""+"  "+"class=\""+subGrideducacion_Linesclass+"\""+"  "+"style=\"background-color:#FFFFFF;\" "+">") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"\""+"  "+"nowrap=\"nowrap\""+"  "+"class=\""+subGrideducacion_Linesclass+"\""+"  "+"style=\"background-color:#FFFFFF;\" "+">") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					GrideducacionContainer.AddObjectProperty("GridName", "Grideducacion");
				}
				else
				{
					// Unwrapped mode sends the same padding, spacing, color and selection settings
					// that the language grid sends, under this grid's own name.
					GrideducacionContainer.AddObjectProperty("GridName", "Grideducacion");
					GrideducacionContainer.AddObjectProperty("Header", subGrideducacion_Header);
					GrideducacionContainer.AddObjectProperty("Class", "GridFiltros");
					GrideducacionContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
					GrideducacionContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
					GrideducacionContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrideducacion_Backcolorstyle), 1, 0, ".", "")));
					GrideducacionContainer.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrideducacion_Titlebackcolor), 9, 0, ".", "")));
					GrideducacionContainer.AddObjectProperty("CmpContext", "");
					GrideducacionContainer.AddObjectProperty("InMasterPage", "false");
					// The ten columns follow the header order: number, Y/O, "(", AV32No value,
					// line, ")", modify, delete, up, down. The Y/O, "(" and ")" columns are added
					// with no properties.
					GrideducacionColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GrideducacionColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlnro_Enabled), 5, 0, ".", "")));
					GrideducacionContainer.AddColumnProperties(GrideducacionColumn);
					GrideducacionColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GrideducacionContainer.AddColumnProperties(GrideducacionColumn);
					GrideducacionColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GrideducacionContainer.AddColumnProperties(GrideducacionColumn);
					GrideducacionColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					// This column's value comes from AV32No with trailing spaces removed. Its
					// enabled state comes from edtavNo_Enabled.
					GrideducacionColumn.AddObjectProperty("Value", StringUtil.RTrim( AV32No));
					GrideducacionColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavNo_Enabled), 5, 0, ".", "")));
					GrideducacionContainer.AddColumnProperties(GrideducacionColumn);
					GrideducacionColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GrideducacionColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtllinea_Enabled), 5, 0, ".", "")));
					GrideducacionColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtllinea_Tooltiptext));
					GrideducacionContainer.AddColumnProperties(GrideducacionColumn);
					GrideducacionColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GrideducacionContainer.AddColumnProperties(GrideducacionColumn);
					GrideducacionColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GrideducacionColumn.AddObjectProperty("Value", context.convertURL( AV24BtnModificarEdu));
					GrideducacionContainer.AddColumnProperties(GrideducacionColumn);
					GrideducacionColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GrideducacionColumn.AddObjectProperty("Value", context.convertURL( AV22BtnEliminarEdu));
					GrideducacionContainer.AddColumnProperties(GrideducacionColumn);
					GrideducacionColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GrideducacionColumn.AddObjectProperty("Value", context.convertURL( AV26BtnUp));
					GrideducacionContainer.AddColumnProperties(GrideducacionColumn);
					GrideducacionColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GrideducacionColumn.AddObjectProperty("Value", context.convertURL( AV21BtnDown));
					GrideducacionContainer.AddColumnProperties(GrideducacionColumn);
					GrideducacionContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrideducacion_Selectedindex), 4, 0, ".", "")));
					GrideducacionContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrideducacion_Allowselection), 1, 0, ".", "")));
					GrideducacionContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrideducacion_Selectioncolor), 9, 0, ".", "")));
					GrideducacionContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrideducacion_Allowhovering), 1, 0, ".", "")));
					GrideducacionContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrideducacion_Hoveringcolor), 9, 0, ".", "")));
					GrideducacionContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrideducacion_Allowcollapsing), 1, 0, ".", "")));
					GrideducacionContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrideducacion_Collapsed), 1, 0, ".", "")));
				}
			}
			// The grid and Table11 are closed only when wbEnd equals 102. Otherwise the end method
			// is called with false.
			if ( wbEnd == 102 )
			{
				wbEnd = 0;
				// Stores the current row index minus one, so an index of 6 stores 5.
				nRC_GXsfl_102 = (int)(nGXsfl_102_idx-1);
				if ( GrideducacionContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					AV83GXV13 = nGXsfl_102_idx;
					sStyleString = "";
					context.WriteHtmlText( "<div id=\"GrideducacionContainerDiv\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_Grideducacion", GrideducacionContainer);
					// The hidden-field output depends on the request type, the same way as for the
					// language grid.
					if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
					{
						GxWebStd.gx_hidden_field( context, "GrideducacionContainerData", GrideducacionContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GrideducacionContainerDataV", GrideducacionContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" name=\"GrideducacionContainerDataV\" value='"+GrideducacionContainer.GridValuesHidden()+"'/>") ;
					}
				}
				// These tags close Table11. The next step, wb_table18_99_3E2e, closes the
				// education wrapper that contains it.
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table18_99_3E2e( true) ;
			}
			else
			{
				wb_table18_99_3E2e( false) ;
			}
		}
	}
}
