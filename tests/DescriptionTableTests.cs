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
      static readonly string AllPermissions = new string('M', 300);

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
         Db.Execute(folder, "INSERT INTO Cargos (CarId, CarDesc1) VALUES (12, 'Analista')");
         Db.Execute(folder, "INSERT INTO DCArea (DCArId, DCArDesc) VALUES (1, 'Administración')");
         Db.Execute(folder, "INSERT INTO DCDepart (DCArId, DCDepId, DCDepDesc) VALUES (1, 2, 'Compras')");
         Db.Execute(folder, "INSERT INTO DescCarg (CarId, CoCaFecVig, DCArId, DCDepId) VALUES (12, '2024-03-01', 1, 2)");
      }

      static Page Activity(Browser browser, string folder, int id, string mode, out Dictionary<string, string> form)
      {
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
         Db.Execute(folder, "INSERT INTO DCActPri (CarId, CoCaFecVig, DCArId, DCDepId, DCAPId, DCAPDesc) VALUES (12, '2024-03-01', 1, 2, 4, 'Atender proveedores')");
         Browser browser = new Browser();

         Page page = Activity(browser, folder, 0, "INS", out var form);
         form["DCAPDESC"] = "Controlar pedidos";
         form["DCAPFRECUE"] = "Diaria";
         browser.Post(() => new dcactprincipal(), page.Action, form);

         Assert.Equal(new[] { "4 Atender proveedores", "5 Controlar pedidos Diaria" },
            Db.Column(folder, "SELECT DCAPId || ' ' || DCAPDesc || IFNULL(' ' || DCAPFrecue, '') FROM DCActPri ORDER BY DCAPId"));
         Assert.Contains(Db.Column(folder, "SELECT AudDescrip FROM Auditori"), line => line.StartsWith("Agrega actividad principal , Descripción = Controlar pedidos"));
      }
   }
}
