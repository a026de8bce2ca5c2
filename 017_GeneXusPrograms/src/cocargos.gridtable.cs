/*
 * Emits the table that holds the competency grid, either as HTML header markup or as a grid
 * container object that carries column values and display properties. The method runs in two
 * phases driven by shared fields. When wbgen is true it opens the outer table and starts the grid.
 * When wbEnd equals 12 it closes the grid, records the row count and closes the outer table. The
 * wrapped flag stored on GridcompContainer picks the path in both phases, and element ids carry
 * the sPrefix prefix.
 */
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
using GeneXus.Database;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Subscriptions;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class cocargos : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Can run either phase or both in one call: wbgen decides whether the opening markup and
      /// grid setup are written, and wbEnd, a field set outside this method, decides whether the
      /// closing markup is written. The method always ends by calling wb_table4_9_462e, passing
      /// true only when the closing branch ran.
      /// </summary>
      protected void wb_table4_9_462( bool wbgen )
      {
         if ( wbgen )
         {
            /*  Grid Control  */
            sStyleString = "";
            // Opens the outer table with one row and one cell. These four elements stay open until
            // the closing branch writes td, tr, tbody and table in reverse order, so the grid
            // markup ends up inside that cell.
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            // Both phases read the wrapped flag back from the container, not from nGXWrapped, so
            // the closing branch follows whichever path was taken here.
            GridcompContainer.SetWrapped(nGXWrapped);
            if ( GridcompContainer.GetWrapped() == 1 )
            {
               // The wrapped path writes the grid directly as HTML: a div whose id carries
               // sPrefix, then the grid table. Both stay open until the closing branch writes
               // their end tags.
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridcompContainerDivS\" data-gxgridid=\"12\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGridcomp_Internalname, subGridcomp_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               /* Header row */
               /* Subfile titles */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Picks the title style from the back color style. Example with subGridcomp_Class
               // "Grid": style 0 gives Titlebackstyle 0 and class "GridTitle". Style 1 gives
               // Titlebackstyle 1, copies Allbackcolor into Titlebackcolor and gives
               // "GridUniformTitle". Any other value, such as 2, gives Titlebackstyle 1 and
               // "GridTitle". When the class is empty, Linesclass keeps whatever value it already
               // held.
               if ( subGridcomp_Backcolorstyle == 0 )
               {
                  subGridcomp_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridcomp_Class) > 0 )
                  {
                     subGridcomp_Linesclass = subGridcomp_Class+"Title";
                  }
               }
               else
               {
                  subGridcomp_Titlebackstyle = 1;
                  if ( subGridcomp_Backcolorstyle == 1 )
                  {
                     subGridcomp_Titlebackcolor = subGridcomp_Allbackcolor;
                     if ( StringUtil.Len( subGridcomp_Class) > 0 )
                     {
                        subGridcomp_Linesclass = subGridcomp_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridcomp_Class) > 0 )
                     {
                        subGridcomp_Linesclass = subGridcomp_Class+"Title";
                     }
                  }
               }
               // The header cells follow the column order that the unwrapped path passes to
               // AddColumnProperties: the two button columns AV10BtnUp and AV7BtnDown,
               // Competencia, Pond., ten value columns, the modify and delete buttons, then five
               // hidden columns, 21 in all. Adding or moving a column means changing both lists
               // together.
               context.WriteHtmlText( "<th align=\""+""+"\"  nowrap=\"nowrap\"  class=\""+subGridcomp_Linesclass+"\"  style=\""+""+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+""+"\"  nowrap=\"nowrap\"  class=\""+subGridcomp_Linesclass+"\"  style=\""+""+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Widths are written as pixel numbers. LTrimStr(280, 4, 0) renders 280 with no
               // decimals, which gives width=280px, and the Pond. header below gets 40px the same
               // way.
               context.WriteHtmlText( "<th align=\""+"left"+"\"  width="+StringUtil.LTrimStr( 280, 4, 0)+"px"+" class=\""+subGridcomp_Linesclass+"\"  style=\""+""+"\" >") ;
               context.SendWebValue( "Competencia") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"right"+"\"  width="+StringUtil.LTrimStr( 40, 4, 0)+"px"+" class=\""+subGridcomp_Linesclass+"\"  style=\""+""+"\" >") ;
               context.SendWebValue( "Pond.") ;
               context.WriteHtmlTextNl( "</th>") ;
               // This header belongs to AV20col1. Unlike col2 through col10, it has no visibility
               // toggle and is always shown, which matches the col1 column having no Visible
               // property.
               context.WriteHtmlText( "<th align=\""+"left"+"\"  nowrap=\"nowrap\"  class=\""+subGridcomp_Linesclass+"\"  style=\""+""+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The col2 through col10 headers and the modify and delete headers get display:none
               // when the matching _Visible field is 0, so hiding a column also hides its title.
               context.WriteHtmlText( "<th align=\""+"left"+"\"  nowrap=\"nowrap\"  class=\""+subGridcomp_Linesclass+"\"  style=\""+(edtavCol2_Visible==0 ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\"  nowrap=\"nowrap\"  class=\""+subGridcomp_Linesclass+"\"  style=\""+(edtavCol3_Visible==0 ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\"  nowrap=\"nowrap\"  class=\""+subGridcomp_Linesclass+"\"  style=\""+(edtavCol4_Visible==0 ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\"  nowrap=\"nowrap\"  class=\""+subGridcomp_Linesclass+"\"  style=\""+(edtavCol5_Visible==0 ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\"  nowrap=\"nowrap\"  class=\""+subGridcomp_Linesclass+"\"  style=\""+(edtavCol6_Visible==0 ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\"  nowrap=\"nowrap\"  class=\""+subGridcomp_Linesclass+"\"  style=\""+(edtavCol7_Visible==0 ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\"  nowrap=\"nowrap\"  class=\""+subGridcomp_Linesclass+"\"  style=\""+(edtavCol8_Visible==0 ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\"  nowrap=\"nowrap\"  class=\""+subGridcomp_Linesclass+"\"  style=\""+(edtavCol9_Visible==0 ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\"  nowrap=\"nowrap\"  class=\""+subGridcomp_Linesclass+"\"  style=\""+(edtavCol10_Visible==0 ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+""+"\"  nowrap=\"nowrap\"  class=\""+subGridcomp_Linesclass+"\"  style=\""+(edtavBtnmodificar_Visible==0 ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+""+"\"  nowrap=\"nowrap\"  class=\""+subGridcomp_Linesclass+"\"  style=\""+(edtavBtneliminar_Visible==0 ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The last five headers always carry display:none. Their columns still get values
               // in the unwrapped path: code, effective date, scale, order and evaluation type.
               context.WriteHtmlText( "<th align=\""+"right"+"\"  nowrap=\"nowrap\"  class=\""+subGridcomp_Linesclass+"\"  style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Código") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"right"+"\"  nowrap=\"nowrap\"  class=\""+subGridcomp_Linesclass+"\"  style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Vigencia") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"right"+"\"  nowrap=\"nowrap\"  class=\""+subGridcomp_Linesclass+"\"  style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Escala requerida para el cargo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"right"+"\"  nowrap=\"nowrap\"  class=\""+subGridcomp_Linesclass+"\"  style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Orden") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"right"+"\"  nowrap=\"nowrap\"  class=\""+subGridcomp_Linesclass+"\"  style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Tipo de evaluación") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               // GridName is set in the wrapped path as well, even though the column definitions
               // are built only in the unwrapped path.
               GridcompContainer.AddObjectProperty("GridName", "Gridcomp");
            }
            else
            {
               // The unwrapped path describes the grid as properties on GridcompContainer instead
               // of writing HTML. During an ajax call a new GXWebGrid is created. Otherwise the
               // existing container is reused after Clear is called on it.
               if ( isAjaxCallMode( ) )
               {
                  GridcompContainer = new GXWebGrid( context);
               }
               else
               {
                  GridcompContainer.Clear();
               }
               // The wrapped flag is applied again because a container created in the ajax branch
               // would not carry the value set on the earlier instance.
               GridcompContainer.SetWrapped(nGXWrapped);
               GridcompContainer.AddObjectProperty("GridName", "Gridcomp");
               GridcompContainer.AddObjectProperty("Header", subGridcomp_Header);
               GridcompContainer.AddObjectProperty("Class", "Grid");
               // Numbers are passed as trimmed strings. NToC formats the value to the given length
               // with no decimals and "." as the separator, and LTrim strips any leading padding,
               // so a cellpadding of 1 with length 4 ends up as "1". Lengths vary by field: 1 for
               // flag-like values, 4 for spacing and the selected index, 9 for colors.
               GridcompContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridcompContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridcompContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomp_Backcolorstyle), 1, 0, ".", "")));
               GridcompContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomp_Sortable), 1, 0, ".", "")));
               // CmpContext carries the same sPrefix that is used in the element ids written by
               // this method.
               GridcompContainer.AddObjectProperty("CmpContext", sPrefix);
               GridcompContainer.AddObjectProperty("InMasterPage", "false");
               // Each column gets a fresh GXWebColumn from GetNew with the current ajax mode, has
               // its properties set, and is then appended with AddColumnProperties. The order of
               // these calls sets the column positions and has to match the header order in the
               // wrapped path.
               GridcompColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The image-button values AV10BtnUp and AV7BtnDown pass through convertURL before
               // they are stored, as do the modify and delete buttons further down.
               GridcompColumn.AddObjectProperty("Value", context.convertURL( AV10BtnUp));
               GridcompContainer.AddColumnProperties(GridcompColumn);
               GridcompColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcompColumn.AddObjectProperty("Value", context.convertURL( AV7BtnDown));
               GridcompContainer.AddColumnProperties(GridcompColumn);
               GridcompColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Text values are RTrim-ed to drop trailing spaces. The name column also carries a
               // link and a link target taken from edtCoCNom_Link and edtCoCNom_Linktarget.
               GridcompColumn.AddObjectProperty("Value", StringUtil.RTrim( A1254CoCNom));
               GridcompColumn.AddObjectProperty("Link", StringUtil.RTrim( edtCoCNom_Link));
               GridcompColumn.AddObjectProperty("Linktarget", StringUtil.RTrim( edtCoCNom_Linktarget));
               GridcompContainer.AddColumnProperties(GridcompColumn);
               GridcompColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The weighting A1262CoCaPonder is formatted with length 3 and no decimals before
               // trimming.
               GridcompColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1262CoCaPonder), 3, 0, ".", "")));
               GridcompContainer.AddColumnProperties(GridcompColumn);
               GridcompColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Ten value columns follow. Each carries its own backcolor and enabled state, and
               // col2 through col10 also carry a Visible flag that matches the display:none
               // toggles on their headers.
               GridcompColumn.AddObjectProperty("Value", StringUtil.RTrim( AV20col1));
               GridcompColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol1_Backcolor), 9, 0, ".", "")));
               GridcompColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol1_Enabled), 5, 0, ".", "")));
               GridcompContainer.AddColumnProperties(GridcompColumn);
               GridcompColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcompColumn.AddObjectProperty("Value", StringUtil.RTrim( AV22col2));
               GridcompColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol2_Backcolor), 9, 0, ".", "")));
               GridcompColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol2_Enabled), 5, 0, ".", "")));
               GridcompColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol2_Visible), 5, 0, ".", "")));
               GridcompContainer.AddColumnProperties(GridcompColumn);
               GridcompColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcompColumn.AddObjectProperty("Value", StringUtil.RTrim( AV23col3));
               GridcompColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol3_Backcolor), 9, 0, ".", "")));
               GridcompColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol3_Enabled), 5, 0, ".", "")));
               GridcompColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol3_Visible), 5, 0, ".", "")));
               GridcompContainer.AddColumnProperties(GridcompColumn);
               GridcompColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcompColumn.AddObjectProperty("Value", StringUtil.RTrim( AV24col4));
               GridcompColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol4_Backcolor), 9, 0, ".", "")));
               GridcompColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol4_Enabled), 5, 0, ".", "")));
               GridcompColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol4_Visible), 5, 0, ".", "")));
               GridcompContainer.AddColumnProperties(GridcompColumn);
               GridcompColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcompColumn.AddObjectProperty("Value", StringUtil.RTrim( AV25col5));
               GridcompColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol5_Backcolor), 9, 0, ".", "")));
               GridcompColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol5_Enabled), 5, 0, ".", "")));
               GridcompColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol5_Visible), 5, 0, ".", "")));
               GridcompContainer.AddColumnProperties(GridcompColumn);
               GridcompColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcompColumn.AddObjectProperty("Value", StringUtil.RTrim( AV26col6));
               GridcompColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol6_Backcolor), 9, 0, ".", "")));
               GridcompColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol6_Enabled), 5, 0, ".", "")));
               GridcompColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol6_Visible), 5, 0, ".", "")));
               GridcompContainer.AddColumnProperties(GridcompColumn);
               GridcompColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcompColumn.AddObjectProperty("Value", StringUtil.RTrim( AV27col7));
               GridcompColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol7_Backcolor), 9, 0, ".", "")));
               GridcompColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol7_Enabled), 5, 0, ".", "")));
               GridcompColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol7_Visible), 5, 0, ".", "")));
               GridcompContainer.AddColumnProperties(GridcompColumn);
               GridcompColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcompColumn.AddObjectProperty("Value", StringUtil.RTrim( AV28col8));
               GridcompColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol8_Backcolor), 9, 0, ".", "")));
               GridcompColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol8_Enabled), 5, 0, ".", "")));
               GridcompColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol8_Visible), 5, 0, ".", "")));
               GridcompContainer.AddColumnProperties(GridcompColumn);
               GridcompColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcompColumn.AddObjectProperty("Value", StringUtil.RTrim( AV29col9));
               GridcompColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol9_Backcolor), 9, 0, ".", "")));
               GridcompColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol9_Enabled), 5, 0, ".", "")));
               GridcompColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol9_Visible), 5, 0, ".", "")));
               GridcompContainer.AddColumnProperties(GridcompColumn);
               GridcompColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The tenth column reads AV21col10, so the AV numbers do not follow column order;
               // match columns by the col suffix, not by the number.
               GridcompColumn.AddObjectProperty("Value", StringUtil.RTrim( AV21col10));
               GridcompColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol10_Backcolor), 9, 0, ".", "")));
               GridcompColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol10_Enabled), 5, 0, ".", "")));
               GridcompColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCol10_Visible), 5, 0, ".", "")));
               GridcompContainer.AddColumnProperties(GridcompColumn);
               GridcompColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Visibility of the modify and delete buttons comes from edtavBtnmodificar_Visible
               // and edtavBtneliminar_Visible, the same fields that hide their headers.
               GridcompColumn.AddObjectProperty("Value", context.convertURL( AV9BtnModificar));
               GridcompColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificar_Visible), 5, 0, ".", "")));
               GridcompContainer.AddColumnProperties(GridcompColumn);
               GridcompColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcompColumn.AddObjectProperty("Value", context.convertURL( AV8BtnEliminar));
               GridcompColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtneliminar_Visible), 5, 0, ".", "")));
               GridcompContainer.AddColumnProperties(GridcompColumn);
               GridcompColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The five trailing columns hold values only, with no display properties. The id
               // uses length 8, the date is formatted with the picture "99/99/99", and the
               // remaining numbers use lengths 2, 3 and 2.
               GridcompColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1253CoCId), 8, 0, ".", "")));
               GridcompContainer.AddColumnProperties(GridcompColumn);
               GridcompColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcompColumn.AddObjectProperty("Value", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
               GridcompContainer.AddColumnProperties(GridcompColumn);
               GridcompColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcompColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1263CoCaEId1), 2, 0, ".", "")));
               GridcompContainer.AddColumnProperties(GridcompColumn);
               GridcompColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcompColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1264CoCaOrden), 3, 0, ".", "")));
               GridcompContainer.AddColumnProperties(GridcompColumn);
               GridcompColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcompColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1416CoCCompTip), 2, 0, ".", "")));
               GridcompContainer.AddColumnProperties(GridcompColumn);
               // Grid-wide selection, hover and collapse settings are added after all columns,
               // each converted from its subGridcomp field with the same NToC and LTrim pattern.
               GridcompContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomp_Selectedindex), 4, 0, ".", "")));
               GridcompContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomp_Allowselection), 1, 0, ".", "")));
               GridcompContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomp_Selectioncolor), 9, 0, ".", "")));
               GridcompContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomp_Allowhovering), 1, 0, ".", "")));
               GridcompContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomp_Hoveringcolor), 9, 0, ".", "")));
               GridcompContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomp_Allowcollapsing), 1, 0, ".", "")));
               GridcompContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomp_Collapsed), 1, 0, ".", "")));
            }
         }
         // Closing phase. wbEnd is reset to 0 first, so a later call with the same state does not
         // close the grid a second time. nRC_GXsfl_12 is set to one less than nGXsfl_12_idx; for
         // example, an index of 6 gives 5.
         if ( wbEnd == 12 )
         {
            wbEnd = 0;
            nRC_GXsfl_12 = (int)(nGXsfl_12_idx-1);
            // The wrapped path closes the grid table and the div opened in the wbgen phase.
            if ( GridcompContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // The unwrapped path writes an empty placeholder div with the prefixed id, then
               // assigns the container to the ajax response under sPrefix+"_Gridcomp".
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridcompContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridcomp", GridcompContainer);
               // The full grid definition from ToJavascriptSource goes into a hidden field only on
               // a plain page request, not during an ajax call or an SPA request.
               if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridcompContainerData", GridcompContainer.ToJavascriptSource());
               }
               // Grid values from GridValuesHidden are sent in every case. Ajax and SPA requests
               // use gx_hidden_field, while a plain page request writes the input tag directly,
               // with the value inside single quotes.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridcompContainerDataV", GridcompContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridcompContainerDataV\" value='"+GridcompContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // Ends the cell, row, body and outer table opened when wbgen was true, in reverse
            // order of opening.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Passing true marks that the closing phase ran. The else branch passes false when
            // wbEnd was not 12.
            wb_table4_9_462e( true) ;
         }
         else
         {
            wb_table4_9_462e( false) ;
         }
      }
   }
}
