using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using GeneXus.Programs.plancapacitacion;
using Xunit;

namespace Tests
{
   /// <summary>
   /// A plan line's trainers (plancapacitacion.wccapal_c, served by itself with
   /// "plan,line,type,internal,state,caller,mode", prefix W0002): employees or outside trainers
   /// (CapaExt) by the course's internal flag, and the buttons that open capali2.
   /// </summary>
   public class TrainingLineTrainerTests
   {
      const string Url = "plancapacitacion.wccapal_c.aspx?1,1,C,true,1,Agenda,UPD";

      static string Start()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         ((GxDataStore)new GxContext().GetDataStore("Default")).Db.Close();
         // There are three CapaLi2 rows: records 1 and 2 are of type C for ids 10 and 11, and
         // record 3 is of type D, which the type C list must leave out.
         foreach (string sql in new[] {
            "INSERT INTO CapaCab (CapaCabId, CapaCabNom) VALUES (1, 'Plan 2024')",
            "INSERT INTO CapaCurs (CurId, CurNom, CurInterno) VALUES (5, 'Excel', 0)",
            "INSERT INTO CapaLin (CapaCabId, CapaLinId, CurId, EstadoOrde) VALUES (1, 1, 5, 1)",
            "INSERT INTO Funciona (FunId, FunApeNom) VALUES (10, 'Perez, Ana'), (11, 'Gomez, Luis')",
            "INSERT INTO CapaExt (CapaId, CapaDesc) VALUES (10, 'Consultora Sur'), (11, 'Instituto Norte')",
            "INSERT INTO Cargos (CarId, CarDesc1) VALUES (3, 'Analista')",
            "INSERT INTO CargosFu (FunId, FunAL, FunCarId) VALUES (11, 1, 3)",
            "INSERT INTO CapaLi2 (CapaCabId, CapaLinId, CapaIdRCD, CapaLinGen, CapaLinAsi, CapaLinTip) VALUES " +
               "(1, 1, 1, 10, 0, 'C'), (1, 1, 2, 11, 0, 'C'), (1, 1, 3, 12, 0, 'D')" })
            Db.Execute(folder, sql);
         return folder;
      }

      [Fact]
      public void ListsTheLineTrainersWithTheirPosition()
      {
         Start();
         Page page = new Browser().Get(() => new wccapal_c(), Url);

         Assert.Equal(200, page.Status);
         Assert.Equal(new[] { "10", "11" }, page.RowValues("W0002vCAPALINGEN_"));
         Assert.Equal(new[] { "Perez, Ana", "Gomez, Luis" }, page.RowValues("W0002vNOMGEN_"));
         // Both rows read Interno although the course's CurInterno is 0, so the label follows the
         // URL's flag.
         Assert.Equal(new[] { "Interno", "Interno" }, page.RowValues("W0002vINTERNOEXTERNO_"));
         // Employee 10 has no CargosFu row, so its position is empty; employee 11's position 3
         // gives Analista.
         Assert.Equal(new[] { "", "Analista" }, page.RowValues("W0002vCARDESC1_"));
      }

      [Fact]
      public void ChangeOpensTheRowsTrainer()
      {
         Start();
         Browser browser = new Browser();
         Page page = browser.Get(() => new wccapal_c(), Url);
         // The suffix .0002 picks the second grid row, employee 11, whose record is 2.
         Page opened = browser.Post(() => new wccapal_c(), page.Action, page.FormWith("W0002E'MODIFICAR'.0002"));
         Assert.Equal("plancapacitacion.capali2.aspx1,1,2,11,C,1,UPD", browser.Parameters(opened.Location));
      }

      [Fact]
      public void DeletesAnOutsideTrainerAfterConfirming()
      {
         string folder = Start();
         // With internal false, the same ids 10 and 11 resolve to CapaExt and give the outside
         // trainers' names.
         string url = Url.Replace(",true,", ",false,");
         Browser browser = new Browser();
         Page page = browser.Get(() => new wccapal_c(), url);
         Assert.Equal(new[] { "Consultora Sur", "Instituto Norte" }, page.RowValues("W0002vNOMGEN_"));
         Page toConfirm = browser.Post(() => new wccapal_c(), page.Action, page.FormWith("W0002E'ELIMINAR'.0001"));
         Page confirm = browser.Get(() => new confirm(), toConfirm.Location);
         Assert.Contains("¿Desea elminar capacitador Consultora Sur?", System.Web.HttpUtility.HtmlDecode(confirm.Html));
         Page back = browser.Post(() => new confirm(), confirm.Action, confirm.FormWith("E'SI'."));
         // The confirm page sends the browser back to wccapal_c, posted with an empty form, which
         // then redirects to capali2 for record 1 in mode DLT.
         Page toDelete = browser.Post(() => new wccapal_c(), back.Location, new Dictionary<string, string>());
         Assert.Equal("plancapacitacion.capali2.aspx1,1,1,10,C,1,DLT", browser.Parameters(toDelete.Location));
         Page trainer = browser.Get(() => new capali2(), toDelete.Location);
         browser.Post(() => new capali2(), trainer.Action, trainer.FormWith("EENTER."));

         // Record 1 is gone, and record 3, of type D, is untouched.
         Assert.Equal(new[] { "2", "3" }, Db.Column(folder, "SELECT CapaIdRCD FROM CapaLi2 ORDER BY CapaIdRCD"));
      }
   }
}
