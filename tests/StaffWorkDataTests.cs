using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   public class StaffWorkDataTests
   {
      static string Setup()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         GxContext context = new GxContext();
         ((GxDataStore)context.GetDataStore("Default")).Db.Close();
         context.CloseConnections();
         foreach (string sql in new[] {
            "INSERT INTO Funciona (FunId, FunApeNom, FunNomApe, LocId, GHId) VALUES (7, 'Pérez, Ana', 'Ana Pérez', 2, 'A1')",
            "INSERT INTO Locales (LocId, LocDesc) VALUES (2, 'Sucursal norte')",
            "INSERT INTO Cargos (CarId, CarDesc1) VALUES (1, 'Analista'), (2, 'Jefe de sección')",
            "INSERT INTO LugarTra (TraId, TraDesc) VALUES (1, 'Casa central')",
            "INSERT INTO DCArea (DCArId, DCArDesc) VALUES (1, 'Sistemas')",
            "INSERT INTO DCDepart (DCDepId, DCArId, DCDepDesc) VALUES (1, 1, 'Desarrollo')",
            "INSERT INTO CargosFu (FunId, FunAL, FunCarId, TraId, FunAdmObr, FunMenJor, FunFecIngr, AreaIdRel, DeptoIdRel) VALUES (7, 1, 1, 1, 'A', 'M', '2020-03-01', 1, 1), (7, 2, 2, 1, 'O', 'J', '2021-05-01', 0, 0)" })
            Db.Execute(folder, sql);
         return folder;
      }

      [Fact]
      public void Explore()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page page = browser.Get(() => new ficfuncional(), browser.Link("ficfuncional", "7"));
         System.IO.File.WriteAllText("/tmp/t3/page.html", page.Html);
         Assert.Equal(new[] { "1", "2" }, page.RowValues("W0095vFUNAL_"));
         Page toConfirm = browser.Post(() => new ficfuncional(), page.Action, page.FormWith(page.Button("W0095E'ELIMINAR'.", "W0095vFUNAL_", "2")));
         System.IO.File.WriteAllText("/tmp/t3/del.html", toConfirm.Status + " " + toConfirm.Location + "\n" + toConfirm.Html);
         Page confirmPage = browser.Get(() => new confirm(), toConfirm.Location);
         System.IO.File.WriteAllText("/tmp/t3/conf.html", confirmPage.Html);
         Dictionary<string, string> yes = confirmPage.FormWith("E'SI'.");
         Page back = browser.Post(() => new confirm(), confirmPage.Action, yes);
         Page after = browser.Post(() => new ficfuncional(), back.Location, yes);
         System.IO.File.WriteAllText("/tmp/t3/after.html", after.Status + " " + after.Location + "\n" + after.Html);
         System.IO.File.WriteAllText("/tmp/t3/db.txt", string.Join("\n", Db.Column(folder, "SELECT FunAL FROM CargosFu")) + "\n" + string.Join("\n", Db.Column(folder, "SELECT AudDescrip FROM Auditori")));
      }

      [Fact]
      public void ExploreAdd()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page page = browser.Get(() => new ficfuncional(), browser.Link("ficfuncional", "7"));
         Page toCarfu = browser.Post(() => new ficfuncional(), page.Action, page.FormWith("W0095E'AGREGAR'."));
         string log = toCarfu.Status + " " + toCarfu.Location + "\n";
         System.IO.File.WriteAllText("/tmp/t3/add.txt", log);
         Page carfuPage = browser.Get(() => new carfu(), toCarfu.Location);
         System.IO.File.WriteAllText("/tmp/t3/carfu.html", carfuPage.Html);
         Dictionary<string, string> form = carfuPage.FormWith("EENTER.");
         form["FUNAL"] = "3"; form["FUNCARID"] = "2"; form["TRAID"] = "1"; form["FUNFECINGR"] = "15/03/22";
         Page added = browser.Post(() => new carfu(), carfuPage.Action, form);
         log += added.Status + " " + added.Location + "\n";
         System.IO.File.WriteAllText("/tmp/t3/added.html", added.Html);
         System.IO.File.WriteAllText("/tmp/t3/add.txt", log);
         Page atr = browser.Get(() => new funatrvalores(), added.Location);
         log += atr.Status + "\n" + atr.Html.Length + "\n";
         System.IO.File.WriteAllText("/tmp/t3/add.txt", log);
         System.IO.File.WriteAllText("/tmp/t3/atr.html", atr.Html);
         Dictionary<string, string> f2 = atr.FormWith("EENTER.");
         Page back = browser.Post(() => new funatrvalores(), atr.Action, f2);
         log += back.Status + " " + back.Location + "\n";
         Page c2 = back.Location.StartsWith("ficfuncional") ? browser.Post(() => new ficfuncional(), back.Location, f2) : browser.Post(() => new carfu(), back.Location, f2);
         log += string.Join(",", c2.RowValues("W0095vFUNAL_")) + "\n";
         log += c2.Status + " " + c2.Location + "\n";
         System.IO.File.WriteAllText("/tmp/t3/c2.html", c2.Html);
         log += string.Join(",", Db.Column(folder, "SELECT FunAL || ' ' || FunCarId FROM CargosFu"));
         System.IO.File.WriteAllText("/tmp/t3/add.txt", log);
      }
   }
}
