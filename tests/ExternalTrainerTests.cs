/*
 * Tests the external trainer import: every test starts from a fresh data folder holding trainer 4,
 * builds a spreadsheet with NPOI, turns it into text with pconvxlstxt and passes that text to
 * pvalimpcapaext. It then reads back CapaExt, Auditori and the error file. Start must run before
 * Import, since Import needs the temporary folder and the seeded trainer that Start sets up.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// External trainers (CapaExt): their import from a spreadsheet (pconvxlstxt to text, then
   /// pvalimpcapaext, which saves each row through the business component capaext_bc).
   /// </summary>
   public class ExternalTrainerTests
   {
      /// <summary>
      /// Logs in on a new data folder and closes the Default store's connection before Db.Execute
      /// writes the seed row straight into that folder. The seed row is trainer 4, described
      /// 'Instituto Norte', with no origin.
      /// </summary>
      static string Start()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         ((GxDataStore)new GxContext().GetDataStore("Default")).Db.Close();
         new gettemp(new GxContext()).execute(out string temp);
         Directory.CreateDirectory(temp); // the application's temporary folder, where the text and the error file go
         Db.Execute(folder, "INSERT INTO CapaExt VALUES (4, '2024-01-02 10:00:00', NULL, 'Instituto Norte', NULL)");
         return folder;
      }

      /// <summary>A spreadsheet of the rows given, turned into text and imported.</summary>
      static string Import(string folder, out string errors, params string[][] rows)
      {
         string file = Path.Combine(folder, "capacitadores.xlsx");
         var book = new NPOI.XSSF.UserModel.XSSFWorkbook();
         var sheet = book.CreateSheet("Capacitadores");
         for (int r = 0; r < rows.Length; r++)
            for (int c = 0; c < rows[r].Length; c++)
               (sheet.GetRow(r) ?? sheet.CreateRow(r)).CreateCell(c).SetCellValue(rows[r][c]);
         using (FileStream fs = File.Create(file)) book.Write(fs);
         short columns = 0;
         string option = "", text, message;
         errors = "";
         new pconvxlstxt().execute(ref file, ref columns, ref option, out text, out message);
         Assert.Equal("", message);
         // The text is read with ';' and ','. In these tests cancela comes back "N" when the
         // import went through and "S" when the header or a row was refused. errors receives the
         // path of the error file.
         new pvalimpcapaext().execute(text, ref errors, ";", ",", out string cancela);
         return cancela;
      }

      static readonly string[] Header = { "Cod capacitador", "Descripcion" };

      /// <summary>
      /// One line per trainer in code order: code, description and origin. A missing origin reads
      /// as empty, so the seeded trainer's line ends in a space.
      /// </summary>
      static List<string> Trainers(string folder) => Db.Column(folder, "SELECT CapaId || ' ' || CapaDesc || ' ' || ifnull(CapaOrigen, '') FROM CapaExt ORDER BY CapaId");
      /// <summary>
      /// Backslashes in the returned path become slashes before the file is read. Reading it as
      /// Windows-1252 lets accented messages such as 'válido' compare equal.
      /// </summary>
      static string ErrorText(string errors) => File.ReadAllText(errors.Replace('\\', '/'), System.Text.Encoding.GetEncoding(1252));

      [Fact]
      public void ImportsTrainersChangingAKnownCodeAndNumberingANewOne()
      {
         string folder = Start();
         // Code 4 exists, so only its description changes and its last date gets set. Code 20 is
         // new and is saved as 5, one past the highest existing code 4, with origin I.
         string cancela = Import(folder, out _, Header, new[] { "4", "Instituto Norte SA" }, new[] { "20", "Academia Sur" });

         Assert.Equal("N", cancela);
         Assert.Equal(new[] { "4 Instituto Norte SA ", "5 Academia Sur I" }, Trainers(folder));
         Assert.NotEqual(new[] { "" }, Db.Column(folder, "SELECT ifnull(CapaFecUlt, '') FROM CapaExt WHERE CapaId = 4"));
         Assert.Equal(new[] { "Modifica capacitador externo Instituto Norte SA", "Agrega capacitador externo 5-Academia Sur" }, Db.Column(folder, "SELECT AudDescrip FROM Auditori"));
      }

      [Fact]
      public void AFileWithOnlyItsHeaderImportsNothing()
      {
         string folder = Start();

         Assert.Equal("N", Import(folder, out _, Header));
         Assert.Equal(new[] { "4 Instituto Norte " }, Trainers(folder));
      }

      [Fact]
      public void RefusesAWrongHeaderAndWritesNothing()
      {
         string folder = Start();
         string cancela = Import(folder, out string errors, new[] { "Cod capacitador", "Nombre" }, new[] { "9", "Academia Sur" });

         Assert.Equal("S", cancela);
         Assert.Contains("Nombre de la columna 2 no válido", ErrorText(errors));
         Assert.Equal(new[] { "4 Instituto Norte " }, Trainers(folder));
      }

      [Fact]
      public void AfterABadRowLogsTheLaterOnesAndSavesNoMore()
      {
         string folder = Start();
         // Rows are counted with the header as row 1. Row 2 is valid, row 3 has no description and
         // row 4 has no code. Row 4 comes after the failure and is still checked and logged.
         string cancela = Import(folder, out string errors, Header, new[] { "7", "Academia Sur" }, new[] { "8", "" }, new[] { "", "Centro Este" });

         Assert.Equal("S", cancela);
         Assert.Equal(new[] { "Error, en fila 3: La descripcion no puede estar vacia", "Error, en fila 4: El codigo de capacitador no puede estar vacio" },
            ErrorText(errors).TrimEnd().Split('\n').Select(l => l.TrimEnd('\r')));
         // Only the row before the failure was written, numbered 5 like any new trainer rather
         // than keeping its code 7.
         Assert.Equal(new[] { "4 Instituto Norte ", "5 Academia Sur I" }, Trainers(folder));
      }
   }
}
