/*
 * Tests the position list cargos through a Browser: one row per position with its area,
 * department, level and validity date, the area, department and number filters, the order choice,
 * paging, and the buttons that redirect to other pages. Positions builds three positions in a new
 * data folder and logs in with a permission string that has an M only at 116; some tests then
 * change the data or log in again before opening the list. Events are posted with FormWith and the
 * event's name, with filter fields set in the returned dictionary. Links the list writes are
 * encrypted, and Parameters reads them back with the key held in the session cookie so that the
 * page name and parameters can be compared as text.
 */
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The position list (cargos, the menu's CARGOS): each position with its area, department,
   /// level and the date its description is in force from, the filters and order, and its
   /// buttons as a browser posts them.
   /// </summary>
   public class PositionListTests
   {
      /// <summary>May add descriptions: "M" at 116.</summary>
      static readonly string Permissions = new string('S', 115) + "M" + new string('S', 184);

      [Fact]
      public void ListsThePositionsInTheDatabase()
      {
         string folder = Positions();
         Browser browser = new Browser();
         Page list = browser.Get(() => new cargos(), "cargos.aspx");

         Assert.Equal(200, list.Status);
         // A position with no area or department shows Sin Área or Sin Departamento in place of a
         // name.
         Assert.Equal(new[] { "Cadete", "Gerente", "Vendedor" }, list.RowValues("CTLCARDESC1_"));
         Assert.Equal(new[] { "Sin Área", "Administración", "Ventas" }, list.RowValues("CTLDCARDESC_"));
         Assert.Equal(new[] { "Sin Departamento", "Contabilidad", "Sin Departamento" }, list.RowValues("CTLDCDEPDESC_"));
         // Level and date stay empty for Cadete and Vendedor, which have no DescCarg row.
         Assert.Equal(new[] { "", "Senior", "" }, list.RowValues("CTLDCNIDESC_"));
         // Gerente's description date, 2023-03-01, is shown as 01/03/23.
         Assert.Equal(new[] { "", "01/03/23", "" }, list.RowValues("CTLCOCAFECVIG_"));
         Assert.Contains("<li id=\"CARGOS\"><a href=\"cargos.aspx\">", list.Html);
         // The description of Gerente links to it.
         string link = HttpUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Match(list.Html, "href=\"(aabredesccargos.aspx[^\"]*)\"").Groups[1].Value);
         // Position 1, area 1, department 1 and the date written as yyyyMMdd.
         Assert.Equal("aabredesccargos.aspx1,1,1,20230301", Parameters(browser, link));
         // The competence is added after the list was read and before the link is followed, so
         // desccargos has a row to show for 2023-03-01.
         Db.Execute(folder, "INSERT INTO CoDiccio (CoCId, CoCNom, CoEId, CoCActiva, CoCCompTip) VALUES (10, 'Liderazgo', 1, 1, 1)");
         Db.Execute(folder, "INSERT INTO CoCargo (CarId, CoCId, CoCaFecVig, DCArId, DCDepId, CoCaPonder, CoCaEId1, CoCaOrden) VALUES (1, 10, '2023-03-01', 1, 1, 100, 1, 0)");
         Page description = browser.Get(() => new aabredesccargos(), link);
         // aabredesccargos redirects to desccargos with the same parameters plus a trailing 1.
         Assert.Equal("desccargos.aspx1,1,1,20230301,1", Parameters(browser, description.Location));
         Page page = browser.Get(() => new desccargos(), description.Location);
         Assert.Contains("<option value=\"01/03/2023\" selected>01/03/2023</option>", page.Html);
         Assert.Equal(new[] { "Liderazgo" }, page.RowValues("W0145COCNOM_"));
      }

      [Fact]
      public void TheMenusDescriptionsOfPositionsOpenThePositionList()
      {
         Positions();
         GxContext context = new GxContext();
         // The global is read, changed and written back with set_sdtglobal before the list is
         // requested.
         new get_sdtglobal(context).execute(out SdtsdtGlobal global);
         global.gxTpr_Rgdesccargos = true; // the menu's "Descripción de cargos", which holds DESCCARGO
         new set_sdtglobal(context).execute(ref global);
         Page page = new Browser().Get(() => new cargos(), "cargos.aspx");
         // The menu item has the id DESCCARGO and links to cargos.aspx.
         Assert.Contains("<li id=\"DESCCARGO\"><a href=\"cargos.aspx\">Descripciones de cargos</a>", page.Html);
      }

      [Fact]
      public void SearchesByAreaAndDepartment()
      {
         Positions();
         Page list = new Browser().Get(() => new cargos(), "cargos.aspx");
         Dictionary<string, string> form = list.FormWith("ERFR.");
         form["vDCARID"] = "1";
         // Area 1 and department 1 match only Gerente.
         form["vDCDEPID"] = "1";
         Assert.Equal(new[] { "Gerente" }, new Browser().Post(() => new cargos(), "cargos.aspx", form).RowValues("CTLCARDESC1_"));
         // Area 9999 with department 0 gives only Cadete, the position with no area or department;
         // Vendedor has area 2.
         form["vDCARID"] = "9999";
         form["vDCDEPID"] = "0";
         Assert.Equal(new[] { "Cadete" }, new Browser().Post(() => new cargos(), "cargos.aspx", form).RowValues("CTLCARDESC1_"));
      }

      [Fact]
      public void OrdersByAreaAndKeepsTheOrderForTheSession()
      {
         Positions();
         Browser browser = new Browser();
         Dictionary<string, string> form = browser.Get(() => new cargos(), "cargos.aspx").FormWith("EVORDEN.ISVALID.");
         // Order choice 2 is posted with the list's change event for vORDEN.
         form["vORDEN"] = "2";
         // Positions without a description come after the others, in the order they were read.
         Assert.Equal(new[] { "Gerente", "Cadete", "Vendedor" }, browser.Post(() => new cargos(), "cargos.aspx", form).RowValues("CTLCARDESC1_"));
         // A later Get on the same browser still shows order 2, so the choice is kept in the
         // session.
         Assert.Equal(new[] { "Gerente", "Cadete", "Vendedor" }, browser.Get(() => new cargos(), "cargos.aspx").RowValues("CTLCARDESC1_"));
      }

      [Fact]
      public void ClearsTheFilters()
      {
         Positions();
         Page list = new Browser().Get(() => new cargos(), "cargos.aspx");
         Dictionary<string, string> form = list.FormWith("E'BORRAFILTROS'.");
         form["vCARIDFILTRO"] = "1";
         form["vDCARID"] = "2";
         // The filters are set before the clear event is posted; the response shows all three
         // positions, with the number filter at 0 and the area at (Todas).
         Page cleared = new Browser().Post(() => new cargos(), "cargos.aspx", form);
         Assert.Equal(new[] { "Cadete", "Gerente", "Vendedor" }, cleared.RowValues("CTLCARDESC1_"));
         Assert.Equal("0", cleared.Fields()["vCARIDFILTRO"]);
         Assert.Contains("<option value=\"0\" selected>(Todas)</option>", cleared.Html);
      }

      [Fact]
      public void TheNextPageShowsTheSixteenthPosition()
      {
         string folder = Positions();
         // The recursive CTE runs i from 4 to 16: 13 positions, CarId 4 to 16, named Puesto 14 to
         // Puesto 26; with the three from Positions, that makes 16.
         Db.Execute(folder, "WITH n(i) AS (SELECT 4 UNION ALL SELECT i + 1 FROM n WHERE i < 16) INSERT INTO Cargos (CarId, CarDesc1) SELECT i, 'Puesto ' || (i + 10) FROM n");
         // Each new position gets a RelCarAr row with its id twice and then two zeros, the same
         // shape as Cadete's (2, 2, 0, 0).
         Db.Execute(folder, "INSERT INTO RelCarAr SELECT CarId, CarId, 0, 0 FROM Cargos WHERE CarId > 3");
         Page first = new Browser().Get(() => new cargos(), "cargos.aspx");
         Assert.Equal(15, first.RowValues("CTLCARDESC1_").Count);
         Page next = new Browser().Post(() => new cargos(), "cargos.aspx", first.FormWith("EGRID1_NEXTPAGE."));
         // With 15 rows on the first page, the 16th row, Vendedor, is the only one on the next
         // page; this matches an order by name, in which every Puesto name falls between Gerente
         // and Vendedor.
         Assert.Equal(new[] { "Vendedor" }, next.RowValues("CTLCARDESC1_"));
      }

      [Fact]
      public void ThePositionPromptOpensForTheFilter()
      {
         Positions();
         Browser browser = new Browser();
         Page list = browser.Get(() => new cargos(), "cargos.aspx");
         // The filter's search button answers with a 302 to the gx00j0 prompt.
         Page prompt = browser.Post(() => new cargos(), "cargos.aspx", list.FormWith("E'BUSCACARGO'."));
         Assert.Equal(302, prompt.Status);
         Assert.StartsWith("gx00j0.aspx?", prompt.Location);
      }

      [Fact]
      public void AddsADescriptionOnlyToAPositionWithout()
      {
         Positions();
         Browser browser = new Browser();
         Page list = browser.Get(() => new cargos(), "cargos.aspx");
         // The add button of the row whose CTLCARID_ is 3: Vendedor, the position with no
         // description.
         Page add = browser.Post(() => new cargos(), "cargos.aspx", list.FormWith(list.Button("EVBTNAGREGAR.CLICK.", "CTLCARID_", "3")));
         Assert.Equal(302, add.Status);
         // desccargo's parameters: position 3, no date, then 2 and 9999, in INS mode.
         Assert.Equal("desccargo.aspx3,,2,9999,INS", Parameters(browser, add.Location));
         // For Gerente, which already has a description, the post stays on the list with status
         // 200 and all rows.
         Page same = browser.Post(() => new cargos(), "cargos.aspx", list.FormWith(list.Button("EVBTNAGREGAR.CLICK.", "CTLCARID_", "1")));
         Assert.Equal(200, same.Status);
         Assert.Equal(new[] { "Cadete", "Gerente", "Vendedor" }, same.RowValues("CTLCARDESC1_"));
      }

      [Fact]
      public void HidesTheAddButtonWithoutThePermission()
      {
         Positions();
         // Logging in again with all 'S' replaces the permissions set in Positions, so 116 no
         // longer holds an M.
         Program.LogIn(new string('S', 300));
         Page list = new Browser().Get(() => new cargos(), "cargos.aspx");
         // The first row's add button is still rendered, but hidden.
         Assert.Matches("id=\"vBTNAGREGAR_0001\"[^>]*style=\"display:none;\"", list.Html);
      }

      [Fact]
      public void RefusesAPositionNumberOutOfRange()
      {
         Positions();
         Page list = new Browser().Get(() => new cargos(), "cargos.aspx");
         Dictionary<string, string> form = list.FormWith("ERFR.");
         // 12345 is refused with a message; the filter goes back to 0 and all three rows stay.
         form["vCARIDFILTRO"] = "12345";
         Page refused = new Browser().Post(() => new cargos(), "cargos.aspx", form);
         Assert.Contains("<div>Número no válido</div>", HttpUtility.HtmlDecode(refused.Html));
         Assert.Equal(3, refused.RowValues("CTLCARDESC1_").Count);
         Assert.Equal("0", refused.Fields()["vCARIDFILTRO"]);
      }

      /// <summary>
      /// Gerente (1): Administración/Contabilidad, described from 2023-03-01 as Senior; Cadete (2):
      /// no area or department; Vendedor (3): Ventas, no department, no description.
      /// </summary>
      static string Positions()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(Permissions);
         GxContext context = new GxContext();
         new getdcardesc(context).execute(0, out string none); // the new database file gets its schema
         context.CloseConnections();
         Db.Execute(folder, "INSERT INTO Cargos (CarId, CarDesc1) VALUES (1, 'Gerente'), (2, 'Cadete'), (3, 'Vendedor')");
         // These inserts give no column names, so the values follow the columns' order in each
         // table.
         Db.Execute(folder, "INSERT INTO DCArea VALUES (1, 'Administración'), (2, 'Ventas')");
         Db.Execute(folder, "INSERT INTO DCDepart VALUES (1, 1, 'Contabilidad')");
         Db.Execute(folder, "INSERT INTO DCNivel VALUES (1, 'Senior'), (2, 'Junior')");
         Db.Execute(folder, "INSERT INTO RelCarAr VALUES (1, 1, 1, 1), (2, 2, 0, 0), (3, 3, 2, 0)");
         // Only Gerente gets a description: an empty objective and level 1, Senior, from
         // 2023-03-01.
         Db.Execute(folder, "INSERT INTO DescCarg (CarId, CoCaFecVig, DCArId, DCDepId, DcObjetivo, DCNiId) VALUES (1, '2023-03-01', 1, 1, '', 1)");
         return folder;
      }

      /// <summary>The page and parameters of a link that a page encrypted with the session's key.</summary>
      static string Parameters(Browser browser, string link)
      {
         // The session id cookie, decrypted with the server key, gives the key the page encrypted
         // its links with.
         string key = Crypto.Decrypt64(browser.CookieValue("GX_SESSION_ID"), Crypto.GetServerKey());
         // The text after '?' is URL-safe base64, so '-' and '_' are turned back into '+' and '/'.
         string b64 = link.Substring(link.IndexOf('?') + 1).Replace('-', '+').Replace('_', '/');
         // Pads to a multiple of four: a 10-character value gets (4 - 10 % 4) % 4 = 2 '=' signs,
         // and a 12-character one gets (4 - 0) % 4 = 0.
         string text = Crypto.Decrypt64(b64.PadRight(b64.Length + (4 - b64.Length % 4) % 4, '='), key);
         // Drops the last six characters of the decrypted text, leaving the page and parameters
         // the tests compare, such as aabredesccargos.aspx1,1,1,20230301.
         return text.Substring(0, text.Length - 6);
      }
   }
}
