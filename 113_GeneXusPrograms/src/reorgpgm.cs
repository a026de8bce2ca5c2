/*
 * Registers a fixed, ordered list of reorganization blocks whose names begin with RI, giving each
 * a consecutive numeric id, and submits them together with the table blocks.
 * ExecuteTablesReorganization sets the order: it registers the table blocks first, then the RI
 * blocks, and then makes one SubmitAll call. Each RI id comes from the name's position in the
 * array, so the array order and FirstRiBlockId together fix every id. SetPrecedence keeps the same
 * order, running the table precedence setup before the RI one.
 */
namespace GeneXus.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Id given to the first entry of RiBlockNames, and each later entry gets the next integer.
		/// Changing this value shifts every RI block id by the same amount.
		/// </summary>
		private const int FirstRiBlockId = 145;

		/// <summary>
		/// Order matters here because an entry's id is FirstRiBlockId plus its index. Inserting or
		/// removing a name renumbers every name after it. Nothing checks for duplicate names, so a
		/// repeated name would be registered again under a different id.
		/// </summary>
		private static readonly string[] RiBlockNames = new string[]
		{
			"RIAcumHLTipLiqui",
			"RIAsiento1Asiento",
			"RIAsiento1Rubros",
			"RIAsiento1CentroCo",
			"RIAsient4Asiento1",
			"RIAsient4Concept",
			"RIAuditoriUsuarios",
			"RIAuditoriTareas",
			"RIAumentFCargosFu",
			"RIBasicos1Basicos",
			"RIBasicos1Cargos",
			"RIBasicos1CentroCo",
			"RICalFer1CalFer",
			"RICargosFuFunciona",
			"RICargosFuLugarTra",
			"RICargosFuDiasLice",
			"RICargosFuAumento",
			"RICargosFuCalFer",
			"RICargosFuScrEspec",
			"RICargosFuScrRelac",
			"RICargosFuCargos",
			"RICargosFuCargos1",
			"RICargosFuCategori",
			"RICargosFuConcept",
			"RICargosCaCargosFu",
			"RICargosCaScrCampo",
			"RIConceptAporte",
			"RIConceptBasicos",
			"RIConceptBasicos1",
			"RIConceptFicCod",
			"RIConcept1Concept",
			"RIConcept1Concept1",
			"RIConcept1Basicos",
			"RIConcept1Aporte",
			"RIConcept2Concept",
			"RIConcept3Concept",
			"RIConcept3AcumHL",
			"RIConcept4Concept",
			"RIConcept4Concept1",
			"RIConcept4Basicos",
			"RIConfigurConcept",
			"RIConfigurTipLiqui",
			"RIDeduc10Funciona",
			"RIDeduc10HisLiq",
			"RIDeduc8Funciona",
			"RIDeduc8PerDeduc",
			"RIDeduc8HisLiq",
			"RIDeduc9Funciona",
			"RIDeduc9PerDeduc",
			"RIDeduc9HisLiq",
			"RIDiasLic1DiasLice",
			"RIFichaFunciona",
			"RIFichaFicCod",
			"RIFicha1Ficha",
			"RIFormatoPConcept",
			"RICargosCCCargosFu",
			"RICargosCCCentroCo",
			"RIFuncionaLocales",
			"RIFuncionaLugarCob",
			"RIFuncionaBancos",
			"RIFuncionaGruposHo",
			"RIFuncionaHorarios",
			"RIFuncionaConcept",
			"RIFuncionaApoCon",
			"RIFuncionaLocalida",
			"RIFuncionaLocalida1",
			"RIGruposHoCalFer",
			"RIGruposHoHorMarca",
			"RIHisLiqTipLiqui",
			"RIHisLiqBancos",
			"RIHistoFunCargosFu",
			"RIHistoriaFunciona",
			"RIHistoriaTipLiqui",
			"RIHistoriaLugarCob",
			"RIHistoriaConcept",
			"RIHistoriaCentroCo",
			"RIHistoriaCargos",
			"RIHistoriaRefAuxil",
			"RIHorMarcaConcept1",
			"RIHorMarcaConcept2",
			"RIHorMarcaConcept3",
			"RIHorMarcaConcept4",
			"RIHorMarcaConcept5",
			"RIHorMarcaConcept6",
			"RIHorMarcaConcept7",
			"RIHorMarcaConcept",
			"RIHorMarcaConcept8",
			"RIInformeInforme5",
			"RIInforme1Informe",
			"RIInforme1Campos",
			"RIInforme1Informe4",
			"RIInforme2Informe",
			"RIInforme2Campos",
			"RIInforme2Informe4",
			"RIInforme3Informe",
			"RIInforme3Campos",
			"RIInforme3Informe4",
			"RIInforme4Informe",
			"RIInforme4Campos",
			"RIMovimienConcept",
			"RIMovimienTipLiqui",
			"RIMovimienFunciona",
			"RIMovimienFunciona1",
			"RIMovimienCargosFu",
			"RIMovimienCentroCo",
			"RIMovimienCargos",
			"RIMovimienRefAuxil",
			"RIRemuneraCargosFu",
			"RIRemuneraLocales",
			"RIRemuneraCargos",
			"RIPHDef1PHDef",
			"RIPHDef2PHDef1",
			"RIPHDef2Concept",
			"RIScrCamp1ScrCampo",
			"RIScrCamp1ScrClasi",
			"RIScrConfiScrEspec",
			"RIScrEspecScrClasi",
			"RIScrEspecScrAreas",
			"RIAumento1Aumento",
			"RITarjetasFunciona",
			"RIParLiqXConfigur",
			"RIParLiqXConcept",
			"RITipLiquiConcept1",
			"RITipLiquiConcept2",
			"RITipLiquiConcept",
			"RITipLiquiConcept3",
			"RIAporte1Aporte",
			"RIAporte1ApoCon",
			"RIHisLiqFuFunciona",
			"RIHisLiqFuHisLiq",
			"RICronograHorMarca",
			"RICronograFunciona",
			"RICronograGruposHo",
			"RICronograCentroCo",
			"RIMarcasFunciona",
			"RISupervisFunciona",
			"RISupervisGruposHo",
			"RIDepartamPais",
			"RILocalidaDepartam",
			"RIFunAtrVaCargosFu",
			"RIFunAtrVaFunAtrib",
			"RIDocumentFunciona",
			"RIDocumentTipDocum",
			"RIDocumentPais",
			"RIFamiliarFunciona",
			"RIFamiliarParentes",
			"RIEducacioFunciona",
			"RIEducacioEduNivel",
			"RIEducacioEduInsti",
			"RIEducacioEduCarre",
			"RIEducacioEduArea",
			"RIEducacioPais",
			"RIIdiExameIdioma",
			"RIEduIdiomFunciona",
			"RIEduIdiomEduInsti",
			"RIEduIdiomIdiExame",
			"RIEduIdiomIdiNivel1",
			"RIEduIdiomIdiNivel",
			"RIEduIdiomIdiNivel2",
			"RIEduIdiomIdioma",
			"RIMedAfilFunciona",
			"RIMedAfilMedIns",
			"RIMedAntFunciona",
			"RIWBusquedFunciona",
			"RICondEsc1CondEsc",
			"RICoDiccioCoGrupo",
			"RICoDiccioCondEsc",
			"RICoDiccioCoEscala",
			"RICoCargoCoDiccio",
			"RICoCargoDescCarg",
			"RIEvaluaciEscEvGlo",
			"RIEvResultEvaluaci",
			"RIEvResultFunciona1",
			"RIEvResultFunciona",
			"RIEvResultFunciona2",
			"RIEvResultCargos",
			"RIEvResulCEvResult",
			"RIEvResulCCoDiccio",
			"RIEnvCorr1EnvCorre",
			"RIDescCargDCArea",
			"RIDescCargCargos",
			"RIDescCargCargos1",
			"RIDescCargDCDepart",
			"RIDescCargDCNivel",
			"RIDCDepartDCArea",
			"RIDCActPriDescCarg",
			"RIDCReqEspDescCarg",
			"RIDCReqIdiDescCarg",
			"RIDCReqIdiIdiExame",
			"RIDCReqIdiIdiNivel1",
			"RIDCReqIdiIdiNivel",
			"RIDCReqIdiIdiNivel2",
			"RIDCReqIdiIdioma",
			"RIDCReqEduDescCarg",
			"RIDCReqEduEduNivel",
			"RIDCReqEduEduCarre",
			"RIDCReqEduEduArea",
			"RIDCAtrValDescCarg",
			"RIDCAtrValFunAtrib",
			"RIFunAdjunFunciona",
			"RIEsCuObjVEscCuObj",
			"RIEvObjResEvResult",
			"RIEvObjResEscCuObj",
			"RICoDicci1CoDiccio",
			"RIEvResCndEvResult",
			"RICoEscal1CoEscala",
			"RIEscEvGl1EscEvGlo",
			"RIEvComNecEvResult",
			"RIEvComNecTipCompN",
			"RIEvSegReuEvResult"
		};

		private void ExecuteOnlyRisReorganization()
		{
			// The counter starts at the first RI id and rises by one for each name. The first
			// entry, RIAcumHLTipLiqui, gets 145, the second, RIAsiento1Asiento, gets 146, and so
			// on in array order.
			int blockId = FirstRiBlockId;
			foreach (string blockName in RiBlockNames)
			{
				// Each name is registered with its current id and an empty argument array. This
				// happens before the SubmitAll call in ExecuteTablesReorganization.
				GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(blockId, blockName, new object[0]);
				// The counter rises only after registration, so the first name gets FirstRiBlockId
				// itself.
				blockId++;
			}
		}

		private void ExecuteTablesReorganization()
		{
			// Table blocks are registered before the RI blocks. Both groups are in place before
			// the single submit below.
			ExecuteOnlyTablesReorganization();
			ExecuteOnlyRisReorganization();
			// Submission comes last so that it sees every block registered by the two calls above.
			// Moving it earlier would leave blocks registered after it out of that submit.
			GeneXus.Reorg.ReorgExecute.SubmitAll();
		}

		private void SetPrecedence()
		{
			// The table precedence is set before the RI precedence, the same table-then-RI order
			// that ExecuteTablesReorganization uses for registration.
			SetPrecedencetables();
			SetPrecedenceris();
		}

	}
}
