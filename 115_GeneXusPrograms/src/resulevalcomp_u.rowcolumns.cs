/*
 * Renders the middle part of one row of grid 164 for the collection item at index AV99GXV1 of
 * AV32SDTResEval2. It emits three matching column groups, c2, c3 and c4, each a text edit showing
 * the item's Coegrado value and a checkbox bound to its Selecc flag. The row index string
 * sGXsfl_164_idx is appended to every control name, event string and table id, so each grid row
 * gets distinct ids. Between groups, open tags are closed when the container is wrapped, then a
 * new table is opened for the next group. AV99GXV1 and sGXsfl_164_idx must be set before the call,
 * and the row continues in sendrow_164260.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Controller;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Images;
using GeneXus.Webpanels;
using System;
using System.Xml.Serialization;
using log4net;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;

namespace GeneXus.Programs {
   public partial class resulevalcomp_u : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Position in AV32SDTResEval2 of the item being rendered; it is read by every Item(AV99GXV1)
      /// call in sendrow_164230 and must point at a valid entry before that method runs.
      /// </summary>
      private int AV99GXV1 ;
      /// <summary>
      /// Passed as the enabled argument of the c2 edit; c3 and c4 have their own flags, so each
      /// column can be enabled separately.
      /// </summary>
      private int edtavCtlcoegrado_c2_Enabled ;
      private int edtavCtlcoegrado_c3_Enabled ;
      private int edtavCtlcoegrado_c4_Enabled ;
      /// <summary>
      /// Visibility of the per-row tables that wrap each column group; the value is passed as-is
      /// when the table is opened, so every row shares the same setting.
      /// </summary>
      private int tblTblcol3_Visible ;
      private int tblTblcol4_Visible ;
      private int tblTblcol5_Visible ;
      /// <summary>
      /// Base control ids; only the table ids get the row index appended here, while edits and
      /// checkboxes reuse the same base id on every row.
      /// </summary>
      private string edtavCtlcoegrado_c2_Internalname ;
      private string edtavCtlcoegrado_c3_Internalname ;
      private string edtavCtlcoegrado_c4_Internalname ;
      private string chkavCtlselecc_c2_Internalname ;
      private string chkavCtlselecc_c3_Internalname ;
      private string chkavCtlselecc_c4_Internalname ;
      private string tblTblcol3_Internalname ;
      private string tblTblcol4_Internalname ;
      private string tblTblcol5_Internalname ;
      /// <summary>
      /// Scratch strings shared by all three checkbox blocks; each block overwrites them before
      /// use, so their values after the method belong to the c4 checkbox.
      /// </summary>
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string ROClassString ;
      /// <summary>
      /// Per-row checkbox name, built as prefix plus row index, e.g. "CTLSELECC_C2_0001" for the
      /// first row.
      /// </summary>
      private string GXCCtl ;
      private string edtavCtlcoegrado_c2_Jsonclick ;
      private string edtavCtlcoegrado_c3_Jsonclick ;
      private string edtavCtlcoegrado_c4_Jsonclick ;
      /// <summary>
      /// Container whose GetWrapped() value decides whether closing tags are written explicitly
      /// between column groups.
      /// </summary>
      private GXWebGrid GridevresultContainer ;
      private GXWebRow GridevresultRow ;
      private GXCheckbox chkavCtlselecc_c2 ;
      private GXCheckbox chkavCtlselecc_c3 ;
      private GXCheckbox chkavCtlselecc_c4 ;
      /// <summary>
      /// Collection of competency results; each grid row reads its Coegrado_cN and Selecc_cN values
      /// from one item.
      /// </summary>
      private GXBaseCollection<SdtSDTResEvalComp_Competencias> AV32SDTResEval2 ;
      /// <summary>
      /// Four-digit row index string appended to ids and events; the default "0001" names the first
      /// row.
      /// </summary>
      private string sGXsfl_164_idx="0001" ;
      /// <summary>
      /// Negated and passed to each AssignProp call, so the caption assignment is flagged true
      /// unless the grid is refreshing.
      /// </summary>
      private bool bGXsfl_164_Refreshing=false ;
      /// <summary>
      /// Emits the c2, c3 and c4 groups in a fixed order; the close-and-open sequence after each
      /// checkbox keeps the nested cell, row and table tags balanced for the next group.
      /// </summary>
      protected void sendrow_164230( )
      {
         ROClassString = "" ;
         // Value is right-trimmed before display; the click event string embeds the row index,
         // e.g. 'ECTLCOEGRADO_C2.CLICK.0001', so a click can be traced to its row.
         GridevresultRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavCtlcoegrado_c2_Internalname,StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Coegrado_c2),""," ","'',false,'ECTLCOEGRADO_C2.CLICK."+sGXsfl_164_idx+"'","","","","",edtavCtlcoegrado_c2_Jsonclick,(short)5,"","font-family:'Arial'; font-size:9.0pt; font-weight:bold; font-style:normal; color:#6495ED;",ROClassString,"","",(short)1,(int)edtavCtlcoegrado_c2_Enabled,(short)0,"text","",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)164,(short)0,(short)-1,(short)-1,true,"","left",true,""});
         // Closing tags are written only when the container reports wrapped mode equal to 1;
         // otherwise no explicit close is emitted here.
         if ( GridevresultContainer.GetWrapped() == 1 )
         {
            GridevresultContainer.CloseTag("cell");
         }
         if ( GridevresultContainer.GetWrapped() == 1 )
         {
            GridevresultContainer.CloseTag("row");
         }
         // Opens a new row and a centered cell inside the current group table to hold the checkbox
         // beneath the edit.
         GridevresultRow.AddColumnProperties("row", -1, this.isAjaxCallMode(), new Object[] {"",""," "});
         GridevresultRow.AddColumnProperties("cell", -1, this.isAjaxCallMode(), new Object[] {""," style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center")+"\"","Table"});
         // Focus handler is attached only when the checkbox is both enabled and visible; otherwise
         // TempTags is just two spaces. The number 194 is paired with the same number in the blur
         // handler below.
         TempTags = " " + ((((GXWebControl)chkavCtlselecc_c2).Enabled!=0)&&(((GXWebControl)chkavCtlselecc_c2).Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 194,'',false,'"+sGXsfl_164_idx+"',164)\"" : " ");
         ClassString = "AttributeCheckBox" ;
         StyleString = "" ;
         GXCCtl = "CTLSELECC_C2_" + sGXsfl_164_idx ;
         chkavCtlselecc_c2.Name = GXCCtl;
         chkavCtlselecc_c2.WebTags = "";
         chkavCtlselecc_c2.Caption = "";
         // Publishes the empty caption as the TitleCaption property of the checkbox's internal id.
         AssignProp("", false, chkavCtlselecc_c2_Internalname, "TitleCaption", chkavCtlselecc_c2.Caption, !bGXsfl_164_Refreshing);
         chkavCtlselecc_c2.CheckedValue = "false" ;
         // Checked state comes from BoolToStr of the item's Selecc_c2 flag; the blur handler is
         // appended to TempTags under the same enabled-and-visible test as the focus handler.
         GridevresultRow.AddColumnProperties("checkbox", 1, this.isAjaxCallMode(), new Object[] {(string)chkavCtlselecc_c2_Internalname,StringUtil.BoolToStr( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Selecc_c2),"","",chkavCtlselecc_c2.Visible,chkavCtlselecc_c2.Enabled,"true","",StyleString,ClassString,"","",""+TempTags+((((GXWebControl)chkavCtlselecc_c2).Enabled!=0)&&(((GXWebControl)chkavCtlselecc_c2).Visible!=0) ? " onblur=\";gx.evt.onblur(this,194);\"" : " ")});
         if ( GridevresultContainer.GetWrapped() == 1 )
         {
            GridevresultContainer.CloseTag("cell");
         }
         if ( GridevresultContainer.GetWrapped() == 1 )
         {
            GridevresultContainer.CloseTag("row");
         }
         // In wrapped mode, four tags are closed in order (cell, row, table, outer cell) to end
         // the c2 group before the c3 group begins.
         if ( GridevresultContainer.GetWrapped() == 1 )
         {
            GridevresultContainer.CloseTag("table");
         }
         if ( GridevresultContainer.GetWrapped() == 1 )
         {
            GridevresultContainer.CloseTag("cell");
         }
         // Opens the outer cell that will contain the next group's table.
         GridevresultRow.AddColumnProperties("cell", -1, this.isAjaxCallMode(), new Object[] {"",StyleString,"Table"});
         // Table id gets the row index suffix, e.g. tblTblcol3_Internalname + "_0001", so each
         // row's c3 table has a distinct id.
         GridevresultRow.AddColumnProperties("table", -1, this.isAjaxCallMode(), new Object[] {(string)(tblTblcol3_Internalname+"_"+sGXsfl_164_idx),(int)(tblTblcol3_Visible),"Table","","","","","","",(short)1,(short)2,"","","","px","px",""});
         GridevresultRow.AddColumnProperties("row", -1, this.isAjaxCallMode(), new Object[] {"",""," "});
         // The edit cell is 80px wide and centered, unlike the checkbox cell, which has no width.
         GridevresultRow.AddColumnProperties("cell", -1, this.isAjaxCallMode(), new Object[] {""," style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;width:80px")+"\"","Table"});
         ROClassString = "" ;
         // Same layout as the c2 edit, but it reads Coegrado_c3, uses the c3 enabled flag and
         // fires the C3 click event.
         GridevresultRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavCtlcoegrado_c3_Internalname,StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Coegrado_c3),""," ","'',false,'ECTLCOEGRADO_C3.CLICK."+sGXsfl_164_idx+"'","","","","",edtavCtlcoegrado_c3_Jsonclick,(short)5,"","font-family:'Arial'; font-size:9.0pt; font-weight:bold; font-style:normal; color:#6495ED;",ROClassString,"","",(short)1,(int)edtavCtlcoegrado_c3_Enabled,(short)0,"text","",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)164,(short)0,(short)-1,(short)-1,true,"","left",true,""});
         if ( GridevresultContainer.GetWrapped() == 1 )
         {
            GridevresultContainer.CloseTag("cell");
         }
         if ( GridevresultContainer.GetWrapped() == 1 )
         {
            GridevresultContainer.CloseTag("row");
         }
         GridevresultRow.AddColumnProperties("row", -1, this.isAjaxCallMode(), new Object[] {"",""," "});
         GridevresultRow.AddColumnProperties("cell", -1, this.isAjaxCallMode(), new Object[] {""," style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center")+"\"","Table"});
         // The c3 checkbox uses handler number 202 for both focus and blur, in place of 194.
         TempTags = " " + ((((GXWebControl)chkavCtlselecc_c3).Enabled!=0)&&(((GXWebControl)chkavCtlselecc_c3).Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 202,'',false,'"+sGXsfl_164_idx+"',164)\"" : " ");
         ClassString = "AttributeCheckBox" ;
         StyleString = "" ;
         GXCCtl = "CTLSELECC_C3_" + sGXsfl_164_idx ;
         chkavCtlselecc_c3.Name = GXCCtl;
         chkavCtlselecc_c3.WebTags = "";
         chkavCtlselecc_c3.Caption = "";
         AssignProp("", false, chkavCtlselecc_c3_Internalname, "TitleCaption", chkavCtlselecc_c3.Caption, !bGXsfl_164_Refreshing);
         chkavCtlselecc_c3.CheckedValue = "false" ;
         GridevresultRow.AddColumnProperties("checkbox", 1, this.isAjaxCallMode(), new Object[] {(string)chkavCtlselecc_c3_Internalname,StringUtil.BoolToStr( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Selecc_c3),"","",chkavCtlselecc_c3.Visible,chkavCtlselecc_c3.Enabled,"true","",StyleString,ClassString,"","",""+TempTags+((((GXWebControl)chkavCtlselecc_c3).Enabled!=0)&&(((GXWebControl)chkavCtlselecc_c3).Visible!=0) ? " onblur=\";gx.evt.onblur(this,202);\"" : " ")});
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
         GridevresultRow.AddColumnProperties("cell", -1, this.isAjaxCallMode(), new Object[] {"",StyleString,"Table"});
         // Opens the c4 group table with its own visibility flag and a row-indexed id.
         GridevresultRow.AddColumnProperties("table", -1, this.isAjaxCallMode(), new Object[] {(string)(tblTblcol4_Internalname+"_"+sGXsfl_164_idx),(int)(tblTblcol4_Visible),"Table","","","","","","",(short)1,(short)2,"","","","px","px",""});
         GridevresultRow.AddColumnProperties("row", -1, this.isAjaxCallMode(), new Object[] {"",""," "});
         GridevresultRow.AddColumnProperties("cell", -1, this.isAjaxCallMode(), new Object[] {""," style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;width:80px")+"\"","Table"});
         ROClassString = "" ;
         // Third edit reads Coegrado_c4 and fires the C4 click event for this row.
         GridevresultRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavCtlcoegrado_c4_Internalname,StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Coegrado_c4),""," ","'',false,'ECTLCOEGRADO_C4.CLICK."+sGXsfl_164_idx+"'","","","","",edtavCtlcoegrado_c4_Jsonclick,(short)5,"","font-family:'Arial'; font-size:9.0pt; font-weight:bold; font-style:normal; color:#6495ED;",ROClassString,"","",(short)1,(int)edtavCtlcoegrado_c4_Enabled,(short)0,"text","",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)164,(short)0,(short)-1,(short)-1,true,"","left",true,""});
         if ( GridevresultContainer.GetWrapped() == 1 )
         {
            GridevresultContainer.CloseTag("cell");
         }
         if ( GridevresultContainer.GetWrapped() == 1 )
         {
            GridevresultContainer.CloseTag("row");
         }
         GridevresultRow.AddColumnProperties("row", -1, this.isAjaxCallMode(), new Object[] {"",""," "});
         GridevresultRow.AddColumnProperties("cell", -1, this.isAjaxCallMode(), new Object[] {""," style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center")+"\"","Table"});
         // The c4 checkbox uses handler number 210 for focus and blur.
         TempTags = " " + ((((GXWebControl)chkavCtlselecc_c4).Enabled!=0)&&(((GXWebControl)chkavCtlselecc_c4).Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 210,'',false,'"+sGXsfl_164_idx+"',164)\"" : " ");
         ClassString = "AttributeCheckBox" ;
         StyleString = "" ;
         GXCCtl = "CTLSELECC_C4_" + sGXsfl_164_idx ;
         chkavCtlselecc_c4.Name = GXCCtl;
         chkavCtlselecc_c4.WebTags = "";
         chkavCtlselecc_c4.Caption = "";
         AssignProp("", false, chkavCtlselecc_c4_Internalname, "TitleCaption", chkavCtlselecc_c4.Caption, !bGXsfl_164_Refreshing);
         chkavCtlselecc_c4.CheckedValue = "false" ;
         // Checked state is taken from Selecc_c4 of the same item.
         GridevresultRow.AddColumnProperties("checkbox", 1, this.isAjaxCallMode(), new Object[] {(string)chkavCtlselecc_c4_Internalname,StringUtil.BoolToStr( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1)).gxTpr_Selecc_c4),"","",chkavCtlselecc_c4.Visible,chkavCtlselecc_c4.Enabled,"true","",StyleString,ClassString,"","",""+TempTags+((((GXWebControl)chkavCtlselecc_c4).Enabled!=0)&&(((GXWebControl)chkavCtlselecc_c4).Visible!=0) ? " onblur=\";gx.evt.onblur(this,210);\"" : " ")});
         if ( GridevresultContainer.GetWrapped() == 1 )
         {
            GridevresultContainer.CloseTag("cell");
         }
         if ( GridevresultContainer.GetWrapped() == 1 )
         {
            GridevresultContainer.CloseTag("row");
         }
         // After this close, the c4 group is finished; the following lines open the structure for
         // the next group.
         if ( GridevresultContainer.GetWrapped() == 1 )
         {
            GridevresultContainer.CloseTag("table");
         }
         if ( GridevresultContainer.GetWrapped() == 1 )
         {
            GridevresultContainer.CloseTag("cell");
         }
         GridevresultRow.AddColumnProperties("cell", -1, this.isAjaxCallMode(), new Object[] {"",StyleString,"Table"});
         // Opens the table for the group after c4, using the tblTblcol5 id and visibility.
         GridevresultRow.AddColumnProperties("table", -1, this.isAjaxCallMode(), new Object[] {(string)(tblTblcol5_Internalname+"_"+sGXsfl_164_idx),(int)(tblTblcol5_Visible),"Table","","","","","","",(short)1,(short)2,"","","","px","px",""});
         GridevresultRow.AddColumnProperties("row", -1, this.isAjaxCallMode(), new Object[] {"",""," "});
         // Leaves an 80px centered cell open; nothing here closes it before control passes on.
         GridevresultRow.AddColumnProperties("cell", -1, this.isAjaxCallMode(), new Object[] {""," style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;width:80px")+"\"","Table"});
         // Rendering of the same row continues in sendrow_164260, which runs with the same
         // AV99GXV1 and row index still set.
         sendrow_164260( ) ;
      }
   }
}
