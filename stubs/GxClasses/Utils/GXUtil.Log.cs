// Stand-in for the generator's runtime library: the log of a page's security checks, the hash
// of the values a page keeps unchanged between its form and its post, and text for a script.
using System;
using GeneXus.Encryption;

namespace GeneXus.Utils
{
   public static partial class GXUtil
   {
      public static void WriteLog(string message) { Console.Error.WriteLine(message); }
      public static void WriteLogError(string message) { Console.Error.WriteLine(message); }
      public static void WriteLogInfo(string message) { }

      /// <summary>The hash that a page wrote with its form (GetEncryptedHash) matches the values posted.</summary>
      public static bool CheckEncryptedHash(string value, string hash, string key)
      {
         return StringUtil.StrCmp(Crypto.Decrypt64(hash ?? "", key), Crypto.CheckSum(value, 32)) == 0;
      }

      /// <summary>Text as a script's string constant: backslash, quotes and line ends escaped.</summary>
      public static string EncodeJSConstant(string s)
      {
         return (s ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
      }
   }
}
