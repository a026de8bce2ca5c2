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
   /// The employee search (funbuscar, the menu's BUSCAR): criteria of personal data, position,
   /// family, education, languages and documents, added through their pages (opened in a window,
   /// whose return posts the search again) and kept in the session; Buscar lists the employees that
   /// match (funbuscaficha), each one's name opening the employee's record.
   /// </summary>
   public class EmployeeSearchTests
   {
      static readonly string AllPermissions = new string('M', 300);

      /// <summary>Three employees, two positions and places of work; the session's identifier as a login gives it.</summary>
      static string Setup()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         GxContext context = new GxContext();
         SdtsdtGlobal global;
         new get_sdtglobal(context).execute(out global);
         global.gxTpr_Identificador = "12340001";
         new set_sdtglobal(context).execute(ref global);
         ((GxDataStore)context.GetDataStore("Default")).Db.Close();
         context.CloseConnections();
         foreach (string sql in new[] {
            "INSERT INTO Funciona (FunId, FunApeNom, FunNom1, FunApe1, FunActEgr, FunSexo) VALUES (7, 'Pérez, Ana', 'Ana', 'Pérez', 'A', 'F'), (8, 'Gómez, Luis', 'Luis', 'Gómez', 'A', 'M'), (9, 'Sosa, Eva', 'Eva', 'Sosa', 'A', 'F')",
            "INSERT INTO Cargos (CarId, CarDesc1) VALUES (1, 'Contador'), (2, 'Chofer')",
            "INSERT INTO LugarTra (TraId, TraDesc) VALUES (1, 'Casa central'), (2, 'Depósito')",
            "INSERT INTO CargosFu (FunId, FunAL, FunCarId, TraId, FunFecBaja) VALUES (7, 1, 1, 1, '1753-01-01'), (8, 1, 2, 2, '1753-01-01'), (9, 1, 1, 2, '1753-01-01')" })
            Db.Execute(folder, sql);
         return folder;
      }

      /// <summary>Posts a section's button, fills the criteria page that it opens, confirms it, and posts the search again as the window's return does.</summary>
      static Page ThroughCriteria<T>(Browser browser, Page search, string button, Func<T> make, Dictionary<string, string> values) where T : IHttpHandler
      {
         Page toCriteria = browser.Post(() => new funbuscar(), search.Action, search.FormWith(button));
         Page form = browser.Get(() => make(), toCriteria.Location);
         Dictionary<string, string> post = form.FormWith("E'CONFIRMAR'.");
         foreach (var kv in values) post[kv.Key] = kv.Value;
         Page back = browser.Post(() => make(), form.Action, post);
         Assert.Equal(307, back.Status);
         return browser.Post(() => new funbuscar(), back.Location, post);
      }

      static Page Search(Browser browser, Page search) => browser.Post(() => new funbuscar(), search.Action, search.FormWith("EENTER."));

      [Fact]
      public void Smoke()
      {
         Setup();
         Browser browser = new Browser();
         Page page = browser.Get(() => new funbuscar(), "funbuscar.aspx");
         page = ThroughCriteria(browser, page, "E'AGREGADATCARGO'.", () => new busdatcargo(), new Dictionary<string, string> { { "vCARDESC", "conta" } });
         System.IO.File.WriteAllText("/tmp/smoke/crit.html", page.Html);
         Page found = Search(browser, page);
         System.IO.File.WriteAllText("/tmp/smoke/enter.html", found.Html);
         Assert.Equal(new[] { "Pérez, Ana", "Sosa, Eva" }, found.RowValues("FUNAPENOM_"));
      }
   }
}
