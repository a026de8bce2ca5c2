/*
 * Tests the user list and the pages it opens, and each test uses a fresh data folder and a login
 * holding every permission. Users and profiles are written by the same procedures the pages use,
 * and Data reads a user back by encrypting the name as stored and decrypting the row's data block.
 * Open, Confirmed and BackToList replay a browser's round trips. The list's row button redirects
 * with a 302 to a popup or to confirm, and the popup answers with a 307 to the list page.
 * BackToList then posts the popup's form to that location as a browser would.
 */
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The user list (usuarios, a web component served by itself as usuarios.aspx inside the master
   /// page) and the pages it opens: abmusuarios (add, change), copiausuario (copy), confirm before a
   /// delete (pborrausuario) or a password clear (borracontrasenia). Each popup returns to the list
   /// by a 307 redirect that the browser posts again. The menu's "Usuarios y perfiles" opens
   /// usuariosperfiles, which holds the user list (prefix W0002) and the profile list (W0004).
   /// </summary>
   public class UserListTests
   {
      /// <summary>
      /// Used both for the login and as the permission string of every profile SaveProfile writes.
      /// </summary>
      static readonly string AllPermissions = new string('S', 300);
      /// <summary>
      /// The user name column of the user grid, with the W0002 prefix.
      /// </summary>
      const string Name = "W0002vUSUNOMBRE_";

      [Fact]
      public void ListsTheUsersInTheDatabase()
      {
         Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         SaveUser("JPEREZ", "Juan Perez", "ADMIN", "clave");
         SaveUser("MGOMEZ", "Maria Gomez", "VENTAS", "");

         Page list = new Browser().Get(() => new usuarios(), "usuarios.aspx");

         Assert.Equal(200, list.Status);
         // Sorted, since the grid's row order is not what the test checks.
         Assert.Equal(new[] { "JPEREZ", "MGOMEZ" }, Db.Sorted(list.RowValues(Name)));
         Assert.Equal(new[] { "Juan Perez", "Maria Gomez" }, Db.Sorted(list.RowValues("W0002vUSUNOMCOMPLETO_")));
         Assert.Equal(new[] { "ADMIN", "VENTAS" }, Db.Sorted(list.RowValues("W0002vPRFCLAVE_")));
         // Only JPEREZ has a password, and the column gives a single value, S.
         Assert.Equal(new[] { "S" }, list.RowValues("W0002vCONTRASENIA_"));
      }

      [Fact]
      public void AddsAUser()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         SaveProfile("ADMIN");
         Browser browser = new Browser();

         Page page = Open(browser, "W0002E'AGREGAR'.", "abmusuarios.aspx?");
         Dictionary<string, string> form = page.FormWith("EENTER.");
         form["vUSUNOMBRE"] = "lrios";
         form["vUSUNOMCOMPLETO"] = "Luis Rios";
         form["vUSUCONTRASENIA"] = "secreta";
         form["vUSUPERFIL"] = "ADMIN";
         // The save returns a 307 to usuarios, and posting the form there gives the refreshed
         // list.
         Page after = BackToList(browser, browser.Post(() => new abmusuarios(), page.Action, form), form);

         Assert.Equal(new[] { "LRIOS" }, after.RowValues(Name));
         // The name lrios and the password secreta are stored upper-cased, as LRIOS and SECRETA.
         Assert.Equal("Luis Rios|SECRETA|ADMIN", Data(folder, "LRIOS"));
         Assert.Contains(Audit(folder), line => line.StartsWith("Agrega usuario LRIOS"));
      }

      [Fact]
      public void RefusesARepeatedName()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         SaveUser("JPEREZ", "Juan Perez", "ADMIN", "clave");
         Browser browser = new Browser();

         Page page = Open(browser, "W0002E'AGREGAR'.", "abmusuarios.aspx?");
         Dictionary<string, string> form = page.FormWith("EENTER.");
         // Upper-cased, jperez is the existing JPEREZ, so the save is refused with a 200 page.
         form["vUSUNOMBRE"] = "jperez";
         form["vUSUNOMCOMPLETO"] = "Otro";
         Page refused = browser.Post(() => new abmusuarios(), page.Action, form);

         Assert.Equal(200, refused.Status);
         Assert.Contains("Ya existe usuario", refused.Html);
         // The stored user is left as it was.
         Assert.Equal("Juan Perez|CLAVE|ADMIN", Data(folder, "JPEREZ"));
      }

      [Fact]
      public void ChangesAUser()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         SaveProfile("ADMIN");
         SaveProfile("VENTAS");
         SaveUser("JPEREZ", "Juan Perez", "ADMIN", "clave");
         Browser browser = new Browser();

         Page page = Open(browser, "W0002E'MODIFICAR'.", "abmusuarios.aspx?", "JPEREZ");
         Dictionary<string, string> form = page.FormWith("EENTER.");
         // The form opens filled with the stored data of the row's user.
         Assert.Equal("Juan Perez", form["vUSUNOMCOMPLETO"]);
         form["vUSUNOMCOMPLETO"] = "Juan P. Perez";
         form["vUSUPERFIL"] = "VENTAS";
         BackToList(browser, browser.Post(() => new abmusuarios(), page.Action, form), form);

         // The password stays CLAVE while the full name and profile change.
         Assert.Equal("Juan P. Perez|CLAVE|VENTAS", Data(folder, "JPEREZ"));
      }

      [Fact]
      public void CopiesAUserAndOpensTheCopy()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         SaveUser("JPEREZ", "Juan Perez", "ADMIN", "clave");
         Browser browser = new Browser();

         Page page = Open(browser, "W0002E'COPIAR'.", "copiausuario.aspx?", "JPEREZ");
         Dictionary<string, string> form = page.FormWith("E'CONFIRMAR'.");
         form["vUSUNOMBREDEST"] = "acastro";
         Page back = browser.Post(() => new copiausuario(), page.Action, form);
         Assert.Equal(307, back.Status);
         // Posting the 307 location to usuarios answers with a 302 to abmusuarios for the copy.
         Page edit = browser.Post(() => new usuarios(), back.Location, form);

         Assert.Equal(302, edit.Status);
         Assert.StartsWith("abmusuarios.aspx?", edit.Location);
         Assert.Contains("value=\"ACASTRO\"", browser.Get(() => new abmusuarios(), edit.Location).Html);
         // The copy keeps the full name and profile of JPEREZ but has no password.
         Assert.Equal("Juan Perez||ADMIN", Data(folder, "ACASTRO"));
      }

      [Fact]
      public void DeletesAUserInTheUsersAndProfilesPage()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         SaveProfile("ADMIN");
         SaveUser("JPEREZ", "Juan Perez", "ADMIN", "clave");
         SaveUser("MGOMEZ", "Maria Gomez", "ADMIN", "clave");
         Browser browser = new Browser();

         // Here the list lives inside usuariosperfiles, so the confirm returns there.
         Page after = Confirmed(browser, "W0002E'ELIMINAR'.", "MGOMEZ", "¿Confirma la eliminación del usuario MGOMEZ?", () => new usuariosperfiles());

         Assert.Equal(new[] { "JPEREZ" }, after.RowValues(Name));
         // The profile list of the same page, prefix W0004, still shows ADMIN.
         Assert.Equal(new[] { "ADMIN" }, after.RowValues("W0004vPRFCLAVE_"));
         Assert.Null(Data(folder, "MGOMEZ"));
         // There is exactly one audit line, compared without surrounding spaces.
         Assert.Equal(new[] { "Elimina usuario MGOMEZ" }, Audit(folder).ConvertAll(line => line.Trim()));
      }

      [Fact]
      public void ClearsAPasswordAfterTheConfirmAnswersYes()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         SaveUser("JPEREZ", "Juan Perez", "ADMIN", "clave");
         Browser browser = new Browser();

         Page after = Confirmed(browser, "W0002E'BORRACONTRASENIA'.", "JPEREZ", "¿Desea borrar la contraseña del usuario JPEREZ?");

         // With its password cleared, no row shows S any more.
         Assert.Empty(after.RowValues("W0002vCONTRASENIA_"));
         Assert.Equal("Juan Perez||ADMIN", Data(folder, "JPEREZ"));
      }

      [Fact]
      public void KeepsTheOnlyUserWhoMayCreateUsers()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         // VENTAS is never saved as a profile, so only JPEREZ's ADMIN profile grants the users'
         // table permission.
         SaveProfile("ADMIN");
         SaveUser("JPEREZ", "Juan Perez", "ADMIN", "clave");
         SaveUser("MGOMEZ", "Maria Gomez", "VENTAS", "clave");
         Browser browser = new Browser();

         Page list = browser.Get(() => new usuarios(), "usuarios.aspx");
         // The delete is refused at once, with no confirm page and a 200 status.
         Page refused = browser.Post(() => new usuarios(), "usuarios.aspx", list.FormWith(list.Button("W0002E'ELIMINAR'.", Name, "JPEREZ")));

         Assert.Equal(200, refused.Status);
         Assert.Contains("es el único que puede crear otros usuarios", HttpUtility.HtmlDecode(refused.Html));
         Assert.NotNull(Data(folder, "JPEREZ"));
      }

      /// <summary>The list's button (of the row whose user is given, or the add button) and the popup page it opens.</summary>
      static Page Open(Browser browser, string eventName, string popup, string user = null)
      {
         Page list = browser.Get(() => new usuarios(), "usuarios.aspx");
         // The add button has no row; a row's button is found by the user in the name column.
         string evt = user == null ? eventName : list.Button(eventName, Name, user);
         Page opened = browser.Post(() => new usuarios(), "usuarios.aspx", list.FormWith(evt));
         Assert.Equal(302, opened.Status);
         Assert.StartsWith(popup, opened.Location);
         // The cast gives the two handler types a common type for the conditional.
         return browser.Get(() => popup.StartsWith("abm") ? (IHttpHandler)new abmusuarios() : new copiausuario(), opened.Location);
      }

      /// <summary>A popup's 307 return, posted again to the list as a browser does.</summary>
      static Page BackToList(Browser browser, Page back, Dictionary<string, string> form, Func<IHttpHandler> list = null)
      {
         list = list ?? (() => new usuarios());
         Assert.Equal(307, back.Status);
         // The 307 must point at the list page named after the handler's type, which is
         // usuarios.aspx by default.
         Assert.EndsWith(list().GetType().Name + ".aspx", back.Location);
         Page after = browser.Post(list, back.Location, form);
         Assert.Equal(200, after.Status);
         return after;
      }

      /// <summary>A row's button that asks first, answered "Sí" in the confirm page.</summary>
      static Page Confirmed(Browser browser, string eventName, string user, string question, Func<IHttpHandler> page = null)
      {
         page = page ?? (() => new usuarios());
         // The page's URL is its type name plus .aspx, e.g. usuariosperfiles.aspx.
         string url = page().GetType().Name + ".aspx";
         Page list = browser.Get(page, url);
         Page toConfirm = browser.Post(page, url, list.FormWith(list.Button(eventName, Name, user)));
         Assert.StartsWith("confirm.aspx?", toConfirm.Location);
         Page confirmPage = browser.Get(() => new confirm(), toConfirm.Location);
         Assert.Contains(question, HttpUtility.HtmlDecode(confirmPage.Html));
         Dictionary<string, string> yes = confirmPage.FormWith("E'SI'.");
         // Sí is posted with the E'SI'. event, and its 307 is followed back to the same list page.
         return BackToList(browser, browser.Post(() => new confirm(), confirmPage.Action, yes), yes, page);
      }

      /// <summary>Saves a user as the user page does (pgrabausuario: encrypted name and data block).</summary>
      static void SaveUser(string name, string fullName, string profile, string password)
      {
         GxContext context = new GxContext();
         string mode = "INS";
         new pgrabausuario(context).execute(ref name, ref fullName, ref profile, ref password, ref mode);
         context.CloseConnections();
      }

      /// <summary>A profile with every permission (the ninth, "users' table", among them).</summary>
      static void SaveProfile(string key)
      {
         GxContext context = new GxContext();
         // The key is passed as both of the first two arguments, and the number the procedure
         // returns is not used.
         new pgrabaperfil(context).execute(key, key, AllPermissions, out short number);
         context.CloseConnections();
      }

      /// <summary>A user's full name, password and profile, decrypted; null when there is no such user.</summary>
      static string Data(string folder, string name)
      {
         GxContext context = new GxContext();
         // Names are stored encrypted at 20 characters, so the given name is padded and encrypted
         // with E to find its row.
         new pencriptar(context).execute(name.PadRight(20), 20, "E", out string error, out string stored);
         // Single quotes are doubled so the encrypted value stays a valid SQL literal.
         foreach (string data in Db.Column(folder, "SELECT UsuDatos FROM Usuarios WHERE UsuNombre = '" + stored.Replace("'", "''") + "'"))
         {
            // The data block is 72 characters, and D decrypts it.
            new pencriptar(context).execute(data.PadRight(72), 72, "D", out error, out string plain);
            // Offsets 2 to 31 hold the full name, 32 to 51 the password and 52 to 71 the profile,
            // e.g. "Juan Perez|CLAVE|ADMIN"; only the first matching row is read.
            return plain.Substring(2, 30).Trim() + "|" + plain.Substring(32, 20).Trim() + "|" + plain.Substring(52, 20).Trim();
         }
         // No row for the name gives null, as the delete test expects.
         return null;
      }

      static List<string> Audit(string folder) => Db.Column(folder, "SELECT AudDescrip FROM Auditori ORDER BY AudCorrela, AudLinea");
   }
}
