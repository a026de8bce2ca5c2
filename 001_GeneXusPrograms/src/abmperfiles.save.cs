/*
 * Handles the tab buttons and the Enter action of a web page that edits a profile made of
 * permission flags. The two tab handlers restyle all four tab buttons, store the chosen tab number
 * in AV85tabActual, save it to the web session through S162, and then let S152 show the matching
 * panel tables. On Enter, E157X2 clears groups of section flags, saves the profile, and writes one
 * flag for each posted row of grid 40. It then returns the profile description to its caller, or
 * only resends the combo values to the client when AV65mal is not "N". S212, S222 and S232 fill
 * the section flags with fixed presets before running S242. The E and S routines clear the shared
 * returnInSub flag on entry and return early when a subroutine they call leaves it set.
 */
using System;
using System.Resources;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class abmperfiles : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Restyles the tab buttons so that bttBtndesccargos shows as selected (class
		/// ActionButtonSelected, colour RGB 224,255,255) and the other three as disabled
		/// (ActionButtonDisabled, RGB 158,214,255), then makes tab 2 current.
		/// </summary>
		protected void E137X2( )
		{
			// Cleared first so that a flag left set by an earlier routine cannot end this handler
			// early.
			returnInSub = false;
			bttBtnfichafuncional_Class = "ActionButtonDisabled";
			this.AssignProp("", false, bttBtnfichafuncional_Internalname, "Class", bttBtnfichafuncional_Class, true);
			// The colour is kept as the integer that GXUtil.RGB returns and is sent to the client
			// as a plain number string of up to 9 digits with no decimals.
			bttBtnfichafuncional_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
			this.AssignProp("", false, bttBtnfichafuncional_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnfichafuncional_Backcolor), 9, 0), true);
			bttBtndesccargos_Class = "ActionButtonSelected";
			this.AssignProp("", false, bttBtndesccargos_Internalname, "Class", bttBtndesccargos_Class, true);
			bttBtndesccargos_Backcolor = (int)(GXUtil.RGB( 224, 255, 255));
			this.AssignProp("", false, bttBtndesccargos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtndesccargos_Backcolor), 9, 0), true);
			bttBtnevaluaciones_Class = "ActionButtonDisabled";
			this.AssignProp("", false, bttBtnevaluaciones_Internalname, "Class", bttBtnevaluaciones_Class, true);
			bttBtnevaluaciones_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
			this.AssignProp("", false, bttBtnevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluaciones_Backcolor), 9, 0), true);
			bttBtnotrospermisos_Class = "ActionButtonDisabled";
			this.AssignProp("", false, bttBtnotrospermisos_Internalname, "Class", bttBtnotrospermisos_Class, true);
			bttBtnotrospermisos_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
			this.AssignProp("", false, bttBtnotrospermisos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnotrospermisos_Backcolor), 9, 0), true);
			// Tab numbers run from 1 to 4, one for each tab button, and S152 maps each number to
			// its set of visible tables.
			AV85tabActual = 2;
			// The value is mirrored to the client as a one-character string before S162 writes it
			// to the session. S152 stores it again at its end, so the session ends up holding the
			// same value either way.
			this.AssignAttri("", false, "AV85tabActual", StringUtil.Str( (decimal)(AV85tabActual), 1, 0));
			/* Execute user subroutine: 'SUBGESTIONATABACTUAL' */
			S162 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'ACTIVARCAMPOS' */
			S152 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Follows the same pattern as E137X2 but selects bttBtnfichafuncional and tab 1. All four
		/// buttons are restyled here because S152 styles only the selected button and never resets
		/// the others.
		/// </summary>
		protected void E147X2( )
		{
			/* bttBtnfichafuncional_Click Routine */
			returnInSub = false;
			bttBtnfichafuncional_Class = "ActionButtonSelected";
			this.AssignProp("", false, bttBtnfichafuncional_Internalname, "Class", bttBtnfichafuncional_Class, true);
			bttBtnfichafuncional_Backcolor = (int)(GXUtil.RGB( 224, 255, 255));
			this.AssignProp("", false, bttBtnfichafuncional_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnfichafuncional_Backcolor), 9, 0), true);
			bttBtndesccargos_Class = "ActionButtonDisabled";
			this.AssignProp("", false, bttBtndesccargos_Internalname, "Class", bttBtndesccargos_Class, true);
			bttBtndesccargos_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
			this.AssignProp("", false, bttBtndesccargos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtndesccargos_Backcolor), 9, 0), true);
			bttBtnevaluaciones_Class = "ActionButtonDisabled";
			this.AssignProp("", false, bttBtnevaluaciones_Internalname, "Class", bttBtnevaluaciones_Class, true);
			bttBtnevaluaciones_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
			this.AssignProp("", false, bttBtnevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluaciones_Backcolor), 9, 0), true);
			bttBtnotrospermisos_Class = "ActionButtonDisabled";
			this.AssignProp("", false, bttBtnotrospermisos_Internalname, "Class", bttBtnotrospermisos_Class, true);
			bttBtnotrospermisos_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
			this.AssignProp("", false, bttBtnotrospermisos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnotrospermisos_Backcolor), 9, 0), true);
			AV85tabActual = 1;
			this.AssignAttri("", false, "AV85tabActual", StringUtil.Str( (decimal)(AV85tabActual), 1, 0));
			/* Execute user subroutine: 'SUBGESTIONATABACTUAL' */
			S162 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'ACTIVARCAMPOS' */
			S152 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Saves the current tab under the session key "PerfilesHumano" as one character (tab 3 is
		/// stored as "3"), so the choice is kept for later requests in the same session.
		/// </summary>
		protected void S162( )
		{
			/* 'SUBGESTIONATABACTUAL' Routine */
			returnInSub = false;
			AV5WebSession.Set("PerfilesHumano", StringUtil.Str( (decimal)(AV85tabActual), 1, 0));
		}

		/// <summary>
		/// Entry point for the Enter action. It only delegates to E157X2 and does not clear
		/// returnInSub itself, so the flag it checks is the one E157X2 leaves behind.
		/// </summary>
		public void GXEnter( )
		{
			this.E157X2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Enter routine. S172 runs first, and AV65mal then picks the path. With "N", the dependent
		/// flags are normalised, the profile is saved, the grid flags are written and the page
		/// returns AV75pPrfDesc. With any other value nothing is saved and the current combo values
		/// are pushed back to the client.
		/// </summary>
		protected void E157X2( )
		{
			/* Enter Routine */
			returnInSub = false;
			/* Execute user subroutine: 'LIMPIARPERMISOS' */
			S172 ();
			if (returnInSub) return;
			// Only the exact value "N" takes the save path. An empty or any other string goes to
			// the else branch.
			if ( StringUtil.StrCmp(AV65mal, "N") == 0 )
			{
				// When a group switch is "N", its detail flags are forced before saving, so the
				// stored profile never keeps detail values under a group that is switched off.
				// AV55GHTablas is the exception: it gets "A", the same value S212 gives it.
				if ( StringUtil.StrCmp(AV52GHFicFun, "N") == 0 )
				{
					AV40GHDatGenerales = "N";
					// Each forced value is mirrored to the client right after it is assigned, so
					// the page shows what is about to be saved.
					this.AssignAttri("", false, "AV40GHDatGenerales", AV40GHDatGenerales);
					AV45GHDocumentos = "N";
					this.AssignAttri("", false, "AV45GHDocumentos", AV45GHDocumentos);
					AV51GHFamiliares = "N";
					this.AssignAttri("", false, "AV51GHFamiliares", AV51GHFamiliares);
					AV46GHEducacion = "N";
					this.AssignAttri("", false, "AV46GHEducacion", AV46GHEducacion);
					AV53GHLegajo = "N";
					this.AssignAttri("", false, "AV53GHLegajo", AV53GHLegajo);
					AV38GHCargo = "N";
					this.AssignAttri("", false, "AV38GHCargo", AV38GHCargo);
					AV50GHF3100 = "N";
					this.AssignAttri("", false, "AV50GHF3100", AV50GHF3100);
					AV41GHDatMedicos = "N";
					this.AssignAttri("", false, "AV41GHDatMedicos", AV41GHDatMedicos);
					AV55GHTablas = "A";
					this.AssignAttri("", false, "AV55GHTablas", AV55GHTablas);
				}
				// Evaluation group: when AV48GHEvDesep is "N", the analysis and tables flags also
				// become "N".
				if ( StringUtil.StrCmp(AV48GHEvDesep, "N") == 0 )
				{
					AV48GHEvDesep = "N";
					this.AssignAttri("", false, "AV48GHEvDesep", AV48GHEvDesep);
					AV47GHEvAnalisis = "N";
					this.AssignAttri("", false, "AV47GHEvAnalisis", AV47GHEvAnalisis);
					AV49GHEvTablas = "N";
					this.AssignAttri("", false, "AV49GHEvTablas", AV49GHEvTablas);
				}
				// The same rule for the AV42GHDescCargos group and its four detail flags.
				if ( StringUtil.StrCmp(AV42GHDescCargos, "N") == 0 )
				{
					AV43GHDescripcion = "N";
					this.AssignAttri("", false, "AV43GHDescripcion", AV43GHDescripcion);
					AV39GHCompetencias = "N";
					this.AssignAttri("", false, "AV39GHCompetencias", AV39GHCompetencias);
					AV44GHDicCompetencias = "N";
					this.AssignAttri("", false, "AV44GHDicCompetencias", AV44GHDicCompetencias);
					AV56GHTablasDescripcion = "N";
					this.AssignAttri("", false, "AV56GHTablasDescripcion", AV56GHTablasDescripcion);
				}
				/* Execute user subroutine: 'ACTUALIZAPERMISOSENVARIABLE' */
				S182 ();
				if (returnInSub) return;
				// S182 runs only after the flags are normalised, so it sees their final values.
				// pgrabaperfil takes the key, the description and AV73Permisos and returns the
				// profile's correlative number in AV78PrfCorrelativo, which every grid row below
				// is stored against.
				new pgrabaperfil(context ).execute(  AV76PrfClave,  AV79PrfDesc,  AV73Permisos, out  AV78PrfCorrelativo) ;
				this.AssignAttri("", false, "AV78PrfCorrelativo", StringUtil.LTrimStr( (decimal)(AV78PrfCorrelativo), 3, 0));
				// Runs after pgrabaperfil, so the save receives the key as typed. pencriptar is
				// called with 20 and mode "E", and its output replaces AV76PrfClave. Every later
				// step in this routine, and the client, therefore sees that output, with any error
				// reported in AV32Error.
				new pencriptar(context ).execute(  AV76PrfClave,  20,  "E", out  AV32Error, out  AV76PrfClave) ;
				this.AssignAttri("", false, "AV76PrfClave", AV76PrfClave);
				// Copies the same permission string into the global SDT. It is passed by ref to
				// set_sdtglobal, so the call can update AV83sdtGlobal in place.
				AV83sdtGlobal.gxTpr_Permisos = AV73Permisos;
				new set_sdtglobal(context ).execute( ref  AV83sdtGlobal) ;
				// Gx_mode picks the follow-up: "INS" runs S192 and "UPD" runs S202, while any
				// other mode runs neither. If either of them sets returnInSub, the routine stops
				// before the grid is written.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					/* Execute user subroutine: 'INSERTANUEVOPERFIL' */
					S192 ();
					if (returnInSub) return;
				}
				if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
				{
					/* Execute user subroutine: 'UPDATEDEPERFIL' */
					S202 ();
					if (returnInSub) return;
				}
				// The row count of grid 40 comes from the posted hidden field nRC_GXsfl_40, so the
				// loop walks the rows the client rendered. The field is parsed with the given
				// separators.
				nRC_GXsfl_40 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_40"), ",", "."));
				nGXsfl_40_fel_idx = 0;
				// Normally the index counts up to nRC_GXsfl_40, so 3 posted rows give 1, 2, 3. On
				// the grid's last page, an index that would pass the records-per-page count wraps
				// back to 1.
				while ( nGXsfl_40_fel_idx < nRC_GXsfl_40 )
				{
					nGXsfl_40_fel_idx = (short)((subGrdlugtra_Islastpage==1)&&(nGXsfl_40_fel_idx+1>subGrdlugtra_fnc_Recordsperpage( )) ? 1 : nGXsfl_40_fel_idx+1);
					// Builds the four-digit, zero-padded row suffix: index 7 gives "0007".
					sGXsfl_40_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_40_fel_idx), 4, 0), 4, "0");
					// Runs with the new suffix before the row's posted fields are read, so the
					// reads below use this row's controls.
					SubsflControlProps_fel_402( ) ;
					A129TraId = (short)(context.localUtil.CToN( cgiGet( edtTraId_Internalname), ",", "."));
					A130TraDesc = cgiGet( edtTraDesc_Internalname);
					n130TraDesc = false;
					// The checkbox counts as granted only when it posts exactly "S". Any other
					// value becomes "N", so each row stores one of just two values.
					AV64LugTraPermiso = StringUtil.StrCmp(cgiGet( chkavLugtrapermiso_Internalname), "S")==0 ? "S" : "N";
					// Stores this row's flag against the correlative that pgrabaperfil just
					// returned, which is why the loop must stay after the save.
					new gprflugtra(context ).execute(  A129TraId,  AV64LugTraPermiso,  AV78PrfCorrelativo) ;
					/* End For */
				}
				// If no rows were posted the loop never ran, so the ordinary grid index is set to
				// row "0001" and that row's control properties are applied.
				if ( nGXsfl_40_fel_idx == 0 )
				{
					nGXsfl_40_idx = 1;
					sGXsfl_40_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_40_idx), 4, 0), 4, "0");
					SubsflControlProps_402( ) ;
				}
				nGXsfl_40_fel_idx = 1;
				AV75pPrfDesc = AV79PrfDesc;
				this.AssignAttri("", false, "AV75pPrfDesc", AV75pPrfDesc);
				// The description is returned as the page's only output parameter, and its name is
				// passed separately as metadata.
				context.setWebReturnParms(new Object[] {(String)AV75pPrfDesc});
				context.setWebReturnParmsMetadata(new Object[] {"AV75pPrfDesc"});
				// Disables the form, marks the request as a user return and sets returnInSub, so
				// GXEnter stops right after this routine.
				context.wjLocDisableFrm = 1;
				context.nUserReturn = (short)(1);
				returnInSub = true;
			}
			else
			{
				// No save and no grid write happen on this path. Each of the 15 combos gets its
				// variable's value with trailing blanks trimmed, and its values list is resent, so
				// the client shows the flags as they currently stand.
				cmbavGhdatgenerales.CurrentValue = StringUtil.RTrim( AV40GHDatGenerales);
				this.AssignProp("", false, cmbavGhdatgenerales_Internalname, "Values", cmbavGhdatgenerales.ToJavascriptSource(), true);
				cmbavGhdocumentos.CurrentValue = StringUtil.RTrim( AV45GHDocumentos);
				this.AssignProp("", false, cmbavGhdocumentos_Internalname, "Values", cmbavGhdocumentos.ToJavascriptSource(), true);
				cmbavGhfamiliares.CurrentValue = StringUtil.RTrim( AV51GHFamiliares);
				this.AssignProp("", false, cmbavGhfamiliares_Internalname, "Values", cmbavGhfamiliares.ToJavascriptSource(), true);
				cmbavGheducacion.CurrentValue = StringUtil.RTrim( AV46GHEducacion);
				this.AssignProp("", false, cmbavGheducacion_Internalname, "Values", cmbavGheducacion.ToJavascriptSource(), true);
				cmbavGhlegajo.CurrentValue = StringUtil.RTrim( AV53GHLegajo);
				this.AssignProp("", false, cmbavGhlegajo_Internalname, "Values", cmbavGhlegajo.ToJavascriptSource(), true);
				cmbavGhcargo.CurrentValue = StringUtil.RTrim( AV38GHCargo);
				this.AssignProp("", false, cmbavGhcargo_Internalname, "Values", cmbavGhcargo.ToJavascriptSource(), true);
				cmbavGhf3100.CurrentValue = StringUtil.RTrim( AV50GHF3100);
				this.AssignProp("", false, cmbavGhf3100_Internalname, "Values", cmbavGhf3100.ToJavascriptSource(), true);
				cmbavGhdatmedicos.CurrentValue = StringUtil.RTrim( AV41GHDatMedicos);
				this.AssignProp("", false, cmbavGhdatmedicos_Internalname, "Values", cmbavGhdatmedicos.ToJavascriptSource(), true);
				cmbavGhtablas.CurrentValue = StringUtil.RTrim( AV55GHTablas);
				this.AssignProp("", false, cmbavGhtablas_Internalname, "Values", cmbavGhtablas.ToJavascriptSource(), true);
				cmbavGhevanalisis.CurrentValue = StringUtil.RTrim( AV47GHEvAnalisis);
				this.AssignProp("", false, cmbavGhevanalisis_Internalname, "Values", cmbavGhevanalisis.ToJavascriptSource(), true);
				cmbavGhevtablas.CurrentValue = StringUtil.RTrim( AV49GHEvTablas);
				this.AssignProp("", false, cmbavGhevtablas_Internalname, "Values", cmbavGhevtablas.ToJavascriptSource(), true);
				cmbavGhdescripcion.CurrentValue = StringUtil.RTrim( AV43GHDescripcion);
				this.AssignProp("", false, cmbavGhdescripcion_Internalname, "Values", cmbavGhdescripcion.ToJavascriptSource(), true);
				cmbavGhcompetencias.CurrentValue = StringUtil.RTrim( AV39GHCompetencias);
				this.AssignProp("", false, cmbavGhcompetencias_Internalname, "Values", cmbavGhcompetencias.ToJavascriptSource(), true);
				cmbavGhdiccompetencias.CurrentValue = StringUtil.RTrim( AV44GHDicCompetencias);
				this.AssignProp("", false, cmbavGhdiccompetencias_Internalname, "Values", cmbavGhdiccompetencias.ToJavascriptSource(), true);
				cmbavGhtablasdescripcion.CurrentValue = StringUtil.RTrim( AV56GHTablasDescripcion);
				this.AssignProp("", false, cmbavGhtablasdescripcion_Internalname, "Values", cmbavGhtablasdescripcion.ToJavascriptSource(), true);
				// The global SDT is also sent back in the Ajax response, so the client copy
				// matches the server one.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV83sdtGlobal", AV83sdtGlobal);
			}
		}

		/// <summary>
		/// Shows the tables for the current tab. Tab 1 shows both fichafuncional and
		/// accesofuncionarios, tabs 2 to 4 show one table each, and every other table is hidden.
		/// Only the selected button is restyled here. A value outside 0 to 4 changes no table, but
		/// S162 still stores it at the end.
		/// </summary>
		protected void S152( )
		{
			/* 'ACTIVARCAMPOS' Routine */
			returnInSub = false;
			// Zero is treated as no tab chosen yet and becomes tab 1. S162 runs last, so the
			// session receives the corrected value.
			if ( AV85tabActual == 0 )
			{
				AV85tabActual = 1;
				this.AssignAttri("", false, "AV85tabActual", StringUtil.Str( (decimal)(AV85tabActual), 1, 0));
			}
			if ( AV85tabActual == 1 )
			{
				bttBtnfichafuncional_Class = "ActionButtonSelected";
				this.AssignProp("", false, bttBtnfichafuncional_Internalname, "Class", bttBtnfichafuncional_Class, true);
				bttBtnfichafuncional_Backcolor = (int)(GXUtil.RGB( 224, 255, 255));
				this.AssignProp("", false, bttBtnfichafuncional_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnfichafuncional_Backcolor), 9, 0), true);
				// Visibility is 1 or 0 and is sent to the client as a number string of up to 5
				// digits.
				tblTablefichafuncional_Visible = 1;
				this.AssignProp("", false, tblTablefichafuncional_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefichafuncional_Visible), 5, 0), true);
				tblTableaccesofuncionarios_Visible = 1;
				this.AssignProp("", false, tblTableaccesofuncionarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableaccesofuncionarios_Visible), 5, 0), true);
				tblTabledesccargos_Visible = 0;
				this.AssignProp("", false, tblTabledesccargos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledesccargos_Visible), 5, 0), true);
				tblTableevaluacion_Visible = 0;
				this.AssignProp("", false, tblTableevaluacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableevaluacion_Visible), 5, 0), true);
				tblTableotrospermisos_Visible = 0;
				this.AssignProp("", false, tblTableotrospermisos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableotrospermisos_Visible), 5, 0), true);
			}
			else if ( AV85tabActual == 2 )
			{
				bttBtndesccargos_Class = "ActionButtonSelected";
				this.AssignProp("", false, bttBtndesccargos_Internalname, "Class", bttBtndesccargos_Class, true);
				bttBtndesccargos_Backcolor = (int)(GXUtil.RGB( 224, 255, 255));
				this.AssignProp("", false, bttBtndesccargos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtndesccargos_Backcolor), 9, 0), true);
				tblTablefichafuncional_Visible = 0;
				this.AssignProp("", false, tblTablefichafuncional_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefichafuncional_Visible), 5, 0), true);
				tblTableaccesofuncionarios_Visible = 0;
				this.AssignProp("", false, tblTableaccesofuncionarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableaccesofuncionarios_Visible), 5, 0), true);
				tblTabledesccargos_Visible = 1;
				this.AssignProp("", false, tblTabledesccargos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledesccargos_Visible), 5, 0), true);
				tblTableevaluacion_Visible = 0;
				this.AssignProp("", false, tblTableevaluacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableevaluacion_Visible), 5, 0), true);
				tblTableotrospermisos_Visible = 0;
				this.AssignProp("", false, tblTableotrospermisos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableotrospermisos_Visible), 5, 0), true);
			}
			else if ( AV85tabActual == 3 )
			{
				bttBtnevaluaciones_Class = "ActionButtonSelected";
				this.AssignProp("", false, bttBtnevaluaciones_Internalname, "Class", bttBtnevaluaciones_Class, true);
				bttBtnevaluaciones_Backcolor = (int)(GXUtil.RGB( 224, 255, 255));
				this.AssignProp("", false, bttBtnevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluaciones_Backcolor), 9, 0), true);
				tblTablefichafuncional_Visible = 0;
				this.AssignProp("", false, tblTablefichafuncional_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefichafuncional_Visible), 5, 0), true);
				tblTableaccesofuncionarios_Visible = 0;
				this.AssignProp("", false, tblTableaccesofuncionarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableaccesofuncionarios_Visible), 5, 0), true);
				tblTabledesccargos_Visible = 0;
				this.AssignProp("", false, tblTabledesccargos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledesccargos_Visible), 5, 0), true);
				tblTableevaluacion_Visible = 1;
				this.AssignProp("", false, tblTableevaluacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableevaluacion_Visible), 5, 0), true);
				tblTableotrospermisos_Visible = 0;
				this.AssignProp("", false, tblTableotrospermisos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableotrospermisos_Visible), 5, 0), true);
			}
			else if ( AV85tabActual == 4 )
			{
				bttBtnotrospermisos_Class = "ActionButtonSelected";
				this.AssignProp("", false, bttBtnotrospermisos_Internalname, "Class", bttBtnotrospermisos_Class, true);
				bttBtnotrospermisos_Backcolor = (int)(GXUtil.RGB( 224, 255, 255));
				this.AssignProp("", false, bttBtnotrospermisos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnotrospermisos_Backcolor), 9, 0), true);
				tblTablefichafuncional_Visible = 0;
				this.AssignProp("", false, tblTablefichafuncional_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefichafuncional_Visible), 5, 0), true);
				tblTableaccesofuncionarios_Visible = 0;
				this.AssignProp("", false, tblTableaccesofuncionarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableaccesofuncionarios_Visible), 5, 0), true);
				tblTabledesccargos_Visible = 0;
				this.AssignProp("", false, tblTabledesccargos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledesccargos_Visible), 5, 0), true);
				tblTableevaluacion_Visible = 0;
				this.AssignProp("", false, tblTableevaluacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableevaluacion_Visible), 5, 0), true);
				tblTableotrospermisos_Visible = 1;
				this.AssignProp("", false, tblTableotrospermisos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableotrospermisos_Visible), 5, 0), true);
			}
			/* Execute user subroutine: 'SUBGESTIONATABACTUAL' */
			S162 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Preset that sets AV52GHFicFun and eight of the section flags to "N" and AV55GHTablas to
		/// "A". These match the values E157X2 forces when AV52GHFicFun is "N". S242 then runs with
		/// these values.
		/// </summary>
		protected void S212( )
		{
			/* 'LIMPIARACCESOS' Routine */
			returnInSub = false;
			AV52GHFicFun = "N";
			this.AssignAttri("", false, "AV52GHFicFun", AV52GHFicFun);
			AV40GHDatGenerales = "N";
			this.AssignAttri("", false, "AV40GHDatGenerales", AV40GHDatGenerales);
			AV45GHDocumentos = "N";
			this.AssignAttri("", false, "AV45GHDocumentos", AV45GHDocumentos);
			AV51GHFamiliares = "N";
			this.AssignAttri("", false, "AV51GHFamiliares", AV51GHFamiliares);
			AV46GHEducacion = "N";
			this.AssignAttri("", false, "AV46GHEducacion", AV46GHEducacion);
			AV53GHLegajo = "N";
			this.AssignAttri("", false, "AV53GHLegajo", AV53GHLegajo);
			AV38GHCargo = "N";
			this.AssignAttri("", false, "AV38GHCargo", AV38GHCargo);
			AV50GHF3100 = "N";
			this.AssignAttri("", false, "AV50GHF3100", AV50GHF3100);
			AV41GHDatMedicos = "N";
			this.AssignAttri("", false, "AV41GHDatMedicos", AV41GHDatMedicos);
			AV55GHTablas = "A";
			this.AssignAttri("", false, "AV55GHTablas", AV55GHTablas);
			/* Execute user subroutine: 'RECORREDATOS' */
			S242 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Preset that sets AV52GHFicFun to "S", all eight section flags to "C" and AV55GHTablas to
		/// "N", followed by S242.
		/// </summary>
		protected void S222( )
		{
			/* 'ACCESOSREALESX' Routine */
			returnInSub = false;
			AV52GHFicFun = "S";
			this.AssignAttri("", false, "AV52GHFicFun", AV52GHFicFun);
			AV40GHDatGenerales = "C";
			this.AssignAttri("", false, "AV40GHDatGenerales", AV40GHDatGenerales);
			AV45GHDocumentos = "C";
			this.AssignAttri("", false, "AV45GHDocumentos", AV45GHDocumentos);
			AV51GHFamiliares = "C";
			this.AssignAttri("", false, "AV51GHFamiliares", AV51GHFamiliares);
			AV46GHEducacion = "C";
			this.AssignAttri("", false, "AV46GHEducacion", AV46GHEducacion);
			AV53GHLegajo = "C";
			this.AssignAttri("", false, "AV53GHLegajo", AV53GHLegajo);
			AV38GHCargo = "C";
			this.AssignAttri("", false, "AV38GHCargo", AV38GHCargo);
			AV50GHF3100 = "C";
			this.AssignAttri("", false, "AV50GHF3100", AV50GHF3100);
			AV41GHDatMedicos = "C";
			this.AssignAttri("", false, "AV41GHDatMedicos", AV41GHDatMedicos);
			AV55GHTablas = "N";
			this.AssignAttri("", false, "AV55GHTablas", AV55GHTablas);
			/* Execute user subroutine: 'RECORREDATOS' */
			S242 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Like S222, but seven section flags get "M" while AV50GHF3100 stays "C" and AV55GHTablas
		/// gets "S". S242 then runs with these values, and any returnInSub it sets passes straight
		/// back to the caller.
		/// </summary>
		protected void S232( )
		{
			/* 'ACCESOSRELATIVOSMODIFICAR' Routine */
			returnInSub = false;
			AV52GHFicFun = "S";
			this.AssignAttri("", false, "AV52GHFicFun", AV52GHFicFun);
			AV40GHDatGenerales = "M";
			this.AssignAttri("", false, "AV40GHDatGenerales", AV40GHDatGenerales);
			AV45GHDocumentos = "M";
			this.AssignAttri("", false, "AV45GHDocumentos", AV45GHDocumentos);
			AV51GHFamiliares = "M";
			this.AssignAttri("", false, "AV51GHFamiliares", AV51GHFamiliares);
			AV46GHEducacion = "M";
			this.AssignAttri("", false, "AV46GHEducacion", AV46GHEducacion);
			AV53GHLegajo = "M";
			this.AssignAttri("", false, "AV53GHLegajo", AV53GHLegajo);
			AV38GHCargo = "M";
			this.AssignAttri("", false, "AV38GHCargo", AV38GHCargo);
			AV50GHF3100 = "C";
			this.AssignAttri("", false, "AV50GHF3100", AV50GHF3100);
			AV41GHDatMedicos = "M";
			this.AssignAttri("", false, "AV41GHDatMedicos", AV41GHDatMedicos);
			AV55GHTablas = "S";
			this.AssignAttri("", false, "AV55GHTablas", AV55GHTablas);
			/* Execute user subroutine: 'RECORREDATOS' */
			S242 ();
			if (returnInSub) return;
		}
	}
}
