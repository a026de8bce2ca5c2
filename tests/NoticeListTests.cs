/*
 * Tests the import notice list and one scale list. resumenavisos condenses a notice file, rimpav1
 * and rimpav2 print a notice or summary file as HTML, and the muestraavisos window shows,
 * summarizes and prints the notices. An import from the training plan opens that window when a row
 * is wrong. Notice files are written in Windows-1252 into the temporary folder by Notices. Print
 * sends a report's output to a StringWriter through a temporary HttpContext. The last test drives
 * mansdtesccuobj, which loads and edits a scale's ranges in a list.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The notice list of an import (087): resumenavisos sums up its file, rimpav1 and rimpav2 print it
   /// (arimpav1, arimpav2), the window muestraavisos shows it (opened by an import of wccapalin). And 048's mansdtesccuobj, the ranges of an objective scale kept in a list.
   /// </summary>
   public class NoticeListTests
   {
      static readonly Encoding Ansi = Encoding.GetEncoding("Windows-1252");

      [Fact]
      public void ResumenavisosCountsRepeatedLinesCutAtTheMarkerAndPutsDashLinesLast()
      {
         Program.NewDataFolder();
         string file = Notices("Error, en fila 2: Falta el nombre", "Cargado", "-Ver el manual", "Aviso: código**7", "Error, en fila 2: Falta el nombre", "", "Aviso: código**9");

         // Lines are grouped up to the "**" marker, so "Aviso: código**7" and "Aviso: código**9"
         // count as two of "Aviso: código". The two identical error lines also count as two. The
         // other lines are sorted alphabetically, lines starting with '-' come after them, and the
         // output ends with an empty line.
         new resumenavisos(new GxContext()).execute(file, out string summary, out short button);

         // This file gives 1 in button; the file of two identical errors in the Rimpav2 test gives
         // 0.
         Assert.Equal(1, button);
         Assert.Equal(new[] { "Aviso: código (2 veces.)", "Cargado", "Error, en fila 2: Falta el nombre (2 veces.)", "-Ver el manual", "" }, File.ReadAllLines(GxFileIO.LocalPath(summary), Ansi));
      }

      [Fact]
      public void ResumenavisosCountsNoLineWithoutTheMarkerWithTheOneBefore()
      {
         Program.NewDataFolder();
         string file = Notices("Aviso: código**7", "Aviso: códigos repetidos");

         new resumenavisos(new GxContext()).execute(file, out string summary, out short button);

         // A single marked line is cut at the marker with no count. A line that merely starts with
         // the same text but has no marker stays on its own.
         Assert.Equal(new[] { "Aviso: código", "Aviso: códigos repetidos", "" }, File.ReadAllLines(GxFileIO.LocalPath(summary), Ansi));
      }

      [Fact]
      public void Rimpav1PrintsTheNoticesUnderTheTitleAndOnlyTheErrorsWhenAsked()
      {
         Program.NewDataFolder();
         string file = Notices("Error, en fila 3: Fecha no válida", "Aviso: <sin cargo>", "", "error, en fila 4: Falta el código");

         string all = Print(false, file, "Mensajes de la importación", 0);
         // With onlyErrors 1 only the lines starting with "Error" or "error" are printed. The
         // empty line is printed in neither case.
         string errors = Print(false, file, "Mensajes", 1);

         Assert.Contains("<h1>Mensajes de la importación</h1>", HttpUtility.HtmlDecode(all));
         Assert.Equal(new[] { "Error, en fila 3: Fecha no válida", "Aviso: <sin cargo>", "error, en fila 4: Falta el código" }, Rows(all));
         Assert.Equal(new[] { "Error, en fila 3: Fecha no válida", "error, en fila 4: Falta el código" }, Rows(errors));
      }

      [Fact]
      public void Rimpav2PrintsTheSummaryThatResumenavisosMade()
      {
         Program.NewDataFolder();
         string file = Notices("Error, en fila 5: Curso repetido", "Error, en fila 5: Curso repetido");
         new resumenavisos(new GxContext()).execute(file, out string summary, out short button);

         Assert.Equal(0, button);
         Assert.Equal(new[] { "Error, en fila 5: Curso repetido (2 veces.)" }, Rows(Print(true, summary, "Resumen", 0)));
      }

      [Fact]
      public void AnImportWithAWrongRowOpensTheNoticeWindowAndThenItsMessage()
      {
         string folder = TrainingPlanLinesListTests.Start();
         Browser browser = new Browser();
         Page plan = TrainingPlanLinesListTests.Plan(browser);
         // Posting the plan's import event leads to the file window, selfile. Uploading the sheet
         // there leads back to capacab.
         Page toFile = browser.Post(() => new GeneXus.Programs.plancapacitacion.capacab(), plan.Action, plan.FormWith("W0061E'IMPORTAR'."));
         Page file = browser.Get(() => new selfile(), toFile.Location);
         byte[] book = TrainingPlanLinesListTests.Spreadsheet(new[] { "Codigo capacitacion", "Codigo curso", "Planificado", "Orden", "Identificador linea" }, new[] { "3", "7", "QUIZAS", "1", "1" });
         Page back = browser.PostFile(() => new selfile(), file.Action, file.FormWith("E'CONFIRMAR'."), "vARCHIVO", "cursos.xlsx", book);
         Page after = browser.Post(() => new GeneXus.Programs.plancapacitacion.capacab(), back.Location, new System.Collections.Generic.Dictionary<string, string>());

         Assert.StartsWith("muestraavisos.aspx?", after.Location);
         // The window's parameters end with the title it shows.
         Assert.EndsWith(",Mensajes de la importación", HttpUtility.UrlDecode(browser.Parameters(after.Location)));
         Page window = browser.Get(() => new muestraavisos(), after.Location);
         Assert.Contains("Mensajes de la importación", HttpUtility.HtmlDecode(window.Html));
         Assert.Equal(new[] { "Error, en fila 2: el valor del campo 3 no es válido" }, Notices(window));
         // The Resumir button is hidden in this window, whereas the window opened from a link in
         // the next test shows it.
         Assert.Contains("id=\"BTNRESUMIR\" title=\"Resumir\" class=\"BtnEnter\" style=\"display:none;\"", window.Html);
         Assert.Empty(Db.Column(folder, "SELECT CapaLinId FROM CapaLin WHERE CapaLinId = 3"));
         // Closing the window leads on to msgbox.aspx, the message that follows the notices.
         Assert.StartsWith("msgbox.aspx?", browser.Post(() => new muestraavisos(), window.Action, window.FormWith("E'CERRAR'.")).Location);
      }

      [Fact]
      public void TheNoticeWindowShowsTheSummaryOnResumirAndPrintsIt()
      {
         Program.NewDataFolder();
         Browser browser = new Browser();
         // The link opens the window on a notice file with the title "Avisos". The window first
         // lists the raw lines, and Resumir replaces them with resumenavisos' summary.
         string link = browser.Link("muestraavisos.aspx", Notices("Aviso: código**7", "Aviso: código**9", "Cargado"), "Avisos");
         Page window = browser.Get(() => new muestraavisos(), link);
         Assert.Equal(new[] { "Aviso: código**7", "Aviso: código**9", "Cargado" }, Notices(window));
         Assert.Contains("id=\"BTNRESUMIR\" title=\"Resumir\" class=\"BtnEnter\">", window.Html);

         Page summary = browser.Post(() => new muestraavisos(), window.Action, window.FormWith("E'RESUMIR'."));
         Assert.Equal(new[] { "Aviso: código (2 veces.)", "Cargado" }, Notices(summary));
         Assert.Equal(new[] { "Aviso: código (2 veces.)", "Cargado" }, Rows(browser.Post(() => new muestraavisos(), window.Action, window.FormWith("E'IMPRIMIRRESUMEN'.")).Html));
      }

      [Fact]
      public void OnANewCheckoutTheFirstResumirShowsTheSummary()
      {
         string folder = Program.NewDataFolder();
         string temp = GxContext.WebFolder + "PublicTempStorage";
         // The test removes the web folder's PublicTempStorage, so Resumir must work on a checkout
         // where that folder does not exist yet. The notice file is kept in the data folder
         // instead.
         if (Directory.Exists(temp)) Directory.Delete(temp, true);
         File.WriteAllLines(Path.Combine(folder, "avisos.txt"), new[] { "Aviso: código**7", "Aviso: código**9" }, Ansi);
         Browser browser = new Browser();
         Page window = browser.Get(() => new muestraavisos(), browser.Link("muestraavisos.aspx", Path.Combine(folder, "avisos.txt"), "Avisos"));

         Page summary = browser.Post(() => new muestraavisos(), window.Action, window.FormWith("E'RESUMIR'."));

         Assert.Equal(new[] { "Aviso: código (2 veces.)" }, Notices(summary));
      }

      static string[] Notices(Page window)
      {
         // Each notice is an AVISO_n span in the window; its text is HTML-decoded before
         // comparing.
         return Regex.Matches(window.Html, "<span id=\"AVISO_\\d+\"[^>]*>(.*?)</span>").Cast<Match>().Select(m => HttpUtility.HtmlDecode(m.Groups[1].Value)).ToArray();
      }

      [Fact]
      public void TheScalesRangesAreLoadedAndARangeThatOverlapsIsRefused()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn("");
         GXBaseCollection<SdtSDTEscCuObj_SDTEscCuObjItem> ranges = new GXBaseCollection<SdtSDTEscCuObj_SDTEscCuObjItem>();
         ranges.Add(new SdtSDTEscCuObj_SDTEscCuObjItem());
         // As these calls show, action 1 loads scale 4's ranges, 2 adds one, 3 changes one and 4
         // removes one. The result is 1 when a range is refused. Loading an empty scale also
         // empties the list, dropping the placeholder item.
         Assert.Equal(0, Ranges(4, 1, 0, 0, 0, ranges));
         Assert.Empty(ranges);
         Db.Execute(folder, "INSERT INTO EsCuObjV (EsCOId, EsCoVId, EsCoVAcl, EsCoVPorD, EsCoVPorH) VALUES (4, 1, 'Bajo', 0, 49), (4, 2, 'Alto', 50, 100), (5, 1, 'Otra', 0, 10)");

         Assert.Equal(0, Ranges(4, 1, 0, 0, 0, ranges));
         Assert.Equal(new[] { "1:0-49", "2:50-100" }, Show(ranges));
         // Range 3 (40 to 60) overlaps both 0–49 and 50–100 and is refused. Changing range 1 to
         // 10–50 touches range 2's lower bound 50 and is refused too, so both bounds count as
         // inside a range.
         Assert.Equal(1, Ranges(4, 2, 3, 40, 60, ranges));
         Assert.Equal(1, Ranges(4, 3, 1, 10, 50, ranges));
         Assert.Equal(0, Ranges(4, 3, 2, 60, 100, ranges));
         // After range 2 becomes 60–100, range 3 (50–59) fits between it and range 1 (0–49).
         // Removing range 1 then leaves 2:60-100 and 3:50-59.
         Assert.Equal(0, Ranges(4, 2, 3, 50, 59, ranges));
         Assert.Equal(0, Ranges(4, 4, 1, 0, 0, ranges));
         Assert.Equal(new[] { "2:60-100", "3:50-59" }, Show(ranges));
         Assert.Equal(0, Ranges(4, 1, 0, 0, 0, ranges));
         // Loading again brings back only scale 4's two ranges from the database, not scale 5's,
         // and drops the edits made in the list.
         Assert.Equal(2, ranges.Count);
      }

      static short Ranges(short scale, short action, short id, short from, short to, GXBaseCollection<SdtSDTEscCuObj_SDTEscCuObjItem> ranges)
      {
         // Each call gets a new context. The list is passed by reference, so its changes carry
         // over to the next call.
         new mansdtesccuobj(new GxContext()).execute(scale, action, id, from, to, ref ranges, out short refused);
         return refused;
      }

      static string[] Show(GXBaseCollection<SdtSDTEscCuObj_SDTEscCuObjItem> ranges)
      {
         return ranges.Select(r => r.gxTpr_Escovid + ":" + r.gxTpr_Escovpord + "-" + r.gxTpr_Escovporh).ToArray();
      }

      /// <summary>A notice file as the imports write it (vgrabatxt), in the temporary folder.</summary>
      static string Notices(params string[] lines)
      {
         // creaarchivotmppath names a new "ErrImp" text file in the temporary folder. Its path is
         // made local and its folder is created before the lines are written.
         new creaarchivotmppath(new GxContext()).execute("ErrImp", "txt", out string file);
         file = GxFileIO.LocalPath(file);
         Directory.CreateDirectory(Path.GetDirectoryName(file));
         File.WriteAllLines(file, lines, Ansi);
         return file;
      }

      /// <summary>The print as rimpav1 (or rimpav2) writes it into the running request's answer.</summary>
      static string Print(bool second, string file, string title, short onlyErrors)
      {
         StringWriter output = new StringWriter();
         // The report writes into the current request's response, so a request whose response goes
         // to the StringWriter is installed for the length of the call.
         HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/muestraavisos", ""), new HttpResponse(output));
         try
         {
            if (second)
               new rimpav2(new GxContext()).execute(ref file, ref title, ref onlyErrors);
            else
               new rimpav1(new GxContext()).execute(ref file, ref title, ref onlyErrors);
            // Flushing pushes the buffered HTML into the writer before it is read.
            HttpContext.Current.Response.Flush();
         }
         finally
         {
            // The request is removed even when the report throws, so it never carries over into
            // later tests.
            HttpContext.Current = null;
         }
         return output.ToString();
      }

      static string[] Rows(string html)
      {
         // Each printed line is a one-cell table row; its text is HTML-decoded, so "<sin cargo>"
         // compares as written.
         return Regex.Matches(html, "<tr><td>(.*?)</td></tr>").Cast<Match>().Select(m => HttpUtility.HtmlDecode(m.Groups[1].Value)).ToArray();
      }
   }
}
