/*
 * Drives the position description page desccargos and its competences component through a Browser,
 * whose Get and Post calls return Page objects with the Status, Location, Fields and RowValues the
 * tests check. Each test calls Setup for a new data folder holding position 5's description on two
 * validity dates. It then reads the database back with Db.Column to see what the posted events
 * changed. A delete first redirects to confirm; the yes answer comes back with a 307, and the same
 * yes form is posted again to desccargos at that Location before anything is checked. Component
 * fields and buttons carry the W0145 prefix, and the description component's fields carry W0051.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The page of a position's description (desccargos, that aabredesccargos opens) with the position's
   /// competences inside it (cocargos, prefix W0145): the component's buttons posted to the page,
   /// and the validity dates that the page adds by copy (cocargocopiavig) and shows.
   /// </summary>
   public class PositionDescriptionPageTests
   {
      /// <summary>
      /// A 300-character permission string of 'M', given to Program.LogIn in Setup.
      /// </summary>
      static readonly string AllPermissions = new string('M', 300);
      /// <summary>
      /// Position 5, area 1, department 2 and the date 2024-01-01, followed by the trailing 1 that
      /// aabredesccargos also adds when it redirects here.
      /// </summary>
      const string Url = "desccargos.aspx?5,1,2,2024-01-01,1";

      /// <summary>Position 5's description on 2024-01-01 (competences 10 and 11) and on 2024-06-01 (competence 12).</summary>
      static string Setup()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         GxContext context = new GxContext();
         ((GxDataStore)context.GetDataStore("Default")).Db.Close();
         // The Default data store's Db is reached and closed, and the context's connections are
         // closed, before any row is written; the rows are inserted through Db.Execute, not
         // through this context.
         context.CloseConnections();
         // The CoCargo rows give 2024-01-01 competences 10 (weight 60, CoCaOrden 0) and 11 (weight
         // 40, CoCaOrden 4), and give 2024-06-01 competence 12 (weight 100).
         foreach (string sql in new[] {
            "INSERT INTO Cargos (CarId, CarDesc1) VALUES (5, 'Analista')",
            "INSERT INTO DCArea (DCArId, DCArDesc) VALUES (1, 'Administración')",
            "INSERT INTO DCDepart (DCArId, DCDepId, DCDepDesc) VALUES (1, 2, 'Contabilidad')",
            "INSERT INTO DescCarg (CarId, CoCaFecVig, DCArId, DCDepId, DcObjetivo) VALUES (5, '2024-01-01', 1, 2, 'Analizar'), (5, '2024-06-01', 1, 2, 'Auditar')",
            "INSERT INTO CoEscal1 (CoEId, CoEId1, CoEGrado, CoENA, CoEPuntaje) VALUES (1, 1, 'Bajo', 'N', 1), (1, 2, 'Alto', 'N', 2)",
            "INSERT INTO CoDiccio (CoCId, CoCNom, CoEId, CoCActiva, CoCCompTip) VALUES (10, 'Liderazgo', 1, 1, 1), (11, 'Trabajo en equipo', 1, 1, 1), (12, 'Negociación', 1, 1, 1)",
            "INSERT INTO CoCargo (CarId, CoCId, CoCaFecVig, DCArId, DCDepId, CoCaPonder, CoCaEId1, CoCaOrden) VALUES (5, 10, '2024-01-01', 1, 2, 60, 2, 0), (5, 11, '2024-01-01', 1, 2, 40, 1, 4), (5, 12, '2024-06-01', 1, 2, 100, 2, 0)" })
            Db.Execute(folder, sql);
         return folder;
      }

      /// <summary>
      /// Returns the competence ids of one validity date in CoCaOrden order; the date is the ISO
      /// text stored in CoCaFecVig, so "2024-01-01" gives 10 then 11 right after Setup.
      /// </summary>
      static List<string> Competences(string folder, string date) => Db.Column(folder, "SELECT CoCId FROM CoCargo WHERE CoCaFecVig = '" + date + "' ORDER BY CoCaOrden");

      [Fact]
      public void ShowsThePositionsCompetencesInsideThePage()
      {
         Setup();
         Page page = new Browser().Get(() => new desccargos(), Url);

         Assert.Equal(new[] { "Liderazgo", "Trabajo en equipo" }, page.RowValues("W0145COCNOM_"));
         // 100 equals 60 + 40, the weights of 2024-01-01's two competences; Negociación, from the
         // other date, is not among the rows.
         Assert.Equal("100", page.Fields()["W0145vCOCAPONDERAT"]);
      }

      [Fact]
      public void DeletesACompetenceFromInsideThePageAfterTheConfirm()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page page = browser.Get(() => new desccargos(), Url);
         // Button picks the delete button of the row whose W0145COCID_ is 10, and FormWith posts
         // the page's form with that button as the event; the response is a redirect to confirm.
         Page toConfirm = browser.Post(() => new desccargos(), page.Action, page.FormWith(page.Button("W0145E'ELIMINAR'.", "W0145COCID_", "10")));
         Page confirmPage = browser.Get(() => new confirm(), toConfirm.Location);
         Dictionary<string, string> yes = confirmPage.FormWith("E'SI'.");
         Page back = browser.Post(() => new confirm(), confirmPage.Action, yes);

         // A 307 keeps the method and the body, so the yes form is posted again to desccargos at
         // the given Location, as a browser would do.
         Page after = browser.Post(() => new desccargos(), back.Location, yes);

         Assert.Equal(new[] { "Trabajo en equipo" }, after.RowValues("W0145COCNOM_"));
         // Only 11 is left on 2024-01-01; this query does not read competence 12, which is on the
         // other date.
         Assert.Equal(new[] { "11" }, Competences(folder, "2024-01-01"));
         // The answer was the component's: the page's own (delete the validity date) stays unasked.
         Assert.Equal(new[] { "2024-01-01", "2024-06-01" }, Db.Column(folder, "SELECT CAST(CoCaFecVig AS TEXT) FROM DescCarg ORDER BY 1").ToArray());
      }

      [Fact]
      public void DeletesAValidityDateAndShowsTheDateLeft()
      {
         string folder = Setup();
         Browser browser = new Browser();
         // The page opens on the later date, and the form below is posted without changing
         // vCOCAFECVIG, so 2024-06-01 is the date deleted.
         Page page = browser.Get(() => new desccargos(), "desccargos.aspx?5,1,2,2024-06-01,1");
         Page toConfirm = browser.Post(() => new desccargos(), page.Action, page.FormWith("E'ELIMINARVIGENCIA'."));
         Page confirmPage = browser.Get(() => new confirm(), toConfirm.Location);
         Dictionary<string, string> yes = confirmPage.FormWith("E'SI'.");
         Page back = browser.Post(() => new confirm(), confirmPage.Action, yes);

         Page after = browser.Post(() => new desccargos(), back.Location, yes);

         Assert.Equal(new[] { "2024-01-01" }, Db.Column(folder, "SELECT CAST(CoCaFecVig AS TEXT) FROM DescCarg"));
         // After the delete, the list selects the one date left and has no option for 01/06/2024.
         Assert.Equal("01/01/2024", after.Fields()["vCOCAFECVIG"]);
         Assert.DoesNotContain("<option value=\"01/06/2024\"", after.Html);
      }

      [Fact]
      public void MovesACompetenceUpFromInsideThePage()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page page = browser.Get(() => new desccargos(), Url);

         // Moving up takes a single post with no confirm; before it, 11 had CoCaOrden 4 and 10 had
         // CoCaOrden 0.
         Page after = browser.Post(() => new desccargos(), page.Action, page.FormWith(page.Button("W0145E'SUBE'.", "W0145COCID_", "11")));

         Assert.Equal(new[] { "Trabajo en equipo", "Liderazgo" }, after.RowValues("W0145COCNOM_"));
         // The new order is stored in CoCaOrden as well, not only shown on the page.
         Assert.Equal(new[] { "11", "10" }, Competences(folder, "2024-01-01"));
      }

      [Fact]
      public void AddsAValidityDateByCopyAndShowsIt()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page page = browser.Get(() => new desccargos(), Url);
         Page toCopy = browser.Post(() => new desccargos(), page.Action, page.FormWith("E'AGREGARVIGENCIA'."));
         // The add button redirects to the copy page, not to confirm.
         Assert.StartsWith("cocargocopiavig.aspx?", toCopy.Location);
         Page copy = browser.Get(() => new cocargocopiavig(), toCopy.Location);
         Dictionary<string, string> form = copy.FormWith("E'COPIAR'.");
         // The new date is entered as dd/MM/yyyy and stored as 2025-03-01, which is the text
         // Competences reads back.
         form["vCOCAFECVIGN"] = "01/03/2025";
         Page back = browser.Post(() => new cocargocopiavig(), copy.Action, form);

         // The copy page's redirect is followed by posting its form to desccargos at that
         // Location.
         Page after = browser.Post(() => new desccargos(), back.Location, form);

         // Both competences of 2024-01-01 are copied to the new date in their order, 10 then 11.
         Assert.Equal(new[] { "10", "11" }, Competences(folder, "2025-03-01"));
         Assert.Equal("01/03/2025", after.Fields()["vCOCAFECVIG"]);
         // The component's rows show the date in short form, 01/03/25, while the list field shows
         // 01/03/2025.
         Assert.Equal(new[] { "01/03/25", "01/03/25" }, after.RowValues("W0145COCAFECVIG_"));
      }

      [Fact]
      public void ShowsTheCompetencesOfTheDateChosenInTheList()
      {
         Setup();
         Browser browser = new Browser();
         Page page = browser.Get(() => new desccargos(), Url);
         // The list's change event, which no button of the page posts: the form with it named.
         Dictionary<string, string> form = page.Fields();
         // 01/06/2024 picks the second DescCarg row, with competence 12 and the objective Auditar.
         form["vCOCAFECVIG"] = "01/06/2024";
         form["_EventName"] = "EVCOCAFECVIG.ISVALID.";

         Page after = browser.Post(() => new desccargos(), page.Action, form);

         Assert.Equal(new[] { "Negociación" }, after.RowValues("W0145COCNOM_"));
         // The description component, W0051, follows the date chosen in the list as well.
         Assert.Equal("Auditar", after.Fields()["W0051DCOBJETIVO"]);
      }
   }
}
