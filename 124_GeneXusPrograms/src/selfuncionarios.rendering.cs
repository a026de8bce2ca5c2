/*
 * Renders the selection grid and filter controls for a GeneXus web panel that lists items of the
 * AV49SDTFuncionarios collection. getresponse drives a request: it swaps in a local message list,
 * runs PA532, WS532 and WE532 in that order, then cleans up and restores the caller's list. During
 * rendering, sendrow_1432 emits one grid row per call. Before each row it renames the row's
 * controls through SubsflControlProps_1432 so each name ends with the four-digit suffix held in
 * sGXsfl_143_idx, and afterwards it advances that counter. init_default_properties supplies the
 * base control names those suffixes extend, and init_web_controls fills the filter combos and
 * passes their bound variables through getValidValue.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mime;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class selfuncionarios : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the page's single parameter. Objects are created and initialised first, then
      /// parameter 0 is converted to short and stored in AV108modo. The value is pushed to the
      /// client with AssignAttri as a one-digit string, and a signed token of the same value,
      /// formatted with picture 9, is written into the hidden field gxhash_vMODO.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         // Convert.ToInt16 turns the raw parameter into a short, and Str with length 1 and no
         // decimals renders it for the client, so a mode of 3 is sent as "3".
         AV108modo = (short)(Convert.ToInt16(getParm(obj,0)));
         AssignAttri("", false, "AV108modo", StringUtil.Str( (decimal)(AV108modo), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV108modo), "9"), context));
      }

      /// <summary>
      /// Handles a wrapped request: nGotPars and nGXWrapped are set to 1 and the context is marked
      /// wrapped before any rendering phase runs.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         // The context's message list is kept in BackMsgLst and replaced by LclMsgLst, so messages
         // raised while rendering go to the local list; the original is put back at the end.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         // The three phases run in fixed order, and cleanup follows them while the context is
         // still wrapped; SetWrapped(false) comes only after cleanup.
         PA532( ) ;
         WS532( ) ;
         WE532( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         // All markup is written to the context during the phases, so the returned string is
         // always empty.
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet with a cache-invalidation query, then registers each script
      /// source listed on the form.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Output state is saved because SPA requests force output on so the script references are
         // emitted. Output is switched back off afterwards only if it was off on entry and the
         // request is SPA, so non-SPA output is left as it was.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Jscriptsrc is walked 1-based, from 1 to Count inclusive; with Count 0 the loop body
         // never runs. Each entry is right-trimmed and given the same fixed query suffix.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20255121610675", true, true);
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

      /// <summary>
      /// messages.spa.js takes the runtime cache token while the page script takes a fixed suffix,
      /// so only the first changes with GetCacheInvalidationToken.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("selfuncionarios.js", "?20255121610675", false, true);
      }

      /// <summary>
      /// Gives each grid column control its per-row name by appending the current four-digit row
      /// suffix; with sGXsfl_143_idx "0007" the checkbox becomes CTLMARCADO2_0007. It runs before a
      /// row's controls are configured, so their properties are assigned under that row's names.
      /// </summary>
      protected void SubsflControlProps_1432( )
      {
         chkavCtlmarcado2_Internalname = "CTLMARCADO2_"+sGXsfl_143_idx;
         edtavCtlfunapenom2_Internalname = "CTLFUNAPENOM2_"+sGXsfl_143_idx;
         edtavCtlfunid2_Internalname = "CTLFUNID2_"+sGXsfl_143_idx;
         edtavCtlfuncardesc1_Internalname = "CTLFUNCARDESC1_"+sGXsfl_143_idx;
         edtavCtlfuncarid_Internalname = "CTLFUNCARID_"+sGXsfl_143_idx;
         edtavCtlfunidstr_Internalname = "CTLFUNIDSTR_"+sGXsfl_143_idx;
      }

      /// <summary>
      /// Same renaming as SubsflControlProps_1432, but it takes the suffix from sGXsfl_143_fel_idx,
      /// a separate counter, and leaves sGXsfl_143_idx unchanged.
      /// </summary>
      protected void SubsflControlProps_fel_1432( )
      {
         chkavCtlmarcado2_Internalname = "CTLMARCADO2_"+sGXsfl_143_fel_idx;
         edtavCtlfunapenom2_Internalname = "CTLFUNAPENOM2_"+sGXsfl_143_fel_idx;
         edtavCtlfunid2_Internalname = "CTLFUNID2_"+sGXsfl_143_fel_idx;
         edtavCtlfuncardesc1_Internalname = "CTLFUNCARDESC1_"+sGXsfl_143_fel_idx;
         edtavCtlfuncarid_Internalname = "CTLFUNCARID_"+sGXsfl_143_fel_idx;
         edtavCtlfunidstr_Internalname = "CTLFUNIDSTR_"+sGXsfl_143_fel_idx;
      }

      /// <summary>
      /// Emits one grid row from the collection item at AV118GXV1. Control names are refreshed
      /// first, then WB530 runs; nothing is added once nGXsfl_143_idx exceeds the records per page.
      /// </summary>
      protected void sendrow_1432( )
      {
         SubsflControlProps_1432( ) ;
         WB530( ) ;
         if ( ( nGXsfl_143_idx <= subGrdfuncionarios_fnc_Recordsperpage( )) )
         {
            GrdfuncionariosRow = GXWebRow.GetNew(context,GrdfuncionariosContainer);
            // Backcolorstyle selects the row look: 0 turns the background style off, 1 uses the
            // grid-wide colour, 2 uses a fixed colour with the Odd class, and 3 alternates by row
            // parity. Any other value assigns nothing, so the previous row's values stay. Line
            // classes are set only when the grid has a class.
            if ( subGrdfuncionarios_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrdfuncionarios_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrdfuncionarios_Class, "") != 0 )
               {
                  subGrdfuncionarios_Linesclass = subGrdfuncionarios_Class+"Odd";
               }
            }
            else if ( subGrdfuncionarios_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrdfuncionarios_Backstyle = 0;
               subGrdfuncionarios_Backcolor = subGrdfuncionarios_Allbackcolor;
               if ( StringUtil.StrCmp(subGrdfuncionarios_Class, "") != 0 )
               {
                  subGrdfuncionarios_Linesclass = subGrdfuncionarios_Class+"Uniform";
               }
            }
            else if ( subGrdfuncionarios_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGrdfuncionarios_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrdfuncionarios_Class, "") != 0 )
               {
                  subGrdfuncionarios_Linesclass = subGrdfuncionarios_Class+"Odd";
               }
               subGrdfuncionarios_Backcolor = (int)(0xFFFAFA);
            }
            else if ( subGrdfuncionarios_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGrdfuncionarios_Backstyle = 1;
               // Report style alternates on the row index: row 4 gets the even colour and the Even
               // class suffix, row 5 the other colour and the Odd suffix.
               if ( ((int)((nGXsfl_143_idx) % (2))) == 0 )
               {
                  subGrdfuncionarios_Backcolor = (int)(0xE5E5E5);
                  if ( StringUtil.StrCmp(subGrdfuncionarios_Class, "") != 0 )
                  {
                     subGrdfuncionarios_Linesclass = subGrdfuncionarios_Class+"Even";
                  }
               }
               else
               {
                  subGrdfuncionarios_Backcolor = (int)(0xFFFAFA);
                  if ( StringUtil.StrCmp(subGrdfuncionarios_Class, "") != 0 )
                  {
                     subGrdfuncionarios_Linesclass = subGrdfuncionarios_Class+"Odd";
                  }
               }
            }
            // Raw tr and td markup is written only when the container is wrapped; otherwise the
            // row is described only by the column properties recorded on it.
            if ( GrdfuncionariosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subGrdfuncionarios_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_143_idx+"\">") ;
            }
            /* Check box */
            if ( GrdfuncionariosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\""+""+"\""+">") ;
            }
            // Focus and blur handlers, which carry the row suffix and grid number 143, are
            // attached only when the checkbox is both enabled and visible; otherwise a blank is
            // used. The onclick handler is always added.
            TempTags = " " + ((chkavCtlmarcado2.Enabled!=0)&&(chkavCtlmarcado2.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 144,'',false,'"+sGXsfl_143_idx+"',143)\"" : " ")+"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GXCCtl = "CTLMARCADO2_" + sGXsfl_143_idx;
            chkavCtlmarcado2.Name = GXCCtl;
            chkavCtlmarcado2.WebTags = "";
            chkavCtlmarcado2.Caption = "";
            AssignProp("", false, chkavCtlmarcado2_Internalname, "TitleCaption", chkavCtlmarcado2.Caption, !bGXsfl_143_Refreshing);
            chkavCtlmarcado2.CheckedValue = "0";
            // The checkbox value is the item's Marcado rendered as a one-digit string.
            GrdfuncionariosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavCtlmarcado2_Internalname,StringUtil.Str( (decimal)(((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1)).gxTpr_Marcado), 1, 0),(String)"",(String)"",(short)-1,(short)1,(String)"1",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)(TempTags+" onclick=\"gx.fn.checkboxClick(144, this, 1, 0,'');gx.evt.onchange(this, event);\""+((chkavCtlmarcado2.Enabled!=0)&&(chkavCtlmarcado2.Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,144);\"" : " "))});
            if ( GrdfuncionariosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            ROClassString = "Attribute";
            // The name column shows the item's Funapenom, right-trimmed.
            GrdfuncionariosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunapenom2_Internalname,StringUtil.RTrim( ((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1)).gxTpr_Funapenom),(String)"",(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",edtavCtlfunapenom2_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlfunapenom2_Enabled,(short)0,(String)"text",(String)"",(short)300,(String)"px",(short)17,(String)"px",(short)35,(short)0,(short)0,(short)143,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            if ( GrdfuncionariosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            ROClassString = "Attribute";
            // Funid is sent twice: as plain digits through NToC with up to 9 digits and no
            // thousands separator, and formatted with the zero-suppressing picture ZZZZZZZZ9.
            // After LTrim, 42 becomes "42" in both.
            GrdfuncionariosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunid2_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1)).gxTpr_Funid), 9, 0, ",", "")),StringUtil.LTrim( ((edtavCtlfunid2_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1)).gxTpr_Funid), "ZZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1)).gxTpr_Funid), "ZZZZZZZZ9"))),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",edtavCtlfunid2_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlfunid2_Enabled,(short)0,(String)"text",(String)"1",(short)64,(String)"px",(short)17,(String)"px",(short)9,(short)0,(short)0,(short)143,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdfuncionariosContainer.GetWrapped() == 1 )
            {
               // This cell is hidden when edtavCtlfuncardesc1_Visible is 0, and the same flag is
               // passed as the control's visibility.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+(edtavCtlfuncardesc1_Visible==0 ? "display:none;" : "")+"\">") ;
            }
            ROClassString = "Attribute";
            GrdfuncionariosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfuncardesc1_Internalname,StringUtil.RTrim( ((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1)).gxTpr_Funcardesc1),(String)"",(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",edtavCtlfuncardesc1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",edtavCtlfuncardesc1_Visible,(int)edtavCtlfuncardesc1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)143,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            if ( GrdfuncionariosContainer.GetWrapped() == 1 )
            {
               // The Funcarid and Funidstr cells are always rendered with display:none and
               // visibility 0, so their values go out with the row without being shown.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            ROClassString = "Attribute";
            // Funcarid follows the Funid pattern with 4 digits and picture ZZZ9.
            GrdfuncionariosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfuncarid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1)).gxTpr_Funcarid), 4, 0, ",", "")),StringUtil.LTrim( ((edtavCtlfuncarid_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1)).gxTpr_Funcarid), "ZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1)).gxTpr_Funcarid), "ZZZ9"))),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",edtavCtlfuncarid_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCtlfuncarid_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)143,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdfuncionariosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            ROClassString = "Attribute";
            GrdfuncionariosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunidstr_Internalname,StringUtil.RTrim( ((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1)).gxTpr_Funidstr),(String)"",(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",edtavCtlfunidstr_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCtlfunidstr_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)9,(short)0,(short)0,(short)143,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            // The row's integrity hashes are sent before the row is added to the container.
            send_integrity_lvl_hashes532( ) ;
            GrdfuncionariosContainer.AddRow(GrdfuncionariosRow);
            // Advances the row counter. It wraps to 1 only on the last page when the next index
            // would exceed the page size: with 10 per page, row 10 on the last page moves to 1,
            // otherwise to 11. The counter is then padded to four digits (11 becomes "0011"), and
            // control names are recomputed for the next row.
            nGXsfl_143_idx = ((subGrdfuncionarios_Islastpage==1)&&(nGXsfl_143_idx+1>subGrdfuncionarios_fnc_Recordsperpage( )) ? 1 : nGXsfl_143_idx+1);
            sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
            SubsflControlProps_1432( ) ;
         }
         /* End function sendrow_1432 */
      }

      protected void init_web_controls( )
      {
         cmbavFunactegr.Name = "vFUNACTEGR";
         cmbavFunactegr.WebTags = "";
         cmbavFunactegr.addItem("", "Todos...", 0);
         cmbavFunactegr.addItem("A", "Activo", 0);
         cmbavFunactegr.addItem("E", "Egresado", 0);
         cmbavFunactegr.addItem("G", "Eventual", 0);
         // The ItemCount check passes because items were just added. The current variable is
         // passed through getValidValue, and the result is published with AssignAttri.
         if ( cmbavFunactegr.ItemCount > 0 )
         {
            AV19FunActEgr = cmbavFunactegr.getValidValue(AV19FunActEgr);
            AssignAttri("", false, "AV19FunActEgr", AV19FunActEgr);
         }
         cmbavFunadmobr.Name = "vFUNADMOBR";
         cmbavFunadmobr.WebTags = "";
         cmbavFunadmobr.addItem("", "Todos...", 0);
         cmbavFunadmobr.addItem("A", "Administrativo", 0);
         cmbavFunadmobr.addItem("O", "Obrero", 0);
         if ( cmbavFunadmobr.ItemCount > 0 )
         {
            AV20FunAdmObr = cmbavFunadmobr.getValidValue(AV20FunAdmObr);
            AssignAttri("", false, "AV20FunAdmObr", AV20FunAdmObr);
         }
         cmbavFunmenjor.Name = "vFUNMENJOR";
         cmbavFunmenjor.WebTags = "";
         cmbavFunmenjor.addItem("", "Todos...", 0);
         cmbavFunmenjor.addItem("M", "Mensual", 0);
         cmbavFunmenjor.addItem("J", "Jornalero", 0);
         if ( cmbavFunmenjor.ItemCount > 0 )
         {
            AV21FunMenJor = cmbavFunmenjor.getValidValue(AV21FunMenJor);
            AssignAttri("", false, "AV21FunMenJor", AV21FunMenJor);
         }
         cmbavOrden.Name = "vORDEN";
         cmbavOrden.WebTags = "";
         cmbavOrden.addItem("1", "N°", 0);
         cmbavOrden.addItem("2", "Apellido/nombre", 0);
         if ( cmbavOrden.ItemCount > 0 )
         {
            // Orden is numeric, so it is formatted as a one-digit string, trimmed, validated
            // against the combo codes and parsed back with NumberUtil.Val. For example, 2 becomes
            // "2" and comes back as 2.
            AV100Orden = (short)(NumberUtil.Val( cmbavOrden.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV100Orden), 1, 0))), "."));
            AssignAttri("", false, "AV100Orden", StringUtil.Str( (decimal)(AV100Orden), 1, 0));
         }
         // The grid checkbox is configured with the current row suffix, the same setup that
         // sendrow_1432 repeats for every row.
         GXCCtl = "CTLMARCADO2_" + sGXsfl_143_idx;
         chkavCtlmarcado2.Name = GXCCtl;
         chkavCtlmarcado2.WebTags = "";
         chkavCtlmarcado2.Caption = "";
         AssignProp("", false, chkavCtlmarcado2_Internalname, "TitleCaption", chkavCtlmarcado2.Caption, !bGXsfl_143_Refreshing);
         chkavCtlmarcado2.CheckedValue = "0";
      }

      /// <summary>
      /// Binds each control field to its fixed internal name. The grid column names set here carry
      /// no row suffix; SubsflControlProps_1432 and its fel variant replace them with suffixed
      /// names for each row.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock10_Internalname = "TEXTBLOCK10";
         cmbavFunactegr_Internalname = "vFUNACTEGR";
         cmbavFunadmobr_Internalname = "vFUNADMOBR";
         cmbavFunmenjor_Internalname = "vFUNMENJOR";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         lblTextblock30_Internalname = "TEXTBLOCK30";
         edtavCciddesde_Internalname = "vCCIDDESDE";
         imgImgbusccosto_Internalname = "IMGBUSCCOSTO";
         edtavCcdescdesde_Internalname = "vCCDESCDESDE";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         edtavCcidhasta_Internalname = "vCCIDHASTA";
         imgImgbusccosto2_Internalname = "IMGBUSCCOSTO2";
         edtavCcdeschasta_Internalname = "vCCDESCHASTA";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         lblTextblock29_Internalname = "TEXTBLOCK29";
         edtavCariddesde_Internalname = "vCARIDDESDE";
         imgImgbuscargo_Internalname = "IMGBUSCARGO";
         edtavCardescdesde_Internalname = "vCARDESCDESDE";
         lblTextblock20_Internalname = "TEXTBLOCK20";
         edtavCaridhasta_Internalname = "vCARIDHASTA";
         imgImgbuscargo2_Internalname = "IMGBUSCARGO2";
         edtavCardeschasta_Internalname = "vCARDESCHASTA";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         lblTextblock28_Internalname = "TEXTBLOCK28";
         edtavTraiddesde_Internalname = "vTRAIDDESDE";
         imgImgbuslugtrab_Internalname = "IMGBUSLUGTRAB";
         edtavTradescdesde_Internalname = "vTRADESCDESDE";
         lblTextblock21_Internalname = "TEXTBLOCK21";
         edtavTraidhasta_Internalname = "vTRAIDHASTA";
         imgImgbuslugtrab2_Internalname = "IMGBUSLUGTRAB2";
         edtavTradeschasta_Internalname = "vTRADESCHASTA";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         lblTextblock27_Internalname = "TEXTBLOCK27";
         edtavCobiddesde_Internalname = "vCOBIDDESDE";
         imgImgbuslugcobro_Internalname = "IMGBUSLUGCOBRO";
         edtavCobdescdesde_Internalname = "vCOBDESCDESDE";
         lblTextblock22_Internalname = "TEXTBLOCK22";
         edtavCobidhasta_Internalname = "vCOBIDHASTA";
         imgImgbuslugcobro2_Internalname = "IMGBUSLUGCOBRO2";
         edtavCobdeschasta_Internalname = "vCOBDESCHASTA";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         lblTextblock26_Internalname = "TEXTBLOCK26";
         edtavGhiddesde_Internalname = "vGHIDDESDE";
         imgImgbusturno_Internalname = "IMGBUSTURNO";
         edtavGhdescdesde_Internalname = "vGHDESCDESDE";
         lblTextblock23_Internalname = "TEXTBLOCK23";
         edtavGhidhasta_Internalname = "vGHIDHASTA";
         imgImgbusturno2_Internalname = "IMGBUSTURNO2";
         edtavGhdeschasta_Internalname = "vGHDESCHASTA";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         lblTextblock25_Internalname = "TEXTBLOCK25";
         edtavLociddesde_Internalname = "vLOCIDDESDE";
         imgImgbuslocal_Internalname = "IMGBUSLOCAL";
         edtavLocdescdesde_Internalname = "vLOCDESCDESDE";
         lblTextblock24_Internalname = "TEXTBLOCK24";
         edtavLocidhasta_Internalname = "vLOCIDHASTA";
         imgImgbuslocal2_Internalname = "IMGBUSLOCAL2";
         edtavLocdeschasta_Internalname = "vLOCDESCHASTA";
         lblTextblock17_Internalname = "TEXTBLOCK17";
         cmbavOrden_Internalname = "vORDEN";
         imgImage1_Internalname = "IMAGE1";
         bttBtnrenovar_Internalname = "BTNRENOVAR";
         tblTable3_Internalname = "TABLE3";
         grpGroup1_Internalname = "GROUP1";
         imgavImgseleccionar_Internalname = "vIMGSELECCIONAR";
         chkavCtlmarcado2_Internalname = "CTLMARCADO2";
         edtavCtlfunapenom2_Internalname = "CTLFUNAPENOM2";
         edtavCtlfunid2_Internalname = "CTLFUNID2";
         edtavCtlfuncardesc1_Internalname = "CTLFUNCARDESC1";
         edtavCtlfuncarid_Internalname = "CTLFUNCARID";
         edtavCtlfunidstr_Internalname = "CTLFUNIDSTR";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavCantseleccionados_Internalname = "vCANTSELECCIONADOS";
         tblTable6_Internalname = "TABLE6";
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         tblTable1_Internalname = "TABLE1";
         // Names for the Ant-suffixed counterparts of each filter value and of the order, plus
         // vCARGA and vSELECCION; tblOcultas is named OCULTAS.
         edtavFunactegrant_Internalname = "vFUNACTEGRANT";
         edtavFunadmobrant_Internalname = "vFUNADMOBRANT";
         edtavFunmenjorant_Internalname = "vFUNMENJORANT";
         edtavCciddesdeant_Internalname = "vCCIDDESDEANT";
         edtavCcidhastaant_Internalname = "vCCIDHASTAANT";
         edtavCariddesdeant_Internalname = "vCARIDDESDEANT";
         edtavCaridhastaant_Internalname = "vCARIDHASTAANT";
         edtavTraiddesdeant_Internalname = "vTRAIDDESDEANT";
         edtavTraidhastaant_Internalname = "vTRAIDHASTAANT";
         edtavCobiddesdeant_Internalname = "vCOBIDDESDEANT";
         edtavCobidhastaant_Internalname = "vCOBIDHASTAANT";
         edtavGhiddesdeant_Internalname = "vGHIDDESDEANT";
         edtavGhidhastaant_Internalname = "vGHIDHASTAANT";
         edtavLociddesdeant_Internalname = "vLOCIDDESDEANT";
         edtavLocidhastaant_Internalname = "vLOCIDHASTAANT";
         edtavCarga_Internalname = "vCARGA";
         edtavOrdenant_Internalname = "vORDENANT";
         edtavSeleccion_Internalname = "vSELECCION";
         tblOcultas_Internalname = "OCULTAS";
         // The form and grid names are set last; the grid's own name, GRDFUNCIONARIOS, never takes
         // a row suffix, unlike its column controls.
         Form.Internalname = "FORM";
         subGrdfuncionarios_Internalname = "GRDFUNCIONARIOS";
      }
   }
}
