/*
 * Imports courses from a spreadsheet built in memory with NPOI and checks the CapaCurs and
 * CapaCur2 rows that result. Start logs in, closes the default data store's connection, creates
 * the application's temporary folder and seeds course 3 with origin M. Import writes the given
 * rows to an xlsx file, converts it to text with pconvxlstxt and feeds that text to
 * pimpcapacursos, returning its cancel flag. The tests show N when the import went through and S
 * when it stopped, in which case the file named in errors holds the message and no row of the
 * spreadsheet is written.
 */
using System.Collections.Generic;
using System.IO;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The import of courses and their documents (pimpcapacursos): a spreadsheet turned into text by
   /// pconvxlstxt, each row saved through capacurso_bc and, with a document code, capacur2_bc.
   /// </summary>
   public class CourseImportTests
   {
      static string Start()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         ((GxDataStore)new GxContext().GetDataStore("Default")).Db.Close();
         new gettemp(new GxContext()).execute(out string temp);
         Directory.CreateDirectory(temp); // the application's temporary folder, where the text and the error file go
         // Course 3 is the known course the import changes; its CurOrigen M survives that change,
         // while courses created by the import get I.
         Db.Execute(folder, "INSERT INTO CapaCurs (CurId, CurNom, CurInterno, CurModalid, CurCHorari, CurOrigen) VALUES (3, 'Excel', 1, 'V', 90, 'M')");
         return folder;
      }

      /// <summary>A spreadsheet of the rows given, turned into text and imported.</summary>
      static string Import(string folder, out string errors, params string[][] rows)
      {
         string file = Path.Combine(folder, "cursos.xlsx");
         var book = new NPOI.XSSF.UserModel.XSSFWorkbook();
         var sheet = book.CreateSheet("Cursos");
         for (int r = 0; r < rows.Length; r++)
            for (int c = 0; c < rows[r].Length; c++)
               (sheet.GetRow(r) ?? sheet.CreateRow(r)).CreateCell(c).SetCellValue(rows[r][c]);
         using (FileStream fs = File.Create(file)) book.Write(fs);
         // columns 0 and an empty option are passed as they are; a non-empty message fails the
         // test before any import runs.
         short columns = 0;
         string option = "", text, message;
         errors = "";
         new pconvxlstxt().execute(ref file, ref columns, ref option, out text, out message);
         Assert.Equal("", message);
         // The two separators passed are ';' and ','; errors comes back holding the path of the
         // error file.
         new pimpcapacursos().execute(text, ref errors, ";", ",", out string cancela);
         return cancela;
      }

      static readonly string[] Header = { "Codigo curso", "Nombre curso", "Interno", "Modalidad", "Carga horaria", "Codigo documento", "Nombre documento", "Ruta documento" };

      static List<string> Courses(string folder) => Db.Column(folder, "SELECT CurId || ' ' || CurNom || ' ' || CurInterno || ' ' || CurModalid || ' ' || CurCHorari || ' ' || ifnull(CurOrigen, '') FROM CapaCurs ORDER BY CurId");
      static List<string> Documents(string folder) => Db.Column(folder, "SELECT CurId || ' ' || CurDocId || ' ' || CurNomDoc || ' ' || CurDocRuta || ' ' || Cur2Origen FROM CapaCur2 ORDER BY CurId, CurDocId");
      /// <summary>
      /// The path may hold backslashes, which are turned into slashes before the file is read as
      /// code page 1252, trailing whitespace trimmed.
      /// </summary>
      static string ErrorText(string errors) => File.ReadAllText(errors.Replace('\\', '/'), System.Text.Encoding.GetEncoding(1252)).TrimEnd();

      /// <summary>
      /// 'NO' and 'si' become CurInterno 0 and 1, so that column ignores case; course 3 keeps
      /// origin M, new course 4 and its document get I, and CurFecUltM is set on the changed
      /// course.
      /// </summary>
      [Fact]
      public void ChangesAKnownCourseAndAddsANewOneWithItsDocument()
      {
         string folder = Start();
         string cancela = Import(folder, out _, Header, new[] { "3", "Excel avanzado", "NO", "P", "60" }, new[] { "4", "Word", "si", "V", "20", "1", "Manual", "/docs" });

         Assert.Equal("N", cancela);
         Assert.Equal(new[] { "3 Excel avanzado 0 P 60 M", "4 Word 1 V 20 I" }, Courses(folder));
         Assert.Equal(new[] { "4 1 Manual /docs I" }, Documents(folder));
         Assert.NotEqual(new[] { "" }, Db.Column(folder, "SELECT ifnull(CurFecUltM, '') FROM CapaCurs WHERE CurId = 3"));
      }

      /// <summary>
      /// Document code 12 in the file still yields CurDocId 1 for course 4, so the stored code does
      /// not come from that column.
      /// </summary>
      [Fact]
      public void AcceptsADocumentCodeAboveFour()
      {
         string folder = Start();
         string cancela = Import(folder, out _, Header, new[] { "4", "Word", "si", "V", "20", "12", "Manual", "/docs" });

         Assert.Equal("N", cancela);
         Assert.Equal(new[] { "4 1 Manual /docs I" }, Documents(folder));
      }

      /// <summary>
      /// Row numbers count the header as row 1, so fila 2 is the first data row, the one with
      /// modality X; the valid second row is not written either and course 3 keeps its values.
      /// </summary>
      [Fact]
      public void AWrongFirstRowGetsItsErrorAndNothingIsWritten()
      {
         string folder = Start();
         string cancela = Import(folder, out string errors, Header, new[] { "3", "Excel avanzado", "NO", "X", "60" }, new[] { "4", "Word", "SI", "V", "20", "1", "Manual", "/docs" });

         Assert.Equal("S", cancela);
         Assert.Equal("Error, en fila 2: valor de campo 6 no válido", ErrorText(errors));
         Assert.Equal(new[] { "3 Excel 1 V 90 M" }, Courses(folder));
         Assert.Empty(Documents(folder));
      }

      /// <summary>
      /// With only three columns the header itself fails at row 1, before any data row is read.
      /// </summary>
      [Fact]
      public void AHeaderWithoutTheRequiredColumnsReadsNoRow()
      {
         string folder = Start();
         string cancela = Import(folder, out string errors, new[] { "Codigo curso", "Nombre curso", "Interno" }, new[] { "4", "Word", "SI" });

         Assert.Equal("S", cancela);
         Assert.Equal("Error, en fila 1: Faltan campos obligatorios", ErrorText(errors));
         Assert.Equal(new[] { "3 Excel 1 V 90 M" }, Courses(folder));
      }
   }
}
