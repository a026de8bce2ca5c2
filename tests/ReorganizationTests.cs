using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The database reorganization (reorg), started as it starts by itself (new reorg().execute()):
   /// on a database that is not there it creates the database and then its tables; on one that
   /// already holds a table that it would create it refuses and changes nothing.
   /// </summary>
   public class ReorganizationTests
   {
      [Fact]
      public void CreatesTheDatabaseAndItsTables()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn("");

         new reorg().execute();

         var tables = Db.Column(folder, "SELECT name FROM sqlite_master WHERE type = 'table'");
         Assert.Contains("Pais", tables);
         Assert.Contains("Usuarios", tables);
         Assert.Contains("EscEvGl1", tables);
         Assert.Equal(new[] { "PrtId", "PrtDes" }, Db.Column(folder, "SELECT name FROM pragma_table_info('Parentes')").ToArray());
         // An identity key numbers the rows; text compares without case.
         Db.Execute(folder, "INSERT INTO TipCompN (CompNecDes) VALUES ('Liderazgo')");
         Db.Execute(folder, "INSERT INTO TipCompN (CompNecDes) VALUES ('Trabajo en equipo')");
         Assert.Equal(new[] { "2" }, Db.Column(folder, "SELECT CompNecCod FROM TipCompN WHERE CompNecDes = 'TRABAJO EN EQUIPO'").ToArray());
      }

      [Fact]
      public void ADatabaseThatHoldsOneOfItsTablesIsLeftAsItIs()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn("");
         Db.Execute(folder, "CREATE TABLE Pais (PaiId TEXT)");

         new reorg().execute();

         Assert.Equal(new[] { "Pais" }, Db.Column(folder, "SELECT name FROM sqlite_master").ToArray());
      }
   }
}
