/*
 * Checks the course page capacurso through Browser GETs and POSTs, and the course business
 * component SdtCapaCurso, against the single seeded course 3. Confirm opens the page by id and
 * mode, then posts Confirmar with the given fields. Courses and Audit read back CapaCurs and the
 * audit lines. The page tests cover display, adding from the menu entry, adding, changing,
 * deleting, and two refusals. The last test inserts, updates and fails an insert through the
 * component on one context.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using GeneXus.Programs.plancapacitacion;
using Xunit;

namespace Tests
{
   /// <summary>
   /// Training courses: the course's page (plancapacitacion.capacurso, opened with "id,mode" encrypted as
   /// its links are; the menu's CAPACURSOS) and the course as a business component (capacurso_bc).
   /// </summary>
   public class CourseTests
   {
      static string Start()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         ((GxDataStore)new GxContext().GetDataStore("Default")).Db.Close();
         // Course 3 is the only row, so new courses are numbered 4. Its internal flag 1 and value
         // 100 let the update tests see untouched fields survive.
         Db.Execute(folder, "INSERT INTO CapaCurs (CurId, CurNom, CurObjetiv, CurInterno, CurModalid, CurCHorari, CurValor, CurAnotaci) VALUES (3, 'Excel', 'Tablas', 1, 'V', 90, 100, 0)");
         return folder;
      }

      /// <summary>Opens the course's page in a mode, sets the fields and posts Confirmar.</summary>
      static Page Confirm(string id, string mode, params (string, string)[] values)
      {
         Browser browser = new Browser();
         // Link builds the page's address from id and mode.
         Page page = browser.Get(() => new capacurso(), browser.Link("plancapacitacion.capacurso.aspx", id, mode));
         Dictionary<string, string> form = page.FormWith("EENTER.");
         // Only the listed fields are overwritten; every other field posts as the page served it.
         foreach (var (name, value) in values) form[name] = value;
         return browser.Post(() => new capacurso(), page.Action, form);
      }

      /// <summary>
      /// ifnull makes a NULL objective, hours or value empty text, so an unset column still keeps
      /// its place in the joined row.
      /// </summary>
      static List<string> Courses(string folder) => Db.Column(folder, "SELECT CurId || ' ' || CurNom || ' ' || ifnull(CurObjetiv, '') || ' ' || CurInterno || ' ' || CurModalid || ' ' || ifnull(CurCHorari, '') || ' ' || ifnull(CurValor, '') FROM CapaCurs ORDER BY CurId");
      static List<string> Audit(string folder) => Db.Column(folder, "SELECT AudDescrip FROM Auditori ORDER BY AudCorrela, AudLinea");

      [Fact]
      public void ShowsACourseFromTheDatabase()
      {
         Start();
         Browser browser = new Browser();
         Page page = browser.Get(() => new capacurso(), browser.Link("plancapacitacion.capacurso.aspx", "3", "DSP"));

         Dictionary<string, string> fields = page.Fields();
         // The value is shown with two decimals, 100.00, while Courses reads 100 from the table.
         Assert.Equal(new[] { "3", "Excel", "Tablas", "V", "90", "100.00" },
            new[] { fields["CURID"], fields["CURNOM"], fields["CUROBJETIV"], fields["CURMODALID"], fields["CURCHORARI"], fields["CURVALOR"] });
         // The served page contains a link back to capacurso.
         Assert.Contains("<a href=\"plancapacitacion.capacurso.aspx?", page.Html);
      }

      [Fact]
      public void TheMenusCourseEntryAddsACourse()
      {
         string folder = Start();
         Browser browser = new Browser();
         Page menu = browser.Get(() => new capacurso(), browser.Link("plancapacitacion.capacurso.aspx", "3", "DSP"));
         // Takes the href of the element with id CAPACURSOS and HTML-decodes it into the address a
         // browser would follow.
         Page page = browser.Get(() => new capacurso(), HttpUtility.HtmlDecode(Regex.Match(menu.Html, "id=\"CAPACURSOS\"><a href=\"([^\"]*)\"").Groups[1].Value));
         Dictionary<string, string> form = page.FormWith("EENTER.");
         form["CURNOM"] = "Word";
         browser.Post(() => new capacurso(), page.Action, form);

         // The menu entry opens the page for adding, so the posted name becomes course 4, second
         // in id order.
         Assert.Equal("4 Word", Db.Column(folder, "SELECT CurId || ' ' || CurNom FROM CapaCurs ORDER BY CurId")[1]);
      }

      [Fact]
      public void AddsACourseNumberedAfterTheLast()
      {
         string folder = Start();
         // Id 0 in insert mode; the value is typed with a decimal comma, 50,5, and stored as 50.5.
         Page saved = Confirm("0", "INS", ("CURNOM", "Word"), ("CUROBJETIV", "Textos"), ("CURMODALID", "H"), ("CURCHORARI", "120"), ("CURVALOR", "50,5"));

         Assert.Contains("Datos agregados.", saved.Html);
         // The internal flag, never posted, is stored as 0.
         Assert.Equal("4 Word Textos 0 H 120 50.5", Courses(folder)[1]);
         Assert.Contains("Agrega curso 4-Word", Audit(folder));
      }

      [Fact]
      public void ChangesACourseAndAuditsWhatChanged()
      {
         string folder = Start();
         // Only name and hours change; objective, internal flag, mode and value stay.
         Confirm("3", "UPD", ("CURNOM", "Excel avanzado"), ("CURCHORARI", "60"));

         Assert.Equal(new[] { "3 Excel avanzado Tablas 1 V 60 100" }, Courses(folder));
         // The audit lists just the two changed fields, with course number and hours right-aligned
         // in wide fields.
         Assert.Contains("Modifica curso          3  Nombre = Excel avanzado,Carga horaria =        60", Audit(folder));
      }

      [Fact]
      public void DeletesACourse()
      {
         string folder = Start();
         Confirm("3", "DLT");

         Assert.Empty(Courses(folder));
         Assert.Contains("Elimina curso 3-Excel", Audit(folder));
      }

      [Fact]
      public void RefusesAnEmptyNameAndWritesNothing()
      {
         string folder = Start();
         // One space is refused as an empty name, and the page's HTML is decoded before the
         // message is searched.
         Page page = Confirm("0", "INS", ("CURNOM", " "));

         Assert.Contains("Debe indicar nombre del curso.", HttpUtility.HtmlDecode(page.Html));
         Assert.Single(Courses(folder));
         Assert.Empty(Audit(folder));
      }
      [Fact]
      public void KeepsACourseThatAPlanLineUses()
      {
         string folder = Start();
         // A plan line pointing at course 3 makes the delete fail with a reference message,
         // keeping the course and writing no audit line.
         Db.Execute(folder, "INSERT INTO CapaLin (CapaCabId, CapaLinId, CurId, EstadoOrde) VALUES (1, 1, 3, 1)");
         Page page = Confirm("3", "DLT");

         Assert.Contains("referenciado en CapaLin", page.Html);
         Assert.Single(Courses(folder));
         Assert.Empty(Audit(folder));
      }

      [Fact]
      public void TheBusinessComponentAddsNumberedAfterTheLastAndChangesOnlyWhatItWasGiven()
      {
         string folder = Start();
         GxContext context = new GxContext();
         // Curid 9 is set, yet the course is stored as 4, numbered after the last course rather
         // than with the given id.
         SdtCapaCurso added = new SdtCapaCurso(context) { gxTpr_Curid = 9, gxTpr_Curnom = "Word", gxTpr_Curmodalidad = "P" };
         Assert.True(added.Insert());
         // An update with only key and name keeps the other columns as stored.
         SdtCapaCurso changed = new SdtCapaCurso(context) { gxTpr_Curid = 3, gxTpr_Curnom = "Excel 2" };
         Assert.True(changed.Update());
         // Blank name and no id: Insert returns false.
         SdtCapaCurso unnamed = new SdtCapaCurso(context) { gxTpr_Curnom = " " };
         Assert.False(unnamed.Insert());

         // The new row's unset fields come out as empty objective, internal flag 0, hours 0 and
         // value 0.
         Assert.Equal(new[] { "3 Excel 2 Tablas 1 V 90 100", "4 Word  0 P 0 0" }, Courses(folder));
         // The messages are turned into JSON text to search for the refusal.
         Assert.Contains("Debe indicar nombre del curso.", unnamed.GetMessages().ToJSonString(false));
      }
   }
}
