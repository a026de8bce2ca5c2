/*
 * Rebuilds the server-side state of the abmperfiles page and its Grdlugtra grid on each refresh.
 * Refresh sends integrity hashes and then calls RF7X2. RF7X2 resets the error code, configures the
 * grid container and normalises the flag and combo variables through fix_multi_value_controls. It
 * then reads one page of rows from cursor 0 of pr_default, passes each row to E177X2, and lets
 * WB7X0 finish the grid. The page window comes from GRDLUGTRA_nFirstRecordOnPage and
 * subGrdlugtra_fnc_Recordsperpage, and the end-of-data result goes to the client as a hidden
 * field. If a redirect or user return is pending before the read, RF7X2 ends without opening the
 * cursor.
 */
using System;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Images;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class abmperfiles : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Brings each flag and combo variable into a value its control accepts. A flag keeps "S"
      /// only after trailing blanks are trimmed, so "S  " stays "S" while blank or "x" becomes "N".
      /// A combo with items passes its variable through getValidValue; a combo with no items leaves
      /// the variable unchanged. Every result is echoed with AssignAttri, so the client sees the
      /// normalised value.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         AV54GHSinLugTra = StringUtil.StrCmp(StringUtil.RTrim( AV54GHSinLugTra), "S")==0 ? "S" : "N";
         AssignAttri("", false, "AV54GHSinLugTra", AV54GHSinLugTra);
         AV52GHFicFun = StringUtil.StrCmp(StringUtil.RTrim( AV52GHFicFun), "S")==0 ? "S" : "N";
         AssignAttri("", false, "AV52GHFicFun", AV52GHFicFun);
         if ( cmbavGhdatgenerales.ItemCount > 0 )
         {
            AV40GHDatGenerales = cmbavGhdatgenerales.getValidValue(AV40GHDatGenerales);
            AssignAttri("", false, "AV40GHDatGenerales", AV40GHDatGenerales);
         }
         // On AJAX requests the combo's current value and its item list are re-sent as the Values
         // property. This runs even when the combo has no items, and the same pair of steps
         // repeats below for each combo.
         if ( context.isAjaxRequest( ) )
         {
            cmbavGhdatgenerales.CurrentValue = StringUtil.RTrim( AV40GHDatGenerales);
            AssignProp("", false, cmbavGhdatgenerales_Internalname, "Values", cmbavGhdatgenerales.ToJavascriptSource(), true);
         }
         if ( cmbavGheducacion.ItemCount > 0 )
         {
            AV46GHEducacion = cmbavGheducacion.getValidValue(AV46GHEducacion);
            AssignAttri("", false, "AV46GHEducacion", AV46GHEducacion);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavGheducacion.CurrentValue = StringUtil.RTrim( AV46GHEducacion);
            AssignProp("", false, cmbavGheducacion_Internalname, "Values", cmbavGheducacion.ToJavascriptSource(), true);
         }
         if ( cmbavGhf3100.ItemCount > 0 )
         {
            AV50GHF3100 = cmbavGhf3100.getValidValue(AV50GHF3100);
            AssignAttri("", false, "AV50GHF3100", AV50GHF3100);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavGhf3100.CurrentValue = StringUtil.RTrim( AV50GHF3100);
            AssignProp("", false, cmbavGhf3100_Internalname, "Values", cmbavGhf3100.ToJavascriptSource(), true);
         }
         if ( cmbavGhdocumentos.ItemCount > 0 )
         {
            AV45GHDocumentos = cmbavGhdocumentos.getValidValue(AV45GHDocumentos);
            AssignAttri("", false, "AV45GHDocumentos", AV45GHDocumentos);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavGhdocumentos.CurrentValue = StringUtil.RTrim( AV45GHDocumentos);
            AssignProp("", false, cmbavGhdocumentos_Internalname, "Values", cmbavGhdocumentos.ToJavascriptSource(), true);
         }
         if ( cmbavGhlegajo.ItemCount > 0 )
         {
            AV53GHLegajo = cmbavGhlegajo.getValidValue(AV53GHLegajo);
            AssignAttri("", false, "AV53GHLegajo", AV53GHLegajo);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavGhlegajo.CurrentValue = StringUtil.RTrim( AV53GHLegajo);
            AssignProp("", false, cmbavGhlegajo_Internalname, "Values", cmbavGhlegajo.ToJavascriptSource(), true);
         }
         if ( cmbavGhdatmedicos.ItemCount > 0 )
         {
            AV41GHDatMedicos = cmbavGhdatmedicos.getValidValue(AV41GHDatMedicos);
            AssignAttri("", false, "AV41GHDatMedicos", AV41GHDatMedicos);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavGhdatmedicos.CurrentValue = StringUtil.RTrim( AV41GHDatMedicos);
            AssignProp("", false, cmbavGhdatmedicos_Internalname, "Values", cmbavGhdatmedicos.ToJavascriptSource(), true);
         }
         if ( cmbavGhfamiliares.ItemCount > 0 )
         {
            AV51GHFamiliares = cmbavGhfamiliares.getValidValue(AV51GHFamiliares);
            AssignAttri("", false, "AV51GHFamiliares", AV51GHFamiliares);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavGhfamiliares.CurrentValue = StringUtil.RTrim( AV51GHFamiliares);
            AssignProp("", false, cmbavGhfamiliares_Internalname, "Values", cmbavGhfamiliares.ToJavascriptSource(), true);
         }
         if ( cmbavGhcargo.ItemCount > 0 )
         {
            AV38GHCargo = cmbavGhcargo.getValidValue(AV38GHCargo);
            AssignAttri("", false, "AV38GHCargo", AV38GHCargo);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavGhcargo.CurrentValue = StringUtil.RTrim( AV38GHCargo);
            AssignProp("", false, cmbavGhcargo_Internalname, "Values", cmbavGhcargo.ToJavascriptSource(), true);
         }
         if ( cmbavGhtablas.ItemCount > 0 )
         {
            AV55GHTablas = cmbavGhtablas.getValidValue(AV55GHTablas);
            AssignAttri("", false, "AV55GHTablas", AV55GHTablas);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavGhtablas.CurrentValue = StringUtil.RTrim( AV55GHTablas);
            AssignProp("", false, cmbavGhtablas_Internalname, "Values", cmbavGhtablas.ToJavascriptSource(), true);
         }
         if ( cmbavAccion.ItemCount > 0 )
         {
            AV96Accion = cmbavAccion.getValidValue(AV96Accion);
            AssignAttri("", false, "AV96Accion", AV96Accion);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavAccion.CurrentValue = StringUtil.RTrim( AV96Accion);
            AssignProp("", false, cmbavAccion_Internalname, "Values", cmbavAccion.ToJavascriptSource(), true);
         }
         // AV42GHDescCargos follows the same S/N rule as the flags at the top. The blocks can sit
         // in any order because each one touches only its own variable and control.
         AV42GHDescCargos = StringUtil.StrCmp(StringUtil.RTrim( AV42GHDescCargos), "S")==0 ? "S" : "N";
         AssignAttri("", false, "AV42GHDescCargos", AV42GHDescCargos);
         if ( cmbavGhdescripcion.ItemCount > 0 )
         {
            AV43GHDescripcion = cmbavGhdescripcion.getValidValue(AV43GHDescripcion);
            AssignAttri("", false, "AV43GHDescripcion", AV43GHDescripcion);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavGhdescripcion.CurrentValue = StringUtil.RTrim( AV43GHDescripcion);
            AssignProp("", false, cmbavGhdescripcion_Internalname, "Values", cmbavGhdescripcion.ToJavascriptSource(), true);
         }
         if ( cmbavGhcompetencias.ItemCount > 0 )
         {
            AV39GHCompetencias = cmbavGhcompetencias.getValidValue(AV39GHCompetencias);
            AssignAttri("", false, "AV39GHCompetencias", AV39GHCompetencias);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavGhcompetencias.CurrentValue = StringUtil.RTrim( AV39GHCompetencias);
            AssignProp("", false, cmbavGhcompetencias_Internalname, "Values", cmbavGhcompetencias.ToJavascriptSource(), true);
         }
         if ( cmbavGhdiccompetencias.ItemCount > 0 )
         {
            AV44GHDicCompetencias = cmbavGhdiccompetencias.getValidValue(AV44GHDicCompetencias);
            AssignAttri("", false, "AV44GHDicCompetencias", AV44GHDicCompetencias);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavGhdiccompetencias.CurrentValue = StringUtil.RTrim( AV44GHDicCompetencias);
            AssignProp("", false, cmbavGhdiccompetencias_Internalname, "Values", cmbavGhdiccompetencias.ToJavascriptSource(), true);
         }
         if ( cmbavGhtablasdescripcion.ItemCount > 0 )
         {
            AV56GHTablasDescripcion = cmbavGhtablasdescripcion.getValidValue(AV56GHTablasDescripcion);
            AssignAttri("", false, "AV56GHTablasDescripcion", AV56GHTablasDescripcion);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavGhtablasdescripcion.CurrentValue = StringUtil.RTrim( AV56GHTablasDescripcion);
            AssignProp("", false, cmbavGhtablasdescripcion_Internalname, "Values", cmbavGhtablasdescripcion.ToJavascriptSource(), true);
         }
         AV48GHEvDesep = StringUtil.StrCmp(StringUtil.RTrim( AV48GHEvDesep), "S")==0 ? "S" : "N";
         AssignAttri("", false, "AV48GHEvDesep", AV48GHEvDesep);
         if ( cmbavGhevanalisis.ItemCount > 0 )
         {
            AV47GHEvAnalisis = cmbavGhevanalisis.getValidValue(AV47GHEvAnalisis);
            AssignAttri("", false, "AV47GHEvAnalisis", AV47GHEvAnalisis);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavGhevanalisis.CurrentValue = StringUtil.RTrim( AV47GHEvAnalisis);
            AssignProp("", false, cmbavGhevanalisis_Internalname, "Values", cmbavGhevanalisis.ToJavascriptSource(), true);
         }
         if ( cmbavGhevtablas.ItemCount > 0 )
         {
            AV49GHEvTablas = cmbavGhevtablas.getValidValue(AV49GHEvTablas);
            AssignAttri("", false, "AV49GHEvTablas", AV49GHEvTablas);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavGhevtablas.CurrentValue = StringUtil.RTrim( AV49GHEvTablas);
            AssignProp("", false, cmbavGhevtablas_Internalname, "Values", cmbavGhevtablas.ToJavascriptSource(), true);
         }
         // The last three flags use the same rule, so only an exact "S" after the right trim
         // survives.
         AV89usuarios = StringUtil.StrCmp(StringUtil.RTrim( AV89usuarios), "S")==0 ? "S" : "N";
         AssignAttri("", false, "AV89usuarios", AV89usuarios);
         AV120ImpDatos = StringUtil.StrCmp(StringUtil.RTrim( AV120ImpDatos), "S")==0 ? "S" : "N";
         AssignAttri("", false, "AV120ImpDatos", AV120ImpDatos);
         AV121SustDatos = StringUtil.StrCmp(StringUtil.RTrim( AV121SustDatos), "S")==0 ? "S" : "N";
         AssignAttri("", false, "AV121SustDatos", AV121SustDatos);
      }

      /// <summary>
      /// Entry point for a refresh. Hashes are sent before RF7X2 rebuilds the grid, and footer
      /// hashes are added only in full AJAX mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF7X2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Rebuilds the Grdlugtra grid for the current page. Grid properties and page size are set
      /// before any row is loaded. fix_multi_value_controls runs only while gxdyncontrolsrefreshing
      /// is true, and the flag is cleared right after it returns.
      /// </summary>
      protected void RF7X2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         // In AJAX call mode the container's existing rows are cleared, so the new page replaces
         // them instead of being appended.
         if ( isAjaxCallMode( ) )
         {
            GrdlugtraContainer.ClearRows();
         }
         wbStart = 40;
         nGXsfl_40_idx = 1;
         // Row indexes are kept as four-digit, zero-padded strings, so index 1 becomes "0001".
         sGXsfl_40_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_40_idx), 4, 0), 4, "0");
         SubsflControlProps_402( ) ;
         bGXsfl_40_Refreshing = true;
         GrdlugtraContainer.AddObjectProperty("GridName", "Grdlugtra");
         GrdlugtraContainer.AddObjectProperty("CmpContext", "");
         GrdlugtraContainer.AddObjectProperty("InMasterPage", "false");
         GrdlugtraContainer.AddObjectProperty("Class", "Grid");
         GrdlugtraContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdlugtraContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdlugtraContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdlugtra_Backcolorstyle), 1, 0, ".", "")));
         GrdlugtraContainer.AddObjectProperty("Titlefont", StringUtil.RTrim( subGrdlugtra_Titlefont));
         GrdlugtraContainer.PageSize = subGrdlugtra_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // With a redirect pending or nUserReturn equal to 1, the method stops here. The cursor is
         // never opened, the EOF hidden field is not written and WB7X0 is not called, though
         // bGXsfl_40_Refreshing is still set.
         if ( ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            bGXsfl_40_Refreshing = true;
            return;
         }
         SubsflControlProps_402( ) ;
         // The window is one-based and one row wider than a page. With
         // GRDLUGTRA_nFirstRecordOnPage 20 and 10 rows per page, GXPagingFrom2 is 21 and
         // GXPagingTo2 is 31. The loop below still stops once a page of rows is loaded.
         GXPagingFrom2 = (int)(GRDLUGTRA_nFirstRecordOnPage+1);
         GXPagingTo2 = (int)(GRDLUGTRA_nFirstRecordOnPage+subGrdlugtra_fnc_Recordsperpage( )+1);
         /* Using cursor H007X2 */
         pr_default.execute(0, new Object[] {GXPagingFrom2, GXPagingTo2});
         // The index goes back to 1 after the early-exit check, so the first loaded row takes the
         // suffix "0001".
         nGXsfl_40_idx = 1;
         sGXsfl_40_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_40_idx), 4, 0), 4, "0");
         SubsflControlProps_402( ) ;
         // Rows are read until the cursor reports status 101, the same status that sets
         // GRDLUGTRA_nEOF, or until GRDLUGTRA_nCurrentRecord reaches the page size. That counter
         // is not changed in this method itself.
         while ( ( (pr_default.getStatus(0) != 101) ) && ( ( GRDLUGTRA_nCurrentRecord < subGrdlugtra_fnc_Recordsperpage( ) ) ) )
         {
            // The current row's values are copied into the A fields before E177X2 runs, so that
            // event sees this row in them. n130TraDesc is copied alongside A130TraDesc.
            A1300TraPerfile = H007X2_A1300TraPerfile[0];
            A130TraDesc = H007X2_A130TraDesc[0];
            n130TraDesc = H007X2_n130TraDesc[0];
            A129TraId = H007X2_A129TraId[0];
            /* Execute user event: E177X2 */
            E177X2 ();
            pr_default.readNext(0);
         }
         // GRDLUGTRA_nEOF is 1 only when the cursor ended at status 101. If the loop stopped
         // because the page filled while a row was still current, it stays 0. The value is sent as
         // a hidden field.
         GRDLUGTRA_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
         GxWebStd.gx_hidden_field( context, "GRDLUGTRA_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDLUGTRA_nEOF), 1, 0, ".", "")));
         // The cursor is closed before WB7X0 writes the end of the grid, and wbEnd is set to 40,
         // the same value as wbStart.
         pr_default.close(0);
         wbEnd = 40;
         WB7X0( ) ;
         bGXsfl_40_Refreshing = true;
      }
   }
}
