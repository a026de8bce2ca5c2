/*
 * Checks the org chart pages through Browser requests against a fresh store. Positions must run
 * first: it turns on the menu option holding the chart, opens the page once so the database file
 * gets its schema, then seeds four positions linked by CarId3 and three people. Chart reduces a
 * page's chart markup to a bracketed text and Posted rebuilds a page's form to select a node or
 * set the vacant-positions box, so each test compares one line of text.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The org chart (organigrama, the menu's ORGANIGRAMA): the positions as their descriptions say
   /// whom each reports to (DescCarg.CarId3), with the people in each (CargosFu without a leaving
   /// date); a node opens organigramaabrenodo; "Mostrar cargos vacantes" unchecked removes the
   /// branches without people (eliminaramassinpersonas, ramaconpersonas).
   /// </summary>
   public class OrgChartTests
   {
      static readonly string Permissions = new string('S', 300);

      /// <summary>Gerente General (Ana) over Gerente Ventas (nobody) and Asesor (nobody); Vendedor (Luis) under Gerente Ventas.</summary>
      static string Positions()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(Permissions);
         GxContext context = new GxContext();
         new get_sdtglobal(context).execute(out SdtsdtGlobal global);
         global.gxTpr_Rgdesccargos = true; // the menu's "Descripción de cargos", which holds ORGANIGRAMA
         new set_sdtglobal(context).execute(ref global);
         new Browser().Get(() => new organigrama(), "organigrama.aspx"); // the new database file gets its schema
         Db.Execute(folder, "INSERT INTO Cargos (CarId, CarDesc1, CarDesc2) VALUES (1, 'Gerente', 'General'), (2, 'Gerente', 'Ventas'), (3, 'Vendedor', ''), (4, 'Asesor', '')");
         // CarId3 names the position reported to: 1 reports to none (0), 2 and 4 to 1, 3 to 2.
         Db.Execute(folder, "INSERT INTO DescCarg (CarId, CoCaFecVig, DCArId, DCDepId, DcObjetivo, CarId3) VALUES (1, '2024-01-01', 1, 1, '', 0), (2, '2024-01-01', 1, 1, '', 1), (3, '2024-01-01', 1, 1, '', 2), (4, '2024-01-01', 1, 1, '', 1)");
         Db.Execute(folder, "INSERT INTO Funciona (FunId, FunNom1, FunApe1) VALUES (5, 'Ana', 'Pérez'), (7, 'Luis', 'Gómez'), (9, 'Eva', 'Ruiz')");
         // Eva's 2023 leaving date keeps her off the chart; Ana and Luis, with 1753-01-01, are
         // shown.
         Db.Execute(folder, "INSERT INTO CargosFu (FunId, FunAL, FunCarId, FunFecBaja) VALUES (5, 1, 1, '1753-01-01'), (7, 1, 3, '1753-01-01'), (9, 1, 3, '2023-05-01')");
         return folder;
      }

      /// <summary>The chart's nodes as drawn: each node's position and people, "[" and "]" around a node's children.</summary>
      static string Chart(Page page)
      {
         // Takes the markup between the chart control and the first button after it; without a
         // match the text is empty.
         Match chart = Regex.Match(page.Html, "data-gx-control=\"organizationalchart\">(.*?)<button", RegexOptions.Singleline);
         // Lists become brackets, line breaks and items become spaces, then every other tag is
         // dropped.
         string text = Regex.Replace(chart.Groups[1].Value, "<ul>", " [ ");
         text = Regex.Replace(text, "</ul>", " ] ");
         text = Regex.Replace(text, "<br>", " ", RegexOptions.IgnoreCase);
         text = Regex.Replace(text, "<li>", " ");
         text = Regex.Replace(text, "<[^>]*>", "");
         // Decoding gives U+00A0 for &nbsp;, replaced by a plain space before runs of white space
         // collapse to one; a node then reads position then people, as "Gerente General Ana
         // Pérez".
         return Regex.Replace(HttpUtility.HtmlDecode(text).Replace('\u00a0', ' '), "\\s+", " ").Trim();
      }

      static Dictionary<string, string> Posted(Page page, string selected, bool vacant)
      {
         // Starts from every field the page sent.
         Dictionary<string, string> form = page.Fields();
         // An unchecked box is not posted, so the field is removed and put back as "true" only
         // when vacant positions are to show.
         form.Remove("vMOSTRARCARGOSVACANTES");
         if (vacant) form["vMOSTRARCARGOSVACANTES"] = "true";
         if (selected != null)
         {
            // Switches the posted event to the chart's node selection.
            form["_EventName"] = "EORGANIZATIONALCHART1.SELECTED.";
            // The radio whose decoded value contains the text is selected; with several matches
            // the last wins, with none the page's value stays.
            foreach (Match radio in Regex.Matches(page.Html, "name=\"ORGANIZATIONALCHART1_Selecteditem\" value=\"([^\"]*)\""))
               if (HttpUtility.HtmlDecode(radio.Groups[1].Value).Contains(selected)) form["ORGANIZATIONALCHART1_Selecteditem"] = HttpUtility.HtmlDecode(radio.Groups[1].Value);
         }
         return form;
      }

      [Fact]
      public void TheMenuOpensTheChartOfThePositionsAndTheirPeople()
      {
         Positions();
         Page page = new Browser().Get(() => new organigrama(), "organigrama.aspx");

         Assert.Equal(200, page.Status);
         Assert.Contains("id=\"MENU\"", page.Html);
         Assert.Contains("href=\"organigrama.aspx\"", page.Html);
         // The first GET shows vacant positions, so Asesor appears with nobody.
         Assert.Equal("[ [ Gerente General Ana Pérez [ Gerente Ventas [ Vendedor Luis Gómez ] Asesor ] ] ]", Chart(page));
      }

      [Fact]
      public void ANodeOpensItsPeopleAndItsBranch()
      {
         Positions();
         Browser browser = new Browser();
         Page page = browser.Get(() => new organigrama(), "organigrama.aspx");

         // The > and < around the label match only a radio whose value holds exactly that text.
         Page opened = browser.Post(() => new organigrama(), "organigrama.aspx", Posted(page, ">Gerente General<", true));
         // Selecting a node answers with a redirect to organigramaabrenodo, opened next.
         Assert.Equal(302, opened.Status);
         Assert.StartsWith("organigramaabrenodo.aspx?", opened.Location);
         Page node = browser.Get(() => new organigramaabrenodo(), opened.Location);

         Assert.Contains("Gerente General", node.Html);
         // The node page lists its people by id, FunAL and name.
         Assert.Contains("<tr class=\"FUNCIONARIO\"><td>5</td><td>1</td><td>Ana Pérez</td></tr>", HttpUtility.HtmlDecode(node.Html));
         // The node's chart starts at its children.
         Assert.Equal("[ Gerente Ventas [ Vendedor Luis Gómez ] Asesor ]", Chart(node));
      }

      [Fact]
      public void HidingVacantPositionsRemovesTheBranchesWithoutPeople()
      {
         string folder = Positions();
         Browser browser = new Browser();
         Page page = browser.Get(() => new organigrama(), "organigrama.aspx");

         // Posted with the box unchecked and no node selected.
         Page hidden = browser.Post(() => new organigrama(), "organigrama.aspx", Posted(page, null, false));

         // Asesor, empty with nothing below, goes; Gerente Ventas stays because Vendedor under it
         // has Luis.
         Assert.Equal("[ Gerente General Ana Pérez [ Gerente Ventas [ Vendedor Luis Gómez ] ] ]", Chart(hidden));
         // Branches leave the chart only; all four positions stay in Cargos.
         Assert.Equal(new[] { "4" }, Db.Column(folder, "SELECT COUNT(*) FROM Cargos"));
      }

      [Fact]
      public void AnEmptyBranchKeepsPeopleTwoLevelsDownWhenAnEmptySiblingFollows()
      {
         string folder = Positions();
         // Luis moves to Cajero, under Vendedor, and Chofer, empty, sits under Gerente Ventas
         // beside Vendedor: two empty levels over Luis with an empty sibling.
         Db.Execute(folder, "UPDATE CargosFu SET FunCarId = 5 WHERE FunId = 7");
         Db.Execute(folder, "INSERT INTO Cargos (CarId, CarDesc1, CarDesc2) VALUES (5, 'Cajero', ''), (6, 'Chofer', '')");
         Db.Execute(folder, "INSERT INTO DescCarg (CarId, CoCaFecVig, DCArId, DCDepId, DcObjetivo, CarId3) VALUES (5, '2024-01-01', 1, 1, '', 3), (6, '2024-01-01', 1, 1, '', 2)");
         Browser browser = new Browser();
         Page page = browser.Get(() => new organigrama(), "organigrama.aspx");

         Page hidden = browser.Post(() => new organigrama(), "organigrama.aspx", Posted(page, null, false));

         // Luis still shows, two levels under Gerente Ventas.
         Assert.Contains("Cajero Luis Gómez", Chart(hidden));
      }

      [Fact]
      public void WithoutPositionsItSaysThereIsNoStartingNode()
      {
         Program.NewDataFolder();
         Program.LogIn(Permissions);
         // With no positions the chart has no root.
         Page page = new Browser().Get(() => new organigrama(), "organigrama.aspx");

         // The page says so, and the chart is an empty list.
         Assert.Contains("No existe un cargo que no reporte a otro cargo (nodo inicial)", page.Html);
         Assert.Equal("[ ]", Chart(page));
      }
   }
}
