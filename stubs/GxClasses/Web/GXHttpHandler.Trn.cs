// Stand-in for the generator's runtime library: what transaction pages add to a page. The
// session's key (the GX_SESSION_ID cookie, encrypted with the server key) that encrypts the
// pages' links and signs their forms; a URL's parameters that a page decrypts itself; style
// sheets, which the plain HTML stand-in does not write.
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;

namespace GeneXus.Http
{
   public abstract partial class GXHttpHandler
   {
      /// <summary>A session's first request gets its key: a new one, kept in the GX_SESSION_ID cookie.</summary>
      internal static void SessionKey(IGxContext context)
      {
         if (context.HttpContext == null || !string.IsNullOrEmpty(context.GetCookie("GX_SESSION_ID"))) return;
         context.SetCookie("GX_SESSION_ID", Crypto.Encrypt64(Crypto.GetEncryptionKey(), Crypto.GetServerKey()), "", DateTime.MinValue, "", 0);
      }

      /// <summary>The text that UriEncrypt64 gave; "" when it isn't this key's.</summary>
      public static string UriDecrypt64(string value, string key)
      {
         string b64 = HttpUtility.UrlDecode(value ?? "").Replace('-', '+').Replace('_', '/');
         return Crypto.Decrypt64(b64.PadRight(b64.Length + (4 - b64.Length % 4) % 4, '='), key);
      }

      /// <summary>The URL's parameters, by position, as the page decrypted them.</summary>
      public void SetQueryString(string query)
      {
         _positional = new List<string>();
         foreach (string p in (query ?? "").Split(',')) _positional.Add(HttpUtility.UrlDecode(p));
         _nextPar = 0;
      }

      /// <summary>The plain HTML stand-in links no theme style sheets.</summary>
      public void AddStyleSheetFile(string file, string query, bool isDefault) { }
      public void AddStyleSheetFile(string file, string query) { }
      public void AddThemeStyleSheetFile(string kbPrefix, string file, string query) { }
      public string GetCacheInvalidationToken() => "";
      public bool isOutputEnabled() => ((GxContext)context).GX_webresponse.Enabled;
   }
}
