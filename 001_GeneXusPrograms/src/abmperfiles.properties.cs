/*
 * Sets up the controls of the web form captioned "Perfiles", which edits permission settings
 * through checkboxes and combo boxes with "Consultar" or "Modificar" options, plus the GRDLUGTRA
 * grid. init_web_controls names each control and gives it a caption or an item list. It also
 * normalizes the bound AV variable and sends it to the client through AssignAttri, so the browser
 * never holds a value the control cannot show. Several of its AssignProp and AssignAttri calls
 * read the *_Internalname fields, which are empty until init_default_properties fills them.
 * initialize_properties calls init_default_properties first and then sets the form's defaults. The
 * class implements IRequiresSessionState, so ASP.NET gives it read and write access to the
 * session.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class abmperfiles : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Each checkbox gets a name, a caption and the checked value "N", and its variable is
      /// reduced to "S" or "N". Each combo box gets its item list, and its variable is run through
      /// getValidValue so that it matches the list. The same steps are repeated per control, so
      /// adding a permission means copying one of these blocks and adding a matching internal name
      /// in init_default_properties.
      /// </summary>
      protected void init_web_controls( )
      {
         // The grid checkbox gets a name per row, built from the prefix and the current row index.
         // For example, an index value of "0001" gives "vLUGTRAPERMISO_0001", so the rows do not
         // clash when the form posts back.
         GXCCtl = "vLUGTRAPERMISO_" + sGXsfl_40_idx;
         chkavLugtrapermiso.Name = GXCCtl;
         chkavLugtrapermiso.WebTags = "";
         chkavLugtrapermiso.Caption = "";
         // This call passes the negation of bGXsfl_40_Refreshing where the other checkboxes pass
         // true, so whether this row caption is sent depends on the grid's refresh state.
         AssignProp("", false, chkavLugtrapermiso_Internalname, "TitleCaption", chkavLugtrapermiso.Caption, !bGXsfl_40_Refreshing);
         chkavLugtrapermiso.CheckedValue = "N";
         // Trailing blanks are trimmed before the exact compare with "S". For example, "S  " stays
         // "S", while "", "s" or "X" all become "N", so the variable always holds one of two
         // codes.
         AV64LugTraPermiso = StringUtil.StrCmp(StringUtil.RTrim( AV64LugTraPermiso), "S")==0 ? "S" : "N";
         // The key here is the control's internal name, set to "vLUGTRAPERMISO" in
         // init_default_properties. The calls for the non-grid variables pass the variable name
         // string as their key.
         AssignAttri("", false, chkavLugtrapermiso_Internalname, AV64LugTraPermiso);
         chkavGhsinlugtra.Name = "vGHSINLUGTRA";
         chkavGhsinlugtra.WebTags = "";
         chkavGhsinlugtra.Caption = "Sin lugar de trabajo";
         // The caption is pushed to the client right after it is set, so a change made here on a
         // later request reaches the browser without a full page render.
         AssignProp("", false, chkavGhsinlugtra_Internalname, "TitleCaption", chkavGhsinlugtra.Caption, true);
         chkavGhsinlugtra.CheckedValue = "N";
         AV54GHSinLugTra = StringUtil.StrCmp(StringUtil.RTrim( AV54GHSinLugTra), "S")==0 ? "S" : "N";
         AssignAttri("", false, "AV54GHSinLugTra", AV54GHSinLugTra);
         chkavGhficfun.Name = "vGHFICFUN";
         chkavGhficfun.WebTags = "";
         chkavGhficfun.Caption = "Ficha funcional";
         AssignProp("", false, chkavGhficfun_Internalname, "TitleCaption", chkavGhficfun.Caption, true);
         chkavGhficfun.CheckedValue = "N";
         AV52GHFicFun = StringUtil.StrCmp(StringUtil.RTrim( AV52GHFicFun), "S")==0 ? "S" : "N";
         AssignAttri("", false, "AV52GHFicFun", AV52GHFicFun);
         cmbavGhdatgenerales.Name = "vGHDATGENERALES";
         cmbavGhdatgenerales.WebTags = "";
         // Code "N" with a blank caption is the no-access entry, and "C" and "M" follow as the two
         // access levels. Since three items were just added, the ItemCount guard below always
         // passes here.
         cmbavGhdatgenerales.addItem("N", "", 0);
         cmbavGhdatgenerales.addItem("C", "Consultar", 0);
         cmbavGhdatgenerales.addItem("M", "Modificar", 0);
         if ( cmbavGhdatgenerales.ItemCount > 0 )
         {
            // getValidValue checks the current variable against the codes listed above, and the
            // result is written back. That keeps a stale or posted value consistent with this list
            // before AssignAttri sends it out.
            AV40GHDatGenerales = cmbavGhdatgenerales.getValidValue(AV40GHDatGenerales);
            AssignAttri("", false, "AV40GHDatGenerales", AV40GHDatGenerales);
         }
         cmbavGheducacion.Name = "vGHEDUCACION";
         cmbavGheducacion.WebTags = "";
         cmbavGheducacion.addItem("N", "", 0);
         cmbavGheducacion.addItem("C", "Consultar", 0);
         cmbavGheducacion.addItem("M", "Modificar", 0);
         if ( cmbavGheducacion.ItemCount > 0 )
         {
            AV46GHEducacion = cmbavGheducacion.getValidValue(AV46GHEducacion);
            AssignAttri("", false, "AV46GHEducacion", AV46GHEducacion);
         }
         // vGHF3100 offers only "N" and "C", so this permission can never be set to "Modificar"
         // through this control.
         cmbavGhf3100.Name = "vGHF3100";
         cmbavGhf3100.WebTags = "";
         cmbavGhf3100.addItem("N", "", 0);
         cmbavGhf3100.addItem("C", "Consultar", 0);
         if ( cmbavGhf3100.ItemCount > 0 )
         {
            AV50GHF3100 = cmbavGhf3100.getValidValue(AV50GHF3100);
            AssignAttri("", false, "AV50GHF3100", AV50GHF3100);
         }
         cmbavGhdocumentos.Name = "vGHDOCUMENTOS";
         cmbavGhdocumentos.WebTags = "";
         cmbavGhdocumentos.addItem("N", "", 0);
         cmbavGhdocumentos.addItem("C", "Consultar", 0);
         cmbavGhdocumentos.addItem("M", "Modificar", 0);
         if ( cmbavGhdocumentos.ItemCount > 0 )
         {
            AV45GHDocumentos = cmbavGhdocumentos.getValidValue(AV45GHDocumentos);
            AssignAttri("", false, "AV45GHDocumentos", AV45GHDocumentos);
         }
         cmbavGhlegajo.Name = "vGHLEGAJO";
         cmbavGhlegajo.WebTags = "";
         cmbavGhlegajo.addItem("N", "", 0);
         cmbavGhlegajo.addItem("C", "Consultar", 0);
         cmbavGhlegajo.addItem("M", "Modificar", 0);
         if ( cmbavGhlegajo.ItemCount > 0 )
         {
            AV53GHLegajo = cmbavGhlegajo.getValidValue(AV53GHLegajo);
            AssignAttri("", false, "AV53GHLegajo", AV53GHLegajo);
         }
         cmbavGhdatmedicos.Name = "vGHDATMEDICOS";
         cmbavGhdatmedicos.WebTags = "";
         cmbavGhdatmedicos.addItem("N", "", 0);
         cmbavGhdatmedicos.addItem("C", "Consultar", 0);
         cmbavGhdatmedicos.addItem("M", "Modificar", 0);
         if ( cmbavGhdatmedicos.ItemCount > 0 )
         {
            AV41GHDatMedicos = cmbavGhdatmedicos.getValidValue(AV41GHDatMedicos);
            AssignAttri("", false, "AV41GHDatMedicos", AV41GHDatMedicos);
         }
         cmbavGhfamiliares.Name = "vGHFAMILIARES";
         cmbavGhfamiliares.WebTags = "";
         cmbavGhfamiliares.addItem("N", "", 0);
         cmbavGhfamiliares.addItem("C", "Consultar", 0);
         cmbavGhfamiliares.addItem("M", "Modificar", 0);
         if ( cmbavGhfamiliares.ItemCount > 0 )
         {
            AV51GHFamiliares = cmbavGhfamiliares.getValidValue(AV51GHFamiliares);
            AssignAttri("", false, "AV51GHFamiliares", AV51GHFamiliares);
         }
         cmbavGhcargo.Name = "vGHCARGO";
         cmbavGhcargo.WebTags = "";
         cmbavGhcargo.addItem("N", "", 0);
         cmbavGhcargo.addItem("C", "Consultar", 0);
         cmbavGhcargo.addItem("M", "Modificar", 0);
         if ( cmbavGhcargo.ItemCount > 0 )
         {
            AV38GHCargo = cmbavGhcargo.getValidValue(AV38GHCargo);
            AssignAttri("", false, "AV38GHCargo", AV38GHCargo);
         }
         cmbavGhtablas.Name = "vGHTABLAS";
         cmbavGhtablas.WebTags = "";
         // vGHTABLAS uses the codes "A", "N" and "S" with the same captions as the other combos.
         // Here "N" means Consultar and "S" means Modificar, so code that reads AV55GHTablas must
         // not treat these letters like the "N"/"C"/"M" codes of its sibling combos.
         cmbavGhtablas.addItem("A", "", 0);
         cmbavGhtablas.addItem("N", "Consultar", 0);
         cmbavGhtablas.addItem("S", "Modificar", 0);
         if ( cmbavGhtablas.ItemCount > 0 )
         {
            AV55GHTablas = cmbavGhtablas.getValidValue(AV55GHTablas);
            AssignAttri("", false, "AV55GHTablas", AV55GHTablas);
         }
         cmbavAccion.Name = "vACCION";
         cmbavAccion.WebTags = "";
         // vACCION starts with an empty code shown as blanks, so the unchosen state is valid. It
         // then lists "S" as "Sin permiso" next to "C" and "M"; here "S" names the no-permission
         // entry, not the "S" of the checkbox flags.
         cmbavAccion.addItem("", "     ", 0);
         cmbavAccion.addItem("S", "Sin permiso", 0);
         cmbavAccion.addItem("C", "Consultar", 0);
         cmbavAccion.addItem("M", "Modificar", 0);
         if ( cmbavAccion.ItemCount > 0 )
         {
            AV96Accion = cmbavAccion.getValidValue(AV96Accion);
            AssignAttri("", false, "AV96Accion", AV96Accion);
         }
         chkavGhdesccargos.Name = "vGHDESCCARGOS";
         chkavGhdesccargos.WebTags = "";
         // The "Descripción de cargos" checkbox heads the group of four combos that follows
         // (vGHDESCRIPCION through vGHTABLASDESCRIPCION).
         chkavGhdesccargos.Caption = "Descripción de cargos";
         AssignProp("", false, chkavGhdesccargos_Internalname, "TitleCaption", chkavGhdesccargos.Caption, true);
         chkavGhdesccargos.CheckedValue = "N";
         AV42GHDescCargos = StringUtil.StrCmp(StringUtil.RTrim( AV42GHDescCargos), "S")==0 ? "S" : "N";
         AssignAttri("", false, "AV42GHDescCargos", AV42GHDescCargos);
         cmbavGhdescripcion.Name = "vGHDESCRIPCION";
         cmbavGhdescripcion.WebTags = "";
         cmbavGhdescripcion.addItem("N", "", 0);
         cmbavGhdescripcion.addItem("C", "Consultar", 0);
         cmbavGhdescripcion.addItem("M", "Modificar", 0);
         if ( cmbavGhdescripcion.ItemCount > 0 )
         {
            AV43GHDescripcion = cmbavGhdescripcion.getValidValue(AV43GHDescripcion);
            AssignAttri("", false, "AV43GHDescripcion", AV43GHDescripcion);
         }
         cmbavGhcompetencias.Name = "vGHCOMPETENCIAS";
         cmbavGhcompetencias.WebTags = "";
         cmbavGhcompetencias.addItem("N", "", 0);
         cmbavGhcompetencias.addItem("C", "Consultar", 0);
         cmbavGhcompetencias.addItem("M", "Modificar", 0);
         if ( cmbavGhcompetencias.ItemCount > 0 )
         {
            AV39GHCompetencias = cmbavGhcompetencias.getValidValue(AV39GHCompetencias);
            AssignAttri("", false, "AV39GHCompetencias", AV39GHCompetencias);
         }
         cmbavGhdiccompetencias.Name = "vGHDICCOMPETENCIAS";
         cmbavGhdiccompetencias.WebTags = "";
         cmbavGhdiccompetencias.addItem("N", "", 0);
         cmbavGhdiccompetencias.addItem("C", "Consultar", 0);
         cmbavGhdiccompetencias.addItem("M", "Modificar", 0);
         if ( cmbavGhdiccompetencias.ItemCount > 0 )
         {
            AV44GHDicCompetencias = cmbavGhdiccompetencias.getValidValue(AV44GHDicCompetencias);
            AssignAttri("", false, "AV44GHDicCompetencias", AV44GHDicCompetencias);
         }
         cmbavGhtablasdescripcion.Name = "vGHTABLASDESCRIPCION";
         cmbavGhtablasdescripcion.WebTags = "";
         cmbavGhtablasdescripcion.addItem("N", "", 0);
         cmbavGhtablasdescripcion.addItem("C", "Consultar", 0);
         cmbavGhtablasdescripcion.addItem("M", "Modificar", 0);
         if ( cmbavGhtablasdescripcion.ItemCount > 0 )
         {
            AV56GHTablasDescripcion = cmbavGhtablasdescripcion.getValidValue(AV56GHTablasDescripcion);
            AssignAttri("", false, "AV56GHTablasDescripcion", AV56GHTablasDescripcion);
         }
         chkavGhevdesep.Name = "vGHEVDESEP";
         chkavGhevdesep.WebTags = "";
         // The "Evaluación de desempeño" checkbox heads the two combos vGHEVANALISIS and
         // vGHEVTABLAS, which use the same "N"/"C"/"M" codes.
         chkavGhevdesep.Caption = "Evaluación de desempeño";
         AssignProp("", false, chkavGhevdesep_Internalname, "TitleCaption", chkavGhevdesep.Caption, true);
         chkavGhevdesep.CheckedValue = "N";
         AV48GHEvDesep = StringUtil.StrCmp(StringUtil.RTrim( AV48GHEvDesep), "S")==0 ? "S" : "N";
         AssignAttri("", false, "AV48GHEvDesep", AV48GHEvDesep);
         cmbavGhevanalisis.Name = "vGHEVANALISIS";
         cmbavGhevanalisis.WebTags = "";
         cmbavGhevanalisis.addItem("N", "", 0);
         cmbavGhevanalisis.addItem("C", "Consultar", 0);
         cmbavGhevanalisis.addItem("M", "Modificar", 0);
         if ( cmbavGhevanalisis.ItemCount > 0 )
         {
            AV47GHEvAnalisis = cmbavGhevanalisis.getValidValue(AV47GHEvAnalisis);
            AssignAttri("", false, "AV47GHEvAnalisis", AV47GHEvAnalisis);
         }
         cmbavGhevtablas.Name = "vGHEVTABLAS";
         cmbavGhevtablas.WebTags = "";
         cmbavGhevtablas.addItem("N", "", 0);
         cmbavGhevtablas.addItem("C", "Consultar", 0);
         cmbavGhevtablas.addItem("M", "Modificar", 0);
         if ( cmbavGhevtablas.ItemCount > 0 )
         {
            AV49GHEvTablas = cmbavGhevtablas.getValidValue(AV49GHEvTablas);
            AssignAttri("", false, "AV49GHEvTablas", AV49GHEvTablas);
         }
         chkavUsuarios.Name = "vUSUARIOS";
         chkavUsuarios.WebTags = "";
         chkavUsuarios.Caption = "Tabla de usuarios";
         AssignProp("", false, chkavUsuarios_Internalname, "TitleCaption", chkavUsuarios.Caption, true);
         chkavUsuarios.CheckedValue = "N";
         AV89usuarios = StringUtil.StrCmp(StringUtil.RTrim( AV89usuarios), "S")==0 ? "S" : "N";
         AssignAttri("", false, "AV89usuarios", AV89usuarios);
         chkavImpdatos.Name = "vIMPDATOS";
         chkavImpdatos.WebTags = "";
         // AV120ImpDatos and the AV121SustDatos flag below are separate "S"/"N" values, so adding
         // and substituting through data import are granted independently.
         chkavImpdatos.Caption = "Permite agregar mediante importación de datos";
         AssignProp("", false, chkavImpdatos_Internalname, "TitleCaption", chkavImpdatos.Caption, true);
         chkavImpdatos.CheckedValue = "N";
         AV120ImpDatos = StringUtil.StrCmp(StringUtil.RTrim( AV120ImpDatos), "S")==0 ? "S" : "N";
         AssignAttri("", false, "AV120ImpDatos", AV120ImpDatos);
         chkavSustdatos.Name = "vSUSTDATOS";
         chkavSustdatos.WebTags = "";
         chkavSustdatos.Caption = "Permite sustituir mediante importación de datos";
         AssignProp("", false, chkavSustdatos_Internalname, "TitleCaption", chkavSustdatos.Caption, true);
         chkavSustdatos.CheckedValue = "N";
         AV121SustDatos = StringUtil.StrCmp(StringUtil.RTrim( AV121SustDatos), "S")==0 ? "S" : "N";
         AssignAttri("", false, "AV121SustDatos", AV121SustDatos);
      }

      /// <summary>
      /// Every control gets its fixed uppercase identifier here. The AssignProp and AssignAttri
      /// calls and the grid row naming in init_web_controls depend on these identifiers. Renaming
      /// one here without changing the matching string literals, such as the "vLUGTRAPERMISO_"
      /// prefix, breaks the link between a row control and its variable.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavPrfclave_Internalname = "vPRFCLAVE";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavPrfdesc_Internalname = "vPRFDESC";
         tblTable1_Internalname = "TABLE1";
         // These four buttons match the four tab tables named below (TABLEFICHAFUNCIONAL,
         // TABLEDESCCARGOS, TABLEEVALUACION, TABLEOTROSPERMISOS).
         bttBtnfichafuncional_Internalname = "BTNFICHAFUNCIONAL";
         bttBtndesccargos_Internalname = "BTNDESCCARGOS";
         bttBtnevaluaciones_Internalname = "BTNEVALUACIONES";
         bttBtnotrospermisos_Internalname = "BTNOTROSPERMISOS";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtTraId_Internalname = "TRAID";
         edtTraDesc_Internalname = "TRADESC";
         // This base name matches the prefix in init_web_controls, which appends the row index to
         // it to name each grid row.
         chkavLugtrapermiso_Internalname = "vLUGTRAPERMISO";
         chkavGhsinlugtra_Internalname = "vGHSINLUGTRA";
         tblTableaccesofuncionarios_Internalname = "TABLEACCESOFUNCIONARIOS";
         chkavGhficfun_Internalname = "vGHFICFUN";
         cmbavGhdatgenerales_Internalname = "vGHDATGENERALES";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbavGheducacion_Internalname = "vGHEDUCACION";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         cmbavGhf3100_Internalname = "vGHF3100";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         cmbavGhdocumentos_Internalname = "vGHDOCUMENTOS";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         cmbavGhlegajo_Internalname = "vGHLEGAJO";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         cmbavGhdatmedicos_Internalname = "vGHDATMEDICOS";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         cmbavGhfamiliares_Internalname = "vGHFAMILIARES";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         cmbavGhcargo_Internalname = "vGHCARGO";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         cmbavGhtablas_Internalname = "vGHTABLAS";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         cmbavAccion_Internalname = "vACCION";
         tblTable3_Internalname = "TABLE3";
         tblTablefichafuncional_Internalname = "TABLEFICHAFUNCIONAL";
         chkavGhdesccargos_Internalname = "vGHDESCCARGOS";
         cmbavGhdescripcion_Internalname = "vGHDESCRIPCION";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         cmbavGhcompetencias_Internalname = "vGHCOMPETENCIAS";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         cmbavGhdiccompetencias_Internalname = "vGHDICCOMPETENCIAS";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         cmbavGhtablasdescripcion_Internalname = "vGHTABLASDESCRIPCION";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         tblTabledesccargos_Internalname = "TABLEDESCCARGOS";
         chkavGhevdesep_Internalname = "vGHEVDESEP";
         cmbavGhevanalisis_Internalname = "vGHEVANALISIS";
         lblTextblock17_Internalname = "TEXTBLOCK17";
         cmbavGhevtablas_Internalname = "vGHEVTABLAS";
         lblTextblock18_Internalname = "TEXTBLOCK18";
         tblTableevaluacion_Internalname = "TABLEEVALUACION";
         chkavUsuarios_Internalname = "vUSUARIOS";
         chkavImpdatos_Internalname = "vIMPDATOS";
         chkavSustdatos_Internalname = "vSUSTDATOS";
         tblTableotrospermisos_Internalname = "TABLEOTROSPERMISOS";
         tblTabletabs_Internalname = "TABLETABS";
         bttBtn_enter3_Internalname = "BTN_ENTER3";
         bttBtn_cancel3_Internalname = "BTN_CANCEL3";
         tblTable5_Internalname = "TABLE5";
         tblTable4_Internalname = "TABLE4";
         tblTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
         // The grid's internal name is set last, after FORM, and forms the control name of the row
         // grid used by the vLUGTRAPERMISO, TRAID and TRADESC columns.
         subGrdlugtra_Internalname = "GRDLUGTRA";
      }

      /// <summary>
      /// Applies the "Humano" theme, fills the internal names, then sets captions, visibility,
      /// styles and grid settings to their starting values. For SPA requests, JavaScript output is
      /// off for the whole method and is turned back on at the end. Keep that pair around any new
      /// code added here.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // This must run before the property assignments below, because some of them, such as
         // Form.Internalname, belong to the same setup and later calls use these names as keys.
         init_default_properties( ) ;
         // All eight checkbox captions are blanked here, while init_web_controls sets text
         // captions for seven of them. The caption that shows is whichever of the two methods ran
         // last for the request.
         chkavSustdatos.Caption = "";
         chkavImpdatos.Caption = "";
         chkavUsuarios.Caption = "";
         chkavGhevdesep.Caption = "";
         chkavGhdesccargos.Caption = "";
         chkavGhficfun.Caption = "";
         chkavGhsinlugtra.Caption = "";
         chkavLugtrapermiso.Caption = "";
         chkavLugtrapermiso.Visible = -1;
         chkavLugtrapermiso.Enabled = 1;
         edtTraDesc_Jsonclick = "";
         edtTraId_Jsonclick = "";
         edtavPrfdesc_Jsonclick = "";
         edtavPrfclave_Jsonclick = "";
         subGrdlugtra_Allowcollapsing = 0;
         subGrdlugtra_Allowselection = 0;
         subGrdlugtra_Header = "";
         subGrdlugtra_Class = "Grid";
         cmbavAccion_Jsonclick = "";
         cmbavGhtablas_Jsonclick = "";
         cmbavGhcargo_Jsonclick = "";
         cmbavGhfamiliares_Jsonclick = "";
         cmbavGhdatmedicos_Jsonclick = "";
         cmbavGhlegajo_Jsonclick = "";
         cmbavGhdocumentos_Jsonclick = "";
         cmbavGhf3100_Jsonclick = "";
         cmbavGheducacion_Jsonclick = "";
         cmbavGhdatgenerales_Jsonclick = "";
         cmbavGhtablasdescripcion_Jsonclick = "";
         cmbavGhdiccompetencias_Jsonclick = "";
         cmbavGhcompetencias_Jsonclick = "";
         cmbavGhdescripcion_Jsonclick = "";
         cmbavGhevtablas_Jsonclick = "";
         cmbavGhevanalisis_Jsonclick = "";
         // All fifteen permission combos and the five permission tables start visible. Any hiding
         // has to be done by a later assignment to these same fields.
         cmbavGhtablasdescripcion.Visible = 1;
         cmbavGhdiccompetencias.Visible = 1;
         cmbavGhcompetencias.Visible = 1;
         cmbavGhdescripcion.Visible = 1;
         cmbavGhevtablas.Visible = 1;
         cmbavGhevanalisis.Visible = 1;
         cmbavGhtablas.Visible = 1;
         cmbavGhdatmedicos.Visible = 1;
         cmbavGhf3100.Visible = 1;
         cmbavGhcargo.Visible = 1;
         cmbavGhlegajo.Visible = 1;
         cmbavGheducacion.Visible = 1;
         cmbavGhfamiliares.Visible = 1;
         cmbavGhdocumentos.Visible = 1;
         cmbavGhdatgenerales.Visible = 1;
         tblTableotrospermisos_Visible = 1;
         tblTableevaluacion_Visible = 1;
         tblTabledesccargos_Visible = 1;
         tblTableaccesofuncionarios_Visible = 1;
         tblTablefichafuncional_Visible = 1;
         // All four tab buttons start with the same background and the "ActionButtonDisabled"
         // class, so none looks selected when the form first shows.
         bttBtnotrospermisos_Backcolor = (int)(0x9ED6FF);
         bttBtnotrospermisos_Class = "ActionButtonDisabled";
         bttBtnevaluaciones_Backcolor = (int)(0x9ED6FF);
         bttBtnevaluaciones_Class = "ActionButtonDisabled";
         bttBtndesccargos_Backcolor = (int)(0x9ED6FF);
         bttBtndesccargos_Class = "ActionButtonDisabled";
         bttBtnfichafuncional_Backcolor = (int)(0x9ED6FF);
         bttBtnfichafuncional_Class = "ActionButtonDisabled";
         // The profile key field starts enabled; the description field has no Enabled setting
         // here.
         edtavPrfclave_Enabled = 1;
         subGrdlugtra_Titlefont = "font-family:Microsoft Sans Serif;font-size:9pt;font-weight:bold;";
         subGrdlugtra_Backcolorstyle = 2;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0x000000);
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Perfiles";
         // The GRDLUGTRA grid is given 4 as its row count, next to the title font and back color
         // style set above.
         subGrdlugtra_Rows = 4;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returning true lets this form handle Ajax events rather than only full page posts.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// The string "Warn" is what this form returns as its response for Ajax requests whose
      /// session has expired.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }
	}
}
