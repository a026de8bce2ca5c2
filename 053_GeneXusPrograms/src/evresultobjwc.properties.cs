/*
 * Configures the controls of a web component that filters and lists evaluation results in a grid,
 * with filter combos, a totals checkbox, per-row action fields and a hidden block of working
 * fields. init_default_properties turns each control's fixed id into an internal name by putting
 * sPrefix in front of it. initialize_properties calls it and then loads default captions, click
 * handlers, enabled and visible flags and grid settings. init_web_controls names the combos and
 * the checkbox and loads their item lists. The component also reports Ajax event support and
 * answers a session timeout with "Warn".
 */
using GeneXus.Utils;
namespace GeneXus.Programs
{
    public partial class evresultobjwc : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Gives each combo and the checkbox its posted variable name and loads its fixed list of
        /// items as code and label pairs. The empty ItemCount blocks do nothing, so a combo's
        /// current value is never changed here.
        /// </summary>
        protected void init_web_controls( )
        {
         cmbavEstado.Name = "vESTADO";
         cmbavEstado.WebTags = "";
         // Code "0" means every state. The other three codes follow in order from unevaluated to
         // evaluated.
         cmbavEstado.addItem("0", "Todos", 0);
         cmbavEstado.addItem("1", "Sin evaluar", 0);
         cmbavEstado.addItem("2", "Evaluación incompleta", 0);
         cmbavEstado.addItem("3", "Evaluados", 0);
         if ( cmbavEstado.ItemCount > 0 )
         {
         }
         // This combo gets a name but no items here, so it stays empty unless it is filled
         // elsewhere.
         cmbavEvocaridfiltro.Name = "vEVOCARIDFILTRO";
         cmbavEvocaridfiltro.WebTags = "";
         if ( cmbavEvocaridfiltro.ItemCount > 0 )
         {
         }
         // The order combo offers five sort codes, "1" through "5", and none of them is picked
         // here.
         cmbavOrden.Name = "vORDEN";
         cmbavOrden.WebTags = "";
         cmbavOrden.addItem("1", "Evaluador", 0);
         cmbavOrden.addItem("2", "Evaluado", 0);
         cmbavOrden.addItem("3", "Calificación creciente", 0);
         cmbavOrden.addItem("4", "Calificación decreciente", 0);
         cmbavOrden.addItem("5", "Cargo", 0);
         if ( cmbavOrden.ItemCount > 0 )
         {
         }
         cmbavObsevaluado.Name = "vOBSEVALUADO";
         cmbavObsevaluado.WebTags = "";
         cmbavObsevaluado.addItem("S", "Si", 0);
         cmbavObsevaluado.addItem("N", "No", 0);
         cmbavObsevaluado.addItem("", "Todos", 0);
         if ( cmbavObsevaluado.ItemCount > 0 )
         {
         }
         chkavMuestratotales.Name = "vMUESTRATOTALES";
         chkavMuestratotales.WebTags = "";
         chkavMuestratotales.Caption = "";
         // Pushes the blank caption to the client through chkavMuestratotales_Internalname. That
         // name is set in init_default_properties, so the property only reaches the prefixed
         // control if that method has already run.
         AssignProp(sPrefix, false, chkavMuestratotales_Internalname, "TitleCaption", chkavMuestratotales.Caption, true);
         chkavMuestratotales.CheckedValue = "0";
         // The row's combo name joins the column id with the current grid row index. For example,
         // index "0003" gives "EVOFUNACTE_0003", so each row posts its own value. GXCCtl is a
         // shared scratch field, and each use overwrites it.
         GXCCtl = "EVOFUNACTE_" + sGXsfl_90_idx;
         cmbEvOFunActE.Name = GXCCtl;
         cmbEvOFunActE.WebTags = "";
         // These four one-letter codes are the only states this column can show for a row.
         cmbEvOFunActE.addItem("A", "Activo", 0);
         cmbEvOFunActE.addItem("E", "Egresado", 0);
         cmbEvOFunActE.addItem("G", "Eventual", 0);
         cmbEvOFunActE.addItem("B", "Beneficiario dto", 0);
         if ( cmbEvOFunActE.ItemCount > 0 )
         {
         }
         cmbavEvmetodo.Name = "vEVMETODO";
         cmbavEvmetodo.WebTags = "";
         cmbavEvmetodo.addItem("1", "Por objetivos", 0);
         cmbavEvmetodo.addItem("2", "Por competencias", 0);
         if ( cmbavEvmetodo.ItemCount > 0 )
         {
         }
      }

