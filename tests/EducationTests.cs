/*
 * Tests the education page educacio and the lookup pages for areas and careers. Each test first
 * calls Start for a fresh logged-in folder with employee 12 and the lookup rows. Most tests open
 * educacio with a mode, number, employee and F or N, then post Confirm through the Confirm helper.
 * They compare the stored rows through the Rows query and the audit text joined by Audit. Two
 * tests reach educacio from the formal and non-formal lists instead, posting a grid button,
 * following its location, and posting the list again at the returned location.
 */
using System.Collections.Generic;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// An employee's education (educacio): the page adds, changes and deletes one row of an
   /// employee's formal or non-formal education, opened as the employee's lists open it
   /// (mode, number, employee, F|N); the level, area, institution and career are typed by name.
   /// </summary>
   public class EducationTests
   {
      /// <summary>
      /// Joins each row as "EdId NiId EdCompl InsId CarrId EduCarrDes start-end", with NULL career
      /// fields turned into empty text. The seeded row reads "1 4 C UR CONT Contador público
      /// 2001-2006". A year left unset still reads 0, as in "2010-0".
      /// </summary>
      const string Rows = "SELECT EdId||' '||NiId||' '||EdCompl||' '||InsId||' '||ifnull(CarrId,'')||' '||ifnull(EduCarrDes,'')||' '||ifnull(EdInicio,'')||'-'||ifnull(EdFinaliza,'') FROM Educacio";

      /// <summary>A logged-in user, employee 12, and the levels, institutions, areas and careers.</summary>
      static string Start()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         Browser first = new Browser();
         // Opens educacio once, in DSP mode with numbers 0, before any row is inserted.
         first.Get(() => new educacio(), first.Link("educacio.aspx", "DSP", "0", "0", "F"));
         Db.Execute(folder, "INSERT INTO Funciona (FunId, FunApeNom) VALUES (12, 'Pérez, Ana')");
         // Level 4 is formal (F) and level 6 is non-formal (N). Only level 4 has NiPideArea set to
         // S.
         Db.Execute(folder, "INSERT INTO EduNivel (NiId, NiDesc, NiFormal, NiPideArea, NiOrden) VALUES (4, 'Universitario', 'F', 'S', 4)");
         Db.Execute(folder, "INSERT INTO EduNivel (NiId, NiDesc, NiFormal, NiPideArea, NiOrden) VALUES (6, 'Taller', 'N', 'N', 6)");
         Db.Execute(folder, "INSERT INTO EduInsti (InsId, InsDesc) VALUES ('NI', 'NO INDICADA')");
         Db.Execute(folder, "INSERT INTO EduInsti (InsId, InsDesc) VALUES ('UR', 'Universidad de la República')");
         Db.Execute(folder, "INSERT INTO EduArea (ArId, ArDesc) VALUES (3, 'Ciencias económicas')");
         Db.Execute(folder, "INSERT INTO EduCarre (CarrId, CarrDesc) VALUES ('CONT', 'Contador público')");
         return folder;
      }

      /// <summary>
      /// Seeds one complete (C) formal education of employee 12 with the given number: level 4,
      /// institution UR, career CONT, area 3, years 2001 to 2006.
      /// </summary>
      static void Seed(string folder, int id) =>
         Db.Execute(folder, "INSERT INTO Educacio (EdId, FunId, NiId, InsId, EduInsDesc, CarrId, EduCarrDes, EdInicio, EdFinaliza, EdCompl, EdUltAprTi, ArId) VALUES (@id, 12, 4, 'UR', 'Universidad de la República', 'CONT', 'Contador público', 2001, 2006, 'C', '', 3)", ("@id", id));

      /// <summary>Opens the page with its parameters and posts Confirmar with the changed fields.</summary>
      static Page Confirm(Browser browser, string parameters, Dictionary<string, string> changes)
      {
         // The parameters string is split on commas into separate link parameters, e.g.
         // "UPD,1,12,F".
         Page form = browser.Get(() => new educacio(), browser.Link("educacio.aspx", parameters.Split(',')));
         Dictionary<string, string> fields = form.FormWith("EENTER.");
         // Only the keys given are overwritten; every other field is posted as the page filled it.
         foreach (var change in changes) fields[change.Key] = change.Value;
         return browser.Post(() => new educacio(), form.Action, fields);
      }

      [Fact]
      public void ListsTheNonFormalEducationAndItsChangeOpensTheEducationBackToTheList()
      {
         string folder = Start();
         Seed(folder, 1);
         // Education 2 is non-formal (level 6) with a load of 20 hours. Education 1 is formal with
         // none, so the change to 30 affects row 2 only.
         Db.Execute(folder, "INSERT INTO Educacio (EdId, FunId, NiId, InsId, EduInsDesc, CarrId, EduCarrDes, EdInicio, EdCompl, EdUltAprTi, EdCargaHor) VALUES (2, 12, 6, 'NI', 'NO INDICADA', 'CONT', 'Contador público', 2015, 'C', '', 20)");
         Browser browser = new Browser();

         Page list = browser.Get(() => new funedunoformal(), "funedunoformal.aspx?12");
         Assert.Equal(new[] { "2" }, list.RowValues("W0002EDID_"));
         // The suffix 0001 selects the first grid row, here education 2, the only non-formal one.
         Page opens = browser.Post(() => new funedunoformal(), list.Action, list.FormWith("W0002E'MODIFICAR'.0001"));
         Assert.StartsWith("educacio.aspx?", opens.Location);
         Page form = browser.Get(() => new educacio(), opens.Location);
         Dictionary<string, string> fields = form.FormWith("EENTER.");
         fields["EDCARGAHOR"] = "30";
         Page changed = browser.Post(() => new educacio(), form.Action, fields);
         // The list is posted again at the location educacio returned, with the list's own earlier
         // fields.
         Page back = browser.Post(() => new funedunoformal(), changed.Location, list.Fields());

         Assert.Equal(new[] { "", "30" }, Db.Column(folder, "SELECT ifnull(EdCargaHor,'') FROM Educacio ORDER BY EdId"));
         Assert.Contains("30", back.RowValues("W0002EDCARGAHOR_"));
      }

      [Fact]
      public void AddsAFormalEducationWithTheNextNumberAndAnAuditLine()
      {
         string folder = Start();
         Seed(folder, 1);

         // Lookups are typed by description, e.g. level Universitario, which is stored as 4 and
         // the institution as UR.
         Page done = Confirm(new Browser(), "INS,0,12,F", new Dictionary<string, string>
         {
            ["NIID"] = "Universitario", ["EDCOMPL"] = "E", ["ARID"] = "Ciencias económicas", ["INSID"] = "Universidad de la República",
            ["CARRID"] = "Contador público", ["EDINICIO"] = "2010",
         });

         // The new row takes number 2, after the seeded 1. Db.Sorted makes the comparison
         // independent of row order.
         Assert.Equal(new[] { "1 4 C UR CONT Contador público 2001-2006", "2 4 E UR CONT Contador público 2010-0" }, Db.Sorted(Db.Column(folder, Rows)));
         // Completeness E appears in the audit as Cursando.
         Assert.Equal("Agrega educación funcionario 12, Tipo = Formal, Nivel = Universitario, Nivel completo = Cursando, Area de conocimiento = Ciencias económicas, Institución = Universidad de la República, Carrera = Contador público, Año de inicio = 2010", Audit(folder));
      }

      [Fact]
      public void AddsANonFormalEducationAsComplete()
      {
         string folder = Start();

         Confirm(new Browser(), "INS,0,12,N", new Dictionary<string, string> { ["NIID"] = "Taller", ["INSID"] = "NO INDICADA", ["EDCARGAHOR"] = "40" });

         // No completeness was given, yet the non-formal row is stored as C. The empty career
         // fields leave three spaces between NI and the years.
         Assert.Equal(new[] { "1 6 C NI   0-0" }, Db.Column(folder, Rows));
         Assert.Equal("Agrega educación funcionario 12, Tipo = No Formal, Nivel = Taller, Nivel completo = Completo, Institución = NO INDICADA, Carga horaria total = 40", Audit(folder));
      }

      [Fact]
      public void ChangesAnEducationAndAuditsWhatChanged()
      {
         string folder = Start();
         Seed(folder, 1);

         Confirm(new Browser(), "UPD,1,12,F", new Dictionary<string, string> { ["EDFINALIZA"] = "2007" });

         Assert.Equal(new[] { "1 4 C UR CONT Contador público 2001-2007" }, Db.Column(folder, Rows));
         // Besides the type and completeness, the audit names only the year that changed.
         Assert.Equal("Modifica educación funcionario 12, Tipo = Formal, Nivel completo = Completo, Año de finalización = 2007", Audit(folder));
      }

      [Fact]
      public void ListsTheFormalEducationAndItsDeleteOpensTheEducationBackToTheList()
      {
         string folder = Start();
         Seed(folder, 1);
         Seed(folder, 2);
         Browser browser = new Browser();

         Page list = browser.Get(() => new funeduformal(), "funeduformal.aspx?12");
         // The formal list shows education 2 before 1, so row 0001 below is education 2.
         Assert.Equal(new[] { "2", "1" }, list.RowValues("W0002EDID_"));
         Page opens = browser.Post(() => new funeduformal(), list.Action, list.FormWith("W0002E'ELIMINAR'.0001"));
         Page form = browser.Get(() => new educacio(), opens.Location);
         // In the mode the delete button opens, Confirm deletes the row.
         Page deleted = browser.Post(() => new educacio(), form.Action, form.FormWith("EENTER."));
         Page back = browser.Post(() => new funeduformal(), deleted.Location, list.Fields());

         Assert.Equal(new[] { "1 4 C UR CONT Contador público 2001-2006" }, Db.Column(folder, Rows));
         Assert.StartsWith("Elimina educación funcionario 12, Tipo = Formal, Nivel = Universitario", Audit(folder));
         Assert.Equal(new[] { "1" }, back.RowValues("W0002EDID_"));
      }

      [Fact]
      public void RefusesAStartAfterTheEndAndSavesNothing()
      {
         string folder = Start();
         Seed(folder, 1);

         // Start 2009 is after the seeded end 2006, so the update is refused.
         Page refused = Confirm(new Browser(), "UPD,1,12,F", new Dictionary<string, string> { ["EDINICIO"] = "2009" });

         Assert.Contains("Año inicio debe ser menor o igual que Año Finalización", System.Web.HttpUtility.HtmlDecode(refused.Html));
         Assert.Equal(new[] { "1 4 C UR CONT Contador público 2001-2006" }, Db.Column(folder, Rows));
         // A refused confirm writes no audit line.
         Assert.Empty(Db.Column(folder, "SELECT AudDescrip FROM Auditori"));
      }

      [Fact]
      public void RefusesAnEducationWithoutInstitutionAndSavesNothing()
      {
         string folder = Start();

         Page refused = Confirm(new Browser(), "INS,0,12,N", new Dictionary<string, string> { ["NIID"] = "Taller", ["INSID"] = "" });

         // The empty institution is refused; the message offers NO INDICADA as the alternative.
         Assert.Contains("Debe indicar una institución o \"NO INDICADA\"", System.Web.HttpUtility.HtmlDecode(refused.Html));
         Assert.Empty(Db.Column(folder, Rows));
      }

      [Fact]
      public void AddsAnAreaAndChangesItAfterWalkingToIt()
      {
         string folder = Start();
         Browser browser = new Browser();

         Page form = browser.Get(() => new eduarea(), "eduarea.aspx");
         Dictionary<string, string> fields = form.FormWith("EENTER.");
         fields["ARID"] = "5";
         fields["ARDESC"] = "Salud";
         browser.Post(() => new eduarea(), form.Action, fields);
         // ELAST is posted with the original form, yet it loads area 5, which was just added.
         Page last = browser.Post(() => new eduarea(), form.Action, form.FormWith("ELAST."));
         Assert.Equal("5", last.Fields()["ARID"]);
         fields = last.FormWith("EENTER.");
         fields["ARDESC"] = "Ciencias de la salud";
         browser.Post(() => new eduarea(), last.Action, fields);

         Assert.Equal(new[] { "3 Ciencias económicas", "5 Ciencias de la salud" }, Db.Column(folder, "SELECT ArId||' '||ArDesc FROM EduArea ORDER BY ArId"));
      }

      [Fact]
      public void DeletesOnlyAnAreaThatNoEducationNames()
      {
         string folder = Start();
         Seed(folder, 1);
         Db.Execute(folder, "INSERT INTO EduArea (ArId, ArDesc) VALUES (4, 'Artes')");
         Browser browser = new Browser();
         // The page is posted directly, without a GET, with EFIRST and Mode INS, which loads the
         // first area, 3.
         Page first = browser.Post(() => new eduarea(), "eduarea.aspx", new Dictionary<string, string> { ["_EventName"] = "EFIRST.", ["Mode"] = "INS" });

         // Area 3 is named by the seeded education, so the delete is refused with a "referenciado
         // en" message.
         Page refused = browser.Post(() => new eduarea(), first.Action, first.FormWith("EDELETE."));
         Page next = browser.Post(() => new eduarea(), refused.Action, refused.FormWith("ENEXT."));
         // ENEXT moved on to area 4, Artes, which nothing names, so this delete succeeds.
         browser.Post(() => new eduarea(), next.Action, next.FormWith("EDELETE."));

         Assert.Contains("referenciado en", refused.Html);
         Assert.Equal(new[] { "3" }, Db.Column(folder, "SELECT ArId FROM EduArea"));
      }

      [Fact]
      public void AddsAChangesAndDeletesACareerThatNoEducationNames()
      {
         string folder = Start();
         Seed(folder, 1);
         Browser browser = new Browser();

         Page form = browser.Get(() => new educarrera(), "educarrera.aspx");
         Dictionary<string, string> fields = form.FormWith("EENTER.");
         fields["CARRID"] = "MED";
         fields["CARRDESC"] = "Medicina";
         browser.Post(() => new educarrera(), form.Action, fields);
         Page last = browser.Post(() => new educarrera(), form.Action, form.FormWith("ELAST."));
         fields = last.FormWith("EENTER.");
         fields["CARRDESC"] = "Doctor en medicina";
         browser.Post(() => new educarrera(), last.Action, fields);
         Assert.Equal(new[] { "CONT Contador público", "MED Doctor en medicina" }, Db.Column(folder, "SELECT CarrId||' '||CarrDesc FROM EduCarre ORDER BY CarrId"));
         Page first = browser.Post(() => new educarrera(), form.Action, form.FormWith("EFIRST."));
         // The first career, CONT, is named by the seeded education, so its delete leaves the row
         // in place.
         browser.Post(() => new educarrera(), first.Action, first.FormWith("EDELETE."));
         // The page from ELAST still holds MED, which this delete removes.
         browser.Post(() => new educarrera(), last.Action, last.FormWith("EDELETE."));

         Assert.Equal(new[] { "CONT" }, Db.Column(folder, "SELECT CarrId FROM EduCarre"));
      }

      /// <summary>
      /// Joins every audit line in AudCorrela then AudLinea order, with no separator, so a
      /// description stored over several lines compares as one string.
      /// </summary>
      static string Audit(string folder) => string.Join("", Db.Column(folder, "SELECT AudDescrip FROM Auditori ORDER BY AudCorrela, AudLinea"));
   }
}
