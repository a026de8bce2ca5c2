/*
 * Registers ordering rules for a reorganization run. For each step whose name starts with RI, it
 * records two steps whose names start with Create, using ReorgExecute.RegisterPrecedence. Before
 * each pair of registrations it calls SetMsg with a running message number and a text taken from
 * the resource key GXM_refintcrea, formatted with one bracketed name. The code is a single
 * straight-line private method of the partial reorg class, with no branches, loops or local state.
 * The blocks do not refer to one another, so their order sets no dependency, and the only state
 * touched lies behind SetMsg and ReorgExecute.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
namespace GeneXus.Programs
{
    public partial class reorg : GXReorganization
    {
      /// <summary>
      /// Runs as 210 identical three-call blocks, with message numbers 145 through 354 rising by
      /// one each time. In every RegisterPrecedence call the first argument starts with RI and the
      /// second with Create. So within this method an RI step is never registered against another
      /// RI step, and a Create step never appears as the first argument. A new rule fits the
      /// pattern as a block at the end with message number 355, the same RI name in both of its
      /// calls, and the two Create names it is tied to.
      /// </summary>
      private void SetPrecedenceris()
      {
         // Traces the pattern every block follows. Message 145 receives the GXM_refintcrea text
         // with [IACUMHL1] as its only format argument, and RIAcumHLTipLiqui is then registered
         // first against CreateAcumHL and then against CreateTipLiqui. The bracketed name is its
         // own literal; no code derives it from the RI step name or checks that the two agree, so
         // renaming either one leaves the other untouched.
         SetMsg(145, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IACUMHL1]"}));
         // The first Create name of a block repeats the part of the RI name right after RI, here
         // AcumHL, and the second repeats the rest, here TipLiqui. Both calls carry the same RI
         // string. A mismatch between them would put the two registrations under two different
         // step names rather than one.
         ReorgExecute.RegisterPrecedence("RIAcumHLTipLiqui","CreateAcumHL");
         ReorgExecute.RegisterPrecedence("RIAcumHLTipLiqui","CreateTipLiqui");
         // Starts a run in which CreateAsiento1 is the first precedence of three RI steps,
         // messages 146 to 148, and then the second precedence of RIAsient4Asiento1 at message
         // 149. A rename of CreateAsiento1 therefore has to be carried into all four of these
         // blocks to keep them tied to the same step.
         SetMsg(146, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IASIENT4]"}));
         ReorgExecute.RegisterPrecedence("RIAsiento1Asiento","CreateAsiento1");
         ReorgExecute.RegisterPrecedence("RIAsiento1Asiento","CreateAsiento");
         // The bracketed names in this run go IASIENT4, IASIENT2, IASIENT3, IASIENT7, IASIENT6,
         // out of order against message numbers 146 to 150. Only the message numbers follow a
         // sequence; the bracketed names are passed through as they stand, and nothing here sorts
         // or compares them.
         SetMsg(147, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IASIENT2]"}));
         ReorgExecute.RegisterPrecedence("RIAsiento1Rubros","CreateAsiento1");
         ReorgExecute.RegisterPrecedence("RIAsiento1Rubros","CreateRubros");
         SetMsg(148, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IASIENT3]"}));
         ReorgExecute.RegisterPrecedence("RIAsiento1CentroCo","CreateAsiento1");
         ReorgExecute.RegisterPrecedence("RIAsiento1CentroCo","CreateCentroCo");
         // Asient4 and Asiento1 are different strings, so this block ties RIAsient4Asiento1 to
         // CreateAsient4 and CreateAsiento1 as two separate steps. The shortened and full
         // spellings across these names are not interchangeable, because each call passes its name
         // exactly as written.
         SetMsg(149, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IASIENT7]"}));
         ReorgExecute.RegisterPrecedence("RIAsient4Asiento1","CreateAsient4");
         ReorgExecute.RegisterPrecedence("RIAsient4Asiento1","CreateAsiento1");
         // RIAsient4Concept brings in CreateConcept, which comes back as a second precedence in
         // many blocks below, across the Concept, Configur, Funciona, Historia, HorMarca,
         // Movimien, PHDef, ParLiqX and TipLiqui groups.
         SetMsg(150, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IASIENT6]"}));
         ReorgExecute.RegisterPrecedence("RIAsient4Concept","CreateAsient4");
         ReorgExecute.RegisterPrecedence("RIAsient4Concept","CreateConcept");
         // Tied to CreateAuditori and CreateUsuarios. The next block pairs the same CreateAuditori
         // with CreateTareas, so two RI steps share one first precedence and differ only in the
         // second.
         SetMsg(151, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IAUDITO2]"}));
         ReorgExecute.RegisterPrecedence("RIAuditoriUsuarios","CreateAuditori");
         ReorgExecute.RegisterPrecedence("RIAuditoriUsuarios","CreateUsuarios");
         SetMsg(152, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IAUDITO1]"}));
         ReorgExecute.RegisterPrecedence("RIAuditoriTareas","CreateAuditori");
         ReorgExecute.RegisterPrecedence("RIAuditoriTareas","CreateTareas");
         // CreateCargosFu enters here as the second precedence of RIAumentFCargosFu. The same step
         // is later the first precedence of the eleven RICargosFu steps, messages 158 to 168. It
         // is also the second precedence of RICargosCaCargosFu, RICargosCCCargosFu,
         // RIHistoFunCargosFu, RIMovimienCargosFu, RIRemuneraCargosFu and RIFunAtrVaCargosFu.
         SetMsg(153, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IAUMENT3]"}));
         ReorgExecute.RegisterPrecedence("RIAumentFCargosFu","CreateAumentF");
         ReorgExecute.RegisterPrecedence("RIAumentFCargosFu","CreateCargosFu");
         // Three blocks, messages 154 to 156, share CreateBasicos1 as first precedence and add
         // CreateBasicos, CreateCargos and CreateCentroCo. CreateCentroCo is also the second
         // precedence of RIAsiento1CentroCo, and further down of RICargosCCCentroCo,
         // RIHistoriaCentroCo, RIMovimienCentroCo and RICronograCentroCo.
         SetMsg(154, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IBASICO4]"}));
         ReorgExecute.RegisterPrecedence("RIBasicos1Basicos","CreateBasicos1");
         ReorgExecute.RegisterPrecedence("RIBasicos1Basicos","CreateBasicos");
         SetMsg(155, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IBASICO3]"}));
         ReorgExecute.RegisterPrecedence("RIBasicos1Cargos","CreateBasicos1");
         ReorgExecute.RegisterPrecedence("RIBasicos1Cargos","CreateCargos");
         SetMsg(156, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IBASICO2]"}));
         ReorgExecute.RegisterPrecedence("RIBasicos1CentroCo","CreateBasicos1");
         ReorgExecute.RegisterPrecedence("RIBasicos1CentroCo","CreateCentroCo");
         // RICalFer1CalFer ties CreateCalFer1 to CreateCalFer. CreateCalFer comes back as the
         // second precedence of RICargosFuCalFer at message 162 and of RIGruposHoCalFer at message
         // 211.
         SetMsg(157, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICALFER2]"}));
         ReorgExecute.RegisterPrecedence("RICalFer1CalFer","CreateCalFer1");
         ReorgExecute.RegisterPrecedence("RICalFer1CalFer","CreateCalFer");
         // Opens the RICargosFu run: eleven blocks, messages 158 to 168, each registering its RI
         // step against CreateCargosFu first. The second partners are Funciona, LugarTra,
         // DiasLice, Aumento, CalFer, ScrEspec, ScrRelac, Cargos twice, Categori and Concept. The
         // bracketed names, ICARGOS1 through ICARGOS9 plus ICARGO10 and ICARGO11, appear in no
         // order tied to the message numbers.
         SetMsg(158, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICARGOS5]"}));
         ReorgExecute.RegisterPrecedence("RICargosFuFunciona","CreateCargosFu");
         ReorgExecute.RegisterPrecedence("RICargosFuFunciona","CreateFunciona");
         SetMsg(159, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICARGOS2]"}));
         ReorgExecute.RegisterPrecedence("RICargosFuLugarTra","CreateCargosFu");
         ReorgExecute.RegisterPrecedence("RICargosFuLugarTra","CreateLugarTra");
         SetMsg(160, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICARGOS8]"}));
         // CreateDiasLice is also the second precedence of RIDiasLic1DiasLice at message 195.
         // DiasLice and DiasLic1 are separate strings and therefore separate steps.
         ReorgExecute.RegisterPrecedence("RICargosFuDiasLice","CreateCargosFu");
         ReorgExecute.RegisterPrecedence("RICargosFuDiasLice","CreateDiasLice");
         SetMsg(161, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICARGOS1]"}));
         // CreateAumento here is the same step that RIAumento1Aumento registers as its second
         // precedence at message 263.
         ReorgExecute.RegisterPrecedence("RICargosFuAumento","CreateCargosFu");
         ReorgExecute.RegisterPrecedence("RICargosFuAumento","CreateAumento");
         SetMsg(162, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICARGOS9]"}));
         ReorgExecute.RegisterPrecedence("RICargosFuCalFer","CreateCargosFu");
         ReorgExecute.RegisterPrecedence("RICargosFuCalFer","CreateCalFer");
         SetMsg(163, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICARGO11]"}));
         // CreateScrEspec and CreateScrRelac come in through these two blocks. CreateScrEspec is
         // also the second precedence of RIScrConfiScrEspec, and the first of RIScrEspecScrClasi
         // and RIScrEspecScrAreas in the Scr group further down.
         ReorgExecute.RegisterPrecedence("RICargosFuScrEspec","CreateCargosFu");
         ReorgExecute.RegisterPrecedence("RICargosFuScrEspec","CreateScrEspec");
         SetMsg(164, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICARGO10]"}));
         ReorgExecute.RegisterPrecedence("RICargosFuScrRelac","CreateCargosFu");
         ReorgExecute.RegisterPrecedence("RICargosFuScrRelac","CreateScrRelac");
         SetMsg(165, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICARGOS4]"}));
         ReorgExecute.RegisterPrecedence("RICargosFuCargos","CreateCargosFu");
         ReorgExecute.RegisterPrecedence("RICargosFuCargos","CreateCargos");
         // RICargosFuCargos and RICargosFuCargos1 carry the same pair, CreateCargosFu and
         // CreateCargos. The trailing 1 only keeps the two RI step names apart and points at no
         // CreateCargos1 step. The same holds for other RI names ending in a digit that are paired
         // with an unsuffixed Create step, such as RIConceptBasicos1, RIFuncionaLocalida1 and
         // RIMovimienFunciona1.
         SetMsg(166, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICARGOS7]"}));
         ReorgExecute.RegisterPrecedence("RICargosFuCargos1","CreateCargosFu");
         ReorgExecute.RegisterPrecedence("RICargosFuCargos1","CreateCargos");
         SetMsg(167, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICARGOS6]"}));
         ReorgExecute.RegisterPrecedence("RICargosFuCategori","CreateCargosFu");
         ReorgExecute.RegisterPrecedence("RICargosFuCategori","CreateCategori");
         SetMsg(168, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICARGOS3]"}));
         ReorgExecute.RegisterPrecedence("RICargosFuConcept","CreateCargosFu");
         ReorgExecute.RegisterPrecedence("RICargosFuConcept","CreateConcept");
         // In RICargosCaCargosFu, CreateCargosFu is the second precedence rather than the first,
         // and the next block ties CreateCargosCa to CreateScrCampo. CargosCa and CargosCC, the
         // latter at messages 200 and 201, are different strings and therefore different steps.
         SetMsg(169, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICARGO13]"}));
         ReorgExecute.RegisterPrecedence("RICargosCaCargosFu","CreateCargosCa");
         ReorgExecute.RegisterPrecedence("RICargosCaCargosFu","CreateCargosFu");
         SetMsg(170, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICARGO12]"}));
         ReorgExecute.RegisterPrecedence("RICargosCaScrCampo","CreateCargosCa");
         ReorgExecute.RegisterPrecedence("RICargosCaScrCampo","CreateScrCampo");
         // Four blocks, messages 171 to 174, put CreateConcept first and pair it with
         // CreateAporte, CreateBasicos twice, and CreateFicCod. RIConceptBasicos and
         // RIConceptBasicos1 share exactly one pair. CreateFicCod appears again with CreateFicha
         // in RIFichaFicCod.
         SetMsg(171, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICONCEP1]"}));
         ReorgExecute.RegisterPrecedence("RIConceptAporte","CreateConcept");
         ReorgExecute.RegisterPrecedence("RIConceptAporte","CreateAporte");
         SetMsg(172, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICONCE14]"}));
         ReorgExecute.RegisterPrecedence("RIConceptBasicos","CreateConcept");
         ReorgExecute.RegisterPrecedence("RIConceptBasicos","CreateBasicos");
         SetMsg(173, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICONCEP3]"}));
         ReorgExecute.RegisterPrecedence("RIConceptBasicos1","CreateConcept");
         ReorgExecute.RegisterPrecedence("RIConceptBasicos1","CreateBasicos");
         SetMsg(174, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICONCE16]"}));
         ReorgExecute.RegisterPrecedence("RIConceptFicCod","CreateConcept");
         ReorgExecute.RegisterPrecedence("RIConceptFicCod","CreateFicCod");
         // RIConcept1Concept and RIConcept1Concept1 both register CreateConcept1 and then
         // CreateConcept. Although the second name ends in Concept1, its second precedence is
         // CreateConcept; reading the suffix as a step name would give a pair with CreateConcept1
         // on both sides, which the code does not register.
         SetMsg(175, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICONCE17]"}));
         ReorgExecute.RegisterPrecedence("RIConcept1Concept","CreateConcept1");
         ReorgExecute.RegisterPrecedence("RIConcept1Concept","CreateConcept");
         SetMsg(176, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICONCEP4]"}));
         ReorgExecute.RegisterPrecedence("RIConcept1Concept1","CreateConcept1");
         ReorgExecute.RegisterPrecedence("RIConcept1Concept1","CreateConcept");
         SetMsg(177, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICONCE10]"}));
         ReorgExecute.RegisterPrecedence("RIConcept1Basicos","CreateConcept1");
         ReorgExecute.RegisterPrecedence("RIConcept1Basicos","CreateBasicos");
         // CreateAporte is paired here with CreateConcept1 and earlier with CreateConcept. It is
         // also the second precedence of RIAporte1Aporte at message 271, so three RI steps name
         // it.
         SetMsg(178, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICONCE15]"}));
         ReorgExecute.RegisterPrecedence("RIConcept1Aporte","CreateConcept1");
         ReorgExecute.RegisterPrecedence("RIConcept1Aporte","CreateAporte");
         // Concept2 and Concept3 each get a block against CreateConcept. Concept3 also gets a
         // second block, against CreateAcumHL, the same Create step the first block of this method
         // uses for RIAcumHLTipLiqui.
         SetMsg(179, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICONCEP6]"}));
         ReorgExecute.RegisterPrecedence("RIConcept2Concept","CreateConcept2");
         ReorgExecute.RegisterPrecedence("RIConcept2Concept","CreateConcept");
         SetMsg(180, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICONCEP9]"}));
         ReorgExecute.RegisterPrecedence("RIConcept3Concept","CreateConcept3");
         ReorgExecute.RegisterPrecedence("RIConcept3Concept","CreateConcept");
         SetMsg(181, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICONCEP8]"}));
         ReorgExecute.RegisterPrecedence("RIConcept3AcumHL","CreateConcept3");
         ReorgExecute.RegisterPrecedence("RIConcept3AcumHL","CreateAcumHL");
         // RIConcept4Concept and RIConcept4Concept1 repeat the Concept1 pattern: the identical
         // pair CreateConcept4 and CreateConcept, with the names kept apart by the trailing digit.
         // The third Concept4 block adds CreateBasicos, which is thus named by RIBasicos1Basicos,
         // both RIConceptBasicos steps, RIConcept1Basicos and RIConcept4Basicos.
         SetMsg(182, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICONCE18]"}));
         ReorgExecute.RegisterPrecedence("RIConcept4Concept","CreateConcept4");
         ReorgExecute.RegisterPrecedence("RIConcept4Concept","CreateConcept");
         SetMsg(183, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICONCE13]"}));
         ReorgExecute.RegisterPrecedence("RIConcept4Concept1","CreateConcept4");
         ReorgExecute.RegisterPrecedence("RIConcept4Concept1","CreateConcept");
         SetMsg(184, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICONCE12]"}));
         ReorgExecute.RegisterPrecedence("RIConcept4Basicos","CreateConcept4");
         ReorgExecute.RegisterPrecedence("RIConcept4Basicos","CreateBasicos");
         // CreateConfigur is the first precedence in these two blocks and the second precedence of
         // RIParLiqXConfigur at message 265. CreateTipLiqui here joins the list of RI steps
         // started by RIAcumHLTipLiqui.
         SetMsg(185, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICONFIG1]"}));
         ReorgExecute.RegisterPrecedence("RIConfigurConcept","CreateConfigur");
         ReorgExecute.RegisterPrecedence("RIConfigurConcept","CreateConcept");
         SetMsg(186, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICONFIG2]"}));
         ReorgExecute.RegisterPrecedence("RIConfigurTipLiqui","CreateConfigur");
         ReorgExecute.RegisterPrecedence("RIConfigurTipLiqui","CreateTipLiqui");
         // Three RI families, Deduc10, Deduc8 and Deduc9, run from message 187 to 194. Each is
         // tied to CreateFunciona and CreateHisLiq. Deduc8 and Deduc9 also get CreatePerDeduc,
         // while Deduc10 has no block with CreatePerDeduc in this method.
         SetMsg(187, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDEDUC11]"}));
         ReorgExecute.RegisterPrecedence("RIDeduc10Funciona","CreateDeduc10");
         ReorgExecute.RegisterPrecedence("RIDeduc10Funciona","CreateFunciona");
         SetMsg(188, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDEDUC12]"}));
         ReorgExecute.RegisterPrecedence("RIDeduc10HisLiq","CreateDeduc10");
         ReorgExecute.RegisterPrecedence("RIDeduc10HisLiq","CreateHisLiq");
         // The bracketed names here run IDEDUC83, IDEDUC82, IDEDUC81 and then IDEDUC92, IDEDUC91,
         // IDEDUC93, so neither their digits nor their order track the message numbers, which
         // alone keep a steady step of one.
         SetMsg(189, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDEDUC83]"}));
         ReorgExecute.RegisterPrecedence("RIDeduc8Funciona","CreateDeduc8");
         ReorgExecute.RegisterPrecedence("RIDeduc8Funciona","CreateFunciona");
         SetMsg(190, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDEDUC82]"}));
         ReorgExecute.RegisterPrecedence("RIDeduc8PerDeduc","CreateDeduc8");
         ReorgExecute.RegisterPrecedence("RIDeduc8PerDeduc","CreatePerDeduc");
         SetMsg(191, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDEDUC81]"}));
         ReorgExecute.RegisterPrecedence("RIDeduc8HisLiq","CreateDeduc8");
         ReorgExecute.RegisterPrecedence("RIDeduc8HisLiq","CreateHisLiq");
         SetMsg(192, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDEDUC92]"}));
         ReorgExecute.RegisterPrecedence("RIDeduc9Funciona","CreateDeduc9");
         ReorgExecute.RegisterPrecedence("RIDeduc9Funciona","CreateFunciona");
         SetMsg(193, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDEDUC91]"}));
         ReorgExecute.RegisterPrecedence("RIDeduc9PerDeduc","CreateDeduc9");
         ReorgExecute.RegisterPrecedence("RIDeduc9PerDeduc","CreatePerDeduc");
         SetMsg(194, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDEDUC93]"}));
         ReorgExecute.RegisterPrecedence("RIDeduc9HisLiq","CreateDeduc9");
         ReorgExecute.RegisterPrecedence("RIDeduc9HisLiq","CreateHisLiq");
         // CreateDiasLic1 appears only in this block, tied to CreateDiasLice.
         SetMsg(195, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDIASLI2]"}));
         ReorgExecute.RegisterPrecedence("RIDiasLic1DiasLice","CreateDiasLic1");
         ReorgExecute.RegisterPrecedence("RIDiasLic1DiasLice","CreateDiasLice");
         // CreateFicha is the first precedence in two blocks and the second in RIFicha1Ficha. The
         // bracketed names IFICHA2, IFICHA1 and IFICHA12 include one ending in 12 beside ones
         // ending in 1 and 2, again with no link to message order.
         SetMsg(196, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IFICHA2]"}));
         ReorgExecute.RegisterPrecedence("RIFichaFunciona","CreateFicha");
         ReorgExecute.RegisterPrecedence("RIFichaFunciona","CreateFunciona");
         SetMsg(197, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IFICHA1]"}));
         ReorgExecute.RegisterPrecedence("RIFichaFicCod","CreateFicha");
         ReorgExecute.RegisterPrecedence("RIFichaFicCod","CreateFicCod");
         SetMsg(198, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IFICHA12]"}));
         ReorgExecute.RegisterPrecedence("RIFicha1Ficha","CreateFicha1");
         ReorgExecute.RegisterPrecedence("RIFicha1Ficha","CreateFicha");
         // RIFormatoPConcept is the only block with CreateFormatoP in this method.
         SetMsg(199, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IFORMAT1]"}));
         ReorgExecute.RegisterPrecedence("RIFormatoPConcept","CreateFormatoP");
         ReorgExecute.RegisterPrecedence("RIFormatoPConcept","CreateConcept");
         // CreateCargosCC is the first precedence in two blocks, against CreateCargosFu and
         // against CreateCentroCo. Its bracketed names are ICARGOF2 and ICARGOF1, distinct from
         // the ICARGOS and ICARGO names used in the CargosFu and CargosCa blocks.
         SetMsg(200, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICARGOF2]"}));
         ReorgExecute.RegisterPrecedence("RICargosCCCargosFu","CreateCargosCC");
         ReorgExecute.RegisterPrecedence("RICargosCCCargosFu","CreateCargosFu");
         SetMsg(201, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICARGOF1]"}));
         ReorgExecute.RegisterPrecedence("RICargosCCCentroCo","CreateCargosCC");
         ReorgExecute.RegisterPrecedence("RICargosCCCentroCo","CreateCentroCo");
         // Opens the RIFunciona run: nine blocks from message 202 to 210, all with CreateFunciona
         // first. The partners are Locales, LugarCob, Bancos, GruposHo, Horarios, Concept, ApoCon,
         // and Localida twice. The last two are RIFuncionaLocalida and RIFuncionaLocalida1, which
         // carry one identical pair.
         SetMsg(202, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IFUNCIO8]"}));
         ReorgExecute.RegisterPrecedence("RIFuncionaLocales","CreateFunciona");
         ReorgExecute.RegisterPrecedence("RIFuncionaLocales","CreateLocales");
         SetMsg(203, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IFUNCIO4]"}));
         ReorgExecute.RegisterPrecedence("RIFuncionaLugarCob","CreateFunciona");
         ReorgExecute.RegisterPrecedence("RIFuncionaLugarCob","CreateLugarCob");
         SetMsg(204, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IFUNCIO3]"}));
         ReorgExecute.RegisterPrecedence("RIFuncionaBancos","CreateFunciona");
         ReorgExecute.RegisterPrecedence("RIFuncionaBancos","CreateBancos");
         SetMsg(205, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IFUNCIO2]"}));
         ReorgExecute.RegisterPrecedence("RIFuncionaGruposHo","CreateFunciona");
         ReorgExecute.RegisterPrecedence("RIFuncionaGruposHo","CreateGruposHo");
         SetMsg(206, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IFUNCIO1]"}));
         ReorgExecute.RegisterPrecedence("RIFuncionaHorarios","CreateFunciona");
         ReorgExecute.RegisterPrecedence("RIFuncionaHorarios","CreateHorarios");
         SetMsg(207, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IFUNCIO5]"}));
         ReorgExecute.RegisterPrecedence("RIFuncionaConcept","CreateFunciona");
         ReorgExecute.RegisterPrecedence("RIFuncionaConcept","CreateConcept");
         SetMsg(208, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IFUNCIO6]"}));
         ReorgExecute.RegisterPrecedence("RIFuncionaApoCon","CreateFunciona");
         ReorgExecute.RegisterPrecedence("RIFuncionaApoCon","CreateApoCon");
         SetMsg(209, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IFUNCIO7]"}));
         ReorgExecute.RegisterPrecedence("RIFuncionaLocalida","CreateFunciona");
         ReorgExecute.RegisterPrecedence("RIFuncionaLocalida","CreateLocalida");
         // CreateLocalida here is also the first precedence of RILocalidaDepartam at message 283,
         // and CreateDepartam is the first precedence of RIDepartamPais at message 282. No block
         // registers one of these RI steps against another, so Localida, Departam and Pais are
         // linked only through shared Create names.
         SetMsg(210, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IFUNCIO9]"}));
         ReorgExecute.RegisterPrecedence("RIFuncionaLocalida1","CreateFunciona");
         ReorgExecute.RegisterPrecedence("RIFuncionaLocalida1","CreateLocalida");
         // CreateGruposHo is the first precedence in these two blocks and the second in
         // RIFuncionaGruposHo, RICronograGruposHo and RISupervisGruposHo. CreateHorMarca, paired
         // with it here, is the first precedence of the nine RIHorMarca steps at messages 223 to
         // 231.
         SetMsg(211, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IGRUPOS2]"}));
         ReorgExecute.RegisterPrecedence("RIGruposHoCalFer","CreateGruposHo");
         ReorgExecute.RegisterPrecedence("RIGruposHoCalFer","CreateCalFer");
         SetMsg(212, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IGRUPOS1]"}));
         ReorgExecute.RegisterPrecedence("RIGruposHoHorMarca","CreateGruposHo");
         ReorgExecute.RegisterPrecedence("RIGruposHoHorMarca","CreateHorMarca");
         // CreateHisLiq is the first precedence in two blocks and the second in RIDeduc10HisLiq,
         // RIDeduc8HisLiq, RIDeduc9HisLiq and RIHisLiqFuHisLiq. CreateBancos, its partner in the
         // second block, is also the partner of CreateFunciona in RIFuncionaBancos.
         SetMsg(213, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IHISLIQ1]"}));
         ReorgExecute.RegisterPrecedence("RIHisLiqTipLiqui","CreateHisLiq");
         ReorgExecute.RegisterPrecedence("RIHisLiqTipLiqui","CreateTipLiqui");
         SetMsg(214, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IHISLIQ2]"}));
         ReorgExecute.RegisterPrecedence("RIHisLiqBancos","CreateHisLiq");
         ReorgExecute.RegisterPrecedence("RIHisLiqBancos","CreateBancos");
         // CreateHistoFun and CreateHistoria are separate strings and separate steps. Only the
         // first is tied to CreateCargosFu, in RIHistoFunCargosFu; none of the Historia blocks
         // names CreateCargosFu.
         SetMsg(215, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IHISTOF1]"}));
         ReorgExecute.RegisterPrecedence("RIHistoFunCargosFu","CreateHistoFun");
         ReorgExecute.RegisterPrecedence("RIHistoFunCargosFu","CreateCargosFu");
         // Seven RIHistoria blocks, messages 216 to 222, have CreateHistoria first and Funciona,
         // TipLiqui, LugarCob, Concept, CentroCo, Cargos and RefAuxil second. CreateRefAuxil
         // appears elsewhere only in RIMovimienRefAuxil, and the Movimien run below repeats most
         // of these partners.
         SetMsg(216, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IHISTOR7]"}));
         ReorgExecute.RegisterPrecedence("RIHistoriaFunciona","CreateHistoria");
         ReorgExecute.RegisterPrecedence("RIHistoriaFunciona","CreateFunciona");
         SetMsg(217, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IHISTOR6]"}));
         ReorgExecute.RegisterPrecedence("RIHistoriaTipLiqui","CreateHistoria");
         ReorgExecute.RegisterPrecedence("RIHistoriaTipLiqui","CreateTipLiqui");
         SetMsg(218, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IHISTOR3]"}));
         ReorgExecute.RegisterPrecedence("RIHistoriaLugarCob","CreateHistoria");
         ReorgExecute.RegisterPrecedence("RIHistoriaLugarCob","CreateLugarCob");
         SetMsg(219, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IHISTOR4]"}));
         ReorgExecute.RegisterPrecedence("RIHistoriaConcept","CreateHistoria");
         ReorgExecute.RegisterPrecedence("RIHistoriaConcept","CreateConcept");
         SetMsg(220, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IHISTOR2]"}));
         ReorgExecute.RegisterPrecedence("RIHistoriaCentroCo","CreateHistoria");
         ReorgExecute.RegisterPrecedence("RIHistoriaCentroCo","CreateCentroCo");
         SetMsg(221, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IHISTOR1]"}));
         ReorgExecute.RegisterPrecedence("RIHistoriaCargos","CreateHistoria");
         ReorgExecute.RegisterPrecedence("RIHistoriaCargos","CreateCargos");
         SetMsg(222, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IHISTOR5]"}));
         ReorgExecute.RegisterPrecedence("RIHistoriaRefAuxil","CreateHistoria");
         ReorgExecute.RegisterPrecedence("RIHistoriaRefAuxil","CreateRefAuxil");
         // Nine RIHorMarca steps, messages 223 to 231, carry one identical pair, CreateHorMarca
         // and CreateConcept. The RI names differ only in their suffix, Concept or Concept1 to
         // Concept8. The bracketed names run from IHORMAR8 down to IHORMAR2, then IHORMAR9, then
         // IHORMAR1. Removing one of these blocks removes only that RI step's two registrations;
         // the others still name the same pair.
         SetMsg(223, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IHORMAR8]"}));
         ReorgExecute.RegisterPrecedence("RIHorMarcaConcept1","CreateHorMarca");
         ReorgExecute.RegisterPrecedence("RIHorMarcaConcept1","CreateConcept");
         SetMsg(224, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IHORMAR7]"}));
         ReorgExecute.RegisterPrecedence("RIHorMarcaConcept2","CreateHorMarca");
         ReorgExecute.RegisterPrecedence("RIHorMarcaConcept2","CreateConcept");
         SetMsg(225, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IHORMAR6]"}));
         ReorgExecute.RegisterPrecedence("RIHorMarcaConcept3","CreateHorMarca");
         ReorgExecute.RegisterPrecedence("RIHorMarcaConcept3","CreateConcept");
         SetMsg(226, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IHORMAR5]"}));
         ReorgExecute.RegisterPrecedence("RIHorMarcaConcept4","CreateHorMarca");
         ReorgExecute.RegisterPrecedence("RIHorMarcaConcept4","CreateConcept");
         SetMsg(227, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IHORMAR4]"}));
         ReorgExecute.RegisterPrecedence("RIHorMarcaConcept5","CreateHorMarca");
         ReorgExecute.RegisterPrecedence("RIHorMarcaConcept5","CreateConcept");
         SetMsg(228, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IHORMAR3]"}));
         ReorgExecute.RegisterPrecedence("RIHorMarcaConcept6","CreateHorMarca");
         ReorgExecute.RegisterPrecedence("RIHorMarcaConcept6","CreateConcept");
         SetMsg(229, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IHORMAR2]"}));
         ReorgExecute.RegisterPrecedence("RIHorMarcaConcept7","CreateHorMarca");
         ReorgExecute.RegisterPrecedence("RIHorMarcaConcept7","CreateConcept");
         // RIHorMarcaConcept, without a digit, sits between Concept7 and Concept8 in message order
         // at 230. The suffix is only part of the name and says nothing about position.
         SetMsg(230, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IHORMAR9]"}));
         ReorgExecute.RegisterPrecedence("RIHorMarcaConcept","CreateHorMarca");
         ReorgExecute.RegisterPrecedence("RIHorMarcaConcept","CreateConcept");
         SetMsg(231, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IHORMAR1]"}));
         ReorgExecute.RegisterPrecedence("RIHorMarcaConcept8","CreateHorMarca");
         ReorgExecute.RegisterPrecedence("RIHorMarcaConcept8","CreateConcept");
         // The Informe group, messages 232 to 243, ties RIInformeInforme5 to CreateInforme and
         // CreateInforme5. It then gives Informe1, Informe2 and Informe3 three blocks each,
         // against CreateInforme, CreateCampos and CreateInforme4, and gives Informe4 two blocks,
         // against CreateInforme and CreateCampos.
         SetMsg(232, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IINFOR11]"}));
         ReorgExecute.RegisterPrecedence("RIInformeInforme5","CreateInforme");
         ReorgExecute.RegisterPrecedence("RIInformeInforme5","CreateInforme5");
         SetMsg(233, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[GX_001E00JP]"}));
         ReorgExecute.RegisterPrecedence("RIInforme1Informe","CreateInforme1");
         ReorgExecute.RegisterPrecedence("RIInforme1Informe","CreateInforme");
         SetMsg(234, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[GX_001E002Y]"}));
         ReorgExecute.RegisterPrecedence("RIInforme1Campos","CreateInforme1");
         ReorgExecute.RegisterPrecedence("RIInforme1Campos","CreateCampos");
         SetMsg(235, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IINFOR10]"}));
         ReorgExecute.RegisterPrecedence("RIInforme1Informe4","CreateInforme1");
         ReorgExecute.RegisterPrecedence("RIInforme1Informe4","CreateInforme4");
         SetMsg(236, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[GX_001F00JP]"}));
         ReorgExecute.RegisterPrecedence("RIInforme2Informe","CreateInforme2");
         ReorgExecute.RegisterPrecedence("RIInforme2Informe","CreateInforme");
         SetMsg(237, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[GX_001F002Y]"}));
         ReorgExecute.RegisterPrecedence("RIInforme2Campos","CreateInforme2");
         ReorgExecute.RegisterPrecedence("RIInforme2Campos","CreateCampos");
         SetMsg(238, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IINFORM3]"}));
         ReorgExecute.RegisterPrecedence("RIInforme2Informe4","CreateInforme2");
         ReorgExecute.RegisterPrecedence("RIInforme2Informe4","CreateInforme4");
         SetMsg(239, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[GX_001G00JP]"}));
         ReorgExecute.RegisterPrecedence("RIInforme3Informe","CreateInforme3");
         ReorgExecute.RegisterPrecedence("RIInforme3Informe","CreateInforme");
         SetMsg(240, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[GX_001G002Y]"}));
         ReorgExecute.RegisterPrecedence("RIInforme3Campos","CreateInforme3");
         ReorgExecute.RegisterPrecedence("RIInforme3Campos","CreateCampos");
         SetMsg(241, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IINFORM4]"}));
         ReorgExecute.RegisterPrecedence("RIInforme3Informe4","CreateInforme3");
         ReorgExecute.RegisterPrecedence("RIInforme3Informe4","CreateInforme4");
         // RIInforme4Informe and RIInforme4Campos register CreateInforme4 as a first precedence,
         // while the Informe1, Informe2 and Informe3 blocks use it as a second precedence.
         // Informe4 gets no block against itself.
         SetMsg(242, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IINFORM9]"}));
         ReorgExecute.RegisterPrecedence("RIInforme4Informe","CreateInforme4");
         ReorgExecute.RegisterPrecedence("RIInforme4Informe","CreateInforme");
         SetMsg(243, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IINFORM8]"}));
         ReorgExecute.RegisterPrecedence("RIInforme4Campos","CreateInforme4");
         ReorgExecute.RegisterPrecedence("RIInforme4Campos","CreateCampos");
         // Eight RIMovimien blocks, messages 244 to 251, have CreateMovimien first and Concept,
         // TipLiqui, Funciona twice, CargosFu, CentroCo, Cargos and RefAuxil second. The bracketed
         // names run IMOVIMI4, IMOVIMI6, a GX_ name, then IMOVIMI5 down to IMOVIMI1, and finally
         // IMOVIMI7.
         SetMsg(244, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IMOVIMI4]"}));
         ReorgExecute.RegisterPrecedence("RIMovimienConcept","CreateMovimien");
         ReorgExecute.RegisterPrecedence("RIMovimienConcept","CreateConcept");
         SetMsg(245, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IMOVIMI6]"}));
         ReorgExecute.RegisterPrecedence("RIMovimienTipLiqui","CreateMovimien");
         ReorgExecute.RegisterPrecedence("RIMovimienTipLiqui","CreateTipLiqui");
         SetMsg(246, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[GX_001O00ML]"}));
         ReorgExecute.RegisterPrecedence("RIMovimienFunciona","CreateMovimien");
         ReorgExecute.RegisterPrecedence("RIMovimienFunciona","CreateFunciona");
         SetMsg(247, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IMOVIMI5]"}));
         ReorgExecute.RegisterPrecedence("RIMovimienFunciona1","CreateMovimien");
         ReorgExecute.RegisterPrecedence("RIMovimienFunciona1","CreateFunciona");
         SetMsg(248, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IMOVIMI3]"}));
         ReorgExecute.RegisterPrecedence("RIMovimienCargosFu","CreateMovimien");
         ReorgExecute.RegisterPrecedence("RIMovimienCargosFu","CreateCargosFu");
         SetMsg(249, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IMOVIMI2]"}));
         ReorgExecute.RegisterPrecedence("RIMovimienCentroCo","CreateMovimien");
         ReorgExecute.RegisterPrecedence("RIMovimienCentroCo","CreateCentroCo");
         SetMsg(250, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IMOVIMI1]"}));
         ReorgExecute.RegisterPrecedence("RIMovimienCargos","CreateMovimien");
         ReorgExecute.RegisterPrecedence("RIMovimienCargos","CreateCargos");
         SetMsg(251, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IMOVIMI7]"}));
         ReorgExecute.RegisterPrecedence("RIMovimienRefAuxil","CreateMovimien");
         ReorgExecute.RegisterPrecedence("RIMovimienRefAuxil","CreateRefAuxil");
         // Three RIRemunera blocks, messages 252 to 254, have CreateRemunera first and
         // CreateCargosFu, CreateLocales and CreateCargos second. CreateLocales appears elsewhere
         // only in RIFuncionaLocales.
         SetMsg(252, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IREMUNE4]"}));
         ReorgExecute.RegisterPrecedence("RIRemuneraCargosFu","CreateRemunera");
         ReorgExecute.RegisterPrecedence("RIRemuneraCargosFu","CreateCargosFu");
         SetMsg(253, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IREMUNE3]"}));
         ReorgExecute.RegisterPrecedence("RIRemuneraLocales","CreateRemunera");
         ReorgExecute.RegisterPrecedence("RIRemuneraLocales","CreateLocales");
         SetMsg(254, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IREMUNE2]"}));
         ReorgExecute.RegisterPrecedence("RIRemuneraCargos","CreateRemunera");
         ReorgExecute.RegisterPrecedence("RIRemuneraCargos","CreateCargos");
         // RIPHDef1PHDef ties CreatePHDef1 to CreatePHDef, and RIPHDef2PHDef1 ties CreatePHDef2 to
         // CreatePHDef1, so CreatePHDef1 is the first precedence once and the second once.
         // RIPHDef2Concept then adds CreateConcept for PHDef2.
         SetMsg(255, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IPHDEF11]"}));
         ReorgExecute.RegisterPrecedence("RIPHDef1PHDef","CreatePHDef1");
         ReorgExecute.RegisterPrecedence("RIPHDef1PHDef","CreatePHDef");
         SetMsg(256, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IPHDEF22]"}));
         ReorgExecute.RegisterPrecedence("RIPHDef2PHDef1","CreatePHDef2");
         ReorgExecute.RegisterPrecedence("RIPHDef2PHDef1","CreatePHDef1");
         SetMsg(257, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IPHDEF21]"}));
         ReorgExecute.RegisterPrecedence("RIPHDef2Concept","CreatePHDef2");
         ReorgExecute.RegisterPrecedence("RIPHDef2Concept","CreateConcept");
         // Five Scr blocks, messages 258 to 262. CreateScrCampo, named earlier by
         // RICargosCaScrCampo, is the second precedence of RIScrCamp1ScrCampo. CreateScrClasi is
         // the second precedence of both RIScrCamp1ScrClasi and RIScrEspecScrClasi. CreateScrAreas
         // appears only in RIScrEspecScrAreas. The bracketed name ISCRCAMP has no digit, unlike
         // its neighbours.
         SetMsg(258, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ISCRCAMP]"}));
         ReorgExecute.RegisterPrecedence("RIScrCamp1ScrCampo","CreateScrCamp1");
         ReorgExecute.RegisterPrecedence("RIScrCamp1ScrCampo","CreateScrCampo");
         SetMsg(259, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ISCRCAM2]"}));
         ReorgExecute.RegisterPrecedence("RIScrCamp1ScrClasi","CreateScrCamp1");
         ReorgExecute.RegisterPrecedence("RIScrCamp1ScrClasi","CreateScrClasi");
         SetMsg(260, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ISCRCON1]"}));
         ReorgExecute.RegisterPrecedence("RIScrConfiScrEspec","CreateScrConfi");
         ReorgExecute.RegisterPrecedence("RIScrConfiScrEspec","CreateScrEspec");
         SetMsg(261, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ISCRESP2]"}));
         ReorgExecute.RegisterPrecedence("RIScrEspecScrClasi","CreateScrEspec");
         ReorgExecute.RegisterPrecedence("RIScrEspecScrClasi","CreateScrClasi");
         SetMsg(262, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ISCRESP1]"}));
         ReorgExecute.RegisterPrecedence("RIScrEspecScrAreas","CreateScrEspec");
         ReorgExecute.RegisterPrecedence("RIScrEspecScrAreas","CreateScrAreas");
         // RIAumento1Aumento carries IAUMENT2 as its bracketed name, while RIAumentFCargosFu at
         // message 153 carries IAUMENT3. The shared prefix links nothing in code, since each
         // literal is passed on its own.
         SetMsg(263, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IAUMENT2]"}));
         ReorgExecute.RegisterPrecedence("RIAumento1Aumento","CreateAumento1");
         ReorgExecute.RegisterPrecedence("RIAumento1Aumento","CreateAumento");
         // RITarjetasFunciona is the only block in this method that names CreateTarjetas.
         SetMsg(264, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ITARJET1]"}));
         ReorgExecute.RegisterPrecedence("RITarjetasFunciona","CreateTarjetas");
         ReorgExecute.RegisterPrecedence("RITarjetasFunciona","CreateFunciona");
         // CreateParLiqX is the first precedence in two blocks, against CreateConfigur and
         // CreateConcept. CreateConfigur is itself the first precedence of RIConfigurConcept, so
         // CreateConcept appears with both of these Create steps.
         SetMsg(265, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IPARLIQ2]"}));
         ReorgExecute.RegisterPrecedence("RIParLiqXConfigur","CreateParLiqX");
         ReorgExecute.RegisterPrecedence("RIParLiqXConfigur","CreateConfigur");
         SetMsg(266, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IPARLIQ1]"}));
         ReorgExecute.RegisterPrecedence("RIParLiqXConcept","CreateParLiqX");
         ReorgExecute.RegisterPrecedence("RIParLiqXConcept","CreateConcept");
         // Four RITipLiqui blocks, messages 267 to 270, all pair CreateTipLiqui with
         // CreateConcept. The names end in Concept1, Concept2, Concept and Concept3, in that
         // order, so, as with HorMarca, the suffix does not follow message order.
         SetMsg(267, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ITIPLIQ5]"}));
         ReorgExecute.RegisterPrecedence("RITipLiquiConcept1","CreateTipLiqui");
         ReorgExecute.RegisterPrecedence("RITipLiquiConcept1","CreateConcept");
         SetMsg(268, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ITIPLIQ3]"}));
         ReorgExecute.RegisterPrecedence("RITipLiquiConcept2","CreateTipLiqui");
         ReorgExecute.RegisterPrecedence("RITipLiquiConcept2","CreateConcept");
         SetMsg(269, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ITIPLIQ4]"}));
         ReorgExecute.RegisterPrecedence("RITipLiquiConcept","CreateTipLiqui");
         ReorgExecute.RegisterPrecedence("RITipLiquiConcept","CreateConcept");
         SetMsg(270, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ITIPLIQ2]"}));
         ReorgExecute.RegisterPrecedence("RITipLiquiConcept3","CreateTipLiqui");
         ReorgExecute.RegisterPrecedence("RITipLiquiConcept3","CreateConcept");
         // Two RIAporte1 blocks tie CreateAporte1 to CreateAporte and to CreateApoCon.
         // CreateApoCon is also the second precedence of RIFuncionaApoCon at message 208.
         SetMsg(271, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ITAPORT2]"}));
         ReorgExecute.RegisterPrecedence("RIAporte1Aporte","CreateAporte1");
         ReorgExecute.RegisterPrecedence("RIAporte1Aporte","CreateAporte");
         SetMsg(272, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ITAPORT1]"}));
         ReorgExecute.RegisterPrecedence("RIAporte1ApoCon","CreateAporte1");
         ReorgExecute.RegisterPrecedence("RIAporte1ApoCon","CreateApoCon");
         // RIHisLiqFuFunciona and RIHisLiqFuHisLiq tie CreateHisLiqFu to CreateFunciona and
         // CreateHisLiq. HisLiqFu and HisLiq are separate strings, so this is a distinct step that
         // has HisLiq as one of its precedences.
         SetMsg(273, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IHISLIQ4]"}));
         ReorgExecute.RegisterPrecedence("RIHisLiqFuFunciona","CreateHisLiqFu");
         ReorgExecute.RegisterPrecedence("RIHisLiqFuFunciona","CreateFunciona");
         SetMsg(274, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IHISLIQ3]"}));
         ReorgExecute.RegisterPrecedence("RIHisLiqFuHisLiq","CreateHisLiqFu");
         ReorgExecute.RegisterPrecedence("RIHisLiqFuHisLiq","CreateHisLiq");
         // Four RICronogra blocks, messages 275 to 278, have CreateCronogra first and
         // CreateHorMarca, CreateFunciona, CreateGruposHo and CreateCentroCo second. The bracketed
         // names run ICRONOG3, ICRONOG2, ICRONOG1, ICRONOG4.
         SetMsg(275, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICRONOG3]"}));
         ReorgExecute.RegisterPrecedence("RICronograHorMarca","CreateCronogra");
         ReorgExecute.RegisterPrecedence("RICronograHorMarca","CreateHorMarca");
         SetMsg(276, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICRONOG2]"}));
         ReorgExecute.RegisterPrecedence("RICronograFunciona","CreateCronogra");
         ReorgExecute.RegisterPrecedence("RICronograFunciona","CreateFunciona");
         SetMsg(277, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICRONOG1]"}));
         ReorgExecute.RegisterPrecedence("RICronograGruposHo","CreateCronogra");
         ReorgExecute.RegisterPrecedence("RICronograGruposHo","CreateGruposHo");
         SetMsg(278, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICRONOG4]"}));
         ReorgExecute.RegisterPrecedence("RICronograCentroCo","CreateCronogra");
         ReorgExecute.RegisterPrecedence("RICronograCentroCo","CreateCentroCo");
         // RIMarcasFunciona, RISupervisFunciona and RISupervisGruposHo each add one more RI step
         // against a Create step already used above. CreateMarcas and CreateSupervis appear
         // nowhere else in this method.
         SetMsg(279, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IMARCAS1]"}));
         ReorgExecute.RegisterPrecedence("RIMarcasFunciona","CreateMarcas");
         ReorgExecute.RegisterPrecedence("RIMarcasFunciona","CreateFunciona");
         SetMsg(280, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ISUPERV1]"}));
         ReorgExecute.RegisterPrecedence("RISupervisFunciona","CreateSupervis");
         ReorgExecute.RegisterPrecedence("RISupervisFunciona","CreateFunciona");
         SetMsg(281, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ISUPERV2]"}));
         ReorgExecute.RegisterPrecedence("RISupervisGruposHo","CreateSupervis");
         ReorgExecute.RegisterPrecedence("RISupervisGruposHo","CreateGruposHo");
         // RIDepartamPais is registered at message 282, ahead of RILocalidaDepartam at 283,
         // although CreateDepartam is the first precedence of the earlier block and the second of
         // the later one. Since each block stands alone, this order carries no meaning.
         SetMsg(282, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDEPART1]"}));
         ReorgExecute.RegisterPrecedence("RIDepartamPais","CreateDepartam");
         ReorgExecute.RegisterPrecedence("RIDepartamPais","CreatePais");
         SetMsg(283, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ILOCALI1]"}));
         ReorgExecute.RegisterPrecedence("RILocalidaDepartam","CreateLocalida");
         ReorgExecute.RegisterPrecedence("RILocalidaDepartam","CreateDepartam");
         // CreateFunAtrVa is the first precedence in two blocks, against CreateCargosFu and
         // CreateFunAtrib. CreateFunAtrib is also the second precedence of RIDCAtrValFunAtrib at
         // message 343.
         SetMsg(284, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IFUNATR2]"}));
         ReorgExecute.RegisterPrecedence("RIFunAtrVaCargosFu","CreateFunAtrVa");
         ReorgExecute.RegisterPrecedence("RIFunAtrVaCargosFu","CreateCargosFu");
         SetMsg(285, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IFUNATR1]"}));
         ReorgExecute.RegisterPrecedence("RIFunAtrVaFunAtrib","CreateFunAtrVa");
         ReorgExecute.RegisterPrecedence("RIFunAtrVaFunAtrib","CreateFunAtrib");
         // Three RIDocument blocks, messages 286 to 288, tie CreateDocument to CreateFunciona,
         // CreateTipDocum and CreatePais. CreatePais is also the second precedence of
         // RIDepartamPais and RIEducacioPais.
         SetMsg(286, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDOCUME1]"}));
         ReorgExecute.RegisterPrecedence("RIDocumentFunciona","CreateDocument");
         ReorgExecute.RegisterPrecedence("RIDocumentFunciona","CreateFunciona");
         SetMsg(287, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDOCUME2]"}));
         ReorgExecute.RegisterPrecedence("RIDocumentTipDocum","CreateDocument");
         ReorgExecute.RegisterPrecedence("RIDocumentTipDocum","CreateTipDocum");
         SetMsg(288, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDOCUME3]"}));
         ReorgExecute.RegisterPrecedence("RIDocumentPais","CreateDocument");
         ReorgExecute.RegisterPrecedence("RIDocumentPais","CreatePais");
         // The RIFamiliar blocks at messages 289 and 290 tie CreateFamiliar to CreateFunciona and
         // CreateParentes. CreateParentes appears nowhere else in this method.
         SetMsg(289, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IFAMILI1]"}));
         ReorgExecute.RegisterPrecedence("RIFamiliarFunciona","CreateFamiliar");
         ReorgExecute.RegisterPrecedence("RIFamiliarFunciona","CreateFunciona");
         SetMsg(290, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IFAMILI2]"}));
         ReorgExecute.RegisterPrecedence("RIFamiliarParentes","CreateFamiliar");
         ReorgExecute.RegisterPrecedence("RIFamiliarParentes","CreateParentes");
         // Six RIEducacio blocks, messages 291 to 296, have CreateEducacio first and
         // CreateFunciona, CreateEduNivel, CreateEduInsti, CreateEduCarre, CreateEduArea and
         // CreatePais second. EduNivel, EduCarre and EduArea come back as partners of
         // CreateDCReqEdu at messages 339 to 341, and EduInsti as a partner of CreateEduIdiom.
         SetMsg(291, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEDUCAC4]"}));
         ReorgExecute.RegisterPrecedence("RIEducacioFunciona","CreateEducacio");
         ReorgExecute.RegisterPrecedence("RIEducacioFunciona","CreateFunciona");
         SetMsg(292, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEDUCAC3]"}));
         ReorgExecute.RegisterPrecedence("RIEducacioEduNivel","CreateEducacio");
         ReorgExecute.RegisterPrecedence("RIEducacioEduNivel","CreateEduNivel");
         SetMsg(293, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEDUCAC2]"}));
         ReorgExecute.RegisterPrecedence("RIEducacioEduInsti","CreateEducacio");
         ReorgExecute.RegisterPrecedence("RIEducacioEduInsti","CreateEduInsti");
         SetMsg(294, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEDUCAC1]"}));
         ReorgExecute.RegisterPrecedence("RIEducacioEduCarre","CreateEducacio");
         ReorgExecute.RegisterPrecedence("RIEducacioEduCarre","CreateEduCarre");
         SetMsg(295, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEDUCAC5]"}));
         ReorgExecute.RegisterPrecedence("RIEducacioEduArea","CreateEducacio");
         ReorgExecute.RegisterPrecedence("RIEducacioEduArea","CreateEduArea");
         SetMsg(296, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEDUCAC6]"}));
         ReorgExecute.RegisterPrecedence("RIEducacioPais","CreateEducacio");
         ReorgExecute.RegisterPrecedence("RIEducacioPais","CreatePais");
         // RIIdiExameIdioma ties CreateIdiExame to CreateIdioma. Both Create steps are reused by
         // the EduIdiom and DCReqIdi runs below.
         SetMsg(297, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IIDIEXA1]"}));
         ReorgExecute.RegisterPrecedence("RIIdiExameIdioma","CreateIdiExame");
         ReorgExecute.RegisterPrecedence("RIIdiExameIdioma","CreateIdioma");
         // Seven RIEduIdiom blocks, messages 298 to 304. After Funciona and EduInsti, the
         // remaining five partners match in name and order the five blocks that follow
         // RIDCReqIdiDescCarg at messages 333 to 337: IdiExame, then IdiNivel three times under
         // the suffixes IdiNivel1, IdiNivel and IdiNivel2, then Idioma.
         SetMsg(298, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEDUIDI3]"}));
         ReorgExecute.RegisterPrecedence("RIEduIdiomFunciona","CreateEduIdiom");
         ReorgExecute.RegisterPrecedence("RIEduIdiomFunciona","CreateFunciona");
         SetMsg(299, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEDUIDI2]"}));
         ReorgExecute.RegisterPrecedence("RIEduIdiomEduInsti","CreateEduIdiom");
         ReorgExecute.RegisterPrecedence("RIEduIdiomEduInsti","CreateEduInsti");
         SetMsg(300, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEDUIDI1]"}));
         ReorgExecute.RegisterPrecedence("RIEduIdiomIdiExame","CreateEduIdiom");
         ReorgExecute.RegisterPrecedence("RIEduIdiomIdiExame","CreateIdiExame");
         // The three IdiNivel blocks all register CreateIdiNivel, and no CreateIdiNivel1 or
         // CreateIdiNivel2 step is named, so the digits only tell the RI steps apart. The
         // bracketed names IEDUIDI4, IEDUIDI6 and IEDUIDI5 keep no order.
         SetMsg(301, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEDUIDI4]"}));
         ReorgExecute.RegisterPrecedence("RIEduIdiomIdiNivel1","CreateEduIdiom");
         ReorgExecute.RegisterPrecedence("RIEduIdiomIdiNivel1","CreateIdiNivel");
         SetMsg(302, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEDUIDI6]"}));
         ReorgExecute.RegisterPrecedence("RIEduIdiomIdiNivel","CreateEduIdiom");
         ReorgExecute.RegisterPrecedence("RIEduIdiomIdiNivel","CreateIdiNivel");
         SetMsg(303, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEDUIDI5]"}));
         ReorgExecute.RegisterPrecedence("RIEduIdiomIdiNivel2","CreateEduIdiom");
         ReorgExecute.RegisterPrecedence("RIEduIdiomIdiNivel2","CreateIdiNivel");
         SetMsg(304, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEDUIDI7]"}));
         ReorgExecute.RegisterPrecedence("RIEduIdiomIdioma","CreateEduIdiom");
         ReorgExecute.RegisterPrecedence("RIEduIdiomIdioma","CreateIdioma");
         // RIMedAfil at messages 305 and 306 ties CreateMedAfil to CreateFunciona and
         // CreateMedIns. RIMedAntFunciona and RIWBusquedFunciona then add two more RI steps, each
         // with CreateFunciona as their second precedence.
         SetMsg(305, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IMEDAFI2]"}));
         ReorgExecute.RegisterPrecedence("RIMedAfilFunciona","CreateMedAfil");
         ReorgExecute.RegisterPrecedence("RIMedAfilFunciona","CreateFunciona");
         SetMsg(306, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IMEDAFI1]"}));
         ReorgExecute.RegisterPrecedence("RIMedAfilMedIns","CreateMedAfil");
         ReorgExecute.RegisterPrecedence("RIMedAfilMedIns","CreateMedIns");
         SetMsg(307, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IMEDANT1]"}));
         ReorgExecute.RegisterPrecedence("RIMedAntFunciona","CreateMedAnt");
         ReorgExecute.RegisterPrecedence("RIMedAntFunciona","CreateFunciona");
         SetMsg(308, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IWBUSQU1]"}));
         ReorgExecute.RegisterPrecedence("RIWBusquedFunciona","CreateWBusqued");
         ReorgExecute.RegisterPrecedence("RIWBusquedFunciona","CreateFunciona");
         // RICondEsc1CondEsc carries ICOMPET2 as its bracketed name, whose prefix differs from the
         // step name. The two are independent literals and need not share a prefix.
         SetMsg(309, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICOMPET2]"}));
         ReorgExecute.RegisterPrecedence("RICondEsc1CondEsc","CreateCondEsc1");
         ReorgExecute.RegisterPrecedence("RICondEsc1CondEsc","CreateCondEsc");
         // Three RICoDiccio blocks, messages 310 to 312, tie CreateCoDiccio to CreateCoGrupo,
         // CreateCondEsc and CreateCoEscala. CreateCoDiccio is then the second precedence of
         // RICoCargoCoDiccio, RIEvResulCCoDiccio and RICoDicci1CoDiccio, and CreateCoEscala is the
         // second precedence of RICoEscal1CoEscala.
         SetMsg(310, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICODICC4]"}));
         ReorgExecute.RegisterPrecedence("RICoDiccioCoGrupo","CreateCoDiccio");
         ReorgExecute.RegisterPrecedence("RICoDiccioCoGrupo","CreateCoGrupo");
         SetMsg(311, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICODICC1]"}));
         ReorgExecute.RegisterPrecedence("RICoDiccioCondEsc","CreateCoDiccio");
         ReorgExecute.RegisterPrecedence("RICoDiccioCondEsc","CreateCondEsc");
         SetMsg(312, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICODICC2]"}));
         ReorgExecute.RegisterPrecedence("RICoDiccioCoEscala","CreateCoDiccio");
         ReorgExecute.RegisterPrecedence("RICoDiccioCoEscala","CreateCoEscala");
         // CreateCoCargo is tied to CreateCoDiccio and CreateDescCarg. CreateDescCarg also heads
         // the five RIDescCarg blocks from message 324 and is the second precedence of the
         // DCActPri, DCReqEsp, DCReqIdi, DCReqEdu and DCAtrVal blocks.
         SetMsg(313, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICOCARG1]"}));
         ReorgExecute.RegisterPrecedence("RICoCargoCoDiccio","CreateCoCargo");
         ReorgExecute.RegisterPrecedence("RICoCargoCoDiccio","CreateCoDiccio");
         SetMsg(314, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICOCARG2]"}));
         ReorgExecute.RegisterPrecedence("RICoCargoDescCarg","CreateCoCargo");
         ReorgExecute.RegisterPrecedence("RICoCargoDescCarg","CreateDescCarg");
         // RIEvaluaciEscEvGlo ties CreateEvaluaci to CreateEscEvGlo. CreateEvaluaci is then the
         // second precedence of RIEvResultEvaluaci, and CreateEscEvGlo is the second precedence of
         // RIEscEvGl1EscEvGlo at message 351.
         SetMsg(315, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEVALUA1]"}));
         ReorgExecute.RegisterPrecedence("RIEvaluaciEscEvGlo","CreateEvaluaci");
         ReorgExecute.RegisterPrecedence("RIEvaluaciEscEvGlo","CreateEscEvGlo");
         // Five RIEvResult blocks, messages 316 to 320, have CreateEvResult first. Three of them,
         // RIEvResultFunciona1, RIEvResultFunciona and RIEvResultFunciona2, carry the same pair
         // with CreateFunciona, and the fifth adds CreateCargos. CreateEvResult is later the
         // second precedence of the EvResulC, EvObjRes, EvResCnd, EvComNec and EvSegReu blocks.
         SetMsg(316, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEVRESU4]"}));
         ReorgExecute.RegisterPrecedence("RIEvResultEvaluaci","CreateEvResult");
         ReorgExecute.RegisterPrecedence("RIEvResultEvaluaci","CreateEvaluaci");
         SetMsg(317, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEVRESU3]"}));
         ReorgExecute.RegisterPrecedence("RIEvResultFunciona1","CreateEvResult");
         ReorgExecute.RegisterPrecedence("RIEvResultFunciona1","CreateFunciona");
         SetMsg(318, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEVRESU8]"}));
         ReorgExecute.RegisterPrecedence("RIEvResultFunciona","CreateEvResult");
         ReorgExecute.RegisterPrecedence("RIEvResultFunciona","CreateFunciona");
         SetMsg(319, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEVRESU2]"}));
         ReorgExecute.RegisterPrecedence("RIEvResultFunciona2","CreateEvResult");
         ReorgExecute.RegisterPrecedence("RIEvResultFunciona2","CreateFunciona");
         SetMsg(320, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEVRESU1]"}));
         ReorgExecute.RegisterPrecedence("RIEvResultCargos","CreateEvResult");
         ReorgExecute.RegisterPrecedence("RIEvResultCargos","CreateCargos");
         // CreateEvResulC differs from CreateEvResult in its last letters and names a separate
         // step. It is tied both to CreateEvResult and to CreateCoDiccio.
         SetMsg(321, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEVRESU7]"}));
         ReorgExecute.RegisterPrecedence("RIEvResulCEvResult","CreateEvResulC");
         ReorgExecute.RegisterPrecedence("RIEvResulCEvResult","CreateEvResult");
         SetMsg(322, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEVRESU6]"}));
         ReorgExecute.RegisterPrecedence("RIEvResulCCoDiccio","CreateEvResulC");
         ReorgExecute.RegisterPrecedence("RIEvResulCCoDiccio","CreateCoDiccio");
         // RIEnvCorr1EnvCorre is the only block in this method with CreateEnvCorr1 or
         // CreateEnvCorre.
         SetMsg(323, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IENVCOR3]"}));
         ReorgExecute.RegisterPrecedence("RIEnvCorr1EnvCorre","CreateEnvCorr1");
         ReorgExecute.RegisterPrecedence("RIEnvCorr1EnvCorre","CreateEnvCorre");
         SetMsg(324, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[GX_003P010J]"}));
         ReorgExecute.RegisterPrecedence("RIDescCargDCArea","CreateDescCarg");
         ReorgExecute.RegisterPrecedence("RIDescCargDCArea","CreateDCArea");
         SetMsg(325, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDESCCA5]"}));
         ReorgExecute.RegisterPrecedence("RIDescCargCargos","CreateDescCarg");
         ReorgExecute.RegisterPrecedence("RIDescCargCargos","CreateCargos");
         SetMsg(326, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDESCCA1]"}));
         ReorgExecute.RegisterPrecedence("RIDescCargCargos1","CreateDescCarg");
         ReorgExecute.RegisterPrecedence("RIDescCargCargos1","CreateCargos");
         SetMsg(327, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDESCCA2]"}));
         ReorgExecute.RegisterPrecedence("RIDescCargDCDepart","CreateDescCarg");
         ReorgExecute.RegisterPrecedence("RIDescCargDCDepart","CreateDCDepart");
         SetMsg(328, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDESCCA4]"}));
         ReorgExecute.RegisterPrecedence("RIDescCargDCNivel","CreateDescCarg");
         ReorgExecute.RegisterPrecedence("RIDescCargDCNivel","CreateDCNivel");
         // RIDCDepartDCArea ties CreateDCDepart to CreateDCArea, so CreateDCArea is the second
         // precedence of both RIDescCargDCArea and this block. CreateDCDepart is second in
         // RIDescCargDCDepart and first here.
         SetMsg(329, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDCDEPA1]"}));
         ReorgExecute.RegisterPrecedence("RIDCDepartDCArea","CreateDCDepart");
         ReorgExecute.RegisterPrecedence("RIDCDepartDCArea","CreateDCArea");
         // RIDCActPriDescCarg and RIDCReqEspDescCarg each tie a Create step that appears nowhere
         // else in this method to CreateDescCarg.
         SetMsg(330, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDCACTP1]"}));
         ReorgExecute.RegisterPrecedence("RIDCActPriDescCarg","CreateDCActPri");
         ReorgExecute.RegisterPrecedence("RIDCActPriDescCarg","CreateDescCarg");
         SetMsg(331, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDCREQE1]"}));
         ReorgExecute.RegisterPrecedence("RIDCReqEspDescCarg","CreateDCReqEsp");
         ReorgExecute.RegisterPrecedence("RIDCReqEspDescCarg","CreateDescCarg");
         // Six RIDCReqIdi blocks, messages 332 to 337, start with CreateDescCarg and then follow
         // the same five partners, in the same order, as the EduIdiom run. The bracketed names go
         // IDCREQI1, IDCREQI8, IDCREQI6, IDCREQI7, IDCREQI5, IDCREQI4.
         SetMsg(332, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDCREQI1]"}));
         ReorgExecute.RegisterPrecedence("RIDCReqIdiDescCarg","CreateDCReqIdi");
         ReorgExecute.RegisterPrecedence("RIDCReqIdiDescCarg","CreateDescCarg");
         SetMsg(333, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDCREQI8]"}));
         ReorgExecute.RegisterPrecedence("RIDCReqIdiIdiExame","CreateDCReqIdi");
         ReorgExecute.RegisterPrecedence("RIDCReqIdiIdiExame","CreateIdiExame");
         SetMsg(334, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDCREQI6]"}));
         ReorgExecute.RegisterPrecedence("RIDCReqIdiIdiNivel1","CreateDCReqIdi");
         ReorgExecute.RegisterPrecedence("RIDCReqIdiIdiNivel1","CreateIdiNivel");
         SetMsg(335, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDCREQI7]"}));
         ReorgExecute.RegisterPrecedence("RIDCReqIdiIdiNivel","CreateDCReqIdi");
         ReorgExecute.RegisterPrecedence("RIDCReqIdiIdiNivel","CreateIdiNivel");
         SetMsg(336, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDCREQI5]"}));
         ReorgExecute.RegisterPrecedence("RIDCReqIdiIdiNivel2","CreateDCReqIdi");
         ReorgExecute.RegisterPrecedence("RIDCReqIdiIdiNivel2","CreateIdiNivel");
         SetMsg(337, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDCREQI4]"}));
         ReorgExecute.RegisterPrecedence("RIDCReqIdiIdioma","CreateDCReqIdi");
         ReorgExecute.RegisterPrecedence("RIDCReqIdiIdioma","CreateIdioma");
         // Four RIDCReqEdu blocks, messages 338 to 341, pair CreateDCReqEdu with CreateDescCarg,
         // CreateEduNivel, CreateEduCarre and CreateEduArea. Their bracketed names, IDCREQE2 to
         // IDCREQE5, share a prefix with IDCREQE1, which belongs to the DCReqEsp block, so a
         // shared bracketed prefix does not mean a shared Create step.
         SetMsg(338, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDCREQE2]"}));
         ReorgExecute.RegisterPrecedence("RIDCReqEduDescCarg","CreateDCReqEdu");
         ReorgExecute.RegisterPrecedence("RIDCReqEduDescCarg","CreateDescCarg");
         SetMsg(339, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDCREQE3]"}));
         ReorgExecute.RegisterPrecedence("RIDCReqEduEduNivel","CreateDCReqEdu");
         ReorgExecute.RegisterPrecedence("RIDCReqEduEduNivel","CreateEduNivel");
         SetMsg(340, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDCREQE4]"}));
         ReorgExecute.RegisterPrecedence("RIDCReqEduEduCarre","CreateDCReqEdu");
         ReorgExecute.RegisterPrecedence("RIDCReqEduEduCarre","CreateEduCarre");
         SetMsg(341, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDCREQE5]"}));
         ReorgExecute.RegisterPrecedence("RIDCReqEduEduArea","CreateDCReqEdu");
         ReorgExecute.RegisterPrecedence("RIDCReqEduEduArea","CreateEduArea");
         // Two RIDCAtrVal blocks tie CreateDCAtrVal to CreateDescCarg and to CreateFunAtrib. This
         // mirrors RIFunAtrVa, which ties CreateFunAtrVa to CreateCargosFu and the same
         // CreateFunAtrib.
         SetMsg(342, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDCATRV2]"}));
         ReorgExecute.RegisterPrecedence("RIDCAtrValDescCarg","CreateDCAtrVal");
         ReorgExecute.RegisterPrecedence("RIDCAtrValDescCarg","CreateDescCarg");
         SetMsg(343, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IDCATRV1]"}));
         ReorgExecute.RegisterPrecedence("RIDCAtrValFunAtrib","CreateDCAtrVal");
         ReorgExecute.RegisterPrecedence("RIDCAtrValFunAtrib","CreateFunAtrib");
         // RIFunAdjunFunciona adds one more RI step with CreateFunciona as its second precedence.
         // CreateFunAdjun appears nowhere else here.
         SetMsg(344, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IFUNADJ1]"}));
         ReorgExecute.RegisterPrecedence("RIFunAdjunFunciona","CreateFunAdjun");
         ReorgExecute.RegisterPrecedence("RIFunAdjunFunciona","CreateFunciona");
         // CreateEscCuObj is the second precedence of both RIEsCuObjVEscCuObj and
         // RIEvObjResEscCuObj, and CreateEvObjRes is also tied to CreateEvResult. EsCuObjV and
         // EscCuObj differ in spelling, and since names are passed as exact strings they are
         // separate steps.
         SetMsg(345, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IESCCUO2]"}));
         ReorgExecute.RegisterPrecedence("RIEsCuObjVEscCuObj","CreateEsCuObjV");
         ReorgExecute.RegisterPrecedence("RIEsCuObjVEscCuObj","CreateEscCuObj");
         SetMsg(346, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEVRESO2]"}));
         ReorgExecute.RegisterPrecedence("RIEvObjResEvResult","CreateEvObjRes");
         ReorgExecute.RegisterPrecedence("RIEvObjResEvResult","CreateEvResult");
         SetMsg(347, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEVRESO1]"}));
         ReorgExecute.RegisterPrecedence("RIEvObjResEscCuObj","CreateEvObjRes");
         ReorgExecute.RegisterPrecedence("RIEvObjResEscCuObj","CreateEscCuObj");
         // The closing blocks, messages 348 to 354, tie CreateCoDicci1, CreateEvResCnd,
         // CreateCoEscal1, CreateEscEvGl1, CreateEvComNec twice, and CreateEvSegReu to
         // CreateCoDiccio, CreateEvResult, CreateCoEscala, CreateEscEvGlo, CreateEvResult,
         // CreateTipCompN and CreateEvResult, in that order.
         SetMsg(348, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICODICC7]"}));
         ReorgExecute.RegisterPrecedence("RICoDicci1CoDiccio","CreateCoDicci1");
         ReorgExecute.RegisterPrecedence("RICoDicci1CoDiccio","CreateCoDiccio");
         SetMsg(349, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEVRESC1]"}));
         ReorgExecute.RegisterPrecedence("RIEvResCndEvResult","CreateEvResCnd");
         ReorgExecute.RegisterPrecedence("RIEvResCndEvResult","CreateEvResult");
         SetMsg(350, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[ICOESCA2]"}));
         ReorgExecute.RegisterPrecedence("RICoEscal1CoEscala","CreateCoEscal1");
         ReorgExecute.RegisterPrecedence("RICoEscal1CoEscala","CreateCoEscala");
         SetMsg(351, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IESCEVG2]"}));
         ReorgExecute.RegisterPrecedence("RIEscEvGl1EscEvGlo","CreateEscEvGl1");
         ReorgExecute.RegisterPrecedence("RIEscEvGl1EscEvGlo","CreateEscEvGlo");
         // CreateTipCompN appears only in RIEvComNecTipCompN. The other EvComNec block ties the
         // same CreateEvComNec to CreateEvResult.
         SetMsg(352, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEVCOMN2]"}));
         ReorgExecute.RegisterPrecedence("RIEvComNecEvResult","CreateEvComNec");
         ReorgExecute.RegisterPrecedence("RIEvComNecEvResult","CreateEvResult");
         SetMsg(353, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEVCOMN1]"}));
         ReorgExecute.RegisterPrecedence("RIEvComNecTipCompN","CreateEvComNec");
         ReorgExecute.RegisterPrecedence("RIEvComNecTipCompN","CreateTipCompN");
         // In the last block, message 354, RIEvSegReuEvResult ties CreateEvSegReu to
         // CreateEvResult. A block added after it continues at message 355 and needs no other
         // change here, since no block refers to the ones around it.
         SetMsg(354, GeneXus.Resources.GXResourceManager.GetMessage("GXM_refintcrea", new Object[] {"[IEVSEGR1]"}));
         ReorgExecute.RegisterPrecedence("RIEvSegReuEvResult","CreateEvSegReu");
         ReorgExecute.RegisterPrecedence("RIEvSegReuEvResult","CreateEvResult");
      }
    }
}
