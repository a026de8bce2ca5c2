using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs.plancapacitacion;
using Xunit;

namespace Tests
{
   /// <summary>
   /// A training plan line's people: the attendance of its recipients (plancapacitacion.capal_d, which
   /// saves each row through grabaasistencia and then the line's figures through calculakpi) and one
   /// person of the line (plancapacitacion.capali2: add, change, delete a trainer, manager or recipient),
   /// each opened with its parameters encrypted as their links are.
   /// </summary>
   public class TrainingLinePeopleTests
   {
      static string Start()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         ((GxDataStore)new GxContext().GetDataStore("Default")).Db.Close();
         Db.Execute(folder, "INSERT INTO CapaCab (CapaCabId, CapaCabNom) VALUES (1, 'Plan 2024')");
         Db.Execute(folder, "INSERT INTO CapaCurs (CurId, CurNom, CurInterno) VALUES (5, 'Excel', 1)");
         Db.Execute(folder, "INSERT INTO CapaLin (CapaCabId, CapaLinId, CurId, EstadoOrde, CapaLinPE, CapaLinPR) VALUES (1, 1, 5, 2, 1200, 300)");
         Db.Execute(folder, "INSERT INTO Funciona (FunId, FunApeNom) VALUES (10, 'Perez, Ana'), (11, 'Gomez, Luis'), (12, 'Diaz, Eva')");
         Db.Execute(folder, "INSERT INTO CapaLi2 (CapaCabId, CapaLinId, CapaIdRCD, CapaLinGen, CapaLinAsi, CapaLinTip, CapaLinGDe) VALUES " +
            "(1, 1, 1, 10, 0, 'D', 'Perez, Ana'), (1, 1, 2, 11, 0, 'D', 'Gomez, Luis'), (1, 1, 3, 12, 0, 'C', 'Diaz, Eva')");
         return folder;
      }

      /// <summary>
      /// Each row reads as id, employee, type and attendance, so "1 10 D 0" is row 1 for employee
      /// 10 of type D with attendance 0; ifnull turns a null attendance into an empty last part.
      /// </summary>
      static List<string> People(string folder) => Db.Column(folder, "SELECT CapaIdRCD || ' ' || CapaLinGen || ' ' || CapaLinTip || ' ' || ifnull(CapaLinAsi, '') FROM CapaLi2 ORDER BY CapaIdRCD");

      static Page Attendance(Browser browser) => browser.Get(() => new capal_d(), browser.Link("plancapacitacion.capal_d.aspx", "1", "1", "0", "0"));

      /// <summary>Opens a person of line 1 of plan 1 in a mode, sets the fields and posts Confirmar.</summary>
      static Page Confirm(string id, string type, string mode, params (string, string)[] values)
      {
         Browser browser = new Browser();
         Page page = browser.Get(() => new capali2(), browser.Link("plancapacitacion.capali2.aspx", "1", "1", id, "0", type, "2", mode));
         Dictionary<string, string> form = page.FormWith("EENTER.");
         // Only the named fields are overwritten; every other field keeps the value the page
         // rendered.
         foreach (var (name, value) in values) form[name] = value;
         return browser.Post(() => new capali2(), page.Action, form);
      }

      [Fact]
      public void ListsTheRecipientsOfALineWithTheirNames()
      {
         Start();
         Page page = Attendance(new Browser());

         Assert.Equal(200, page.Status);
         // Only the type-D rows are listed, so employee 12, of type C, is absent.
         Assert.Equal(new[] { "10", "11" }, page.RowValues("vCAPALINGEN_"));
         Assert.Equal(new[] { "Perez, Ana", "Gomez, Luis" }, page.RowValues("vNOMGEN_"));
      }

      [Fact]
      public void RecordsAttendanceAndTheLinesFigures()
      {
         string folder = Start();
         Browser browser = new Browser();
         Page page = Attendance(browser);
         Dictionary<string, string> form = page.FormWith("EENTER.");
         // This ticks the checkbox of grid row 0002, employee 11; row 0001 keeps its unchecked
         // value.
         form["vCAPALINASIST_0002"] = "true";
         browser.Post(() => new capal_d(), page.Action, form);

         // Only row 2 changes to 1, and the type-C row 3 keeps 0.
         Assert.Equal(new[] { "1 10 D 0", "2 11 D 1", "3 12 C 0" }, People(folder));
         // The expected figures fit 1 of the 2 recipients attending, which gives 50, and CapaLinPR
         // 300 out of CapaLinPE 1200, which gives 25.
         Assert.Equal(new[] { "50 25" }, Db.Column(folder, "SELECT CapaLinAlc || ' ' || CapaLinPre FROM CapaLin"));
      }

