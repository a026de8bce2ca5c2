/*
 * Writes the HTML for a form section that holds three grids, each under its own titled row:
 * medical care of dependents (id 20), other deductions (id 42) and spouse (id 60).
 * wb_table2_7_382e works in stages keyed on the shared field wbEnd. The first grid is opened only
 * when wbgen is false, and each later grid is opened inside the block that closes the grid before
 * it. Each grid either writes a real HTML header row (wrapped mode) or rebuilds a GXWebGrid
 * container whose column values and settings go to the client. The method always ends by calling
 * wb_table1_2_382e, passing true only after the last grid has been closed.
 */
using GeneXus;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
	public partial class funform3100 : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// At most one of the three closing blocks runs per call, because each one sets wbEnd to 0
		/// before the next test. For example, with wbEnd at 20 and wbgen true, the call closes grid
		/// 20 and opens grid 42. wbEnd is then 0, so the tests for 42 and 60 fail and the call ends
		/// in wb_table1_2_382e(false). Every element id and hidden-field name below is prefixed
		/// with sPrefix, the same value sent to the containers as CmpContext.
		/// </summary>
		protected void wb_table2_7_382e( bool wbgen )
		{
			// Only the opening of the first grid depends on wbgen. It finishes the cell and row
			// left open before this method, adds a 16px spacer row and the title row, then starts
			// the cell that holds grid 20.
			if ( ! wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:16px")+"\" class='Table'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:25px")+"\" class='titulo'>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Atención médica de personas a cargo", "", "", lblTextblock2_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 0, "HLP_FunForm3100.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				// The wrap mode is copied from nGXWrapped before it is read. A value of 1 makes
				// the server write the table and its header cells directly. Any other value builds
				// a container description that the client renders.
				GridatmedicContainer.SetWrapped(nGXWrapped);
				if ( GridatmedicContainer.GetWrapped() == 1 )
				{
					// The data-gxgridid value 20 is the same number used for this grid in the
					// wbEnd test, nGXsfl_20_idx and nRC_GXsfl_20.
					context.WriteHtmlText( "<div id=\""+sPrefix+"GridatmedicContainerDivS\" data-gxgridid=\"20\">") ;
					sStyleString = "";
					GxWebStd.gx_table_start( context, subGridatmedic_Internalname, subGridatmedic_Internalname, "", "WorkWith", 0, "", "", 1, 2, sStyleString, "", "", 0);
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// This derives the CSS class of the title cells from the back-color style.
					// Style 0 sets title back style 0 and class plus "Title". Style 1 also copies
					// the all-back color into the title color and uses class plus "UniformTitle".
					// Any other style uses title back style 1 and class plus "Title". For example,
					// a class "Grid" with style 1 gives "GridUniformTitle".
					if ( (subGridatmedic_Backcolorstyle == 0) )
					{
						subGridatmedic_Titlebackstyle = 0;
						// When the grid class is empty, the lines class is not assigned here and
						// keeps whatever value it already had.
						if ( StringUtil.Len( subGridatmedic_Class) > 0 )
						{
							subGridatmedic_Linesclass = subGridatmedic_Class+"Title";
						}
					}
					else
					{
						subGridatmedic_Titlebackstyle = 1;
						if ( subGridatmedic_Backcolorstyle == 1 )
						{
							subGridatmedic_Titlebackcolor = subGridatmedic_Allbackcolor;
							if ( StringUtil.Len( subGridatmedic_Class) > 0 )
							{
								subGridatmedic_Linesclass = subGridatmedic_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGridatmedic_Class) > 0 )
							{
								subGridatmedic_Linesclass = subGridatmedic_Class+"Title";
							}
						}
					}
					// The presentation-date header cell is written but hidden with display:none.
					// The header cells appear in the same order as the columns added in the
					// unwrapped branch, 14 in all.
					context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridatmedic_Linesclass+"\"  style=\"display:none;\" >") ;
					context.SendWebValue( "Fecha Presentacion en Empresa") ;
					context.WriteHtmlTextNl( "</th>") ;
					// LTrimStr turns 40 with length 4 into the text "40", so the cell gets
					// width=40px. The other header cells build their widths the same way.
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(40), 4, 0)+"px class=\""+subGridatmedic_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "CP") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(32), 4, 0)+"px class=\""+subGridatmedic_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "TD") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(90), 4, 0)+"px class=\""+subGridatmedic_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Documento") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(185), 4, 0)+"px class=\""+subGridatmedic_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Apellido y nombre") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(25), 4, 0)+"px class=\""+subGridatmedic_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Rel") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(25), 4, 0)+"px class=\""+subGridatmedic_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Sis") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(46), 4, 0)+"px class=\""+subGridatmedic_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "%") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(44), 4, 0)+"px class=\""+subGridatmedic_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Causa") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(87), 4, 0)+"px class=\""+subGridatmedic_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Mes desde") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(94), 4, 0)+"px class=\""+subGridatmedic_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Monto") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(60), 4, 0)+"px class=\""+subGridatmedic_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "CB") ;
					context.WriteHtmlTextNl( "</th>") ;
					// The liquidation type and liquidation date headers are hidden like the
					// presentation date, so only 11 of the 14 headers show.
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px class=\""+subGridatmedic_Linesclass+"\"  style=\"display:none;\" >") ;
					context.SendWebValue( "Tipo liq.") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(68), 4, 0)+"px class=\""+subGridatmedic_Linesclass+"\"  style=\"display:none;\" >") ;
					context.SendWebValue( "Fecha liq.") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					// The grid name is set on the container even in wrapped mode, where no other
					// container properties are added.
					GridatmedicContainer.AddObjectProperty("GridName", "Gridatmedic");
				}
				else
				{
					// In Ajax call mode the container is replaced by a new GXWebGrid; otherwise
					// the existing one is cleared. In both cases the properties below start from
					// an empty container. SetWrapped is then applied again so the fresh object
					// carries the same mode.
					if ( isAjaxCallMode( ) )
					{
						GridatmedicContainer = new GXWebGrid( context);
					}
					else
					{
						GridatmedicContainer.Clear();
					}
					GridatmedicContainer.SetWrapped(nGXWrapped);
					GridatmedicContainer.AddObjectProperty("GridName", "Gridatmedic");
					GridatmedicContainer.AddObjectProperty("Header", subGridatmedic_Header);
					GridatmedicContainer.AddObjectProperty("Class", "WorkWith");
					// Numeric settings become text through NToC followed by LTrim, which drops the
					// leading padding. For example, cell padding 1 with length 4 is sent as "1"
					// and cell spacing as "2".
					GridatmedicContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
					GridatmedicContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
					// The back-color style is sent as a one-digit value. The client receives the
					// style number, not the title class worked out in the wrapped branch.
					GridatmedicContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridatmedic_Backcolorstyle), 1, 0, ".", "")));
					GridatmedicContainer.AddObjectProperty("CmpContext", sPrefix);
					GridatmedicContainer.AddObjectProperty("InMasterPage", "false");
					// Each column gets its own GXWebColumn. The columns are added in the same
					// order as the wrapped header cells, and the client matches them to headers by
					// position. Inserting or moving one here without doing the same in the header
					// shifts every later column.
					GridatmedicColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					// Dates are formatted with the "99/99/99" picture through the context's local
					// utilities. The liquidation-date column at the end of the grid uses the same
					// picture.
					GridatmedicColumn.AddObjectProperty("Value", context.localUtil.Format(A450D9FecPres, "99/99/99"));
					GridatmedicContainer.AddColumnProperties(GridatmedicColumn);
					GridatmedicColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					// The numeric columns use NToC lengths that limit how many digits the value
					// has room for: 5 for this column, 2 for the relation, system and cause
					// columns.
					GridatmedicColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A451D9DocumPai), 5, 0, ".", "")));
					GridatmedicContainer.AddColumnProperties(GridatmedicColumn);
					GridatmedicColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridatmedicColumn.AddObjectProperty("Value", StringUtil.RTrim( A452D9DocumTip));
					GridatmedicContainer.AddColumnProperties(GridatmedicColumn);
					GridatmedicColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridatmedicColumn.AddObjectProperty("Value", StringUtil.RTrim( A453D9DocumNro));
					GridatmedicContainer.AddColumnProperties(GridatmedicColumn);
					GridatmedicColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridatmedicColumn.AddObjectProperty("Value", StringUtil.RTrim( A458D9ApeNom));
					GridatmedicContainer.AddColumnProperties(GridatmedicColumn);
					GridatmedicColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridatmedicColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A462D9RelFilia), 2, 0, ".", "")));
					GridatmedicContainer.AddColumnProperties(GridatmedicColumn);
					GridatmedicColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridatmedicColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A463D9CodReg), 2, 0, ".", "")));
					GridatmedicContainer.AddColumnProperties(GridatmedicColumn);
					GridatmedicColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					// The percentage is sent with 2 decimals in a length of 6. For example, 12.5
					// is sent as "12.50".
					GridatmedicColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A465D9Porcenta, 6, 2, ".", "")));
					GridatmedicContainer.AddColumnProperties(GridatmedicColumn);
					GridatmedicColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridatmedicColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A464D9CodCausa), 2, 0, ".", "")));
					GridatmedicContainer.AddColumnProperties(GridatmedicColumn);
					GridatmedicColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					// The month-from value is the only column in this grid that also sends an
					// Enabled flag, taken from edtavD9fecdesdee_Enabled. Its value is a text field
					// that is right-trimmed like the other character columns.
					GridatmedicColumn.AddObjectProperty("Value", StringUtil.RTrim( AV9D9FecDesdeE));
					GridatmedicColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavD9fecdesdee_Enabled), 5, 0, ".", "")));
					GridatmedicContainer.AddColumnProperties(GridatmedicColumn);
					GridatmedicColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					// The amount uses length 14 with 2 decimals, the same format as the amount in
					// the deductions grid.
					GridatmedicColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A466D9Monto, 14, 2, ".", "")));
					GridatmedicContainer.AddColumnProperties(GridatmedicColumn);
					GridatmedicColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridatmedicColumn.AddObjectProperty("Value", StringUtil.RTrim( A1223D9CaBajaDe));
					GridatmedicContainer.AddColumnProperties(GridatmedicColumn);
					GridatmedicColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridatmedicColumn.AddObjectProperty("Value", StringUtil.RTrim( A472D9TlDesc));
					GridatmedicContainer.AddColumnProperties(GridatmedicColumn);
					GridatmedicColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridatmedicColumn.AddObjectProperty("Value", context.localUtil.Format(A473D9HlFch, "99/99/99"));
					GridatmedicContainer.AddColumnProperties(GridatmedicColumn);
					// The selection, hover and collapsing settings are sent as text. The two
					// colors use a length of 9 and the flags a length of 1.
					GridatmedicContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridatmedic_Selectedindex), 4, 0, ".", "")));
					GridatmedicContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridatmedic_Allowselection), 1, 0, ".", "")));
					GridatmedicContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridatmedic_Selectioncolor), 9, 0, ".", "")));
					GridatmedicContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridatmedic_Allowhovering), 1, 0, ".", "")));
					GridatmedicContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridatmedic_Hoveringcolor), 9, 0, ".", "")));
					GridatmedicContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridatmedic_Allowcollapsing), 1, 0, ".", "")));
					GridatmedicContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridatmedic_Collapsed), 1, 0, ".", "")));
				}
			}
			// This closes grid 20. wbEnd is reset to 0 first, so the tests for grids 42 and 60
			// further down cannot pass in the same call.
			if ( wbEnd == 20 )
			{
				wbEnd = 0;
				// The recorded row count is the grid's row index minus one. For example, an index
				// of 4 is stored as a count of 3.
				nRC_GXsfl_20 = (int)(nGXsfl_20_idx-1);
				// In wrapped mode, only the table and the div opened with the header need closing
				// here.
				if ( GridatmedicContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					// In unwrapped mode an empty placeholder div is written and the container is
					// registered with the Ajax response under sPrefix plus "_Gridatmedic".
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+sPrefix+"GridatmedicContainerDiv\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridatmedic", GridatmedicContainer);
					// The container's JavaScript source goes into a hidden field only on a full
					// page request, that is, neither in Ajax call mode nor on a SPA request.
					if ( ! ( isAjaxCallMode( ) || context.isSpaRequest() ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix + "GridatmedicContainerData", GridatmedicContainer.ToJavascriptSource());
					}
					// The grid values are always sent as the DataV hidden field. Ajax and SPA
					// requests go through gx_hidden_field, and other requests get a literal input
					// tag written straight into the page.
					if ( context.isAjaxRequest() || context.isSpaRequest() )
					{
						GxWebStd.gx_hidden_field( context, sPrefix + "GridatmedicContainerDataV", GridatmedicContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridatmedicContainerDataV\" value='"+GridatmedicContainer.GridValuesHidden()+"'/>") ;
					}
				}
				// After grid 20, this block writes a 16px spacer row, the "Otras deducciones"
				// title row and the cell that holds grid 42. Grid 42 is therefore opened only in
				// the call that closes grid 20.
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:16px")+"\" class='Table'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='titulo'>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Otras deducciones", "", "", lblTextblock3_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 0, "HLP_FunForm3100.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				// Grid 42 follows the same two-mode pattern as grid 20, with its own wrap setting
				// taken from the same nGXWrapped value. It has 10 columns.
				GridodeducContainer.SetWrapped(nGXWrapped);
				if ( GridodeducContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<div id=\""+sPrefix+"GridodeducContainerDivS\" data-gxgridid=\"42\">") ;
					sStyleString = "";
					GxWebStd.gx_table_start( context, subGridodeduc_Internalname, subGridodeduc_Internalname, "", "WorkWith", 0, "", "", 1, 2, sStyleString, "", "", 0);
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// The title class comes from the same rules as for grid 20, applied to this
					// grid's own back-color style and class fields.
					if ( (subGridodeduc_Backcolorstyle == 0) )
					{
						subGridodeduc_Titlebackstyle = 0;
						if ( StringUtil.Len( subGridodeduc_Class) > 0 )
						{
							subGridodeduc_Linesclass = subGridodeduc_Class+"Title";
						}
					}
					else
					{
						subGridodeduc_Titlebackstyle = 1;
						if ( subGridodeduc_Backcolorstyle == 1 )
						{
							subGridodeduc_Titlebackcolor = subGridodeduc_Allbackcolor;
							if ( StringUtil.Len( subGridodeduc_Class) > 0 )
							{
								subGridodeduc_Linesclass = subGridodeduc_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGridodeduc_Class) > 0 )
							{
								subGridodeduc_Linesclass = subGridodeduc_Class+"Title";
							}
						}
					}
					// Of the 10 header cells, the presentation date, liquidation type and
					// liquidation date are hidden. The rest match the columns in the unwrapped
					// branch position by position.
					context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridodeduc_Linesclass+"\"  style=\"display:none;\" >") ;
					context.SendWebValue( "Fecha de Presentación") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(35), 4, 0)+"px class=\""+subGridodeduc_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Cód.") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(260), 4, 0)+"px class=\""+subGridodeduc_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Descripción deducción") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(28), 4, 0)+"px class=\""+subGridodeduc_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Cat.") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(94), 4, 0)+"px class=\""+subGridodeduc_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Monto") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(87), 4, 0)+"px class=\""+subGridodeduc_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Mes desde") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(87), 4, 0)+"px class=\""+subGridodeduc_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Mes hasta") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(60), 4, 0)+"px class=\""+subGridodeduc_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "CB") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px class=\""+subGridodeduc_Linesclass+"\"  style=\"display:none;\" >") ;
					context.SendWebValue( "Tipo liq.") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(68), 4, 0)+"px class=\""+subGridodeduc_Linesclass+"\"  style=\"display:none;\" >") ;
					context.SendWebValue( "Fecha liq.") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					GridodeducContainer.AddObjectProperty("GridName", "Gridodeduc");
				}
				else
				{
					// As with grid 20, the container is recreated in Ajax call mode or cleared
					// otherwise before any properties are added.
					if ( isAjaxCallMode( ) )
					{
						GridodeducContainer = new GXWebGrid( context);
					}
					else
					{
						GridodeducContainer.Clear();
					}
					GridodeducContainer.SetWrapped(nGXWrapped);
					GridodeducContainer.AddObjectProperty("GridName", "Gridodeduc");
					GridodeducContainer.AddObjectProperty("Header", subGridodeduc_Header);
					GridodeducContainer.AddObjectProperty("Class", "WorkWith");
					GridodeducContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
					GridodeducContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
					GridodeducContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridodeduc_Backcolorstyle), 1, 0, ".", "")));
					GridodeducContainer.AddObjectProperty("CmpContext", sPrefix);
					GridodeducContainer.AddObjectProperty("InMasterPage", "false");
					GridodeducColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridodeducColumn.AddObjectProperty("Value", context.localUtil.Format(A398D10FecPres, "99/99/99"));
					GridodeducContainer.AddColumnProperties(GridodeducColumn);
					GridodeducColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					// The deduction code and category are sent with length 3 and the amount with
					// length 14 and 2 decimals.
					GridodeducColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A399D10CodDedu), 3, 0, ".", "")));
					GridodeducContainer.AddColumnProperties(GridodeducColumn);
					GridodeducColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridodeducColumn.AddObjectProperty("Value", StringUtil.RTrim( A400D10DesDedu));
					GridodeducContainer.AddColumnProperties(GridodeducColumn);
					GridodeducColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridodeducColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A401D10CatDedu), 3, 0, ".", "")));
					GridodeducContainer.AddColumnProperties(GridodeducColumn);
					GridodeducColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridodeducColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A403D10Monto, 14, 2, ".", "")));
					GridodeducContainer.AddColumnProperties(GridodeducColumn);
					GridodeducColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					// In this grid both month-from and month-to carry an Enabled flag, each from
					// its own field, so either can be switched on or off separately.
					GridodeducColumn.AddObjectProperty("Value", StringUtil.RTrim( AV6D10FecDesdeE));
					GridodeducColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavD10fecdesdee_Enabled), 5, 0, ".", "")));
					GridodeducContainer.AddColumnProperties(GridodeducColumn);
					GridodeducColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridodeducColumn.AddObjectProperty("Value", StringUtil.RTrim( AV7D10FecHastaE));
					GridodeducColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavD10fechastae_Enabled), 5, 0, ".", "")));
					GridodeducContainer.AddColumnProperties(GridodeducColumn);
					GridodeducColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridodeducColumn.AddObjectProperty("Value", StringUtil.RTrim( A1221D10CaBajaD));
					GridodeducContainer.AddColumnProperties(GridodeducColumn);
					GridodeducColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridodeducColumn.AddObjectProperty("Value", StringUtil.RTrim( A409D10TlDesc));
					GridodeducContainer.AddColumnProperties(GridodeducColumn);
					GridodeducColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridodeducColumn.AddObjectProperty("Value", context.localUtil.Format(A410D10HlFch, "99/99/99"));
					GridodeducContainer.AddColumnProperties(GridodeducColumn);
					GridodeducContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridodeduc_Selectedindex), 4, 0, ".", "")));
					GridodeducContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridodeduc_Allowselection), 1, 0, ".", "")));
					GridodeducContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridodeduc_Selectioncolor), 9, 0, ".", "")));
					GridodeducContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridodeduc_Allowhovering), 1, 0, ".", "")));
					GridodeducContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridodeduc_Hoveringcolor), 9, 0, ".", "")));
					GridodeducContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridodeduc_Allowcollapsing), 1, 0, ".", "")));
					GridodeducContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridodeduc_Collapsed), 1, 0, ".", "")));
				}
			}
			// This closes grid 42 the same way as grid 20: it resets wbEnd, stores nRC_GXsfl_42 as
			// the index minus one, and then either closes the wrapped table or registers the
			// container and its hidden fields.
			if ( wbEnd == 42 )
			{
				wbEnd = 0;
				nRC_GXsfl_42 = (int)(nGXsfl_42_idx-1);
				if ( GridodeducContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+sPrefix+"GridodeducContainerDiv\" "+sStyleString+"></div>") ;
					// The Ajax response key is sPrefix plus "_Gridodeduc", which keeps it apart
					// from the other two grids in the same component.
					context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridodeduc", GridodeducContainer);
					if ( ! ( isAjaxCallMode( ) || context.isSpaRequest() ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix + "GridodeducContainerData", GridodeducContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest() || context.isSpaRequest() )
					{
						GxWebStd.gx_hidden_field( context, sPrefix + "GridodeducContainerDataV", GridodeducContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridodeducContainerDataV\" value='"+GridodeducContainer.GridValuesHidden()+"'/>") ;
					}
				}
				// After grid 42, this writes a spacer row, the "Cónyuge/concubino" title row and
				// the cell for grid 60. The third grid is opened only in the call that closes grid
				// 42.
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:16px")+"\" class='Table'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='titulo'>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Cónyuge/concubino", "", "", lblTextblock4_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 0, "HLP_FunForm3100.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				// Grid 60 uses the same two-mode pattern with 9 columns. It is the smallest of the
				// three grids and has no relation, percentage or amount columns.
				GridconyugeContainer.SetWrapped(nGXWrapped);
				if ( GridconyugeContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<div id=\""+sPrefix+"GridconyugeContainerDivS\" data-gxgridid=\"60\">") ;
					sStyleString = "";
					GxWebStd.gx_table_start( context, subGridconyuge_Internalname, subGridconyuge_Internalname, "", "WorkWith", 0, "", "", 1, 2, sStyleString, "", "", 0);
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// The title class is chosen by the same three-way rule on this grid's
					// back-color style, including leaving the lines class unchanged when the class
					// is empty.
					if ( (subGridconyuge_Backcolorstyle == 0) )
					{
						subGridconyuge_Titlebackstyle = 0;
						if ( StringUtil.Len( subGridconyuge_Class) > 0 )
						{
							subGridconyuge_Linesclass = subGridconyuge_Class+"Title";
						}
					}
					else
					{
						subGridconyuge_Titlebackstyle = 1;
						if ( subGridconyuge_Backcolorstyle == 1 )
						{
							subGridconyuge_Titlebackcolor = subGridconyuge_Allbackcolor;
							if ( StringUtil.Len( subGridconyuge_Class) > 0 )
							{
								subGridconyuge_Linesclass = subGridconyuge_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGridconyuge_Class) > 0 )
							{
								subGridconyuge_Linesclass = subGridconyuge_Class+"Title";
							}
						}
					}
					// Of the 9 header cells, three are hidden: presentation date, liquidation type
					// and liquidation date. The visible ones match the columns added below in
					// order.
					context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridconyuge_Linesclass+"\"  style=\"display:none;\" >") ;
					context.SendWebValue( "Fecha de Presentación") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(40), 4, 0)+"px class=\""+subGridconyuge_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "CP") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(32), 4, 0)+"px class=\""+subGridconyuge_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "TD") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(90), 4, 0)+"px class=\""+subGridconyuge_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Documento") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(185), 4, 0)+"px class=\""+subGridconyuge_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Apellido y nombre") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(87), 4, 0)+"px class=\""+subGridconyuge_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Mes desde") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(60), 4, 0)+"px class=\""+subGridconyuge_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "CB") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px class=\""+subGridconyuge_Linesclass+"\"  style=\"display:none;\" >") ;
					context.SendWebValue( "Tipo liq.") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(68), 4, 0)+"px class=\""+subGridconyuge_Linesclass+"\"  style=\"display:none;\" >") ;
					context.SendWebValue( "Fecha liq.") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					GridconyugeContainer.AddObjectProperty("GridName", "Gridconyuge");
				}
				else
				{
					// The container is recreated or cleared before its properties are set, as for
					// the other grids.
					if ( isAjaxCallMode( ) )
					{
						GridconyugeContainer = new GXWebGrid( context);
					}
					else
					{
						GridconyugeContainer.Clear();
					}
					GridconyugeContainer.SetWrapped(nGXWrapped);
					GridconyugeContainer.AddObjectProperty("GridName", "Gridconyuge");
					GridconyugeContainer.AddObjectProperty("Header", subGridconyuge_Header);
					GridconyugeContainer.AddObjectProperty("Class", "WorkWith");
					GridconyugeContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
					GridconyugeContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
					GridconyugeContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridconyuge_Backcolorstyle), 1, 0, ".", "")));
					GridconyugeContainer.AddObjectProperty("CmpContext", sPrefix);
					GridconyugeContainer.AddObjectProperty("InMasterPage", "false");
					GridconyugeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridconyugeColumn.AddObjectProperty("Value", context.localUtil.Format(A421D8FecPres, "99/99/99"));
					GridconyugeContainer.AddColumnProperties(GridconyugeColumn);
					GridconyugeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridconyugeColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A422D8DocumPai), 5, 0, ".", "")));
					GridconyugeContainer.AddColumnProperties(GridconyugeColumn);
					GridconyugeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridconyugeColumn.AddObjectProperty("Value", StringUtil.RTrim( A423D8DocumTip));
					GridconyugeContainer.AddColumnProperties(GridconyugeColumn);
					GridconyugeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridconyugeColumn.AddObjectProperty("Value", StringUtil.RTrim( A424D8DocumNro));
					GridconyugeContainer.AddColumnProperties(GridconyugeColumn);
					GridconyugeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridconyugeColumn.AddObjectProperty("Value", StringUtil.RTrim( A429D8ApeNom));
					GridconyugeContainer.AddColumnProperties(GridconyugeColumn);
					GridconyugeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					// Only the month-from column carries an Enabled flag here, from
					// edtavD8fecdesdee_Enabled.
					GridconyugeColumn.AddObjectProperty("Value", StringUtil.RTrim( AV8D8FecDesdeE));
					GridconyugeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavD8fecdesdee_Enabled), 5, 0, ".", "")));
					GridconyugeContainer.AddColumnProperties(GridconyugeColumn);
					GridconyugeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridconyugeColumn.AddObjectProperty("Value", StringUtil.RTrim( A1222D8CaBajaDe));
					GridconyugeContainer.AddColumnProperties(GridconyugeColumn);
					GridconyugeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridconyugeColumn.AddObjectProperty("Value", StringUtil.RTrim( A437D8TlDesc));
					GridconyugeContainer.AddColumnProperties(GridconyugeColumn);
					GridconyugeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridconyugeColumn.AddObjectProperty("Value", context.localUtil.Format(A438D8HlFch, "99/99/99"));
					GridconyugeContainer.AddColumnProperties(GridconyugeColumn);
					GridconyugeContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridconyuge_Selectedindex), 4, 0, ".", "")));
					GridconyugeContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridconyuge_Allowselection), 1, 0, ".", "")));
					GridconyugeContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridconyuge_Selectioncolor), 9, 0, ".", "")));
					GridconyugeContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridconyuge_Allowhovering), 1, 0, ".", "")));
					GridconyugeContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridconyuge_Hoveringcolor), 9, 0, ".", "")));
					GridconyugeContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridconyuge_Allowcollapsing), 1, 0, ".", "")));
					GridconyugeContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridconyuge_Collapsed), 1, 0, ".", "")));
				}
			}
			// Grid 60 is the last stage. Besides closing the grid, this block writes the message
			// row, ends the table and is the only path that calls wb_table1_2_382e with true.
			if ( wbEnd == 60 )
			{
				wbEnd = 0;
				// The row count for grid 60 is stored as its index minus one, like the other two
				// grids.
				nRC_GXsfl_60 = (int)(nGXsfl_60_idx-1);
				if ( GridconyugeContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+sPrefix+"GridconyugeContainerDiv\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridconyuge", GridconyugeContainer);
					if ( ! ( isAjaxCallMode( ) || context.isSpaRequest() ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix + "GridconyugeContainerData", GridconyugeContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest() || context.isSpaRequest() )
					{
						GxWebStd.gx_hidden_field( context, sPrefix + "GridconyugeContainerDataV", GridconyugeContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridconyugeContainerDataV\" value='"+GridconyugeContainer.GridValuesHidden()+"'/>") ;
					}
				}
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				// The final row holds the message list, shown with the ErrorViewer class and the
				// context's current display mode, tied to this component through sPrefix.
				ClassString = "ErrorViewer";
				StyleString = "";
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				// The tbody and table end here, so they stay open through the earlier stages and
				// close only once all three grids are written.
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// wb_table1_2_382e gets true only after every grid has been closed in this order.
				wb_table1_2_382e( true) ;
			}
			else
			{
				// The false call is reached in any call where wbEnd was not 60 at this test. That
				// includes calls that just closed grid 20 or grid 42, since those blocks reset
				// wbEnd to 0.
				wb_table1_2_382e( false) ;
			}
		}
	}
}
