/*
 * Covers the pages for a position description's required education (dcreqeducacion) and languages
 * (dcreqidiomas), and their lists dctraeducacion and dctraidioma. Each page is opened through
 * Browser.Link with comma-separated parameters. These are Description's position, date, area and
 * department, then the number, F or N for the education kind where used, and the mode. Confirm
 * posts the page's form with only the changed fields. Start seeds the description, a formal and a
 * non-formal level, and one language with two levels, and SeedEducation and SeedLanguage add
 * requirements. Results are read back as space-joined rows of DCReqEdu, DCReqIdi and Auditori.
 */
using System.Collections.Generic;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// A position description's required education (dcreqeducacion) and languages (dcreqidiomas):
   /// each page adds, changes, deletes or shows one requirement of a description, opened as the
   /// description's lists open it (position, validity date, area, department, number, mode).
   /// </summary>
   public class DescriptionRequirementTests
   {
      /// <summary>
      /// Position 7, validity date 2024-03-01, area 2, department 3, matching the seeded DescCarg
      /// row.
      /// </summary>
      const string Description = "7,2024-03-01,2,3";
      /// <summary>
      /// Columns are number, level, required/desired, state and observations, which are empty when
      /// NULL. There is no ORDER BY, so tests with several rows sort the result.
      /// </summary>
      const string Education = "SELECT DCEduId||' '||DCEdNiId||' '||DCEdRD||' '||DCEdCompl||' '||ifnull(DCEdObserv,'') FROM DCReqEdu";
      /// <summary>
      /// Columns are number, language, reading level, speaking level and required/desired; writing
      /// is not read.
      /// </summary>
      const string Languages = "SELECT DCReqIdiId||' '||DCEduIdiID||' '||DCEdIdiLee||' '||DCEdIdiHab||' '||DCEdIdiRD FROM DCReqIdi";

      /// <summary>A logged-in user who may change descriptions, and a description with its tables.</summary>
      static string Start()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         Browser first = new Browser();
         first.Get(() => new dcreqidiomas(), first.Link("dcreqidiomas.aspx", (Description + ",0,DSP").Split(',')));
         Db.Execute(folder, "INSERT INTO DescCarg (CarId, CoCaFecVig, DCArId, DCDepId, DcObjetivo) VALUES (7, '2024-03-01', 2, 3, 'Ventas')");
         Db.Execute(folder, "INSERT INTO DCArea (DCArId, DCArDesc) VALUES (2, 'Ventas')");
         // Level 4 has NiFormal F and level 5 N; the education list shows only the formal one.
         Db.Execute(folder, "INSERT INTO EduNivel (NiId, NiDesc, NiFormal, NiPideArea, NiOrden) VALUES (4, 'Universitario', 'F', 'S', 4)");
         Db.Execute(folder, "INSERT INTO EduNivel (NiId, NiDesc, NiFormal, NiPideArea, NiOrden) VALUES (5, 'Taller', 'N', 'N', 5)");
         Db.Execute(folder, "INSERT INTO Idioma (IDIId, IDIDesc) VALUES (1, 'Inglés')");
         Db.Execute(folder, "INSERT INTO IdiNivel (IDINId, IDINDesc) VALUES (1, 'Avanzado')");
         Db.Execute(folder, "INSERT INTO IdiNivel (IDINId, IDINDesc) VALUES (2, 'Básico')");
         return folder;
      }

      /// <summary>
      /// Adds a requirement with level 4, required (R) and state C, and no observations.
      /// </summary>
      static void SeedEducation(string folder, int id) =>
         Db.Execute(folder, "INSERT INTO DCReqEdu (CarId, CoCaFecVig, DCArId, DCDepId, DCEduId, DCEdNiId, DCEdRD, DCEdCompl) VALUES (7, '2024-03-01', 2, 3, @id, 4, 'R', 'C')", ("@id", id));

      /// <summary>
      /// Adds language 1 at level 1 for reading, speaking and writing.
      /// </summary>
      static void SeedLanguage(string folder, int id) =>
         Db.Execute(folder, "INSERT INTO DCReqIdi (CarId, CoCaFecVig, DCArId, DCDepId, DCReqIdiId, DCEdIdiRD, DCEduIdiID, DCEdIdiLee, DCEdIdiHab, DCEdIdiEsc) VALUES (7, '2024-03-01', 2, 3, @id, 'R', 1, 1, 1, 1)", ("@id", id));

      /// <summary>Opens a page with its parameters and posts its Confirm button with the changed fields.</summary>
      static Page Confirm(Browser browser, System.Func<System.Web.IHttpHandler> make, string page, string parameters, Dictionary<string, string> changes) =>
         Confirm(browser, make, browser.Link(page + ".aspx", parameters.Split(',')), changes);

      /// <summary>
      /// Gets the page, takes its form set to the Confirm event, overwrites only the given fields
      /// and posts to the form's action.
      /// </summary>
      static Page Confirm(Browser browser, System.Func<System.Web.IHttpHandler> make, string url, Dictionary<string, string> changes)
      {
         Page form = browser.Get(make, url);
         Dictionary<string, string> fields = form.FormWith("EENTER.");
         foreach (var change in changes) fields[change.Key] = change.Value;
         return browser.Post(make, form.Action, fields);
      }

      /// <summary>The level is typed by its name; the client's suggest puts its code in GXHCDCEDNIID.</summary>
      static Dictionary<string, string> Level(string name, string code, string state) => new Dictionary<string, string>
      {
         ["DCEDNIID"] = name, ["GXHCDCEDNIID"] = code, ["DCEDCOMPL"] = state, ["DCEDOBSERV"] = "Contador",
      };

      [Fact]
      public void ListsTheFormalEducationAndItsChangeOpensTheRequirementBackToTheList()
      {
         string folder = Start();
         SeedEducation(folder, 1);
         Db.Execute(folder, "INSERT INTO DCReqEdu (CarId, CoCaFecVig, DCArId, DCDepId, DCEduId, DCEdNiId, DCEdRD, DCEdCompl) VALUES (7, '2024-03-01', 2, 3, 2, 5, 'D', 'C')");
         Browser browser = new Browser();

         // In UPD mode the list shows requirement 1, with formal level 4, but not 2, with
         // non-formal level 5.
         Page list = browser.Get(() => new dctraeducacion(), browser.Link("dctraeducacion.aspx", (Description + ",UPD,1").Split(',')));
         Assert.Equal(new[] { "1" }, list.RowValues("W0002DCEDUID_"));
         Assert.Contains("Universitario", list.Html);
         Assert.DoesNotContain("Taller", list.Html);
         // Posting row 1's MODIFICAR redirects to dcreqeducacion for that requirement.
         Page opens = browser.Post(() => new dctraeducacion(), list.Action, list.FormWith("W0002E'MODIFICAR'.0001"));
         Assert.StartsWith("dcreqeducacion.aspx?", opens.Location);
         Page changed = Confirm(browser, () => new dcreqeducacion(), opens.Location, new Dictionary<string, string> { ["DCEDRD"] = "D" });
         // Confirm answered with a redirect; posting the list's fields to that address brings the
         // list back, still showing requirement 1 only.
         Page back = browser.Post(() => new dctraeducacion(), changed.Location, list.Fields());

         // Requirement 1 now reads D, and requirement 2 is untouched.
         Assert.Equal(new[] { "1 4 D C ", "2 5 D C " }, Db.Sorted(Db.Column(folder, Education)));
         Assert.Equal(new[] { "1" }, back.RowValues("W0002DCEDUID_"));
      }

      [Fact]
      public void AddsARequiredEducationWithTheNextNumberAndAnAuditLine()
      {
         string folder = Start();
         SeedEducation(folder, 1);

         Confirm(new Browser(), () => new dcreqeducacion(), "dcreqeducacion", Description + ",0,F,INS", Level("Universitario", "4", "I"));

         Assert.Equal(new[] { "1 4 R C ", "2 4 R I Contador" }, Db.Sorted(Db.Column(folder, Education)));
         Assert.Equal(new[] { "Agrega Requisito - Educación formal , Requerido/Deseado = R, Nivel = Universitario, Estado = Incompleto, Observaciones = Contador" }, Db.Column(folder, "SELECT AudDescrip FROM Auditori"));
      }

      [Fact]
      public void ChangesARequiredEducation()
      {
         string folder = Start();
         SeedEducation(folder, 1);

         // Only DCEDRD is changed, and the audit line lists only it.
         Confirm(new Browser(), () => new dcreqeducacion(), "dcreqeducacion", Description + ",1,F,UPD", new Dictionary<string, string> { ["DCEDRD"] = "D" });

         Assert.Equal(new[] { "1 4 D C " }, Db.Column(folder, Education));
         Assert.Equal(new[] { "Modifica Requisito - Educación formal , Requerido/Deseado = D" }, Db.Column(folder, "SELECT AudDescrip FROM Auditori"));
      }

      [Fact]
      public void DeletesARequiredEducation()
      {
         string folder = Start();
         SeedEducation(folder, 1);
         SeedEducation(folder, 2);

         // Deletes number 2, leaving number 1.
         Confirm(new Browser(), () => new dcreqeducacion(), "dcreqeducacion", Description + ",2,F,DLT", new Dictionary<string, string>());

         Assert.Equal(new[] { "1 4 R C " }, Db.Column(folder, Education));
      }

      [Fact]
      public void RefusesAnEducationWithoutLevel()
      {
         string folder = Start();

         // An empty level name with code 0 is refused with a message, and no row is written.
         Page refused = Confirm(new Browser(), () => new dcreqeducacion(), "dcreqeducacion", Description + ",0,F,INS", Level("", "0", "C"));

         Assert.Contains("Debe indicar nivel", refused.Html);
         Assert.Empty(Db.Column(folder, Education));
      }

      [Fact]
      public void ShowsAStoredEducationWithoutConfirmButton()
      {
         string folder = Start();
         SeedEducation(folder, 1);
         Browser browser = new Browser();

         // Display mode fills the level by name and hides the button table with display:none.
         Page shown = browser.Get(() => new dcreqeducacion(), browser.Link("dcreqeducacion.aspx", (Description + ",1,F,DSP").Split(',')));

         Assert.Equal("Universitario", shown.Fields()["DCEDNIID"]);
         Assert.Contains("id=\"TBLBUTTONS\" class=\"Table100x100\" cellpadding=\"1\" cellspacing=\"2\" style=\"display:none;", shown.Html);
      }

      [Fact]
      public void NonFormalEducationIsAlwaysComplete()
      {
         string folder = Start();

         // Non-formal level 5 posted with state E is stored with state C.
         Confirm(new Browser(), () => new dcreqeducacion(), "dcreqeducacion", Description + ",0,N,INS", Level("Taller", "5", "E"));

         Assert.Equal(new[] { "1 5 R C Contador" }, Db.Column(folder, Education));
      }

      [Fact]
      public void ListsTheLanguagesWithoutButtonsInDisplayMode()
      {
         string folder = Start();
         SeedLanguage(folder, 1);
         Browser browser = new Browser();

         // The display-mode list shows the language and level names in the row and no MODIFICAR
         // buttons.
         Page list = browser.Get(() => new dctraidioma(), browser.Link("dctraidioma.aspx", (Description + ",DSP,0").Split(',')));

         Assert.Equal(new[] { "1" }, list.RowValues("W0002DCREQIDIID_"));
         Assert.Contains("<td>Inglés</td><td>Avanzado</td>", System.Web.HttpUtility.HtmlDecode(list.Html));
         Assert.DoesNotContain("MODIFICAR", list.Html);
      }

      [Fact]
      public void AddsARequiredLanguage()
      {
         string folder = Start();

         // Only language and reading level are posted. Reading becomes Básico (2), while speaking
         // and writing keep level 1, Avanzado, as the audit shows, and R is stored.
         Confirm(new Browser(), () => new dcreqidiomas(), "dcreqidiomas", Description + ",0,INS", new Dictionary<string, string> { ["DCEDUIDIID"] = "1", ["DCEDIDILEE"] = "2" });

         Assert.Equal(new[] { "1 1 2 1 R" }, Db.Column(folder, Languages));
         Assert.Equal(new[] { "Agrega Requisito - Idiomas , Requerido/Deseado = R, Idioma = Inglés, Lee = Básico, Habla = Avanzado, Escribe = Avanzado" }, Db.Column(folder, "SELECT AudDescrip FROM Auditori"));
      }

      [Fact]
      public void ChangesARequiredLanguage()
      {
         string folder = Start();
         SeedLanguage(folder, 1);

         // Speaking is changed to level 2, and the audit lists only Habla = Básico.
         Confirm(new Browser(), () => new dcreqidiomas(), "dcreqidiomas", Description + ",1,UPD", new Dictionary<string, string> { ["DCEDIDIHAB"] = "2" });

         Assert.Equal(new[] { "1 1 1 2 R" }, Db.Column(folder, Languages));
         Assert.Equal(new[] { "Modifica Requisito - Idiomas , Habla = Básico" }, Db.Column(folder, "SELECT AudDescrip FROM Auditori"));
      }

      [Fact]
      public void DeletesARequiredLanguage()
      {
         string folder = Start();
         SeedLanguage(folder, 1);

         // Deleting audits every value of the removed requirement by name.
         Confirm(new Browser(), () => new dcreqidiomas(), "dcreqidiomas", Description + ",1,DLT", new Dictionary<string, string>());

         Assert.Empty(Db.Column(folder, Languages));
         Assert.Equal(new[] { "Elimina Requisito - Idiomas , Requerido/Deseado = R, Idioma = Inglés, Lee = Avanzado, Habla = Avanzado, Escribe = Avanzado" }, Db.Column(folder, "SELECT AudDescrip FROM Auditori"));
      }

      [Fact]
      public void RefusesAnUnknownLanguage()
      {
         string folder = Start();

         // Language 9 is not in Idioma; the message's apostrophes come back HTML-escaped.
         Page refused = Confirm(new Browser(), () => new dcreqidiomas(), "dcreqidiomas", Description + ",0,INS", new Dictionary<string, string> { ["DCEDUIDIID"] = "9" });

         Assert.Contains("No existe &#39;DCReq Idioma&#39;.", refused.Html);
         Assert.Empty(Db.Column(folder, Languages));
      }

      [Fact]
      public void RefusesAPostWhoseModeWasChanged()
      {
         string folder = Start();
         SeedLanguage(folder, 1);

         // The page opened in UPD mode is posted with its Mode field set to DLT. The answer is
         // 403, and the requirement stays as seeded.
         Page refused = Confirm(new Browser(), () => new dcreqidiomas(), "dcreqidiomas", Description + ",1,UPD", new Dictionary<string, string> { ["Mode"] = "DLT" });

         Assert.Equal(403, refused.Status);
         Assert.Equal(new[] { "1 1 1 1 R" }, Db.Column(folder, Languages));
      }
   }
}
