/*
 * Checks whether a named table exists in a given schema, and registers 144 named blocks with
 * ReorgExecute for submission. tableexist runs parameterised cursor 2 on pr_default, reads rows
 * until the status reports 101, and then closes the cursor. It also copies the last row's columns
 * into the class fields tablename, ntablename, schemaname and nschemaname.
 * ExecuteOnlyTablesReorganization takes no input and passes ReorgExecute a fixed, numbered list of
 * block name strings.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// Returns true when cursor 2 yields at least one row for the given table and schema name,
		/// and false when it yields none; the row contents only affect the shared fields, never the
		/// result.
		/// </summary>
		private bool tableexist( String sTableName ,
		                         String sMySchemaName )
		{
			bool returnValue;
			// False is the answer for an empty result set, because the loop body is the only place
			// that sets the value to true.
			returnValue = false;
			/* Using cursor P00034 */
			pr_default.execute(2, new Object[] {sTableName, sMySchemaName});
			// The loop runs until getStatus reports 101 for cursor 2. If the first fetch already
			// reports 101, the body never runs and the method returns false.
			while ( (pr_default.getStatus(2) != 101) )
			{
				// Each row overwrites these fields, so after several rows they hold the values
				// from the last one. When no row matches, the fields keep whatever values they had
				// before the call.
				tablename = P00034_Atablename[0] ;
				// The n-prefixed values are read from their own buffers next to each column value
				// and stored in separate fields; the code never inspects them here.
				ntablename = P00034_ntablename[0] ;
				schemaname = P00034_Aschemaname[0] ;
				nschemaname = P00034_nschemaname[0] ;
				// Setting true inside the loop means one row and many rows give the same answer;
				// duplicates do not change the result.
				returnValue = true;
				// Advancing the cursor is what lets getStatus eventually report 101; without it
				// the loop would keep seeing the same status.
				pr_default.readNext(2);
			}
			// The close runs after the loop whether or not any rows were read, so the next call
			// can execute cursor 2 again from a fresh state.
			pr_default.close(2);
			return returnValue ;
		}

		/// <summary>
		/// Registers each block with a sequence number and a name. The numbers run from 1 to 144
		/// without gaps or repeats, in the same order as the calls.
		/// </summary>
		private void ExecuteOnlyTablesReorganization( )
		{
			// Numbering starts at 1. Any new entry must get a number that keeps the sequence
			// unique, and inserting one in the middle means renumbering every entry after it.
			ReorgExecute.RegisterBlockForSubmit(1, "CreateEvSegReu");
			ReorgExecute.RegisterBlockForSubmit(2, "CreateEvComNec");
			ReorgExecute.RegisterBlockForSubmit(3, "CreateTipCompN");
			// Here, as at 6/7, 23/24, 31/32, 69/70, 75/76, 109/110, 111/112, 129/130, 132/133 and
			// 140/141, the name ending in 1 gets the number just before the matching name without
			// it.
			ReorgExecute.RegisterBlockForSubmit(4, "CreateEscEvGl1");
			ReorgExecute.RegisterBlockForSubmit(5, "CreateEscEvGlo");
			ReorgExecute.RegisterBlockForSubmit(6, "CreateCoEscal1");
			ReorgExecute.RegisterBlockForSubmit(7, "CreateCoEscala");
			ReorgExecute.RegisterBlockForSubmit(8, "CreateEvResCnd");
			// CreateCoDicci1 is block 9, while CreateCoDiccio is block 30, so this pair is not
			// adjacent, unlike the other suffix-1 pairs.
			ReorgExecute.RegisterBlockForSubmit(9, "CreateCoDicci1");
			ReorgExecute.RegisterBlockForSubmit(10, "CreateEvObjRes");
			ReorgExecute.RegisterBlockForSubmit(11, "CreateEsCuObjV");
			ReorgExecute.RegisterBlockForSubmit(12, "CreateEscCuObj");
			ReorgExecute.RegisterBlockForSubmit(13, "CreateFunAdjun");
			ReorgExecute.RegisterBlockForSubmit(14, "CreateDCAtrVal");
			ReorgExecute.RegisterBlockForSubmit(15, "CreateDCReqEdu");
			ReorgExecute.RegisterBlockForSubmit(16, "CreateDCReqIdi");
			ReorgExecute.RegisterBlockForSubmit(17, "CreateDCReqEsp");
			ReorgExecute.RegisterBlockForSubmit(18, "CreateDCActPri");
			ReorgExecute.RegisterBlockForSubmit(19, "CreateDCDepart");
			ReorgExecute.RegisterBlockForSubmit(20, "CreateDCNivel");
			ReorgExecute.RegisterBlockForSubmit(21, "CreateDCArea");
			ReorgExecute.RegisterBlockForSubmit(22, "CreateDescCarg");
			ReorgExecute.RegisterBlockForSubmit(23, "CreateEnvCorr1");
			ReorgExecute.RegisterBlockForSubmit(24, "CreateEnvCorre");
			ReorgExecute.RegisterBlockForSubmit(25, "CreateEvResulC");
			ReorgExecute.RegisterBlockForSubmit(26, "CreateEvResult");
			ReorgExecute.RegisterBlockForSubmit(27, "CreateEvaluaci");
			ReorgExecute.RegisterBlockForSubmit(28, "CreateCoCargo");
			ReorgExecute.RegisterBlockForSubmit(29, "CreateCoGrupo");
			ReorgExecute.RegisterBlockForSubmit(30, "CreateCoDiccio");
			ReorgExecute.RegisterBlockForSubmit(31, "CreateCondEsc1");
			ReorgExecute.RegisterBlockForSubmit(32, "CreateCondEsc");
			ReorgExecute.RegisterBlockForSubmit(33, "CreateWBusqued");
			ReorgExecute.RegisterBlockForSubmit(34, "CreateMedAnt");
			ReorgExecute.RegisterBlockForSubmit(35, "CreateMedAfil");
			ReorgExecute.RegisterBlockForSubmit(36, "CreateMedIns");
			ReorgExecute.RegisterBlockForSubmit(37, "CreateEduIdiom");
			ReorgExecute.RegisterBlockForSubmit(38, "CreateIdiExame");
			// CreatePHDef2, CreatePHDef1 and CreatePHDef later appear in descending suffix order
			// as blocks 80, 81 and 82.
			ReorgExecute.RegisterBlockForSubmit(39, "CreateIdiNivel");
			ReorgExecute.RegisterBlockForSubmit(40, "CreateIdioma");
			ReorgExecute.RegisterBlockForSubmit(41, "CreateEduArea");
			ReorgExecute.RegisterBlockForSubmit(42, "CreateEducacio");
			ReorgExecute.RegisterBlockForSubmit(43, "CreateEduNivel");
			ReorgExecute.RegisterBlockForSubmit(44, "CreateEduInsti");
			ReorgExecute.RegisterBlockForSubmit(45, "CreateEduCarre");
			ReorgExecute.RegisterBlockForSubmit(46, "CreateFamiliar");
			ReorgExecute.RegisterBlockForSubmit(47, "CreateParentes");
			ReorgExecute.RegisterBlockForSubmit(48, "CreateTipDocum");
			ReorgExecute.RegisterBlockForSubmit(49, "CreateDocument");
			ReorgExecute.RegisterBlockForSubmit(50, "CreateFunAtrVa");
			ReorgExecute.RegisterBlockForSubmit(51, "CreateFunAtrib");
			ReorgExecute.RegisterBlockForSubmit(52, "CreateLocalida");
			// The Informe names run in descending suffix order: CreateInforme5 is block 94, and
			// the plain CreateInforme comes last as block 99.
			ReorgExecute.RegisterBlockForSubmit(53, "CreateDepartam");
			ReorgExecute.RegisterBlockForSubmit(54, "CreatePais");
			ReorgExecute.RegisterBlockForSubmit(55, "CreateSupervis");
			ReorgExecute.RegisterBlockForSubmit(56, "CreateMarcas");
			ReorgExecute.RegisterBlockForSubmit(57, "CreateCronogra");
			ReorgExecute.RegisterBlockForSubmit(58, "CreateHisLiqFu");
			ReorgExecute.RegisterBlockForSubmit(59, "CreateAporte1");
			ReorgExecute.RegisterBlockForSubmit(60, "CreateWMarcas");
			ReorgExecute.RegisterBlockForSubmit(61, "CreateW2TicTot");
			ReorgExecute.RegisterBlockForSubmit(62, "CreateW1TicTot");
			ReorgExecute.RegisterBlockForSubmit(63, "CreateUsuarios");
			ReorgExecute.RegisterBlockForSubmit(64, "CreateTipLiqui");
			ReorgExecute.RegisterBlockForSubmit(65, "CreateParLiqX");
			ReorgExecute.RegisterBlockForSubmit(66, "CreateTarjetas");
			ReorgExecute.RegisterBlockForSubmit(67, "CreateTareas");
			ReorgExecute.RegisterBlockForSubmit(68, "CreateTablaTra");
			ReorgExecute.RegisterBlockForSubmit(69, "CreateAumento1");
			ReorgExecute.RegisterBlockForSubmit(70, "CreateAumento");
			ReorgExecute.RegisterBlockForSubmit(71, "CreateScrRelac");
			// Here the order is CreateDeduc9, CreateDeduc8, then CreateDeduc10, so it follows
			// neither a purely ascending nor a purely descending numeric suffix.
			ReorgExecute.RegisterBlockForSubmit(72, "CreateScrEspec");
			ReorgExecute.RegisterBlockForSubmit(73, "CreateScrConfi");
			ReorgExecute.RegisterBlockForSubmit(74, "CreateScrClasi");
			ReorgExecute.RegisterBlockForSubmit(75, "CreateScrCamp1");
			// The Concept names descend from CreateConcept4 as block 117 to CreateConcept as block
			// 121, matching the pattern of the Informe group.
			ReorgExecute.RegisterBlockForSubmit(76, "CreateScrCampo");
			ReorgExecute.RegisterBlockForSubmit(77, "CreateScrAreas");
			ReorgExecute.RegisterBlockForSubmit(78, "CreateRubros");
			ReorgExecute.RegisterBlockForSubmit(79, "CreateRefAuxil");
			ReorgExecute.RegisterBlockForSubmit(80, "CreatePHDef2");
			ReorgExecute.RegisterBlockForSubmit(81, "CreatePHDef1");
			ReorgExecute.RegisterBlockForSubmit(82, "CreatePHDef");
			ReorgExecute.RegisterBlockForSubmit(83, "CreatePerfiles");
			ReorgExecute.RegisterBlockForSubmit(84, "CreatePerDeduc");
			ReorgExecute.RegisterBlockForSubmit(85, "CreateParametr");
			ReorgExecute.RegisterBlockForSubmit(86, "CreateRemunera");
			ReorgExecute.RegisterBlockForSubmit(87, "CreateObras");
			ReorgExecute.RegisterBlockForSubmit(88, "CreateMovNuevo");
			ReorgExecute.RegisterBlockForSubmit(89, "CreateMovimien");
			ReorgExecute.RegisterBlockForSubmit(90, "CreateLugarTra");
			ReorgExecute.RegisterBlockForSubmit(91, "CreateLugarCob");
			ReorgExecute.RegisterBlockForSubmit(92, "CreateLocales");
			ReorgExecute.RegisterBlockForSubmit(93, "CreateLiquidac");
			ReorgExecute.RegisterBlockForSubmit(94, "CreateInforme5");
			ReorgExecute.RegisterBlockForSubmit(95, "CreateInforme4");
			// CreateAsiTra2 comes before CreateAsiTra1, and CreateAsient4 is followed by
			// CreateAsiento1 and CreateAsiento as blocks 139 to 141.
			ReorgExecute.RegisterBlockForSubmit(96, "CreateInforme3");
			ReorgExecute.RegisterBlockForSubmit(97, "CreateInforme2");
			ReorgExecute.RegisterBlockForSubmit(98, "CreateInforme1");
			ReorgExecute.RegisterBlockForSubmit(99, "CreateInforme");
			ReorgExecute.RegisterBlockForSubmit(100, "CreateHorMarca");
			ReorgExecute.RegisterBlockForSubmit(101, "CreateHorarios");
			ReorgExecute.RegisterBlockForSubmit(102, "CreateHistoria");
			ReorgExecute.RegisterBlockForSubmit(103, "CreateHistoFun");
			ReorgExecute.RegisterBlockForSubmit(104, "CreateHisLiq");
			ReorgExecute.RegisterBlockForSubmit(105, "CreateGruposHo");
			ReorgExecute.RegisterBlockForSubmit(106, "CreateFunciona");
			ReorgExecute.RegisterBlockForSubmit(107, "CreateCargosCC");
			ReorgExecute.RegisterBlockForSubmit(108, "CreateFormatoP");
			ReorgExecute.RegisterBlockForSubmit(109, "CreateFicha1");
			ReorgExecute.RegisterBlockForSubmit(110, "CreateFicha");
			ReorgExecute.RegisterBlockForSubmit(111, "CreateDiasLic1");
			ReorgExecute.RegisterBlockForSubmit(112, "CreateDiasLice");
			ReorgExecute.RegisterBlockForSubmit(113, "CreateDeduc9");
			ReorgExecute.RegisterBlockForSubmit(114, "CreateDeduc8");
			ReorgExecute.RegisterBlockForSubmit(115, "CreateDeduc10");
			ReorgExecute.RegisterBlockForSubmit(116, "CreateConfigur");
			ReorgExecute.RegisterBlockForSubmit(117, "CreateConcept4");
			ReorgExecute.RegisterBlockForSubmit(118, "CreateConcept3");
			ReorgExecute.RegisterBlockForSubmit(119, "CreateConcept2");
			ReorgExecute.RegisterBlockForSubmit(120, "CreateConcept1");
			ReorgExecute.RegisterBlockForSubmit(121, "CreateConcept");
			ReorgExecute.RegisterBlockForSubmit(122, "CreateFicCod");
			ReorgExecute.RegisterBlockForSubmit(123, "CreateCentroCo");
			ReorgExecute.RegisterBlockForSubmit(124, "CreateCategori");
			ReorgExecute.RegisterBlockForSubmit(125, "CreateCargosCa");
			ReorgExecute.RegisterBlockForSubmit(126, "CreateCargosFu");
			ReorgExecute.RegisterBlockForSubmit(127, "CreateCargos");
			ReorgExecute.RegisterBlockForSubmit(128, "CreateCampos");
			ReorgExecute.RegisterBlockForSubmit(129, "CreateCalFer1");
			ReorgExecute.RegisterBlockForSubmit(130, "CreateCalFer");
			ReorgExecute.RegisterBlockForSubmit(131, "CreateBilletes");
			ReorgExecute.RegisterBlockForSubmit(132, "CreateBasicos1");
			ReorgExecute.RegisterBlockForSubmit(133, "CreateBasicos");
			ReorgExecute.RegisterBlockForSubmit(134, "CreateBancos");
			ReorgExecute.RegisterBlockForSubmit(135, "CreateAumentF");
			ReorgExecute.RegisterBlockForSubmit(136, "CreateAuditori");
			ReorgExecute.RegisterBlockForSubmit(137, "CreateAsiTra2");
			ReorgExecute.RegisterBlockForSubmit(138, "CreateAsiTra1");
			ReorgExecute.RegisterBlockForSubmit(139, "CreateAsient4");
			ReorgExecute.RegisterBlockForSubmit(140, "CreateAsiento1");
			ReorgExecute.RegisterBlockForSubmit(141, "CreateAsiento");
			ReorgExecute.RegisterBlockForSubmit(142, "CreateAporte");
			// Block 144 is the last registration. An entry appended after it would take number 145
			// to keep the sequence contiguous.
			ReorgExecute.RegisterBlockForSubmit(143, "CreateApoCon");
			ReorgExecute.RegisterBlockForSubmit(144, "CreateAcumHL");
		}

	}

}
