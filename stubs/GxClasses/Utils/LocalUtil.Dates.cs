// Stand-in for the generator's runtime library: dates read from text. A page writes a date as
// day/month/year (two or four digits for the year) and a URL parameter as yyyyMMdd.
using System;
using System.Globalization;

namespace GeneXus.Utils
{
   public partial class LocalUtil
   {
      static readonly string[] DateFormats = { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yy", "d/M/yy", "yyyy-MM-dd", "yyyyMMdd" };

      /// <summary>The date that the text gives (day/month/year); none for empty or wrong text.</summary>
      public DateTime CToD(string s, int dateFormat)
      {
         s = (s ?? "").Trim();
         if (!DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d)) return DateTime.MinValue;
         // A two-digit year takes its century as the runtime gives it (YMDToD).
         string[] parts = s.Split('/');
         return parts.Length == 3 && parts[2].Length <= 2 ? YMDToD(d.Year % 100, d.Month, d.Day) : d.Date;
      }

      /// <summary>1 when the text is a date or empty (no date), 0 when it is not a date.</summary>
      public int VCDate(string s, int dateFormat)
      {
         s = (s ?? "").Trim();
         if (s.Length == 0 || s.Replace("/", "").Trim().Length == 0) return 1;
         return CToD(s, dateFormat) == DateTime.MinValue ? 0 : 1;
      }

      /// <summary>1 when the text is a date-time (day/month/year, hh:mm:ss) or empty, 0 when it is not one.</summary>
      public int VCDateTime(string s, int dateFormat, int timeFormat)
      {
         s = (s ?? "").Trim();
         if (s.Length == 0 || s.Replace("/", "").Replace(":", "").Trim().Length == 0) return 1;
         return CToT(s) == DateTime.MinValue ? 0 : 1;
      }

      /// <summary>The date-time that the text gives (day/month/year hh:mm:ss); none for empty or wrong text.</summary>
      public DateTime CToT(string s) => CToT(s, 0);
   }

   public static partial class DateTimeUtil
   {
      /// <summary>A date as a URL parameter: yyyyMMdd, "" for no date.</summary>
      public static string FormatDateParm(DateTime d) => d == DateTime.MinValue ? "" : d.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
   }
}
