// Stand-in for the generator's runtime library: the encrypted query string that a page reads back
// and the hash of its hidden values, both with the session's key (the GX_SESSION_ID cookie that
// the program's pages set: the key encrypted with the server's key). See GXHttpHandler.cs.
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Encryption;
using GeneXus.Utils;

namespace GeneXus.Http
{
   public abstract partial class GXHttpHandler
   {
      /// <summary>The text of a query that UriEncrypt64 wrote with the key; "" when it is not one.</summary>
      public static string UriDecrypt64(string value, string key)
      {
         string b64 = HttpUtility.UrlDecode(value ?? "").Replace('-', '+').Replace('_', '/');
         return Crypto.Decrypt64(b64.PadRight(b64.Length + (4 - b64.Length % 4) % 4, '='), key);
      }

      /// <summary>The page's parameters from now on: "a,b,c" by position.</summary>
      public void SetQueryString(string query)
      {
         _positional = new List<string>();
         foreach (string p in (query ?? "").Split(',')) _positional.Add(HttpUtility.UrlDecode(p));
         _nextPar = 0;
      }

      public string GetEncryptedHash(string value, string key) => GXUtil.GetEncryptedHash(value, key);

      public string GetSecureSignedToken(string component, DateTime value, GeneXus.Application.IGxContext ctx) => Crypto.CheckSum(DateTimeUtil.FormatDateParm(value), 32);
   }
}
