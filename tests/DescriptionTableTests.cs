/*
 * Tests the position-description table pages by driving them as a browser would, then checking the
 * rows and audit lines in the database. Each test first calls Start for a fresh data folder and a
 * logged-in user. Most tests then seed rows with SQL, fetch a page, fill the form taken for one
 * event and post it back. For the areas-and-departments page, ThroughPopup follows its redirect to
 * a popup, posts the popup, and follows the popup's 307 back to the list. Level posts each
 * navigation or edit event of the levels page to the same URL, so each test chains them one after
 * another.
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
   /// The position-description tables: a description's main activities (dcactprincipal, the
   /// popup that desccargos opens), the areas and their departments (dcareadepto, with its popups
   /// dcarea and dcdepart), and the levels (dcnivel), each as a browser runs it.
   /// </summary>
   public class DescriptionTableTests
   {
      /// <summary>
      /// A 300-character permission string of 'M', used for login here and altered at a single
      /// position by the menu test.
      /// </summary>
      static readonly string AllPermissions = new string('M', 300);

      /// <summary>
      /// Gives a new data folder with the user logged in. It then opens a context, closes the
      /// Default data store's database and closes the context's connections before the folder is
      /// returned for Db calls.
      /// </summary>
      static string Start()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         GxContext context = new GxContext();
         ((GxDataStore)context.GetDataStore("Default")).Db.Close();
         context.CloseConnections();
         return folder;
      }

      /// <summary>Position 12 with a description valid from 2024-03-01 in area 1, department 2.</summary>
      static void SeedDescription(string folder)
      {
         // The description's key is position 12, the date 2024-03-01, area 1 and department 2.
         // Activity's link repeats these four values in that order.
         Db.Execute(folder, "INSERT INTO Cargos (CarId, CarDesc1) VALUES (12, 'Analista')");
         Db.Execute(folder, "INSERT INTO DCArea (DCArId, DCArDesc) VALUES (1, 'Administración')");
         Db.Execute(folder, "INSERT INTO DCDepart (DCArId, DCDepId, DCDepDesc) VALUES (1, 2, 'Compras')");
         Db.Execute(folder, "INSERT INTO DescCarg (CarId, CoCaFecVig, DCArId, DCDepId, DcObjetivo) VALUES (12, '2024-03-01', 1, 2, 'Comprar')");
      }

      /// <summary>
      /// Opens the activity popup for the seeded description, with the activity number and mode
      /// (INS, UPD or DLT) as the fifth and sixth parameters. It checks for a 200 and hands back
      /// the form prepared for the Confirm event.
      /// </summary>
      static Page Activity(Browser browser, string folder, int id, string mode, out Dictionary<string, string> form)
      {
         // The parameters are comma-separated, e.g. "12,2024-03-01,1,2,0,INS" to add a new
         // activity.
         Page page = browser.Get(() => new dcactprincipal(), browser.Link("dcactprincipal", "12,2024-03-01,1,2," + id + "," + mode));
         Assert.Equal(200, page.Status);
         form = page.FormWith("EENTER.");
         return page;
      }

      [Fact]
      public void AddsAMainActivityNumberedAfterTheLast()
      {
         string folder = Start();
         SeedDescription(folder);
         // Activity 4 exists already, so the added one is expected to get 5, one above the highest
         // number.
         Db.Execute(folder, "INSERT INTO DCActPri (CarId, CoCaFecVig, DCArId, DCDepId, DCAPId, DCAPDesc) VALUES (12, '2024-03-01', 1, 2, 4, 'Atender proveedores')");
         Browser browser = new Browser();

         // Number 0 is passed in insert mode, so the page assigns the number itself.
         Page page = Activity(browser, folder, 0, "INS", out var form);
         form["DCAPDESC"] = "Controlar pedidos";
         form["DCAPFRECUE"] = "Diaria";
         browser.Post(() => new dcactprincipal(), page.Action, form);

         // IFNULL drops the frequency suffix for activity 4, which has none, giving "4 Atender
         // proveedores" beside "5 Controlar pedidos Diaria".
         Assert.Equal(new[] { "4 Atender proveedores", "5 Controlar pedidos Diaria" },
            Db.Column(folder, "SELECT DCAPId || ' ' || DCAPDesc || IFNULL(' ' || DCAPFrecue, '') FROM DCActPri ORDER BY DCAPId"));
         // The audit line is matched by prefix only; any text after the description is not
         // checked.
         Assert.Contains(Db.Column(folder, "SELECT AudDescrip FROM Auditori"), line => line.StartsWith("Agrega actividad principal , Descripción = Controlar pedidos"));
      }

      [Fact]
      public void ListsTheAreasAndTheDepartmentsOfTheChosenOne()
      {
         string folder = Start();
         SeedDescription(folder);
         Db.Execute(folder, "INSERT INTO DCArea (DCArId, DCArDesc) VALUES (2, 'Producción')");
         // Area 1 now has departments 1 and 2, and area 2 has department 1, so the department list
         // shows which area is chosen.
         Db.Execute(folder, "INSERT INTO DCDepart (DCArId, DCDepId, DCDepDesc) VALUES (1, 1, 'Contaduría'), (2, 1, 'Planta')");
         Browser browser = new Browser();

         Page page = browser.Get(() => new dcareadepto(), "dcareadepto.aspx");
         // With no area chosen yet, the departments shown are those of area 1, Administración.
         Assert.Equal(new[] { "Administración", "Producción" }, page.RowValues("DCARDESC_"));
         Assert.Equal(new[] { "Compras", "Contaduría" }, page.RowValues("vDCDEPDESC_"));

         // Button finds the ONLINEACTIVATE event of the grid row whose DCARDESC_ is Producción.
         // Posting it makes that area the chosen one.
         Page second = browser.Post(() => new dcareadepto(), "dcareadepto.aspx", page.FormWith(page.Button("EGRDAREAS.ONLINEACTIVATE.", "DCARDESC_", "Producción")));
         Assert.Equal(new[] { "Planta" }, second.RowValues("vDCDEPDESC_"));
         Assert.Contains("Departamentos del área Producción", HttpUtility.HtmlDecode(second.Html));
      }

      [Fact]
      public void ChangesAMainActivity()
      {
         string folder = Start();
         SeedDescription(folder);
         Db.Execute(folder, "INSERT INTO DCActPri (CarId, CoCaFecVig, DCArId, DCDepId, DCAPId, DCAPDesc) VALUES (12, '2024-03-01', 1, 2, 1, 'Atender proveedores')");
         Browser browser = new Browser();

         Page page = Activity(browser, folder, 1, "UPD", out var form);
         // In UPD mode the form opens already holding the stored description.
         Assert.Equal("Atender proveedores", form["DCAPDESC"]);
         form["DCAPDESC"] = "Atender y evaluar proveedores";
         browser.Post(() => new dcactprincipal(), page.Action, form);

         Assert.Equal(new[] { "Atender y evaluar proveedores" }, Db.Column(folder, "SELECT DCAPDesc FROM DCActPri"));
      }

      [Fact]
      public void DeletesAMainActivity()
      {
         string folder = Start();
         SeedDescription(folder);
         // Two activities exist, so deleting number 1 should leave only "B".
         Db.Execute(folder, "INSERT INTO DCActPri (CarId, CoCaFecVig, DCArId, DCDepId, DCAPId, DCAPDesc) VALUES (12, '2024-03-01', 1, 2, 1, 'A'), (12, '2024-03-01', 1, 2, 2, 'B')");
         Browser browser = new Browser();

         Page page = Activity(browser, folder, 1, "DLT", out var form);
         browser.Post(() => new dcactprincipal(), page.Action, form);

         Assert.Equal(new[] { "B" }, Db.Column(folder, "SELECT DCAPDesc FROM DCActPri"));
      }

      [Fact]
      public void RefusesAMainActivityWithoutDescription()
      {
         string folder = Start();
         SeedDescription(folder);
         Browser browser = new Browser();

         Page page = Activity(browser, folder, 0, "INS", out var form);
         // The form is posted with no description typed.
         Page refused = browser.Post(() => new dcactprincipal(), page.Action, form);

         Assert.Contains("Falta descripción", HttpUtility.HtmlDecode(refused.Html));
         // Nothing is written when the page refuses.
         Assert.Empty(Db.Column(folder, "SELECT DCAPId FROM DCActPri"));
      }

      /// <summary>A button of the areas-and-departments page, then its popup, posted with the values given; back on the list.</summary>
      static Page ThroughPopup(Browser browser, Page list, string button, Func<IHttpHandler> popup, string field = null, string value = null)
      {
         Page opening = browser.Post(() => new dcareadepto(), "dcareadepto.aspx", list.FormWith(button));
         Assert.Equal(302, opening.Status);
         Page page = browser.Get(popup, opening.Location);
         Dictionary<string, string> form = page.FormWith("EENTER.");
         if (field != null) form[field] = value;
         Page back = browser.Post(popup, page.Action, form);
         // A popup that refuses, such as deleting an area with departments, answers without a 307
         // and stays on its own page.
         if (back.Status != 307) return page.Status == 200 ? back : null;
         return browser.Post(() => new dcareadepto(), back.Location, form);
      }

      [Fact]
      public void AddsAnAreaThatBecomesTheChosenOne()
      {
         string folder = Start();
         SeedDescription(folder);
         Browser browser = new Browser();

         Page list = browser.Get(() => new dcareadepto(), "dcareadepto.aspx");
         // The seeded area is 1, so Logística is expected to be numbered 2.
         Page after = ThroughPopup(browser, list, "E'AGREGARAREA'.", () => new dcarea(), "DCARDESC", "Logística");

         Assert.Equal(new[] { "1 Administración", "2 Logística" }, Db.Column(folder, "SELECT DCArId || ' ' || DCArDesc FROM DCArea ORDER BY DCArId"));
         Assert.Equal(new[] { "Administración", "Logística" }, after.RowValues("DCARDESC_"));
         // vDCARID on the returned list is 2, so the new area has become the chosen one.
         Assert.Equal("2", after.Fields()["vDCARID"]);
      }

      [Fact]
      public void ChangesADepartmentOfTheChosenArea()
      {
         string folder = Start();
         SeedDescription(folder);
         Browser browser = new Browser();

         Page list = browser.Get(() => new dcareadepto(), "dcareadepto.aspx");
         Page after = ThroughPopup(browser, list, list.Button("E'MODIFICARDEP'.", "vDCDEPDESC_", "Compras"), () => new dcdepart(), "DCDEPDESC", "Compras y abastecimiento");

         Assert.Equal(new[] { "Compras y abastecimiento" }, after.RowValues("vDCDEPDESC_"));
         Assert.Equal(new[] { "Compras y abastecimiento" }, Db.Column(folder, "SELECT DCDepDesc FROM DCDepart"));
      }

      [Fact]
      public void AddsAndDeletesADepartment()
      {
         string folder = Start();
         SeedDescription(folder);
         Browser browser = new Browser();

         Page list = browser.Get(() => new dcareadepto(), "dcareadepto.aspx");
         // The updated list is kept, so the delete below uses the grid rows that include
         // Tesorería.
         list = ThroughPopup(browser, list, "E'AGREGARDEP'.", () => new dcdepart(), "DCDEPDESC", "Tesorería");
         Assert.Equal(new[] { "Compras", "Tesorería" }, list.RowValues("vDCDEPDESC_"));
         // No field is set: the popup opened for delete is confirmed as it is.
         Page after = ThroughPopup(browser, list, list.Button("E'ELIMINARDEP'.", "vDCDEPDESC_", "Tesorería"), () => new dcdepart());

         Assert.Equal(new[] { "Compras" }, after.RowValues("vDCDEPDESC_"));
         // Only department 2 of area 1 remains, with its number unchanged.
         Assert.Equal(new[] { "1 2 Compras" }, Db.Column(folder, "SELECT DCArId || ' ' || DCDepId || ' ' || DCDepDesc FROM DCDepart"));
      }

      [Fact]
      public void RefusesToDeleteAnAreaThatHasDepartments()
      {
         string folder = Start();
         SeedDescription(folder);
         Browser browser = new Browser();

         Page list = browser.Get(() => new dcareadepto(), "dcareadepto.aspx");
         // Area 1 still has department 2 from SeedDescription, so the popup refuses the delete.
         Page refused = ThroughPopup(browser, list, list.Button("E'ELIMINARAREA'.", "DCARDESC_", "Administración"), () => new dcarea());

         Assert.Contains("El área tiene departamentos: no se puede eliminar.", HttpUtility.HtmlDecode(refused.Html));
         Assert.Equal(new[] { "Administración" }, Db.Column(folder, "SELECT DCArDesc FROM DCArea"));
      }

      /// <summary>
      /// Posts one event of the levels page to dcnivel.aspx, with the form from the previous page.
      /// When a description is given it is set first. The answer is the next page in the chain.
      /// </summary>
      static Page Level(Browser browser, Page page, string eventName, string description = null)
      {
         Dictionary<string, string> form = page.FormWith(eventName);
         if (description != null) form["DCNIDESC"] = description;
         return browser.Post(() => new dcnivel(), "dcnivel.aspx", form);
      }

      [Fact]
      public void WalksTheLevels()
      {
         string folder = Start();
         Db.Execute(folder, "INSERT INTO DCNivel (DCNiId, DCNiDesc) VALUES (1, 'Operativo'), (2, 'Gerencial'), (3, 'Directivo')");
         Browser browser = new Browser();

         Page page = browser.Get(() => new dcnivel(), "dcnivel.aspx");
         // With levels 1 to 3 stored, the fresh page offers number 4, one above the highest.
         Assert.Equal("4", page.Fields()["DCNIID"]);
         page = Level(browser, page, "EFIRST.");
         Assert.Equal("Operativo", page.Fields()["DCNIDESC"]);
         page = Level(browser, page, "ENEXT.");
         Assert.Equal("Gerencial", page.Fields()["DCNIDESC"]);
         Assert.Equal("Directivo", Level(browser, page, "ELAST.").Fields()["DCNIDESC"]);
      }

      [Fact]
      public void AddsChangesAndDeletesALevel()
      {
         string folder = Start();
         Db.Execute(folder, "INSERT INTO DCNivel (DCNiId, DCNiDesc) VALUES (1, 'Operativo')");
         Browser browser = new Browser();

         // The fresh page is in insert mode with number 2, so Confirm adds Gerencial as level 2.
         Page page = Level(browser, browser.Get(() => new dcnivel(), "dcnivel.aspx"), "EENTER.", "Gerencial");
         Assert.Equal(new[] { "1 Operativo", "2 Gerencial" }, Db.Column(folder, "SELECT DCNiId || ' ' || DCNiDesc FROM DCNivel ORDER BY DCNiId"));
         // ELAST loads level 2, and Confirm on that page changes its description instead of adding
         // a row.
         page = Level(browser, Level(browser, page, "ELAST."), "EENTER.", "Gerencia media");
         Assert.Equal(new[] { "Gerencia media" }, Db.Column(folder, "SELECT DCNiDesc FROM DCNivel WHERE DCNiId = 2"));
         // EFIRST loads level 1, which is then deleted, leaving only level 2.
         Level(browser, Level(browser, page, "EFIRST."), "EDELETE.");
         Assert.Equal(new[] { "2" }, Db.Column(folder, "SELECT DCNiId FROM DCNivel"));
      }

      [Fact]
      public void RefusesToDeleteALevelThatADescriptionHas()
      {
         string folder = Start();
         SeedDescription(folder);
         Db.Execute(folder, "INSERT INTO DCNivel (DCNiId, DCNiDesc) VALUES (1, 'Operativo')");
         // The seeded description now points at level 1, which blocks deleting that level.
         Db.Execute(folder, "UPDATE DescCarg SET DCNiId = 1");
         Browser browser = new Browser();

         Page page = Level(browser, browser.Get(() => new dcnivel(), "dcnivel.aspx"), "EFIRST.");
         Page refused = Level(browser, page, "EDELETE.");

         Assert.Contains("Hay descripciones de cargos con este nivel: no se puede eliminar.", HttpUtility.HtmlDecode(refused.Html));
         Assert.Equal(new[] { "1" }, Db.Column(folder, "SELECT DCNiId FROM DCNivel"));
      }

      [Fact]
      public void TheMenuOpensTheTablesPages()
      {
         Start();
         // The position-description menu: the module (Rgdesccargos) and an S at character 115.
         GxContext context = new GxContext();
         // The session's global data is read, changed and written back, so the page fetched
         // afterwards builds its menu from the new values.
         new get_sdtglobal(context).execute(out SdtsdtGlobal global);
         global.gxTpr_Rgdesccargos = true;
         // Index 114 is the 115th character: the 300 'M's keep their length, with that one
         // character replaced by S.
         global.gxTpr_Permisos = AllPermissions.Remove(114, 1).Insert(114, "S");
         new set_sdtglobal(context).execute(ref global);
         Page page = new Browser().Get(() => new dcnivel(), "dcnivel.aspx");
         Assert.Contains("href=\"dcareadepto.aspx\"", page.Html);
         Assert.Contains("href=\"dcnivel.aspx\"", page.Html);
      }
   }
}
