using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The staff record's additional attributes and notes: the list of additional attributes
   /// (atribadicionales, the menu's ATRADIC), the page of one attribute that the list opens to
   /// add, change or delete it (tfunatributos), and the notes of a list of employees
   /// (funanotaciones, a component served by itself) with the popups that it opens.
   /// </summary>
   public class StaffAttributeTests
   {
      /// <summary>Every permission, with "M" (may change) where the attribute page asks for it.</summary>
      static readonly string Permissions = "SSSSSSSM" + new string('S', 292);

      static string Attributes()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(Permissions);
         new pgetfunapenom(new GxContext()).execute(1, out string none);
         Db.Execute(folder, "INSERT INTO FunAtrib (FunAId, FunATipo, FunALongit, FunADecima, FunAClasif, FunADescri, FunATabla, FunAMayusc, FunAObliga) VALUES "
            + "(1, 'AN', 30, 0, 'Personal', 'Talle de camisa', 'F', 'N', 'N'), (2, 'NU', 5, 2, 'Personal', 'Peso', 'F', 'N', 'N'), (3, 'FE', 0, 0, 'Cargo', 'Fecha de ingreso al cargo', 'C', 'N', 'N')");
         return folder;
      }

      [Fact]
      public void ListsTheAttributesOfTheEmployeesTable()
      {
         Attributes();
         Page list = new Browser().Get(() => new atribadicionales(), "atribadicionales.aspx");
         Assert.Equal(200, list.Status);
         Assert.Equal(new[] { "Peso", "Talle de camisa" }, list.RowValues("FUNADESCRI_"));
         Assert.Equal(new[] { "NU", "AN" }, list.RowValues("FUNATIPO_"));
      }

      [Fact]
      public void AddsAnAttributeThroughItsPageAndListsIt()
      {
         string folder = Attributes();
         Browser browser = new Browser();
         Page list = browser.Get(() => new atribadicionales(), "atribadicionales.aspx");
         Page page = browser.Get(() => new tfunatributos(), browser.Post(() => new atribadicionales(), list.Action, list.FormWith("E'AGREGAR'.")).Location);
         Dictionary<string, string> form = page.FormWith("EENTER.");
         form["FUNADESCRI"] = "Color de ojos";
         form["FUNALONGIT"] = "15";
         Page back = browser.Post(() => new tfunatributos(), page.Action, form);

         Assert.Equal(new[] { "4|AN|15|F" }, Db.Column(folder, "SELECT FunAId || '|' || FunATipo || '|' || FunALongit || '|' || FunATabla FROM FunAtrib WHERE FunADescri = 'Color de ojos'"));
         Assert.Equal(new[] { "FUNATRVAF4.FunAValor" }, Db.Column(folder, "SELECT CamAtribut FROM Campos WHERE CamId = 804"));
         Assert.Contains(Db.Column(folder, "SELECT AudDescrip FROM Auditori"), line => line.StartsWith("Agrega atributo 4, Descripción = Color de ojos, Tabla = F, Tipo = AN"));
         Assert.Equal(new[] { "Color de ojos", "Peso", "Talle de camisa" }, browser.Post(() => new atribadicionales(), back.Location, form).RowValues("FUNADESCRI_"));
      }

      [Fact]
      public void ChangesAnAttributeThatTheListOpens()
      {
         string folder = Attributes();
         Browser browser = new Browser();
         Page list = browser.Get(() => new atribadicionales(), "atribadicionales.aspx");
         Page opened = browser.Post(() => new atribadicionales(), list.Action, list.FormWith(list.Button("E'MODIFICAR'.", "FUNAID_", "2")));
         Page page = browser.Get(() => new tfunatributos(), opened.Location);
         Assert.Equal("Peso", page.Fields()["FUNADESCRI"]);
         Dictionary<string, string> form = page.FormWith("EENTER.");
         form["FUNADESCRI"] = "Peso en kilos";
         form["FUNALONGIT"] = "6";
         browser.Post(() => new tfunatributos(), page.Action, form);

         Assert.Equal(new[] { "Peso en kilos|6|2" }, Db.Column(folder, "SELECT FunADescri || '|' || FunALongit || '|' || FunADecima FROM FunAtrib WHERE FunAId = 2"));
         Assert.Contains(Db.Column(folder, "SELECT AudDescrip FROM Auditori"), line => line.StartsWith("Modifica atributo"));
      }

      [Fact]
      public void DeletesAnAttributeWithItsValuesAfterTheConfirmAnswersYes()
      {
         string folder = Attributes();
         Db.Execute(folder, "INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor) VALUES (7, 1, 2, '70.5'), (7, 1, 1, 'M')");
         Browser browser = new Browser();
         Page list = browser.Get(() => new atribadicionales(), "atribadicionales.aspx");
         Page toConfirm = browser.Post(() => new atribadicionales(), list.Action, list.FormWith(list.Button("E'ELIMINAR'.", "FUNAID_", "2")));
         Page confirmPage = browser.Get(() => new confirm(), toConfirm.Location);
         Assert.Contains("Existen valores cargados que se perderán para -Peso-", HttpUtility.HtmlDecode(confirmPage.Html));
         Dictionary<string, string> yes = confirmPage.FormWith("E'SI'.");
         Page after = browser.Post(() => new atribadicionales(), browser.Post(() => new confirm(), confirmPage.Action, yes).Location, yes);

         Assert.Equal(new[] { "Talle de camisa" }, after.RowValues("FUNADESCRI_"));
         Assert.Equal(new[] { "1", "3" }, Db.Column(folder, "SELECT FunAId FROM FunAtrib ORDER BY FunAId"));
         Assert.Equal(new[] { "1" }, Db.Column(folder, "SELECT FunAId FROM FunAtrVa"));
         Assert.Contains(Db.Column(folder, "SELECT AudDescrip FROM Auditori"), line => line.StartsWith("Elimina atributo 2 - Peso"));
      }

      [Fact]
      public void RefusesASuggestedDateThatIsNoDate()
      {
         string folder = Attributes();
         Browser browser = new Browser();
         Page page = browser.Get(() => new tfunatributos(), browser.Link("tfunatributos.aspx", "INS", "0", "F"));
         Dictionary<string, string> form = page.FormWith("EENTER.");
         form["FUNATIPO"] = "FE";
         form["FUNADESCRI"] = "Vencimiento del carné";
         form["FUNAVALINI"] = "31/02/2024";
         Page refused = browser.Post(() => new tfunatributos(), page.Action, form);

         Assert.Contains("-Valor sugerido-  no es una fecha válida.", HttpUtility.HtmlDecode(refused.Html));
         Assert.Equal(new[] { "3" }, Db.Column(folder, "SELECT COUNT(*) FROM FunAtrib"));
      }
   }
}
