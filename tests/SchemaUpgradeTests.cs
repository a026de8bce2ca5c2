/*
 * Runs each schema upgrade on a fresh database from which the tables or columns it adds were first
 * dropped. It then checks the added structure, the rows seeded or rewritten, and the version the
 * upgrade stores in Parametr under VARIOS/VERHU. Start prepares the database through Db.Execute
 * after closing the program's own connections, and Version and Columns read it back the same way.
 * The last two tests drive the locality and department prompts through Browser: the employee
 * search redirects to the personal-data criteria, which redirect to the prompt, and a choice there
 * answers with a 307 redirect back.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The schema upgrades of part 057 (no built page or procedure starts them: each is run as its caller, a conversion
   /// to the data version it records, would run it, by execute) on a database that lacks what they add; and the
   /// prompts gx02s0 (localities) and gx02r1 (departments) that busdatpers opens.
   /// </summary>
   public class SchemaUpgradeTests
   {
      /// <summary>
      /// Creates the data folder and logs in so the Default datastore exists. Both the store's
      /// database and the context's connections are then closed before each given statement runs on
      /// the file in its own Db.Execute call.
      /// </summary>
      static string Start(params string[] sql)
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         GxContext context = new GxContext();
         ((GxDataStore)context.GetDataStore("Default")).Db.Close();
         context.CloseConnections();
         foreach (string s in sql) Db.Execute(folder, s);
         return folder;
      }

      /// <summary>
      /// Joins every VERHU value with commas, so a duplicated version row would read "11,11"
      /// instead of "11".
      /// </summary>
      static string Version(string folder) =>
         string.Join(",", Db.Column(folder, "SELECT ParValorNu FROM Parametr WHERE ParTabla = 'VARIOS' AND ParParamet = 'VERHU'"));

      static List<string> Columns(string folder, string table) => Db.Column(folder, "SELECT name FROM pragma_table_info('" + table + "')");

      [Fact]
      public void TheEvaluationColumnsAreAddedWithTheirDefaultsAndASecondRunChangesNothing()
      {
         // The three Evaluaci columns are dropped and one evaluation is inserted, so the migration
         // must add the columns to a table that already has a row and fill that row.
         string folder = Start(
            "ALTER TABLE Evaluaci DROP COLUMN EvFecIngHO", "ALTER TABLE Evaluaci DROP COLUMN EvFecIngDO", "ALTER TABLE Evaluaci DROP COLUMN EvObsEvalu",
            "INSERT INTO Evaluaci (EvId, EvNom) VALUES (1, 'Anual')");

         new EvaluationColumnsMigration().execute();

         // The existing row receives 2 in EvObsEvalu and the default date in EvFecIngHO;
         // concatenating with '' makes the stored date come back as text.
         Assert.Equal(new[] { "2" }, Db.Column(folder, "SELECT EvObsEvalu FROM Evaluaci"));
         Assert.Equal(new[] { "1753-01-01" }, Db.Column(folder, "SELECT EvFecIngHO || '' FROM Evaluaci"));
         Assert.Contains("EvUltFecMo", Columns(folder, "EvResult"));
         Assert.Equal("11", Version(folder));

         // A second run must find the columns already present and change neither the values nor
         // the version.
         new EvaluationColumnsMigration().execute();
         Assert.Equal(new[] { "2" }, Db.Column(folder, "SELECT EvObsEvalu FROM Evaluaci"));
         Assert.Equal("11", Version(folder));
      }

      [Fact]
      public void TheMailQueueTablesAreCreatedWithANumberingKey()
      {
         // Both mail-queue tables are dropped so the upgrade has to create them from nothing.
         string folder = Start("DROP TABLE EnvCorr1", "DROP TABLE EnvCorre");

         new EnvCorreSchemaUpgrade().execute();

         // ECoId is left out of the insert. The first row getting 1 shows the upgrade made it a
         // numbering key.
         Db.Execute(folder, "INSERT INTO EnvCorre (ECoFec, ECoAsunto) VALUES ('2024-01-01', 'Aviso')");
         Assert.Equal(new[] { "1" }, Db.Column(folder, "SELECT ECoId FROM EnvCorre"));
         Assert.Contains("ECoCuerpo", Columns(folder, "EnvCorr1"));
         Assert.Equal("1", Version(folder));
      }

      [Fact]
      public void TheTrainingPlanTablesAreCreatedWithTheirStates()
      {
         // All seven training-plan tables are dropped so the setup creates and seeds every one.
         string folder = Start("DROP TABLE CapaLi2", "DROP TABLE CapaLin", "DROP TABLE CapaCab", "DROP TABLE CapaCur2", "DROP TABLE CapaCurs", "DROP TABLE CapaEsta", "DROP TABLE CapaExt");

         new CapacityPlanSetup().execute();

         // Exactly three states are seeded, and sorting on EstadoOrde gives them in this order.
         Assert.Equal(new[] { "Planificado", "Ejecutado pendiente de Acta/Certificado", "Finalizado" }, Db.Column(folder, "SELECT EstadoDesc FROM CapaEsta ORDER BY EstadoOrde"));
         Assert.Contains("CapaLinAsi", Columns(folder, "CapaLi2"));
         Assert.Equal("19", Version(folder));
      }

      [Fact]
      public void ThePositionsAreLinkedToTheAreasOfTheirDescriptionsAndToNoArea()
      {
         // Position 1 has a description under area 5, department 2; position 2 has no description.
         string folder = Start(
            "DROP TABLE RelCarAr",
            "INSERT INTO Cargos (CarId, CarDesc1) VALUES (1, 'Contador'), (2, 'Chofer')",
            "INSERT INTO DCArea (DCArId, DCArDesc) VALUES (5, 'Ventas')",
            "INSERT INTO DCDepart (DCArId, DCDepId, DCDepDesc) VALUES (5, 2, 'Interior')",
            "INSERT INTO DescCarg (CarId, CoCaFecVig, DCArId, DCDepId, DcObjetivo, DCEdFNotas, DCEdNFNota) VALUES (1, '2024-01-01', 5, 2, 'Llevar la contabilidad', '', '')");

         new CarRelationSetup().execute();

         // Every position gets a row with area and department 9999, and position 1 gets another
         // for the area and department of its description. Db.Sorted makes the check independent
         // of insertion order.
         Assert.Equal(new[] { "1/5/2", "1/9999/9999", "2/9999/9999" }, Db.Sorted(Db.Column(folder, "SELECT CarIdRel || '/' || AreaIdRel || '/' || DeptoIdRel FROM RelCarAr")));
         // Department 9999 is also added under area 9999 and under area 5, the area that a
         // description uses.
         Assert.Equal(new[] { "9999/9999", "5/9999" }, Db.Column(folder, "SELECT DCArId || '/' || DCDepId FROM DCDepart WHERE DCDepId = 9999 ORDER BY DCArId DESC"));
         Assert.Equal("18", Version(folder));
      }
      [Fact]
      public void ADescriptionWithAnAreaButNoDepartmentIsKeptUnderTheAreasNoDepartment()
      {
         // DescCarg is recreated with nullable DCArId and DCDepId so that a description with area
         // 5 and no department can be stored.
         string folder = Start(
            "DROP TABLE RelCarAr", "DROP TABLE DescCarg",
            "CREATE TABLE DescCarg (CarId INTEGER NOT NULL, CoCaFecVig DATE NOT NULL, DCArId INTEGER, DCDepId INTEGER, DcObjetivo TEXT NOT NULL, DCNiId INTEGER, CarId3 INTEGER, " +
            "DCIncEnIn TEXT, DCIncAIn TEXT, DCIncEnExt TEXT, DCIncAExt TEXT, DCEdFNotas TEXT, DCEdNFNota TEXT, DCReqIdNot TEXT)",
            "INSERT INTO Cargos (CarId, CarDesc1) VALUES (2, 'Chofer')",
            "INSERT INTO DCArea (DCArId, DCArDesc) VALUES (5, 'Ventas')",
            "INSERT INTO DescCarg (CarId, CoCaFecVig, DCArId, DCDepId, DcObjetivo, DCEdFNotas, DCEdNFNota) VALUES (2, '2024-01-01', 5, NULL, 'Conducir', '', '')");

         new CarRelationSetup().execute();

         // The null department becomes 9999 and the objective is kept. A null in the concatenation
         // would make the whole value null, so the single row also shows no nulls remain.
         Assert.Equal(new[] { "2/5/9999/Conducir" }, Db.Column(folder, "SELECT CarId || '/' || DCArId || '/' || DCDepId || '/' || DcObjetivo FROM DescCarg"));
      }

      [Fact]
      public void TheEducationRowsWithoutAnInstitutionGetTheNotIndicatedOne()
      {
         // FunAdjun is dropped and IdiNivel gains IDINDefini; the education row has an empty
         // institution description.
         string folder = Start("DROP TABLE FunAdjun", "ALTER TABLE IdiNivel ADD COLUMN IDINDefini TEXT",
            "INSERT INTO Educacio (EdId, FunId, NiId, EduInsDesc, EdCompl, EdUltAprTi) VALUES (1, 7, 1, '', 'S', 'A')");

         new EducationSchemaMigration().execute();

         // The upgrade creates institution NI, described as NO INDICADA, and points the education
         // row without an institution at it.
         Assert.Equal(new[] { "NO INDICADA" }, Db.Column(folder, "SELECT InsDesc FROM EduInsti WHERE InsId = 'NI'"));
         Assert.Equal(new[] { "NI/NO INDICADA" }, Db.Column(folder, "SELECT InsId || '/' || EduInsDesc FROM Educacio"));
         Assert.Equal("7", Version(folder));
      }

      /// <summary>The personal-data criteria page of the employee search, as funbuscar opens it.</summary>
      static Page Criteria(Browser browser)
      {
         // Posting the E'MODIFDATOS'. event from the search answers with a redirect, whose
         // Location opens busdatpers.
         Page search = browser.Get(() => new funbuscar(), "funbuscar.aspx");
         Page toCriteria = browser.Post(() => new funbuscar(), search.Action, search.FormWith("E'MODIFDATOS'."));
         return browser.Get(() => new busdatpers(), toCriteria.Location);
      }

      /// <summary>
      /// Two departments in UY and one in AR, each with one locality, so that the country filter
      /// and the name filter can each shorten the list.
      /// </summary>
      const string Places = "INSERT INTO Pais (PaiId, PaiNom) VALUES ('UY', 'Uruguay'), ('AR', 'Argentina');" +
         "INSERT INTO Departam (PaiId, DptId, DptNom) VALUES ('UY', 1, 'Montevideo'), ('UY', 2, 'Salto'), ('AR', 1, 'Buenos Aires');" +
         "INSERT INTO Localida (LclId, LclNom, PaiId, DptId) VALUES (10, 'Pocitos', 'UY', 1), (11, 'Constitución', 'UY', 2), (12, 'Palermo', 'AR', 1)";

      [Fact]
      public void TheLocalityPromptListsTheLocalitiesAndReturnsTheChosenOne()
      {
         Start(Places);
         Browser browser = new Browser();
         Page page = Criteria(browser);

         Page toPrompt = browser.Post(() => new busdatpers(), page.Action, page.FormWith("E'SELDOMLOCALIDAD'."));
         Assert.StartsWith("gx02s0.aspx", toPrompt.Location);
         Page prompt = browser.Get(() => new gx02s0(), toPrompt.Location);
         // Unfiltered, the prompt lists all three localities, including the one in the other
         // country.
         Assert.Equal(new[] { "Palermo", "Pocitos", "Constitución" }, prompt.RowValues("LCLNOM_"));

         // ERFR. is the refresh event. Country name Uruguay plus the start "po" leaves only
         // Pocitos, so the start matches regardless of case.
         Dictionary<string, string> filter = prompt.FormWith("ERFR.");
         filter["vPAINOM"] = "Uruguay";
         filter["vCOMENZANDO"] = "po";
         Page filtered = browser.Post(() => new gx02s0(), prompt.Action, filter);
         Assert.Equal(new[] { "Pocitos" }, filtered.RowValues("LCLNOM_"));

         // Button builds the form for selecting the row whose LCLID_ is 10; the 307 answer is the
         // redirect back to the caller.
         Page back = browser.Post(() => new gx02s0(), filtered.Action, filtered.FormWith(filtered.Button("E'SELECT'.", "LCLID_", "10")));
         Assert.Equal(307, back.Status);
      }

      [Fact]
      public void TheDepartmentPromptListsTheCountrysDepartments()
      {
         Start(Places);
         Browser browser = new Browser();
         Page page = Criteria(browser);

         Page toPrompt = browser.Post(() => new busdatpers(), page.Action, page.FormWith("E'SELDOMDEPARTAMENTO'."));
         Page prompt = browser.Get(() => new gx02r1(), toPrompt.Location);
         Assert.Equal(new[] { "Buenos Aires", "Montevideo", "Salto" }, prompt.RowValues("DPTNOM_"));
         Page back = browser.Post(() => new gx02r1(), prompt.Action, prompt.FormWith(prompt.Button("E'SELECT'.", "DPTNOM_", "Salto")));
         Assert.Equal(307, back.Status);

         // Opened directly with the parameters UY,0 and an empty last one, the prompt lists only
         // the two UY departments.
         Assert.Equal(new[] { "Montevideo", "Salto" }, browser.Get(() => new gx02r1(), "gx02r1.aspx?UY,0,").RowValues("DPTNOM_"));
      }
   }
}
