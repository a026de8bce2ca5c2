/*
 * Drives the three pages of the evaluation-form consolidation through requests to the pages and
 * checks their grids, redirects, session and exported files. Evaluations makes a new data folder
 * with two evaluations and three forms and empties the session key SDTConsolidarFormularios.
 * Chosen then writes a choice of evaluations into that key as XML, so a test can start at step 2.
 * A valid post on step 2 rewrites the key with the forms selected and redirects to step 3.
 * StepThree and Export chain these steps and flatten the downloaded workbook's first sheet into
 * "row:column text" strings for the tests to compare.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The consolidation of evaluation forms, the menu's CONSOLIDAEVAL: step 1 picks evaluations
   /// (consolidadoevaluaciones1), step 2 lists their forms from the database with the filters and
   /// takes the ones selected (consolidadoevaluaciones2), step 3 picks the data and exports them
   /// (consolidadoevaluaciones3, exportacionconsolidadoevaluacionesaux).
   /// </summary>
   public class EvaluationConsolidationTests
   {
      /// <summary>
      /// Runs step 1 itself instead of Chosen, so the session key is filled by the page's own post.
      /// </summary>
      [Fact]
      public void PicksEvaluationsAndListsTheirForms()
      {
         Evaluations();
         GxContext context = new GxContext();
         new get_sdtglobal(context).execute(out SdtsdtGlobal global);
         // The global is read, changed in this one field and written back, so step 1 is built with
         // the flag on and its menu can show the CONSOLIDAEVAL entry asserted below.
         global.gxTpr_Rgevaldesempenio = true; // the licence's module of performance evaluation
         new set_sdtglobal(context).execute(ref global);
         Browser browser = new Browser();
         Page step1 = browser.Get(() => new consolidadoevaluaciones1(), "consolidadoevaluaciones1.aspx");
         Assert.Contains("<li id=\"CONSOLIDAEVAL\"><a href=\"consolidadoevaluaciones2.aspx\">", step1.Html);
         // Evaluation 2 is listed first, so grid row 0001 is evaluation 2 and row 0002 is
         // evaluation 1.
         Assert.Equal(new[] { "2", "1" }, step1.RowValues("CTLEVID_"));
         Dictionary<string, string> form = step1.FormWith("E'FORMULARIOS'.");
         // Ticks row 0002, evaluation 1, whose two forms, Ana's and Bruno's, step 2 is expected to
         // list.
         form["CTLSELECC_0002"] = "1";
         Page go = browser.Post(() => new consolidadoevaluaciones1(), "consolidadoevaluaciones1.aspx", form);
         Assert.Equal("consolidadoevaluaciones2.aspx", go.Location);

         // A plain GET with no form data: step 2 learns the chosen evaluation only from what step
         // 1's post left in the session.
         Page step2 = browser.Get(() => new consolidadoevaluaciones2(), "consolidadoevaluaciones2.aspx");
         Assert.Equal(200, step2.Status);
         // Names read surnames, then first name: Bruno's two surnames give "Díaz Sosa, Bruno",
         // while Ana's empty second surname leaves just "Pérez, Ana".
         Assert.Equal(new[] { "Pérez, Ana", "Díaz Sosa, Bruno" }, step2.RowValues("CTLEVOFUNAPENOM_"));
         Assert.Equal(new[] { "Vendedor", "Cajero" }, step2.RowValues("CTLEVOCARDESC1_"));
         Assert.Equal(new[] { "Ruiz, Carla", "Ruiz, Carla" }, step2.RowValues("CTLEVRFUNAPENOM_"));
      }

      [Fact]
      public void RefusesToGoOnWithNoFormSelectedAndKeepsTheSession()
      {
         Evaluations();
         // Evaluations 1 and 2 together give step 2 three forms: Ana's and Bruno's of evaluation 1
         // and Ana's of evaluation 2.
         Chosen(1, 2);
         Browser browser = new Browser();
         Page step2 = browser.Get(() => new consolidadoevaluaciones2(), "consolidadoevaluaciones2.aspx");
         // Taken before the post so the refused post can be shown to leave the stored choice
         // exactly as it was.
         string before = Session();
         // The E'DATOS'. form is posted with no selection box ticked.
         Page refused = browser.Post(() => new consolidadoevaluaciones2(), "consolidadoevaluaciones2.aspx", step2.FormWith("E'DATOS'."));
         Assert.Equal(200, refused.Status);
         Assert.Contains("Debe seleccionar al menos un formulario", refused.Html);
         // The refused page still lists all three forms rather than an empty grid.
         Assert.Equal(3, refused.RowValues("CTLEVID_").Count);
         Assert.Equal(before, Session());
      }

      [Fact]
      public void TheSelectedFormsGoOnToStepThree()
      {
         Evaluations();
         Chosen(1, 2);
         Browser browser = new Browser();
         Page step2 = browser.Get(() => new consolidadoevaluaciones2(), "consolidadoevaluaciones2.aspx");
         Dictionary<string, string> form = step2.FormWith("E'DATOS'.");
         // Finds the selection field of Bruno's row by its CTLEVOFUNID_ value 11 and ticks it.
         form[step2.Button("CTLSELECC_", "CTLEVOFUNID_", "11")] = "1";
         Page go = browser.Post(() => new consolidadoevaluaciones2(), "consolidadoevaluaciones2.aspx", form);
         Assert.Equal("consolidadoevaluaciones3.aspx", go.Location);
         // The session key now holds step 2's result; reading its XML back shows exactly one form,
         // Bruno's.
         SdtSDTConsolidarFormularios chosen = new SdtSDTConsolidarFormularios(new GxContext());
         chosen.FromXml(Session(), null, "", "");
         Assert.Equal(11, chosen.gxTpr_Formularios.Item(1).gxTpr_Evofunid);
         Assert.Single(chosen.gxTpr_Formularios);
      }

      [Fact]
      public void TheStateFilterCountsObjectivesOrReadsTheScoreByMethod()
      {
         Evaluations();
         Chosen(1, 2);
         Browser browser = new Browser();
         Page step2 = browser.Get(() => new consolidadoevaluaciones2(), "consolidadoevaluaciones2.aspx");
         // The same form fields serve both posts; only the vESTADO filter changes between them,
         // and E'RENOVAR'. reloads the grid with it.
         Dictionary<string, string> form = step2.FormWith("E'RENOVAR'.");
         form["vESTADO"] = "2";
         // Half evaluated: evaluation 2's form scored -1; evaluation 1 (by objectives) has none.
         Assert.Equal(new[] { "2" }, browser.Post(() => new consolidadoevaluaciones2(), "consolidadoevaluaciones2.aspx", form).RowValues("CTLEVID_"));
         form["vESTADO"] = "3";
         // Evaluated: evaluation 1 has one person with every objective rated, and keeps its forms.
         Assert.Equal(new[] { "1", "1" }, browser.Post(() => new consolidadoevaluaciones2(), "consolidadoevaluaciones2.aspx", form).RowValues("CTLEVID_"));
      }

      [Fact]
      public void StepThreeOpensWithTheDataCheckBoxes()
      {
         Evaluations();
         Page step3 = StepThree(new Browser(), "1");
         Assert.Equal(200, step3.Status);
         // Each data check box must appear as a named input; CTLDESCRIPCIONOBJ and
         // CTLCOMPROMISODESARROLLO, which later tests tick, aren't part of this check.
         foreach (string box in new[] { "CTLCALIFFINAL", "CTLCALIFCARGO", "CTLEVALUADOR", "CTLJUICIOGLOBAL", "CTLCOMPETENCIAS" })
            Assert.Contains("name=\"" + box + "\"", step3.Html);
         Assert.Contains("Juicio global", step3.Html);
         step3.FormWith("E'EXPORTAEXCEL'.");
      }

      /// <summary>
      /// Worked example: Ana's form of evaluation 1 with three boxes gives the columns Evaluación,
      /// Evaluado and Fecha evaluación that every export here starts with, plus Cargo, Calificación
      /// and Juicio global. Her EVRESULT row supplies 4.5, 2023-04-10 shown as 10-Apr-2023, and Muy
      /// bueno. Without CTLEVALUADOR there is no evaluator column.
      /// </summary>
      [Fact]
      public void ExportsTheChosenDataOfTheFormsToASpreadsheet()
      {
         Evaluations();
         Browser browser = new Browser();
         List<string> cells = Export(browser, StepThree(browser, "1"), "CTLCALIFFINAL", "CTLCALIFCARGO", "CTLJUICIOGLOBAL");
         Assert.Equal(new[] { "0:0 Evaluación", "0:1 Evaluado", "0:2 Cargo", "0:3 Fecha evaluación", "0:4 Calificación", "0:5 Juicio global",
            "1:0 Desempeño 2023", "1:1 Pérez, Ana", "1:2 Vendedor", "1:3 10-Apr-2023", "1:4 4.5", "1:5 Muy bueno" }, cells);
      }

      [Fact]
      public void ExportsEachCompetenceOfAFormByCompetencesUnderItsHeading()
      {
         string folder = Evaluations();
         // Position 1 gets a competence set dated 2023-01-01, before evaluation 2's start. Its
         // competence 5, Liderazgo, is graded on CondEsc1 list 1, and Ana's evaluation 2 form
         // rates it with that list's level 3, Siempre.
         Db.Execute(folder, "INSERT INTO DescCarg (CarId, CoCaFecVig, DCArId, DCDepId, DcObjetivo) VALUES (1, '2023-01-01', 0, 0, 'Vender')");
         Db.Execute(folder, "INSERT INTO CoCargo (CoCId, CarId, CoCaFecVig, DCArId, DCDepId, CoCaOrden) VALUES (5, 1, '2023-01-01', 0, 0, 1)");
         Db.Execute(folder, "INSERT INTO CoDiccio (CoCId, CoCNom, CoCCompTip, ConEId) VALUES (5, 'Liderazgo', 2, 1)");
         Db.Execute(folder, "INSERT INTO CoDicci1 (CoCId, CoEId1, CoCGDes) VALUES (5, 1, 'Guía al equipo')");
         Db.Execute(folder, "INSERT INTO CondEsc1 (ConEId, ConEId1, ConEGrado) VALUES (1, 3, 'Siempre')");
         Db.Execute(folder, "INSERT INTO EVRESCND (EvId, EvOFunId, EvOCarId, EvRFunId, CoCId1, EvRCId, EvConEId1) VALUES (2, 10, 1, 20, 5, 1, 3)");
         Browser browser = new Browser();
         List<string> cells = Export(browser, StepThree(browser, "2"), "CTLCOMPETENCIAS");
         // With only CTLCOMPETENCIAS there is no Cargo column, so the competence name and grade
         // take columns 3 and 4, after the form's date 01-Jul-2023.
         Assert.Equal(new[] { "0:0 Evaluación", "0:1 Evaluado", "0:2 Fecha evaluación", "0:3 Nombre competencia", "0:4 Calificacion competencia",
            "1:0 Competencias 2023", "1:1 Pérez, Ana", "1:2 01-Jul-2023", "1:3 Liderazgo", "1:4 Siempre" }, cells);
      }

      [Fact]
      public void ExportsACompetenceByScaleWithItsOwnGradeAfterOneByBehaviours()
      {
         string folder = Evaluations();
         // Two competences for position 1, in order 1 and 2. Liderazgo is graded through
         // EVRESCND's level 3 in CondEsc1 list 1. Trabajo en equipo is graded through EVRESULC's
         // result 2 in CoEscal1 scale 7, which is Alto.
         Db.Execute(folder, "INSERT INTO DescCarg (CarId, CoCaFecVig, DCArId, DCDepId, DcObjetivo) VALUES (1, '2023-01-01', 0, 0, 'Vender')");
         Db.Execute(folder, "INSERT INTO CoCargo (CoCId, CarId, CoCaFecVig, DCArId, DCDepId, CoCaOrden) VALUES (5, 1, '2023-01-01', 0, 0, 1), (6, 1, '2023-01-01', 0, 0, 2)");
         Db.Execute(folder, "INSERT INTO CoDiccio (CoCId, CoCNom, CoCCompTip, ConEId, CoEId) VALUES (5, 'Liderazgo', 2, 1, NULL), (6, 'Trabajo en equipo', 1, NULL, 7)");
         Db.Execute(folder, "INSERT INTO CoDicci1 (CoCId, CoEId1, CoCGDes) VALUES (5, 1, 'Guía al equipo'), (6, 1, 'Colabora poco'), (6, 2, 'Colabora siempre')");
         Db.Execute(folder, "INSERT INTO CondEsc1 (ConEId, ConEId1, ConEGrado) VALUES (1, 3, 'Siempre')");
         Db.Execute(folder, "INSERT INTO CoEscal1 (CoEId, CoEId1, CoEGrado) VALUES (7, 1, 'Bajo'), (7, 2, 'Alto')");
         Db.Execute(folder, "INSERT INTO EVRESCND (EvId, EvOFunId, EvOCarId, EvRFunId, CoCId1, EvRCId, EvConEId1) VALUES (2, 10, 1, 20, 5, 1, 3)");
         Db.Execute(folder, "INSERT INTO EVRESULC (EvId, EvOFunId, EvOCarId, EvRFunId, CoCId, EvResul) VALUES (2, 10, 1, 20, 6, 2)");
         Browser browser = new Browser();
         // Each competence adds a name column and a grade column on the form's own row, in the
         // position's order, so the second pair lands in columns 5 and 6.
         List<string> cells = Export(browser, StepThree(browser, "2"), "CTLCOMPETENCIAS");
         // The second competence is rated on its scale: its grade is the scale's level chosen, not the first one's.
         Assert.Equal(new[] { "1:3 Liderazgo", "1:4 Siempre", "1:5 Trabajo en equipo", "1:6 Alto" }, cells.Where(c => Regex.IsMatch(c, "^1:[3-6] ")));
      }

      [Fact]
      public void ExportsTheObjectivesDescriptionsAloneWhenOnlyTheyAreChosen()
      {
         string folder = Evaluations();
         // Gives each objective a description built from its name, so Ana's become "Ventas del
         // mes" and "Clientes del mes".
         Db.Execute(folder, "UPDATE EVOBJRES SET EvObDesc = EvObNom || ' del mes'");
         Browser browser = new Browser();
         List<string> cells = Export(browser, StepThree(browser, "1"), "CTLDESCRIPCIONOBJ");
         // Both of Ana's descriptions share one cell, in objective order, joined by a line break;
         // Bruno's form isn't selected, so there is no second data row.
         Assert.Equal(new[] { "0:0 Evaluación", "0:1 Evaluado", "0:2 Fecha evaluación", "0:3 Descripcion Objetivo",
            "1:0 Desempeño 2023", "1:1 Pérez, Ana", "1:2 10-Apr-2023", "1:3 Ventas del mes\nClientes del mes" }, cells);
      }

      [Fact]
      public void ExportsEachCommitmentOfAFormOnItsOwnRowBeforeTheNextForm()
      {
         string folder = Evaluations();
         // Two commitment types, and two commitments on Ana's evaluation 1 form, one of each type;
         // Bruno's form has none.
         Db.Execute(folder, "INSERT INTO TipCompN (CompNecCod, CompNecDes) VALUES (1, 'Curso'), (2, 'Mentoría')");
         Db.Execute(folder, "INSERT INTO EvComNec (EvId, EvOFunId, EvOCarId, EvRFunId, EvCNId, EvCNFecha, CompNecCod, EvCNDesc, EVvCNPlazo, EvCNReqCom) VALUES " +
            "(1, 10, 1, 20, 1, '2023-04-10', 1, 'Ventas', '2023-06-30', 'Aula'), (1, 10, 1, 20, 2, '2023-04-10', 2, 'Clientes', '2023-09-30', 'Tutor')");
         // Only evaluation 1 is chosen, so both its forms, Ana's (10) and Bruno's (11), are ticked
         // below.
         Chosen(1);
         Browser browser = new Browser();
         Page step2 = browser.Get(() => new consolidadoevaluaciones2(), "consolidadoevaluaciones2.aspx");
         Dictionary<string, string> form = step2.FormWith("E'DATOS'.");
         form[step2.Button("CTLSELECC_", "CTLEVOFUNID_", "10")] = "1";
         form[step2.Button("CTLSELECC_", "CTLEVOFUNID_", "11")] = "1";
         Assert.Equal("consolidadoevaluaciones3.aspx", browser.Post(() => new consolidadoevaluaciones2(), "consolidadoevaluaciones2.aspx", form).Location);
         // Step 3 is opened by a plain GET after the redirect and exported with only the
         // commitments box. The expected list has no 2:1 cell, so the continuation row repeats no
         // name.
         List<string> cells = Export(browser, browser.Get(() => new consolidadoevaluaciones3(), "consolidadoevaluaciones3.aspx"), "CTLCOMPROMISODESARROLLO");
         // Ana's two commitments take rows 1 and 2; Bruno's form goes on below them.
         Assert.Equal(new[] { "1:1 Pérez, Ana", "1:4 Curso", "2:4 Mentoría", "3:1 Díaz Sosa, Bruno" },
            cells.Where(c => Regex.IsMatch(c, "^\\d+:[14] ") && !c.StartsWith("0:")));
      }

      [Fact]
      public void PrintsTheTwoFormsChosenThroughRedireccion()
      {
         Evaluations();
         Chosen(1, 2);
         Browser browser = new Browser();
         Page step2 = browser.Get(() => new consolidadoevaluaciones2(), "consolidadoevaluaciones2.aspx");
         Dictionary<string, string> form = step2.FormWith("E'DATOS'.");
         // Ticks Bruno's form by employee 11, and Ana's evaluation 2 form by evaluation 2, the
         // only form that evaluation has.
         form[step2.Button("CTLSELECC_", "CTLEVOFUNID_", "11")] = "1";
         form[step2.Button("CTLSELECC_", "CTLEVID_", "2")] = "1";
         browser.Post(() => new consolidadoevaluaciones2(), "consolidadoevaluaciones2.aspx", form);
         // Step 3's E'PDF'. post redirects to redireccion, whose own GET redirects again, to
         // aimpevaluacionaux with a query string.
         form = browser.Get(() => new consolidadoevaluaciones3(), "consolidadoevaluaciones3.aspx").FormWith("E'PDF'.");
         Page redirect = browser.Get(() => new redireccion(), browser.Post(() => new consolidadoevaluaciones3(), "consolidadoevaluaciones3.aspx", form).Location);
         Assert.StartsWith("aimpevaluacionaux.aspx?", redirect.Location);
         // Decoded so accented labels compare as plain characters; the pattern below strips tags
         // so each label and its value read as one line. Ana's -1 score prints as "Incompleta",
         // and Bruno's 0 as "0.00 (0%)".
         string report = System.Web.HttpUtility.HtmlDecode(browser.Get(() => new aimpevaluacionaux(), redirect.Location).Html);
         // Each form as aimpevaluacion prints it, under its evaluation: Ana's by competences, Bruno's by objectives.
         Assert.Equal(new[] { "Evaluado: 10 - Pérez, Ana", "Cargo: Vendedor", "Calificación: Incompleta", "Evaluado: 11 - Díaz Sosa, Bruno", "Cargo: Cajero", "Calificación: 0.00 (0%)" },
            Regex.Matches(Regex.Replace(report, "<[^>]+>", ""), "(Evaluado|Cargo|Calificación): .*").Cast<Match>().Select(m => m.Value.Trim()));
         // Bruno's one objective, Caja, appears as a table cell of his form.
         Assert.Contains("<td>Caja</td>", report);
      }

      /// <summary>Step 2 with evaluations 1 and 2, the first form of the evaluation given selected, and step 3 opened.</summary>
      static Page StepThree(Browser browser, string evaluation)
      {
         // Replaces whatever choice the session held with evaluations 1 and 2, so step 2 lists all
         // three forms.
         Chosen(1, 2);
         Page step2 = browser.Get(() => new consolidadoevaluaciones2(), "consolidadoevaluaciones2.aspx");
         Dictionary<string, string> form = step2.FormWith("E'DATOS'.");
         // Ticks the row found by its evaluation id. For "2" that is Ana's only form; for "1" it
         // is the first row of evaluation 1, which the export tests show is Ana's.
         form[step2.Button("CTLSELECC_", "CTLEVID_", evaluation)] = "1";
         Assert.Equal("consolidadoevaluaciones3.aspx", browser.Post(() => new consolidadoevaluaciones2(), "consolidadoevaluaciones2.aspx", form).Location);
         return browser.Get(() => new consolidadoevaluaciones3(), "consolidadoevaluaciones3.aspx");
      }

      /// <summary>Step 3's export with the data boxes given checked: the spreadsheet that adownload sends, as "row:column text" cells.</summary>
      static List<string> Export(Browser browser, Page step3, params string[] boxes)
      {
         // Ticks each box named by putting "true" in its field, on top of the fields of the
         // E'EXPORTAEXCEL'. form.
         Dictionary<string, string> form = step3.FormWith("E'EXPORTAEXCEL'.");
         foreach (string box in boxes) form[box] = "true";
         Page export = browser.Post(() => new consolidadoevaluaciones3(), "consolidadoevaluaciones3.aspx", form);
         Assert.StartsWith("adownload.aspx?", export.Location);
         // The download's bytes are the workbook, and its disposition must name
         // ExportacionConsolidadoEvaluaciones.xlsx.
         byte[] file = browser.Download(() => new adownload(), export.Location, out string disposition);
         Assert.Contains("ExportacionConsolidadoEvaluaciones.xlsx", disposition);
         // Only the first sheet is read, and NPOI's row enumeration yields only cells that exist,
         // so an empty spot shows up as a missing "row:column" entry. ToString renders date cells
         // as dd-MMM-yyyy, hence 10-Apr-2023.
         NPOI.SS.UserModel.ISheet sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(new System.IO.MemoryStream(file)).GetSheetAt(0);
         List<string> cells = new List<string>();
         for (int r = 0; r <= sheet.LastRowNum; r++)
            foreach (NPOI.SS.UserModel.ICell c in sheet.GetRow(r)) cells.Add(r + ":" + c.ColumnIndex + " " + c.ToString().Trim());
         return cells;
      }

      /// <summary>
      /// Puts a choice of evaluations, by id, into the session key step 2 reads, so a test can open
      /// step 2 without step 1.
      /// </summary>
      static void Chosen(params int[] evaluations)
      {
         SdtSDTConsolidarFormularios chosen = new SdtSDTConsolidarFormularios(new GxContext());
         foreach (int id in evaluations)
            chosen.gxTpr_Evaluaciones.Add(new SdtSDTConsolidarFormularios_EvaluacionesItem { gxTpr_Evid = id }, 0);
         new GxContext().GetSession().Set("SDTConsolidarFormularios", chosen.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// The raw XML under the key, for comparing the session before and after a post or for
      /// reading step 2's result.
      /// </summary>
      static string Session() => new GxContext().GetSession().Get("SDTConsolidarFormularios");

      /// <summary>
      /// Evaluation 1 (by objectives) of Ana (10, Vendedor) and Bruno (11, Cajero) by Carla (20),
      /// Ana's with Diego (30) as co-evaluator and put forward; evaluation 2 (by competences) of Ana,
      /// half evaluated.
      /// </summary>
      static string Evaluations()
      {
         // Each test starts from a new data folder, returned so tests can add rows of their own
         // with SQL.
         string folder = Program.NewDataFolder();
         // Logs in with S at all 300 positions, where ImportTests' menu login sets S only at
         // positions 100 and 109.
         Program.LogIn(new string('S', 300));
         // Empties the key so a choice left by an earlier test is not read.
         new GxContext().GetSession().Set("SDTConsolidarFormularios", "");
         GxContext context = new GxContext();
         new obtcocafecvig(context).execute(1, System.DateTime.Today, 0, 0, out System.DateTime none); // the new database file gets its schema
         context.CloseConnections();
         // Ana and Carla have an empty second surname; Bruno's is Sosa.
         Db.Execute(folder, "INSERT INTO Funciona (FunId, FunNom1, FunApe1, FunApe2) VALUES (10, 'Ana', 'Pérez', ''), (11, 'Bruno', 'Díaz', 'Sosa'), (20, 'Carla', 'Ruiz', ''), (30, 'Diego', 'Gil', '')");
         Db.Execute(folder, "INSERT INTO Cargos (CarId, CarDesc1) VALUES (1, 'Vendedor'), (2, 'Cajero')");
         // Evaluation 1 has EvMetodo 1 and evaluation 2 has EvMetodo 2, the by-objectives and
         // by-competences evaluations of the class's summary.
         Db.Execute(folder, "INSERT INTO Evaluaci (EvId, EvNom, EvFecIni, EvMetodo) VALUES (1, 'Desempeño 2023', '2023-03-01', 1), (2, 'Competencias 2023', '2023-06-01', 2)");
         // Three forms, all with Carla (20) as evaluator. Ana's in evaluation 1 scores 4.5, with
         // co-evaluator 30 and EvPostulad 1. Bruno's scores 0 and has no co-evaluator (0). Ana's
         // in evaluation 2 scores -1.
         Db.Execute(folder, "INSERT INTO EVRESULT (EvId, EvOFunId, EvOCarId, EvRFunId, EVCFunId, EvCalifAEv, EvPostulad, EvFec, EvJuiGloba) VALUES (1, 10, 1, 20, 30, 4.5, 1, '2023-04-10', 'Muy bueno'), (1, 11, 2, 20, 0, 0, 0, '2023-04-11', ''), (2, 10, 1, 20, 0, -1, 0, '2023-07-01', '')");
         // Objectives exist only in evaluation 1: Ana's Ventas 4 and Clientes 5, and Bruno's Caja
         // 0.
         Db.Execute(folder, "INSERT INTO EVOBJRES (EvId, EvOFunId, EvOCarId, EvRFunId, EvObId, EvObNom, EvObRes) VALUES (1, 10, 1, 20, 1, 'Ventas', 4), (1, 10, 1, 20, 2, 'Clientes', 5), (1, 11, 2, 20, 1, 'Caja', 0)");
         return folder;
      }
   }
}
