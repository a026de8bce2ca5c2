// Stand-in for the generator's runtime library: dates read from a form (dd/mm/yy or dd/mm/yyyy, the
// program's locale) and dates as URL parameters (yyyy-mm-dd, as LocalUtil.ParseDateParm reads them).
using System;
using System.Globalization;

namespace GeneXus.Utils
{
   public partial class LocalUtil
   {
      static readonly string[] DateFormats = { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yy", "d/M/yy", "yyyy-MM-dd" };

      /// <summary>The date that the text gives; none for empty or unreadable text.</summary>
      public DateTime CToD(string s, int format)
      {
         s = (s ?? "").Trim();
         if (DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d)) return d.Date;
         return DateTime.MinValue;
      }

      /// <summary>1 when the text is a date or empty, 0 when it is text that gives no date.</summary>
      public int VCDate(string s, int format)
      {
         s = (s ?? "").Trim();
         if (s.Length == 0 || s.Replace("/", "").Trim().Length == 0) return 1;
         return CToD(s, format) == DateTime.MinValue ? 0 : 1;
      }
   }

   public static partial class DateTimeUtil
   {
      /// <summary>A date as a URL parameter: yyyy-mm-dd, "" for none.</summary>
      public static string FormatDateParm(DateTime d) => d == DateTime.MinValue ? "" : d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
   }
}
