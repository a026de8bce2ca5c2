/*
 * Calls RutinasNET's static helpers directly. Each test writes into its own folder from Temp(),
 * calls a helper and reads the result back with plain file APIs or NPOI. The grid export and the
 * WinForms dialog tests first read Display. The first time it is read, it starts one Xvfb server
 * for the whole process and points DISPLAY at it, so forms can be created without a screen. The
 * Pparlb check seeds a data folder and logs in, because that call reads the program's parameter
 * table.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using GeneXus.Application;
using GeneXus.Data.ADO;
using NPOI.HSSF.UserModel;
using RutinasNET;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The RutinasNET library (119), which no built part calls: its zip, spreadsheet, log, calls into the program
   /// (petique2, pparlb) and the label print dialog, run as a caller would run them.
   /// </summary>
   public class RutinasNETTests
   {
      /// <summary>
      /// Gives a unique folder under the system temp path on each call; the folders are left in
      /// place after the test.
      /// </summary>
      static string Temp()
      {
         string dir = Path.Combine(Path.GetTempPath(), "gxtests", Guid.NewGuid().ToString("N"));
         Directory.CreateDirectory(dir);
         return dir;
      }

      [Fact]
      public void FilesAreZippedListedAndExtracted()
      {
         string dir = Temp(), zip = Path.Combine(dir, "e.zip"), dest = Path.Combine(dir, "dest");
         File.WriteAllText(Path.Combine(dir, "a.txt"), "uno");
         File.WriteAllText(Path.Combine(dir, "b.txt"), "dos");
         // The files to compress are passed as one string separated by ';'.
         A_Zip.ComprimirArch(zip, Path.Combine(dir, "a.txt") + ";" + Path.Combine(dir, "b.txt"));
         A_Zip.VerContenidoZip(zip, out string contenido);
         // The listing gives bare file names joined by '|' in the order they were added, so the
         // folder path is not kept in the entries.
         Assert.Equal("a.txt|b.txt", contenido);
         A_Zip.DescomprimirArch(zip, dest);
         Assert.Equal("dos", File.ReadAllText(Path.Combine(dest, "b.txt")));
      }

      [Fact]
      public void AZipWithAnEntryOutsideTheFolderExtractsNothing()
      {
         string dir = Temp(), zip = Path.Combine(dir, "e.zip"), dest = Path.Combine(dir, "dest");
         using (var z = new Ionic.Zip.ZipFile())
         {
            z.AddEntry("ok.txt", "bien");
            // This entry's name climbs one level out of the extraction folder.
            z.AddEntry("../fuera.txt", "mal");
            z.Save(zip);
         }
         Assert.Throws<IOException>(() => A_Zip.DescomprimirArch(zip, dest));
         // Not even ok.txt, which was added before the bad entry, is extracted, so the archive is
         // refused as a whole.
         Assert.False(File.Exists(Path.Combine(dir, "fuera.txt")) || File.Exists(Path.Combine(dest, "ok.txt")));
      }

      [Fact]
      public void ASpreadsheetIsWrittenRowByRowAndReadBack()
      {
         string file = Path.Combine(Temp(), "x.xls");
         A_Excel x = new A_Excel();
         x.XLSCreaDoc(out int ret, out string msg);
         // XLSFila opens a new row and the cell calls fill it left to right; the first call gives
         // row 0 and the second gives row 1.
         x.XLSFila("");
         x.XLSChar("", "Nombre", out ret, out msg);
         x.XLSFila("");
         x.XLSChar("", "Ana", out ret, out msg);
         x.XLSFecha("", new DateTime(2024, 3, 5), out ret, out msg);
         x.XLSImpo("", 12.5m, out ret, out msg);
         x.XLSImpo("", 7m, out ret, out msg);
         x.XLSFinDoc(file, out ret, out msg);
         Assert.Equal(0, ret);

         using (FileStream s = File.OpenRead(file))
         {
            var sh = new HSSFWorkbook(s).GetSheetAt(0);
            Assert.Equal("Nombre", sh.GetRow(0).GetCell(0).StringCellValue);
            var row = sh.GetRow(1);
            Assert.Equal("Ana", row.GetCell(0).StringCellValue);
            Assert.Equal(new DateTime(2024, 3, 5), row.GetCell(1).DateCellValue);
            Assert.Equal(12.5, row.GetCell(2).NumericCellValue);
            // 12.5 gets the format with decimals and 7 the one without, so the number format
            // follows the amount passed.
            Assert.Equal("###,###,###,##0.00##", row.GetCell(2).CellStyle.GetDataFormatString());
            Assert.Equal("###,###,###,##0", row.GetCell(3).CellStyle.GetDataFormatString());
         }
      }

      [Fact]
      public void ASpreadsheetDateShowsAsADate()
      {
         string file = Path.Combine(Temp(), "f.xls");
         A_Excel x = new A_Excel();
         x.XLSCreaDoc(out int ret, out string msg);
         x.XLSFila("");
         x.XLSFecha("", new DateTime(2024, 3, 5), out ret, out msg);
         x.XLSFecha("", new DateTime(2024, 3, 5, 14, 30, 0), out ret, out msg);
         x.XLSFinDoc(file, out ret, out msg);

         using (FileStream s = File.OpenRead(file))
         {
            var row = new HSSFWorkbook(s).GetSheetAt(0).GetRow(0);
            // A date at midnight gets the date-only format; one with a time of day also shows
            // hours, minutes and seconds.
            Assert.Equal("dd/MM/yyyy", row.GetCell(0).CellStyle.GetDataFormatString());
            Assert.Equal("dd/MM/yyyy HH:mm:ss", row.GetCell(1).CellStyle.GetDataFormatString());
         }
      }

      [Fact]
      public void AGridIsExportedWithoutItsIdColumnAndWithTheColumnsAfterIt()
      {
         // A DataGridView needs a display, so the Xvfb server from Display is started first.
         Assert.True(Display.Value);
         string file = Path.Combine(Temp(), "g.xls");
         // With AllowUserToAddRows left on, the grid would add an empty new row after Ana.
         DataGridView grid = new DataGridView { AllowUserToAddRows = false };
         grid.Columns.Add("Nombre", "Nombre");
         grid.Columns.Add("ID", "ID");
         grid.Columns.Add("Edad", "Edad");
         grid.Rows.Add("Ana", 7, 30);
         // There is one type code per grid column: 'C' for Nombre's text and 'N' for the numbers.
         new A_Excel().ExportarInforme("Personal", "", "Todos", new[] { "C", "N", "N" }, grid, file);

         using (FileStream s = File.OpenRead(file))
         {
            var sh = new HSSFWorkbook(s).GetSheetAt(0);
            // Row 2 holds the titles, and the ID column is left out, so Edad moves to column 1.
            // The ?. gives null instead of throwing when a cell is missing, so the assertion
            // reports it.
            Assert.Equal(("Nombre", "Edad"), (sh.GetRow(2).GetCell(0).StringCellValue, sh.GetRow(2).GetCell(1)?.StringCellValue));
            Assert.Equal(("Ana", 30.0), (sh.GetRow(3).GetCell(0).StringCellValue, sh.GetRow(3).GetCell(1)?.NumericCellValue));
         }
      }

      [Fact]
      public void ALogEntryIsAppendedAndAnOpenFileIsInUse()
      {
         string log = Path.Combine(Temp(), "r.log");
         // Each call appends an entry, and the text follows '  :' in the file, as the assertion
         // searches for it.
         A_Varias.Log(log, "primero");
         A_Varias.Log(log, "segundo");
         string text = File.ReadAllText(log);
         Assert.True(text.IndexOf("  :primero") < text.IndexOf("  :segundo"));
         Assert.False(A_Varias.ArchivoEnUso(log));
         // Opening with FileShare.Read lets others read the file but not write it, and
         // ArchivoEnUso reports that as in use.
         using (File.Open(log, FileMode.Open, FileAccess.Read, FileShare.Read))
            Assert.True(A_Varias.ArchivoEnUso(log));
      }

      [Fact]
      public void ALabelIsFilledAndItsFileSettingRead()
      {
         string plantilla = "[NOMBRE    ] [NRO]", formulario = "";
         string[] claves = { "[NOMBRE    ]", "[NRO]" }, valores = { "Ana", "7" }, izqDer = { "I", "D" };
         // Each key is replaced by its value padded to the key's width, 'I' to the left and 'D' to
         // the right. '[NOMBRE    ]' is 12 wide, giving 'Ana' and 9 spaces. The template's space
         // follows. '[NRO]' is 5 wide, giving 4 spaces and '7', 18 characters in all.
         A_InterfaseGX.Call_Petique2(ref plantilla, ref formulario, ref claves, ref valores, ref izqDer);
         Assert.Equal("Ana              7", formulario);

         string folder = Program.NewDataFolder();
         Program.LogIn("");
         ((GxDataStore)new GxContext().GetDataStore("Default")).Db.Close();
         // The ETIQUETAS/SOBRE parameter at index 0 holds the label path that Call_Pparlb reads.
         Db.Execute(folder, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa) VALUES ('ETIQUETAS', 'SOBRE', 0, '/etiquetas/sobre.lbl')");
         A_InterfaseGX.Call_Pparlb("ETIQUETAS", "SOBRE", out string ruta, out string ext, out short r);
         // The extension comes back without its dot, and r 0 marks a parameter that was found.
         Assert.Equal(("/etiquetas/sobre.lbl", "lbl", (short)0), (ruta, ext, r));
         A_InterfaseGX.Call_Pparlb("ETIQUETAS", "OTRO", out ruta, out ext, out r);
         // A missing parameter gives an empty path and r 1.
         Assert.Equal(("", (short)1), (ruta, r));
      }

      /// <summary>Starts Xvfb on a free display, ended when this process exits, and points DISPLAY at it.</summary>
      static readonly Lazy<bool> Display = new Lazy<bool>(() =>
      {
         // Display numbers start at 90 and skip any number with an X lock file in /tmp, so a
         // server that is already running is not reused.
         int n = 90;
         while (File.Exists("/tmp/.X" + n + "-lock")) n++;
         // A shell keeps Xvfb while this process lives and ends it after.
         string sh = "Xvfb :" + n + " -nolisten tcp & x=$!; while kill -0 " + Process.GetCurrentProcess().Id + "; do sleep 1; done; kill $x";
         // Output is redirected to keep Xvfb's messages out of the test output, and the shell is
         // not waited for.
         Process.Start(new ProcessStartInfo("sh", "-c \"" + sh + "\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
         // Waits up to 100 tries of 100 ms, about 10 seconds, for the display's socket. It returns
         // true even if the socket never appears, so a slow start shows up as a failing form test.
         for (int i = 0; i < 100 && !File.Exists("/tmp/.X11-unix/X" + n); i++) System.Threading.Thread.Sleep(100);
         Environment.SetEnvironmentVariable("DISPLAY", ":" + n);
         return true;
      });

      /// <summary>
      /// Searches nested controls too and takes the first match; a name that is not found throws
      /// IndexOutOfRangeException.
      /// </summary>
      static T Find<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

      [Fact]
      public void TheLabelDialogOpensAndConfirmsItsChoices()
      {
         Assert.True(Display.Value);
         WPrefImpEtiquetas f = new WPrefImpEtiquetas();
         f.Show();
         // DoEvents lets the shown form handle its pending messages before its controls are read.
         Application.DoEvents();
         Assert.True(Find<RadioButton>(f, "RB_TodasLasLineas").Checked);
         Assert.Equal(1m, Find<NumericUpDown>(f, "NU_Repeticiones").Value);
         Assert.False(Find<CheckBox>(f, "CB_Pausa").Checked);

         Find<RadioButton>(f, "RB_LineasSeleccionadas").Checked = true;
         Find<NumericUpDown>(f, "NU_Repeticiones").Value = 3;
         Find<CheckBox>(f, "CB_Pausa").Checked = true;
         Find<Button>(f, "btnConfirmar").PerformClick();
         Application.DoEvents();
         // Confirming reports 'S' for selected lines, the count 3, 'S' for pausing and 'N' for not
         // cancelled, and hides the form.
         Assert.Equal(("S", (short)3, "S", "N"), (f.CualImp, f.Repeticiones, f.Detenerse, f.Cancela));
         Assert.False(f.Visible);
      }

      [Fact]
      public void TheLabelDialogClosedWithCerrarIsCancelled()
      {
         Assert.True(Display.Value);
         WPrefImpEtiquetas f = new WPrefImpEtiquetas();
         f.Show();
         Application.DoEvents();
         Find<NumericUpDown>(f, "NU_Repeticiones").Value = 4;
         Find<Button>(f, "btn_Cerrar").PerformClick();
         Application.DoEvents();
         // Closing reports cancelled, and the count changed to 4 comes back as 1 with 'T', so the
         // choices are not kept.
         Assert.Equal(("T", (short)1, "S"), (f.CualImp, f.Repeticiones, f.Cancela));
      }
   }
}
