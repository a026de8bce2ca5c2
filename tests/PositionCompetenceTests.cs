/*
 * Drives the position-competency pages through an in-process browser against a fresh data folder
 * seeded by Position(), then checks both the rendered page and the CoCargo rows. List tests load
 * List, press a grid button and read the page that comes back. The hcocargo tests post an edited
 * form instead. Rows() reads one column for the same period as Key, in CoCaOrden order, so
 * assertions on ids and on orders line up row by row.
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
   /// A position's competencies: the list (cocargos, the component of the descriptions of
   /// positions, served by itself with its parameters as cocargos.aspx?position,date,area,department
   /// and prefix W0002), its delete and order buttons, the competency page (hcocargo) that adds or
   /// changes one, and the copy of a validity period (cocargocopiavig with pcocargocopiavig).
   /// </summary>
   public class PositionCompetenceTests
   {
      /// <summary>
      /// Permission string for the login: 300 characters, all 'S' except an 'M' at index 116.
      /// </summary>
      static readonly string AllPermissions = new string('S', 116) + "M" + new string('S', 183);
      /// <summary>
      /// The list's parameters in order are position 5, validity 20240101, area 1 and department 2,
      /// the same period and place that Key selects.
      /// </summary>
      const string List = "cocargos.aspx?5,20240101,1,2";
      /// <summary>
      /// Rows() appends this where clause, so every row it reads belongs to the seeded period of
      /// position 5.
      /// </summary>
      const string Key = "CarId = 5 AND CoCaFecVig = '2024-01-01' AND DCArId = 1 AND DCDepId = 2";

      /// <summary>Position 5 with two competencies of a three-grade scale (scores 1 to 3), weighted 60 and 40.</summary>
      static string Position()
      {
         // A new data folder per test keeps seeded rows apart, and it is returned so tests can
         // check the tables with direct SQL.
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         new pgetcardesc1(new GxContext()).execute(5, out string none);
         // Competency 13 is inactive (CoCActiva 0) and 12 is active but not assigned. The two
         // assigned ones have required grades 2 and 3 and orders 0 and 4, a gap the move tests
         // rely on.
         foreach (string sql in new[] {
            "INSERT INTO Cargos (CarId, CarDesc1) VALUES (5, 'Analista')",
            "INSERT INTO CoEscal1 (CoEId, CoEId1, CoEGrado, CoENA, CoEPuntaje) VALUES (1, 1, 'Bajo', 'N', 1), (1, 2, 'Medio', 'N', 2), (1, 3, 'Alto', 'N', 3)",
            "INSERT INTO CoDiccio (CoCId, CoCNom, CoEId, CoCActiva, CoCCompTip) VALUES (10, 'Liderazgo', 1, 1, 1), (11, 'Trabajo en equipo', 1, 1, 1), (12, 'Negociación', 1, 1, 1), (13, 'Oratoria', 1, 0, 1)",
            "INSERT INTO CoCargo (CarId, CoCId, CoCaFecVig, DCArId, DCDepId, CoCaPonder, CoCaEId1, CoCaOrden) VALUES (5, 10, '2024-01-01', 1, 2, 60, 2, 0), (5, 11, '2024-01-01', 1, 2, 40, 3, 4)" })
            Db.Execute(folder, sql);
         return folder;
      }

      /// <summary>
      /// The column text is spliced into the SQL, so callers pass a column name or expression.
      /// Ordering by CoCaOrden makes the list match the page's order.
      /// </summary>
      static List<string> Rows(string folder, string column) => Db.Column(folder, "SELECT " + column + " FROM CoCargo WHERE " + Key + " ORDER BY CoCaOrden");

      [Fact]
      public void ListsThePositionsCompetencesInTheirOrderWithTheScores()
      {
         Position();
         Page list = new Browser().Get(() => new cocargos(), List);

         Assert.Equal(200, list.Status);
         Assert.Equal(new[] { "Liderazgo", "Trabajo en equipo" }, list.RowValues("W0002COCNOM_"));
         // Both rows show 'Bajo' although their required grades are 2 and 3 ('Medio' and 'Alto'),
         // so this column is not the required grade.
         Assert.Equal(new[] { "Bajo", "Bajo" }, list.RowValues("W0002vCOL1_"));
         // Total weighting: 60 + 40 = 100.
         Assert.Equal("100", list.Fields()["W0002vCOCAPONDERAT"]);
         // Scores of the competencies' scale, weighted: max 3, required (2*60 + 3*40) / 100.
         Assert.Equal("3.00", list.Fields()["W0002vCALIFMAX"]);
         Assert.Equal("2.40", list.Fields()["W0002vCALIFREQ"]);
      }

      [Fact]
      public void DeletesACompetenceAfterTheConfirmAnswersYes()
      {
         string folder = Position();
         Browser browser = new Browser();
         Page list = browser.Get(() => new cocargos(), List);
         // Pressing delete on the row whose W0002COCID_ is 10 does not delete yet; the answer is a
         // redirect to confirm.aspx.
         Page toConfirm = browser.Post(() => new cocargos(), "cocargos.aspx", list.FormWith(list.Button("W0002E'ELIMINAR'.", "W0002COCID_", "10")));
         Assert.StartsWith("confirm.aspx?", toConfirm.Location);

         Page confirmPage = browser.Get(() => new confirm(), toConfirm.Location);
         Dictionary<string, string> yes = confirmPage.FormWith("E'SI'.");
         // The confirm page answers with a redirect back to the list, and posting the same yes
         // fields there completes the delete.
         Page back = browser.Post(() => new confirm(), confirmPage.Action, yes);
         Page after = browser.Post(() => new cocargos(), back.Location, yes);

         Assert.Equal(new[] { "Trabajo en equipo" }, after.RowValues("W0002COCNOM_"));
         Assert.Equal(new[] { "11" }, Rows(folder, "CoCId"));
         // This audit line has extra spaces before the position id, unlike the text the add test
         // expects; both checks match only by prefix.
         Assert.Contains(Db.Column(folder, "SELECT AudDescrip FROM Auditori"), line => line.StartsWith("Elimina competencia Liderazgo, Cargo =    5-Analista"));
      }

      [Fact]
      public void MovesACompetenceUpPastTheOneBeforeIt()
      {
         string folder = Position();
         Browser browser = new Browser();
         Page list = browser.Get(() => new cocargos(), List);
         // Moving 11 up from order 4 swaps orders with 10 at order 0: 11 takes 0 and 10 takes 4.
         Page after = browser.Post(() => new cocargos(), "cocargos.aspx", list.FormWith(list.Button("W0002E'SUBE'.", "W0002COCID_", "11")));

         // The two change places, though their orders (0 and 4) are not next to each other.
         Assert.Equal(new[] { "Trabajo en equipo", "Liderazgo" }, after.RowValues("W0002COCNOM_"));
         Assert.Equal(new[] { "11", "10" }, Rows(folder, "CoCId"));
         // The order values stay 0 and 4; only which competency holds each one changes.
         Assert.Equal(new[] { "0", "4" }, Rows(folder, "CoCaOrden"));
      }

      [Fact]
      public void MovesACompetenceDownPastTheOneAfterItInAGroupOfThree()
      {
         string folder = Position();
         // Adds competency 12 at order 7, so that 11 sits in the middle of orders 0, 4 and 7.
         Db.Execute(folder, "INSERT INTO CoCargo (CarId, CoCId, CoCaFecVig, DCArId, DCDepId, CoCaPonder, CoCaEId1, CoCaOrden) VALUES (5, 12, '2024-01-01', 1, 2, 0, 1, 7)");
         Browser browser = new Browser();
         Page list = browser.Get(() => new cocargos(), List);
         // Moving 11 down swaps it with the next order, 12 at 7: 11 takes 7, 12 takes 4, and 10
         // stays at 0.
         Page after = browser.Post(() => new cocargos(), "cocargos.aspx", list.FormWith(list.Button("W0002E'BAJA'.", "W0002COCID_", "11")));

         // The middle one and the one after it change places; the first keeps its order.
         Assert.Equal(new[] { "Liderazgo", "Negociación", "Trabajo en equipo" }, after.RowValues("W0002COCNOM_"));
         Assert.Equal(new[] { "10", "12", "11" }, Rows(folder, "CoCId"));
         Assert.Equal(new[] { "0", "4", "7" }, Rows(folder, "CoCaOrden"));
      }

      [Fact]
      public void AddsACompetenceWithItsWeightingAndRequiredGradeAfterTheLast()
      {
         string folder = Position();
         Browser browser = new Browser();
         // Query parameters: mode INS, then position, period, area, department and competency 12,
         // the one being added.
         Page page = browser.Get(() => new hcocargo(), "hcocargo.aspx?INS,5,20240101,1,2,12");
         Assert.Equal("Negociación", page.Fields()["vCOCNOM"]);
         // The grade rows come from competency 12's scale in grade order, so the checkbox suffix
         // 0003 is the third grade, 'Alto'.
         Assert.Equal(new[] { "Bajo", "Medio", "Alto" }, page.RowValues("CTLCOEGRADO_"));

         Dictionary<string, string> form = page.FormWith("EENTER.");
         form["vCOCAPONDERA"] = "25";
         // Checking the third grade row makes it the required grade, stored as CoCaEId1 3.
         form["CTLSELECC_0003"] = "true";
         browser.Post(() => new hcocargo(), page.Action, form);

         Assert.Equal(new[] { "10", "11", "12" }, Rows(folder, "CoCId"));
         // Trace: weighting 25, grade 3, and order 5, which is one past the highest existing
         // order, 4.
         Assert.Equal(new[] { "25|3|5" }, Db.Column(folder, "SELECT CoCaPonder || '|' || CoCaEId1 || '|' || CoCaOrden FROM CoCargo WHERE CoCId = 12"));
         Assert.Contains(Db.Column(folder, "SELECT AudDescrip FROM Auditori"), line => line.StartsWith("Agrega competencia Negociación, Cargo = 5-Analista"));
      }

      [Fact]
      public void ChangesTheWeightingAndRequiredGradeOfACompetence()
      {
         string folder = Position();
         Browser browser = new Browser();
         // UPD loads competency 10's row: weighting 60 and required grade 2, shown as the checked
         // CTLSELECC_0002.
         Page page = browser.Get(() => new hcocargo(), "hcocargo.aspx?UPD,5,20240101,1,2,10");
         Assert.Equal("60", page.Fields()["vCOCAPONDERA"]);
         Assert.Equal("true", page.Fields()["CTLSELECC_0002"]);

         Dictionary<string, string> form = page.FormWith("EENTER.");
         form["vCOCAPONDERA"] = "70";
         // The old checkbox is removed from the form, as an unchecked box is not posted, and then
         // grade 1 is checked.
         form.Remove("CTLSELECC_0002");
         form["CTLSELECC_0001"] = "true";
         browser.Post(() => new hcocargo(), page.Action, form);

         // Weighting 70 and grade 1 are stored, and order 0 is kept from before.
         Assert.Equal(new[] { "70|1|0" }, Db.Column(folder, "SELECT CoCaPonder || '|' || CoCaEId1 || '|' || CoCaOrden FROM CoCargo WHERE CoCId = 10"));
      }

      [Fact]
      public void RefusesACompetenceWithoutWeightingOrNotActive()
      {
         string folder = Position();
         Browser browser = new Browser();
         Page page = browser.Get(() => new hcocargo(), "hcocargo.aspx?INS,5,20240101,1,2,12");
         // The unedited form sets no weighting, so the page shows its message.
         Page refused = browser.Post(() => new hcocargo(), page.Action, page.FormWith("EENTER."));
         Assert.Contains("Falta indicar el ponderador", HttpUtility.HtmlDecode(refused.Html));

         // Competency 13 is seeded inactive, so it is refused even with weighting 10.
         page = browser.Get(() => new hcocargo(), "hcocargo.aspx?INS,5,20240101,1,2,13");
         Dictionary<string, string> form = page.FormWith("EENTER.");
         form["vCOCAPONDERA"] = "10";
         refused = browser.Post(() => new hcocargo(), page.Action, form);
         Assert.Contains("La competencia no está activa", HttpUtility.HtmlDecode(refused.Html));
         // Neither refused post added a row; only the two seeded competencies remain.
         Assert.Equal(new[] { "10", "11" }, Rows(folder, "CoCId"));
      }

      [Fact]
      public void CopiesAValidityPeriodWithItsDescriptionAndCompetences()
      {
         string folder = Position();
         Db.Execute(folder, "INSERT INTO DescCarg (CarId, CoCaFecVig, DCArId, DCDepId, DcObjetivo) VALUES (5, '2024-01-01', 1, 2, 'Analizar')");
         Browser browser = new Browser();
         // Parameters: position 5, area 1, department 2, the source period 20240101 and an empty
         // last one.
         Page page = browser.Get(() => new cocargocopiavig(), "cocargocopiavig.aspx?5,1,2,20240101,");
         Assert.Contains("5 - Analista", page.Html);

         Page refused = browser.Post(() => new cocargocopiavig(), page.Action, page.FormWith("E'COPIAR'."));
         Assert.Contains("Falta indicar la nueva vigencia", HttpUtility.HtmlDecode(refused.Html));
         // No rows exist for the target period yet, so this shows the refused post wrote nothing.
         Assert.Empty(Db.Column(folder, "SELECT CarId FROM CoCargo WHERE CoCaFecVig = '2025-03-01'"));

         Dictionary<string, string> form = page.FormWith("E'COPIAR'.");
         // The new period is typed day/month/year: 01/03/2025 is stored as 2025-03-01.
         form["vCOCAFECVIGN"] = "01/03/2025";
         browser.Post(() => new cocargocopiavig(), page.Action, form);

         // Each copied row keeps its competency, weighting, required grade and order: 10 with 60,
         // 2 and 0, and 11 with 40, 3 and 4.
         Assert.Equal(new[] { "10|60|2|0", "11|40|3|4" }, Db.Column(folder, "SELECT CoCId || '|' || CoCaPonder || '|' || CoCaEId1 || '|' || CoCaOrden FROM CoCargo WHERE CoCaFecVig = '2025-03-01' ORDER BY CoCaOrden"));
         // The period's description row in DescCarg is copied along with the competencies.
         Assert.Equal(new[] { "Analizar" }, Db.Column(folder, "SELECT DcObjetivo FROM DescCarg WHERE CoCaFecVig = '2025-03-01'"));
      }
   }
}
