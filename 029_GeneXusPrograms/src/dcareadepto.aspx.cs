/*
 * Renders a page with two grids and prepares its combo boxes. One grid lists areas (DCArId combo,
 * DCArDesc text, Modificar and Eliminar images) and the other lists departments (vDCDEPID,
 * vDCDEPDESC and their own image pair). Each sendrow method builds one row from the current field
 * values and uses a per-grid row index to suffix control names, so every cell gets a distinct id.
 * It then advances that index for the next call. init_default_properties sets unsuffixed base
 * names, SubsflControlProps methods overwrite the cell names with row suffixes, and
 * init_web_controls fills both area combos from cursors 6 and 7.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.WebServices;
namespace GeneXus.Programs {
   public partial class dcareadepto : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Emits one row of the areas grid from the current DCArId and DCArDesc values and the two
      /// image variables, then moves nGXsfl_43_idx to the next row slot; the caller must have
      /// loaded those values for the record before each call.
      /// </summary>
      protected void sendrow_432( )
      {
         // Control names are suffixed with the current index before any cell is built, so the
         // cells below register under this row's ids rather than the previous row's.
         SubsflControlProps_432( ) ;
         WB630( ) ;
         // Rows beyond the page size are not added; the call then only refreshes names and runs
         // WB630, leaving the index unchanged.
         if ( nGXsfl_43_idx <= subGrdareas_fnc_Recordsperpage( ) )
         {
            GrdareasRow = GXWebRow.GetNew(context,GrdareasContainer);
            // Backcolorstyle picks how the row's CSS class and background value are set: 0 none, 1
            // uniform, 2 header, 3 alternating by row parity; any other value leaves the previous
            // row's class and color in place.
            if ( subGrdareas_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrdareas_Backstyle = 0;
               // The line class is only derived when a base class exists, so an empty
               // subGrdareas_Class leaves Linesclass as it was.
               if ( StringUtil.StrCmp(subGrdareas_Class, "") != 0 )
               {
                  subGrdareas_Linesclass = subGrdareas_Class+"Odd";
               }
            }
            else if ( subGrdareas_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrdareas_Backstyle = 0;
               // Uniform style copies one shared color to every row.
               subGrdareas_Backcolor = subGrdareas_Allbackcolor;
               if ( StringUtil.StrCmp(subGrdareas_Class, "") != 0 )
               {
                  subGrdareas_Linesclass = subGrdareas_Class+"Uniform";
               }
            }
            else if ( subGrdareas_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGrdareas_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrdareas_Class, "") != 0 )
               {
                  subGrdareas_Linesclass = subGrdareas_Class+"Odd";
               }
               // Header style uses a single fixed color for all data rows, the same value report
               // style gives odd rows.
               subGrdareas_Backcolor = (int)(0xFFFAFA);
            }
            else if ( subGrdareas_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGrdareas_Backstyle = 1;
               // Report style alternates on the 1-based index: row 4 gives 4 % 2 == 0 and takes
               // the "Even" class and 0xE5E5E5, while row 3 takes "Odd" and 0xFFFAFA.
               if ( ((int)((nGXsfl_43_idx) % (2))) == 0 )
               {
                  subGrdareas_Backcolor = (int)(0xE5E5E5);
                  if ( StringUtil.StrCmp(subGrdareas_Class, "") != 0 )
                  {
                     subGrdareas_Linesclass = subGrdareas_Class+"Even";
                  }
               }
               else
               {
                  subGrdareas_Backcolor = (int)(0xFFFAFA);
                  if ( StringUtil.StrCmp(subGrdareas_Class, "") != 0 )
                  {
                     subGrdareas_Linesclass = subGrdareas_Class+"Odd";
                  }
               }
            }
            // Raw table markup is only written when the container is wrapped; otherwise the row is
            // rendered from the column properties added to GrdareasRow.
            if ( GrdareasContainer.GetWrapped() == 1 )
            {
               // The gxrow attribute carries the padded index string, e.g. "0003" for the third
               // row, tying the HTML row to its suffixed controls.
               context.WriteHtmlText( "<tr "+" class=\""+subGrdareas_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_43_idx+"\">") ;
            }
            if ( GrdareasContainer.GetWrapped() == 1 )
            {
               // The first cell is hidden with display:none, so the DCArId combo travels with the
               // row without being shown.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            /* ComboBox */
            if ( ( dynDCArId.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               // The name carries the row suffix, e.g. "DCARID_0003", so each row's combo posts
               // back separately.
               GXCCtl = "DCARID_" + sGXsfl_43_idx ;
               dynDCArId.Name = GXCCtl ;
               dynDCArId.WebTags = "";
               dynDCArId.removeAllItems();
               /* Using cursor H00637 */
               pr_default.execute(5);
               // Each record adds its id as 4-digit trimmed text with its description as the
               // label; the loop stops once the cursor status is 101.
               while ( (pr_default.getStatus(5) != 101) )
               {
                  dynDCArId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H00637_A1315DCArId[0]), 4, 0)), H00637_A1316DCArDesc[0], 0);
                  pr_default.readNext(5);
               }
               // The cursor is closed once all records are read, so cursor 5 can be opened again
               // on the next row.
               pr_default.close(5);
               if ( dynDCArId.ItemCount > 0 )
               {
                  // The current id is replaced by getValidValue applied to its own text and parsed
                  // back with "." as decimal separator, keeping A1315DCArId in step with the
                  // refilled list.
                  A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
               }
            }
            /* ComboBox */
            GrdareasRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)dynDCArId,(String)dynDCArId_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0)),(short)1,(String)dynDCArId_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)0,(short)0,(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(String)"",(bool)true,(short)1});
            // The combo's current value is set after the column is added, so the selection sent to
            // the client matches A1315DCArId.
            dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
            // Publishes the combo's item list as its "Values" property; the last argument is false
            // while bGXsfl_43_Refreshing is set.
            AssignProp("", false, dynDCArId_Internalname, "Values", (String)(dynDCArId.ToJavascriptSource()), !bGXsfl_43_Refreshing);
            if ( GrdareasContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            // The description is sent right-trimmed, so trailing padding from the stored field
            // does not reach the client.
            GrdareasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDCArDesc_Internalname,StringUtil.RTrim( A1316DCArDesc),(String)"",(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtDCArDesc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)210,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)43,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            if ( GrdareasContainer.GetWrapped() == 1 )
            {
               // A hidden image column still gets its cell, styled display:none, so cell positions
               // stay aligned across rows.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+(((edtavBtnmodificar_Visible==0) ? "display:none;" : ""))+"\">") ;
            }
            // The focus handler is only attached when the image is both enabled and visible;
            // otherwise TempTags is a single space.
            TempTags = " " + ((( edtavBtnmodificar_Enabled != 0 ) && ( edtavBtnmodificar_Visible != 0 )) ? " onfocus=\"gx.evt.onfocus(this, 46,'',false,'',43)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            // The flag is false only when the local image value is empty but the _GXI value is
            // not, that is, when the image comes only from the _GXI reference.
            AV6BtnModificar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnModificar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV18Btnmodificar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnModificar)));
            // An empty local value falls back to the _GXI reference; otherwise the local path is
            // turned into a relative URL.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnModificar)) ? AV18Btnmodificar_GXI : context.PathToRelativeUrl( AV6BtnModificar));
            // The click action embeds the row suffix, e.g. E'MODIFICARAREA'.0003, so the server
            // can tell which row's image was pressed.
            GrdareasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnmodificar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(int)edtavBtnmodificar_Visible,(short)1,(String)"",(String)"Modificar",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtnmodificar_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+"E\\'MODIFICARAREA\\'."+sGXsfl_43_idx+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)TempTags,(String)"",(String)"",(short)1,(bool)AV6BtnModificar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            if ( GrdareasContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+(((edtavBtneliminar_Visible==0) ? "display:none;" : ""))+"\">") ;
            }
            // Same rule as the Modificar image: the focus handler is only attached when the image
            // is enabled and visible.
            TempTags = " " + ((( edtavBtneliminar_Enabled != 0 ) && ( edtavBtneliminar_Visible != 0 )) ? " onfocus=\"gx.evt.onfocus(this, 47,'',false,'',43)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            // Same source rule as the Modificar image, using AV7BtnEliminar and its _GXI
            // counterpart.
            AV7BtnEliminar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV19Btneliminar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar)) ? AV19Btneliminar_GXI : context.PathToRelativeUrl( AV7BtnEliminar));
            // The click action carries the row suffix, e.g. E'ELIMINARAREA'.0003, identifying the
            // row whose image was pressed.
            GrdareasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtneliminar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(int)edtavBtneliminar_Visible,(short)1,(String)"",(String)"Eliminar",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtneliminar_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+"E\\'ELIMINARAREA\\'."+sGXsfl_43_idx+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)TempTags,(String)"",(String)"",(short)1,(bool)AV7BtnEliminar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            // Integrity hashes for the row are emitted before the row is added to the container.
            send_integrity_lvl_hashes632( ) ;
            GrdareasContainer.AddRow(GrdareasRow);
            // On the last page, moving past the page size wraps back to 1; with 10 rows per page,
            // index 10 becomes 1. On other pages the index always grows by one.
            nGXsfl_43_idx = (short)(((subGrdareas_Islastpage==1)&&(nGXsfl_43_idx+1>subGrdareas_fnc_Recordsperpage( ))) ? 1 : nGXsfl_43_idx+1);
            // Pads the index to four digits, e.g. 7 becomes "0007", the suffix used in control
            // names and gxrow.
            sGXsfl_43_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_43_idx), 4, 0), 4, "0");
            // Names are recomputed from the new index, so the next call and any code after this
            // row see the next row's ids.
            SubsflControlProps_432( ) ;
         }
         /* End function sendrow_432 */
      }

      /// <summary>
      /// Suffixes the department-grid cell names with the current row index, e.g. index "0002"
      /// gives "vDCDEPID_0002"; sendrow_593 calls this before and after each row.
      /// </summary>
      protected void SubsflControlProps_593( )
      {
         edtavDcdepid_Internalname = "vDCDEPID_"+sGXsfl_59_idx;
         edtavDcdepdesc_Internalname = "vDCDEPDESC_"+sGXsfl_59_idx;
         edtavBtnmodificardep_Internalname = "vBTNMODIFICARDEP_"+sGXsfl_59_idx;
         edtavBtneliminardep_Internalname = "vBTNELIMINARDEP_"+sGXsfl_59_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_593 but based on sGXsfl_59_fel_idx instead of the row
      /// index.
      /// </summary>
      protected void SubsflControlProps_fel_593( )
      {
         edtavDcdepid_Internalname = "vDCDEPID_"+sGXsfl_59_fel_idx;
         edtavDcdepdesc_Internalname = "vDCDEPDESC_"+sGXsfl_59_fel_idx;
         edtavBtnmodificardep_Internalname = "vBTNMODIFICARDEP_"+sGXsfl_59_fel_idx;
         edtavBtneliminardep_Internalname = "vBTNELIMINARDEP_"+sGXsfl_59_fel_idx;
      }

      /// <summary>
      /// Emits one row of the departments grid from AV11DCDepId, AV12DCDepDesc and the two
      /// department image variables, then advances nGXsfl_59_idx; it follows the same style, paging
      /// and wrap rules as sendrow_432.
      /// </summary>
      protected void sendrow_593( )
      {
         SubsflControlProps_593( ) ;
         WB630( ) ;
         if ( nGXsfl_59_idx <= subGrddeptos_fnc_Recordsperpage( ) )
         {
            GrddeptosRow = GXWebRow.GetNew(context,GrddeptosContainer);
            if ( subGrddeptos_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrddeptos_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrddeptos_Class, "") != 0 )
               {
                  subGrddeptos_Linesclass = subGrddeptos_Class+"Odd";
               }
            }
            else if ( subGrddeptos_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrddeptos_Backstyle = 0;
               subGrddeptos_Backcolor = subGrddeptos_Allbackcolor;
               if ( StringUtil.StrCmp(subGrddeptos_Class, "") != 0 )
               {
                  subGrddeptos_Linesclass = subGrddeptos_Class+"Uniform";
               }
            }
            else if ( subGrddeptos_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGrddeptos_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrddeptos_Class, "") != 0 )
               {
                  subGrddeptos_Linesclass = subGrddeptos_Class+"Odd";
               }
               subGrddeptos_Backcolor = (int)(0xFFFAFA);
            }
            else if ( subGrddeptos_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGrddeptos_Backstyle = 1;
               // Parity is taken from nGXsfl_59_idx, so alternation restarts with each page when
               // the index wraps to 1.
               if ( ((int)((nGXsfl_59_idx) % (2))) == 0 )
               {
                  subGrddeptos_Backcolor = (int)(0xE5E5E5);
                  if ( StringUtil.StrCmp(subGrddeptos_Class, "") != 0 )
                  {
                     subGrddeptos_Linesclass = subGrddeptos_Class+"Even";
                  }
               }
               else
               {
                  subGrddeptos_Backcolor = (int)(0xFFFAFA);
                  if ( StringUtil.StrCmp(subGrddeptos_Class, "") != 0 )
                  {
                     subGrddeptos_Linesclass = subGrddeptos_Class+"Odd";
                  }
               }
            }
            if ( GrddeptosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subGrddeptos_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_59_idx+"\">") ;
            }
            if ( GrddeptosContainer.GetWrapped() == 1 )
            {
               // The department id cell is hidden and right-aligned, as the id field is numeric.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((( edtavDcdepid_Enabled != 0 ) && ( edtavDcdepid_Visible != 0 )) ? " onfocus=\"gx.evt.onfocus(this, 60,'',false,'"+sGXsfl_59_idx+"',59)\"" : " ");
            ROClassString = "Attribute";
            // The id is rendered as up to 4 digits with "ZZZ9" formatting, e.g. 7 displays as "7"
            // after the left trim; the input restricts entry to digits and checks an integer with
            // "." as separator on change and blur.
            GrddeptosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDcdepid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11DCDepId), 4, 0, ",", "")),StringUtil.LTrim( ((edtavDcdepid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV11DCDepId), "ZZZ9") : context.localUtil.Format( (decimal)(AV11DCDepId), "ZZZ9"))),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((( edtavDcdepid_Enabled != 0 ) && ( edtavDcdepid_Visible != 0 )) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,60);\"" : " "),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavDcdepid_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavDcdepid_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)59,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrddeptosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((( edtavDcdepdesc_Enabled != 0 ) && ( edtavDcdepdesc_Visible != 0 )) ? " onfocus=\"gx.evt.onfocus(this, 61,'',false,'"+sGXsfl_59_idx+"',59)\"" : " ");
            ROClassString = "Attribute";
            // The description is right-trimmed and gets change and blur handlers only when enabled
            // and visible; its width is 210 px with a 40-character limit.
            GrddeptosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDcdepdesc_Internalname,StringUtil.RTrim( AV12DCDepDesc),(String)"",(String)TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((( edtavDcdepdesc_Enabled != 0 ) && ( edtavDcdepdesc_Visible != 0 )) ? " onblur=\""+""+";gx.evt.onblur(this,61);\"" : " "),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavDcdepdesc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavDcdepdesc_Enabled,(short)0,(String)"text",(String)"",(short)210,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)59,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            if ( GrddeptosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+(((edtavBtnmodificardep_Visible==0) ? "display:none;" : ""))+"\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((( edtavBtnmodificardep_Enabled != 0 ) && ( edtavBtnmodificardep_Visible != 0 )) ? " onfocus=\"gx.evt.onfocus(this, 62,'',false,'',59)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            // False only when AV8BtnModificarDep is empty but its _GXI reference is not.
            AV8BtnModificarDep_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificarDep))&&String.IsNullOrEmpty(StringUtil.RTrim( AV21Btnmodificardep_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificarDep)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificarDep)) ? AV21Btnmodificardep_GXI : context.PathToRelativeUrl( AV8BtnModificarDep));
            // The click action embeds the row suffix, e.g. E'MODIFICARDEP'.0002.
            GrddeptosRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnmodificardep_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(int)edtavBtnmodificardep_Visible,(short)1,(String)"",(String)"Modificar",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtnmodificardep_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+"E\\'MODIFICARDEP\\'."+sGXsfl_59_idx+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)TempTags,(String)"",(String)"",(short)1,(bool)AV8BtnModificarDep_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            if ( GrddeptosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+(((edtavBtneliminardep_Visible==0) ? "display:none;" : ""))+"\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((( edtavBtneliminardep_Enabled != 0 ) && ( edtavBtneliminardep_Visible != 0 )) ? " onfocus=\"gx.evt.onfocus(this, 63,'',false,'',59)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            // Same rule as the other image flags, applied to AV9BtnEliminarDep and
            // AV22Btneliminardep_GXI.
            AV9BtnEliminarDep_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV9BtnEliminarDep))&&String.IsNullOrEmpty(StringUtil.RTrim( AV22Btneliminardep_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV9BtnEliminarDep)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV9BtnEliminarDep)) ? AV22Btneliminardep_GXI : context.PathToRelativeUrl( AV9BtnEliminarDep));
            // The click action embeds the row suffix, e.g. E'ELIMINARDEP'.0002.
            GrddeptosRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtneliminardep_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(int)edtavBtneliminardep_Visible,(short)1,(String)"",(String)"Eliminar",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtneliminardep_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+"E\\'ELIMINARDEP\\'."+sGXsfl_59_idx+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)TempTags,(String)"",(String)"",(short)1,(bool)AV9BtnEliminarDep_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            send_integrity_lvl_hashes633( ) ;
            GrddeptosContainer.AddRow(GrddeptosRow);
            // Same wrap rule as the areas grid, with the departments grid's own page size and
            // last-page flag.
            nGXsfl_59_idx = (short)(((subGrddeptos_Islastpage==1)&&(nGXsfl_59_idx+1>subGrddeptos_fnc_Recordsperpage( ))) ? 1 : nGXsfl_59_idx+1);
            sGXsfl_59_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_59_idx), 4, 0), 4, "0");
            SubsflControlProps_593( ) ;
         }
         /* End function sendrow_593 */
      }

      /// <summary>
      /// Fills both area combos: dynDCArId for the current areas row from cursor 6, and the
      /// standalone vDCARID combo from cursor 7, reconciling each selected id with its new list.
      /// </summary>
      protected void init_web_controls( )
      {
         // The grid combo takes the name of whichever row index is current when this runs.
         GXCCtl = "DCARID_" + sGXsfl_43_idx ;
         dynDCArId.Name = GXCCtl ;
         dynDCArId.WebTags = "";
         dynDCArId.removeAllItems();
         /* Using cursor H00638 */
         pr_default.execute(6);
         while ( (pr_default.getStatus(6) != 101) )
         {
            dynDCArId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H00638_A1315DCArId[0]), 4, 0)), H00638_A1316DCArDesc[0], 0);
            pr_default.readNext(6);
         }
         pr_default.close(6);
         // An empty list leaves A1315DCArId unchanged.
         if ( dynDCArId.ItemCount > 0 )
         {
            A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
         }
         /* ComboBox */
         dynavDcarid.Name = "vDCARID";
         dynavDcarid.WebTags = "";
         dynavDcarid.removeAllItems();
         /* Using cursor H00639 */
         pr_default.execute(7);
         while ( (pr_default.getStatus(7) != 101) )
         {
            dynavDcarid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H00639_A1315DCArId[0]), 4, 0)), H00639_A1316DCArDesc[0], 0);
            pr_default.readNext(7);
         }
         pr_default.close(7);
         if ( dynavDcarid.ItemCount > 0 )
         {
            // The standalone selection is reconciled to the filled list and pushed to the client
            // through AssignAttri as 4-digit trimmed text; with no items neither step happens.
            AV13DCArId = (short)(NumberUtil.Val( dynavDcarid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV13DCArId), 4, 0))), "."));
            AssignAttri("", false, "AV13DCArId", StringUtil.LTrimStr( (decimal)(AV13DCArId), 4, 0));
         }
      }

      /// <summary>
      /// Sets base internal names for page controls and grids; the grid-cell names set here carry
      /// no row suffix and are overwritten by the SubsflControlProps methods once rows are built.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock7_Internalname = "TEXTBLOCK7";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavComenzando_Internalname = "vCOMENZANDO";
         tblTable1_Internalname = "TABLE1";
         grpGroup1_Internalname = "GROUP1";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         imgImgagregar_Internalname = "IMGAGREGAR";
         tblTable4_Internalname = "TABLE4";
         dynDCArId_Internalname = "DCARID";
         edtDCArDesc_Internalname = "DCARDESC";
         edtavBtnmodificar_Internalname = "vBTNMODIFICAR";
         edtavBtneliminar_Internalname = "vBTNELIMINAR";
         lblTxtdeptos_Internalname = "TXTDEPTOS";
         imgImgagregardepto_Internalname = "IMGAGREGARDEPTO";
         tblTable6_Internalname = "TABLE6";
         edtavDcdepid_Internalname = "vDCDEPID";
         edtavDcdepdesc_Internalname = "vDCDEPDESC";
         edtavBtnmodificardep_Internalname = "vBTNMODIFICARDEP";
         edtavBtneliminardep_Internalname = "vBTNELIMINARDEP";
         tblTable3_Internalname = "TABLE3";
         tblTable2_Internalname = "TABLE2";
         tblTableborde_Internalname = "TABLEBORDE";
         tblTable5_Internalname = "TABLE5";
         tblTablemain_Internalname = "TABLEMAIN";
         dynavDcarid_Internalname = "vDCARID";
         tblOcultas_Internalname = "OCULTAS";
         Form.Internalname = "FORM";
         subGrdareas_Internalname = "GRDAREAS";
         subGrddeptos_Internalname = "GRDDEPTOS";
      }
   }
}
