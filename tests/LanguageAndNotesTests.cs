/*
 * Exercises the employee language pages and the note generators through Browser requests and
 * direct program calls, against a fresh folder. Start logs in, opens a page so the database file
 * gets its schema, and seeds employees 25 and 26 with one language, two levels, one exam and one
 * institution; SeedLanguage adds a stored language for employee 25. Confirm and Generate open a
 * form, overwrite some fields and post its Enter event, while Choose puts the chosen employees
 * into the session between opening a generator page and posting it. Results are read back from the
 * tables and the audit descriptions as strings.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace Tests
{
   /// <summary>
   /// An employee's languages (funeduidiomas lists them, eduidiomas adds, changes and deletes one) and
   /// the notes generated for the employees chosen: education (genanoed), languages (genanoidiomas),
   /// both through genanoeducacion, and notes in the employee's record (genanolegajo).
   /// </summary>
   public class LanguageAndNotesTests
   {
      /// <summary>
      /// Each row reads employee, number, language, read, speak and write levels, institution and
      /// exam, with '-' for no exam; SeedLanguage(folder, 1) reads "25 1 1 1 1 2 UTU -".
      /// </summary>
      const string Languages = "SELECT FunId||' '||EdIdiId||' '||EduIDIId||' '||EdIdiLee||' '||EdIdiHabla||' '||EdIdiEscri||' '||InsId||' '||ifnull(IDIEId,'-') FROM EduIdiom ORDER BY FunId, EdIdiId";

      /// <summary>A logged-in user with every permission (the record's menu: "S" at 100), employees 25 and 26 and the tables a language names.</summary>
      static string Start()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 99) + "S" + new string('M', 200));
         Browser first = new Browser();
         // Fetched before any insert: the first open of the store is what gives the new database
         // file its schema.
         first.Get(() => new funeduidiomas(), "funeduidiomas.aspx?25");
         Db.Execute(folder, "INSERT INTO Funciona (FunId, FunApeNom) VALUES (25, 'Pérez, Ana')");
         Db.Execute(folder, "INSERT INTO Funciona (FunId, FunApeNom) VALUES (26, 'Gómez, Luis')");
         Db.Execute(folder, "INSERT INTO Idioma (IDIId, IDIDesc) VALUES (1, 'Inglés')");
         Db.Execute(folder, "INSERT INTO IdiNivel (IDINId, IDINDesc) VALUES (1, 'Avanzado')");
         Db.Execute(folder, "INSERT INTO IdiNivel (IDINId, IDINDesc) VALUES (2, 'Básico')");
         // The TOEFL exam belongs to language 1 only, which AnExamOfAnotherLanguageIsLeftOut
         // relies on.
         Db.Execute(folder, "INSERT INTO IdiExame (IDIEId, IDIEDesc, IDIId) VALUES (3, 'TOEFL', 1)");
         Db.Execute(folder, "INSERT INTO EduInsti (InsId, InsDesc) VALUES ('UTU', 'Universidad del Trabajo')");
         return folder;
      }

      /// <summary>
      /// Employee 25, number id: language 1 read and spoken at level 1, written at level 2, studied
      /// 3 years at UTU, no exam.
      /// </summary>
      static void SeedLanguage(string folder, int id) =>
         Db.Execute(folder, "INSERT INTO EduIdiom (FunId, EdIdiId, EduIDIId, EdIdiLee, EdIdiHabla, EdIdiEscri, InsId, IdiInsDesc, EdIdiAnios, EdIdiObs) VALUES (25, @id, 1, 1, 1, 2, 'UTU', 'Universidad del Trabajo', 3, '')", ("@id", id));

      /// <summary>Opens eduidiomas (mode, number, employee) and posts Confirmar with the fields changed.</summary>
      static Page Confirm(string mode, int id, Dictionary<string, string> changes)
      {
         Browser browser = new Browser();
         // The link carries mode, language number and employee 25; with INS the number passed is 0
         // and the stored one follows the employee's last, 2 after a seeded 1.
         Page form = browser.Get(() => new eduidiomas(), browser.Link("eduidiomas.aspx", mode, id.ToString(), "25"));
         Dictionary<string, string> fields = form.FormWith("EENTER.");
         // Combo fields take the shown description ("Inglés", "Universidad del Trabajo"), level
         // fields their number; fields not named keep the values the page sent.
         foreach (var change in changes) fields[change.Key] = change.Value;
         return browser.Post(() => new eduidiomas(), form.Action, fields);
      }

      /// <summary>
      /// No ORDER BY: every test reading it expects at most one line.
      /// </summary>
      static List<string> Audit(string folder) => Db.Column(folder, "SELECT AudDescrip FROM Auditori");

      /// <summary>The employees that the notes go to, as the employees' component (funanotaciones) leaves them in the session.</summary>
      static void Choose(params int[] employees)
      {
         GxContext context = new GxContext();
         // Serialised into the session key the generators read; each item's observation is "lote "
         // and its id, so the rows written show which item they came from.
         GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem> chosen = new GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem>(context, "SDTFuncionariosItem", "HumanoV2");
         foreach (int id in employees)
            chosen.Add(new SdtSDTFuncionarios_SDTFuncionariosItem(context) { gxTpr_Funid = id, gxTpr_Edobservaciones = "lote " + id }, 0);
         context.GetSession().Set("SDTFuncionariosAnotaciones", chosen.ToXml(false, true, "SDTFuncionarios", ""));
      }

      [Fact]
      public void TheEmployeesRecordListsTheLanguagesAndItsButtonsOpenTheLanguage()
      {
         string folder = Start();
         SeedLanguage(folder, 1);
         Browser browser = new Browser();

         // The posted event is the MODIFICAR button of the first language row in the record; the
         // answer redirects to eduidiomas.
         Page record = browser.Get(() => new ficfuncional(), browser.Link("ficfuncional", "25"));
         Page opens = browser.Post(() => new ficfuncional(), record.Action, record.FormWith("W0082E'MODIFICAR'.0001"));

         // Decoded first since the page encodes accented letters; the cells show the descriptions
         // of the stored ids, then the years.
         Assert.Contains("Inglés</td><td>Avanzado</td><td>Avanzado</td><td>Básico</td><td>Universidad del Trabajo</td><td>3</td>", System.Web.HttpUtility.HtmlDecode(record.Html));
         Assert.StartsWith("eduidiomas.aspx?", opens.Location);
      }

      [Fact]
      public void AddsALanguage()
      {
         string folder = Start();
         SeedLanguage(folder, 1);

         // Number 2 follows the seeded 1; the descriptions posted are stored as ids (Inglés 1,
         // UTU, TOEFL 3) and the levels as posted: read 2, speak 1, write 2.
         Confirm("INS", 0, new Dictionary<string, string> { ["EDUIDIID"] = "Inglés", ["EDIDILEE"] = "2", ["EDIDIHABLA"] = "1", ["EDIDIESCRI"] = "2", ["INSID"] = "Universidad del Trabajo", ["IDIEID"] = "TOEFL" });

         Assert.Equal(new[] { "25 1 1 1 1 2 UTU -", "25 2 1 2 1 2 UTU 3" }, Db.Column(folder, Languages));
         // The audit names each value by description, so level 2 reads Básico and level 1
         // Avanzado.
         Assert.Equal(new[] { "Agrega idioma funcionario 25, Idioma = Inglés, Lee = Básico, Habla = Avanzado, Escribe = Básico, Institución = Universidad del Trabajo, Exámen = TOEFL" }, Audit(folder));
      }

      [Fact]
      public void ChangesALanguage()
      {
         string folder = Start();
         SeedLanguage(folder, 1);

         // Only speak changes, from 1 to 2, and the audit lists just that field.
         Confirm("UPD", 1, new Dictionary<string, string> { ["EDIDIHABLA"] = "2" });

         Assert.Equal(new[] { "25 1 1 1 2 2 UTU -" }, Db.Column(folder, Languages));
         Assert.Equal(new[] { "Modifica idioma funcionario 25, Habla = Básico" }, Audit(folder));
      }

      [Fact]
      public void DeletesALanguage()
      {
         string folder = Start();
         SeedLanguage(folder, 1);

         Confirm("DLT", 1, new Dictionary<string, string>());

         Assert.Empty(Db.Column(folder, Languages));
         // The deletion audits the whole stored row, years included and no exam, since the seed
         // has none.
         Assert.Equal(new[] { "Elimina idioma funcionario 25, Idioma = Inglés, Lee = Avanzado, Habla = Avanzado, Escribe = Básico, Institución = Universidad del Trabajo, Años de estudio = 3" }, Audit(folder));
      }

      [Fact]
      public void RefusesALanguageLeftEmpty()
      {
         string folder = Start();

         // Only the institution is given: the missing language is refused and nothing is stored.
         Page refused = Confirm("INS", 0, new Dictionary<string, string> { ["INSID"] = "Universidad del Trabajo" });

         Assert.Contains("Debe indicar un idioma", refused.Html);
         Assert.Empty(Db.Column(folder, Languages));
      }

      [Fact]
      public void AnExamOfAnotherLanguageIsLeftOut()
      {
         string folder = Start();
         Db.Execute(folder, "INSERT INTO Idioma (IDIId, IDIDesc) VALUES (2, 'Francés')");

         // Francés is language 2 while TOEFL belongs to language 1, so the exam is dropped ('-');
         // the levels left at the form's values come out as 1.
         Confirm("INS", 0, new Dictionary<string, string> { ["EDUIDIID"] = "Francés", ["INSID"] = "Universidad del Trabajo", ["IDIEID"] = "TOEFL" });

         Assert.Equal(new[] { "25 1 2 1 1 1 UTU -" }, Db.Column(folder, Languages));
      }

      /// <summary>The formal education page (opened by the menu as genanoed.aspx?F) with its fields filled, for employees 25 and 26.</summary>
      static Page Generate(Browser browser, string start, string end)
      {
         // The F argument opens the formal education variant; Choose runs after this GET and
         // before the POST.
         Page form = browser.Get(() => new genanoed(), "genanoed.aspx?F");
         Choose(25, 26);
         Dictionary<string, string> fields = form.FormWith("EENTER.");
         fields["vNIID"] = "Secundaria";
         fields["vEDCOMPL"] = "C";
         fields["vINSID"] = "Universidad del Trabajo";
         fields["vEDINICIO"] = start;
         fields["vEDFINALIZACION"] = end;
         fields["vEDOBSERVACIONES"] = "Bachillerato";
         return browser.Post(() => new genanoed(), form.Action, fields);
      }

      /// <summary>
      /// Each row: employee, number, level, institution, completion, start, end and observations.
      /// </summary>
      const string Education = "SELECT FunId||' '||EdId||' '||NiId||' '||InsId||' '||EdCompl||' '||EdInicio||' '||EdFinaliza||' '||EdObservac FROM Educacio ORDER BY FunId";

      [Fact]
      public void GeneratesTheFormalEducationOfTheEmployeesChosen()
      {
         string folder = Start();
         // Level 3, NiFormal 'F', is the Secundaria that the posted level names.
         Db.Execute(folder, "INSERT INTO EduNivel (NiId, NiDesc, NiFormal, NiPideArea, NiOrden) VALUES (3, 'Secundaria', 'F', 'N', 3)");

         Browser browser = new Browser();
         Page done = Generate(browser, "2001", "2006");

         // Each chosen employee gets education number 1; the observation is the page's text
         // followed by the chosen item's "lote" text.
         Assert.Equal(new[] { "25 1 3 UTU C 2001 2006 Bachillerato lote 25", "26 1 3 UTU C 2001 2006 Bachillerato lote 26" }, Db.Column(folder, Education));
         // The message opens over the page that the event calls, where the browser goes when it closes.
         Page message = browser.Get(() => new msgbox(), done.Location);
         Assert.StartsWith("gentegh1.aspx?", browser.Post(() => new msgbox(), message.Action, message.FormWith("E'ACEPTAR'.")).Location);
      }

      [Fact]
      public void RefusesAStartYearAfterTheEndAndWritesNothing()
      {
         string folder = Start();
         Db.Execute(folder, "INSERT INTO EduNivel (NiId, NiDesc, NiFormal, NiPideArea, NiOrden) VALUES (3, 'Secundaria', 'F', 'N', 3)");

         // Start 2010 after end 2005 is refused before any row is written, for either employee.
         Page refused = Generate(new Browser(), "2010", "2005");

         Assert.Contains("Año inicio debe ser menor o igual que Año Finalización", System.Web.HttpUtility.HtmlDecode(refused.Html));
         Assert.Empty(Db.Column(folder, Education));
      }

      [Fact]
      public void TheMenuOpensTheNotesPages()
      {
         Start();

         // genanoidiomas carries the menu, whose links open both variants of genanoed (F and N)
         // and genanoidiomas itself.
         string html = new Browser().Get(() => new genanoidiomas(), "genanoidiomas.aspx").Html;

         Assert.Contains("href=\"genanoed.aspx?F\"", html);
         Assert.Contains("href=\"genanoed.aspx?N\"", html);
         Assert.Contains("href=\"genanoidiomas.aspx\"", html);
      }

      [Fact]
      public void GeneratesALanguageForTheEmployeesChosen()
      {
         string folder = Start();
         SeedLanguage(folder, 1);
         Browser browser = new Browser();
         // Same order as Generate: open the page, then Choose, then post.
         Page form = browser.Get(() => new genanoidiomas(), "genanoidiomas.aspx");
         Choose(25, 26);
         Dictionary<string, string> fields = form.FormWith("EENTER.");
         fields["vEDUIDIID"] = "Inglés";
         fields["vEDIDILEE"] = "2";
         fields["vEDIDIHABLA"] = "2";
         fields["vEDIDIESCRIBE"] = "1";
         fields["vINSID"] = "Universidad del Trabajo";

         Page done = browser.Post(() => new genanoidiomas(), form.Action, fields);

         // Employee 25 keeps its seeded language and gets number 2, 26 gets number 1; both read 2,
         // speak 2, write 1, no exam.
         Assert.Equal(new[] { "25 1 1 1 1 2 UTU -", "25 2 1 2 2 1 UTU -", "26 1 1 2 2 1 UTU -" }, Db.Column(folder, Languages));
         // The institution description lands in IdiInsDesc and the chosen item's observation in
         // EdIdiObs, trimmed before comparing.
         Assert.Equal(new[] { "Universidad del Trabajo lote 26" }, Db.Column(folder, "SELECT IdiInsDesc||' '||trim(EdIdiObs) FROM EduIdiom WHERE FunId = 26"));
         // The redirect shows a message box counting the notes written, one per chosen employee.
         Assert.Contains("Se han generado 2 anotaciones en idiomas", System.Web.HttpUtility.HtmlDecode(browser.Get(() => new msgbox(), done.Location).Html));
      }

      [Fact]
      public void WritesANoteInTheEmployeesRecord()
      {
         string folder = Start();
         GxContext context = new GxContext();
         // Option 1 takes the note from the GenAnot session value: date, code, text and number.
         SdtSDTGenAnotaciones note = new SdtSDTGenAnotaciones(context) { gxTpr_Ficfec = new DateTime(2024, 5, 2), gxTpr_Ficcod = "CUR", gxTpr_Ficanot = "Curso Excel", gxTpr_Ficnumero = 12.5m };
         context.GetSession().Set("GenAnot", note.ToXml(false, true, "", ""));
         string text = "aprobado";
         short option = 1;
         long plan = 0, line = 0, course = 0;

         // Two calls with the same session value write two notes, FicCorrel 1 then 2, so the
         // session note is read, not used up.
         new genanolegajo().execute(25, ref text, ref option, ref plan, ref line, ref course);
         new genanolegajo().execute(25, ref text, ref option, ref plan, ref line, ref course);

         // FicAnot is the session's text followed by the text passed: "Curso Excel" then
         // "aprobado".
         Assert.Equal(new[] { "25 1 2024-05-02 CUR Curso Excel aprobado 12.5", "25 2 2024-05-02 CUR Curso Excel aprobado 12.5" }, Db.Column(folder, "SELECT FunId||' '||FicCorrel||' '||substr(FicFec,1,10)||' '||FicCod||' '||FicAnot||' '||FicNumero FROM Ficha ORDER BY FicCorrel"));
      }
      [Fact]
      public void WritesANoteForEachAttendeeOfATrainingPlansLine()
      {
         string folder = Start();
         // Plan parameters: AnotaEn 1, and FicCod CI at index 1 and CE at index 2.
         Db.Execute(folder, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('PlanCapa', 'AnotaEn', 0, 1)");
         Db.Execute(folder, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa) VALUES ('PlanCapa', 'FicCod', 1, 'CI')");
         Db.Execute(folder, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa) VALUES ('PlanCapa', 'FicCod', 2, 'CE')");
         // Course 7: CurInterno 1, value 100, CurCHorari 90, not yet noted (CurAnotaci 0).
         Db.Execute(folder, "INSERT INTO CapaCurs (CurId, CurNom, CurInterno, CurValor, CurCHorari, CurAnotaci) VALUES (7, 'Excel', 1, 100, 90, 0)");
         Db.Execute(folder, "INSERT INTO CapaLin (CapaCabId, CapaLinId, CurId, CapaLinFRD, CapaLinFF) VALUES (1, 1, 7, '2024-03-01', '2024-03-20')");
         Db.Execute(folder, "INSERT INTO CapaLi2 (CapaCabId, CapaLinId, CapaIdRCD, CapaLinGen, CapaLinAsi, CapaLinTip) VALUES (1, 1, 1, 25, 1, 'D')");
         Db.Execute(folder, "INSERT INTO CapaLi2 (CapaCabId, CapaLinId, CapaIdRCD, CapaLinGen, CapaLinAsi, CapaLinTip) VALUES (1, 1, 2, 26, 0, 'D')");
         string text = "";
         short option = 2;
         long plan = 1, line = 1, course = 0;

         // Option 2 works from plan and line; the employee argument is 0 and the employees come
         // from the line.
         new genanolegajo().execute(0, ref text, ref option, ref plan, ref line, ref course);

         // Only employee 25 gets a note: dated the line's CapaLinFRD, code CI, the course name and
         // its 90 minutes as text, the course value 100 as number; 26, with CapaLinAsi 0, gets
         // none.
         Assert.Equal(new[] { "25 1 2024-03-01 CI Excel. Duracion        90 minutos. 100" }, Db.Column(folder, "SELECT FunId||' '||FicCorrel||' '||substr(FicFec,1,10)||' '||FicCod||' '||FicAnot||' '||FicNumero FROM Ficha"));
         // The course is then marked as noted.
         Assert.Equal(new[] { "1" }, Db.Column(folder, "SELECT CurAnotaci FROM CapaCurs"));
      }
   }
}
