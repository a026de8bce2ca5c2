/*
 * Tests the page for one line of training plan 1 and the procedure that removes an employee's
 * education row for a line. Start seeds plan 1, whose start, end and maximum dates are 2024-03-01,
 * 2024-12-31 and 2025-01-31, along with course 5, the three line states, and area and department
 * 9999. Confirm opens capalin in a mode, overlays the given fields on the loaded form and posts
 * Confirmar. Lines and Audit then read back CapaLin and the audit trail, so each test can check
 * what was written, or that nothing was.
 */
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using GeneXus.Programs.plancapacitacion;
using Xunit;

namespace Tests
{
   /// <summary>
   /// A plan's line (plancapacitacion.capalin, a course with its dates, opened as its window with
   /// "plan,line,caller,mode" encrypted), and peliminaeduplancapa, which takes back the education row
   /// that a line put in an employee's record.
   /// </summary>
   public class TrainingPlanLineTests
   {
      static string Start()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         ((GxDataStore)new GxContext().GetDataStore("Default")).Db.Close();
         Db.Execute(folder, "INSERT INTO CapaCab VALUES (1, '2024-01-02 10:00:00', NULL, 'Plan 2024', '2024-03-01', '2024-12-31', '2025-01-31', NULL)");
         Db.Execute(folder, "INSERT INTO CapaCurs (CurId, CurNom, CurInterno, CurModalid) VALUES (5, 'Excel avanzado', 1, 'V')");
         Db.Execute(folder, "INSERT INTO CapaEsta VALUES (1, 'Pendiente'), (2, 'En curso'), (3, 'Finalizado')");
         Db.Execute(folder, "INSERT INTO DCArea VALUES (9999, 'Todas')");
         Db.Execute(folder, "INSERT INTO DCDepart VALUES (9999, 9999, 'Todos')");
         return folder;
      }

      /// <summary>Opens the line's window in a mode, sets the fields and posts Confirmar.</summary>
      static Page Confirm(string line, string mode, params (string, string)[] values)
      {
         Browser browser = new Browser();
         // Line "0" with mode INS asks for a new line; the caller parameter is left empty.
         Page page = browser.Get(() => new capalin(), browser.Link("plancapacitacion.capalin.aspx", "1", line, "", mode));
         Dictionary<string, string> form = page.FormWith("EENTER.");
         // Fields not given keep the values the page loaded, so an update changes only what the
         // test names.
         foreach (var (name, value) in values) form[name] = value;
         return browser.Post(() => new capalin(), page.Action, form);
      }

      /// <summary>
      /// Gives one string per line, e.g. "1 1 5 2024-04-01 2024-04-30 1"; a null date becomes an
      /// empty field.
      /// </summary>
      static List<string> Lines(string folder) => Db.Column(folder, "SELECT CapaCabId || ' ' || CapaLinId || ' ' || CurId || ' ' || ifnull(CapaLinFPD, '') || ' ' || ifnull(CapaLinFPH, '') || ' ' || EstadoOrde FROM CapaLin ORDER BY CapaLinId");

      static List<string> Audit(string folder) => Db.Column(folder, "SELECT AudDescrip FROM Auditori ORDER BY AudCorrela, AudLinea");

      [Fact]
      public void AddsALineWithItsCourseAndDates()
      {
         string folder = Start();
         // Dates are typed as dd/mm/yy, the way the page shows them, and the new line takes number
         // 1 in plan 1.
         Confirm("0", "INS", ("CURID", "5"), ("CAPALINFPD", "01/04/24"), ("CAPALINFPH", "30/04/24"));

         // The state is 1 although the test gives none, so the page supplies it on insert.
         Assert.Equal(new[] { "1 1 5 2024-04-01 2024-04-30 1" }, Lines(folder));
         Assert.StartsWith("Agrega curso          5-Excel avanzado al Plan de capacitación 1-Plan 2024", Audit(folder)[0]);
      }

      /// <summary>
      /// A stored line: course 5 in April 2024, state 1, area and department 9999.
      /// </summary>
      const string Line = "INSERT INTO CapaLin (CapaCabId, CapaLinId, CurId, CapaLinFPD, CapaLinFPH, EstadoOrde, CapaLinArI, CapaLinDep, CapaLinPla, LinOrigen) VALUES (1, 1, 5, '2024-04-01', '2024-04-30', 1, 9999, 9999, 0, '')";

