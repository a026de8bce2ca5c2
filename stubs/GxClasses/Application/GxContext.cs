// Stand-in for the generator's runtime library: the request context that every program shares
// (session, messages, data stores, the web response and the settings that the program reads).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public partial interface IGxContext
   {
      short Gx_err { get; set; }
      msglist GX_msglist { get; set; }
      GxFileIO FileIOInstance { get; }
      LocalUtil localUtil { get; }
      GxHttpAjaxContext httpAjaxContext { get; }
      GxHttpResponse GX_webresponse { get; }
      HttpContext HttpContext { get; set; }
      string wjLoc { get; set; }
      int wjLocDisableFrm { get; set; }
      short nUserReturn { get; set; }
      int wbGlbDoneStart { get; set; }
      IGxDataStore GetDataStore(string id);
      List<IGxDataStore> DataStores { get; }
      void CloseConnections();
      void CommitDataStores(string callerName = "", IDataStoreProvider provider = null);
      void RollbackDataStores(string callerName = "", IDataStoreProvider provider = null);
      IGxSession GetSession();
      void SetDefaultTheme(string theme);
      string GetTheme();
      string GetImagePath(string id, string kbId, string theme);
      string convertURL(string url);
      int FileExists(string path);
      void SetSubmitInitialConfig(IGxContext callerContext);
      string GetCookie(string name);
      short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure);
      short GetHttpSecure();
      string GetPhysicalPath();
      string GetRemoteAddress();
      string GetMessage(string id, string lang);
      string GetMessage(string id, object[] args);
      string GetRequestQueryString();
      int handle { get; }
      string BuildHTMLColor(int color);
      string GetBuildNumber(int number);
      int GetBrowserType();
      string GetBrowserVersion();
      string GetRequestMethod();
      bool isAjaxRequest();
      bool isSpaRequest();
      bool IsLocalStorageSupported();
      void PushCurrentUrl();
      void Redirect(string url);
      bool WillRedirect();
      void WriteHtmlText(string s);
      void WriteHtmlTextNl(string s);
      void SendWebValue(string s);
      void CloseHtmlHeader();
      void AddJavascriptSource(string file, string query, bool userDefined, bool isInlined);
      void skipLines(int n);
      void DispatchAjaxCommands();
      void DoAjaxLoad(int gridId, object row);
      void DoAjaxSetFocus(string control);
      string getJSONResponse();
      void setWebReturnParms(object[] parms);
      void setWebReturnParmsMetadata(object[] names);
      object[] WebReturnParms { get; }
   }

   public partial class GxContext : IGxContext
   {
      HttpContext _httpContext;
      IGxSession _session;
      string _theme = "";
      string _redirect;
      readonly Dictionary<string, IGxDataStore> _dataStores = new Dictionary<string, IGxDataStore>(StringComparer.OrdinalIgnoreCase);
      readonly List<IGxDataStore> _dataStoreList = new List<IGxDataStore>();
      object[] _returnParms;
      /// <summary>Session used where no web request is running (a procedure called by itself).</summary>
      static readonly GxSession processSession = new GxSession(null);

      public GxContext()
      {
         _httpContext = HttpContext.Current;
         GX_msglist = new msglist();
         FileIOInstance = new GxFileIO();
         localUtil = new LocalUtil();
         httpAjaxContext = new GxHttpAjaxContext(this);
         GX_webresponse = new GxHttpResponse(this);
      }

      /// <summary>A context for a page's master page: the same request and data stores.</summary>
      public GxContext(int handle, List<IGxDataStore> dataStores, HttpContext httpContext) : this()
      {
         this.handle = handle;
         _httpContext = httpContext;
         foreach (IGxDataStore ds in dataStores ?? new List<IGxDataStore>())
         {
            _dataStores[ds.Id] = ds;
            _dataStoreList.Add(ds);
         }
      }

      public int handle { get; }
      public short Gx_err { get; set; }
      public msglist GX_msglist { get; set; }
      public GxFileIO FileIOInstance { get; }
      public LocalUtil localUtil { get; }
      public GxHttpAjaxContext httpAjaxContext { get; }
      public GxHttpResponse GX_webresponse { get; }
      public HttpContext HttpContext { get { return _httpContext; } set { _httpContext = value; _session = null; } }
      public string wjLoc { get; set; } = "";
      public int wjLocDisableFrm { get; set; }
      public short nUserReturn { get; set; }
      public int wbGlbDoneStart { get; set; }
      public object[] WebReturnParms => _returnParms;

      /// <summary>The folder that holds the program's data files (the SQLite databases).</summary>
      public static string DataFolder
      {
         get
         {
            string configured = Setting("DATA_FOLDER");
            string env = Environment.GetEnvironmentVariable("GX_DATA_FOLDER");
            string folder = !string.IsNullOrEmpty(env) ? env : (string.IsNullOrEmpty(configured) ? "App_Data" : configured);
            if (!Path.IsPathRooted(folder))
               folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
            Directory.CreateDirectory(folder);
            return folder;
         }
      }

      /// <summary>A setting of web.config (read outside the request: Mono maps its path through the request).</summary>
      public static string Setting(string key)
      {
         HttpContext current = HttpContext.Current;
         HttpContext.Current = null;
         try { return System.Configuration.ConfigurationManager.AppSettings[key]; }
         finally { HttpContext.Current = current; }
      }

      /// <summary>The web folder, where the schema folder and the settings files are.</summary>
      public static string WebFolder => AppDomain.CurrentDomain.BaseDirectory;

      public IGxDataStore GetDataStore(string id)
      {
         if (!_dataStores.TryGetValue(id, out IGxDataStore ds))
         {
            ds = new GxDataStore(this, id);
            _dataStores[id] = ds;
            _dataStoreList.Add(ds);
         }
         return ds;
      }

      public List<IGxDataStore> DataStores => _dataStoreList;

      public void CloseConnections()
      {
         foreach (IGxDataStore ds in _dataStoreList) ds.Close();
      }

      public void CommitDataStores(string callerName = "", IDataStoreProvider provider = null)
      {
         foreach (IGxDataStore ds in _dataStoreList) ds.Commit();
      }

      public void RollbackDataStores(string callerName = "", IDataStoreProvider provider = null)
      {
         foreach (IGxDataStore ds in _dataStoreList) ds.Rollback();
      }

      public IGxSession GetSession()
      {
         if (_session == null)
         {
            if (_httpContext != null && _httpContext.Session != null)
               _session = new GxSession(_httpContext.Session);
            else
               _session = processSession;
         }
         return _session;
      }

      public void SetDefaultTheme(string theme) { _theme = theme; }
      public string GetTheme() => _theme;
      public string GetImagePath(string id, string kbId, string theme) => "Resources/" + theme + "/" + id;
      public string convertURL(string url) => url;

      public int FileExists(string path) => File.Exists(GxFileIO.LocalPath(path)) ? 1 : 0;

      public void SetSubmitInitialConfig(IGxContext callerContext)
      {
         HttpContext = callerContext.HttpContext;
      }

      /// <summary>
      /// A cookie of the request, or one set earlier in this request. The request's Cookie header
      /// is read as text: Mono's cookie objects read the web configuration for the request's path,
      /// which a request run in-process (the tests) has not mapped.
      /// </summary>
      public string GetCookie(string name)
      {
         if (_httpContext == null) return "";
         if (_httpContext.Items["GxCookie." + name] is string set) return set;
         foreach (string pair in (_httpContext.Request.Headers["Cookie"] ?? "").Split(';'))
         {
            int eq = pair.IndexOf('=');
            if (eq > 0 && pair.Substring(0, eq).Trim() == name) return pair.Substring(eq + 1).Trim();
         }
         return "";
      }

      public short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure)
      {
         if (_httpContext == null) return 1;
         HttpContext current = HttpContext.Current;
         HttpCookie c;
         HttpContext.Current = null;
         try { c = new HttpCookie(name, value) { Path = string.IsNullOrEmpty(path) ? "/" : path, Secure = secure != 0 }; }
         finally { HttpContext.Current = current; }
         if (expires != DateTime.MinValue) c.Expires = expires;
         _httpContext.Response.Cookies.Set(c);
         _httpContext.Items["GxCookie." + name] = value;
         return 0;
      }

      public short GetHttpSecure() => (short)(_httpContext != null && _httpContext.Request.IsSecureConnection ? 1 : 0);
      public string GetPhysicalPath() => WebFolder;
      public string GetRemoteAddress() => _httpContext?.Request.UserHostAddress ?? "";

      /// <summary>The runtime's own messages that the program shows, {0} taking the value that the caller gives.</summary>
      static readonly Dictionary<string, string> Messages = new Dictionary<string, string>
      {
         { "GXM_ambiguousck", "{0} no identifica un único registro." },
         { "GXM_baddatetime", "{0} no es una fecha y hora válida." },
         { "GXM_badnum", "Número no válido" },
         { "GXM_confdelete", "Confirme la eliminación de los datos." },
         { "GXM_del", "No se eliminó: el registro está referenciado en {0}." },
         { "GXM_faildate", "{0} no es una fecha válida." },
         { "GXM_getbeforedlt", "Debe leer el registro antes de eliminarlo." },
         { "GXM_getbeforeupd", "Debe leer el registro antes de modificarlo." },
         { "GXM_keynfound", "No existe un registro con esa clave." },
         { "GXM_lock", "{0}: el registro está bloqueado por otro usuario." },
         { "GXM_mustconfirm", "Confirme los datos." },
         { "GXM_noinsert", "No existe el registro y no se puede agregar." },
         { "GXM_noupdate", "Ya existe un registro con esa clave." },
         { "GXM_recdeleted", "El registro fue eliminado por otro usuario." },
         { "GXM_sucadded", "Datos agregados." },
         { "GXM_sucdeleted", "Datos eliminados." },
         { "GXM_sucupdated", "Datos modificados." },
         { "GXM_unexp", "Error inesperado." },
         { "GXM_waschg", "{0}: el registro fue modificado por otro usuario." },
      };

      /// <summary>The text of one of the runtime's own messages that the program shows; else its id.</summary>
      public string GetMessage(string id, string lang) => GetMessage(id, new object[0]);
      public string GetMessage(string id, object[] args) => Messages.TryGetValue(id ?? "", out string text) ? string.Format(text, args ?? new object[0]) : id;

      /// <summary>The request's query string, without its "?".</summary>
      public string GetRequestQueryString()
      {
         string query = _httpContext?.Request.Url.Query ?? "";
         return query.StartsWith("?") ? query.Substring(1) : query;
      }

      public string BuildHTMLColor(int color)
      {
         if (color == 0) return "";
         return "#" + (color & 0xFFFFFF).ToString("X6");
      }

      public string GetBuildNumber(int number) => number.ToString();
      public int GetBrowserType() => 0;
      public string GetBrowserVersion() => "";
      public string GetRequestMethod() => _httpContext == null ? "GET" : _httpContext.Request.HttpMethod;
      public bool isAjaxRequest() => false;
      public bool isSpaRequest() => false;
      public bool IsLocalStorageSupported() => true;
      public void PushCurrentUrl() { }

      public void Redirect(string url)
      {
         if (!string.IsNullOrEmpty(url)) _redirect = url;
      }

      public bool WillRedirect() => !string.IsNullOrEmpty(_redirect);
      public string RedirectUrl => _redirect;

      public void WriteHtmlText(string s) { GX_webresponse.AddString(s); }
      public void WriteHtmlTextNl(string s) { GX_webresponse.AddString(s + "\n"); }
      public void SendWebValue(string s) { GX_webresponse.AddString(HttpUtility.HtmlEncode(s ?? "")); }
      public void CloseHtmlHeader() { GX_webresponse.AddString("</head>\n"); }
      public void AddJavascriptSource(string file, string query, bool userDefined, bool isInlined) { }
      public void skipLines(int n) { for (int i = 0; i < n; i++) GX_webresponse.AddString("\n"); }
      public void DispatchAjaxCommands() { }
      public void DoAjaxLoad(int gridId, object row) { }
      public void DoAjaxSetFocus(string control) { }
      public string getJSONResponse() => "";
      public void setWebReturnParms(object[] parms) { _returnParms = parms; }
      public void setWebReturnParmsMetadata(object[] names) { }
   }

   /// <summary>The page's output: what is added goes to the web response when there is one.</summary>
   public class GxHttpResponse
   {
      readonly GxContext _context;
      public bool Enabled = true;
      public GxHttpResponse(GxContext context) { _context = context; }
      public void AppendHeader(string name, string value)
      {
         (_context.HttpContext ?? HttpContext.Current)?.Response.AppendHeader(name, value);
      }

      public void AddString(string s)
      {
         if (!Enabled || s == null) return;
         HttpContext http = _context.HttpContext;
         if (http != null) http.Response.Write(s);
      }

      /// <summary>The answer's content type (a file sent instead of a page).</summary>
      public string ContentType
      {
         set { if (_context.HttpContext != null) _context.HttpContext.Response.ContentType = value; }
      }

      /// <summary>The answer is this file's bytes.</summary>
      public void AddFile(string path)
      {
         HttpContext http = _context.HttpContext;
         if (!Enabled || http == null) return;
         http.Response.ClearContent();
         http.Response.BinaryWrite(File.ReadAllBytes(GxFileIO.LocalPath(path)));
      }
   }

   /// <summary>Ajax answers are not written by the plain HTML stand-in; these keep the values only.</summary>
   /// <summary>An Ajax answer under construction (see GxHttpAjaxContext.ajax_response).</summary>
   public class GxAjaxResponse
   {
      public void setContainerProperties(GeneXus.WebControls.GXWebGrid grid) { }
   }

   public class GxHttpAjaxContext
   {
      readonly IGxContext _context;
      public GxHttpAjaxContext(IGxContext context) { _context = context; }
      /// <summary>
      /// A structured value that the page keeps between its form and its post: a hidden field of
      /// its XML in Base64 (a posted value that looks like markup is refused by System.Web).
      /// </summary>
      public void ajax_rsp_assign_hidden_sdt(string name, object value)
      {
         string xml = value is GxUserType sdt ? sdt.ToXml(false, false, "", "") : value is IGxCollection col ? col.ToXml() : null;
         if (xml != null) GxWebStd.gx_hidden_field(_context, name, Convert.ToBase64String(Encoding.UTF8.GetBytes(xml)));
      }
      public void ajax_rsp_assign_sdt_attri(string component, bool sendAjax, string name, object value) { }
      /// <summary>A grid's rows sent as Ajax data: the plain HTML stand-in writes every grid as HTML, so nothing is sent.</summary>
      public void ajax_rsp_assign_grid(string name, object grid) { }
      public void ajax_rsp_assign_attri(string component, bool sendAjax, string name, string value) { }

      GeneXus.WebControls.GXWebRow _sendingRow;

      /// <summary>
      /// A grid row's hidden values follow (a row) or are done (null): the row that writes its own
      /// cells holds them in a hidden cell of its own (see GXWebGrid.Html.cs).
      /// </summary>
      public void ajax_sending_grid_row(object row)
      {
         if (row is GeneXus.WebControls.GXWebRow r)
         {
            _sendingRow = r;
            r.BeginHidden();
         }
         else if (row == null && _sendingRow != null)
         {
            _sendingRow.EndHidden();
            _sendingRow = null;
         }
      }
      public string getJSONContainerResponse(GeneXus.WebControls.GXWebGrid grid) => "";
      /// <summary>The Ajax answer that a grid's new rows or properties would go in: not sent by the plain HTML stand-in.</summary>
      public GxAjaxResponse ajax_response { get; } = new GxAjaxResponse();
      /// <summary>A grid sent in an Ajax answer: the plain HTML stand-in writes grids with the page.</summary>
      public void ajax_rsp_assign_grid(string name, GeneXus.WebControls.GXWebGrid grid) { }
      /// <summary>Ajax answers are not sent by the plain HTML stand-in.</summary>
      public void ajax_rspStartCmp(string prefix) { }
      public void ajax_rspEndCmp() { }
   }

   /// <summary>The messages that a program adds for the user to read, each with its code (its value) where it has one.</summary>
   public class msglist : List<string>
   {
      readonly List<string> _values = new List<string>();
      public short DisplayMode { get; set; }
      void Add(string text, string code) { Add(text); _values.Add(code ?? ""); }
      public void addItem(string text) { Add(text, ""); }
      public void addItem(string text, int type, string att) { Add(text, ""); }
      public void addItem(string text, int type, string att, bool keep) { Add(text, ""); }
      public void addItem(string text, string code, int type, string att) { Add(text, code); }
      public void addItem(string text, string code, int type, string att, bool keep) { Add(text, code); }
      public int ItemCount => Count;
      public string getItemText(int i) => this[i - 1];
      /// <summary>The code of the i'th message (1-based), "" for one added without a code.</summary>
      public string getItemValue(int i) => i >= 1 && i <= _values.Count ? _values[i - 1] : "";
      public void removeAllItems() { Clear(); }
      public new void Clear() { base.Clear(); _values.Clear(); }
      /// <summary>The messages as a JSON array of objects with their id (code) and description.</summary>
      public string ToJSonString(bool includeState)
      {
         System.Text.StringBuilder sb = new System.Text.StringBuilder("[");
         for (int i = 0; i < Count; i++)
            sb.Append(i == 0 ? "" : ",").Append("{\"Id\":\"").Append(JsonText(getItemValue(i + 1))).Append("\",\"Type\":1,\"Description\":\"").Append(JsonText(this[i])).Append("\"}");
         return sb.Append("]").ToString();
      }
      static string JsonText(string s) => (s ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"");
      /// <summary>The messages as the collection of messages that a business component's GetMessages gives.</summary>
      public static implicit operator GXBaseCollection<SdtMessages_Message>(msglist l)
      {
         GXBaseCollection<SdtMessages_Message> c = new GXBaseCollection<SdtMessages_Message>(null, "Message", "GeneXus");
         for (int i = 1; i <= l.Count; i++) c.Add(new SdtMessages_Message { gxTpr_Description = l.getItemText(i) }, 0);
         return c;
      }
   }

   public interface IGxSession
   {
      string Get(string key);
      void Set(string key, string value);
      void Remove(string key);
      void Destroy();
   }

   /// <summary>The user's session: ASP.NET's session state, or one kept in memory outside a request.</summary>
   public class GxSession : IGxSession
   {
      readonly System.Web.SessionState.HttpSessionState _state;
      readonly Dictionary<string, string> _memory = new Dictionary<string, string>();
      public GxSession(System.Web.SessionState.HttpSessionState state) { _state = state; }
      public string Get(string key)
      {
         if (_state != null) return (_state[key] as string) ?? "";
         lock (_memory) return _memory.TryGetValue(key, out string v) ? v : "";
      }
      public void Set(string key, string value)
      {
         if (_state != null) _state[key] = value;
         else lock (_memory) _memory[key] = value;
      }
      public void Remove(string key)
      {
         if (_state != null) _state.Remove(key);
         else lock (_memory) _memory.Remove(key);
      }
      public void Destroy()
      {
         if (_state != null) _state.Clear();
         else lock (_memory) _memory.Clear();
      }
   }
}
