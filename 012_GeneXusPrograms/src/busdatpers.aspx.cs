/*
 * Renders a web form that collects personal-data search criteria: name, sex, nationality, active
 * or departed status, birth data, three home-location and three birth-location name fields with
 * compare check boxes, and a free-style grid of extra attributes. getresponse drives one wrapped
 * render: it sets up properties, swaps in a local message list, calls PA3F2, WS3F2 and WE3F2 in
 * that order, then cleans up and restores the caller's state. sendrow_1502 emits one grid row and
 * advances the shared row counter nGXsfl_150_idx and its padded text sGXsfl_150_idx. The per-row
 * control names in SubsflControlProps_1502 depend on that counter, so they are refreshed before
 * and after each row. init_web_controls fills the combo boxes and check boxes and normalises their
 * bound variables.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Web.SessionState;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Mail.Expression;
using GeneXus.Programs;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using System.Web.Services;

namespace GeneXus.Programs {
   public partial class busdatpers : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The passed array is not read; the call only builds the page objects and runs initialize,
      /// so no parameter reaches the page state here.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Properties are set up first so that every internal control name exists before PA3F2, WS3F2
      /// and WE3F2 use them. The caller's message list is kept in BackMsgLst while this page writes
      /// into LclMsgLst. It is put back only after cleanup, so the caller ends up with its own
      /// messages and none from this page. Markup goes out through the context, which is why the
      /// return value is an empty string.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // Marks parameters as already received and the page as wrapped, so the later steps render
         // as an embedded part and not as a standalone page.
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA3F2( ) ;
         WS3F2( ) ;
         WE3F2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Registers the shared, UI-library and theme style sheets, then every script listed on the
      /// form.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The current output state is saved because SPA requests switch output on for the
         // registrations below. It is switched off again only when it was off before and the
         // request is still SPA.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         // Jscriptsrc is walked with a 1-based index up to and including Count. With Count = 2,
         // items 1 and 2 are added, and with Count = 0 the loop body never runs.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?202481918425899", true, true);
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
         // The messages script is versioned with the cache-invalidation token, while the page
         // script carries a fixed query string. The two UI-library scripts carry none.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("busdatpers.js", "?20248191842590", false, true);
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
      }

      /// <summary>
      /// Each per-row control name is suffixed with the four-digit row text. For row 7,
      /// sGXsfl_150_idx is "0007", which yields "CTLVALORES_0007", so controls in different rows
      /// get distinct ids.
      /// </summary>
      protected void SubsflControlProps_1502( )
      {
         lblTbdesc_Internalname = "TBDESC_"+sGXsfl_150_idx;
         edtavCtlvalores_Internalname = "CTLVALORES_"+sGXsfl_150_idx;
         imgImgadicayuda_Internalname = "IMGADICAYUDA_"+sGXsfl_150_idx;
         lblTbayudaadics_Internalname = "TBAYUDAADICS_"+sGXsfl_150_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_1502 but keyed on sGXsfl_150_fel_idx, the index used for
      /// rows outside the normal send loop.
      /// </summary>
      protected void SubsflControlProps_fel_1502( )
      {
         lblTbdesc_Internalname = "TBDESC_"+sGXsfl_150_fel_idx;
         edtavCtlvalores_Internalname = "CTLVALORES_"+sGXsfl_150_fel_idx;
         imgImgadicayuda_Internalname = "IMGADICAYUDA_"+sGXsfl_150_fel_idx;
         lblTbayudaadics_Internalname = "TBAYUDAADICS_"+sGXsfl_150_fel_idx;
      }

      /// <summary>
      /// Row names are refreshed for the current index before WB3F0 runs, so everything that
      /// renders for this row uses the "_NNNN" suffixed ids.
      /// </summary>
      protected void sendrow_1502( )
      {
         SubsflControlProps_1502( ) ;
         WB3F0( ) ;
         GridatradicRow = GXWebRow.GetNew(context,GridatradicContainer);
         // Backcolorstyle picks the row styling. Style 0 uses class plus "Odd", style 1 uses the
         // uniform colour with "Uniform", and style 2 forces white with "Odd". Style 3 alternates
         // by parity: even rows get colour 0x0 and "Even", odd rows get white and "Odd". With the
         // default class "FreeStyleGrid" and style 0, each row is "FreeStyleGridOdd". When the
         // class is empty, Linesclass keeps whatever it held from the previous row.
         if ( subGridatradic_Backcolorstyle == 0 )
         {
            subGridatradic_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridatradic_Class, "") != 0 )
            {
               subGridatradic_Linesclass = subGridatradic_Class+"Odd";
            }
         }
         else if ( subGridatradic_Backcolorstyle == 1 )
         {
            subGridatradic_Backstyle = 0;
            subGridatradic_Backcolor = subGridatradic_Allbackcolor;
            if ( StringUtil.StrCmp(subGridatradic_Class, "") != 0 )
            {
               subGridatradic_Linesclass = subGridatradic_Class+"Uniform";
            }
         }
         else if ( subGridatradic_Backcolorstyle == 2 )
         {
            subGridatradic_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridatradic_Class, "") != 0 )
            {
               subGridatradic_Linesclass = subGridatradic_Class+"Odd";
            }
            subGridatradic_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGridatradic_Backcolorstyle == 3 )
         {
            subGridatradic_Backstyle = 1;
            if ( ( nGXsfl_150_idx % 2 ) == 0 )
            {
               subGridatradic_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridatradic_Class, "") != 0 )
               {
                  subGridatradic_Linesclass = subGridatradic_Class+"Even";
               }
            }
            else
            {
               subGridatradic_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGridatradic_Class, "") != 0 )
               {
                  subGridatradic_Linesclass = subGridatradic_Class+"Odd";
               }
            }
         }
         if ( GridatradicContainer.GetWrapped() == 1 )
         {
            // In wrapped mode, the table row is opened as raw HTML carrying the padded row index
            // in data-gxrow. The matching close is written after the integrity hashes.
            context.WriteHtmlText( "<tr class=\""+subGridatradic_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_150_idx+"\">") ;
         }
         // The first logical line of the row has a description label cell, followed by a cell
         // holding the value edit and the help image.
         GridatradicRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subGridatradic_Linesclass,(String)""});
         GridatradicRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)"Table"});
         GridatradicRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)"TBDESC_"+sGXsfl_150_idx,(String)lblTbdesc_Caption,(String)"",(String)"",(String)lblTbdesc_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"LabelBlack",(short)0,(String)"",(short)1,(short)1,(short)0,(short)0});
         if ( GridatradicContainer.GetWrapped() == 1 )
         {
            GridatradicContainer.CloseTag("cell");
         }
         GridatradicRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\"",(String)"Table"});
         // The focus handler is attached only when the value control is both enabled and visible.
         // Otherwise TempTags is just spaces, and the blur handler below follows the same rule.
         TempTags = " " + ((edtavCtlvalores_Enabled!=0&&edtavCtlvalores_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 155,'',false,'"+sGXsfl_150_idx+"',150)\"" : " ");
         ROClassString = "Attribute";
         // The edit shows the right-trimmed Valores of the item at position AV46GXV1 in
         // AV41SDTFunAtrValores. The cast requires that item to be an
         // SdtSDTFunAtrValores_SDTFunAtrValoresItems.
         GridatradicRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)"CTLVALORES_"+sGXsfl_150_idx,(String)StringUtil.RTrim( ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV41SDTFunAtrValores.gxTpr_Items.Item(AV46GXV1)).gxTpr_Valores),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCtlvalores_Enabled!=0&&edtavCtlvalores_Visible!=0) ? " onblur=\";gx.evt.onblur(this,155);\"" : " ")),(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlvalores_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)1,(short)1,(short)0,(String)"text",(String)"",(short)75,(String)"chr",(short)1,(String)"row",(short)1000,(short)0,(short)0,(short)150,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         ClassString = "Image";
         StyleString = "";
         sImgUrl = imgImgadicayuda_Bitmap;
         GridatradicRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)imgImgadicayuda_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(short)1,(short)1,(String)"",(String)imgImgadicayuda_Tooltiptext,(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)1,(bool)false,(bool)false,(String)context.GetImageSrcSet( sImgUrl)});
         if ( GridatradicContainer.GetWrapped() == 1 )
         {
            GridatradicContainer.CloseTag("cell");
         }
         if ( GridatradicContainer.GetWrapped() == 1 )
         {
            GridatradicContainer.CloseTag("row");
         }
         // The second logical line of the row has an empty first cell and then the small help-text
         // label, which keeps it aligned under the value column.
         GridatradicRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subGridatradic_Linesclass,(String)""});
         GridatradicRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)"Table"});
         if ( GridatradicContainer.GetWrapped() == 1 )
         {
            GridatradicContainer.CloseTag("cell");
         }
         GridatradicRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)"Table"});
         GridatradicRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)"TBAYUDAADICS_"+sGXsfl_150_idx,(String)lblTbayudaadics_Caption,(String)"",(String)"",(String)lblTbayudaadics_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"SmallText",(short)0,(String)"",(short)1,(short)1,(short)0,(short)3});
         if ( GridatradicContainer.GetWrapped() == 1 )
         {
            GridatradicContainer.CloseTag("cell");
         }
         if ( GridatradicContainer.GetWrapped() == 1 )
         {
            GridatradicContainer.CloseTag("row");
         }
         // Integrity hashes for this row are sent before the row is closed and added to the
         // container.
         send_integrity_lvl_hashes3F2( ) ;
         if ( GridatradicContainer.GetWrapped() == 1 )
         {
            // Any integer modulo 1 is 0, so in wrapped mode the closing tr is written for every
            // row.
            if ( ((int)((nGXsfl_150_idx) % (1))) == 0 )
            {
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         GridatradicContainer.AddRow(GridatradicRow);
         // The counter advances by one, except on the last page when the next index would exceed
         // the records per page, where it wraps to 1. With 10 records per page, row 10 on the last
         // page goes back to 1, and the padded text becomes "0001".
         nGXsfl_150_idx = ((subGridatradic_Islastpage==1)&&(nGXsfl_150_idx+1>subGridatradic_fnc_Recordsperpage( )) ? 1 : nGXsfl_150_idx+1);
         sGXsfl_150_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_150_idx), 4, 0), 4, "0");
         // Names are recomputed right away so that they already point at the next row's index.
         SubsflControlProps_1502( ) ;
         /* End function sendrow_1502 */
      }

      protected void init_web_controls( )
      {
         cmbavFunsexovalores.Name = "vFUNSEXOVALORES";
         cmbavFunsexovalores.WebTags = "";
         // The sex list starts with an empty item, so no sex can be chosen. The current value is
         // passed through getValidValue and then published to the client with AssignAttri.
         cmbavFunsexovalores.addItem("", "", 0);
         cmbavFunsexovalores.addItem("F", "Femenino", 0);
         cmbavFunsexovalores.addItem("M", "Masculino", 0);
         if ( cmbavFunsexovalores.ItemCount > 0 )
         {
            AV23FunSexoValores = cmbavFunsexovalores.getValidValue(AV23FunSexoValores);
            AssignAttri("", false, "AV23FunSexoValores", AV23FunSexoValores);
         }
         cmbavFunactegrvalores.Name = "vFUNACTEGRVALORES";
         cmbavFunactegrvalores.WebTags = "";
         cmbavFunactegrvalores.addItem("T", "Todos", 0);
         cmbavFunactegrvalores.addItem("A", "Activo", 0);
         cmbavFunactegrvalores.addItem("E", "Egresado", 0);
         cmbavFunactegrvalores.addItem("G", "Eventual", 0);
         if ( cmbavFunactegrvalores.ItemCount > 0 )
         {
            AV43FunActEgrValores = cmbavFunactegrvalores.getValidValue(AV43FunActEgrValores);
            AssignAttri("", false, "AV43FunActEgrValores", AV43FunActEgrValores);
         }
         chkavLcldomnomcompara.Name = "vLCLDOMNOMCOMPARA";
         chkavLcldomnomcompara.WebTags = "";
         chkavLcldomnomcompara.Caption = "No";
         AssignProp("", false, chkavLcldomnomcompara_Internalname, "TitleCaption", chkavLcldomnomcompara.Caption, true);
         // Each compare check box posts "2" when checked. The next line forces its variable to 3
         // or 2: the value is formatted as one digit and kept only if it reads "3". For example, 0
         // becomes 2, 3 stays 3, and 5 becomes 2.
         chkavLcldomnomcompara.CheckedValue = "2";
         AV26LclDomNomCompara = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26LclDomNomCompara), 1, 0, ".", "")), "3")==0) ? 3 : 2));
         AssignAttri("", false, "AV26LclDomNomCompara", StringUtil.Str( (decimal)(AV26LclDomNomCompara), 1, 0));
         chkavDptdomnomcompara.Name = "vDPTDOMNOMCOMPARA";
         chkavDptdomnomcompara.WebTags = "";
         chkavDptdomnomcompara.Caption = "No";
         AssignProp("", false, chkavDptdomnomcompara_Internalname, "TitleCaption", chkavDptdomnomcompara.Caption, true);
         chkavDptdomnomcompara.CheckedValue = "2";
         AV15DptDomNomCompara = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15DptDomNomCompara), 1, 0, ".", "")), "3")==0) ? 3 : 2));
         AssignAttri("", false, "AV15DptDomNomCompara", StringUtil.Str( (decimal)(AV15DptDomNomCompara), 1, 0));
         chkavPaidomnomcompara.Name = "vPAIDOMNOMCOMPARA";
         chkavPaidomnomcompara.WebTags = "";
         chkavPaidomnomcompara.Caption = "No";
         AssignProp("", false, chkavPaidomnomcompara_Internalname, "TitleCaption", chkavPaidomnomcompara.Caption, true);
         chkavPaidomnomcompara.CheckedValue = "2";
         AV30PaiDomNomCompara = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30PaiDomNomCompara), 1, 0, ".", "")), "3")==0) ? 3 : 2));
         AssignAttri("", false, "AV30PaiDomNomCompara", StringUtil.Str( (decimal)(AV30PaiDomNomCompara), 1, 0));
         chkavLclnacnomcompara.Name = "vLCLNACNOMCOMPARA";
         chkavLclnacnomcompara.WebTags = "";
         chkavLclnacnomcompara.Caption = "No";
         AssignProp("", false, chkavLclnacnomcompara_Internalname, "TitleCaption", chkavLclnacnomcompara.Caption, true);
         chkavLclnacnomcompara.CheckedValue = "2";
         AV28LclNacNomCompara = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28LclNacNomCompara), 1, 0, ".", "")), "3")==0) ? 3 : 2));
         AssignAttri("", false, "AV28LclNacNomCompara", StringUtil.Str( (decimal)(AV28LclNacNomCompara), 1, 0));
         chkavDptnacnomcompara.Name = "vDPTNACNOMCOMPARA";
         chkavDptnacnomcompara.WebTags = "";
         chkavDptnacnomcompara.Caption = "No";
         AssignProp("", false, chkavDptnacnomcompara_Internalname, "TitleCaption", chkavDptnacnomcompara.Caption, true);
         chkavDptnacnomcompara.CheckedValue = "2";
         AV17DptNacNomCompara = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17DptNacNomCompara), 1, 0, ".", "")), "3")==0) ? 3 : 2));
         AssignAttri("", false, "AV17DptNacNomCompara", StringUtil.Str( (decimal)(AV17DptNacNomCompara), 1, 0));
         chkavPainacnomcompara.Name = "vPAINACNOMCOMPARA";
         chkavPainacnomcompara.WebTags = "";
         chkavPainacnomcompara.Caption = "No";
         AssignProp("", false, chkavPainacnomcompara_Internalname, "TitleCaption", chkavPainacnomcompara.Caption, true);
         chkavPainacnomcompara.CheckedValue = "2";
         AV32PaiNacNomCompara = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32PaiNacNomCompara), 1, 0, ".", "")), "3")==0) ? 3 : 2));
         AssignAttri("", false, "AV32PaiNacNomCompara", StringUtil.Str( (decimal)(AV32PaiNacNomCompara), 1, 0));
      }

      /// <summary>
      /// Maps each control field to the internal name used as its HTML id. The grid's per-row
      /// controls get bare base names here, and SubsflControlProps_1502 replaces them with suffixed
      /// names for each row.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavFunnomapevalores_Internalname = "vFUNNOMAPEVALORES";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavFunsexovalores_Internalname = "vFUNSEXOVALORES";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavFunnacionalidadvalores_Internalname = "vFUNNACIONALIDADVALORES";
         imgImgfunnacionalidadayuda_Internalname = "IMGFUNNACIONALIDADAYUDA";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         cmbavFunactegrvalores_Internalname = "vFUNACTEGRVALORES";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         chkavLcldomnomcompara_Internalname = "vLCLDOMNOMCOMPARA";
         edtavLcldomnomvalores_Internalname = "vLCLDOMNOMVALORES";
         imgImage1_Internalname = "IMAGE1";
         imgImglcldomnomayuda_Internalname = "IMGLCLDOMNOMAYUDA";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         chkavDptdomnomcompara_Internalname = "vDPTDOMNOMCOMPARA";
         edtavDptdomnomvalores_Internalname = "vDPTDOMNOMVALORES";
         imgImage2_Internalname = "IMAGE2";
         imgImgdptdomnomayuda_Internalname = "IMGDPTDOMNOMAYUDA";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         chkavPaidomnomcompara_Internalname = "vPAIDOMNOMCOMPARA";
         edtavPaidomnomvalores_Internalname = "vPAIDOMNOMVALORES";
         imgImage3_Internalname = "IMAGE3";
         imgImgpaidomnomayuda_Internalname = "IMGPAIDOMNOMAYUDA";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavFunnacimvalores_Internalname = "vFUNNACIMVALORES";
         imgImgfunnacimayuda_Internalname = "IMGFUNNACIMAYUDA";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         chkavLclnacnomcompara_Internalname = "vLCLNACNOMCOMPARA";
         edtavLclnacnomvalores_Internalname = "vLCLNACNOMVALORES";
         imgImage4_Internalname = "IMAGE4";
         imgImglclnacnomayuda_Internalname = "IMGLCLNACNOMAYUDA";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         chkavDptnacnomcompara_Internalname = "vDPTNACNOMCOMPARA";
         edtavDptnacnomvalores_Internalname = "vDPTNACNOMVALORES";
         imgImage5_Internalname = "IMAGE5";
         imgImgdptnacnomayuda_Internalname = "IMGDPTNACNOMAYUDA";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         chkavPainacnomcompara_Internalname = "vPAINACNOMCOMPARA";
         edtavPainacnomvalores_Internalname = "vPAINACNOMVALORES";
         imgImage6_Internalname = "IMAGE6";
         imgImgpainacnomayuda_Internalname = "IMGPAINACNOMAYUDA";
         tblTable1_Internalname = "TABLE1";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         lblTbdesc_Internalname = "TBDESC";
         edtavCtlvalores_Internalname = "CTLVALORES";
         imgImgadicayuda_Internalname = "IMGADICAYUDA";
         lblTbayudaadics_Internalname = "TBAYUDAADICS";
         Gxui_panel1_Internalname = "GXUI_PANEL1";
         tblTblatribadic_Internalname = "TBLATRIBADIC";
         bttButton2_Internalname = "BUTTON2";
         bttButton1_Internalname = "BUTTON1";
         bttButton3_Internalname = "BUTTON3";
         tblTable3_Internalname = "TABLE3";
         tblTable2_Internalname = "TABLE2";
         edtavValor_Internalname = "vVALOR";
         edtavTextoctrl_Internalname = "vTEXTOCTRL";
         edtavCampo_Internalname = "vCAMPO";
         tblOcultas_Internalname = "OCULTAS";
         Form.Internalname = "FORM";
         subGridatradic_Internalname = "GRIDATRADIC";
      }

      /// <summary>
      /// For SPA requests, script output is turned off while defaults are assigned and turned back
      /// on at the end. This keeps property setup from emitting script.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Internal names are assigned before any caption, visibility or image property, so those
         // assignments refer to controls that already have names.
         init_default_properties( ) ;
         chkavPainacnomcompara.Caption = "";
         chkavDptnacnomcompara.Caption = "";
         chkavLclnacnomcompara.Caption = "";
         chkavPaidomnomcompara.Caption = "";
         chkavDptdomnomcompara.Caption = "";
         chkavLcldomnomcompara.Caption = "";
         lblTbayudaadics_Caption = "Help";
         imgImgadicayuda_Tooltiptext = "";
         // The help image for the extra-attribute rows is resolved against the current theme,
         // which was just defaulted above.
         imgImgadicayuda_Bitmap = context.GetImagePath( "83b993f2-90ec-4441-9cc1-b4dc221bc8fb", "", context.GetTheme( ));
         edtavCtlvalores_Jsonclick = "";
         edtavCtlvalores_Visible = 1;
         edtavCtlvalores_Enabled = 1;
         lblTbdesc_Caption = "Desc";
         // These grid defaults, class "FreeStyleGrid" with back-colour style 0 and border 0, send
         // sendrow_1502 down its first branch and produce "FreeStyleGridOdd" rows.
         subGridatradic_Class = "FreeStyleGrid";
         edtavFunnacimvalores_Jsonclick = "";
         cmbavFunactegrvalores_Jsonclick = "";
         edtavFunnacionalidadvalores_Jsonclick = "";
         cmbavFunsexovalores_Jsonclick = "";
         edtavFunnomapevalores_Jsonclick = "";
         subGridatradic_Allowcollapsing = 0;
         lblTbayudaadics_Caption = "Help";
         lblTbdesc_Caption = "Desc";
         Gxui_panel1_Title = "";
         edtavCampo_Jsonclick = "";
         edtavTextoctrl_Jsonclick = "";
         edtavValor_Jsonclick = "";
         tblTblatribadic_Visible = 1;
         imgImgpainacnomayuda_Tooltiptext = "";
         imgImgdptnacnomayuda_Tooltiptext = "";
         imgImglclnacnomayuda_Tooltiptext = "";
         imgImgpaidomnomayuda_Tooltiptext = "";
         imgImgdptdomnomayuda_Tooltiptext = "";
         imgImglcldomnomayuda_Tooltiptext = "";
         imgImgfunnacimayuda_Tooltiptext = "";
         tblOcultas_Visible = 1;
         subGridatradic_Borderwidth = 0;
         subGridatradic_Backcolorstyle = 0;
         imgImgfunnacionalidadayuda_Tooltiptext = "";
         // The extra-attribute panel starts without a border at height 100, and both the OCULTAS
         // table and the attribute table start visible.
         Gxui_panel1_Border = Convert.ToBoolean(0);
         Gxui_panel1_Height = 100;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Búsqueda por Datos generales";
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returning true enables AJAX event handling for this page.
      /// </summary>
      public override bool SupportAjaxEvent()
      {
         return true;
      }

      /// <summary>
      /// The string "Warn" is what this page returns when asked how to handle a session timeout
      /// during an AJAX call.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

   }

}
