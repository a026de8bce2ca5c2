/*
 * Calls the company procedures directly against a fresh data folder and checks what they return or
 * write. Each test begins with Start, which makes the folder that Db.Execute then writes to.
 * Application inserts the setting that esbdgente and esbdmercado read, and Gente and Mercado run
 * one check each and return its out flag.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The company database checks of parts 079 and 121 (esbdgente, esbdmercado), the companies'
   /// table of TELLAVIO_MASTER (mane) and a department's name (pgetdptnom). No built page calls
   /// them, so each is called as a procedure of the program would call it.
   /// </summary>
   public class CompanyDataTests
   {
      /// <summary>
      /// Makes a new data folder and logs in with an empty permission string. It then opens and
      /// closes the Default store so the database file exists before any Db.Execute writes into it.
      /// </summary>
      static string Start()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn("");
         ((GxDataStore)new GxContext().GetDataStore("Default")).Db.Close();
         return folder;
      }

      static void Application(string folder, string value) =>
         Db.Execute(folder, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa) VALUES ('VARIOS', 'Aplicacion', 0, @v)", ("@v", value));

      static bool Gente(string baseName)
      {
         GxContext context = new GxContext();
         new esbdgente(context).execute(baseName, out bool es);
         return es;
      }

      static bool Mercado(string baseName)
      {
         GxContext context = new GxContext();
         new esbdmercado(context).execute(baseName, out bool es);
         return es;
      }

      [Fact]
      public void ABaseOfTheApplicationGenIsAGenteBaseAndNoMarketOne()
      {
         string folder = Start();
         // With "GEN" stored, esbdgente answers true and esbdmercado answers false for the same
         // base.
         Application(folder, "GEN");
         Assert.True(Gente("humano"));
         Assert.False(Mercado("humano"));
         // The check leaves the session on the base it looked at.
         new get_sdtglobal(new GxContext()).execute(out SdtsdtGlobal global);
         Assert.Equal("humano", global.gxTpr_Base.Trim());
      }

      [Fact]
      public void ABaseOfAnotherApplicationOrWithoutTheSettingIsNoGenteBase()
      {
         string folder = Start();
         // Before any Aplicacion row exists, the gente check is false.
         Assert.False(Gente("humano"));
         // With "MER" stored, the two answers swap: gente is false and mercado is true.
         Application(folder, "MER");
         Assert.False(Gente("humano"));
         Assert.True(Mercado("humano"));
         // A database without the settings' table is neither (its settings are not read).
         Db.Execute(folder, "DROP TABLE Parametr");
         Assert.False(Mercado("humano"));
      }

      [Fact]
      public void ACompanyIsSavedReadAndDeletedInTheCompaniesTable()
      {
         Start();
         string name = "Empresa Uno";
         decimal version = 3.5m;
         // Mode "G" saves the name and version for the pair GEN and humano, and mode "L" reads
         // them back into the ref arguments. "Empresa Uno" and 3.5 come back unchanged.
         new mane(new GxContext()).execute("G", "GEN", "humano", ref name, ref version);
         name = ""; version = 0;
         new mane(new GxContext()).execute("L", "GEN", "humano", ref name, ref version);
         Assert.Equal(("Empresa Uno", 3.5m), (name.Trim(), version));

         name = "Empresa Dos";
         new mane(new GxContext()).execute("G", "GEN", "humano", ref name, ref version);
         // Mode "E" under base "otra" does not touch the humano row, so the next read still
         // returns the newer name.
         new mane(new GxContext()).execute("E", "GEN", "otra", ref name, ref version);
         name = ""; version = 0;
         new mane(new GxContext()).execute("L", "GEN", "humano", ref name, ref version);
         Assert.Equal("Empresa Dos", name.Trim());

         new mane(new GxContext()).execute("E", "GEN", "humano", ref name, ref version);
         // Seeding "x" and 9 shows that reading a deleted row sets the ref arguments to "" and 0
         // rather than leaving them as they were.
         name = "x"; version = 9;
         new mane(new GxContext()).execute("L", "GEN", "humano", ref name, ref version);
         Assert.Equal(("", 0m), (name.Trim(), version));
      }

      [Fact]
      public void ADepartmentsNameIsFoundByCountryAndNumber()
      {
         string folder = Start();
         // Both departments have number 1, so the lookup needs the country as well as the number.
         // The pair "UY", 2 matches neither row and gives an empty name.
         Db.Execute(folder, "INSERT INTO Departam (PaiId, DptId, DptNom) VALUES ('UY', 1, 'Montevideo'), ('AR', 1, 'Buenos Aires')");
         new pgetdptnom(new GxContext()).execute("AR", 1, out string nombre);
         Assert.Equal("Buenos Aires", nombre.Trim());
         new pgetdptnom(new GxContext()).execute("UY", 2, out nombre);
         Assert.Equal("", nombre.Trim());
      }
   }
}
