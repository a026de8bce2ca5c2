using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data.ADO;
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
      static Browser Start()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         ((GxDataStore)new GxContext().GetDataStore("Default")).Db.Close();
         Db.Execute(folder, "INSERT INTO Funciona (FunId, FunApeNom, FunActEgr) VALUES (5, 'Pérez, Ana', 'A'), (7, 'Gómez, Luis', 'A'), (9, 'Ríos, Eva', 'E')");
         Db.Execute(folder, "INSERT INTO CapaExt (CapaId, CapaDesc) VALUES (3, 'Instituto Sur'), (4, 'Academia Norte')");
         Db.Execute(folder, "INSERT INTO CargosFu (FunId, FunAL, FunFecBaja) VALUES (5, 1, '1753-01-01'), (7, 1, '1753-01-01'), (9, 1, '1753-01-01')");
         return new Browser();
      }

      static Page Open(Browser browser, string type, string intern) =>
         browser.Get(() => new selgenerico(), browser.Link("plancapacitacion.selgenerico.aspx", type, intern, "", ""));

      [Fact]
      public void ListsTheActiveEmployeesAndConfirmsTheOneChosen()
      {
         Browser browser = Start();
         Page picker = Open(browser, "D", "false");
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
         Assert.Equal(new[] { "Gómez, Luis", "Pérez, Ana" }, picker.RowValues("CTLFUNAPENOM2_"));
         Assert.Contains("id=\"MENU\"", picker.Html);

         Dictionary<string, string> form = picker.Fields();
         form["_EventName"] = "EGRDFUNCIONARIOS.ONLINEACTIVATE." + picker.Button("", "CTLFUNID2_", "5");
         Page marked = browser.Post(() => new selgen2(), picker.Action, form);
         browser.Post(() => new selgen2(), marked.Action, marked.FormWith("EENTER."));

         var chosen = new GeneXus.Utils.GXBaseCollection<GeneXus.Programs.SdtSDTFuncionarios_SDTFuncionariosItem>();
         chosen.FromXml(new GxContext().GetSession().Get("SDTFuncionariosAnotacionesPlanLi"), null, "SDTFuncionarios", "");
         Assert.Equal(new[] { 5 }, chosen.ConvertAll(item => item.gxTpr_Funid).ToArray());
      }
   }
}
