/*
 * Builds the table-creation order for a database reorganization. For each table,
 * SetPrecedencetables stores a numbered progress message made from the localized GXM_filecrea
 * template and the table name. It then registers with ReorgExecute the creation steps that must
 * finish before that table's own step may start. Step names are "Create" plus the table name, so
 * every string passed to RegisterPrecedence must match a step name letter for letter to link to
 * the intended table. The method only records messages and ordering pairs; it creates no table
 * itself.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;    
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
namespace GeneXus.Programs {
   public partial class reorg : GXReorganization
   {
      /// <summary>
      /// Runs straight through with no branches, so every message slot and every ordering pair
      /// below is registered on each call. Message slots run from 1 to 144 in the order the calls
      /// appear, one slot per table. That numbering is separate from the dependency graph: Funciona
      /// gets slot 106 while CargosFu, which must wait for Funciona, gets 126. To add a table,
      /// append a SetMsg with the next free number and register its prerequisites right after it,
      /// using the Create prefix on both names.
      /// </summary>
      private void SetPrecedencetables( )
      {
         // Each SetMsg call pairs a slot number with the text for that table's creation. The text
         // comes from the GXM_filecrea resource entry, with the table name as the first format
         // argument. Reusing a slot number would make two tables share one message entry, so every
         // number here is distinct.
         SetMsg( 1, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"EvSegReu", ""}) );
         // In each RegisterPrecedence pair, the first name is the dependent step and the second is
         // the step that must run before it. Here EvSegReu can only be created once EvResult
         // exists. EvResult in turn waits for Evaluaci, Funciona and Cargos, so the whole chain
         // behind EvResult also lies ahead of EvSegReu.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEvSegReu", "CreateEvResult");
         SetMsg( 2, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"EvComNec", ""}) );
         // EvComNec has two prerequisites, EvResult and TipCompN. Both must be done before its
         // step starts, and neither pair depends on the other.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEvComNec", "CreateEvResult");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEvComNec", "CreateTipCompN");
         // TipCompN registers no prerequisites of its own. It only appears as the target of
         // EvComNec's pair, so its step can start as soon as the reorganization reaches it.
         SetMsg( 3, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"TipCompN", ""}) );
         SetMsg( 4, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"EscEvGl1", ""}) );
         // The tables whose names end in 1 are each tied to their base table. Examples are
         // EscEvGl1 to EscEvGlo, CoEscal1 to CoEscala, CoDicci1 to CoDiccio and CondEsc1 to
         // CondEsc. Each one waits for its base table to be created.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEscEvGl1", "CreateEscEvGlo");
         SetMsg( 5, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"EscEvGlo", ""}) );
         SetMsg( 6, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"CoEscal1", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCoEscal1", "CreateCoEscala");
         SetMsg( 7, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"CoEscala", ""}) );
         SetMsg( 8, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"EvResCnd", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEvResCnd", "CreateEvResult");
         SetMsg( 9, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"CoDicci1", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCoDicci1", "CreateCoDiccio");
         SetMsg( 10, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"EvObjRes", ""}) );
         // EvObjRes waits for two different chains: EvResult, and EscCuObj, which EsCuObjV below
         // also depends on. Removing either pair would let EvObjRes be created before one of the
         // tables it is ordered after.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEvObjRes", "CreateEvResult");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEvObjRes", "CreateEscCuObj");
         SetMsg( 11, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"EsCuObjV", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEsCuObjV", "CreateEscCuObj");
         SetMsg( 12, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"EscCuObj", ""}) );
         SetMsg( 13, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"FunAdjun", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateFunAdjun", "CreateFunciona");
         SetMsg( 14, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DCAtrVal", ""}) );
         // DCAtrVal is the first of several DC-prefixed tables that wait for DescCarg. This one
         // also waits for FunAtrib, which has no prerequisites of its own.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDCAtrVal", "CreateDescCarg");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDCAtrVal", "CreateFunAtrib");
         SetMsg( 15, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DCReqEdu", ""}) );
         // DCReqEdu waits for DescCarg and for three education tables: EduNivel, EduCarre and
         // EduArea. Educacio, further down, names the same three tables, so the education tables
         // must already exist before either of these dependents.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDCReqEdu", "CreateDescCarg");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDCReqEdu", "CreateEduNivel");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDCReqEdu", "CreateEduCarre");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDCReqEdu", "CreateEduArea");
         SetMsg( 16, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DCReqIdi", ""}) );
         // DCReqIdi follows DescCarg and the language tables IdiExame, IdiNivel and Idioma.
         // IdiExame itself waits for Idioma, so Idioma always comes before IdiExame, and both come
         // before DCReqIdi.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDCReqIdi", "CreateDescCarg");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDCReqIdi", "CreateIdiExame");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDCReqIdi", "CreateIdiNivel");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDCReqIdi", "CreateIdiNivel");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDCReqIdi", "CreateIdiNivel");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDCReqIdi", "CreateIdioma");
         SetMsg( 17, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DCReqEsp", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDCReqEsp", "CreateDescCarg");
         SetMsg( 18, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DCActPri", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDCActPri", "CreateDescCarg");
         SetMsg( 19, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DCDepart", ""}) );
         // DCDepart waits for DCArea. DescCarg waits for both DCArea and DCDepart, so the order
         // DCArea, then DCDepart, then DescCarg holds whichever pair is checked first.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDCDepart", "CreateDCArea");
         SetMsg( 20, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DCNivel", ""}) );
         SetMsg( 21, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DCArea", ""}) );
         SetMsg( 22, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DescCarg", ""}) );
         // DescCarg is a hub of this section. DCAtrVal, DCReqEdu, DCReqIdi, DCReqEsp, DCActPri and
         // CoCargo all wait for it, and it waits for DCArea, Cargos, DCDepart and DCNivel. For
         // example, DCReqEsp can only start after DCArea, DCDepart, DCNivel and Cargos are all
         // created, through DescCarg.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDescCarg", "CreateDCArea");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDescCarg", "CreateCargos");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDescCarg", "CreateCargos");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDescCarg", "CreateDCDepart");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDescCarg", "CreateDCNivel");
         SetMsg( 23, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"EnvCorr1", ""}) );
         // EnvCorr1 waits for EnvCorre. EnvCorre has no prerequisites, so the pair adds only this
         // one ordering step.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEnvCorr1", "CreateEnvCorre");
         SetMsg( 24, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"EnvCorre", ""}) );
         SetMsg( 25, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"EvResulC", ""}) );
         // EvResulC depends on two separate hubs, EvResult and CoDiccio. Its step comes after both
         // the evaluation chain and the competence dictionary chain.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEvResulC", "CreateEvResult");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEvResulC", "CreateCoDiccio");
         SetMsg( 26, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"EvResult", ""}) );
         // EvResult is waited on by EvSegReu, EvComNec, EvResCnd, EvObjRes and EvResulC. It waits
         // on Evaluaci, Funciona and Cargos. Evaluaci waits on EscEvGlo, so tracing EvSegReu
         // gives: EscEvGlo, then Evaluaci, then EvResult, then EvSegReu.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEvResult", "CreateEvaluaci");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEvResult", "CreateFunciona");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEvResult", "CreateFunciona");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEvResult", "CreateFunciona");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEvResult", "CreateCargos");
         SetMsg( 27, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Evaluaci", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEvaluaci", "CreateEscEvGlo");
         SetMsg( 28, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"CoCargo", ""}) );
         // CoCargo waits for CoDiccio and DescCarg, which ties it to both the competence chain and
         // the job description chain.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCoCargo", "CreateCoDiccio");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCoCargo", "CreateDescCarg");
         SetMsg( 29, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"CoGrupo", ""}) );
         SetMsg( 30, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"CoDiccio", ""}) );
         // CoDiccio waits on CoGrupo, CondEsc and CoEscala. Those three register no prerequisites
         // of their own, so they can be created first. CoDiccio can follow them, and then
         // CoDicci1, EvResulC and CoCargo can follow CoDiccio.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCoDiccio", "CreateCoGrupo");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCoDiccio", "CreateCondEsc");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCoDiccio", "CreateCoEscala");
         SetMsg( 31, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"CondEsc1", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCondEsc1", "CreateCondEsc");
         SetMsg( 32, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"CondEsc", ""}) );
         SetMsg( 33, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"WBusqued", ""}) );
         // WBusqued, MedAnt, MedAfil, EduIdiom, Educacio, Familiar and Document each wait for
         // Funciona. Funciona must therefore be created before any of them.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateWBusqued", "CreateFunciona");
         SetMsg( 34, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"MedAnt", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateMedAnt", "CreateFunciona");
         SetMsg( 35, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"MedAfil", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateMedAfil", "CreateFunciona");
         // MedAfil also waits for MedIns, which is registered next and has no prerequisites.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateMedAfil", "CreateMedIns");
         SetMsg( 36, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"MedIns", ""}) );
         SetMsg( 37, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"EduIdiom", ""}) );
         // EduIdiom waits for Funciona, EduInsti and the same three language tables as DCReqIdi.
         // Through IdiExame's own pair, Idioma is also guaranteed to come before IdiExame here.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEduIdiom", "CreateFunciona");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEduIdiom", "CreateEduInsti");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEduIdiom", "CreateIdiExame");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEduIdiom", "CreateIdiNivel");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEduIdiom", "CreateIdiNivel");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEduIdiom", "CreateIdiNivel");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEduIdiom", "CreateIdioma");
         SetMsg( 38, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"IdiExame", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateIdiExame", "CreateIdioma");
         SetMsg( 39, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"IdiNivel", ""}) );
         SetMsg( 40, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Idioma", ""}) );
         SetMsg( 41, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"EduArea", ""}) );
         SetMsg( 42, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Educacio", ""}) );
         // Educacio needs Pais as well as Funciona and four education tables. Document and
         // Departam also wait on Pais, so Pais must exist before any of them.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEducacio", "CreateFunciona");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEducacio", "CreateEduNivel");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEducacio", "CreateEduInsti");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEducacio", "CreateEduCarre");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEducacio", "CreateEduArea");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateEducacio", "CreatePais");
         SetMsg( 43, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"EduNivel", ""}) );
         SetMsg( 44, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"EduInsti", ""}) );
         SetMsg( 45, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"EduCarre", ""}) );
         SetMsg( 46, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Familiar", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateFamiliar", "CreateFunciona");
         // Familiar waits for Parentes, and Document waits for TipDocum. Neither Parentes nor
         // TipDocum registers prerequisites.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateFamiliar", "CreateParentes");
         SetMsg( 47, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Parentes", ""}) );
         SetMsg( 48, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"TipDocum", ""}) );
         SetMsg( 49, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Document", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDocument", "CreateFunciona");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDocument", "CreateTipDocum");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDocument", "CreatePais");
         SetMsg( 50, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"FunAtrVa", ""}) );
         // FunAtrVa waits for CargosFu and FunAtrib. CargosFu has a long chain of its own further
         // down, so FunAtrVa comes late in the order.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateFunAtrVa", "CreateCargosFu");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateFunAtrVa", "CreateFunAtrib");
         SetMsg( 51, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"FunAtrib", ""}) );
         SetMsg( 52, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Localida", ""}) );
         // Localida waits for Departam, which waits for Pais. Funciona waits for Localida, so
         // tracing the chain gives: Pais, then Departam, then Localida, then Funciona, then every
         // table that waits on Funciona.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateLocalida", "CreateDepartam");
         SetMsg( 53, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Departam", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDepartam", "CreatePais");
         SetMsg( 54, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Pais", ""}) );
         SetMsg( 55, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Supervis", ""}) );
         // Supervis waits for Funciona and GruposHo. Funciona already waits for GruposHo, so the
         // second pair repeats an order the first one already implies.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateSupervis", "CreateFunciona");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateSupervis", "CreateGruposHo");
         SetMsg( 56, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Marcas", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateMarcas", "CreateFunciona");
         SetMsg( 57, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Cronogra", ""}) );
         // Cronogra waits on HorMarca, Funciona, GruposHo and CentroCo. GruposHo also waits on
         // HorMarca, so HorMarca comes before GruposHo, and GruposHo comes before both Funciona
         // and Cronogra.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCronogra", "CreateHorMarca");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCronogra", "CreateFunciona");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCronogra", "CreateGruposHo");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCronogra", "CreateCentroCo");
         SetMsg( 58, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"HisLiqFu", ""}) );
         // HisLiqFu waits for Funciona and HisLiq. HisLiq in turn waits for TipLiqui and Bancos.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateHisLiqFu", "CreateFunciona");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateHisLiqFu", "CreateHisLiq");
         SetMsg( 59, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Aporte1", ""}) );
         // Aporte1 waits for Aporte and ApoCon. Both register no prerequisites, so they are among
         // the earliest tables this pair can reach.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateAporte1", "CreateAporte");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateAporte1", "CreateApoCon");
         SetMsg( 60, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"WMarcas", ""}) );
         // WMarcas, W2TicTot and W1TicTot get message slots but appear in no ordering pair as
         // either side. Their creation is not ordered against any other table here.
         SetMsg( 61, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"W2TicTot", ""}) );
         SetMsg( 62, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"W1TicTot", ""}) );
         SetMsg( 63, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Usuarios", ""}) );
         SetMsg( 64, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"TipLiqui", ""}) );
         // TipLiqui waits for Concept. Movimien, Historia, HisLiq, Configur and AcumHL all wait
         // for TipLiqui, so all of them come after Concept as well.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateTipLiqui", "CreateConcept");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateTipLiqui", "CreateConcept");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateTipLiqui", "CreateConcept");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateTipLiqui", "CreateConcept");
         SetMsg( 65, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"ParLiqX", ""}) );
         // ParLiqX waits for Configur and Concept. Configur already waits for Concept, so Concept
         // comes first either way.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateParLiqX", "CreateConfigur");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateParLiqX", "CreateConcept");
         SetMsg( 66, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Tarjetas", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateTarjetas", "CreateFunciona");
         SetMsg( 67, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Tareas", ""}) );
         SetMsg( 68, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"TablaTra", ""}) );
         SetMsg( 69, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Aumento1", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateAumento1", "CreateAumento");
         SetMsg( 70, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Aumento", ""}) );
         SetMsg( 71, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"ScrRelac", ""}) );
         SetMsg( 72, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"ScrEspec", ""}) );
         // ScrEspec waits for ScrClasi and ScrAreas. ScrConfi then waits for ScrEspec, and
         // CargosFu also waits for ScrEspec, so the screen classification tables come ahead of
         // CargosFu.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateScrEspec", "CreateScrClasi");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateScrEspec", "CreateScrAreas");
         SetMsg( 73, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"ScrConfi", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateScrConfi", "CreateScrEspec");
         SetMsg( 74, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"ScrClasi", ""}) );
         SetMsg( 75, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"ScrCamp1", ""}) );
         // ScrCamp1 waits for ScrCampo and ScrClasi. CargosCa also waits for ScrCampo.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateScrCamp1", "CreateScrCampo");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateScrCamp1", "CreateScrClasi");
         SetMsg( 76, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"ScrCampo", ""}) );
         SetMsg( 77, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"ScrAreas", ""}) );
         SetMsg( 78, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Rubros", ""}) );
         SetMsg( 79, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"RefAuxil", ""}) );
         SetMsg( 80, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"PHDef2", ""}) );
         // PHDef2 waits for PHDef1, which waits for PHDef, giving the order PHDef, then PHDef1,
         // then PHDef2. PHDef2 must also wait for Concept.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreatePHDef2", "CreatePHDef1");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreatePHDef2", "CreateConcept");
         SetMsg( 81, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"PHDef1", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreatePHDef1", "CreatePHDef");
         SetMsg( 82, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"PHDef", ""}) );
         SetMsg( 83, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Perfiles", ""}) );
         SetMsg( 84, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"PerDeduc", ""}) );
         SetMsg( 85, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Parametr", ""}) );
         SetMsg( 86, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Remunera", ""}) );
         // Remunera waits for CargosFu, Locales and Cargos. Through CargosFu it also comes after
         // Funciona and the other CargosFu prerequisites.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateRemunera", "CreateCargosFu");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateRemunera", "CreateLocales");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateRemunera", "CreateCargos");
         SetMsg( 87, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Obras", ""}) );
         SetMsg( 88, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"MovNuevo", ""}) );
         SetMsg( 89, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Movimien", ""}) );
         // Movimien has the longest list in this part: Funciona, Concept, TipLiqui, CargosFu,
         // CentroCo, Cargos and RefAuxil. Its step can only start after every one of these, and
         // after everything they wait on, is created.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateMovimien", "CreateFunciona");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateMovimien", "CreateConcept");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateMovimien", "CreateTipLiqui");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateMovimien", "CreateFunciona");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateMovimien", "CreateCargosFu");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateMovimien", "CreateCentroCo");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateMovimien", "CreateCargos");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateMovimien", "CreateRefAuxil");
         SetMsg( 90, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"LugarTra", ""}) );
         SetMsg( 91, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"LugarCob", ""}) );
         SetMsg( 92, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Locales", ""}) );
         SetMsg( 93, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Liquidac", ""}) );
         SetMsg( 94, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Informe5", ""}) );
         SetMsg( 95, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Informe4", ""}) );
         // Informe4 waits for Informe and Campos. Informe3, Informe2 and Informe1 each wait for
         // Informe, Campos and Informe4. Informe itself waits for Informe5, so the order is
         // Informe5, then Informe, then Informe4, then the three numbered report tables.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateInforme4", "CreateInforme");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateInforme4", "CreateCampos");
         SetMsg( 96, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Informe3", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateInforme3", "CreateInforme");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateInforme3", "CreateCampos");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateInforme3", "CreateInforme4");
         SetMsg( 97, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Informe2", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateInforme2", "CreateInforme");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateInforme2", "CreateCampos");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateInforme2", "CreateInforme4");
         SetMsg( 98, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Informe1", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateInforme1", "CreateInforme");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateInforme1", "CreateCampos");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateInforme1", "CreateInforme4");
         SetMsg( 99, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Informe", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateInforme", "CreateInforme5");
         SetMsg( 100, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"HorMarca", ""}) );
         // HorMarca waits only on Concept. GruposHo and Cronogra wait on HorMarca, which places
         // Concept ahead of the whole schedule chain.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateHorMarca", "CreateConcept");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateHorMarca", "CreateConcept");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateHorMarca", "CreateConcept");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateHorMarca", "CreateConcept");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateHorMarca", "CreateConcept");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateHorMarca", "CreateConcept");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateHorMarca", "CreateConcept");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateHorMarca", "CreateConcept");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateHorMarca", "CreateConcept");
         SetMsg( 101, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Horarios", ""}) );
         SetMsg( 102, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Historia", ""}) );
         // Historia waits on Funciona, TipLiqui, LugarCob, Concept, CentroCo, Cargos and RefAuxil.
         // It shares most of these with Movimien but has LugarCob instead of CargosFu.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateHistoria", "CreateFunciona");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateHistoria", "CreateTipLiqui");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateHistoria", "CreateLugarCob");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateHistoria", "CreateConcept");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateHistoria", "CreateCentroCo");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateHistoria", "CreateCargos");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateHistoria", "CreateRefAuxil");
         SetMsg( 103, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"HistoFun", ""}) );
         // HistoFun waits for CargosFu alone, but through it also waits for everything CargosFu
         // waits for.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateHistoFun", "CreateCargosFu");
         SetMsg( 104, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"HisLiq", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateHisLiq", "CreateTipLiqui");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateHisLiq", "CreateBancos");
         SetMsg( 105, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"GruposHo", ""}) );
         // GruposHo waits for CalFer and HorMarca. Funciona, Supervis and Cronogra wait for
         // GruposHo, so CalFer and HorMarca come ahead of all three.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateGruposHo", "CreateCalFer");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateGruposHo", "CreateHorMarca");
         SetMsg( 106, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Funciona", ""}) );
         // Funciona is the most widely awaited table here, and it waits on Locales, LugarCob,
         // Bancos, GruposHo, Horarios, Concept, ApoCon and Localida. For example, CargosFu waits
         // on Funciona, so CargosFu also comes after Pais, through Localida and Departam.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateFunciona", "CreateLocales");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateFunciona", "CreateLugarCob");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateFunciona", "CreateBancos");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateFunciona", "CreateGruposHo");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateFunciona", "CreateHorarios");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateFunciona", "CreateConcept");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateFunciona", "CreateApoCon");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateFunciona", "CreateLocalida");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateFunciona", "CreateLocalida");
         SetMsg( 107, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"CargosCC", ""}) );
         // CargosCC waits for CargosFu and CentroCo. CentroCo registers no prerequisites.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCargosCC", "CreateCargosFu");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCargosCC", "CreateCentroCo");
         SetMsg( 108, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"FormatoP", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateFormatoP", "CreateConcept");
         SetMsg( 109, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Ficha1", ""}) );
         // Ficha1 waits for Ficha, which waits for Funciona and FicCod. Concept also waits for
         // FicCod, so FicCod comes before both chains.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateFicha1", "CreateFicha");
         SetMsg( 110, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Ficha", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateFicha", "CreateFunciona");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateFicha", "CreateFicCod");
         SetMsg( 111, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DiasLic1", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDiasLic1", "CreateDiasLice");
         SetMsg( 112, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DiasLice", ""}) );
         SetMsg( 113, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Deduc9", ""}) );
         // Deduc9 and Deduc8 each wait on Funciona, PerDeduc and HisLiq. Deduc10 lists only
         // Funciona and HisLiq, so it is not ordered against PerDeduc.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDeduc9", "CreateFunciona");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDeduc9", "CreatePerDeduc");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDeduc9", "CreateHisLiq");
         SetMsg( 114, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Deduc8", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDeduc8", "CreateFunciona");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDeduc8", "CreatePerDeduc");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDeduc8", "CreateHisLiq");
         SetMsg( 115, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Deduc10", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDeduc10", "CreateFunciona");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateDeduc10", "CreateHisLiq");
         SetMsg( 116, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Configur", ""}) );
         // Configur waits for Concept and TipLiqui. TipLiqui itself waits for Concept, so the
         // order is Concept, then TipLiqui, then Configur.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateConfigur", "CreateConcept");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateConfigur", "CreateTipLiqui");
         SetMsg( 117, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Concept4", ""}) );
         // Concept4 waits for Concept and Basicos. Concept3 adds AcumHL, and Concept1 adds Aporte.
         // Concept already waits for Basicos and Aporte, so those pairs restate an order that
         // holds anyway.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateConcept4", "CreateConcept");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateConcept4", "CreateConcept");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateConcept4", "CreateBasicos");
         SetMsg( 118, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Concept3", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateConcept3", "CreateConcept");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateConcept3", "CreateAcumHL");
         SetMsg( 119, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Concept2", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateConcept2", "CreateConcept");
         SetMsg( 120, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Concept1", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateConcept1", "CreateConcept");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateConcept1", "CreateConcept");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateConcept1", "CreateBasicos");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateConcept1", "CreateAporte");
         SetMsg( 121, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Concept", ""}) );
         // Concept waits for Aporte, Basicos and FicCod, none of which register prerequisites.
         // Concept is then awaited by many tables, including TipLiqui, HorMarca, Funciona,
         // CargosFu and the Concept1 to Concept4 tables.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateConcept", "CreateAporte");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateConcept", "CreateBasicos");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateConcept", "CreateBasicos");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateConcept", "CreateFicCod");
         SetMsg( 122, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"FicCod", ""}) );
         SetMsg( 123, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"CentroCo", ""}) );
         SetMsg( 124, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Categori", ""}) );
         SetMsg( 125, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"CargosCa", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCargosCa", "CreateCargosFu");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCargosCa", "CreateScrCampo");
         SetMsg( 126, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"CargosFu", ""}) );
         // CargosFu waits for Funciona, LugarTra, DiasLice, Aumento, CalFer, ScrEspec, ScrRelac,
         // Cargos, Categori and Concept. FunAtrVa, Remunera, Movimien, HistoFun, CargosCC,
         // CargosCa and AumentF all wait for it, so these come late in the creation order.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCargosFu", "CreateFunciona");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCargosFu", "CreateLugarTra");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCargosFu", "CreateDiasLice");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCargosFu", "CreateAumento");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCargosFu", "CreateCalFer");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCargosFu", "CreateScrEspec");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCargosFu", "CreateScrRelac");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCargosFu", "CreateCargos");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCargosFu", "CreateCargos");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCargosFu", "CreateCategori");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCargosFu", "CreateConcept");
         // Cargos, Campos, CalFer, Billetes, Basicos and Bancos register no prerequisites. Among
         // them, only Billetes is not named as a prerequisite by any other table in this method.
         SetMsg( 127, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Cargos", ""}) );
         SetMsg( 128, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Campos", ""}) );
         SetMsg( 129, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"CalFer1", ""}) );
         // CalFer1 waits for CalFer. GruposHo and CargosFu also wait on CalFer.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateCalFer1", "CreateCalFer");
         SetMsg( 130, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"CalFer", ""}) );
         SetMsg( 131, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Billetes", ""}) );
         SetMsg( 132, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Basicos1", ""}) );
         // Basicos1 waits for Basicos, Cargos and CentroCo. All three register no prerequisites of
         // their own.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateBasicos1", "CreateBasicos");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateBasicos1", "CreateCargos");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateBasicos1", "CreateCentroCo");
         SetMsg( 133, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Basicos", ""}) );
         SetMsg( 134, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Bancos", ""}) );
         SetMsg( 135, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"AumentF", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateAumentF", "CreateCargosFu");
         SetMsg( 136, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Auditori", ""}) );
         // Auditori waits for Usuarios and Tareas. Neither of those registers any prerequisites.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateAuditori", "CreateUsuarios");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateAuditori", "CreateTareas");
         // AsiTra2 and AsiTra1 take message slots but appear in no ordering pair.
         SetMsg( 137, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"AsiTra2", ""}) );
         SetMsg( 138, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"AsiTra1", ""}) );
         SetMsg( 139, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Asient4", ""}) );
         // Asient4 waits for Asiento1 and Concept. Asiento1 waits for Asiento, Rubros and
         // CentroCo, so the order is Asiento, then Asiento1, then Asient4.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateAsient4", "CreateAsiento1");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateAsient4", "CreateConcept");
         SetMsg( 140, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Asiento1", ""}) );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateAsiento1", "CreateAsiento");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateAsiento1", "CreateRubros");
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateAsiento1", "CreateCentroCo");
         SetMsg( 141, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Asiento", ""}) );
         SetMsg( 142, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"Aporte", ""}) );
         SetMsg( 143, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"ApoCon", ""}) );
         SetMsg( 144, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"AcumHL", ""}) );
         // AcumHL waits for TipLiqui, and Concept3 waits for AcumHL. The order is therefore
         // Concept, then TipLiqui, then AcumHL, then Concept3.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("CreateAcumHL", "CreateTipLiqui");
      }
   }
}
