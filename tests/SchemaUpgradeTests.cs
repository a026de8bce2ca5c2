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

      static string Version(string folder) =>
         string.Join(",", Db.Column(folder, "SELECT ParValorNu FROM Parametr WHERE ParTabla = 'VARIOS' AND ParParamet = 'VERHU'"));

      static List<string> Columns(string folder, string table) => Db.Column(folder, "SELECT name FROM pragma_table_info('" + table + "')");

      [Fact]
      public void TheEvaluationColumnsAreAddedWithTheirDefaultsAndASecondRunChangesNothing()
      {
         string folder = Start(
            "ALTER TABLE Evaluaci DROP COLUMN EvFecIngHO", "ALTER TABLE Evaluaci DROP COLUMN EvFecIngDO", "ALTER TABLE Evaluaci DROP COLUMN EvObsEvalu",
            "INSERT INTO Evaluaci (EvId, EvNom) VALUES (1, 'Anual')");

         new EvaluationColumnsMigration().execute();

         Assert.Equal(new[] { "2" }, Db.Column(folder, "SELECT EvObsEvalu FROM Evaluaci"));
         Assert.Equal(new[] { "1753-01-01" }, Db.Column(folder, "SELECT EvFecIngHO || '' FROM Evaluaci"));
         Assert.Contains("EvUltFecMo", Columns(folder, "EvResult"));
         Assert.Equal("11", Version(folder));

         new EvaluationColumnsMigration().execute();
         Assert.Equal(new[] { "2" }, Db.Column(folder, "SELECT EvObsEvalu FROM Evaluaci"));
         Assert.Equal("11", Version(folder));
      }

      [Fact]
      public void TheMailQueueTablesAreCreatedWithANumberingKey()
      {
         string folder = Start("DROP TABLE EnvCorr1", "DROP TABLE EnvCorre");

         new EnvCorreSchemaUpgrade().execute();

         Db.Execute(folder, "INSERT INTO EnvCorre (ECoFec, ECoAsunto) VALUES ('2024-01-01', 'Aviso')");
         Assert.Equal(new[] { "1" }, Db.Column(folder, "SELECT ECoId FROM EnvCorre"));
         Assert.Contains("ECoCuerpo", Columns(folder, "EnvCorr1"));
         Assert.Equal("1", Version(folder));
      }

      [Fact]
      public void TheTrainingPlanTablesAreCreatedWithTheirStates()
      {
         string folder = Start("DROP TABLE CapaLi2", "DROP TABLE CapaLin", "DROP TABLE CapaCab", "DROP TABLE CapaCur2", "DROP TABLE CapaCurs", "DROP TABLE CapaEsta", "DROP TABLE CapaExt");

         new CapacityPlanSetup().execute();

         Assert.Equal(new[] { "Planificado", "Ejecutado pendiente de Acta/Certificado", "Finalizado" }, Db.Column(folder, "SELECT EstadoDesc FROM CapaEsta ORDER BY EstadoOrde"));
         Assert.Contains("CapaLinAsi", Columns(folder, "CapaLi2"));
         Assert.Equal("19", Version(folder));
      }

      [Fact]
      public void ThePositionsAreLinkedToTheAreasOfTheirDescriptionsAndToNoArea()
      {
         string folder = Start(
            "DROP TABLE RelCarAr",
            "INSERT INTO Cargos (CarId, CarDesc1) VALUES (1, 'Contador'), (2, 'Chofer')",
            "INSERT INTO DCArea (DCArId, DCArDesc) VALUES (5, 'Ventas')",
            "INSERT INTO DCDepart (DCArId, DCDepId, DCDepDesc) VALUES (5, 2, 'Interior')",
            "INSERT INTO DescCarg (CarId, CoCaFecVig, DCArId, DCDepId, DcObjetivo, DCEdFNotas, DCEdNFNota) VALUES (1, '2024-01-01', 5, 2, 'Llevar la contabilidad', '', '')");

         new CarRelationSetup().execute();

         Assert.Equal(new[] { "1/5/2", "1/9999/9999", "2/9999/9999" }, Db.Sorted(Db.Column(folder, "SELECT CarIdRel || '/' || AreaIdRel || '/' || DeptoIdRel FROM RelCarAr")));
         Assert.Equal(new[] { "9999/9999", "5/9999" }, Db.Column(folder, "SELECT DCArId || '/' || DCDepId FROM DCDepart WHERE DCDepId = 9999 ORDER BY DCArId DESC"));
         Assert.Equal("18", Version(folder));
      }
   }
}
