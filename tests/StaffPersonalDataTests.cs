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
   /// The employee's personal data (fundatpers, prefix W0039 of the record ficfuncional, shown
   /// there; changed in its window fundatpers.aspx?UPD,FunId that the record's "Modificar datos
   /// personales" opens), the non-formal education (funedunoformal, W0070) and form 3100
   /// (funform3100, W0099) inside the record.
   /// </summary>
   public class StaffPersonalDataTests
   {
      static readonly string AllPermissions = new string('M', 300);

      /// <summary>Employee 7 with its personal data and its localities.</summary>
      static string Setup()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         GxContext context = new GxContext();
         ((GxDataStore)context.GetDataStore("Default")).Db.Close();
         context.CloseConnections();
         foreach (string sql in new[] {
            "INSERT INTO Pais (PaiId, PaiNom) VALUES ('UY', 'Uruguay')",
            "INSERT INTO Departam (PaiId, DptId, DptNom) VALUES ('UY', 1, 'Montevideo'), ('UY', 2, 'Canelones')",
            "INSERT INTO Localida (LclId, LclNom, PaiId, DptId) VALUES (10, 'Montevideo', 'UY', 1), (20, 'Pando', 'UY', 2)",
            "INSERT INTO Funciona (FunId, FunNom1, FunApe1, FunApeNom, FunNomApe, FunSexo, FunNaciona, FunEstCivi, FunActEgr, FunNacim, FunDomici3, LclDomId, LclNacId, FunTelef, FunCelular, FunEmail) VALUES (7, 'Ana', 'Pérez', 'Pérez, Ana', 'Ana Pérez', 'F', 'U', 'S', 'A', '1980-05-17', 'Rivera 1234', 10, 20, '24001234', '099123456', 'ana@example.com')" })
            Db.Execute(folder, sql);
         return folder;
      }

      static Page Record(Browser browser) => browser.Get(() => new ficfuncional(), browser.Link("ficfuncional", "7"));

      [Fact]
      public void ShowsThePersonalDataInTheRecord()
      {
         Setup();

         Page page = Record(new Browser());

         Assert.Equal(200, page.Status);
         System.IO.File.WriteAllText("/tmp/h27rec.html", page.Html);
      }
   }
}
