/*
 * Exercises an evaluation's results by objectives through a simulated browser. Evaluations builds
 * a store with two evaluations, their results and one form's objectives. The tests load the list
 * for evaluation 2 and post its fields with an evaluation to copy from, which redirects to the
 * copy's result page. They then check the store's rows, the result page's grid and counters, the
 * spreadsheet its export writes under /tmp, and the redirect that a row's image makes.
 */
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// An evaluation's results by objectives (evresultobjwc, served by itself as evresultobjwc.aspx?mode,EvId,method,
   /// prefix W0002): its list of evaluated employees, the copy of another evaluation's evaluated employees (evresultcopia,
   /// run when the chosen evaluation comes back in vEVIDCOPIAR) with its result page (evresultcopiaresultado) and
   /// export, and the row's image that opens the objectives' results (resulevalobj) to enter them.
   /// </summary>
   public class EvaluationResultCopyTests
   {
      /// <summary>Every permission ("M" at 112, may change evaluations), places of work not required.</summary>
      static readonly string Permissions = new string('S', 111) + "M" + new string('S', 188);
      /// <summary>
      /// The list opens evaluation 2 in update mode with method 1, so copies land in evaluation 2.
      /// </summary>
      const string List = "evresultobjwc.aspx?UPD,2,1";

      /// <summary>Evaluations 1 (two forms, with objectives) and 2 (the form of Ana by Luis already there).</summary>
      static string Evaluations()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(Permissions);
         GxContext context = new GxContext();
         new evnomrepetido(context).executeUdp("", 0);
         // The context's connections are closed before the raw INSERTs write to the same store.
         context.CloseConnections();
         foreach (string sql in new[] {
            "INSERT INTO Evaluaci (EvId, EvNom, EvMetodo) VALUES (1, 'Anual 2023', 1), (2, 'Anual 2024', 1)",
            "INSERT INTO Funciona (FunId, FunNom1, FunApe1, FunActEgr) VALUES (7, 'Luis', 'Gómez', 'A'), (8, 'Ana', 'Pérez', 'A'), (9, 'Eva', 'Ríos', 'A')",
            "INSERT INTO Cargos (CarId, CarDesc1) VALUES (3, 'Analista')",
            "INSERT INTO EvResult (EvId, EvOFunId, EvOCarId, EvRFunId, EVCFunId, EvCalifAEv, EvFunPubli) VALUES (1, 8, 3, 7, 0, 4.5, 0), (1, 9, 3, 7, 0, 3, 0), (2, 8, 3, 7, 0, -2, 0)",
            "INSERT INTO EvObjRes (EvId, EvOFunId, EvOCarId, EvRFunId, EvObId, EvObNom, EvObDesc, EvObRes) VALUES (1, 9, 3, 7, 1, 'Ventas', 'Vender más', 4), (1, 9, 3, 7, 2, 'Cobranza', 'Cobrar a tiempo', 2)" })
            Db.Execute(folder, sql);
         return folder;
      }

      static Dictionary<string, string> CopyFrom(Page list, string evaluation)
      {
         // The form starts from all of the page's current fields, so only the chosen evaluation
         // and the event change.
         Dictionary<string, string> form = list.Fields();
         form["W0002vEVIDCOPIAR"] = evaluation;
         form["_EventName"] = "W0002ERFR.";
         return form;
      }

      [Fact]
      public void ListsTheEvaluatedEmployeesOfTheEvaluation()
      {
         Evaluations();
         Page list = new Browser().Get(() => new evresultobjwc(), List);

         Assert.Equal(200, list.Status);
         // Evaluation 2 has a single form, so each column yields one row.
         Assert.Equal(new[] { "Pérez, Ana" }, list.RowValues("W0002EVOFUNAPEN_"));
         Assert.Equal(new[] { "Gómez, Luis" }, list.RowValues("W0002EVRFUNAPEN_"));
         Assert.Equal(new[] { "Analista" }, list.RowValues("W0002EVOCARDESC_"));
      }

      [Fact]
      public void CopiesTheEvaluatedEmployeesOfAnotherEvaluationAndShowsTheResult()
      {
         string folder = Evaluations();
         Browser browser = new Browser();
         Page list = browser.Get(() => new evresultobjwc(), List);

         Page after = browser.Post(() => new evresultobjwc(), list.Action, CopyFrom(list, "1"));

         // The form for 8 keeps its -2 because it already existed. The form for 9 arrives with
         // score 0 rather than its source's 3. Sorting makes the check independent of row order.
         Assert.Equal(new[] { "8|-2", "9|0" }, Db.Sorted(Db.Column(folder, "SELECT EvOFunId || '|' || EvCalifAEv FROM EvResult WHERE EvId = 2")));
         // The objectives of form 9 come over with their results reset to 0.
         Assert.Equal(new[] { "Cobranza|0", "Ventas|0" }, Db.Sorted(Db.Column(folder, "SELECT EvObNom || '|' || EvObRes FROM EvObjRes WHERE EvId = 2")));
         Assert.Equal("evresultcopiaresultado.aspx", after.Location);

         Page result = browser.Get(() => new evresultcopiaresultado(), "evresultcopiaresultado.aspx");
         Assert.Contains("Resultado de la copia de evaluados desde la evaluación: Anual 2023", HttpUtility.HtmlDecode(result.Html));
         // Both forms of the source are listed. That gives one copied (9) and one not copied (8).
         Assert.Equal(new[] { "Pérez, Ana", "Ríos, Eva" }, result.RowValues("CTLEVOFUNAPENOM_"));
         Assert.Equal("1", result.Fields()["CTLCOPIADOS"]);
         Assert.Equal("1", result.Fields()["CTLNOCOPIADOS"]);
      }

      [Fact]
      public void ExportsTheResultToASpreadsheet()
      {
         Evaluations();
         Browser browser = new Browser();
         Page list = browser.Get(() => new evresultobjwc(), List);
         browser.Post(() => new evresultobjwc(), list.Action, CopyFrom(list, "1"));
         Page result = browser.Get(() => new evresultcopiaresultado(), "evresultcopiaresultado.aspx");
         // The time is taken one second early to allow for coarse file timestamps.
         DateTime before = DateTime.Now.AddSeconds(-1);

         Page exported = browser.Post(() => new evresultcopiaresultado(), result.Action, result.FormWith("E'EXPORTAR'."));

         Assert.Contains("Haga clic para descargar el archivo", exported.Html);
         // Single throws unless exactly one export in /tmp was written since that moment, so older
         // exports from other runs are ignored.
         string file = System.Linq.Enumerable.Single(System.IO.Directory.GetFiles("/tmp", "*_EvResultExpCopiaResultado.xls"), f => System.IO.File.GetLastWriteTime(f) >= before);
         NPOI.SS.UserModel.ISheet sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(System.IO.File.OpenRead(file)).GetSheetAt(0);
         // Rows 3 and 4 are the two result rows in page order. Column 5 of row 3, the form for 8,
         // holds its message.
         Assert.Equal("Ríos, Eva", sheet.GetRow(4).GetCell(0).StringCellValue);
         Assert.Equal("Ya existe en la evaluación", sheet.GetRow(3).GetCell(5).StringCellValue);
      }

      [Fact]
      public void AFormAlreadyInTheEvaluationIsNotCopiedAndGetsItsMessage()
      {
         string folder = Evaluations();
         // Without form 9, the only form to copy is 8, which evaluation 2 already has, so nothing
         // is copied.
         Db.Execute(folder, "DELETE FROM EvResult WHERE EvId = 1 AND EvOFunId = 9");
         Browser browser = new Browser();
         Page list = browser.Get(() => new evresultobjwc(), List);

         browser.Post(() => new evresultobjwc(), list.Action, CopyFrom(list, "1"));
         Page result = browser.Get(() => new evresultcopiaresultado(), "evresultcopiaresultado.aspx");

         Assert.Equal(new[] { "Ya existe en la evaluación" }, result.RowValues("CTLMENSAJE_"));
         Assert.Equal("0", result.Fields()["CTLCOPIADOS"]);
         // The existing row of evaluation 2 keeps its score.
         Assert.Equal(new[] { "-2" }, Db.Column(folder, "SELECT EvCalifAEv FROM EvResult WHERE EvId = 2"));
      }

      [Fact]
      public void TheRowsImageOpensTheObjectivesResultsOfTheForm()
      {
         Evaluations();
         Browser browser = new Browser();
         // This time the list opens evaluation 1, which has a row for evaluated employee 9.
         Page list = browser.Get(() => new evresultobjwc(), "evresultobjwc.aspx?UPD,1,1");

         Page open = browser.Post(() => new evresultobjwc(), list.Action, list.FormWith(list.Button("W0002E'CARGAOBJETIVOS'.", "W0002EVOFUNID_", "9")));

         Assert.StartsWith("resulevalobj.aspx?", open.Location);
         // After the mode, 1, 9, 3 and 7 are the row's evaluation, evaluated employee, position
         // and evaluator. The score 3 appears right-aligned with two decimals.
         Assert.Equal("resulevalobj.aspxUPD,1,9,3,7,0,0,   3.00", HttpUtility.UrlDecode(browser.Parameters(open.Location)));
      }
   }
}
