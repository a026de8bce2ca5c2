/*
 * Tests the audit report end to end. auditoria writes each entry; Line then redates and re-signs
 * the newest row directly in the database. The report is read either from arrptauditoria through
 * the in-process Browser, or from rrptauditoria printed into a hand-built HttpContext. Column
 * pulls one table column out of the HTML so the assertions compare cell text.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The audit report (arrptauditoria, run by rrptauditoria and by the master page's menu entry
   /// "Auditoría"): the lines that auditoria wrote, filtered by from date, task, user and words.
   /// </summary>
   public class AuditReportTests
   {
      [Fact]
      public void TheMenuPrintsTheAuditLinesThatAuditoriaWrote()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('S', 300));
         Audit(3, "Alta perfil VENTAS");
         // This 203-character text is expected back as two report rows: the first 200 characters,
         // then "fin".
         Audit(3, new string('x', 200) + "fin");
         // Names task 3, so the report's task column shows "Perfiles".
         Db.Execute(folder, "INSERT INTO Tareas VALUES (3, 'Perfiles')");
         Browser browser = new Browser();

         // The menu of an ordinary page must link to the report before the report itself is
         // fetched.
         Assert.Contains("href=\"arrptauditoria.aspx\"", browser.Get(() => new perfiles(), "perfiles.aspx").Html);
         Page report = browser.Get(() => new arrptauditoria(), "arrptauditoria.aspx");

         Assert.Equal(200, report.Status);
         Assert.Equal(new[] { "Alta perfil VENTAS", new string('x', 200), "fin" }, Column(report.Html, 4));
         Assert.Equal(new[] { "Perfiles", "Perfiles", "Perfiles" }, Column(report.Html, 3));
         // Column 0 holds the date: an entry written now shows today as dd/MM/yyyy.
         Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy"), Column(report.Html, 0)[0]);
      }

      [Fact]
      public void RrptauditoriaPrintsOnlyTheLinesFromTheDateOfTheTaskAndUser()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn("");
         Line(folder, "2024-03-01", "JPEREZ", 3, "antes de la fecha");
         // Lower case and a trailing blank still match the filter "JPerez". The from date
         // 2024-03-05 keeps this line and drops the 03-01 one.
         Line(folder, "2024-03-05", "jperez ", 3, "el día de la fecha");
         Line(folder, "2024-03-09", "MGOMEZ", 3, "otro usuario");
         Line(folder, "2024-03-09", "JPEREZ", 7, "otra tarea");

         Assert.Equal(new[] { "el día de la fecha" }, Column(Report(new DateTime(2024, 3, 5), 3, "JPerez", ""), 4));
         // The minimum date, task 0 and empty user and words filter nothing, so all four lines
         // come back.
         Assert.Equal(4, Column(Report(DateTime.MinValue, 0, "", ""), 4).Length);
      }

      [Fact]
      public void WordsMatchInOrderWithoutRegardToAccentsOrCase()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn("");
         Line(folder, "2024-03-01", "JPEREZ", 3, "Elimina perfil Área Técnica");
         Line(folder, "2024-03-01", "JPEREZ", 3, "Area tecnica sin perfil");
         Line(folder, "2024-03-01", "JPEREZ", 3, "Elimina perfil VENTAS");

         // Only the first line has the words in this order; the second has them reordered and the
         // third lacks them.
         Assert.Equal(new[] { "Elimina perfil Área Técnica" }, Column(Report(DateTime.MinValue, 0, "", "perfil área tecnica"), 4));
      }

      static void Audit(short task, string text)
      {
         new auditoria(new GxContext()).execute(ref task, ref text);
      }

      /// <summary>An entry that auditoria writes, then dated and signed as the test needs.</summary>
      static void Line(string folder, string date, string user, short task, string text)
      {
         Audit(task, text);
         // The newest AudCorrela is the entry Audit just wrote.
         Db.Execute(folder, "UPDATE Auditori SET AudFecha = @f, UsuNombre = @u WHERE AudCorrela = (SELECT MAX(AudCorrela) FROM Auditori)", ("@f", date), ("@u", user));
      }

      /// <summary>The report as rrptauditoria prints it into the running request's answer.</summary>
      static string Report(DateTime from, short task, string user, string words)
      {
         StringWriter output = new StringWriter();
         // rrptauditoria prints into the current response, so a context writing into output is set
         // here and cleared in finally.
         HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/rrptauditoria", ""), new HttpResponse(output));
         try
         {
            new rrptauditoria(new GxContext()).execute(ref from, ref task, ref user, ref words);
            // Flushing moves the buffered answer into output before it is read.
            HttpContext.Current.Response.Flush();
         }
         finally
         {
            HttpContext.Current = null;
         }
         return output.ToString();
      }

      /// <summary>The cells of one column of the report's table, row by row.</summary>
      static string[] Column(string html, int column)
      {
         // Only bare <tr> rows made of td cells match, and each cell is HTML-decoded.
         MatchCollection rows = Regex.Matches(html, "<tr>((?:<td>.*?</td>)+)</tr>");
         string[] cells = new string[rows.Count];
         for (int i = 0; i < rows.Count; i++)
            cells[i] = HttpUtility.HtmlDecode(Regex.Matches(rows[i].Groups[1].Value, "<td>(.*?)</td>")[column].Groups[1].Value);
         return cells;
      }
   }
}
