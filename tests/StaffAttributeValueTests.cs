/*
 * Drives the additional-attribute window through Browser against a fresh database with one
 * employee and four attributes. Three of the attributes apply to employees; the fourth applies to
 * employments and has an initial value. Values are changed by posting the ENTER event with the
 * grid's CTLFUNAVALOR_ fields, and the stored rows are read back as employment number, attribute
 * and value. Invalid input must leave the stored rows exactly as Setup wrote them. The last test
 * follows carfu's save into the window for the new employment and back.
 */
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// An employee's additional attribute values (funatrvalores, the window that carfu opens after a
   /// save and the employee pages open, as funatrvalores.aspx with mode, employee and number of
   /// employment, encrypted): listing, adding, changing and deleting values, and the check of a value.
   /// </summary>
   public class StaffAttributeValueTests
   {
      /// <summary>
      /// Employee 5 (Juan Perez), three attributes of employees (text in upper case with its allowed
      /// values, number with a decimal, date), one of employments with a first value; the employee's
      /// text and number kept.
      /// </summary>
      static string Setup()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         GxContext context = new GxContext();
         // Touching the Default store's Db sets up the database before connections are closed and
         // the rows are written directly.
         Assert.NotNull(context.GetDataStore("Default").Db);
         context.CloseConnections();
         Db.Execute(folder, "INSERT INTO Funciona (FunId, FunNomApe, FunActEgr) VALUES (5, 'Juan Perez', 'A')");
         // Types AN, NU and FE with lengths 2, 3 and 8. Attribute 2 has one decimal and attribute
         // 1 is marked upper case; attribute 4 belongs to table C and has the initial value.
         Db.Execute(folder, "INSERT INTO FunAtrib (FunAId, FunATabla, FunADescri, FunATipo, FunALongit, FunADecima, FunAObliga, FunAMayusc, FunAValida, FunAAyuda, FunAValIni) VALUES " +
            "(1, 'F', 'Talle', 'AN', 2, 0, 'N', 'S', '', '', ''), (2, 'F', 'Hijos a cargo', 'NU', 3, 1, 'N', 'N', '', '', ''), " +
            "(3, 'F', 'Vencimiento carné de salud', 'FE', 8, 0, 'N', 'N', '', '', ''), (4, 'C', 'Turno', 'AN', 10, 0, 'N', 'N', '', '', 'MAÑANA')");
         // The employee holds values for attributes 1 and 2 under employment number 0; the date
         // attribute has no value yet.
         Db.Execute(folder, "INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor, FunAValN) VALUES (5, 0, 1, 'M', 0), (5, 0, 2, '2', 2)");
         return folder;
      }

      /// <summary>
      /// Link encrypts the mode, employee 5 and the employment number into the query string the
      /// page expects.
      /// </summary>
      static Page Open(Browser browser, string mode, string number) => browser.Get(() => new funatrvalores(), browser.Link("funatrvalores.aspx", mode, "5", number));

      /// <summary>
      /// Starts from the page's own form with the ENTER event, so every row is posted as the page
      /// sent it, and then overrides only the given fields.
      /// </summary>
      static Page Confirm(Browser browser, Page page, Dictionary<string, string> values)
      {
         Dictionary<string, string> form = page.FormWith("EENTER.");
         foreach (var value in values) form[value.Key] = value.Value;
         return browser.Post(() => new funatrvalores(), page.Action, form);
      }

      /// <summary>
      /// One line per stored value, ordered by employment number and then attribute, for example "0
      /// 1 M".
      /// </summary>
      static List<string> Values(string folder) => Db.Column(folder, "SELECT FunAL || ' ' || FunAId || ' ' || FunAValor FROM FunAtrVa ORDER BY FunAL, FunAId");

      [Fact]
      public void ListsTheEmployeesAttributesWithTheirValues()
      {
         Setup();
         Page page = Open(new Browser(), "UPD", "0");

         Assert.Contains("<title>Atributos adicionales del funcionario</title>", page.Html);
         Assert.Equal(new[] { "Talle", "Hijos a cargo", "Vencimiento carné de salud" }, page.RowValues("CTLFUNADESCRIPCION_").ToArray());
         // The number shows with its one decimal as 2.0, and the date without a value is empty.
         Assert.Equal(new[] { "M", "2.0", "" }, page.RowValues("CTLFUNAVALOR_").ToArray());
      }

      [Fact]
      public void AddsADate()
      {
         string folder = Setup();
         Browser browser = new Browser();
         // Row 0003 is the date attribute. A day-first date with a two-digit year is stored in
         // FunAValF as a full ISO date.
         Confirm(browser, Open(browser, "UPD", "0"), new Dictionary<string, string> { ["CTLFUNAVALOR_0003"] = "31/12/25" });

         Assert.Equal(new[] { "2025-12-31" }, Db.Column(folder, "SELECT CAST(FunAValF AS TEXT) FROM FunAtrVa WHERE FunAId = 3"));
         // The audit line names only the attribute whose value changed.
         Assert.Contains(Db.Column(folder, "SELECT AudDescrip FROM Auditori"), line => line == "Modifica atributos adicionales funcionario 5, Acumulacion laboral = 0, Vencimiento carné de salud = 31/12/25");
      }

      [Fact]
      public void ChangesANumberAndAnUpperCaseText()
      {
         string folder = Setup();
         Browser browser = new Browser();
         // xl is stored as XL because attribute 1 is marked upper case. 3,5 with a decimal comma
         // is stored as 3.5 in both FunAValor and FunAValN.
         Confirm(browser, Open(browser, "UPD", "0"), new Dictionary<string, string> { ["CTLFUNAVALOR_0001"] = "xl", ["CTLFUNAVALOR_0002"] = "3,5" });

         Assert.Equal(new[] { "0 1 XL", "0 2 3.5" }, Values(folder).ToArray());
         Assert.Equal(new[] { "3.5" }, Db.Column(folder, "SELECT FunAValN FROM FunAtrVa WHERE FunAId = 2"));
      }

      [Fact]
      public void DeletesAValueLeftEmpty()
      {
         string folder = Setup();
         Browser browser = new Browser();
         // Emptying a value deletes its row rather than storing an empty string. The untouched
         // number is rewritten as 2.0, because every row of the grid is saved.
         Confirm(browser, Open(browser, "UPD", "0"), new Dictionary<string, string> { ["CTLFUNAVALOR_0001"] = "" });

         Assert.Equal(new[] { "0 2 2.0" }, Values(folder).ToArray());
      }

      [Fact]
      public void RefusesAWrongDateAndWritesNothing()
      {
         string folder = Setup();
         Browser browser = new Browser();
         // A valid number is posted together with an impossible date, and neither is written: the
         // page returns 200 with the message instead of redirecting.
         Page refused = Confirm(browser, Open(browser, "UPD", "0"), new Dictionary<string, string> { ["CTLFUNAVALOR_0002"] = "4", ["CTLFUNAVALOR_0003"] = "31/02/25" });

         Assert.Equal(200, refused.Status);
         Assert.Contains("Vencimiento carné de salud no es una fecha válida.", HttpUtility.HtmlDecode(refused.Html));
         // The number is still the "2" from Setup, not "2.0", so no row was rewritten.
         Assert.Equal(new[] { "0 1 M", "0 2 2" }, Values(folder).ToArray());
      }

      [Fact]
      public void RefusesANumberWithoutADigitAndWritesNothing()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page refused = Confirm(browser, Open(browser, "UPD", "0"), new Dictionary<string, string> { ["CTLFUNAVALOR_0002"] = "-" });

         Assert.Contains("Hijos a cargo no es un número válido.", HttpUtility.HtmlDecode(refused.Html));
         Assert.Equal(new[] { "0 1 M", "0 2 2" }, Values(folder).ToArray());
      }

      [Fact]
      public void RefusesToSaveATableThatIsCopiedAutomatically()
      {
         string folder = Setup();
         // With both SincroAuto settings, AtAdic and Hay, set to S, the window refuses any save.
         Db.Execute(folder, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa) VALUES ('SincroAuto', 'AtAdic', 0, 'S'), ('SincroAuto', 'Hay', 0, 'S')");
         Browser browser = new Browser();
         Page refused = Confirm(browser, Open(browser, "UPD", "0"), new Dictionary<string, string> { ["CTLFUNAVALOR_0001"] = "S" });

         Assert.Contains("Esta tabla se copia automáticamente", HttpUtility.HtmlDecode(refused.Html));
         Assert.Equal(new[] { "0 1 M", "0 2 2" }, Values(folder).ToArray());
      }

      [Fact]
      public void ShowsTheValuesWithoutButtonsInDisplayMode()
      {
         Setup();
         Page page = Open(new Browser(), "DSP", "0");

         Assert.Equal(new[] { "M", "2.0", "" }, page.RowValues("CTLFUNAVALOR_").ToArray());
         // In DSP mode the value fields are readonly and the button table is hidden with
         // display:none.
         Assert.Contains("name=\"CTLFUNAVALOR_0001\" id=\"CTLFUNAVALOR_0001\" value=\"M\" maxlength=\"200\" readonly", page.Html);
         Assert.Matches("<table[^>]*id=\"TBLBOTONES\"[^>]*display:none", page.Html);
      }

      [Fact]
      public void CarfusSaveLandsOnTheEmploymentsAttributes()
      {
         string folder = Setup();
         Db.Execute(folder, "INSERT INTO Cargos (CarId, CarDesc1) VALUES (1, 'Analista')");
         Db.Execute(folder, "INSERT INTO LugarTra (TraId, TraDesc) VALUES (1, 'Casa central')");
         Browser browser = new Browser();
         // carfu opens in INS mode for employee 5; saving the new position redirects to the
         // attribute window for it.
         Page position = browser.Get(() => new carfu(), browser.Link("carfu.aspx", "INS", "5", "0"));
         Dictionary<string, string> form = position.FormWith("EENTER.");
         form["FUNCARID"] = "1";
         form["TRAID"] = "1";
         form["FUNFECINGR"] = "15/03/20";
         Page added = browser.Post(() => new carfu(), position.Action, form);

         Page window = browser.Get(() => new funatrvalores(), added.Location);
         Assert.Contains("<title>Atributos adicionales de cargo</title>", window.Html);
         // The new employment's window shows attribute 4 filled with its initial value.
         Assert.Equal(new[] { "MAÑANA" }, window.RowValues("CTLFUNAVALOR_").ToArray());
         // Confirming with no change still stores the initial value under employment number 1 and
         // redirects back to carfu.
         Page back = Confirm(browser, window, new Dictionary<string, string>());

         Assert.StartsWith("carfu.aspx", back.Location);
         Assert.Equal(new[] { "0 1 M", "0 2 2", "1 4 MAÑANA" }, Values(folder).ToArray());
      }
   }
}
