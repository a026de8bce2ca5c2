// Stand-in for the generator's runtime library: more string functions (see StringUtil.cs).
using System;

namespace GeneXus.Utils
{
   public static partial class StringUtil
   {
      /// <summary>The first n characters (all of them when there are fewer).</summary>
      public static string Left(string s, int n)
      {
         if (s == null || n <= 0) return "";
         return n >= s.Length ? s : s.Substring(0, n);
      }

      /// <summary>The last n characters (all of them when there are fewer).</summary>
      public static string Right(string s, int n)
      {
         if (s == null || n <= 0) return "";
         return n >= s.Length ? s : s.Substring(s.Length - n);
      }

      /// <summary>An integer to text (the decimal and double overloads are ambiguous for it).</summary>
      public static string LTrimStr(long value, int length, int dec) => LTrimStr((decimal)value, length, dec);
   }
}
