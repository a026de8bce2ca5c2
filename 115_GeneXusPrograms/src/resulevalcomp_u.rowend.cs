/*
 * Emits the second half of one row of the Gridevresult grid. sendrow_164290 adds the grade edit
 * and the selection checkbox for columns c8, c9 and c10 of the current competency item, closes the
 * nested tables around them and opens a per-row table. It then passes control to sendrow_1642120,
 * which adds the comment label and text area, adds the finished row to GridevresultContainer and
 * moves the row index on. The two methods share state through fields: GridevresultRow collects the
 * row's elements, AV32SDTResEval2.Item(AV99GXV1) supplies the values, and sGXsfl_164_idx suffixes
 * the per-row ids and event names. Elements are opened with AddColumnProperties and closed with
 * CloseTag, which runs only when GetWrapped() is 1, so opens and closes must stay in matching
 * order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class resulevalcomp_u : GXDataArea
   , System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Each of the three column blocks (c8, c9, c10) follows the same order: a centered 80px cell
	/// with the grade edit, then a new row and cell with the checkbox, then the closing of that
	/// column's cell, row and table. The final closes unwind the enclosing layout levels, which are
	/// opened before this method runs. The method must be called after GridevresultRow is set up
	/// for the current row, and it ends by calling sendrow_1642120 to finish that same row.
	/// </summary>
	protected void sendrow_164290( )
	{
		/*  Grid Row */
		ROClassString = "";
		// The grade text is right-trimmed before display. The click event name carries the row
		// suffix, so for row "0003" the edit raises 'ECTLCOEGRADO_C8.CLICK.0003' and handlers can
		// tell rows apart. The edit's enabled state comes from edtavCtlcoegrado_c8_Enabled, so the
		// same flag applies to every row.
		GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcoegrado_c8_Internalname,StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Coegrado_c8),"","","'',false,'ECTLCOEGRADO_C8.CLICK."+sGXsfl_164_idx+"'","","","","",edtavCtlcoegrado_c8_Jsonclick,(short)5,"","font-family:'Arial'; font-size:9.0pt; font-weight:bold; font-style:normal; color:#6495ED;",(string)ROClassString,"","",(short)1,(int)edtavCtlcoegrado_c8_Enabled,(short)0,(string)"text",(string)"",(short)10,(string)"chr",(short)1,(string)"row",(short)10,(short)0,(short)0,(short)164,(short)0,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
		// In wrapped mode the cell and row holding the c8 edit are closed explicitly here. In
		// other modes no closing tags are written at this point.
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("cell");
		}
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("row");
		}
		// A second row and cell in the same column table hold the checkbox. The three
		// vendor-prefixed text-align values center its content in different browser engines.
		GridevresultRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"","",""});
		GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)" style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center")+"\"","Table"});
		/* Check box */
		TempTags = " " + ((chkavCtlselecc_c8.Enabled!=0)&&(chkavCtlselecc_c8.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 242,'',false,'"+sGXsfl_164_idx+"',164)\"" : " ");
		ClassString = "AttributeCheckBox";
		StyleString = "";
		// Renaming the shared checkbox control for every row gives each row's input a distinct
		// name; for example, row "0012" gives "CTLSELECC_C8_0012".
		GXCCtl = "CTLSELECC_C8_" + sGXsfl_164_idx;
		chkavCtlselecc_c8.Name = GXCCtl;
		chkavCtlselecc_c8.WebTags = "";
		chkavCtlselecc_c8.Caption = "";
		AssignProp("", false, chkavCtlselecc_c8_Internalname, "TitleCaption", chkavCtlselecc_c8.Caption, !bGXsfl_164_Refreshing);
		chkavCtlselecc_c8.CheckedValue = "false";
		// The value shown is the item's Selecc_c8 flag converted with BoolToStr. An onblur handler
		// is appended only when the checkbox is both enabled and visible, which matches the
		// condition used for the onfocus text in TempTags. Otherwise a single space is appended.
		GridevresultRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavCtlselecc_c8_Internalname,StringUtil.BoolToStr( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Selecc_c8),(string)"","",chkavCtlselecc_c8.Visible,chkavCtlselecc_c8.Enabled,"true","",StyleString,ClassString,"","",TempTags+((chkavCtlselecc_c8.Enabled!=0)&&(chkavCtlselecc_c8.Visible!=0) ? " onblur=\";gx.evt.onblur(this,242);\"" : " ")});
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("cell");
		}
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("row");
		}
		// Closing the table and then its cell ends the c8 column. The empty cell added right after
		// wraps the c9 column table.
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("table");
		}
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("cell");
		}
		GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)"Table"});
		/* Table start */
		GridevresultRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(string)tblTblcol9_Internalname+"_"+sGXsfl_164_idx,(int)tblTblcol9_Visible,(string)"Table",(string)"","","","","","",(short)1,(short)2,"","","","px","px",""});
		// The c9 table id is tblTblcol9_Internalname plus "_" and the row suffix, so every row
		// gets its own table id. Its visibility comes from tblTblcol9_Visible.
		GridevresultRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"","",""});
		GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"",(string)" style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;width:80px")+"\"","Table"});
		/* Single line edit */
		ROClassString = "";
		// This is the same edit as for c8, but it reads Coegrado_c9 and raises a per-row
		// ECTLCOEGRADO_C9.CLICK event.
		GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcoegrado_c9_Internalname,StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Coegrado_c9),"","","'',false,'ECTLCOEGRADO_C9.CLICK."+sGXsfl_164_idx+"'","","","","",edtavCtlcoegrado_c9_Jsonclick,(short)5,"","font-family:'Arial'; font-size:9.0pt; font-weight:bold; font-style:normal; color:#6495ED;",(string)ROClassString,"","",(short)1,(int)edtavCtlcoegrado_c9_Enabled,(short)0,(string)"text",(string)"",(short)10,(string)"chr",(short)1,(string)"row",(short)10,(short)0,(short)0,(short)164,(short)0,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("cell");
		}
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("row");
		}
		GridevresultRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"","",""});
		GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)" style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center")+"\"","Table"});
		/* Check box */
		TempTags = " " + ((chkavCtlselecc_c9.Enabled!=0)&&(chkavCtlselecc_c9.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 250,'',false,'"+sGXsfl_164_idx+"',164)\"" : " ");
		ClassString = "AttributeCheckBox";
		StyleString = "";
		// The per-row name follows the c8 pattern, for example "CTLSELECC_C9_0012".
		GXCCtl = "CTLSELECC_C9_" + sGXsfl_164_idx;
		chkavCtlselecc_c9.Name = GXCCtl;
		chkavCtlselecc_c9.WebTags = "";
		chkavCtlselecc_c9.Caption = "";
		AssignProp("", false, chkavCtlselecc_c9_Internalname, "TitleCaption", chkavCtlselecc_c9.Caption, !bGXsfl_164_Refreshing);
		chkavCtlselecc_c9.CheckedValue = "false";
		GridevresultRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavCtlselecc_c9_Internalname,StringUtil.BoolToStr( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Selecc_c9),(string)"","",chkavCtlselecc_c9.Visible,chkavCtlselecc_c9.Enabled,"true","",StyleString,ClassString,"","",TempTags+((chkavCtlselecc_c9.Enabled!=0)&&(chkavCtlselecc_c9.Visible!=0) ? " onblur=\";gx.evt.onblur(this,250);\"" : " ")});
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("cell");
		}
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("row");
		}
		// These closes end the c9 column table and its cell, in the same order as for c8.
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("table");
		}
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("cell");
		}
		GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)"Table"});
		/* Table start */
		GridevresultRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(string)tblTblcol10_Internalname+"_"+sGXsfl_164_idx,(int)tblTblcol10_Visible,(string)"Table",(string)"","","","","","",(short)1,(short)2,"","","","px","px",""});
		// The c10 block repeats the layout inside tblTblcol10, whose id also carries the row
		// suffix.
		GridevresultRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"","",""});
		GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"",(string)" style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;width:80px")+"\"","Table"});
		/* Single line edit */
		ROClassString = "";
		// The grade value comes from Coegrado_c10 and is right-trimmed. Its click event is
		// ECTLCOEGRADO_C10.CLICK plus the row suffix.
		GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcoegrado_c10_Internalname,StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Coegrado_c10),"","","'',false,'ECTLCOEGRADO_C10.CLICK."+sGXsfl_164_idx+"'","","","","",edtavCtlcoegrado_c10_Jsonclick,(short)5,"","font-family:'Arial'; font-size:9.0pt; font-weight:bold; font-style:normal; color:#6495ED;",(string)ROClassString,"","",(short)1,(int)edtavCtlcoegrado_c10_Enabled,(short)0,(string)"text",(string)"",(short)10,(string)"chr",(short)1,(string)"row",(short)10,(short)0,(short)0,(short)164,(short)0,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("cell");
		}
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("row");
		}
		GridevresultRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"","",""});
		GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)" style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center")+"\"","Table"});
		/* Check box */
		TempTags = " " + ((chkavCtlselecc_c10.Enabled!=0)&&(chkavCtlselecc_c10.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 258,'',false,'"+sGXsfl_164_idx+"',164)\"" : " ");
		ClassString = "AttributeCheckBox";
		StyleString = "";
		// The per-row name follows the same pattern, for example "CTLSELECC_C10_0012".
		GXCCtl = "CTLSELECC_C10_" + sGXsfl_164_idx;
		chkavCtlselecc_c10.Name = GXCCtl;
		chkavCtlselecc_c10.WebTags = "";
		chkavCtlselecc_c10.Caption = "";
		AssignProp("", false, chkavCtlselecc_c10_Internalname, "TitleCaption", chkavCtlselecc_c10.Caption, !bGXsfl_164_Refreshing);
		chkavCtlselecc_c10.CheckedValue = "false";
		GridevresultRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavCtlselecc_c10_Internalname,StringUtil.BoolToStr( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Selecc_c10),(string)"","",chkavCtlselecc_c10.Visible,chkavCtlselecc_c10.Enabled,"true","",StyleString,ClassString,"","",TempTags+((chkavCtlselecc_c10.Enabled!=0)&&(chkavCtlselecc_c10.Visible!=0) ? " onblur=\";gx.evt.onblur(this,258);\"" : " ")});
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("cell");
		}
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("row");
		}
		// This run of closes unwinds the layout after the last column in the order table, cell,
		// table, cell, row, table, cell, row, table, cell. Each close must pair with an element
		// opened earlier, or the wrapped markup will nest wrongly.
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("table");
		}
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("cell");
		}
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("row");
		}
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("table");
		}
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("cell");
		}
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("row");
		}
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("table");
		}
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("cell");
		}
		// An empty cell is opened and closed, then the row is closed. The next row takes the
		// grid's line class from subGridevresult_Linesclass.
		GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)"Table"});
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("cell");
		}
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("row");
		}
		GridevresultRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"",(string)subGridevresult_Linesclass,""});
		GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
		/* Table start */
		GridevresultRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(string)tblTable8_Internalname+"_"+sGXsfl_164_idx,(short)1,(string)"Table",(string)"","","","","","",(short)1,(short)2,"","","","px","px",""});
		// The same row continues in sendrow_1642120, with the opened cell and tblTable8 table
		// still pending.
		sendrow_1642120( ) ;
	}

	/// <summary>
	/// This method fills the per-row tblTable8 with the comment label and text area, then closes
	/// the layout levels, adds the row to the container and advances the row index. It relies on
	/// the elements left open by sendrow_164290.
	/// </summary>
	protected void sendrow_1642120( )
	{
		// The label "Comentarios" goes in the first cell. Its visibility comes from
		// lblTbcomentarios_Visible.
		GridevresultRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"","",""});
		GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
		/* Label */
		GridevresultRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(string)lblTbcomentarios_Internalname,"Comentarios","","",(string)lblTbcomentarios_Jsonclick,"'',false,''","","LabelBlack",(short)0,"",(int)lblTbcomentarios_Visible,(short)1,(short)0,(short)0});
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("cell");
		}
		GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
		/* Multiple line edit */
		TempTags = " " + ((edtavCtlevingcomentario_Enabled!=0)&&(edtavCtlevingcomentario_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 267,'',false,'"+sGXsfl_164_idx+"',164)\"" : " ");
		ClassString = "Attribute";
		StyleString = "";
		ClassString = "Attribute";
		StyleString = "";
		// The text area shows the item's Evingcomentario as is, without trimming, unlike the grade
		// edits. The onchange handler is always attached. The onblur handler is added only when
		// the field is enabled and visible, the same condition as for the onfocus text.
		GridevresultRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlevingcomentario_Internalname,(string)(((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Evingcomentario),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCtlevingcomentario_Enabled!=0)&&(edtavCtlevingcomentario_Visible!=0) ? " onblur=\";gx.evt.onblur(this,267);\"" : " "),(short)0,(int)edtavCtlevingcomentario_Visible,(int)edtavCtlevingcomentario_Enabled,(short)1,(short)80,"chr",(short)10,"row",StyleString,ClassString,"","","1000",(short)-1,(short)0,"","",(short)-1,true,"","'',false,''",(short)0});
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("cell");
		}
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("row");
		}
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("table");
		}
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("cell");
		}
		GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("cell");
		}
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("row");
		}
		// A second line-class row holds a 20px-high cell followed by an empty cell, adding
		// vertical space after each record.
		GridevresultRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"",(string)subGridevresult_Linesclass,""});
		GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"",(string)" style=\""+CSSHelper.Prettify( "height:20px")+"\"","Table"});
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("cell");
		}
		GridevresultRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","","Table"});
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("cell");
		}
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			GridevresultContainer.CloseTag("row");
		}
		// This call is made after every cell of the row has been described and before the row is
		// handed to the container.
		send_integrity_lvl_hashes4P2( ) ;
		/* End of table */
		if ( GridevresultContainer.GetWrapped() == 1 )
		{
			// Any integer modulo 1 is zero, so in wrapped mode "</tr>" is written after every row.
			if ( nGXsfl_164_idx % 1 == 0 )
			{
				context.WriteHtmlTextNl( "</tr>") ;
			}
		}
		// Adding the row hands over every element that GridevresultRow has collected since the row
		// began.
		GridevresultContainer.AddRow(GridevresultRow);
		/* End Grid Row */
		nGXsfl_164_idx = ((subGridevresult_Islastpage==1)&&(nGXsfl_164_idx+1>subGridevresult_fnc_Recordsperpage( )) ? 1 : nGXsfl_164_idx+1);
		// The index was just advanced. On the last page, once index + 1 exceeds
		// subGridevresult_fnc_Recordsperpage(), it returns to 1; otherwise it grows by one. For
		// example, with 10 records per page, index 10 on the last page becomes 1, while index 3
		// becomes 4 and is padded here to "0004".
		sGXsfl_164_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_164_idx), 4, 0), 4, "0");
		// This call is made only after sGXsfl_164_idx holds the next row's suffix, so anything it
		// builds from that suffix applies to the next row.
		SubsflControlProps_1642( ) ;
	}
}
}
