// Stand-in for the generator's runtime library: the program's log (at the level of errors: error
// lines go to the standard error, other lines are not kept), text for a script constant, and the
// check of a page's form hash.
using System;
using GeneXus.Encryption;

namespace GeneXus.Utils
{
   public static partial class GXUtil
   {
      public static void WriteLog(string message) { }
      public static void WriteLogInfo(string message) { }
      public static void WriteLogRaw(string message, object value) { }
      public static void WriteLogError(string message) { Console.Error.WriteLine(message); }

      /// <summary>Text put between double quotes in a script: backslashes, quotes and line ends escaped.</summary>
      public static string EncodeJSConstant(string s)
      {
         return (s ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
      }

      /// <summary>True when the hash is the one that GetEncryptedHash gives for the value with the key.</summary>
      public static bool CheckEncryptedHash(string value, string hash, string key)
      {
         return Crypto.Decrypt64(hash, key) == Crypto.CheckSum(value ?? "", 32);
      }
   }
}
