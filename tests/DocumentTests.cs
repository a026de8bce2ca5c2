/*
 * Tests the employee-documents flow, reaching documentos through the record page ficfuncional and
 * also by opening documentos directly. Setup gives a logged-in folder with employee 7, four
 * document types, two countries and two documents. DocumentsTab opens the record and posts the
 * event that shows the documents tab, whose grid fields carry the W0058 prefix. ThroughDocumentos
 * posts a grid button, follows the redirect to documentos, fills and confirms its form, expects a
 * 307, and posts the record again at that location. PostNew skips the record and posts documentos
 * in insert mode for employee 7, so refusals and warnings can be read from its answer.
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
   /// An employee's documents: the list in the record's tab of documents and family (fundocumentos,
   /// prefix W0058), which opens documentos in a window to add, change or delete a document; the
   /// window's return posts the record again.
   /// </summary>
   public class DocumentTests
   {
      /// <summary>Employee 7 with a passport and a health card, the types of document and the countries.</summary>
      static string Setup()
      {
         // Opens and closes a context on the Default data store, as DescriptionTableTests' Start
         // does, before the SQL seeding.
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         GxContext context = new GxContext();
         ((GxDataStore)context.GetDataStore("Default")).Db.Close();
         context.CloseConnections();
         // Type 4 is the only one with TDocVto 'S', and its seeded document 2 has an expiry date.
         // The passport, document 1, has country AR and no expiry.
         foreach (string sql in new[] {
            "INSERT INTO Funciona (FunId, FunApeNom, FunDocumTi) VALUES (7, 'Pérez, Ana', 'DO')",
            "INSERT INTO TipDocum (TDocId, TDocDes, TDocObl, TDocVto) VALUES (1, 'Cédula', 1, 'N'), (2, 'Pasaporte', 0, 'N'), (3, 'Credencial', 0, 'N'), (4, 'Carné de salud', 0, 'S')",
            "INSERT INTO Pais (PaiId, PaiNom) VALUES ('UY', 'Uruguay'), ('AR', 'Argentina')",
            "INSERT INTO Document (FunId, DocId, TDocId, DocNro, PaiDocId, DocControl) VALUES (7, 1, 2, 'P123', 'AR', 'N')",
            "INSERT INTO Document (FunId, DocId, TDocId, DocNro, DocVto, DocControl) VALUES (7, 2, 4, 'C9', '2030-05-01', 'S')" })
            Db.Execute(folder, sql);
         return folder;
      }

      static Page DocumentsTab(Browser browser)
      {
         // Opens employee 7's record, then posts the documents-and-family button to switch it to
         // that tab.
         Page page = browser.Get(() => new ficfuncional(), browser.Link("ficfuncional", "7"));
         return browser.Post(() => new ficfuncional(), page.Action, page.FormWith("E'DOCUMENTOS_FAMILIARES'."));
      }

      /// <summary>Posts a button of the list, fills documentos' form, confirms it, and posts the record again as the window's return does.</summary>
      static Page ThroughDocumentos(Browser browser, Page tab, string button, Action<Dictionary<string, string>> fill)
      {
         Page toPage = browser.Post(() => new ficfuncional(), tab.Action, tab.FormWith(button));
         // The list button redirects to documentos with its parameters in the query string.
         Assert.StartsWith("documentos.aspx?", toPage.Location);
         Page form = browser.Get(() => new documentos(), toPage.Location);
         Dictionary<string, string> post = form.FormWith("EENTER.");
         fill(post);
         Page back = browser.Post(() => new documentos(), form.Action, post);
         // After a confirm, documentos answers 307, pointing back at the record page.
         Assert.Equal(307, back.Status);
         // The record is posted again with the documentos form, which refreshes the grid shown in
         // the result.
         return browser.Post(() => new ficfuncional(), back.Location, post);
      }

      /// <summary>documentos opened by itself to add a document of employee 7, its form filled and posted with an event.</summary>
      static Page PostNew(Browser browser, string eventName, Action<Dictionary<string, string>> fill)
      {
         // The link parameters INS,7,0,0 open documentos in insert mode for employee 7.
         Page form = browser.Get(() => new documentos(), browser.Link("documentos", "INS,7,0,0"));
         // All fields are copied as they stand and _EventName is set by hand, so any event can be
         // posted, not only Confirm.
         Dictionary<string, string> post = form.Fields();
         post["_EventName"] = eventName;
         fill(post);
         return browser.Post(() => new documentos(), form.Action, post);
      }

      [Fact]
      public void ListsTheEmployeesDocuments()
      {
         Setup();

         Page tab = DocumentsTab(new Browser());

         Assert.Equal(new[] { "Pasaporte", "Carné de salud" }, tab.RowValues("W0058TDOCDES_"));
         Assert.Equal(new[] { "P123", "C9" }, tab.RowValues("W0058DOCNRO_"));
         // Country and expiry are empty for the document that has none.
         Assert.Equal(new[] { "Argentina", "" }, tab.RowValues("W0058PAIDOCNOM_"));
         // The expiry 2030-05-01 is shown as 01/05/30, day/month/two-digit year.
         Assert.Equal(new[] { "", "01/05/30" }, tab.RowValues("W0058DOCVTO_"));
      }

      [Fact]
      public void AddsADocumentNumberedAfterTheLastAndCopiesItToTheEmployee()
      {
         string folder = Setup();
         Browser browser = new Browser();

         Page after = ThroughDocumentos(browser, DocumentsTab(browser), "W0058E'AGREGAR'.", post =>
         {
            post["TDOCID"] = "3";
            // The country is typed by name. The stored code is UY.
            post["PAIDOCID"] = "Uruguay";
            post["DOCNRO"] = "ABC 123";
         });

         // Document 3 follows the seeded 1 and 2, and DocControl is stored as N.
         Assert.Equal(new[] { "3|3|UY|N" }, Db.Column(folder, "SELECT DocId || '|' || TDocId || '|' || PaiDocId || '|' || DocControl FROM Document WHERE FunId = 7 AND DocNro = 'ABC 123'"));
         Assert.Equal(new[] { "P123", "C9", "ABC 123" }, after.RowValues("W0058DOCNRO_"));
         // A document of type 3 also writes its number into the employee's FunCredCiv column.
         Assert.Equal(new[] { "ABC 123" }, Db.Column(folder, "SELECT FunCredCiv FROM Funciona WHERE FunId = 7"));
         Assert.Contains(Db.Column(folder, "SELECT AudDescrip FROM Auditori"), line => line.StartsWith("Agrega documento Funcionario 7, Tipo documento = Credencial, Pais del documento = Uruguay, Número = ABC 123"));
      }

      [Fact]
      public void ChangesADocument()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page tab = DocumentsTab(browser);

         // The row is picked by W0058DOCID_ = 2, the health card. The expiry is typed as
         // day/month/two-digit year.
         Page after = ThroughDocumentos(browser, tab, tab.Button("W0058E'MODIFICAR'.", "W0058DOCID_", "2"), post => post["DOCVTO"] = "15/08/29");

         // Typed 15/08/29, the expiry is stored as 2029-08-15.
         Assert.Equal(new[] { "2029-08-15" }, Db.Column(folder, "SELECT date(DocVto) FROM Document WHERE FunId = 7 AND DocId = 2"));
         Assert.Equal(new[] { "", "15/08/29" }, after.RowValues("W0058DOCVTO_"));
      }

      [Fact]
      public void DeletesADocument()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page tab = DocumentsTab(browser);

         // The form is confirmed unchanged, which deletes document 1, the passport.
         Page after = ThroughDocumentos(browser, tab, tab.Button("W0058E'ELIMINAR'.", "W0058DOCID_", "1"), post => { });

         Assert.Equal(new[] { "C9" }, Db.Column(folder, "SELECT DocNro FROM Document WHERE FunId = 7"));
         Assert.Equal(new[] { "C9" }, after.RowValues("W0058DOCNRO_"));
      }

      [Fact]
      public void RefusesAWrongDateAndWritesNothing()
      {
         string folder = Setup();

         Page after = PostNew(new Browser(), "EENTER.", post =>
         {
            post["TDOCID"] = "4";
            post["DOCNRO"] = "C10";
            // The 31st of February is not a real date, so the form refuses it.
            post["DOCVTO"] = "31/02/31";
         });

         Assert.Equal(200, after.Status);
         Assert.Contains("<div>Fecha de vencimiento no es una fecha válida.</div>", HttpUtility.HtmlDecode(after.Html));
         // Only the two seeded documents remain.
         Assert.Equal(new[] { "2" }, Db.Column(folder, "SELECT COUNT(*) FROM Document WHERE FunId = 7"));
      }

      [Fact]
      public void TakesATwoDigitYearBefore40AsThisCentury()
      {
         string folder = Setup();

         PostNew(new Browser(), "EENTER.", post =>
         {
            post["TDOCID"] = "4";
            post["DOCNRO"] = "C10";
            // Typed 31/12/30, the expiry is stored as 2030-12-31.
            post["DOCVTO"] = "31/12/30";
         });

         Assert.Equal(new[] { "2030-12-31" }, Db.Column(folder, "SELECT date(DocVto) FROM Document WHERE FunId = 7 AND DocNro = 'C10'"));
      }

      [Fact]
      public void RefusesASecondDocumentOfATypeAndWritesNothing()
      {
         string folder = Setup();
         Browser browser = new Browser();
         // The type's change event (TDOCID.ISVALID, posted by the client when a type is chosen) finds the passport.
         Page chosen = PostNew(browser, "ETDOCID.ISVALID.", post => post["TDOCID"] = "2");
         Dictionary<string, string> post2 = chosen.FormWith("EENTER.");
         // After the change event, the hidden vEXISTEDOC field is S.
         Assert.Equal("S", post2["vEXISTEDOC"]);
         post2["DOCNRO"] = "P999";

         Page after = browser.Post(() => new documentos(), chosen.Action, post2);

         Assert.Contains("El funcionario ya tiene un documento de este tipo", HttpUtility.HtmlDecode(after.Html));
         Assert.Equal(new[] { "2" }, Db.Column(folder, "SELECT COUNT(*) FROM Document WHERE FunId = 7"));
      }
      [Fact]
      public void WarnsOfAWrongCheckDigitOfAUruguayanIdAndSavesIt()
      {
         string folder = Setup();
         Browser browser = new Browser();

         Page after = PostNew(browser, "EENTER.", post =>
         {
            post["TDOCID"] = "1";
            post["PAIDOCID"] = "Uruguay";
            // With the value the test gives, check digit 3 fails the check, while 2 in the next
            // test passes.
            post["DOCNRO"] = "1.234.567-3";
         });

         // The page answers with a redirect to a message box instead of staying on the form.
         Assert.StartsWith("msgbox.aspx?", after.Location);
         // Parameters gives the redirect's query, decoded here to check the caption, warning text
         // and last flag.
         Assert.Equal("msgbox.aspxDocumentos,Aviso: Número de documento de identidad incorrecto (no verifica el dígito verificador),N", HttpUtility.UrlDecode(browser.Parameters(after.Location)));
         // Even with the warning, the document is saved.
         Assert.Equal(new[] { "1.234.567-3" }, Db.Column(folder, "SELECT DocNro FROM Document WHERE FunId = 7 AND TDocId = 1"));
      }
      [Fact]
      public void TakesARightCheckDigitWithoutWarning()
      {
         string folder = Setup();

         Page after = PostNew(new Browser(), "EENTER.", post =>
         {
            post["TDOCID"] = "1";
            post["PAIDOCID"] = "Uruguay";
            post["DOCNRO"] = "1.234.567-2";
         });

         // Location may be null when there is no redirect, so an empty string is tested then.
         Assert.DoesNotContain("msgbox", after.Location ?? "");
         // A Uruguayan identity document of type 1 also writes its number into the employee's
         // FunDocumNr column.
         Assert.Equal(new[] { "1.234.567-2" }, Db.Column(folder, "SELECT FunDocumNr FROM Funciona WHERE FunId = 7"));
      }
   }
}
