/*
 * Drives the profile copy through pages run in-process. The list perfiles is posted with a row's
 * copy button and redirects to the popup copiaperfil. The popup's form is filled with the
 * destination key and posted with an accept or cancel event. The location it answers with is then
 * posted to the list with the same form. Each test starts from a new data folder and a session
 * with every permission set, saves its source profiles through pgrabaperfil, and checks the pages,
 * the Perfiles table and the audit lines. One test calls pcopiaperfil directly to follow the
 * per-profile permission on a place of work.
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
   /// Copying a profile from the profile list (perfiles, 'Copiar'): the list opens the popup
   /// copiaperfil, which asks for the new key, copies the profile with pcopiaperfil and returns
   /// to the list, which then opens the profile page on the copy.
   /// </summary>
   public class ProfileCopyTests
   {
      /// <summary>
      /// Every position holds 'S'. It is passed to LogIn as the session's permissions and to
      /// pgrabaperfil as each saved profile's permissions.
      /// </summary>
      static readonly string AllPermissions = new string('S', 300);

      [Fact]
      public void CopiesAProfileUnderANewKey()
      {
         // The folder is kept so that the later queries read the database the pages wrote to.
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         SaveProfile("ADMIN", "Administradores");
         Browser browser = new Browser();

         Page copy = OpenCopy(browser, "ADMIN");
         Dictionary<string, string> form = NewKey(copy, "E'ACEPTAR'.", "VENTAS");
         // The popup answers an accepted copy with 307. The test then posts the same form to that
         // location, as a browser repeats the body of a POST on 307, and the list answers with a
         // redirect to abmperfiles carrying a query string.
         Page back = browser.Post(() => new copiaperfil(), copy.Action, form);
         Assert.Equal(307, back.Status);
         Page after = browser.Post(() => new perfiles(), back.Location, form);
         Assert.StartsWith("abmperfiles.aspx?", after.Location);
         Page profile = browser.Get(() => new abmperfiles(), after.Location);
         // The profile page opened from that redirect shows the copy's key, so the list sent the
         // new key and not the source's.
         Assert.Equal("VENTAS", profile.Fields()["vPRFCLAVE"]);

         Page list = browser.Get(() => new perfiles(), "perfiles.aspx");
         // Row order is not asserted, so the keys are sorted first. Both rows carry the source's
         // description, so the copy takes it over unchanged.
         Assert.Equal(new[] { "ADMIN", "VENTAS" }, Db.Sorted(list.RowValues("W0002vPRFCLAVE_")));
         Assert.Equal(new[] { "Administradores", "Administradores" }, list.RowValues("W0002vPRFDESC_"));
         Assert.Equal(2, Db.Column(folder, "SELECT PrfClave FROM Perfiles").Count);
         // Only the start of the audit line is matched, so any text after the two keys is allowed.
         Assert.Contains(Audit(folder), line => line.StartsWith("Copia perfil de ADMIN a VENTAS"));
      }

      [Fact]
      public void TheCopyIsAuditedUnderTheKeyAsKept()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         SaveProfile("RRHH", "Recursos humanos");
         Browser browser = new Browser();
         Page copy = OpenCopy(browser, "RRHH");
         // The key is typed as "rrhh2", and the assertion below expects the audit line to name it
         // in upper case.
         browser.Post(() => new copiaperfil(), copy.Action, NewKey(copy, "E'ACEPTAR'.", "rrhh2"));

         Assert.Contains(Audit(folder), line => line.StartsWith("Copia perfil de RRHH a RRHH2"));
      }

      [Fact]
      public void RefusesAKeyThatAProfileHasAndWritesNothing()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         SaveProfile("ADMIN", "Administradores");
         SaveProfile("VENTAS", "Ventas");
         Browser browser = new Browser();

         Page copy = OpenCopy(browser, "ADMIN");
         // "ventas" differs from the stored VENTAS only in case and is still refused, so the
         // existing-key check ignores case.
         Page refused = browser.Post(() => new copiaperfil(), copy.Action, NewKey(copy, "E'ACEPTAR'.", "ventas"));

         // A refusal answers 200 with the popup and its message instead of a redirect. The row
         // count staying at 2 and the empty audit show that nothing was written.
         Assert.Equal(200, refused.Status);
         Assert.Contains("Ya existe perfil", refused.Html);
         Assert.Equal(2, Db.Column(folder, "SELECT PrfClave FROM Perfiles").Count);
         Assert.Empty(Audit(folder));
      }

      [Fact]
      public void CancelCopiesNothingAndOpensNoProfile()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         SaveProfile("ADMIN", "Administradores");
         Browser browser = new Browser();

         Page copy = OpenCopy(browser, "ADMIN");
         Dictionary<string, string> form = NewKey(copy, "E'CANCELAR'.", "VENTAS");
         Page back = browser.Post(() => new copiaperfil(), copy.Action, form);
         // On cancel, the list answers 200 and does not redirect to the profile page, and Perfiles
         // keeps its single row.
         Page after = browser.Post(() => new perfiles(), back.Location, form);

         Assert.Equal(200, after.Status);
         Assert.Equal(new[] { "ADMIN" }, after.RowValues("W0002vPRFCLAVE_"));
         Assert.Single(Db.Column(folder, "SELECT PrfClave FROM Perfiles"));
      }

      /// <summary>A place of work that lets the source profile in (its character "S" at the profile's number) lets the copy in too.</summary>
      [Fact]
      public void TheCopyGetsTheSourcesPermissionOnPlacesOfWork()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(AllPermissions);
         // OTRO is saved first so that ADMIN does not hold the first number. Position 1 of the
         // places string then belongs to a profile that is not allowed.
         SaveProfile("OTRO", "Otro");
         short admin = SaveProfile("ADMIN", "Administradores");
         // For example, if ADMIN got number 2, the text is one space then "S", padded by Crypt to
         // 84 characters.
         Db.Execute(folder, "INSERT INTO LugarTra (TraId, TraDesc, TraPerfile) VALUES (1, 'Central', @p)",
            ("@p", Crypt(new string(' ', admin - 1) + "S", 84, "E")));

         GxContext context = new GxContext();
         // pcopiaperfil runs directly with its own context, closed afterwards as SaveProfile does,
         // without going through the pages.
         new pcopiaperfil(context).execute("ADMIN", "VENTAS");
         context.CloseConnections();

         // The copy is taken to be the profile with the highest PrfCorrela. Following the example,
         // that would be 3, so index 2 must now hold "S" while index 0 stays blank.
         short copy = short.Parse(Db.Column(folder, "SELECT MAX(PrfCorrela) FROM Perfiles")[0]);
         string places = Crypt(Db.Column(folder, "SELECT TraPerfile FROM LugarTra")[0], 84, "D");
         Assert.Equal("S", places.Substring(copy - 1, 1));
         Assert.Equal(" ", places.Substring(0, 1));
      }

      /// <summary>The list's copy button on the profile's row, and the popup it opens.</summary>
      static Page OpenCopy(Browser browser, string key)
      {
         Page list = browser.Get(() => new perfiles(), "perfiles.aspx");
         Page toCopy = browser.Post(() => new perfiles(), "perfiles.aspx", list.FormWith(list.Button("W0002E'COPIAR'.", "W0002vPRFCLAVE_", key)));
         Assert.Equal(302, toCopy.Status);
         Assert.StartsWith("copiaperfil.aspx?", toCopy.Location);
         return browser.Get(() => new copiaperfil(), toCopy.Location);
      }

      /// <summary>
      /// Starts from the popup's own form fields with the given event and sets the destination key.
      /// The same dictionary is later reposted to the list.
      /// </summary>
      static Dictionary<string, string> NewKey(Page copy, string eventName, string key)
      {
         Dictionary<string, string> form = copy.FormWith(eventName);
         form["vPRFCLAVEDEST"] = key;
         return form;
      }

      /// <summary>
      /// Returns the number pgrabaperfil assigns, which the places-of-work test uses as a 1-based
      /// position in the permission text.
      /// </summary>
      static short SaveProfile(string key, string description)
      {
         GxContext context = new GxContext();
         new pgrabaperfil(context).execute(key, description, AllPermissions, out short number);
         context.CloseConnections();
         return number;
      }

      /// <summary>
      /// Pads the text with spaces to the length before calling pencriptar. The mode is "E" when
      /// writing and "D" when reading back. The error output is ignored.
      /// </summary>
      static string Crypt(string text, short length, string function)
      {
         new pencriptar(new GxContext()).execute(text.PadRight(length), length, function, out string error, out string result);
         return result;
      }

      /// <summary>
      /// The audit lines are ordered by AudCorrela and then AudLinea.
      /// </summary>
      static List<string> Audit(string folder) => Db.Column(folder, "SELECT AudDescrip FROM Auditori ORDER BY AudCorrela, AudLinea");
   }
}
