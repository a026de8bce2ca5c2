/*
 * Renders one row of the competencies free-style grid: it picks the row's CSS class and back color
 * from the grid's back-color style, then emits the competency id, name and description from the
 * item of AV33SDTResEval at position AV120GXV1. Inside that row it rebuilds a nested scales grid
 * (Grdescalas), fills it through RF4O4 and publishes its row count and data as hidden fields named
 * with the outer row suffix. It then emits the score and comment fields, appends the row to
 * GrdcompetenciasContainer and advances nGXsfl_159_idx and sGXsfl_159_idx for the next call.
 * CloseTag calls and direct HTML output run only when the container is wrapped (GetWrapped() ==
 * 1).
 */
using GeneXus.WebControls;
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using GeneXus.Programs;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class resulevalext_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds one outer row per call. It never changes AV120GXV1, so every field in the row reads
      /// the same collection item, and the caller must position AV120GXV1 and nGXsfl_159_idx before
      /// each call.
      /// </summary>
      protected void sendrow_1592( )
      {
         // Runs with the current row suffix before anything reads per-row state. The same call is
         // repeated at the end after the index advances.
         SubsflControlProps_1592( ) ;
         WB4O0( ) ;
         // A fresh row object is filled by the AddColumnProperties calls below and is only
         // attached to the container near the end, after all of its cells are described.
         GrdcompetenciasRow = GXWebRow.GetNew(context, GrdcompetenciasContainer);
         // Only styles 0 to 3 are handled. Any other value leaves Backstyle, Backcolor and
         // Linesclass as the previous row left them, because they are fields and not locals.
         if ( subGrdcompetencias_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrdcompetencias_Backstyle = 0;
            // With an empty base class, Linesclass is not reassigned and keeps whatever value it
            // already held.
            if ( StringUtil.StrCmp(subGrdcompetencias_Class, "") != 0 )
            {
               subGrdcompetencias_Linesclass = subGrdcompetencias_Class+"Odd";
            }
         }
         else if ( subGrdcompetencias_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrdcompetencias_Backstyle = 0;
            // Uniform style gives every row the same color, subGrdcompetencias_Allbackcolor, and
            // the "Uniform" class suffix.
            subGrdcompetencias_Backcolor = subGrdcompetencias_Allbackcolor;
            if ( StringUtil.StrCmp(subGrdcompetencias_Class, "") != 0 )
            {
               subGrdcompetencias_Linesclass = subGrdcompetencias_Class+"Uniform";
            }
         }
         else if ( subGrdcompetencias_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrdcompetencias_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdcompetencias_Class, "") != 0 )
            {
               subGrdcompetencias_Linesclass = subGrdcompetencias_Class+"Odd";
            }
            // Header style always uses the "Odd" suffix and the fixed color value 0xFFFFFF,
            // whatever the row index.
            subGrdcompetencias_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGrdcompetencias_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrdcompetencias_Backstyle = 1;
            // Report style alternates by row index parity. For example, with Class "Grid", index 2
            // gets color 0x0 and "GridEven", and index 3 gets 0xFFFFFF and "GridOdd".
            if ( ((int)((nGXsfl_159_idx) % (2))) == 0 )
            {
               subGrdcompetencias_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGrdcompetencias_Class, "") != 0 )
               {
                  subGrdcompetencias_Linesclass = subGrdcompetencias_Class+"Even";
               }
            }
            else
            {
               subGrdcompetencias_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGrdcompetencias_Class, "") != 0 )
               {
                  subGrdcompetencias_Linesclass = subGrdcompetencias_Class+"Odd";
               }
            }
         }
         // In wrapped mode the row tag is written straight to the response, carrying the chosen
         // Linesclass and the four-digit row suffix in data-gxrow.
         if ( GrdcompetenciasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrdcompetencias_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_159_idx+"\">") ;
         }
         /* Table start */
         GrdcompetenciasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)subGrdcompetencias_Linesclass,(String)""+""});
         // The inner table below is given an id made from tblTable2_Internalname plus the row
         // suffix, so each row's table id is distinct.
         GrdcompetenciasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)"Table"+""});
         /* Table start */
         GrdcompetenciasRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)tblTable2_Internalname+"_"+sGXsfl_159_idx,(short)1,(String)"Table",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)1,(short)2,(String)"",(short)(500),(String)"",(String)"px",(String)"px",(String)""});
         // The id field sits in the first row of this inner table.
         GrdcompetenciasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""+""});
         GrdcompetenciasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)"Table"+""});
         // The onfocus handler is added only when the id edit is both enabled and visible;
         // otherwise TempTags is just spaces.
         TempTags = " " + ((!(edtavCtlcocid_Enabled!=0)||(edtavCtlcocid_Visible==0)) ? " " : " onfocus=\"gx.evt.onfocus(this, 165,'',false,'"+sGXsfl_159_idx+"',159)\"");
         /* Single line edit */
         ROClassString = "Attribute";
         // Cocid is passed twice: once as an 8-digit NToC string and once formatted with the
         // "ZZZZZZZ9" picture. Blur-time integer validation is attached only when the field is
         // enabled and visible, the same test used for onfocus.
         GrdcompetenciasRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtavCtlcocid_Internalname,StringUtil.LTrim( StringUtil.NToC( ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Cocid, 8, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Cocid, "ZZZZZZZ9")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,\'.\');;gx.evt.onchange(this, event)\" "+(((edtavCtlcocid_Enabled==0)||(edtavCtlcocid_Visible==0)) ? " " : " onblur=\"gx.num.valid_integer( this,\'.\');;gx.evt.onblur(this,165);\""),(String)"\'\',false,\'\'",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlcocid_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",edtavCtlcocid_Visible,edtavCtlcocid_Enabled,(short)0,(String)"text",(String)"1",(short)8,(String)"chr",(short)1,(String)"row",(short)8,(short)0,(short)0,(short)159,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""+""});
         if ( GrdcompetenciasContainer.GetWrapped() == 1 )
         {
            // Closes the cell and row holding the id. This happens only in wrapped mode, where
            // tags are written directly.
            GrdcompetenciasContainer.CloseTag("cell"); GrdcompetenciasContainer.CloseTag("row");
         }
         /* Table end */
         GrdcompetenciasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""+""});
         // Closes the row opened just above in wrapped mode before the name row starts.
         if ( GrdcompetenciasContainer.GetWrapped() == 1 )
         {
            GrdcompetenciasContainer.CloseTag("row");
         }
         /* Table end */
         GrdcompetenciasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""+""});
         // The name cell follows.
         GrdcompetenciasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)"Table"+""});
         /* Single line edit */
         ROClassString = "Attribute";
         // The name is right-trimmed and shown in a bold inline font with length 50. Its visible
         // argument is fixed at 1, while enabled follows edtavCtlcocnom_Enabled.
         GrdcompetenciasRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtavCtlcocnom_Internalname,StringUtil.RTrim( ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Cocnom),(String)"",(String)"",(String)"\'\',false,\'\'",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlcocnom_Jsonclick,(short)0,(String)"Attribute",(String)"font-family:\'Arial\'; font-size:14.0pt; font-weight:bold; font-style:normal;",(String)ROClassString,(String)"",(String)"",(short)1,edtavCtlcocnom_Enabled,(short)0,(String)"text",(String)"",(short)50,(String)"chr",(short)1,(String)"row",(short)50,(short)0,(short)0,(short)159,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""+""});
         // In wrapped mode this closes the name cell and row.
         if ( GrdcompetenciasContainer.GetWrapped() == 1 )
         {
            GrdcompetenciasContainer.CloseTag("cell"); GrdcompetenciasContainer.CloseTag("row");
         }
         /* Table end */
         GrdcompetenciasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""+""});
         // The description cell follows.
         GrdcompetenciasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)"Table"+""});
         // The description below is a multi-line textarea. Its value is read with RTrim, its
         // length argument is "2000", and it has no focus or blur handlers.
         ClassString = "Attribute";
         StyleString = "";
         ClassString = "Attribute";
         StyleString = "";
         /* Multiple line edit */
         GrdcompetenciasRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode(), new Object[] {(String)edtavCtlcocdes_Internalname,StringUtil.RTrim( ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Cocdes),(String)"",(String)"",(short)0,(short)1,edtavCtlcocdes_Enabled,(short)0,(short)80,(String)"chr",(short)10,(String)"row",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"2000",(short)-1,(short)0,(String)"",(String)"",(short)-1,(bool)true,(String)"",(String)"\'\',false,\'\'",(short)0});
         // In wrapped mode this closes the description cell and row.
         if ( GrdcompetenciasContainer.GetWrapped() == 1 )
         {
            // Closes the description cell and its row.
            GrdcompetenciasContainer.CloseTag("cell"); GrdcompetenciasContainer.CloseTag("row");
         }
         /* Table end */
         if ( GrdcompetenciasContainer.GetWrapped() == 1 )
         {
            // Closes the inner table opened for this row, together with its enclosing cell and
            // row.
            GrdcompetenciasContainer.CloseTag("table"); GrdcompetenciasContainer.CloseTag("cell"); GrdcompetenciasContainer.CloseTag("row");
         }
         /* Table start */
         GrdcompetenciasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)subGrdcompetencias_Linesclass,(String)""+""});
         // This 16px-high cell hosts the nested scales grid declared on the next line as a
         // subfile.
         GrdcompetenciasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)" style=\""+CSSHelper.Prettify( "height:16px")+"\"",(String)"Table"});
         /* Subfile cell */
         GrdcompetenciasRow.AddColumnProperties("subfile", -1, isAjaxCallMode(), new Object[] {"GrdescalasContainer"});
         // In an ajax call a new grid object is created for every outer row. Otherwise the
         // existing object is cleared, so nested rows from the previous competency are not carried
         // over.
         if ( isAjaxCallMode( ) )
         {
            GrdescalasContainer = new GXWebGrid( context);
         }
         else
         {
            GrdescalasContainer.Clear();
         }
         // The nested grid takes its wrapped mode from nGXWrapped, not from the outer container,
         // so the two can differ.
         GrdescalasContainer.SetIsFreestyle(true);
         // This wrapped setting decides which of the two branches below runs.
         GrdescalasContainer.SetWrapped(nGXWrapped);
         // In wrapped mode the nested grid is opened as a div with grid id 175 and a table written
         // directly. Otherwise it is described as object properties for client-side rendering.
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            // The div's id is fixed and does not carry the outer row suffix.
            context.WriteHtmlText( "<div id=\""+"GrdescalasContainerDivS\" data-gxgridid=\"175\">");
            sStyleString = "";
            // This table start is closed by the "</table>" write after RF4O4 when still wrapped.
            GxWebStd.gx_table_start( context, subGrdescalas_Internalname, subGrdescalas_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, sStyleString, "none", "", 0);
            GrdescalasContainer.AddObjectProperty("GridName", "Grdescalas");
         }
         else
         {
            // NToC with zero decimals, followed by LTrim, turns numbers into plain strings. For
            // example, cellpadding 1 with width 4 becomes "1".
            GrdescalasContainer.AddObjectProperty("GridName", "Grdescalas");
            GrdescalasContainer.AddObjectProperty("Header", subGrdescalas_Header);
            GrdescalasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
            GrdescalasContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            GrdescalasContainer.AddObjectProperty("Class", "FreeStyleGrid");
            GrdescalasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 1, 4, 0, ".", "")));
            GrdescalasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 2, 4, 0, ".", "")));
            // The back-color style and border width come from the nested grid's own settings, not
            // from the outer grid.
            GrdescalasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( subGrdescalas_Backcolorstyle, 1, 0, ".", "")));
            GrdescalasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( subGrdescalas_Borderwidth, 4, 0, ".", "")));
            GrdescalasContainer.AddObjectProperty("CmpContext", "");
            GrdescalasContainer.AddObjectProperty("InMasterPage", "false");
            // Twenty-one columns are added in sequence. Only five of them carry Enabled or Visible
            // values, and the last carries an image path value.
            GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
            GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
            GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
            GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
            GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
            GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The Visible state of the edtavCtlcoeid1 control is attached to this column.
            GrdescalasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( edtavCtlcoeid1_Visible, 5, 0, ".", "")));
            GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
            GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
            GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
            GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
            GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
            GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
            GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
            GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The Enabled and Visible states of the edtavCtlcoegrado control are attached to this
            // column.
            GrdescalasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( edtavCtlcoegrado_Enabled, 5, 0, ".", "")));
            GrdescalasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( edtavCtlcoegrado_Visible, 5, 0, ".", "")));
            GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
            GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
            GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The Enabled state of the edtavCtlcocgdes control is attached to this column.
            GrdescalasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( edtavCtlcocgdes_Enabled, 5, 0, ".", "")));
            GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
            GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
            GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The checkbox's Enabled and Visible flags are cast to decimal so that NToC can format
            // them like the other numeric flags.
            GrdescalasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavCtlselecc.Enabled), 5, 0, ".", "")));
            GrdescalasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavCtlselecc.Visible), 5, 0, ".", "")));
            GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
            GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
            GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The combo's Visible and Enabled flags are attached to this column.
            GrdescalasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlevconeid1.Visible), 5, 0, ".", "")));
            GrdescalasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlevconeid1.Enabled), 5, 0, ".", "")));
            GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
            GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
            GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The image is resolved by its identifier for the current theme and then converted to
            // a URL before it is stored as the column value.
            GrdescalasColumn.AddObjectProperty("Value", context.convertURL( context.GetImagePath( "83b993f2-90ec-4441-9cc1-b4dc221bc8fb", "", context.GetTheme( ))));
            GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
            // The selection, hover and collapsing settings come from the nested grid's own fields
            // and are formatted with widths 4, 1 or 9.
            GrdescalasContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( subGrdescalas_Selectedindex, 4, 0, ".", "")));
            GrdescalasContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( subGrdescalas_Allowselection, 1, 0, ".", "")));
            GrdescalasContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( subGrdescalas_Selectioncolor, 9, 0, ".", "")));
            GrdescalasContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( subGrdescalas_Allowhovering, 1, 0, ".", "")));
            GrdescalasContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( subGrdescalas_Hoveringcolor, 9, 0, ".", "")));
            GrdescalasContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( subGrdescalas_Allowcollapsing, 1, 0, ".", "")));
            GrdescalasContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( subGrdescalas_Collapsed, 1, 0, ".", "")));
         }
         // RF4O4 loads and renders the nested rows, leaving nGXsfl_175_idx one past the last row
         // written. For example, an index of 4 yields a row count of 3.
         RF4O4( ) ;
         nRC_GXsfl_175 = (int)(nGXsfl_175_idx-1);
         // The footer integrity hashes are sent after the nested grid has been rendered.
         send_integrity_footer_hashes( ) ;
         // The row suffix makes the hidden count field unique per competency, for example
         // "nRC_GXsfl_175_0001" for the first row.
         GXCCtl = "nRC_GXsfl_175_" + sGXsfl_159_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( nRC_GXsfl_175, 8, 0, ",", "")));
         // When wrapped, only the table opened before loading is closed. Otherwise the grid's data
         // must be serialized into hidden fields.
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>");
         }
         else
         {
            if ( ! isAjaxCallMode( ) )
            {
               // On a full page load, the nested grid's complete JavaScript source goes into a
               // hidden field per outer row.
               GxWebStd.gx_hidden_field( context, "GrdescalasContainerData"+"_"+sGXsfl_159_idx, GrdescalasContainer.ToJavascriptSource());
            }
            if ( isAjaxCallMode( ) )
            {
               // In an ajax call the nested grid is attached to the outer row object instead of
               // being written as source.
               GrdcompetenciasRow.AddGrid("Grdescalas", GrdescalasContainer);
            }
            // Grid values go through gx_hidden_field for ajax or SPA requests. Otherwise they are
            // written as a raw input tag whose value sits inside single quotes.
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, "GrdescalasContainerDataV"+"_"+sGXsfl_159_idx, GrdescalasContainer.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdescalasContainerDataV"+"_"+sGXsfl_159_idx+"\" value='"+GrdescalasContainer.GridValuesHidden()+"'/>") ;
            }
         }
         if ( GrdcompetenciasContainer.GetWrapped() == 1 )
         {
            // In wrapped mode this closes the cell and row that contain the nested grid.
            GrdcompetenciasContainer.CloseTag("cell"); GrdcompetenciasContainer.CloseTag("row");
         }
         /* Table start */
         GrdcompetenciasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)subGrdcompetencias_Linesclass,(String)""+""});
         // A second inner table, whose id is tblTable12_Internalname plus the row suffix, holds
         // the score and comment fields.
         GrdcompetenciasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""+""});
         /* Table start */
         GrdcompetenciasRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)tblTable12_Internalname+"_"+sGXsfl_159_idx,(short)1,(String)"Table",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)1,(short)2,(String)"",(String)"",(String)"",(String)"px",(String)"px",(String)""});
         GrdcompetenciasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""+""});
         // The "Calificación" label uses fixed visibility arguments, unlike the comments label
         // further down.
         GrdcompetenciasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""+""});
         /* Text block */
         GrdcompetenciasRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {lblTextblockevcalif_Internalname,"Calificación","","",lblTextblockevcalif_Jsonclick,"\'\',false,\'\'",(String)"",(String)"LabelBlack",(short)0,(String)"",(short)1,(short)1,(short)0,(short)0});
         if ( GrdcompetenciasContainer.GetWrapped() == 1 )
         {
            GrdcompetenciasContainer.CloseTag("cell");
         }
         // The score cell follows the label.
         GrdcompetenciasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""+""});
         /* Single line edit */
         ROClassString = "Attribute";
         // The score is a right-trimmed text field of length 20. It has no focus or blur handlers
         // and its enabled state follows edtavCtlpuntaje_Enabled.
         GrdcompetenciasRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtavCtlpuntaje_Internalname,StringUtil.RTrim( ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Puntaje),(String)"",(String)"",(String)"\'\',false,\'\'",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlpuntaje_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)1,edtavCtlpuntaje_Enabled,(short)0,(String)"text",(String)"",(short)20,(String)"chr",(short)1,(String)"row",(short)20,(short)0,(short)0,(short)159,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""+""});
         // In wrapped mode this closes the score cell and its row.
         if ( GrdcompetenciasContainer.GetWrapped() == 1 )
         {
            GrdcompetenciasContainer.CloseTag("cell"); GrdcompetenciasContainer.CloseTag("row");
         }
         /* Table end */
         GrdcompetenciasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""+""});
         // The comments label's visibility follows lblTbcomentarios_Visible.
         GrdcompetenciasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""+""});
         /* Text block */
         GrdcompetenciasRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {lblTbcomentarios_Internalname,"Comentarios","","",lblTbcomentarios_Jsonclick,"\'\',false,\'\'","",(String)"LabelBlack",(short)0,(String)"",lblTbcomentarios_Visible,(short)1,(short)0,(short)0});
         if ( GrdcompetenciasContainer.GetWrapped() == 1 )
         {
            GrdcompetenciasContainer.CloseTag("cell");
         }
         GrdcompetenciasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""+""});
         // TempTags is recomputed for the comment field, so the id field's focus handler does not
         // carry over. Here the handler is added only when the comment field is enabled and
         // visible.
         TempTags = " " + (((edtavCtlevingcomentario_Enabled==0)||(edtavCtlevingcomentario_Visible==0)) ? " " : " onfocus=\"gx.evt.onfocus(this, 210,'',false,'"+sGXsfl_159_idx+"',159)\"");
         /* Multiple line edit */
         ClassString = "Attribute";
         StyleString = "";
         ClassString = "Attribute";
         StyleString = "";
         // The comment value is passed without trimming, unlike the other text fields. Its length
         // argument is "1000", and onblur is attached only when the field is enabled and visible.
         GrdcompetenciasRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode(), new Object[] {(String)edtavCtlevingcomentario_Internalname,((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Evingcomentario,(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+(((edtavCtlevingcomentario_Enabled==0)||(edtavCtlevingcomentario_Visible==0)) ? " " : " onblur=\";gx.evt.onblur(this,210);\""),(short)0,edtavCtlevingcomentario_Visible,edtavCtlevingcomentario_Enabled,(short)1,(short)80,(String)"chr",(short)10,(String)"row",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"1000",(short)-1,(short)0,(String)"",(String)"",(short)-1,(bool)true,(String)"",(String)"\'\',false,\'\'",(short)0});
         if ( GrdcompetenciasContainer.GetWrapped() == 1 )
         {
            GrdcompetenciasContainer.CloseTag("cell"); GrdcompetenciasContainer.CloseTag("row");
         }
         /* Table end */
         if ( GrdcompetenciasContainer.GetWrapped() == 1 )
         {
            // Closes the second inner table and its enclosing cell and row.
            GrdcompetenciasContainer.CloseTag("table"); GrdcompetenciasContainer.CloseTag("cell"); GrdcompetenciasContainer.CloseTag("row");
         }
         // The per-row integrity hashes are sent after all of the row's fields are emitted and
         // before the row tag is closed.
         send_integrity_lvl_hashes4O2( ) ;
         if ( GrdcompetenciasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlTextNl( "</tr>") ;
         }
         // The row joins the container only now, after every cell, including the nested grid, has
         // been described.
         GrdcompetenciasContainer.AddRow(GrdcompetenciasRow);
         // On the last page, the index wraps to 1 when the next value would exceed records per
         // page. For example, with 10 per page, index 10 becomes 1; otherwise it becomes 11.
         nGXsfl_159_idx = ((subGrdcompetencias_Islastpage==1)&&(nGXsfl_159_idx+1>subGrdcompetencias_fnc_Recordsperpage( )) ? 1 : nGXsfl_159_idx+1);
         // The suffix is the index left-padded with zeros to four digits, so 7 becomes "0007".
         sGXsfl_159_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_159_idx, 4, 0), 4, "0");
         // Runs again with the advanced suffix, so whatever runs next sees the next row's values.
         SubsflControlProps_1592( ) ;
      }
   }

}
