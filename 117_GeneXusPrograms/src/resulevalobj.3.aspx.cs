/*
 * Renders the rest of one row of the outer grid "Grid" and sets up control names for the web form.
 * The outer row's position is given by nGXsfl_132_idx and its padded form sGXsfl_132_idx.
 * sendrow_132230 adds a "%" label and then a nested grid "Gridescalas". RF8Q5 fills that nested
 * grid, which is sent either as direct HTML (wrapped mode) or as serialized container data. The
 * row then gets an observations textarea bound to the current SDT item, is handed to
 * GridContainer, and the row index is advanced. init_default_properties supplies the internal
 * names that the rendering code writes into element ids and hidden-field names.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Utils;
using System.Web.Security;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public partial class resulevalobj : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Works on the shared GridRow and GridContainer and on the outer row index. It ends by
      /// advancing that index and calling SubsflControlProps_1322, so the next call renders the
      /// following row.
      /// </summary>
      protected void sendrow_132230( )
      {
         // Label cell that shows the literal "%" using the lblTextblockevobpond4 label.
         GridRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         GridRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(String)lblTextblockevobpond4_Internalname,"%","","",lblTextblockevobpond4_Jsonclick,"'',false,''","","LabelBlack",(short)0,"",(short)1,(short)1,(short)0,(short)0});
         // In wrapped mode (GetWrapped() == 1) the container writes HTML as it goes, so tags
         // opened earlier in this row must be closed explicitly. These four checks close a cell, a
         // row, an inner table and the enclosing cell, in that order. In unwrapped mode every
         // close is skipped.
         if ( GridContainer.GetWrapped() == 1 )
         {
            GridContainer.CloseTag("cell");
         }
         if ( GridContainer.GetWrapped() == 1 )
         {
            GridContainer.CloseTag("row");
         }
         if ( GridContainer.GetWrapped() == 1 )
         {
            GridContainer.CloseTag("table");
         }
         if ( GridContainer.GetWrapped() == 1 )
         {
            GridContainer.CloseTag("cell");
         }
         GridRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         if ( GridContainer.GetWrapped() == 1 )
         {
            GridContainer.CloseTag("cell");
         }
         GridRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         // The "subfile" property names GridescalasContainer as the content of this cell, which
         // places the nested grid inside the outer row.
         GridRow.AddColumnProperties("subfile", -1, isAjaxCallMode(), new Object[] {"GridescalasContainer"});
         // In Ajax mode a new GXWebGrid is created for each outer row, so each row's nested grid
         // is added to GridRow as its own object. Otherwise the single container is cleared and
         // reused, which drops whatever the previous outer row put in it.
         if ( isAjaxCallMode( ) )
         {
            GridescalasContainer = new GXWebGrid( context);
         }
         else
         {
            GridescalasContainer.Clear();
         }
         // The nested grid uses the same wrapped or unwrapped mode as the page (nGXWrapped), so
         // both grids take the same rendering path.
         GridescalasContainer.SetWrapped(nGXWrapped);
         if ( GridescalasContainer.GetWrapped() == 1 )
         {
            // The 167 in data-gxgridid is the same number that suffixes nGXsfl_167_idx and
            // nRC_GXsfl_167, the nested grid's row counters.
            context.WriteHtmlText( "<div id=\""+"GridescalasContainerDivS"+"\""+" data-gxgridid=\"167\">");
            sStyleString = "";
            GxWebStd.gx_table_start( context, subGridescalas_Internalname, subGridescalas_Internalname, "", "GridHeaderHidden", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Chooses the header style. Backcolorstyle 0 gives title back style 0 and
            // class+"Title". A value of 1 copies Allbackcolor as the title color and uses
            // class+"UniformTitle". Any other value gives back style 1 with class+"Title". For
            // example, Class "Grid" with Backcolorstyle 1 gives Linesclass "GridUniformTitle". If
            // Class is empty, Linesclass keeps whatever value it already had.
            if ( subGridescalas_Backcolorstyle == 0 )
            {
               subGridescalas_Titlebackstyle = 0 ;
               if ( StringUtil.Len( subGridescalas_Class) > 0 )
               {
                  subGridescalas_Linesclass = subGridescalas_Class+"Title" ;
               }
            }
            else
            {
               subGridescalas_Titlebackstyle = 1 ;
               if ( subGridescalas_Backcolorstyle == 1 )
               {
                  subGridescalas_Titlebackcolor = subGridescalas_Allbackcolor ;
                  if ( StringUtil.Len( subGridescalas_Class) > 0 )
                  {
                     subGridescalas_Linesclass = subGridescalas_Class+"UniformTitle" ;
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGridescalas_Class) > 0 )
                  {
                     subGridescalas_Linesclass = subGridescalas_Class+"Title" ;
                  }
               }
            }
            // The five header cells match, in order, the five columns defined in the unwrapped
            // branch. The first, for the id column, is hidden with display:none, and the third has
            // an empty caption because it heads the guion column.
            context.WriteHtmlText( "<th align=\""+"right"+"\""+"  nowrap=\"nowrap\""+"  class=\""+subGridescalas_Linesclass+"\""+"  style=\""+"display:none;"+"\""+" >") ;
            context.SendWebValue( "EsCoVId") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"right"+"\""+"  nowrap=\"nowrap\""+"  class=\""+subGridescalas_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
            context.SendWebValue( "EsCoVPorD") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"left"+"\""+"  nowrap=\"nowrap\""+"  class=\""+subGridescalas_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"right"+"\""+"  nowrap=\"nowrap\""+"  class=\""+subGridescalas_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
            context.SendWebValue( "EsCoVPorH") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"left"+"\""+"  nowrap=\"nowrap\""+"  class=\""+subGridescalas_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
            context.SendWebValue( "EsCoVAcl") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GridescalasContainer.AddObjectProperty("GridName", "Gridescalas");
         }
         else
         {
            // In unwrapped mode the grid is described as properties for the client to render,
            // instead of as HTML. Numbers are formatted with NToC and trimmed with LTrim, so
            // Cellpadding becomes "1" and Cellspacing "2".
            GridescalasContainer.AddObjectProperty("GridName", "Gridescalas");
            GridescalasContainer.AddObjectProperty("Header", subGridescalas_Header);
            GridescalasContainer.AddObjectProperty("Class", "GridHeaderHidden");
            GridescalasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GridescalasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            GridescalasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridescalas_Backcolorstyle), 1, 0, ".", "")));
            GridescalasContainer.AddObjectProperty("Linesfont", StringUtil.RTrim( subGridescalas_Linesfont));
            GridescalasContainer.AddObjectProperty("CmpContext", "");
            GridescalasContainer.AddObjectProperty("InMasterPage", "false");
            // Each column object carries its Enabled flag from the matching edtav field, and the
            // columns are added in the same order as the wrapped-mode headers.
            GridescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridescalasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlescovid_Enabled), 5, 0, ".", "")));
            GridescalasContainer.AddColumnProperties(GridescalasColumn);
            GridescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridescalasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlescovpord_Enabled), 5, 0, ".", "")));
            GridescalasContainer.AddColumnProperties(GridescalasColumn);
            GridescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Only the guion column gets a Value, and it comes from the single variable AV61guion,
            // so every nested row shows the same text in that column.
            GridescalasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV61guion));
            GridescalasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGuion_Enabled), 5, 0, ".", "")));
            GridescalasContainer.AddColumnProperties(GridescalasColumn);
            GridescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridescalasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlescovporh_Enabled), 5, 0, ".", "")));
            GridescalasContainer.AddColumnProperties(GridescalasColumn);
            GridescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridescalasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlescovacl_Enabled), 5, 0, ".", "")));
            GridescalasContainer.AddColumnProperties(GridescalasColumn);
            // Selection, hover and collapse settings are passed as numeric strings. Colors get
            // nine digits of width and the on/off flags get one.
            GridescalasContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridescalas_Selectedindex), 4, 0, ".", "")));
            GridescalasContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridescalas_Allowselection), 1, 0, ".", "")));
            GridescalasContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridescalas_Selectioncolor), 9, 0, ".", "")));
            GridescalasContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridescalas_Allowhovering), 1, 0, ".", "")));
            GridescalasContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridescalas_Hoveringcolor), 9, 0, ".", "")));
            GridescalasContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridescalas_Allowcollapsing), 1, 0, ".", "")));
            GridescalasContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridescalas_Collapsed), 1, 0, ".", "")));
         }
         // RF8Q5 loads and emits the nested rows, which moves nGXsfl_167_idx forward. The count
         // sent is that index minus one, so an index of 4 gives 3 rows.
         RF8Q5( ) ;
         nRC_GXsfl_167 = (int)(nGXsfl_167_idx-1);
         send_integrity_footer_hashes( ) ;
         // The hidden field name carries the outer row index, so each outer row posts its own
         // nested-row count. At outer row 3 the name is "nRC_GXsfl_167_0003".
         GXCCtl = "nRC_GXsfl_167_" + sGXsfl_132_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_167), 8, 0, ",", "")));
         // Wrapped mode only needs to close the table that gx_table_start opened. Unwrapped mode
         // has to ship the container data instead.
         if ( GridescalasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
         }
         else
         {
            // On a full page load the nested grid's definition goes into a hidden field named per
            // outer row. On an Ajax call it is attached to GridRow instead, so it travels with the
            // outer row's data.
            if ( ! isAjaxCallMode( ) )
            {
               GxWebStd.gx_hidden_field( context, "GridescalasContainerData_"+sGXsfl_132_idx, GridescalasContainer.ToJavascriptSource());
            }
            if ( isAjaxCallMode( ) )
            {
               GridRow.AddGrid("Gridescalas", GridescalasContainer);
            }
            // Ajax and SPA requests write the grid values through gx_hidden_field. Other requests
            // write a raw input element whose value attribute is delimited by single quotes.
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, "GridescalasContainerDataV_"+sGXsfl_132_idx, GridescalasContainer.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GridescalasContainerDataV_"+sGXsfl_132_idx+"\" value='"+GridescalasContainer.GridValuesHidden()+"'/>") ;
            }
         }
         if ( GridContainer.GetWrapped() == 1 )
         {
            GridContainer.CloseTag("cell");
         }
         if ( GridContainer.GetWrapped() == 1 )
         {
            GridContainer.CloseTag("row");
         }
         if ( GridContainer.GetWrapped() == 1 )
         {
            GridContainer.CloseTag("table");
         }
         if ( GridContainer.GetWrapped() == 1 )
         {
            GridContainer.CloseTag("cell");
         }
         if ( GridContainer.GetWrapped() == 1 )
         {
            GridContainer.CloseTag("row");
         }
         // Opens a second row of the outer table for the observations block. The inner table's id
         // is tblTable7 plus the row index, so each outer row's table has a distinct id, such as
         // "TABLE7_0003".
         GridRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", subGrid_Linesclass, ""});
         GridRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         GridRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)tblTable7_Internalname+"_"+sGXsfl_132_idx,(short)1,"Table","","","","","","",(short)1,(short)2,"","","","px","px",""});
         GridRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         GridRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         if ( GridContainer.GetWrapped() == 1 )
         {
            GridContainer.CloseTag("cell");
         }
         GridRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         // Label cell with the literal caption "Observaciones".
         GridRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(String)lblTextblockevobpond2_Internalname,"Observaciones","","",lblTextblockevobpond2_Jsonclick,"'',false,''","","LabelBlack",(short)0,"",(short)1,(short)1,(short)0,(short)0});
         if ( GridContainer.GetWrapped() == 1 )
         {
            GridContainer.CloseTag("cell");
         }
         GridRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         // Focus handling is added only when the textarea is both enabled and visible. The handler
         // receives 181 together with the outer row index and 132, which is the number used in
         // this grid's row-counter names.
         TempTags = " " + ((edtavCtlevobobs_Enabled!=0)&&(edtavCtlevobobs_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 181,'',false,'"+sGXsfl_132_idx+"',132)\"" : " ");
         ClassString = "Attribute";
         StyleString = "";
         ClassString = "Attribute";
         StyleString = "";
         // The textarea shows gxTpr_Evobobs of the item at AV92GXV1 in AV57SDTEvObjRes. The cast
         // requires that item to be an SdtSDTEvObjRes_SDTEvObjResItem. The onblur handler follows
         // the same enabled-and-visible rule as onfocus.
         GridRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode(), new Object[] {(String)edtavCtlevobobs_Internalname,((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Evobobs,"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCtlevobobs_Enabled!=0)&&(edtavCtlevobobs_Visible!=0) ? " onblur=\";gx.evt.onblur(this,181);\"" : " ")),(short)0,(short)1,edtavCtlevobobs_Enabled,(short)1,(short)80,"chr",(short)10,"row",StyleString,ClassString,"","","2000",(short)-1,(short)0,"",(String)"",(short)-1,(bool)true,"","'',false,''",(short)0});
         if ( GridContainer.GetWrapped() == 1 )
         {
            GridContainer.CloseTag("cell");
         }
         if ( GridContainer.GetWrapped() == 1 )
         {
            GridContainer.CloseTag("row");
         }
         if ( GridContainer.GetWrapped() == 1 )
         {
            GridContainer.CloseTag("table");
         }
         if ( GridContainer.GetWrapped() == 1 )
         {
            GridContainer.CloseTag("cell");
         }
         if ( GridContainer.GetWrapped() == 1 )
         {
            GridContainer.CloseTag("row");
         }
         // A trailing row with a single empty cell, closed right away in wrapped mode.
         GridRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", subGrid_Linesclass, ""});
         GridRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         if ( GridContainer.GetWrapped() == 1 )
         {
            GridContainer.CloseTag("cell");
         }
         if ( GridContainer.GetWrapped() == 1 )
         {
            GridContainer.CloseTag("row");
         }
         // Sends the integrity hashes for this row's level before the row is closed and added.
         send_integrity_lvl_hashes8Q2( ) ;
         if ( GridContainer.GetWrapped() == 1 )
         {
            // Any integer modulo 1 is 0, so in wrapped mode every outer row ends with its own
            // closing tr.
            if ( nGXsfl_132_idx % ( 1 ) == 0 )
            {
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         // The row is handed to the container only after all of its cells, including the nested
         // grid, have been added.
         GridContainer.AddRow(GridRow);
         // Moves to the next outer row. On the last page the index resets to 1 once index+1 would
         // exceed the records per page. With 10 records per page on the last page, 9 becomes 10
         // and 10 becomes 1. On other pages it simply increments.
         nGXsfl_132_idx = ((subGrid_Islastpage==1)&&(nGXsfl_132_idx+1>subGrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_132_idx+1);
         // Left-pads the index to four digits, so 7 becomes "0007"; this is the suffix used in
         // per-row names.
         sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0");
         // Recomputes the per-row control properties from the new sGXsfl_132_idx, so it has to run
         // after the index update.
         SubsflControlProps_1322( ) ;
      }

      /// <summary>
      /// Configures the vSELECC checkbox and sends its caption and current value to the client.
      /// </summary>
      protected void init_web_controls( )
      {
         chkavSelecc.Name = "vSELECC";
         chkavSelecc.WebTags = "";
         chkavSelecc.Caption = "";
         AssignProp("", false, chkavSelecc_Internalname, "TitleCaption", chkavSelecc.Caption, true);
         // The checkbox's checked value is the string "false".
         chkavSelecc.CheckedValue = "false";
         // Round-trips AV55selecc through BoolToStr and StrToBool so it holds a normalized bool
         // before AssignAttri sends it to the client.
         AV55selecc = StringUtil.StrToBool( StringUtil.BoolToStr( AV55selecc));
         AssignAttri("", false, "AV55selecc", AV55selecc);
      }

      /// <summary>
      /// Maps each control field to the id used in the rendered HTML, in hidden-field names and in
      /// Ajax property updates. Each name must match what the page scripts and posted fields
      /// expect.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxttitulo_Internalname = "TXTTITULO" ;
         imgImgmodificar_Internalname = "IMGMODIFICAR" ;
         imgImgimprimir_Internalname = "IMGIMPRIMIR" ;
         tblTable6_Internalname = "TABLE6" ;
         lblTextblockevnom_Internalname = "TEXTBLOCKEVNOM" ;
         edtavEvnom_Internalname = "vEVNOM" ;
         tblTable1_Internalname = "TABLE1" ;
         lblTextblockevnom2_Internalname = "TEXTBLOCKEVNOM2" ;
         edtavEvdesc_Internalname = "vEVDESC" ;
         tblTable3_Internalname = "TABLE3" ;
         lblTextblockevfecini9_Internalname = "TEXTBLOCKEVFECINI9" ;
         lblTextblockevfecfin2_Internalname = "TEXTBLOCKEVFECFIN2" ;
         edtavEvfecini_Internalname = "vEVFECINI" ;
         lblTextblockevfecfin_Internalname = "TEXTBLOCKEVFECFIN" ;
         // edtavEvfecfin_Internalname receives "vEVFECFIN" here and again further down. Both
         // values are the same, so the order of the two assignments has no effect.
         edtavEvfecfin_Internalname = "vEVFECFIN" ;
         lblTextblockevingini2_Internalname = "TEXTBLOCKEVINGINI2" ;
         lblTextblockevfecfin3_Internalname = "TEXTBLOCKEVFECFIN3" ;
         edtavEvingini_Internalname = "vEVINGINI" ;
         lblTextblockevfecfin4_Internalname = "TEXTBLOCKEVFECFIN4" ;
         edtavEvingfin_Internalname = "vEVINGFIN" ;
         lblTextblockevingini3_Internalname = "TEXTBLOCKEVINGINI3" ;
         lblTextblockevfecfin5_Internalname = "TEXTBLOCKEVFECFIN5" ;
         edtavEvautedfecing_Internalname = "vEVAUTEDFECING" ;
         lblTextblockevfecfin6_Internalname = "TEXTBLOCKEVFECFIN6" ;
         edtavEvautehfecing_Internalname = "vEVAUTEHFECING" ;
         tblTable9_Internalname = "TABLE9" ;
         lblTextblockevfecini_Internalname = "TEXTBLOCKEVFECINI" ;
         edtavEvofunapenom_Internalname = "vEVOFUNAPENOM" ;
         lblTextblockevingini_Internalname = "TEXTBLOCKEVINGINI" ;
         edtavEvocardesc1_Internalname = "vEVOCARDESC1" ;
         lblTextblockevfecini2_Internalname = "TEXTBLOCKEVFECINI2" ;
         edtavEvrfunapenom_Internalname = "vEVRFUNAPENOM" ;
         lblTextblockevcfunid_Internalname = "TEXTBLOCKEVCFUNID" ;
         edtavEvcfunapenom_Internalname = "vEVCFUNAPENOM" ;
         tblTable13_Internalname = "TABLE13" ;
         tblTable11_Internalname = "TABLE11" ;
         lblTextblockevfecini3_Internalname = "TEXTBLOCKEVFECINI3" ;
         edtavEvfec_Internalname = "vEVFEC" ;
         lblTextblock1_Internalname = "TEXTBLOCK1" ;
         edtavPuntaje_Internalname = "vPUNTAJE" ;
         tblTable14_Internalname = "TABLE14" ;
         imgFoto_Internalname = "FOTO" ;
         grpGrpfoto_Internalname = "GRPFOTO" ;
         tblTable12_Internalname = "TABLE12" ;
         lblTextblockevnomobj_Internalname = "TEXTBLOCKEVNOMOBJ" ;
         edtavCtlevobdesc1_Internalname = "CTLEVOBDESC1" ;
         lblTextblockevrescla_Internalname = "TEXTBLOCKEVRESCLA" ;
         edtavCtlevobdesc_Internalname = "CTLEVOBDESC" ;
         tblTable10_Internalname = "TABLE10" ;
         lblTextblockevobcump_Internalname = "TEXTBLOCKEVOBCUMP" ;
         edtavCtlevobcump_Internalname = "CTLEVOBCUMP" ;
         lblTextblockevobpond4_Internalname = "TEXTBLOCKEVOBPOND4" ;
         tblTable8_Internalname = "TABLE8" ;
         edtavCtlescovid_Internalname = "CTLESCOVID" ;
         edtavCtlescovpord_Internalname = "CTLESCOVPORD" ;
         edtavGuion_Internalname = "vGUION" ;
         edtavCtlescovporh_Internalname = "CTLESCOVPORH" ;
         edtavCtlescovacl_Internalname = "CTLESCOVACL" ;
         tblTable2_Internalname = "TABLE2" ;
         lblTextblockevobpond2_Internalname = "TEXTBLOCKEVOBPOND2" ;
         edtavCtlevobobs_Internalname = "CTLEVOBOBS" ;
         tblTable7_Internalname = "TABLE7" ;
         lblTextblockevrobs_Internalname = "TEXTBLOCKEVROBS" ;
         edtavEvrobs_Internalname = "vEVROBS" ;
         lblTextblockevoobs_Internalname = "TEXTBLOCKEVOOBS" ;
         edtavEvoobs_Internalname = "vEVOOBS" ;
         lblTextblockevpuntosfuertes_Internalname = "TEXTBLOCKEVPUNTOSFUERTES" ;
         edtavEvpuntfuertes_Internalname = "vEVPUNTFUERTES" ;
         lblTextblockevpuntosdebiles_Internalname = "TEXTBLOCKEVPUNTOSDEBILES" ;
         edtavEvpuntdebiles_Internalname = "vEVPUNTDEBILES" ;
         lblTextblockevjuiglobal_Internalname = "TEXTBLOCKEVJUIGLOBAL" ;
         edtavEvjuiglobal_Internalname = "vEVJUIGLOBAL" ;
         tblTable5_Internalname = "TABLE5" ;
         lblTextblockevrecomendaciones_Internalname = "TEXTBLOCKEVRECOMENDACIONES" ;
         tblTablerecomendaciones_Internalname = "TABLERECOMENDACIONES" ;
         bttBtnenter_Internalname = "BTNENTER" ;
         bttButton2_Internalname = "BUTTON2" ;
         tblTblbotones_Internalname = "TBLBOTONES" ;
         tblTable4_Internalname = "TABLE4" ;
         tblTableborde_Internalname = "TABLEBORDE" ;
         tblTablesize_Internalname = "TABLESIZE" ;
         tblTablemain_Internalname = "TABLEMAIN" ;
         // This matches the Name that init_web_controls gives chkavSelecc, so property updates and
         // the posted field refer to the same control.
         chkavSelecc_Internalname = "vSELECC" ;
         edtavColumna_Internalname = "vCOLUMNA" ;
         edtavEvcalifaeval_Internalname = "vEVCALIFAEVAL" ;
         edtavEvcalifreval_Internalname = "vEVCALIFREVAL" ;
         edtavEvfecfin_Internalname = "vEVFECFIN" ;
         tblOcultas_Internalname = "OCULTAS" ;
         // Sets the id of the page's form element.
         Form.Internalname = "FORM" ;
         // These are the ids that gx_table_start uses for the nested and outer grid tables in
         // sendrow_132230.
         subGridescalas_Internalname = "GRIDESCALAS" ;
         subGrid_Internalname = "GRID" ;
      }
   }

}
