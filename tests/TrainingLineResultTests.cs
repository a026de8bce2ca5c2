using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using GeneXus.Programs.plancapacitacion;
using Xunit;

namespace Tests
{
   /// <summary>
   /// A plan line's responsible people (plancapacitacion.wccapal_r, served by itself with
   /// "plan,line,type,internal,state,caller,mode", prefix W0002): the list with names and positions,
   /// and its buttons, which open capali2 (type R) and confirm.
   /// </summary>
   public class TrainingLineResultTests
   {
      const string Url = "plancapacitacion.wccapal_r.aspx?1,1,R,true,1,Agenda,UPD";

      static string Start()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         ((GxDataStore)new GxContext().GetDataStore("Default")).Db.Close();
         // Rows 1 and 2 are type R and row 3 is type D, so the list shows employees 10 and 11
         // only.
         foreach (string sql in new[] {
            "INSERT INTO CapaCab (CapaCabId, CapaCabNom) VALUES (1, 'Plan 2024')",
            "INSERT INTO CapaCurs (CurId, CurNom, CurInterno) VALUES (5, 'Excel', 1)",
            "INSERT INTO CapaLin (CapaCabId, CapaLinId, CurId, EstadoOrde, CapaLinArI, CapaLinDep) VALUES (1, 1, 5, 1, 9999, 9999)",
            "INSERT INTO Funciona (FunId, FunApeNom) VALUES (10, 'Perez, Ana'), (11, 'Gomez, Luis'), (12, 'Diaz, Eva')",
            "INSERT INTO Cargos (CarId, CarDesc1) VALUES (3, 'Analista')",
            "INSERT INTO CargosFu (FunId, FunAL, FunCarId, AreaIdRel, DeptoIdRel) VALUES (10, 1, 3, 2, 0)",
            "INSERT INTO CapaLi2 (CapaCabId, CapaLinId, CapaIdRCD, CapaLinGen, CapaLinAsi, CapaLinTip, CapaLinGDe) VALUES " +
               "(1, 1, 1, 10, 0, 'R', 'Perez, Ana'), (1, 1, 2, 11, 0, 'R', 'Gomez, Luis'), (1, 1, 3, 12, 0, 'D', 'Diaz, Eva')" })
            Db.Execute(folder, sql);
         return folder;
      }

      [Fact]
      public void ListsTheLineResponsiblesWithTheirNames()
      {
         Start();
         Page page = new Browser().Get(() => new wccapal_r(), Url);

         Assert.Equal(200, page.Status);
         Assert.Equal(new[] { "10", "11" }, page.RowValues("W0002vCAPALINGEN_"));
         Assert.Equal(new[] { "Perez, Ana", "Gomez, Luis" }, page.RowValues("W0002vNOMGEN_"));
         // Only the first row's position is checked, since only employee 10 has an employment.
         Assert.Equal("Analista", page.RowValues("W0002vCARDESC1_")[0]);
      }

      [Fact]
      public void ChangeOpensTheRowsResponsible()
      {
         Start();
         Browser browser = new Browser();
         Page page = browser.Get(() => new wccapal_r(), Url);
         // Row 0002 is CapaIdRCD 2 for employee 11, opened in UPD with type R and state 1.
         Page opened = browser.Post(() => new wccapal_r(), page.Action, page.FormWith("W0002E'MODIFICAR'.0002"));
         Assert.Equal("plancapacitacion.capali2.aspx1,1,2,11,R,1,UPD", browser.Parameters(opened.Location));
      }

      [Fact]
      public void DeletesAResponsibleAfterConfirming()
      {
         string folder = Start();
         Browser browser = new Browser();
         Page page = browser.Get(() => new wccapal_r(), Url);
         Page toConfirm = browser.Post(() => new wccapal_r(), page.Action, page.FormWith("W0002E'ELIMINAR'.0001"));
         Page confirm = browser.Get(() => new confirm(), toConfirm.Location);
         Assert.Contains("¿Desea elminar el responsable Perez, Ana?", System.Web.HttpUtility.HtmlDecode(confirm.Html));
         Page back = browser.Post(() => new confirm(), confirm.Action, confirm.FormWith("E'SI'."));
         // An empty post to the location that confirm returned resumes the component after the
         // yes, and the component then redirects to capali2 in DLT mode for row 1.
         Page toDelete = browser.Post(() => new wccapal_r(), back.Location, new Dictionary<string, string>());
         Assert.Equal("plancapacitacion.capali2.aspx1,1,1,10,R,1,DLT", browser.Parameters(toDelete.Location));
         Page person = browser.Get(() => new capali2(), toDelete.Location);
         // The row is deleted only when capali2 is confirmed in that mode.
         browser.Post(() => new capali2(), person.Action, person.FormWith("EENTER."));

         // Row 1 is gone, and the type-D row 3 stays.
         Assert.Equal(new[] { "2", "3" }, Db.Column(folder, "SELECT CapaIdRCD FROM CapaLi2 ORDER BY CapaIdRCD"));
      }
   }
}
