/*
 * Exercises the evaluation-results component served on its own, with mode, evaluation and method
 * in the query and every field and event prefixed W0002. The tests cover listing forms with their
 * scores, publishing by filter or by a row's button, refusing a bad filter number, importing
 * objectives from a spreadsheet written with the GeneXus Office API and printing one form.
 * Evaluation seeds a new database and logs in with Permissions. Published reads each form's
 * publication flag back as "employee:flag", so a test can check what a post changed. Import
 * replays the component's refresh with the uploaded file's path, as the popup returns it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// An evaluation's results (evresultwc, the component served by itself as
   /// evresultwc.aspx?mode,evaluation,method with prefix W0002): the forms listed with their scores,
   /// published through the filter's button (pevpublica), imported from a spreadsheet
   /// (impevobjetivos, the file as the popup gives it back), printed (aimpevaluacion), and a
   /// filter's wrong number refused with the component's message.
   /// </summary>
   public class EvaluationResultTests
   {
      /// <summary>
      /// This differs from the all-'S' string only by the "M" at index 111; logging in with the
      /// all-'S' string is what the import-button test expects to hide that button.
      /// </summary>
      static readonly string Permissions = new string('S', 111) + "M" + new string('S', 188);
      /// <summary>
      /// Mode UPD, evaluation 1 and method 2; Import uses method 1 instead.
      /// </summary>
      const string List = "evresultwc.aspx?UPD,1,2";

      /// <summary>Evaluation 1 (by competences) with two forms: Ana evaluated by Beto (75%), Carla by Beto, not evaluated.</summary>
      static string Evaluation(int metodo = 2)
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(Permissions);
         // As in the analysis tests, this call is made before any insert into the new database.
         new pgetevnom(new GxContext()).execute(1, out string none);
         foreach (string sql in new[] {
            "INSERT INTO Evaluaci (EvId, EvNom, EvFecIni, EvFecFin, EvMetodo, EvCantMaxP) VALUES (1, 'Anual 2024', '2024-01-01', '2024-12-31', " + metodo + ", 0)",
            "INSERT INTO Funciona (FunId, FunNom1, FunApe1, FunApeNom, FunActEgr) VALUES (10, 'Ana', 'Alonso', 'Alonso, Ana', 'A'), (20, 'Beto', 'Bravo', 'Bravo, Beto', 'A'), (30, 'Carla', 'Cruz', 'Cruz, Carla', 'A')",
            "INSERT INTO Cargos (CarId, CarDesc1) VALUES (5, 'Analista')",
            "INSERT INTO EVRESULT (EvId, EvOFunId, EvOCarId, EvRFunId, EvCalifAEv, EvCalifREv, EvFunPubli) VALUES (1, 10, 5, 20, 7.5, 75, 0), (1, 30, 5, 20, -2, 0, 0)" })
            Db.Execute(folder, sql);
         return folder;
      }

      /// <summary>
      /// The flags are ordered by employee, giving for example "10:0" and "30:0" before anything is
      /// published.
      /// </summary>
      static List<string> Published(string folder) => Db.Column(folder, "SELECT EvOFunId || ':' || EvFunPubli FROM EVRESULT ORDER BY EvOFunId");

      [Fact]
      public void ListsTheFormsOfTheEvaluationWithTheirScores()
      {
         Evaluation();
         Page page = new Browser().Get(() => new evresultwc(), List);

         Assert.Equal(200, page.Status);
         Assert.Equal(new[] { "10", "30" }, page.RowValues("W0002EVOFUNID_"));
         Assert.Equal(new[] { "Alonso, Ana", "Cruz, Carla" }, page.RowValues("W0002EVOFUNAPEN_"));
         // The score cells carry surrounding spaces, so they are trimmed before comparing.
         Assert.Equal(new[] { "7.50 (75%)", "" }, page.RowValues("W0002vPUNTAJE_").Select(s => s.Trim()));
      }

      [Fact]
      public void PublishesTheFormsThatTheFiltersSelectAndMailsTheEvaluated()
      {
         string folder = Evaluation();
         // These parameters turn on the notice and give its sender. Only employee 10 gets an
         // address below, so exactly one mail is expected.
         Db.Execute(folder, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu, ParValorCa) VALUES ('GENTEAG', 'NOTIEVA', 0, 1, NULL), ('VencDocP', 'CorrRemite', 0, NULL, 'rrhh@empresa.uy'), ('VencDocP', 'NomRemite', 0, NULL, 'RRHH')");
         Db.Execute(folder, "UPDATE Funciona SET FunEmail = 'ana@empresa.uy' WHERE FunId = 10");
         Browser browser = new Browser();
         Page page = browser.Get(() => new evresultwc(), List);

         // With the filters left as they are, the filter's button publishes every form listed.
         Page after = browser.Post(() => new evresultwc(), page.Action, page.FormWith("W0002E'PUBLICAREVALUACIONESFILTRO'."));

         Assert.Equal(new[] { "10:1", "30:1" }, Published(folder));
         Assert.Contains("Publicaciones realizadas. Tenga en cuenta", HttpUtility.HtmlDecode(after.Html));
         Assert.Contains("To: \"ana@empresa.uy\" <ana@empresa.uy>", Db.Mails(folder).Single());
      }

      [Fact]
      public void PublishingTheEvaluatedFormsLeavesTheOthersUnpublished()
      {
         string folder = Evaluation();
         Browser browser = new Browser();
         Page page = browser.Get(() => new evresultwc(), List);
         Dictionary<string, string> form = page.FormWith("W0002E'PUBLICAREVALUACIONESFILTRO'.");
         // State 3 keeps only employee 10's form, the one with a score. The list is then shown
         // with the same filter.
         form["W0002vESTADO"] = "3";

         Page after = browser.Post(() => new evresultwc(), page.Action, form);

         Assert.Equal(new[] { "10:1", "30:0" }, Published(folder));
         Assert.Equal(new[] { "10" }, after.RowValues("W0002EVOFUNID_"));
      }

      [Fact]
      public void ARowsButtonPublishesItsFormAndThenWithdrawsIt()
      {
         string folder = Evaluation();
         Browser browser = new Browser();
         Page page = browser.Get(() => new evresultwc(), List);

         Page after = browser.Post(() => new evresultwc(), page.Action, page.FormWith(page.Button("W0002E'PUBLICAREVALUACION'.", "W0002EVOFUNID_", "30")));
         Assert.Equal(new[] { "10:0", "30:1" }, Published(folder));
         Assert.Contains("Publicaciones realizadas.", after.Html);

         // The same button on a form that is already published withdraws it, so it works as a
         // toggle.
         browser.Post(() => new evresultwc(), after.Action, after.FormWith(after.Button("W0002E'PUBLICAREVALUACION'.", "W0002EVOFUNID_", "30")));
         Assert.Equal(new[] { "10:0", "30:0" }, Published(folder));
      }

      [Fact]
      public void AWrongNumberInAFilterGetsItsMessageAndPublishesNothing()
      {
         string folder = Evaluation();
         Browser browser = new Browser();
         Page page = browser.Get(() => new evresultwc(), List);
         Dictionary<string, string> form = page.FormWith("W0002E'PUBLICAREVALUACIONESFILTRO'.");
         // A negative employee number in the filter stops the publication before any form is
         // changed.
         form["W0002vEVOFUNIDFILTRO"] = "-5";

         Page after = browser.Post(() => new evresultwc(), page.Action, form);

         Assert.Contains("Número no válido", HttpUtility.HtmlDecode(after.Html));
         Assert.Equal(new[] { "10:0", "30:0" }, Published(folder));
      }

      /// <summary>A spreadsheet of objectives: the titles, then one row per objective.</summary>
      static string Spreadsheet(string folder, string[] titles, params object[][] rows)
      {
         string file = Path.Combine(folder, "objetivos.xlsx");
         GeneXus.Office.ExcelDocumentI book = new GeneXus.Office.ExcelDocumentI();
         book.Open(file);
         // The cells are numbered from 1. The titles fill row 1 and the objectives start at row 2,
         // with strings written as text and everything else as numbers.
         for (int c = 0; c < titles.Length; c++) book.get_Cells(1, c + 1, 1, 1).Text = titles[c];
         for (int r = 0; r < rows.Length; r++)
            for (int c = 0; c < rows[r].Length; c++)
               if (rows[r][c] is string text) book.get_Cells(r + 2, c + 1, 1, 1).Text = text;
               else book.get_Cells(r + 2, c + 1, 1, 1).Number = Convert.ToDouble(rows[r][c]);
         // The workbook is saved and closed before returning, so the file is complete when the
         // import reads it.
         book.Save();
         book.Close();
         return file;
      }

      /// <summary>The form as the file's popup gives it back: the file in vARCHUPLOAD, then the component's refresh.</summary>
      static Page Import(Browser browser, string file)
      {
         Page page = browser.Get(() => new evresultwc(), "evresultwc.aspx?UPD,1,1");
         // ERFR. is the component's refresh event, posted with the file's path in vARCHUPLOAD as
         // the popup leaves it.
         Dictionary<string, string> form = page.FormWith("W0002ERFR.");
         form["W0002vARCHUPLOAD"] = file;
         return browser.Post(() => new evresultwc(), page.Action, form);
      }

      [Fact]
      public void AUserWithoutTheRightToChangeSeesNoImportButton()
      {
         Evaluation(1);
         // The regex matches only a display:none inside the button's own tag, so any other hidden
         // element does not count.
         Assert.DoesNotMatch("id=\"W0002IMGIMPORTAR\"[^>]*display:none", new Browser().Get(() => new evresultwc(), List).Html);
         // A new login changes the rights the next request runs under.
         Program.LogIn(new string('S', 300));
         Assert.Matches("id=\"W0002IMGIMPORTAR\"[^>]*display:none", new Browser().Get(() => new evresultwc(), List).Html);
      }

      static readonly string[] Titles = { "EVALUADO", "EVALUADOR", "OBJETIVO", "ESCALA", "PONDERADOR" };

      [Fact]
      public void ImportsTheObjectivesOfASpreadsheet()
      {
         string folder = Evaluation(1);
         Db.Execute(folder, "INSERT INTO EscCuObj (EsCOId, EsCONom) VALUES (3, 'Cumplimiento')");
         // Employee 10 is placed in position 5, the EvOCarId the imported form is stored with (see
         // the query below).
         Db.Execute(folder, "INSERT INTO CargosFu (FunId, FunAL, FunCarId, FunFecBaja) VALUES (10, 1, 5, '1753-01-01')");
         // Both rows are for evaluated 10 and evaluator 30, with weights 60 and 40 summing to 100.
         string file = Spreadsheet(folder, Titles, new object[] { 10, 30, "Ventas", "Cumplimiento", 60 }, new object[] { 10, 30, "Calidad", "Cumplimiento", 40 });

         Page after = Import(new Browser(), file);

         // The objectives are numbered from 1 in file order, and the scale's name is stored as its
         // id, 3.
         Assert.Equal(new[] { "1|Ventas|3|60", "2|Calidad|3|40" }, Db.Column(folder, "SELECT EvObId || '|' || EvObNom || '|' || EsCOId || '|' || EvObPond FROM EvObjRes WHERE EvId = 1 AND EvOFunId = 10 AND EvOCarId = 5 AND EvRFunId = 30 ORDER BY EvObId"));
         // In the order that the list shows first, by evaluator (Bravo, then Cruz).
         Assert.Equal(new[] { "10", "30", "10" }, after.RowValues("W0002EVOFUNID_"));
         // Each imported objective writes an audit line naming the evaluation, evaluated,
         // evaluator, objective and scale.
         Assert.Contains(Db.Column(folder, "SELECT AudDescrip FROM Auditori"), line => line.StartsWith("Importación desde Excel. Evaluación = 1-Anual 2024,Evaluado = 10, Evaluador = 30, Objetivo = Ventas, Escala = Cumplimiento"));
      }

      [Fact]
      public void ASpreadsheetWithoutAColumnIsRefusedWithItsMessages()
      {
         string folder = Evaluation(1);
         // Only the first four titles are written, so PONDERADOR is missing.
         string file = Spreadsheet(folder, Titles.Take(4).ToArray(), new object[] { 10, 30, "Ventas", "Cumplimiento" });
         Browser browser = new Browser();

         Page popup = Import(browser, file);
         // Instead of the list, the import answers with a redirect to msgimportacion, whose page
         // holds the messages.
         Page messages = browser.Get(() => new msgimportacion(), popup.Location);

         Assert.StartsWith("msgimportacion.aspx?", popup.Location);
         Assert.Contains("Falta la columna PONDERADOR", messages.Html);
         // A refused file stores no objectives at all.
         Assert.Empty(Db.Column(folder, "SELECT EvObId FROM EvObjRes"));
      }

      [Fact]
      public void PrintsAFormWithItsCompetencesFromTheRowsLink()
      {
         string folder = Evaluation();
         Db.Execute(folder, "INSERT INTO CoDiccio (CoCId, CoCNom) VALUES (11, 'Liderazgo')");
         Db.Execute(folder, "INSERT INTO EVRESULC (EvId, EvOFunId, EvOCarId, EvRFunId, CoCId, EvResul) VALUES (1, 10, 5, 20, 11, 3)");
         Browser browser = new Browser();
         Page page = browser.Get(() => new evresultwc(), List);
         // The row's link is taken from the HTML and decoded, since its query may carry entities
         // such as &amp;.
         string link = HttpUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Match(page.Html, "href=\"(aimpevaluacion\\.aspx\\?[^\"]*)\"").Groups[1].Value);

         Page report = browser.Get(() => new aimpevaluacion(), link);

         Assert.Contains("Evaluado: 10 - Alonso, Ana", report.Html);
         // The competence's EvResul of 3 is printed with two decimals as "3.00".
         Assert.Contains("<td>Liderazgo</td><td>3.00</td>", report.Html);
         Assert.Contains("7.50 (75%)", report.Html);
         // Only the linked form, employee 10's, is printed; employee 30's name does not appear.
         Assert.DoesNotContain("Cruz", report.Html);
      }
   }
}
