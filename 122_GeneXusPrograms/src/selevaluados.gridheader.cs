/*
 * Renders the header of a staff selection page and then opens and closes the grid of selected
 * staff. The header is a table with an image that raises the MARCARTODOS event and a count of
 * selected staff. wb_table7_119_4G2 writes that header and, with or without output, hands off to
 * wb_table7_119_4G2e. That routine writes the grid in one of two ways: as a wrapped server-side
 * HTML table with its title row, or as a container object whose properties and per-column Enabled
 * flags are sent to the client. The grid's closing markup and state are emitted only when wbEnd
 * equals 128. Control then passes on to wb_table5_116_4G2e, so the nested tables close from the
 * inside out.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class selevaluados : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// When wbgen is false nothing is written, but the closing routine is still called with
		/// false so the chain of nested table closers still runs.
		/// </summary>
		protected void wb_table7_119_4G2(bool wbgen) {
			if ( wbgen )
			{
				/* Table */
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0) ;
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				// The left cell takes 40% of the width and aligns to the bottom, so the image sits
				// level with the count field in the right cell.
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:bottom;width:40%")+"\" class='Table'>") ;
				context.WriteHtmlText( "&nbsp;") ;
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 122,'',false,'',0)\"";
				/* Static Bitmap Variable */
				ClassString = "Image";
				StyleString = "";
				// IsBlob is true when both the local image and the GXI value are empty, or when a
				// local image is set. It is false only when the local image is empty but a GXI
				// value exists; for example, AV57imgSeleccionar "" with AV83Imgseleccionar_GXI "x"
				// gives false.
				AV57imgSeleccionar_IsBlob = (bool)(((String.IsNullOrEmpty(StringUtil.RTrim( AV57imgSeleccionar)) )&&( String.IsNullOrEmpty(StringUtil.RTrim( AV83Imgseleccionar_GXI)) ))||!String.IsNullOrEmpty(StringUtil.RTrim( AV57imgSeleccionar)));
				// A non-blank local image wins and is turned into a relative URL; otherwise the
				// GXI value is used as it stands.
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV57imgSeleccionar)) ? AV83Imgseleccionar_GXI : context.PathToRelativeUrl( AV57imgSeleccionar));
				// The click argument string makes the client raise the server event named
				// MARCARTODOS. The same URL also feeds the image srcset.
				GxWebStd.gx_bitmap( context, imgavImgseleccionar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "", 0, -1, 0, "", 0, "", 0, 0, 5, imgavImgseleccionar_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'MARCARTODOS\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, AV57imgSeleccionar_IsBlob, false, context.GetImageSrcSet( sImgUrl), "HLP_SelEvaluados.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;vertical-align:bottom")+"\" class='Table'>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Cantidad de funcionarios seleccionados", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_SelEvaluados.htm");
				context.WriteHtmlText( "&nbsp;") ;
				// Unlike the image's focus tag, this one passes the current grid row index
				// sGXsfl_128_idx.
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 125,'',false,'"+sGXsfl_128_idx+"',0)\"";
				// The raw value comes from NToC with six digits and no decimals, and the shown
				// value comes from the ZZZZZ9 picture with leading blanks trimmed, so 42 becomes
				// "42". Both branches of the Enabled test use the same picture, so being enabled
				// does not change the display. The client checks for an integer on change and on
				// blur.
				GxWebStd.gx_single_line_edit( context, edtavCantseleccionados_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14Cantseleccionados), 6, 0, ",", "")), StringUtil.LTrim( ((edtavCantseleccionados_Enabled!=0) ? context.localUtil.Format( (decimal)(AV14Cantseleccionados), "ZZZZZ9") : context.localUtil.Format( (decimal)(AV14Cantseleccionados), "ZZZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,125);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCantseleccionados_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCantseleccionados_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), true, "", "right", false, "", "HLP_SelEvaluados.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// Passing true makes the closer write the end tags of the cell and row that hold
				// this header table.
				wb_table7_119_4G2e( true) ;
			}
			else
			{
				wb_table7_119_4G2e( false) ;
			}
		}

		/// <summary>
		/// Closes the row around the header, then emits the grid. The grid's end markup is written
		/// only once wbEnd reaches 128, and that part runs whatever wbgen is.
		/// </summary>
		protected void wb_table7_119_4G2e(bool wbgen) {
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				/* Table start */
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:8px")+"\" class='Table'>") ;
				// The wrapped flag read back after this call picks the path: 1 writes the grid as
				// static HTML here, any other value builds a container that the client renders.
				GridevaluadosContainer.SetWrapped(nGXWrapped);
				if ( GridevaluadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<div id=\"GridevaluadosContainerDivS\" data-gxgridid=\"128\">") ;
					sStyleString = "";
					GxWebStd.gx_table_start( context, subGridevaluados_Internalname, subGridevaluados_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0) ;
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// Backcolorstyle 0 gives Titlebackstyle 0 and the class suffix "Title". Style
					// 1 gives Titlebackstyle 1, takes the title colour from Allbackcolor and uses
					// "UniformTitle". Any other style gives Titlebackstyle 1 and "Title". If
					// subGridevaluados_Class is empty, Linesclass keeps whatever value it already
					// had.
					if ( subGridevaluados_Backcolorstyle == 0 )
					{
						subGridevaluados_Titlebackstyle = 0;
						if ( StringUtil.Len( subGridevaluados_Class) > 0 )
						{
							subGridevaluados_Linesclass = subGridevaluados_Class+"Title";
						}
					}
					else
					{
						subGridevaluados_Titlebackstyle = 1;
						if ( subGridevaluados_Backcolorstyle == 1 )
						{
							subGridevaluados_Titlebackcolor = (int)(subGridevaluados_Allbackcolor);
							if ( StringUtil.Len( subGridevaluados_Class) > 0 )
							{
								subGridevaluados_Linesclass = subGridevaluados_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGridevaluados_Class) > 0 )
							{
								subGridevaluados_Linesclass = subGridevaluados_Class+"Title";
							}
						}
					}
					// The seven header cells follow the same order as the seven columns registered
					// in the container branch. The first cell has no text because it heads the
					// selection checkbox column.
					context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridevaluados_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridevaluados_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "EvOFunApeNom") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridevaluados_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Nº") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridevaluados_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Cargo") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridevaluados_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Descripción cargo") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridevaluados_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Área") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridevaluados_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Departamento") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					GridevaluadosContainer.AddObjectProperty("GridName", "Gridevaluados");
				}
				else
				{
					GridevaluadosContainer.AddObjectProperty("GridName", "Gridevaluados");
					GridevaluadosContainer.AddObjectProperty("Header", subGridevaluados_Header);
					GridevaluadosContainer.AddObjectProperty("Class", "Grid");
					GridevaluadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
					GridevaluadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
					GridevaluadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluados_Backcolorstyle), 1, 0, ".", "")));
			GridevaluadosContainer.AddObjectProperty("CmpContext", "");
			GridevaluadosContainer.AddObjectProperty("InMasterPage", "false");
					// Each column gets a new GXWebColumn that carries only its Enabled flag. Their
					// order must match the cells of each row: checkbox, name, number, post, post
					// description, area, department.
					GridevaluadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridevaluadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavCtlselecc.Enabled), 5, 0, ".", "")));
					GridevaluadosContainer.AddColumnProperties(GridevaluadosColumn);
					GridevaluadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridevaluadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlevofunapenom_Enabled), 5, 0, ".", "")));
					GridevaluadosContainer.AddColumnProperties(GridevaluadosColumn);
					GridevaluadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridevaluadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlevofunid_Enabled), 5, 0, ".", "")));
					GridevaluadosContainer.AddColumnProperties(GridevaluadosColumn);
					GridevaluadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridevaluadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlevocarid_Enabled), 5, 0, ".", "")));
					GridevaluadosContainer.AddColumnProperties(GridevaluadosColumn);
					GridevaluadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridevaluadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlevocardesc1_Enabled), 5, 0, ".", "")));
					GridevaluadosContainer.AddColumnProperties(GridevaluadosColumn);
					GridevaluadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridevaluadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynavCtlevodcarid.Enabled), 5, 0, ".", "")));
					GridevaluadosContainer.AddColumnProperties(GridevaluadosColumn);
					GridevaluadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridevaluadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynavCtlevodcdepid.Enabled), 5, 0, ".", "")));
					GridevaluadosContainer.AddColumnProperties(GridevaluadosColumn);
					// Selection, hover and collapse settings are sent as left-trimmed integer
					// strings, with NToC widths of 4, 1 or 9 digits to fit each value.
					GridevaluadosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluados_Selectedindex), 4, 0, ".", "")));
					GridevaluadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluados_Allowselection), 1, 0, ".", "")));
					GridevaluadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluados_Selectioncolor), 9, 0, ".", "")));
					GridevaluadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluados_Allowhovering), 1, 0, ".", "")));
					GridevaluadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluados_Hoveringcolor), 9, 0, ".", "")));
					GridevaluadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluados_Allowcollapsing), 1, 0, ".", "")));
					GridevaluadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluados_Collapsed), 1, 0, ".", "")));
				}
			}
			// wbEnd set to 128 marks this grid as finished. Resetting it to 0 keeps the grid from
			// being closed a second time.
			if ( wbEnd == 128 )
			{
				wbEnd = 0;
				// The row count is one less than the next row index. For example, after ten rows
				// nGXsfl_128_idx is 11, so nRC_GXsfl_128 becomes 10.
				nRC_GXsfl_128 = (int)(nGXsfl_128_idx-1);
				if ( GridevaluadosContainer.GetWrapped() == 1 )
				{
					// In wrapped mode only the static table and its div need closing, because the
					// rows were already written as HTML.
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					// The end-of-file flag and the first record of the page go into the container,
					// so the client knows the grid's paging position.
					GridevaluadosContainer.AddObjectProperty("GRIDEVALUADOS_nEOF", GRIDEVALUADOS_nEOF);
					GridevaluadosContainer.AddObjectProperty("GRIDEVALUADOS_nFirstRecordOnPage", GRIDEVALUADOS_nFirstRecordOnPage);
					AV74GXV1 = nGXsfl_128_idx;
					sStyleString = "";
					context.WriteHtmlText( "<div id=\"GridevaluadosContainerDiv\" "+sStyleString+"></div>") ;
					// The container is added to the Ajax response under "_Gridevaluados" whichever
					// kind of request this is.
					context.httpAjaxContext.ajax_rsp_assign_grid("_Gridevaluados", (Object)(GridevaluadosContainer));
					// Only full page loads get the whole container as JavaScript source in a
					// hidden field.
					if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GridevaluadosContainerData", GridevaluadosContainer.ToJavascriptSource());
					}
					// Ajax and SPA requests get the grid values through the hidden field helper.
					// Full page loads write the input tag directly, with the value in single
					// quotes.
					if (context.isAjaxRequest( ) || context.isSpaRequest( ))
					{
						GxWebStd.gx_hidden_field( context, "GridevaluadosContainerDataV", GridevaluadosContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GridevaluadosContainerDataV"+"\" value='"+GridevaluadosContainer.GridValuesHidden()+"'/>") ;
					}
				}
				// Closes the grid's cell and row, adds an empty row, then ends the body and the
				// table that hold the header and the grid.
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// The next closer gets true only on the pass where the grid was finished; on every
				// other pass it gets false.
				wb_table5_116_4G2e( true) ;
			}
			else
			{
				wb_table5_116_4G2e( false) ;
			}
		}

	}
}
