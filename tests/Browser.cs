// Test helpers: the database file of a data folder, and a browser that runs pages in-process
// as a browser calls them (cookies kept, forms posted as the page wrote them).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests
{
   /// <summary>The Default data store's file (humano.db) of a test's data folder.</summary>
   public static class Db
   {
      public static List<string> Column(string folder, string sql)
      {
         List<string> values = new List<string>();
         using (SqliteConnection db = Open(folder))
         using (SqliteCommand cmd = db.CreateCommand())
         {
            cmd.CommandText = sql;
            using (SqliteDataReader r = cmd.ExecuteReader())
               while (r.Read()) values.Add(Convert.ToString(r.GetValue(0)));
         }
         return values;
      }

      public static void Execute(string folder, string sql, params (string, object)[] parms)
      {
         using (SqliteConnection db = Open(folder))
         using (SqliteCommand cmd = db.CreateCommand())
         {
            cmd.CommandText = sql;
            foreach (var (name, value) in parms) cmd.Parameters.Add(new SqliteParameter(name, value));
            cmd.ExecuteNonQuery();
         }
      }

      public static SqliteConnection Open(string folder)
      {
         SqliteConnection db = new SqliteConnection("Data Source=" + Path.Combine(folder, "humano.db") + ";Version=3");
         db.Open();
         return db;
      }

      /// <summary>The messages that the mail stand-in wrote in the data folder's mail folder, waited for until one is written.</summary>
      public static string[] Mails(string folder)
      {
         string mail = Path.Combine(folder, "mail");
         for (int i = 0; i < 100; i++, System.Threading.Thread.Sleep(100))
         {
            if (!Directory.Exists(mail) || Directory.GetFiles(mail, "*.eml").Length == 0) continue;
            try { return Array.ConvertAll(Directory.GetFiles(mail, "*.eml"), File.ReadAllText); }
            catch (IOException) { }
         }
         throw new Xunit.Sdk.XunitException("No mail in " + mail);
      }

      public static string[] Sorted(IEnumerable<string> values)
      {
         List<string> list = new List<string>(values);
         list.Sort(StringComparer.Ordinal);
         return list.ToArray();
      }
   }

   /// <summary>An answer: status, redirect location and the page's HTML.</summary>
   public class Page
   {
      public int Status;
      public string Location;
      public string Html;

      /// <summary>The form's action (the URL that its post goes to), as the page wrote it.</summary>
      public string Action
      {
         get
         {
            Match m = Regex.Match(Html, "<form[^>]*\\baction=\"([^\"]*)\"");
            return HttpUtility.HtmlDecode(m.Groups[1].Value);
         }
      }

      /// <summary>The form's fields as a browser posts them: inputs (checked boxes and radios only), selects and text areas.</summary>
      public Dictionary<string, string> Fields()
      {
         Dictionary<string, string> fields = new Dictionary<string, string>();
         foreach (Match input in Regex.Matches(Html, "<input\\b(?:[^>\"]|\"[^\"]*\")*>"))
         {
            string tag = input.Value;
            string name = Attribute(tag, "name");
            if (name == null) continue;
            string type = Attribute(tag, "type") ?? "text";
            if (type == "submit" || type == "button") continue;
            if ((type == "checkbox" || type == "radio") && !Regex.IsMatch(tag, "\\schecked")) continue;
            fields[name] = Attribute(tag, "value") ?? "";
         }
         foreach (Match select in Regex.Matches(Html, "<select\\b([^>]*)>(.*?)</select>", RegexOptions.Singleline))
         {
            string name = Attribute(select.Groups[1].Value, "name");
            if (name == null || Regex.IsMatch(select.Groups[1].Value, "\\sdisabled")) continue;
            Match option = Regex.Match(select.Groups[2].Value, "<option\\b[^>]*\\sselected[^>]*>");
            if (!option.Success) option = Regex.Match(select.Groups[2].Value, "<option\\b[^>]*>");
            if (option.Success && !fields.ContainsKey(name)) fields[name] = Attribute(option.Value, "value") ?? "";
         }
         foreach (Match area in Regex.Matches(Html, "<textarea\\b([^>]*)>\n?([^<]*)</textarea>"))
         {
            string name = Attribute(area.Groups[1].Value, "name");
            if (name != null) fields[name] = HttpUtility.HtmlDecode(area.Groups[2].Value);
         }
         return fields;
      }

      /// <summary>The fields with the button that posts the event pressed.</summary>
      public Dictionary<string, string> FormWith(string eventName)
      {
         Assert.Contains("value=\"" + HttpUtility.HtmlAttributeEncode(eventName) + "\"", Html);
         Dictionary<string, string> fields = Fields();
         fields["_EventName"] = eventName;
         return fields;
      }

      /// <summary>The event of a row's button: the event's name and the index of the row whose key field (a grid field's name before the row index) holds the key.</summary>
      public string Button(string eventName, string keyField, string key)
      {
         foreach (var field in Fields())
            if (field.Key.StartsWith(keyField) && field.Value == key)
               return eventName + field.Key.Substring(keyField.Length);
         throw new Xunit.Sdk.XunitException("No row for " + key);
      }

      /// <summary>The values of the grid's fields named prefix + row index, in row order.</summary>
      public List<string> RowValues(string prefix)
      {
         List<string> values = new List<string>();
         foreach (var field in Fields())
            if (field.Key.StartsWith(prefix) && Regex.IsMatch(field.Key.Substring(prefix.Length), "^\\d{4}$"))
               values.Add(field.Value);
         return values;
      }

      static string Attribute(string tag, string name)
      {
         Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
         return m.Success ? HttpUtility.HtmlDecode(m.Groups[1].Value) : null;
      }
   }

   /// <summary>Runs pages in-process as a browser calls them, keeping the cookies they set.</summary>
   public class Browser
   {
      readonly Dictionary<string, string> _cookies = new Dictionary<string, string>();

      /// <summary>
      /// Posted forms are not checked for markup, as web/web.config's requestValidationMode 2.0 says to the web host (pages
      /// post HTML, as organigrama its nodes'); in-process, Mono's System.Web reads no web configuration, so it is said here.
      /// </summary>
      static Browser()
      {
         typeof(HttpRequest).GetField("validateRequestNewMode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)?.SetValue(null, false);
      }

      public Page Get(Func<IHttpHandler> make, string url) => Run(make, url, null);

      /// <summary>
      /// A link to a page with its parameters by position, encrypted with the session's key as the
      /// program's pages make their links (the session's cookie is given first when there is none).
      /// </summary>
      public string Link(string page, params string[] parms)
      {
         if (!_cookies.ContainsKey("GX_SESSION_ID"))
            _cookies["GX_SESSION_ID"] = GeneXus.Encryption.Crypto.Encrypt64(GeneXus.Encryption.Crypto.GetEncryptionKey(), GeneXus.Encryption.Crypto.GetServerKey());
         string key = GeneXus.Encryption.Crypto.Decrypt64(_cookies["GX_SESSION_ID"], GeneXus.Encryption.Crypto.GetServerKey());
         string plain = page + string.Join(",", Array.ConvertAll(parms, HttpUtility.UrlEncode));
         return page + "?" + GeneXus.Http.GXHttpHandler.UriEncrypt64(plain + GeneXus.Encryption.Crypto.CheckSum(plain, 6), key);
      }
      public string CookieValue(string name) => _cookies.TryGetValue(name, out string value) ? value : "";
      public Page Post(Func<IHttpHandler> make, string url, IDictionary<string, string> form) => Run(make, url, form ?? new Dictionary<string, string>());

      /// <summary>Posts the form with a file in one of its fields, as a browser posts a form of enctype multipart/form-data.</summary>
      public Page PostFile(Func<IHttpHandler> make, string url, IDictionary<string, string> form, string field, string fileName, string content)
         => PostFile(make, url, form, field, fileName, Encoding.UTF8.GetBytes(content));

      /// <summary>A post of a form with a file of these bytes (a spreadsheet).</summary>
      public Page PostFile(Func<IHttpHandler> make, string url, IDictionary<string, string> form, string field, string fileName, byte[] content)
      {
         IHttpHandler page = Program.NewPage(make);
         int q = url.IndexOf('?');
         StringWriter output = new StringWriter();
         HttpContext http = new HttpContext(new MultipartRequest(q < 0 ? url : url.Substring(0, q), q < 0 ? "" : url.Substring(q + 1), form, field, fileName, content, Cookie(), output));
         HttpContext.Current = http;
         Page answer = new Page();
         try
         {
            page.ProcessRequest(http);
            answer.Status = http.Response.StatusCode;
            answer.Location = http.Response.RedirectLocation?.TrimStart('/');
            http.Response.Flush();
         }
         finally
         {
            HttpContext.Current = null;
         }
         answer.Html = output.ToString();
         return answer;
      }

      /// <summary>A file that a page sends (adownload, or a posted form's event that downloads): its bytes, and the header that names it.</summary>
      public byte[] Download(Func<IHttpHandler> make, string url, out string disposition, IDictionary<string, string> form = null)
      {
         IHttpHandler page = Program.NewPage(make);
         int q = url.IndexOf('?');
         MemoryStream body = new MemoryStream();
         FileRequest request = new FileRequest(q < 0 ? url : url.Substring(0, q), q < 0 ? "" : url.Substring(q + 1), Cookie(), body, form);
         HttpContext http = new HttpContext(request);
         HttpContext.Current = http;
         try
         {
            page.ProcessRequest(http);
            http.Response.Flush();
         }
         finally
         {
            HttpContext.Current = null;
         }
         disposition = request.Disposition;
         return body.ToArray();
      }

      Page Run(Func<IHttpHandler> make, string url, IDictionary<string, string> form)
      {
         IHttpHandler page = Program.NewPage(make);
         url = url.TrimStart('/');
         int q = url.IndexOf('?');
         string file = q < 0 ? url : url.Substring(0, q);
         string query = q < 0 ? "" : url.Substring(q + 1);
         StringWriter output = new StringWriter();
         HttpContext http = new HttpContext(new Request(file, query, form, Cookie(), output));
         HttpContext.Current = http;
         Page answer = new Page();
         try
         {
            page.ProcessRequest(http);
            foreach (string name in http.Response.Cookies.AllKeys)
               _cookies[name] = http.Response.Cookies[name].Value;
            answer.Status = http.Response.StatusCode;
            answer.Location = http.Response.RedirectLocation;
            http.Response.Flush();
         }
         finally
         {
            HttpContext.Current = null;
         }
         answer.Html = output.ToString();
         if (answer.Location != null) answer.Location = answer.Location.TrimStart('/');
         return answer;
      }

      /// <summary>
      /// A page's link with its parameters encrypted with the session's key, as the program's pages
      /// build them (UriEncrypt64 of page + parameters + checksum); the session starts here if new.
      /// </summary>
      public string Link(string page, string parameters)
      {
         if (!_cookies.ContainsKey("GX_SESSION_ID"))
            _cookies["GX_SESSION_ID"] = GeneXus.Encryption.Crypto.Encrypt64(GeneXus.Encryption.Crypto.GetEncryptionKey(), GeneXus.Encryption.Crypto.GetServerKey());
         string key = GeneXus.Encryption.Crypto.Decrypt64(_cookies["GX_SESSION_ID"], GeneXus.Encryption.Crypto.GetServerKey());
         string text = page + ".aspx" + parameters;
         return page + ".aspx?" + GeneXus.Http.GXHttpHandler.UriEncrypt64(text + GeneXus.Encryption.Crypto.CheckSum(text, 6), key);
      }

      /// <summary>The page and parameters of a link that a page encrypted with the session's key (Link's reverse).</summary>
      public string Parameters(string link)
      {
         string key = GeneXus.Encryption.Crypto.Decrypt64(CookieValue("GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey());
         string b64 = link.Substring(link.IndexOf('?') + 1).Replace('-', '+').Replace('_', '/');
         string text = GeneXus.Encryption.Crypto.Decrypt64(b64.PadRight(b64.Length + (4 - b64.Length % 4) % 4, '='), key);
         return text.Substring(0, text.Length - 6);
      }

      string Cookie()
      {
         StringBuilder sb = new StringBuilder();
         foreach (var c in _cookies) sb.Append(sb.Length == 0 ? "" : "; ").Append(c.Key).Append('=').Append(c.Value);
         return sb.ToString();
      }
   }

   class Request : System.Web.Hosting.SimpleWorkerRequest
   {
      readonly byte[] _body;
      readonly string _cookie;

      public Request(string page, string query, IDictionary<string, string> form, string cookie, TextWriter output)
         : base("/", AppDomain.CurrentDomain.BaseDirectory, page, query, output)
      {
         _cookie = cookie;
         if (form != null)
         {
            StringBuilder sb = new StringBuilder();
            foreach (var kv in form)
               sb.Append(sb.Length == 0 ? "" : "&").Append(HttpUtility.UrlEncode(kv.Key)).Append('=').Append(HttpUtility.UrlEncode(kv.Value));
            _body = Encoding.UTF8.GetBytes(sb.ToString());
         }
      }

      public override string GetHttpVerbName() => _body == null ? "GET" : "POST";
      public override byte[] GetPreloadedEntityBody() => _body;
      public override bool IsEntireEntityBodyIsPreloaded() => true;
      public override string GetKnownRequestHeader(int index)
      {
         if (index == HeaderCookie) return string.IsNullOrEmpty(_cookie) ? null : _cookie;
         if (_body == null) return null;
         if (index == HeaderContentType) return "application/x-www-form-urlencoded";
         if (index == HeaderContentLength) return _body.Length.ToString();
         return null;
      }
   }

   /// <summary>A post of a form with a file (multipart/form-data).</summary>
   class MultipartRequest : Request
   {
      const string Boundary = "----gxtestboundary";
      readonly byte[] _multipart;

      public MultipartRequest(string page, string query, IDictionary<string, string> form, string field, string fileName, byte[] content, string cookie, TextWriter output)
         : base(page, query, null, cookie, output)
      {
         StringBuilder sb = new StringBuilder();
         foreach (var kv in form)
            sb.Append("--" + Boundary + "\r\nContent-Disposition: form-data; name=\"" + kv.Key + "\"\r\n\r\n" + kv.Value + "\r\n");
         sb.Append("--" + Boundary + "\r\nContent-Disposition: form-data; name=\"" + field + "\"; filename=\"" + fileName + "\"\r\nContent-Type: text/plain\r\n\r\n");
         MemoryStream body = new MemoryStream();
         foreach (byte[] part in new[] { Encoding.UTF8.GetBytes(sb.ToString()), content, Encoding.UTF8.GetBytes("\r\n--" + Boundary + "--\r\n") })
            body.Write(part, 0, part.Length);
         _multipart = body.ToArray();
      }

      public override string GetHttpVerbName() => "POST";
      public override byte[] GetPreloadedEntityBody() => _multipart;
      public override string GetKnownRequestHeader(int index)
      {
         if (index == HeaderContentType) return "multipart/form-data; boundary=" + Boundary;
         if (index == HeaderContentLength) return _multipart.Length.ToString();
         return base.GetKnownRequestHeader(index);
      }
   }

   /// <summary>A request whose answer is kept as bytes, with its Content-Disposition header.</summary>
   class FileRequest : Request
   {
      readonly Stream _body;
      public string Disposition = "";

      public FileRequest(string page, string query, string cookie, Stream body, IDictionary<string, string> form = null) : base(page, query, form, cookie, TextWriter.Null) { _body = body; }

      public override void SendResponseFromMemory(byte[] data, int length) => _body.Write(data, 0, length);
      public override void SendUnknownResponseHeader(string name, string value)
      {
         if (name == "Content-Disposition") Disposition = value;
      }
   }
}
