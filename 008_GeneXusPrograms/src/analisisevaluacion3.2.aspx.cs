/*
 * Writes the lower part of the page layout as HTML through the page context. It outputs two Excel
 * export buttons, a download link label, a preview button, a title label, and a panel user control
 * that holds the Gridresultado grid (a series-name column plus twenty value columns). Its single
 * method works in two halves driven by shared page fields. When wbgen is true it opens the markup
 * and either writes the grid's header row as HTML (wrapped mode) or loads the grid's properties
 * and column values into GridresultadoContainer. When wbEnd equals 187 it closes the grid and
 * panel, then calls wb_table6_18_5V2e with a flag saying whether that happened.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class analisisevaluacion3 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
	#region ServerEvents

		/// <summary>
		/// Emits or finishes the table that hosts the action buttons and the result grid. wbgen
		/// controls only the opening half, and the closing half depends on wbEnd alone. So a call
		/// with wbgen false can still close the grid, and a call with wbgen true leaves the panel
		/// div and grid open unless wbEnd is already 187.
		/// </summary>
		protected void wb_table8_143_5V2e( bool wbgen )
		{
			// TempTags, ClassString and StyleString are page fields shared by every control, so
			// each is reassigned right before the control that reads it; setting them earlier
			// would be overwritten.
			if ( wbgen )
			{
				// Starts by closing a cell and row opened before this method runs, then opens a
				// new row and cell for the export buttons.
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				// Both export buttons post their event through gx.evt.setGridEvt with the same
				// number, which StringUtil.Str formats into a three-character field.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 170,'',false,'',0)\"" ;
				ClassString = "SpecialButtons" ;
				StyleString = "" ;
				// The first button raises the 'EXPORTAREXCEL' event. Its visibility argument is
				// the literal 1, so unlike the preview button it cannot be hidden through a page
				// field.
				GxWebStd.gx_button_ctrl( context, bttBtnenter_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(153), 3, 0)+",null);", "Exportar a Excel", bttBtnenter_Jsonclick, 5, "Exportar a Excel", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'EXPORTAREXCEL\\'.'", TempTags, "", context.GetButtonType( ), "HLP_AnalisisEvaluacion3.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 171,'',false,'',0)\"" ;
				ClassString = "SpecialButtons" ;
				StyleString = "" ;
				// The second button differs from the first only in its caption, its focus tag and
				// the event it raises, 'EXPORTAREXCELGRAFICA'.
				GxWebStd.gx_button_ctrl( context, bttBtnenter2_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(153), 3, 0)+",null);", "Exportar a Excel y graficar", bttBtnenter2_Jsonclick, 5, "Exportar a Excel y graficar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'EXPORTAREXCELGRAFICA\\'.'", TempTags, "", context.GetButtonType( ), "HLP_AnalisisEvaluacion3.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				// The next cell holds the 'Para descargar' label, styled as an underlined link.
				// Its visibility is read from lblTblink_Visible at this point, so a change to that
				// field after rendering does not affect this response.
				context.WriteHtmlText( "<td class='Table'>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTblink_Internalname, "Para descargar", "", "", lblTblink_Jsonclick, "'',false,''", "font-family:'Microsoft Sans Serif'; font-size:10.0pt; font-weight:normal; font-style:normal; text-decoration:underline; color:#0000FF;", "Label", 0, "", lblTblink_Visible, 1, 0, 0, "HLP_AnalisisEvaluacion3.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				// This empty cell leaves a blank row between the link label and the preview
				// button.
				context.WriteHtmlText( "<td class='Table'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				// Unlike the export buttons, the preview button takes its visibility from
				// bttBtnprev_Visible; it raises 'PREVISUALIZAR'.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 179,'',false,'',0)\"" ;
				ClassString = "SpecialButtons" ;
				StyleString = "" ;
				GxWebStd.gx_button_ctrl( context, bttBtnprev_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(153), 3, 0)+",null);", "Previsualizar", bttBtnprev_Jsonclick, 5, "Previsualizar", "", StyleString, ClassString, bttBtnprev_Visible, 1, "standard", "'',false,'E\\'PREVISUALIZAR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_AnalisisEvaluacion3.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				// The next cell holds the bold title label, whose text and visibility come from
				// lblTbtitulo_Caption and lblTbtitulo_Visible rather than literals.
				context.WriteHtmlText( "<td class='Table'>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTbtitulo_Internalname, lblTbtitulo_Caption, "", "", lblTbtitulo_Jsonclick, "'',false,''", "font-family:'Arial'; font-size:12.0pt; font-weight:bold; font-style:normal;", "LabelBlack", 0, "", lblTbtitulo_Visible, 1, 0, 0, "HLP_AnalisisEvaluacion3.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				// Panel properties are set before Render, so the control is written with the
				// values these fields hold at this moment. The grid then goes into a body div
				// written with display:none.
				ucGxui_panel1.SetProperty("Width", Gxui_panel1_Width);
				ucGxui_panel1.SetProperty("Height", Gxui_panel1_Height);
				ucGxui_panel1.SetProperty("AutoWidth", Gxui_panel1_Autowidth);
				ucGxui_panel1.SetProperty("Title", Gxui_panel1_Title);
				ucGxui_panel1.SetProperty("Border", Gxui_panel1_Border);
				ucGxui_panel1.Render(context, "gxui.panel", Gxui_panel1_Internalname, "GXUI_PANEL1Container");
				// This div stays open past the grid and is closed only in the wbEnd block below,
				// after the grid's own closing markup.
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"GXUI_PANEL1ContainerBody\" style=\"display:none;\">") ;
				/*  Grid Control  */
				GridresultadoContainer.SetWrapped(nGXWrapped);
				// In wrapped mode the grid's table and header row are written as plain HTML.
				// Otherwise the layout is described as properties on GridresultadoContainer, which
				// the closing block sends as grid data and hidden fields.
				if ( GridresultadoContainer.GetWrapped() == 1 )
				{
					// The data-gxgridid value is the same 187 that the closing block compares with
					// wbEnd and that the row counter names carry.
					context.WriteHtmlText( "<div id=\"GridresultadoContainerDivS\" data-gxgridid=\"187\">") ;
					sStyleString = "";
					// Only the table start and header row are written here; the closing tags come
					// from the wbEnd block.
					GxWebStd.gx_table_start( context, subGridresultado_Internalname, subGridresultado_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// Picks the header class from the back-color style. Style 0 gives no title
					// background and class+"Title". Style 1 copies subGridresultado_Allbackcolor
					// into the title color and uses class+"UniformTitle". Any other style sets a
					// title background and uses class+"Title". For example, class "Grid" with
					// style 1 gives "GridUniformTitle".
					if ( subGridresultado_Backcolorstyle == 0 )
					{
						subGridresultado_Titlebackstyle = 0;
						// With an empty class, subGridresultado_Linesclass is not assigned and
						// keeps its earlier value, which the header cells below then use.
						if ( StringUtil.Len( subGridresultado_Class) > 0 )
						{
							subGridresultado_Linesclass = subGridresultado_Class+"Title";
						}
					}
					else
					{
						subGridresultado_Titlebackstyle = 1;
						if ( subGridresultado_Backcolorstyle == 1 )
						{
							subGridresultado_Titlebackcolor = subGridresultado_Allbackcolor;
							if ( StringUtil.Len( subGridresultado_Class) > 0 )
							{
								subGridresultado_Linesclass = subGridresultado_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGridresultado_Class) > 0 )
							{
								subGridresultado_Linesclass = subGridresultado_Class+"Title";
							}
						}
					}
					// The first header belongs to the series-name column: left-aligned, 200px wide
					// and with an empty caption. LTrimStr(200, 4, 0) turns the width into the text
					// "200".
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 200, 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\"" + ""+"\" "+">") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					// All twenty value headers follow one pattern: right-aligned, 90px wide,
					// captioned valor1 to valor20 in order, and using the class chosen above.
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\"" + ""+"\" "+">") ;
					context.SendWebValue( "valor1") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\"" + ""+"\" "+">") ;
					context.SendWebValue( "valor2") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\"" + ""+"\" "+">") ;
					context.SendWebValue( "valor3") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\"" + ""+"\" "+">") ;
					context.SendWebValue( "valor4") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\"" + ""+"\" "+">") ;
					context.SendWebValue( "valor5") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\"" + ""+"\" "+">") ;
					context.SendWebValue( "valor6") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\"" + ""+"\" "+">") ;
					context.SendWebValue( "valor7") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\"" + ""+"\" "+">") ;
					context.SendWebValue( "valor8") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\"" + ""+"\" "+">") ;
					context.SendWebValue( "valor9") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\"" + ""+"\" "+">") ;
					context.SendWebValue( "valor10") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\"" + ""+"\" "+">") ;
					context.SendWebValue( "valor11") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\"" + ""+"\" "+">") ;
					context.SendWebValue( "valor12") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\"" + ""+"\" "+">") ;
					context.SendWebValue( "valor13") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\"" + ""+"\" "+">") ;
					context.SendWebValue( "valor14") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\"" + ""+"\" "+">") ;
					context.SendWebValue( "valor15") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\"" + ""+"\" "+">") ;
					context.SendWebValue( "valor16") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\"" + ""+"\" "+">") ;
					context.SendWebValue( "valor17") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\"" + ""+"\" "+">") ;
					context.SendWebValue( "valor18") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\"" + ""+"\" "+">") ;
					context.SendWebValue( "valor19") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+subGridresultado_Linesclass+"\""+"  style=\"" + ""+"\" "+">") ;
					context.SendWebValue( "valor20") ;
					context.WriteHtmlTextNl( "</th>") ;
					// This ends the header row, but the table itself stays open for the rows.
					context.WriteHtmlTextNl( "</tr>") ;
					// In wrapped mode the container only receives its name, since the layout is
					// already in the HTML.
					GridresultadoContainer.AddObjectProperty("GridName", "Gridresultado");
				}
				else
				{
					// In non-wrapped mode the container records the grid's look and behaviour as
					// string properties. Numbers go through NToC with a fixed length and zero
					// decimals, and LTrim then drops any leading spaces, so a cell padding of 1 is
					// sent as "1".
					GridresultadoContainer.AddObjectProperty("GridName", "Gridresultado");
					GridresultadoContainer.AddObjectProperty("Header", subGridresultado_Header);
					GridresultadoContainer.AddObjectProperty("Class", "Grid");
					GridresultadoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
					GridresultadoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
					GridresultadoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Backcolorstyle), 1, 0, ".", "")));
					GridresultadoContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Sortable), 1, 0, ".", "")));
					GridresultadoContainer.AddObjectProperty("CmpContext", "");
					GridresultadoContainer.AddObjectProperty("InMasterPage", "false");
					// Columns are added in the same order as the wrapped header captions:
					// serieNombre first, then valor1 to valor20. Each column carries its
					// variable's value, right-trimmed, and its Enabled flag. The AV numbers do not
					// follow the column order (valor1 is AV26, valor2 is AV37), so match columns
					// by the name suffix when editing.
					GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV25serieNombre));
					GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSerienombre_Enabled), 5, 0, ".", "")));
					// GridresultadoColumn is reused. GetNew supplies the object for each column,
					// and AddColumnProperties records the current one before the field is
					// reassigned for the next column.
					GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
					GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV26valor1));
					GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValor1_Enabled), 5, 0, ".", "")));
					GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
					GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV37valor2));
					GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValor2_Enabled), 5, 0, ".", "")));
					GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
					GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV39valor3));
					GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValor3_Enabled), 5, 0, ".", "")));
					GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
					GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV40valor4));
					GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValor4_Enabled), 5, 0, ".", "")));
					GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
					GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV41valor5));
					GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValor5_Enabled), 5, 0, ".", "")));
					GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
					GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV42valor6));
					GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValor6_Enabled), 5, 0, ".", "")));
					GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
					GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV43valor7));
					GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValor7_Enabled), 5, 0, ".", "")));
					GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
					GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV44valor8));
					GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValor8_Enabled), 5, 0, ".", "")));
					GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
					GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV45valor9));
					GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValor9_Enabled), 5, 0, ".", "")));
					GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
					GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV27valor10));
					GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValor10_Enabled), 5, 0, ".", "")));
					GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
					GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV28valor11));
					GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValor11_Enabled), 5, 0, ".", "")));
					GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
					GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV29valor12));
					GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValor12_Enabled), 5, 0, ".", "")));
					GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
					GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV30valor13));
					GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValor13_Enabled), 5, 0, ".", "")));
					GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
					GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV31valor14));
					GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValor14_Enabled), 5, 0, ".", "")));
					GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
					GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV32valor15));
					GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValor15_Enabled), 5, 0, ".", "")));
					GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
					GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV33valor16));
					GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValor16_Enabled), 5, 0, ".", "")));
					GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
					GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV34valor17));
					GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValor17_Enabled), 5, 0, ".", "")));
					GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
					GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV35valor18));
					GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValor18_Enabled), 5, 0, ".", "")));
					GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
					GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV36valor19));
					GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValor19_Enabled), 5, 0, ".", "")));
					GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
					GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )) ;
					GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV38valor20));
					GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValor20_Enabled), 5, 0, ".", "")));
					GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
					// Selection, hover and collapse settings follow the columns. The two color
					// values use a nine-digit field and the flags a one-digit field.
					GridresultadoContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Selectedindex), 4, 0, ".", "")));
					GridresultadoContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Allowselection), 1, 0, ".", "")));
					GridresultadoContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Selectioncolor), 9, 0, ".", "")));
					GridresultadoContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Allowhovering), 1, 0, ".", "")));
					GridresultadoContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Hoveringcolor), 9, 0, ".", "")));
					GridresultadoContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Allowcollapsing), 1, 0, ".", "")));
					GridresultadoContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Collapsed), 1, 0, ".", "")));
				}
			}
			// The closing half runs only when wbEnd equals 187, whatever wbgen is. wbEnd is reset
			// to 0 first, so a later call does not close the grid again.
			if ( wbEnd == 187 )
			{
				wbEnd = 0;
				// Stores the row counter as nGXsfl_187_idx minus one; if the index stands at 4,
				// nRC_GXsfl_187 becomes 3.
				nRC_GXsfl_187 = (int)(nGXsfl_187_idx-1);
				// Wrapped mode only has to close the HTML table and the GridresultadoContainerDivS
				// wrapper opened in the generating half.
				if ( GridresultadoContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					// Non-wrapped mode writes an empty placeholder div and sends the grid's data
					// instead of row markup.
					sStyleString = "";
					context.WriteHtmlText( "<div id=\"GridresultadoContainerDiv\" "+sStyleString+"></div>") ;
					// The grid is assigned to the Ajax response in every non-wrapped case,
					// whatever the request type.
					context.httpAjaxContext.ajax_rsp_assign_grid("_Gridresultado", GridresultadoContainer);
					// A full page request also gets the whole container as JavaScript source in
					// GridresultadoContainerData; Ajax and SPA requests skip this field.
					if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GridresultadoContainerData", GridresultadoContainer.ToJavascriptSource());
					}
					// GridresultadoContainerDataV is written for every request type: through
					// gx_hidden_field for Ajax or SPA requests, and as a literal input tag
					// otherwise. The literal form places GridValuesHidden() inside single quotes
					// as returned.
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GridresultadoContainerDataV", GridresultadoContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GridresultadoContainerDataV\""+" value='"+GridresultadoContainer.GridValuesHidden()+"'/>") ;
					}
				}
				// Closes the panel body div opened before the grid, then the cell, row, tbody and
				// table that enclose the panel.
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// Control moves on to wb_table6_18_5V2e on every call. The flag tells it whether
				// the grid was just closed (true) or not (false).
				wb_table6_18_5V2e( true) ;
			}
			else
			{
				// This branch is reached whenever wbEnd is not 187, including calls that have just
				// opened the grid and panel.
				wb_table6_18_5V2e( false) ;
			}
		}

	#endregion
	}
}
