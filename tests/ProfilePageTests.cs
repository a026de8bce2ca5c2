/*
 * Drives the profile page abmperfiles through Program.Run. The query holds a key and a mode (INS
 * or UPD), and the form is posted with the Enter event. Perfiles, LugarTra and Auditori are then
 * checked directly over SQLite. Start gives each test a new data folder, keeps the path of its
 * humano.db and logs in with every permission set to S. Stored values are read by passing them
 * through pencriptar with mode "D" at the length they were written with: 20 for the key, 282 for
 * PrfDatos and 84 for TraPerfile.
 */
using System.Collections.Generic;
using System.IO;
using GeneXus.Application;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests
{
   /// <summary>The profile page, abmperfiles, from the program's start: a logged-in session and an empty database.</summary>
   public class ProfilePageTests
   {
      /// <summary>
      /// The path of the current test's humano.db. It is set only by Start, so each test calls
      /// Start before any query.
      /// </summary>
      static string Db;

      static void Start()
      {
         Db = Path.Combine(Program.NewDataFolder(), "humano.db");
         Program.LogIn(new string('S', 300));
      }

      static string Encrypt(string text, short length, string mode = "E")
      {
         new pencriptar(new GxContext()).execute(text, length, mode, out string error, out string result);
         return result;
      }

      static object Scalar(string sql, params object[] values)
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

      /// <summary>A place of work, no profile allowed on it yet.</summary>
      static void SeedPlaceOfWork(int id, string name)
      {
         Program.Run(Program.NewPage(() => new abmperfiles()), "X,INS,");
         // TraPerfile starts as 84 'N' characters encrypted at length 84, so no position allows a
         // profile.
         Scalar("INSERT INTO LugarTra (TraId, TraDesc, TraPerfile) VALUES (@p0, @p1, @p2)", id, name, Encrypt(new string('N', 84), 84));
      }

      static string Post(string query, Dictionary<string, string> form)
      {
         // The event is set on every post, overwriting any value the form carries.
         form["_EventName"] = "EENTER.";
         return Program.Run(Program.NewPage(() => new abmperfiles()), query, form);
      }

      /// <summary>
      /// A form with one grid row: nRC_GXsfl_40 gives the row count 1, TRAID_0001 names place 1,
      /// and vLUGTRAPERMISO_0001 allows it. Tests change vUSUARIOS and the row's permission to
      /// check the refusals and updates.
      /// </summary>
      static Dictionary<string, string> Profile(string key, string description) => new Dictionary<string, string>
      {
         ["vPRFCLAVE"] = key, ["vPRFDESC"] = description, ["vGHFICFUN"] = "S", ["vGHDATGENERALES"] = "M",
         ["vUSUARIOS"] = "S", ["nRC_GXsfl_40"] = "1", ["TRAID_0001"] = "1", ["vLUGTRAPERMISO_0001"] = "S",
      };

      [Fact]
      public void OpensInsideTheMasterPageWithItsMenu()
      {
         Start();
         string html = Program.Run(Program.NewPage(() => new abmperfiles()), "X,INS,");
         Assert.Contains("id=\"MENU\"", html);
         Assert.Contains("Usuarios y perfiles", html);
         Assert.Contains("name=\"vPRFCLAVE\"", html);
      }

      [Fact]
      public void TheAddIsAuditedUnderTheKeyAsTyped()
      {
         Start();
         Post("RRHH,INS,", Profile("RRHH", "Recursos humanos"));
         // The audit text holds the key as typed.
         Assert.Equal("Agrega perfil RRHH", Scalar("SELECT AudDescrip FROM Auditori"));
      }

      [Fact]
      public void CreatesAProfileWithItsPermissionsAndPlacesOfWork()
      {
         Start();
         SeedPlaceOfWork(1, "Casa central");
         Post("ADMIN,INS,", Profile("ADMIN", "Administradores"));
         string key = Encrypt("ADMIN", 20);
         // The key is stored encrypted, so the row is found by its encrypted form. The first
         // profile gets PrfCorrela 1.
         Assert.Equal(1L, Scalar("SELECT PrfCorrela FROM Perfiles WHERE PrfClave = @p0", key));
         string datos = Encrypt((string)Scalar("SELECT PrfDatos FROM Perfiles WHERE PrfClave = @p0", key), 282, "D");
         Assert.Contains("Administradores", datos);
         // Profile number 1 maps to the first character of the decrypted TraPerfile, which turns
         // from N to S.
         Assert.Equal('S', Encrypt((string)Scalar("SELECT TraPerfile FROM LugarTra WHERE TraId = 1"), 84, "D")[0]);
         Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM Auditori"));
      }

      [Fact]
      public void ChangesAProfile()
      {
         Start();
         SeedPlaceOfWork(1, "Casa central");
         Post("ADMIN,INS,", Profile("ADMIN", "Administradores"));
         Dictionary<string, string> changed = Profile("ADMIN", "Jefes");
         changed["vLUGTRAPERMISO_0001"] = "N";
         Post("ADMIN,UPD,", changed);
         string key = Encrypt("ADMIN", 20);
         Assert.Contains("Jefes", Encrypt((string)Scalar("SELECT PrfDatos FROM Perfiles WHERE PrfClave = @p0", key), 282, "D"));
         // Posting UPD with the row's permission set to N writes N back into the same position.
         Assert.Equal('N', Encrypt((string)Scalar("SELECT TraPerfile FROM LugarTra WHERE TraId = 1"), 84, "D")[0]);
      }

      [Fact]
      public void TheLastProfileThatMayCreateUsersKeepsThatPermission()
      {
         Start();
         SeedPlaceOfWork(1, "Casa central");
         Post("ADMIN,INS,", Profile("ADMIN", "Administradores"));
         Dictionary<string, string> changed = Profile("ADMIN", "Jefes");
         changed["vUSUARIOS"] = "N";
         string html = Post("ADMIN,UPD,", changed);
         // Removing vUSUARIOS from the only profile is refused. The stored description is still
         // "Administradores", so none of the change, including "Jefes", was saved.
         Assert.Contains("No puede quitar el permiso -Tabla usuarios-", html);
         string key = Encrypt("ADMIN", 20);
         Assert.Contains("Administradores", Encrypt((string)Scalar("SELECT PrfDatos FROM Perfiles WHERE PrfClave = @p0", key), 282, "D"));
      }

      [Fact]
      public void AnEmptyKeyGetsThePagesMessageAndNothingIsWritten()
      {
         Start();
         // An empty key in both the query and the form gets the page's message, and Perfiles stays
         // empty.
         string html = Post(",INS,", Profile("", "Sin clave"));
         Assert.Contains("Falta indicar perfil.", html);
         Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM Perfiles"));
      }
   }
}
