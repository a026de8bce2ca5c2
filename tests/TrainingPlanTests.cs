/*
 * Tests the plan page in display, insert, update and delete modes, its progress figure, and the
 * import of plans from a spreadsheet. Start seeds plan 1 with start 2024-03-01, end 2024-12-31 and
 * maximum 2025-01-31. Confirm opens capacab, overlays the given fields on the loaded form and
 * posts Confirmar, and Plans and Audit read back CapaCab and the audit trail. Import writes an
 * .xlsx with NPOI, converts it to text with pconvxlstxt and feeds that text to pimpplancapa,
 * returning its S or N answer and the path of its error file.
 */
using System;
using System.Collections.Generic;
using System.IO;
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
   /// Training plans: the plan's page (plancapacitacion.capacab, opened with "id,mode" encrypted as
   /// its links are), its progress (kpi_avance, from the plan's lines), and the import of plans from
   /// a spreadsheet (pconvxlstxt to text, then pimpplancapa through the business component).
   /// </summary>
   public class TrainingPlanTests
   {
      static string Start()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         ((GxDataStore)new GxContext().GetDataStore("Default")).Db.Close();
         Db.Execute(folder, "INSERT INTO CapaCab VALUES (1, '2024-01-02 10:00:00', NULL, 'Plan 2024', '2024-03-01', '2024-12-31', '2025-01-31', NULL)");
         return folder;
      }

      /// <summary>Opens the plan's page in a mode, sets the fields and posts Confirmar.</summary>
      static Page Confirm(string id, string mode, params (string, string)[] values)
      {
         Browser browser = new Browser();
         // The link carries the plan id and the mode; id "0" with INS asks for a new plan.
         Page page = browser.Get(() => new capacab(), browser.Link("plancapacitacion.capacab.aspx", id, mode));
         Dictionary<string, string> form = page.FormWith("EENTER.");
         foreach (var (name, value) in values) form[name] = value;
         return browser.Post(() => new capacab(), page.Action, form);
      }

      /// <summary>
      /// Gives one string per plan, e.g. "1 Plan 2024 2024-03-01 2024-12-31 2025-01-31 ", where the
      /// trailing space is the empty CabOrigen.
      /// </summary>
      static List<string> Plans(string folder) => Db.Column(folder, "SELECT CapaCabId || ' ' || CapaCabNom || ' ' || ifnull(CapaFecIni, '') || ' ' || ifnull(CapaFecFin, '') || ' ' || ifnull(CapaFecMax, '') || ' ' || ifnull(CabOrigen, '') FROM CapaCab ORDER BY CapaCabId");
      static List<string> Audit(string folder) => Db.Column(folder, "SELECT AudDescrip FROM Auditori ORDER BY AudCorrela, AudLinea");

      [Fact]
      public void ShowsAPlanFromTheDatabase()
      {
         Start();
         Browser browser = new Browser();
         Page page = browser.Get(() => new capacab(), browser.Link("plancapacitacion.capacab.aspx", "1", "DSP"));

         Dictionary<string, string> fields = page.Fields();
         Assert.Equal(new[] { "1", "Plan 2024", "01/03/24", "31/12/24", "31/01/25" },
            new[] { fields["CAPACABID"], fields["CAPACABNOM"], fields["CAPAFECINI"], fields["CAPAFECFIN"], fields["CAPAFECMAX"] });
         // In DSP mode the name input is rendered readonly.
         Assert.Matches("name=\"CAPACABNOM\"[^>]*readonly", page.Html);
         Assert.Contains("<a href=\"plancapacitacion.capacab.aspx?", page.Html);
      }

      [Fact]
      public void TheMenusPlanEntryAddsAPlan()
      {
         string folder = Start();
         Browser browser = new Browser();
         Page menu = browser.Get(() => new capacab(), browser.Link("plancapacitacion.capacab.aspx", "1", "DSP"));
         // Follows the href of the CAPAPLAN menu entry; HtmlDecode turns the attribute's entities
         // back into a usable URL.
         Page page = browser.Get(() => new capacab(), HttpUtility.HtmlDecode(Regex.Match(menu.Html, "id=\"CAPAPLAN\"><a href=\"([^\"]*)\"").Groups[1].Value));
         Dictionary<string, string> form = page.FormWith("EENTER.");
         form["CAPACABNOM"] = "Plan del menú";
         browser.Post(() => new capacab(), page.Action, form);

         // The plan added from the menu gets id 2, after the seeded plan 1.
         Assert.Equal("2 Plan del menú", Db.Column(folder, "SELECT CapaCabId || ' ' || CapaCabNom FROM CapaCab ORDER BY CapaCabId")[1]);
      }

      [Fact]
      public void AddsAPlanNumberedAfterTheLast()
      {
         string folder = Start();
         Page saved = Confirm("0", "INS", ("CAPACABNOM", "Plan 2025"), ("CAPAFECINI", "01/02/25"), ("CAPAFECFIN", "30/11/25"), ("CAPAFECMAX", "31/12/25"));

         Assert.Contains("Datos agregados.", saved.Html);
         // Dates typed as dd/mm/yy are stored as yyyy-mm-dd, and the id is 2, one past the last
         // plan.
         Assert.Equal("2 Plan 2025 2025-02-01 2025-11-30 2025-12-31 ", Plans(folder)[1]);
         Assert.Contains("Agrega Plan de capacitación 2-Plan 2025, Fecha inicio 01/02/25, Fecha fin 30/11/25, Fecha maxima 31/12/25", Audit(folder));
      }

      [Fact]
      public void ChangesAPlanAndAuditsWhatChanged()
      {
         string folder = Start();
         Confirm("1", "UPD", ("CAPACABNOM", "Plan anual"), ("CAPAFECFIN", "30/11/24"));

         Assert.Equal(new[] { "1 Plan anual 2024-03-01 2024-11-30 2025-01-31 " }, Plans(folder));
         // An update stamps CabFecUltM, which the seed left null.
         Assert.NotEqual(new[] { "" }, Db.Column(folder, "SELECT ifnull(CabFecUltM, '') FROM CapaCab"));
         // The audit line names only the fields that changed, not the dates left as loaded.
         Assert.Contains("Modifica plan de capacitacion          1  Nombre = Plan anual, Fecha de fin = 30/11/24", Audit(folder));
      }

      [Fact]
      public void DeletesAPlan()
      {
         string folder = Start();
         Confirm("1", "DLT");

         Assert.Empty(Plans(folder));
         Assert.Contains("Elimina plan de capacitacion 1-Plan 2024", Audit(folder));
      }

      [Fact]
      public void KeepsAPlanThatHasLines()
      {
         string folder = Start();
         Db.Execute(folder, "INSERT INTO CapaLin (CapaCabId, CapaLinId, CurId, EstadoOrde) VALUES (1, 1, 1, 1)");
         Page page = Confirm("1", "DLT");

         Assert.Contains("referenciado en CapaLin", page.Html);
         Assert.Single(Plans(folder));
         // A refused delete writes no audit line.
         Assert.Empty(Audit(folder));
      }

      [Fact]
      public void RefusesAnEndBeforeTheStartAndWritesNothing()
      {
         string folder = Start();
         // The end, 09/03/25, is one day before the start, 10/03/25.
         Page page = Confirm("0", "INS", ("CAPACABNOM", "Plan corto"), ("CAPAFECINI", "10/03/25"), ("CAPAFECFIN", "09/03/25"));

         Assert.Contains("La fecha fin debe ser mayor a la de inicio.", HttpUtility.HtmlDecode(page.Html));
         Assert.Single(Plans(folder));
         Assert.Empty(Audit(folder));
      }

      [Fact]
      public void ShowsTheShareOfFinishedLinesAsProgress()
      {
         string folder = Start();
         // Plan 1 has two lines in state 3 and one in state 2; the line of plan 2 does not count.
         Db.Execute(folder, "INSERT INTO CapaLin (CapaCabId, CapaLinId, CurId, EstadoOrde) VALUES (1, 1, 1, 3), (1, 2, 1, 3), (1, 3, 1, 2), (2, 1, 1, 1)");
         Browser browser = new Browser();
         Page page = browser.Get(() => new capacab(), browser.Link("plancapacitacion.capacab.aspx", "1", "UPD"));

         // 2 of 3 finished lines is 66.67%: vAVANCE shows the whole part, 66, and CAPAAVANCE shows
         // two decimals with a comma separator.
         Assert.Equal("66", page.Fields()["vAVANCE"]);
         Assert.Equal("66,67", page.Fields()["CAPAAVANCE"]);
      }

      /// <summary>A spreadsheet of the rows given (texts, and dates as date cells), turned into text and imported as the lines' import does.</summary>
      static string Import(string folder, out string errors, params object[][] rows)
      {
         string file = Path.Combine(folder, "plan.xlsx");
         var book = new NPOI.XSSF.UserModel.XSSFWorkbook();
         var sheet = book.CreateSheet("Plan");
         var dates = book.CreateCellStyle();
         // Date values get a dd/mm/yyyy format so they are written as date cells, while strings
         // stay text cells.
         dates.DataFormat = book.CreateDataFormat().GetFormat("dd/mm/yyyy");
         for (int r = 0; r < rows.Length; r++)
         {
            var row = sheet.CreateRow(r);
            for (int c = 0; c < rows[r].Length; c++)
            {
               var cell = row.CreateCell(c);
               if (rows[r][c] is DateTime d) { cell.SetCellValue(d); cell.CellStyle = dates; }
               else cell.SetCellValue((string)rows[r][c]);
            }
         }
         // The workbook must be on disk before pconvxlstxt reads it from the path.
         using (FileStream fs = File.Create(file)) book.Write(fs);
         short columns = 0;
         string option = "", text, message;
         errors = "";
         // columns and option are passed as 0 and empty; an empty message means the conversion
         // worked.
         new pconvxlstxt().execute(ref file, ref columns, ref option, out text, out message);
         Assert.Equal("", message);
         // errors comes back as the path of a file listing the rows' errors, and cancela is S for
         // the refused spreadsheet below and N for the accepted one.
         new pimpplancapa().execute(text, ref errors, ";", ",", out string cancela);
         return cancela;
      }

      /// <summary>
      /// The import's column headers, in the order the rows below follow.
      /// </summary>
      static readonly object[] Header = { "Codigo capacitacion", "Nombre capacitacion", "Fecha inicio", "Fecha finalizacion", "Fecha maxima" };

      [Fact]
      public void ImportsPlansFromASpreadsheet()
      {
         string folder = Start();
         // Row 1 has code 1 and text dates and updates plan 1; row 2 has code 7 and date cells and
         // is added as plan 2.
         string cancela = Import(folder, out string errors, Header,
            new object[] { "1", "Plan 2024 revisado", "01/03/2024", "31/12/2024", "31/01/2025" },
            new object[] { "7", "Plan de idiomas", new DateTime(2025, 4, 1), new DateTime(2025, 9, 30), new DateTime(2025, 10, 31) });

         Assert.Equal("N", cancela);
         // The imported plan is numbered after the last one, not by its code 7, and its CabOrigen
         // is I.
         Assert.Equal(new[] { "1 Plan 2024 revisado 2024-03-01 2024-12-31 2025-01-31 ", "2 Plan de idiomas 2025-04-01 2025-09-30 2025-10-31 I" }, Plans(folder));
      }

      [Fact]
      public void RefusesASpreadsheetWithoutThePlansName()
      {
         string folder = Start();
         // The header lacks Nombre capacitacion, so the data row fails for missing required
         // fields.
         string cancela = Import(folder, out string errors, new object[] { "Codigo capacitacion", "Fecha inicio" }, new object[] { "7", "01/04/2025" });

         Assert.Equal("S", cancela);
         // Backslashes in the returned path are turned into slashes before the file is read.
         Assert.Contains("Error, en fila 1: Faltan campos obligatorios", File.ReadAllText(errors.Replace('\\', '/')));
         Assert.Single(Plans(folder));
      }
   }
}
