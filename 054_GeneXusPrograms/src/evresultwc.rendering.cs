/*
 * Renders a toolbar and a results grid inside one outer table, and writes the HTML into the
 * response through the shared context. wb_table4_105_772 first writes a row of six clickable
 * images, each tied to a named event qualified by sPrefix. It then writes the grid in one of two
 * ways. If GridevresultContainer reports itself wrapped, it writes the header cells as literal
 * HTML; otherwise it rebuilds the container as an object that holds grid-level settings and one
 * property set per column. The closing markup, the grid data handoff and the call to
 * wb_table4_105_772e with true happen only when the shared field wbEnd holds 116, the same number
 * used as the grid's data-gxgridid.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Xml;
using GeneXus.Procedure;
using GeneXus.XForms;
using GeneXus.Mime;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class evresultwc : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Runs in two phases, both governed by fields shared with the rest of the class. wbgen
      /// decides whether the opening markup is written, and wbEnd decides whether the closing
      /// markup is written. One call can do either phase, both, or neither.
      /// </summary>
      protected void wb_table4_105_772( bool wbgen )
      {
         // When wbgen is false, none of the toolbar or grid header output is produced, and only
         // the wbEnd check further down can emit anything.
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // Opens the outer table, which stays open until the wbEnd == 116 branch writes the
            // closing td, tr, tbody and table tags.
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class=''>") ;
            // The cell is right-aligned through each vendor-prefixed text-align variant, all
            // joined in one style string that passes through CSSHelper.Prettify.
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;height:25px")+"\" class=''>") ;
            // Each toolbar image gets its own focus handler carrying a number from 108 to 113 and
            // sPrefix. On the client, gx.evt.onfocus therefore receives both that number and the
            // prefix of this component instance.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 108,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            // The image URL is looked up by identifier and current theme. Later, GetImageSrcSet
            // derives the srcset from this same URL, so both must be computed from sImgUrl in this
            // order.
            sImgUrl = (String)(context.GetImagePath( "d3d5b27d-a597-464b-abd2-92806c0ea8c9", "", context.GetTheme( )));
            // The click string quotes sPrefix and then sPrefix plus the event name, so the click
            // raises PUBLICAREVALUACIONESFILTRO qualified by this component's prefix. This image
            // and the next two pass a fixed visibility of 1.
            GxWebStd.gx_bitmap( context, imgImgpublicar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Publica las evaluaciones que cumplan con los filtros", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgpublicar_Jsonclick, "'"+sPrefix+"',false,'"+sPrefix+"E\\'PUBLICAREVALUACIONESFILTRO\\'.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_EvResultWC.htm");
            context.WriteHtmlText( " &nbsp; ") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 109,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            sImgUrl = (String)(context.GetImagePath( "a34f7a30-af00-4771-b352-461828728543", "", context.GetTheme( )));
            // Same pattern as the publish image, but the click raises
            // NOPUBLICAREVALUACIONESFILTRO.
            GxWebStd.gx_bitmap( context, imgImgnopublicar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Despublica las evaluaciones que cumplan con los filtros", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgnopublicar_Jsonclick, "'"+sPrefix+"',false,'"+sPrefix+"E\\'NOPUBLICAREVALUACIONESFILTRO\\'.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_EvResultWC.htm");
            context.WriteHtmlText( " &nbsp; ") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 110,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            sImgUrl = (String)(context.GetImagePath( "8d7b1bbb-8772-4502-b4f4-5b3c003996c5", "", context.GetTheme( )));
            // Same pattern again, raising IMPRIMIR on click.
            GxWebStd.gx_bitmap( context, imgImgimprimir2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Imprimir formularios de evaluación que cumplan los filtros", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgimprimir2_Jsonclick, "'"+sPrefix+"',false,'"+sPrefix+"E\\'IMPRIMIR\\'.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_EvResultWC.htm");
            context.WriteHtmlText( " &nbsp; ") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 111,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            sImgUrl = (String)(context.GetImagePath( "2f07a42f-bf6b-4a75-a850-c47bf42f0596", "", context.GetTheme( )));
            // Unlike the first three images, visibility comes from imgImgcopiar_Visible, so other
            // code in the class can hide this button by setting that field to 0.
            GxWebStd.gx_bitmap( context, imgImgcopiar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgcopiar_Visible, 1, "", "Copiar evaluados desde otra evaluación", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgcopiar_Jsonclick, "'"+sPrefix+"',false,'"+sPrefix+"E\\'COPIAEVAL\\'.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_EvResultWC.htm");
            context.WriteHtmlText( " &nbsp;&nbsp; ") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 112,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            sImgUrl = (String)(context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( )));
            // Visibility comes from imgImgagregar_Visible. A click raises AGREGAR.
            GxWebStd.gx_bitmap( context, imgImgagregar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgagregar_Visible, 1, "", "Agregar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgagregar_Jsonclick, "'"+sPrefix+"',false,'"+sPrefix+"E\\'AGREGAR\\'.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_EvResultWC.htm");
            context.WriteHtmlText( " &nbsp; ") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 113,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            sImgUrl = (String)(context.GetImagePath( "b5ccbcdf-9a49-4176-b818-720bf3ecb6fe", "", context.GetTheme( )));
            // Visibility comes from imgImgimportar_Visible. A click raises IMPORTAR.
            GxWebStd.gx_bitmap( context, imgImgimportar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgimportar_Visible, 1, "", "Importar desde excel", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgimportar_Jsonclick, "'"+sPrefix+"',false,'"+sPrefix+"E\\'IMPORTAR\\'.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_EvResultWC.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            // The wrapped flag is written and then read back, and the result picks the rendering
            // path. A value of 1 means the grid is emitted as a literal HTML table; any other
            // value means it is described as a container object for the client.
            GridevresultContainer.SetWrapped(nGXWrapped);
            if ( GridevresultContainer.GetWrapped() == 1 )
            {
               // The wrapper div id is prefixed with sPrefix, so several instances of the
               // component on one page get distinct ids.
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridevresultContainerDivS\" data-gxgridid=\"116\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGridevresult_Internalname, subGridevresult_Internalname, "", "Grid", 0, "center", "", 1, 2, sStyleString, "", "", 0);
               /* Subfile titles */
               context.WriteHtmlText("<tr");
               context.WriteHtmlTextNl(">") ;
               // Picks the header CSS class from the back-color style. Style 0 gives class plus
               // "Title". Style 1 also copies Allbackcolor into the title and uses class plus
               // "UniformTitle". Any other value uses class plus "Title" with Titlebackstyle 1.
               // For example, class "Grid" with style 1 gives "GridUniformTitle". If Class is
               // empty, Linesclass keeps whatever value it already had.
               if ( subGridevresult_Backcolorstyle == 0 )
               {
                  subGridevresult_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridevresult_Class) > 0 )
                  {
                     subGridevresult_Linesclass = subGridevresult_Class+"Title";
                  }
               }
               else
               {
                  subGridevresult_Titlebackstyle = 1;
                  if ( subGridevresult_Backcolorstyle == 1 )
                  {
                     subGridevresult_Titlebackcolor = subGridevresult_Allbackcolor;
                     if ( StringUtil.Len( subGridevresult_Class) > 0 )
                     {
                        subGridevresult_Linesclass = subGridevresult_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridevresult_Class) > 0 )
                     {
                        subGridevresult_Linesclass = subGridevresult_Class+"Title";
                     }
                  }
               }
               // Writes 24 header cells in a fixed order. The order matches the 24 column
               // descriptors added in the non-wrapped branch: "Evaluado" lines up with
               // A1275EvOFunApeN, and the final hidden "EVODc Ar Id" lines up with A1490EVODcArId.
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\""+"  style=\"\" >") ;
               context.SendWebValue( "Evaluado") ;
               context.WriteHtmlTextNl( "</th>") ;
               // LTrimStr(64, 4, 0) yields "64", so the attribute becomes width=64px.
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 64, 4, 0)+"px class=\""+subGridevresult_Linesclass+"\""+"  style=\"\" >") ;
               context.SendWebValue( "Nº") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 110, 4, 0)+"px class=\""+subGridevresult_Linesclass+"\""+"  style=\"\" >") ;
               context.SendWebValue( "Cargo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 200, 4, 0)+"px class=\""+subGridevresult_Linesclass+"\""+"  style=\"\" >") ;
               context.SendWebValue( "Evaluador") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 64, 4, 0)+"px class=\""+subGridevresult_Linesclass+"\""+"  style=\"\" >") ;
               context.SendWebValue( "Nº") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\""+"  style=\"\" >") ;
               context.SendWebValue( "Cargo") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Optional columns are hidden with display:none rather than left out, so the number
               // and position of header cells stay the same whatever the visibility flags hold.
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\""+"  style=\""+(edtEVCFunApeN_Visible==0 ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "CoEvaluador") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\""+"  style=\""+(edtEVCFunId_Visible==0 ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Nº") ;
               context.WriteHtmlTextNl( "</th>") ;
               // This untitled header sits above the column built from AV105btnCambiaCoEvaluador.
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\""+"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\""+"  style=\"\" >") ;
               context.SendWebValue( "Feedback") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"center\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\""+"  style=\"\" >") ;
               context.SendWebValue( "Calificación") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The "Requerida" header follows edtavRequerido_Visible, the same flag sent as the
               // Visible property of the AV55Requerido column.
               context.WriteHtmlText( "<th align=\"center\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\""+"  style=\""+(edtavRequerido_Visible==0 ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Requerida") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\""+"  style=\"\" >") ;
               context.SendWebValue( "Pub.") ;
               context.WriteHtmlTextNl( "</th>") ;
               // "Publicado" is always hidden; its column carries A1459EvFunPubli as a boolean
               // string.
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\""+"  style=\"display:none;\" >") ;
               context.SendWebValue( "Publicado") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The visibility comes from the checkbox control chkEvPostulad rather than a
               // separate integer field.
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\""+"  style=\""+(chkEvPostulad.Visible==0 ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Post.") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The untitled headers from here on sit above the button columns AV21btnVer,
               // AV97btnPublicar, AV66btnImprimir and AV20btnEliminar. Only the first and last of
               // these follow a visibility flag.
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\""+"  style=\""+(edtavBtnver_Visible==0 ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\""+"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\""+"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\""+"  style=\""+(edtavBtneliminar_Visible==0 ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The last five headers are always hidden. Their columns still carry A1277EvOCarId,
               // A1383EvOFunActE, A1458EvPermEdic, A1497EVODcDepId and A1490EVODcArId.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\""+"  style=\"display:none;\" >") ;
               context.SendWebValue( "Cargo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\""+"  style=\"display:none;\" >") ;
               context.SendWebValue( "Ev OFun Act Egr") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\""+"  style=\"display:none;\" >") ;
               context.SendWebValue( "Permiso para editar la evaluacion") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\""+"  style=\"display:none;\" >") ;
               context.SendWebValue( "EVODc Dep Id") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridevresult_Linesclass+"\""+"  style=\"display:none;\" >") ;
               context.SendWebValue( "EVODc Ar Id") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               // In wrapped mode the only property set on the container is GridName, because the
               // header has already been written as HTML.
               GridevresultContainer.AddObjectProperty("GridName", "Gridevresult");
            }
            else
            {
               // During an Ajax call, a fresh GXWebGrid replaces the container. Otherwise the
               // existing container is cleared and reused.
               if ( isAjaxCallMode( ) )
               {
                  GridevresultContainer = new GXWebGrid( context);
               }
               else
               {
                  GridevresultContainer.Clear();
               }
               // The wrapped flag is applied again here because a newly created container does not
               // carry the value set earlier.
               GridevresultContainer.SetWrapped(nGXWrapped);
               GridevresultContainer.AddObjectProperty("GridName", "Gridevresult");
               GridevresultContainer.AddObjectProperty("Header", subGridevresult_Header);
               GridevresultContainer.AddObjectProperty("Class", "Grid");
               // NToC pads to 4 characters and LTrim removes the padding, so the value 1 is sent
               // as "1".
               GridevresultContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               // Backcolorstyle is formatted to a single digit, so only values 0 to 9 survive
               // formatting intact.
               GridevresultContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Backcolorstyle), 1, 0, ".", "")));
               // CmpContext carries sPrefix so the client can tie this grid to the right component
               // instance.
               GridevresultContainer.AddObjectProperty("CmpContext", sPrefix);
               GridevresultContainer.AddObjectProperty("InMasterPage", "false");
               // Each column gets a new GXWebColumn. Its properties are added first, and then it
               // is registered with AddColumnProperties, so the registration order defines the
               // column order.
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Value", StringUtil.RTrim( A1275EvOFunApeN));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Numeric identifiers are formatted with 9 digits and no decimals, then
               // left-trimmed. For example, 4521 is sent as "4521".
               GridevresultColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1273EvOFunId), 9, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Value", StringUtil.RTrim( A1278EvOCarDesc));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Value", StringUtil.RTrim( A1276EvRFunApeN));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1274EvRFunId), 9, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Columns backed by AV variables also send an Enabled flag, so the client knows
               // whether the cell is editable.
               GridevresultColumn.AddObjectProperty("Value", StringUtil.RTrim( AV69EvrCarDesc));
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEvrcardesc_Enabled), 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Value", StringUtil.RTrim( A1457EVCFunApeN));
               // Here the Visible property uses the same flag as the header's display:none test,
               // so the header and the cells hide together.
               GridevresultColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEVCFunApeN_Visible), 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1452EVCFunId), 9, 0, ".", "")));
               GridevresultColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEVCFunId_Visible), 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Image-button columns send their value through context.convertURL rather than
               // trimming it like text columns.
               GridevresultColumn.AddObjectProperty("Value", context.convertURL( AV105btnCambiaCoEvaluador));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // A1475EvFeedback is formatted as a single digit.
               GridevresultColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1475EvFeedback), 1, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The score column also sends a foreground color, formatted with up to 9 digits,
               // alongside its Enabled flag.
               GridevresultColumn.AddObjectProperty("Value", StringUtil.RTrim( AV49Puntaje));
               GridevresultColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPuntaje_Forecolor), 9, 0, ".", "")));
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPuntaje_Enabled), 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Value", StringUtil.RTrim( AV55Requerido));
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRequerido_Enabled), 5, 0, ".", "")));
               GridevresultColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRequerido_Visible), 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Value", context.convertURL( AV98Publicado));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // A boolean field goes through BoolToStr, not NToC.
               GridevresultColumn.AddObjectProperty("Value", StringUtil.BoolToStr( A1459EvFunPubli));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1425EvPostulad), 1, 0, ".", "")));
               GridevresultColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkEvPostulad.Visible), 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Value", context.convertURL( AV21btnVer));
               GridevresultColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnver_Visible), 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Value", context.convertURL( AV97btnPublicar));
               // The publish button sends its own Jsonclick string, which is how a click in a row
               // reaches the client's event handling.
               GridevresultColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavBtnpublicar_Jsonclick));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Value", context.convertURL( AV66btnImprimir));
               // The print button sends a Link and a Linktarget instead of a click handler.
               GridevresultColumn.AddObjectProperty("Link", StringUtil.RTrim( edtavBtnimprimir_Link));
               GridevresultColumn.AddObjectProperty("Linktarget", StringUtil.RTrim( edtavBtnimprimir_Linktarget));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Value", context.convertURL( AV20btnEliminar));
               GridevresultColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtneliminar_Visible), 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The trailing five columns, starting here, have no Visible property; they are
               // hidden only by their headers' fixed display:none style.
               GridevresultColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1277EvOCarId), 4, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Value", StringUtil.RTrim( A1383EvOFunActE));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Value", StringUtil.RTrim( A1458EvPermEdic));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1497EVODcDepId), 4, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1490EVODcArId), 4, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               // Grid-level selection, hover and collapse settings are added after all columns.
               // Flags take 1 digit, colors take 9 digits, and the selected index takes 4 digits.
               GridevresultContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Selectedindex), 4, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Allowselection), 1, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Selectioncolor), 9, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Allowhovering), 1, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Hoveringcolor), 9, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Allowcollapsing), 1, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Collapsed), 1, 0, ".", "")));
            }
         }
         // The closing phase runs only when wbEnd equals 116, whether or not wbgen was true on
         // this call.
         if ( wbEnd == 116 )
         {
            // wbEnd is reset first, so a later call does not close the table a second time.
            wbEnd = 0;
            // The rendered row count is taken as one less than the current row index. For example,
            // an index of 11 records 10 rows in nRC_GXsfl_116.
            nRC_GXsfl_116 = (int)(nGXsfl_116_idx-1);
            // In wrapped mode only the grid table and its div need closing, because the rows are
            // already in the HTML.
            if ( GridevresultContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // Paging state (the end-of-file flag and the first record on the page) travels with
               // the container.
               GridevresultContainer.AddObjectProperty("GRIDEVRESULT_nEOF", GRIDEVRESULT_nEOF);
               GridevresultContainer.AddObjectProperty("GRIDEVRESULT_nFirstRecordOnPage", GRIDEVRESULT_nFirstRecordOnPage);
               sStyleString = "";
               // An empty div with the prefixed id marks where the grid belongs on the page.
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridevresultContainerDiv\" "+sStyleString+"></div>") ;
               // Registers the container in the Ajax response under sPrefix plus "_Gridevresult".
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridevresult", GridevresultContainer);
               // The full container source is written as a hidden field only on a normal full-page
               // request, not during Ajax or SPA requests.
               if ( ! isAjaxCallMode( ) && ! ( context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridevresultContainerData", GridevresultContainer.ToJavascriptSource());
               }
               // For Ajax or SPA requests the grid values go through gx_hidden_field. Otherwise a
               // raw input with a single-quoted value attribute is written.
               if ( context.isAjaxRequest( ) || ( context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridevresultContainerDataV", GridevresultContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridevresultContainerDataV\" value='"+GridevresultContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // Closes the cell, row, tbody and outer table opened at the start of the opening
            // phase.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // The paired end method is called with true only after the closing markup above has
            // been written. On every other path it is called with false.
            wb_table4_105_772e( true) ;
         }
         else
         {
            wb_table4_105_772e( false) ;
         }
      }
   }
}
