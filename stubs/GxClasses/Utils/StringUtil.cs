// Stand-in for the generator's runtime library: string, number and date functions, computed for
// real with the generator's conventions (1-based positions, text compared without trailing blanks).
using System;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Data.NTier;

namespace GeneXus.Utils
{
   public static partial class StringUtil
   {
      public static int Len(string s) => s == null ? 0 : s.Length;
      public static string Trim(string s) => s == null ? "" : s.Trim(' ');
      public static string RTrim(string s) => s == null ? "" : s.TrimEnd(' ');
      public static string LTrim(string s) => s == null ? "" : s.TrimStart(' ');
      public static string Upper(string s) => s == null ? "" : s.ToUpperInvariant();
      public static string Lower(string s) => s == null ? "" : s.ToLowerInvariant();
      public static string Space(int n) => n <= 0 ? "" : new string(' ', n);

      /// <summary>Compares without trailing blanks, as character fields compare.</summary>
      public static int StrCmp(string a, string b) => string.CompareOrdinal(RTrim(a), RTrim(b));

      /// <summary>1-based substring; a start or length out of range yields what is there.</summary>
      public static string Substring(string s, int start, int length)
      {
         if (s == null || start < 1 || start > s.Length || length == 0) return "";
         if (length < 0 || start - 1 + length > s.Length) length = s.Length - start + 1;
         return s.Substring(start - 1, length);
      }

      /// <summary>1-based position of what in s, looking from position start; 0 when absent.</summary>
      public static int StringSearch(string s, string what, int start)
      {
         if (s == null || string.IsNullOrEmpty(what)) return 0;
         if (start < 1) start = 1;
         if (start > s.Length) return 0;
         return s.IndexOf(what, start - 1, StringComparison.Ordinal) + 1;
      }

      public static string StringReplace(string s, string from, string to)
      {
         if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(from)) return s ?? "";
         return s.Replace(from, to ?? "");
      }

      public static string PadL(string s, int length, string fill)
      {
         s = s ?? "";
         char c = string.IsNullOrEmpty(fill) ? ' ' : fill[0];
         // Text longer than the length loses its leading blanks first: PadL(Str(7, 10, 0), 2, "0") is "07".
         if (s.Length > length) s = s.TrimStart(' ');
         return s.Length >= length ? s : s.PadLeft(length, c);
      }

      public static string PadR(string s, int length, string fill)
      {
         s = s ?? "";
         char c = string.IsNullOrEmpty(fill) ? ' ' : fill[0];
         return s.Length >= length ? s : s.PadRight(length, c);
      }

      /// <summary>Number to text, right-aligned in length characters with dec decimals.</summary>
      public static string Str(decimal value, int length, int dec)
      {
         string s = Math.Round(value, dec, MidpointRounding.AwayFromZero).ToString("F" + dec, CultureInfo.InvariantCulture);
         return s.Length > length ? new string('*', length) : s.PadLeft(length);
      }

      public static string Str(double value, int length, int dec) => Str((decimal)value, length, dec);
      public static string Str(long value, int length, int dec) => Str((decimal)value, length, dec);
      public static string LTrimStr(decimal value, int length, int dec) => LTrim(Str(value, length, dec));
      public static string LTrimStr(double value, int length, int dec) => LTrimStr((decimal)value, length, dec);

      /// <summary>Number to text with the given decimal and thousands separators.</summary>
      public static string NToC(decimal value, int length, int dec, string decSep, string thousandSep)
      {
         string s = Math.Round(value, dec, MidpointRounding.AwayFromZero).ToString("F" + dec, CultureInfo.InvariantCulture);
         if (!string.IsNullOrEmpty(decSep) && decSep != ".") s = s.Replace(".", decSep);
         return s.PadLeft(length);
      }

      public static bool StrToBool(string s)
      {
         s = Trim(s).ToLowerInvariant();
         return s == "true" || s == "1" || s == "-1";
      }

