// Stand-in for the generator's runtime library: parts of a date and ages, computed for real.
using System;

namespace GeneXus.Utils
{
   public static partial class DateTimeUtil
   {
      public static int Day(DateTime d) => d == DateTime.MinValue ? 0 : d.Day;
      public static int Year(DateTime d) => d == DateTime.MinValue ? 0 : d.Year;
      public static int Month(DateTime d) => d == DateTime.MinValue ? 0 : d.Month;

      /// <summary>Whole years from the first date to the second (an age on that day).</summary>
      public static int Age(DateTime from, DateTime to)
      {
         if (from == DateTime.MinValue || to == DateTime.MinValue) return 0;
         int years = to.Year - from.Year;
         if (to.Month < from.Month || (to.Month == from.Month && to.Day < from.Day)) years--;
         return years;
      }
   }
}
