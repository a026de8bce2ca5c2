// Stand-in for the generator's runtime library: pages, master pages and web components as
// System.Web handlers. A page is a plain HTML form that posts back to itself; the event that a
// post names in the hidden field _EventName is run on the server. No client script is written.
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;

namespace GeneXus.Http
{
   public abstract partial class GXHttpHandler : GXBaseObject, IHttpHandler
   {
      protected bool isStatic;
      bool _ajaxCallMode;
      bool _jsOutput = true;
      List<string> _positional;
      int _nextPar;

      public bool IsReusable => false;

      /// <summary>Runs the page for the request: the page's own webExecute writes the answer.</summary>
      public virtual void ProcessRequest(HttpContext httpContext)
      {
         if (context == null) context = new GxContext();
         context.HttpContext = httpContext;
         httpContext.Response.ContentType = "text/html";
         // The runtime keeps the program's temporary folder, which gettemp names (getpathapplication's folder + "PublicTempStorage").
         System.IO.Directory.CreateDirectory(GxContext.WebFolder + "PublicTempStorage");
         GxWindows.TakeReturn(context, httpContext);
         SessionKey(context);
         if (!GxWindows.OpenPrompt(context, httpContext))
            webExecute();
         GxWindows.Finish(context, httpContext);
         // A page whose event asked for its refresh runs again, as the client refreshes it after the event's answer.
         if (GxWindows.Refresh(context, httpContext)) ((GXHttpHandler)Activator.CreateInstance(GetType())).ProcessRequest(httpContext);
      }

      public abstract void webExecute();

      /// <summary>The i'th parameter given (to a component's componentprepare, a business component's LoadKey), or null when there are fewer.</summary>
      public static object getParm(object[] parms, int i) => parms != null && i < parms.Length ? parms[i] : null;

      /// <summary>Makes the page's controls (a page, a component or a business component makes its own).</summary>
      protected virtual void createObjects() { }

      /// <summary>
      /// The component that a page holds, made by name (nameSpace.name) with the given constructor
      /// arguments; a null component when the program has no class of that name.
      /// </summary>
      public static GXWebComponent getWebComponent(Type caller, string nameSpace, string name, object[] args)
      {
         Type t = ClassLoader.FindType(nameSpace + "." + name);
         if (t == null || !typeof(GXWebComponent).IsAssignableFrom(t)) return new GXNullWebComponent();
         return (GXWebComponent)Activator.CreateInstance(t, args);
      }

      HttpRequest Request => context.HttpContext?.Request;

      /// <summary>The URL's parameters: "page.aspx?a,b,c" by position, or "?Name=value&amp;..." by name.</summary>
      List<string> Positional
      {
         get
         {
            if (_positional == null)
            {
               _positional = new List<string>();
               string query = Request?.Url.Query ?? "";
               if (query.StartsWith("?")) query = query.Substring(1);
               if (query.Length > 0 && query.IndexOf('=') < 0)
               {
                  string plain = DecryptParameters(query);
                  foreach (string p in plain.Split(',')) _positional.Add(HttpUtility.UrlDecode(p));
               }
            }
            return _positional;
         }
      }

      /// <summary>An encrypted query (see UriEncrypt64) gives back its parameters; a plain one stays.</summary>
      string DecryptParameters(string query)
      {
         string key = Decrypt64(context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey());
         string b64 = HttpUtility.UrlDecode(query).Replace('-', '+').Replace('_', '/');
         string text = Crypto.Decrypt64(b64.PadRight(b64.Length + (4 - b64.Length % 4) % 4, '='), key);
         if (text.Length < 6) return query;
         string body = text.Substring(0, text.Length - 6);
         if (Crypto.CheckSum(body, 6) != text.Substring(text.Length - 6)) return query;
         int aspx = body.IndexOf(".aspx", StringComparison.OrdinalIgnoreCase);
         return aspx >= 0 ? body.Substring(aspx + 5) : body;
      }

      public string GetFirstPar(string name)
      {
         _nextPar = 0;
         string named = Request?.QueryString[name];
         if (named != null) { _nextPar = 1; return named; }
         return GetNextPar();
      }

      /// <summary>The next parameter: by position, or in a link of named parameters (formatLink with names), the next one's value.</summary>
      public string GetNextPar()
      {
         if (Positional.Count == 0 && Request != null && Request.QueryString.HasKeys())
            return _nextPar < Request.QueryString.Count ? Request.QueryString[_nextPar++] ?? "" : "";
         return _nextPar < Positional.Count ? Positional[_nextPar++] : "";
      }

