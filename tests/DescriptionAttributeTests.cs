/*
 * Tests the window dcatrvalores, which edits the extra attribute values of a position description.
 * Open always reaches it as a user would: it loads desccargos for a validity date, posts its
 * MODADICIONALES event and follows the redirect. Setup seeds one description on 2024-01-01 and
 * 2024-06-01, three description attributes plus one of another table, and values for the first two
 * attributes on both dates. The tests edit the window's rows (suffixes _0001 to _0003 follow the
 * listed order), post Confirm or Cancel, and read DCAtrVal and Auditori.
 */
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The additional attribute values of a position's description (dcatrvalores, the window that
   /// desccargos' "Requisitos adicionales" image opens): listing, adding, changing and deleting
   /// values, and the check of a value.
   /// </summary>
   public class DescriptionAttributeTests
   {
      /// <summary>
      /// Setup passes these 300 'M' characters to LogIn.
      /// </summary>
      static readonly string AllPermissions = new string('M', 300);

      [Fact]
      public void ListsTheAttributesWithTheValuesOfTheDateShown()
      {
         string folder = Setup();
         // Opened on the earlier date, so the values shown are those of 2024-01-01.
         Page window = Open(new Browser(), "2024-01-01");

         // Only attributes with FunATabla D are listed, so Talle (F) is absent. The date attribute
         // has no value on that date and shows empty.
         Assert.Equal(new[] { "Licencia de conducir", "Años de experiencia", "Fecha de examen" }, window.RowValues("CTLFUNADESCRIPCION_").ToArray());
         Assert.Equal(new[] { "A", "1", "" }, window.RowValues("CTLFUNAVALOR_").ToArray());
      }

      [Fact]
      public void AddsAValue()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page window = Open(browser, "2024-06-01");
         Dictionary<string, string> post = window.FormWith("EENTER.");
         // Row 3 is the date attribute. The two-digit-year date 15/03/24 is stored in DCAValF as
         // 2024-03-15, a new row since attribute 3 had no value.
         post["CTLFUNAVALOR_0003"] = "15/03/24";

         Page back = browser.Post(() => new dcatrvalores(), window.Action, post);

         // A saved Confirm answers with a 307 redirect back to desccargos.
         Assert.Equal(307, back.Status);
         Assert.StartsWith("desccargos.aspx", back.Location);
         Assert.Equal(new[] { "2024-03-15" }, Db.Column(folder, "SELECT CAST(DCAValF AS TEXT) FROM DCAtrVal WHERE FunAId = 3 AND CoCaFecVig = '2024-06-01'").ToArray());
      }

      [Fact]
      public void ChangesAValue()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page window = Open(browser, "2024-06-01");
         Dictionary<string, string> post = window.FormWith("EENTER.");
         // Row 2 is the numeric attribute, so 7 replaces 3 in DCAValN, and the audit line ends
         // with the attribute's name and new value.
         post["CTLFUNAVALOR_0002"] = "7";

         browser.Post(() => new dcatrvalores(), window.Action, post);

         Assert.Equal(new[] { "7" }, Db.Column(folder, "SELECT CAST(DCAValN AS INTEGER) FROM DCAtrVal WHERE FunAId = 2 AND CoCaFecVig = '2024-06-01'").ToArray());
         Assert.Contains(Db.Column(folder, "SELECT AudDescrip FROM Auditori"), line => line.EndsWith("Años de experiencia = 7"));
      }

      [Fact]
      public void KeepsTheTextOfAnUpperCaseAttributeInUpperCase()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page window = Open(browser, "2024-06-01");
         Dictionary<string, string> post = window.FormWith("EENTER.");
         // Attribute 1 has FunAMayusc S, so the lower-case c is stored as C, which also lies
         // within its A:C check.
         post["CTLFUNAVALOR_0001"] = "c";

         browser.Post(() => new dcatrvalores(), window.Action, post);

         Assert.Equal(new[] { "C" }, Db.Column(folder, "SELECT DCAValor FROM DCAtrVal WHERE FunAId = 1 AND CoCaFecVig = '2024-06-01'").ToArray());
      }

      [Fact]
      public void DeletesAValueLeftEmpty()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page window = Open(browser, "2024-06-01");
         Dictionary<string, string> post = window.FormWith("EENTER.");
         // Emptying row 1 removes that attribute's row for 2024-06-01, leaving attribute 2 alone
         // on that date. The two rows of 2024-01-01 stay, three in all.
         post["CTLFUNAVALOR_0001"] = "";

         browser.Post(() => new dcatrvalores(), window.Action, post);

         Assert.Equal(new[] { "2" }, Db.Column(folder, "SELECT FunAId FROM DCAtrVal WHERE CoCaFecVig = '2024-06-01'").ToArray());
         Assert.Equal(3, Db.Column(folder, "SELECT FunAId FROM DCAtrVal").Count);
      }

      [Fact]
      public void CancelGoesBackWithoutSaving()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page window = Open(browser, "2024-06-01");
         // Cancel posts ECANCEL. with a changed value; it redirects like a saved Confirm, yet the
         // stored 3 stays.
         Dictionary<string, string> post = window.FormWith("ECANCEL.");
         post["CTLFUNAVALOR_0002"] = "7";

         Page back = browser.Post(() => new dcatrvalores(), window.Action, post);

         Assert.Equal(307, back.Status);
         Assert.Equal(new[] { "3" }, Db.Column(folder, "SELECT DCAValor FROM DCAtrVal WHERE FunAId = 2 AND CoCaFecVig = '2024-06-01'").ToArray());
      }

      [Fact]
      public void RefusesANumberThatIsNoneAndSavesNothing()
      {
         string folder = Setup();
         Browser browser = new Browser();
         Page window = Open(browser, "2024-06-01");
         Dictionary<string, string> post = window.FormWith("EENTER.");
         // Row 1 gets a valid C, but row 2 gets a word.
         post["CTLFUNAVALOR_0001"] = "C";
         post["CTLFUNAVALOR_0002"] = "tres";

         Page refused = browser.Post(() => new dcatrvalores(), window.Action, post);

         // The window is served again with the message, and row 1 still holds B, so one invalid
         // value keeps every row from being saved.
         Assert.Equal(200, refused.Status);
         Assert.Contains("Años de experiencia no es un número válido.", HttpUtility.HtmlDecode(refused.Html));
         Assert.Equal(new[] { "B" }, Db.Column(folder, "SELECT DCAValor FROM DCAtrVal WHERE FunAId = 1 AND CoCaFecVig = '2024-06-01'").ToArray());
      }

      /// <summary>desccargos on the validity date given, its "Requisitos adicionales" image pressed, and the window it opens.</summary>
      static Page Open(Browser browser, string date)
      {
         Page page = browser.Get(() => new desccargos(), "desccargos.aspx?5,1,2," + date + ",1");
         // Posting the image's event answers with a redirect whose Location opens the window with
         // its own parameters.
         Page toWindow = browser.Post(() => new desccargos(), page.Action, page.FormWith("E'MODADICIONALES'."));
         Assert.StartsWith("dcatrvalores.aspx?", toWindow.Location);
         return browser.Get(() => new dcatrvalores(), toWindow.Location);
      }

      /// <summary>
      /// A position's description on two validity dates (area 1, department 2), three attributes of
      /// descriptions (text, number, date) and one of employees, with values on both dates.
      /// </summary>
      static string Setup()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         GxContext context = new GxContext();
         ((GxDataStore)context.GetDataStore("Default")).Db.Close();
         context.CloseConnections();
         Db.Execute(folder, "INSERT INTO Cargos (CarId, CarDesc1) VALUES (5, 'Analista contable')");
         Db.Execute(folder, "INSERT INTO DCArea (DCArId, DCArDesc) VALUES (1, 'Administración')");
         Db.Execute(folder, "INSERT INTO DCDepart (DCArId, DCDepId, DCDepDesc) VALUES (1, 2, 'Contabilidad')");
         Db.Execute(folder, "INSERT INTO DescCarg (CarId, CoCaFecVig, DCArId, DCDepId, DcObjetivo) VALUES (5, '2024-01-01', 1, 2, 'Llevar la contabilidad'), (5, '2024-06-01', 1, 2, 'Analizar costos')");
         // Attribute 1 is upper-case, of length 1 and checked A:C. Attribute 2 has length 2, and
         // attribute 3 has length 8. Attribute 4 belongs to table F and never appears in the
         // window.
         Db.Execute(folder, "INSERT INTO FunAtrib (FunAId, FunATabla, FunADescri, FunATipo, FunALongit, FunADecima, FunAObliga, FunAMayusc, FunAValida, FunAAyuda, FunAValIni) VALUES " +
            "(1, 'D', 'Licencia de conducir', 'AN', 1, 0, 'N', 'S', 'A:C', 'Categoría', ''), (2, 'D', 'Años de experiencia', 'NU', 2, 0, 'N', 'N', '', '', ''), " +
            "(3, 'D', 'Fecha de examen', 'FE', 8, 0, 'N', 'N', '', '', ''), (4, 'F', 'Talle', 'AN', 3, 0, 'N', 'N', '', '', '')");
         // Attributes 1 and 2 have values on both dates, text in DCAValor and, for the number,
         // also DCAValN; attribute 3 has none.
         Db.Execute(folder, "INSERT INTO DCAtrVal (CarId, CoCaFecVig, DCArId, DCDepId, FunAId, DCAValor, DCAValN) VALUES " +
            "(5, '2024-06-01', 1, 2, 1, 'B', NULL), (5, '2024-06-01', 1, 2, 2, '3', 3), (5, '2024-01-01', 1, 2, 1, 'A', NULL), (5, '2024-01-01', 1, 2, 2, '1', 1)");
         return folder;
      }
   }
}
