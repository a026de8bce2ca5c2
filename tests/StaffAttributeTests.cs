/*
 * Drives the additional-attribute pages and the notes component through Browser, which gets or
 * posts a form to a page built by the given factory and hands back the Page or its redirect
 * Location, and then checks the rendered rows and the rows read from the data folder. Attributes
 * and Notes log in with Permissions, run pgetfunapenom for 1 and seed rows before any page is
 * requested, and every test calls one of them first. A popup or confirm is followed by posting its
 * form and then posting the same form to the Location it returns, which is how the calling page
 * gets its answer back.
 */
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The staff record's additional attributes and notes: the list of additional attributes
   /// (atribadicionales, the menu's ATRADIC), the page of one attribute that the list opens to
   /// add, change or delete it (tfunatributos), and the notes of a list of employees
   /// (funanotaciones, a component served by itself) with the popups that it opens.
   /// </summary>
   public class StaffAttributeTests
   {
      /// <summary>Every permission, with "M" (may change) where the attribute page asks for it.</summary>
      static readonly string Permissions = "SSSSSSSM" + new string('S', 292);

      /// <summary>
      /// Seeds three attributes: 1 and 2 with FunATabla 'F' and 3 with 'C', so the list tests can
      /// tell which attributes belong to the employees table. Returns the folder that Db.Execute
      /// and Db.Column take for the database assertions.
      /// </summary>
      static string Attributes()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(Permissions);
         // Runs after the login and before the inserts; its out value is discarded.
         new pgetfunapenom(new GxContext()).execute(1, out string none);
         Db.Execute(folder, "INSERT INTO FunAtrib (FunAId, FunATipo, FunALongit, FunADecima, FunAClasif, FunADescri, FunATabla, FunAMayusc, FunAObliga) VALUES "
            + "(1, 'AN', 30, 0, 'Personal', 'Talle de camisa', 'F', 'N', 'N'), (2, 'NU', 5, 2, 'Personal', 'Peso', 'F', 'N', 'N'), (3, 'FE', 0, 0, 'Cargo', 'Fecha de ingreso al cargo', 'C', 'N', 'N')");
         return folder;
      }

      [Fact]
      public void ListsTheAttributesOfTheEmployeesTable()
      {
         Attributes();
         Page list = new Browser().Get(() => new atribadicionales(), "atribadicionales.aspx");
         Assert.Equal(200, list.Status);
         // Only attributes 1 and 2 carry 'F', and the rows come ordered by description, so Peso
         // comes before Talle de camisa and attribute 3 is absent.
         Assert.Equal(new[] { "Peso", "Talle de camisa" }, list.RowValues("FUNADESCRI_"));
         // The types follow the same row order: NU for attribute 2, then AN for attribute 1.
         Assert.Equal(new[] { "NU", "AN" }, list.RowValues("FUNATIPO_"));
      }

      [Fact]
      public void AddsAnAttributeThroughItsPageAndListsIt()
      {
         string folder = Attributes();
         Browser browser = new Browser();
         Page list = browser.Get(() => new atribadicionales(), "atribadicionales.aspx");
         // Posting the list's add event answers with a redirect, and following its Location
         // renders tfunatributos empty for a new attribute.
         Page page = browser.Get(() => new tfunatributos(), browser.Post(() => new atribadicionales(), list.Action, list.FormWith("E'AGREGAR'.")).Location);
         // Only the description and length are set, so the type and table come from the values the
         // empty page already holds.
         Dictionary<string, string> form = page.FormWith("EENTER.");
         form["FUNADESCRI"] = "Color de ojos";
         form["FUNALONGIT"] = "15";
         Page back = browser.Post(() => new tfunatributos(), page.Action, form);

         // The new id is 4, one past the highest seeded id 3; AN and F are the page's defaults
         // because the form never set them.
         Assert.Equal(new[] { "4|AN|15|F" }, Db.Column(folder, "SELECT FunAId || '|' || FunATipo || '|' || FunALongit || '|' || FunATabla FROM FunAtrib WHERE FunADescri = 'Color de ojos'"));
         // The report test ties attribute 2 to CamId 802, and here the new attribute 4 gets Campos
         // row 804, whose CamAtribut carries the 4.
         Assert.Equal(new[] { "FUNATRVAF4.FunAValor" }, Db.Column(folder, "SELECT CamAtribut FROM Campos WHERE CamId = 804"));
         Assert.Contains(Db.Column(folder, "SELECT AudDescrip FROM Auditori"), line => line.StartsWith("Agrega atributo 4, Descripción = Color de ojos, Tabla = F, Tipo = AN"));
         // Posting the list at the Location the saved page returns renders it again, with the new
         // description sorted ahead of the two seeded ones.
         Assert.Equal(new[] { "Color de ojos", "Peso", "Talle de camisa" }, browser.Post(() => new atribadicionales(), back.Location, form).RowValues("FUNADESCRI_"));
      }

      [Fact]
      public void ChangesAnAttributeThatTheListOpens()
      {
         string folder = Attributes();
         Browser browser = new Browser();
         Page list = browser.Get(() => new atribadicionales(), "atribadicionales.aspx");
         // Button builds the form that presses the modify event on the row whose FUNAID_ is 2, so
         // the page opens loaded with Peso.
         Page opened = browser.Post(() => new atribadicionales(), list.Action, list.FormWith(list.Button("E'MODIFICAR'.", "FUNAID_", "2")));
         Page page = browser.Get(() => new tfunatributos(), opened.Location);
         Assert.Equal("Peso", page.Fields()["FUNADESCRI"]);
         Dictionary<string, string> form = page.FormWith("EENTER.");
         form["FUNADESCRI"] = "Peso en kilos";
         form["FUNALONGIT"] = "6";
         browser.Post(() => new tfunatributos(), page.Action, form);

         // FunADecima stays 2 because the form posted back the value the page loaded and only the
         // description and length changed.
         Assert.Equal(new[] { "Peso en kilos|6|2" }, Db.Column(folder, "SELECT FunADescri || '|' || FunALongit || '|' || FunADecima FROM FunAtrib WHERE FunAId = 2"));
         Assert.Contains(Db.Column(folder, "SELECT AudDescrip FROM Auditori"), line => line.StartsWith("Modifica atributo"));
      }

      [Fact]
      public void DeletesAnAttributeWithItsValuesAfterTheConfirmAnswersYes()
      {
         string folder = Attributes();
         // Employee 7 has a stored value for Peso (attribute 2) and one for attribute 1; the first
         // makes the delete ask for confirmation, and the second must survive the delete.
         Db.Execute(folder, "INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor) VALUES (7, 1, 2, '70.5'), (7, 1, 1, 'M')");
         Browser browser = new Browser();
         Page list = browser.Get(() => new atribadicionales(), "atribadicionales.aspx");
         Page toConfirm = browser.Post(() => new atribadicionales(), list.Action, list.FormWith(list.Button("E'ELIMINAR'.", "FUNAID_", "2")));
         // The delete event does not delete; it redirects to confirm, which names the attribute
         // whose values would be lost.
         Page confirmPage = browser.Get(() => new confirm(), toConfirm.Location);
         Assert.Contains("Existen valores cargados que se perderán para -Peso-", HttpUtility.HtmlDecode(confirmPage.Html));
         Dictionary<string, string> yes = confirmPage.FormWith("E'SI'.");
         // Answering yes redirects back to the list, and posting the list with that form carries
         // out the delete and renders the list again.
         Page after = browser.Post(() => new atribadicionales(), browser.Post(() => new confirm(), confirmPage.Action, yes).Location, yes);

         // Attribute 3 stays in the table but is not listed because its FunATabla is 'C'.
         Assert.Equal(new[] { "Talle de camisa" }, after.RowValues("FUNADESCRI_"));
         Assert.Equal(new[] { "1", "3" }, Db.Column(folder, "SELECT FunAId FROM FunAtrib ORDER BY FunAId"));
         // Only the stored value of attribute 2 is gone; employee 7's value for attribute 1
         // remains.
         Assert.Equal(new[] { "1" }, Db.Column(folder, "SELECT FunAId FROM FunAtrVa"));
         Assert.Contains(Db.Column(folder, "SELECT AudDescrip FROM Auditori"), line => line.StartsWith("Elimina atributo 2 - Peso"));
      }

      [Fact]
      public void RefusesASuggestedDateThatIsNoDate()
      {
         string folder = Attributes();
         Browser browser = new Browser();
         // Link builds the tfunatributos address for a new attribute straight away ("INS", id 0,
         // table "F"), without going through the list.
         Page page = browser.Get(() => new tfunatributos(), browser.Link("tfunatributos.aspx", "INS", "0", "F"));
         Dictionary<string, string> form = page.FormWith("EENTER.");
         form["FUNATIPO"] = "FE";
         form["FUNADESCRI"] = "Vencimiento del carné";
         // Names a day past the end of February, so the value is well formed but is not a real
         // date.
         form["FUNAVALINI"] = "31/02/2024";
         Page refused = browser.Post(() => new tfunatributos(), page.Action, form);

         Assert.Contains("-Valor sugerido-  no es una fecha válida.", HttpUtility.HtmlDecode(refused.Html));
         // The three seeded attributes are all that remain, so the refused post wrote nothing.
         Assert.Equal(new[] { "3" }, Db.Column(folder, "SELECT COUNT(*) FROM FunAtrib"));
      }

      [Fact]
      public void RefusesToDeleteAnAttributeThatAReportShows()
      {
         string folder = Attributes();
         // Report 4 shows field 802, which the delete refusal matches to attribute 2, so the
         // report's name appears in the message.
         Db.Execute(folder, "INSERT INTO Informe (InfId, InfDes) VALUES (4, 'Datos físicos'); INSERT INTO Informe1 (InfId, InfCorCamp, CamId) VALUES (4, 1, 802)");
         Browser browser = new Browser();
         Page list = browser.Get(() => new atribadicionales(), "atribadicionales.aspx");
         Page refused = browser.Post(() => new atribadicionales(), list.Action, list.FormWith(list.Button("E'ELIMINAR'.", "FUNAID_", "2")));

         // A refused delete answers 200 with the list and the message, not a redirect to the
         // confirm.
         Assert.Equal(200, refused.Status);
         Assert.Contains("No puede eliminar el atributo porque es un campo del informe \"Datos físicos\"", HttpUtility.HtmlDecode(refused.Html));
         Assert.Equal(new[] { "1", "2", "3" }, Db.Column(folder, "SELECT FunAId FROM FunAtrib ORDER BY FunAId"));
      }

      [Fact]
      public void RefusesAChangeThatAStoredValueBreaksOrADescriptionThatAnotherHas()
      {
         string folder = Attributes();
         // Stores a three-character value for attribute 1, whose length is 30.
         Db.Execute(folder, "INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor) VALUES (7, 0, 1, 'XXL')");
         Browser browser = new Browser();
         Page page = browser.Get(() => new tfunatributos(), browser.Link("tfunatributos.aspx", "UPD", "1", "F"));
         Dictionary<string, string> form = page.FormWith("EENTER.");
         // A length of 2 is below the stored value's 3 characters, so the message gives both
         // numbers and the employee's id 7.
         form["FUNALONGIT"] = "2";
         Page refused = browser.Post(() => new tfunatributos(), page.Action, form);
         Assert.Contains("Modificación inválida. El valor XXL de -Talle de camisa- del funcionario 7 no puede tener más de 2 caracteres y tiene 3", HttpUtility.HtmlDecode(refused.Html));

         // The length goes back to 30, so only the description can cause this second refusal.
         form["FUNALONGIT"] = "30";
         // Differs from the seeded Peso only in case, and it is still refused, so descriptions are
         // compared without regard to case.
         form["FUNADESCRI"] = "PESO";
         refused = browser.Post(() => new tfunatributos(), page.Action, form);
         Assert.Contains("Ya existe un atributo adicional con esa descripción", HttpUtility.HtmlDecode(refused.Html));
         // Neither refused post changed attribute 1's description or its length.
         Assert.Equal(new[] { "Talle de camisa|30" }, Db.Column(folder, "SELECT FunADescri || '|' || FunALongit FROM FunAtrib WHERE FunAId = 1"));
      }

      /// <summary>The notes served by themselves (prefix W0002), with employees 5 and 7 added through the list popup (ingfunlis).</summary>
      static Page Notes(Browser browser, string list)
      {
         // Sets up like Attributes, but seeds two employees instead of attributes, giving each
         // both name orders.
         string folder = Program.NewDataFolder();
         Program.LogIn(Permissions);
         new pgetfunapenom(new GxContext()).execute(1, out string none);
         Db.Execute(folder, "INSERT INTO Funciona (FunId, FunApeNom, FunNomApe) VALUES (5, 'Pérez, Ana', 'Ana Pérez'), (7, 'Gómez, Luis', 'Luis Gómez')");
         Page notes = browser.Get(() => new funanotaciones(), "funanotaciones.aspx");
         // The component's event for typing a list redirects to ingfunlis; the popup is rendered
         // from that Location.
         Page popup = browser.Get(() => new ingfunlis(), browser.Post(() => new funanotaciones(), "funanotaciones.aspx", notes.FormWith("W0002E'INGRESARLISTAFUNCIONARIOS'.")).Location);
         Dictionary<string, string> form = popup.FormWith("E'CONFIRMAR'.");
         form["vLISTAFUNCIONARIOS"] = list;
         // Confirming the popup redirects, and posting funanotaciones at that Location with the
         // popup's form renders the component with the employees added.
         return browser.Post(() => new funanotaciones(), browser.Post(() => new ingfunlis(), popup.Action, form).Location, form);
      }

      [Fact]
      public void AddsTheEmployeesOfATypedListOnceEachWithTheirNames()
      {
         // The repeated 5 in the typed list is added only once, so the rows are 5 and 7.
         Page notes = Notes(new Browser(), "5, 7, 5");
         Assert.Equal(new[] { "5", "7" }, notes.RowValues("W0002CTLFUNID2_"));
         // Each name is FunApeNom from the seeded Funciona row.
         Assert.Equal(new[] { "Pérez, Ana", "Gómez, Luis" }, notes.RowValues("W0002CTLFUNAPENOM2_"));
         // The counter matches the rows after duplicates are dropped: 2, not 3.
         Assert.Equal("2", notes.Fields()["W0002vCNTFUNCIONARIOS"]);
      }

      [Fact]
      public void WritesTheNoteOfTheEmployeeWhoseRowOpensThePopup()
      {
         Browser browser = new Browser();
         Page notes = Notes(browser, "5, 7");
         // Presses the notes button on the row whose id is 7, so the popup writes that employee's
         // note.
         Page popup = browser.Get(() => new ingobservaciones(), browser.Post(() => new funanotaciones(), "funanotaciones.aspx", notes.FormWith(notes.Button("W0002E'OBSERVACIONES'.", "W0002CTLFUNID2_", "7"))).Location);
         Assert.Contains("Anotación", HttpUtility.HtmlDecode(popup.Html));
         Dictionary<string, string> form = popup.FormWith("E'CONFIRMAR'.");
         form["vEDOBSERVACIONES"] = "Llega tarde";
         Page after = browser.Post(() => new funanotaciones(), browser.Post(() => new ingobservaciones(), popup.Action, form).Location, form);
         // One value per row in row order: employee 5's stays empty and employee 7's holds the
         // note.
         Assert.Equal(new[] { "", "Llega tarde" }, after.RowValues("W0002CTLEDOBSERVACIONES_"));
      }

      [Fact]
      public void RemovesAnEmployeeFromTheNotes()
      {
         Browser browser = new Browser();
         Page notes = Notes(browser, "5, 7");
         // Deletes the row of employee 5 directly, with no popup or confirm.
         Page after = browser.Post(() => new funanotaciones(), "funanotaciones.aspx", notes.FormWith(notes.Button("W0002E'ELIMINAR'.", "W0002CTLFUNID2_", "5")));
         Assert.Equal(new[] { "7" }, after.RowValues("W0002CTLFUNID2_"));
         // The counter drops from 2 to 1 together with the row.
         Assert.Equal("1", after.Fields()["W0002vCNTFUNCIONARIOS"]);
      }

      [Fact]
      public void RefusesAnEmployeeNumberOutOfRangeAndAddsNoOne()
      {
         Browser browser = new Browser();
         Page notes = Notes(browser, "5");
         // The employee that the popup of one employee (selfuncionario) answers, then the component's refresh.
         Dictionary<string, string> form = notes.Fields();
         form["_EventName"] = "W0002ERFR.";
         // A ten-digit id that the component refuses as a number out of range.
         form["W0002vFUNID"] = "1234567890";
         Page refused = browser.Post(() => new funanotaciones(), "funanotaciones.aspx", form);
         Assert.Contains("Número no válido", HttpUtility.HtmlDecode(refused.Html));
         // The refused number adds no one: the list still holds only employee 5.
         Assert.Equal(new[] { "5" }, refused.RowValues("W0002CTLFUNID2_"));
      }
   }
}
