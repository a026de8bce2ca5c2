/*
 * Drives the alerts and mail pages through a simulated browser against a fresh data folder, then
 * checks the grids, the downloaded spreadsheets and the mail tables. Each test calls Setup first,
 * which inserts two employees, their documents and one workplace relative to today, so every
 * expected row follows from day offsets rather than fixed dates. The tests chain pages by taking
 * each response's Location and loading it as the next page, so the order of the Get and Post calls
 * mirrors the page flow. Mail-table rows and sent mails are checked only after that flow
 * completes.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// Alerts and mail: the documents that expire in a range (vencdoc, the menu's DOCVENC) with its
   /// export (vencdocexporta, sent by adownload), its send (the server's password, envcorreopidecontrasenia,
   /// the confirmation, confenvcorreo) and earlier sends (envioalertasant, envioalertasresultado), the
   /// birthdays in a range (venccumple, DOCVENCCUMPLE), and the mail batches (envcorreo_bc through
   /// SdtEnvCorreo, grabaenvcorreocumple, alertasdepuracion).
   /// </summary>
   public class AlertsTests
   {
      /// <summary>
      /// Read once when the type is first used, so every test and every expected value built from
      /// it share the same day even if a run crosses midnight.
      /// </summary>
      static readonly DateTime Today = DateTime.Today;

      /// <summary>
      /// Gives today plus the offset in year-month-day text, the form the DocVto values are
      /// inserted in; D(10) is ten days ahead, and a negative offset would give a past day.
      /// </summary>
      static string D(int days) => Today.AddDays(days).ToString("yyyy-MM-dd");

      /// <summary>Employees 7 and 8; 7's health card expires in 10 days, its licence (not controlled) in 20, 8's card in a year.</summary>
      static string Setup()
      {
         // Each call gets a new data folder, so rows from one test never reach another.
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         // The Default store's connection and then the context's connections are closed before the
         // SQL below runs.
         GxContext context = new GxContext();
         ((GxDataStore)context.GetDataStore("Default")).Db.Close();
         context.CloseConnections();
         // Ana's birth month-day is today plus 5 and Luis's today plus 60; only Ana has a
         // workplace row. Of the documents, only Ana's health card (controlled, expiry type, 10
         // days) should list: her licence has DocControl 'N', Luis's card is 400 days out, and his
         // Cédula type has TDocVto 'N' though it expires in 3 days.
         foreach (string sql in new[] {
            "INSERT INTO Funciona (FunId, FunApeNom, FunEmail, FunActEgr, FunNacim) VALUES (7, 'Pérez, Ana', 'ana@x.uy', 'A', '1980-" + Today.AddDays(5).ToString("MM-dd") + "'), (8, 'Gómez, Luis', 'luis@x.uy', 'A', '1990-" + Today.AddDays(60).ToString("MM-dd") + "')",
            "INSERT INTO TipDocum (TDocId, TDocDes, TDocObl, TDocVto) VALUES (1, 'Cédula', 1, 'N'), (4, 'Carné de salud', 0, 'S'), (5, 'Libreta', 0, 'S')",
            "INSERT INTO LugarTra (TraId, TraDesc) VALUES (3, 'Central')",
            "INSERT INTO CargosFu (FunId, FunAL, TraId, FunFecBaja) VALUES (7, 1, 3, '1753-01-01')",
            "INSERT INTO Document (FunId, DocId, TDocId, DocNro, DocVto, DocCat, DocControl) VALUES (7, 1, 4, 'C9', '" + D(10) + "', 'A', 'S'), (7, 2, 5, 'L1', '" + D(20) + "', 'B', 'N'), (8, 1, 4, 'C8', '" + D(400) + "', 'A', 'S'), (8, 2, 1, '123', '" + D(3) + "', '', 'S')" })
            Db.Execute(folder, sql);
         return folder;
      }

      static Page Documents(Browser browser) => browser.Get(() => new vencdoc(), "vencdoc.aspx");

      [Fact]
      public void ListsTheControlledDocumentsThatExpireInTheRange()
      {
         Setup();
         Browser browser = new Browser();

         Page page = Documents(browser);

         Assert.Equal(200, page.Status);
         // The single row shows that the default range takes the 10-day card but none of the three
         // excluded documents described in Setup.
         Assert.Equal(new[] { "Pérez, Ana" }, page.RowValues("vFUNAPENOM_"));
         Assert.Equal(new[] { "Carné de salud" }, page.RowValues("vTDOCDES_"));
         Assert.Equal(new[] { "Central" }, page.RowValues("vTRADESC_"));
         Assert.Equal("1", page.Fields()["vCANT"]);
      }
      [Fact]
      public void ExportsTheListedDocumentsToASpreadsheet()
      {
         Setup();
         Browser browser = new Browser();
         Page page = Documents(browser);

         // Posting the EXPORTAR event answers with a redirect, and the file is fetched from that
         // Location.
         Page export = browser.Post(() => new vencdoc(), page.Action, page.FormWith("E'EXPORTAR'."));

         Assert.StartsWith("adownload.aspx?", export.Location);
         byte[] file = browser.Download(() => new adownload(), export.Location, out string disposition);
         NPOI.SS.UserModel.ISheet sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(new System.IO.MemoryStream(file)).GetSheetAt(0);
         // NPOI rows are zero-based, so LastRowNum 1 means a header row plus exactly one data row.
         Assert.Equal(1, sheet.LastRowNum);
         Assert.Equal("Pérez, Ana", sheet.GetRow(1).GetCell(0).ToString());
         Assert.Contains("Vencimiento_Documentos_Exportacion.xlsx", disposition);
      }

      [Fact]
      public void AReversedRangeListsNothingAndSendsNothing()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page page = Documents(browser);
         Dictionary<string, string> post = page.FormWith("ERFR.");
         // From today plus 30 back to today is a reversed range, given in the two-digit-year
         // day/month form the filter fields take.
         post["vDOCVTODESDE"] = Today.AddDays(30).ToString("dd/MM/yy");
         post["vDOCVTOHASTA"] = Today.ToString("dd/MM/yy");
         Page filtered = browser.Post(() => new vencdoc(), page.Action, post);

         // The send is posted from the filtered page, so it acts on the reversed range rather than
         // the default one.
         Page sent = browser.Post(() => new vencdoc(), filtered.Action, filtered.FormWith("E'ENVIARCORREO'."));

         Assert.Empty(filtered.RowValues("vFUNAPENOM_"));
         Assert.Contains("No hay documentos que cumplan el filtro", sent.Html);
         // Neither the filter nor the send may leave a batch row behind.
         Assert.Empty(Db.Column(folder, "SELECT ECoId FROM EnvCorre"));
      }
      [Fact]
      public void EnviarAlertasConfirmedForBothMailsTheHolderAndTheAdministrator()
      {
         string folder = Setup();
         // This old batch must disappear: the later check expects only the new subject in
         // EnvCorre.
         Db.Execute(folder, "INSERT INTO EnvCorre (ECoId, ECoFec, ECoAsunto) VALUES (1, '2000-01-01', 'viejo')");
         // Supplies the administrator's address and name, the sender and the SMTP server that the
         // send reads from the VencDocP parameters.
         Db.Execute(folder, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa) VALUES ('VencDocP', 'CorrAdmin', 0, 'jefe@x.uy'), ('VencDocP', 'NomAdmin', 0, 'Jefe'), ('VencDocP', 'CorrRemite', 0, 'rrhh@x.uy'), ('VencDocP', 'ServSMTP', 0, 'smtp.x.uy')");
         Browser browser = new Browser();
         Page page = Documents(browser);
         // With no password parameter set, the send redirects straight to the confirmation page.
         Page confirm = browser.Get(() => new confenvcorreo(), browser.Post(() => new vencdoc(), page.Action, page.FormWith("E'ENVIARCORREO'.")).Location);
         Dictionary<string, string> answer = confirm.FormWith("E'SI'.");
         // Both answers set to "S" request one mail to the document holder and one to the
         // administrator.
         answer["vADM"] = "S";
         answer["vFUN"] = "S";

         // The confirmation's redirect is followed back into vencdoc with the same answer posted,
         // and that post redirects to the send page.
         Page sent = browser.Post(() => new vencdoc(), browser.Post(() => new confenvcorreo(), confirm.Action, answer).Location, answer);

         Assert.Contains("¿Confirma el envio de correo-e?", System.Web.HttpUtility.HtmlDecode(confirm.Html));
         Assert.StartsWith("envioalertas.aspx?", sent.Location);
         Assert.Equal(new[] { "Aviso de vencimiento de documento" }, Db.Column(folder, "SELECT ECoAsunto FROM EnvCorre"));
         // Ordered by ECoId1, the holder's row comes first and the administrator's second.
         Assert.Equal(new[] { "ana@x.uy", "jefe@x.uy" }, Db.Column(folder, "SELECT ECoCorreoD FROM EnvCorr1 ORDER BY ECoId1"));
         // The body of the second row, the administrator's, carries each document line with the
         // expiry in four-digit-year day/month form.
         Assert.Contains("Titular: Pérez, Ana Tipo: Carné de salud Nº: C9 Categ: A Vto: " + Today.AddDays(10).ToString("dd/MM/yyyy") + " Lugar de trabajo: Central", Db.Column(folder, "SELECT ECoCuerpo FROM EnvCorr1 WHERE ECoId1 = 2")[0]);
         // Loading the send page three times must still yield two mails rather than six, one per
         // recipient row.
         for (int load = 0; load < 3; load++) browser.Get(() => new envioalertas(), sent.Location);
         Assert.Equal(2, Db.Mails(folder).Length);
      }

      [Fact]
      public void AServerThatNeedsAPasswordAsksItAndGoesOnToTheConfirmation()
      {
         string folder = Setup();
         // ServReqA with ParValorNu 1 makes the send ask for the server password before
         // confirming.
         Db.Execute(folder, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa, ParValorNu) VALUES ('VencDocP', 'ServSMTP', 0, 'smtp.x.uy', 0), ('VencDocP', 'ServReqA', 0, '', 1)");
         Browser browser = new Browser();
         Page page = Documents(browser);
         Page password = browser.Get(() => new envcorreopidecontrasenia(), browser.Post(() => new vencdoc(), page.Action, page.FormWith("E'ENVIARCORREO'.")).Location);
         Dictionary<string, string> typed = password.FormWith("E'CONFIRMAR'.");
         typed["vSERVIDORCONTRASENIA"] = "clave";

         // After the password page, vencdoc receives the typed form and moves on to the
         // confirmation rather than sending.
         Page next = browser.Post(() => new vencdoc(), browser.Post(() => new envcorreopidecontrasenia(), password.Action, typed).Location, typed);

         Assert.StartsWith("confenvcorreo.aspx?", next.Location);
      }

      [Fact]
      public void ThePasswordTypedGoesOnToTheSendAfterTheConfirmation()
      {
         string folder = Setup();
         Db.Execute(folder, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa, ParValorNu) VALUES ('VencDocP', 'ServSMTP', 0, 'smtp.x.uy', 0), ('VencDocP', 'ServReqA', 0, '', 1)");
         Browser browser = new Browser();
         Page page = Documents(browser);
         Page password = browser.Get(() => new envcorreopidecontrasenia(), browser.Post(() => new vencdoc(), page.Action, page.FormWith("E'ENVIARCORREO'.")).Location);
         Dictionary<string, string> typed = password.FormWith("E'CONFIRMAR'.");
         typed["vSERVIDORCONTRASENIA"] = "clave";
         Page next = browser.Post(() => new vencdoc(), browser.Post(() => new envcorreopidecontrasenia(), password.Action, typed).Location, typed);
         Page confirm = browser.Get(() => new confenvcorreo(), next.Location);
         Dictionary<string, string> answer = confirm.FormWith("E'SI'.");
         // Only the holder is chosen here; the point is that the password typed two pages earlier
         // survives to the send page.
         answer["vFUN"] = "S";

         Page sent = browser.Post(() => new vencdoc(), browser.Post(() => new confenvcorreo(), confirm.Action, answer).Location, answer);

         Assert.StartsWith("envioalertas.aspx?", sent.Location);
         Assert.Equal("clave", browser.Get(() => new envioalertas(), sent.Location).Fields()["vSERVIDORCONTRASENIA"]);
      }

      [Fact]
      public void EnviosAnterioresListsTheBatchesAndABatchsResultItsRecipients()
      {
         string folder = Setup();
         // Batch 2 is newer, so it must head the list of earlier sends.
         Db.Execute(folder, "INSERT INTO EnvCorre (ECoId, ECoFec, ECoAsunto) VALUES (1, '2024-05-02 10:00:00', 'Aviso de vencimiento de documento'), (2, '2024-05-03 11:00:00', 'Próximos cumpleaños')");
         // In batch 1 Ana's row has state 1 and the administrator's state 2; batch 2 has only a
         // state-1 row.
         Db.Execute(folder, "INSERT INTO EnvCorr1 (ECoId, ECoId1, ECoCorreoD, ECoNombreD, ECoEstado) VALUES (1, 1, 'ana@x.uy', 'Pérez, Ana', 1), (1, 2, 'jefe@x.uy', 'Jefe', 2), (2, 1, 'luis@x.uy', 'Gómez, Luis', 1)");
         Browser browser = new Browser();
         Page page = Documents(browser);

         Page earlier = browser.Get(() => new envioalertasant(), browser.Post(() => new vencdoc(), page.Action, page.FormWith("E'ENVIOS ANTERIORES'.")).Location);
         // The 0002 suffix picks the grid's second row, which with newest first is batch 1.
         Page result = browser.Get(() => new envioalertasresultado(), browser.Post(() => new envioalertasant(), earlier.Action, earlier.FormWith("E'VER'.0002")).Location);

         Assert.Equal(new[] { "Próximos cumpleaños", "Aviso de vencimiento de documento" }, earlier.RowValues("ECOASUNTO_"));
         // A batch whose rows all have state 1 shows "Enviado"; one with any state-2 row shows
         // "Con errores".
         Assert.Equal(new[] { "Enviado", "Con errores" }, earlier.RowValues("vESTADO_"));
         Assert.Equal(new[] { "ana@x.uy", "jefe@x.uy" }, result.RowValues("ECOCORREOD_"));
         // Per recipient, state 1 reads "Enviado" and state 2 "Error al enviar".
         Assert.Equal(new[] { "Enviado", "Error al enviar" }, result.RowValues("vESTADO_"));
      }

      static Page Birthdays(Browser browser) => browser.Get(() => new venccumple(), "venccumple.aspx");

      [Fact]
      public void ListsTheBirthdaysInTheRange()
      {
         Setup();
         Browser browser = new Browser();

         Page page = Birthdays(browser);

         Assert.Equal(200, page.Status);
         // Ana's birthday, 5 days ahead, falls in the default range; Luis's, 60 days ahead, does
         // not.
         Assert.Equal(new[] { "Pérez, Ana" }, page.RowValues("CTLFUNAPENOM_"));
         DateTime birthday = Today.AddDays(5);
         // The expected age is the one held today: with Today.Year Y and the birthday later this
         // year, Y-1981; if today+5 falls in January of the next year, Y-1980. The cells are
         // trimmed because the grid pads them.
         Assert.Equal(new[] { (Today.Year - 1980 - (birthday.Year > Today.Year ? 0 : 1)).ToString() }, page.RowValues("CTLEDADC_").ConvertAll(a => a.Trim()));
         Assert.Equal(new[] { "Central" }, page.RowValues("CTLTRADESC_"));
      }

      [Fact]
      public void AConfirmedSendMailsEachRecipientOnceAndDropsOldBatches()
      {
         string folder = Setup();
         Db.Execute(folder, "INSERT INTO EnvCorre (ECoId, ECoFec, ECoAsunto) VALUES (1, '2000-01-01', 'viejo')");
         // An old batch with a recipient row, to check that both rows are gone after the send.
         Db.Execute(folder, "INSERT INTO EnvCorr1 (ECoId, ECoId1, ECoCorreoD) VALUES (1, 1, 'x@x.uy')");
         Browser browser = new Browser();
         Page page = Birthdays(browser);
         Dictionary<string, string> answer = page.FormWith("ERFR.");
         // Answering "S" and posting a refresh sends directly from this page, with no confirmation
         // page.
         answer["vRESPUESTA"] = "S";

         Page sent = browser.Post(() => new venccumple(), page.Action, answer);

         Assert.StartsWith("envioalertas.aspx?", sent.Location);
         Assert.Equal(new[] { "Próximos cumpleaños" }, Db.Column(folder, "SELECT ECoAsunto FROM EnvCorre"));
         // Both active employees get a row, not only the one whose birthday it is, and each starts
         // at state 0 until the send page runs.
         Assert.Equal(new[] { "ana@x.uy 0", "luis@x.uy 0" }, Db.Column(folder, "SELECT ECoCorreoD || ' ' || ECoEstado FROM EnvCorr1 ORDER BY ECoId1"));
         // Every recipient's body lists Ana, the single birthday in range.
         Assert.All(Db.Column(folder, "SELECT ECoCuerpo FROM EnvCorr1"), body => Assert.Contains("Nombre: Pérez, Ana", body));
         // Sender parameters are inserted only after the batch is recorded and before the send
         // page loads.
         Db.Execute(folder, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa) VALUES ('VencDocP', 'CorrRemite', 0, 'rrhh@x.uy'), ('VencDocP', 'NomRemite', 0, 'RRHH')");
         for (int load = 0; load < 3; load++) browser.Get(() => new envioalertas(), sent.Location);
         string[] mails = Db.Mails(folder);
         Assert.Equal(2, mails.Length);
         // Each address must appear in exactly one mail across the three loads.
         Assert.Single(mails, m => m.Contains("<luis@x.uy>"));
         Assert.Single(mails, m => m.Contains("<ana@x.uy>"));
      }

      [Fact]
      public void TheBirthdayBlockIsRepeatedWholeUpToItsEndMarker()
      {
         string folder = Setup();
         // A custom body whose text between the Cumplen and FinCumplen markers is repeated once
         // per birthday, with the name filled in.
         Db.Execute(folder, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa) VALUES ('VencDocP', 'CuerpoCump', 1, 'Cumplen: %Cumplen%[%Nombre%]%FinCumplen%')");
         Browser browser = new Browser();
         Page page = Birthdays(browser);
         Dictionary<string, string> answer = page.FormWith("ERFR.");
         answer["vRESPUESTA"] = "S";

         browser.Post(() => new venccumple(), page.Action, answer);

         // One birthday in range yields one copy of the block, in each of the two recipients'
         // bodies.
         Assert.Equal(new[] { "Cumplen: [Pérez, Ana]", "Cumplen: [Pérez, Ana]" }, Db.Column(folder, "SELECT ECoCuerpo FROM EnvCorr1"));
      }

      [Fact]
      public void AReversedBirthdayRangeGetsItsMessageAndSendsNothing()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page page = Birthdays(browser);
         Dictionary<string, string> post = page.FormWith("ERFR.");
         post["vDOCVTODESDE"] = Today.AddDays(30).ToString("dd/MM/yy");
         post["vDOCVTOHASTA"] = Today.ToString("dd/MM/yy");
         Page filtered = browser.Post(() => new venccumple(), page.Action, post);

         Page sent = browser.Post(() => new venccumple(), filtered.Action, filtered.FormWith("E'ENVIARCORREO'."));

         // The reversed range is rejected on the filter post itself, before any send.
         Assert.Contains("La fecha desde debe ser menor que la fecha hasta", filtered.Html);
         Assert.Empty(filtered.RowValues("CTLFUNAPENOM_"));
         // The later send shows its own message and creates no batch.
         Assert.Contains("No hay funcionarios que cumplan el filtro", sent.Html);
         Assert.Empty(Db.Column(folder, "SELECT ECoId FROM EnvCorre"));
      }

      [Fact]
      public void ExportsTheBirthdaysToASpreadsheet()
      {
         Setup();
         Browser browser = new Browser();
         Page page = Birthdays(browser);

         Page export = browser.Post(() => new venccumple(), page.Action, page.FormWith("E'EXPORTAR'."));

         Assert.StartsWith("adownload.aspx?", export.Location);
         byte[] file = browser.Download(() => new adownload(), export.Location, out string disposition);
         NPOI.SS.UserModel.ISheet sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(new System.IO.MemoryStream(file)).GetSheetAt(0);
         // A header row plus one data row, as in the documents export.
         Assert.Equal(1, sheet.LastRowNum);
         Assert.Equal("Pérez, Ana", sheet.GetRow(1).GetCell(0).ToString());
         Assert.Contains("Cumpleaños_Exportacion.xlsx", disposition);
      }
      [Fact]
      public void IncludesTheFamilyWhenAsked()
      {
         string folder = Setup();
         // Born ten years ago, seven days from today, so the relative's birthday falls in the
         // default range even though Luis's own does not.
         DateTime born = Today.AddDays(7).AddYears(-10);
         Db.Execute(folder, "INSERT INTO Parentes (PrtId, PrtDes) VALUES (1, 'Hijo')");
         Db.Execute(folder, "INSERT INTO Familiar (FunId, FamId, FamNom, FamPrtId, FamNacDia, FamNacMes, FamNacAnio) VALUES (8, 1, 'Juan', 1, " + born.Day + ", " + born.Month + ", " + born.Year + ")");
         Browser browser = new Browser();
         Page page = Birthdays(browser);
         Dictionary<string, string> post = page.FormWith("ERFR.");
         post["vINCLUIRFAMILIARES"] = "true";

         Page withFamily = browser.Post(() => new venccumple(), page.Action, post);

         // Luis is listed because of his relative, and Ana's row shows an empty relative name.
         Assert.Equal(new[] { "Pérez, Ana", "Gómez, Luis" }, withFamily.RowValues("CTLFUNAPENOM_"));
         Assert.Equal(new[] { "", "Juan" }, withFamily.RowValues("CTLFAMNOM_"));
      }
   }
}
