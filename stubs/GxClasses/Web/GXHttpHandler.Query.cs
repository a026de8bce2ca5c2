// Stand-in for the generator's runtime library: the session's key (the GX_SESSION_ID cookie, the
// key encrypted with the server's key) that encrypts a page's links and the hash of its hidden
// values, and the encrypted query string that a page reads back (see GXHttpHandler.cs).
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Encryption;
using GeneXus.Utils;

namespace GeneXus.Http
{
   public abstract partial class GXHttpHandler
   {
      const string SessionKeyCookie = "GX_SESSION_ID";

      /// <summary>A browser that brings no session key gets one, for this request and the ones after it.</summary>
      void StartSessionKey()
      {
         if (!string.IsNullOrEmpty(context.GetCookie(SessionKeyCookie))) return;
         context.SetCookie(SessionKeyCookie, Crypto.Encrypt64(Crypto.GetEncryptionKey(), Crypto.GetServerKey()), "", DateTime.MinValue, "", 0);
      }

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
