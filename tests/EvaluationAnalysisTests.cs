/*
 * Drives the evaluation-analysis pages end to end through an in-process Browser. Each test seeds a
 * fresh data folder with evaluations, positions, employees and results. It then picks evaluations
 * on analisisevaluacion1, confirms the evaluated employees on analisisevaluacion2, and previews or
 * exports on analisisevaluacion3. The pages are visited in that order with one Browser, because
 * each post leaves the choice that the next page's Get reads. An export answers with a redirect to
 * adownload, whose bytes are opened with NPOI and compared cell by cell. ThirdStep, Competences
 * and Preview are the shared helpers for reaching the third page, adding competence data and
 * flattening the preview grid.
 */
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The evaluation analysis (menu ANALISISEVAL): the evaluations to analyse (analisisevaluacion1),
   /// the employees evaluated in them (analisisevaluacion2), the columns of the result and the
   /// result itself, with its export to a spreadsheet (analisisevaluacion3, adownload).
   /// </summary>
   public class EvaluationAnalysisTests
   {
      /// <summary>Two evaluations by competences and one by objectives; Ana and Beto evaluated in the first.</summary>
      static string Evaluations()
      {
         // Each call makes its own data folder, so no test sees another's rows; the folder is
         // returned so a test can add or change rows after this seeding.
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('S', 300));
         GxContext context = new GxContext();
         // The global settings are read, changed and written back as a whole, so any flag not set
         // here keeps the value it was read with.
         new get_sdtglobal(context).execute(out SdtsdtGlobal global);
         global.gxTpr_Rgevaldesempenio = true; // the performance-review module, whose menu holds the analysis
         new set_sdtglobal(context).execute(ref global);
         new pgetevnom(context).execute(0, out string none); // the new database file gets its schema
         // The context's connections are closed before the raw statements below write into the
         // same folder.
         context.CloseConnections();
         // The grid lists evaluations in this order, so CTLSELECC_0001 to 0003 choose ids 1 to 3.
         // EvMetodo 2 is shown as "Por competencias" and 1 as "Por objetivos".
         Db.Execute(folder, "INSERT INTO Evaluaci (EvId, EvNom, EvFecIni, EvFecFin, EvMetodo, EEGId) VALUES " +
            "(1, 'Desempeño 2023', '2023-01-01', '2023-12-31', 2, 0), (2, 'Objetivos 2023', '2023-01-01', '2023-12-31', 1, 0), (3, 'Desempeño 2024', '2024-01-01', '2024-12-31', 2, 0)");
         Db.Execute(folder, "INSERT INTO Cargos (CarId, CarDesc1) VALUES (1, 'Vendedor'), (2, 'Gerente')");
         // Employee 30 only evaluates and is never evaluated. FunApeNom is the "surname, name"
         // text that the grids and sheets show.
         Db.Execute(folder, "INSERT INTO Funciona (FunId, FunNom1, FunApe1, FunApeNom) VALUES (10, 'Ana', 'Alonso', 'Alonso, Ana'), (20, 'Beto', 'Bravo', 'Bravo, Beto'), (30, 'Carla', 'Cruz', 'Cruz, Carla')");
         // Each row is keyed by evaluation, evaluated employee with position, and evaluator.
         // Evaluation 1 grades employees 10 and 20, evaluation 3 grades 10, and evaluation 2
         // grades 20. EvCalifREv is the grade that the final-grade column shows, such as 75 and
         // 90.
         Db.Execute(folder, "INSERT INTO EvResult (EvId, EvOFunId, EvOCarId, EvRFunId, EVODcArId, EVODcDepId, EvCalifAEv, EvCalifREv) VALUES " +
            "(1, 10, 1, 30, 0, 0, 7.5, 75), (1, 20, 2, 30, 0, 0, 9, 90), (3, 10, 1, 30, 0, 0, 6, 60), (2, 20, 2, 30, 0, 0, 8, 80)");
         // The single objective of evaluation 2, with weight 100 and fulfilment 95, for employee
         // 20.
         Db.Execute(folder, "INSERT INTO EvObjRes (EvId, EvOFunId, EvOCarId, EvRFunId, EvObId, EvObNom, EvObDesc, EvObPond, EvObCump) VALUES (2, 20, 2, 30, 1, 'Ventas', 'Vender un 10% más', 100, 95)");
         return folder;
      }

      [Fact]
      public void ChoosesAnEvaluationAndGoesOnToItsEmployees()
      {
         Evaluations();
         Browser browser = new Browser();
         // Get builds a fresh page object for each request, while the Browser keeps what the
         // server stored between requests.
         Page list = browser.Get(() => new analisisevaluacion1(), "analisisevaluacion1.aspx");
         Assert.Equal(200, list.Status);
         Assert.Contains("<a href=\"analisisevaluacion1.aspx\">", list.Html);
         // The method column shows each evaluation's EvMetodo as text, in the same row order as
         // the names.
         Assert.Equal(new[] { "Desempeño 2023", "Objetivos 2023", "Desempeño 2024" }, list.RowValues("CTLEVNOM_"));
         Assert.Equal(new[] { "Por competencias", "Por objetivos", "Por competencias" }, list.RowValues("CTLMETODOC_"));
         // The page's form as it would be posted by the EVALUADOS event; ticking row 0001 chooses
         // evaluation 1.
         Dictionary<string, string> form = list.FormWith("E'EVALUADOS'.");
         form["CTLSELECC_0001"] = "1";
         Page next = browser.Post(() => new analisisevaluacion1(), "analisisevaluacion1.aspx", form);
         // An accepted choice answers with a redirect to the second step, not with a page.
         Assert.Equal("analisisevaluacion2.aspx", next.Location);
         Page employees = browser.Get(() => new analisisevaluacion2(), next.Location);
         // Only employees with a result row in evaluation 1 are listed, so employee 30, who only
         // evaluates, is absent.
         Assert.Equal(new[] { "Alonso, Ana", "Bravo, Beto" }, employees.RowValues("CTLFUNAPENOM_"));
      }

      [Fact]
      public void RefusesEvaluationsOfDifferentMethods()
      {
         Evaluations();
         Browser browser = new Browser();
         Dictionary<string, string> form = browser.Get(() => new analisisevaluacion1(), "analisisevaluacion1.aspx").FormWith("E'EVALUADOS'.");
         form["CTLSELECC_0001"] = "1";
         form["CTLSELECC_0002"] = "1";
         // Rows 0001 and 0002 are evaluations 1 and 2, whose methods differ (2 and 1).
         Page refused = browser.Post(() => new analisisevaluacion1(), "analisisevaluacion1.aspx", form);
         // A refused choice gives no redirect and returns the first page again.
         Assert.Null(refused.Location);
         // The page text is HTML-decoded before the check, so accented characters compare as plain
         // text.
         Assert.Contains("No se permite analizar evaluaciones con distinto método", System.Web.HttpUtility.HtmlDecode(refused.Html));
         Assert.Equal(new[] { "1", "1" }, refused.RowValues("CTLSELECC_")); // the two stay checked, the third isn't
      }

      [Fact]
      public void AnEmployeeTakenOutIsLeftOutOfTheResult()
      {
         Evaluations();
         Browser browser = new Browser();
         Dictionary<string, string> form = browser.Get(() => new analisisevaluacion1(), "analisisevaluacion1.aspx").FormWith("E'EVALUADOS'.");
         form["CTLSELECC_0001"] = "1";
         browser.Post(() => new analisisevaluacion1(), "analisisevaluacion1.aspx", form);
         // The second page is fetched by its own address, because the post above has already
         // stored the choice.
         Page employees = browser.Get(() => new analisisevaluacion2(), "analisisevaluacion2.aspx");
         // Button finds the ELIMINAR event on the row whose CTLFUNID_ is 10; posting that form
         // removes employee 10 from the list.
         form = employees.FormWith(employees.Button("E'ELIMINAR'.", "CTLFUNID_", "10"));
         employees = browser.Post(() => new analisisevaluacion2(), "analisisevaluacion2.aspx", form);
         Assert.Equal(new[] { "Bravo, Beto" }, employees.RowValues("CTLFUNAPENOM_"));
         // DATOS moves on with the employees still listed, so the third step works only with
         // employee 20.
         browser.Post(() => new analisisevaluacion2(), "analisisevaluacion2.aspx", employees.FormWith("E'DATOS'."));
         form = browser.Get(() => new analisisevaluacion3(), "analisisevaluacion3.aspx").FormWith("E'PREVISUALIZAR'.");
         // Ticks the final-grade column, so the result has at least one value column.
         form["CTLCALIFFINAL"] = "true";
         Page result = browser.Post(() => new analisisevaluacion3(), "analisisevaluacion3.aspx", form);
         // The first entry of the name column is the heading row, so after it only employee 20
         // remains.
         Assert.Equal(new[] { "Funcionario", "Bravo, Beto" }, result.RowValues("vSERIENOMBRE_"));
      }

      [Fact]
      public void ShowsTheResultComputedFromTheDatabase()
      {
         Evaluations();
         Browser browser = new Browser();
         // ThirdStep with its default chooses evaluation 1 and keeps both of its employees.
         Page data = ThirdStep(browser);
         Dictionary<string, string> form = data.FormWith("E'PREVISUALIZAR'.");
         form["CTLCALIFFINAL"] = "true";
         form["CTLCARGO"] = "true";
         Page result = browser.Post(() => new analisisevaluacion3(), "analisisevaluacion3.aspx", form);
         Assert.Contains("Desempeño 2023", System.Web.HttpUtility.HtmlDecode(result.Html));
         // Ticked columns fill vVALOR1, vVALOR2 and so on in order: position first, then grade.
         // Row 0 of each column is its heading.
         Assert.Equal(new[] { "Funcionario", "Alonso, Ana", "Bravo, Beto" }, result.RowValues("vSERIENOMBRE_"));
         Assert.Equal(new[] { "Cargo", "Vendedor", "Gerente" }, result.RowValues("vVALOR1_"));
         // The preview shows grades with two decimals, so 75 becomes "75.00".
         Assert.Equal(new[] { "Calificación", "75.00", "90.00" }, result.RowValues("vVALOR2_"));
      }

      [Fact]
      public void ExportsTheResultToASpreadsheet()
      {
         Evaluations();
         Browser browser = new Browser();
         Dictionary<string, string> form = ThirdStep(browser).FormWith("E'EXPORTAREXCEL'.");
         form["CTLCALIFFINAL"] = "true";
         Page export = browser.Post(() => new analisisevaluacion3(), "analisisevaluacion3.aspx", form);
         // An export answers with a redirect to the download page, with its query string.
         Assert.StartsWith("adownload.aspx?", export.Location);
         // Download returns the file's bytes and hands back the Content-Disposition header, which
         // carries the file name.
         byte[] file = browser.Download(() => new adownload(), export.Location, out string disposition);
         Assert.Contains("ExportacionAnalisisEvaluacion.xlsx", disposition);
         NPOI.SS.UserModel.ISheet sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(new System.IO.MemoryStream(file)).GetSheetAt(0);
         // Row 0 holds the evaluation's name as a title and row 1 holds the headings. Employee
         // rows start below those, so employee 20 lands on row 3.
         Assert.Equal("Desempeño 2023", sheet.GetRow(0).GetCell(0).StringCellValue);
         Assert.Equal(new[] { "Funcionario", "Calificación" }, new[] { sheet.GetRow(1).GetCell(0).StringCellValue, sheet.GetRow(1).GetCell(1).StringCellValue });
         Assert.Equal("Bravo, Beto", sheet.GetRow(3).GetCell(0).StringCellValue);
         // The sheet keeps the grade as a numeric cell, 90, not as the preview's text "90.00".
         Assert.Equal(90, sheet.GetRow(3).GetCell(1).NumericCellValue);
      }

      [Fact]
      public void ExportsAnAnalysisByObjectivesWithEachObjective()
      {
         Evaluations();
         Browser browser = new Browser();
         // Row 0002 is evaluation 2, the one by objectives, which has its own grade and objective
         // columns.
         Dictionary<string, string> form = ThirdStep(browser, "CTLSELECC_0002").FormWith("E'EXPORTAREXCEL'.");
         form["CTLCALIFFINALOBJ"] = "true";
         form["CTLCALIFOBJETIVO"] = "true";
         Page export = browser.Post(() => new analisisevaluacion3(), "analisisevaluacion3.aspx", form);
         byte[] file = browser.Download(() => new adownload(), export.Location, out string disposition);
         // An export by objectives carries a different file name from the export by competences.
         Assert.Contains("Evaluados_Objetivos_Resultado_Exportacion.xlsx", disposition);
         NPOI.SS.UserModel.ISheet sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(new System.IO.MemoryStream(file)).GetSheetAt(0);
         List<string> cells = new List<string>();
         // Each cell present in the sheet is recorded with its row and column. This pins positions
         // as well as values, so "4:3 95.00" is the fulfilment under Cumplimiento, one column
         // right of the objective's name.
         for (int r = 0; r <= sheet.LastRowNum; r++)
            foreach (NPOI.SS.UserModel.ICell c in sheet.GetRow(r)) cells.Add(r + ":" + c.ColumnIndex + " " + c.ToString().Trim());
         // The title, the employee with the final grade, then the objectives' heading and each objective's name and fulfilment.
         Assert.Equal(new[] { "0:0 Objetivos 2023", "1:0 Funcionario", "1:1 Calificación Total", "2:0 Bravo, Beto", "2:1 80.00",
            "3:1 Objetivos", "3:2 Nombre Objetivo", "3:3 Cumplimiento", "4:2 Ventas", "4:3 95.00" }, cells);
      }

      [Fact]
      public void ExportsASecondEvaluatorsGradeByObjectivesOnlyUnderItsEmployee()
      {
         string folder = Evaluations();
         // Employee 10 gets two evaluators in evaluation 2: employee 20 with 60 and employee 30
         // with 70.
         Db.Execute(folder, "INSERT INTO EvResult (EvId, EvOFunId, EvOCarId, EvRFunId, EVODcArId, EVODcDepId, EvCalifAEv, EvCalifREv) VALUES (2, 10, 1, 20, 0, 0, 6, 60), (2, 10, 1, 30, 0, 0, 7, 70)");
         Browser browser = new Browser();
         Dictionary<string, string> form = ThirdStep(browser, "CTLSELECC_0002").FormWith("E'EXPORTAREXCEL'.");
         form["CTLCALIFFINALOBJ"] = "true";
         Page export = browser.Post(() => new analisisevaluacion3(), "analisisevaluacion3.aspx", form);
         NPOI.SS.UserModel.ISheet sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(new System.IO.MemoryStream(browser.Download(() => new adownload(), export.Location, out _))).GetSheetAt(0);
         List<string> grades = new List<string>();
         // Row 0, the title, is skipped. Rows whose first cell is missing and heading rows are
         // left out, but an empty first cell is kept. That is how the second evaluator's grade
         // appears as "|70.00".
         for (int r = 1; r <= sheet.LastRowNum; r++)
            if (sheet.GetRow(r)?.GetCell(0) != null && sheet.GetRow(r).GetCell(0).ToString() != "Funcionario")
               grades.Add(sheet.GetRow(r).GetCell(0) + "|" + sheet.GetRow(r).GetCell(1).ToString().Trim());
         // Ana's second evaluator's grade follows her own row, once; Beto has one evaluator.
         Assert.Equal(new[] { "Alonso, Ana|60.00", "|70.00", "Bravo, Beto|80.00" }, grades);
      }

      [Fact]
      public void ExportsEachEmployeeOnceForSeveralEvaluationsByObjectives()
      {
         string folder = Evaluations();
         // A second evaluation by objectives; it takes id 4, so it lies in the fourth row of the
         // first page.
         Db.Execute(folder, "INSERT INTO Evaluaci (EvId, EvNom, EvFecIni, EvFecFin, EvMetodo, EEGId) VALUES (4, 'Objetivos 2024', '2024-01-01', '2024-12-31', 1, 0)");
         // Employee 10 is now graded in evaluation 2, and employee 20 in evaluation 4 as well as
         // in 2.
         Db.Execute(folder, "INSERT INTO EvResult (EvId, EvOFunId, EvOCarId, EvRFunId, EVODcArId, EVODcDepId, EvCalifAEv, EvCalifREv) VALUES (2, 10, 1, 30, 0, 0, 7, 70), (4, 20, 2, 30, 0, 0, 6, 60)");
         Browser browser = new Browser();
         Dictionary<string, string> form = browser.Get(() => new analisisevaluacion1(), "analisisevaluacion1.aspx").FormWith("E'EVALUADOS'.");
         // Both evaluations share method 1, so the choice is accepted.
         form["CTLSELECC_0002"] = form["CTLSELECC_0004"] = "1";
         browser.Post(() => new analisisevaluacion1(), "analisisevaluacion1.aspx", form);
         // The second page is fetched and then posted with DATOS, accepting every listed employee.
         browser.Post(() => new analisisevaluacion2(), "analisisevaluacion2.aspx", browser.Get(() => new analisisevaluacion2(), "analisisevaluacion2.aspx").FormWith("E'DATOS'."));
         form = browser.Get(() => new analisisevaluacion3(), "analisisevaluacion3.aspx").FormWith("E'EXPORTAREXCEL'.");
         form["CTLCALIFFINALOBJ"] = "true";
         Page export = browser.Post(() => new analisisevaluacion3(), "analisisevaluacion3.aspx", form);
         NPOI.SS.UserModel.ISheet sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(new System.IO.MemoryStream(browser.Download(() => new adownload(), export.Location, out _))).GetSheetAt(0);
         List<string> names = new List<string>();
         // Only non-empty first cells are kept. Employee 20, graded in both evaluations, must
         // therefore show up only once.
         for (int r = 1; r <= sheet.LastRowNum; r++)
            if (sheet.GetRow(r)?.GetCell(0) != null && sheet.GetRow(r).GetCell(0).ToString() != "") names.Add(sheet.GetRow(r).GetCell(0).ToString());
         Assert.Equal(new[] { "Alonso, Ana", "Bravo, Beto" }, names);
      }

      /// <summary>Both layouts of several evaluations (by required grade, and the compact one of the final grade) head each evaluation's evaluators.</summary>
      [Theory]
      [InlineData("CTLCALIFREQUERIDA", "Funcionario|Evaluador - Desempeño 2023|CoEvaluador - Desempeño 2023|Calif. (req) - Desempeño 2023|" +
         "Evaluador - Desempeño 2024|CoEvaluador - Desempeño 2024|Calif. (req) - Desempeño 2024|Alonso, Ana|Cruz, Carla||0|Cruz, Carla|Bravo, Beto|0")]
      [InlineData("CTLCALIFFINAL", "Funcionario|Desempeño 2023|Evaluador - Desempeño 2023|CoEvaluador - Desempeño 2023|" +
         "Desempeño 2024|Evaluador - Desempeño 2024|CoEvaluador - Desempeño 2024|Alonso, Ana|75|Cruz, Carla||60|Cruz, Carla|Bravo, Beto")]
      public void ExportsTwoEvaluationsWithTheirEvaluatorsAndCoEvaluators(string grade, string row)
      {
         string folder = Evaluations();
         // EVCFunId 20 on evaluation 3's row makes employee 20 the co-evaluator of employee 10
         // there; evaluation 1 has none.
         Db.Execute(folder, "UPDATE EvResult SET EVCFunId = 20 WHERE EvId = 3");
         Browser browser = new Browser();
         Dictionary<string, string> form = browser.Get(() => new analisisevaluacion1(), "analisisevaluacion1.aspx").FormWith("E'EVALUADOS'.");
         // Evaluations 1 and 3 share method 2, so both can be analysed together.
         form["CTLSELECC_0001"] = "1";
         form["CTLSELECC_0003"] = "1";
         browser.Post(() => new analisisevaluacion1(), "analisisevaluacion1.aspx", form);
         browser.Post(() => new analisisevaluacion2(), "analisisevaluacion2.aspx", browser.Get(() => new analisisevaluacion2(), "analisisevaluacion2.aspx").FormWith("E'DATOS'."));
         form = browser.Get(() => new analisisevaluacion3(), "analisisevaluacion3.aspx").FormWith("E'EXPORTAREXCEL'.");
         // One grade layout from the theory plus the evaluator and co-evaluator columns. Every
         // heading then carries the evaluation's name, one group per evaluation.
         form[grade] = form["CTLEVALUADOR"] = form["CTLCOEVALUADOR"] = "true";
         Page export = browser.Post(() => new analisisevaluacion3(), "analisisevaluacion3.aspx", form);
         NPOI.SS.UserModel.ISheet sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(new System.IO.MemoryStream(browser.Download(() => new adownload(), export.Location, out _))).GetSheetAt(0);
         List<string> cells = new List<string>();
         // Rows 1 and 2 are the headings and employee 10. Every present cell is joined, so
         // evaluation 1's empty co-evaluator cell shows as "||".
         foreach (int r in new[] { 1, 2 }) foreach (NPOI.SS.UserModel.ICell c in sheet.GetRow(r)) cells.Add(c.ToString().Trim());
         // Ana: evaluated by Carla in both, co-evaluated by Beto in the second.
         Assert.Equal(row, string.Join("|", cells));
      }

      /// <summary>Liderazgo and Trabajo en equipo on both positions; each competence's comment, and each form's remarks and publication.</summary>
      static void Competences(string folder)
      {
         // A position description for positions 1 and 2, dated before both evaluation years.
         Db.Execute(folder, "INSERT INTO DescCarg (CarId, CoCaFecVig, DCArId, DCDepId, DcObjetivo) VALUES (1, '2022-01-01', 0, 0, ''), (2, '2022-01-01', 0, 0, '')");
         Db.Execute(folder, "INSERT INTO CoDiccio (CoCId, CoCNom, CoGId) VALUES (1, 'Liderazgo', 1), (2, 'Trabajo en equipo', 1)");
         // Both competences are attached to both positions, with CoCaOrden 1 for Liderazgo and 2
         // for Trabajo en equipo.
         Db.Execute(folder, "INSERT INTO CoCargo (CarId, CoCId, CoCaFecVig, DCArId, DCDepId, CoCaOrden) VALUES (1, 1, '2022-01-01', 0, 0, 1), (1, 2, '2022-01-01', 0, 0, 2), (2, 1, '2022-01-01', 0, 0, 1), (2, 2, '2022-01-01', 0, 0, 2)");
         // EvResul is the grade and EvIngComentario the comment for each competence. Evaluation 3
         // has rows only for employee 10.
         Db.Execute(folder, "INSERT INTO EvResulC (EvId, EvOFunId, EvOCarId, EvRFunId, CoCId, EvResul, EvIngComentario) VALUES (1, 10, 1, 30, 1, 4, 'Guía al equipo'), " +
            "(1, 10, 1, 30, 2, 3, 'Colabora'), (1, 20, 2, 30, 1, 5, 'Decide bien'), (1, 20, 2, 30, 2, 2, 'Trabaja solo'), (3, 10, 1, 30, 1, 3, 'Mejoró'), (3, 10, 1, 30, 2, 4, 'Ayuda')");
         // Appending EvId makes the remarks differ per evaluation ("Constancia 1" against
         // "Constancia 3"). The comparison stores a true value only on employee 10's rows, and
         // that is shown as "Si".
         Db.Execute(folder, "UPDATE EvResult SET EvPuntFuer = 'Constancia ' || EvId, EvRObs = 'Sigue así ' || EvId, EvFunPubli = (EvOFunId = 10)");
      }

      /// <summary>The preview's rows, each the employee and the values of vVALOR1 to vVALOR20 (the trailing empty ones left out).</summary>
      static List<string> Preview(Page result)
      {
         // The name column includes the heading row, so index 0 of every list is a heading.
         List<string> names = result.RowValues("vSERIENOMBRE_"), rows = new List<string>();
         for (int row = 0; row < names.Count; row++)
         {
            string line = names[row];
            // Each vVALOR column is read for every row, so every one of the 20 columns must return
            // at least as many entries as there are names.
            for (int col = 1; col <= 20; col++) line += "|" + result.RowValues("vVALOR" + col + "_")[row];
            // Only trailing separators are trimmed, so an empty value between filled ones still
            // shows as "||".
            rows.Add(line.TrimEnd('|'));
         }
         return rows;
      }

      [Fact]
      public void ShowsEachCompetencesCommentsOfOneEvaluation()
      {
         Competences(Evaluations());
         Browser browser = new Browser();
         Dictionary<string, string> form = ThirdStep(browser).FormWith("E'PREVISUALIZAR'.");
         // Only the comments column is ticked, which gives one "(comentarios)" column per
         // competence in CoCaOrden order.
         form["CTLCOMENTARIOS"] = "true";
         Page result = browser.Post(() => new analisisevaluacion3(), "analisisevaluacion3.aspx", form);
         Assert.Equal(new[] { "Funcionario|Liderazgo (comentarios)|Trabajo en equipo (comentarios)", "Alonso, Ana|Guía al equipo|Colabora",
            "Bravo, Beto|Decide bien|Trabaja solo" }, Preview(result));
      }

      /// <summary>Both layouts of several evaluations (the compact one of the final grade, the full one with a competence's grade) head each evaluation's publication, remarks and comments.</summary>
      [Theory]
      [InlineData(null, "Funcionario|Desempeño 2023|Evaluador - Desempeño 2023|Evaluación publicada - Desempeño 2023|Aspectos fuertes - Desempeño 2023|" +
         "Observaciones del evaluador - Desempeño 2023|Liderazgo (comentarios) - Desempeño 2023|Desempeño 2024|Evaluador - Desempeño 2024|Evaluación publicada - Desempeño 2024|" +
         "Aspectos fuertes - Desempeño 2024|Observaciones del evaluador - Desempeño 2024|Liderazgo (comentarios) - Desempeño 2024",
         "Alonso, Ana|75|Cruz, Carla|Si|Constancia 1|Sigue así 1|Guía al equipo|60|Cruz, Carla|Si|Constancia 3|Sigue así 3|Mejoró")]
      [InlineData("CTLCALIFCOMPETENCIA", "Funcionario|Calif. - Desempeño 2023|Evaluador - Desempeño 2023|Evaluación publicada - Desempeño 2023|Aspectos fuertes - Desempeño 2023|" +
         "Observaciones del evaluador - Desempeño 2023|Calif. - Desempeño 2024|Evaluador - Desempeño 2024|Evaluación publicada - Desempeño 2024|Aspectos fuertes - Desempeño 2024|" +
         "Observaciones del evaluador - Desempeño 2024|Liderazgo - Desempeño 2023|Liderazgo (comentarios) - Desempeño 2023|Liderazgo - Desempeño 2024|" +
         "Liderazgo (comentarios) - Desempeño 2024|Trabajo en equipo - Desempeño 2023|Trabajo en equipo (comentarios) - Desempeño 2023|Trabajo en equipo - Desempeño 2024|" +
         "Trabajo en equipo (comentarios) - Desempeño 2024", "Alonso, Ana|75|Cruz, Carla|Si|Constancia 1|Sigue así 1|60|Cruz, Carla|Si|Constancia 3|Sigue así 3|0|Guía al equipo|0|Mejoró|0|Colabora|0|Ayuda")]
      public void HeadsEachEvaluationsPublicationRemarksAndComments(string competence, string headings, string ana)
      {
         Competences(Evaluations());
         Browser browser = new Browser();
         Dictionary<string, string> form = browser.Get(() => new analisisevaluacion1(), "analisisevaluacion1.aspx").FormWith("E'EVALUADOS'.");
         // Evaluations 1 and 3, both by competences.
         form["CTLSELECC_0001"] = form["CTLSELECC_0003"] = "1";
         browser.Post(() => new analisisevaluacion1(), "analisisevaluacion1.aspx", form);
         browser.Post(() => new analisisevaluacion2(), "analisisevaluacion2.aspx", browser.Get(() => new analisisevaluacion2(), "analisisevaluacion2.aspx").FormWith("E'DATOS'."));
         // Both posts start from this one third page. The preview and the export therefore get the
         // same choice and the same ticked columns.
         Page third = browser.Get(() => new analisisevaluacion3(), "analisisevaluacion3.aspx");
         Page[] answers = new Page[2];
         foreach (int i in new[] { 0, 1 })
         {
            // The first pass previews and the second exports.
            form = third.FormWith(i == 0 ? "E'PREVISUALIZAR'." : "E'EXPORTAREXCEL'.");
            form["CTLCALIFFINAL"] = form["CTLEVALUADOR"] = form["CTLEVPUBLICADA"] = form["CTLASPECTOSFUERTES"] = form["CTLOBSEVALUADOR"] = form["CTLCOMENTARIOS"] = "true";
            // A null competence keeps the compact layout. CTLCALIFCOMPETENCIA adds each
            // competence's grade and comment per evaluation after the remarks.
            if (competence != null) form[competence] = "true";
            answers[i] = browser.Post(() => new analisisevaluacion3(), "analisisevaluacion3.aspx", form);
         }
         // The preview's heading row must match row 1 of the exported sheet exactly.
         Assert.Equal(headings, Preview(answers[0])[0]);
         NPOI.SS.UserModel.ISheet sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(new System.IO.MemoryStream(browser.Download(() => new adownload(), answers[1].Location, out _))).GetSheetAt(0);
         List<string> rows = new List<string>();
         // Rows 1 and 2 of the sheet: the headings and employee 10's values, with every cell
         // trimmed and joined.
         foreach (int r in new[] { 1, 2 }) rows.Add(string.Join("|", System.Linq.Enumerable.Select(sheet.GetRow(r), c => c.ToString().Trim())));
         Assert.Equal(new[] { headings, ana }, rows);
      }

      /// <summary>"Exportar a Excel y graficar": the result on a copy of the chart template, plantilla_grafica.xlsm of the application's folder.</summary>
      [Theory]
      [InlineData("CTLSELECC_0001", "CTLCALIFFINAL", "ExportacionAnalisisEvaluacion.xlsm", "Desempeño 2023")]
      [InlineData("CTLSELECC_0002", "CTLCALIFFINALOBJ", "Evaluados_Objetivos_Resultado_Exportacion.xlsx", "Objetivos 2023")]
      public void ExportsOnTheChartTemplate(string evaluation, string grade, string name, string title)
      {
         Evaluations();
         // The template is looked for in the application's base folder, so a workbook is written
         // there for the test.
         string template = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "plantilla_grafica.xlsm");
         NPOI.XSSF.UserModel.XSSFWorkbook book = new NPOI.XSSF.UserModel.XSSFWorkbook();
         // A blank workbook with a single sheet named "Datos" is enough for the export to fill.
         book.CreateSheet("Datos");
         using (System.IO.FileStream file = System.IO.File.Create(template)) book.Write(file);
         try
         {
            Browser browser = new Browser();
            Dictionary<string, string> form = ThirdStep(browser, evaluation).FormWith("E'EXPORTAREXCELGRAFICA'.");
            form[grade] = "true";
            Page export = browser.Post(() => new analisisevaluacion3(), "analisisevaluacion3.aspx", form);
            // By competences the result keeps the template's xlsm extension; by objectives it
            // carries the same name as the plain export.
            byte[] file = browser.Download(() => new adownload(), export.Location, out string disposition);
            Assert.Contains(name, disposition);
            // The first sheet's title cell must hold the chosen evaluation's name in both cases.
            Assert.Equal(title, new NPOI.XSSF.UserModel.XSSFWorkbook(new System.IO.MemoryStream(file)).GetSheetAt(0).GetRow(0).GetCell(0).StringCellValue);
         }
         finally { System.IO.File.Delete(template); }
      }

      /// <summary>The first evaluation chosen, its employees taken as they are: the third step's page.</summary>
      static Page ThirdStep(Browser browser, string evaluation = "CTLSELECC_0001")
      {
         // The evaluation is chosen by its row key, which defaults to 0001, that is evaluation 1.
         Dictionary<string, string> form = browser.Get(() => new analisisevaluacion1(), "analisisevaluacion1.aspx").FormWith("E'EVALUADOS'.");
         form[evaluation] = "1";
         browser.Post(() => new analisisevaluacion1(), "analisisevaluacion1.aspx", form);
         // The second page is posted with DATOS and no employee removed.
         form = browser.Get(() => new analisisevaluacion2(), "analisisevaluacion2.aspx").FormWith("E'DATOS'.");
         Page next = browser.Post(() => new analisisevaluacion2(), "analisisevaluacion2.aspx", form);
         // Moving on from the second step answers with a redirect to the third page, which is then
         // fetched.
         Assert.Equal("analisisevaluacion3.aspx", next.Location);
         return browser.Get(() => new analisisevaluacion3(), next.Location);
      }
   }
}
