/*
 * Writes a table with a row of print and add images above a cell that holds the employee record
 * grid "Grdfichafunc". When wbgen is true the opening part runs in one of two modes. In wrapped
 * mode it writes the grid's HTML table and column titles directly. Otherwise it fills a GXWebGrid
 * container with column and setting properties for the client to render. The closing part depends
 * only on wbEnd being 80. It sets the row count, closes the markup or sends the container data,
 * and then calls wb_table7_73_142e with true; in every other case that method gets false.
 */
using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Web.Security;
using GeneXus.XML;
namespace GeneXus.Programs {
	public partial class lisficfuncional : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// wbgen gates only the opening part; the wbEnd check below runs either way, so a call with
		/// wbgen false still closes the grid when wbEnd is 80.
		/// </summary>
		protected void wb_table7_73_142( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// Opens the outer table using the internal name as both id and name; its tbody and
				// table tags are closed only inside the wbEnd branch further down.
				GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				// Right alignment is given as several vendor-prefixed text-align values so the
				// image cell aligns right across rendering engines.
				context.WriteHtmlText( "<td data-align=\""+"right"+"\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;height:16px" )+"\" class=''>") ;
				/* Static images/pictures */
				ClassString = "Image";
				StyleString = "";
				sImgUrl = (String)(context.GetImagePath( "8d7b1bbb-8772-4502-b4f4-5b3c003996c5", "", context.GetTheme( )));
				// Link, target and visibility of the print image all come from fields, so hiding
				// it or changing where it points only needs those fields set before this runs.
				GxWebStd.gx_bitmap( context, imgImgimprimir_Internalname, sImgUrl, imgImgimprimir_Link, imgImgimprimir_Linktarget, "", context.GetTheme( ), imgImgimprimir_Visible, 1, "", "Imprimir fichas que cumplan los filtros", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_LisFicFuncional.htm");
				context.WriteHtmlText( "&nbsp;") ;
				// TempTags carries the onfocus handler markup and is passed into the add image's
				// tag attributes below.
				TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 77,'',false,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				sImgUrl = (String)(context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( )));
				// The add image has no link; its click argument names the 'AGREGAR' event, with
				// the inner quotes escaped so they survive inside the JavaScript string.
				GxWebStd.gx_bitmap( context, imgImgagregar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgagregar_Visible, 1, "", "Agregar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgagregar_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'AGREGAR\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_LisFicFuncional.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;height:254px" )+"\" class='Table'>") ;
				// Wrapped mode is copied from nGXWrapped right before it is tested, so nGXWrapped
				// alone decides which of the two branches below runs.
				GrdfichafuncContainer.SetWrapped(nGXWrapped);
				if ( GrdfichafuncContainer.GetWrapped() == 1 )
				{
					// The grid id 80 matches the wbEnd value of 80 and the nGXsfl_80_idx row index
					// used when the grid is closed.
					context.WriteHtmlText( "<div id=\"GrdfichafuncContainerDivS\" data-gxgridid=\"80\">") ;
					sStyleString = "";
					GxWebStd.gx_table_start( context, subGrdfichafunc_Internalname, subGrdfichafunc_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
					/* Subfile titles */
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// Title styling follows Backcolorstyle. At 0 the title back style is 0 and the
					// suffix is "Title". At 1 the title colour copies Allbackcolor and the suffix
					// is "UniformTitle". Any other value gives style 1 and "Title". For example,
					// class "Grid" with style 1 yields "GridUniformTitle". With an empty class,
					// Linesclass keeps whatever value it already had.
					if ( subGrdfichafunc_Backcolorstyle == 0 )
					{
						subGrdfichafunc_Titlebackstyle = 0;
						if ( StringUtil.Len( subGrdfichafunc_Class) > 0 )
						{
							subGrdfichafunc_Linesclass = subGrdfichafunc_Class+"Title";
						}
					}
					else
					{
						subGrdfichafunc_Titlebackstyle = 1;
						if ( subGrdfichafunc_Backcolorstyle == 1 )
						{
							subGrdfichafunc_Titlebackcolor = subGrdfichafunc_Allbackcolor;
							if ( StringUtil.Len( subGrdfichafunc_Class) > 0 )
							{
								subGrdfichafunc_Linesclass = subGrdfichafunc_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGrdfichafunc_Class) > 0 )
							{
								subGrdfichafunc_Linesclass = subGrdfichafunc_Class+"Title";
							}
						}
					}
					// Widths are formatted with LTrimStr to at most four digits and no decimals,
					// so 220 becomes "220" followed by px.
					context.WriteHtmlText( "<th align=\""+"left"+"\"  width="+StringUtil.LTrimStr( (decimal)(220), 4, 0)+"px class=\""+subGrdfichafunc_Linesclass+"\""+"  "+"style=\"\""+" "+">") ;
					context.SendWebValue( "Apellidos, Nombres") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"right"+"\"  width="+StringUtil.LTrimStr( (decimal)(100), 4, 0)+"px class=\""+subGrdfichafunc_Linesclass+"\""+"  "+"style=\"\""+" "+">") ;
					context.SendWebValue( "Nº") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\"  width="+StringUtil.LTrimStr( (decimal)(180), 4, 0)+"px class=\""+subGrdfichafunc_Linesclass+"\""+"  "+"style=\"\""+" "+">") ;
					context.SendWebValue( "Cargo") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\"  width="+StringUtil.LTrimStr( (decimal)(180), 4, 0)+"px class=\""+subGrdfichafunc_Linesclass+"\""+"  "+"style=\"\""+" "+">") ;
					context.SendWebValue( "Lugar de trabajo") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\"  width="+StringUtil.LTrimStr( (decimal)(210), 4, 0)+"px class=\""+subGrdfichafunc_Linesclass+"\""+"  "+"style=\"\""+" "+">") ;
					context.SendWebValue( "Area") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\"  width="+StringUtil.LTrimStr( (decimal)(210), 4, 0)+"px class=\""+subGrdfichafunc_Linesclass+"\""+"  "+"style=\"\""+" "+">") ;
					context.SendWebValue( "Departamento") ;
					context.WriteHtmlTextNl( "</th>") ;
					// The print and delete headers get display:none when their visibility field is
					// 0, so they hide together with the button cells they head.
					context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( (decimal)(36), 4, 0)+"px class=\""+subGrdfichafunc_Linesclass+"\""+"  "+"style=\""+((edtavBtnimprimir_Visible==0) ? "display:none;" : "")+"\""+" "+">") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+""+"\"  nowrap=\"nowrap\"  class=\""+subGrdfichafunc_Linesclass+"\""+"  "+"style=\""+((edtavBtneliminar_Visible==0) ? "display:none;" : "")+"\""+" "+">") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					// The two code columns are always written with display:none, so these headers
					// exist in the markup but are never shown.
					context.WriteHtmlText( "<th align=\""+"right"+"\"  width="+StringUtil.LTrimStr( (decimal)(174), 4, 0)+"px class=\""+subGrdfichafunc_Linesclass+"\""+"  "+"style=\""+"display:none;"+"\""+" "+">") ;
					context.SendWebValue( "Codigo de Departamento") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\"  width="+StringUtil.LTrimStr( (decimal)(228), 4, 0)+"px class=\""+subGrdfichafunc_Linesclass+"\""+"  "+"style=\""+"display:none;"+"\""+" "+">") ;
					context.SendWebValue( "Codigo de Area") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					/* Grid Header */
					GrdfichafuncContainer.AddObjectProperty("GridName", "Grdfichafunc");
				}
				else
				{
					// An ajax call gets a new container, and other calls clear the existing one.
					// Either way the properties below start from an empty container.
					if ( isAjaxCallMode( ) )
					{
						GrdfichafuncContainer = new GXWebGrid( context);
					}
					else
					{
						GrdfichafuncContainer.Clear();
					}
					GrdfichafuncContainer.SetWrapped(nGXWrapped);
					GrdfichafuncContainer.AddObjectProperty("GridName", "Grdfichafunc");
					GrdfichafuncContainer.AddObjectProperty("Header", subGrdfichafunc_Header);
					GrdfichafuncContainer.AddObjectProperty("Class", "Grid");
					GrdfichafuncContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
					GrdfichafuncContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
					GrdfichafuncContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdfichafunc_Backcolorstyle), 1, 0, ".", "")));
					GrdfichafuncContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdfichafunc_Sortable), 1, 0, ".", "")));
					GrdfichafuncContainer.AddObjectProperty("CmpContext", "");
					GrdfichafuncContainer.AddObjectProperty("InMasterPage", "false");
					// Columns are added in the same order as the wrapped headers: name, number,
					// position, workplace, area, department, print, delete, department code and
					// area code. Reordering one list without the other would misalign values and
					// titles.
					GrdfichafuncColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdfichafuncColumn.AddObjectProperty("Value", StringUtil.RTrim( A84FunApeNom));
					GrdfichafuncColumn.AddObjectProperty("Link", StringUtil.RTrim( edtFunApeNom_Link));
					GrdfichafuncColumn.AddObjectProperty("Linktarget", StringUtil.RTrim( edtFunApeNom_Linktarget));
					GrdfichafuncContainer.AddColumnProperties(GrdfichafuncColumn);
					GrdfichafuncColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					// FunId is formatted with up to nine digits and no decimals, then
					// left-trimmed, so 42 becomes "42".
					GrdfichafuncColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ".", "")));
					GrdfichafuncContainer.AddColumnProperties(GrdfichafuncColumn);
					GrdfichafuncColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdfichafuncColumn.AddObjectProperty("Value", StringUtil.RTrim( AV22FunCarDesc1Grid));
					GrdfichafuncColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFuncardesc1grid_Enabled), 5, 0, ".", "")));
					GrdfichafuncContainer.AddColumnProperties(GrdfichafuncColumn);
					GrdfichafuncColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdfichafuncColumn.AddObjectProperty("Value", StringUtil.RTrim( AV19TraDescGrid));
					GrdfichafuncColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavTradescgrid_Enabled), 5, 0, ".", "")));
					GrdfichafuncContainer.AddColumnProperties(GrdfichafuncColumn);
					GrdfichafuncColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdfichafuncColumn.AddObjectProperty("Value", StringUtil.RTrim( AV41AreaIdRelDesc));
					GrdfichafuncColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAreaidreldesc_Enabled), 5, 0, ".", "")));
					GrdfichafuncContainer.AddColumnProperties(GrdfichafuncColumn);
					GrdfichafuncColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdfichafuncColumn.AddObjectProperty("Value", StringUtil.RTrim( AV42DeptoRelDesc));
					GrdfichafuncColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDeptoreldesc_Enabled), 5, 0, ".", "")));
					GrdfichafuncContainer.AddColumnProperties(GrdfichafuncColumn);
					GrdfichafuncColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					// The two button columns carry image URLs passed through convertURL, plus
					// their own link and visibility settings.
					GrdfichafuncColumn.AddObjectProperty("Value", context.convertURL( AV32btnImprimir));
					GrdfichafuncColumn.AddObjectProperty("Link", StringUtil.RTrim( edtavBtnimprimir_Link));
					GrdfichafuncColumn.AddObjectProperty("Linktarget", StringUtil.RTrim( edtavBtnimprimir_Linktarget));
					GrdfichafuncColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnimprimir_Visible), 5, 0, ".", "")));
					GrdfichafuncContainer.AddColumnProperties(GrdfichafuncColumn);
					GrdfichafuncColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdfichafuncColumn.AddObjectProperty("Value", context.convertURL( AV18BtnEliminar));
					GrdfichafuncColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtneliminar_Visible), 5, 0, ".", "")));
					GrdfichafuncContainer.AddColumnProperties(GrdfichafuncColumn);
					GrdfichafuncColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdfichafuncColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV40DeptoIdRel), 4, 0, ".", "")));
					GrdfichafuncColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDeptoidrel_Enabled), 5, 0, ".", "")));
					GrdfichafuncContainer.AddColumnProperties(GrdfichafuncColumn);
					GrdfichafuncColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdfichafuncColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39AreaIdRel), 4, 0, ".", "")));
					// Unlike the other editable columns, the area code's Enabled flag is read from
					// the dynavAreaidrel control.
					GrdfichafuncColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynavAreaidrel.Enabled), 5, 0, ".", "")));
					GrdfichafuncContainer.AddColumnProperties(GrdfichafuncColumn);
					// Selection, hover and collapse settings are sent as left-trimmed numeric
					// strings. Flags use one digit, while colours and the selected index use wider
					// fields.
					GrdfichafuncContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdfichafunc_Selectedindex), 4, 0, ".", "")));
					GrdfichafuncContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdfichafunc_Allowselection), 1, 0, ".", "")));
					GrdfichafuncContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdfichafunc_Selectioncolor), 9, 0, ".", "")));
					GrdfichafuncContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdfichafunc_Allowhovering), 1, 0, ".", "")));
					GrdfichafuncContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdfichafunc_Hoveringcolor), 9, 0, ".", "")));
					GrdfichafuncContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdfichafunc_Allowcollapsing), 1, 0, ".", "")));
					GrdfichafuncContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdfichafunc_Collapsed), 1, 0, ".", "")));
				}
			}
			// wbEnd equal to 80 marks the end of this grid. It is reset to 0 at once, so a later
			// call does not close the grid a second time.
			if ( wbEnd == 80 )
			{
				wbEnd = 0;
				// The row index points one past the last row written, so subtracting one gives the
				// count; an index of 6 after five rows gives 5.
				nRC_GXsfl_80 = (int)(nGXsfl_80_idx-1);
				if ( GrdfichafuncContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					// The end-of-file flag and the first record on the page go with the container,
					// so the client knows the paging position.
					GrdfichafuncContainer.AddObjectProperty("GRDFICHAFUNC_nEOF", GRDFICHAFUNC_nEOF);
					GrdfichafuncContainer.AddObjectProperty("GRDFICHAFUNC_nFirstRecordOnPage", GRDFICHAFUNC_nFirstRecordOnPage);
					/* End of table */
					sStyleString = "";
					// In container mode only an empty div is written; its contents come from the
					// container data sent below.
					context.WriteHtmlText( "<div id=\"GrdfichafuncContainerDiv\" "+sStyleString+"></div>") ;
					// The container is always attached to the ajax response. Full, non-SPA page
					// loads also get it as a JavaScript source hidden field.
					context.httpAjaxContext.ajax_rsp_assign_grid("_Grdfichafunc", GrdfichafuncContainer);
					if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field (context, "GrdfichafuncContainerData", GrdfichafuncContainer.ToJavascriptSource());
					}
					// Ajax and SPA requests get the grid values through gx_hidden_field. A full
					// page load gets a literal input tag with a single-quoted value instead.
					if ( ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
					{
						GxWebStd.gx_hidden_field (context, "GrdfichafuncContainerDataV", GrdfichafuncContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name="+"\"GrdfichafuncContainerDataV\""+" value='"+GrdfichafuncContainer.GridValuesHidden()+"'/>") ;
					}
				}
				// Closes the cell, row, body and outer table opened at the start, in reverse
				// order.
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// True is passed only after all closing tags are written, telling the follow-up
				// method that the table is complete.
				wb_table7_73_142e( true) ;
			}
			else
			{
				wb_table7_73_142e( false) ;
			}
		}

	}
}
