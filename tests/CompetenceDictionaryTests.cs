/*
 * Drives the competency list (codiccio) and its delete page (codicciodelete) as a browser would,
 * posting each page's own forms and events. Dictionary sets up the session and the scales,
 * AddCompetence seeds rows, and Rows and Audit read the results back. Header fields carry the
 * W0002 prefix, and grid fields carry a row suffix or are chosen with Button. Deleting goes from
 * the list's eliminate event to a redirect to codicciodelete, and its confirm answers 307 back to
 * the list.
 */
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The competency dictionary (codiccio: the list, with the header codicciocab as component
   /// W0002 and codicciodelete for deleting): listing, adding, changing and deleting competencies
   /// as a browser posts the pages' own events, and the header's refusal of a repeated name.
   /// </summary>
   public class CompetenceDictionaryTests
   {
      /// <summary>
      /// Three hundred 'S' characters are passed to Program.LogIn as the session's permission
      /// string.
      /// </summary>
      static readonly string AllPermissions = new string('S', 300);

      [Fact]
      public void ListsTheCompetencesByName()
      {
         string folder = Dictionary();
         AddCompetence(folder, 1, "Trabajo en equipo");
         AddCompetence(folder, 2, "Liderazgo");

         // Get takes a factory, so every request is served by a fresh page object.
         Page page = new Browser().Get(() => new codiccio(), "codiccio.aspx");

         Assert.Equal(200, page.Status);
         // Liderazgo (id 2) comes before Trabajo en equipo (id 1), so the grid is ordered by name
         // and not by id.
         Assert.Equal(new[] { "2", "1" }, page.RowValues("COCID_"));
         Assert.Contains("Trabajo en equipo", page.Html);
         Assert.Contains("<a href=\"codiccio.aspx\">Diccionario de competencias</a>", page.Html);
      }

      [Fact]
      public void AddsACompetence()
      {
         string folder = Dictionary();
         Browser browser = new Browser();
         Page page = browser.Get(() => new codiccio(), "codiccio.aspx");

         // FormWith copies the page's fields and sets the event to the header's enter. Keys with
         // the W0002 prefix are the header component's inputs.
         Dictionary<string, string> form = page.FormWith("W0002EENTER.");
         form["W0002COCNOM"] = "Liderazgo";
         form["W0002COCDES"] = "Guía al equipo";
         form["W0002COGID"] = "1";
         form["W0002COEID"] = "1";
         Page after = browser.Post(() => new codiccio(), page.Action, form);

         // The saved row reads name|description|active|type|group|scale|visibility. Group 1 and
         // scale 1 come from the form, while active 1, type 1 and "VE" are what the page fills in
         // itself.
         Assert.Equal(new[] { "Liderazgo|Guía al equipo|1|1|1|1|VE" }, Rows(folder));
         Assert.Equal(new[] { "1" }, after.RowValues("COCID_"));
         // The audit line names group 1 as Cardinales, from the groups that ship with the schema.
         Assert.Contains("Agrega competencia = Liderazgo, Grupo = Cardinales", Audit(folder));
         // The header, set up again after the save, draws its evaluation type's two radios once.
         Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(after.Html, "type=\"radio\" name=\"W0002COCCOMPTIP\"").Count);
      }

      [Fact]
      public void ChangesACompetenceKeepingItsName()
      {
         string folder = Dictionary();
         AddCompetence(folder, 1, "Liderazgo");
         Browser browser = new Browser();
         Page list = browser.Get(() => new codiccio(), "codiccio.aspx");
         // Button picks the modify event of the grid row whose COCID_ is 1. Posting it loads that
         // competency into the header.
         Page page = browser.Post(() => new codiccio(), list.Action, list.FormWith(list.Button("E'MODIFICAR'.", "COCID_", "1")));
         Assert.Equal("Liderazgo", page.Fields()["W0002COCNOM"]);

         Dictionary<string, string> form = page.FormWith("W0002EENTER.");
         form["W0002COCDES"] = "Guía y motiva al equipo";
         // Dropping the active field works like an unchecked box, and the saved active column
         // becomes 0.
         form.Remove("W0002COCACTIVA");
         browser.Post(() => new codiccio(), page.Action, form);

         Assert.Equal(new[] { "Liderazgo|Guía y motiva al equipo|0|1|1|1|VE" }, Rows(folder));
         Assert.Contains(Audit(folder), line => line.StartsWith("Modifica competencia = Liderazgo, Descripción = Guía y motiva"));
      }

      [Fact]
      public void DeletesACompetenceWithItsGradeLines()
      {
         string folder = Dictionary();
         AddCompetence(folder, 1, "Liderazgo");
         AddCompetence(folder, 2, "Negociación");
         // Competency 2 gets two grade lines, each with a grade number and a description.
         Db.Execute(folder, "INSERT INTO CoDicci1 VALUES (2, 1, 'Negocia siempre'), (2, 2, 'Negocia a veces')");
         Browser browser = new Browser();
         Page list = browser.Get(() => new codiccio(), "codiccio.aspx");

         // Posting the row's eliminate event answers with a Location to codicciodelete, and the
         // delete page lists the grade lines as COCGDES_ rows.
         Page opened = browser.Post(() => new codiccio(), list.Action, list.FormWith(list.Button("E'ELIMINAR'.", "COCID_", "2")));
         Assert.StartsWith("codicciodelete.aspx?", opened.Location);
         Page delete = browser.Get(() => new codicciodelete(), opened.Location);
         Assert.Equal("Negocia siempre", delete.Fields()["COCGDES_0001"]);
         Dictionary<string, string> confirm = delete.FormWith("EENTER.");
         Page back = browser.Post(() => new codicciodelete(), delete.Action, confirm);
         // After the confirm, the delete page answers 307, and the list is then posted at that
         // Location with the same form.
         Assert.Equal(307, back.Status);
         Page after = browser.Post(() => new codiccio(), back.Location, confirm);

         Assert.Equal(new[] { "1" }, after.RowValues("COCID_"));
         Assert.Equal(new[] { "Liderazgo" }, Db.Column(folder, "SELECT CoCNom FROM CoDiccio"));
         // The grade lines go with the competency. Liderazgo had none, so CoDicci1 ends up empty.
         Assert.Empty(Db.Column(folder, "SELECT CoCId FROM CoDicci1"));
      }

      [Fact]
      public void RefusesARepeatedNameAndWritesNothing()
      {
         string folder = Dictionary();
         AddCompetence(folder, 1, "Liderazgo");
         Browser browser = new Browser();
         Page page = browser.Get(() => new codiccio(), "codiccio.aspx");

         Dictionary<string, string> form = page.FormWith("W0002EENTER.");
         // "LIDERAZGO" clashes with "Liderazgo", so the repeated-name check ignores case. Nothing
         // is saved and nothing is audited.
         form["W0002COCNOM"] = "LIDERAZGO";
         form["W0002COCDES"] = "Otra";
         form["W0002COEID"] = "1";
         Page refused = browser.Post(() => new codiccio(), page.Action, form);

         Assert.Contains("Ya existe otra competencia con el mismo nombre", HttpUtility.HtmlDecode(refused.Html));
         Assert.Single(Rows(folder));
         Assert.Empty(Audit(folder));
      }

      [Fact]
      public void KeepsACompetenceThatAPositionUses()
      {
         string folder = Dictionary();
         AddCompetence(folder, 1, "Liderazgo");
         // Competency 1 is tied to position 7, so deleting it through codicciodelete with "?DLT,1"
         // leaves the page at 200 and keeps the row.
         Db.Execute(folder, "INSERT INTO CoCargo (CoCId, CarId) VALUES (1, 7)");
         Browser browser = new Browser();

         Page delete = browser.Get(() => new codicciodelete(), "codicciodelete.aspx?DLT,1");
         Page refused = browser.Post(() => new codicciodelete(), delete.Action, delete.FormWith("EENTER."));

         Assert.Equal(200, refused.Status);
         Assert.Single(Rows(folder));
      }

      [Fact]
      public void GivesTheNextGradeAndChangesAGradeLine()
      {
         string folder = Dictionary();
         AddCompetence(folder, 1, "Liderazgo");
         Db.Execute(folder, "INSERT INTO CoDicci1 VALUES (1, 1, 'Siempre'), (1, 2, 'A veces')");
         GxContext context = new GxContext();

         // For competency 1, which has grades 1 and 2, the next grade is 3. Competency 2 has no
         // grades, so its next grade is 1.
         Assert.Equal(3, new pgetcoeid1(context).executeUdp(1));
         Assert.Equal(1, new pgetcoeid1(context).executeUdp(2));
         // Rewrites only the description of grade 2 of competency 1. The connections are closed
         // before Db.Column reads the same file.
         new codiccioactlineas(context).execute(1, 2, "Casi nunca");
         context.CloseConnections();

         Assert.Equal(new[] { "Siempre", "Casi nunca" }, Db.Column(folder, "SELECT CoCGDes FROM CoDicci1 ORDER BY CoEId1"));
      }

      /// <summary>A session with every permission, a grade scale and a behaviour scale (the groups ship with the schema).</summary>
      static string Dictionary()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         // Reading the dictionary makes the store's file, with its schema.
         GxContext context = new GxContext();
         // Calls the repeated-name check with an empty name and id 0 only so that the store's file
         // gets created.
         new cocnomrepetido(context).executeUdp("", 0);
         context.CloseConnections();
         // Makes grade scale 1 and behaviour scale 1, which AddCompetence and the page's forms
         // refer to.
         Db.Execute(folder, "INSERT INTO CoEscala (CoEId, CoENom) VALUES (1, 'ABCD')");
         Db.Execute(folder, "INSERT INTO CondEsc (ConEId, ConENom) VALUES (1, 'Conductas')");
         return folder;
      }

      /// <summary>An active competency of group 1, evaluated by grades on scale 1.</summary>
      static void AddCompetence(string folder, int id, string name)
      {
         // Seeds an active competency of type 1 in group 1 on grade scale 1, with behaviour scale
         // 0 and "VE" in both visibility columns.
         Db.Execute(folder, "INSERT INTO CoDiccio (CoCId, CoCNom, CoCDes, CoCActiva, CoCCompTip, CoVisuHU, CoVisuAG, CoGId, ConEId, CoEId) VALUES (@id, @name, 'Descripción', 1, 1, 'VE', 'VE', 1, 0, 1)", ("@id", id), ("@name", name));
      }

      /// <summary>
      /// Joins the columns with SQL "||" so that each row compares as one string, with numbers
      /// shown as digits.
      /// </summary>
      static List<string> Rows(string folder) =>
         Db.Column(folder, "SELECT CoCNom || '|' || CoCDes || '|' || CoCActiva || '|' || CoCCompTip || '|' || CoGId || '|' || CoEId || '|' || CoVisuHU FROM CoDiccio ORDER BY CoCId");

      static List<string> Audit(string folder) => Db.Column(folder, "SELECT AudDescrip FROM Auditori ORDER BY AudCorrela, AudLinea");
   }
}
