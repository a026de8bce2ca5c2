/*
 * Exercises funbuscar, the employee search, through a simulated browser. Setup makes a data folder
 * with three employees, two positions and two places of work, logs in, and stores a session
 * identifier through get_sdtglobal and set_sdtglobal. ThroughCriteria adds a criterion from any
 * criteria page: it posts a section button, fills the page that opens, confirms it, and posts the
 * form to funbuscar at the 307 Location. Search then posts Enter, and the result grid lists the
 * matching names. Export tests go on through funbuscarexportar and adownload and read the workbook
 * with NPOI, and ExportHeadings maps each value sought to the heading in row 0 above it.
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
   /// The employee search (funbuscar, the menu's BUSCAR): criteria of personal data, position,
   /// family, education, languages and documents, added through their pages (opened in a window,
   /// whose return posts the search again) and kept in the session; Buscar lists the employees that
   /// match (funbuscaficha), each one's name opening the employee's record.
   /// </summary>
   public class EmployeeSearchTests
   {
      /// <summary>
      /// Three hundred slots, all "M"; Setup accepts another string when a test needs one slot
      /// changed.
      /// </summary>
      static readonly string AllPermissions = new string('M', 300);

      /// <summary>Three employees, two positions and places of work; the session's identifier as a login gives it.</summary>
      static string Setup(string permissions = null)
      {
         string folder = Program.NewDataFolder();
         // A null argument falls back to AllPermissions.
         Program.LogIn(permissions ?? AllPermissions);
         GxContext context = new GxContext();
         SdtsdtGlobal global;
         // The global structure is read, its identifier is changed, and the whole structure is
         // written back through set_sdtglobal by ref.
         new get_sdtglobal(context).execute(out global);
         global.gxTpr_Identificador = "12340001";
         new set_sdtglobal(context).execute(ref global);
         ((GxDataStore)context.GetDataStore("Default")).Db.Close();
         context.CloseConnections();
         // Employees 7 and 9 hold position 1 and employee 8 holds position 2; employee 7 works at
         // place 1 and the other two at place 2. All three are "A" in FunActEgr.
         foreach (string sql in new[] {
            "INSERT INTO Funciona (FunId, FunApeNom, FunNom1, FunApe1, FunActEgr, FunSexo) VALUES (7, 'Pérez, Ana', 'Ana', 'Pérez', 'A', 'F'), (8, 'Gómez, Luis', 'Luis', 'Gómez', 'A', 'M'), (9, 'Sosa, Eva', 'Eva', 'Sosa', 'A', 'F')",
            "INSERT INTO Cargos (CarId, CarDesc1) VALUES (1, 'Contador'), (2, 'Chofer')",
            "INSERT INTO LugarTra (TraId, TraDesc) VALUES (1, 'Casa central'), (2, 'Depósito')",
            "INSERT INTO CargosFu (FunId, FunAL, FunCarId, TraId, FunFecBaja) VALUES (7, 1, 1, 1, '1753-01-01'), (8, 1, 2, 2, '1753-01-01'), (9, 1, 1, 2, '1753-01-01')" })
            Db.Execute(folder, sql);
         return folder;
      }

      /// <summary>Posts a section's button, fills the criteria page that it opens, confirms it, and posts the search again as the window's return does.</summary>
      static Page ThroughCriteria<T>(Browser browser, Page search, string button, Func<T> make, Dictionary<string, string> values, string confirm = "E'CONFIRMAR'.") where T : IHttpHandler
      {
         // The section button must redirect to the criteria page; make builds a fresh handler for
         // each request to that page.
         Page toCriteria = browser.Post(() => new funbuscar(), search.Action, search.FormWith(button));
         Page form = browser.Get(() => make(), toCriteria.Location);
         // The confirm event differs by page: E'CONFIRMAR' by default, and Enter for the
         // personal-data page.
         Dictionary<string, string> post = form.FormWith(confirm);
         foreach (var kv in values) post[kv.Key] = kv.Value;
         Page back = browser.Post(() => make(), form.Action, post);
         // A 307 means the criteria page accepted the values; a refusal gives no such answer and
         // fails here.
         Assert.Equal(307, back.Status);
         // Posting the criteria form to funbuscar imitates the window's return and gives back the
         // search page with the new criteria listed.
         return browser.Post(() => new funbuscar(), back.Location, post);
      }

      /// <summary>
      /// Enter runs the search with whatever criteria the session holds.
      /// </summary>
      static Page Search(Browser browser, Page search) => browser.Post(() => new funbuscar(), search.Action, search.FormWith("EENTER."));

      /// <summary>
      /// A GET without parameters still shows the criteria kept in the session, which is how the
      /// refusal tests check that nothing was stored.
      /// </summary>
      static Page NewSearch(Browser browser) => browser.Get(() => new funbuscar(), "funbuscar.aspx");

      /// <summary>
      /// Turns a name, value, name, value sequence into a dictionary: an odd count makes pairs[i +
      /// 1] throw, and a repeated name keeps its last value.
      /// </summary>
      static Dictionary<string, string> Values(params string[] pairs)
      {
         Dictionary<string, string> values = new Dictionary<string, string>();
         for (int i = 0; i < pairs.Length; i += 2) values[pairs[i]] = pairs[i + 1];
         return values;
      }

      /// <summary>
      /// The personal-data page confirms with Enter instead of E'CONFIRMAR'.
      /// </summary>
      static Page ThroughPersonalData(Browser browser, Page search, params string[] values) =>
         ThroughCriteria(browser, search, "E'MODIFDATOS'.", () => new busdatpers(), Values(values), "EENTER.");

      /// <summary>
      /// The lower-case "sosa" finds employee 9, so the name match ignores case. The list also
      /// shows the Activo/Egresado criterion, although only the name was set, and vTRADESC shows
      /// that employee's place of work, place 2.
      /// </summary>
      [Fact]
      public void AddsAPersonalDataCriterionThroughItsPage()
      {
         Setup();
         Browser browser = new Browser();

         Page page = ThroughPersonalData(browser, NewSearch(browser), "vFUNNOMAPEVALORES", "sosa");
         Page found = Search(browser, page);

         Assert.Equal(new[] { "Nombres y apellidos", "Activo/Egresado" }, page.RowValues("CTLDESCRIPCION_"));
         Assert.Equal(new[] { "Sosa, Eva" }, found.RowValues("FUNAPENOM_"));
         Assert.Equal(new[] { "Depósito" }, found.RowValues("vTRADESC_"));
      }

      [Fact]
      public void ChangesThePersonalDataCriteria()
      {
         Setup();
         Browser browser = new Browser();
         Page page = ThroughPersonalData(browser, NewSearch(browser), "vFUNNOMAPEVALORES", "sosa");
         // Reopening the page shows the name criterion still filled in, because it was kept in the
         // session.
         Page toCriteria = browser.Post(() => new funbuscar(), page.Action, page.FormWith("E'MODIFDATOS'."));
         Assert.Equal("sosa", browser.Get(() => new busdatpers(), toCriteria.Location).Fields()["vFUNNOMAPEVALORES"]);

         // Clearing the name and setting sex M replaces the list: the sex value shows as Masculino
         // and Activo/Egresado shows as T. Only employee 8 is male.
         Page changed = ThroughPersonalData(browser, page, "vFUNNOMAPEVALORES", "", "vFUNSEXOVALORES", "M");

         Assert.Equal(new[] { "Sexo", "Activo/Egresado" }, changed.RowValues("CTLDESCRIPCION_"));
         Assert.Equal(new[] { "Masculino", "T" }, changed.RowValues("vVALORESDATPERS_"));
         Assert.Equal(new[] { "Gómez, Luis" }, Search(browser, changed).RowValues("FUNAPENOM_"));
      }

      [Fact]
      public void RemovesThePersonalDataCriteriaAfterTheConfirmation()
      {
         Setup();
         Browser browser = new Browser();
         Page page = ThroughPersonalData(browser, NewSearch(browser), "vFUNNOMAPEVALORES", "sosa");
         // Removal asks through confirm. After E'SI' and an empty post to the returned Location,
         // funbuscar lists no criteria, and a search returns all three employees.
         Page toConfirm = browser.Post(() => new funbuscar(), page.Action, page.FormWith("E'ELIMINADATOS'."));
         Page confirmPage = browser.Get(() => new confirm(), toConfirm.Location);
         Page back = browser.Post(() => new confirm(), confirmPage.Action, confirmPage.FormWith("E'SI'."));

         Page after = browser.Post(() => new funbuscar(), back.Location, new Dictionary<string, string>());

         Assert.Empty(after.RowValues("CTLDESCRIPCION_"));
         Assert.Equal(3, Search(browser, after).RowValues("FUNAPENOM_").Count);
      }

      /// <summary>Opens the personal-data page from the search and confirms it with the values given.</summary>
      static Page ConfirmPersonalData(Browser browser, params string[] values)
      {
         Page search = NewSearch(browser);
         Page toCriteria = browser.Post(() => new funbuscar(), search.Action, search.FormWith("E'MODIFDATOS'."));
         Page form = browser.Get(() => new busdatpers(), toCriteria.Location);
         Dictionary<string, string> post = form.FormWith("EENTER.");
         foreach (var kv in Values(values)) post[kv.Key] = kv.Value;
         // Returns the criteria page's own answer without posting back to funbuscar, so a refusal
         // message can be read on it.
         return browser.Post(() => new busdatpers(), form.Action, post);
      }

      [Fact]
      public void RefusesABirthDateThatIsNoDate()
      {
         Setup();
         Browser browser = new Browser();

         // The day given doesn't exist in its month, so the page answers 200 with the message and
         // no criteria are stored.
         Page refused = ConfirmPersonalData(browser, "vFUNNOMAPEVALORES", "sosa", "vFUNNACIMVALORES", "31/02/80");

         Assert.Equal(200, refused.Status);
         Assert.Contains("Nacimiento: Fecha incorrecta", HttpUtility.HtmlDecode(refused.Html));
         Assert.Empty(NewSearch(browser).RowValues("CTLDESCRIPCION_"));
      }

      [Fact]
      public void RefusesABirthDateRangeThatEndsBeforeItStarts()
      {
         Setup();
         Browser browser = new Browser();

         // A range is written as start:end; here the end falls before the start.
         Page refused = ConfirmPersonalData(browser, "vFUNNOMAPEVALORES", "sosa", "vFUNNACIMVALORES", "01/01/90:31/12/80");

         Assert.Contains("Nacimiento: Fecha desde posterior a fecha hasta", HttpUtility.HtmlDecode(refused.Html));
         Assert.Empty(NewSearch(browser).RowValues("CTLDESCRIPCION_"));
      }

      [Fact]
      public void RefusesEachLocalityNameThatNoLocalityContains()
      {
         string folder = Setup();
         Db.Execute(folder, "INSERT INTO Localida (LclId, LclNom) VALUES (1, 'Montevideo')");
         Browser browser = new Browser();

         // Locality names are separated by commas and each is matched as a substring. The first is
         // contained in the one locality inserted, so only the second is reported.
         string html = HttpUtility.HtmlDecode(ConfirmPersonalData(browser, "vLCLDOMNOMVALORES", "video,Rivera").Html);

         Assert.Contains("No existe una localidad que contenga 'Rivera'", html);
         Assert.DoesNotContain("'video'", html);
      }

      [Fact]
      public void SearchesByPosition()
      {
         Setup();
         Browser browser = new Browser();

         // "conta" matches position 1, held by employees 7 and 9, and vACTBAJA "A" is the
         // situation sent with it. These criteria appear in the second description grid,
         // CTLDESCRIPCION2_.
         Page page = ThroughCriteria(browser, NewSearch(browser), "E'AGREGADATCARGO'.", () => new busdatcargo(), Values("vCARDESC", "conta", "vACTBAJA", "A"));
         Page found = Search(browser, page);

         Assert.Equal(new[] { "Cargo", "Situación" }, page.RowValues("CTLDESCRIPCION2_"));
         Assert.Equal(new[] { "Pérez, Ana", "Sosa, Eva" }, found.RowValues("FUNAPENOM_"));
      }

      [Fact]
      public void SearchesByDocument()
      {
         string folder = Setup();
         Db.Execute(folder, "INSERT INTO TipDocum (TDocId, TDocDes) VALUES (1, 'Pasaporte'), (2, 'Carné de salud')");
         // Employee 8 holds a document of type 1 and employee 9 one of type 2; "pasap" matches
         // only type 1.
         Db.Execute(folder, "INSERT INTO Document (FunId, DocId, TDocId, DocNro) VALUES (8, 1, 1, 'A123'), (9, 1, 2, 'B9')");
         Browser browser = new Browser();

         Page page = ThroughCriteria(browser, NewSearch(browser), "E'MODIFDOCUM'.", () => new busdocumento(), Values("vTDOCDES", "pasap"));

         Assert.Equal(new[] { "Gómez, Luis" }, Search(browser, page).RowValues("FUNAPENOM_"));
      }

      [Fact]
      public void SearchesByFamily()
      {
         string folder = Setup();
         // "juan" is matched against FamNom, and only employee 7's relative has it.
         Db.Execute(folder, "INSERT INTO Familiar (FunId, FamId, FamNom, FamPrtId) VALUES (7, 1, 'Juan', 1), (9, 1, 'Marta', 2)");
         Browser browser = new Browser();

         Page page = ThroughCriteria(browser, NewSearch(browser), "E'AGREGADATFAMILIAR'.", () => new busfamiliar(), Values("vFAMNOM", "juan"));

         Assert.Equal(new[] { "Pérez, Ana" }, Search(browser, page).RowValues("FUNAPENOM_"));
      }

      [Fact]
      public void SearchesByEducation()
      {
         string folder = Setup();
         Db.Execute(folder, "INSERT INTO EduCarre (CarrId, CarrDesc) VALUES ('CO', 'Contador público'), ('AB', 'Abogacía')");
         // "contador" matches course CO, completed by employee 8; employee 9's course doesn't
         // match.
         Db.Execute(folder, "INSERT INTO Educacio (FunId, EdId, CarrId, EdCompl) VALUES (8, 1, 'CO', 'C'), (9, 1, 'AB', 'C')");
         Browser browser = new Browser();

         Page page = ThroughCriteria(browser, NewSearch(browser), "E'AGREGAEDUCA'.", () => new buseducacion(), Values("vCARRDESC", "contador"));

         Assert.Equal(new[] { "Gómez, Luis" }, Search(browser, page).RowValues("FUNAPENOM_"));
      }

      [Fact]
      public void SearchesByLanguage()
      {
         string folder = Setup();
         Db.Execute(folder, "INSERT INTO Idioma (IDIId, IDIDesc) VALUES (1, 'Inglés'), (2, 'Francés')");
         // The third column of EduIdiom is the language: employee 9 has language 1, which "ingl"
         // matches, and employee 7 has language 2.
         Db.Execute(folder, "INSERT INTO EduIdiom (FunId, EdIdiId, EduIdiId) VALUES (7, 1, 2), (9, 1, 1)");
         Browser browser = new Browser();

         Page page = ThroughCriteria(browser, NewSearch(browser), "E'AGREGAIDIOMA'.", () => new busidioma(), Values("vIDIDESC", "ingl"));

         Assert.Equal(new[] { "Sosa, Eva" }, Search(browser, page).RowValues("FUNAPENOM_"));
      }

      [Fact]
      public void OpensAnEmployeesRecordFromTheResult()
      {
         Setup();
         Browser browser = new Browser();
         // A search with no criteria lists all three employees.
         Page found = Search(browser, NewSearch(browser));
         // The link text is employee 8's name with ó written as the numeric entity &#243;, and the
         // href is HTML-decoded before use.
         string link = HttpUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Match(found.Html, "<a href=\"(ficfuncional\\.aspx\\?[^\"]*)\"[^>]*>G&#243;mez, Luis</a>").Groups[1].Value);

         Page record = browser.Get(() => new ficfuncional(), link);

         // Parameters joins the page and its parameters, and the link carries only the employee
         // id, 8.
         Assert.Equal("ficfuncional.aspx8", browser.Parameters(link));
         Assert.Contains(">Gómez, Luis</span>", HttpUtility.HtmlDecode(record.Html));
      }

      [Fact]
      public void ExportsTheResultToASpreadsheet()
      {
         Setup();
         Browser browser = new Browser();
         Page found = Search(browser, NewSearch(browser));
         // E'EXPORTAR' on the result redirects to funbuscarexportar, whose own E'EXPORTAR'
         // redirects to adownload with the file.
         Page toExport = browser.Post(() => new funbuscar(), found.Action, found.FormWith("E'EXPORTAR'."));
         Page form = browser.Get(() => new funbuscarexportar(), toExport.Location);

         Page export = browser.Post(() => new funbuscarexportar(), form.Action, form.FormWith("E'EXPORTAR'."));

         Assert.StartsWith("adownload.aspx?", export.Location);
         byte[] file = browser.Download(() => new adownload(), export.Location, out string disposition);
         // The download is read from memory as an xlsx workbook, and only its first sheet is
         // examined.
         NPOI.SS.UserModel.ISheet sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(new System.IO.MemoryStream(file)).GetSheetAt(0);
         List<string> names = new List<string>();
         // Row 0 holds the headings, so names start at row 1. Rows without a first cell are
         // skipped, and each entry joins the id cell and the name cell with a space.
         for (int r = 1; r <= sheet.LastRowNum; r++)
            if (sheet.GetRow(r)?.GetCell(0) != null) names.Add(sheet.GetRow(r).GetCell(0) + " " + sheet.GetRow(r).GetCell(1));
         Assert.Equal("Datos generales", sheet.GetRow(0).GetCell(1).ToString());
         Assert.Equal(new[] { "7 Pérez, Ana", "8 Gómez, Luis", "9 Sosa, Eva" }, names);
         // The file name arrives in the Content-Disposition value that Download passes out.
         Assert.Contains("Busqueda_Exportacion.xlsx", disposition);
      }

      [Fact]
      public void ExportsEverySectionWithThePositionAndMedicalData()
      {
         string folder = Setup();
         // Only employee 7 gets a schedule, a local, a collection place, a schedule group and a
         // medical affiliation, so each of these values appears once in the sheet.
         foreach (string sql in new[] {
            "UPDATE Funciona SET HorTraId = 3, LocId = 4, CobId = 5, GHId = 'G1' WHERE FunId = 7",
            "INSERT INTO Horarios (HorId, HorDesc) VALUES (3, 'Matutino')", "INSERT INTO Locales (LocId, LocDesc) VALUES (4, 'Local Centro')",
            "INSERT INTO LugarCob (CobId, CobDesc) VALUES (5, 'Caja')", "INSERT INTO GruposHo (GHId, GHDesc) VALUES ('G1', 'Grupo uno')",
            "INSERT INTO MedIns (MedIId, MedIDesc) VALUES (41, 'CASMU')", "INSERT INTO MEDAFIL (FunId, MedIId, MedANroAfi) VALUES (7, 41, 'N-55')" })
            Db.Execute(folder, sql);
         Browser browser = new Browser();
         Page found = Search(browser, NewSearch(browser));
         Page form = browser.Get(() => new funbuscarexportar(), browser.Post(() => new funbuscar(), found.Action, found.FormWith("E'EXPORTAR'.")).Location);
         Dictionary<string, string> post = form.FormWith("E'EXPORTAR'.");
         // Every optional section is requested by setting its vPIDE field to "S".
         foreach (string section in new[] { "DOCUMENTOS", "FAMILIARES", "EDUCACION", "IDIOMAS", "LEGAJO", "CARGO", "DATOSMEDICOS", "FORM3100" })
            post["vPIDE" + section] = "S";

         Page export = browser.Post(() => new funbuscarexportar(), form.Action, post);

         NPOI.SS.UserModel.ISheet sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(new System.IO.MemoryStream(browser.Download(() => new adownload(), export.Location, out string disposition))).GetSheetAt(0);
         List<string> cells = new List<string>();
         string scheduleHeading = null;
         // All cells are collected, and the column holding the schedule value is looked up in row
         // 0 to find its heading.
         foreach (NPOI.SS.UserModel.IRow row in sheet) foreach (NPOI.SS.UserModel.ICell cell in row)
         {
            cells.Add(cell.ToString());
            if (cell.ToString() == "Matutino") scheduleHeading = sheet.GetRow(0).GetCell(cell.ColumnIndex).ToString();
         }
         // Assert.Subset takes the superset first, so all six values must be among the cells.
         Assert.Subset(new HashSet<string>(cells), new HashSet<string> { "Matutino", "Local Centro", "Caja", "Grupo uno", "CASMU", "N-55" });
         Assert.Equal("Horario trab.", scheduleHeading);
      }

      [Fact]
      public void ExportsTheFileNotesWhenNoLimitIsGivenAndThePositionAfterThem()
      {
         string folder = Setup();
         foreach (string sql in new[] {
            "UPDATE Funciona SET HorTraId = 3 WHERE FunId = 7", "INSERT INTO Horarios (HorId, HorDesc) VALUES (3, 'Matutino')",
            "INSERT INTO FicCod (FicCod, FicDesc) VALUES ('AM', 'Amonestación')",
            "INSERT INTO Ficha (FunId, FicCorrel, FicFec, FicCod, FicAnot, FicNumero) VALUES (7, 1, '2024-03-05', 'AM', 'Llegó tarde', 1)" })
            Db.Execute(folder, sql);
         // No limit is posted for the file section; the note must still appear under Anotación,
         // and the position section that follows must keep its headings.
         Dictionary<string, string> headings = ExportHeadings(new Browser(), new[] { "LEGAJO", "CARGO" }, "Llegó tarde", "Matutino");
         // ContainsKey turns a missing value into null, so a failure reports null instead of
         // throwing KeyNotFoundException.
         Assert.Equal("Anotación", headings.ContainsKey("Llegó tarde") ? headings["Llegó tarde"] : null);
         Assert.Equal("Horario trab.", headings["Matutino"]);
      }

      /// <summary>Exports the found employees with the sections given and tells the heading of the column that holds each value asked.</summary>
      static Dictionary<string, string> ExportHeadings(Browser browser, string[] sections, params string[] values)
      {
         Page found = Search(browser, NewSearch(browser));
         Page form = browser.Get(() => new funbuscarexportar(), browser.Post(() => new funbuscar(), found.Action, found.FormWith("E'EXPORTAR'.")).Location);
         Dictionary<string, string> post = form.FormWith("E'EXPORTAR'.");
         foreach (string section in sections) post["vPIDE" + section] = "S";
         Page export = browser.Post(() => new funbuscarexportar(), form.Action, post);
         NPOI.SS.UserModel.ISheet sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(new System.IO.MemoryStream(browser.Download(() => new adownload(), export.Location, out string disposition))).GetSheetAt(0);
         Dictionary<string, string> headings = new Dictionary<string, string>();
         // Row 0 is skipped so the headings themselves never match. If a value sits in more than
         // one column, the last one read wins, and a column with no heading cell gives null.
         foreach (NPOI.SS.UserModel.IRow row in sheet) foreach (NPOI.SS.UserModel.ICell cell in row)
            if (row.RowNum > 0 && Array.IndexOf(values, cell.ToString()) >= 0) headings[cell.ToString()] = sheet.GetRow(0).GetCell(cell.ColumnIndex)?.ToString();
         return headings;
      }

      [Fact]
      public void ExportsTheMedicalDataUnderTheirHeadingsAfterAnEmployeeWithNoPosition()
      {
         // Permission 110 "S": the search keeps the employees that have no position.
         string folder = Setup(AllPermissions.Remove(109, 1).Insert(109, "S"));
         // Employee 7 loses its position but keeps a medical affiliation, so its position columns
         // stay empty ahead of the medical ones; a FunAtrib row with FunATabla "C" is added as
         // well.
         foreach (string sql in new[] {
            "DELETE FROM CargosFu WHERE FunId = 7", "INSERT INTO FunAtrib (FunAId, FunADescri, FunATabla) VALUES (1, 'Turno noche', 'C')",
            "INSERT INTO MedIns (MedIId, MedIDesc) VALUES (41, 'CASMU')", "INSERT INTO MEDAFIL (FunId, MedIId, MedANroAfi) VALUES (7, 41, 'N-55')" })
            Db.Execute(folder, sql);

         Dictionary<string, string> headings = ExportHeadings(new Browser(), new[] { "CARGO", "DATOSMEDICOS" }, "CASMU", "N-55");

         // The medical values must still sit under their own headings after the empty position
         // columns.
         Assert.Equal("Prest. servicios de salud", headings["CASMU"]);
         Assert.Equal("Nro afiliado", headings["N-55"]);
      }

      [Fact]
      public void ExportsTheMedicalDataUnderTheirHeadingsAfterAForm3100WithNoSpouse()
      {
         string folder = Setup();
         // No spouse data is inserted, so the Form 3100 section has no spouse to fill before the
         // medical columns.
         foreach (string sql in new[] {
            "INSERT INTO MedIns (MedIId, MedIDesc) VALUES (41, 'CASMU')", "INSERT INTO MEDAFIL (FunId, MedIId, MedANroAfi) VALUES (7, 41, 'N-55')" })
            Db.Execute(folder, sql);

         Dictionary<string, string> headings = ExportHeadings(new Browser(), new[] { "FORM3100", "DATOSMEDICOS" }, "CASMU", "N-55");

         Assert.Equal("Prest. servicios de salud", headings["CASMU"]);
         Assert.Equal("Nro afiliado", headings["N-55"]);
      }

      [Fact]
      public void RefusesAnEducationParenthesisLeftOpen()
      {
         string folder = Setup();
         Browser browser = new Browser();
         // An education criterion is added first, so the grid has a row 0001 to carry the
         // parenthesis.
         Page page = ThroughCriteria(browser, NewSearch(browser), "E'AGREGAEDUCA'.", () => new buseducacion(), Values("vCARRDESC", "contador"));
         Dictionary<string, string> post = page.FormWith("EENTER.");
         // This opens a parenthesis on the only row without closing it.
         post["CTLPARENTESISABRE_0001"] = "(";

         Page refused = browser.Post(() => new funbuscar(), page.Action, post);

         Assert.Contains("Falta cerrar paréntesis en Búsqueda por Educación", HttpUtility.HtmlDecode(refused.Html));
         // Refused criteria leave no rows in WBusqued.
         Assert.Empty(Db.Column(folder, "SELECT FunId FROM WBusqued"));
      }
   }
}
