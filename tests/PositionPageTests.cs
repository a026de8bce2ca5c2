/*
 * Tests carfu, the page for one employment of employee 5 in CargosFu, through a Browser. NewData
 * makes a new data folder with the employee, two positions, one place, one area and one
 * department, and SavePosition adds employment 1 when a test needs an existing row. Open builds
 * the page's link for a mode (INS, UPD or DLT) and an employment number. Confirm posts the page's
 * own form with EENTER. after a lambda has set some fields, so each test changes only the fields
 * it names. Results are read from CargosFu through Rows, from Auditori through Audit, and from the
 * status and HTML of the page returned.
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
   /// The position page (carfu): an employee's position by number of employment (CargosFu), added,
   /// changed and deleted through the page's Confirmar (EENTER.), opened as the employee's page
   /// links to it (carfu.aspx with mode, employee and number, encrypted with the session's key);
   /// and its prompt of positions (gx00j0), whose choice comes back into the page.
   /// </summary>
   public class PositionPageTests
   {
      static string NewData()
      {
         string folder = Program.NewDataFolder();
         // Logs in with 300 'S' characters.
         Program.LogIn(new string('S', 300));
         GxContext context = new GxContext();
         // The Default data store is reached once through the context, and its connections are
         // closed before Db.Execute inserts the rows.
         Assert.NotNull(context.GetDataStore("Default").Db);
         context.CloseConnections();
         Db.Execute(folder, "INSERT INTO Funciona (FunId, FunNomApe, FunActEgr) VALUES (5, 'Juan Perez', 'A')");
         Db.Execute(folder, "INSERT INTO Cargos (CarId, CarDesc1) VALUES (1, 'Analista'), (2, 'Jefe de sección')");
         Db.Execute(folder, "INSERT INTO LugarTra (TraId, TraDesc) VALUES (1, 'Casa central')");
         Db.Execute(folder, "INSERT INTO DCArea (DCArId, DCArDesc) VALUES (1, 'Sistemas')");
         Db.Execute(folder, "INSERT INTO DCDepart (DCDepId, DCArId, DCDepDesc) VALUES (1, 1, 'Desarrollo')");
         return folder;
      }

      /// <summary>Employee 5's employment 1: position 1, place 1, area and department 1, hired 01/03/2020.</summary>
      static void SavePosition(string folder) =>
         Db.Execute(folder, "INSERT INTO CargosFu (FunId, FunAL, FunCarId, TraId, FunAdmObr, FunMenJor, FunFecIngr, FunFecAnti, FunFecReco, FunContVto, FunFecBaja, FunCauBaja, AreaIdRel, DeptoIdRel) VALUES (5, 1, 1, 1, 'A', 'M', '2020-03-01', '2020-03-01', '2020-03-01', '1753-01-01', '1753-01-01', 0, 1, 1)");

      /// <summary>
      /// browser.Link builds carfu.aspx with the mode, employee 5 and the number; number 0 is used
      /// for a new employment.
      /// </summary>
      static Page Open(Browser browser, string mode, string number) => browser.Get(() => new carfu(), browser.Link("carfu.aspx", mode, "5", number));

      static Page Confirm(Browser browser, Page page, Action<Dictionary<string, string>> change)
      {
         // Starts from the form as the page sent it, so fields the lambda leaves alone are posted
         // unchanged.
         Dictionary<string, string> form = page.FormWith("EENTER.");
         change(form);
         return browser.Post(() => new carfu(), page.Action, form);
      }

      /// <summary>
      /// One text per employment of employee 5: number, position, place and hire date, such as "1 2
      /// 1 2020-03-15".
      /// </summary>
      static List<string> Rows(string folder) => Db.Column(folder, "SELECT FunAL || ' ' || FunCarId || ' ' || TraId || ' ' || FunFecIngr FROM CargosFu WHERE FunId = 5 ORDER BY FunAL");

      /// <summary>
      /// Audit lines in the order written, by AudCorrela and then AudLinea.
      /// </summary>
      static List<string> Audit(string folder) => Db.Column(folder, "SELECT AudDescrip FROM Auditori ORDER BY AudCorrela, AudLinea");

      [Fact]
      public void AddsAPositionWithTheDefaultsOfAnEmployment()
      {
         string folder = NewData();
         Browser browser = new Browser();
         Page page = Open(browser, "INS", "0");
         Assert.Contains("value=\"Juan Perez\"", page.Html);

         // FUNFECINGR is dd/MM/yy, so 15/03/20 is stored as 2020-03-15; FUNAL is left as the form
         // gave it, and the row gets number 1.
         Page added = Confirm(browser, page, form => { form["FUNCARID"] = "2"; form["TRAID"] = "1"; form["FUNFECINGR"] = "15/03/20"; });

         // The page goes on to the employment's attribute values (funatrvalores), as it opens them.
         Assert.Equal(302, added.Status);
         Assert.StartsWith("funatrvalores.aspx?", added.Location);
         Assert.Equal(new[] { "1 2 1 2020-03-15" }, Rows(folder));
         // cargofundefault, run after the insert, gives the employment its defaults (8 hours a day, 20 days' leave).
         Assert.Equal(new[] { "8 20 2020-03-15" }, Db.Column(folder, "SELECT FunHrsDiar || ' ' || DiLId || ' ' || FunFecAnti FROM CargosFu"));
         // The insert also writes a RelCarAr row for position 2 with area 1 and department 1.
         Assert.Equal(new[] { "2 1 1" }, Db.Column(folder, "SELECT CarIdRel || ' ' || AreaIdRel || ' ' || DeptoIdRel FROM RelCarAr"));
         Assert.Contains(Audit(folder), line => line.StartsWith("Agrega cargo funcionario 5, Acumulacion laboral = 1, Cargo = Jefe de sección"));
      }

      [Fact]
      public void ChangesAPosition()
      {
         string folder = NewData();
         SavePosition(folder);
         Browser browser = new Browser();
         Page page = Open(browser, "UPD", "1");
         Assert.Contains("value=\"Analista\"", page.Html);

         // Only the position changes, from 1 to 2; the place and hire date stay as saved.
         Page changed = Confirm(browser, page, form => form["FUNCARID"] = "2");

         Assert.Equal(302, changed.Status);
         Assert.Equal(new[] { "1 2 1 2020-03-01" }, Rows(folder));
         // The employment number appears padded with spaces in this line, and the assertion
         // matches that text as written.
         Assert.Contains(Audit(folder), line => line.StartsWith("Modifica cargo funcionario 5, Acumulacion laboral =   1, Cargo = Jefe de sección"));
      }

      [Fact]
      public void DeletesAPosition()
      {
         string folder = NewData();
         SavePosition(folder);
         Browser browser = new Browser();
         Page page = Open(browser, "DLT", "1");
         // In DLT mode the page asks for confirmation before the post.
         Assert.Contains("Confirme la eliminación de los datos.", HttpUtility.HtmlDecode(page.Html));

         Page deleted = Confirm(browser, page, form => { });

         // A delete answers with 200, not the 302 that follows an insert or a change.
         Assert.Equal(200, deleted.Status);
         Assert.Empty(Rows(folder));
      }

      [Fact]
      public void RefusesANewPositionWithoutItsNumber()
      {
         string folder = NewData();
         Browser browser = new Browser();
         Page page = Open(browser, "INS", "0");

         // Clearing FUNAL is refused even with a position set, and nothing is written.
         Page refused = Confirm(browser, page, form => { form["FUNAL"] = ""; form["FUNCARID"] = "2"; });

         Assert.Equal(200, refused.Status);
         Assert.Contains("Falta acumulación laboral", HttpUtility.HtmlDecode(refused.Html));
         Assert.Empty(Rows(folder));
      }

      [Fact]
      public void ThePromptOfPositionsReturnsTheChosenOne()
      {
         string folder = NewData();
         Browser browser = new Browser();
         Page page = Open(browser, "INS", "0");

         // The posted event names the prompt page and the field its choice fills.
         Page toPrompt = browser.Post(() => new carfu(), page.Action, page.FormWith("gxprompt:gx00j0.aspx|FUNCARID"));
         Assert.Equal(302, toPrompt.Status);
         Page prompt = browser.Get(() => new gx00j0(), toPrompt.Location);
         Assert.Equal(new[] { "1", "2" }, prompt.RowValues("CARID_"));
         // Selects the row whose CARID_ is 2.
         Dictionary<string, string> choice = prompt.FormWith(prompt.Button("E'SELECT'.", "CARID_", "2"));
         Page back = browser.Post(() => new gx00j0(), prompt.Action, choice);
         Assert.Equal(307, back.Status);

         // Posting the choice to carfu at the 307 Location puts 2 in FUNCARID without saving
         // anything.
         Page again = browser.Post(() => new carfu(), back.Location, choice);
         Assert.Equal("2", again.Fields()["FUNCARID"]);
         Assert.Empty(Rows(folder));
      }

      [Fact]
      public void AHireDateChangeMovesTheSeniorityAndRecognitionDatesThatFollowedIt()
      {
         string folder = NewData();
         SavePosition(folder);
         // Moves the recognition date away from the hire date, while the seniority date stays at
         // 2020-03-01.
         Db.Execute(folder, "UPDATE CargosFu SET FunFecReco = '2021-01-01'");
         Browser browser = new Browser();

         Confirm(browser, Open(browser, "UPD", "1"), form => form["FUNFECINGR"] = "15/03/20");

         // The hire date goes from 2020-03-01 to 2020-03-15; the seniority date, which equalled
         // the old hire date, moves with it, and the recognition date, 2021-01-01, stays.
         Assert.Equal(new[] { "2020-03-15 2020-03-15 2021-01-01" }, Db.Column(folder, "SELECT FunFecIngr || ' ' || FunFecAnti || ' ' || FunFecReco FROM CargosFu"));
      }

      [Fact]
      public void RefusesAChangeToARowThatAnotherUserChanged()
      {
         string folder = NewData();
         SavePosition(folder);
         Browser browser = new Browser();
         Page page = Open(browser, "UPD", "1");
         // The row is changed after the page was read, as another user would change it.
         Db.Execute(folder, "UPDATE CargosFu SET TraId = 2");

         Page refused = Confirm(browser, page, form => form["FUNCARID"] = "2");

         Assert.Equal(200, refused.Status);
         Assert.Contains("CargosFu: el registro fue modificado por otro usuario.", refused.Html);
         // The other user's place 2 stays, and the page's change of position to 2 is not written.
         Assert.Equal(new[] { "1 1 2 2020-03-01" }, Rows(folder));
      }

      [Fact]
      public void KeepsAPositionThatHasAttributeValues()
      {
         string folder = NewData();
         SavePosition(folder);
         // An attribute value for employment 1 of employee 5.
         Db.Execute(folder, "INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor) VALUES (5, 1, 3, 'X')");
         Browser browser = new Browser();

         Page refused = Confirm(browser, Open(browser, "DLT", "1"), form => { });

         // The delete is refused because FunAtrValores references the employment, and the row
         // stays.
         Assert.Contains("referenciado en FunAtrValores", refused.Html);
         Assert.Equal(new[] { "1 1 1 2020-03-01" }, Rows(folder));
      }
   }
}
