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

      [Fact]
      public void Smoke()
      {
         Setup();
         Browser browser = new Browser();
         Page page = browser.Get(() => new funbuscar(), "funbuscar.aspx");
         System.IO.File.WriteAllText("/tmp/smoke/get.html", page.Html);
         Assert.Equal(200, page.Status);
         Page found = browser.Post(() => new funbuscar(), page.Action, page.FormWith("EENTER."));
         System.IO.File.WriteAllText("/tmp/smoke/enter.html", found.Html);
         Assert.Equal(new[] { "Pérez, Ana", "Gómez, Luis", "Sosa, Eva" }, found.RowValues("FUNAPENOM_"));
      }
   }
}
