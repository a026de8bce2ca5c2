/*
 * Exercises employee 7's file pages through a simulated browser and checks the rows, files and
 * audit lines they leave. Setup creates a data folder with an attachments subfolder holding one
 * file, plus two employees, two annotation codes, three entries and a parameter pointing at that
 * subfolder. Most tests open ficfuncional, post E'LEGAJO' to reach the tab whose controls carry
 * the W0091 prefix, and from there go to funlegajomodif, confirm or msgbox. Each window's return
 * is imitated by posting the form again to the Location of the answer. Other tests call
 * funlegajomodif, tcodigo or pdeladjunto directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The employee's file (funlegajo, W0091 in the record ficfuncional's tab "Legajo"), the page of an
   /// entry with its attachments (funlegajomodif, a window of the file) and the annotation codes
   /// (tcodigo, the menu's CODIGOS).
   /// </summary>
   public class EmployeeFileTests
   {
      /// <summary>Every permission, and slot 100 "S" (the menu of the record's tables, where CODIGOS is).</summary>
      static readonly string AllPermissions = new string('M', 99) + "S" + new string('M', 200);

      /// <summary>Employee 7 with two entries (the second with an attachment in the attachments folder), employee 8 with one.</summary>
      static string Setup()
      {
         // A fresh folder per call keeps tests from sharing rows or attachment files.
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         GxContext context = new GxContext();
         ((GxDataStore)context.GetDataStore("Default")).Db.Close();
         context.CloseConnections();
         Directory.CreateDirectory(Path.Combine(folder, "adjuntos"));
         // This is the file that the Ficha1 row below names; its text "acta" is what the download
         // test expects back.
         File.WriteAllText(Path.Combine(folder, "adjuntos", "7_acta.txt"), "acta");
         // Entry 2 uses code LIC, whose FicReConf is 1, and holds the only attachment; entry 3
         // belongs to employee 8 and never shows in employee 7's tab. RutaAdjun points attachments
         // at the subfolder made above. The VARIOS FichaCorr value 3 equals the highest
         // correlative, and the add test expects the next entry to get 4.
         foreach (string sql in new[] {
            "INSERT INTO Funciona (FunId, FunApeNom) VALUES (7, 'Pérez, Ana'), (8, 'Gómez, Luis')",
            "INSERT INTO FicCod (FicCod, FicDesc, FicReConf) VALUES ('ING', 'Ingreso', 0), ('LIC', 'Licencia', 1)",
            "INSERT INTO Ficha (FunId, FicCorrel, FicFec, FicCod, FicAnot, FicNumero) VALUES (7, 1, '2020-03-02', 'ING', 'Ingresa a la empresa', 0), (7, 2, '2021-05-10', 'LIC', 'Licencia médica', 3), (8, 3, '2021-01-01', 'ING', 'Otro', 0)",
            "INSERT INTO Ficha1 (FunId, FicCorrel, FicCorrAdj, FicDocAdju) VALUES (7, 2, 1, '7_acta.txt')",
            "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa, ParValorNu) VALUES ('funciona', 'RutaAdjun', 0, '" + Path.Combine(folder, "adjuntos") + "', 0), ('VARIOS', 'FichaCorr', 0, '', 3)" })
            Db.Execute(folder, sql);
         return folder;
      }

      static Page FileTab(Browser browser)
      {
         // ficfuncional takes the employee id as its only link parameter; posting E'LEGAJO'
         // switches to the file tab, whose W0091 controls the tests read.
         Page page = browser.Get(() => new ficfuncional(), browser.Link("ficfuncional", "7"));
         return browser.Post(() => new ficfuncional(), page.Action, page.FormWith("E'LEGAJO'."));
      }

      /// <summary>Posts a button of the file that opens funlegajomodif, and gives that window's page.</summary>
      static Page OpenEntry(Browser browser, Page tab, string button)
      {
         // The button is either a plain event such as W0091E'AGREGAR'. or one built by Page.Button
         // for a grid row; in both cases ficfuncional must answer with a redirect to
         // funlegajomodif.
         Page toEntry = browser.Post(() => new ficfuncional(), tab.Action, tab.FormWith(button));
         Assert.StartsWith("funlegajomodif.aspx?", toEntry.Location);
         return browser.Get(() => new funlegajomodif(), toEntry.Location);
      }

      /// <summary>Confirms funlegajomodif and posts the record again, as the window's return does.</summary>
      static Page Confirm(Browser browser, Page entry, Action<Dictionary<string, string>> fill)
      {
         Dictionary<string, string> post = entry.FormWith("EENTER.");
         fill(post);
         Page back = browser.Post(() => new funlegajomodif(), entry.Action, post);
         // A 307 keeps the method and body, so the same fields go on to ficfuncional, and its
         // refreshed page is what callers inspect.
         Assert.Equal(307, back.Status);
         return browser.Post(() => new ficfuncional(), back.Location, post);
      }

      /// <summary>
      /// Only employee 7's entries 1 and 2 appear. The read mark shows for the LIC entry, whose
      /// code has FicReConf 1, and the asterisk shows for the entry with an attachment. Dates show
      /// as day/month/two-digit year.
      /// </summary>
      [Fact]
      public void ListsTheEmployeesFileEntries()
      {
         Setup();

         Page tab = FileTab(new Browser());

         Assert.Equal(new[] { "Ingresa a la empresa", "Licencia médica" }, tab.RowValues("W0091vFICANOT_"));
         Assert.Equal(new[] { "02/03/20", "10/05/21" }, tab.RowValues("W0091vFICFEC_"));
         Assert.Equal(new[] { "", "No leída" }, tab.RowValues("W0091vLEIDA_"));
         Assert.Equal(new[] { "", "*" }, tab.RowValues("W0091vHAYADJUNTO_"));
      }

      [Fact]
      public void ShowsTheAttachmentsOfTheEntryChosenForDownload()
      {
         Setup();
         Browser browser = new Browser();
         Page tab = FileTab(browser);

         // Page.Button builds the grid-row activation event for the row whose W0091vFICCORREL_ is
         // 2, the entry that has the attachment.
         Page chosen = browser.Post(() => new ficfuncional(), tab.Action, tab.FormWith(tab.Button("W0091EGRIDLEGAJO.ONLINEACTIVATE.", "W0091vFICCORREL_", "2")));

         Assert.Equal(new[] { "7_acta.txt" }, chosen.RowValues("W0091vFICDOCADJUNTO_"));
         // The first adownload link is taken from the HTML and decoded, because its query
         // separators may be encoded; downloading it must return the file's text.
         string link = HttpUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Match(chosen.Html, "href=\"(adownload.aspx[^\"]*)\"").Groups[1].Value);
         Assert.Equal("acta", System.Text.Encoding.UTF8.GetString(browser.Download(() => new adownload(), link, out string disposition)));
      }

      [Fact]
      public void AddsAnEntryWithAnAttachment()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page entry = OpenEntry(browser, FileTab(browser), "W0091E'AGREGAR'.");
         // E'IMPORTARADJUNTOS' posts the typed code, annotation and date together and redirects to
         // selfile; the same fields are posted again after the upload so the window keeps them.
         Dictionary<string, string> fields = entry.FormWith("E'IMPORTARADJUNTOS'.");
         fields["vFICCOD"] = "LIC";
         fields["vFICANOT"] = "Certificado";
         fields["vFICFEC"] = "01/06/22";
         Page toFile = browser.Post(() => new funlegajomodif(), entry.Action, fields);
         Assert.StartsWith("selfile.aspx?", toFile.Location);
         Page file = browser.Get(() => new selfile(), toFile.Location);
         // PostFile uploads informe.txt with the text "contenido" in field vARCHIVO, and selfile
         // answers with a 307 back to funlegajomodif.
         Page back = browser.PostFile(() => new selfile(), file.Action, file.FormWith("E'CONFIRMAR'."), "vARCHIVO", "informe.txt", "contenido");
         Assert.Equal(307, back.Status);
         Page withAttachment = browser.Post(() => new funlegajomodif(), back.Location, fields);
         // The stored name gets the employee id and an underscore as a prefix, so informe.txt
         // becomes 7_informe.txt.
         Assert.Equal(new[] { "7_informe.txt" }, withAttachment.RowValues("vFICDOCADJUNTO_"));

         // Nothing changes before confirming; the lambda leaves the fields as they are.
         Page after = Confirm(browser, withAttachment, post => { });

         // FicCorrel > 2 selects only the new entry; its correlative 4 follows the FichaCorr value
         // 3 set up in Setup, and the date reads back as year-month-day.
         Assert.Equal(new[] { "4|LIC|Certificado|2022-06-01" }, Db.Column(folder, "SELECT FicCorrel || '|' || FicCod || '|' || FicAnot || '|' || FicFec FROM Ficha WHERE FunId = 7 AND FicCorrel > 2"));
         Assert.Equal(new[] { "7_informe.txt" }, Db.Column(folder, "SELECT FicDocAdju FROM Ficha1 WHERE FunId = 7 AND FicCorrel = 4"));
         // The uploaded content lands in the RutaAdjun folder under the prefixed name.
         Assert.Equal("contenido", File.ReadAllText(Path.Combine(folder, "adjuntos", "7_informe.txt")));
         Assert.Contains("Certificado", after.RowValues("W0091vFICANOT_"));
         // The audit description holds the employee, the date with a four-digit year, the code and
         // the annotation; only its start is compared.
         Assert.Contains(Db.Column(folder, "SELECT AudDescrip FROM Auditori"), line => line.StartsWith("Agrega anotación en legajo. Funcionario = 7, Fecha = 01/06/2022, Código anotación = LIC, Anotación = Certificado"));
      }

      /// <summary>
      /// The three mail server parameters are stored first. A send through the tab's refresh event
      /// shows a msgbox, and after Aceptar the page posted back must still contain the password
      /// variable's name but none of the three stored values.
      /// </summary>
      [Fact]
      public void TheMailServersUserPasswordAndHostStayOutOfThePageAfterASend()
      {
         string folder = Setup();
         Db.Execute(folder, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa, ParValorNu) VALUES ('LegajoP', 'ServSMTP', 0, 'smtp.empresa.uy', 0), ('LegajoP', 'ServUsu', 0, 'usuario.correo', 0), ('LegajoP', 'ServContr', 0, 'clave-del-correo', 0)");
         Browser browser = new Browser();
         Page tab = FileTab(browser);
         // The address that the window of "Enviar por correo" gives back, and the refresh that sends the file.
         Dictionary<string, string> send = tab.FormWith("W0091ERFR.");
         send["W0091vEMAIL"] = "jefe@empresa.uy";
         // The refresh answers with a redirect to msgbox, which is opened at once.
         Page box = browser.Get(() => new msgbox(), browser.Post(() => new ficfuncional(), tab.Action, send).Location);
         Page closed = browser.Post(() => new msgbox(), box.Action, box.FormWith("E'ACEPTAR'."));

         // The send form is posted again to the address msgbox returns, as the window's return
         // would do.
         Page back = browser.Post(() => new ficfuncional(), closed.Location, send);

         // This presence check ensures the absence checks below can't pass merely because the
         // control is missing.
         Assert.Contains("W0091vSERVIDORCONTRASENIA", back.Html);
         Assert.DoesNotContain("clave-del-correo", back.Html);
         Assert.DoesNotContain("usuario.correo", back.Html);
         Assert.DoesNotContain("smtp.empresa.uy", back.Html);
      }

      /// <summary>
      /// vARCHUPLOAD points at notas.txt in the data folder itself, outside the attachments
      /// subfolder. After the refresh that file is unchanged and Ficha1 still holds only the setup
      /// row, so that path produced no attachment.
      /// </summary>
      [Fact]
      public void ARefreshTakesTheUploadFromTheUploadFolderOnly()
      {
         string folder = Setup();
         File.WriteAllText(Path.Combine(folder, "notas.txt"), "notas");
         Browser browser = new Browser();
         Page entry = browser.Get(() => new funlegajomodif(), browser.Link("funlegajomodif", "INS", "7", "0"));
         // Fields takes every form field as it is, and the event name is then set by hand to the
         // refresh event.
         Dictionary<string, string> form = entry.Fields();
         form["_EventName"] = "ERFR.";
         form["vARCHUPLOAD"] = Path.Combine(folder, "notas.txt");
         form["vSELECT"] = "notas.txt";
         browser.Post(() => new funlegajomodif(), entry.Action, form);

         Assert.Equal("notas", File.ReadAllText(Path.Combine(folder, "notas.txt")));
         Assert.Equal(new[] { "7_acta.txt" }, Db.Column(folder, "SELECT FicDocAdju FROM Ficha1"));
      }

      [Fact]
      public void ChangesAnEntry()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page tab = FileTab(browser);
         // Button picks the modify event of the grid row with correlative 1, and the window opens
         // with that entry's annotation.
         Page entry = OpenEntry(browser, tab, tab.Button("W0091E'MODIFICAR'.", "W0091vFICCORREL_", "1"));
         Assert.Equal("Ingresa a la empresa", entry.Fields()["vFICANOT"]);

         Page after = Confirm(browser, entry, post => post["vFICANOT"] = "Ingresa como administrativo");

         Assert.Equal(new[] { "Ingresa como administrativo" }, Db.Column(folder, "SELECT FicAnot FROM Ficha WHERE FunId = 7 AND FicCorrel = 1"));
         Assert.Equal(new[] { "Ingresa como administrativo", "Licencia médica" }, after.RowValues("W0091vFICANOT_"));
         // Only the start of the audit text, up to "Antes", is compared.
         Assert.Contains(Db.Column(folder, "SELECT AudDescrip FROM Auditori"), line => line.StartsWith("Modifica anotación: , Anotación = Ingresa como administrativo. Antes"));
      }

      [Fact]
      public void DeletesAnEntryWithItsAttachmentAfterConfirming()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page tab = FileTab(browser);
         // Deleting goes through confirm: ficfuncional redirects there, E'SI' answers, and an
         // empty post to the returned Location brings back the refreshed tab.
         Page toConfirm = browser.Post(() => new ficfuncional(), tab.Action, tab.FormWith(tab.Button("W0091E'ELIMINAR'.", "W0091vFICCORREL_", "2")));
         Assert.StartsWith("confirm.aspx?", toConfirm.Location);
         Page confirm = browser.Get(() => new confirm(), toConfirm.Location);
         Page back = browser.Post(() => new confirm(), confirm.Action, confirm.FormWith("E'SI'."));

         Page after = browser.Post(() => new ficfuncional(), back.Location, new Dictionary<string, string>());

         // Entry 2 and its Ficha1 row are gone, and its file is found under the Eliminados
         // subfolder of the attachments folder.
         Assert.Equal(new[] { "1" }, Db.Column(folder, "SELECT FicCorrel FROM Ficha WHERE FunId = 7"));
         Assert.Empty(Db.Column(folder, "SELECT FicDocAdju FROM Ficha1"));
         Assert.True(File.Exists(Path.Combine(folder, "adjuntos", "Eliminados", "7_acta.txt")));
         Assert.Equal(new[] { "Ingresa a la empresa" }, after.RowValues("W0091vFICANOT_"));
      }

      [Fact]
      public void DeletesAnAttachmentOfAnEntryAfterConfirming()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page entry = browser.Get(() => new funlegajomodif(), browser.Link("funlegajomodif", "UPD", "7", "2"));
         // The suffix 0001 names the first row of the attachments grid, which is entry 2's only
         // attachment.
         Page toConfirm = browser.Post(() => new funlegajomodif(), entry.Action, entry.FormWith("E'ELIMINARADJUNTO'.0001"));
         Page confirm = browser.Get(() => new confirm(), toConfirm.Location);
         Page back = browser.Post(() => new confirm(), confirm.Action, confirm.FormWith("E'SI'."));

         Page after = browser.Post(() => new funlegajomodif(), back.Location, new Dictionary<string, string>());

         Assert.Empty(after.RowValues("vFICDOCADJUNTO_"));
         Assert.Empty(Db.Column(folder, "SELECT FicDocAdju FROM Ficha1"));
         // The entry itself stays, so employee 7 still has two entries.
         Assert.Equal(new[] { "2" }, Db.Column(folder, "SELECT COUNT(*) FROM Ficha WHERE FunId = 7"));
         Assert.True(File.Exists(Path.Combine(folder, "adjuntos", "Eliminados", "7_acta.txt")));
         // The audit line names the file, the employee and the entry's date with a two-digit year.
         Assert.Contains(Db.Column(folder, "SELECT AudDescrip FROM Auditori"), line => line.StartsWith("Elimina documento adjunto: 7_acta.txt, funcionario = 7, Fecha = 10/05/21"));
      }

      [Fact]
      public void KeepsTheFileOfADeletedAttachmentThatAnotherEmployeeNames()
      {
         string folder = Setup();
         // Employee 8's entry 3 now also names 7_acta.txt.
         Db.Execute(folder, "INSERT INTO Ficha1 (FunId, FicCorrel, FicCorrAdj, FicDocAdju) VALUES (8, 3, 1, '7_acta.txt')");
         int funId = 7, ficCorrel = 2, ficCorrAdj = 1;
         string carpeta = Path.Combine(folder, "adjuntos");

         // pdeladjunto is called directly with the attachments folder and takes all four arguments
         // by ref.
         new pdeladjunto().execute(ref funId, ref ficCorrel, ref ficCorrAdj, ref carpeta);

         // Only employee 7's row is removed, and because employee 8 still names the file, it stays
         // in the attachments folder.
         Assert.Equal(new[] { "8" }, Db.Column(folder, "SELECT FunId FROM Ficha1"));
         Assert.True(File.Exists(Path.Combine(folder, "adjuntos", "7_acta.txt")));
      }

      /// <summary>
      /// INS mode with correlative 0 opens an empty entry for employee 7. Posting it with both code
      /// and annotation empty keeps the page at 200 with the message, and Ficha stays at its three
      /// setup rows.
      /// </summary>
      [Fact]
      public void RefusesAnEntryWithoutCodeOrAnnotationAndWritesNothing()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page entry = browser.Get(() => new funlegajomodif(), browser.Link("funlegajomodif", "INS", "7", "0"));
         Dictionary<string, string> post = entry.FormWith("EENTER.");
         post["vFICCOD"] = "";
         post["vFICANOT"] = "";

         Page after = browser.Post(() => new funlegajomodif(), entry.Action, post);

         Assert.Equal(200, after.Status);
         Assert.Contains("Debe indicar código o anotación.", HttpUtility.HtmlDecode(after.Html));
         Assert.Equal(new[] { "3" }, Db.Column(folder, "SELECT COUNT(*) FROM Ficha"));
      }

      [Fact]
      public void ListsAddsAndChangesAnnotationCodes()
      {
         string folder = Setup();
         Browser browser = new Browser();
         // tcodigo is fetched without parameters, and its menu must render the CODIGOS item
         // linking to it.
         Page page = browser.Get(() => new tcodigo(), "tcodigo.aspx");
         Assert.Contains("<li id=\"CODIGOS\"><a href=\"tcodigo.aspx\">", page.Html);
         Assert.Equal(new[] { "ING", "LIC" }, page.RowValues("FICCOD_"));

         Dictionary<string, string> add = page.FormWith("EENTER.");
         // The code is typed in lower case, and both the table and the grid must hold it as VAC.
         add["FICCOD"] = "vac";
         add["FICDESC"] = "Vacaciones";
         page = browser.Post(() => new tcodigo(), "tcodigo.aspx", add);
         // ESELECT on the grid row whose FICCOD_ is LIC loads that code into the edit fields; the
         // Enter form of the page returned then carries the changed description.
         Dictionary<string, string> change = browser.Post(() => new tcodigo(), "tcodigo.aspx", page.FormWith(page.Button("ESELECT.", "FICCOD_", "LIC"))).FormWith("EENTER.");
         change["FICDESC"] = "Licencia por enfermedad";
         page = browser.Post(() => new tcodigo(), "tcodigo.aspx", change);

         // Db.Sorted makes the check independent of the order in which rows come back.
         Assert.Equal(new[] { "ING|Ingreso", "LIC|Licencia por enfermedad", "VAC|Vacaciones" }, Db.Sorted(Db.Column(folder, "SELECT FicCod || '|' || FicDesc FROM FicCod")));
         Assert.Equal(new[] { "ING", "LIC", "VAC" }, page.RowValues("FICCOD_"));
      }

      [Fact]
      public void DeletesAnAnnotationCodeThatNoEntryNames()
      {
         string folder = Setup();
         Db.Execute(folder, "INSERT INTO FicCod (FicCod, FicDesc) VALUES ('VAC', 'Vacaciones')");
         Browser browser = new Browser();
         Page page = browser.Get(() => new tcodigo(), "tcodigo.aspx");

         // Each delete selects a code from the first page, then posts EDELETE on the page that the
         // selection returns. ING is named by entries 1 and 3, so its delete is refused with the
         // reference message; VAC has no entries and is deleted.
         Page used = browser.Post(() => new tcodigo(), "tcodigo.aspx", browser.Post(() => new tcodigo(), "tcodigo.aspx", page.FormWith(page.Button("ESELECT.", "FICCOD_", "ING"))).FormWith("EDELETE."));
         browser.Post(() => new tcodigo(), "tcodigo.aspx", browser.Post(() => new tcodigo(), "tcodigo.aspx", page.FormWith(page.Button("ESELECT.", "FICCOD_", "VAC"))).FormWith("EDELETE."));

         Assert.Contains("referenciado en", used.Html);
         Assert.Equal(new[] { "ING", "LIC" }, Db.Sorted(Db.Column(folder, "SELECT FicCod FROM FicCod")));
      }
   }
}
