/*
 * Builds and saves one language record of an employee (language, read, speak and write levels,
 * institution, years of study, exam and notes) in a web form. DrawControls writes the form's HTML
 * table from the current field values, and RenderHtmlOpenForm and send_integrity_footer_hashes
 * write the page's opening and its closing hash. Insert3C116, Update3C116 and delete each run the
 * same chain of checks and hooks, stop at the first step that sets AnyError, run one database
 * cursor, and end in EndLevel3C116, which commits or rolls back. AnyError, Gx_mode and the A-, O-
 * and n-prefixed fields are shared by all of these, so each step reads what the steps before it
 * left. dyncall answers the client's request for a combo box's list with two JSON arrays.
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
	/// The pieces of an employee's language page that its other files call and that no part holds:
	/// the form (DrawControls, its opening and closing hash), the start, the insert, update and delete
	/// of the row (EduIdiom) with the end of its transaction, the controls turned off, the descriptions
	/// read before a delete, and the client's call for a combo box's list.
	/// </summary>
	public partial class eduidiomas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void DrawControls( )
		{
			// One empty style string is shared by the outer table and both inner tables.
			sStyleString = "";
			GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
			context.WriteHtmlText( "<tbody>") ;
			context.WriteHtmlText( "<tr class='Table'>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
			context.WriteHtmlText( "<tbody>") ;
			context.WriteHtmlText( "<tr class='Table'>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockidiid_Internalname, "Idioma", "", "", lblTextblockidiid_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_EduIdiomas.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			// The text box shows h1219EduIDIId right-trimmed, and its enabled state comes from
			// edtEduIDIId_Enabled, which DisableAttributes3C116 sets to 0.
			GxWebStd.gx_single_line_edit( context, edtEduIDIId_Internalname, StringUtil.RTrim( h1219EduIDIId), StringUtil.RTrim( h1219EduIDIId), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtEduIDIId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtEduIDIId_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_EduIdiomas.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr class='Table'>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockedidilee_Internalname, "Lee", "", "", lblTextblockedidilee_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_EduIdiomas.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			// The selected option is the level as text: Str with length 2 and no decimals, then
			// trimmed, so a level of 3 becomes "3".
			GxWebStd.gx_combobox_ctrl1( context, dynEdIdiLee, dynEdIdiLee_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1210EdIdiLee), 2, 0)), 1, dynEdIdiLee_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, dynEdIdiLee.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, (short)(1), "HLP_EduIdiomas.htm");
			// CurrentValue gets the same text that was drawn, so the value the combo box holds
			// matches what the page shows.
			dynEdIdiLee.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1210EdIdiLee), 2, 0));
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr class='Table'>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockedidihabla_Internalname, "Habla", "", "", lblTextblockedidihabla_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_EduIdiomas.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_combobox_ctrl1( context, dynEdIdiHabla, dynEdIdiHabla_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1211EdIdiHabla), 2, 0)), 1, dynEdIdiHabla_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, dynEdIdiHabla.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, (short)(1), "HLP_EduIdiomas.htm");
			dynEdIdiHabla.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1211EdIdiHabla), 2, 0));
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr class='Table'>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockedidiescribe_Internalname, "Escribe", "", "", lblTextblockedidiescribe_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_EduIdiomas.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_combobox_ctrl1( context, dynEdIdiEscri, dynEdIdiEscri_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1212EdIdiEscri), 2, 0)), 1, dynEdIdiEscri_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, dynEdIdiEscri.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, (short)(1), "HLP_EduIdiomas.htm");
			dynEdIdiEscri.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1212EdIdiEscri), 2, 0));
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr class='Table'>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockinsid_Internalname, "Institución", "", "", lblTextblockinsid_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_EduIdiomas.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_single_line_edit( context, edtInsId_Internalname, StringUtil.RTrim( h1173InsId), StringUtil.RTrim( h1173InsId), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtInsId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtInsId_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_EduIdiomas.htm");
			// The institution's description is drawn beside the institution box, and whether it
			// shows depends on edtIdiInsDesc_Visible rather than a fixed 1.
			GxWebStd.gx_single_line_edit( context, edtIdiInsDesc_Internalname, StringUtil.RTrim( A1218IdiInsDesc), StringUtil.RTrim( A1218IdiInsDesc), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtIdiInsDesc_Jsonclick, 0, "Attribute", "", "", "", "", edtIdiInsDesc_Visible, edtIdiInsDesc_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_EduIdiomas.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr class='Table'>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockedidianios_Internalname, "Años de estudio", "", "", lblTextblockedidianios_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_EduIdiomas.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			// The years of study (at most two digits) are sent unformatted as the value and
			// through the "Z9" picture for display, so 5 shows as "5"; the numeric inputmode and
			// pattern ask the browser for digits only.
			GxWebStd.gx_single_line_edit( context, edtEdIdiAnios_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1213EdIdiAnios), 2, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A1213EdIdiAnios), "Z9")), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtEdIdiAnios_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtEdIdiAnios_Enabled, 0, "text", "1", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EduIdiomas.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr class='Table'>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockidieid_Internalname, "Exámen", "", "", lblTextblockidieid_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_EduIdiomas.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_single_line_edit( context, edtIDIEId_Internalname, StringUtil.RTrim( h1207IDIEId), StringUtil.RTrim( h1207IDIEId), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtIDIEId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtIDIEId_Enabled, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_EduIdiomas.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr class='Table'>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockedidiobs_Internalname, "Observaciones", "", "", lblTextblockedidiobs_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_EduIdiomas.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			ClassString = "Attribute";
			StyleString = "";
			// The notes box is 80 columns by 3 rows, and "200" is passed as its length.
			GxWebStd.gx_html_textarea( context, edtEdIdiObs_Internalname, StringUtil.RTrim( A1214EdIdiObs), "", "", 0, 1, edtEdIdiObs_Enabled, 0, 80, "chr", 3, "row", StyleString, ClassString, "", "", "200", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"''", 0, "HLP_EduIdiomas.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "</tbody>") ;
			context.WriteHtmlText( "</table>") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr class='Table'>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
			context.WriteHtmlText( "<tbody>") ;
			context.WriteHtmlText( "<tr class='Table'>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			ClassString = "SpecialButtons";
			StyleString = "";
			// The Confirm button raises the EENTER event; its visible and enabled states come from
			// fields, so other code can hide it or turn it off.
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, bttBtn_enter_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_EduIdiomas.htm");
			context.WriteHtmlText( "&nbsp;") ;
			// The Cancel button raises ECANCEL and is always drawn enabled; only its visibility
			// comes from a field.
			GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", "", "", context.GetButtonType( ), "HLP_EduIdiomas.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "</tbody>") ;
			context.WriteHtmlText( "</table>") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr class='Table'>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			ClassString = "ErrorViewer";
			StyleString = "";
			// The message list is drawn last, so errors added by the insert, update or delete
			// steps appear under the buttons.
			GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "</tbody>") ;
			context.WriteHtmlText( "</table>") ;
		}

		/// <summary>
		/// The order matters: the server startup runs first, then the standard buttons and inputs
		/// are turned on or off for the mode, and only then does Process handle the request.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		/// <summary>The list of a level's combo box that the client asks for again: its codes, then its descriptions.</summary>
		protected void dyncall( String MethodName )
		{
			// Each known name fills the shared lists gxdynajaxctrlcodr and gxdynajaxctrldescr for
			// that level.
			if ( StringUtil.StrCmp(MethodName, "EDIDILEE") == 0 )
			{
				GXDLAEDIDILEE_data3C1( ) ;
			}
			else if ( StringUtil.StrCmp(MethodName, "EDIDIHABLA") == 0 )
			{
				GXDLAEDIDIHABLA_data3C1( ) ;
			}
			else if ( StringUtil.StrCmp(MethodName, "EDIDIESCRI") == 0 )
			{
				GXDLAEDIDIESCRI_data3C1( ) ;
			}
			else
			{
				// For an unknown name nothing at all is written, not even empty brackets.
				return  ;
			}
			// The answer is two JSON arrays of escaped strings: codes c1, c2 with descriptions d1,
			// d2 come out as [["c1","c2"],["d1","d2"]].
			AddString( "[[") ;
			gxdynajaxindex = 1;
			// The lists are indexed from 1, and the comma is written before every item except the
			// first.
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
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

		/// <summary>
		/// Runs the insert chain; each step runs only while AnyError is still 0, so the first error
		/// stops the rest.
		/// </summary>
		protected void Insert3C116( )
		{
			BeforeValidate3C116( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3C116( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM3C116 is called with 0 before the concurrency check.
				ZM3C116( 0) ;
				CheckOptimisticConcurrency3C116( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3C116( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert3C116( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T003C30 */
							pr_default.execute(28, new Object[] {A1209EdIdiId, A81FunId, A1210EdIdiLee, A1211EdIdiHabla, A1212EdIdiEscri, A1173InsId, n1213EdIdiAnios, A1213EdIdiAnios, n1207IDIEId, A1207IDIEId, n1214EdIdiObs, A1214EdIdiObs, A1218IdiInsDesc, A1219EduIDIId});
							pr_default.close(28);
							// The EduIdiom table is marked as changed in the smart cache so that
							// readers of it do not keep stale rows.
							dsDefault.SmartCacheProvider.SetUpdated("EduIdiom");
							// Status 1 from the insert is reported as a duplicate primary key and
							// sets AnyError, so EndLevel3C116 rolls back.
							if ( (pr_default.getStatus(28) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the stored row is loaded again instead of
					// being inserted.
					Load3C116( ) ;
				}
				// EndLevel3C116 runs only when validation passed, but the extended table cursors
				// below are closed in every case.
				EndLevel3C116( ) ;
			}
			CloseExtendedTableCursors3C116( ) ;
		}

		/// <summary>
		/// Follows the same chain as Insert3C116, without the ZM3C116 call and the reload on a
		/// failed concurrency check.
		/// </summary>
		protected void Update3C116( )
		{
			BeforeValidate3C116( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3C116( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3C116( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3C116( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate3C116( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T003C31 */
							pr_default.execute(29, new Object[] {A1210EdIdiLee, A1211EdIdiHabla, A1212EdIdiEscri, A1173InsId, n1213EdIdiAnios, A1213EdIdiAnios, n1207IDIEId, A1207IDIEId, n1214EdIdiObs, A1214EdIdiObs, A1218IdiInsDesc, A1219EduIDIId, A1209EdIdiId, A81FunId});
							pr_default.close(29);
							dsDefault.SmartCacheProvider.SetUpdated("EduIdiom");
							// Status 103 means the row is locked; a lock message for EduIdiom is
							// added and AnyError set, which makes EndLevel3C116 roll back.
							if ( (pr_default.getStatus(29) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"EduIdiom"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel3C116( ) ;
			}
			CloseExtendedTableCursors3C116( ) ;
		}

		/// <summary>
		/// Deletes the row chosen by A1209EdIdiId and A81FunId; there is no extended table check,
		/// as no new values are written.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate3C116( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3C116( ) ;
			}
			if ( AnyError == 0 )
			{
				// The descriptions and loaded values are read before the row goes, while its keys
				// still point at existing data.
				OnDeleteControls3C116( ) ;
				AfterConfirm3C116( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete3C116( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T003C32 */
						pr_default.execute(30, new Object[] {A1209EdIdiId, A81FunId});
						pr_default.close(30);
						dsDefault.SmartCacheProvider.SetUpdated("EduIdiom");
					}
				}
			}
			// EndLevel3C116 runs with the mode set to "DLT" whatever it was before, so IsIns is
			// false and cursor 0 gets closed; afterwards the old mode is put back and sent to the
			// client again.
			sMode116 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel3C116( ) ;
			Gx_mode = sMode116;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Before a delete: the descriptions of the language, its levels, institution and exam, and the
		/// values as loaded, which the deletion's audit text lists.
		/// </summary>
		protected void OnDeleteControls3C116( )
		{
			// standaloneModal runs first; the lookups run only when it raised no error.
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T003C33 */
				pr_default.execute(31, new Object[] {A1219EduIDIId});
				// Each lookup reads the description for one key and uses only the first row, then
				// closes its cursor straight away.
				A1220EduIDIDesc = T003C33_A1220EduIDIDesc[0];
				pr_default.close(31);
				// The AV fields take the O-prefixed values, the values as loaded, not the ones the
				// user may have edited.
				AV10AEduIDIId = O1219EduIDIId;
				/* Using cursor T003C34 */
				pr_default.execute(32, new Object[] {A1210EdIdiLee});
				A1215EdIdiLDesc = T003C34_A1215EdIdiLDesc[0];
				pr_default.close(32);
				AV11AEdIdiLee = O1210EdIdiLee;
				/* Using cursor T003C35 */
				pr_default.execute(33, new Object[] {A1211EdIdiHabla});
				A1216EdIdiHDesc = T003C35_A1216EdIdiHDesc[0];
				pr_default.close(33);
				AV12AEdIdiHabla = O1211EdIdiHabla;
				/* Using cursor T003C36 */
				pr_default.execute(34, new Object[] {A1212EdIdiEscri});
				A1217EdIdiEDesc = T003C36_A1217EdIdiEDesc[0];
				pr_default.close(34);
				AV13AEdIdiEscribe = O1212EdIdiEscri;
				/* Using cursor T003C37 */
				pr_default.execute(35, new Object[] {A1173InsId});
				A1174InsDesc = T003C37_A1174InsDesc[0];
				pr_default.close(35);
				AV14AInsId = O1173InsId;
				AV15AEdIdiAnios = O1213EdIdiAnios;
				/* Using cursor T003C38 */
				pr_default.execute(36, new Object[] {n1207IDIEId, A1207IDIEId});
				A1208IDIEDesc = T003C38_A1208IDIEDesc[0];
				pr_default.close(36);
				AV16AIDIEId = O1207IDIEId;
				AV17AEdIdiObs = O1214EdIdiObs;
			}
		}

		/// <summary>
		/// Closes the record's transaction: commits when no error was raised, otherwise rolls back.
		/// </summary>
		protected void EndLevel3C116( )
		{
			// Cursor 0 is closed only outside insert mode.
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete3C116( ) ;
			}
			// Cursor 1 is closed before the commit or rollback, whatever the outcome.
			pr_default.close(1);
			if ( AnyError == 0 )
			{
				// Commit and rollback both act on the "eduidiomas" data stores; trnEnded is set to
				// 1 only after a successful commit.
				context.CommitDataStores("eduidiomas",pr_default);
				trnEnded = 1;
			}
			else
			{
				context.RollbackDataStores("eduidiomas",pr_default);
			}
			// The modified flag is cleared in both cases.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// After an error, the pending location and the return flag are cleared, so the
				// page stays on the form with its messages.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// These empty hooks run at fixed points of the insert, update and delete chains; any code
		/// added here runs before EndLevel3C116 commits, and setting AnyError in it stops the chain
		/// and causes a rollback.
		/// </summary>
		protected void AfterConfirm3C116( )
		{
		}

		protected void BeforeInsert3C116( )
		{
		}

		protected void BeforeUpdate3C116( )
		{
		}

		protected void BeforeDelete3C116( )
		{
		}

		protected void BeforeComplete3C116( )
		{
		}

		protected void BeforeValidate3C116( )
		{
		}

		/// <summary>Every input turned off, so the form shows the record read-only.</summary>
		protected void DisableAttributes3C116( )
		{
			// Every input, combo boxes included, gets 0 here; DrawControls reads these same fields
			// on its next pass.
			edtEduIDIId_Enabled = 0;
			dynEdIdiLee.Enabled = 0;
			dynEdIdiHabla.Enabled = 0;
			dynEdIdiEscri.Enabled = 0;
			edtInsId_Enabled = 0;
			edtIdiInsDesc_Enabled = 0;
			edtEdIdiAnios_Enabled = 0;
			edtIDIEId_Enabled = 0;
			edtEdIdiObs_Enabled = 0;
		}

		protected void assign_properties_default( )
		{
		}

		/// <summary>The hash of the row's number and the mode, which a post must bring back unchanged.</summary>
		protected void send_integrity_footer_hashes( )
		{
			// The hash key comes from decrypting the GX_SESSION_ID cookie with the server key,
			// which ties the hash to the user's session.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshEduIdiomas");
			// The mode is formatted with "@!", in upper case, and the row number with "ZZ9"; a
			// post that brings back a different mode or number fails to match the hash.
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			forbiddenHiddens.Add("EdIdiId", context.localUtil.Format( (decimal)(A1209EdIdiId), "ZZ9"));
			// Only the encrypted hash goes into the page, in the hidden field "hsh".
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// The hashed values are also written to the log as JSON.
			GXUtil.WriteLogInfo("eduidiomas:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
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
			// A BASE tag is written only when sDynURL is not empty; otherwise relative links
			// resolve against the page's own address.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// The form is marked as having an Enter action that is not skipped.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// The body's background and text colors come from the form's properties.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			context.WriteHtmlText( " "+"class=\"Form\""+" style='"+""+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to this same page, with autocomplete and browser validation
			// turned off.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  " + "class=\"Form\"" + " data-gx-class=\"Form\" novalidate"+" action=\""+GetSelfLink( )+"\">") ;
			// These hidden fields start empty and carry the raised event's name, grid and row on a
			// post.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			// Whether JavaScript output is enabled is read here, once the form's opening has been
			// written.
			toggleJsOutput = isJsOutputEnabled( );
		}
	}
}
