/*
 * Renders two table sections of the evresultobjwc web component into the response through context.
 * wb_table4_79_8O2 writes a toolbar row of clickable images that raise server events, then builds
 * the Gridevresult grid in one of two ways: when the container is wrapped it writes the header row
 * as literal HTML, and otherwise it fills a GXWebGrid container with column values and properties
 * that are sent to the client. The grid's closing markup is written only when wbEnd equals 90.
 * wb_table3_5_8O2 opens the filter table and its group box, then hands off to wb_table6_9_8O2.
 * Both methods overwrite shared scratch fields such as sStyleString, TempTags, ClassString,
 * StyleString and sImgUrl before each control.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Db.Handling;
using GeneXus.Http.GxFilter;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class evresultobjwc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Opening and closing are independent. wbgen decides whether the toolbar and grid header
		/// are written, and wbEnd alone decides whether the grid and table are closed. A call with
		/// wbgen false can therefore still emit the closing markup.
		/// </summary>
		protected void wb_table4_79_8O2( bool wbgen )
		{
			if ( wbgen )
			{
				// Cleared so that a style left from an earlier control is not applied to the table
				// start.
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class=''>") ;
				context.WriteHtmlText( "<td data-align=\"right\"  style=\"" + CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;height:25px") + "\" class=''>") ;
				// Each toolbar image gets its own onfocus value, 82 through 87, together with the
				// component prefix sPrefix.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 82,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				// The theme-specific image URL is also passed to GetImageSrcSet at the end of the
				// gx_bitmap call.
				sImgUrl = context.GetImagePath( "d3d5b27d-a597-464b-abd2-92806c0ea8c9", "", context.GetTheme( ));
				// The click argument is a JavaScript string made of the prefix, false and a
				// prefixed event name. With sPrefix "W0010" it reads
				// 'W0010',false,'W0010E\'PUBLICAREVALUACIONESFILTRO\'.'. Visibility is the
				// constant 1, so this image is always shown. Its tooltip says it publishes the
				// evaluations that match the filters.
				GxWebStd.gx_bitmap( context, imgImgcopyadv_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Publica las evaluaciones que cumplan con los filtros", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgcopyadv_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'PUBLICAREVALUACIONESFILTRO\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_EvResultObjWC.htm");
				context.WriteHtmlText( "&nbsp;&nbsp;") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 83,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				sImgUrl = context.GetImagePath( "a34f7a30-af00-4771-b352-461828728543", "", context.GetTheme( ));
				// This is the unpublish counterpart of the previous image and is also always
				// visible.
				GxWebStd.gx_bitmap( context, imgImgunchecked_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Despublica las evaluaciones que cumplan con los filtros", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgunchecked_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'NOPUBLICAREVALUACIONESFILTRO\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_EvResultObjWC.htm");
				context.WriteHtmlText( "&nbsp;&nbsp;") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 84,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				sImgUrl = context.GetImagePath( "8d7b1bbb-8772-4502-b4f4-5b3c003996c5", "", context.GetTheme( ));
				// Prints the evaluation forms that match the filters. Its visibility is also fixed
				// at 1.
				GxWebStd.gx_bitmap( context, imgImgimprimir_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Imprimir formularios de evaluación que cumplan los filtros", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgimprimir_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'IMPRIMIR\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_EvResultObjWC.htm");
				context.WriteHtmlText( "&nbsp; ") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 85,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				sImgUrl = context.GetImagePath( "2f07a42f-bf6b-4a75-a850-c47bf42f0596", "", context.GetTheme( ));
				// Unlike the three images before it, visibility comes from imgImgcopiar_Visible,
				// so the image can be hidden. It copies evaluees from another evaluation.
				GxWebStd.gx_bitmap( context, imgImgcopiar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgcopiar_Visible, 1, "", "Copiar evaluados desde otra evaluación", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgcopiar_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'COPIAEVAL\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_EvResultObjWC.htm");
				context.WriteHtmlText( "&nbsp;&nbsp;") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 86,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				sImgUrl = context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( ));
				// Shown or hidden according to imgImgagregar_Visible.
				GxWebStd.gx_bitmap( context, imgImgagregar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgagregar_Visible, 1, "", "Agregar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgagregar_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'AGREGAR\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_EvResultObjWC.htm");
				context.WriteHtmlText( "&nbsp; ") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 87,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				sImgUrl = context.GetImagePath( "b5ccbcdf-9a49-4176-b818-720bf3ecb6fe", "", context.GetTheme( ));
				// Imports from Excel. Shown or hidden according to imgImgimportar_Visible.
				GxWebStd.gx_bitmap( context, imgImgimportar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgimportar_Visible, 1, "", "Importar desde excel", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgimportar_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'IMPORTAR\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_EvResultObjWC.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				// nGXWrapped selects the rendering mode. A value of 1 writes the grid header as
				// HTML on the server. Any other value serializes the container for the client.
				GridevresultContainer.SetWrapped(nGXWrapped);
				if ( GridevresultContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<div id=\""+sPrefix+"GridevresultContainerDivS\" data-gxgridid=\"90\">") ;
					sStyleString = "";
					GxWebStd.gx_table_start( context, subGridevresult_Internalname, subGridevresult_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// Picks the title class. Backcolorstyle 0 gives Titlebackstyle 0 with
					// Class+"Title". A value of 1 copies Allbackcolor and uses
					// Class+"UniformTitle", so Class "Grid" gives "GridUniformTitle". Any other
					// value gives Titlebackstyle 1 with Class+"Title". If Class is empty,
					// Linesclass keeps its previous value.
					if ( subGridevresult_Backcolorstyle == 0 )
					{
						subGridevresult_Titlebackstyle = 0;
						if ( StringUtil.Len( subGridevresult_Class) > 0 )
						{
							subGridevresult_Linesclass = subGridevresult_Class+"Title";
						}
					}
					else
					{
						subGridevresult_Titlebackstyle = 1;
						if ( subGridevresult_Backcolorstyle == 1 )
						{
							subGridevresult_Titlebackcolor = subGridevresult_Allbackcolor;
							if ( StringUtil.Len( subGridevresult_Class) > 0 )
							{
								subGridevresult_Linesclass = subGridevresult_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGridevresult_Class) > 0 )
							{
								subGridevresult_Linesclass = subGridevresult_Class+"Title";
							}
						}
					}
					// LTrimStr(200, 4, 0) yields "200", which produces width=200px. The first five
					// columns have fixed widths, and the later ones use nowrap instead.
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px class=\""+subGridevresult_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Evaluado") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(64), 4, 0)+"px class=\""+subGridevresult_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Nº") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(110), 4, 0)+"px class=\""+subGridevresult_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Cargo") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px class=\""+subGridevresult_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Evaluador") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(64), 4, 0)+"px class=\""+subGridevresult_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Nº") ;
					context.WriteHtmlTextNl( "</th>") ;
					// The CoEvaluador name and number headers are always written but hidden with
					// display:none.
					context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\"  style=\"display:none;\" >") ;
					context.SendWebValue( "CoEvaluador") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\"  style=\"display:none;\" >") ;
					context.SendWebValue( "Nº") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Cargo") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Calificación") ;
					context.WriteHtmlTextNl( "</th>") ;
					// The "Pub." header and the four untitled headers after it line up with the
					// Publicado column and the btnCargaObjetivos, btnPublicar, btnVer and
					// btnImprimir columns in the unwrapped branch.
					context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "Pub.") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					// Hidden when edtavBtneliminar_Visible is 0. The same field sets the Visible
					// property of the btnEliminar column in the unwrapped branch.
					context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\"  style=\""+(edtavBtneliminar_Visible==0 ? "display:none;" : "")+"\" >") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					// The two trailing hidden headers correspond to the EvOCarId and EvOFunActE
					// columns added last in the unwrapped branch.
					context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\"  style=\"display:none;\" >") ;
					context.SendWebValue( "Cargo") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\"  style=\"display:none;\" >") ;
					context.SendWebValue( "Ev OFun Act Egr") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					GridevresultContainer.AddObjectProperty("GridName", "Gridevresult");
				}
				else
				{
					// An Ajax call builds a fresh container, while other requests clear and reuse
					// the existing one. Either way the wrapped flag and grid properties are
					// applied again just after this.
					if ( isAjaxCallMode( ) )
					{
						GridevresultContainer = new GXWebGrid( context);
					}
					else
					{
						GridevresultContainer.Clear();
					}
					GridevresultContainer.SetWrapped(nGXWrapped);
					GridevresultContainer.AddObjectProperty("GridName", "Gridevresult");
					GridevresultContainer.AddObjectProperty("Header", subGridevresult_Header);
					GridevresultContainer.AddObjectProperty("Class", "Grid");
					// Numbers are formatted with NToC and then left-trimmed. For example, 1 at
					// length 4 becomes "   1" and then "1".
					GridevresultContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
					GridevresultContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
					GridevresultContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Backcolorstyle), 1, 0, ".", "")));
					GridevresultContainer.AddObjectProperty("CmpContext", sPrefix);
					GridevresultContainer.AddObjectProperty("InMasterPage", "false");
					// Each column gets a new GXWebColumn whose Value comes from the current
					// record. The columns are added in the same order as the headers in the
					// wrapped branch.
					GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridevresultColumn.AddObjectProperty("Value", StringUtil.RTrim( A1275EvOFunApeN));
					GridevresultContainer.AddColumnProperties(GridevresultColumn);
					GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					// Identifiers are formatted to 9 digits. EvOCarId, near the end, uses 4.
					GridevresultColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1273EvOFunId), 9, 0, ".", "")));
					GridevresultContainer.AddColumnProperties(GridevresultColumn);
					GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridevresultColumn.AddObjectProperty("Value", StringUtil.RTrim( A1278EvOCarDesc));
					GridevresultContainer.AddColumnProperties(GridevresultColumn);
					GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridevresultColumn.AddObjectProperty("Value", StringUtil.RTrim( A1276EvRFunApeN));
					GridevresultContainer.AddColumnProperties(GridevresultColumn);
					GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridevresultColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1274EvRFunId), 9, 0, ".", "")));
					GridevresultContainer.AddColumnProperties(GridevresultColumn);
					GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridevresultColumn.AddObjectProperty("Value", StringUtil.RTrim( A1457EVCFunApeN));
					GridevresultContainer.AddColumnProperties(GridevresultColumn);
					GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridevresultColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1452EVCFunId), 9, 0, ".", "")));
					GridevresultContainer.AddColumnProperties(GridevresultColumn);
					GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					// The evaluator position and score columns also carry Enabled flags, taken
					// from edtavEvrcardesc_Enabled and edtavPuntaje_Enabled.
					GridevresultColumn.AddObjectProperty("Value", StringUtil.RTrim( AV41EvrCarDesc));
					GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEvrcardesc_Enabled), 5, 0, ".", "")));
					GridevresultContainer.AddColumnProperties(GridevresultColumn);
					GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridevresultColumn.AddObjectProperty("Value", StringUtil.RTrim( AV73Puntaje));
					GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPuntaje_Enabled), 5, 0, ".", "")));
					GridevresultContainer.AddColumnProperties(GridevresultColumn);
					GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					// The image-valued columns pass their values through context.convertURL. Some
					// of them also carry Jsonclick, Link, Linktarget or Visible.
					GridevresultColumn.AddObjectProperty("Value", context.convertURL( AV99Publicado));
					GridevresultContainer.AddColumnProperties(GridevresultColumn);
					GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridevresultColumn.AddObjectProperty("Value", context.convertURL( AV27btnCargaObjetivos));
					GridevresultContainer.AddColumnProperties(GridevresultColumn);
					GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridevresultColumn.AddObjectProperty("Value", context.convertURL( AV97btnPublicar));
					GridevresultColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavBtnpublicar_Jsonclick));
					GridevresultContainer.AddColumnProperties(GridevresultColumn);
					GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridevresultColumn.AddObjectProperty("Value", context.convertURL( AV30btnVer));
					GridevresultColumn.AddObjectProperty("Linktarget", StringUtil.RTrim( edtavBtnver_Linktarget));
					GridevresultContainer.AddColumnProperties(GridevresultColumn);
					GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridevresultColumn.AddObjectProperty("Value", context.convertURL( AV29btnImprimir));
					GridevresultColumn.AddObjectProperty("Link", StringUtil.RTrim( edtavBtnimprimir_Link));
					GridevresultColumn.AddObjectProperty("Linktarget", StringUtil.RTrim( edtavBtnimprimir_Linktarget));
					GridevresultContainer.AddColumnProperties(GridevresultColumn);
					GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridevresultColumn.AddObjectProperty("Value", context.convertURL( AV28btnEliminar));
					GridevresultColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtneliminar_Visible), 5, 0, ".", "")));
					GridevresultContainer.AddColumnProperties(GridevresultColumn);
					GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridevresultColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1277EvOCarId), 4, 0, ".", "")));
					GridevresultContainer.AddColumnProperties(GridevresultColumn);
					GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridevresultColumn.AddObjectProperty("Value", StringUtil.RTrim( A1383EvOFunActE));
					GridevresultContainer.AddColumnProperties(GridevresultColumn);
					// Selection, hover and collapse settings go on the container. Flags are
					// formatted as 1 digit and colors as up to 9 digits.
					GridevresultContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Selectedindex), 4, 0, ".", "")));
					GridevresultContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Allowselection), 1, 0, ".", "")));
					GridevresultContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Selectioncolor), 9, 0, ".", "")));
					GridevresultContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Allowhovering), 1, 0, ".", "")));
					GridevresultContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Hoveringcolor), 9, 0, ".", "")));
					GridevresultContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Allowcollapsing), 1, 0, ".", "")));
					GridevresultContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Collapsed), 1, 0, ".", "")));
				}
			}
			// 90 is the same value used as the grid id in data-gxgridid and as the suffix of
			// nRC_GXsfl_90 and nGXsfl_90_idx. Resetting wbEnd to 0 keeps the closing block from
			// running again.
			if ( wbEnd == 90 )
			{
				wbEnd = 0;
				// The row count is the row index minus one, so an nGXsfl_90_idx of 11 gives
				// nRC_GXsfl_90 = 10.
				nRC_GXsfl_90 = (int)(nGXsfl_90_idx-1);
				// In wrapped mode this closes the grid table and the GridevresultContainerDivS div
				// opened with the header.
				if ( GridevresultContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					// The paging state, EOF and first record on the page, is added to the
					// container before it is serialized.
					GridevresultContainer.AddObjectProperty("GRIDEVRESULT_nEOF", GRIDEVRESULT_nEOF);
					GridevresultContainer.AddObjectProperty("GRIDEVRESULT_nFirstRecordOnPage", GRIDEVRESULT_nFirstRecordOnPage);
					sStyleString = "";
					// Writes an empty placeholder div that the client fills with the grid.
					context.WriteHtmlText( "<div id=\""+sPrefix+"GridevresultContainerDiv\""+" "+sStyleString+">"+"</div>") ;
					// Registers the container in the Ajax response under sPrefix+"_Gridevresult".
					context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridevresult", (Object)(GridevresultContainer));
					// The full JavaScript source of the grid is emitted only for ordinary page
					// requests, not for Ajax or SPA requests.
					if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"GridevresultContainerData", GridevresultContainer.ToJavascriptSource());
					}
					// The grid values go out as a hidden field either way. Ajax and SPA requests
					// use gx_hidden_field, while full pages write a raw input whose value is
					// wrapped in single quotes.
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"GridevresultContainerDataV", GridevresultContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+sPrefix+"GridevresultContainerDataV"+"\" value='"+GridevresultContainer.GridValuesHidden()+"'"+"/>") ;
					}
				}
				// Closes the cell, row, tbody and table of tblTable3 that were opened in the wbgen
				// branch.
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// The companion method receives true only when the closing markup above was
				// written, and false otherwise.
				wb_table4_79_8O2e( true) ;
			}
			else
			{
				wb_table4_79_8O2e( false) ;
			}
		}

		/// <summary>
		/// Opens the filter table, its first row and cell, and the "Filtro" group box, then calls
		/// wb_table6_9_8O2 with true. No closing tags are written here. When wbgen is false, it
		/// only forwards false to wb_table6_9_8O2.
		/// </summary>
		protected void wb_table3_5_8O2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTblfiltro_Internalname, tblTblfiltro_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				// The group box is titled "Filtro" and uses the GroupDefault class.
				GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Filtro", 1, 0, "px", 0, "px", "GroupDefault", "", "HLP_EvResultObjWC.htm");
				wb_table6_9_8O2( true) ;
			}
			else
			{
				wb_table6_9_8O2( false) ;
			}
		}
	}
}
