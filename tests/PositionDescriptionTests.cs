/*
 * Tests desccargos, which shows a position's description for a position, an area, a department and
 * an optional validity date, and desccargo, which is opened on its own in UPD or INS mode to
 * change or add one description. Setup gives position 5 two descriptions in area 1, department 2,
 * dated 2024-01-01 and 2024-06-01, both with CarId3 9. Changes are posted with the EENTER. event
 * and checked in DescCarg and in the lines of Auditori. A validity date is deleted through
 * confirm, whose 307 answer is posted again to desccargos. Reading objectives in date order shows
 * which row a post reached.
 */
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The description of a position (desccargos, the page, with desccargo, its description
   /// component, also opened by itself in a window to add or change one): what it shows for a
   /// position, area and department, its list of validity dates, and adding, changing and
   /// deleting as a browser posts them.
   /// </summary>
   public class PositionDescriptionTests
   {
      /// <summary>
      /// The same 300-character 'M' permission string, given to Program.LogIn in Setup.
      /// </summary>
      static readonly string AllPermissions = new string('M', 300);

      [Fact]
      public void OpensAPositionsDescriptionWithItsComponent()
      {
         string folder = Setup();
         // Position 5, area 1, department 2, date 2024-01-01, followed by the trailing 1.
         Page page = new Browser().Get(() => new desccargos(), "desccargos.aspx?5,1,2,2024-01-01,1");

         Assert.Equal(200, page.Status);
         Assert.Equal("Analista contable", page.Fields()["CARDESC1"]);
         Assert.Equal("Llevar la contabilidad", page.Fields()["W0051DCOBJETIVO"]);
         // Jefe de contabilidad is position 9, the description's CarId3, which the component
         // shows.
         Assert.Equal("Jefe de contabilidad", page.Fields()["W0051CARDESC3"]);
      }

      [Fact]
      public void ListsTheValidityDatesOfTheDescription()
      {
         string folder = Setup();
         // The date is left empty between the commas.
         Page page = new Browser().Get(() => new desccargos(), "desccargos.aspx?5,1,2,,1");

         Assert.Contains("<option value=\"01/01/2024\">01/01/2024</option>", page.Html);
         // With no date given, the later of the two dates is selected, and its objective, Analizar
         // costos, is shown.
         Assert.Contains("<option value=\"01/06/2024\" selected>01/06/2024</option>", page.Html);
         Assert.Equal("Analizar costos", page.Fields()["W0051DCOBJETIVO"]);
      }

      [Fact]
      public void ChangesTheDescription()
      {
         string folder = Setup();
         Browser browser = new Browser();
         // desccargo's parameters, in order: position, date, area, department and mode.
         Page form = browser.Get(() => new desccargo(), "desccargo.aspx?5,2024-01-01,1,2,UPD");
         Dictionary<string, string> post = form.FormWith("EENTER.");
         post["DCOBJETIVO"] = "Llevar y auditar la contabilidad";

         Page after = browser.Post(() => new desccargo(), form.Action, post);

         // Ordered by CoCaFecVig, only the first objective changes; the 2024-06-01 row keeps its
         // text.
         Assert.Equal(new[] { "Llevar y auditar la contabilidad", "Analizar costos" }, Db.Column(folder, "SELECT DcObjetivo FROM DescCarg ORDER BY CoCaFecVig").ToArray());
         Assert.Contains(Db.Column(folder, "SELECT AudDescrip FROM Auditori"), line => line.StartsWith("Modifica Descripción de cargo, Cargo = Analista contable, Objetivo = Llevar y auditar"));
      }

      [Fact]
      public void AddsADescription()
      {
         string folder = Setup();
         Browser browser = new Browser();
         // INS mode takes no date in the link; the date comes from the posted COCAFECVIG.
         Page form = browser.Get(() => new desccargo(), "desccargo.aspx?5,,1,2,INS");
         Dictionary<string, string> post = form.FormWith("EENTER.");
         // Entered as dd/MM/yy and stored as 2025-03-01.
         post["COCAFECVIG"] = "01/03/25";
         post["DCOBJETIVO"] = "Cerrar los balances";

         browser.Post(() => new desccargo(), form.Action, post);

         Assert.Equal(new[] { "2025-03-01" }, Db.Column(folder, "SELECT CAST(CoCaFecVig AS TEXT) FROM DescCarg WHERE DcObjetivo = 'Cerrar los balances'").ToArray());
      }

      [Fact]
      public void RefusesADescriptionWithoutObjective()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page form = browser.Get(() => new desccargo(), "desccargo.aspx?5,2024-01-01,1,2,UPD");
         Dictionary<string, string> post = form.FormWith("EENTER.");
         // An objective of only spaces is refused as empty.
         post["DCOBJETIVO"] = "  ";

         Page refused = browser.Post(() => new desccargo(), form.Action, post);

         // The page comes back with status 200 and the message instead of redirecting, and neither
         // row changes.
         Assert.Equal(200, refused.Status);
         Assert.Contains("Debe ingresar el objetivo", HttpUtility.HtmlDecode(refused.Html));
         Assert.Equal(new[] { "Llevar la contabilidad", "Analizar costos" }, Db.Column(folder, "SELECT DcObjetivo FROM DescCarg ORDER BY CoCaFecVig").ToArray());
      }

      [Fact]
      public void DeletesAValidityDateAfterTheConfirmAnswersYes()
      {
         string folder = Setup();
         // A DCActPri row on the date about to be deleted; the test checks that it is removed with
         // that date.
         Db.Execute(folder, "INSERT INTO DCActPri (DCAPId, CarId, CoCaFecVig, DCArId, DCDepId) VALUES (1, 5, '2024-01-01', 1, 2)");
         Browser browser = new Browser();
         Page page = browser.Get(() => new desccargos(), "desccargos.aspx?5,1,2,2024-01-01,1");
         Dictionary<string, string> delete = page.FormWith("E'ELIMINARVIGENCIA'.");
         // The posted list value names the date to delete.
         delete["vCOCAFECVIG"] = "01/01/2024";

         Page toConfirm = browser.Post(() => new desccargos(), page.Action, delete);
         Assert.StartsWith("confirm.aspx?", toConfirm.Location);
         Page confirmPage = browser.Get(() => new confirm(), toConfirm.Location);
         Dictionary<string, string> yes = confirmPage.FormWith("E'SI'.");
         Page back = browser.Post(() => new confirm(), confirmPage.Action, yes);
         // A 307 keeps the method and the body, so the yes form is posted again to desccargos at
         // the given Location.
         Assert.Equal(307, back.Status);
         browser.Post(() => new desccargos(), back.Location, yes);

         Assert.Equal(new[] { "2024-06-01" }, Db.Column(folder, "SELECT CAST(CoCaFecVig AS TEXT) FROM DescCarg").ToArray());
         // The delete of a validity date also removes its DCActPri rows and writes an Elimina line
         // to the audit.
         Assert.Empty(Db.Column(folder, "SELECT DCAPId FROM DCActPri"));
         Assert.Contains(Db.Column(folder, "SELECT AudDescrip FROM Auditori"), line => line.StartsWith("Elimina Descripción de cargo, Cargo = Analista contable, Fecha de vigencia = 01/01/2024"));
      }

      [Fact]
      public void DeletingTheLastValidityDateLeavesForThePageOfNoDescription()
      {
         string folder = Setup();
         // With 2024-06-01 gone, 2024-01-01 is the only date, and the link below gives no date at
         // all.
         Db.Execute(folder, "DELETE FROM DescCarg WHERE CoCaFecVig = '2024-06-01'");
         Browser browser = new Browser();
         Page page = browser.Get(() => new desccargos(), "desccargos.aspx?5,1,2,,1");
         Page toConfirm = browser.Post(() => new desccargos(), page.Action, page.FormWith("E'ELIMINARVIGENCIA'."));
         Page confirmPage = browser.Get(() => new confirm(), toConfirm.Location);
         Dictionary<string, string> yes = confirmPage.FormWith("E'SI'.");
         Page back = browser.Post(() => new confirm(), confirmPage.Action, yes);

         Page after = browser.Post(() => new desccargos(), back.Location, yes);

         Assert.Empty(Db.Column(folder, "SELECT CarId FROM DescCarg"));
         // Once no description is left, desccargos redirects to desccargosvacia, which names the
         // position.
         Assert.StartsWith("desccargosvacia.aspx?", after.Location);
         Page empty = browser.Get(() => new desccargosvacia(), after.Location);
         Assert.Contains("El cargo Analista contable no tiene descripción.", HttpUtility.HtmlDecode(empty.Html));
      }

      /// <summary>A position with two validity dates of its description in area 1, department 2, and the position it reports to.</summary>
      static string Setup()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         GxContext context = new GxContext();
         ((GxDataStore)context.GetDataStore("Default")).Db.Close();
         context.CloseConnections();
         // Position 9 is the one that both descriptions name in CarId3.
         Db.Execute(folder, "INSERT INTO Cargos (CarId, CarDesc1) VALUES (5, 'Analista contable'), (9, 'Jefe de contabilidad')");
         Db.Execute(folder, "INSERT INTO DCArea (DCArId, DCArDesc) VALUES (1, 'Administración')");
         Db.Execute(folder, "INSERT INTO DCDepart (DCArId, DCDepId, DCDepDesc) VALUES (1, 2, 'Contabilidad')");
         Db.Execute(folder, "INSERT INTO DescCarg (CarId, CoCaFecVig, DCArId, DCDepId, DcObjetivo, CarId3) VALUES (5, '2024-01-01', 1, 2, 'Llevar la contabilidad', 9), (5, '2024-06-01', 1, 2, 'Analizar costos', 9)");
         return folder;
      }
   }
}