      public static string BoolToStr(bool b) => b ? "true" : "false";
      public static bool IsNullOrEmpty(string s) => string.IsNullOrEmpty(s);
      public static string Chr(int c) => ((char)c).ToString();
      public static int Asc(string s) => string.IsNullOrEmpty(s) ? 0 : s[0];
      public static string NewLine() => "\r\n";
   }

   public static class NumberUtil
   {
      /// <summary>Text to number, reading what parses and ignoring blanks; 0 when nothing does.</summary>
      public static decimal Val(string s, string decSep = ".")
      {
         s = (s ?? "").Trim();
         if (decSep != "." && !string.IsNullOrEmpty(decSep)) s = s.Replace(decSep, ".");
         int end = 0;
         while (end < s.Length && (char.IsDigit(s[end]) || s[end] == '.' || ((s[end] == '-' || s[end] == '+') && end == 0))) end++;
         decimal.TryParse(s.Substring(0, end), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal v);
         return v;
      }
      public static decimal Val(string s) => Val(s, ".");
      /// <summary>A quotient; 0 when dividing by zero.</summary>
      public static decimal Div(decimal a, decimal b) => b == 0 ? 0 : a / b;
      public static long Int(decimal d) => (long)Math.Truncate(d);
      public static decimal Round(decimal d, int dec) => Math.Round(d, dec, MidpointRounding.AwayFromZero);
   }

   public static partial class DateTimeUtil
   {
      public static DateTime Today(IGxContext context) => DateTime.Today;
      public static DateTime ServerNow(IGxContext context, GeneXus.Data.IGxDataStore ds) => DateTime.Now;
      public static DateTime Now(IGxContext context) => DateTime.Now;
      public static DateTime NullDate() => DateTime.MinValue;
      public static short Second(DateTime d) => (short)d.Second;
      public static short Minute(DateTime d) => (short)d.Minute;
      public static short Hour(DateTime d) => (short)d.Hour;
      public static DateTime ResetTime(DateTime d) => d.Date;
   }

   public static partial class GXUtil
   {
      public static int RGB(int r, int g, int b) => (r << 16) | (g << 8) | b;
      public static void SaveToEventLog(string source, Exception e)
      {
         Console.Error.WriteLine(source + ": " + e);
      }
      public static bool IsNull(object o) => o == null;
      public static string UrlEncode(string s) => System.Web.HttpUtility.UrlEncode(s ?? "");
   }

   /// <summary>Local formats: dates as dd/mm/yy (the program's locale), times as hh:mm:ss.</summary>
   public partial class LocalUtil
   {
      public decimal CToN(string s, string decSep, string thousandSep)
      {
         s = s ?? "";
         // A value that Format wrote (its decimals after a point, as a read-only edit posts it back) is read as written.
         int dot = thousandSep == "." && !s.Contains(decSep ?? "\0") ? s.LastIndexOf('.') : -1;
         if (dot >= 0 && s.Length - dot - 1 != 3) return NumberUtil.Val(s.Substring(0, dot).Replace(".", "") + s.Substring(dot), ".");
         return NumberUtil.Val(s.Replace(thousandSep ?? "\0", ""), decSep);
      }
      public decimal CToN(string s) => NumberUtil.Val(s, ".");

      public DateTime CToT(string s, int mode)
      {
         s = (s ?? "").Trim();
         string[] formats = { "HH:mm:ss", "H:mm:ss", "HH:mm", "H:mm", "dd/MM/yyyy HH:mm:ss", "dd/MM/yy HH:mm:ss", "dd/MM/yyyy HH:mm", "dd/MM/yy HH:mm", "dd/MM/yyyy", "dd/MM/yy" };
         if (DateTime.TryParseExact(s, formats, CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out DateTime d)) return d;
         return DateTime.MinValue;
      }

      public string Time() => DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture);

      /// <summary>Formats a value with a picture; "@!" upper-cases text.</summary>
      public string Format(string value, string picture)
      {
         value = value ?? "";
         return picture == "@!" ? value.ToUpperInvariant() : value;
      }
      public string Format(decimal value, string picture)
      {
         if (string.IsNullOrEmpty(picture)) return value.ToString(CultureInfo.InvariantCulture);
         int dot = picture.IndexOf('.');
         int dec = dot < 0 ? 0 : picture.Length - dot - 1;
         // A comma in the picture groups the thousands ("ZZZ,ZZ9.99": 1,234.50).
         string text = picture.IndexOf(',') < 0 ? StringUtil.Str(value, picture.Length, dec) : NumberUtil.Round(value, dec).ToString("N" + dec, CultureInfo.InvariantCulture).PadLeft(picture.Length);
         // Decimals pictured Z ("9.99ZZ") are left out when they are zeros at the end.
         for (int i = picture.Length - 1; dot >= 0 && i > dot && picture[i] == 'Z' && text.EndsWith("0"); i--) text = text.Substring(0, text.Length - 1);
         return text;
      }
      public string Format(DateTime value, string picture)
      {
         if (value == DateTime.MinValue) return "";
         return value.ToString(picture != null && picture.Length > 8 ? "dd/MM/yyyy" : "dd/MM/yy", CultureInfo.InvariantCulture);
      }
   }
}

namespace GeneXus.Utils
{
   /// <summary>Long text cut into lines of a given width.</summary>
   public static class LVCharUtil
   {
      public static int LinesWrap(string text, decimal width)
      {
         int len = StringUtil.Len(StringUtil.RTrim(text));
         int w = (int)width;
         return w <= 0 ? 0 : (len + w - 1) / w;
      }

      /// <summary>The line'th line (1-based) of the text cut in lines of width characters.</summary>
      public static string GetLineWrap(string text, int line, int width)
      {
         return StringUtil.Substring(StringUtil.RTrim(text), (line - 1) * width + 1, width);
      }
   }
}
