/*
 * Writes one section of a web component page as HTML: an outer table with a clickable image and,
 * below it, the Gridcargos grid. When wbgen is true it opens the table, emits the image with its
 * client event, and then sets up the grid in one of two modes. In wrapped mode it writes the grid
 * header cells directly. Otherwise it records grid and column properties on GridcargosContainer
 * for the client to use. Separately, when wbEnd equals 42 it closes the grid and the outer table
 * and passes true to wb_table4_36_2Q2e; in every other case that routine gets false. State is
 * shared through class fields such as GridcargosContainer, sPrefix, wbEnd and nGXsfl_42_idx.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Programs;
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Http.Server;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class fundatoslaborables : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// The opening markup depends only on wbgen, and the closing markup depends only on wbEnd, so
      /// one call can open, close, do both, or do neither. A call that closes the grid without
      /// opening it still writes the outer closing tags, so the caller must already have written
      /// the matching opening markup.
      /// </summary>
      protected void wb_table4_36_2Q2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            // Right alignment is given as three vendor-prefixed text-align values so that each
            // browser family picks the one it understands.
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\" class=''>") ;
            // The focus handler passes the control number 39 together with sPrefix, so the event
            // reaches this component instance even when several instances share a page.
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 39,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            // The image path is resolved against the current theme, so the URL can change when the
            // theme changes.
            sImgUrl = (String)(context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( )));
            // The click handler string is assembled from sPrefix and the event name 'AGREGAR' with
            // escaped quotes. Whether the image is shown comes from imgImgagregar_Visible.
            GxWebStd.gx_bitmap( context, imgImgagregar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgagregar_Visible, 1, "", "Agregar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgagregar_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'AGREGAR\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FunDatosLaborables.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            // The wrapping mode is copied from nGXWrapped before it is tested. A value of 1 means
            // the server writes the header row now; any other value means the client builds the
            // grid from container properties.
            GridcargosContainer.SetWrapped(nGXWrapped);
            if ( GridcargosContainer.GetWrapped() == 1 )
            {
               // The data-gxgridid value 42 is the same grid number used by wbEnd and nRC_GXsfl_42
               // below. The div opened here is closed in the wrapped branch at the end of the
               // method.
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridcargosContainerDivS\" data-gxgridid=\"42\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGridcargos_Internalname, subGridcargos_Internalname, "", "WorkWith", 0, "", "", 1, 2, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Choose the title style. Backcolorstyle 0 gives Titlebackstyle 0 and the suffix
               // "Title". A value of 1 gives a uniform title that takes subGridcargos_Allbackcolor
               // and the suffix "UniformTitle". Any other value gives Titlebackstyle 1 with
               // "Title". For example, Class "Grid" with style 1 yields "GridUniformTitle". If
               // Class is empty, Linesclass keeps whatever value it had before.
               if ( subGridcargos_Backcolorstyle == 0 )
               {
                  subGridcargos_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridcargos_Class) > 0 )
                  {
                     subGridcargos_Linesclass = subGridcargos_Class+"Title";
                  }
               }
               else
               {
                  subGridcargos_Titlebackstyle = 1;
                  if ( subGridcargos_Backcolorstyle == 1 )
                  {
                     subGridcargos_Titlebackcolor = subGridcargos_Allbackcolor;
                     if ( StringUtil.Len( subGridcargos_Class) > 0 )
                     {
                        subGridcargos_Linesclass = subGridcargos_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridcargos_Class) > 0 )
                     {
                        subGridcargos_Linesclass = subGridcargos_Class+"Title";
                     }
                  }
               }
               // Widths pass through LTrimStr with length 4 and no decimals, so 28 becomes "28"
               // and the attribute reads width=28px.
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(28), 4, 0)+"px"+" class=\""+subGridcargos_Linesclass+"\""+"  style=\"\""+" >") ;
               context.SendWebValue( "A.L.") ;
               context.WriteHtmlTextNl( "</th>") ;
               // This header takes its class from edtavFuncardesc1_Class rather than Linesclass,
               // so it follows that column's own styling.
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(110), 4, 0)+"px"+" class=\""+edtavFuncardesc1_Class+"\""+"  style=\"\""+" >") ;
               context.SendWebValue( "Cargo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridcargos_Linesclass+"\""+"  style=\"\""+" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(115), 4, 0)+"px"+" class=\""+subGridcargos_Linesclass+"\""+"  style=\"\""+" >") ;
               context.SendWebValue( "Lugar de trabajo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(210), 4, 0)+"px"+" class=\""+subGridcargos_Linesclass+"\""+"  style=\"\""+" >") ;
               context.SendWebValue( "Area") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(210), 4, 0)+"px"+" class=\""+subGridcargos_Linesclass+"\""+"  style=\"\""+" >") ;
               context.SendWebValue( "Departamento") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Headers of optional columns are hidden with display:none when the matching
               // _Visible flag is 0. The cell stays in the row, so later header positions keep
               // lining up with the data columns.
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(56), 4, 0)+"px"+" class=\""+subGridcargos_Linesclass+"\""+"  style=\""+((edtavFunfecingreso_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Ingreso") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(90), 4, 0)+"px"+" class=\""+subGridcargos_Linesclass+"\""+"  style=\""+((edtavFuncontvto_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Vto. contrato") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(56), 4, 0)+"px"+" class=\""+subGridcargos_Linesclass+"\""+"  style=\""+((edtavFunfecbaja_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Egreso") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(48), 4, 0)+"px"+" class=\""+subGridcargos_Linesclass+"\""+"  style=\""+((edtavFuncaubaja_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Causal") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The four button columns have no title text and no alignment. Each one is hidden
               // when its own button's _Visible flag is 0.
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridcargos_Linesclass+"\""+"  style=\""+((edtavBtnmodificar_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridcargos_Linesclass+"\""+"  style=\""+((edtavBtncopiar_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridcargos_Linesclass+"\""+"  style=\""+((edtavBtneliminar_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridcargos_Linesclass+"\""+"  style=\""+((edtavBtndocumentos_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // These last two headers are always hidden, whatever the state of the grid.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridcargos_Linesclass+"\""+"  style=\"display:none;\" >") ;
               context.SendWebValue( "Codigo de Departamento") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridcargos_Linesclass+"\""+"  style=\"display:none;\" >") ;
               context.SendWebValue( "Codigo de Area") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               // GridName is set in both branches, so the container is always identified as
               // Gridcargos.
               GridcargosContainer.AddObjectProperty("GridName", "Gridcargos");
            }
            else
            {
               GridcargosContainer.AddObjectProperty("GridName", "Gridcargos");
               GridcargosContainer.AddObjectProperty("Header", subGridcargos_Header);
               // In the non-wrapped branch the client builds the grid, so table attributes are
               // sent as properties. These values match the WorkWith class and the 1 and 2 given
               // to gx_table_start in the wrapped branch.
               GridcargosContainer.AddObjectProperty("Class", "WorkWith");
               // Numbers are formatted with NToC(value, length, decimals, ".", "") and the padding
               // is then removed with LTrim. For example, 1 with length 4 comes out as "1".
               GridcargosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridcargosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridcargosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcargos_Backcolorstyle), 1, 0, ".", "")));
               GridcargosContainer.AddObjectProperty("CmpContext", sPrefix);
               GridcargosContainer.AddObjectProperty("InMasterPage", "false");
               // Each column gets a fresh GXWebColumn and is added in the same order as the
               // sixteen header cells of the wrapped branch, from the A.L. value through the two
               // hidden code columns. If a column is added, removed or moved, the header order
               // must change the same way.
               GridcargosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // AV5FunAL is formatted with length 3.
               GridcargosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5FunAL), 3, 0, ".", "")));
               GridcargosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFunal_Enabled), 5, 0, ".", "")));
               GridcargosContainer.AddColumnProperties(GridcargosColumn);
               GridcargosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // RTrim removes trailing padding from the text values before they are sent.
               GridcargosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV14FunCarDesc1));
               GridcargosColumn.AddObjectProperty("Class", StringUtil.RTrim( edtavFuncardesc1_Class));
               GridcargosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFuncardesc1_Enabled), 5, 0, ".", "")));
               // This is the only column that carries a class, a link and a link target. This
               // matches its header, which is the only one using a column-specific class.
               GridcargosColumn.AddObjectProperty("Link", StringUtil.RTrim( edtavFuncardesc1_Link));
               GridcargosColumn.AddObjectProperty("Linktarget", StringUtil.RTrim( edtavFuncardesc1_Linktarget));
               GridcargosContainer.AddColumnProperties(GridcargosColumn);
               GridcargosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcargosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV23AdmObrMenJor));
               GridcargosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAdmobrmenjor_Enabled), 5, 0, ".", "")));
               GridcargosContainer.AddColumnProperties(GridcargosColumn);
               GridcargosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcargosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV33TraDesc));
               GridcargosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavTradesc_Enabled), 5, 0, ".", "")));
               GridcargosContainer.AddColumnProperties(GridcargosColumn);
               GridcargosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcargosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV62AreaIdRelDesc));
               GridcargosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAreaidreldesc_Enabled), 5, 0, ".", "")));
               GridcargosContainer.AddColumnProperties(GridcargosColumn);
               GridcargosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcargosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV63DeptoRelDesc));
               GridcargosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDeptoreldesc_Enabled), 5, 0, ".", "")));
               GridcargosContainer.AddColumnProperties(GridcargosColumn);
               GridcargosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The two dates around this column use the two-digit-year mask "99/99/99". The
               // contract date that follows uses the four-digit mask "99/99/9999".
               GridcargosColumn.AddObjectProperty("Value", context.localUtil.Format(AV16FunFecingreso, "99/99/99"));
               GridcargosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFunfecingreso_Enabled), 5, 0, ".", "")));
               // Date and causal columns send Visible as well as Enabled, which mirrors the
               // display:none logic on their headers.
               GridcargosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFunfecingreso_Visible), 5, 0, ".", "")));
               GridcargosContainer.AddColumnProperties(GridcargosColumn);
               GridcargosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcargosColumn.AddObjectProperty("Value", context.localUtil.Format(AV20FunContVto, "99/99/9999"));
               GridcargosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFuncontvto_Enabled), 5, 0, ".", "")));
               GridcargosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFuncontvto_Visible), 5, 0, ".", "")));
               GridcargosContainer.AddColumnProperties(GridcargosColumn);
               GridcargosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcargosColumn.AddObjectProperty("Value", context.localUtil.Format(AV15FunFecBaja, "99/99/99"));
               GridcargosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFunfecbaja_Enabled), 5, 0, ".", "")));
               GridcargosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFunfecbaja_Visible), 5, 0, ".", "")));
               GridcargosContainer.AddColumnProperties(GridcargosColumn);
               GridcargosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcargosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19FunCauBaja), 3, 0, ".", "")));
               GridcargosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFuncaubaja_Enabled), 5, 0, ".", "")));
               GridcargosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFuncaubaja_Visible), 5, 0, ".", "")));
               GridcargosContainer.AddColumnProperties(GridcargosColumn);
               GridcargosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Button columns send their image through context.convertURL and report only
               // Visible, never Enabled.
               GridcargosColumn.AddObjectProperty("Value", context.convertURL( AV27BtnModificar));
               GridcargosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificar_Visible), 5, 0, ".", "")));
               GridcargosContainer.AddColumnProperties(GridcargosColumn);
               GridcargosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcargosColumn.AddObjectProperty("Value", context.convertURL( AV25BtnCopiar));
               GridcargosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtncopiar_Visible), 5, 0, ".", "")));
               GridcargosContainer.AddColumnProperties(GridcargosColumn);
               GridcargosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcargosColumn.AddObjectProperty("Value", context.convertURL( AV26BtnEliminar));
               GridcargosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtneliminar_Visible), 5, 0, ".", "")));
               GridcargosContainer.AddColumnProperties(GridcargosColumn);
               GridcargosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcargosColumn.AddObjectProperty("Value", context.convertURL( AV50BtnDocumentos));
               GridcargosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtndocumentos_Visible), 5, 0, ".", "")));
               GridcargosContainer.AddColumnProperties(GridcargosColumn);
               GridcargosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Both code columns are formatted with length 4.
               GridcargosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60DeptoIdRel), 4, 0, ".", "")));
               GridcargosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDeptoidrel_Enabled), 5, 0, ".", "")));
               GridcargosContainer.AddColumnProperties(GridcargosColumn);
               GridcargosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcargosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV61AreaIdRel), 4, 0, ".", "")));
               // Unlike the other columns, Enabled for this one is read from the dynavAreaidrel
               // control instead of an edtav field.
               GridcargosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynavAreaidrel.Enabled), 5, 0, ".", "")));
               GridcargosContainer.AddColumnProperties(GridcargosColumn);
               // Selection and hover colors are formatted with length 9. The allow and collapse
               // flags use length 1.
               GridcargosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcargos_Selectedindex), 4, 0, ".", "")));
               GridcargosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcargos_Allowselection), 1, 0, ".", "")));
               GridcargosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcargos_Selectioncolor), 9, 0, ".", "")));
               GridcargosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcargos_Allowhovering), 1, 0, ".", "")));
               GridcargosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcargos_Hoveringcolor), 9, 0, ".", "")));
               GridcargosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcargos_Allowcollapsing), 1, 0, ".", "")));
               GridcargosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcargos_Collapsed), 1, 0, ".", "")));
            }
         }
         // wbEnd is set to 42 when grid 42 is ready to close. Resetting it to 0 means a later call
         // will not close the grid again.
         if ( wbEnd == 42 )
         {
            wbEnd = 0;
            // The rendered row count is one less than the current index. For example, an
            // nGXsfl_42_idx of 6 stores 5 in nRC_GXsfl_42.
            nRC_GXsfl_42 = (int)(nGXsfl_42_idx-1);
            if ( GridcargosContainer.GetWrapped() == 1 )
            {
               // These tags close the table and the div opened at the start of the wrapped branch.
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // Paging state goes to the client on the container, so the client grid knows the
               // first record on the page and whether the end was reached.
               GridcargosContainer.AddObjectProperty("GRIDCARGOS_nEOF", GRIDCARGOS_nEOF);
               GridcargosContainer.AddObjectProperty("GRIDCARGOS_nFirstRecordOnPage", GRIDCARGOS_nFirstRecordOnPage);
               sStyleString = "";
               // In this mode the grid has no server-written table, so only an empty div with the
               // prefixed id is emitted.
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridcargosContainerDiv\" "+sStyleString+"></div>") ;
               // The grid is registered in the Ajax response under sPrefix plus "_Gridcargos", so
               // each component instance answers for its own grid.
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_"+"Gridcargos", GridcargosContainer);
               // Only a full page request, neither Ajax nor SPA, gets the container's JavaScript
               // source in a hidden field.
               if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridcargosContainerData", GridcargosContainer.ToJavascriptSource());
               }
               // Ajax and SPA requests write the grid values through gx_hidden_field. Other
               // requests write a raw input element with the value in single quotes.
               if ( (bool)(context.isAjaxRequest( ))||(bool)(context.isSpaRequest( )) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridcargosContainerDataV", GridcargosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridcargosContainerDataV\" value='"+GridcargosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // These tags close the cell, row, body and table opened when wbgen was true. They are
            // written whenever wbEnd is 42, even on a call with wbgen false.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // wb_table4_36_2Q2e receives true only when the closing markup was written, and false
            // on the path below.
            wb_table4_36_2Q2e( true) ;
         }
         else
         {
            wb_table4_36_2Q2e( false) ;
         }
      }
   }
}
