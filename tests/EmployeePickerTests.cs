/*
 * Drives both employee pickers through a simulated browser, posting each page's own events. Notes
 * builds a fresh store with three employees and their positions and loads the notes component.
 * Open posts one of its events, and the picker is then loaded at the redirect's location. Picking
 * answers with a 307 whose location, posted to the notes page, makes the chosen employees appear
 * in its grid. Keep puts lists in the session that narrow what a picker shows; in these tests it
 * runs after Notes has made the folder and logged in, and before the picker is requested.
 */
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The employee pickers that the notes of a list of employees (funanotaciones, a component served
   /// by itself, prefix W0002) open: one employee (selfuncionario) and several (selfuncionarios,
   /// mode 1), each answering its opener.
   /// </summary>
   public class EmployeePickerTests
   {
      /// <summary>Employees 5 and 7 active, 9 gone, each with an employment; the notes page opened.</summary>
      static Page Notes(Browser browser)
      {
         // Each test gets its own store. The last test reaches it again through GX_DATA_FOLDER
         // rather than through this returned path.
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('S', 300));
         // A procedure runs once before any INSERT, as Evaluations in EvaluationTests does with
         // evnomrepetido, whose summary ties that call to the store's file and schema. Its output
         // is unused.
         new pgetfunapenom(new GxContext()).execute(1, out string none);
         // Employee 9 is the only one with FunActEgr 'E'. No picker in these tests ever lists it.
         Db.Execute(folder, "INSERT INTO Funciona (FunId, FunApeNom, FunNomApe, FunActEgr) VALUES (5, 'Pérez, Ana', 'Ana Pérez', 'A'), (7, 'Gómez, Luis', 'Luis Gómez', 'A'), (9, 'Ríos, Eva', 'Eva Ríos', 'E')");
         Db.Execute(folder, "INSERT INTO Cargos (CarId, CarDesc1) VALUES (1, 'Cajero'), (2, 'Contador')");
         // All three employees, including 9, get an employment row. Employee 9 is therefore left
         // out by its FunActEgr, not by a missing position.
         Db.Execute(folder, "INSERT INTO CargosFu (FunId, FunAL, FunCarId, TraId, FunFecBaja) VALUES (5, 1, 1, 1, '1753-01-01'), (7, 1, 2, 1, '1753-01-01'), (9, 1, 1, 1, '1753-01-01')");
         return browser.Get(() => new funanotaciones(), "funanotaciones.aspx");
      }

      static Page Open(Browser browser, Page notes, string button)
      {
         // FormWith fills the page's form with the given event. The response's Location is the
         // picker to open.
         return browser.Post(() => new funanotaciones(), "funanotaciones.aspx", notes.FormWith(button));
      }

      [Fact]
      public void PicksOneActiveEmployeeAndTheNotesListIt()
      {
         Browser browser = new Browser();
         // The event carries the W0002 prefix because the notes component is rendered under it.
         Page opened = Open(browser, Notes(browser), "W0002E'AGREGARFUNCIONARIO'.");
         Page picker = browser.Get(() => new selfuncionario(), opened.Location);
         // The expected order, 7 before 5, follows the employees' names rather than their ids.
         Assert.Equal(new[] { "7", "5" }, picker.RowValues("FUNID_"));
         // Descriptions line up with the rows above: employee 7 holds position 2 and employee 5
         // holds position 1.
         Assert.Equal(new[] { "Contador", "Cajero" }, picker.RowValues("vFUNCARDESC1_"));

         // Button picks the EENTER. button of the grid row whose FUNID_ value is 7.
         Page back = browser.Post(() => new selfuncionario(), picker.Action, picker.FormWith(picker.Button("EENTER.", "FUNID_", "7")));
         // The 307 redirect carries the choice back to the opener instead of rendering the picker
         // again.
         Assert.Equal(307, back.Status);
         // An empty form is enough, since the returned data travels in the redirect's location.
         Page notes = browser.Post(() => new funanotaciones(), back.Location, new Dictionary<string, string>());
         Assert.Equal(new[] { "7" }, notes.RowValues("W0002CTLFUNID2_"));
      }

      [Fact]
      public void FindsANameByItsFirstWord()
      {
         Browser browser = new Browser();
         Page picker = browser.Get(() => new selfuncionario(), Open(browser, Notes(browser), "W0002E'AGREGARFUNCIONARIO'.").Location);
         Dictionary<string, string> form = picker.FormWith("ERFR.");
         // The value is lowercase and has no accent. It must still match only employee 5, the one
         // whose name's first word it is.
         form["vCOMENZANDO"] = "perez";
         Assert.Equal(new[] { "5" }, browser.Post(() => new selfuncionario(), picker.Action, form).RowValues("FUNID_"));
      }

      [Fact]
      public void PicksSeveralEmployeesAndTheNotesListThem()
      {
         Browser browser = new Browser();
         Page opened = Open(browser, Notes(browser), "W0002E'INGRESARFUNCIONARIOSFILTRO'.");
         Page picker = browser.Get(() => new selfuncionarios(), opened.Location);
         // Grid rows 0001 and 0002 hold employees 5 and 7, in that order, which the checkbox names
         // below rely on.
         Assert.Equal(new[] { "5", "7" }, picker.RowValues("CTLFUNID2_"));

         Dictionary<string, string> form = picker.FormWith("EENTER.");
         // Checkbox field names end in the grid row number, so 0001 marks employee 5 and 0002
         // marks employee 7.
         form["CTLMARCADO2_0001"] = "1";
         form["CTLMARCADO2_0002"] = "1";
         Page back = browser.Post(() => new selfuncionarios(), picker.Action, form);
         Assert.Equal(307, back.Status);
         Page notes = browser.Post(() => new funanotaciones(), back.Location, new Dictionary<string, string>());
         Assert.Equal(new[] { "5", "7" }, notes.RowValues("W0002CTLFUNID2_"));
      }

      [Fact]
      public void ConfirmingWithNoEmployeeMarkedAsksForOneAndStays()
      {
         Browser browser = new Browser();
         Page opened = Open(browser, Notes(browser), "W0002E'INGRESARFUNCIONARIOSFILTRO'.");
         Page picker = browser.Get(() => new selfuncionarios(), opened.Location);
         Page refused = browser.Post(() => new selfuncionarios(), picker.Action, picker.FormWith("EENTER."));
         // A 200 instead of a 307 shows that the picker did not return to its opener.
         Assert.Equal(200, refused.Status);
         // The text is decoded first because the page may write its accents as HTML entities.
         Assert.Contains("Debe seleccionar al menos un funcionario", HttpUtility.HtmlDecode(refused.Html));
         // The list is redrawn unchanged after the refusal.
         Assert.Equal(new[] { "5", "7" }, refused.RowValues("CTLFUNID2_"));
      }
      /// <summary>The employees kept in the session under the key (as the notes and the evaluation analysis keep them).</summary>
      static void Keep(string key, params int[] employeeAndPosition)
      {
         GxContext context = new GxContext();
         // The item name and namespace given here are those the XML below is written with.
         GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem> list = new GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem>(context, "SDTFuncionariosItem", "HumanoV2");
         // Arguments come in pairs of employee id and position id. For example, Keep(key, 7, 1, 5,
         // 2) stores the items (7, 1) and (5, 2). An odd count makes i + 1 run past the array.
         for (int i = 0; i < employeeAndPosition.Length; i += 2)
            list.Add(new SdtSDTFuncionarios_SDTFuncionariosItem(context) { gxTpr_Funid = employeeAndPosition[i], gxTpr_Funcarid = (short)employeeAndPosition[i + 1] }, 0);
         // The list is kept as an XML string with the root SDTFuncionarios.
         context.GetSession().Set(key, list.ToXml(false, true, "SDTFuncionarios", ""));
      }

      [Fact]
      public void LeavesOutTheEmployeesThatTheNotesAlreadyHave()
      {
         Browser browser = new Browser();
         Page notes = Notes(browser);
         // Employee 5 is recorded as already in the notes, with position 0.
         Keep("SDTFuncionariosAnotaciones", 5, 0);
         Page picker = browser.Get(() => new selfuncionarios(), Open(browser, notes, "W0002E'INGRESARFUNCIONARIOSFILTRO'.").Location);
         // With employee 5 excluded, only employee 7 remains of the two active employees.
         Assert.Equal(new[] { "7" }, picker.RowValues("CTLFUNID2_"));
      }

      [Fact]
      public void RenewsTheListWithThePositionsRange()
      {
         Browser browser = new Browser();
         Page picker = browser.Get(() => new selfuncionarios(), Open(browser, Notes(browser), "W0002E'INGRESARFUNCIONARIOSFILTRO'.").Location);
         Dictionary<string, string> form = picker.FormWith("E'RENOVAR'.");
         // A range starting at position 2 drops employee 5, who holds position 1, and keeps
         // employee 7, who holds position 2.
         form["vCARIDDESDE"] = "2";
         Page renewed = browser.Post(() => new selfuncionarios(), picker.Action, form);
         Assert.Equal(new[] { "7" }, renewed.RowValues("CTLFUNID2_"));
         // Renewing also fills the description of the range's first position.
         Assert.Equal("Contador", renewed.Fields()["vCARDESCDESDE"]);
      }

      [Fact]
      public void ListsOnlyTheEmployeesAndPositionsThatTheOpenerAllows()
      {
         Browser browser = new Browser();
         Notes(browser);
         // Employee 7 gets a second employment, FunAL 2, at position 1, with no FunFecBaja given.
         Db.Execute(Environment.GetEnvironmentVariable("GX_DATA_FOLDER"), "INSERT INTO CargosFu (FunId, FunAL, FunCarId, TraId) VALUES (7, 2, 1, 1)");
         // Allowed pairs are (7, 1) and (5, 2). Employee 5 only holds position 1, so its pair
         // matches no employment. Employee 7 matches through the row added above.
         Keep("SDTFuncionariosPosibles", 7, 1, 5, 2);
         // This test opens the picker directly from a built link, not through the notes component.
         Page picker = browser.Get(() => new selfuncionario(), browser.Link("selfuncionario.aspx", "2", "S", "0", "0"));
         Assert.Equal(new[] { "7" }, picker.RowValues("FUNID_"));
         Assert.Equal(new[] { "Cajero" }, picker.RowValues("vFUNCARDESC1_"));
      }
   }
}
