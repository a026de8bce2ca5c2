/*
 * Builds and serves the page that edits one language requirement: the language, whether it is
 * required or wished for, the reading, speaking and writing levels, an exam and remarks. The
 * requirement is keyed by CarId, CoCaFecVig, DCArId, DCDepId and its own number. A page start runs
 * standaloneStartup, which sets up the server side, sets which controls are enabled and passes the
 * posted event to Process. Rendering opens the form with an encrypted self link, draws the
 * controls, and closes with hidden fields and an integrity hash that the next post must match. The
 * four dynamic combo boxes share two lists, gxdynajaxctrlcodr and gxdynajaxctrldescr, which a
 * loader clears and refills from a cursor just before GXAfill41168 or dyncall reads them. Saving
 * ends in EndLevel41168, which commits or rolls back all data stores depending on AnyError.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	/// <summary>
	/// The pieces of the required-language page that its other files call and that no part holds:
	/// the form (DrawControls, its opening and closing with the hidden fields that the next post
	/// reads), the start and the event dispatch, the end of a record's transaction, the combo boxes'
	/// lists, the controls' names and defaults, and the answers to the client's calls.
	/// </summary>
	public partial class dcreqidiomas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes the page body as nested tables. TABLE3 holds TABLE5, which has a label and its
		/// input on each row, then TABLE4 with the two buttons, then the message list. A second
		/// paragraph holds the OCULTAS table with the record's key fields. Each control is drawn
		/// from the current A attribute and its Enabled flag, so values and flags must be set
		/// before this runs.
		/// </summary>
		protected void DrawControls( )
		{
			this.context.WriteHtmlText( "<p>") ;
			sStyleString = "";
			// sStyleString is reset before each table so that a style set for one table does not
			// carry into the next.
			GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
			this.context.WriteHtmlText( "<tbody>") ;
			this.context.WriteHtmlText( "<tr class='Table'>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
			this.context.WriteHtmlText( "<tbody>") ;
			this.context.WriteHtmlText( "<tr class='Table'>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Requerido/Deseado", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_DCReqIdiomas.htm");
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			// The char value is right-trimmed so that trailing blanks of the fixed-length field
			// don't stop it from matching a combo item.
			GxWebStd.gx_combobox_ctrl1( context, cmbDCEdIdiRD, cmbDCEdIdiRD_Internalname, StringUtil.RTrim( A1354DCEdIdiRD), 1, cmbDCEdIdiRD_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbDCEdIdiRD.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, (short)(1), "HLP_DCReqIdiomas.htm");
			// The selected value is set after drawing, and the item list is then sent as the
			// Values property, so the client's copy of the combo shows the same list and choice as
			// the HTML.
			cmbDCEdIdiRD.CurrentValue = StringUtil.RTrim( A1354DCEdIdiRD);
			AssignProp("", false, cmbDCEdIdiRD_Internalname, "Values", cmbDCEdIdiRD.ToJavascriptSource(), true);
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "</tr>") ;
			this.context.WriteHtmlText( "<tr class='Table'>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Idioma", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_DCReqIdiomas.htm");
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			// The numeric language code is written by NToC with two digits and no decimals, and
			// the "Z9" picture gives the shown text. For 7 the picture yields " 7", which LTrim
			// turns into "7". A value of 0 still shows as "0", since only the first digit is
			// suppressed. The inputmode and pattern attributes ask the browser for digits.
			GxWebStd.gx_single_line_edit( context, edtDCEduIdiID_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1342DCEduIdiID), 2, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A1342DCEduIdiID), "Z9")), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDCEduIdiID_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDCEduIdiID_Enabled, 0, "text", "1", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DCReqIdiomas.htm");
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			// The language description is disabled by default (see initialize_properties), since
			// it follows from the code beside it and is read back by cursor, as in
			// OnDeleteControls41168.
			GxWebStd.gx_single_line_edit( context, edtDCEduIdiDe_Internalname, StringUtil.RTrim( A1343DCEduIdiDe), StringUtil.RTrim( context.localUtil.Format( A1343DCEduIdiDe, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDCEduIdiDe_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDCEduIdiDe_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DCReqIdiomas.htm");
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "</tr>") ;
			this.context.WriteHtmlText( "<tr class='Table'>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Lee", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_DCReqIdiomas.htm");
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			// The level code is turned into text by Str with width 2 and then trimmed.
			// GXDLALEVELS41168 gives each item the same text through LTrimStr, so code 3 is "3" on
			// both sides and the stored level is the one selected.
			GxWebStd.gx_combobox_ctrl1( context, dynDCEdIdiLee, dynDCEdIdiLee_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1344DCEdIdiLee), 2, 0)), 1, dynDCEdIdiLee_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, dynDCEdIdiLee.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, (short)(1), "HLP_DCReqIdiomas.htm");
			dynDCEdIdiLee.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1344DCEdIdiLee), 2, 0));
			AssignProp("", false, dynDCEdIdiLee_Internalname, "Values", dynDCEdIdiLee.ToJavascriptSource(), true);
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "</tr>") ;
			this.context.WriteHtmlText( "<tr class='Table'>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Habla", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_DCReqIdiomas.htm");
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_combobox_ctrl1( context, dynDCEdIdiHab, dynDCEdIdiHab_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1346DCEdIdiHab), 2, 0)), 1, dynDCEdIdiHab_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, dynDCEdIdiHab.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, (short)(1), "HLP_DCReqIdiomas.htm");
			dynDCEdIdiHab.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1346DCEdIdiHab), 2, 0));
			AssignProp("", false, dynDCEdIdiHab_Internalname, "Values", dynDCEdIdiHab.ToJavascriptSource(), true);
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "</tr>") ;
			this.context.WriteHtmlText( "<tr class='Table'>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Escribe", "", "", lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_DCReqIdiomas.htm");
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_combobox_ctrl1( context, dynDCEdIdiEsc, dynDCEdIdiEsc_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1348DCEdIdiEsc), 2, 0)), 1, dynDCEdIdiEsc_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, dynDCEdIdiEsc.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, (short)(1), "HLP_DCReqIdiomas.htm");
			dynDCEdIdiEsc.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1348DCEdIdiEsc), 2, 0));
			AssignProp("", false, dynDCEdIdiEsc_Internalname, "Values", dynDCEdIdiEsc.ToJavascriptSource(), true);
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "</tr>") ;
			this.context.WriteHtmlText( "<tr class='Table'>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Exámen", "", "", lblTextblock11_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_DCReqIdiomas.htm");
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			// The exam code uses the same two-digit layout as the language code. Its description
			// beside it is disabled by default and is filled by lookup.
			GxWebStd.gx_single_line_edit( context, edtDCEdIdiExa_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1352DCEdIdiExa), 2, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A1352DCEdIdiExa), "Z9")), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDCEdIdiExa_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDCEdIdiExa_Enabled, 0, "text", "1", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DCReqIdiomas.htm");
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_single_line_edit( context, edtDCEdIdiExD_Internalname, StringUtil.RTrim( A1353DCEdIdiExD), StringUtil.RTrim( context.localUtil.Format( A1353DCEdIdiExD, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDCEdIdiExD_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDCEdIdiExD_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DCReqIdiomas.htm");
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "</tr>") ;
			this.context.WriteHtmlText( "<tr class='Table'>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "Observaciones", "", "", lblTextblock13_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_DCReqIdiomas.htm");
			this.context.WriteHtmlText( "</td>") ;
			// The remarks cell spans both input columns, so the text area can be wider than the
			// inputs on the other rows.
			this.context.WriteHtmlText( "<td colspan=\"2\"  class='Table'>") ;
			ClassString = "Attribute";
			StyleString = "";
			// A text area of 80 columns by 3 rows, enabled through edtDCEdIdiObs_Enabled. The
			// stored text is right-trimmed so its padding is not shown.
			GxWebStd.gx_html_textarea( context, edtDCEdIdiObs_Internalname, StringUtil.RTrim( A1351DCEdIdiObs), "", "", 0, 1, edtDCEdIdiObs_Enabled, 0, 80, "chr", 3, "row", StyleString, ClassString, "", "", "200", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"''", 0, "HLP_DCReqIdiomas.htm");
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "</tr>") ;
			this.context.WriteHtmlText( "</tbody>") ;
			this.context.WriteHtmlText( "</table>") ;
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "</tr>") ;
			this.context.WriteHtmlText( "<tr class='Table'>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			sStyleString = "";
			GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
			this.context.WriteHtmlText( "<tbody>") ;
			this.context.WriteHtmlText( "<tr class='Table'>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			ClassString = "SpecialButtons";
			StyleString = "";
			// Confirmar posts the 'EENTER.' event and can be hidden or disabled through its two
			// flags.
			GxWebStd.gx_button_ctrl( context, bttBtn_enter3_Internalname, "", "Confirmar", bttBtn_enter3_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter3_Visible, bttBtn_enter3_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_DCReqIdiomas.htm");
			this.context.WriteHtmlText( "&nbsp;") ;
			// Cancelar posts 'ECANCEL.'. Its enabled argument is the constant 1, so only its
			// visibility can be changed.
			GxWebStd.gx_button_ctrl( context, bttBtn_cancel3_Internalname, "", "Cancelar", bttBtn_cancel3_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel3_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", "", "", context.GetButtonType( ), "HLP_DCReqIdiomas.htm");
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "</tr>") ;
			this.context.WriteHtmlText( "</tbody>") ;
			this.context.WriteHtmlText( "</table>") ;
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "</tr>") ;
			this.context.WriteHtmlText( "<tr class='Table'>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			ClassString = "ErrorViewer";
			StyleString = "";
			// The list renders the messages held in context.GX_msglist, where errors raised during
			// a post appear, in the display mode set by initialize_properties.
			GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "</tr>") ;
			this.context.WriteHtmlText( "</tbody>") ;
			this.context.WriteHtmlText( "</table>") ;
			this.context.WriteHtmlText( "</p>") ;
			this.context.WriteHtmlText( "<p>") ;
			sStyleString = "";
			// When tblOcultas_Visible is 0, the key table is still written to the HTML but with
			// display:none, so its inputs remain part of the form while the user can't see them.
			sStyleString += ((tblOcultas_Visible==0) ? "display:none;" : "");
			GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
			this.context.WriteHtmlText( "<tbody>") ;
			this.context.WriteHtmlText( "<tr class='Table'>") ;
			this.context.WriteHtmlText( "<td class='Table'>") ;
			// The key fields of the record. CarId has four digits and the picture "ZZZ9", so 42
			// shows as "42".
			GxWebStd.gx_single_line_edit( context, edtCarId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A95CarId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A95CarId), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCarId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCarId_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DCReqIdiomas.htm");
			// The date key uses the "99/99/99" picture for both its value and its shown text, so
			// it goes out in that same two-digit form.
			GxWebStd.gx_single_line_edit( context, edtCoCaFecVig_Internalname, context.localUtil.Format(A1261CoCaFecVig, "99/99/99"), context.localUtil.Format( A1261CoCaFecVig, "99/99/99"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCoCaFecVig_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCoCaFecVig_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DCReqIdiomas.htm");
			// The requirement's own number. initialize_properties leaves it disabled, since on
			// insert GX1ASADCREQIDIID41168 sets it rather than the user.
			GxWebStd.gx_single_line_edit( context, edtDCReqIdiId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1339DCReqIdiId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A1339DCReqIdiId), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDCReqIdiId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDCReqIdiId_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DCReqIdiomas.htm");
			// DCArId is a dynamic combo among the keys. Its list comes from GXDLADCARID41168 with
			// four-digit codes, which matches the Str width 4 used here.
			GxWebStd.gx_combobox_ctrl1( context, dynDCArId, dynDCArId_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0)), 1, dynDCArId_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, dynDCArId.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, (short)(1), "HLP_DCReqIdiomas.htm");
			dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
			AssignProp("", false, dynDCArId_Internalname, "Values", dynDCArId.ToJavascriptSource(), true);
			// DCDepId is drawn the same way as CarId, with four digits and "ZZZ9".
			GxWebStd.gx_single_line_edit( context, edtDCDepId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1317DCDepId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A1317DCDepId), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDCDepId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDCDepId_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DCReqIdiomas.htm");
			this.context.WriteHtmlText( "</td>") ;
			this.context.WriteHtmlText( "</tr>") ;
			this.context.WriteHtmlText( "</tbody>") ;
			this.context.WriteHtmlText( "</table>") ;
			this.context.WriteHtmlText( "</p>") ;
		}

		/// <summary>
		/// The page's entry point; all of the work happens in standaloneStartup.
		/// </summary>
		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}

		protected void standaloneStartup( )
		{
			// The server-side setup comes first. The standard buttons and the enabled state of the
			// controls are set next, so Process handles the posted event with those flags already
			// in place.
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		/// <summary>The combo boxes filled anew: the areas (DCArea) and the levels of reading, speaking and writing (IdiNivel).</summary>
		protected void dynload_actions( )
		{
			// Each call reads its list's cursor into the shared code and description lists and
			// then copies them into its combo. The four loads must therefore run one after another
			// and never interleave.
			GXADCARID_html41168( ) ;
			GXADCEDIDILEE_html41168( ) ;
			GXADCEDIDIHAB_html41168( ) ;
			GXADCEDIDIESC_html41168( ) ;
		}

		protected void GXDLADCARID41168( )
		{
			// Both shared lists are emptied first. Without this, the previous combo's items would
			// stay in front of this one's.
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			/* Using cursor T004128 */
			pr_default.execute(26);
			// A status of 101 means no more rows. Each readNext refreshes the T004128 buffers,
			// whose element 0 holds the current row. For an empty table the loop never runs and
			// both lists stay empty.
			while ( (pr_default.getStatus(26) != 101) )
			{
				// Codes are stored as text with up to four digits and no decimals, so 15 becomes
				// "15". This is the same form DrawControls uses for the selected value.
				gxdynajaxctrlcodr.Add(StringUtil.LTrimStr( (decimal)(T004128_A1315DCArId[0]), 4, 0));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T004128_A1316DCArDesc[0]));
				pr_default.readNext(26);
			}
			pr_default.close(26);
		}

		/// <summary>The levels of one of the three level combo boxes (cursor 27, 28 or 29).</summary>
		protected void GXDLALEVELS41168( int cursor ,
		                                 short[] ids ,
		                                 string[] descriptions )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			// The arrays passed in must be the buffers bound to this same cursor, since only those
			// are refilled by each readNext. The three level combos pass cursors 27, 28 and 29,
			// each with its own buffers.
			pr_default.execute(cursor);
			while ( (pr_default.getStatus(cursor) != 101) )
			{
				// Level codes have at most two digits, matching the width 2 that DrawControls uses
				// to select the current level.
				gxdynajaxctrlcodr.Add(StringUtil.LTrimStr( (decimal)(ids[0]), 2, 0));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( descriptions[0]));
				pr_default.readNext(cursor);
			}
			pr_default.close(cursor);
		}

		/// <summary>
		/// Each of the three level loaders reads the level id and description through its own
		/// cursor and buffers, so each level list is filled on its own.
		/// </summary>
		protected void GXDLADCEDIDILEE41168( )
		{
			/* Using cursor T004129 */
			GXDLALEVELS41168( 27, T004129_A1204IDINId, T004129_A1205IDINDesc) ;
		}

		protected void GXDLADCEDIDIHAB41168( )
		{
			/* Using cursor T004130 */
			GXDLALEVELS41168( 28, T004130_A1204IDINId, T004130_A1205IDINDesc) ;
		}

		protected void GXDLADCEDIDIESC41168( )
		{
			/* Using cursor T004131 */
			GXDLALEVELS41168( 29, T004131_A1204IDINId, T004131_A1205IDINDesc) ;
		}

		/// <summary>The combo box's items from the codes and descriptions just read.</summary>
		protected void GXAfill41168( GXCombobox combo )
		{
			// Existing items are removed first, so a refill replaces the list instead of adding to
			// it.
			combo.removeAllItems();
			// The shared lists are indexed from 1 up to Count inclusive. With three codes the loop
			// adds items 1, 2 and 3 in read order, each pairing a code with the description at the
			// same index.
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				combo.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		protected void GXADCARID_html41168( )
		{
			// Load, then fill: the fill reads whatever the last load left in the shared lists.
			GXDLADCARID41168( ) ;
			GXAfill41168( dynDCArId) ;
		}

		protected void GXADCEDIDILEE_html41168( )
		{
			GXDLADCEDIDILEE41168( ) ;
			GXAfill41168( dynDCEdIdiLee) ;
		}

		protected void GXADCEDIDIHAB_html41168( )
		{
			GXDLADCEDIDIHAB41168( ) ;
			GXAfill41168( dynDCEdIdiHab) ;
		}

		protected void GXADCEDIDIESC_html41168( )
		{
			GXDLADCEDIDIESC41168( ) ;
			GXAfill41168( dynDCEdIdiEsc) ;
		}

		/// <summary>The list of a dynamic combo box that the client asks for again: its codes, then its descriptions.</summary>
		protected void dyncall( String MethodName )
		{
			// MethodName is the control's internal name as set in init_default_properties. An
			// unknown name returns before any output, so the reply is then empty.
			if ( StringUtil.StrCmp(MethodName, "DCARID") == 0 )
			{
				GXDLADCARID41168( ) ;
			}
			else if ( StringUtil.StrCmp(MethodName, "DCEDIDILEE") == 0 )
			{
				GXDLADCEDIDILEE41168( ) ;
			}
			else if ( StringUtil.StrCmp(MethodName, "DCEDIDIHAB") == 0 )
			{
				GXDLADCEDIDIHAB41168( ) ;
			}
			else if ( StringUtil.StrCmp(MethodName, "DCEDIDIESC") == 0 )
			{
				GXDLADCEDIDIESC41168( ) ;
			}
			else
			{
				return  ;
			}
			// The reply is a JSON array holding two arrays, codes first and descriptions second,
			// with each item quoted and escaped by EncodeJSConstant. For areas 1 and 2 it reads
			// [["1","2"],[first description, second description]]; with no rows it reads [[],[]].
			AddString( "[[") ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				// A comma goes before every item except the first, so neither array ends with a
				// comma.
				AddString( ((gxdynajaxindex>1) ? "," : "")+"\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\"") ;
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
			AddString( "],[") ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrldescr.Count )
			{
				AddString( ((gxdynajaxindex>1) ? "," : "")+"\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"") ;
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
			AddString( "]]") ;
		}

		/// <summary>The requirement's number: a new one (calcdcreqidiid) on insert, else the one given.</summary>
		protected void GX1ASADCREQIDIID41168( short AV7DCReqIdiId ,
		                                      String Gx_mode ,
		                                      short A95CarId ,
		                                      DateTime A1261CoCaFecVig ,
		                                      short A1315DCArId ,
		                                      short A1317DCDepId )
		{
			// A number is computed only in "INS" mode. calcdcreqidiid receives the four key parts
			// and returns the new number through its out parameter. In any other mode the number
			// passed in is kept.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				GXt_int1 = A1339DCReqIdiId;
				new calcdcreqidiid(context ).execute(  A95CarId,  A1261CoCaFecVig,  A1315DCArId,  A1317DCDepId, out  GXt_int1) ;
				A1339DCReqIdiId = GXt_int1;
			}
			else
			{
				A1339DCReqIdiId = AV7DCReqIdiId;
			}
			// The answer is a JSON array holding one array with the number as text, written with
			// "." as the decimal separator. For 12 the reply is [["12"]].
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1339DCReqIdiId), 4, 0, ".", "")))+"\"") ;
			AddString( "]") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Closes the record's transaction: commits when no error was raised, otherwise rolls back.
		/// </summary>
		protected void EndLevel41168( )
		{
			// Cursor 0 is closed only outside insert mode.
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			// BeforeComplete41168 runs only when no error came up, and before the lookup cursors
			// are closed.
			if ( AnyError == 0 )
			{
				BeforeComplete41168( ) ;
			}
			// The record's cursor and the language, level and exam lookup cursors are closed
			// whatever the outcome, so none stays open once the transaction ends.
			pr_default.close(1);
			pr_default.close(20);
			pr_default.close(21);
			pr_default.close(22);
			pr_default.close(23);
			pr_default.close(24);
			// Commit and rollback apply to every data store of pr_default under the name
			// "dcreqidiomas". Everything written since the last commit is therefore kept or
			// dropped together.
			if ( AnyError == 0 )
			{
				context.CommitDataStores("dcreqidiomas",pr_default);
				// AnyError is checked again after the commit, so ConfirmValues410 runs only when
				// the commit itself raised no error. trnEnded is set either way once a commit was
				// tried.
				if ( AnyError == 0 )
				{
					ConfirmValues410( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				context.RollbackDataStores("dcreqidiomas",pr_default);
			}
			// IsModified returns to 0 on both paths, so the next post starts with no pending
			// change.
			IsModified = 0;
			// On an error, the pending location and the user return are cleared, so the page stays
			// as it is and shows its messages.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 25 for requirements that share the four key parts and loads the first one's
		/// number. RcdFound168 is 1 when a row was found and 0 when there is none.
		/// </summary>
		public void ScanStart41168( )
		{
			/* Using cursor T004127 */
			pr_default.execute(25, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
			RcdFound168 = 0;
			if ( (pr_default.getStatus(25) != 101) )
			{
				RcdFound168 = 1;
				// Only the requirement's number is taken from the row; the four key parts keep the
				// values the caller set.
				A1339DCReqIdiId = T004127_A1339DCReqIdiId[0];
			}
		}

		/// <summary>
		/// Moves cursor 25 to the next row. Call it after ScanStart41168 while RcdFound168 is 1,
		/// and finish with ScanEnd41168, which closes the cursor.
		/// </summary>
		protected void ScanNext41168( )
		{
			pr_default.readNext(25);
			RcdFound168 = 0;
			if ( (pr_default.getStatus(25) != 101) )
			{
				RcdFound168 = 1;
				A1339DCReqIdiId = T004127_A1339DCReqIdiId[0];
			}
		}

		protected void ScanEnd41168( )
		{
			pr_default.close(25);
		}

		protected void AfterConfirm41168( )
		{
		}

		protected void BeforeInsert41168( )
		{
		}

		protected void BeforeUpdate41168( )
		{
		}

		protected void BeforeDelete41168( )
		{
		}

		protected void BeforeComplete41168( )
		{
		}

		protected void BeforeValidate41168( )
		{
		}

		/// <summary>Every input turned off, so the form shows the record read-only.</summary>
		protected void DisableAttributes41168( )
		{
			// All fourteen inputs are turned off here, the key fields included.
			cmbDCEdIdiRD.Enabled = 0;
			edtDCEduIdiID_Enabled = 0;
			edtDCEduIdiDe_Enabled = 0;
			dynDCEdIdiLee.Enabled = 0;
			dynDCEdIdiHab.Enabled = 0;
			dynDCEdIdiEsc.Enabled = 0;
			edtDCEdIdiExa_Enabled = 0;
			edtDCEdIdiExD_Enabled = 0;
			edtDCEdIdiObs_Enabled = 0;
			edtCarId_Enabled = 0;
			edtCoCaFecVig_Enabled = 0;
			edtDCReqIdiId_Enabled = 0;
			dynDCArId.Enabled = 0;
			edtDCDepId_Enabled = 0;
		}

		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues410( )
		{
		}

		/// <summary>
		/// Before a delete: the descriptions of the language, its levels and its exam, and the
		/// old values that the deletion's audit text lists.
		/// </summary>
		protected void OnDeleteControls41168( )
		{
			// standaloneModal runs first, and the lookups run only if it raised no error.
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T004122 */
				pr_default.execute(20, new Object[] {A1342DCEduIdiID});
				// The description is taken from element 0 of the cursor's buffer right after
				// execute, so it comes from the first row read for that language code.
				A1343DCEduIdiDe = T004122_A1343DCEduIdiDe[0];
				pr_default.close(20);
				// The values copied are the O ones, those from before the current edit, not the A
				// values the user may have changed. SendCloseFormHiddens writes them to the vADC
				// hidden fields.
				AV10ADCEdIdiRD = O1354DCEdIdiRD;
				AV9ADCEduIdiID = O1342DCEduIdiID;
				/* Using cursor T004123 */
				pr_default.execute(21, new Object[] {A1344DCEdIdiLee});
				A1345DCEdIdiLDe = T004123_A1345DCEdIdiLDe[0];
				pr_default.close(21);
				AV11ADCEdIdiLee = O1344DCEdIdiLee;
				/* Using cursor T004124 */
				pr_default.execute(22, new Object[] {A1346DCEdIdiHab});
				A1347DCEdIdiHDe = T004124_A1347DCEdIdiHDe[0];
				pr_default.close(22);
				AV12ADCEdIdiHabla = O1346DCEdIdiHab;
				/* Using cursor T004125 */
				pr_default.execute(23, new Object[] {A1348DCEdIdiEsc});
				A1349DCEdIdiEDe = T004125_A1349DCEdIdiEDe[0];
				pr_default.close(23);
				AV13ADCEdIdiEscribe = O1348DCEdIdiEsc;
				/* Using cursor T004126 */
				pr_default.execute(24, new Object[] {n1352DCEdIdiExa, A1352DCEdIdiExa});
				A1353DCEdIdiExD = T004126_A1353DCEdIdiExD[0];
				pr_default.close(24);
				AV14ADCEdIdiExa = O1352DCEdIdiExa;
				AV15ADCEdIdiObs = O1351DCEdIdiObs;
			}
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE element is written only when sDynURL is set; relative links then resolve
			// against it.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			// Script files carry the build number as their query text, so a new build changes
			// their URLs.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxcfg.js", "?20251231138187", false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// The body's data attributes tell the client that the form has an Enter event and does
			// not skip it, in step with HasEnterEvent returning true.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// Body colors come from Form.Backcolor and Form.Textcolor, and the body starts at zero
			// opacity. A background image is added only when Form.Background is not blank.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			bodyStyle += "-moz-opacity:0;opacity:0;";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"Form\""+" style='"+""+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The key for the link is the session cookie decrypted with the server key, so the
			// encrypted link depends on the session.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// The link text joins the four key parts, AV7DCReqIdiId and the mode with commas, each
			// URL-encoded. A six-character checksum of that text is appended before encryption.
			// GetSelfLink builds the same text, so the two must change together.
			GXEncryptionTmp = "dcreqidiomas.aspx"+UrlEncode(StringUtil.LTrimStr(A95CarId,4,0))+","+UrlEncode(DateTimeUtil.FormatDateParm(A1261CoCaFecVig))+","+UrlEncode(StringUtil.LTrimStr(A1315DCArId,4,0))+","+UrlEncode(StringUtil.LTrimStr(A1317DCDepId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV7DCReqIdiId,4,0))+","+UrlEncode(StringUtil.RTrim(Gx_mode));
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  " + "class=\"Form\"" + " data-gx-class=\"Form\" novalidate"+" action=\""+formatLink("dcreqidiomas.aspx") +"?"+UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
			// These three event fields are sent empty; the next post reads the event, grid and row
			// from them.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>The hash of the requirement's number and the mode, which a post must bring back unchanged.</summary>
		protected void send_integrity_footer_hashes( )
		{
			// The same session key used for the form's link encrypts the hash.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			// The salt and the two values go in this order and format: DCReqIdiId with "ZZZ9", and
			// the mode in upper case through "@!". Any change to the list or its formats changes
			// the hash.
			forbiddenHiddens.Add("hshsalt", "hshDCReqIdiomas");
			forbiddenHiddens.Add("DCReqIdiId", context.localUtil.Format( (decimal)(A1339DCReqIdiId), "ZZZ9"));
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// The hashed values are also written to the log in JSON form.
			GXUtil.WriteLogInfo("dcreqidiomas:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// The hidden fields the next post reads: Z fields hold the values as read, O fields the
		/// values before this edit, and the v fields the page's variables.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			// Numbers are written with no decimals and left-trimmed, so a key of 0 is posted as
			// "0".
			GxWebStd.gx_hidden_field( context, "Z95CarId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z95CarId), 4, 0, ",", "")));
			// The date key is written by DToC with "/" as its separator.
			GxWebStd.gx_hidden_field( context, "Z1261CoCaFecVig", context.localUtil.DToC( Z1261CoCaFecVig, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z1315DCArId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1315DCArId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1317DCDepId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1317DCDepId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1339DCReqIdiId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1339DCReqIdiId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1354DCEdIdiRD", StringUtil.RTrim( Z1354DCEdIdiRD));
			GxWebStd.gx_hidden_field( context, "Z1351DCEdIdiObs", StringUtil.RTrim( Z1351DCEdIdiObs));
			GxWebStd.gx_hidden_field( context, "Z1342DCEduIdiID", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1342DCEduIdiID), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1344DCEdIdiLee", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1344DCEdIdiLee), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1346DCEdIdiHab", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1346DCEdIdiHab), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1348DCEdIdiEsc", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1348DCEdIdiEsc), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1352DCEdIdiExa", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1352DCEdIdiExa), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "O1351DCEdIdiObs", StringUtil.RTrim( O1351DCEdIdiObs));
			GxWebStd.gx_hidden_field( context, "O1352DCEdIdiExa", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1352DCEdIdiExa), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "O1348DCEdIdiEsc", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1348DCEdIdiEsc), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "O1346DCEdIdiHab", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1346DCEdIdiHab), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "O1344DCEdIdiLee", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1344DCEdIdiLee), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "O1342DCEduIdiID", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1342DCEduIdiID), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "O1354DCEdIdiRD", StringUtil.RTrim( O1354DCEdIdiRD));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// Each of these fields carries a signed token of its value beside it, the mode in
			// upper case, so a changed value no longer matches its token.
			GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			GxWebStd.gx_hidden_field( context, "vAUDDESCRIPCION", StringUtil.RTrim( AV16AudDescripcion));
			GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
			GxWebStd.gx_hidden_field( context, "vDCREQIDIID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7DCReqIdiId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vADCEDIDIRD", StringUtil.RTrim( AV10ADCEdIdiRD));
			GxWebStd.gx_hidden_field( context, "vADCEDUIDIID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9ADCEduIdiID), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vADCEDIDILEE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11ADCEdIdiLee), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vADCEDIDIHABLA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12ADCEdIdiHabla), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vADCEDIDIESCRIBE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13ADCEdIdiEscribe), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vADCEDIDIEXA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14ADCEdIdiExa), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vADCEDIDIOBS", StringUtil.RTrim( AV15ADCEdIdiObs));
			// The three level descriptions travel as plain hidden fields without a token.
			GxWebStd.gx_hidden_field( context, "DCEDIDILDE", StringUtil.RTrim( A1345DCEdIdiLDe));
			GxWebStd.gx_hidden_field( context, "DCEDIDIHDE", StringUtil.RTrim( A1347DCEdIdiHDe));
			GxWebStd.gx_hidden_field( context, "DCEDIDIEDE", StringUtil.RTrim( A1349DCEdIdiEDe));
		}

		public override void RenderHtmlCloseForm( )
		{
			// The record's hidden fields come first, then the focus, the Ajax key, the security
			// token, the components, the server commands and the state, all before the form
			// closes. The page's own script is added after the form.
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			// Returns 1 for an Ajax call and 0 for a full page, after the same startup that
			// UserMain runs.
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// The class is "gx-ct-body" plus Form.Class, or "Form" when Form.Class is blank, with
			// "-fx" added. For an empty class the div gets "gx-ct-body Form-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw( ) ;
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			// Events are handled by the same Process that standaloneStartup ends with.
			Process( ) ;
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override String GetSelfLink( )
		{
			// This must build exactly the text that RenderHtmlOpenForm builds, so that the page's
			// self link matches its form action.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			GXEncryptionTmp = "dcreqidiomas.aspx"+UrlEncode(StringUtil.LTrimStr(A95CarId,4,0))+","+UrlEncode(DateTimeUtil.FormatDateParm(A1261CoCaFecVig))+","+UrlEncode(StringUtil.LTrimStr(A1315DCArId,4,0))+","+UrlEncode(StringUtil.LTrimStr(A1317DCDepId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV7DCReqIdiId,4,0))+","+UrlEncode(StringUtil.RTrim(Gx_mode));
			return formatLink("dcreqidiomas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
		}

		public override String GetPgmname( )
		{
			return "DCReqIdiomas" ;
		}

		public override String GetPgmdesc( )
		{
			return "Requisito - Idiomas" ;
		}

		/// <summary>Every non-key attribute and its copies back to empty or zero.</summary>
		protected void InitializeNonKey41168( )
		{
			A1354DCEdIdiRD = "";
			A1342DCEduIdiID = 0;
			A1343DCEduIdiDe = "";
			A1344DCEdIdiLee = 0;
			A1345DCEdIdiLDe = "";
			A1346DCEdIdiHab = 0;
			A1347DCEdIdiHDe = "";
			A1348DCEdIdiEsc = 0;
			A1349DCEdIdiEDe = "";
			A1352DCEdIdiExa = 0;
			// Null flags are reset together with their values, so the exam and the remarks count
			// as not null.
			n1352DCEdIdiExa = false;
			A1353DCEdIdiExD = "";
			A1351DCEdIdiObs = "";
			n1351DCEdIdiObs = false;
			AV10ADCEdIdiRD = "";
			AV9ADCEduIdiID = 0;
			AV11ADCEdIdiLee = 0;
			AV12ADCEdIdiHabla = 0;
			AV13ADCEdIdiEscribe = 0;
			AV14ADCEdIdiExa = 0;
			AV15ADCEdIdiObs = "";
			// The O copies are taken from the A values just emptied, so they end up as "" and 0
			// too; O1352DCEdIdiExa, for example, becomes 0.
			O1351DCEdIdiObs = A1351DCEdIdiObs;
			O1352DCEdIdiExa = A1352DCEdIdiExa;
			O1348DCEdIdiEsc = A1348DCEdIdiEsc;
			O1346DCEdIdiHab = A1346DCEdIdiHab;
			O1344DCEdIdiLee = A1344DCEdIdiLee;
			O1342DCEduIdiID = A1342DCEduIdiID;
			O1354DCEdIdiRD = A1354DCEdIdiRD;
			Z1354DCEdIdiRD = "";
			Z1351DCEdIdiObs = "";
			Z1342DCEduIdiID = 0;
			Z1344DCEdIdiLee = 0;
			Z1346DCEdIdiHab = 0;
			Z1348DCEdIdiEsc = 0;
			Z1352DCEdIdiExa = 0;
		}

		protected void InitAll41168( )
		{
			// The key is cleared first, then every other attribute.
			A1339DCReqIdiId = 0;
			InitializeNonKey41168( ) ;
		}

		/// <summary>The theme's style sheets are not part of the program: nothing to add.</summary>
		protected void define_styles( )
		{
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("dcreqidiomas.js", "?"+context.GetBuildNumber( 159740), false, true);
		}

		protected void init_default_properties( )
		{
			// These names are the controls' HTML ids and also the names dyncall matches, such as
			// "DCARID" for the area combo. A rename here must be matched there.
			lblTextblock2_Internalname = "TEXTBLOCK2";
			cmbDCEdIdiRD_Internalname = "DCEDIDIRD";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtDCEduIdiID_Internalname = "DCEDUIDIID";
			edtDCEduIdiDe_Internalname = "DCEDUIDIDE";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			dynDCEdIdiLee_Internalname = "DCEDIDILEE";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			dynDCEdIdiHab_Internalname = "DCEDIDIHAB";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			dynDCEdIdiEsc_Internalname = "DCEDIDIESC";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			edtDCEdIdiExa_Internalname = "DCEDIDIEXA";
			edtDCEdIdiExD_Internalname = "DCEDIDIEXD";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			edtDCEdIdiObs_Internalname = "DCEDIDIOBS";
			tblTable5_Internalname = "TABLE5";
			bttBtn_enter3_Internalname = "BTN_ENTER3";
			bttBtn_cancel3_Internalname = "BTN_CANCEL3";
			tblTable4_Internalname = "TABLE4";
			tblTable3_Internalname = "TABLE3";
			edtCarId_Internalname = "CARID";
			edtCoCaFecVig_Internalname = "COCAFECVIG";
			edtDCReqIdiId_Internalname = "DCREQIDIID";
			dynDCArId_Internalname = "DCARID";
			edtDCDepId_Internalname = "DCDEPID";
			tblOcultas_Internalname = "OCULTAS";
			Form.Internalname = "FORM";
		}

		public override void initialize_properties( )
		{
			// The theme is set first, then the names, then the defaults. The flags set here are
			// the ones DrawControls reads.
			context.SetDefaultTheme("Humano");
			init_default_properties( ) ;
			edtDCDepId_Jsonclick = "";
			edtDCDepId_Enabled = 1;
			dynDCArId_Jsonclick = "";
			dynDCArId.Enabled = 1;
			edtDCReqIdiId_Jsonclick = "";
			// The requirement's number and the two descriptions start disabled, since they come
			// from calculation or lookup; every other input starts enabled.
			edtDCReqIdiId_Enabled = 0;
			edtCoCaFecVig_Jsonclick = "";
			edtCoCaFecVig_Enabled = 1;
			edtCarId_Jsonclick = "";
			edtCarId_Enabled = 1;
			tblOcultas_Visible = 1;
			bttBtn_cancel3_Visible = 1;
			bttBtn_enter3_Visible = 1;
			bttBtn_enter3_Enabled = 1;
			edtDCEdIdiObs_Enabled = 1;
			edtDCEdIdiExD_Jsonclick = "";
			edtDCEdIdiExD_Enabled = 0;
			edtDCEdIdiExa_Jsonclick = "";
			edtDCEdIdiExa_Enabled = 1;
			dynDCEdIdiEsc_Jsonclick = "";
			dynDCEdIdiEsc.Enabled = 1;
			dynDCEdIdiHab_Jsonclick = "";
			dynDCEdIdiHab.Enabled = 1;
			dynDCEdIdiLee_Jsonclick = "";
			dynDCEdIdiLee.Enabled = 1;
			edtDCEduIdiDe_Jsonclick = "";
			edtDCEduIdiDe_Enabled = 0;
			edtDCEduIdiID_Jsonclick = "";
			edtDCEduIdiID_Enabled = 1;
			cmbDCEdIdiRD_Jsonclick = "";
			cmbDCEdIdiRD.Enabled = 1;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// The background is white, the text color is 0, and the caption is written as the
			// page's title.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Requisito - Idiomas";
			context.GX_msglist.DisplayMode = 1;
		}
	}
}
