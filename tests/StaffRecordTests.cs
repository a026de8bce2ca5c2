/*
 * Opens employee 7's record and works with its family members through the familiar window. Each
 * change posts a button of the family list, follows the redirect to familiar, confirms the form,
 * expects a 307, and posts the record again at that Location, so the refreshed list can be checked
 * along with the Familiar table. Setup seeds two employees, their family members and the kinships,
 * takes an optional permission string, and returns the folder. The last test shows how the
 * permissions choose the tab the record opens on and hide the buttons that make changes.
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
   /// The employee's record (ficfuncional, ficfuncional.aspx?FunId) and the family members in its
   /// tab of documents and family (funfamiliares, prefix W0061), which opens familiar in a window to
   /// add, change or delete a member; the window's return posts the record again.
   /// </summary>
   public class StaffRecordTests
   {
      static readonly string AllPermissions = new string('M', 300);

      /// <summary>Employee 7 with two family members, and the kinships.</summary>
      static string Setup(string permissions = null)
      {
         string folder = Program.NewDataFolder();
         // Uses the given permissions or, when none are given, AllPermissions.
         Program.LogIn(permissions ?? AllPermissions);
         GxContext context = new GxContext();
         ((GxDataStore)context.GetDataStore("Default")).Db.Close();
         context.CloseConnections();
         // Employee 8 also has a family member numbered 1, so the list must filter by employee and
         // numbering must go per employee.
         foreach (string sql in new[] {
            "INSERT INTO Funciona (FunId, FunApeNom) VALUES (7, 'Pérez, Ana'), (8, 'Gómez, Luis')",
            "INSERT INTO Parentes (PrtId, PrtDes) VALUES (1, 'Hijo'), (2, 'Cónyuge')",
            "INSERT INTO Familiar (FunId, FamId, FamNom, FamPrtId, FamNacDia, FamNacMes, FamNacAnio) VALUES (7, 1, 'Juan', 1, 5, 3, 2010), (7, 2, 'Marta', 2, 0, 0, 0), (8, 1, 'Otro', 1, 0, 0, 0)" })
            Db.Execute(folder, sql);
         return folder;
      }

      static string Record(Browser browser) => browser.Link("ficfuncional", "7");

      static Page FamilyTab(Browser browser)
      {
         Page page = browser.Get(() => new ficfuncional(), Record(browser));
         // The record renders first, and its tab event is then posted with the record's own form.
         return browser.Post(() => new ficfuncional(), page.Action, page.FormWith("E'DOCUMENTOS_FAMILIARES'."));
      }

      /// <summary>Posts a button of the family list, fills familiar's form, confirms it, and posts the record again as the window's return does.</summary>
      static Page ThroughFamiliar(Browser browser, Page tab, string button, Action<Dictionary<string, string>> fill)
      {
         Page toFamiliar = browser.Post(() => new ficfuncional(), tab.Action, tab.FormWith(button));
         Assert.StartsWith("familiar.aspx?", toFamiliar.Location);
         Page form = browser.Get(() => new familiar(), toFamiliar.Location);
         Dictionary<string, string> post = form.FormWith("EENTER.");
         // The caller changes the familiar form before it is confirmed; an empty action confirms
         // it unchanged.
         fill(post);
         Page back = browser.Post(() => new familiar(), form.Action, post);
         Assert.Equal(307, back.Status);
         // Posts the record at the window's Location with familiar's form, as the window's return
         // does.
         return browser.Post(() => new ficfuncional(), back.Location, post);
      }

      [Fact]
      public void OpensAnEmployeesRecord()
      {
         Setup();
         Browser browser = new Browser();

         Page page = browser.Get(() => new ficfuncional(), Record(browser));

         Assert.Equal(200, page.Status);
         Assert.Contains("<span id=\"TBNOMBRE\" class=\"TextBlockTitle\">Pérez, Ana</span>", HttpUtility.HtmlDecode(page.Html));
         // When the record opens, the documents and family table is hidden until its tab is
         // chosen.
         Assert.Contains("id=\"TABLEDOCUFAMI\" class=\"Table\" cellpadding=\"1\" cellspacing=\"2\" style=\"display:none;\"", page.Html);
      }

      [Fact]
      public void ListsTheEmployeesFamilyMembers()
      {
         Setup();

         Page tab = FamilyTab(new Browser());

         // Only employee 7's members are listed; employee 8's member is absent.
         Assert.Equal(new[] { "Juan", "Marta" }, tab.RowValues("W0061FAMNOM_"));
         // Each kinship is the description from Parentes for the member's FamPrtId.
         Assert.Equal(new[] { "Hijo", "Cónyuge" }, tab.RowValues("W0061FAMPRTDES_"));
      }

      [Fact]
      public void AddsAFamilyMemberNumberedAfterTheLast()
      {
         string folder = Setup();
         Browser browser = new Browser();

         Page after = ThroughFamiliar(browser, FamilyTab(browser), "W0061E'AGREGAR'.", post =>
         {
            post["FAMNOM"] = "Pedro";
            post["FAMPRTID"] = "1";
            post["FAMNACDIA"] = "29";
            post["FAMNACMES"] = "2";
            post["FAMNACANIO"] = "2012";
         });

         // The new member gets 3, one past employee 7's highest FamId 2; employee 8's members do
         // not count.
         Assert.Equal(new[] { "3" }, Db.Column(folder, "SELECT FamId FROM Familiar WHERE FunId = 7 AND FamNom = 'Pedro' AND FamNacDia = 29"));
         Assert.Equal(new[] { "Juan", "Marta", "Pedro" }, after.RowValues("W0061FAMNOM_"));
         Assert.Contains(Db.Column(folder, "SELECT AudDescrip FROM Auditori"), line => line.StartsWith("Agrega familiar funcionario 7, Nombre = Pedro, Vínculo familiar = Hijo"));
      }

      [Fact]
      public void ChangesAFamilyMember()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page tab = FamilyTab(browser);

         // Changes member 2 and fills in only the company.
         Page after = ThroughFamiliar(browser, tab, tab.Button("W0061E'MODIFICAR'.", "W0061FAMID_", "2"), post => post["FAMEMPRESA"] = "Banco");

         Assert.Equal(new[] { "Banco" }, Db.Column(folder, "SELECT FamEmpresa FROM Familiar WHERE FunId = 7 AND FamId = 2"));
         // Member 1's company stays empty, and the list keeps the order 1 then 2.
         Assert.Equal(new[] { "", "Banco" }, after.RowValues("W0061FAMEMPRESA_"));
      }

      [Fact]
      public void DeletesAFamilyMember()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page tab = FamilyTab(browser);

         // The delete is confirmed with the form as it was loaded.
         Page after = ThroughFamiliar(browser, tab, tab.Button("W0061E'ELIMINAR'.", "W0061FAMID_", "1"), post => { });

         Assert.Equal(new[] { "Marta" }, Db.Column(folder, "SELECT FamNom FROM Familiar WHERE FunId = 7"));
         Assert.Equal(new[] { "Marta" }, after.RowValues("W0061FAMNOM_"));
      }

      [Fact]
      public void RefusesAWrongBirthDateAndWritesNothing()
      {
         string folder = Setup();
         Browser browser = new Browser();
         // Opens familiar directly to add a member for employee 7, without the record.
         Page form = browser.Get(() => new familiar(), browser.Link("familiar", "INS,7,0"));
         Dictionary<string, string> post = form.FormWith("EENTER.");
         post["FAMNOM"] = "Pedro";
         post["FAMPRTID"] = "1";
         // April has only 30 days, so day 31 makes the date invalid.
         post["FAMNACDIA"] = "31";
         post["FAMNACMES"] = "4";
         post["FAMNACANIO"] = "2012";

         Page after = browser.Post(() => new familiar(), form.Action, post);

         Assert.Equal(200, after.Status);
         Assert.Contains("Día, mes y año de nacimiento incorrectos", HttpUtility.HtmlDecode(after.Html));
         // Employee 7 still has only its two seeded members.
         Assert.Equal(new[] { "2" }, Db.Column(folder, "SELECT COUNT(*) FROM Familiar WHERE FunId = 7"));
      }

      [Fact]
      public void OpensOnTheFirstTabThatThePermissionsShow()
      {
         // Slot 101 (general data) denied, slot 103 (family) read only: the record opens on the
         // family tab, with the list and without the buttons that change it.
         char[] permissions = AllPermissions.ToCharArray();
         permissions[100] = ' ';
         permissions[101] = ' ';
         permissions[102] = 'C';
         Setup(new string(permissions));
         Browser browser = new Browser();

         Page page = browser.Get(() => new ficfuncional(), Record(browser));

         // The family list is shown without the tab being pressed, so the record opened on the
         // family tab.
         Assert.Equal(new[] { "Juan", "Marta" }, page.RowValues("W0061FAMNOM_"));
         // The personal data table is hidden.
         Assert.Contains("id=\"TABLEDATOSPERSONALES\" class=\"Table\" cellpadding=\"1\" cellspacing=\"2\" style=\"display:none;\"", page.Html);
         // Read-only access hides the add button.
         Assert.Contains("id=\"W0061BTNAGREGAR\" title=\"Agregar familiar\" class=\"BtnAdd\" style=\"display:none;\"", page.Html);
      }
   }
}
