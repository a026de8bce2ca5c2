// Test helpers: a temporary data folder, the session as a login would leave it, and pages run
// in-process through System.Web.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Programs;

namespace Tests
{
   /// <summary>
   /// Each test points the program at its own folder through GX_DATA_FOLDER, writes the session
   /// with LogIn, and runs page handlers against a hand-built HttpContext.
   /// </summary>
   public static class Program
   {
      static readonly object Gate = new object();

      /// <summary>A fresh data folder for each test, so each starts from the schema alone.</summary>
      public static string NewDataFolder()
      {
         // The "N" format gives 32 hex digits without hyphens, so each call makes a new folder
         // under gxtests in the temp path.
         string folder = Path.Combine(Path.GetTempPath(), "gxtests", Guid.NewGuid().ToString("N"));
         Directory.CreateDirectory(folder);
         // The variable is process-wide, so it stays in force until the next call.
         Environment.SetEnvironmentVariable("GX_DATA_FOLDER", folder);
         return folder;
      }

      /// <summary>Puts the session where a successful login puts it (set_sdtglobal).</summary>
      public static void LogIn(string permisos, string baseName = "humano")
      {
         GxContext context = new GxContext();
         // The session is destroyed first so that nothing from an earlier test remains alongside
         // the new values.
         context.GetSession().Destroy();
         SdtsdtGlobal global = new SdtsdtGlobal(context);
         global.gxTpr_Base = baseName;
         global.gxTpr_Permisos = permisos;
         global.gxTpr_Rgfichafuncional = true;
         new set_sdtglobal(context).execute(ref global);
      }

      /// <summary>Runs a page for a GET (form null) or a POST of the form's fields, and returns its HTML.</summary>
      public static string Run(IHttpHandler page, string query, IDictionary<string, string> form = null)
      {
         // The worker request's page name is the handler type's name plus ".aspx", for example
         // "abmperfiles.aspx".
         StringWriter output = new StringWriter();
         WorkerRequest wr = new WorkerRequest(page.GetType().Name + ".aspx", query, form, output);
         HttpContext http = new HttpContext(wr);
         HttpContext.Current = http;
         try
         {
            page.ProcessRequest(http);
            // Flushing sends the buffered response into the StringWriter before it is read.
            http.Response.Flush();
         }
         finally
         {
            // The current context is cleared even when the page throws, so the next run does not
            // see a stale request.
            HttpContext.Current = null;
         }
         return output.ToString();
      }

      /// <summary>
      /// Builds a page while a placeholder request for page.aspx is current, then clears it. Run
      /// later supplies the real request.
      /// </summary>
      public static T NewPage<T>(Func<T> make)
      {
         HttpContext.Current = new HttpContext(new WorkerRequest("page.aspx", "", null, new StringWriter()));
         try { return make(); } finally { HttpContext.Current = null; }
      }

      class WorkerRequest : System.Web.Hosting.SimpleWorkerRequest
      {
         readonly string _page, _query;
         readonly byte[] _body;
         readonly TextWriter _output;

         public WorkerRequest(string page, string query, IDictionary<string, string> form, TextWriter output)
            : base("/", AppDomain.CurrentDomain.BaseDirectory, page, query, output)
         {
            _page = page;
            // A null query becomes empty.
            _query = query ?? "";
            _output = output;
            if (form != null)
            {
               StringBuilder sb = new StringBuilder();
               foreach (var kv in form)
                  sb.Append(sb.Length == 0 ? "" : "&").Append(HttpUtility.UrlEncode(kv.Key)).Append('=').Append(HttpUtility.UrlEncode(kv.Value));
               _body = Encoding.UTF8.GetBytes(sb.ToString());
            }
         }

         /// <summary>
         /// The verb follows from the body alone: a null form means GET.
         /// </summary>
         public override string GetHttpVerbName() => _body == null ? "GET" : "POST";
         public override byte[] GetPreloadedEntityBody() => _body;
         /// <summary>
         /// The whole body is preloaded, so ASP.NET reads nothing more from the request.
         /// </summary>
         public override bool IsEntireEntityBodyIsPreloaded() => true;
         public override string GetKnownRequestHeader(int index)
         {
            if (_body == null) return null;
            if (index == HeaderContentType) return "application/x-www-form-urlencoded";
            // The length is in UTF-8 bytes, not characters, so an accented letter counts 2.
            if (index == HeaderContentLength) return _body.Length.ToString();
            return null;
         }
      }
   }
}
