// Stand-in for the generator's runtime library: the program's log lines (to the error output),
// text made safe inside a script string, and the hash that signs a page's protected hidden values.
using System;
using GeneXus.Encryption;

namespace GeneXus.Utils
{
   public static partial class GXUtil
   {
      public static void WriteLog(string message) { Console.Error.WriteLine(message); }
      public static void WriteLogError(string message) { Console.Error.WriteLine(message); }
      public static void WriteLogRaw(string message, object value) { Console.Error.WriteLine(message + Convert.ToString(value)); }
      public static void WriteLogInfo(string message) { }

      /// <summary>The text with backslashes, quotes and line ends escaped, as a script string holds it.</summary>
      public static string EncodeJSConstant(string s)
      {
         return (s ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
      }

      /// <summary>The hash of protected values under the session key.</summary>
      public static string GetEncryptedHash(string value, string key) => Crypto.CheckSum((value ?? "") + (key ?? ""), 32);

      /// <summary>True when the hash was made from these values under this key.</summary>
      public static bool CheckEncryptedHash(string value, string hash, string key) => string.Equals(GetEncryptedHash(value, key), hash, StringComparison.Ordinal);
   }
}
