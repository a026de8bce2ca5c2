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
         Page page = browser.Get(() => new capalin(), browser.Link("plancapacitacion.capalin.aspx", "1", line, "", mode));
         Dictionary<string, string> form = page.FormWith("EENTER.");
         foreach (var (name, value) in values) form[name] = value;
         return browser.Post(() => new capalin(), page.Action, form);
      }

      static List<string> Lines(string folder) => Db.Column(folder, "SELECT CapaCabId || ' ' || CapaLinId || ' ' || CurId || ' ' || ifnull(CapaLinFPD, '') || ' ' || ifnull(CapaLinFPH, '') || ' ' || EstadoOrde FROM CapaLin ORDER BY CapaLinId");

      static List<string> Audit(string folder) => Db.Column(folder, "SELECT AudDescrip FROM Auditori ORDER BY AudCorrela, AudLinea");

      [Fact]
      public void AddsALineWithItsCourseAndDates()
      {
         string folder = Start();
         Page saved = Confirm("0", "INS", ("CURID", "5"), ("CAPALINFPD", "01/04/24"), ("CAPALINFPH", "30/04/24"));

         System.IO.File.WriteAllText("/tmp/t/out.html", saved.Html + string.Join("\n", Lines(folder)) + string.Join("\n", Audit(folder)));
         Assert.Equal(new[] { "1 1 5 2024-04-01 2024-04-30 1" }, Lines(folder));
      }
   }
}
