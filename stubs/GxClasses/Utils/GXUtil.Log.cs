// Stand-in for the generator's runtime library: the log that pages write to, at the level of errors
// (written to the standard error; information and debugging lines are below it and left out), text
// for script constants, and the hash of a page's hidden values that a post must bring back unchanged.
using System;
using System.Text;
using GeneXus.Encryption;

namespace GeneXus.Utils
{
   public static partial class GXUtil
   {
      public static void WriteLog(string message) { }
      public static void WriteLogInfo(string message) { }
      public static void WriteLogRaw(string message, object value) { }
      public static void WriteLogError(string message) { Console.Error.WriteLine(message); }

      /// <summary>The text as it goes inside a quoted script string: quotes, backslashes and line ends escaped.</summary>
      public static string EncodeJSConstant(string s)
      {
         StringBuilder sb = new StringBuilder();
         foreach (char c in s ?? "")
         {
            switch (c)
            {
               case '\\': sb.Append("\\\\"); break;
               case '"': sb.Append("\\\""); break;
               case '\'': sb.Append("\\'"); break;
               case '\n': sb.Append("\\n"); break;
               case '\r': sb.Append("\\r"); break;
               case '\t': sb.Append("\\t"); break;
               default: sb.Append(c); break;
            }
         }
         return sb.ToString();
      }

      /// <summary>The hash of the values, encrypted with the session's key.</summary>
      public static string GetEncryptedHash(string value, string key) => Crypto.Encrypt64(Crypto.CheckSum(value, 32), key);

      /// <summary>True when the hash is the one that the values give with the session's key.</summary>
      public static bool CheckEncryptedHash(string value, string hash, string key) => string.Equals(GetEncryptedHash(value, key), hash ?? "", StringComparison.Ordinal);
   }
}
