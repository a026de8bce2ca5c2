/*
 * Renders the lower half of an evaluation-result form as HTML. It writes the evaluator's
 * observations, positive aspects and aspects to improve, a feedback-meeting checkbox, two embedded
 * web components, the evaluee's comments, a last-modified timestamp, the Confirmar/Cancelar
 * buttons and the message list. Each start method opens its table, writes the cells and calls its
 * matching "e" method. That method closes the enclosing cell and opens the next one before
 * starting the next table. One call to wb_table9_276_4P2 therefore runs 9 → 11 → 11e → 12 → 12e →
 * 13 → 13e → 9e → 10 → 10e and ends in wb_table7_25_4P2e. With false, the same chain runs and
 * writes nothing.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
	public partial class resulevalcomp_u : GXDataArea, IRequiresSessionState
	{
		#region Web Step
		/// <summary>
		/// Continues the outer layout after the Table5 block has been closed by
		/// wb_table13_337_4P2e: it closes that cell, adds a 16px spacer row, and opens the cell
		/// that will hold the button table.
		/// </summary>
		protected  void wb_table9_276_4P2e( bool wbgen )
		{
			if ( wbgen )
			{
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "<tr>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "<tr class='Table'>") ;
				base.context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:16px")+"\" class='Table'>") ;
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "<tr class='Table'>") ;
				base.context.WriteHtmlText( "<td class='Table'>") ;
				// The button table is written inside the cell just opened, so this call must come
				// after the opening td and before anything that closes it.
				wb_table10_355_4P2( true) ;
			}
			else
			{
				// With wbgen false nothing is written, but the chain is still followed so the
				// final hand-off to wb_table7_25_4P2e happens either way.
				wb_table10_355_4P2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Final step of this chain: closes the button-table cell, writes the message list row,
		/// then closes the tbody and table that enclosed both the Table5 block and the buttons.
		/// </summary>
		protected  void wb_table10_355_4P2e( bool wbgen )
		{
			if ( wbgen )
			{
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "<tr class='Table'>") ;
				base.context.WriteHtmlText( "<td class='Table'>") ;
				ClassString = "ErrorViewer";
				StyleString = "";
				// Renders the context's message list with the "ErrorViewer" class, using the
				// display mode stored on GX_msglist, so messages raised while processing the
				// request appear below the buttons.
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "</tbody>") ;
				base.context.WriteHtmlText( "</table>") ;
				// Hands control back up to the end of table 7, passing the same flag so that
				// method also writes or skips consistently.
				wb_table7_25_4P2e( true) ;
			}
			else
			{
				wb_table7_25_4P2e( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Writes the button bar table, then continues with wb_table10_355_4P2e to close the
		/// surrounding cell.
		/// </summary>
		protected  void wb_table10_355_4P2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// A table with visibility 0 is still emitted, only hidden with display:none, so
				// client script can show it again without a new render.
				if ( tblTblbotones_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTblbotones_Internalname, tblTblbotones_Internalname, "", "Table100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
				base.context.WriteHtmlText( "<tbody>") ;
				base.context.WriteHtmlText( "<tr class='Table'>") ;
				base.context.WriteHtmlText( "<td class='Table'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 358,'',false,'',0)\"";
				ClassString = "SpecialButtons";
				StyleString = "";
				// The Confirmar button sets grid 164 as the event context (the number formatted to
				// 3 characters) and raises the EENTER event. Its visibility follows
				// bttBtnenter_Visible.
				GxWebStd.gx_button_ctrl( context, bttBtnenter_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(164), 3, 0)+",null);", "Confirmar", bttBtnenter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtnenter_Visible, 1, "standard", "'',false,'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_ResulEvalComp_U.htm");
				base.context.WriteHtmlText( "&nbsp; ") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 359,'',false,'',0)\"";
				ClassString = "SpecialButtons";
				StyleString = "";
				// The Cancelar button raises the 'CANCELAR' user event. Its visibility argument is
				// fixed at 1, so unlike Confirmar it cannot be hidden through a field.
				GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(164), 3, 0)+",null);", "Cancelar", bttButton2_Jsonclick, 5, "Cancelar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'CANCELAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ResulEvalComp_U.htm");
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "<td class='Table'>") ;
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "</tbody>") ;
				base.context.WriteHtmlText( "</table>") ;
				// Called only after this table's closing tags, because the end method writes the
				// closing td of the cell that contains the table.
				wb_table10_355_4P2e( true) ;
			}
			else
			{
				wb_table10_355_4P2e( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Starts the Table5 block. The three labelled textareas are written here, then control
		/// descends into the recommendations, comments and follow-up tables, each of which closes
		/// its own cell through its "e" method.
		/// </summary>
		protected  void wb_table9_276_4P2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
				base.context.WriteHtmlText( "<tbody>") ;
				base.context.WriteHtmlText( "<tr class='Table'>") ;
				base.context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:190px")+"\" class='Table'>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblockevrobs_Internalname, "Observaciones del evaluador", "", "", lblTextblockevrobs_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", lblTextblockevrobs_Visible, 1, 0, 0, "HLP_ResulEvalComp_U.htm");
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "<td class='Table'>") ;
				// TempTags carries the onfocus handler. It embeds the current sGXsfl_164_idx so
				// the client reports focus with the grid row context. It is rebuilt before each
				// control because the field is shared scratch state.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 281,'',false,'" + sGXsfl_164_idx + "',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				ClassString = "Attribute";
				StyleString = "";
				// Evaluator observations bound to AV25EvRObs: 75 wide by 6 rows, with "5000"
				// passed as the length limit. Visibility and enabled come from the edtavEvrobs
				// fields.
				GxWebStd.gx_html_textarea( context, edtavEvrobs_Internalname, AV25EvRObs, "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+"  onblur=\""+";gx.evt.onblur(this,281);\"", 0, edtavEvrobs_Visible, edtavEvrobs_Enabled, 1, 75, "chr", 6, "row", StyleString, ClassString, "", "", "5000", 1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"''", 0, "HLP_ResulEvalComp_U.htm");
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "<tr class='Table'>") ;
				base.context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblockevpuntosfuertes_Internalname, "Aspectos positivos", "", "", lblTextblockevpuntosfuertes_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", lblTextblockevpuntosfuertes_Visible, 1, 0, 0, "HLP_ResulEvalComp_U.htm");
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "<td class='Table'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 286,'',false,'" + sGXsfl_164_idx + "',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				ClassString = "Attribute";
				StyleString = "";
				// Same layout as the observations box but 10 rows tall. The aspects-to-improve box
				// below follows the same pattern with AV38EvPuntDebiles.
				GxWebStd.gx_html_textarea( context, edtavEvpuntfuertes_Internalname, AV37EvPuntFuertes, "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+"  onblur=\""+";gx.evt.onblur(this,286);\"", 0, edtavEvpuntfuertes_Visible, edtavEvpuntfuertes_Enabled, 1, 75, "chr", 10, "row", StyleString, ClassString, "", "", "5000", 1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"''", 0, "HLP_ResulEvalComp_U.htm");
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "<tr class='Table'>") ;
				base.context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblockevpuntosdebiles_Internalname, "Aspectos a mejorar", "", "", lblTextblockevpuntosdebiles_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", lblTextblockevpuntosdebiles_Visible, 1, 0, 0, "HLP_ResulEvalComp_U.htm");
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "<td class='Table'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 291,'',false,'" + sGXsfl_164_idx + "',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_html_textarea( context, edtavEvpuntdebiles_Internalname, AV38EvPuntDebiles, "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+"  onblur=\""+";gx.evt.onblur(this,291);\"", 0, edtavEvpuntdebiles_Visible, edtavEvpuntdebiles_Enabled, 1, 75, "chr", 10, "row", StyleString, ClassString, "", "", "5000", 1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"''", 0, "HLP_ResulEvalComp_U.htm");
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "<tr class='Table'>") ;
				base.context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "height:16px")+"\" class='Table'>") ;
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "<td class='Table'>") ;
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "<tr>") ;
				base.context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "<td>") ;
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "<tr>") ;
				base.context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "height:16px")+"\">") ;
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "<td>") ;
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "<tr>") ;
				base.context.WriteHtmlText( "<td colspan=\"2\" >") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 303,'',false,'" + sGXsfl_164_idx + "',0)\"";
				ClassString = "AttributeCheckBox";
				StyleString = "";
				// AV82EvFeedback is written as a one-character string, for example 1 → "1", and
				// "1" is passed as the checked value. The onclick toggles the checkbox, and the
				// onblur checks that the value is an integer.
				GxWebStd.gx_checkbox_ctrl( context, chkavEvfeedback_Internalname, StringUtil.Str( (decimal)(AV82EvFeedback), 1, 0), "", "", chkavEvfeedback.Visible, 1, "1", "¿Realizó la reunión de feedback?", StyleString, ClassString, "", "", TempTags+" onclick=\""+"gx.fn.checkboxClick(303, this, 1, 0,'');"+";gx.evt.onchange(this, event);\" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,303);\"");
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "<td>") ;
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "<tr>") ;
				base.context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "height:16px")+"\">") ;
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "<td>") ;
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "<tr>") ;
				base.context.WriteHtmlText( "<td colspan=\"2\" >") ;
				GxWebStd.gx_label_ctrl( context, lblTextblockevrecomendaciones_Internalname, "Compromiso de desarrollo y necesidades de capacitación", "", "", lblTextblockevrecomendaciones_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", lblTextblockevrecomendaciones_Visible, 1, 0, 0, "HLP_ResulEvalComp_U.htm");
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "<td>") ;
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "<tr>") ;
				base.context.WriteHtmlText( "<td colspan=\"2\" >") ;
				// The recommendations table is nested inside this colspan=2 cell.
				// wb_table11_314_4P2e closes the cell afterwards.
				wb_table11_314_4P2( true) ;
			}
			else
			{
				// No output when wbgen is false, but descending keeps the continuation chain
				// intact down to wb_table7_25_4P2e.
				wb_table11_314_4P2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the recommendations cell, then opens a 16px-high cell in which the
		/// evaluee-comments table (Table11) is placed.
		/// </summary>
		protected  void wb_table11_314_4P2e( bool wbgen )
		{
			if ( wbgen )
			{
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "<td>") ;
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "<tr>") ;
				base.context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "height:16px")+"\">") ;
				// Table11 lands inside the cell opened just above, so its content sits in what is
				// styled as a 16px spacer row.
				wb_table12_321_4P2( true) ;
			}
			else
			{
				wb_table12_321_4P2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// After Table11, writes an empty row and the follow-up heading row, then opens the cell
		/// for the follow-up table.
		/// </summary>
		protected  void wb_table12_321_4P2e( bool wbgen )
		{
			if ( wbgen )
			{
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "<td>") ;
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "<tr>") ;
				base.context.WriteHtmlText( "<td colspan=\"2\" >") ;
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "<td>") ;
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "<tr>") ;
				base.context.WriteHtmlText( "<td colspan=\"2\" >") ;
				GxWebStd.gx_label_ctrl( context, lblTextblockevseguimiento_Internalname, "Seguimiento de compromiso de desarrollo", "", "", lblTextblockevseguimiento_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", lblTextblockevseguimiento_Visible, 1, 0, 0, "HLP_ResulEvalComp_U.htm");
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "<td>") ;
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "<tr>") ;
				base.context.WriteHtmlText( "<td colspan=\"2\" >") ;
				// The follow-up table goes inside the colspan=2 cell opened on the previous line.
				wb_table13_337_4P2( true) ;
			}
			else
			{
				wb_table13_337_4P2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Writes the last-modified row and closes Table5, which was opened in wb_table9_276_4P2.
		/// It then hands off to wb_table9_276_4P2e to continue the outer layout.
		/// </summary>
		protected  void wb_table13_337_4P2e( bool wbgen )
		{
			if ( wbgen )
			{
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "<td>") ;
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "<tr>") ;
				base.context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "height:16px")+"\">") ;
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "<td>") ;
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "<tr>") ;
				base.context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblockevultfecmodevaluado_Internalname, "Última modificación evaluado", "", "", lblTextblockevultfecmodevaluado_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", lblTextblockevultfecmodevaluado_Visible, 1, 0, 0, "HLP_ResulEvalComp_U.htm");
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 349,'',false,'" + sGXsfl_164_idx + "',0)\"";
				context.WriteHtmlText( "<div id=\""+edtavEvultfecmodevaluado_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
				// AV68EvUltFecModEvaluado is rendered as a 10-character date plus an 8-character
				// time in the "99/99/9999 99:99:99" mask, 19 characters in total, which matches
				// the 19 passed as the field size. On change or blur it is validated as a DMY
				// date.
				GxWebStd.gx_single_line_edit( context, edtavEvultfecmodevaluado_Internalname, context.localUtil.TToC( AV68EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV68EvUltFecModEvaluado, "99/99/9999 99:99:99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 10,'DMY',8,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+"  onblur=\""+"gx.date.valid_date(this, 10,'DMY',8,24,'spa',false,0);"+";gx.evt.onblur(this,349);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEvultfecmodevaluado_Jsonclick, 0, "Attribute", "", "", "", "", edtavEvultfecmodevaluado_Visible, edtavEvultfecmodevaluado_Enabled, 0, "text", "", 19, "chr", 1, "row", 19, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalComp_U.htm");
				// The date-picker icon is shown only when the field is both visible and enabled.
				// For example, Visible=1 with Enabled=0 gives !(true&&false) → 0, so the icon is
				// hidden.
				GxWebStd.gx_bitmap( context, edtavEvultfecmodevaluado_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", !(edtavEvultfecmodevaluado_Visible!=0&&edtavEvultfecmodevaluado_Enabled!=0)?0:1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_ResulEvalComp_U.htm");
				context.WriteHtmlTextNl( "</div>") ;
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				// These tags close Table5, so the end method for table 9 must not close it again;
				// it only closes the outer cell.
				base.context.WriteHtmlText( "</tbody>") ;
				base.context.WriteHtmlText( "</table>") ;
				wb_table9_276_4P2e( true) ;
			}
			else
			{
				wb_table9_276_4P2e( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Writes the follow-up table, which hosts the Evsegreu web component in wrapper W0340,
		/// then continues with wb_table13_337_4P2e.
		/// </summary>
		protected  void wb_table13_337_4P2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTableseguimiento_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTableseguimiento_Internalname, tblTableseguimiento_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
				base.context.WriteHtmlText( "<tbody>") ;
				base.context.WriteHtmlText( "<tr>") ;
				base.context.WriteHtmlText( "<td>") ;
				// In full-Ajax mode the hidden field and wrapper div are skipped completely, so
				// the component is not embedded in this output.
				if ( ! isFullAjaxMode( ) )
				{
					// Hidden field W0340 carries the current component name so that later requests
					// can tell which component occupies this slot.
					GxWebStd.gx_hidden_field( context, "W0340"+"", StringUtil.RTrim( WebComp_Evsegreu_Component));
					base.context.WriteHtmlText( "<div") ;
					GxWebStd.ClassAttribute( context, "gxwebcomponent");
					base.context.WriteHtmlText( " id=\"gxHTMLWrpW0340"+""+"\"") ;
					base.context.WriteHtmlText( ">") ;
					// The component is drawn only while bGXsfl_164_Refreshing is set. Otherwise
					// only an empty wrapper div is written.
					if ( bGXsfl_164_Refreshing )
					{
						// Case-insensitive comparison against the previous component name. When it
						// differs, the drawing is wrapped in an Ajax start/end component pair so
						// the client replaces the wrapper's content.
						if ( StringUtil.StrCmp(StringUtil.Lower( OldEvsegreu), StringUtil.Lower( WebComp_Evsegreu_Component)) != 0 )
						{
							context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0340"+"");
						}
						// componentdraw writes the embedded component's markup directly into the
						// current response, between the wrapper div's tags.
						WebComp_Evsegreu.componentdraw();
						if ( StringUtil.StrCmp(StringUtil.Lower( OldEvsegreu), StringUtil.Lower( WebComp_Evsegreu_Component)) != 0 )
						{
							context.httpAjaxContext.ajax_rspEndCmp();
						}
					}
					base.context.WriteHtmlText( "</div>") ;
				}
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "</tbody>") ;
				base.context.WriteHtmlText( "</table>") ;
				// Continues with the last-modified row only after this table is fully closed.
				wb_table13_337_4P2e( true) ;
			}
			else
			{
				wb_table13_337_4P2e( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Writes Table11, which holds the evaluee's comments, then continues with
		/// wb_table12_321_4P2e.
		/// </summary>
		protected  void wb_table12_321_4P2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTable11_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTable11_Internalname, tblTable11_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				base.context.WriteHtmlText( "<tbody>") ;
				base.context.WriteHtmlText( "<tr>") ;
				base.context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:190px")+"\">") ;
				// The label's visibility argument is fixed at 1, so whether this row shows depends
				// only on tblTable11_Visible.
				GxWebStd.gx_label_ctrl( context, lblTextblockevoobs_Internalname, "Comentarios del evaluado", "", "", lblTextblockevoobs_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_ResulEvalComp_U.htm");
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 326,'',false,'" + sGXsfl_164_idx + "',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				ClassString = "Attribute";
				StyleString = "";
				// Evaluee comments bound to AV21EvOObs. The visibility argument is fixed at 1
				// while editing follows edtavEvoobs_Enabled, so the box can be made read-only but
				// not hidden on its own.
				GxWebStd.gx_html_textarea( context, edtavEvoobs_Internalname, AV21EvOObs, "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+"  onblur=\""+";gx.evt.onblur(this,326);\"", 0, 1, edtavEvoobs_Enabled, 1, 75, "chr", 6, "row", StyleString, ClassString, "", "", "5000", 1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"''", 0, "HLP_ResulEvalComp_U.htm");
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "</tbody>") ;
				base.context.WriteHtmlText( "</table>") ;
				wb_table12_321_4P2e( true) ;
			}
			else
			{
				wb_table12_321_4P2e( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Writes the recommendations table, which hosts the Compnecev web component in wrapper
		/// W0317, using the same hidden-field, comparison and conditional-draw pattern as the
		/// follow-up table.
		/// </summary>
		protected  void wb_table11_314_4P2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// When tblTablerecomendaciones_Visible is 0, the table and its embedded component
				// are hidden with CSS rather than left out of the page.
				if ( tblTablerecomendaciones_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablerecomendaciones_Internalname, tblTablerecomendaciones_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
				base.context.WriteHtmlText( "<tbody>") ;
				base.context.WriteHtmlText( "<tr>") ;
				base.context.WriteHtmlText( "<td>") ;
				if ( ! isFullAjaxMode( ) )
				{
					// Hidden field W0317 records which component name is loaded in this slot.
					GxWebStd.gx_hidden_field( context, "W0317"+"", StringUtil.RTrim( WebComp_Compnecev_Component));
					base.context.WriteHtmlText( "<div") ;
					GxWebStd.ClassAttribute( context, "gxwebcomponent");
					base.context.WriteHtmlText( " id=\"gxHTMLWrpW0317"+""+"\"") ;
					base.context.WriteHtmlText( ">") ;
					if ( bGXsfl_164_Refreshing )
					{
						// If OldCompnecev differs from the current component name (ignoring case),
						// the draw is sent as a component replacement. If they match, the markup
						// is written without the wrapper commands.
						if ( StringUtil.StrCmp(StringUtil.Lower( OldCompnecev), StringUtil.Lower( WebComp_Compnecev_Component)) != 0 )
						{
							context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0317"+"");
						}
						WebComp_Compnecev.componentdraw();
						if ( StringUtil.StrCmp(StringUtil.Lower( OldCompnecev), StringUtil.Lower( WebComp_Compnecev_Component)) != 0 )
						{
							context.httpAjaxContext.ajax_rspEndCmp();
						}
					}
					base.context.WriteHtmlText( "</div>") ;
				}
				base.context.WriteHtmlText( "</td>") ;
				base.context.WriteHtmlText( "</tr>") ;
				base.context.WriteHtmlText( "</tbody>") ;
				base.context.WriteHtmlText( "</table>") ;
				// Only after this table closes does the end method close its cell and move on to
				// Table11.
				wb_table11_314_4P2e( true) ;
			}
			else
			{
				wb_table11_314_4P2e( false) ;
			}
			return  ;
		}

		#endregion
	}
}
