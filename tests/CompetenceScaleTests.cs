/*
 * Exercises the grade scale page (coescala) and the behaviour scale page (condesc) through their
 * confirm button, with the mode taken from the query string. Start seeds grade scale 1 with four
 * grades and behaviour scale 1 with three. Confirm gets a page, edits its form and posts it back.
 * The tests then read the tables and the audit to see what was written or refused. Grid fields
 * carry a row suffix such as _0001, one suffix per grade row.
 */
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
   /// The competence scales: the grade scale page (coescala) and the behaviour scale page
   /// (condesc), each a scale with its grades, added from the menu (no mode), listed and changed
   /// ("?UPD,id") and deleted ("?DLT,id") through the form's confirm button, as a browser posts it.
   /// </summary>
   public class CompetenceScaleTests
   {
      /// <summary>
      /// Three hundred 'M' characters make the default permission string. With all 'S' instead, the
      /// last test shows that condesc hides its confirm button.
      /// </summary>
      static readonly string Permissions = new string('M', 300);

      /// <summary>
      /// A null argument falls back to Permissions. The store is opened and closed so that the file
      /// exists before the seed inserts run.
      /// </summary>
      static string Start(string permissions = null)
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(permissions ?? Permissions);
         ((GxDataStore)new GxContext().GetDataStore("Default")).Db.Close();
         Db.Execute(folder, "INSERT INTO CoEscala VALUES (1, 'ABCD', 'Cuatro grados')");
         // Grade rows are, in order, scale, grade id, letter, explanation, N/A flag and score, so
         // A to D score 4 down to 1.
         Db.Execute(folder, "INSERT INTO CoEscal1 VALUES (1, 1, 'A', 'Superior', 'N', 4), (1, 2, 'B', 'Muy alto', 'N', 3), (1, 3, 'C', 'Muy bueno', 'N', 2), (1, 4, 'D', 'Mínimo', 'N', 1)");
         Db.Execute(folder, "INSERT INTO CondEsc VALUES (1, 'Frecuencia', 'Tres grados')");
         // Behaviour grade rows are, in order, scale, grade id, grade, description, score, fund
         // flag and postul flag. For example, Siempre has score 3, fund 0 and postul 1.
         Db.Execute(folder, "INSERT INTO CondEsc1 VALUES (1, 1, 'Siempre', 'En todos los casos', 3, 0, 1), (1, 2, 'A veces', 'En algunos casos', 2, 1, 0), (1, 3, 'Nunca', 'En ningún caso', 1, 1, 0)");
         return folder;
      }

      /// <summary>Gets the page, fills the form's fields and posts its confirm button.</summary>
      static Page Confirm(Func<System.Web.IHttpHandler> make, string url, params (string, string)[] values)
      {
         Browser browser = new Browser();
         Page page = browser.Get(make, url);
         Dictionary<string, string> form = page.FormWith("EENTER.");
         foreach (var (name, value) in values)
            if (value == null) form.Remove(name); else form[name] = value;
         return browser.Post(make, page.Action, form);
      }

      /// <summary>
      /// Decodes HTML entities so that the accented messages can be compared as plain text.
      /// </summary>
      static string Text(Page page) => HttpUtility.HtmlDecode(page.Html);
      static List<string> Rows(string folder, string sql) => Db.Column(folder, sql);
      static List<string> Audit(string folder) => Db.Column(folder, "SELECT AudDescrip FROM Auditori ORDER BY AudCorrela, AudLinea");

      [Fact]
      public void ListsAGradeScaleWithItsGrades()
      {
         Start();
         Page page = new Browser().Get(() => new coescala(), "coescala.aspx?UPD,1");

         Assert.Equal(200, page.Status);
         Assert.Equal("ABCD", page.Fields()["COENOM"]);
         // The grid shows the four grades followed by five empty rows, nine in all.
         Assert.Equal(new[] { "A", "B", "C", "D", "", "", "", "", "" }, page.RowValues("COEGRADO_"));
         // Only the first four scores are checked, the ones of the filled rows.
         Assert.Equal(new[] { "4", "3", "2", "1" }, page.RowValues("COEPUNTAJE_").GetRange(0, 4));
      }

      [Fact]
      public void AddsAGradeScaleFromTheMenu()
      {
         string folder = Start();
         Page menu = new Browser().Get(() => new coescala(), "coescala.aspx");
         Assert.Contains("<a href=\"coescala.aspx\">", menu.Html);

         // The second grade is marked N/A with COENA "S" and has no explanation and no score.
         Page saved = Confirm(() => new coescala(), "coescala.aspx", ("COENOM", "Letras"), ("COECOMENTA", "Base"),
            ("COEID1_0001", "1"), ("COEGRADO_0001", "A"), ("COEACLARAC_0001", "Alto"), ("COEPUNTAJE_0001", "2"),
            ("COEID1_0002", "2"), ("COEGRADO_0002", "N/A"), ("COENA_0002", "S"));

         Assert.Equal(200, saved.Status);
         // The hidden fields that the save writes go inside the form, none before the document.
         Assert.StartsWith("<!DOCTYPE html>", saved.Html);
         // The new scale takes id 2, the next id after the seeded scale 1.
         Assert.Equal(new[] { "2" }, Rows(folder, "SELECT CoEId FROM CoEscala WHERE CoENom = 'Letras'"));
         // "A Alto N 2" shows that an unmarked N/A flag is saved as "N". "N/A  S 0" has an empty
         // explanation, which leaves two spaces, and a score of 0.
         Assert.Equal(new[] { "A Alto N 2", "N/A  S 0" }, Rows(folder, "SELECT CoEGrado || ' ' || CoEAclarac || ' ' || CoENA || ' ' || CoEPuntaje FROM CoEscal1 WHERE CoEId = 2 ORDER BY CoEId1"));
         Assert.Contains("Agrega Escala de grado = Letras, Comentarios = Base", Audit(folder));
      }

      [Fact]
      public void ChangesAGradeScaleAndItsGrades()
      {
         string folder = Start();
         // Changes the comment and the first grade's explanation and adds a fifth grade, E, with
         // no explanation. The other grades keep their text.
         Confirm(() => new coescala(), "coescala.aspx?UPD,1", ("COECOMENTA", "Cinco grados"),
            ("COEACLARAC_0001", "Excelente"), ("COEID1_0005", "5"), ("COEGRADO_0005", "E"));

         Assert.Equal(new[] { "ABCD Cinco grados" }, Rows(folder, "SELECT CoENom || ' ' || CoEComenta FROM CoEscala"));
         Assert.Equal(new[] { "A Excelente", "B Muy alto", "C Muy bueno", "D Mínimo", "E " }, Rows(folder, "SELECT CoEGrado || ' ' || CoEAclarac FROM CoEscal1 WHERE CoEId = 1 ORDER BY CoEId1"));
      }

      [Fact]
      public void DeletesAGradeScaleWithItsGrades()
      {
         string folder = Start();
         // With no fields changed, "?DLT,1" removes the scale, all of its grades and writes one
         // audit line.
         Confirm(() => new coescala(), "coescala.aspx?DLT,1");

         Assert.Empty(Rows(folder, "SELECT CoEId FROM CoEscala"));
         Assert.Empty(Rows(folder, "SELECT CoEId FROM CoEscal1"));
         Assert.Contains("Elimina Escala de grado = ABCD", Audit(folder));
      }

      [Fact]
      public void RefusesARepeatedGradeScaleNameAndWritesNothing()
      {
         string folder = Start();
         // "abcd" clashes with "ABCD". The refused page keeps the posted name and grade in its
         // fields.
         Page refused = Confirm(() => new coescala(), "coescala.aspx", ("COENOM", "abcd"),
            ("COEID1_0001", "1"), ("COEGRADO_0001", "A"));

         Assert.Contains("Ya existe otra escala con ese mismo nombre", Text(refused));
         Assert.Equal(new[] { "1" }, Rows(folder, "SELECT CoEId FROM CoEscala"));
         Assert.Equal("abcd", refused.Fields()["COENOM"]);
         Assert.Equal("A", refused.Fields()["COEGRADO_0001"]);
      }

      [Fact]
      public void RefusesAGradeScaleWithoutGradesAndWritesNothing()
      {
         string folder = Start();
         // A name with no grade rows is refused, and only scale 1 remains.
         Page refused = Confirm(() => new coescala(), "coescala.aspx", ("COENOM", "Vacía"));

         Assert.Contains("La escala debe tener al menos un grado", Text(refused));
         Assert.Equal(new[] { "1" }, Rows(folder, "SELECT CoEId FROM CoEscala"));
      }

      [Fact]
      public void RefusesANotApplicableGradeWithAScore()
      {
         string folder = Start();
         // An N/A grade that also has a score is refused, and the grade count stays at 4.
         Page refused = Confirm(() => new coescala(), "coescala.aspx?UPD,1",
            ("COEID1_0005", "5"), ("COEGRADO_0005", "N/A"), ("COENA_0005", "S"), ("COEPUNTAJE_0005", "1"));

         Assert.Contains("La opción N/A no puede tener puntaje", Text(refused));
         Assert.Equal(new[] { "4" }, Rows(folder, "SELECT COUNT(*) FROM CoEscal1"));
      }

      [Fact]
      public void KeepsAGradeScaleThatACompetencyUses()
      {
         string folder = Start();
         // The competency refers to grade scale 1 and behaviour scale 1, so both deletions are
         // refused and every grade stays.
         Db.Execute(folder, "INSERT INTO CoDiccio (CoCId, CoCNom, CoEId, ConEId) VALUES (1, 'Liderazgo', 1, 1)");
         Page refused = Confirm(() => new coescala(), "coescala.aspx?DLT,1");
         Confirm(() => new condesc(), "condesc.aspx?DLT,1");

         Assert.Contains("No se eliminó: el registro está referenciado en Diccionario de competencias.", Text(refused));
         Assert.Equal(new[] { "4" }, Rows(folder, "SELECT COUNT(*) FROM CoEscal1"));
         Assert.Equal(new[] { "3" }, Rows(folder, "SELECT COUNT(*) FROM CondEsc1"));
      }

      [Fact]
      public void RefusesAPostWhoseModeWasChanged()
      {
         string folder = Start();
         // An update page whose Mode field is rewritten to DLT answers 403 and deletes nothing.
         Page refused = Confirm(() => new coescala(), "coescala.aspx?UPD,1", ("Mode", "DLT"));

         Assert.Equal(403, refused.Status);
         Assert.Equal(new[] { "4" }, Rows(folder, "SELECT COUNT(*) FROM CoEscal1"));
      }

      [Fact]
      public void ListsABehaviourScaleWithItsGrades()
      {
         Start();
         Page page = new Browser().Get(() => new condesc(), "condesc.aspx?UPD,1");

         Assert.Equal("Frecuencia", page.Fields()["CONENOM"]);
         Assert.Equal(new[] { "Siempre", "A veces", "Nunca", "", "", "", "", "" }, page.RowValues("CONEGRADO_"));
         // Two "1" values appear, matching grades 2 and 3, whose fund column is 1.
         Assert.Equal(new[] { "1", "1" }, page.RowValues("CONEFUND_"));
      }

      [Fact]
      public void AddsABehaviourScaleFromTheMenu()
      {
         string folder = Start();
         // Buena has score 2 and postul 1, and Mala has only the fund flag. The read gives "Buena
         // 2 0 1" and "Mala 0 1 0".
         Confirm(() => new condesc(), "condesc.aspx", ("CONENOM", "Actitud"),
            ("CONEID1_0001", "1"), ("CONEGRADO_0001", "Buena"), ("CONEPUNTAJ_0001", "2"), ("CONEPOSTUL_0001", "1"),
            ("CONEID1_0002", "2"), ("CONEGRADO_0002", "Mala"), ("CONEFUND_0002", "1"));

         // JOIN ... USING (ConEId) limits the grades to the new scale named Actitud.
         Assert.Equal(new[] { "Buena 2 0 1", "Mala 0 1 0" }, Rows(folder, "SELECT ConEGrado || ' ' || ConEPuntaj || ' ' || ConEFund || ' ' || ConEPostul FROM CondEsc1 JOIN CondEsc USING (ConEId) WHERE ConENom = 'Actitud' ORDER BY ConEId1"));
         Assert.Contains("Agrega Escala de conducta = Actitud", Audit(folder));
      }

      [Fact]
      public void ChangesABehaviourScaleAndItsGrades()
      {
         string folder = Start();
         // Removing CONEFUND_0002 clears grade 2's fund flag, and grade 3's score becomes 0. That
         // gives "3 0", "2 0" and "0 1".
         Confirm(() => new condesc(), "condesc.aspx?UPD,1", ("CONENOM", "Frecuencia observada"),
            ("CONEFUND_0002", null), ("CONEPUNTAJ_0003", "0"));

         Assert.Equal(new[] { "Frecuencia observada" }, Rows(folder, "SELECT ConENom FROM CondEsc"));
         Assert.Equal(new[] { "3 0", "2 0", "0 1" }, Rows(folder, "SELECT ConEPuntaj || ' ' || ConEFund FROM CondEsc1 ORDER BY ConEId1"));
      }

      [Fact]
      public void DeletesABehaviourScaleWithItsGrades()
      {
         string folder = Start();
         Confirm(() => new condesc(), "condesc.aspx?DLT,1");

         Assert.Empty(Rows(folder, "SELECT ConEId FROM CondEsc"));
         Assert.Empty(Rows(folder, "SELECT ConEId FROM CondEsc1"));
         Assert.Contains("Elimina Escala de conducta = Frecuencia", Audit(folder));
      }

      [Fact]
      public void RefusesARepeatedBehaviourScaleName()
      {
         string folder = Start();
         // "FRECUENCIA " differs from "Frecuencia" in case and a trailing space, yet it is still
         // refused as the same name.
         Page refused = Confirm(() => new condesc(), "condesc.aspx", ("CONENOM", "FRECUENCIA "),
            ("CONEID1_0001", "1"), ("CONEGRADO_0001", "Sí"));

         Assert.Contains("Ya existe otra escala con ese mismo nombre", Text(refused));
         Assert.Equal(new[] { "1" }, Rows(folder, "SELECT COUNT(*) FROM CondEsc"));
      }

      [Fact]
      public void ChangingBehaviourScalesNeedsThePermissionToModify()
      {
         // With all 'S' permissions, the confirm button is still drawn but hidden with
         // display:none.
         Start(new string('S', 300));
         Page page = new Browser().Get(() => new condesc(), "condesc.aspx?UPD,1");

         Assert.Matches("<button [^>]*id=\"BTN_ENTER\"[^>]*display:none", page.Html);
      }
   }
}
