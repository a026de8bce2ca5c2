/*
 * Renders part of a web page for a search form and its grids. wb_table23_18_3E2 writes a title row
 * with a label and two clickable images. getresponse runs the page phases PA3E2, WS3E2 and WE3E2
 * in wrapped mode, with a local message list swapped in. Each grid has a SubsflControlProps pair
 * that builds per-row control names from a zero-padded row index, and a sendrow method that styles
 * one row, adds its columns from AV13SDTFunBuscar and advances the index. These methods share
 * state through instance fields: the index strings, the internal-name fields and scratch fields
 * such as sStyleString, TempTags and ROClassString.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Xml;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.WebControls.ExtendedFunctions;
namespace GeneXus.Programs {
   public partial class funbuscar : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// When wbgen is true, writes a one-row table (a label cell and a cell with two images) and
      /// then calls the closing counterpart with true. When wbgen is false, nothing is written here
      /// and only the closing counterpart is called, with false.
      /// </summary>
      protected void wb_table23_18_3E2( bool wbgen )
      {
         if ( wbgen )
         {
            // sStyleString is a shared field, so it is reset before building. LTrimStr(100, 10, 0)
            // gives "100", which makes the final style " width: 100%;".
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( 100, 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='titulo'>") ;
            /* Table */
            /* Text block */
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:250px")+"\" class='"+"Table"+"'>") ;
            // The label is written with fixed text and a help page reference; the numeric flags
            // are passed through unchanged to the standard label writer.
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Búsqueda por Datos generales", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, (short)(0), "HLP_FunBuscar.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='"+"Table"+"'>") ;
            // The focus hook carries control number 23; the second image below uses 24, so each
            // image reports its own position to the client script.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            // The modify image takes its source from the imgImgmodifdatos_Bitmap field and its
            // tooltip from imgImgmodifdatos_Tooltiptext. Its visibility is passed as a fixed 1, so
            // this image cannot be hidden through a field here.
            sImgUrl = imgImgmodifdatos_Bitmap;
            // The click string names the 'MODIFDATOS' event with escaped quotes. Clicking the
            // image raises that event on the client, which is how it reaches the page's event
            // handling.
            GxWebStd.gx_bitmap( context, imgImgmodifdatos_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", imgImgmodifdatos_Tooltiptext, 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgmodifdatos_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'MODIFDATOS\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FunBuscar.htm");
            context.WriteHtmlText( "&nbsp; ") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            // The delete image path is resolved from an image identifier against the current
            // theme, so a theme change can change the file served.
            sImgUrl = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
            // Unlike the modify image, visibility here comes from imgImgeliminadatos_Visible, so
            // other code can hide the delete action. Its click string raises the 'ELIMINADATOS'
            // event.
            GxWebStd.gx_bitmap( context, imgImgeliminadatos_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgeliminadatos_Visible, 1, "", "Eliminar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgeliminadatos_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'ELIMINADATOS\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FunBuscar.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // The closing tags are written just above. Calling the counterpart with true lets it
            // finish the wrapping structure that surrounds this table.
            wb_table23_18_3E2e( true) ;
         }
         else
         {
            wb_table23_18_3E2e( false) ;
         }
      }

      /// <summary>
      /// The obj argument is ignored; the call only creates the page objects and runs initialize.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the page into the current context and returns an empty string, so all output goes
      /// through context rather than the return value.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is saved and LclMsgLst is swapped in, so messages raised
         // while rendering stay local. The original list is put back once cleanup has run.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         // Wrapped mode is switched on before the three phases and off after cleanup. The phases
         // must run in this order: PA3E2, then WS3E2, then WE3E2.
         context.SetWrapped(true);
         PA3E2( ) ;
         WS3E2( ) ;
         WE3E2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      /// <summary>
      /// Has an empty body, so calling it produces no output.
      /// </summary>
      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet with a cache-invalidation token, then registers the form's
      /// script sources.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // In a single-page-application request, output is forced on while the sources are
         // registered. Afterwards it is turned off again only if it was off at entry, so the
         // caller's output state is restored.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Jscriptsrc is read with 1-based Item positions, so the loop runs from 1 to Count
         // inclusive. When Count is 0 the loop does nothing.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Trailing blanks are trimmed from each source name. These sources use a fixed query
            // string rather than the cache-invalidation token.
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20255121694525", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      protected void include_jscripts( )
      {
         // The messages script is versioned by the cache-invalidation token, while the page's own
         // script uses the same fixed query string as the form sources.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("funbuscar.js", "?20255121694525", false, true);
      }

      /// <summary>
      /// Gives the row controls of grid 30 distinct names by appending the current 4-digit index
      /// string. For example, with sGXsfl_30_idx = "0003" the compare field becomes
      /// "vCOMPARA_0003".
      /// </summary>
      protected void SubsflControlProps_302( )
      {
         edtavCtldescripcion_Internalname = "CTLDESCRIPCION_"+sGXsfl_30_idx;
         edtavCompara_Internalname = "vCOMPARA_"+sGXsfl_30_idx;
         edtavValoresdatpers_Internalname = "vVALORESDATPERS_"+sGXsfl_30_idx;
         edtavCtlvalores_Internalname = "CTLVALORES_"+sGXsfl_30_idx;
         edtavCtlayuda_Internalname = "CTLAYUDA_"+sGXsfl_30_idx;
      }

      /// <summary>
      /// Builds the same five names as SubsflControlProps_302, but from sGXsfl_30_fel_idx instead
      /// of the row index.
      /// </summary>
      protected void SubsflControlProps_fel_302( )
      {
         edtavCtldescripcion_Internalname = "CTLDESCRIPCION_"+sGXsfl_30_fel_idx;
         edtavCompara_Internalname = "vCOMPARA_"+sGXsfl_30_fel_idx;
         edtavValoresdatpers_Internalname = "vVALORESDATPERS_"+sGXsfl_30_fel_idx;
         edtavCtlvalores_Internalname = "CTLVALORES_"+sGXsfl_30_fel_idx;
         edtavCtlayuda_Internalname = "CTLAYUDA_"+sGXsfl_30_fel_idx;
      }

      /// <summary>
      /// Emits one row of grid 30. It names the controls for the current index, runs WB3E0, and
      /// creates a row object bound to GriddatpersContainer. It then picks the line class and back
      /// color, adds five edit columns, sends integrity hashes, appends the row, and moves to the
      /// next index.
      /// </summary>
      protected void sendrow_302( )
      {
         SubsflControlProps_302( ) ;
         WB3E0( ) ;
         GriddatpersRow = GXWebRow.GetNew(context,GriddatpersContainer);
         // The back-color style selects one of four cases. With any other value, Backstyle,
         // Backcolor and Linesclass keep whatever they held before. When subGriddatpers_Class is
         // empty, Linesclass is not reassigned in any case.
         if ( subGriddatpers_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGriddatpers_Backstyle = 0;
            if ( StringUtil.StrCmp(subGriddatpers_Class, "") != 0 )
            {
               subGriddatpers_Linesclass = subGriddatpers_Class+"Odd";
            }
         }
         else if ( subGriddatpers_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGriddatpers_Backstyle = 0;
            // The uniform style copies one color for all rows from subGriddatpers_Allbackcolor.
            subGriddatpers_Backcolor = subGriddatpers_Allbackcolor;
            if ( StringUtil.StrCmp(subGriddatpers_Class, "") != 0 )
            {
               subGriddatpers_Linesclass = subGriddatpers_Class+"Uniform";
            }
         }
         else if ( subGriddatpers_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGriddatpers_Backstyle = 1;
            if ( StringUtil.StrCmp(subGriddatpers_Class, "") != 0 )
            {
               subGriddatpers_Linesclass = subGriddatpers_Class+"Odd";
            }
            subGriddatpers_Backcolor = (int)(0xFFFAFA);
         }
         else if ( subGriddatpers_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGriddatpers_Backstyle = 1;
            // The report style alternates by row parity. Index 2 gives 2 % 2 = 0, so the row gets
            // 0xE5E5E5 and class + "Even". Index 3 gives 0xFFFAFA and class + "Odd".
            if ( ((int)((nGXsfl_30_idx) % (2))) == 0 )
            {
               subGriddatpers_Backcolor = (int)(0xE5E5E5) ;
               if ( StringUtil.StrCmp(subGriddatpers_Class, "") != 0 )
               {
                  subGriddatpers_Linesclass = subGriddatpers_Class+"Even";
               }
            }
            else
            {
               subGriddatpers_Backcolor = (int)(0xFFFAFA) ;
               if ( StringUtil.StrCmp(subGriddatpers_Class, "") != 0 )
               {
                  subGriddatpers_Linesclass = subGriddatpers_Class+"Odd";
               }
            }
         }
         // Row and cell markup is written directly only when the container is wrapped; otherwise
         // the columns exist only in the row object. The gxrow attribute carries the padded index,
         // for example "0003".
         if ( GriddatpersContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGriddatpers_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_30_idx+"\">") ;
         }
         if ( GriddatpersContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // The description is read from item AV71GXV1 of the Fundatpers collection and
         // right-trimmed. AV71GXV1 must already point at a valid item when this method is called.
         GriddatpersRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtldescripcion_Internalname,StringUtil.RTrim( ((SdtSDTFunBuscar_FunDatPersItem)((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.Item(AV71GXV1)))
         .gxTpr_Descripcion),(String)"",(String)"","'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCtldescripcion_Jsonclick,(short)(0),(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)(-1),edtavCtldescripcion_Enabled,(short)(0),(String)"text",(String)"",(short)(200),(String)"px",(short)(17),(String)"px",(short)(50),(short)(0),(short)(0),(short)(30),(short)(1),(short)(-1),(short)(-1),true,(String)"",(String)"left",true,(String)""});
         if ( GriddatpersContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // The compare value comes from the single field AV7compara, not from the collection item.
         // Each row shows whatever the field holds when that row is sent.
         GriddatpersRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCompara_Internalname,StringUtil.RTrim( AV7compara),(String)"",(String)"","'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCompara_Jsonclick,(short)(0),(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)(-1),edtavCompara_Enabled,(short)(0),(String)"text",(String)"",(short)(0),(String)"px",(short)(17),(String)"px",(short)(20),(short)(0),(short)(0),(short)(30),(short)(1),(short)(-1),(short)(-1),true,(String)"",(String)"left",true,(String)""});
         if ( GriddatpersContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // AV63ValoresDatPers is likewise one shared field. This column passes a literal 0 where
         // the other columns pass their _Enabled field.
         GriddatpersRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavValoresdatpers_Internalname,StringUtil.RTrim( AV63ValoresDatPers),(String)"",(String)"","'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavValoresdatpers_Jsonclick,(short)(0),(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)(-1),(short)(0),(short)(0),(String)"text",(String)"",(short)(200),(String)"px",(short)(17),(String)"px",(short)(1000),(short)(0),(short)(0),(short)(30),(short)(1),(short)(-1),(short)(-1),true,(String)"",(String)"left",true,(String)""});
         if ( GriddatpersContainer.GetWrapped() == 1 )
         {
            // The cells for the Valores and Ayuda columns are written with display:none, so they
            // are hidden in the wrapped HTML while their values still travel with the row.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\"display:none;"+""+"\">") ;
         }
         ROClassString = "Attribute";
         // The values column takes its tooltip from edtavCtlvalores_Tooltiptext, so the tooltip is
         // set per column, not per row.
         GriddatpersRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlvalores_Internalname,StringUtil.RTrim( ((SdtSDTFunBuscar_FunDatPersItem)((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.Item(AV71GXV1)))
         .gxTpr_Valores),(String)"",(String)"","'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)edtavCtlvalores_Tooltiptext,(String)"",(String)edtavCtlvalores_Jsonclick,(short)(0),(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)(0),edtavCtlvalores_Enabled,(short)(0),(String)"text",(String)"",(short)(200),(String)"px",(short)(17),(String)"px",(short)(1000),(short)(0),(short)(0),(short)(30),(short)(1),(short)(-1),(short)(-1),true,(String)"",(String)"left",true,(String)""});
         if ( GriddatpersContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\"display:none;"+""+"\">") ;
         }
         ROClassString = "Attribute";
         GriddatpersRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlayuda_Internalname,StringUtil.RTrim( ((SdtSDTFunBuscar_FunDatPersItem)((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.Item(AV71GXV1)))
         .gxTpr_Ayuda),(String)"",(String)"","'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)edtavCtlayuda_Tooltiptext,(String)"",(String)edtavCtlayuda_Jsonclick,(short)(0),(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)(0),edtavCtlayuda_Enabled,(short)(0),(String)"text",(String)"",(short)(150),(String)"px",(short)(17),(String)"px",(short)(500),(short)(0),(short)(0),(short)(30),(short)(1),(short)(-1),(short)(-1),true,(String)"",(String)"left",true,(String)""});
         // The integrity hashes are sent before AddRow, while the row's control names and values
         // are still those of the current index.
         send_integrity_lvl_hashes3E2( ) ;
         GriddatpersContainer.AddRow(GriddatpersRow);
         // The index normally increases by one. It wraps back to 1 only on the last page when the
         // next index would exceed the records per page. For example, with 10 per page and
         // Islastpage = 1, index 10 becomes 1; when not on the last page, 10 becomes 11.
         nGXsfl_30_idx = (short)(((subGriddatpers_Islastpage==1)&&(nGXsfl_30_idx+1>subGriddatpers_fnc_Recordsperpage( )) ? 1 : nGXsfl_30_idx+1));
         // The index is turned into a 4-character, zero-padded string; for example, 7 becomes "7"
         // and then "0007". The control names and the gxrow attribute use this string.
         sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_idx), 4, 0), 4, "0");
         // The names are rebuilt at once so the internal-name fields already point at the next
         // row's controls after this method returns.
         SubsflControlProps_302( ) ;
      }

      /// <summary>
      /// Appends the current padded index of grid 55 to its four control names, so each row's
      /// controls stay distinct.
      /// </summary>
      protected void SubsflControlProps_554( )
      {
         edtavCtldescripcionfamiliar_Internalname = "CTLDESCRIPCIONFAMILIAR_"+sGXsfl_55_idx;
         edtavValoresfamiliar_Internalname = "vVALORESFAMILIAR_"+sGXsfl_55_idx;
         edtavCtlvaloresfamiliar_Internalname = "CTLVALORESFAMILIAR_"+sGXsfl_55_idx;
         edtavCtlayudafamiliar_Internalname = "CTLAYUDAFAMILIAR_"+sGXsfl_55_idx;
      }

      /// <summary>
      /// Builds the same four names as SubsflControlProps_554 from sGXsfl_55_fel_idx.
      /// </summary>
      protected void SubsflControlProps_fel_554( )
      {
         edtavCtldescripcionfamiliar_Internalname = "CTLDESCRIPCIONFAMILIAR_"+sGXsfl_55_fel_idx;
         edtavValoresfamiliar_Internalname = "vVALORESFAMILIAR_"+sGXsfl_55_fel_idx;
         edtavCtlvaloresfamiliar_Internalname = "CTLVALORESFAMILIAR_"+sGXsfl_55_fel_idx;
         edtavCtlayudafamiliar_Internalname = "CTLAYUDAFAMILIAR_"+sGXsfl_55_fel_idx;
      }

      /// <summary>
      /// Emits one row of grid 55 in the same order as sendrow_302, but with four columns drawn
      /// from the Funfamiliar collection at item AV75GXV5.
      /// </summary>
      protected void sendrow_554( )
      {
         SubsflControlProps_554( ) ;
         WB3E0( ) ;
         GriddatfamiliarRow = GXWebRow.GetNew(context,GriddatfamiliarContainer);
         if ( subGriddatfamiliar_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGriddatfamiliar_Backstyle = 0;
            if ( StringUtil.StrCmp(subGriddatfamiliar_Class, "") != 0 )
            {
               subGriddatfamiliar_Linesclass = subGriddatfamiliar_Class+"Odd";
            }
         }
         else if ( subGriddatfamiliar_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGriddatfamiliar_Backstyle = 0;
            subGriddatfamiliar_Backcolor = subGriddatfamiliar_Allbackcolor;
            if ( StringUtil.StrCmp(subGriddatfamiliar_Class, "") != 0 )
            {
               subGriddatfamiliar_Linesclass = subGriddatfamiliar_Class+"Uniform";
            }
         }
         else if ( subGriddatfamiliar_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGriddatfamiliar_Backstyle = 1;
            if ( StringUtil.StrCmp(subGriddatfamiliar_Class, "") != 0 )
            {
               subGriddatfamiliar_Linesclass = subGriddatfamiliar_Class+"Odd";
            }
            subGriddatfamiliar_Backcolor = (int)(0xFFFAFA);
         }
         else if ( subGriddatfamiliar_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGriddatfamiliar_Backstyle = 1;
            // The same parity rule applies: an even nGXsfl_55_idx gets 0xE5E5E5 and "Even", and an
            // odd one gets 0xFFFAFA and "Odd".
            if ( ((int)((nGXsfl_55_idx) % (2))) == 0 )
            {
               subGriddatfamiliar_Backcolor = (int)(0xE5E5E5) ;
               if ( StringUtil.StrCmp(subGriddatfamiliar_Class, "") != 0 )
               {
                  subGriddatfamiliar_Linesclass = subGriddatfamiliar_Class+"Even";
               }
            }
            else
            {
               subGriddatfamiliar_Backcolor = (int)(0xFFFAFA) ;
               if ( StringUtil.StrCmp(subGriddatfamiliar_Class, "") != 0 )
               {
                  subGriddatfamiliar_Linesclass = subGriddatfamiliar_Class+"Odd";
               }
            }
         }
         if ( GriddatfamiliarContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGriddatfamiliar_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_55_idx+"\">") ;
         }
         if ( GriddatfamiliarContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // The description comes from item AV75GXV5 of Funfamiliar; that index must refer to an
         // existing item.
         GriddatfamiliarRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtldescripcionfamiliar_Internalname,StringUtil.RTrim( ((SdtSDTFunBuscar_FunFamiliarItem)((SdtSDTFunBuscar_FunFamiliarItem)AV13SDTFunBuscar.gxTpr_Funfamiliar.Item(AV75GXV5)))
         .gxTpr_Descripcion),(String)"",(String)"","'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCtldescripcionfamiliar_Jsonclick,(short)(0),(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)(-1),edtavCtldescripcionfamiliar_Enabled,(short)(0),(String)"text",(String)"",(short)(200),(String)"px",(short)(17),(String)"px",(short)(50),(short)(0),(short)(0),(short)(55),(short)(1),(short)(-1),(short)(-1),false,(String)"",(String)"left",true,(String)""});
         if ( GriddatfamiliarContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // AV66ValoresFamiliar is a single field shared by all rows of this grid, like the compare
         // and values fields of grid 30.
         GriddatfamiliarRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavValoresfamiliar_Internalname,StringUtil.RTrim( AV66ValoresFamiliar),(String)"",(String)"","'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavValoresfamiliar_Jsonclick,(short)(0),(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)(-1),edtavValoresfamiliar_Enabled,(short)(0),(String)"text",(String)"",(short)(200),(String)"px",(short)(17),(String)"px",(short)(1000),(short)(0),(short)(0),(short)(55),(short)(1),(short)(-1),(short)(-1),false,(String)"",(String)"left",true,(String)""});
         if ( GriddatfamiliarContainer.GetWrapped() == 1 )
         {
            // The Valores and Ayuda cells of this grid are also hidden with display:none in the
            // wrapped HTML.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\"display:none;"+""+"\">") ;
         }
         ROClassString = "Attribute";
         GriddatfamiliarRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlvaloresfamiliar_Internalname,StringUtil.RTrim( ((SdtSDTFunBuscar_FunFamiliarItem)((SdtSDTFunBuscar_FunFamiliarItem)AV13SDTFunBuscar.gxTpr_Funfamiliar.Item(AV75GXV5)))
         .gxTpr_Valores),(String)"",(String)"","'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)edtavCtlvaloresfamiliar_Tooltiptext,(String)"",(String)edtavCtlvaloresfamiliar_Jsonclick,(short)(0),(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)(0),edtavCtlvaloresfamiliar_Enabled,(short)(0),(String)"text",(String)"",(short)(200),(String)"px",(short)(17),(String)"px",(short)(1000),(short)(0),(short)(0),(short)(55),(short)(1),(short)(-1),(short)(-1),false,(String)"",(String)"left",true,(String)""});
         if ( GriddatfamiliarContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\"display:none;"+""+"\">") ;
         }
         ROClassString = "Attribute";
         GriddatfamiliarRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlayudafamiliar_Internalname,StringUtil.RTrim( ((SdtSDTFunBuscar_FunFamiliarItem)((SdtSDTFunBuscar_FunFamiliarItem)AV13SDTFunBuscar.gxTpr_Funfamiliar.Item(AV75GXV5)))
         .gxTpr_Ayuda),(String)"",(String)"","'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlayudafamiliar_Jsonclick,(short)(0),(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)(0),edtavCtlayudafamiliar_Enabled,(short)(0),(String)"text",(String)"",(short)(150),(String)"px",(short)(17),(String)"px",(short)(500),(short)(0),(short)(0),(short)(55),(short)(1),(short)(-1),(short)(-1),false,(String)"",(String)"left",true,(String)""});
         // This grid sends its own hash set, 3E4, before the row is appended, matching the order
         // used for grid 30.
         send_integrity_lvl_hashes3E4( ) ;
         GriddatfamiliarContainer.AddRow(GriddatfamiliarRow);
         // The index uses the same wrap rule, driven by this grid's last-page flag and records per
         // page, so the two grids count their rows separately.
         nGXsfl_55_idx = (short)(((subGriddatfamiliar_Islastpage==1)&&(nGXsfl_55_idx+1>subGriddatfamiliar_fnc_Recordsperpage( )) ? 1 : nGXsfl_55_idx+1));
         sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_idx), 4, 0), 4, "0");
         SubsflControlProps_554( ) ;
      }

      /// <summary>
      /// Appends the padded index of grid 79 to four control names; for example, index "0012" gives
      /// "vVALORESCARGO_0012".
      /// </summary>
      protected void SubsflControlProps_793( )
      {
         edtavCtldescripcion2_Internalname = "CTLDESCRIPCION2_"+sGXsfl_79_idx;
         edtavValorescargo_Internalname = "vVALORESCARGO_"+sGXsfl_79_idx;
         edtavCtlvalorescargo_Internalname = "CTLVALORESCARGO_"+sGXsfl_79_idx;
         edtavCtlayudacargo_Internalname = "CTLAYUDACARGO_"+sGXsfl_79_idx;
      }

      /// <summary>
      /// Builds the same four grid 79 names from sGXsfl_79_fel_idx instead of the row index.
      /// </summary>
      protected void SubsflControlProps_fel_793( )
      {
         edtavCtldescripcion2_Internalname = "CTLDESCRIPCION2_"+sGXsfl_79_fel_idx;
         edtavValorescargo_Internalname = "vVALORESCARGO_"+sGXsfl_79_fel_idx;
         edtavCtlvalorescargo_Internalname = "CTLVALORESCARGO_"+sGXsfl_79_fel_idx;
         edtavCtlayudacargo_Internalname = "CTLAYUDACARGO_"+sGXsfl_79_fel_idx;
      }

   }

}
