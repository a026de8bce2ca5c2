/*
 * Renders and handles a web panel for choosing the recipients of a training from a grid of people,
 * each row showing a check box, a document number and a name, with combo filters above.
 * getresponse initializes properties, swaps in the panel's own message list and calls PA9Y2, WS9Y2
 * and WE9Y2 in that order inside wrapped mode. sendrow_612 emits one grid row from item AV58GXV1
 * of the AV51SDTCapacitados collection, styling it and advancing the shared row index
 * sGXsfl_61_idx that the control-name helpers read. init_web_controls fills the filter combos,
 * loading areas from cursor 8, and Validv_Areaidrel rebuilds the department list whenever the area
 * changes.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Programs.plancapacitacion;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Scheduler;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.XML;
namespace GeneXus.Programs.plancapacitacion {
   public partial class seldestinatarios : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override string getresponse( string sGXDynURL )
      {
         // Properties are initialized first so the internal names, theme and grid defaults exist
         // before any rendering phase reads them.
         initialize_properties( ) ;
         // The caller's message list is saved and the panel's LclMsgLst installed, so messages
         // raised during the phases stay local until the original list is restored before
         // returning.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         // Wrapped mode stays on for the three phases and cleanup, and is switched off again
         // afterwards.
         context.SetWrapped(true);
         PA9Y2( ) ;
         WS9Y2( ) ;
         WE9Y2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         // The response is written through the context, so the returned string is empty.
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      protected void define_styles( )
      {
         // The stylesheet file name is the current theme name plus ".css", with the
         // cache-invalidation token appended as a query string.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The earlier output state is remembered and output is forced on for SPA requests so the
         // form's script sources are registered; it is disabled again afterwards only if it was
         // off before.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         // Form.Jscriptsrc is walked with a 1-based index, from 1 through Count inclusive.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2026351713106", true, true);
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
         // The messages script uses the cache-invalidation token, while the panel's own script
         // uses a fixed query string.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("plancapacitacion/seldestinatarios.js", "?2026351713106", false, true);
      }

      protected void SubsflControlProps_612( )
      {
         // Per-row control names append the 4-digit zero-padded row index, so row 3 gives
         // "CTLMARCADO2_0003", "CTLDOCUMENTO_0003" and "CTLNOMBRE_0003".
         chkavCtlmarcado2_Internalname = "CTLMARCADO2_"+sGXsfl_61_idx;
         edtavCtldocumento_Internalname = "CTLDOCUMENTO_"+sGXsfl_61_idx;
         edtavCtlnombre_Internalname = "CTLNOMBRE_"+sGXsfl_61_idx;
      }

      protected void SubsflControlProps_fel_612( )
      {
         // Same naming as SubsflControlProps_612, but built from sGXsfl_61_fel_idx instead of the
         // rendering index.
         chkavCtlmarcado2_Internalname = "CTLMARCADO2_"+sGXsfl_61_fel_idx;
         edtavCtldocumento_Internalname = "CTLDOCUMENTO_"+sGXsfl_61_fel_idx;
         edtavCtlnombre_Internalname = "CTLNOMBRE_"+sGXsfl_61_fel_idx;
      }

      protected void sendrow_612( )
      {
         // Names are refreshed for the current index before WB9Y0 runs and before any cell is
         // added.
         SubsflControlProps_612( ) ;
         WB9Y0( ) ;
         // Only indexes up to the page size produce a row; beyond it nothing is rendered.
         if ( ( nGXsfl_61_idx <= subGrdcapacitados_fnc_Recordsperpage( ) ) )
         {
            GrdcapacitadosRow = GXWebRow.GetNew(context,GrdcapacitadosContainer);
            // Backcolorstyle picks the row styling: 0 sets no background, 1 uses Allbackcolor with
            // the "Uniform" class, 2 uses one fixed color with the "Odd" class, and 3 alternates
            // by row parity.
            if ( subGrdcapacitados_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrdcapacitados_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrdcapacitados_Class, "") != 0 )
               {
                  subGrdcapacitados_Linesclass = subGrdcapacitados_Class+"Odd";
               }
            }
            else if ( subGrdcapacitados_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrdcapacitados_Backstyle = 0;
               subGrdcapacitados_Backcolor = subGrdcapacitados_Allbackcolor;
               if ( StringUtil.StrCmp(subGrdcapacitados_Class, "") != 0 )
               {
                  subGrdcapacitados_Linesclass = subGrdcapacitados_Class+"Uniform";
               }
            }
            else if ( subGrdcapacitados_Backcolorstyle == 2 )
            {
               subGrdcapacitados_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrdcapacitados_Class, "") != 0 )
               {
                  subGrdcapacitados_Linesclass = subGrdcapacitados_Class+"Odd";
               }
               subGrdcapacitados_Backcolor = (int)(0xFFFAFA);
            }
            else if ( subGrdcapacitados_Backcolorstyle == 3 )
            {
               subGrdcapacitados_Backstyle = 1;
               // With Class "Grid", row index 4 gets color E5E5E5 and class "GridEven", while row
               // 5 gets FFFAFA and "GridOdd".
               if ( ( nGXsfl_61_idx % 2 ) == 0 )
               {
                  subGrdcapacitados_Backcolor = (int)(0xE5E5E5);
                  if ( StringUtil.StrCmp(subGrdcapacitados_Class, "") != 0 )
                  {
                     subGrdcapacitados_Linesclass = subGrdcapacitados_Class+"Even";
                  }
               }
               else
               {
                  subGrdcapacitados_Backcolor = (int)(0xFFFAFA);
                  if ( StringUtil.StrCmp(subGrdcapacitados_Class, "") != 0 )
                  {
                     subGrdcapacitados_Linesclass = subGrdcapacitados_Class+"Odd";
                  }
               }
            }
            // The raw tr and td markup is written only when the container is wrapped; otherwise
            // the row object alone carries the cells.
            if ( GrdcapacitadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subGrdcapacitados_Linesclass+"\" style=\"\""+" gxrow=\""+sGXsfl_61_idx+"\">") ;
            }
            if ( GrdcapacitadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            /* Check box */
            ClassString = "AttributeCheckBox";
            StyleString = "";
            // The check box name carries the row index, so each row's box is a separate control.
            GXCCtl = "CTLMARCADO2_" + sGXsfl_61_idx;
            chkavCtlmarcado2.Name = GXCCtl;
            chkavCtlmarcado2.WebTags = "";
            chkavCtlmarcado2.Caption = "";
            AssignProp("", false, chkavCtlmarcado2_Internalname, "TitleCaption", chkavCtlmarcado2.Caption, !bGXsfl_61_Refreshing);
            chkavCtlmarcado2.CheckedValue = "0";
            // The box value is the item's Marcado field as a 1-character string, compared against
            // CheckedValue "0".
            GrdcapacitadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavCtlmarcado2_Internalname,StringUtil.Str( (decimal)(((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.Item(AV58GXV1)).gxTpr_Marcado), 1, 0),(String)"",(String)"",(short)-1,chkavCtlmarcado2.Enabled,(String)"1",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)""});
            if ( GrdcapacitadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            /* Subfile cell */
            ROClassString = "Attribute";
            // The documento cell sends the value as a plain 15-digit integer and displays it with
            // picture ZZZZZZZZZZZZZZ9, which suppresses leading zeros, so 4512 shows as "4512".
            GrdcapacitadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtldocumento_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.Item(AV58GXV1)).gxTpr_Documento), 15, 0, ",", "")),StringUtil.LTrim( ((edtavCtldocumento_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.Item(AV58GXV1)).gxTpr_Documento), "ZZZZZZZZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.Item(AV58GXV1)).gxTpr_Documento), "ZZZZZZZZZZZZZZ9"))),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtldocumento_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)(-1),(int)edtavCtldocumento_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)15,(short)0,(short)0,(short)61,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdcapacitadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* Subfile cell */
            ROClassString = "Attribute";
            // The name cell shows the item's Nombre with trailing blanks trimmed.
            GrdcapacitadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlnombre_Internalname,StringUtil.RTrim( ((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.Item(AV58GXV1)).gxTpr_Nombre),(String)"",(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlnombre_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)(-1),(int)edtavCtlnombre_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)100,(short)0,(short)0,(short)61,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            // Integrity hashes for the row are sent before the row is added to the container.
            send_integrity_lvl_hashes9Y2( ) ;
            GrdcapacitadosContainer.AddRow(GrdcapacitadosRow);
            // The index wraps to 1 only on the last page once it would pass the page size; with 10
            // rows per page, index 10 on the last page becomes 1, and on other pages it becomes
            // 11.
            nGXsfl_61_idx = ((subGrdcapacitados_Islastpage==1)&&(nGXsfl_61_idx+1>subGrdcapacitados_fnc_Recordsperpage( )) ? 1 : nGXsfl_61_idx+1);
            // The string form is zero-padded to 4 digits, so 11 becomes "0011".
            sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
            // Names are recomputed so later property updates address the next row's controls.
            SubsflControlProps_612( ) ;
         }
         /* End function sendrow_612 */
      }

      protected void init_web_controls( )
      {
         cmbavFunactegr.Name = "vFUNACTEGR";
         cmbavFunactegr.WebTags = "";
         cmbavFunactegr.addItem("", "Todos...", 0);
         cmbavFunactegr.addItem("A", "Activo", 0);
         cmbavFunactegr.addItem("E", "Egresado", 0);
         cmbavFunactegr.addItem("G", "Eventual", 0);
         if ( cmbavFunactegr.ItemCount > 0 )
         {
            // The current value is passed through getValidValue against the new item list,
            // reassigned, and published to the client with AssignAttri.
            AV20FunActEgr = cmbavFunactegr.getValidValue(AV20FunActEgr);
            AssignAttri("", false, "AV20FunActEgr", AV20FunActEgr);
         }
         cmbavFunadmobr.Name = "vFUNADMOBR";
         cmbavFunadmobr.WebTags = "";
         cmbavFunadmobr.addItem("", "Todos...", 0);
         cmbavFunadmobr.addItem("A", "Administrativo", 0);
         cmbavFunadmobr.addItem("O", "Obrero", 0);
         if ( cmbavFunadmobr.ItemCount > 0 )
         {
            AV22FunAdmObr = cmbavFunadmobr.getValidValue(AV22FunAdmObr);
            AssignAttri("", false, "AV22FunAdmObr", AV22FunAdmObr);
         }
         cmbavFunmenjor.Name = "vFUNMENJOR";
         cmbavFunmenjor.WebTags = "";
         cmbavFunmenjor.addItem("", "Todos...", 0);
         cmbavFunmenjor.addItem("M", "Mensual", 0);
         cmbavFunmenjor.addItem("J", "Jornalero", 0);
         if ( cmbavFunmenjor.ItemCount > 0 )
         {
            AV28FunMenJor = cmbavFunmenjor.getValidValue(AV28FunMenJor);
            AssignAttri("", false, "AV28FunMenJor", AV28FunMenJor);
         }
         dynavAreaidrel.Name = "vAREAIDREL";
         dynavAreaidrel.WebTags = "";
         dynavAreaidrel.removeAllItems();
         /* Using cursor H009Y10 */
         pr_default.execute(8);
         // Cursor 8 is read until status 101, adding one item per row with the trimmed 4-digit
         // area id as value and the description as text, then closed.
         while ( (pr_default.getStatus(8) != 101) )
         {
            dynavAreaidrel.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H009Y10_A1315DCArId[0]), 4, 0)), H009Y10_A1316DCArDesc[0], 0);
            pr_default.readNext(8);
         }
         pr_default.close(8);
         if ( dynavAreaidrel.ItemCount > 0 )
         {
            // The area value round-trips through text: number to trimmed string, validated against
            // the list, then parsed back with "." as the decimal separator.
            AV9AreaIdRel = (short)(NumberUtil.Val( dynavAreaidrel.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV9AreaIdRel), 4, 0))), "."));
            AssignAttri("", false, "AV9AreaIdRel", StringUtil.LTrimStr( (decimal)(AV9AreaIdRel), 4, 0));
         }
         // The department combo is only named here; its items are built by GXVvDEPTOIDREL_html9Y2
         // in Validv_Areaidrel.
         dynavDeptoidrel.Name = "vDEPTOIDREL";
         dynavDeptoidrel.WebTags = "";
         // The check box is named with whatever row index is current when the controls are
         // initialized.
         GXCCtl = "CTLMARCADO2_" + sGXsfl_61_idx;
         chkavCtlmarcado2.Name = GXCCtl;
         chkavCtlmarcado2.WebTags = "";
         chkavCtlmarcado2.Caption = "";
         AssignProp("", false, chkavCtlmarcado2_Internalname, "TitleCaption", chkavCtlmarcado2.Caption, !bGXsfl_61_Refreshing);
         chkavCtlmarcado2.CheckedValue = "0";
      }

      protected void init_default_properties( )
      {
         // Each internal name is the id under which the control is addressed in AssignProp and
         // AssignAttri calls and in the generated HTML.
         lblTextblock10_Internalname = "TEXTBLOCK10";
         cmbavFunactegr_Internalname = "vFUNACTEGR";
         cmbavFunadmobr_Internalname = "vFUNADMOBR";
         cmbavFunmenjor_Internalname = "vFUNMENJOR";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         dynavAreaidrel_Internalname = "vAREAIDREL";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         dynavDeptoidrel_Internalname = "vDEPTOIDREL";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavComenzando_Internalname = "vCOMENZANDO";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavPersona_Internalname = "vPERSONA";
         imgImage1_Internalname = "IMAGE1";
         bttBtnrenovar_Internalname = "BTNRENOVAR";
         tblTable3_Internalname = "TABLE3";
         grpGroup1_Internalname = "GROUP1";
         imgavImgseleccionar_Internalname = "vIMGSELECCIONAR";
         chkavCtlmarcado2_Internalname = "CTLMARCADO2";
         edtavCtldocumento_Internalname = "CTLDOCUMENTO";
         edtavCtlnombre_Internalname = "CTLNOMBRE";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavCantseleccionados_Internalname = "vCANTSELECCIONADOS";
         tblTable6_Internalname = "TABLE6";
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         tblTable1_Internalname = "TABLE1";
         edtavFunactegrant_Internalname = "vFUNACTEGRANT";
         edtavFunadmobrant_Internalname = "vFUNADMOBRANT";
         edtavFunmenjorant_Internalname = "vFUNMENJORANT";
         edtavCarga_Internalname = "vCARGA";
         edtavSeleccion_Internalname = "vSELECCION";
         tblOcultas_Internalname = "OCULTAS";
         Form.Internalname = "FORM";
         subGrdcapacitados_Internalname = "GRDCAPACITADOS";
      }

      public override void initialize_properties( )
      {
         // The default theme "Humano" is set before anything else, because define_styles builds
         // the stylesheet name from the current theme.
         context.SetDefaultTheme("Humano");
         // JavaScript output is suppressed while properties are set for SPA requests and
         // re-enabled at the end.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         edtavCtlnombre_Jsonclick = "";
         edtavCtldocumento_Jsonclick = "";
         chkavCtlmarcado2.Caption = "";
         edtavPersona_Jsonclick = "";
         edtavComenzando_Jsonclick = "";
         dynavDeptoidrel_Jsonclick = "";
         dynavAreaidrel_Jsonclick = "";
         cmbavFunmenjor_Jsonclick = "";
         cmbavFunadmobr_Jsonclick = "";
         cmbavFunactegr_Jsonclick = "";
         edtavCantseleccionados_Jsonclick = "";
         edtavCantseleccionados_Enabled = 1;
         subGrdcapacitados_Allowcollapsing = 0;
         subGrdcapacitados_Hoveringcolor = (int)(0xC0C0FF);
         subGrdcapacitados_Allowhovering = -1;
         subGrdcapacitados_Selectioncolor = (int)(0xFFE0C0);
         subGrdcapacitados_Allowselection = 1;
         // These three grid columns are set to 0 here and overwritten with -1 further down; the
         // later values are the ones in effect.
         edtavCtlnombre_Enabled = 0;
         edtavCtldocumento_Enabled = 0;
         chkavCtlmarcado2.Enabled = 0;
         subGrdcapacitados_Header = "";
         subGrdcapacitados_Class = "Grid";
         imgavImgseleccionar_Jsonclick = "";
         edtavSeleccion_Jsonclick = "";
         edtavCarga_Jsonclick = "";
         edtavFunmenjorant_Jsonclick = "";
         edtavFunadmobrant_Jsonclick = "";
         edtavFunactegrant_Jsonclick = "";
         tblOcultas_Visible = 1;
         subGrdcapacitados_Sortable = 0;
         // Style 3 selects the alternating even/odd row colors in sendrow_612.
         subGrdcapacitados_Backcolorstyle = 3;
         edtavCtlnombre_Enabled = -1;
         edtavCtldocumento_Enabled = -1;
         chkavCtlmarcado2.Enabled = -1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Selecciona destinatarios de la capacitacion";
         // The grid is given 10 rows per page.
         subGrdcapacitados_Rows = 10;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      public void Validv_Areaidrel( )
      {
         // Both combos' current values are parsed as numbers with "." as the decimal separator.
         AV9AreaIdRel = (short)(NumberUtil.Val( dynavAreaidrel.CurrentValue, "."));
         AV19DeptoIdRel = (short)(NumberUtil.Val( dynavDeptoidrel.CurrentValue, "."));
         // Department items are rebuilt for the chosen area before the current department is
         // checked against them.
         GXVvDEPTOIDREL_html9Y2( AV9AreaIdRel) ;
         dynload_actions( ) ;
         // With an empty department list, the value read from the combo is kept unvalidated.
         if ( dynavDeptoidrel.ItemCount > 0 )
         {
            AV19DeptoIdRel = (short)(NumberUtil.Val( dynavDeptoidrel.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19DeptoIdRel), 4, 0))), "."));
         }
         if ( context.isAjaxRequest( ) )
         {
            // For Ajax requests the combo's current value is aligned with the validated
            // department; it is assigned again unconditionally after the attribute is sent.
            dynavDeptoidrel.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19DeptoIdRel), 4, 0));
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "AV19DeptoIdRel", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19DeptoIdRel), 4, 0, ".", "")));
         dynavDeptoidrel.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19DeptoIdRel), 4, 0));
         // The rebuilt department list is sent to the client as JavaScript source so the browser
         // replaces the combo's items.
         AssignProp("", false, dynavDeptoidrel_Internalname, "Values", dynavDeptoidrel.ToJavascriptSource(), true);
      }

      public override bool SupportAjaxEvent( )
      {
         // Ajax events are accepted by this panel.
         return true ;
      }

      public override string AjaxOnSessionTimeout( )
      {
         // On session timeout during an Ajax call the panel answers "Warn".
         return "Warn";
      }

   }

}
