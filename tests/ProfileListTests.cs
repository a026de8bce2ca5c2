/*
 * Exercises the profile list perfiles with pages run in-process. A GET lists the profiles. A POST
 * with a row's delete button either answers on the same page with a refusal or redirects to
 * confirm. On confirm, posting Sí answers 307 back to the list, and reposting the same form there
 * deletes the profile. Each test starts from a new data folder and a session with every permission
 * set. Profiles are saved through pgrabaperfil and users are inserted with their data passed
 * through pencriptar, so the database checks read keys back through pencriptar with mode "D".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Application;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The profile list (perfiles, a web component served by itself as perfiles.aspx inside the
   /// master page): listing the profiles, and deleting one through its own events as a browser
   /// posts them: the row's delete button, then the confirm popup's "Sí", whose return brings the
   /// answer back to the list.
   /// </summary>
   public class ProfileListTests
   {
      /// <summary>
      /// Used both as the session's permissions and as every saved profile's permissions.
      /// </summary>
      static readonly string AllPermissions = new string('S', 300);

      [Fact]
      public void ListsTheProfilesInTheDatabase()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         SaveProfile("ADMIN", "Administradores");
         SaveProfile("VENTAS", "Ventas y cobranzas");

         Page list = new Browser().Get(() => new perfiles(), "perfiles.aspx");

         Assert.Equal(200, list.Status);
         // Row order is not asserted, so the keys and descriptions are sorted before comparing.
         // The MENU id shows the list came out inside the master page.
         Assert.Equal(new[] { "ADMIN", "VENTAS" }, Db.Sorted(list.RowValues("W0002vPRFCLAVE_")));
         Assert.Equal(new[] { "Administradores", "Ventas y cobranzas" }, Db.Sorted(list.RowValues("W0002vPRFDESC_")));
         Assert.Contains("id=\"MENU\"", list.Html);
      }

      [Fact]
      public void DeletesAProfileAfterTheConfirmAnswersYes()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         SaveProfile("ADMIN", "Administradores");
         SaveProfile("VENTAS", "Ventas y cobranzas");
         Browser browser = new Browser();

         Page list = browser.Get(() => new perfiles(), "perfiles.aspx");
         // Posts the list's form with the delete button of VENTAS's row. With no user on that
         // profile, the answer is a 302 to confirm rather than a refusal.
         Page toConfirm = browser.Post(() => new perfiles(), "perfiles.aspx", list.FormWith(list.Button("W0002E'ELIMINAR'.", "W0002vPRFCLAVE_", "VENTAS")));
         Assert.Equal(302, toConfirm.Status);
         Assert.StartsWith("confirm.aspx?", toConfirm.Location);

         Page confirmPage = browser.Get(() => new confirm(), toConfirm.Location);
         // The page HTML-encodes the question, so it is decoded before matching the accented text.
         Assert.Contains("¿Confirma la eliminación del perfil VENTAS?", HttpUtility.HtmlDecode(confirmPage.Html));
         // This one dictionary, with event E'SI'., is posted first to confirm and then to the
         // list.
         Dictionary<string, string> yes = confirmPage.FormWith("E'SI'.");
         Page back = browser.Post(() => new confirm(), confirmPage.Action, yes);
         Assert.Equal(307, back.Status);
         Assert.EndsWith("perfiles.aspx", back.Location);

         // A 307 redirect: the browser posts the same body again, to the list.
         Page after = browser.Post(() => new perfiles(), back.Location, yes);
         Assert.Equal(200, after.Status);
         // Both the list after the post and the stored keys hold only ADMIN, and the deletion is
         // audited.
         Assert.Equal(new[] { "ADMIN" }, after.RowValues("W0002vPRFCLAVE_"));
         Assert.Equal(new[] { "ADMIN" }, Keys(folder));
         Assert.Contains(Audit(folder), line => line.StartsWith("Elimina perfil VENTAS"));
      }

      [Fact]
      public void RefusesToDeleteAProfileThatUsersHave()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         SaveProfile("VENTAS", "Ventas y cobranzas");
         AddUser(folder, "JPEREZ", "VENTAS");
         Browser browser = new Browser();

         Page list = browser.Get(() => new perfiles(), "perfiles.aspx");
         // VENTAS has a user naming it, so the delete button answers 200 with the message instead
         // of redirecting to confirm. The profile stays stored.
         Page refused = browser.Post(() => new perfiles(), "perfiles.aspx", list.FormWith(list.Button("W0002E'ELIMINAR'.", "W0002vPRFCLAVE_", "VENTAS")));

         Assert.Equal(200, refused.Status);
         Assert.Contains("No se puede eliminar el perfil porque hay usuarios asociados", HttpUtility.HtmlDecode(refused.Html));
         Assert.Equal(new[] { "VENTAS" }, Keys(folder));
      }

      /// <summary>Saves a profile as the profile page does (pgrabaperfil: encrypted key and data).</summary>
      static void SaveProfile(string key, string description)
      {
         GxContext context = new GxContext();
         new pgrabaperfil(context).execute(key, description, AllPermissions, out short number);
         context.CloseConnections();
      }

      /// <summary>A user whose encrypted data names the profile at characters 53-72.</summary>
      static void AddUser(string folder, string name, string profile)
      {
         GxContext context = new GxContext();
         // The result is 52 blanks followed by the profile padded to 20, which gives the 72
         // characters passed to pencriptar. For example, "VENTAS" is followed by 14 spaces.
         string data = new string(' ', 52) + profile.PadRight(20);
         new pencriptar(context).execute(data, 72, "E", out string error, out string encrypted);
         // UsuNombre is inserted as given; only the data block goes through pencriptar.
         Db.Execute(folder, "INSERT INTO Usuarios (UsuNombre, UsuDatos) VALUES (@n, @d)", ("@n", name), ("@d", encrypted));
      }

      /// <summary>The profiles' keys, decrypted.</summary>
      static string[] Keys(string folder)
      {
         GxContext context = new GxContext();
         List<string> keys = new List<string>();
         foreach (string stored in Db.Column(folder, "SELECT PrfClave FROM Perfiles"))
         {
            // Each stored key is padded back to the 20 characters passed as the length before mode
            // "D". The result is trimmed so it compares with the plain key.
            new pencriptar(context).execute(stored.PadRight(20), 20, "D", out string error, out string key);
            keys.Add(key.Trim());
         }
         // Sorted so the assertions do not depend on row order.
         return Db.Sorted(keys);
      }

      /// <summary>
      /// The audit lines are ordered by AudCorrela and then AudLinea.
      /// </summary>
      static List<string> Audit(string folder) => Db.Column(folder, "SELECT AudDescrip FROM Auditori ORDER BY AudCorrela, AudLinea");

   }
}
