/*
 * Posts company, user and password to iniciosesion with the Enter event, then checks the decoded
 * HTML and the session afterwards. Start writes a session holding only the base humano, saves
 * profile ADMIN and a user whose data block holds SECRETO, and then destroys the session. A
 * correct password passes pvalidausuario and reaches prginisesion, which refuses without a
 * licence, so no test here ends signed in. The last two tests call detconversion, ppargc and
 * pparlc directly against the Parametr table.
 */
using System.Collections.Generic;
using System.IO;
using System.Web;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The sign-in page (iniciosesion) as a user meets it: company, user and password posted with
   /// Enter. No licence is made: the session opening (prginisesion) refuses, and sign-in stops there.
   /// </summary>
   public class SignInTests
   {
      /// <summary>
      /// The path of humano.db in the current folder. It is set by Start and used by Sql.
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
      /// Company base "humano" with profile ADMIN and user juan (password secreto), stored as the
      /// program stores users; then no session, as before anyone signs in.
      /// </summary>
      static void Start()
      {
         Db = Path.Combine(Program.NewDataFolder(), "humano.db");
         GxContext context = new GxContext();
         context.GetSession().Destroy();
         SdtsdtGlobal global = new SdtsdtGlobal(context);
         global.gxTpr_Base = "humano";
         // pgrabaperfil below runs with the session's base set to humano.
         new set_sdtglobal(context).execute(ref global);
         new pgrabaperfil(context).execute("ADMIN", "Administradores", new string('S', 200), out short correlativo);
         // The password is stored upper-case, so the lower-case "secreto" typed in the tests
         // matches it.
         string datos = "05" + StringUtil.PadR("Juan Perez", 30, " ") + StringUtil.PadR("SECRETO", 20, " ") + StringUtil.PadR("ADMIN", 20, " ");
         Sql("INSERT INTO Usuarios (UsuNombre, UsuDatos) VALUES (@p0, @p1)",
             Encrypt(StringUtil.PadR("JUAN", 20, " "), 20).TrimEnd(' '), Encrypt(datos, 72).TrimEnd(' '));
         context.CloseConnections();
         new GxContext().GetSession().Destroy();
      }

      static string SignIn(string company, string user, string password)
      {
         // The page's HTML is decoded so that accented messages compare as plain text.
         return HttpUtility.HtmlDecode(Program.Run(Program.NewPage(() => new iniciosesion()), "", new Dictionary<string, string>
         {
            ["vEMPRESA"] = company, ["vUSUARIO"] = user, ["vCONTRASENIA"] = password, ["_EventName"] = "EENTER.",
         }));
      }

      static SdtsdtGlobal Session()
      {
         new get_sdtglobal(new GxContext()).execute(out SdtsdtGlobal global);
         return global;
      }

      [Fact]
      public void AWrongPasswordGetsPvalidausuariosRefusalOnThePage()
      {
         Start();
         string html = SignIn("humano", "juan", "otra");
         Assert.Contains("Contraseña del usuario inválida en empresa humano", html);
         Assert.Contains("name=\"vUSUARIO\"", html);
         // After a refusal, the page still offers the user field and the session's Usunombre stays
         // empty.
         Assert.Equal("", Session().gxTpr_Usunombre);
      }

      [Fact]
      public void TheRightPasswordReachesPrginisesionWhichRefusesForWantOfALicence()
      {
         Start();
         string html = SignIn("humano", "juan", "secreto");
         Assert.Contains("Falta activar la licencia de uso. Por favor comuníquese con Tellavio.", html);
         Assert.DoesNotContain("inválida", html);
         SdtsdtGlobal global = Session();
         Assert.Equal("", global.gxTpr_Usunombre);
         Assert.Equal("", global.gxTpr_Permisos);
         // The licence refusal leaves the user name, permissions and identifier in the session
         // empty.
         Assert.Equal("", global.gxTpr_Identificador);
      }

      [Fact]
      public void TheUserIsLookedUpInTheCompanyGiven()
      {
         Start();
         string html = SignIn("otra", "juan", "secreto");
         Assert.Contains("Usuario o contraseña incorrectos en empresa otra", html);
         // There is no user in company "otra", so the unknown-user message names it, and the
         // session's base is left as "otra".
         Assert.Equal("otra", Session().gxTpr_Base);
      }

      [Fact]
      public void TheCompanyFieldStartsAtTheSessionsBase()
      {
         Start();
         SignIn("humano", "juan", "otra");
         string html = Program.Run(Program.NewPage(() => new iniciosesion()), "");
         // After a failed sign-in with humano, a fresh GET shows the company field already holding
         // humano, while the password field stays a password input.
         Assert.Contains("name=\"vEMPRESA\" id=\"vEMPRESA\" value=\"humano\"", html);
         Assert.Contains("type=\"password\" name=\"vCONTRASENIA\"", html);
      }

      [Fact]
      public void DetconversionComparesTheStoredDataVersionWithTheProgramsOwn()
      {
         Start();
         Program.LogIn("");
         // The stored VERHU value is 20.5.
         Sql("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('VARIOS', 'VERHU', 0, 20.5)");
         GxContext context = new GxContext();
         new detconversion(context).execute(out decimal actual, out decimal programs, out short retN);
         Assert.Equal(20.5m, actual);
         // With 20.5 stored, detconversion returns it as the current value with retN 2 and the
         // update message. Lowering it to 19 gives retN 1.
         Assert.Equal(2, retN);
         Assert.Contains("Es necesario actualizar el programa.", string.Join("|", context.GX_msglist));
         Sql("UPDATE Parametr SET ParValorNu = 19");
         new detconversion(new GxContext()).execute(out actual, out programs, out retN);
         Assert.Equal(1, retN);
      }

      [Fact]
      public void PpargcStoresATextSettingThatPparlcReadsBack()
      {
         Start();
         Program.LogIn("");
         GxContext context = new GxContext();
         string table = "VARIOS", name = "TITULAR", value = "Ana";
         short index = 0;
         new ppargc(context).execute(ref table, ref name, ref index, ref value);
         value = "Beatriz";
         // The second call uses the same table, name and index, so it replaces the first value.
         // Parametr ends up with one row.
         new ppargc(context).execute(ref table, ref name, ref index, ref value);
         string read = "";
         new pparlc(context).execute(ref table, ref name, ref index, ref read);
         // The value read comes back padded, so it is trimmed before comparing.
         Assert.Equal("Beatriz", read.Trim());
         Assert.Equal(1L, Sql("SELECT COUNT(*) FROM Parametr"));
      }
   }
}
