/*
 * Drives the staff record's work-data component with the Browser helper, against a new data folder
 * in each test, and checks both the pages and the CargosFu, Historia and Auditori tables. Setup
 * logs in, closes the open connections and seeds employee 7 with two employments. Each test opens
 * the record with Record and posts one of the component's events. When the answer is a redirect,
 * the test follows its Location by getting or posting the next page. ThroughCarfu chains the add
 * and change flows through carfu and funatrvalores, and Rows reads the employments back as "FunAL
 * FunCarId" strings in FunAL order.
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
   /// The employee's work data (fundatoslaborables, prefix W0095) inside the staff record
   /// (ficfuncional): the employee's positions from CargosFu; Agregar and a row's Modificar open
   /// carfu in a window over the record, whose save opens the window of attribute values in its place,
   /// which closes on the record; a row's Eliminar asks confirm and deletes through pelimcarfuncionario.
   /// </summary>
   public class StaffWorkDataTests
   {
      /// <summary>Employee 7 with two positions: 1 in an area and department, 2 without.</summary>
      static string Setup(string permissions = null)
      {
         // The folder is returned so that the tests can point Db.Execute and Db.Column at the same
         // data the pages use.
         string folder = Program.NewDataFolder();
         // With no permissions given, the login uses 300 'M' characters; the consultation test
         // passes the same string with one character changed.
         Program.LogIn(permissions ?? new string('M', 300));
         GxContext context = new GxContext();
         ((GxDataStore)context.GetDataStore("Default")).Db.Close();
         // Both the data store's connection and the context's connections are closed before
         // Db.Execute writes the rows, so no connection opened here stays open during the seeding.
         context.CloseConnections();
         // Employment 1 points at area 1 and department 1, while employment 2 points at 0 for
         // both, which has no DCArea row; the grid tests rely on this difference.
         foreach (string sql in new[] {
            "INSERT INTO Funciona (FunId, FunApeNom, FunNomApe, LocId) VALUES (7, 'Pérez, Ana', 'Ana Pérez', 2)",
            "INSERT INTO Locales (LocId, LocDesc) VALUES (2, 'Sucursal norte')",
            "INSERT INTO Cargos (CarId, CarDesc1) VALUES (1, 'Analista'), (2, 'Jefe de sección')",
            "INSERT INTO LugarTra (TraId, TraDesc) VALUES (1, 'Casa central')",
            "INSERT INTO DCArea (DCArId, DCArDesc) VALUES (1, 'Sistemas')",
            "INSERT INTO DCDepart (DCDepId, DCArId, DCDepDesc) VALUES (1, 1, 'Desarrollo')",
            "INSERT INTO CargosFu (FunId, FunAL, FunCarId, TraId, FunAdmObr, FunMenJor, FunFecIngr, AreaIdRel, DeptoIdRel) VALUES (7, 1, 1, 1, 'A', 'M', '2020-03-01', 1, 1), (7, 2, 2, 1, 'O', 'J', '2021-05-01', 0, 0)" })
            Db.Execute(folder, sql);
         return folder;
      }

      static Page Record(Browser browser) => browser.Get(() => new ficfuncional(), browser.Link("ficfuncional", "7"));

      /// <summary>
      /// Employment and position are joined with a space, so the seeded data reads "1 1" and "2 2",
      /// and moving employment 2 to position 1 reads "2 1".
      /// </summary>
      static List<string> Rows(string folder) => Db.Column(folder, "SELECT FunAL || ' ' || FunCarId FROM CargosFu WHERE FunId = 7 ORDER BY FunAL");

      /// <summary>Posts the record's button, saves carfu with the changes, and follows the windows back to the record.</summary>
      static Page ThroughCarfu(Browser browser, Page record, string button, Action<Dictionary<string, string>> change)
      {
         // The button's event answers with a redirect instead of a page, so its Location is
         // followed with a GET on carfu.
         Page toCarfu = browser.Post(() => new ficfuncional(), record.Action, record.FormWith(button));
         Assert.StartsWith("carfu.aspx?", toCarfu.Location);
         Page form = browser.Get(() => new carfu(), toCarfu.Location);
         // The form keeps every rendered field plus the EENTER. event, and change overwrites only
         // the fields the test names.
         Dictionary<string, string> post = form.FormWith("EENTER.");
         change(post);
         Page toValues = browser.Post(() => new carfu(), form.Action, post);
         // This is checked before going on, so a save that does not move on to funatrvalores fails
         // here and not at the table checks.
         Assert.StartsWith("funatrvalores.aspx?", toValues.Location);
         Page values = browser.Get(() => new funatrvalores(), toValues.Location);
         Dictionary<string, string> confirmValues = values.FormWith("EENTER.");
         // The values window is confirmed with the fields it rendered, unchanged.
         Page back = browser.Post(() => new funatrvalores(), values.Action, confirmValues);
         // The window shows over the record that the button also called: when it closes, the browser goes there.
         Assert.Equal(302, back.Status);
         Assert.StartsWith("ficfuncional.aspx?", back.Location);
         return browser.Get(() => new ficfuncional(), back.Location);
      }

      [Fact]
      public void ShowsTheEmployeesPositionsInTheRecord()
      {
         Setup();

         Page page = Record(new Browser());

         Assert.Equal(new[] { "1", "2" }, page.RowValues("W0095vFUNAL_"));
         Assert.Equal(new[] { "Analista", "Jefe de sección" }, page.RowValues("W0095vFUNCARDESC1_"));
         // FunAdmObr and FunMenJor ('A'/'M' for employment 1, 'O'/'J' for employment 2) show as
         // one combined text in each row.
         Assert.Equal(new[] { "Adm/Mens", "Obr/Jorn" }, page.RowValues("W0095vADMOBRMENJOR_"));
         // Area 0 matches no DCArea row, so the second description is empty.
         Assert.Equal(new[] { "Sistemas", "" }, page.RowValues("W0095vAREAIDRELDESC_"));
         // The branch comes from the employee's LocId 2 in Locales, not from a grid row.
         Assert.Equal("Sucursal norte", page.Fields()["W0095vLOCDESC"]);
      }

      [Fact]
      public void AddsAPositionThroughCarfu()
      {
         string folder = Setup();
         Browser browser = new Browser();

         // Agregar has no row suffix; carfu gets employment 3 with position 2 and workplace 1, and
         // the date is typed as day/month/two-digit year.
         Page after = ThroughCarfu(browser, Record(browser), "W0095E'AGREGAR'.", post => { post["FUNAL"] = "3"; post["FUNCARID"] = "2"; post["TRAID"] = "1"; post["FUNFECINGR"] = "15/03/22"; });

         Assert.Equal(new[] { "1 1", "2 2", "3 2" }, Rows(folder));
         Assert.Contains("3", after.RowValues("W0095vFUNAL_"));
      }

      [Fact]
      public void ChangesAPositionThroughCarfu()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page record = Record(browser);

         // Button finds the Modificar event of the row whose FunAL is 2, so carfu opens on that
         // employment and only FUNCARID changes.
         Page after = ThroughCarfu(browser, record, record.Button("W0095E'MODIFICAR'.", "W0095vFUNAL_", "2"), post => post["FUNCARID"] = "1");

         Assert.Equal(new[] { "1 1", "2 1" }, Rows(folder));
         Assert.Equal(new[] { "Analista", "Analista" }, after.RowValues("W0095vFUNCARDESC1_"));
      }

      [Fact]
      public void DeletesAPositionAfterTheConfirmAnswersYes()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page record = Record(browser);

         // The row's Eliminar redirects to confirm, whose question names the employment number.
         Page toConfirm = browser.Post(() => new ficfuncional(), record.Action, record.FormWith(record.Button("W0095E'ELIMINAR'.", "W0095vFUNAL_", "2")));
         Page confirmPage = browser.Get(() => new confirm(), toConfirm.Location);
         Assert.Contains("¿Confirma eliminación de acumulación laboral 2?", HttpUtility.HtmlDecode(confirmPage.Html));
         Dictionary<string, string> yes = confirmPage.FormWith("E'SI'.");
         Page back = browser.Post(() => new confirm(), confirmPage.Action, yes);
         // The same form that answered yes is posted to the location that confirm returned, which
         // takes it back to the component that runs the deletion.
         Page after = browser.Post(() => new ficfuncional(), back.Location, yes);

         // The component goes on to the record again (its CallWebObject), which shows the one left.
         Assert.StartsWith("ficfuncional.aspx?", after.Location);
         Assert.Equal(new[] { "1 1" }, Rows(folder));
         // The audit text pads the employee and employment numbers with spaces to fixed widths, so
         // the expected prefix includes those spaces.
         Assert.Contains(Db.Column(folder, "SELECT AudDescrip FROM Auditori"), line => line.StartsWith("Elimina cargo funcionario         7, Acumulacion laboral   2"));
      }

      [Fact]
      public void RefusesToDeleteAPositionWithHistoryAndWritesNothing()
      {
         string folder = Setup();
         // A Historia row for employment 2 of employee 7 is what makes the deletion below refused.
         Db.Execute(folder, "INSERT INTO Historia (FunId, HAL, HPLFch, HCorLiq, HCorLin) VALUES (7, 2, '2021-06-30', 1, 1)");
         Browser browser = new Browser();
         Page record = Record(browser);

         Page refused = browser.Post(() => new ficfuncional(), record.Action, record.FormWith(record.Button("W0095E'ELIMINAR'.", "W0095vFUNAL_", "2")));

         // The refusal comes back as the record itself with status 200, with no redirect to
         // confirm.
         Assert.Equal(200, refused.Status);
         Assert.Contains("No se puede eliminar la acumulación 2 del funcionario 7 hay información en el histórico", HttpUtility.HtmlDecode(refused.Html));
         Assert.Equal(new[] { "1 1", "2 2" }, Rows(folder));
      }

      [Fact]
      public void CopiesAnEmploymentToANewNumberAndRefusesOneThatIsThere()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page record = Record(browser);
         Page toCopy = browser.Post(() => new ficfuncional(), record.Action, record.FormWith(record.Button("W0095E'COPIAR'.", "W0095vFUNAL_", "1")));
         Page window = browser.Get(() => new funalcopia(), toCopy.Location);
         Dictionary<string, string> post = window.FormWith("EENTER.");
         post["vFUNALDESTINO"] = "2";

         // Destination 2 already exists, so this post is refused; the same dictionary is then
         // posted again with 3.
         Page refused = browser.Post(() => new funalcopia(), window.Action, post);
         post["vFUNALDESTINO"] = "3";
         Page back = browser.Post(() => new funalcopia(), window.Action, post);

         Assert.Contains("Ya existe la acumulación laboral 2 del funcionario 7", HttpUtility.HtmlDecode(refused.Html));
         Assert.Equal(new[] { "1 1", "2 2", "3 1" }, Rows(folder));
         Assert.StartsWith("ficfuncional.aspx?", back.Location);
         // Those with an area and department first (064), so the copy of 1 shows after it.
         Assert.Equal(new[] { "1", "3", "2" }, browser.Get(() => new ficfuncional(), back.Location).RowValues("W0095vFUNAL_"));
      }

      [Fact]
      public void WithConsultationOnlyThePositionsShowWithoutTheButtonsThatChangeThem()
      {
         char[] permissions = new string('M', 300).ToCharArray();
         // Only this one character becomes 'C' and the rest stay 'M'; the grid still lists both
         // employments.
         permissions[105] = 'C';
         Setup(new string(permissions));

         Page page = Record(new Browser());

         Assert.Equal(new[] { "1", "2" }, page.RowValues("W0095vFUNAL_"));
         // The buttons stay in the HTML and are hidden with an inline display:none, so the asserts
         // look for that markup, with the quotes of the event name encoded as &#39;.
         Assert.Contains("id=\"W0095IMGAGREGAR\" title=\"Agregar\" class=\"Image\" style=\"display:none;\"", page.Html);
         Assert.Contains("<td valign=\"middle\" align=\"\" style=\"display:none;\"><button type=\"submit\" name=\"_EventName\" value=\"W0095E&#39;ELIMINAR&#39;.0001\"", page.Html);
      }

      [Fact]
      public void APositionsLinkOpensItsLatestDescription()
      {
         string folder = Setup();
         // These are two descriptions of position 1 with different CoCaFecVig dates; the later
         // one, 2022-01-01, is the one expected to open.
         Db.Execute(folder, "INSERT INTO DescCarg (CarId, CoCaFecVig, DCArId, DCDepId, DcObjetivo) VALUES (1, '2019-01-01', 1, 1, 'Antes'), (1, '2022-01-01', 1, 1, 'Analizar')");
         Browser browser = new Browser();
         // The href is read from the record's HTML and then decoded, because attribute values in
         // the HTML are encoded.
         string link = HttpUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Match(Record(browser).Html, "href=\"(aabredesccargos.aspx[^\"]*)\"").Groups[1].Value);

         Page toDescription = browser.Get(() => new aabredesccargos(), link);

         // aabredesccargos redirects to desccargos, with the later date passed as 20220101 among
         // its parameters.
         Assert.Equal(browser.Link("desccargos.aspx", "1", "1", "1", "20220101", "0"), toDescription.Location);
         Page page = browser.Get(() => new desccargos(), toDescription.Location);
         Assert.Equal("Analizar", page.Fields()["W0051DCOBJETIVO"]);
         Assert.Matches("<table id=\"TBLBUTTONS\"[^>]*style=\"display:none;\"", page.Html);
      }
   }
}
