/*
 * Opens employee 7's record and its tabs and checks the sub-pages each tab shows: personal data,
 * form 3100 and non-formal education. Changes go through the separate fundatpers window, and its
 * redirect is followed back to the record. Setup logs in with every permission, closes the Default
 * connection and the context's connections, seeds a country, two departments, two localities and
 * the employee, and returns the folder. Record and ChangeWindow are the entry points the tests
 * share.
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
   /// The employee's personal data (fundatpers, prefix W0039 of the record ficfuncional, shown
   /// there; changed in its window fundatpers.aspx?UPD,FunId that the record's "Modificar datos
   /// personales" opens), the non-formal education (funedunoformal, W0070) and form 3100
   /// (funform3100, W0099) inside the record.
   /// </summary>
   public class StaffPersonalDataTests
   {
      static readonly string AllPermissions = new string('M', 300);

      /// <summary>Employee 7 with its personal data and its localities.</summary>
      static string Setup()
      {
         // The employee's home locality is 10 (Montevideo) and the birth locality is 20 (Pando, in
         // department 2).
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         GxContext context = new GxContext();
         ((GxDataStore)context.GetDataStore("Default")).Db.Close();
         context.CloseConnections();
         foreach (string sql in new[] {
            "INSERT INTO Pais (PaiId, PaiNom) VALUES ('UY', 'Uruguay')",
            "INSERT INTO Departam (PaiId, DptId, DptNom) VALUES ('UY', 1, 'Montevideo'), ('UY', 2, 'Canelones')",
            "INSERT INTO Localida (LclId, LclNom, PaiId, DptId) VALUES (10, 'Montevideo', 'UY', 1), (20, 'Pando', 'UY', 2)",
            "INSERT INTO Funciona (FunId, FunNom1, FunApe1, FunApeNom, FunNomApe, FunSexo, FunNaciona, FunEstCivi, FunActEgr, FunNacim, FunDomici3, LclDomId, LclNacId, FunTelef, FunCelular, FunEmail) VALUES (7, 'Ana', 'Pérez', 'Pérez, Ana', 'Ana Pérez', 'F', 'U', 'S', 'A', '1980-05-17', 'Rivera 1234', 10, 20, '24001234', '099123456', 'ana@example.com')" })
            Db.Execute(folder, sql);
         return folder;
      }

      /// <summary>
      /// Link builds the record's address for employee 7.
      /// </summary>
      static Page Record(Browser browser) => browser.Get(() => new ficfuncional(), browser.Link("ficfuncional", "7"));

      /// <summary>The record's "Modificar datos personales" opens the window fundatpers.aspx?UPD,7: its form to fill.</summary>
      static (Page form, Dictionary<string, string> post) ChangeWindow(Browser browser)
      {
         Page record = Record(browser);
         // The record's change event redirects to fundatpers; the assertion below checks that
         // redirect before it is followed.
         Page toWindow = browser.Post(() => new ficfuncional(), record.Action, record.FormWith("E'MODFICFUN'."));
         Assert.StartsWith("fundatpers.aspx?", toWindow.Location);
         Page form = browser.Get(() => new fundatpers(), toWindow.Location);
         // Returns the rendered window and its form, with the confirm event set, for the caller to
         // fill.
         return (form, form.FormWith("EENTER."));
      }

      [Fact]
      public void ShowsThePersonalDataInTheRecord()
      {
         Setup();

         Page page = Record(new Browser());

         Assert.Equal(200, page.Status);
         Dictionary<string, string> fields = page.Fields();
         Assert.Equal("Pérez", fields["W0039FUNAPE1"]);
         // The stored date comes back in day/month/year form.
         Assert.Equal("17/05/1980", fields["W0039FUNNACIM"]);
         // The home locality field shows the name of locality 10, not its id.
         Assert.Equal("Montevideo", fields["W0039LCLDOMID"]);
         // Derived from birth locality 20, whose department 2 is Canelones.
         Assert.Equal("Canelones", fields["W0039DPTNACNOM"]);
         // Inside the record the confirm button is disabled and hidden, so the data there can only
         // be read.
         Assert.Contains("id=\"W0039BUTTON1\" disabled title=\"Confirmar\" class=\"BtnEnter\" style=\"display:none;\"", page.Html);
      }

      [Fact]
      public void ChangesThePersonalDataThroughItsWindow()
      {
         string folder = Setup();
         Browser browser = new Browser();
         var (form, post) = ChangeWindow(browser);
         post["FUNTELEF"] = "26001111";
         // The locality is posted by name, not by id.
         post["LCLDOMID"] = "Pando";

         Page back = browser.Post(() => new fundatpers(), form.Action, post);
         // Posts the record at the window's redirect Location, as the window's return does.
         Page record = browser.Post(() => new ficfuncional(), back.Location, post);

         Assert.Equal(307, back.Status);
         // The posted name is stored as locality id 20, and the name is also written to
         // FunLocalid.
         Assert.Equal(new[] { "26001111|20|Pando" }, Db.Column(folder, "SELECT FunTelef || '|' || LclDomId || '|' || FunLocalid FROM Funciona WHERE FunId = 7"));
         Assert.Equal("26001111", record.Fields()["W0039FUNTELEF"]);
         Assert.Contains("Modifica funcionario 7, Teléfono = 26001111, Localidad del domicilio = Pando", Db.Column(folder, "SELECT AudDescrip FROM Auditori"));
      }

      [Fact]
      public void RefusesABirthDateOutOfRangeAndWritesNothing()
      {
         string folder = Setup();
         Browser browser = new Browser();
         var (form, post) = ChangeWindow(browser);
         // A year out of the accepted range, posted together with a valid phone change.
         post["FUNNACIM"] = "01/01/1700";
         post["FUNTELEF"] = "26001111";

         Page after = browser.Post(() => new fundatpers(), form.Action, post);

         Assert.Equal(200, after.Status);
         Assert.Contains("Campo Nacimiento fuera de rango", after.Html);
         // The phone keeps its seeded value, so the refusal wrote nothing from the post.
         Assert.Equal(new[] { "24001234" }, Db.Column(folder, "SELECT FunTelef FROM Funciona WHERE FunId = 7"));
      }

      [Fact]
      public void ShowsForm3100InTheRecordByFilingDate()
      {
         string folder = Setup();
         foreach (string sql in new[] {
            "INSERT INTO Deduc9 (FunId, D9Id, D9FecPres, D9DocumPai, D9DocumTip, D9DocumNro, D9Nom1, D9Ape1, D9Monto, D9FecDesde) VALUES (7, 1, '2024-03-01', 1, 'CI', '12345678', 'Juan', 'Pérez', 1500, 12024)",
            "INSERT INTO Deduc10 (FunId, D10Id, D10FecPres, D10CodDedu, D10Monto) VALUES (7, 1, '2024-03-01', 3, 800), (7, 2, '2023-02-01', 4, 100)",
            "INSERT INTO Deduc8 (FunId, D8Id, D8FecPres, D8DocumNro, D8Nom1, D8Ape1) VALUES (7, 1, '2024-03-01', '87654321', 'Luis', 'Gómez')",
            "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa) VALUES ('IRPF-DEDUC', '3', 0, 'Aportes a fondos')" })
            Db.Execute(folder, sql);
         Browser browser = new Browser();
         Page record = Record(browser);

         // The tab opens on the later filing date, as the assertions on tab show.
         Page tab = browser.Post(() => new ficfuncional(), record.Action, record.FormWith("E'FORM3100'."));

         // The date list's click event: no button posts it (the plain HTML writes no script).
         Dictionary<string, string> post = tab.Fields();
         // The event name carries the W0099 prefix and the date is in day/month/year form.
         post["_EventName"] = "W0099EVFECPRES.CLICK.";
         post["W0099vFECPRES"] = "01/02/2023";
         Page older = browser.Post(() => new ficfuncional(), tab.Action, post);

         // The name is shown as first surname, then first name.
         Assert.Equal(new[] { "Pérez, Juan" }, tab.RowValues("W0099D9APENOM_"));
         Assert.Equal(new[] { "3" }, tab.RowValues("W0099D10CODDEDU_"));
         // The description comes from the Parametr row of table IRPF-DEDUC keyed by code 3.
         Assert.Equal(new[] { "Aportes a fondos" }, tab.RowValues("W0099D10DESDEDU_"));
         Assert.Equal(new[] { "Gómez, Luis" }, tab.RowValues("W0099D8APENOM_"));
         Assert.Equal(new[] { "4" }, older.RowValues("W0099D10CODDEDU_"));
         // The earlier date shows only its own deduction, code 4, and no Deduc8 rows.
         Assert.Empty(older.RowValues("W0099D8APENOM_"));
      }

      [Fact]
      public void ShowsTheNonFormalEducationInTheRecordAndItsButtonsOpenTheEducation()
      {
         string folder = Setup();
         // Level 6 has NiFormal 'N', which makes the course part of the non-formal education.
         Db.Execute(folder, "INSERT INTO EduNivel (NiId, NiFormal, NiDesc, NiOrden) VALUES (6, 'N', 'Curso', 1)");
         Db.Execute(folder, "INSERT INTO Educacio (EdId, FunId, NiId, InsId, EduInsDesc, EdInicio, EdCargaHor) VALUES (2, 7, 6, 'NI', 'NO INDICADA', 2015, 20)");
         Browser browser = new Browser();
         Page record = Record(browser);

         Page tab = browser.Post(() => new ficfuncional(), record.Action, record.FormWith("E'EDUCACION'."));
         // Presses modify on education row 2, which redirects to educacio instead of opening it
         // inside the record.
         Page opens = browser.Post(() => new ficfuncional(), tab.Action, tab.FormWith(tab.Button("W0070E'MODIFICAR'.", "W0070EDID_", "2")));

         Assert.Equal(new[] { "Curso" }, tab.RowValues("W0070NIDESC_"));
         Assert.StartsWith("educacio.aspx?", opens.Location);
      }
   }
}
