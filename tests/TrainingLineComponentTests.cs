using System.Collections.Generic;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using GeneXus.Programs.plancapacitacion;
using Xunit;

namespace Tests
{
   /// <summary>
   /// A plan line's recipients (plancapacitacion.wccapal_d, served by itself with
   /// "plan,line,area,department,type,internal,state,caller,mode", prefix W0002): the list with each
   /// employee's position, and its buttons, which open capal_d, capali2 and the recipients' picker.
   /// </summary>
   public class TrainingLineComponentTests
   {
      /// <summary>
      /// Area and department are 9999, the same values stored on the CapaLin row; the last test
      /// swaps state and caller for 2 and Modificar.
      /// </summary>
      const string Url = "plancapacitacion.wccapal_d.aspx?1,1,9999,9999,D,true,1,Agenda,UPD";

      static string Start()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         ((GxDataStore)new GxContext().GetDataStore("Default")).Db.Close();
         foreach (string sql in new[] {
            "INSERT INTO CapaCab (CapaCabId, CapaCabNom) VALUES (1, 'Plan 2024')",
            "INSERT INTO CapaCurs (CurId, CurNom, CurInterno) VALUES (5, 'Excel', 1)",
            "INSERT INTO CapaLin (CapaCabId, CapaLinId, CurId, EstadoOrde, CapaLinArI, CapaLinDep) VALUES (1, 1, 5, 1, 9999, 9999)",
            "INSERT INTO Funciona (FunId, FunApeNom) VALUES (10, 'Perez, Ana'), (11, 'Gomez, Luis'), (12, 'Diaz, Eva')",
            "INSERT INTO Cargos (CarId, CarDesc1) VALUES (3, 'Analista')",
            "INSERT INTO DCArea (DCArId, DCArDesc) VALUES (2, 'Ventas')",
            "INSERT INTO CargosFu (FunId, FunAL, FunCarId, AreaIdRel, DeptoIdRel) VALUES (10, 1, 3, 2, 0)",
            "INSERT INTO CapaLi2 (CapaCabId, CapaLinId, CapaIdRCD, CapaLinGen, CapaLinAsi, CapaLinTip, CapaLinGDe) VALUES " +
               "(1, 1, 1, 10, 0, 'D', 'Perez, Ana'), (1, 1, 2, 11, 0, 'D', 'Gomez, Luis'), (1, 1, 3, 12, 0, 'C', 'Diaz, Eva')" })
            Db.Execute(folder, sql);
         return folder;
      }

      /// <summary>The window that a button of the list opens: its page and parameters, decrypted.</summary>
      static string Opened(string eventName)
      {
         Browser browser = new Browser();
         Page page = browser.Get(() => new wccapal_d(), Url);
         Page opened = browser.Post(() => new wccapal_d(), page.Action, page.FormWith(eventName));
         // As the expected strings show, Parameters gives the page name followed directly by its
         // decrypted, comma-separated parameters.
         return browser.Parameters(opened.Location);
      }

      [Fact]
      public void ListsTheLineRecipientsWithTheirPosition()
      {
         Start();
         Page page = new Browser().Get(() => new wccapal_d(), Url);

         Assert.Equal(200, page.Status);
         // Only the two type-D rows are listed; employee 12 is type C and does not appear.
         Assert.Equal(new[] { "10", "11" }, page.RowValues("W0002vCAPALINGEN_"));
         Assert.Equal(new[] { "Perez, Ana", "Gomez, Luis" }, page.RowValues("W0002vNOMGEN_"));
         Assert.Equal(new[] { "Analista", "" }, page.RowValues("W0002vCARDESC1_"));
         Assert.Equal(new[] { "Ventas", "" }, page.RowValues("W0002vAREAIDRELDESC_"));
      }

      [Fact]
      public void AttendanceOpensTheLinesAttendance()
      {
         Start();
         Assert.Equal("plancapacitacion.capal_d.aspx1,1,9999,9999", Opened("W0002E'ASISTENCIAMASIVA'."));
      }

      [Fact]
      public void AddOpensTheRecipientsPicker()
      {
         Start();
         // The picker gets plan, line, type D, the internal flag, area and department.
         Assert.Equal("plancapacitacion.seldestinatarios.aspx1,1,D,true,9999,9999", Opened("W0002E'AGREGAR'."));
      }

      [Fact]
      public void ChangeOpensTheRowsRecipient()
      {
         Start();
         // Row 0002 is CapaIdRCD 2 for employee 11, opened with type D, state 1 and mode UPD.
         Assert.Equal("plancapacitacion.capali2.aspx1,1,2,11,D,1,UPD", Opened("W0002E'MODIFICAR'.0002"));
      }

      [Fact]
      public void DeletesARecipientAfterConfirming()
      {
         string folder = Start();
         Browser browser = new Browser();
         Page page = browser.Get(() => new wccapal_d(), Url);
         Page toConfirm = browser.Post(() => new wccapal_d(), page.Action, page.FormWith("W0002E'ELIMINAR'.0001"));
         Page confirm = browser.Get(() => new confirm(), toConfirm.Location);
         Assert.Contains("¿Desea elminar el destinatario Perez, Ana?", System.Web.HttpUtility.HtmlDecode(confirm.Html));
         Page back = browser.Post(() => new confirm(), confirm.Action, confirm.FormWith("E'SI'."));
         // An empty post to the location that confirm returned brings the component back after the
         // yes, and the component then redirects to capali2 in DLT mode for row 1.
         Page toDelete = browser.Post(() => new wccapal_d(), back.Location, new Dictionary<string, string>());
         Assert.Equal("plancapacitacion.capali2.aspx1,1,1,10,D,1,DLT", browser.Parameters(toDelete.Location));
         Page person = browser.Get(() => new capali2(), toDelete.Location);
         browser.Post(() => new capali2(), person.Action, person.FormWith("EENTER."));

         // Row 1 is gone, and the type-C row 3 is untouched.
         Assert.Equal(new[] { "2", "3" }, Db.Column(folder, "SELECT CapaIdRCD FROM CapaLi2 ORDER BY CapaIdRCD"));
      }

      [Fact]
      public void AStartedLineChangedFromItsPlanOffersOnlyTheAttendance()
      {
         string folder = Start();
         // The line is moved to state 2, and the URL's state and caller are changed to match.
         Db.Execute(folder, "UPDATE CapaLin SET EstadoOrde = 2");
         Page page = new Browser().Get(() => new wccapal_d(), Url.Replace(",1,Agenda,", ",2,Modificar,"));

         // [^>]* stops at the end of the tag, so display:none only counts when it appears inside
         // the same element as the id.
         System.Func<string, bool> hidden = id => Regex.IsMatch(page.Html, "id=\"W0002" + id + "\"[^>]*display:none");
         // Attendance stays visible, while Agregar and the first row's Modificar and Eliminar are
         // hidden.
         Assert.Equal(new[] { false, true, true, true }, new[] { hidden("BTNASISTENCIA"), hidden("BTNAGREGAR"), hidden("vBTNMODIFICAR_0001"), hidden("vBTNELIMINAR_0001") });
      }
   }
}
