// Stand-in for the generator's runtime library: the program's log (errors to the standard error,
// as SaveToEventLog; the informational lines are not kept), the signed hashes that pages put on their hidden values, and text as a JavaScript
// constant.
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

      /// <summary>The hash of the values, encrypted with the key (the session's form key).</summary>
      public static string GetEncryptedHash(string value, string key) => Crypto.Encrypt64(Crypto.CheckSum(value, 32), key);

      /// <summary>True when the posted hash is the one made for these values with this key.</summary>
      public static bool CheckEncryptedHash(string value, string hash, string key) => string.Equals(GetEncryptedHash(value, key), hash ?? "", StringComparison.Ordinal);

      /// <summary>Text as it stands inside a JavaScript string constant.</summary>
      public static string EncodeJSConstant(string value) => System.Web.HttpUtility.JavaScriptStringEncode(value ?? "");
   }
}
