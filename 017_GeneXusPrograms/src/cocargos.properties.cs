/*
 * Sets up a web component's controls and page behaviour before it renders. Every control's
 * internal name is built from the component prefix `sPrefix`, and `initialize_properties` calls
 * `init_default_properties` first, then assigns default captions, click scripts, enablement,
 * visibility, colours and grid styling. `init_web_controls` fills the per-row radio button with
 * two fixed options and loads the dynamic combo from database cursor 6. The class also reports
 * Ajax support and a session-timeout reply for Ajax calls.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using System.Web;
using System.Web.SessionState;
using GeneXus.Http;

namespace GeneXus.Programs {
   public partial class cocargos : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returning true declares that this component handles Ajax events.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// The fixed string "Warn" is what the component reports as its reaction when the session has
      /// timed out during an Ajax request.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Each internal name is the component prefix followed by a fixed suffix. With an empty
      /// prefix the names are just the suffixes. With a prefix such as "W0012", `COCNOM` becomes
      /// "W0012COCNOM", so two copies of the component on one page get distinct ids.
      /// </summary>
      protected void init_default_properties( )
      {
         edtavBtnup_Internalname = sPrefix + "vBTNUP";
         edtavBtndown_Internalname = sPrefix + "vBTNDOWN";
         edtCoCNom_Internalname = sPrefix + "COCNOM";
         edtCoCaPonder_Internalname = sPrefix + "COCAPONDER";
         edtavCol1_Internalname = sPrefix + "vCOL1";
         edtavCol2_Internalname = sPrefix + "vCOL2";
         edtavCol3_Internalname = sPrefix + "vCOL3";
         edtavCol4_Internalname = sPrefix + "vCOL4";
         edtavCol5_Internalname = sPrefix + "vCOL5";
         edtavCol6_Internalname = sPrefix + "vCOL6";
         edtavCol7_Internalname = sPrefix + "vCOL7";
         edtavCol8_Internalname = sPrefix + "vCOL8";
         edtavCol9_Internalname = sPrefix + "vCOL9";
         edtavCol10_Internalname = sPrefix + "vCOL10";
         edtavBtnmodificar_Internalname = sPrefix + "vBTNMODIFICAR";
         edtavBtneliminar_Internalname = sPrefix + "vBTNELIMINAR";
         edtCoCId_Internalname = sPrefix + "COCID";
         edtCoCaFecVig_Internalname = sPrefix + "COCAFECVIG";
         edtCoCaEId1_Internalname = sPrefix + "COCAEID1";
         edtCoCaOrden_Internalname = sPrefix + "COCAORDEN";
         radCoCCompTip_Internalname = sPrefix + "COCCOMPTIP";
         tblTable2_Internalname = sPrefix + "TABLE2";
         lblTextblockcarid2_Internalname = sPrefix + "TEXTBLOCKCARID2";
         edtavCocaponderat_Internalname = sPrefix + "vCOCAPONDERAT";
         tblTable3_Internalname = sPrefix + "TABLE3";
         lblTextblock_Internalname = sPrefix + "TEXTBLOCK";
         edtavCalifmax_Internalname = sPrefix + "vCALIFMAX";
         lblTextblockcarid4_Internalname = sPrefix + "TEXTBLOCKCARID4";
         edtavCalifmin_Internalname = sPrefix + "vCALIFMIN";
         lblTextblock1_Internalname = sPrefix + "TEXTBLOCK1";
         lblTxtrequerido_Internalname = sPrefix + "TXTREQUERIDO";
         edtavCalifreq_Internalname = sPrefix + "vCALIFREQ";
         edtavCalifreqreled_Internalname = sPrefix + "vCALIFREQRELED";
         tblTblpuntaje_Internalname = sPrefix + "TBLPUNTAJE";
         tblTable9_Internalname = sPrefix + "TABLE9";
         tblTable5_Internalname = sPrefix + "TABLE5";
         edtavRespuesta_Internalname = sPrefix + "vRESPUESTA";
         edtavCocidp_Internalname = sPrefix + "vCOCIDP";
         edtavCocafecvigp_Internalname = sPrefix + "vCOCAFECVIGP";
         edtavCocid_Internalname = sPrefix + "vCOCID";
         edtavMaxescala_Internalname = sPrefix + "vMAXESCALA";
         edtavCocafecvign_Internalname = sPrefix + "vCOCAFECVIGN";
         chkavHaycomp_Internalname = sPrefix + "vHAYCOMP";
         edtavCocnom_Internalname = sPrefix + "vCOCNOM";
         edtavDcdepid_Internalname = sPrefix + "vDCDEPID";
         dynavDcarid_Internalname = sPrefix + "vDCARID";
         tblOcultas_Internalname = sPrefix + "OCULTAS";
         Form.Internalname = sPrefix + "FORM";
         subGridcomp_Internalname = sPrefix + "GRIDCOMP";
      }

      public override void initialize_properties( )
      {
         // The default theme is set only when the prefix is empty.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Humano");
         }
         // JavaScript output is switched off for the rest of the setup and switched back on at the
         // end of the method. Both blocks test the same prefix and SPA conditions, so every
         // disable is matched by an enable.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( !context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         // Runs before the defaults below so that every control already has its prefixed internal
         // name.
         init_default_properties( ) ;
         // An empty caption is set here and again in `init_web_controls`, which also pushes that
         // caption to the client.
         chkavHaycomp.Caption = "";
         radCoCCompTip_Jsonclick = "";
         edtCoCaOrden_Jsonclick = "";
         edtCoCaEId1_Jsonclick = "";
         edtCoCaFecVig_Jsonclick = "";
         edtCoCId_Jsonclick = "";
         edtavBtneliminar_Jsonclick = "";
         edtavBtneliminar_Enabled = 1;
         edtavBtnmodificar_Jsonclick = "";
         edtavBtnmodificar_Enabled = 1;
         edtavCol10_Jsonclick = "";
         edtavCol9_Jsonclick = "";
         edtavCol8_Jsonclick = "";
         edtavCol7_Jsonclick = "";
         edtavCol6_Jsonclick = "";
         edtavCol5_Jsonclick = "";
         edtavCol4_Jsonclick = "";
         edtavCol3_Jsonclick = "";
         edtavCol2_Jsonclick = "";
         edtavCol1_Jsonclick = "";
         edtavCol1_Visible = -1;
         edtCoCaPonder_Jsonclick = "";
         edtCoCNom_Jsonclick = "";
         edtavBtndown_Jsonclick = "";
         edtavBtndown_Visible = -1;
         edtavBtndown_Enabled = 1;
         edtavBtnup_Jsonclick = "";
         edtavBtnup_Visible = -1;
         edtavBtnup_Enabled = 1;
         // The grid starts with collapsing and selection turned off.
         subGridcomp_Allowcollapsing = 0;
         subGridcomp_Allowselection = 0;
         edtavCol10_Enabled = 1;
         edtavCol9_Enabled = 1;
         edtavCol8_Enabled = 1;
         edtavCol7_Enabled = 1;
         edtavCol6_Enabled = 1;
         edtavCol5_Enabled = 1;
         edtavCol4_Enabled = 1;
         edtavCol3_Enabled = 1;
         edtavCol2_Enabled = 1;
         edtavCol1_Enabled = 1;
         edtCoCNom_Linktarget = "";
         edtCoCNom_Link = "";
         subGridcomp_Header = "";
         subGridcomp_Class = "Grid";
         edtavCocaponderat_Jsonclick = "";
         edtavCocaponderat_Enabled = 1;
         edtavCalifreqreled_Jsonclick = "";
         edtavCalifreqreled_Enabled = 1;
         edtavCalifreq_Jsonclick = "";
         edtavCalifreq_Enabled = 1;
         lblTxtrequerido_Visible = 1;
         lblTextblock1_Visible = 1;
         edtavCalifmin_Jsonclick = "";
         edtavCalifmin_Enabled = 1;
         edtavCalifmax_Jsonclick = "";
         edtavCalifmax_Enabled = 1;
         dynavDcarid_Jsonclick = "";
         edtavDcdepid_Jsonclick = "";
         edtavCocnom_Jsonclick = "";
         edtavCocafecvign_Jsonclick = "";
         edtavMaxescala_Jsonclick = "";
         edtavCocid_Jsonclick = "";
         edtavCocafecvigp_Jsonclick = "";
         edtavCocidp_Jsonclick = "";
         edtavRespuesta_Jsonclick = "";
         edtavCol10_Backcolor = -1;
         edtavCol9_Backcolor = -1;
         edtavCol8_Backcolor = -1;
         edtavCol7_Backcolor = -1;
         edtavCol6_Backcolor = -1;
         edtavCol5_Backcolor = -1;
         edtavCol4_Backcolor = -1;
         edtavCol3_Backcolor = -1;
         edtavCol2_Backcolor = -1;
         edtavCol1_Backcolor = -1;
         edtavCol2_Visible = -1;
         edtavCol3_Visible = -1;
         edtavCol4_Visible = -1;
         edtavCol5_Visible = -1;
         edtavCol6_Visible = -1;
         edtavCol7_Visible = -1;
         edtavCol8_Visible = -1;
         edtavCol9_Visible = -1;
         edtavCol10_Visible = -1;
         edtavCalifreqreled_Visible = 1;
         edtavCalifreq_Visible = 1;
         tblTblpuntaje_Visible = 1;
         tblOcultas_Visible = 1;
         subGridcomp_Sortable = 0;
         subGridcomp_Backcolorstyle = (short)(2);
         // Caption of the form: "Perfil del cargo".
         Form.Caption = "Perfil del cargo";
         edtavBtnmodificar_Visible = -1;
         edtavBtneliminar_Visible = -1;
         context.GX_msglist.DisplayMode = 1;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( !context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      protected void init_web_controls( )
      {
         // The radio control's name joins "COCCOMPTIP_" with the current grid row index
         // `sGXsfl_12_idx`. For example, an index of "0001" gives "COCCOMPTIP_0001", so the name
         // reflects whatever row index is current when this method runs.
         GXCCtl = "COCCOMPTIP_" + sGXsfl_12_idx ;
         radCoCCompTip.Name = GXCCtl;
         radCoCCompTip.WebTags = "";
         // Only two options exist, stored as the values "1" and "2"; the third argument is 0 for
         // both.
         radCoCCompTip.addItem("1", "Evaluación por grado de desarrollo", 0);
         radCoCCompTip.addItem("2", "Evaluación por conductas", 0);
         chkavHaycomp.Name = "vHAYCOMP";
         chkavHaycomp.WebTags = "";
         chkavHaycomp.Caption = "";
         // Sends the checkbox caption to the client as its "TitleCaption" property, keyed by its
         // prefixed internal name.
         AssignProp(sPrefix, false, chkavHaycomp_Internalname, "TitleCaption", chkavHaycomp.Caption, true);
         // Sets the checkbox's checked value to the string "false".
         chkavHaycomp.CheckedValue = "false";
         dynavDcarid.Name = "vDCARID";
         dynavDcarid.WebTags = "";
         // All existing items are removed first, so calling this method again reloads the combo
         // instead of adding duplicate entries.
         dynavDcarid.removeAllItems();
         /* Using cursor H00468 */
         pr_default.execute(6);
         // Rows are read one at a time until the cursor status becomes 101, which ends the loop.
         // If the query returns no rows, the combo stays empty.
         while ( (pr_default.getStatus(6) != 101) )
         {
            // The numeric id is formatted to width 4 with no decimals and then trimmed. For
            // example, 7 becomes "   7" and then "7", and that text is the item value, with the
            // row's description as the item text.
            dynavDcarid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H00468_A1315DCArId[0]), 4, 0)), H00468_A1316DCArDesc[0], 0);
            pr_default.readNext(6);
         }
         // The cursor is closed after the last row so it can be executed again on a later call.
         pr_default.close(6);
      }
   }

}