      [Fact]
      public void ShowsAPersonWithThePlanAndCourse()
      {
         Start();
         Browser browser = new Browser();
         Dictionary<string, string> fields = browser.Get(() => new capali2(), browser.Link("plancapacitacion.capali2.aspx", "1", "1", "2", "0", "D", "2", "DSP")).Fields();

         // The type D shows in vTIPOFUNCIONARIO as the word Destinatario.
         Assert.Equal(new[] { "Plan 2024", "Excel", "11", "Gomez, Luis", "Destinatario" },
            new[] { fields["CAPACABNOM"], fields["CURNOM"], fields["CAPALINGEN"], fields["CAPALINGDE"], fields["vTIPOFUNCIONARIO"] });
      }

      [Fact]
      public void AddsAPersonChosenInThePickerNumberedAfterTheLast()
      {
         string folder = Start();
         Db.Execute(folder, "UPDATE Funciona SET FunActEgr = 'A'");
         Browser browser = new Browser();
         // INS with id 0 and type R opens an empty form for a new row of type R.
         Page page = browser.Get(() => new capali2(), browser.Link("plancapacitacion.capali2.aspx", "1", "1", "0", "0", "R", "2", "INS"));
         Dictionary<string, string> prompt = page.FormWith("EENTER.");
         prompt["_EventName"] = "EPROMPT_1531.GXPROMPT.";   // the image's link posts it through the client script
         Page opened = browser.Post(() => new capali2(), page.Action, prompt);
         Page picker = browser.Get(() => new selgenerico(), opened.Location);
         // Button picks the EENTER. event of the picker row whose vCAPALINGEN_ is 12.
         Dictionary<string, string> chosen = picker.FormWith(picker.Button("EENTER.", "vCAPALINGEN_", "12"));
         Page back = browser.Post(() => new selgenerico(), picker.Action, chosen);
         // The picker redirects back to capali2, and posting the chosen form there fills in the
         // employee and the name before the save.
         Page filled = browser.Post(() => new capali2(), back.Location, chosen);
         Assert.Equal(new[] { "12", "Diaz, Eva" }, new[] { filled.Fields()["CAPALINGEN"], filled.Fields()["CAPALINGDE"] });

         browser.Post(() => new capali2(), filled.Action, filled.FormWith("EENTER."));
         // The new row takes CapaIdRCD 4, one after the highest existing id 3, and stores the name
         // that was shown.
         Assert.Equal(new[] { "4 12 R Diaz, Eva" }, Db.Column(folder, "SELECT CapaIdRCD || ' ' || CapaLinGen || ' ' || CapaLinTip || ' ' || CapaLinGDe FROM CapaLi2 WHERE CapaIdRCD = 4"));
      }

      [Fact]
      public void ChangesAPerson()
      {
         string folder = Start();
         // Row 2 changes from employee 11 to 12 and keeps type D and attendance 0.
         Confirm("2", "D", "UPD", ("CAPALINGEN", "12"));

         Assert.Equal("2 12 D 0", People(folder)[1]);
      }

      [Fact]
      public void DeletesAPerson()
      {
         string folder = Start();
         Confirm("3", "C", "DLT");

         Assert.Equal(new[] { "1 10 D 0", "2 11 D 0" }, People(folder));
      }

      [Fact]
      public void RefusesARecipientAlreadyInTheLine()
      {
         string folder = Start();
         // Employee 10 is already recipient row 1, so the insert is refused and the count stays 3.
         Page page = Confirm("0", "D", "INS", ("CAPALINGEN", "10"));

         Assert.Contains("El destinatario que desea agregar ya existe en la instancia de capacitación", HttpUtility.HtmlDecode(page.Html));
         Assert.Equal(3, People(folder).Count);
      }

      [Fact]
      public void RefusesAPersonNotChosen()
      {
         string folder = Start();
         // Employee 0 gets the must-select message, and nothing is added.
         Page page = Confirm("0", "C", "INS", ("CAPALINGEN", "0"));

         Assert.Contains("Debe seleccionar un Capacitador, Responsable o Destinatario.", HttpUtility.HtmlDecode(page.Html));
         Assert.Equal(3, People(folder).Count);
      }
   }
}
