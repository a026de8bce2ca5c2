/*
 * Sets up and renders the controls of the fundatoslaborables web component. It reports itself as
 * Ajax-capable with a "Warn" session-timeout mode, gives its controls their default visibility,
 * enablement, colors and click scripts, and builds each control's internal name from sPrefix. It
 * also refills the area combo from database cursor 7 and writes one row of the Gridatadicionales
 * grid. initialize_properties calls init_default_properties before assigning any defaults.
 * sendrow_696 uses SubsflControlProps_696 to suffix three column names with the current row index,
 * then advances that index after adding the row, so repeated calls emit consecutive rows.
 */
using System;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class fundatoslaborables : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Returning true turns on Ajax event handling for this component.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return  true ;
      }

      /// <summary>
      /// The returned string is the component's Ajax session-timeout mode.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// The two empty-prefix plus SPA checks use the same conditions, and nothing in between
      /// changes sPrefix, so disableJsOutput at the start is always matched by enableJsOutput at
      /// the end.
      /// </summary>
      public override void initialize_properties( )
      {
         // The default theme is applied only when the component has no prefix; a prefixed instance
         // keeps the theme already in effect.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Humano");
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         // Builds every internal name from sPrefix before the property defaults below are
         // assigned.
         init_default_properties( ) ;
         edtavFunavalor_Jsonclick = "";
         edtavFunadescripcion_Jsonclick = "";
         edtavFunalatadic_Jsonclick = "";
         subGridatadicionales_Backcolor = 0;
         dynavAreaidrel_Jsonclick = "";
         // dynavAreaidrel and edtavDeptoidrel start with Visible 0, while the description columns
         // below are set to -1; the two values are kept as distinct settings.
         dynavAreaidrel.Visible = 0;
         edtavDeptoidrel_Jsonclick = "";
         edtavDeptoidrel_Visible = 0;
         edtavBtndocumentos_Jsonclick = "";
         edtavBtndocumentos_Enabled = 1;
         edtavBtneliminar_Jsonclick = "";
         edtavBtneliminar_Enabled = 1;
         edtavBtncopiar_Jsonclick = "";
         edtavBtncopiar_Enabled = 1;
         edtavBtnmodificar_Jsonclick = "";
         edtavBtnmodificar_Enabled = 1;
         edtavFuncaubaja_Jsonclick = "";
         edtavFunfecbaja_Jsonclick = "";
         edtavFuncontvto_Jsonclick = "";
         edtavFunfecingreso_Jsonclick = "";
         edtavDeptoreldesc_Jsonclick = "";
         edtavDeptoreldesc_Visible = -1;
         edtavAreaidreldesc_Jsonclick = "";
         edtavAreaidreldesc_Visible = -1;
         edtavTradesc_Jsonclick = "";
         edtavTradesc_Visible = -1;
         edtavAdmobrmenjor_Jsonclick = "";
         edtavAdmobrmenjor_Visible = -1;
         edtavFuncardesc1_Jsonclick = "";
         edtavFuncardesc1_Visible = -1;
         edtavFunal_Jsonclick = "";
         edtavFunal_Visible = -1;
         edtavGhdesc_Jsonclick = "";
         edtavGhdesc_Enabled = 1;
         edtavGhid_Jsonclick = "";
         edtavGhid_Enabled = 1;
         lblTbghid_Visible = 1;
         edtavCobdesc_Jsonclick = "";
         edtavCobdesc_Enabled = 1;
         edtavCobid_Jsonclick = "";
         edtavCobid_Enabled = 1;
         lblTbcobid_Visible = 1;
         edtavLocdesc_Jsonclick = "";
         edtavLocdesc_Enabled = 1;
         edtavLocid_Jsonclick = "";
         edtavLocid_Enabled = 1;
         lblTblocid_Visible = 1;
         edtavHortradesc_Jsonclick = "";
         edtavHortradesc_Enabled = 1;
         edtavHortraid_Jsonclick = "";
         edtavHortraid_Enabled = 1;
         lblTbhortraid_Visible = 1;
         // Gridcargos has collapsing off and hovering and selection on, and its colors are integer
         // literals that are later rendered through BuildHTMLColor.
         subGridcargos_Allowcollapsing = 0;
         subGridcargos_Hoveringcolor = 0xC0C0FF;
         subGridcargos_Allowhovering = -1;
         subGridcargos_Selectioncolor = 0xFFE0C0;
         subGridcargos_Allowselection = 1;
         dynavAreaidrel.Enabled = 1;
         edtavDeptoidrel_Enabled = 1;
         edtavFuncaubaja_Enabled = 1;
         edtavFunfecbaja_Enabled = 1;
         edtavFuncontvto_Enabled = 1;
         edtavFunfecingreso_Enabled = 1;
         edtavDeptoreldesc_Enabled = 1;
         edtavAreaidreldesc_Enabled = 1;
         edtavTradesc_Enabled = 1;
         edtavAdmobrmenjor_Enabled = 1;
         edtavFuncardesc1_Linktarget = "";
         edtavFuncardesc1_Link = "";
         edtavFuncardesc1_Enabled = 1;
         edtavFunal_Enabled = 1;
         subGridcargos_Header = "";
         edtavFuncardesc1_Class = "";
         subGridcargos_Class = "WorkWith";
         imgImgagregar_Visible = 1;
         subGridatadicionales_Allowcollapsing = 0;
         subGridatadicionales_Allowselection = 0;
         // The three Gridatadicionales columns start with Enabled 0, and sendrow_696 passes that
         // value into each column's properties.
         edtavFunavalor_Enabled = 0;
         edtavFunadescripcion_Enabled = 0;
         edtavFunalatadic_Enabled = 0;
         subGridatadicionales_Header = "";
         subGridatadicionales_Class = "WorkWith";
         edtavFunalp_Jsonclick = "";
         edtavHay_Jsonclick = "";
         edtavSincro_Jsonclick = "";
         edtavFunalselec_Jsonclick = "";
         edtavRespuesta_Jsonclick = "";
         edtavGhdesc_Visible = 1;
         edtavGhid_Visible = 1;
         edtavCobdesc_Visible = 1;
         edtavCobid_Visible = 1;
         edtavLocdesc_Visible = 1;
         edtavLocid_Visible = 1;
         edtavHortradesc_Visible = 1;
         edtavHortraid_Visible = 1;
         edtavFuncaubaja_Visible = -1;
         edtavFunfecbaja_Visible = -1;
         edtavFuncontvto_Visible = -1;
         edtavFunfecingreso_Visible = -1;
         tblOcultas_Visible = 1;
         // Even and odd backgrounds share one value; Backcolorstyle 3 makes sendrow_696 take its
         // alternating branch, which assigns that same color in both cases.
         subGridatadicionales_Backcoloreven = 0xdcdcdc;
         subGridatadicionales_Backcolorodd = 0xdcdcdc;
         subGridatadicionales_Backcolorstyle = 3;
         subGridcargos_Backcolorstyle = 3;
         // Gridcargos pages three rows at a time.
         subGridcargos_Rows = 3;
         edtavBtndocumentos_Visible = -1;
         edtavBtncopiar_Visible = -1;
         edtavBtneliminar_Visible = -1;
         edtavBtnmodificar_Visible = -1;
         // Sets the message list display mode to 1.
         context.GX_msglist.DisplayMode = 1;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      /// <summary>
      /// Names the combo with the sGXsfl_42_idx row suffix, so index "0003" gives
      /// "vAREAIDREL_0003". It then rebuilds the item list from cursor 7, one item per record,
      /// until the status is 101, and closes the cursor afterward.
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "vAREAIDREL_" + sGXsfl_42_idx;
         dynavAreaidrel.Name = GXCCtl;
         dynavAreaidrel.WebTags = "";
         // Clearing the items first keeps a repeated call from appending a second copy of the
         // list.
         dynavAreaidrel.removeAllItems();
         /* Using cursor H002Q9 */
         pr_default.execute(7);
         while ( (pr_default.getStatus(7) != 101) )
         {
            // The item value is the id formatted to 4 digits with no decimals and then trimmed, so
            // id 12 becomes "12"; the description is the item text.
            dynavAreaidrel.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H002Q9_A1315DCArId[0]), 4, 0)), H002Q9_A1316DCArDesc[0], 0);
            pr_default.readNext(7);
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Each name is a fixed literal with sPrefix in front, so prefix "W0010" turns "vFUNAL" into
      /// "W0010vFUNAL", and instances with different prefixes get different names.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTbhortraid_Internalname = sPrefix+"TBHORTRAID";
         edtavHortraid_Internalname = sPrefix+"vHORTRAID";
         edtavHortradesc_Internalname = sPrefix+"vHORTRADESC";
         lblTblocid_Internalname = sPrefix+"TBLOCID";
         edtavLocid_Internalname = sPrefix+"vLOCID";
         edtavLocdesc_Internalname = sPrefix+"vLOCDESC";
         lblTbcobid_Internalname = sPrefix+"TBCOBID";
         edtavCobid_Internalname = sPrefix+"vCOBID";
         edtavCobdesc_Internalname = sPrefix+"vCOBDESC";
         lblTbghid_Internalname = sPrefix+"TBGHID";
         edtavGhid_Internalname = sPrefix+"vGHID";
         edtavGhdesc_Internalname = sPrefix+"vGHDESC";
         tblTable4_Internalname = sPrefix+"TABLE4";
         imgImgagregar_Internalname = sPrefix+"IMGAGREGAR";
         edtavFunal_Internalname = sPrefix+"vFUNAL";
         edtavFuncardesc1_Internalname = sPrefix+"vFUNCARDESC1";
         edtavAdmobrmenjor_Internalname = sPrefix+"vADMOBRMENJOR";
         edtavTradesc_Internalname = sPrefix+"vTRADESC";
         edtavAreaidreldesc_Internalname = sPrefix+"vAREAIDRELDESC";
         edtavDeptoreldesc_Internalname = sPrefix+"vDEPTORELDESC";
         edtavFunfecingreso_Internalname = sPrefix+"vFUNFECINGRESO";
         edtavFuncontvto_Internalname = sPrefix+"vFUNCONTVTO";
         edtavFunfecbaja_Internalname = sPrefix+"vFUNFECBAJA";
         edtavFuncaubaja_Internalname = sPrefix+"vFUNCAUBAJA";
         edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR";
         edtavBtncopiar_Internalname = sPrefix+"vBTNCOPIAR";
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR";
         edtavBtndocumentos_Internalname = sPrefix+"vBTNDOCUMENTOS";
         edtavDeptoidrel_Internalname = sPrefix+"vDEPTOIDREL";
         dynavAreaidrel_Internalname = sPrefix+"vAREAIDREL";
         tblTable2_Internalname = sPrefix+"TABLE2";
         lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1";
         // SubsflControlProps_696 and SubsflControlProps_fel_696 overwrite these three names with
         // row-suffixed versions.
         edtavFunalatadic_Internalname = sPrefix+"vFUNALATADIC";
         edtavFunadescripcion_Internalname = sPrefix+"vFUNADESCRIPCION";
         edtavFunavalor_Internalname = sPrefix+"vFUNAVALOR";
         tblTblatadic_Internalname = sPrefix+"TBLATADIC";
         tblTable1_Internalname = sPrefix+"TABLE1";
         edtavRespuesta_Internalname = sPrefix+"vRESPUESTA";
         edtavFunalselec_Internalname = sPrefix+"vFUNALSELEC";
         edtavSincro_Internalname = sPrefix+"vSINCRO";
         edtavHay_Internalname = sPrefix+"vHAY";
         edtavFunalp_Internalname = sPrefix+"vFUNALP";
         edtavArchupload_Internalname = sPrefix+"vARCHUPLOAD";
         edtavSelect_Internalname = sPrefix+"vSELECT";
         tblOcultas_Internalname = sPrefix+"OCULTAS";
         Form.Internalname = sPrefix+"FORM";
         subGridcargos_Internalname = sPrefix+"GRIDCARGOS";
         subGridatadicionales_Internalname = sPrefix+"GRIDATADICIONALES";
      }

      /// <summary>
      /// Adds "_" and the current row index to the three Gridatadicionales column names; index
      /// "0002" gives sPrefix+"vFUNALATADIC_0002".
      /// </summary>
      protected void SubsflControlProps_696( )
      {
         edtavFunalatadic_Internalname = sPrefix+"vFUNALATADIC"+"_"+sGXsfl_69_idx;
         edtavFunadescripcion_Internalname = sPrefix+"vFUNADESCRIPCION"+"_"+sGXsfl_69_idx;
         edtavFunavalor_Internalname = sPrefix+"vFUNAVALOR"+"_"+sGXsfl_69_idx;
      }

      /// <summary>
      /// Builds the same three names as SubsflControlProps_696, but takes the suffix from
      /// sGXsfl_69_fel_idx.
      /// </summary>
      protected void SubsflControlProps_fel_696( )
      {
         edtavFunalatadic_Internalname = sPrefix+"vFUNALATADIC"+"_"+sGXsfl_69_fel_idx;
         edtavFunadescripcion_Internalname = sPrefix+"vFUNADESCRIPCION"+"_"+sGXsfl_69_fel_idx;
         edtavFunavalor_Internalname = sPrefix+"vFUNAVALOR"+"_"+sGXsfl_69_fel_idx;
      }

      /// <summary>
      /// Writes the Gridatadicionales row at nGXsfl_69_idx. It suffixes the column names, picks the
      /// row color and class, adds the three columns and the integrity hashes, then moves the index
      /// on to the next row.
      /// </summary>
      protected void sendrow_696( )
      {
         SubsflControlProps_696( ) ;
         WB2Q0( ) ;
         GridatadicionalesRow = GXWebRow.GetNew(context,GridatadicionalesContainer);
         // Backcolorstyle selects the coloring. 0 uses the Odd class with no back style, 1 uses
         // Allbackcolor with the Uniform class, 2 uses a fixed color, and 3 alternates classes by
         // row parity. initialize_properties sets 3.
         if ( subGridatadicionales_Backcolorstyle == 0 )
         {
            // Line classes are set only when the grid class is non-empty; otherwise Linesclass
            // keeps its earlier value.
            subGridatadicionales_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridatadicionales_Class, "") != 0 )
            {
               subGridatadicionales_Linesclass = subGridatadicionales_Class+"Odd";
            }
         }
         else if ( subGridatadicionales_Backcolorstyle == 1 )
         {
            subGridatadicionales_Backstyle = 0;
            subGridatadicionales_Backcolor = subGridatadicionales_Allbackcolor;
            if ( StringUtil.StrCmp(subGridatadicionales_Class, "") != 0 )
            {
               subGridatadicionales_Linesclass = subGridatadicionales_Class+"Uniform";
            }
         }
         else if ( subGridatadicionales_Backcolorstyle == 2 )
         {
            subGridatadicionales_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridatadicionales_Class, "") != 0 )
            {
               subGridatadicionales_Linesclass = subGridatadicionales_Class+"Odd";
            }
            subGridatadicionales_Backcolor = (int)(0xDCDCDC);
         }
         else if ( subGridatadicionales_Backcolorstyle == 3 )
         {
            subGridatadicionales_Backstyle = 1;
            // Row 2 gets the Even class and row 3 gets Odd; both branches assign the same color.
            if ( ((int)((nGXsfl_69_idx) % (2))) == 0 )
            {
               subGridatadicionales_Backcolor = (int)(0xDCDCDC);
               if ( StringUtil.StrCmp(subGridatadicionales_Class, "") != 0 )
               {
                  subGridatadicionales_Linesclass = subGridatadicionales_Class+"Even";
               }
            }
            else
            {
               subGridatadicionales_Backcolor = (int)(0xDCDCDC);
               if ( StringUtil.StrCmp(subGridatadicionales_Class, "") != 0 )
               {
                  subGridatadicionales_Linesclass = subGridatadicionales_Class+"Odd";
               }
            }
         }
         // Raw tr and td markup is written only when the container's wrapped flag is 1, and the
         // background style is left out when the color is -1.
         if ( GridatadicionalesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGridatadicionales_Linesclass+"\" style=\""+((subGridatadicionales_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGridatadicionales_Backcolor)+";")+"\""+" gxrow=\""+sGXsfl_69_idx+"\">") ;
         }
         if ( GridatadicionalesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
         }
         /* Single line edit */
         ROClassString = "Attribute";
         // Shows AV59FunAlAtAdic with up to 3 digits and no group separator, so 7 displays as "7".
         // Both branches of the Enabled test format with "ZZ9", so the displayed value does not
         // depend on Enabled. The input is marked numeric.
         GridatadicionalesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavFunalatadic_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59FunAlAtAdic), 3, 0, ",", "")),StringUtil.LTrim( ((edtavFunalatadic_Enabled!=0) ? context.localUtil.Format( (decimal)(AV59FunAlAtAdic), "ZZ9") : context.localUtil.Format( (decimal)(AV59FunAlAtAdic), "ZZ9"))),"inputmode=\"numeric\" pattern=\"[0-9]*\"".Insert(0, " "),""+"'"+""+sPrefix+"',false,'"+""+"'",""+"","","","",edtavFunalatadic_Jsonclick,(short)0,"Attribute",((subGridatadicionales_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGridatadicionales_Backcolor)+";"),ROClassString,"","",(short)-1,edtavFunalatadic_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)69,(short)1,(short)-1,(short)0,(bool)false,"","right",(bool)false,""});
         if ( GridatadicionalesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
         }
         /* Single line edit */
         ROClassString = "Attribute";
         // The description is right-trimmed and given a length of 50.
         GridatadicionalesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavFunadescripcion_Internalname,StringUtil.RTrim( AV57FunADescripcion),"","","'"+""+sPrefix+"',false,'"+""+"'","","","","",edtavFunadescripcion_Jsonclick,(short)0,"Attribute",((subGridatadicionales_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGridatadicionales_Backcolor)+";"),ROClassString,"","",(short)-1,edtavFunadescripcion_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)50,(short)0,(short)0,(short)69,(short)1,(short)-1,(short)-1,(bool)false,"","left",(bool)true,""});
         if ( GridatadicionalesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
         }
         /* Single line edit */
         ROClassString = "Attribute";
         // The value column gets a fixed width of 300px and a length of 200, and a bold 8pt font
         // is appended after the row background style.
         GridatadicionalesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavFunavalor_Internalname,StringUtil.RTrim( AV58FunAValor),"","","'"+""+sPrefix+"',false,'"+""+"'","","","","",edtavFunavalor_Jsonclick,(short)0,"Attribute",((subGridatadicionales_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGridatadicionales_Backcolor)+";")+"font-family:'"+"Microsoft Sans Serif"+"'; font-size:8.0pt; font-weight:bold; font-style:normal;",ROClassString,"","",(short)-1,edtavFunavalor_Enabled,(short)0,"text","",(short)300,"px",(short)17,"px",(short)200,(short)0,(short)0,(short)69,(short)1,(short)-1,(short)-1,(bool)false,"","left",(bool)true,""});
         // Sends the integrity hashes for this row before the row is added to the container.
         send_integrity_lvl_hashes2Q6( ) ;
         GridatadicionalesContainer.AddRow(GridatadicionalesRow);
         // The index normally goes up by 1. On the last page, once the next index would exceed the
         // records per page, it wraps to 1: with 10 per page, index 10 becomes 1 there and 11
         // elsewhere.
         nGXsfl_69_idx = ((subGridatadicionales_Islastpage==1)&&(nGXsfl_69_idx+1>subGridatadicionales_fnc_Recordsperpage( )) ? 1 : nGXsfl_69_idx+1);
         // Zero-pads the index to 4 characters, so 7 becomes "0007".
         sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
         // Renames the columns for the new index so the next row's controls match it.
         SubsflControlProps_696( ) ;
      }

   }

}