      [Fact]
      public void ShowsALineFromTheDatabase()
      {
         string folder = Start();
         Db.Execute(folder, Line);
         Browser browser = new Browser();
         Dictionary<string, string> fields = browser.Get(() => new capalin(), browser.Link("plancapacitacion.capalin.aspx", "1", "1", "", "DSP")).Fields();

         Assert.Equal(new[] { "Plan 2024", "5", "Excel avanzado", "01/04/24", "30/04/24", "V" },
            new[] { fields["CAPACABNOM"], fields["CURID"], fields["CURNOM"], fields["CAPALINFPD"], fields["CAPALINFPH"], fields["CURMODALID"] });
      }

      [Fact]
      public void ChangesALinesDatesAndState()
      {
         string folder = Start();
         Db.Execute(folder, Line);
         // Only the end date and state are posted; the start of 2024-04-01 is kept from the loaded
         // row.
         Confirm("1", "UPD", ("CAPALINFPH", "15/05/24"), ("ESTADOORDE", "3"));

         Assert.Equal(new[] { "1 1 5 2024-04-01 2024-05-15 3" }, Lines(folder));
         Assert.Contains("Fecha probable hasta", Audit(folder)[0]);
      }

      [Fact]
      public void DeletesALine()
      {
         string folder = Start();
         Db.Execute(folder, Line);
         Confirm("1", "DLT");

         Assert.Empty(Lines(folder));
         // A delete writes exactly one audit line.
         Assert.Single(Audit(folder));
      }

      [Fact]
      public void KeepsALineThatIsInAnEmployeesRecord()
      {
         string folder = Start();
         Db.Execute(folder, Line);
         Db.Execute(folder, "INSERT INTO EdFunCap VALUES (7, 1, 1)");
         Page page = Confirm("1", "DLT");

         Assert.Contains("referenciado en EdFunCap", page.Html);
         // The refused delete leaves the line in place.
         Assert.Single(Lines(folder));
      }

      [Fact]
      public void RefusesADateBeforeThePlanAndWritesNothing()
      {
         string folder = Start();
         // 01/02/24 falls before the plan's start of 2024-03-01.
         Page page = Confirm("0", "INS", ("CURID", "5"), ("CAPALINFPD", "01/02/24"), ("CAPALINFPH", "30/04/24"));

         Assert.Contains("La fecha probable desde debe ser mayor a la de inicio del plan.", HttpUtility.HtmlDecode(page.Html));
         Assert.Empty(Lines(folder));
         Assert.Empty(Audit(folder));
      }

      [Fact]
      public void RefusesALineWithoutACourse()
      {
         string folder = Start();
         // An empty course id is looked up and not found.
         Page page = Confirm("0", "INS", ("CURID", ""), ("CAPALINFPD", "01/04/24"));

         Assert.Contains("No existe 'CapaCurso'.", HttpUtility.HtmlDecode(page.Html));
         Assert.Empty(Lines(folder));
      }

      [Fact]
      public void RefusesAnEndBeforeTheStartOfTheLine()
      {
         string folder = Start();
         // The start, 20/04/24, comes after the end, 10/04/24.
         Page page = Confirm("0", "INS", ("CURID", "5"), ("CAPALINFPD", "20/04/24"), ("CAPALINFPH", "10/04/24"));

         Assert.Contains("La fecha probable desde debe ser menor a la fecha probable hasta.", HttpUtility.HtmlDecode(page.Html));
         Assert.Empty(Lines(folder));
      }

      [Fact]
      public void TakesBackTheEducationRowThatALinePutInARecord()
      {
         string folder = Start();
         Db.Execute(folder, "INSERT INTO EdFunCap VALUES (7, 1, 1), (7, 1, 2)");
         new peliminaeduplancapa().execute(7, 1, 1, out string ret);
         new peliminaeduplancapa().execute(7, 1, 9, out string missing);

         Assert.Equal(new[] { "", "N" }, new[] { ret, missing });
         Assert.Equal(new[] { "7 1 2" }, Db.Column(folder, "SELECT FunId || ' ' || CapaCabId || ' ' || CapaLinId FROM EdFunCap"));
      }
   }
}
