/*
 * Tests the pickers a plan line opens: selgenerico for one person, seldestinatarios for a line's
 * recipients, and selgen2 for a set of employees. Start seeds employees 5 and 7 with FunActEgr 'A'
 * and employee 9 with 'E', two CapaExt trainers, and a CargosFu row for each employee. It also
 * stores the data folder in the static field that OpenRecipients reads, so Start must run first in
 * every test. The tests check which rows each picker lists, in what order, and what confirming
 * writes to CapaLi2, returns, or keeps in the session.
 */
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using GeneXus.Programs.plancapacitacion;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The generic picker of a training plan's lines, selgenerico: one trainer, responsible or recipient,
   /// opened with "type,internal,,name" encrypted as capali2 and wccapalin open it.
   /// </summary>
   public class TrainingPlanPickerTests
   {
      /// <summary>
      /// Set by Start and read by OpenRecipients and the assertions; it is shared by all tests of
      /// the class.
      /// </summary>
      static string folder;

      static Browser Start()
      {
         folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         ((GxDataStore)new GxContext().GetDataStore("Default")).Db.Close();
         // Employee 9 is the one with FunActEgr 'E', and none of the picker lists below shows it.
         Db.Execute(folder, "INSERT INTO Funciona (FunId, FunApeNom, FunActEgr) VALUES (5, 'Pérez, Ana', 'A'), (7, 'Gómez, Luis', 'A'), (9, 'Ríos, Eva', 'E')");
         Db.Execute(folder, "INSERT INTO CapaExt (CapaId, CapaDesc) VALUES (3, 'Instituto Sur'), (4, 'Academia Norte')");
         Db.Execute(folder, "INSERT INTO CargosFu (FunId, FunAL, FunFecBaja) VALUES (5, 1, '1753-01-01'), (7, 1, '1753-01-01'), (9, 1, '1753-01-01')");
         return new Browser();
      }

      /// <summary>
      /// Type and internal flag are the first two parameters; the third and the name are left
      /// empty.
      /// </summary>
      static Page Open(Browser browser, string type, string intern) =>
         browser.Get(() => new selgenerico(), browser.Link("plancapacitacion.selgenerico.aspx", type, intern, "", ""));

      /// <summary>
      /// The recipients' picker (seldestinatarios) as a plan line's recipients (wccapal_d, served by
      /// itself) open it with Agregar: line 1 of plan 1 has employee 7 as a recipient already.
      /// </summary>
      static Page OpenRecipients(Browser browser, string intern)
      {
         // Seeds the plan only when CapaCab is empty, so a second call in the same test reuses the
         // rows instead of inserting the same keys again.
         if (Db.Column(folder, "SELECT COUNT(*) FROM CapaCab")[0] == "0")
            foreach (string sql in new[] {
               "INSERT INTO CapaCab (CapaCabId, CapaCabNom) VALUES (1, 'Plan 2024')",
               "INSERT INTO CapaCurs (CurId, CurNom, CurInterno) VALUES (5, 'Excel', 1)",
               "INSERT INTO CapaLin (CapaCabId, CapaLinId, CurId, EstadoOrde, CapaLinArI, CapaLinDep) VALUES (1, 1, 5, 1, 9999, 9999)",
               "INSERT INTO CapaLi2 (CapaCabId, CapaLinId, CapaIdRCD, CapaLinGen, CapaLinAsi, CapaLinTip) VALUES (1, 1, 1, 7, 0, 'D')",
               "INSERT INTO CapacExt (CapacExtDo, CapacExtNo) VALUES ('41234567', 'Suárez, Ema')" })
               Db.Execute(folder, sql);
         string url = "plancapacitacion.wccapal_d.aspx?1,1,9999,9999,D," + intern + ",1,Agenda,UPD";
         Page line = browser.Get(() => new wccapal_d(), url);
         // Agregar redirects to seldestinatarios, whose page is then fetched from that location.
         Page add = browser.Post(() => new wccapal_d(), line.Action, line.FormWith("W0002E'AGREGAR'."));
         return browser.Get(() => new seldestinatarios(), add.Location);
      }

      [Fact]
      public void TheRecipientsPickerListsThePeopleNotYetInTheLine()
      {
         Start();
         Page employees = OpenRecipients(new Browser(), "true");
         // Employee 7 is already a recipient and employee 9 is not listed, which leaves only
         // employee 5.
         Assert.Equal(new[] { "5" }, employees.RowValues("CTLDOCUMENTO_"));
         Assert.Equal(new[] { "Pérez, Ana" }, employees.RowValues("CTLNOMBRE_"));

         // A course that is not internal also takes the external trainees.
         Db.Execute(folder, "DELETE FROM CapaLi2");
         Page all = OpenRecipients(new Browser(), "false");
         // Sorted by name, with the CapacExt trainee listed after the two active employees.
         Assert.Equal(new[] { "Gómez, Luis", "Pérez, Ana", "Suárez, Ema" }, all.RowValues("CTLNOMBRE_"));
      }

      [Fact]
      public void TheMarkedRecipientsAreAddedToTheLine()
      {
         Start();
         Browser browser = new Browser();
         Page picker = OpenRecipients(browser, "false");
         // With internal false the list is Pérez then Suárez, so activating row .0002 marks the
         // external trainee.
         Page marked = browser.Post(() => new seldestinatarios(), picker.Action, picker.FormWith("EGRDCAPACITADOS.ONLINEACTIVATE.0002"));
         Assert.Equal(new[] { "1" }, marked.RowValues("CTLMARCADO2_"));
         Page back = browser.Post(() => new seldestinatarios(), marked.Action, marked.FormWith("EENTER."));

         Assert.StartsWith("plancapacitacion.wccapal_d.aspx", back.Location);
         // The trainee's CapacExtDo, 41234567, is stored as CapaLinGen with type D, after the
         // existing row for employee 7.
         Assert.Equal(new[] { "1,1,7 D", "1,1,41234567 D" }, Db.Column(folder, "SELECT CapaCabId || ',' || CapaLinId || ',' || CapaLinGen || ' ' || CapaLinTip FROM CapaLi2 ORDER BY CapaIdRCD"));
      }

      [Fact]
      public void ConfirmingWithNoRecipientMarkedAddsNone()
      {
         Start();
         Browser browser = new Browser();
         Page picker = OpenRecipients(browser, "true");
         Page page = browser.Post(() => new seldestinatarios(), picker.Action, picker.FormWith("EENTER."));

         Assert.Contains("Debe seleccionar al menos un destinatario", page.Html);
         // The one seeded row is all that CapaLi2 holds.
         Assert.Equal(new[] { "1" }, Db.Column(folder, "SELECT COUNT(*) FROM CapaLi2"));
      }

      [Fact]
      public void ListsTheActiveEmployeesAndConfirmsTheOneChosen()
      {
         Browser browser = Start();
         Page picker = Open(browser, "D", "false");
         // Active employees are sorted by name, so Gómez (7) comes before Pérez (5).
         Assert.Equal(new[] { "7", "5" }, picker.RowValues("vCAPALINGEN_"));
         Assert.Equal(new[] { "Gómez, Luis", "Pérez, Ana" }, picker.RowValues("vNOMGEN_"));

         // Served without its opener, the confirmed page shows the value it returns (the opener's CapaLinGen).
         Page back = browser.Post(() => new selgenerico(), picker.Action, picker.FormWith(picker.Button("EENTER.", "vCAPALINGEN_", "5")));
         Assert.Equal("5", back.Fields()["vPCAPALINGEN"]);
      }

      [Fact]
      public void AnExternalTrainerIsPickedFromTheExternalTrainers()
      {
         Browser browser = Start();
         // Type C lists CapaExt trainers when internal is false and employees when it is true,
         // both sorted by name.
         Assert.Equal(new[] { "4", "3" }, Open(browser, "C", "false").RowValues("vCAPALINGEN_"));
         Assert.Equal(new[] { "7", "5" }, Open(browser, "C", "true").RowValues("vCAPALINGEN_"));
      }

      [Fact]
      public void TheNameTypedNarrowsTheList()
      {
         Browser browser = Start();
         Page picker = Open(browser, "R", "false");
         // The client refreshes the list when the name changes: a post with no event.
         Dictionary<string, string> form = picker.Fields();
         // Lowercase 'pere' still matches 'Pérez, Ana', so this match ignores both case and the
         // accent.
         form["vCOMENZANDO"] = "pere";
         Page narrowed = browser.Post(() => new selgenerico(), picker.Action, form);
         Assert.Equal(new[] { "Pérez, Ana" }, narrowed.RowValues("vNOMGEN_"));
      }

      /// <summary>
      /// 105's selgen2, opened by its URL (no part opens it): the employees whose positions are in force,
      /// the active ones first; a row's activation marks it and Confirmar keeps the marked ones in the session.
      /// </summary>
      [Fact]
      public void TheEmployeePickerKeepsTheMarkedEmployeesInTheSession()
      {
         Browser browser = Start();
         Page picker = browser.Get(() => new selgen2(), browser.Link("plancapacitacion.selgen2.aspx", "1", "1", "D", "0", "0", "0", "0", "0"));
         // Employee 9, with FunActEgr 'E', is not in the list.
         Assert.Equal(new[] { "Gómez, Luis", "Pérez, Ana" }, picker.RowValues("CTLFUNAPENOM2_"));
         Assert.Contains("id=\"MENU\"", picker.Html);

         Dictionary<string, string> form = picker.Fields();
         // With an empty event prefix, Button gives what follows it for employee 5's row, so the
         // activation event targets that row.
         form["_EventName"] = "EGRDFUNCIONARIOS.ONLINEACTIVATE." + picker.Button("", "CTLFUNID2_", "5");
         Page marked = browser.Post(() => new selgen2(), picker.Action, form);
         browser.Post(() => new selgen2(), marked.Action, marked.FormWith("EENTER."));

         var chosen = new GeneXus.Utils.GXBaseCollection<GeneXus.Programs.SdtSDTFuncionarios_SDTFuncionariosItem>();
         // The session holds the chosen employees as SDTFuncionarios XML, which is read back into
         // a typed collection.
         chosen.FromXml(new GxContext().GetSession().Get("SDTFuncionariosAnotacionesPlanLi"), null, "SDTFuncionarios", "");
         Assert.Equal(new[] { 5 }, chosen.ConvertAll(item => item.gxTpr_Funid).ToArray());
      }
   }
}
