// Stand-in for the generator's runtime library: the spreadsheet document (ExcelDocumentI) that
// exports write and imports read, handed on to NPOI. Open takes a .xls (HSSF) or .xlsx/.xlsm
// (XSSF) file, or starts a new workbook when the file isn't there; the first sheet is the one
// used. Cells are 1-based (row, column). ErrCode is 0 after an operation that worked, else 1 with
// ErrDescription.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using GeneXus.Application;
using GeneXus.Utils;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace GeneXus.Office
{
   public class ExcelDocumentI
   {
      IWorkbook _book;
      ISheet _sheet;
      string _file = "";
      string _dateFormat = "dd/MM/yyyy";
      readonly Dictionary<string, ICellStyle> _styles = new Dictionary<string, ICellStyle>();
      readonly Dictionary<ICellStyle, (bool bold, int color, string format)> _looks = new Dictionary<ICellStyle, (bool, int, string)>(new SameStyle());

      /// <summary>Styles told apart by reference (a style's own hash writes it out as XML).</summary>
      sealed class SameStyle : IEqualityComparer<ICellStyle>
      {
         public bool Equals(ICellStyle a, ICellStyle b) => ReferenceEquals(a, b);
         public int GetHashCode(ICellStyle style) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(style);
      }

      /// <summary>
      /// Runs spreadsheet work outside the web request: the library reads the application's
      /// configuration on its first uses, which a request run in-process (the tests) has not mapped.
      /// </summary>
      internal static T Outside<T>(Func<T> work)
      {
         System.Web.HttpContext current = System.Web.HttpContext.Current;
         System.Web.HttpContext.Current = null;
         try { return work(); }
         finally { System.Web.HttpContext.Current = current; }
      }

      internal static void Outside(Action work) => Outside(() => { work(); return 0; });

      public short ErrCode { get; private set; }
      public string ErrDescription { get; private set; } = "";
      /// <summary>1: Save sizes the used columns to their content.</summary>
      public short AutoFit { get; set; }
      /// <summary>1: the file is only read; Save leaves it as it is.</summary>
      public short ReadOnly { get; set; }

      internal ISheet Sheet => _sheet;
      internal string DateFormat => _dateFormat;

      /// <summary>Runs a spreadsheet operation (outside the web request): ErrCode 0, or 1 with its text.</summary>
      bool Run(Action action)
      {
         try { Outside(action); ErrCode = 0; ErrDescription = ""; return true; }
         catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is InvalidOperationException || e is NotSupportedException || e is NPOI.POIFS.FileSystem.NotOLE2FileException || e is NPOI.Util.RecordFormatException)
         {
            ErrCode = 1;
            ErrDescription = e.Message;
            return false;
         }
      }

      static bool IsOldFormat(string file) => string.Equals(Path.GetExtension(file), ".xls", StringComparison.OrdinalIgnoreCase);

      public short Open(string fileName)
      {
         _file = GxFileIO.LocalPath((fileName ?? "").Trim());
         _styles.Clear();
         _looks.Clear();
         Run(() =>
         {
            if (File.Exists(_file))
               using (FileStream fs = new FileStream(_file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                  _book = WorkbookFactory.Create(fs);
            else
               _book = IsOldFormat(_file) ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            _sheet = _book.NumberOfSheets > 0 ? _book.GetSheetAt(0) : _book.CreateSheet("Sheet1");
         });
         return ErrCode;
      }

      /// <summary>Empties the sheet: its rows go.</summary>
      public short Clear()
      {
         if (_sheet == null) return ErrCode = 1;
         Run(() =>
         {
            for (int r = _sheet.LastRowNum; r >= _sheet.FirstRowNum && r >= 0; r--)
            {
               IRow row = _sheet.GetRow(r);
               if (row != null) _sheet.RemoveRow(row);
            }
         });
         return ErrCode;
      }

      public short RenameSheet(string name)
      {
         if (_book == null) return ErrCode = 1;
         Run(() => _book.SetSheetName(_book.GetSheetIndex(_sheet), name));
         return ErrCode;
      }

      /// <summary>The format of the dates written next: lengths of date and time, 12-hour clock, order (1 MDY, 2 YMD, 3 DMY) and separators.</summary>
      public void SetDateFormat(IGxContext context, int dateLength, int timeLength, int ampm, int order, string dateSeparator, string timeSeparator, string dateTimeSeparator)
      {
         string year = dateLength >= 10 ? "yyyy" : "yy";
         string date = order == 1 ? "MM" + dateSeparator + "dd" + dateSeparator + year
            : order == 2 ? year + dateSeparator + "MM" + dateSeparator + "dd"
            : "dd" + dateSeparator + "MM" + dateSeparator + year;
         string hours = ampm == 1 ? "hh" : "HH";
         string time = timeLength >= 8 ? hours + timeSeparator + "mm" + timeSeparator + "ss" : timeLength >= 5 ? hours + timeSeparator + "mm" : timeLength >= 2 ? hours : "";
         if (time.Length > 0 && ampm == 1) time += " AM/PM";
         _dateFormat = dateLength == 0 ? time : time.Length == 0 ? date : date + dateTimeSeparator + time;
      }

      public ExcelCells get_Cells(int row, int col, int height, int width) => new ExcelCells(this, row, col);

      public short Save()
      {
         if (_book == null) return ErrCode = 1;
         if (ReadOnly == 1) return ErrCode = 0;
         Run(() =>
         {
            if (AutoFit == 1)
            {
               int last = 0;
               for (int r = 0; r <= _sheet.LastRowNum; r++)
                  if (_sheet.GetRow(r) != null) last = Math.Max(last, _sheet.GetRow(r).LastCellNum);
               for (int c = 0; c < last; c++) _sheet.AutoSizeColumn(c);
            }
            string folder = Path.GetDirectoryName(_file);
            if (!string.IsNullOrEmpty(folder)) Directory.CreateDirectory(folder);
            using (FileStream fs = new FileStream(_file, FileMode.Create, FileAccess.Write))
               _book.Write(fs);
         });
         return ErrCode;
      }

      public short Close()
      {
         if (_book != null) Outside(() => _book.Close());
         _book = null;
         _sheet = null;
         _styles.Clear();
         _looks.Clear();
         return ErrCode = 0;
      }

      /// <summary>Lets the file go without saving it.</summary>
      public short Unbind() => Close();

      internal ICell Cell(int row, int col, bool create)
      {
         if (_sheet == null || row < 1 || col < 1) return null;
         IRow r = _sheet.GetRow(row - 1);
         if (r == null)
         {
            if (!create) return null;
            r = _sheet.CreateRow(row - 1);
         }
         ICell c = r.GetCell(col - 1);
         if (c == null && create) c = r.CreateCell(col - 1);
         return c;
      }

      /// <summary>The cell's look: bold, font color (-1 none) and number format.</summary>
      internal (bool bold, int color, string format) Look(ICell cell)
      {
         if (_looks.TryGetValue(cell.CellStyle, out var look)) return look;
         return (cell.Sheet.Workbook.GetFontAt(cell.CellStyle.FontIndex).IsBold, -1, cell.CellStyle.GetDataFormatString());
      }

      /// <summary>The cell's style with one feature changed (bold, font color, date format), made once per combination.</summary>
      internal void Restyle(ICell cell, bool? bold, int? color, string dateFormat)
      {
         var look = Look(cell);
         bool b = bold ?? look.bold;
         int rgb = color ?? look.color;
         string format = dateFormat ?? look.format;
         string key = b + "|" + rgb + "|" + format;
         if (!_styles.TryGetValue(key, out ICellStyle style))
         {
            IFont font = _book.CreateFont();
            font.IsBold = b;
            byte red = (byte)((rgb >> 16) & 0xFF), green = (byte)((rgb >> 8) & 0xFF), blue = (byte)(rgb & 0xFF);
            if (rgb >= 0)
            {
               if (font is XSSFFont xf) xf.SetColor(new XSSFColor(new[] { red, green, blue }));
               else if (_book is HSSFWorkbook hb)
               {
                  var similar = hb.GetCustomPalette().FindSimilarColor(red, green, blue);
                  if (similar != null) font.Color = similar.Indexed;
               }
            }
            style = _book.CreateCellStyle();
            style.SetFont(font);
            if (!string.IsNullOrEmpty(format) && format != "General") style.DataFormat = _book.CreateDataFormat().GetFormat(format);
            _styles[key] = style;
            _looks[style] = (b, rgb, format);
         }
         cell.CellStyle = style;
      }
   }

   /// <summary>A cell of the document: its value as text, number or date, its type and its look.</summary>
   public class ExcelCells
   {
      readonly ExcelDocumentI _doc;
      readonly int _row, _col;

      internal ExcelCells(ExcelDocumentI doc, int row, int col)
      {
         _doc = doc;
         _row = row;
         _col = col;
      }

      ICell Read => _doc.Cell(_row, _col, false);

      /// <summary>Writes the cell (made when it isn't there) outside the web request.</summary>
      void Write(Action<ICell> write) => ExcelDocumentI.Outside(() => { ICell c = _doc.Cell(_row, _col, true); if (c != null) write(c); });

      /// <summary>Reads the cell outside the web request; an empty cell gives the default.</summary>
      T Get<T>(Func<ICell, T> read, T none) => ExcelDocumentI.Outside(() => { ICell c = Read; return c == null ? none : read(c); });

      static CellType Kind(ICell c) => c.CellType == CellType.Formula ? c.CachedFormulaResultType : c.CellType;

      public string Text
      {
         get
         {
            return Get(c =>
            {
               switch (Kind(c))
               {
                  case CellType.Numeric:
                     return DateUtil.IsCellDateFormatted(c) ? (c.DateCellValue ?? DateTime.MinValue).ToString(_doc.DateFormat, CultureInfo.InvariantCulture) : c.NumericCellValue.ToString(CultureInfo.InvariantCulture);
                  case CellType.Boolean: return c.BooleanCellValue ? "TRUE" : "FALSE";
                  case CellType.String: return c.StringCellValue;
                  default: return "";
               }
            }, "");
         }
         set { Write(c => c.SetCellValue(value ?? "")); }
      }

      public double Number
      {
         get
         {
            if (Get(c => Kind(c) == CellType.Numeric, false)) return Get(c => c.NumericCellValue, 0.0);
            return double.TryParse(Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : 0;
         }
         set { Write(c => c.SetCellValue(value)); }
      }

      public DateTime Date
      {
         get
         {
            if (Get(c => Kind(c) == CellType.Numeric, false)) return Get(c => c.DateCellValue ?? DateTime.MinValue, DateTime.MinValue);
            return DateTime.TryParse(Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime d) ? d : DateTime.MinValue;
         }
         set
         {
            Write(c =>
            {
               if (value == DateTime.MinValue) { c.SetCellValue(""); return; }
               c.SetCellValue(value);
               _doc.Restyle(c, null, null, _doc.DateFormat);
            });
         }
      }

      /// <summary>"N" number, "D" date, "C" text, "" empty.</summary>
      public string Type
      {
         get
         {
            return Get(c =>
            {
               switch (Kind(c))
               {
                  case CellType.Numeric: return DateUtil.IsCellDateFormatted(c) ? "D" : "N";
                  case CellType.String: return c.StringCellValue.Length == 0 ? "" : "C";
                  case CellType.Boolean: return "C";
                  default: return "";
               }
            }, "");
         }
      }

      public short Bold
      {
         get { return Get(c => (short)(_doc.Look(c).bold ? 1 : 0), (short)0); }
         set { Write(c => _doc.Restyle(c, value != 0, null, null)); }
      }

      /// <summary>The font's color, as an RGB number (0xRRGGBB, as GXUtil.RGB makes it); -1 none set.</summary>
      public int Color
      {
         get { return Get(c => _doc.Look(c).color, -1); }
         set { Write(c => _doc.Restyle(c, null, value, null)); }
      }
   }
}