      /// <summary>A parameter by its name; in a URL of parameters by position, the next one.</summary>
      public string GetPar(string name)
      {
         string named = Request?.QueryString[name];
         if (named != null) return named;
         if (Positional.Count > 0) return GetNextPar();
         return Request?.Form[name] ?? "";
      }

      /// <summary>A posted value; of several with one name (a hidden field and a button), the last one given.</summary>
      public string cgiGet(string name)
      {
         // A control that was never named (a component drawn without being prepared) posts nothing.
         if (name == null) return "";
         string value = Posted(name);
         // A transaction line's modified mark, which the generator's client script sets when a
         // cell changes: set here when a cell's value differs from the one it was sent with.
         if ((value == "" || value == "0") && name.StartsWith("nIsMod_", StringComparison.Ordinal) && RowChanged(name.Substring(name.LastIndexOf('_'))))
            return "1";
         // A grid's current row (GRID_ROW), which the client keeps: in a form kept by a window, the row of the event that opened it.
         if (value == "" && name.EndsWith("_ROW", StringComparison.Ordinal))
            return Posted(GxWindows.CurrentRowField);
         return value;
      }

      string Posted(string name)
      {
         string[] values = GxWindows.Form(context)?.GetValues(name);
         if (values == null) return "";
         for (int i = values.Length - 1; i >= 0; i--)
            if (!string.IsNullOrEmpty(values[i])) return values[i];
         return "";
      }

      /// <summary>True when a cell of the row (suffix "_0001") was posted with another value than it was sent with (gxorig_cell).</summary>
      bool RowChanged(string rowSuffix)
      {
         var form = GxWindows.Form(context);
         if (form == null) return false;
         foreach (string key in form.AllKeys)
            if (key != null && key.StartsWith("gxorig_", StringComparison.Ordinal) && key.EndsWith(rowSuffix, StringComparison.Ordinal)
                && Posted(key.Substring(7)) != Posted(key))
               return true;
         return false;
      }

      /// <summary>Changes a posted value as the rest of the request reads it (a grid row's state kept for the form drawn again).</summary>
      public void ChangePostValue(string name, string value) { GxWindows.SetFormValue(context, name, value); }
      public void DeletePostValue(string name) { GxWindows.SetFormValue(context, name, null); }

      /// <summary>A call of the page's method that the request names (its Ajax "dyncall"): the method runs.</summary>
      protected void dyncall(string method)
      {
         System.Reflection.MethodInfo m = GetType().GetMethod(method ?? "", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, Type.EmptyTypes, null);
         m?.Invoke(this, null);
      }

      public string DecryptAjaxCall(string value) => value;
      public bool IsValidAjaxCall(bool insideAjaxCall) => true;
      public void setAjaxCallMode() { _ajaxCallMode = true; }
      public void setAjaxEventMode() { _ajaxCallMode = true; }
      public bool isAjaxCallMode() => _ajaxCallMode;
      public bool isFullAjaxMode() => false;
      public bool isJsOutputEnabled() => _jsOutput;
      public void enableJsOutput() { _jsOutput = true; }
      public void disableJsOutput() { _jsOutput = false; }
      public void enableOutput() { ((GxContext)context).GX_webresponse.Enabled = true; }
      public void disableOutput() { ((GxContext)context).GX_webresponse.Enabled = false; }
      public void AddString(string s) { context.GX_webresponse.AddString(s); }
      public void GXResponseHeaderSet(IGxContext ctx, string name, string value) { ctx.HttpContext?.Response.AppendHeader(name, value); }
      public void flushBuffer() { }

      public string formatLink(string link) => link;
      /// <summary>A link with its parameters by name (a prompt's "gx00j0.aspx?pCarId=5"), as GetPar reads them.</summary>
      public string formatLink(string link, object[] parms, string[] names)
      {
         List<string> pairs = new List<string>();
         for (int i = 0; i < (parms?.Length ?? 0); i++) pairs.Add((names != null && i < names.Length ? names[i] : "p" + i) + "=" + Convert.ToString(parms[i]));
         return pairs.Count == 0 ? link : link + "?" + string.Join("&", pairs);
      }
      public static string UrlEncode(string s) => HttpUtility.UrlEncode(s ?? "");

