/*
 * Checks the set-up that runs when a datastore is first requested. After logging in to a company,
 * each datastore gets its own .db file in the data folder, and leeservidor's server and user are
 * cached in the global session data. A settings file without a user yields return code 1 and
 * caches nothing. A login without a company leaves a named error in the context's messages.
 */
using System.IO;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   public class SessionTests
   {
      [Fact]
      public void BeforeconnectPointsEachDatastoreAtItsOwnFile()
      {
         string folder = Program.NewDataFolder();
         // The second argument is the company, whose name becomes the Default database file:
         // empresa1.db.
         Program.LogIn("", "empresa1");
         GxContext context = new GxContext();
         // Each store is requested once so its set-up has run before the file paths are read.
         foreach (string id in new[] { "Default", "Master", "TELLAVIO_MASTER" })
            context.GetDataStore(id);
         Assert.Equal(Path.Combine(folder, "empresa1.db"), ((GxDataStore)context.GetDataStore("Default")).DatabaseFile);
         Assert.Equal(Path.Combine(folder, "master.db"), ((GxDataStore)context.GetDataStore("Master")).DatabaseFile);
         Assert.Equal(Path.Combine(folder, "TELLAVIO_MASTER.db"), ((GxDataStore)context.GetDataStore("TELLAVIO_MASTER")).DatabaseFile);
         // leeservidor read the settings file: the server and the decrypted user are cached in the session.
         new get_sdtglobal(context).execute(out SdtsdtGlobal global);
         Assert.Equal("127.0.0.1", global.gxTpr_Servidor);
         Assert.Equal("sa", ((GxDataStore)context.GetDataStore("Default")).Connection.UserId);
      }

      [Fact]
      public void LeeservidorReportsAMissingUserAndCachesNothing()
      {
         Program.NewDataFolder();
         Program.LogIn("", "empresa1");
         string ini = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "humano.ini");
         string saved = File.ReadAllText(ini);
         try
         {
            // The server and the password are there, the user is not.
            File.WriteAllText(ini, string.Join("\n", System.Array.FindAll(saved.Split('\n'), l => !l.StartsWith("usuario="))));
            GxContext context = new GxContext();
            new leeservidor(context).execute(out string server, out string user, out string password, out short retN);
            // Return code 1 reports the missing user, and the server left empty in the session
            // shows nothing was cached.
            Assert.Equal(1, retN);
            new get_sdtglobal(context).execute(out SdtsdtGlobal global);
            Assert.Equal("", global.gxTpr_Servidor);
         }
         finally { File.WriteAllText(ini, saved); }
      }

      [Fact]
      public void AnEmptyBaseIsReportedByName()
      {
         Program.NewDataFolder();
         Program.LogIn("", "");
         GxContext context = new GxContext();
         // Reading DatabaseFile runs the set-up for Default. With an empty company, the error is
         // added to the context's message list rather than thrown.
         string file = ((GxDataStore)context.GetDataStore("Default")).DatabaseFile;
         Assert.Contains("base en blanco para datastore: Default", string.Join("|", context.GX_msglist));
      }
   }
}
