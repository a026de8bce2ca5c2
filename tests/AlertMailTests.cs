/*
 * Tests drive the alert-mail pages envioalertas and vendocpre through the Browser helper, then
 * check the rendered HTML, the rows in the test's data folder and the mails written there.
 * Settings and Alerts give each test a fresh folder and session; Alerts also adds one message with
 * two unsent recipients and the sender's settings. The settings tests take a form from the first
 * page load, fill it through Filled or Server, and post it to the page's action. They then read
 * Parametr to see what was saved, or that nothing was.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The alert mails: envioalertas (opened by the alert pages with a message to send, one
   /// recipient per load, which the browser loads again, each load listing the recipients with
   /// their state) and vendocpre (the menu's NOTIFICACIONES, the mail settings: read from and saved
   /// to Parametr, checked before saving, and a test mail).
   /// </summary>
   public class AlertMailTests
   {
      [Fact]
      public void SendingTheAlertsListsTheRecipientsAndMailsEachOnce()
      {
         string folder = Alerts();
         Browser browser = new Browser();
         // The same link is loaded three times; the assertions expect one more recipient to be
         // marked sent per load: first Ana sent and Luis in progress, then both sent, then no
         // recipient rows at all.
         string link = browser.Link("envioalertas.aspx", "1", "1", "", "0");

         Page first = browser.Get(() => new envioalertas(), link);
         Page second = browser.Get(() => new envioalertas(), link);
         Page done = browser.Get(() => new envioalertas(), link);

         Assert.Equal(new[] { "Pérez, Ana", "Gómez, Luis" }, first.RowValues("ECONOMBRED_"));
         Assert.Contains("Enviando alerta a Gómez, Luis", HttpUtility.HtmlDecode(first.Html));
         Assert.Equal(new[] { "Enviado", "Enviando..." }, first.RowValues("vESTADO_"));
         Assert.Equal(new[] { "Enviado", "Enviado" }, second.RowValues("vESTADO_"));
         Assert.DoesNotContain("ECONOMBRED_", done.Html);
         // Exactly two mails shows that the third load sends nothing again; ECoEstado 1 is the
         // state both rows must hold after a successful send.
         string[] mails = Db.Mails(folder);
         Assert.Equal(2, mails.Length);
         Assert.Single(mails, m => m.Contains("<ana@empresa.uy>") && m.Contains("Subject: Vence su documento"));
         Assert.Equal(new[] { "1", "1" }, Db.Column(folder, "SELECT ECoEstado FROM EnvCorr1 ORDER BY ECoId1"));
      }

      [Fact]
      public void TheBrowserLoadsItAgainUntilEveryRecipientIsSent()
      {
         string folder = Alerts();
         Browser browser = new Browser();
         Page page = browser.Get(() => new envioalertas(), browser.Link("envioalertas.aspx", "1", "1", "", "0"));

         // The loop follows the meta refresh URL and is capped at five loads, so a page that keeps
         // refreshing cannot hang the test; the URL is HTML-decoded because it is read from
         // markup.
         for (int load = 0; load < 5 && page.Html.Contains("http-equiv=\"refresh\""); load++)
            page = browser.Get(() => new envioalertas(), HttpUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Match(page.Html, "http-equiv=\"refresh\" content=\"1;url=([^\"]*)\"").Groups[1].Value));

         Assert.Equal(new[] { "1", "1" }, Db.Column(folder, "SELECT ECoEstado FROM EnvCorr1 ORDER BY ECoId1"));
      }

      [Fact]
      public void TheMenusNotificacionesOpensThePreferences()
      {
         Alerts();
         Browser browser = new Browser();
         // The vendocpre page must carry the menu link to vendocpre.aspx; envioalertas opened with
         // no parameters must still answer 200 with the menu but without a link to itself.
         Assert.Contains("href=\"vendocpre.aspx\"", browser.Get(() => new vendocpre(), "vendocpre.aspx").Html);

         Page page = browser.Get(() => new envioalertas(), "envioalertas.aspx");

         Assert.Equal(200, page.Status);
         Assert.Contains("id=\"MENU\"", page.Html);
         Assert.DoesNotContain("href=\"envioalertas.aspx\"", page.Html);
      }

      [Fact]
      public void AFailedSendIsMarkedAndItsMessageShownNext()
      {
         string folder = Alerts();
         // With MetEnvio set to 'CMD' and no command stored, the test expects both rows in state
         // 2, the failure text on the next load and no mail folder written.
         Db.Execute(folder, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa) VALUES ('VencDocP', 'MetEnvio', 0, 'CMD')");
         Browser browser = new Browser();
         string link = browser.Link("envioalertas.aspx", "1", "1", "", "0");

         browser.Get(() => new envioalertas(), link);
         Page next = browser.Get(() => new envioalertas(), link);

         Assert.Contains("Falta el archivo", next.Html);
         Assert.Equal(new[] { "2", "2" }, Db.Column(folder, "SELECT ECoEstado FROM EnvCorr1 ORDER BY ECoId1"));
         Assert.False(Directory.Exists(Path.Combine(folder, "mail")));
      }

      [Fact]
      public void TheMailCommandTakesTheSubjectAsWritten()
      {
         string folder = Alerts();
         // The script writes each argument it receives on its own line, so the read-back lines
         // show exactly how the command line was split into arguments.
         File.WriteAllText(Path.Combine(folder, "envia.sh"), "printf '%s\\n' \"$@\" > \"$(dirname \"$0\")/argumentos.txt\"\n");
         Db.Execute(folder, "UPDATE EnvCorre SET ECoAsunto = 'Reintegro de $500'");
         // The test expects %destinatario% and %asunto% to be replaced by the address and the
         // subject, with "Reintegro de $500" arriving as one argument and with $500 not expanded
         // by the shell.
         Db.Execute(folder, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa) VALUES ('VencDocP', 'MetEnvio', 0, 'CMDL'), ('VencDocP', 'ComEnvio', 1, @comando)",
            ("@comando", "/bin/sh \"" + folder + "/envia.sh\" -t \"%destinatario%\" -u \"%asunto%\""));
         Browser browser = new Browser();

         browser.Get(() => new envioalertas(), browser.Link("envioalertas.aspx", "1", "1", "", "0"));

         Assert.Equal(new[] { "-t", "ana@empresa.uy", "-u", "Reintegro de $500" }, File.ReadAllLines(Path.Combine(folder, "argumentos.txt")));
      }

      [Fact]
      public void TheSettingsPageShowsTheStoredSettingsAndTheDefaultBodies()
      {
         string folder = Settings();
         // The body is stored as two rows with indices 1 and 2, which the page must join in index
         // order; the port, with no row, must show 25, and the administrator body must show a
         // default starting with %Destinatario%.
         Db.Execute(folder, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa) VALUES ('VencDocP', 'ServSMTP', 0, 'smtp.empresa.uy'), ('VencDocP', 'Cuerpo', 1, 'Estimado %Destinatario%, '), ('VencDocP', 'Cuerpo', 2, 'vence %TipoDocumento%.')");

         Page page = new Browser().Get(() => new vendocpre(), "vendocpre.aspx");
         Dictionary<string, string> fields = page.Fields();

         Assert.Equal("smtp.empresa.uy", fields["vSERVIDORSMTP"]);
         Assert.Equal("25", fields["vPUERTOSMTP"]);
         Assert.Equal("Estimado %Destinatario%, vence %TipoDocumento%.", fields["vCUERPOMSG"]);
         Assert.StartsWith("%Destinatario%", fields["vCUERPOMSGADM"]);
      }

      [Fact]
      public void ConfirmarSavesTheSettingsAndALongBodyInPieces()
      {
         string folder = Settings();
         Browser browser = new Browser();
         Page page = browser.Get(() => new vendocpre(), "vendocpre.aspx");
         Dictionary<string, string> form = Filled(page);
         // "Hola %Destinatario%: " is 21 characters; adding 150 x's gives 171, so the save must
         // split the body into a 100-character piece and a 71-character piece that concatenate
         // back to the input.
         form["vCUERPOMSG"] = "Hola %Destinatario%: " + new string('x', 150);

         browser.Post(() => new vendocpre(), page.Action, form);

         Assert.Equal(new[] { "smtp.empresa.uy" }, Db.Column(folder, "SELECT ParValorCa FROM Parametr WHERE ParTabla = 'VencDocP' AND ParParamet = 'ServSMTP'"));
         // The port is read from ParValorNu, the numeric column, while the server is read from
         // ParValorCa.
         Assert.Equal(new[] { "587" }, Db.Column(folder, "SELECT ParValorNu FROM Parametr WHERE ParParamet = 'Puerto'"));
         List<string> body = Db.Column(folder, "SELECT ParValorCa FROM Parametr WHERE ParParamet = 'Cuerpo' ORDER BY ParIndice");
         Assert.Equal(new[] { 100, 71 }, body.Select(p => p.Length));
         Assert.Equal(form["vCUERPOMSG"], string.Concat(body));
      }

      [Fact]
      public void AMissingServerIsRefusedAndNothingIsSaved()
      {
         string folder = Settings();
         Browser browser = new Browser();
         Page page = browser.Get(() => new vendocpre(), "vendocpre.aspx");
         Dictionary<string, string> form = Filled(page);
         // Only the server is blanked; the refusal must appear and Parametr must stay empty, so
         // the check has to run before any row is written.
         form["vSERVIDORSMTP"] = "";

         Page refused = browser.Post(() => new vendocpre(), page.Action, form);

         Assert.Contains("Falta indicar 'Servidor SMTP'", HttpUtility.HtmlDecode(refused.Html));
         Assert.Empty(Db.Column(folder, "SELECT ParParamet FROM Parametr"));
      }

      [Fact]
      public void AnUnknownKeywordInABodyIsRefused()
      {
         string folder = Settings();
         Browser browser = new Browser();
         Page page = browser.Get(() => new vendocpre(), "vendocpre.aspx");
         Dictionary<string, string> form = Filled(page);
         // %Sueldo% is the only keyword expected to be refused; %Destinatario% and the
         // %Cumplen%…%FinCumplen% block must pass, since the message must not name %Destinatario%.
         form["vCUERPOMSGCUMPLE"] = "Hola %Destinatario%, cumplen %Cumplen%%Nombre%%FinCumplen% y %Sueldo%";

         Page refused = browser.Post(() => new vendocpre(), page.Action, form);

         Assert.Contains("La palabra clave '%Sueldo%' no existe o no aplica a este diseño", HttpUtility.HtmlDecode(refused.Html));
         Assert.DoesNotContain("'%Destinatario%'", HttpUtility.HtmlDecode(refused.Html));
         Assert.Empty(Db.Column(folder, "SELECT ParParamet FROM Parametr"));
      }

      [Fact]
      public void TheTestMailIsSentToTheGivenAddress()
      {
         string folder = Settings();
         Browser browser = new Browser();
         Page page = browser.Get(() => new vendocpre(), "vendocpre.aspx");
         // The form taken is the one with the E'PROBAREMAIL'. event, so posting it sends the test
         // mail instead of saving; Server fills the connection fields that the send uses.
         Dictionary<string, string> form = Server(page.FormWith("E'PROBAREMAIL'."));
         form["vDESTINATARIOPRUEBA"] = "prueba@empresa.uy";
         form["vASUNTO"] = "Prueba";
         form["vCUERPO"] = "Texto de prueba";

         Page sent = browser.Post(() => new vendocpre(), page.Action, form);

         // A successful send is expected to redirect to msgbox.aspx and to leave exactly one mail,
         // carrying the given subject.
         Assert.StartsWith("msgbox.aspx?", sent.Location);
         Assert.Contains("Subject: Prueba", Db.Mails(folder).Single());
      }

      [Fact]
      public void AFailedTestMailShowsTheSendersMessage()
      {
         Settings();
         Browser browser = new Browser();
         Page page = browser.Get(() => new vendocpre(), "vendocpre.aspx");
         Dictionary<string, string> form = Server(page.FormWith("E'PROBAREMAIL'."));
         // Switching the method to CMD with no command stored makes the send fail; the message is
         // expected on the msgbox page reached by following the redirect, not in the post's own
         // response.
         form["vMETODOENVIO"] = "CMD";
         form["vDESTINATARIOPRUEBA"] = "prueba@empresa.uy";
         form["vASUNTO"] = "Prueba";

         Page failed = browser.Post(() => new vendocpre(), page.Action, form);
         Page box = browser.Get(() => new msgbox(), failed.Location);

         Assert.Contains("Falta el archivo", HttpUtility.HtmlDecode(box.Html));
      }

      /// <summary>The settings form with what Confirmar asks for: the server, its port and the sender.</summary>
      static Dictionary<string, string> Filled(Page page) => Server(page.FormWith("EENTER."));

      /// <summary>
      /// The given dictionary is changed in place and returned, so Filled and the test-mail forms
      /// share these values; port 587 differs from the default 25, so a saved port is visible.
      /// </summary>
      static Dictionary<string, string> Server(Dictionary<string, string> form)
      {
         form["vSERVIDORSMTP"] = "smtp.empresa.uy";
         form["vPUERTOSMTP"] = "587";
         form["vSERVIDORUSUARIO"] = "rrhh";
         form["vSERVIDORCONTRASENIA"] = "clave";
         form["vNOMBREREMITENTE"] = "RRHH";
         form["vCORREOREMITENTE"] = "rrhh@empresa.uy";
         return form;
      }

      /// <summary>A session as a login leaves it, and the store's file with its schema.</summary>
      static string Settings()
      {
         // A new folder per call keeps each test's rows apart from the others.
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('S', 300));
         string none = "";
         // The ref string only receives the call's output, which is not used.
         new pparlclargo().execute("", "", ref none);
         return folder;
      }

      /// <summary>A message (EnvCorre 1) with two recipients not yet sent, and the sender's settings.</summary>
      static string Alerts()
      {
         string folder = Settings();
         // ECoEstado 0 is the unsent state the alert tests start from; ECoId1 orders Ana before
         // Luis, which the row-order assertions rely on.
         Db.Execute(folder, "INSERT INTO EnvCorre (ECoId, ECoFec, ECoAsunto) VALUES (1, '2024-05-02 10:00:00', 'Vence su documento')");
         Db.Execute(folder, "INSERT INTO EnvCorr1 (ECoId, ECoId1, ECoCorreoD, ECoNombreD, ECoCuerpo, ECoEstado, ECoTextAux) VALUES (1, 1, 'ana@empresa.uy', 'Pérez, Ana', 'Su cédula vence el 10/05/2024', 0, ''), (1, 2, 'luis@empresa.uy', 'Gómez, Luis', 'Su cédula vence el 12/05/2024', 0, '')");
         Db.Execute(folder, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa) VALUES ('VencDocP', 'CorrRemite', 0, 'rrhh@empresa.uy'), ('VencDocP', 'NomRemite', 0, 'RRHH')");
         return folder;
      }
   }
}
