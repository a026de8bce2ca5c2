/*
 * Renders the block that holds the "Importar" and "Agregar" image buttons above the Gridcapalin
 * grid, and then either the grid's HTML header row or its column description for client-side
 * rendering. GridcapalinContainer.GetWrapped() picks the path: when it is 1 the header cells are
 * written straight into the page, and otherwise each column's value and enabled or visible state
 * is loaded into GridcapalinContainer. Row data is not written by this method. A separate closing
 * step runs only when wbEnd equals 39. It records the row count, closes the grid table or ships
 * the container's data as hidden fields and an ajax assignment, and then calls wb_table3_31_9C2e.
 * State is shared with the rest of the component through sPrefix, GridcapalinContainer, wbEnd,
 * nGXsfl_39_idx and the many control flags.
 */
using System.Security;
using System.Security.Permissions;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.Drawing;
using System.Xml.Serialization;
using GeneXus.WebControls;
using GeneXus.Http.Server;
namespace GeneXus.Programs.plancapacitacion
{
   public partial class wccapalin : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The method runs in two independent halves. The first, guarded by wbgen, opens the outer
      /// table and describes the grid. The second, guarded by wbEnd == 39, closes them. A call can
      /// therefore do either half alone, both, or neither.
      /// </summary>
      protected void wb_table3_31_9C2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // Opens the outer tblTable5 table, which is closed again in the wbEnd == 39 block. Its
            // tbody, first row and cells are written by hand right after.
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td data-align=\"left\"  style=\"") ;
            // Repeats the left alignment with the -khtml, -moz and -webkit prefixes so each
            // browser engine applies it. The same pattern, aligned right, is used for the button
            // cell below.
            context.WriteHtmlText( CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left")) ;
            context.WriteHtmlText( "\" class=''>") ;
            context.WriteHtmlText( "&nbsp; ") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\"") ;
            context.WriteHtmlText( CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")) ;
            context.WriteHtmlText( "\">") ;
            // The onfocus handler carries sPrefix so the client routes focus events to this
            // component instance rather than to another copy on the same page.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            // The image is found by its stored identifier under the current theme, so a theme
            // change swaps the picture without touching this code.
            sImgUrl = context.GetImagePath( "b5ccbcdf-9a49-4176-b818-720bf3ecb6fe", "", context.GetTheme( ));
            // The click argument string joins the prefix, false, and the prefixed event name. With
            // sPrefix "W0012" it yields 'W0012',false,'W0012E\'IMPORTAR\'.' so the IMPORTAR event
            // is raised for this component. imgImage1_Visible decides whether the button shows.
            GxWebStd.gx_bitmap( context, imgImage1_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImage1_Visible, 1, "", "Importar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImage1_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'IMPORTAR\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PlanCapacitacion\\WCCapaLin.htm");
            context.WriteHtmlText( "&nbsp;") ;
            // Same focus wiring as the Importar button, for the second image in this cell.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            sImgUrl = context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( ));
            // Same wiring as the Importar button, but raising the AGREGAR event, with visibility
            // taken from imgBtnagregar_Visible.
            GxWebStd.gx_bitmap( context, imgBtnagregar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtnagregar_Visible, 1, "", "Agregar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtnagregar_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'AGREGAR\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PlanCapacitacion\\WCCapaLin.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            // The grid gets a cell spanning both columns of the outer table, so it sits under the
            // blank cell and the button cell.
            context.WriteHtmlText( "<td colspan=\"2\"  class='Table'>") ;
            // nGXWrapped is pushed into the container before the check below. That check, and the
            // matching one in the closing block, read the mode back from the container.
            GridcapalinContainer.SetWrapped(nGXWrapped);
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               // The id 39 in data-gxgridid matches the 39 in nGXsfl_39_idx, nRC_GXsfl_39 and the
               // wbEnd == 39 test, which tie the opening and closing halves to the same grid.
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridcapalinContainerDivS\" data-gxgridid=\"39\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGridcapalin_Internalname, subGridcapalin_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Picks the header row class from subGridcapalin_Backcolorstyle. With 0 the title
               // has no back style and the class gets the suffix "Title". With 1 it takes
               // subGridcapalin_Allbackcolor and the suffix "UniformTitle", so class "Grid" gives
               // "GridUniformTitle". Any other value gives back style 1 with "Title". An empty
               // subGridcapalin_Class leaves subGridcapalin_Linesclass as it was.
               if ( subGridcapalin_Backcolorstyle == 0 )
               {
                  subGridcapalin_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridcapalin_Class) > 0 )
                  {
                     subGridcapalin_Linesclass = subGridcapalin_Class+"Title";
                  }
               }
               else
               {
                  subGridcapalin_Titlebackstyle = 1;
                  if ( subGridcapalin_Backcolorstyle == 1 )
                  {
                     subGridcapalin_Titlebackcolor = subGridcapalin_Allbackcolor;
                     if ( StringUtil.Len( subGridcapalin_Class) > 0 )
                     {
                        subGridcapalin_Linesclass = subGridcapalin_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridcapalin_Class) > 0 )
                     {
                        subGridcapalin_Linesclass = subGridcapalin_Class+"Title";
                     }
                  }
               }
               // One header cell is written per grid column, in the same order as the 27 columns
               // described in the other branch. Columns that are hidden still get a cell, styled
               // display:none. When adding, removing or moving a column, keep both lists in step.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
               context.SendWebValue( "ID") ;
               context.WriteHtmlTextNl( "</th>") ;
               // LTrimStr(100, 4, 0) turns the number into the text "100", so the cell reads
               // width=100px. The other fixed widths below (300, 110, 190, 320, 77) are built the
               // same way.
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 100, 4, 0)+"px"+" class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
               context.SendWebValue( "Fecha") ;
               context.WriteHtmlTextNl( "</th>") ;
               // This header and the ones after it with display:none belong to columns that travel
               // with each row but are not shown: the plan, line, course, position, area and
               // department identifiers, the sort order, the internal or external flag, and the
               // file annotation flag.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+"display:none;"+"\" "+">") ;
               context.SendWebValue( "Id plan de capacitacion") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+"display:none;"+"\" "+">") ;
               context.SendWebValue( "Id plan de capacitacion") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+"display:none;"+"\" "+">") ;
               context.SendWebValue( "Capa Lin Id") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+"display:none;"+"\" "+">") ;
               context.SendWebValue( "Id Curso") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 300, 4, 0)+"px"+" class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
               context.SendWebValue( "Curso") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+"display:none;"+"\" "+">") ;
               context.SendWebValue( "Cargo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 110, 4, 0)+"px"+" class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+"display:none;"+"\" "+">") ;
               context.SendWebValue( "Cargo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+"display:none;"+"\" "+">") ;
               context.SendWebValue( "Area") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 190, 4, 0)+"px"+" class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+"display:none;"+"\" "+">") ;
               context.SendWebValue( "Area") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The visible "Área/Departamento" column comes from AV33AreaDepto. The separate
               // Area and Departamento columns around it stay hidden.
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 320, 4, 0)+"px"+" class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
               context.SendWebValue( "Área/Departamento") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+"display:none;"+"\" "+">") ;
               context.SendWebValue( "Departamento") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 190, 4, 0)+"px"+" class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+"display:none;"+"\" "+">") ;
               context.SendWebValue( "Departamento") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 77, 4, 0)+"px"+" class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
               context.SendWebValue( "Modalidad") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+"display:none;"+"\" "+">") ;
               context.SendWebValue( "Orden") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 110, 4, 0)+"px"+" class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
               context.SendWebValue( "Estado") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"center\"  nowrap=\"nowrap\"  class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
               context.SendWebValue( "Destinatarios") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"center\"  nowrap=\"nowrap\"  class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
               context.SendWebValue( "Asistencia") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"center\"  nowrap=\"nowrap\"  class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
               context.SendWebValue( "Presupuesto") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+"display:none;"+"\" "+">") ;
               context.SendWebValue( "Interno/Externo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+"display:none;"+"\" "+">") ;
               context.SendWebValue( "Indica si se genero anotacion en legajo ") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The five untitled headers belong to the button columns, in this order:
               // BtnModificar, BtnEliminar, BtnActa, BtnImprimir and BtnLegajo.
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Only the third button header, BtnActa, is conditional. It hides when
               // edtavBtnacta_Visible is 0, mirroring the Visible property sent for that column in
               // the non-wrapped branch.
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+((edtavBtnacta_Visible==0) ? "display:none;" : "")+"\" "+">") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridcapalin_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               // The grid name is registered in the wrapped branch too, so the client can find the
               // container whichever mode was used.
               GridcapalinContainer.AddObjectProperty("GridName", "Gridcapalin");
            }
            else
            {
               // An ajax call gets a brand-new container, while a full request resets the existing
               // one. Either way the column list below is built from scratch rather than appended
               // to earlier columns.
               if ( isAjaxCallMode( ) )
               {
                  GridcapalinContainer = new GXWebGrid( context);
               }
               else
               {
                  GridcapalinContainer.Clear();
               }
               // The wrapped flag is set again because a container created just above would not
               // carry the value set before the mode test.
               GridcapalinContainer.SetWrapped(nGXWrapped);
               GridcapalinContainer.AddObjectProperty("GridName", "Gridcapalin");
               GridcapalinContainer.AddObjectProperty("Header", subGridcapalin_Header);
               GridcapalinContainer.AddObjectProperty("Class", "Grid");
               // NToC formats the number to a width of 4 with no decimals, and LTrim drops any
               // leading padding, so 1 is sent as "1". The same pattern, with other widths,
               // formats every numeric property below.
               GridcapalinContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridcapalinContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridcapalinContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcapalin_Backcolorstyle), 1, 0, ".", "")));
               GridcapalinContainer.AddObjectProperty("CmpContext", sPrefix);
               GridcapalinContainer.AddObjectProperty("InMasterPage", "false");
               // Each column gets a fresh GXWebColumn built for the current call mode, then its
               // Value and usually Enabled, and is appended in header order. Because columns are
               // positional, a missing or extra AddColumnProperties shifts every later column.
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // A1517CapaLinId and A1512CapaCabId are sent with only a Value. They have no
               // Enabled property, unlike the AV-prefixed columns.
               GridcapalinColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1517CapaLinId), 10, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The date uses the picture "99/99/99", two digits per part, matching the 100px
               // Fecha header.
               GridcapalinColumn.AddObjectProperty("Value", context.localUtil.Format(AV57CapaLinFRD, "99/99/99"));
               GridcapalinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapalinfrd_Enabled), 5, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcapalinColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13CapaCabId), 10, 0, ".", "")));
               GridcapalinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapacabid_Enabled), 5, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcapalinColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1512CapaCabId), 10, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcapalinColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21CapaLinId), 10, 0, ".", "")));
               GridcapalinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapalinid_Enabled), 5, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcapalinColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22CurId), 10, 0, ".", "")));
               GridcapalinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCurid_Enabled), 5, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Text values are right-trimmed so fixed-length padding is not sent to the client.
               GridcapalinColumn.AddObjectProperty("Value", StringUtil.RTrim( AV24CurNom));
               GridcapalinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCurnom_Enabled), 5, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcapalinColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16CapaLinCarId), 4, 0, ".", "")));
               GridcapalinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapalincarid_Enabled), 5, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcapalinColumn.AddObjectProperty("Value", StringUtil.RTrim( AV19CapaLinDesCar));
               GridcapalinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapalindescar_Enabled), 5, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcapalinColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15CapaLinArId), 4, 0, ".", "")));
               // The area column takes its enabled state from the dynavCapalinarid control object
               // rather than from an int field. The modality column uses cmbavCurmodalidad and the
               // internal/external column uses chkavCurinterno in the same way.
               GridcapalinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynavCapalinarid.Enabled), 5, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcapalinColumn.AddObjectProperty("Value", StringUtil.RTrim( AV14CapaLinArDesc));
               GridcapalinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapalinardesc_Enabled), 5, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcapalinColumn.AddObjectProperty("Value", StringUtil.RTrim( AV33AreaDepto));
               GridcapalinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAreadepto_Enabled), 5, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcapalinColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18CapaLinDepId), 4, 0, ".", "")));
               GridcapalinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapalindepid_Enabled), 5, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcapalinColumn.AddObjectProperty("Value", StringUtil.RTrim( AV17CapaLinDDep));
               GridcapalinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapalinddep_Enabled), 5, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcapalinColumn.AddObjectProperty("Value", StringUtil.RTrim( AV23CurModalidad));
               GridcapalinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCurmodalidad.Enabled), 5, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcapalinColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26EstadoOrden), 4, 0, ".", "")));
               GridcapalinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEstadoorden_Enabled), 5, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcapalinColumn.AddObjectProperty("Value", StringUtil.RTrim( AV25EstadoDescripcion));
               GridcapalinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEstadodescripcion_Enabled), 5, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The recipient count is formatted to a width of 6, wider than the 4 used for the
               // identifiers beside it.
               GridcapalinColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34CantidadDestinatarios), 6, 0, ".", "")));
               GridcapalinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCantidaddestinatarios_Enabled), 5, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcapalinColumn.AddObjectProperty("Value", StringUtil.RTrim( AV46CapaLinAlcance));
               GridcapalinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapalinalcance_Enabled), 5, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcapalinColumn.AddObjectProperty("Value", StringUtil.RTrim( AV48CapaLinPresup));
               GridcapalinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapalinpresup_Enabled), 5, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The boolean is sent as text through BoolToStr for the hidden internal/external
               // column.
               GridcapalinColumn.AddObjectProperty("Value", StringUtil.BoolToStr( AV5CurInterno));
               GridcapalinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavCurinterno.Enabled), 5, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The annotation flag is formatted to a single digit.
               GridcapalinColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35CurAnotacion), 1, 0, ".", "")));
               GridcapalinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCuranotacion_Enabled), 5, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The image for each action column passes through convertURL. These columns carry
               // no Enabled property, because clicks on them are events rather than edits.
               GridcapalinColumn.AddObjectProperty("Value", context.convertURL( AV12BtnModificar));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcapalinColumn.AddObjectProperty("Value", context.convertURL( AV9BtnEliminar));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcapalinColumn.AddObjectProperty("Value", context.convertURL( AV8BtnActa));
               // Only the BtnActa column sends Visible, the same edtavBtnacta_Visible that hides
               // its header in the wrapped branch.
               GridcapalinColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnacta_Visible), 5, 0, ".", "")));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcapalinColumn.AddObjectProperty("Value", context.convertURL( AV10BtnImprimir));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               GridcapalinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcapalinColumn.AddObjectProperty("Value", context.convertURL( AV11BtnLegajo));
               GridcapalinContainer.AddColumnProperties(GridcapalinColumn);
               // Grid-wide selection, hover and collapse settings go last. Colors are formatted to
               // a width of 9 and the on/off switches to a width of 1.
               GridcapalinContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcapalin_Selectedindex), 4, 0, ".", "")));
               GridcapalinContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcapalin_Allowselection), 1, 0, ".", "")));
               GridcapalinContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcapalin_Selectioncolor), 9, 0, ".", "")));
               GridcapalinContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcapalin_Allowhovering), 1, 0, ".", "")));
               GridcapalinContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcapalin_Hoveringcolor), 9, 0, ".", "")));
               GridcapalinContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcapalin_Allowcollapsing), 1, 0, ".", "")));
               GridcapalinContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcapalin_Collapsed), 1, 0, ".", "")));
            }
         }
         // The closing half depends only on wbEnd, not on wbgen. Setting wbEnd back to 0 first
         // means the grid is closed once even if this method is called again.
         if ( wbEnd == 39 )
         {
            wbEnd = 0;
            // The row count is one less than the current row index. With nGXsfl_39_idx at 6,
            // nRC_GXsfl_39 becomes 5.
            nRC_GXsfl_39 = (int)(nGXsfl_39_idx-1);
            if ( GridcapalinContainer.GetWrapped() == 1 )
            {
               // In wrapped mode only the grid table and its div, opened before the header row,
               // need closing.
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // In non-wrapped mode the paging state goes into the container. An empty
               // placeholder div is written for the client to fill, and the container is handed to
               // the ajax response under the prefixed grid name.
               GridcapalinContainer.AddObjectProperty("GRIDCAPALIN_nEOF", GRIDCAPALIN_nEOF);
               GridcapalinContainer.AddObjectProperty("GRIDCAPALIN_nFirstRecordOnPage", GRIDCAPALIN_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridcapalinContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridcapalin", GridcapalinContainer);
               // A plain full-page request also gets the grid definition as JavaScript source in a
               // hidden field. Ajax and single-page requests skip it.
               if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridcapalinContainerData", GridcapalinContainer.ToJavascriptSource());
               }
               // The grid values always go out as a hidden field. Ajax and single-page requests
               // use gx_hidden_field, while full pages write the input tag directly with the value
               // in single quotes.
               if (context.isAjaxRequest( ) || context.isSpaRequest( ))
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridcapalinContainerDataV", GridcapalinContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridcapalinContainerDataV\" value='"+GridcapalinContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // Closes the cell, row, tbody and table of tblTable5 opened at the start, after the
            // grid has been closed inside them.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // wb_table3_31_9C2e is told true only when the closing markup was just written.
            wb_table3_31_9C2e( true) ;
         }
         else
         {
            // When this call is not closing the grid, the companion method is told false.
            wb_table3_31_9C2e( false) ;
         }
      }

   }
}