      /// <summary>Encrypts the text to URL-safe Base64 (without its '=' padding) with the session key.</summary>
      public static string UriEncrypt64(string value, string key)
      {
         return Crypto.Encrypt64(value, key).TrimEnd('=').Replace('+', '-').Replace('/', '_');
      }

      public string GetSecureSignedToken(string component, string value, IGxContext ctx) => Crypto.CheckSum(value, 32);
      public string GetSecureSignedToken(string component, bool value, IGxContext ctx) => Crypto.CheckSum(value ? "true" : "false", 32);
      public string GetSecureSignedToken(string component, DateTime value, IGxContext ctx) => Crypto.CheckSum(value.ToString("yyyyMMdd"), 32);
      public string GetSecureSignedToken(string component, GxUserType value, IGxContext ctx) => Crypto.CheckSum(value.ToXml(false, true, "", ""), 32);
      public string GetSecureSignedToken<T>(string component, GXBaseCollection<T> value, IGxContext ctx) where T : GxUserType => Crypto.CheckSum(((IGxCollection)value).ToXml(), 32);
      public string GetSecureSignedToken(string component, string value) => GetSecureSignedToken(component, value, context);
      public string GetSecureSignedToken(string component, bool value) => GetSecureSignedToken(component, value, context);
      public string GetSecureSignedToken<T>(string component, GxSimpleCollection<T> value, IGxContext ctx) => Crypto.CheckSum(string.Join(",", value ?? new GxSimpleCollection<T>()), 32);

      /// <summary>The hash of the values that the form must post back unchanged (see GXUtil.CheckEncryptedHash).</summary>
      public string GetEncryptedHash(string value, string key) => GXUtil.GetEncryptedHash(value, key);

      /// <summary>
      /// An SDT's hidden field as posted, read into the SDT: its XML in Base64 (see
      /// ajax_rsp_assign_hidden_sdt) or its XML; an empty field leaves it as it is.
      /// </summary>
      public void ajax_req_read_hidden_sdt(string text, object sdt)
      {
         if (string.IsNullOrWhiteSpace(text)) return;
         string xml = text;
         if (!text.TrimStart().StartsWith("<"))
         {
            try { xml = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(text.Trim())); }
            catch (FormatException) { return; }
         }
         if (sdt is GxUserType t) t.FromXml(xml, null, "", "");
         else if (sdt is IGxCollection c)
         {
            try { c.FromElement(System.Xml.Linq.XElement.Parse(xml)); }
            catch (System.Xml.XmlException) { }
         }
      }

      /// <summary>
      /// Ajax answers are not sent by the plain HTML stand-in. AssignAttri keeps the value only for
      /// a window that the page opens (it becomes part of the opener's form, see GXWindow.cs).
      /// </summary>
      public void AssignAttri(string component, bool sendAjax, string name, object value) { GxWindows.Assigned(context, component, name, value); }
      public void AssignProp(string component, bool sendAjax, string control, string property, string value, bool sendAjaxProp) { }
      /// <summary>
      /// A method of a control that the browser's script library draws (a message box's
      /// ShowMessage): the plain HTML stand-in has no such control, so the values given to it (the
      /// message's title and text) are shown as messages of the page.
      /// </summary>
      public void executeUsercontrolMethod(string component, bool sendAjax, string control, string method, string input, object[] parms)
      {
         foreach (object p in parms ?? new object[0])
            if (!string.IsNullOrEmpty(Convert.ToString(p))) context.GX_msglist.addItem(Convert.ToString(p));
      }
      /// <summary>
      /// A method of an external object, as a global event ("GlobalEvents", "RefWCCapL_D") that the
      /// client raises for the other components of the page to refresh: no client script is written,
      /// and each component reads the database anew when the page is drawn again, so nothing is done here.
      /// </summary>
      public void executeExternalObjectMethod(string component, bool sendAjax, string objectName, string method, object[] parms, bool isEvent) { }

      public void SendSecurityToken(string cmpCtx) { }
      public void SendAjaxEncryptionKey() { }
      public void SendComponentObjects() { }
      public void SendServerCommands() { }
      public void ValidateSpaRequest() { }
      public void SendState() { }
   }

   public class GxHttpRequest
   {
      readonly IGxContext _context;
      public GxHttpRequest(IGxContext context) { _context = context; }
      public string Method => _context.GetRequestMethod();
      /// <summary>The application's virtual path without its last slash ("" at the site's root).</summary>
      public string ScriptPath => (_context.HttpContext?.Request.ApplicationPath ?? "").TrimEnd('/');
   }
}
