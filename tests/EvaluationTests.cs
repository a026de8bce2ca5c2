/*
 * Exercises the evaluations list and its W0002 component through a simulated browser that posts
 * the pages' own events. Each test first calls Evaluations for a fresh store, a login and the
 * performance-evaluation module flag. It then inserts evaluations directly with AddEvaluation, or
 * adds them through the component's form. Outcomes are read back from the store with Rows and
 * Audit, and from the mail folder with Mail, which polls because the mail is written apart from
 * the request. The two publishing tests differ only in whether an evaluation result, and so an
 * evaluator, exists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The evaluations (evaluaciones: the list, with the evaluation evaluacio as component W0002):
   /// listing, adding, changing and deleting evaluations as a browser posts the pages' own events,
   /// the refusal of a repeated name, and the evaluators notified by mail (a .eml file in the data
   /// folder's mail folder, as tests/app.config names it).
   /// </summary>
   public class EvaluationTests
   {
      /// <summary>Every permission, "M" (may change evaluations) at position 112.</summary>
      static readonly string Permissions = new string('S', 111) + "M" + new string('S', 188);

      [Fact]
      public void TheMenuListsTheEvaluations()
      {
         string folder = Evaluations();
         AddEvaluation(folder, 1, "Anual 2023", "2023-01-01");
         AddEvaluation(folder, 2, "Anual 2024", "2024-01-01");

         Page page = new Browser().Get(() => new evaluaciones(), "evaluaciones.aspx");

         Assert.Equal(200, page.Status);
         // The expected order puts evaluation 2 ahead of evaluation 1.
         Assert.Equal(new[] { "2", "1" }, page.RowValues("EVID_"));
         Assert.Contains("Anual 2023", page.Html);
         // The page carries a link back to the list itself.
         Assert.Contains("<a href=\"evaluaciones.aspx\">Evaluaciones</a>", page.Html);
      }

      [Fact]
      public void AddsAnEvaluation()
      {
         string folder = Evaluations();
         Browser browser = new Browser();
         Page page = browser.Get(() => new evaluaciones(), "evaluaciones.aspx");

         Page after = browser.Post(() => new evaluaciones(), page.Action, NewEvaluation(page, "Anual 2024"));

         // The two-digit years in the form are stored as full dates, such as 31/12/24 becoming
         // 2024-12-31. The new evaluation gets method 2 and is published (1).
         Assert.Equal(new[] { "Anual 2024|2024-01-01|2024-12-31|2|1" }, Rows(folder));
         // As the first evaluation in an empty store, it is listed as id 1.
         Assert.Equal(new[] { "1" }, after.RowValues("EVID_"));
         Assert.Contains("Datos guardados.", after.Html);
         // The audit shows dates as dd/mm/yyyy.
         Assert.StartsWith("Agrega Evaluación = Anual 2024, Período evaluado desde = 01/01/2024", Audit(folder));
      }

      [Fact]
      public void ChangesAnEvaluation()
      {
         string folder = Evaluations();
         AddEvaluation(folder, 1, "Anual 2024", "2024-01-01");
         Browser browser = new Browser();
         Page list = browser.Get(() => new evaluaciones(), "evaluaciones.aspx");
         // The row's Modify button loads evaluation 1 into the component.
         Page page = browser.Post(() => new evaluaciones(), list.Action, list.FormWith(list.Button("E'MODIFICAR'.", "EVID_", "1")));
         Assert.Equal("Anual 2024", page.Fields()["W0002EVNOM"]);

         Dictionary<string, string> form = page.FormWith("W0002EENTER.");
         form["W0002EVNOM"] = "Anual 2024 (cerrada)";
         form["W0002EVFECFIN"] = "30/11/24";
         form["W0002EVDESC"] = "Cerrada";
         browser.Post(() => new evaluaciones(), page.Action, form);

         // EvPublicar stays 0, as AddEvaluation inserted it, and the end date moves to 2024-11-30.
         Assert.Equal(new[] { "Anual 2024 (cerrada)|2024-01-01|2024-11-30|2|0" }, Rows(folder));
         // Only the changed fields are audited: name, description and end date, but not the
         // unchanged start date.
         Assert.Equal("Modifica Evaluación Anual 2024, Evaluación = Anual 2024 (cerrada), Descripción = Cerrada, Período evaluado hasta = 30/11/2024", Audit(folder));
      }

      [Fact]
      public void DeletesAnEvaluationAfterItsConfirmation()
      {
         string folder = Evaluations();
         AddEvaluation(folder, 1, "Anual 2023", "2023-01-01");
         AddEvaluation(folder, 2, "Anual 2024", "2024-01-01");
         Browser browser = new Browser();
         Page list = browser.Get(() => new evaluaciones(), "evaluaciones.aspx");

         Page delete = browser.Post(() => new evaluaciones(), list.Action, list.FormWith(list.Button("E'ELIMINAR'.", "EVID_", "1")));
         // The first post only puts the component in DLT mode. Nothing is deleted until the
         // confirmation below.
         Assert.Equal("DLT", delete.Fields()["W0002Mode"]);
         Page after = browser.Post(() => new evaluaciones(), delete.Action, delete.FormWith("W0002EENTER."));

         // Evaluation 1 is gone from both the grid and the table.
         Assert.Equal(new[] { "2" }, after.RowValues("EVID_"));
         Assert.Equal(new[] { "Anual 2024" }, Db.Column(folder, "SELECT EvNom FROM Evaluaci"));
      }

      [Fact]
      public void RefusesARepeatedNameAndWritesNothing()
      {
         string folder = Evaluations();
         AddEvaluation(folder, 1, "Anual 2024", "2024-01-01");
         Browser browser = new Browser();
         Page page = browser.Get(() => new evaluaciones(), "evaluaciones.aspx");

         // The name differs only in case, yet it is refused as repeated.
         Page refused = browser.Post(() => new evaluaciones(), page.Action, NewEvaluation(page, "ANUAL 2024"));

         Assert.Contains("Ya existe otra evaluación con el mismo nombre", HttpUtility.HtmlDecode(refused.Html));
         Assert.Single(Rows(folder));
         // An empty string means no audit rows were written.
         Assert.Empty(Audit(folder));
      }

      [Fact]
      public void RefusesToDeleteAnEvaluationWithResults()
      {
         string folder = Evaluations();
         AddEvaluation(folder, 1, "Anual 2024", "2024-01-01");
         // A result row for evaluation 1 is what makes the deletion below fail.
         Db.Execute(folder, "INSERT INTO EvResult (EvId, EvOFunId, EvOCarId, EvRFunId) VALUES (1, 8, 1, 7)");
         Browser browser = new Browser();
         Page list = browser.Get(() => new evaluaciones(), "evaluaciones.aspx");
         Page delete = browser.Post(() => new evaluaciones(), list.Action, list.FormWith(list.Button("E'ELIMINAR'.", "EVID_", "1")));

         browser.Post(() => new evaluaciones(), delete.Action, delete.FormWith("W0002EENTER."));

         Assert.Single(Rows(folder));
      }

      [Fact]
      public void PublishingWithNotificationMailsTheEvaluators()
      {
         string folder = Evaluations();
         AddEvaluation(folder, 1, "Anual 2024", "2024-01-01");
         // This turns on the evaluation notification flag and sets the sender's address and name
         // used in the From header.
         Db.Execute(folder, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu, ParValorCa) VALUES ('GENTEAG', 'NOTIEVA', 0, 1, NULL), ('VencDocP', 'CorrRemite', 0, NULL, 'rrhh@empresa.uy'), ('VencDocP', 'NomRemite', 0, NULL, 'RRHH')");
         Db.Execute(folder, "INSERT INTO Funciona (FunId, FunApeNom, FunEmail) VALUES (7, 'Pérez, Ana', 'ana@empresa.uy'), (8, 'Gómez, Luis', 'luis@empresa.uy')");
         // The result row names employee 7 as evaluator. That is why the mail goes to employee 7's
         // address and not to 8's.
         Db.Execute(folder, "INSERT INTO EvResult (EvId, EvOFunId, EvOCarId, EvRFunId) VALUES (1, 8, 1, 7)");
         Browser browser = new Browser();
         Page list = browser.Get(() => new evaluaciones(), "evaluaciones.aspx");
         Page page = browser.Post(() => new evaluaciones(), list.Action, list.FormWith(list.Button("E'MODIFICAR'.", "EVID_", "1")));

         Dictionary<string, string> form = page.FormWith("W0002EENTER.");
         form["W0002EVPUBLICAR"] = "true";
         form["W0002vNOTIFEVAL"] = "1";
         Page after = browser.Post(() => new evaluaciones(), page.Action, form);

         Assert.Contains("publicación a evaluadores realizada", HttpUtility.HtmlDecode(after.Html));
         string mail = Mail(folder);
         Assert.Contains("To: \"ana@empresa.uy\" <ana@empresa.uy>", mail);
         Assert.Contains("From: \"RRHH\" <rrhh@empresa.uy>", mail);
         // One notification is recorded for the evaluator, with state P.
         Assert.Equal(new[] { "7|Evaluador|P" }, Db.Column(folder, "SELECT NotiFunId || '|' || NotiTipo || '|' || NotiEstado FROM NotifAG"));
      }

      [Fact]
      public void WithoutEvaluatorsNoMailIsSentAndThePageWarnsNext()
      {
         string folder = Evaluations();
         AddEvaluation(folder, 1, "Anual 2024", "2024-01-01");
         // The flag is on, but there is no result row, so the evaluation has no evaluators.
         Db.Execute(folder, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('GENTEAG', 'NOTIEVA', 0, 1)");
         Browser browser = new Browser();
         Page list = browser.Get(() => new evaluaciones(), "evaluaciones.aspx");
         Page page = browser.Post(() => new evaluaciones(), list.Action, list.FormWith(list.Button("E'MODIFICAR'.", "EVID_", "1")));

         Dictionary<string, string> form = page.FormWith("W0002EENTER.");
         form["W0002EVPUBLICAR"] = "true";
         form["W0002vNOTIFEVAL"] = "1";
         browser.Post(() => new evaluaciones(), page.Action, form);
         Page next = browser.Get(() => new evaluaciones(), "evaluaciones.aspx");

         // The page shows "Datos guardados." first; the warning, kept in the session, on its next load.
         Assert.Contains("no se enviarán notificaciones hasta que no haya al menos un evaluador", HttpUtility.HtmlDecode(next.Html));
         // The evaluation is still saved and published.
         Assert.Equal(new[] { "Anual 2024|2024-01-01|2024-12-31|2|1" }, Rows(folder));
         // The mail folder is never even created.
         Assert.False(Directory.Exists(Path.Combine(folder, "mail")));
      }

      /// <summary>A session that may change evaluations (with the module of performance evaluation), and the store's file with its schema.</summary>
      static string Evaluations()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(Permissions);
         GxContext context = new GxContext();
         SdtsdtGlobal global;
         // The global settings are read, changed and written back, so that the module of
         // performance evaluation is on for the session.
         new get_sdtglobal(context).execute(out global);
         global.gxTpr_Rgevaldesempenio = true;
         new set_sdtglobal(context).execute(ref global);
         new evnomrepetido(context).executeUdp("", 0);
         context.CloseConnections();
         return folder;
      }

      /// <summary>An evaluation by competences of the year from the date, its results entered the next month.</summary>
      static void AddEvaluation(string folder, int id, string name, string from)
      {
         // Dates are derived in SQL. For example, from '2024-01-01' the end is 2024-12-31, and
         // entry runs from 2025-01-01 to 2025-02-01. Values go in as parameters, so names with
         // quotes need no escaping.
         Db.Execute(folder, "INSERT INTO Evaluaci (EvId, EvNom, EvDesc, EvFecIni, EvFecFin, EvIngIni, EvIngFin, EvMetodo, EvPublicar, EvIncObser, EvIncPunto, EvIncRecom, EvObsEvalu, EvComentar, EvFunExcel, EvJuicioGl, EvCantMaxP) " +
            "VALUES (@id, @name, '', @from, date(@from, '+1 year', '-1 day'), date(@from, '+1 year'), date(@from, '+1 year', '+1 month'), 2, 0, 0, 0, 0, 1, 0, 0, 0, 0)", ("@id", id), ("@name", name), ("@from", from));
      }

      /// <summary>The form of the new evaluation in the component, filled for the year 2024.</summary>
      static Dictionary<string, string> NewEvaluation(Page page, string name)
      {
         // Dates are written as dd/mm/yy, the way the component's fields take them.
         Dictionary<string, string> form = page.FormWith("W0002EENTER.");
         form["W0002EVNOM"] = name;
         form["W0002EVFECINI"] = "01/01/24";
         form["W0002EVFECFIN"] = "31/12/24";
         form["W0002EVINGINI"] = "01/01/25";
         form["W0002EVINGFIN"] = "31/01/25";
         form["W0002EVPUBLICAR"] = "true";
         return form;
      }

      /// <summary>
      /// Each evaluation comes back as one pipe-joined string in id order, so a whole row is
      /// checked in one comparison.
      /// </summary>
      static List<string> Rows(string folder) =>
         Db.Column(folder, "SELECT EvNom || '|' || EvFecIni || '|' || EvFecFin || '|' || EvMetodo || '|' || EvPublicar FROM Evaluaci ORDER BY EvId");

      /// <summary>
      /// Lines are ordered by AudCorrela and AudLinea and joined with no separator, so a
      /// description split over lines reads as one string. With no rows, the result is empty.
      /// </summary>
      static string Audit(string folder) => string.Join("", Db.Column(folder, "SELECT AudDescrip FROM Auditori ORDER BY AudCorrela, AudLinea"));

      /// <summary>The message that the mail stand-in wrote in the data folder's mail folder (sent apart: waited for until written).</summary>
      static string Mail(string folder)
      {
         string mail = Path.Combine(folder, "mail");
         // Tries up to 100 times, sleeping 100 ms after each skipped or failed try, which is about
         // ten seconds in all.
         for (int i = 0; i < 100; i++, Thread.Sleep(100))
         {
            if (!Directory.Exists(mail) || Directory.GetFiles(mail, "*.eml").Length == 0) continue;
            try
            {
               // FileShare.None makes the open fail with an IOException while the writer still
               // holds the file. That failure is caught and retried. Single throws, uncaught, if
               // more than one .eml is present.
               using (StreamReader reader = new StreamReader(new FileStream(Directory.GetFiles(mail, "*.eml").Single(), FileMode.Open, FileAccess.Read, FileShare.None)))
                  return reader.ReadToEnd();
            }
            catch (IOException) { }
         }
         // Reached only when no readable mail appeared in any of the tries.
         throw new Xunit.Sdk.XunitException("No mail in " + mail);
      }
   }
}
