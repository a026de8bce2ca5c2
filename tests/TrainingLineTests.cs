/*
 * Drives the course-attachments component through an in-process Browser. Each test starts from a
 * fresh data folder seeded by Start. Every step posts or fetches the page named by the Location
 * the previous step returned, so the steps only work in the order written. Results are checked in
 * three places: the rendered grid, the FichaCur table read through Attachments, and the files
 * under the adjuntos directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using GeneXus.Programs.plancapacitacion;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The components of a training plan's line: a course's attachments (plancapacitacion.wcadjcurso,
   /// served by itself with "CurId,CapaCabId", prefix W0002), uploaded through selfile, downloaded
   /// through adownload, deleted after confirm; a trainee's name (pbuscanombrecapacitado).
   /// </summary>
   public class TrainingLineTests
   {
      /// <summary>Plan 1 with course 5 and one attachment in the attachments folder.</summary>
      static string Start()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         ((GxDataStore)new GxContext().GetDataStore("Default")).Db.Close();
         // Only course 5's file exists on disk; course 6's row has no file and is there to show
         // that acting on course 5 leaves another course's rows alone.
         Directory.CreateDirectory(Path.Combine(folder, "adjuntos"));
         File.WriteAllText(Path.Combine(folder, "adjuntos", "5_programa.txt"), "programa");
         // The RutaAdjun parameter holds the absolute adjuntos path, so the component reads and
         // moves the very files written above.
         foreach (string sql in new[] {
            "INSERT INTO CapaCab (CapaCabId, CapaCabNom) VALUES (1, 'Plan 2024')",
            "INSERT INTO FichaCur (CapaCabId, CurId, CorrAdjCur, DocAdjCur) VALUES (1, 5, 1, '5_programa.txt'), (1, 6, 1, '6_otro.txt')",
            "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa, ParValorNu) VALUES ('funciona', 'RutaAdjun', 0, '" + Path.Combine(folder, "adjuntos") + "', 0)" })
            Db.Execute(folder, sql);
         return folder;
      }

      /// <summary>
      /// Each row reads "CurId CorrAdjCur DocAdjCur", ordered by course then sequence; the seed
      /// alone gives "5 1 5_programa.txt" and "6 1 6_otro.txt".
      /// </summary>
      static List<string> Attachments(string folder) => Db.Column(folder, "SELECT CurId || ' ' || CorrAdjCur || ' ' || DocAdjCur FROM FichaCur ORDER BY CurId, CorrAdjCur");

      [Fact]
      public void ListsACourseAttachmentsForDownload()
      {
         Start();
         Browser browser = new Browser();
         // The query "5,1" passes course 5 then plan 1, in the component's "CurId,CapaCabId"
         // parameter order.
         Page page = browser.Get(() => new wcadjcurso(), "plancapacitacion.wcadjcurso.aspx?5,1");

         // Course 6's row is in the same plan but is not listed, so the grid filters by course.
         Assert.Equal(new[] { "5_programa.txt" }, page.RowValues("W0002vDOCADJCUR_"));
         // Takes the first adownload.aspx href and HTML-decodes it, since entities such as &amp;
         // inside the attribute would otherwise corrupt the query string.
         string link = HttpUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Match(page.Html, "href=\"(adownload.aspx[^\"]*)\"").Groups[1].Value);
         Assert.Equal("programa", System.Text.Encoding.UTF8.GetString(browser.Download(() => new adownload(), link, out string disposition)));
      }
         [Fact]
      public void UploadsAnAttachmentToTheCourse()
      {
         string folder = Start();
         Browser browser = new Browser();
         Page page = browser.Get(() => new wcadjcurso(), "plancapacitacion.wcadjcurso.aspx?5,1");
         // The component's event names carry the W0002 prefix; this event answers with a redirect
         // to selfile instead of a page.
         Page toFile = browser.Post(() => new wcadjcurso(), page.Action, page.FormWith("W0002E'IMPORTARADJUNTOS'."));
         Assert.StartsWith("selfile.aspx?", toFile.Location);
         Page file = browser.Get(() => new selfile(), toFile.Location);
         // The upload is named temario.txt; the checks below show it stored with the course's "5_"
         // prefix under the next sequence, 2.
         Page back = browser.PostFile(() => new selfile(), file.Action, file.FormWith("E'CONFIRMAR'."), "vARCHIVO", "temario.txt", "temario");
         // Posting an empty form to the Location selfile returned brings the component back so it
         // processes the chosen file.
         Page after = browser.Post(() => new wcadjcurso(), back.Location, new Dictionary<string, string>());

         Assert.Equal(new[] { "5 1 5_programa.txt", "5 2 5_temario.txt", "6 1 6_otro.txt" }, Attachments(folder));
         Assert.Equal("temario", File.ReadAllText(Path.Combine(folder, "adjuntos", "5_temario.txt")));
         Assert.Equal(new[] { "5_programa.txt", "5_temario.txt" }, after.RowValues("W0002vDOCADJCUR_"));
      }

      [Fact]
      public void ARefreshTakesTheUploadFromTheUploadFolderOnly()
      {
         string folder = Start();
         // This file sits in the data folder itself, outside adjuntos.
         File.WriteAllText(Path.Combine(folder, "notas.txt"), "notas");
         Browser browser = new Browser();
         Page page = browser.Get(() => new wcadjcurso(), "plancapacitacion.wcadjcurso.aspx?5,1");
         Dictionary<string, string> form = page.Fields();
         form["_EventName"] = "W0002ERFR.";
         // The upload fields are set by hand to a path outside the upload folder; the asserts show
         // the file keeps its content and no attachment row is added.
         form["W0002vARCHUPLOAD"] = Path.Combine(folder, "notas.txt");
         form["W0002vSELECT"] = "notas.txt";
         browser.Post(() => new wcadjcurso(), page.Action, form);

         Assert.Equal("notas", File.ReadAllText(Path.Combine(folder, "notas.txt")));
         Assert.Equal(new[] { "5 1 5_programa.txt", "6 1 6_otro.txt" }, Attachments(folder));
      }

      [Fact]
      public void DeletesAnAttachmentAfterConfirming()
      {
         string folder = Start();
         Browser browser = new Browser();
         Page page = browser.Get(() => new wcadjcurso(), "plancapacitacion.wcadjcurso.aspx?5,1");
         // The ".0001" suffix addresses the first grid row, here 5_programa.txt.
         Page toConfirm = browser.Post(() => new wcadjcurso(), page.Action, page.FormWith("W0002E'ELIMINAR'.0001"));
         Assert.StartsWith("confirm.aspx?", toConfirm.Location);
         Page confirm = browser.Get(() => new confirm(), toConfirm.Location);
         Page back = browser.Post(() => new confirm(), confirm.Action, confirm.FormWith("E'SI'."));
         Page after = browser.Post(() => new wcadjcurso(), back.Location, new Dictionary<string, string>());

         Assert.Equal(new[] { "6 1 6_otro.txt" }, Attachments(folder));
         // A deleted attachment is kept as a copy in an Eliminados subfolder of adjuntos.
         Assert.True(File.Exists(Path.Combine(folder, "adjuntos", "Eliminados", "5_programa.txt")));
         // Course 5 had a single attachment, so the grid comes back empty.
         Assert.Empty(after.RowValues("W0002vDOCADJCUR_"));
      }

      [Fact]
      public void AfterADeleteTheCoursesOtherAttachmentsStayListed()
      {
         string folder = Start();
         // Adds sequence 2 for course 5 without writing a file for it.
         Db.Execute(folder, "INSERT INTO FichaCur (CapaCabId, CurId, CorrAdjCur, DocAdjCur) VALUES (1, 5, 2, '5_temario.txt')");
         Browser browser = new Browser();
         Page page = browser.Get(() => new wcadjcurso(), "plancapacitacion.wcadjcurso.aspx?5,1");
         Page toConfirm = browser.Post(() => new wcadjcurso(), page.Action, page.FormWith("W0002E'ELIMINAR'.0001"));
         Page confirm = browser.Get(() => new confirm(), toConfirm.Location);
         Page back = browser.Post(() => new confirm(), confirm.Action, confirm.FormWith("E'SI'."));
         Page after = browser.Post(() => new wcadjcurso(), back.Location, new Dictionary<string, string>());

         // Deleting row 0001 removes sequence 1 only, and the other rows keep their sequence
         // numbers.
         Assert.Equal(new[] { "5 2 5_temario.txt", "6 1 6_otro.txt" }, Attachments(folder));
         Assert.Equal(new[] { "5_temario.txt" }, after.RowValues("W0002vDOCADJCUR_"));
      }

      [Fact]
      public void AnAttachmentThatCannotBeCopiedToEliminadosIsNotDeleted()
      {
         string folder = Start();
         Directory.CreateDirectory(Path.Combine(folder, "adjuntos", "temas"));
         File.WriteAllText(Path.Combine(folder, "adjuntos", "temas", "5_temario.txt"), "temario");
         // The document path includes the temas subfolder; the test name says this one cannot be
         // copied into Eliminados, and the check is that the original then keeps its content.
         Db.Execute(folder, "INSERT INTO FichaCur (CapaCabId, CurId, CorrAdjCur, DocAdjCur) VALUES (1, 5, 2, 'temas\\5_temario.txt')");
         long course = 5, plan = 1;
         string document = "temas\\5_temario.txt", attachments = Path.Combine(folder, "adjuntos");
         // Calls the delete procedure directly, with course, plan, document and attachments folder
         // passed by ref, bypassing the page and the confirm step.
         new pdeladjuntocurso(new GxContext()).execute(ref course, ref plan, ref document, ref attachments);

         Assert.Equal("temario", File.ReadAllText(Path.Combine(folder, "adjuntos", "temas", "5_temario.txt")));
      }
         [Fact]
      public void NamesATraineeAsTheEmployeeElseTheOutsideTrainer()
      {
         string folder = Start();
         // The stored name has surrounding spaces, which the expected result below shows trimmed.
         Db.Execute(folder, "INSERT INTO Funciona (FunId, FunApeNom) VALUES (7, ' Pérez, Ana ')");
         // Document '7' matches employee 7 as well, while 1234567890 has no employee row.
         Db.Execute(folder, "INSERT INTO CapacExt (CapacExtDo, CapacExtNo) VALUES ('7', 'Instituto'), ('1234567890', 'Docente externo')");

         // Employee 7 and outside trainer '7' both exist; the employee's name is the one returned.
         Assert.Equal("Pérez, Ana", new pbuscanombrecapacitado().executeUdp(7));
         Assert.Equal("Docente externo", new pbuscanombrecapacitado().executeUdp(1234567890));
      }
   }
}
