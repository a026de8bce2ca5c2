/*
 * Runs the table imports on spreadsheets built for each test, then checks what reached the
 * database and which messages the import left in the session. Start() gives each test a fresh data
 * folder and login. Run() writes the rows with Spreadsheet(), picks the import by name from
 * Imports, executes it inside Program.NewPage and reads the SDTAvisosErrores list back as 'line:
 * text'. The tests show that one error leaves the whole table unchanged, while a warning does not
 * stop the rows. Two tests go through the atribadicionales and imptabla pages instead and upload
 * the file as a browser would.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// 081's imports of the company's tables from a spreadsheet (countries, departments, localities, careers,
   /// institutions, language exams, medical institutions, additional attributes): each is called as its page
   /// would call it, (action "A" adds, "S" replaces, file, name, out retN), and leaves its errors and warnings
   /// in the session's "SDTAvisosErrores".
   /// </summary>
   public class TableImportTests
   {
      /// <summary>
      /// Makes a fresh folder and logs in with a permission string of 300 'M' characters.
      /// </summary>
      static string Start()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         ((GxDataStore)new GxContext().GetDataStore("Default")).Db.Close();
         return folder;
      }

      /// <summary>A spreadsheet of the titles, then one row per array (texts, or numbers as number cells).</summary>
      static string Spreadsheet(string folder, params object[][] rows)
      {
         // The same file name is reused within a folder, so the earlier file is deleted and Open
         // starts a new book.
         string file = Path.Combine(folder, "tabla.xlsx");
         File.Delete(file);
         GeneXus.Office.ExcelDocumentI book = new GeneXus.Office.ExcelDocumentI();
         book.Open(file);
         for (int r = 0; r < rows.Length; r++)
            for (int c = 0; c < rows[r].Length; c++)
               if (rows[r][c] is string text) book.get_Cells(r + 1, c + 1, 1, 1).Text = text;
               else if (rows[r][c] != null) book.get_Cells(r + 1, c + 1, 1, 1).Number = Convert.ToDouble(rows[r][c]);
         book.Save();
         book.Close();
         return file;
      }

      /// <summary>
      /// Matches the execute signature of every import listed below, so each bound method can be
      /// stored as one delegate type.
      /// </summary>
      delegate void Import(string action, string file, string name, out short retN);

      /// <summary>
      /// Each entry builds a new import object per call, so no state carries from one run to the
      /// next.
      /// </summary>
      static readonly Dictionary<string, Func<Import>> Imports = new Dictionary<string, Func<Import>>
      {
         ["pimppais"] = () => new pimppais().execute,
         ["pimpdepartamento"] = () => new pimpdepartamento().execute,
         ["pimplocalidad"] = () => new pimplocalidad().execute,
         ["pimpeducarrera"] = () => new pimpeducarrera().execute,
         ["pimpeduinstit"] = () => new pimpeduinstit().execute,
         ["pimpidiexamen"] = () => new pimpidiexamen().execute,
         ["pimpmedinstit"] = () => new pimpmedinstit().execute,
         ["pimpatribadic"] = () => new pimpatribadic().execute,
      };

      /// <summary>
      /// Runs the import on the rows inside a request (as its page runs it, so that a rollback undoes what it
      /// wrote), the session's messages of an earlier run taken away first; returns its messages, "line: text".
      /// </summary>
      static List<string> Run(string folder, string import, string action, params object[][] rows)
      {
         // If the session's messages were not removed first, a run that reports nothing would
         // return the previous run's list.
         new GxContext().GetSession().Remove("SDTAvisosErrores");
         string file = Spreadsheet(folder, rows);
         // retN is handed back through NewPage and dropped here; the last test calls an import
         // itself so it can check retN.
         Program.NewPage(() => { Imports[import]()(action, file, "tabla.xlsx", out short retN); return retN; });
         SdtSDTAvisosErrores messages = new SdtSDTAvisosErrores(new GxContext());
         // The messages are kept in the session as XML and deserialised here.
         messages.FromXml(new GxContext().GetSession().Get("SDTAvisosErrores"), null, "", "");
         // Linea is the spreadsheet row: 1 is the title row, data starts at 2, and 0 stands for
         // the table as a whole.
         return messages.gxTpr_Observaciones.Select(o => o.gxTpr_Linea + ": " + o.gxTpr_Observacion).ToList();
      }

      [Theory]
      [InlineData("pimppais", "NOMBRE", "SELECT PaiId || ' ' || PaiNom FROM Pais ORDER BY PaiId")]
      [InlineData("pimpeducarrera", "NOMBRE", "SELECT CarrId || ' ' || CarrDesc FROM EduCarre ORDER BY CarrId")]
      [InlineData("pimpeduinstit", "DESCRIPCIÓN", "SELECT InsId || ' ' || InsDesc FROM EduInsti ORDER BY InsId")]
      public void ImportsATableOfCodesAndNames(string import, string name, string rows)
      {
         string folder = Start();

         // The titles are matched regardless of case, as NOMBRE and DESCRIPCIÓN show. 'Notas' is
         // not an import column, and the data rows leave its cell empty.
         List<string> messages = Run(folder, import, "A", new object[] { "Código", name, "Notas" }, new object[] { "UY", "Uruguay" }, new object[] { "AR", "Argentina" });

         // Rows come back ordered by code, AR before UY, whatever their order in the sheet.
         Assert.Equal(new[] { "AR Argentina", "UY Uruguay" }, Db.Column(folder, rows));
         Assert.Equal(new[] { "1: Aviso: La columna 'Notas' no es una columna que se pueda importar, será ignorada." }, messages);
      }

      [Theory]
      [InlineData("pimppais", "NOMBRE", "Nombre", "SELECT PaiId FROM Pais")]
      [InlineData("pimpeducarrera", "NOMBRE", "Descripción", "SELECT CarrId FROM EduCarre")]
      [InlineData("pimpeduinstit", "DESCRIPCIÓN", "Descripción", "SELECT InsId FROM EduInsti")]
      public void ARowWithoutItsNameGetsItsErrorAndNothingIsWritten(string import, string name, string missing, string rows)
      {
         string folder = Start();

         List<string> messages = Run(folder, import, "A", new object[] { "Código", name }, new object[] { "UY", "Uruguay" }, new object[] { "AR", "" });

         // The message names the column as 'Nombre' or 'Descripción', not in the case used for the
         // sheet's title.
         Assert.Equal(new[] { "3: Falta indicar '" + missing + "'" }, messages);
         Assert.Empty(Db.Column(folder, rows));
      }
         [Theory]
      [InlineData("pimppais", "NOMBRE", "INSERT INTO Pais VALUES ('UY', 'Uruguay')", "Ya existe un país con el código 'UY'")]
      [InlineData("pimpeducarrera", "NOMBRE", "INSERT INTO EduCarre VALUES ('UY', 'Uruguay')", "Ya existe una carrera o curso con el código 'UY'")]
      [InlineData("pimpeduinstit", "DESCRIPCIÓN", "INSERT INTO EduInsti VALUES ('UY', 'Uruguay')", "Ya existe una institución con el código 'UY'")]
      public void AddingRefusesACodeThatExists(string import, string name, string existing, string message)
      {
         string folder = Start();
         Db.Execute(folder, existing);

         Assert.Equal(new[] { "3: " + message }, Run(folder, import, "A", new object[] { "Código", name }, new object[] { "AR", "Argentina" }, new object[] { "UY", "Uruguay Este" }));
      }

      [Fact]
      public void ImportsDepartmentsOfACountryGivenByCodeOrName()
      {
         string folder = Start();
         Db.Execute(folder, "INSERT INTO Pais VALUES ('UY', 'Uruguay'), ('AR', 'Argentina')");

         // The country cell takes either a code ('UY') or a name ('Argentina'); the department
         // codes are number cells.
         List<string> messages = Run(folder, "pimpdepartamento", "A", new object[] { "Código", "Nombre", "País" }, new object[] { 1, "Montevideo", "UY" }, new object[] { 2, "Salta", "Argentina" });

         Assert.Empty(messages);
         // Both rows resolved their country, UY from its code and AR from its name.
         Assert.Equal(new[] { "AR 2 Salta", "UY 1 Montevideo" }, Db.Column(folder, "SELECT PaiId || ' ' || DptId || ' ' || DptNom FROM Departam ORDER BY PaiId"));
      }

      [Fact]
      public void ADepartmentOfAnUnknownCountryGetsItsErrorAndNothingIsWritten()
      {
         string folder = Start();
         Db.Execute(folder, "INSERT INTO Pais VALUES ('UY', 'Uruguay')");

         List<string> messages = Run(folder, "pimpdepartamento", "A", new object[] { "Código", "Nombre", "País" }, new object[] { 1, "Montevideo", "UY" }, new object[] { 2, "Salta", "Chile" });

         Assert.Equal(new[] { "3: No existe un país 'Chile'" }, messages);
         Assert.Empty(Db.Column(folder, "SELECT DptId FROM Departam"));
      }

      [Fact]
      public void ImportsLocalitiesWithTheirDepartmentAndCountry()
      {
         string folder = Start();
         Db.Execute(folder, "INSERT INTO Pais VALUES ('UY', 'Uruguay')");
         Db.Execute(folder, "INSERT INTO Departam VALUES ('UY', 1, 'Montevideo'), ('UY', 2, 'Canelones')");

         List<string> messages = Run(folder, "pimplocalidad", "A", new object[] { "Código", "Nombre", "Departamento", "País" },
            new object[] { 10, "Centro", "Montevideo", "Uruguay" }, new object[] { 11, "Pando", 2, "Uruguay" }, new object[] { 12, "Tala", "Florida", "Uruguay" });
         Assert.Equal(new[] { "4: No existe un departamento 'Florida'" }, messages);
         Assert.Empty(Db.Column(folder, "SELECT LclId FROM Localida"));

         // The same good rows without Florida import with no message at all.
         Assert.Empty(Run(folder, "pimplocalidad", "A", new object[] { "Código", "Nombre", "Departamento", "País" },
            new object[] { 10, "Centro", "Montevideo", "Uruguay" }, new object[] { 11, "Pando", 2, "Uruguay" }));
         // Pando's department, given as 2, resolves to Canelones, and both rows take country UY
         // from its name.
         Assert.Equal(new[] { "10 Centro UY 1", "11 Pando UY 2" }, Db.Column(folder, "SELECT LclId || ' ' || LclNom || ' ' || PaiId || ' ' || DptId FROM Localida ORDER BY LclId"));
      }

      [Fact]
      public void ImportsLanguageExamsNumberedAfterTheLast()
      {
         string folder = Start();
         Db.Execute(folder, "INSERT INTO Idioma VALUES (1, 'Inglés'), (2, 'Francés')");
         // Exam 4 is the highest existing id, so new exams are numbered from 5.
         Db.Execute(folder, "INSERT INTO IdiExame VALUES (4, 'DELF', 2)");

         // The language is given by name, or by id, as with 2 for Francés.
         List<string> messages = Run(folder, "pimpidiexamen", "A", new object[] { "Nombre", "Idioma" }, new object[] { "TOEFL", "Inglés" }, new object[] { "DALF", 2 });

         Assert.Empty(messages);
         // In sheet order, TOEFL gets 5 with Inglés (1) and DALF gets 6 with Francés (2).
         Assert.Equal(new[] { "4 DELF 2", "5 TOEFL 1", "6 DALF 2" }, Db.Column(folder, "SELECT IDIEId || ' ' || IDIEDesc || ' ' || IDIId FROM IdiExame ORDER BY IDIEId"));
      }

      [Fact]
      public void AnExamOfAnUnknownLanguageGetsItsErrorAndNothingIsWritten()
      {
         string folder = Start();
         Db.Execute(folder, "INSERT INTO Idioma VALUES (1, 'Inglés')");

         List<string> messages = Run(folder, "pimpidiexamen", "A", new object[] { "Nombre", "Idioma" }, new object[] { "TOEFL", "Inglés" }, new object[] { "Goethe", "Alemán" });

         Assert.Equal(new[] { "3: No existe un idioma 'Alemán'" }, messages);
         Assert.Empty(Db.Column(folder, "SELECT IDIEId FROM IdiExame"));
      }

      [Fact]
      public void ImportsMedicalInstitutionsAndRefusesANameThatExists()
      {
         string folder = Start();
         Db.Execute(folder, "INSERT INTO MedIns VALUES (41, 'CASMU', '24878888')");
         object[] titles = { "Nombre", "Teléfonos" };

         Assert.Equal(new[] { "3: Ya existe un prestador de servicios de salud con el nombre 'CASMU'" }, Run(folder, "pimpmedinstit", "A", titles, new object[] { "Británico", "24871020" }, new object[] { "CASMU", "2400" }));
         // An empty phone cell is accepted.
         Assert.Empty(Run(folder, "pimpmedinstit", "A", titles, new object[] { "Británico", "24871020" }, new object[] { "Evangélico", "" }));

         // Británico gets 42, one past the seeded 41, which shows the refused run wrote nothing.
         // ifnull makes an empty phone and a missing phone read the same.
         Assert.Equal(new[] { "41 CASMU 24878888", "42 Británico 24871020", "43 Evangélico " }, Db.Column(folder, "SELECT MedIId || ' ' || MedIDesc || ' ' || ifnull(MedITelef, '') FROM MedIns ORDER BY MedIId"));
      }

      [Fact]
      public void ImportsAdditionalAttributesAndRefusesAWrongType()
      {
         string folder = Start();
         object[] titles = { "De", "Tipo", "Descripción", "Longitud", "Valor sugerido" };

         Assert.Equal(new[] { "3: El valor de 'Tipo' no es correcto, acepta AN-alfanumérico, CH-Si/no, FE-fecha y NU-numérico" },
            Run(folder, "pimpatribadic", "A", titles, new object[] { "F", "AN", "Talle", 10, "M" }, new object[] { "C", "XX", "Turno", 5, "" }));
         Assert.Empty(Db.Column(folder, "SELECT FunAId FROM FunAtrib"));

         // 'Fecha' is accepted as the word for FE, and an empty length cell is accepted too.
         Assert.Empty(Run(folder, "pimpatribadic", "A", titles, new object[] { "F", "AN", "Talle", 10, "M" }, new object[] { "C", "Fecha", "Ingreso", null, "" }));
         // Ids start at 1 because the refused run left the table empty. The missing length is
         // stored as 0, and Ingreso's empty suggested value leaves a trailing space.
         Assert.Equal(new[] { "1 F AN 10 Talle M", "2 C FE 0 Ingreso " }, Db.Column(folder, "SELECT FunAId || ' ' || FunATabla || ' ' || FunATipo || ' ' || FunALongit || ' ' || FunADescri || ' ' || FunAValIni FROM FunAtrib ORDER BY FunAId"));
      }

      [Fact]
      public void ImportsADateAttributeThatIsNotInUpperCase()
      {
         string folder = Start();

         // The 'Mayúsculas' column is read as well, and its 'N' is stored in FunAMayusc.
         Assert.Empty(Run(folder, "pimpatribadic", "A", new object[] { "De", "Tipo", "Descripción", "Mayúsculas" }, new object[] { "F", "FE", "Ingreso", "N" }));
         Assert.Equal(new[] { "FE Ingreso N" }, Db.Column(folder, "SELECT FunATipo || ' ' || FunADescri || ' ' || FunAMayusc FROM FunAtrib"));
      }

      /// <summary>atribadicionales' Importar opens imptabla (table 4) inside the master page; it posts the action and the spreadsheet.</summary>
      static Page ImportThroughThePage(string folder, string action, params object[][] rows)
      {
         Browser browser = new Browser();
         // The list page's Importar button answers with a redirect to imptabla, which is then
         // loaded.
         Page list = browser.Get(() => new atribadicionales(), "atribadicionales.aspx");
         Page page = browser.Get(() => new imptabla(), browser.Post(() => new atribadicionales(), list.Action, list.FormWith("E'IMPORTAR'.")).Location);
         // DATAAREA in the HTML shows imptabla rendered inside the master page.
         Assert.Contains("id=\"DATAAREA\"", page.Html);
         Dictionary<string, string> form = page.FormWith("E'IMPORTAR'.");
         form["vACCION"] = action;
         // The spreadsheet is built on disk, then its bytes are uploaded as the vARCHIVO field
         // under the name atributos.xlsx.
         return browser.PostFile(() => new imptabla(), page.Action, form, "vARCHIVO", "atributos.xlsx", File.ReadAllBytes(Spreadsheet(folder, rows)));
      }

      [Fact]
      public void TheListsImportarReplacesTheAttributesWithTheSpreadsheets()
      {
         string folder = Start();
         // A seeded numeric attribute that the replacement has to remove.
         Db.Execute(folder, "INSERT INTO FunAtrib (FunAId, FunATipo, FunALongit, FunADecima, FunAClasif, FunADescri, FunATabla, FunAMayusc, FunAObliga) VALUES (1, 'NU', 5, 2, 'Personal', 'Peso', 'F', 'N', 'N')");

         // Action 'S' replaces the whole table with the sheet's rows.
         Page done = ImportThroughThePage(folder, "S", new object[] { "De", "Tipo", "Descripción", "Longitud", "Valor sugerido" }, new object[] { "F", "AN", "Talle", 10, "M" });

         Assert.Contains("Importación finalizada", System.Web.HttpUtility.HtmlDecode(done.Html));
         // Only the sheet's row remains, and seeded attribute 1 is gone.
         Assert.Equal(new[] { "F AN 10 Talle M" }, Db.Column(folder, "SELECT FunATabla || ' ' || FunATipo || ' ' || FunALongit || ' ' || FunADescri || ' ' || FunAValIni FROM FunAtrib"));
      }

      [Fact]
      public void TheImportPageShowsAWrongRowsErrorAndWritesNothing()
      {
         string folder = Start();

         Page done = ImportThroughThePage(folder, "A", new object[] { "De", "Tipo", "Descripción" }, new object[] { "F", "AN", "Talle" }, new object[] { "C", "XX", "Turno" });

         // The page lists each message as a table row holding its line, here 3, with the text
         // HTML-encoded; nothing is written.
         Assert.Contains("<td>3</td><td>El valor de &#39;Tipo&#39; no es correcto", done.Html);
         Assert.Empty(Db.Column(folder, "SELECT FunAId FROM FunAtrib"));
      }

      [Fact]
      public void ReplacingRefusesWhenARowIsInUseAndKeepsTheTable()
      {
         string folder = Start();
         Db.Execute(folder, "INSERT INTO Pais VALUES ('BR', 'Brasil'), ('UY', 'Uruguay')");
         // A department refers to UY, so UY cannot be removed by a replace.
         Db.Execute(folder, "INSERT INTO Departam VALUES ('UY', 1, 'Montevideo')");
         object[] titles = { "Código", "Nombre" };

         Assert.Equal(new[] { "0: El país 'Uruguay' está en uso, no se puede sustituir" }, Run(folder, "pimppais", "S", titles, new object[] { "AR", "Argentina" }));
         Assert.Equal(new[] { "BR", "UY" }, Db.Column(folder, "SELECT PaiId FROM Pais ORDER BY PaiId"));

         Db.Execute(folder, "DELETE FROM Departam");
         Assert.Empty(Run(folder, "pimppais", "S", titles, new object[] { "AR", "Argentina" }));
         // With no department left, the replace removes BR and UY and leaves only AR.
         Assert.Equal(new[] { "AR" }, Db.Column(folder, "SELECT PaiId FROM Pais"));
      }

      [Fact]
      public void ACareerCodeThatUpperCasedRepeatsAnotherGetsItsErrorAndReturns1()
      {
         string folder = Start();
         // The import runs here without Run() so that its retN can be checked.
         new GxContext().GetSession().Remove("SDTAvisosErrores");
         string file = Spreadsheet(folder, new object[] { "Código", "Nombre" }, new object[] { "UY", "Uruguay" }, new object[] { "uy", "Uruguay Este" });

         short retN = Program.NewPage(() => { new pimpeducarrera().execute("A", file, "tabla.xlsx", out short n); return n; });

         SdtSDTAvisosErrores messages = new SdtSDTAvisosErrores(new GxContext());
         messages.FromXml(new GxContext().GetSession().Get("SDTAvisosErrores"), null, "", "");
         // The codes are compared upper-cased, so 'uy' repeats 'UY', but the message quotes the
         // code as it was written.
         Assert.Equal(new[] { "3: Ya existe una carrera o curso con el código 'uy'" }, messages.gxTpr_Observaciones.Select(o => o.gxTpr_Linea + ": " + o.gxTpr_Observacion));
         // retN is 1 for this run, which ended with an error.
         Assert.Equal(1, retN);
      }
   }
}
