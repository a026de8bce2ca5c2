/*
 * Drives the web form for one profile record: it pages the GRDLUGTRA grid, reads posted values
 * back at startup, runs the Start event, fills each grid row, and handles two tab buttons. Each
 * paging method moves GRDLUGTRA_nFirstRecordOnPage by one page, echoes it to a hidden field so the
 * next request can read it back, and in full-Ajax mode refreshes the grid with the same long list
 * of AV variables. Every paging method then calls send_integrity_footer_hashes. STRUP7X0 runs the
 * Start event before it reads posted data. Subroutines stop their caller by setting returnInSub,
 * which each caller checks right after the call.
 */
using GeneXus.Utils;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs {
	public partial class abmperfiles : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Returns 2 when there is no next page, either because the total is below one page or
		/// because GRDLUGTRA_nEOF is set. Otherwise it advances one page and returns 0 or 2, based
		/// on GRDLUGTRA_nEOF as it stands after any refresh. Example: with 10 rows per page and
		/// first record 20, the first record becomes 30.
		/// </summary>
		protected short subgrdlugtra_nextpage( )
		{
			// Stores the count in the shared field so the check below and the refresh work from
			// the same total.
			GRDLUGTRA_nRecordCount = subGrdlugtra_fnc_Recordcount( ) ;
			if ( ( GRDLUGTRA_nRecordCount < subGrdlugtra_fnc_Recordsperpage( ) ) || ( GRDLUGTRA_nEOF != 0 ) )
			{
				return 2 ;
			}
			GRDLUGTRA_nFirstRecordOnPage = (long)(GRDLUGTRA_nFirstRecordOnPage+subGrdlugtra_fnc_Recordsperpage( )) ;
			// Writes the new offset with no decimals and no group separator, so STRUP7X0 can parse
			// it back on the next POST.
			GxWebStd.gx_hidden_field( context, "GRDLUGTRA_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDLUGTRA_nFirstRecordOnPage), 15, 0, ".", "")));
			// Also records the offset on the grid container object.
			GrdlugtraContainer.AddObjectProperty("GRDLUGTRA_nFirstRecordOnPage", GRDLUGTRA_nFirstRecordOnPage);
			if ( isFullAjaxMode( ) )
			{
				// This refresh runs only in full-Ajax mode. It passes every filter and permission
				// variable so the grid reloads with the same page state.
				gxgrGrdlugtra_refresh( subGrdlugtra_Rows, AV78PrfCorrelativo, AV54GHSinLugTra, AV52GHFicFun, AV42GHDescCargos, AV48GHEvDesep, AV89usuarios, AV120ImpDatos, AV121SustDatos, Gx_mode, AV66MantFuncionarios, AV70Movimientos, AV63Liquidacion, AV23ConfirmaLiq, AV31ElimLiqConf, AV81RestRespaldo, AV21Conceptos, AV71Otrastablas, AV62Informes, AV22Configuracion, AV7Auditoria, AV80ProgExternos, AV33Fichas, AV74PlanillaMovs, AV67Marcas, AV30ElimEmpresa, AV25CopiarEmpresa, AV95VerImporte, AV68MarcasxDia, AV27CronoTurnos, AV26CronoFuncionario, AV60Horarios, AV88Turnos, AV24ControlVista, AV37GenMov, AV35Funcionarios, AV86Tarjetas, AV29EliMar, AV36GenInformes, AV10Cat0, AV11Cat1, AV12Cat2, AV13Cat3, AV14Cat4, AV15Cat5, AV16Cat6, AV17Cat7, AV18Cat8, AV19Cat9, AV69MovEliMod, AV82Scarh, AV28Dec3100, AV34Fonasa, AV84Supervisa, AV6AnotLeidas, AV9CambElimTodo, AV61IncConsolidacion, AV112AGHFicFun, AV100AGHDatGenerales, AV105AGHDocumentos, AV111AGHFamiliares, AV106AGHEducacion, AV113AGHLegajo, AV98AGHCargo, AV110AGHF3100, AV101AGHDatMedicos, AV115AGHTablas, AV114AGHSinLugTra, AV108AGHEvDesep, AV107AGHEvAnalisis, AV109AGHEvTablas, AV102AGHDescCargos, AV103AGHDescripcion, AV99AGHCompetencias, AV104AGHDicCompetencias, AV116AGHTablasDescripcion, AV118AGHImpDatos, AV119AGHSustDatos, AV20Clave) ;
			}
			send_integrity_footer_hashes( ) ;
			// The result is re-evaluated after the refresh, because loading the new page may have
			// set GRDLUGTRA_nEOF.
			return (short)(((GRDLUGTRA_nEOF==0) ? 0 : 2)) ;
		}

		/// <summary>
		/// Moves back one page and returns 0, or returns 2 and changes nothing when the offset is
		/// already within the first page. Example: first record 5 with 10 per page gives 2, while
		/// first record 20 becomes 10.
		/// </summary>
		protected short subgrdlugtra_previouspage( )
		{
			// This guard keeps the offset from going negative after the subtraction below.
			if ( GRDLUGTRA_nFirstRecordOnPage < subGrdlugtra_fnc_Recordsperpage( ) )
			{
				return 2 ;
			}
			GRDLUGTRA_nFirstRecordOnPage = (long)(GRDLUGTRA_nFirstRecordOnPage-subGrdlugtra_fnc_Recordsperpage( )) ;
			GxWebStd.gx_hidden_field( context, "GRDLUGTRA_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDLUGTRA_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGrdlugtra_refresh( subGrdlugtra_Rows, AV78PrfCorrelativo, AV54GHSinLugTra, AV52GHFicFun, AV42GHDescCargos, AV48GHEvDesep, AV89usuarios, AV120ImpDatos, AV121SustDatos, Gx_mode, AV66MantFuncionarios, AV70Movimientos, AV63Liquidacion, AV23ConfirmaLiq, AV31ElimLiqConf, AV81RestRespaldo, AV21Conceptos, AV71Otrastablas, AV62Informes, AV22Configuracion, AV7Auditoria, AV80ProgExternos, AV33Fichas, AV74PlanillaMovs, AV67Marcas, AV30ElimEmpresa, AV25CopiarEmpresa, AV95VerImporte, AV68MarcasxDia, AV27CronoTurnos, AV26CronoFuncionario, AV60Horarios, AV88Turnos, AV24ControlVista, AV37GenMov, AV35Funcionarios, AV86Tarjetas, AV29EliMar, AV36GenInformes, AV10Cat0, AV11Cat1, AV12Cat2, AV13Cat3, AV14Cat4, AV15Cat5, AV16Cat6, AV17Cat7, AV18Cat8, AV19Cat9, AV69MovEliMod, AV82Scarh, AV28Dec3100, AV34Fonasa, AV84Supervisa, AV6AnotLeidas, AV9CambElimTodo, AV61IncConsolidacion, AV112AGHFicFun, AV100AGHDatGenerales, AV105AGHDocumentos, AV111AGHFamiliares, AV106AGHEducacion, AV113AGHLegajo, AV98AGHCargo, AV110AGHF3100, AV101AGHDatMedicos, AV115AGHTablas, AV114AGHSinLugTra, AV108AGHEvDesep, AV107AGHEvAnalisis, AV109AGHEvTablas, AV102AGHDescCargos, AV103AGHDescripcion, AV99AGHCompetencias, AV104AGHDicCompetencias, AV116AGHTablasDescripcion, AV118AGHImpDatos, AV119AGHSustDatos, AV20Clave) ;
			}
			send_integrity_footer_hashes( ) ;
			return (short)(0) ;
		}

		/// <summary>
		/// Puts the offset at the start of the last page, which may be a partial page. Example with
		/// 10 per page: a count of 25 gives 25 - 5 = 20, a count of 30 gives 30 - 10 = 20, and a
		/// count of 10 or 0 gives 0. It always returns 0.
		/// </summary>
		protected short subgrdlugtra_lastpage( )
		{
			GRDLUGTRA_nRecordCount = subGrdlugtra_fnc_Recordcount( ) ;
			if ( GRDLUGTRA_nRecordCount > subGrdlugtra_fnc_Recordsperpage( ) )
			{
				// An exact multiple needs its own branch. Without it, subtracting the remainder
				// (0) would leave the offset at the count, which points at an empty page.
				if ( (0==GRDLUGTRA_nRecordCount%subGrdlugtra_fnc_Recordsperpage( )) )
				{
					GRDLUGTRA_nFirstRecordOnPage = (long)(GRDLUGTRA_nRecordCount-subGrdlugtra_fnc_Recordsperpage( )) ;
				}
				else
				{
					GRDLUGTRA_nFirstRecordOnPage = (long)(GRDLUGTRA_nRecordCount-GRDLUGTRA_nRecordCount%subGrdlugtra_fnc_Recordsperpage( )) ;
				}
			}
			else
			{
				// If everything fits on one page, including an empty grid, the last page is the
				// first page.
				GRDLUGTRA_nFirstRecordOnPage = 0 ;
			}
			GxWebStd.gx_hidden_field( context, "GRDLUGTRA_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDLUGTRA_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGrdlugtra_refresh( subGrdlugtra_Rows, AV78PrfCorrelativo, AV54GHSinLugTra, AV52GHFicFun, AV42GHDescCargos, AV48GHEvDesep, AV89usuarios, AV120ImpDatos, AV121SustDatos, Gx_mode, AV66MantFuncionarios, AV70Movimientos, AV63Liquidacion, AV23ConfirmaLiq, AV31ElimLiqConf, AV81RestRespaldo, AV21Conceptos, AV71Otrastablas, AV62Informes, AV22Configuracion, AV7Auditoria, AV80ProgExternos, AV33Fichas, AV74PlanillaMovs, AV67Marcas, AV30ElimEmpresa, AV25CopiarEmpresa, AV95VerImporte, AV68MarcasxDia, AV27CronoTurnos, AV26CronoFuncionario, AV60Horarios, AV88Turnos, AV24ControlVista, AV37GenMov, AV35Funcionarios, AV86Tarjetas, AV29EliMar, AV36GenInformes, AV10Cat0, AV11Cat1, AV12Cat2, AV13Cat3, AV14Cat4, AV15Cat5, AV16Cat6, AV17Cat7, AV18Cat8, AV19Cat9, AV69MovEliMod, AV82Scarh, AV28Dec3100, AV34Fonasa, AV84Supervisa, AV6AnotLeidas, AV9CambElimTodo, AV61IncConsolidacion, AV112AGHFicFun, AV100AGHDatGenerales, AV105AGHDocumentos, AV111AGHFamiliares, AV106AGHEducacion, AV113AGHLegajo, AV98AGHCargo, AV110AGHF3100, AV101AGHDatMedicos, AV115AGHTablas, AV114AGHSinLugTra, AV108AGHEvDesep, AV107AGHEvAnalisis, AV109AGHEvTablas, AV102AGHDescCargos, AV103AGHDescripcion, AV99AGHCompetencias, AV104AGHDicCompetencias, AV116AGHTablasDescripcion, AV118AGHImpDatos, AV119AGHSustDatos, AV20Clave) ;
			}
			send_integrity_footer_hashes( ) ;
			return (short)(0) ;
		}

		/// <summary>
		/// Turns a page number that starts at 1 into a record offset: page 3 with 10 per page gives
		/// 20. A page number of zero or less goes to the first page. The offset is not compared
		/// with the record count here, and the method always returns 0.
		/// </summary>
		protected int subgrdlugtra_gotopage( int nPageNo )
		{
			if ( nPageNo > 0 )
			{
				GRDLUGTRA_nFirstRecordOnPage = (long)(subGrdlugtra_fnc_Recordsperpage( )*(nPageNo-1)) ;
			}
			else
			{
				GRDLUGTRA_nFirstRecordOnPage = 0 ;
			}
			GxWebStd.gx_hidden_field( context, "GRDLUGTRA_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDLUGTRA_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGrdlugtra_refresh( subGrdlugtra_Rows, AV78PrfCorrelativo, AV54GHSinLugTra, AV52GHFicFun, AV42GHDescCargos, AV48GHEvDesep, AV89usuarios, AV120ImpDatos, AV121SustDatos, Gx_mode, AV66MantFuncionarios, AV70Movimientos, AV63Liquidacion, AV23ConfirmaLiq, AV31ElimLiqConf, AV81RestRespaldo, AV21Conceptos, AV71Otrastablas, AV62Informes, AV22Configuracion, AV7Auditoria, AV80ProgExternos, AV33Fichas, AV74PlanillaMovs, AV67Marcas, AV30ElimEmpresa, AV25CopiarEmpresa, AV95VerImporte, AV68MarcasxDia, AV27CronoTurnos, AV26CronoFuncionario, AV60Horarios, AV88Turnos, AV24ControlVista, AV37GenMov, AV35Funcionarios, AV86Tarjetas, AV29EliMar, AV36GenInformes, AV10Cat0, AV11Cat1, AV12Cat2, AV13Cat3, AV14Cat4, AV15Cat5, AV16Cat6, AV17Cat7, AV18Cat8, AV19Cat9, AV69MovEliMod, AV82Scarh, AV28Dec3100, AV34Fonasa, AV84Supervisa, AV6AnotLeidas, AV9CambElimTodo, AV61IncConsolidacion, AV112AGHFicFun, AV100AGHDatGenerales, AV105AGHDocumentos, AV111AGHFamiliares, AV106AGHEducacion, AV113AGHLegajo, AV98AGHCargo, AV110AGHF3100, AV101AGHDatMedicos, AV115AGHTablas, AV114AGHSinLugTra, AV108AGHEvDesep, AV107AGHEvAnalisis, AV109AGHEvTablas, AV102AGHDescCargos, AV103AGHDescripcion, AV99AGHCompetencias, AV104AGHDicCompetencias, AV116AGHTablasDescripcion, AV118AGHImpDatos, AV119AGHSustDatos, AV20Clave) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0 ;
		}

		/// <summary>
		/// Resets the context error code and runs fix_multi_value_controls before any start logic
		/// reads or writes controls.
		/// </summary>
		protected void before_start_formulas( )
		{
			context.Gx_err = 0;
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Runs the setup for each request: the start formulas, then the Start event, then on POST
		/// it restores saved state and control values into their AV variables. On other methods it
		/// calls dynload_actions instead.
		/// </summary>
		protected void STRUP7X0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// The flag is 0 while the Start event runs and 1 after it, so other code can tell
			// whether global start has finished.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			/* Execute user event: Start */
			E167X2 ();
			context.wbGlbDoneStart = 1;
			// Form values are read only on POST. A GET builds the page from the state the Start
			// event set up.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				nRC_GXsfl_40 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_40"), ",", "."));
				// The numeric hidden values here are parsed with "," and "." as the separator
				// arguments to CToN.
				AV58Habilitado = StringUtil.StrToBool( cgiGet( "vHABILITADO"));
				// These two values restore the grid paging position that the paging methods saved
				// in hidden fields.
				GRDLUGTRA_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRDLUGTRA_nFirstRecordOnPage"), ",", "."));
				GRDLUGTRA_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRDLUGTRA_nEOF"), ",", "."));
				/* Read variables values. */
				AV76PrfClave = cgiGet( edtavPrfclave_Internalname);
				// Each value read from the form is passed to AssignAttri right away under the
				// variable's name, so the client-side copy stays in step.
				AssignAttri("", false, "AV76PrfClave", AV76PrfClave);
				AV79PrfDesc = cgiGet( edtavPrfdesc_Internalname);
				AssignAttri("", false, "AV79PrfDesc", AV79PrfDesc);
				// A checkbox maps to "S" only when it posts exactly "S". Any other value, or no
				// value, becomes "N".
				AV54GHSinLugTra = ((StringUtil.StrCmp(cgiGet( chkavGhsinlugtra_Internalname), "S")==0) ? "S" : "N");
				AssignAttri("", false, "AV54GHSinLugTra", AV54GHSinLugTra);
				AV52GHFicFun = ((StringUtil.StrCmp(cgiGet( chkavGhficfun_Internalname), "S")==0) ? "S" : "N");
				AssignAttri("", false, "AV52GHFicFun", AV52GHFicFun);
				// For each combo, the code sets Name and CurrentValue on the control object, then
				// copies the same posted value into its variable.
				cmbavGhdatgenerales.Name = cmbavGhdatgenerales_Internalname;
				cmbavGhdatgenerales.CurrentValue = cgiGet( cmbavGhdatgenerales_Internalname);
				AV40GHDatGenerales = cgiGet( cmbavGhdatgenerales_Internalname);
				AssignAttri("", false, "AV40GHDatGenerales", AV40GHDatGenerales);
				cmbavGheducacion.Name = cmbavGheducacion_Internalname;
				cmbavGheducacion.CurrentValue = cgiGet( cmbavGheducacion_Internalname);
				AV46GHEducacion = cgiGet( cmbavGheducacion_Internalname);
				AssignAttri("", false, "AV46GHEducacion", AV46GHEducacion);
				cmbavGhf3100.Name = cmbavGhf3100_Internalname;
				cmbavGhf3100.CurrentValue = cgiGet( cmbavGhf3100_Internalname);
				AV50GHF3100 = cgiGet( cmbavGhf3100_Internalname);
				AssignAttri("", false, "AV50GHF3100", AV50GHF3100);
				cmbavGhdocumentos.Name = cmbavGhdocumentos_Internalname;
				cmbavGhdocumentos.CurrentValue = cgiGet( cmbavGhdocumentos_Internalname);
				AV45GHDocumentos = cgiGet( cmbavGhdocumentos_Internalname);
				AssignAttri("", false, "AV45GHDocumentos", AV45GHDocumentos);
				cmbavGhlegajo.Name = cmbavGhlegajo_Internalname;
				cmbavGhlegajo.CurrentValue = cgiGet( cmbavGhlegajo_Internalname);
				AV53GHLegajo = cgiGet( cmbavGhlegajo_Internalname);
				AssignAttri("", false, "AV53GHLegajo", AV53GHLegajo);
				cmbavGhdatmedicos.Name = cmbavGhdatmedicos_Internalname;
				cmbavGhdatmedicos.CurrentValue = cgiGet( cmbavGhdatmedicos_Internalname);
				AV41GHDatMedicos = cgiGet( cmbavGhdatmedicos_Internalname);
				AssignAttri("", false, "AV41GHDatMedicos", AV41GHDatMedicos);
				cmbavGhfamiliares.Name = cmbavGhfamiliares_Internalname;
				cmbavGhfamiliares.CurrentValue = cgiGet( cmbavGhfamiliares_Internalname);
				AV51GHFamiliares = cgiGet( cmbavGhfamiliares_Internalname);
				AssignAttri("", false, "AV51GHFamiliares", AV51GHFamiliares);
				cmbavGhcargo.Name = cmbavGhcargo_Internalname;
				cmbavGhcargo.CurrentValue = cgiGet( cmbavGhcargo_Internalname);
				AV38GHCargo = cgiGet( cmbavGhcargo_Internalname);
				AssignAttri("", false, "AV38GHCargo", AV38GHCargo);
				cmbavGhtablas.Name = cmbavGhtablas_Internalname;
				cmbavGhtablas.CurrentValue = cgiGet( cmbavGhtablas_Internalname);
				AV55GHTablas = cgiGet( cmbavGhtablas_Internalname);
				AssignAttri("", false, "AV55GHTablas", AV55GHTablas);
				// The action combo follows the same read pattern as the permission combos.
				cmbavAccion.Name = cmbavAccion_Internalname;
				cmbavAccion.CurrentValue = cgiGet( cmbavAccion_Internalname);
				AV96Accion = cgiGet( cmbavAccion_Internalname);
				AssignAttri("", false, "AV96Accion", AV96Accion);
				AV42GHDescCargos = ((StringUtil.StrCmp(cgiGet( chkavGhdesccargos_Internalname), "S")==0) ? "S" : "N");
				AssignAttri("", false, "AV42GHDescCargos", AV42GHDescCargos);
				cmbavGhdescripcion.Name = cmbavGhdescripcion_Internalname;
				cmbavGhdescripcion.CurrentValue = cgiGet( cmbavGhdescripcion_Internalname);
				AV43GHDescripcion = cgiGet( cmbavGhdescripcion_Internalname);
				AssignAttri("", false, "AV43GHDescripcion", AV43GHDescripcion);
				cmbavGhcompetencias.Name = cmbavGhcompetencias_Internalname;
				cmbavGhcompetencias.CurrentValue = cgiGet( cmbavGhcompetencias_Internalname);
				AV39GHCompetencias = cgiGet( cmbavGhcompetencias_Internalname);
				AssignAttri("", false, "AV39GHCompetencias", AV39GHCompetencias);
				cmbavGhdiccompetencias.Name = cmbavGhdiccompetencias_Internalname;
				cmbavGhdiccompetencias.CurrentValue = cgiGet( cmbavGhdiccompetencias_Internalname);
				AV44GHDicCompetencias = cgiGet( cmbavGhdiccompetencias_Internalname);
				AssignAttri("", false, "AV44GHDicCompetencias", AV44GHDicCompetencias);
				cmbavGhtablasdescripcion.Name = cmbavGhtablasdescripcion_Internalname;
				cmbavGhtablasdescripcion.CurrentValue = cgiGet( cmbavGhtablasdescripcion_Internalname);
				AV56GHTablasDescripcion = cgiGet( cmbavGhtablasdescripcion_Internalname);
				AssignAttri("", false, "AV56GHTablasDescripcion", AV56GHTablasDescripcion);
				AV48GHEvDesep = ((StringUtil.StrCmp(cgiGet( chkavGhevdesep_Internalname), "S")==0) ? "S" : "N");
				AssignAttri("", false, "AV48GHEvDesep", AV48GHEvDesep);
				cmbavGhevanalisis.Name = cmbavGhevanalisis_Internalname;
				cmbavGhevanalisis.CurrentValue = cgiGet( cmbavGhevanalisis_Internalname);
				AV47GHEvAnalisis = cgiGet( cmbavGhevanalisis_Internalname);
				AssignAttri("", false, "AV47GHEvAnalisis", AV47GHEvAnalisis);
				cmbavGhevtablas.Name = cmbavGhevtablas_Internalname;
				cmbavGhevtablas.CurrentValue = cgiGet( cmbavGhevtablas_Internalname);
				AV49GHEvTablas = cgiGet( cmbavGhevtablas_Internalname);
				AssignAttri("", false, "AV49GHEvTablas", AV49GHEvTablas);
				// The last three checkboxes use the same "S"/"N" rule as the other checkboxes.
				AV89usuarios = ((StringUtil.StrCmp(cgiGet( chkavUsuarios_Internalname), "S")==0) ? "S" : "N");
				AssignAttri("", false, "AV89usuarios", AV89usuarios);
				AV120ImpDatos = ((StringUtil.StrCmp(cgiGet( chkavImpdatos_Internalname), "S")==0) ? "S" : "N");
				AssignAttri("", false, "AV120ImpDatos", AV120ImpDatos);
				AV121SustDatos = ((StringUtil.StrCmp(cgiGet( chkavSustdatos_Internalname), "S")==0) ? "S" : "N");
				AssignAttri("", false, "AV121SustDatos", AV121SustDatos);
				/* Read hidden variables. */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			}
			else
			{
				// Called only for requests that are not POST.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs only the Start event, without the formulas or the reading of posted values that
		/// STRUP7X0 does.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E167X2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event. It loads the global data structure, then runs S112, S122, S132 (update or
		/// delete mode only), S142 (GET only) and S152 in that order. It returns early whenever one
		/// of them sets returnInSub.
		/// </summary>
		protected void E167X2( )
		{
			/* Start Routine */
			returnInSub = false;
			// Fills AV83sdtGlobal through an out parameter. The connected user's name is read from
			// it after S112.
			new GeneXus.Programs.get_sdtglobal(context ).execute( out  AV83sdtGlobal) ;
			S112 ();
			if (returnInSub) return;
			AV93UsuNombreConectado = AV83sdtGlobal.gxTpr_Usunombre;
			AssignAttri("", false, "AV93UsuNombreConectado", AV93UsuNombreConectado);
			S122 ();
			if (returnInSub) return;
			// The profile key field starts from AV20Clave.
			AV76PrfClave = AV20Clave;
			AssignAttri("", false, "AV76PrfClave", AV76PrfClave);
			// In update or delete mode the existing profile is loaded by S132. The key input is
			// then disabled so the key cannot be edited.
			if ( (StringUtil.StrCmp(Gx_mode, "UPD")==0) || (StringUtil.StrCmp(Gx_mode, "DLT")==0) )
			{
				S132 ();
				if (returnInSub) return;
				edtavPrfclave_Enabled = 0;
				// The Enabled value is sent to the client as trimmed text.
				AssignProp("", false, edtavPrfclave_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPrfclave_Enabled), 5, 0), true);
			}
			// S142 runs only when the HTTP request method is GET.
			if ( StringUtil.StrCmp(AV97httpRequest.Method, "GET")==0 )
			{
				S142 ();
				if (returnInSub) return;
			}
			S152 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Load event, called once for each grid row. It sets the row's permission checkbox from
		/// the record's A1300TraPerfile value, then emits the row.
		/// </summary>
		private void E177X2( )
		{
			/* Lugtra_Load Routine */
			returnInSub = false;
			// Passes A1300TraPerfile to pencriptar with the shown arguments. The result string
			// comes back in AV87TraPerfiles and any error in AV32Error.
			new GeneXus.Programs.pencriptar(context ).execute(  A1300TraPerfile,  84,  "D", out  AV32Error, out  AV87TraPerfiles) ;
			// When AV78PrfCorrelativo is 0 there is no position to read, so the permission
			// defaults to "S".
			if ( AV78PrfCorrelativo == 0 )
			{
				AV64LugTraPermiso = "S";
				AssignAttri("", false, chkavLugtrapermiso_Internalname, AV64LugTraPermiso);
			}
			else
			{
				// Takes one character at position AV78PrfCorrelativo of the string, so each
				// profile position maps to one character. Example: a value of 3 reads the
				// character at position 3.
				AV64LugTraPermiso = StringUtil.Substring( AV87TraPerfiles, (int)(AV78PrfCorrelativo), 1);
				AssignAttri("", false, chkavLugtrapermiso_Internalname, AV64LugTraPermiso);
			}
			/* Load Method */
			if ( wbStart != -1 )
			{
				// Marks grid 40 as the one being loaded, unless wbStart holds the -1 value, which
				// is left as it is.
				wbStart = 40;
			}
			sendrow_402( ) ;
			// The row counter is advanced after sendrow_402 has emitted the current row.
			GRDLUGTRA_nCurrentRecord = (long)(GRDLUGTRA_nCurrentRecord+1);
			// In full-Ajax mode each row is pushed to the client right away, except during a grid
			// refresh.
			if ( isFullAjaxMode( ) && ! bGXsfl_40_Refreshing )
			{
				context.DoAjaxLoad(40, GrdlugtraRow);
			}
		}

		/// <summary>
		/// Button handler that switches to tab 4. The other three tab buttons get the
		/// "ActionButtonDisabled" class and a light blue background, and this tab's button gets
		/// "ActionButtonSelected" and a pale cyan background. S162 and then S152 run afterwards.
		/// </summary>
		protected void E117X2( )
		{
			/* 'FichaFuncional' Routine */
			returnInSub = false;
			bttBtnfichafuncional_Class = "ActionButtonDisabled";
			AssignProp("", false, bttBtnfichafuncional_Internalname, "Class", bttBtnfichafuncional_Class, true);
			// The color is built with RGB and sent as trimmed text up to 9 digits wide.
			bttBtnfichafuncional_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( 158, 214, 255));
			AssignProp("", false, bttBtnfichafuncional_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnfichafuncional_Backcolor), 9, 0), true);
			bttBtndesccargos_Class = "ActionButtonDisabled";
			AssignProp("", false, bttBtndesccargos_Internalname, "Class", bttBtndesccargos_Class, true);
			bttBtndesccargos_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( 158, 214, 255));
			AssignProp("", false, bttBtndesccargos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtndesccargos_Backcolor), 9, 0), true);
			bttBtnevaluaciones_Class = "ActionButtonDisabled";
			AssignProp("", false, bttBtnevaluaciones_Internalname, "Class", bttBtnevaluaciones_Class, true);
			bttBtnevaluaciones_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( 158, 214, 255));
			AssignProp("", false, bttBtnevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluaciones_Backcolor), 9, 0), true);
			bttBtnotrospermisos_Class = "ActionButtonSelected";
			AssignProp("", false, bttBtnotrospermisos_Internalname, "Class", bttBtnotrospermisos_Class, true);
			bttBtnotrospermisos_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( 224, 255, 255));
			AssignProp("", false, bttBtnotrospermisos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnotrospermisos_Backcolor), 9, 0), true);
			// AV85tabActual records the open tab and is sent to the client as one digit. S162 and
			// S152 run after it is set.
			AV85tabActual = 4;
			AssignAttri("", false, "AV85tabActual", StringUtil.Str( (decimal)(AV85tabActual), 1, 0));
			S162 ();
			if (returnInSub) return;
			S152 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Same as the handler above, except that the evaluations button is the one highlighted and
		/// AV85tabActual becomes 3. The button classes and colors are set before the tab number and
		/// the two subroutines run.
		/// </summary>
		protected void E127X2( )
		{
			/* 'CriteriosEvaluacion' Routine */
			returnInSub = false;
			bttBtnfichafuncional_Class = "ActionButtonDisabled";
			AssignProp("", false, bttBtnfichafuncional_Internalname, "Class", bttBtnfichafuncional_Class, true);
			bttBtnfichafuncional_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( 158, 214, 255));
			AssignProp("", false, bttBtnfichafuncional_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnfichafuncional_Backcolor), 9, 0), true);
			bttBtndesccargos_Class = "ActionButtonDisabled";
			AssignProp("", false, bttBtndesccargos_Internalname, "Class", bttBtndesccargos_Class, true);
			bttBtndesccargos_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( 158, 214, 255));
			AssignProp("", false, bttBtndesccargos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtndesccargos_Backcolor), 9, 0), true);
			bttBtnevaluaciones_Class = "ActionButtonSelected";
			AssignProp("", false, bttBtnevaluaciones_Internalname, "Class", bttBtnevaluaciones_Class, true);
			bttBtnevaluaciones_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( 224, 255, 255));
			AssignProp("", false, bttBtnevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluaciones_Backcolor), 9, 0), true);
			bttBtnotrospermisos_Class = "ActionButtonDisabled";
			AssignProp("", false, bttBtnotrospermisos_Internalname, "Class", bttBtnotrospermisos_Class, true);
			bttBtnotrospermisos_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( 158, 214, 255));
			AssignProp("", false, bttBtnotrospermisos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnotrospermisos_Backcolor), 9, 0), true);
			// Tab 3 is stored as one digit before S162 and S152 run, matching the order used for
			// tab 4.
			AV85tabActual = 3;
			AssignAttri("", false, "AV85tabActual", StringUtil.Str( (decimal)(AV85tabActual), 1, 0));
			S162 ();
			if (returnInSub) return;
			S152 ();
			if (returnInSub) return;
		}

	}
}
