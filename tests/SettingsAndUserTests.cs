/*
 * Holds two groups of tests. The settings tests run grabaini, inicializaini and leeini against the
 * humano.ini beside the test binaries, each wrapped so the file's text is written back afterwards.
 * The user tests build a data folder with profile ADMIN and one user row written directly over
 * SQLite, then call pvalidausuario and check its cancel flag, outputs, message list and the
 * Usuarios row. One test sets the session version to 45 and stores a SHA256 hash in UsuContra,
 * where the case of the password then matters.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Programs.genexuscryptography;
using GeneXus.Utils;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The settings file (grabaini, inicializaini, leeini) and the check of a user's name and
   /// password (pvalidausuario) against the users the program stores.
   /// </summary>
   public class SettingsAndUserTests
   {
      // The copy of humano.ini beside the tests, which getpathapplication points at.
      static string IniFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "humano.ini");

      /// <summary>Runs a test that changes the settings file and puts the file back after it.</summary>
      static void WithSettingsFile(Action test)
      {
         // The whole text is saved. The finally block writes it back even when an assertion fails,
         // and it recreates the file if the test deleted it.
         string saved = File.ReadAllText(IniFile);
         try { test(); }
         finally { File.WriteAllText(IniFile, saved); }
      }

      static string ReadSetting(string key)
      {
         // The return code is ignored; only the value is read.
         new leeini(new GxContext()).execute(key, out string value, out short retN);
         return value;
      }

      [Fact]
      public void GrabainiWritesAValueThatLeeiniReadsBack()
      {
         WithSettingsFile(() =>
         {
            new grabaini(new GxContext()).execute("idioma", "es", out short retN);
            // A return code of 0 follows a successful write.
            Assert.Equal(0, retN);
            Assert.Equal("es", ReadSetting("idioma"));
            Assert.Equal("127.0.0.1", ReadSetting("servidor"));
         });
      }

      [Fact]
      public void GrabainiReplacesAKeyWrittenInAnotherCase()
      {
         WithSettingsFile(() =>
         {
            new grabaini(new GxContext()).execute("SERVIDOR", "otro", out short retN);
            Assert.Equal("otro", ReadSetting("servidor"));
            // The upper-case key replaced the existing servidor line instead of adding a second
            // one, so exactly one line starts with it in any case.
            Assert.Single(File.ReadAllLines(IniFile), l => l.StartsWith("servidor=", StringComparison.OrdinalIgnoreCase));
         });
      }

      [Fact]
      public void InicializainiWritesTheDefaultSettingsWhenTheFileIsMissing()
      {
         WithSettingsFile(() =>
         {
            // With the file gone, inicializaini writes its defaults.
            File.Delete(IniFile);
            new inicializaini(new GxContext()).execute();
            Assert.Equal("(local)\\sqlexpress", ReadSetting("servidor"));
            string user = ReadSetting("usuario");
            // usuario and contrasenia hold the same stored value.
            Assert.Equal(user, ReadSetting("contrasenia"));
            new pdecryp64(new GxContext()).execute(user, out string plain);
            // Decoded by pdecryp64, the value must be a digit from 0 to 5, any digit, then "sa".
            Assert.Matches("^[0-5][0-9]sa$", plain);
         });
      }

      [Fact]
      public void InicializainiLeavesAnExistingFileAsItIs()
      {
         WithSettingsFile(() =>
         {
            string before = File.ReadAllText(IniFile);
            new inicializaini(new GxContext()).execute();
            // When the file already exists, its text must be unchanged to the character.
            Assert.Equal(before, File.ReadAllText(IniFile));
         });
      }

      /// <summary>
      /// The path of humano.db in the current folder. It is set by StartWithUser and used by Sql.
      /// </summary>
      static string Db;

      static string Encrypt(string text, short length)
      {
         new pencriptar(new GxContext()).execute(text, length, "E", out string error, out string result);
         return result;
      }

      static object Sql(string sql, params object[] values)
      {
         using (SqliteConnection c = new SqliteConnection("Data Source=" + Db))
         {
            c.Open();
            SqliteCommand cmd = c.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return cmd.ExecuteScalar();
         }
      }

      /// <summary>
      /// A company base with profile ADMIN (saved by pgrabaperfil) and user juan of that profile,
      /// stored as the program stores users: the upper-case name encrypted in 20 characters, and
      /// the data block (seconds 2, full name 30, upper-case password 20, profile 20) in 72.
      /// </summary>
      static void StartWithUser(string password, decimal version = 0, string hash = null)
      {
         Db = Path.Combine(Program.NewDataFolder(), "humano.db");
         Program.LogIn("");
         GxContext context = new GxContext();
         // The session is read and written back with only its version changed.
         new get_sdtglobal(context).execute(out SdtsdtGlobal global);
         global.gxTpr_Version = version;
         new set_sdtglobal(context).execute(ref global);
         // pgrabaperfil is given 200 'S' permissions, so a signed-in user's permissions start with
         // 200 'S' characters.
         new pgrabaperfil(context).execute("ADMIN", "Administradores", new string('S', 200), out short correlativo);
         // The data block is 2 + 30 + 20 + 20 = 72 characters. The password is upper-cased here,
         // so any case typed against it can match while the version is below 45.
         string datos = "05" + StringUtil.PadR("Juan Perez", 30, " ") + StringUtil.PadR(password.ToUpperInvariant(), 20, " ") + StringUtil.PadR("ADMIN", 20, " ");
         // Trailing spaces are trimmed from both encrypted values. When no hash is given,
         // UsuContra is stored as SQL NULL.
         Sql("INSERT INTO Usuarios (UsuNombre, UsuDatos, UsuContra) VALUES (@p0, @p1, @p2)",
             Encrypt(StringUtil.PadR("JUAN", 20, " "), 20).TrimEnd(' '), Encrypt(datos, 72).TrimEnd(' '), (object)hash ?? DBNull.Value);
      }

      static string SignIn(GxContext context, string user, string password, out string permisos, out string perfil, out short correlativo)
      {
         // A cancel of "N" means accepted and "S" means refused, as the assertions use them.
         new pvalidausuario(context).execute(user, password, out permisos, out perfil, out correlativo, out string cancel);
         return cancel;
      }

      [Fact]
      public void PvalidausuarioAcceptsTheRightPasswordWithTheProfilesPermissions()
      {
         StartWithUser("secreto");
         GxContext context = new GxContext();
         Assert.Equal("N", SignIn(context, "juan", "secreto", out string permisos, out string perfil, out short correlativo));
         Assert.Equal("ADMIN", perfil.Trim());
         Assert.StartsWith(new string('S', 200), permisos);
         // correlativo is 1 because ADMIN is the only profile saved.
         Assert.Equal(1, correlativo);
         Assert.Empty(context.GX_msglist);
      }

      [Fact]
      public void PvalidausuarioRefusesAWrongPasswordAndCountsTheFailure()
      {
         StartWithUser("secreto");
         GxContext context = new GxContext();
         Assert.Equal("S", SignIn(context, "juan", "otra", out string permisos, out string perfil, out short correlativo));
         Assert.Equal(new[] { "Contraseña del usuario inválida en empresa humano" }, context.GX_msglist);
         // The failure is counted in UsuContErr, and the message names the session's base, humano.
         Assert.Equal(1L, Sql("SELECT UsuContErr FROM Usuarios"));
      }

      [Fact]
      public void TheRightPasswordClearsTheCountOfFailures()
      {
         StartWithUser("secreto");
         SignIn(new GxContext(), "juan", "otra", out _, out _, out _);
         // The name and password are given in upper case and accepted after one failure, and the
         // count goes back to 0.
         Assert.Equal("N", SignIn(new GxContext(), "JUAN", "SECRETO", out _, out _, out _));
         Assert.Equal(0L, Sql("SELECT UsuContErr FROM Usuarios"));
      }

      [Fact]
      public void AnUnknownUserIsRefused()
      {
         StartWithUser("secreto");
         GxContext context = new GxContext();
         Assert.Equal("S", SignIn(context, "pedro", "secreto", out _, out _, out _));
         // An unknown user gets a different message from a wrong password.
         Assert.Equal(new[] { "Usuario o contraseña incorrectos en empresa humano" }, context.GX_msglist);
      }

      [Fact]
      public void FromVersion45ThePasswordIsCheckedAgainstItsHashWithItsCase()
      {
         // The data block's password is left empty, and UsuContra holds the SHA256 hash of
         // "Secreto".
         StartWithUser("", 45, new SdtHashing(new GxContext()).dohash("SHA256", "Secreto"));
         Assert.Equal("N", SignIn(new GxContext(), "juan", "Secreto", out _, out string perfil, out _));
         Assert.Equal("ADMIN", perfil.Trim());
         // The same letters in upper case no longer match the hash and are refused.
         Assert.Equal("S", SignIn(new GxContext(), "juan", "SECRETO", out _, out _, out _));
      }
   }
}
