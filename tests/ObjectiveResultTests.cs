/*
 * Drives the objective evaluation pages through Browser requests against a fresh store. Form
 * builds one evaluation form with two weighted objectives; the tests open resulevalobj on that
 * form's key, post compliance values and the date, then read EvObjRes and EvResult back.
 * AddsTheFormsOfTheChosenEmployees seeds employees and positions instead and posts the selection
 * page, checking the EvResult row it adds. OpenDatabase must run before any insert so the store
 * file exists with its schema.
 */
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// An evaluation by objectives: its evaluated employees chosen in selevaluados (a form each, in
   /// EvResult), and an employee's results entered in resulevalobj (the compliance of each
   /// objective, saved in EvObjRes, with the weighted grade of the form computed by
   /// evcalcalificacionesobj and shown).
   /// </summary>
   public class ObjectiveResultTests
   {
      /// <summary>Every permission, "M" (may change evaluations) at position 112.</summary>
      static readonly string Permissions = new string('S', 111) + "M" + new string('S', 188);

      [Fact]
      public void SavesTheComplianceOfEachObjectiveAndShowsTheWeightedGrade()
      {
         string folder = Form();
         Browser browser = new Browser();
         // The link's values match the key of Form's EvResult row: evaluation 1, employee 10,
         // position 5, evaluator 20 and the two zeros.
         string link = browser.Link("resulevalobj.aspx", "UPD", "1", "10", "5", "20", "0", "0", "");

         Page page = browser.Get(() => new resulevalobj(), link);
         // The grid lists the objectives in order, Ventas (1) then Cobranza (2).
         Assert.Equal(new[] { "Ventas", "Cobranza" }, page.RowValues("CTLEVOBDESC1_").ToArray());
         Dictionary<string, string> form = page.FormWith("EENTER.");
         // The date is posted as day/month/two-digit year.
         form["vEVFEC"] = "15/07/24";
         form["CTLEVOBCUMP_0001"] = "80";
         form["CTLEVOBCUMP_0002"] = "50";
         Page saved = browser.Post(() => new resulevalobj(), page.Action, form);

         // Each result is compliance times weight over 100: 80 × 60 / 100 = 48 and 50 × 40 / 100 =
         // 20.
         Assert.Equal(new[] { "80:48", "50:20" }, Db.Column(folder, "SELECT EvObCump || ':' || EvObRes FROM EvObjRes ORDER BY EvObId").ToArray());
         // The form's grade is their sum, 48 + 20 = 68.
         Assert.Equal("68", Db.Column(folder, "SELECT CAST(EvCalifAEv AS INTEGER) FROM EvResult")[0]);
         Assert.StartsWith("resulevalobj.aspx?", saved.Location);
         Page shown = browser.Get(() => new resulevalobj(), saved.Location);
         // The grade shown is padded on the left and followed by %.
         Assert.Matches("id=\"vPUNTAJE\" value=\" *68%\"", shown.Html);
      }

      [Fact]
      public void RefusesAFormWithoutItsDateAndSavesNothing()
      {
         string folder = Form();
         Browser browser = new Browser();
         Page page = browser.Get(() => new resulevalobj(), browser.Link("resulevalobj.aspx", "UPD", "1", "10", "5", "20", "0", "0", ""));
         Dictionary<string, string> form = page.FormWith("EENTER.");
         // A compliance is given but no date.
         form["CTLEVOBCUMP_0001"] = "80";

         Page refused = browser.Post(() => new resulevalobj(), page.Action, form);

         Assert.Contains("Falta indicar la fecha de evaluación", HttpUtility.HtmlDecode(refused.Html));
         // Both compliances are still NULL, read as 0 through IFNULL.
         Assert.Equal(new[] { "0", "0" }, Db.Column(folder, "SELECT IFNULL(EvObCump, 0) FROM EvObjRes ORDER BY EvObId").ToArray());
      }

      [Fact]
      public void AddsTheFormsOfTheChosenEmployees()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('S', 300));
         OpenDatabase();
         Db.Execute(folder, "INSERT INTO Evaluaci (EvId, EvNom, EvFecIni, EvFecFin, EvMetodo) VALUES (1, 'Anual', '2024-01-01', '2024-06-30', 1)");
         Employee(folder, 10, "PEREZ, JUAN");
         Employee(folder, 11, "GOMEZ, ANA");
         Employee(folder, 20, "LOPEZ, RAUL");
         Db.Execute(folder, "INSERT INTO Cargos (CarId, CarDesc1) VALUES (5, 'Vendedor')");
         // Employees 10 and 11 hold position 5; 20 holds none, so only 10 and 11 are listed.
         Db.Execute(folder, "INSERT INTO CargosFu (FunId, FunAL, FunCarId) VALUES (10, 1, 5), (11, 1, 5)");
         Browser browser = new Browser();

         Page page = browser.Get(() => new selevaluados(), "selevaluados.aspx?1");
         // The list shows 11 before 10, so row 0002 is employee 10.
         Assert.Equal(new[] { "11", "10" }, page.RowValues("CTLEVOFUNID_").ToArray());
         Dictionary<string, string> form = page.FormWith("EENTER.");
         // Evaluator 20, with only row 0002 checked.
         form["vEVRFUNID"] = "20";
         form["CTLSELECC_0002"] = "S";
         browser.Post(() => new selevaluados(), page.Action, form);

         // One form, for employee 10 at position 5 with evaluator 20; 11, not checked, gets none.
         Assert.Equal(new[] { "1:10:5:20" }, Db.Column(folder, "SELECT EvId || ':' || EvOFunId || ':' || EvOCarId || ':' || EvRFunId FROM EvResult").ToArray());
      }

      /// <summary>A form of evaluation 1: employee 10 at position 5, evaluator 20, with two objectives on a scale of compliance.</summary>
      static string Form()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(Permissions);
         OpenDatabase();
         Db.Execute(folder, "INSERT INTO Evaluaci (EvId, EvNom, EvFecIni, EvFecFin, EvMetodo) VALUES (1, 'Anual', '2024-01-01', '2024-06-30', 1)");
         Employee(folder, 10, "PEREZ, JUAN");
         Employee(folder, 20, "LOPEZ, RAUL");
         Db.Execute(folder, "INSERT INTO EscCuObj (EsCOId, EsCONom) VALUES (1, 'Porcentaje')");
         // One value on scale 1: 'Cumple', from 80 to 100.
         Db.Execute(folder, "INSERT INTO EsCuObjV (EsCOId, EsCoVId, EsCoVAcl, EsCoVPorD, EsCoVPorH) VALUES (1, 1, 'Cumple', 80, 100)");
         Db.Execute(folder, "INSERT INTO EvResult (EvId, EvOFunId, EvOCarId, EvRFunId, EVODcArId, EVODcDepId) VALUES (1, 10, 5, 20, 0, 0)");
         // Weights 60 and 40 add up to 100; compliance is left empty for the page to fill.
         Db.Execute(folder, "INSERT INTO EvObjRes (EvId, EvOFunId, EvOCarId, EvRFunId, EvObId, EvObNom, EvObDesc, EsCOId, EvObPond) VALUES (1, 10, 5, 20, 1, 'Ventas', 'Vender más', 1, 60), (1, 10, 5, 20, 2, 'Cobranza', 'Cobrar a tiempo', 1, 40)");
         return folder;
      }

      /// <summary>The store makes its file with the schema when the program first opens it.</summary>
      static void OpenDatabase()
      {
         GeneXus.Application.GxContext context = new GeneXus.Application.GxContext();
         // Any call that reaches the store will do; the name returned for evaluation 0 is not
         // used.
         new pgetevnom(context).execute(0, out string name);
         // Connections are closed before the tests write their rows through Db.
         context.CloseConnections();
      }

      static void Employee(string folder, int id, string name) =>
         Db.Execute(folder, "INSERT INTO Funciona (FunId, FunApeNom, FunActEgr) VALUES (@id, @name, 'A')", ("@id", id), ("@name", name));
   }
}