      /// <summary>
      /// Builds every control's internal name as sPrefix followed by a fixed id. With prefix
      /// "W0012", the state combo becomes "W0012vESTADO", which keeps two instances of the
      /// component on one page from clashing. With an empty prefix, the bare ids are used.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock3_Internalname = sPrefix+"TEXTBLOCK3";
         cmbavEstado_Internalname = sPrefix+"vESTADO";
         lblTextblock7_Internalname = sPrefix+"TEXTBLOCK7";
         cmbavEvocaridfiltro_Internalname = sPrefix+"vEVOCARIDFILTRO";
         lblTextblock2_Internalname = sPrefix+"TEXTBLOCK2";
         cmbavOrden_Internalname = sPrefix+"vORDEN";
         lblTextblockpostulados2_Internalname = sPrefix+"TEXTBLOCKPOSTULADOS2";
         cmbavObsevaluado_Internalname = sPrefix+"vOBSEVALUADO";
         lblTextblock8_Internalname = sPrefix+"TEXTBLOCK8";
         edtavEvofunidfiltro_Internalname = sPrefix+"vEVOFUNIDFILTRO";
         imgImgbusevofunid_Internalname = sPrefix+"IMGBUSEVOFUNID";
         edtavEvofunapenomfiltro_Internalname = sPrefix+"vEVOFUNAPENOMFILTRO";
         lblTextblock9_Internalname = sPrefix+"TEXTBLOCK9";
         edtavEvrfunidfiltro_Internalname = sPrefix+"vEVRFUNIDFILTRO";
         imgImgbusevofunid2_Internalname = sPrefix+"IMGBUSEVOFUNID2";
         edtavEvrfunapenomfiltro_Internalname = sPrefix+"vEVRFUNAPENOMFILTRO";
         lblTextblock10_Internalname = sPrefix+"TEXTBLOCK10";
         edtavEvcfunidfiltro_Internalname = sPrefix+"vEVCFUNIDFILTRO";
         imgImgbusevcfunid_Internalname = sPrefix+"IMGBUSEVCFUNID";
         edtavEvcfunapenomfiltro_Internalname = sPrefix+"vEVCFUNAPENOMFILTRO";
         lblTextblock11_Internalname = sPrefix+"TEXTBLOCK11";
         chkavMuestratotales_Internalname = sPrefix+"vMUESTRATOTALES";
         imgImggomaborrar_Internalname = sPrefix+"IMGGOMABORRAR";
         tblTable2_Internalname = sPrefix+"TABLE2";
         grpGroup1_Internalname = sPrefix+"GROUP1";
         tblTblfiltro_Internalname = sPrefix+"TBLFILTRO";
         imgImgcopyadv_Internalname = sPrefix+"IMGCOPYADV";
         imgImgunchecked_Internalname = sPrefix+"IMGUNCHECKED";
         imgImgimprimir_Internalname = sPrefix+"IMGIMPRIMIR";
         imgImgcopiar_Internalname = sPrefix+"IMGCOPIAR";
         imgImgagregar_Internalname = sPrefix+"IMGAGREGAR";
         imgImgimportar_Internalname = sPrefix+"IMGIMPORTAR";
         edtEvOFunApeN_Internalname = sPrefix+"EVOFUNAPEN";
         edtEvOFunId_Internalname = sPrefix+"EVOFUNID";
         edtEvOCarDesc_Internalname = sPrefix+"EVOCARDESC";
         edtEvRFunApeN_Internalname = sPrefix+"EVRFUNAPEN";
         edtEvRFunId_Internalname = sPrefix+"EVRFUNID";
         edtEVCFunApeN_Internalname = sPrefix+"EVCFUNAPEN";
         edtEVCFunId_Internalname = sPrefix+"EVCFUNID";
         edtavEvrcardesc_Internalname = sPrefix+"vEVRCARDESC";
         edtavPuntaje_Internalname = sPrefix+"vPUNTAJE";
         edtavPublicado_Internalname = sPrefix+"vPUBLICADO";
         edtavBtncargaobjetivos_Internalname = sPrefix+"vBTNCARGAOBJETIVOS";
         edtavBtnpublicar_Internalname = sPrefix+"vBTNPUBLICAR";
         edtavBtnver_Internalname = sPrefix+"vBTNVER";
         edtavBtnimprimir_Internalname = sPrefix+"vBTNIMPRIMIR";
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR";
         edtEvOCarId_Internalname = sPrefix+"EVOCARID";
         // This column gets no row suffix here, unlike the control name that init_web_controls
         // builds for the same column.
         cmbEvOFunActE_Internalname = sPrefix+"EVOFUNACTE";
         tblTable3_Internalname = sPrefix+"TABLE3";
         lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1";
         edtavSinevaluar_Internalname = sPrefix+"vSINEVALUAR";
         lblTextblock4_Internalname = sPrefix+"TEXTBLOCK4";
         edtavAmedioevaluar_Internalname = sPrefix+"vAMEDIOEVALUAR";
         lblTextblock5_Internalname = sPrefix+"TEXTBLOCK5";
         edtavEvaluados_Internalname = sPrefix+"vEVALUADOS";
         lblTextblock6_Internalname = sPrefix+"TEXTBLOCK6";
         edtavTotal_Internalname = sPrefix+"vTOTAL";
         tblTabletotales_Internalname = sPrefix+"TABLETOTALES";
         bttButton1_Internalname = sPrefix+"BUTTON1";
         tblTable1_Internalname = sPrefix+"TABLE1";
         edtavEvofunidelim_Internalname = sPrefix+"vEVOFUNIDELIM";
         edtavEvocaridelim_Internalname = sPrefix+"vEVOCARIDELIM";
         edtavEvrfunidelim_Internalname = sPrefix+"vEVRFUNIDELIM";
         edtavRespuesta_Internalname = sPrefix+"vRESPUESTA";
         edtavEvfecini_Internalname = sPrefix+"vEVFECINI";
         cmbavEvmetodo_Internalname = sPrefix+"vEVMETODO";
         edtavFormulario_Internalname = sPrefix+"vFORMULARIO";
         edtavEvidcopiar_Internalname = sPrefix+"vEVIDCOPIAR";
         edtavRequeridovisible_Internalname = sPrefix+"vREQUERIDOVISIBLE";
         tblOcultas_Internalname = sPrefix+"OCULTAS";
         // The form and the grid are prefixed like every other control, so their ids stay unique
         // when the component is embedded.
         Form.Internalname = sPrefix+"FORM";
         subGridevresult_Internalname = sPrefix+"GRIDEVRESULT";
      }

      /// <summary>
      /// Resets every layout property to its default before any event logic runs. The internal
      /// names must exist first, which is why init_default_properties is called before the property
      /// values are loaded.
      /// </summary>
      public override void initialize_properties( )
      {
         // The default theme is set only when sPrefix is empty. A prefixed instance leaves the
         // theme alone.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Humano");
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // In an SPA request with no prefix, JS output stays disabled while the properties
            // below are loaded and is enabled again at the end. An exception between the two calls
            // would leave it disabled.
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         init_default_properties( );
         chkavMuestratotales.Caption = "";
         cmbEvOFunActE_Jsonclick = "";
         edtEvOCarId_Jsonclick = "";
         edtavBtneliminar_Jsonclick = "";
         edtavBtneliminar_Enabled = 1;
         edtavBtnver_Jsonclick = "";
         // Visible flags here are set to -1 or 1, and the buttons take -1.
         edtavBtnver_Visible = -1;
         edtavBtnver_Enabled = 1;
         edtavBtnpublicar_Visible = -1;
         edtavBtnpublicar_Enabled = 1;
         edtavBtncargaobjetivos_Jsonclick = "";
         edtavBtncargaobjetivos_Visible = -1;
         edtavBtncargaobjetivos_Enabled = 1;
         edtavPuntaje_Jsonclick = "";
         edtavPuntaje_Visible = -1;
         edtavEvrcardesc_Jsonclick = "";
         edtavEvrcardesc_Visible = -1;
         edtEVCFunId_Jsonclick = "";
         edtEVCFunApeN_Jsonclick = "";
         edtEvRFunId_Jsonclick = "";
         edtEvRFunApeN_Jsonclick = "";
         edtEvOCarDesc_Jsonclick = "";
         edtEvOFunId_Jsonclick = "";
         edtEvOFunApeN_Jsonclick = "";
         edtavEvcfunapenomfiltro_Jsonclick = "";
         imgImgbusevcfunid_Visible = 1;
         edtavEvcfunidfiltro_Jsonclick = "";
         lblTextblock10_Visible = 1;
         edtavEvrfunapenomfiltro_Jsonclick = "";
         edtavEvrfunapenomfiltro_Enabled = 1;
         edtavEvrfunidfiltro_Jsonclick = "";
         edtavEvofunapenomfiltro_Jsonclick = "";
         edtavEvofunapenomfiltro_Enabled = 1;
         edtavEvofunidfiltro_Jsonclick = "";
         cmbavObsevaluado_Jsonclick = "";
         cmbavOrden_Jsonclick = "";
         cmbavEvocaridfiltro_Jsonclick = "";
         cmbavEstado_Jsonclick = "";
         // Row collapsing and selection are both off for the results grid.
         subGridevresult_Allowcollapsing = 0;
         subGridevresult_Allowselection = 0;
         edtavBtnimprimir_Linktarget = "";
         edtavBtnimprimir_Link = "";
         edtavBtnver_Linktarget = "";
         edtavPuntaje_Enabled = 1;
         edtavEvrcardesc_Enabled = 1;
         subGridevresult_Header = "";
         subGridevresult_Class = "Grid";
         imgImgimportar_Visible = 1;
         imgImgagregar_Visible = 1;
         imgImgcopiar_Visible = 1;
         edtavTotal_Jsonclick = "";
         edtavTotal_Enabled = 1;
         edtavEvaluados_Jsonclick = "";
         edtavEvaluados_Enabled = 1;
         edtavAmedioevaluar_Jsonclick = "";
         edtavAmedioevaluar_Enabled = 1;
         edtavSinevaluar_Jsonclick = "";
         edtavSinevaluar_Enabled = 1;
         this_Class = "ErrorViewer";
         edtavRequeridovisible_Jsonclick = "";
         edtavEvidcopiar_Jsonclick = "";
         edtavFormulario_Jsonclick = "";
         cmbavEvmetodo_Jsonclick = "";
         edtavEvfecini_Jsonclick = "";
         edtavRespuesta_Jsonclick = "";
         edtavEvrfunidelim_Jsonclick = "";
         edtavEvocaridelim_Jsonclick = "";
         edtavEvofunidelim_Jsonclick = "";
         edtavBtnpublicar_Jsonclick = "";
         edtavEvcfunapenomfiltro_Visible = 1;
         edtavEvcfunidfiltro_Visible = 1;
         tblTabletotales_Visible = 1;
         tblOcultas_Visible = 1;
         // The grid starts with back color style 3 and a Rows setting of 10.
         subGridevresult_Backcolorstyle = 3;
         subGridevresult_Rows = 10;
         edtavBtneliminar_Visible = -1;
         context.GX_msglist.DisplayMode = 1;
         // Same condition as the disabling step above, so JS output is only re-enabled where it
         // was turned off.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      /// <summary>
      /// Always true, so the component takes part in Ajax event handling.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Returns the fixed mode "Warn" for a session timeout during an Ajax call.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }
   }

}
