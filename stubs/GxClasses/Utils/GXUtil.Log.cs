// Stand-in for the generator's runtime library: the program's log lines (to the standard error,
// as SaveToEventLog writes) and text made safe inside a script's quoted constant.
using System;

namespace GeneXus.Utils
{
   public static partial class GXUtil
   {
      public static void WriteLog(string message)
      {
         Console.Error.WriteLine(message);
      }

      public static void WriteLogRaw(string label, object value)
      {
         Console.Error.WriteLine(label + Convert.ToString(value));
      }

      /// <summary>The text with backslashes, quotes and line breaks escaped, for a "..." constant.</summary>
      public static string EncodeJSConstant(string s)
      {
         return (s ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
      }
   }
}
