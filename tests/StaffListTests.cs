/*
 * Checks the staff list with its filters and links, the print path from a row's button to the
 * stored preferences and the file, the record report written to a given path, and pconact's
 * licence check. Setup logs in with Permissions, closes the Default datastore's connection and the
 * context's connections, seeds three employees, two positions, a kinship and one family member,
 * and returns the folder. List renders the page, and Filter posts the list's refresh event with
 * one field changed, so every filter starts from a rendered list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The staff list (lisficfuncional, the menu's FICFUN) with its filters, each name opening the
   /// employee's record; the print preferences of a record (prefimpficfuncional, the list's and the
   /// record's print button) and the record report (rptficfun); pconact, the licence seat's activity.
   /// </summary>
   public class StaffListTests
   {
      /// <summary>All permissions; "S" at 110 shows the employees without a place of work.</summary>
      static readonly string Permissions = new string('M', 109) + "S" + new string('M', 190);

      /// <summary>
      /// Employees 7 and 8 have FunActEgr 'A' and employee 9 has 'E'. Employee 7 has two position
      /// rows with different FunFecBaja values, and employee 8 has one.
      /// </summary>
      static string Setup()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(Permissions);
         GxContext context = new GxContext();
         ((GxDataStore)context.GetDataStore("Default")).Db.Close();
         context.CloseConnections();
         foreach (string sql in new[] {
            "INSERT INTO Funciona (FunId, FunApeNom, FunDocumNr, FunActEgr) VALUES (7, 'Pérez, Ana', '1234567', 'A'), (8, 'Gómez, Luis', '7654321', 'A'), (9, 'Sosa, Eva', '1111111', 'E')",
            "INSERT INTO Cargos (CarId, CarDesc1) VALUES (1, 'Contador'), (2, 'Chofer')",
            "INSERT INTO CargosFu (FunId, FunAL, FunCarId, FunFecBaja) VALUES (7, 1, 1, '1753-01-01'), (7, 2, 2, '2020-05-01'), (8, 1, 2, '1753-01-01')",
            "INSERT INTO Parentes (PrtId, PrtDes) VALUES (1, 'Hijo')",
            "INSERT INTO Familiar (FunId, FamId, FamNom, FamPrtId, FamNacDia, FamNacMes, FamNacAnio) VALUES (7, 1, 'Juan', 1, 5, 3, 2010)" })
            Db.Execute(folder, sql);
         return folder;
      }

      static Page List(Browser browser) => browser.Get(() => new lisficfuncional(), "lisficfuncional.aspx");

      /// <summary>
      /// Posts the refresh event with every other field as the page rendered it, so only the given
      /// field differs.
      /// </summary>
      static Page Filter(Browser browser, Page list, string field, string value)
      {
         Dictionary<string, string> post = list.FormWith("ERFR.");
         post[field] = value;
         return browser.Post(() => new lisficfuncional(), list.Action, post);
      }

      [Fact]
      public void ListsTheActiveStaffWithTheirPositionsInForce()
      {
         Setup();
         Browser browser = new Browser();

         Page list = List(browser);

         Assert.Equal(200, list.Status);
         // Employee 9 ('E') is left out, and the rows keep the order 7 then 8.
         Assert.Equal(new[] { "Pérez, Ana", "Gómez, Luis" }, list.RowValues("FUNAPENOM_"));
         // Only one position per employee is shown: Contador for 7, not its second row, and Chofer
         // for 8.
         Assert.Equal(new[] { "Contador", "Chofer" }, list.RowValues("vFUNCARDESC1GRID_"));
         // Takes the first record link in the HTML, which belongs to the first row, and decodes
         // its entities.
         string record = HttpUtility.HtmlDecode(Regex.Match(list.Html, "<a href=\"(ficfuncional[^\"]*)\"").Groups[1].Value);
         // Parameters is expected to turn that link into the page name followed by employee 7's
         // id.
         Assert.Equal("ficfuncional.aspx7", browser.Parameters(record));
      }

      [Fact]
      public void FiltersByNameWithoutRegardToAccents()
      {
         Setup();
         Browser browser = new Browser();

         // The lowercase, unaccented filter still finds the accented name.
         Page list = Filter(browser, List(browser), "vFUNAPENOM", "gomez");

         Assert.Equal(new[] { "Gómez, Luis" }, list.RowValues("FUNAPENOM_"));
      }

      [Fact]
      public void ANumberOutOfRangeGetsItsMessage()
      {
         Setup();
         Browser browser = new Browser();

         Page list = Filter(browser, List(browser), "vFUNID", "-1");

         Assert.Contains("<div>Número no válido</div>", HttpUtility.HtmlDecode(list.Html));
         // The refused number leaves the list unfiltered, so both active employees are still
         // shown.
         Assert.Equal(new[] { "Pérez, Ana", "Gómez, Luis" }, list.RowValues("FUNAPENOM_"));
      }

      [Fact]
      public void PrintsAnEmployeesRecordWithTheSectionsChosen()
      {
         string folder = Setup();
         Browser browser = new Browser();
         // The print button of the first row (suffix 0001) belongs to employee 7; its href opens
         // the preferences.
         string link = HttpUtility.HtmlDecode(Regex.Match(List(browser).Html, "<a href=\"([^\"]*)\" id=\"vBTNIMPRIMIR_0001\"").Groups[1].Value);
         Page prefs = browser.Get(() => new prefimpficfuncional(), link);
         Dictionary<string, string> post = prefs.FormWith("EENTER.");
         post["vPIDECARGO"] = "S";
         post["vPIDEFAMILIARES"] = "S";

         // Confirming the preferences redirects to the generated file instead of rendering a page.
         Page printed = browser.Post(() => new prefimpficfuncional(), prefs.Action, post);

         Assert.StartsWith("PublicTempStorage/", printed.Location);
         new gettemp(new GxContext()).execute(out string folderTmp);
         // The file is looked up by its name in the folder gettemp returns, read, and then
         // deleted.
         string file = Path.Combine(folderTmp, Path.GetFileName(printed.Location));
         string report = HttpUtility.HtmlDecode(File.ReadAllText(file));
         File.Delete(file);
         Assert.Contains("<td>Pérez, Ana</td>", report);
         Assert.Contains("<td>Contador</td>", report);
         // The family row joins the kinship from Parentes and writes the three birth columns day
         // first, without zero padding.
         Assert.Contains("<td>Juan</td><td>Hijo</td><td>5/3/2010</td>", report);
         // Only the chosen employee's record is printed.
         Assert.DoesNotContain("Gómez", report);
         // The choice is also saved in Parametr as eight flags, with S in exactly two of them.
         Assert.Equal(new[] { "NSNNNSNN" }, Db.Column(folder, "SELECT ParValorCa FROM Parametr WHERE ParTabla = 'ImpFicFun' AND ParParamet = 'SelImpresi'"));
      }

      [Fact]
      public void TheRecordsNotesArePrintedOfTheCodeAndDatesGivenInTheOrderGiven()
      {
         string folder = Setup();
         Db.Execute(folder, "INSERT INTO FICHA (FunId, FicCorrel, FicFec, FicCod, FicAnot) VALUES (7, 1, '2024-01-10', 'A', 'Primera'), (7, 2, '2024-03-10', 'A', 'Segunda'), (7, 3, '2024-02-10', 'B', 'Otra'), (7, 4, '2023-01-10', 'A', 'Vieja')");
         // The report writes to this new file, which is deleted after it is read.
         string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
         string name = "", doc = "", state = "";
         short position = 0, place = 0;

         // Asks for employee 7's notes with code "A" between the two dates and in order "D"; the
         // ref arguments start empty or zero.
         new rptficfun(new GxContext()).execute(7, ref name, ref doc, ref state, ref position, ref place, "S", new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), "A", "D", file);

         string report = File.ReadAllText(file);
         File.Delete(file);
         // Removing newlines lets the pattern match across lines; with "D" the later note comes
         // first.
         Assert.Matches("Segunda.*Primera", report.Replace("\n", ""));
         // Left out for its code B.
         Assert.DoesNotContain("Otra", report);
         // Left out because its date falls before the range.
         Assert.DoesNotContain("Vieja", report);
         // No position section is printed in this report.
         Assert.DoesNotContain("<h2>Cargo</h2>", report);
      }

      [Fact]
      public void TheSeatsActivityIsRefusedWithoutALicence()
      {
         Setup();
         GxContext context = new GxContext();

         // With no licence, pconact sets wjLoc to the home page instead of carrying on.
         new pconact(context).execute();

         Assert.Equal("humano.aspx", context.wjLoc);
         Page home = new Browser().Get(() => new humano(), "humano.aspx");
         Assert.Contains("Falta activar la licencia de uso.", HttpUtility.HtmlDecode(home.Html));
      }
   }
}
