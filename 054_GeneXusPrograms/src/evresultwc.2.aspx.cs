/*
 * Sets up the controls of a web component that lists evaluation results with filters, an order
 * selector, a totals block and a per-row action grid. init_web_controls names the filter and grid
 * controls, fills their fixed option lists, and loads the area combo from cursor 5 of pr_default.
 * init_default_properties builds every control's internal name from sPrefix plus a fixed suffix.
 * initialize_properties runs that naming step first and then sets default captions, click scripts,
 * enabled and visible flags, and grid settings. init_web_controls reads internal names such as
 * chkavMuestratotales_Internalname, which only init_default_properties assigns, so it depends on
 * that step having already run.
 */
using GeneXus.Utils;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorganization;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GxClasses;
using System.Data.SqlTypes;
namespace GeneXus.Programs {
	public partial class evresultwc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Assigns form names and option lists. In each combo the first addItem argument is the value
      /// posted back and the second is the label shown.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavEstado.Name = "vESTADO";
         cmbavEstado.WebTags = "";
         cmbavEstado.addItem("0", "Todos", 0);
         cmbavEstado.addItem("1", "Sin evaluar", 0);
         cmbavEstado.addItem("2", "Evaluación incompleta", 0);
         cmbavEstado.addItem("3", "Evaluados", 0);
         // Only a name and tags are set here, and no items are added, so this combo stays empty
         // unless something else fills it.
         cmbavEvocaridfiltro.Name = "vEVOCARIDFILTRO";
         cmbavEvocaridfiltro.WebTags = "";
         cmbavOrden.Name = "vORDEN";
         cmbavOrden.WebTags = "";
         // The order codes run from "1" to "5", and creciente and decreciente on the grade are
         // separate codes, "3" and "4".
         cmbavOrden.addItem("1", "Evaluador", 0);
         cmbavOrden.addItem("2", "Evaluado", 0);
         cmbavOrden.addItem("3", "Calificación creciente", 0);
         cmbavOrden.addItem("4", "Calificación decreciente", 0);
         cmbavOrden.addItem("5", "Cargo", 0);
         cmbavObsevaluado.Name = "vOBSEVALUADO";
         cmbavObsevaluado.WebTags = "";
         cmbavObsevaluado.addItem("S", "Si", 0);
         cmbavObsevaluado.addItem("N", "No", 0);
         cmbavObsevaluado.addItem("", "Todos", 0);
         cmbavPostulados.Name = "vPOSTULADOS";
         cmbavPostulados.WebTags = "";
         cmbavPostulados.addItem("P", "Postulado", 0);
         cmbavPostulados.addItem("N", "No postulado", 0);
         // As with the observation combo, the empty value stands for every row and "P" and "N" for
         // one side each.
         cmbavPostulados.addItem("", "Todos", 0);
         chkavMuestratotales.Name = "vMUESTRATOTALES";
         chkavMuestratotales.WebTags = "";
         chkavMuestratotales.Caption = "";
         // The last argument is a fixed true here, while the grid checkboxes below pass the
         // negation of bGXsfl_116_Refreshing.
         AssignProp(sPrefix, false, chkavMuestratotales_Internalname, "TitleCaption", chkavMuestratotales.Caption, true);
         chkavMuestratotales.CheckedValue = "0";
         // The name carries the current row index of grid 116, so each grid row gets its own
         // control name, for example "EVFEEDBACK_" followed by an index of "0001" gives
         // "EVFEEDBACK_0001".
         GXCCtl = "EVFEEDBACK_" + sGXsfl_116_idx;
         chkEvFeedback.Name = GXCCtl;
         chkEvFeedback.WebTags = "";
         chkEvFeedback.Caption = "";
         // The property is sent only while bGXsfl_116_Refreshing is false, so it is skipped during
         // a grid refresh.
         AssignProp(sPrefix, false, chkEvFeedback_Internalname, "TitleCaption", chkEvFeedback.Caption, !bGXsfl_116_Refreshing);
         chkEvFeedback.CheckedValue = "0";
         GXCCtl = "EVFUNPUBLI_" + sGXsfl_116_idx;
         chkEvFunPubli.Name = GXCCtl;
         chkEvFunPubli.WebTags = "";
         chkEvFunPubli.Caption = "";
         AssignProp(sPrefix, false, chkEvFunPubli_Internalname, "TitleCaption", chkEvFunPubli.Caption, !bGXsfl_116_Refreshing);
         // The checked value is "false", while the other checkboxes in this method use "0", so
         // code that compares this column's posted value must use the matching text.
         chkEvFunPubli.CheckedValue = "false";
         GXCCtl = "EVPOSTULAD_" + sGXsfl_116_idx;
         chkEvPostulad.Name = GXCCtl;
         chkEvPostulad.WebTags = "";
         chkEvPostulad.Caption = "";
         AssignProp(sPrefix, false, chkEvPostulad_Internalname, "TitleCaption", chkEvPostulad.Caption, !bGXsfl_116_Refreshing);
         chkEvPostulad.CheckedValue = "0";
         GXCCtl = "EVOFUNACTE_" + sGXsfl_116_idx;
         cmbEvOFunActE.Name = GXCCtl;
         cmbEvOFunActE.WebTags = "";
         // The employee status column maps four single-letter codes to labels. A stored code
         // outside A, E, G and B has no matching item.
         cmbEvOFunActE.addItem("A", "Activo", 0);
         cmbEvOFunActE.addItem("E", "Egresado", 0);
         cmbEvOFunActE.addItem("G", "Eventual", 0);
         cmbEvOFunActE.addItem("B", "Beneficiario dto", 0);
         GXCCtl = "EVODCARID_" + sGXsfl_116_idx;
         dynEVODcArId.Name = GXCCtl;
         dynEVODcArId.WebTags = "";
         // The list is cleared before loading, so a repeated call does not stack a second copy of
         // the areas.
         dynEVODcArId.removeAllItems();
         /* Loads the area list from the data store */
         pr_default.execute(5);
         // Status 101 ends the read. Each pass adds the current row and advances with readNext,
         // and the loop adds nothing if the cursor returns no rows.
         while ( pr_default.getStatus(5) != 101 )
         {
            // The item value is the numeric area id formatted with a width of 4 and no decimals,
            // then trimmed, so an id of 12 gives "12". The description becomes the label.
            dynEVODcArId.addItem(StringUtil.Trim( StringUtil.Str( H00777_A1315DCArId[0], 4, 0)), H00777_A1316DCArDesc[0], 0);
            pr_default.readNext(5);
         }
         // Cursor 5 is closed once the rows are read, so the next call can execute it again.
         pr_default.close(5);
         // The method combo offers two values, "1" and "2". Unlike the filters above it has no
         // "all" entry.
         cmbavEvmetodo.Name = "vEVMETODO";
         cmbavEvmetodo.WebTags = "";
         cmbavEvmetodo.addItem("1", "Por objetivos", 0);
         cmbavEvmetodo.addItem("2", "Por competencias", 0);
      }

      /// <summary>
      /// Each internal name is sPrefix plus a fixed suffix, so a prefix of "W0010" turns vESTADO
      /// into "W0010vESTADO". With an empty prefix the suffix is used on its own.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock3_Internalname = sPrefix + "TEXTBLOCK3";
         cmbavEstado_Internalname = sPrefix + "vESTADO";
         lblTextblock7_Internalname = sPrefix + "TEXTBLOCK7";
         cmbavEvocaridfiltro_Internalname = sPrefix + "vEVOCARIDFILTRO";
         lblTextblock2_Internalname = sPrefix + "TEXTBLOCK2";
         cmbavOrden_Internalname = sPrefix + "vORDEN";
         lblTextblockpostulados2_Internalname = sPrefix + "TEXTBLOCKPOSTULADOS2";
         cmbavObsevaluado_Internalname = sPrefix + "vOBSEVALUADO";
         tblTable5_Internalname = sPrefix + "TABLE5";
         lblTextblock8_Internalname = sPrefix + "TEXTBLOCK8";
         edtavEvofunidfiltro_Internalname = sPrefix + "vEVOFUNIDFILTRO";
         imgImgbusevofunid_Internalname = sPrefix + "IMGBUSEVOFUNID";
         edtavEvofunapenomfiltro_Internalname = sPrefix + "vEVOFUNAPENOMFILTRO";
         lblTextblock9_Internalname = sPrefix + "TEXTBLOCK9";
         edtavEvrfunidfiltro_Internalname = sPrefix + "vEVRFUNIDFILTRO";
         imgImgbusevofunid2_Internalname = sPrefix + "IMGBUSEVOFUNID2";
         edtavEvrfunapenomfiltro_Internalname = sPrefix + "vEVRFUNAPENOMFILTRO";
         lblTextblock10_Internalname = sPrefix + "TEXTBLOCK10";
         edtavEvcfunidfiltro_Internalname = sPrefix + "vEVCFUNIDFILTRO";
         imgImgbusevcfunid_Internalname = sPrefix + "IMGBUSEVCFUNID";
         edtavEvcfunapenomfiltro_Internalname = sPrefix + "vEVCFUNAPENOMFILTRO";
         lblTextblockcentrocosto_Internalname = sPrefix + "TEXTBLOCKCENTROCOSTO";
         edtavFunccid100_Internalname = sPrefix + "vFUNCCID100";
         imgImgbusccosto_Internalname = sPrefix + "IMGBUSCCOSTO";
         edtavFunccdesc100_Internalname = sPrefix + "vFUNCCDESC100";
         lblTextblockpostulados_Internalname = sPrefix + "TEXTBLOCKPOSTULADOS";
         cmbavPostulados_Internalname = sPrefix + "vPOSTULADOS";
         lblTextblocktotales_Internalname = sPrefix + "TEXTBLOCKTOTALES";
         chkavMuestratotales_Internalname = sPrefix + "vMUESTRATOTALES";
         tblTable6_Internalname = sPrefix + "TABLE6";
         imgImage1_Internalname = sPrefix + "IMAGE1";
         tblTable4_Internalname = sPrefix + "TABLE4";
         grpGroup1_Internalname = sPrefix + "GROUP1";
         tblTblfiltro_Internalname = sPrefix + "TBLFILTRO";
         imgImgpublicar_Internalname = sPrefix + "IMGPUBLICAR";
         imgImgnopublicar_Internalname = sPrefix + "IMGNOPUBLICAR";
         imgImgimprimir2_Internalname = sPrefix + "IMGIMPRIMIR2";
         imgImgcopiar_Internalname = sPrefix + "IMGCOPIAR";
         imgImgagregar_Internalname = sPrefix + "IMGAGREGAR";
         imgImgimportar_Internalname = sPrefix + "IMGIMPORTAR";
         // Grid column names are set here without the row suffix that init_web_controls appends to
         // the form Name of the grid checkboxes and combos.
         edtEvOFunApeN_Internalname = sPrefix + "EVOFUNAPEN";
         edtEvOFunId_Internalname = sPrefix + "EVOFUNID";
         edtEvOCarDesc_Internalname = sPrefix + "EVOCARDESC";
         edtEvRFunApeN_Internalname = sPrefix + "EVRFUNAPEN";
         edtEvRFunId_Internalname = sPrefix + "EVRFUNID";
         edtavEvrcardesc_Internalname = sPrefix + "vEVRCARDESC";
         edtEVCFunApeN_Internalname = sPrefix + "EVCFUNAPEN";
         edtEVCFunId_Internalname = sPrefix + "EVCFUNID";
         edtavBtncambiacoevaluador_Internalname = sPrefix + "vBTNCAMBIACOEVALUADOR";
         chkEvFeedback_Internalname = sPrefix + "EVFEEDBACK";
         edtavPuntaje_Internalname = sPrefix + "vPUNTAJE";
         edtavRequerido_Internalname = sPrefix + "vREQUERIDO";
         edtavPublicado_Internalname = sPrefix + "vPUBLICADO";
         chkEvFunPubli_Internalname = sPrefix + "EVFUNPUBLI";
         chkEvPostulad_Internalname = sPrefix + "EVPOSTULAD";
         edtavBtnver_Internalname = sPrefix + "vBTNVER";
         edtavBtnpublicar_Internalname = sPrefix + "vBTNPUBLICAR";
         edtavBtnimprimir_Internalname = sPrefix + "vBTNIMPRIMIR";
         edtavBtneliminar_Internalname = sPrefix + "vBTNELIMINAR";
         edtEvOCarId_Internalname = sPrefix + "EVOCARID";
         cmbEvOFunActE_Internalname = sPrefix + "EVOFUNACTE";
         edtEvPermEdic_Internalname = sPrefix + "EVPERMEDIC";
         edtEVODcDepId_Internalname = sPrefix + "EVODCDEPID";
         dynEVODcArId_Internalname = sPrefix + "EVODCARID";
         tblTable3_Internalname = sPrefix + "TABLE3";
         lblTextblock1_Internalname = sPrefix + "TEXTBLOCK1";
         edtavSinevaluar_Internalname = sPrefix + "vSINEVALUAR";
         lblTextblock4_Internalname = sPrefix + "TEXTBLOCK4";
         edtavAmedioevaluar_Internalname = sPrefix + "vAMEDIOEVALUAR";
         lblTextblock5_Internalname = sPrefix + "TEXTBLOCK5";
         edtavEvaluados_Internalname = sPrefix + "vEVALUADOS";
         lblTextblock6_Internalname = sPrefix + "TEXTBLOCK6";
         edtavTotal_Internalname = sPrefix + "vTOTAL";
         tblTabletotales_Internalname = sPrefix + "TABLETOTALES";
         tblTable1_Internalname = sPrefix + "TABLE1";
         edtavEvofunidelim_Internalname = sPrefix + "vEVOFUNIDELIM";
         edtavEvocaridelim_Internalname = sPrefix + "vEVOCARIDELIM";
         edtavEvrfunidelim_Internalname = sPrefix + "vEVRFUNIDELIM";
         edtavRespuesta_Internalname = sPrefix + "vRESPUESTA";
         edtavEvfecini_Internalname = sPrefix + "vEVFECINI";
         cmbavEvmetodo_Internalname = sPrefix + "vEVMETODO";
         edtavFormulario_Internalname = sPrefix + "vFORMULARIO";
         edtavEvidcopiar_Internalname = sPrefix + "vEVIDCOPIAR";
         edtavRequeridovisible_Internalname = sPrefix + "vREQUERIDOVISIBLE";
         edtavEvcantmaxpost_Internalname = sPrefix + "vEVCANTMAXPOST";
         // The hidden-value table and the controls placed in it, such as vEVOFUNIDELIM and
         // vRESPUESTA, are named like the visible ones so that they can be looked up by internal
         // name.
         tblOcultas_Internalname = sPrefix + "OCULTAS";
         // The form and the grid also take the prefix, so two instances of the component on one
         // page get different ids.
         Form.Internalname = sPrefix + "FORM";
         subGridevresult_Internalname = sPrefix + "GRIDEVRESULT";
      }

      /// <summary>
      /// Sets defaults for every control property before any event logic changes them, and starts
      /// by assigning the internal names.
      /// </summary>
      public override void initialize_properties( )
      {
         // Only an instance with an empty prefix sets the default theme.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Humano");
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // For an unprefixed SPA request, JavaScript output is turned off here and turned back
            // on at the end of this method, which brackets all the default assignments between the
            // two calls.
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         // Internal names must exist before this method and init_web_controls use them, so the
         // naming call comes first.
         init_default_properties( ) ;
         chkavMuestratotales.Caption = "";
         dynEVODcArId_Jsonclick = "";
         edtEVODcDepId_Jsonclick = "";
         edtEvPermEdic_Jsonclick = "";
         cmbEvOFunActE_Jsonclick = "";
         edtEvOCarId_Jsonclick = "";
         edtavBtneliminar_Jsonclick = "";
         edtavBtneliminar_Enabled = 1;
         // Visibility flags are set with two values in this method, 1 and -1, and each control
         // keeps the value it is given here until event code changes it.
         edtavBtnpublicar_Visible = -1;
         edtavBtnpublicar_Enabled = 1;
         edtavBtnver_Jsonclick = "";
         edtavBtnver_Enabled = 1;
         chkEvPostulad.Caption = "";
         chkEvFunPubli.Caption = "";
         edtavRequerido_Jsonclick = "";
         edtavPuntaje_Jsonclick = "";
         edtavPuntaje_Visible = -1;
         chkEvFeedback.Caption = "";
         edtavBtncambiacoevaluador_Jsonclick = "";
         edtavBtncambiacoevaluador_Visible = -1;
         edtavBtncambiacoevaluador_Enabled = 1;
         edtEVCFunId_Jsonclick = "";
         edtEVCFunApeN_Jsonclick = "";
         edtavEvrcardesc_Jsonclick = "";
         edtavEvrcardesc_Visible = -1;
         edtEvRFunId_Jsonclick = "";
         edtEvRFunApeN_Jsonclick = "";
         edtEvOCarDesc_Jsonclick = "";
         edtEvOFunId_Jsonclick = "";
         edtEvOFunApeN_Jsonclick = "";
         cmbavObsevaluado_Jsonclick = "";
         cmbavOrden_Jsonclick = "";
         cmbavEvocaridfiltro_Jsonclick = "";
         cmbavEstado_Jsonclick = "";
         cmbavPostulados_Jsonclick = "";
         lblTextblockpostulados_Visible = 1;
         edtavFunccdesc100_Jsonclick = "";
         edtavFunccdesc100_Enabled = 1;
         edtavFunccid100_Jsonclick = "";
         edtavEvcfunapenomfiltro_Jsonclick = "";
         edtavEvcfunapenomfiltro_Enabled = 1;
         imgImgbusevcfunid_Visible = 1;
         edtavEvcfunidfiltro_Jsonclick = "";
         lblTextblock10_Visible = 1;
         edtavEvrfunapenomfiltro_Jsonclick = "";
         edtavEvrfunapenomfiltro_Enabled = 1;
         edtavEvrfunidfiltro_Jsonclick = "";
         edtavEvofunapenomfiltro_Jsonclick = "";
         edtavEvofunapenomfiltro_Enabled = 1;
         edtavEvofunidfiltro_Jsonclick = "";
         // Collapsing and selection are both turned off for the result grid.
         subGridevresult_Allowcollapsing = 0;
         subGridevresult_Allowselection = 0;
         edtavBtnimprimir_Linktarget = "";
         edtavBtnimprimir_Link = "";
         edtavRequerido_Enabled = 1;
         edtavPuntaje_Enabled = 1;
         edtavPuntaje_Forecolor = 0;
         edtavEvrcardesc_Enabled = 1;
         subGridevresult_Header = "";
         edtavBtnver_Visible = -1;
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
         // this_Class starts as "ErrorViewerSuccess", and the message list display mode is set
         // near the end of this method.
         this_Class = "ErrorViewerSuccess";
         edtavEvcantmaxpost_Jsonclick = "";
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
         // The postulados combo, the co-evaluator filter fields, the totals table and the hidden
         // table all start visible here.
         cmbavPostulados.Visible = 1;
         edtavEvcfunapenomfiltro_Visible = 1;
         edtavEvcfunidfiltro_Visible = 1;
         tblTabletotales_Visible = 1;
         tblOcultas_Visible = 1;
         subGridevresult_Backcolorstyle = 3;
         // The result grid starts with a page size of 10 rows.
         subGridevresult_Rows = 10;
         chkEvPostulad.Visible = -1;
         edtEVCFunApeN_Visible = -1;
         edtEVCFunId_Visible = -1;
         edtavRequerido_Visible = -1;
         edtavBtneliminar_Visible = -1;
         context.GX_msglist.DisplayMode = 1;
         // Re-enables the JavaScript output turned off at the start of this method, under the same
         // empty-prefix and SPA conditions.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      /// <summary>
      /// Always returns true, with no condition, so this component declares support for Ajax
      /// events.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Every call returns the fixed string "Warn" as the component's Ajax session-timeout
      /// setting.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }

   }
}
