// Stand-in for the generator's runtime library: the windows that a page opens (popups) and the
// values that they give back to the page that opened them.
//
// The generator's client script opens a popup over its opener and, when the popup returns, puts
// the returned values into the opener's form and refreshes it. The plain HTML stand-in has one
// browser window and no script, so:
// - Opening (context.NewWindow, context.PopUp) keeps the opener in the session under a window id:
//   its URL, the names of its variables that take the returned values, and its form as the
//   browser holds it after the event (the values posted, overlaid with the values the event
//   assigned through AssignAttri). Then the request ends in a redirect to the popup's URL.
// - A popup that returns (context.nUserReturn = 1, with setWebReturnParms) goes back to its
//   opener: the returned values are put into the kept form, each into the opener's field
//   [component prefix]v<NAME> of its variable AVnnName (only the fields of the component whose
//   event opened the window, where a page holds several), and the answer is a 307 redirect to the
//   opener's URL, so the browser posts again to the opener.
// - The opener's next request (that post) reads the kept form in place of the posted one (cgiGet),
//   with no event named, so the opener starts, reads its fields and refreshes as after a popup;
//   a component's window names that component's refresh (prefix + "ERFR.").
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;

namespace GeneXus.Utils
{
   /// <summary>A window that a page opens: its URL and size, and the variables that take what it returns.</summary>
   public class GXWindow
   {
      public string Url = "";
      public int Width;
      public int Height;
      public int Autoresize;
      public object[] ReturnParms { get; private set; } = new object[0];

      /// <summary>The names ("AV18Respuesta") of the opener's variables that take the returned values, in order.</summary>
      public void SetReturnParms(object[] names) { ReturnParms = names ?? new object[0]; }
   }
}

namespace GeneXus.Application
{
   using GeneXus.Utils;

   /// <summary>Context members that open windows.</summary>
   public static class GxContextWindowExtensions
   {
      public static void NewWindow(this IGxContext context, GXWindow window)
      {
         GxWindows.Open(context, window.Url, window.ReturnParms);
      }

      public static void PopUp(this IGxContext context, string url, object[] returnNames)
      {
         GxWindows.Open(context, url, returnNames);
      }

      public static void PopUp(this IGxContext context, string url)
      {
         GxWindows.Open(context, url, new object[0]);
      }

      /// <summary>The component is drawn again by its page's next request: nothing to send now.</summary>
      public static void DoAjaxRefreshCmp(this IGxContext context, string prefix) { }
   }
}

namespace GeneXus.Http
{
   /// <summary>The windows opened in the session and the way back to their openers.</summary>
   public static class GxWindows
   {
      const string StackKey = "GxWindows";
      const string ReturnedKey = "GxWindows.Returned";
      const string WindowKey = "GxWindow.";
      const string AssignedItem = "GxWindows.Assigned";
      const string FormItem = "GxWindows.Form";
      const string OpenedItem = "GxWindows.Opened";
      internal const string RefreshItem = "GxWindows.Refresh";
      const int MaxOpen = 10;

      /// <summary>The form that the request reads: the opener's kept form on its return, else the posted one.</summary>
      public static NameValueCollection Form(IGxContext context)
      {
         HttpContext http = context?.HttpContext;
         if (http == null) return null;
         return (http.Items[FormItem] as NameValueCollection) ?? http.Request.Form;
      }

      /// <summary>Changes a value of the form that the request reads (cgiGet): a copy of the posted one.</summary>
      public static void SetFormValue(IGxContext context, string name, string value)
      {
         HttpContext http = context?.HttpContext;
         if (http == null) return;
         if (!(http.Items[FormItem] is NameValueCollection form))
         {
            form = new NameValueCollection(http.Request.Form);
            http.Items[FormItem] = form;
         }
         form[name] = value;
      }

      /// <summary>
      /// Keeps a value that the page assigned to a variable or control (AssignAttri), under the
      /// name of its form field: AVnnName of component "W0002" is W0002vNAME, Annn attributes
      /// are [prefix]NAME, control names stay as they are.
      /// </summary>
      public static void Assigned(IGxContext context, string component, string name, object value)
      {
         HttpContext http = context?.HttpContext;
         if (http == null || string.IsNullOrEmpty(name)) return;
         string field = FieldName(component ?? "", name);
         if (field == null) return;
         if (!(http.Items[AssignedItem] is Dictionary<string, string> assigned))
         {
            assigned = new Dictionary<string, string>();
            http.Items[AssignedItem] = assigned;
         }
         assigned[field] = Text(value);
      }

      static readonly Regex VariableName = new Regex(@"^AV\d+(\w+)$");
      static readonly Regex AttributeName = new Regex(@"^A\d+(\w+)$");

      static string FieldName(string component, string name)
      {
         Match m = VariableName.Match(name);
         if (m.Success) return component + "v" + m.Groups[1].Value.ToUpperInvariant();
         m = AttributeName.Match(name);
         if (m.Success) return component + m.Groups[1].Value.ToUpperInvariant();
         if (name.StartsWith("GX_", StringComparison.Ordinal) || name == "Gx_mode") return null;
         return name;
      }

      static string Text(object value)
      {
         switch (value)
         {
            case null: return "";
            case string s: return s;
            case bool b: return b ? "true" : "false";
            // A date as a form's date field holds it (day/month/year), "" for no date.
            case DateTime d: return d == DateTime.MinValue ? "" : d.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            default: return Convert.ToString(value, CultureInfo.InvariantCulture);
         }
      }

      /// <summary>
      /// Opens a window: keeps the opener (URL, return names, form) in the session and asks for
      /// the redirect to the window's URL.
      /// </summary>
      public static void Open(IGxContext context, string url, object[] returnNames)
      {
         HttpContext http = context?.HttpContext;
         if (http == null || string.IsNullOrEmpty(url)) return;
         NameValueCollection window = new NameValueCollection();
         window["popup"] = PageName(url);
         window["opener"] = http.Request.Url.PathAndQuery;
         List<string> names = new List<string>();
         foreach (object n in returnNames ?? new object[0]) names.Add(Convert.ToString(n));
         window["names"] = string.Join(",", names);
         NameValueCollection posted = Form(context);
         if (posted != null && string.Equals(http.Request.HttpMethod, "POST", StringComparison.OrdinalIgnoreCase))
            foreach (string key in posted.AllKeys)
               if (key != null) window["f." + key] = LastValue(posted.GetValues(key));
         if (http.Items[AssignedItem] is Dictionary<string, string> assigned)
            foreach (var kv in assigned) window["f." + kv.Key] = kv.Value;
         // The component whose event opened the window: the returned values go to its fields only.
         Match component = EventComponent.Match(posted == null ? "" : LastValue(posted.GetValues("_EventName")));
         window["component"] = component.Success ? component.Groups[1].Value : "";
         // The event that opened the window is not run again when the opener comes back; a window
         // that a component's event opened refreshes that component (its event RFR) when it closes,
         // so that the component reads the values returned into its fields.
         window["f._EventName"] = window["component"].Length > 0 ? window["component"] + "ERFR." : "";
         window["f._EventGridId"] = "";
         window["f._EventRowId"] = "";
         // The grid row of the event (its name's suffix, ".0001") stays the grids' current row, which
         // the opener reads back (GRID_ROW) when it refreshes after the window.
         Match row = EventRow.Match(posted == null ? "" : LastValue(posted.GetValues("_EventName")));
         window["f." + CurrentRowField] = row.Success ? row.Groups[1].Value : "";
         IGxSession session = context.GetSession();
         string id = Guid.NewGuid().ToString("N");
         session.Set(WindowKey + id, Serialize(window));
         // A second window that the same answer opens (wccapalin: its notices, then a message) opens
         // when the one before it closes: it is kept as that window's next, and the redirect stays.
         string before = http.Items[OpenedItem] as string;
         if (before != null)
         {
            NameValueCollection earlier = Deserialize(session.Get(WindowKey + before));
            earlier["next"] = url;
            earlier["nextid"] = id;
            session.Set(WindowKey + before, Serialize(earlier));
         }
         http.Items[OpenedItem] = id;
         List<string> stack = Stack(session);
         stack.Add(id);
         while (stack.Count > MaxOpen)
         {
            session.Remove(WindowKey + stack[0]);
            stack.RemoveAt(0);
         }
         session.Set(StackKey, string.Join(",", stack));
         if (before == null) context.Redirect(url);
      }

      /// <summary>
      /// The values that the event assigned after it opened the window go into the kept form too:
      /// the client opens the window when the event's answer has come, with all its values.
      /// </summary>
      static void KeepAssigned(IGxContext context, HttpContext http)
      {
         if (!(http.Items[OpenedItem] is string id) || !(http.Items[AssignedItem] is Dictionary<string, string> assigned)) return;
         IGxSession session = context.GetSession();
         NameValueCollection window = Deserialize(session.Get(WindowKey + id));
         foreach (var kv in assigned) window["f." + kv.Key] = kv.Value;
         session.Set(WindowKey + id, Serialize(window));
      }

      /// <summary>
      /// The window that this request opened shows over the page that the same event called
      /// (CallWebObject): when it closes, the browser goes to that page (a GET), not back to the
      /// form that opened it.
      /// </summary>
      public static void MoveOpener(IGxContext context, string url)
      {
         HttpContext http = context?.HttpContext;
         if (http == null || !(http.Items[OpenedItem] is string id)) return;
         IGxSession session = context.GetSession();
         NameValueCollection window = Deserialize(session.Get(WindowKey + id));
         window["opener"] = url;
         window["get"] = "1";
         session.Set(WindowKey + id, Serialize(window));
      }

      /// <summary>
      /// A page that returns goes back to the window's opener: its values are put into the opener's
      /// kept form, and the answer is a 307 redirect (the browser posts again) to the opener's URL.
      /// False when the page is no open window's popup.
      /// </summary>
      public static bool Return(IGxContext context, HttpContext http)
      {
         IGxSession session = context.GetSession();
         List<string> stack = Stack(session);
         string page = PageName(http.Request.Path);
         for (int i = stack.Count - 1; i >= 0; i--)
         {
            string id = stack[i];
            NameValueCollection window = Deserialize(session.Get(WindowKey + id));
            if (!string.Equals(window["popup"], page, StringComparison.OrdinalIgnoreCase)) continue;
            stack.RemoveAt(i);
            session.Set(StackKey, string.Join(",", stack));
            NameValueCollection back = new NameValueCollection();
            back["opener"] = window["opener"];
            foreach (string key in window.AllKeys)
               if (key != null && key.StartsWith("f.", StringComparison.Ordinal)) back[key] = window[key];
            string[] names = (window["names"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            object[] values = context.WebReturnParms ?? new object[0];
            // The popup returns its output parameters; the names are the opener's variables for them.
            int offset = Math.Max(0, values.Length - names.Length);
            for (int n = 0; n < names.Length && n + offset < values.Length; n++)
               PutReturned(back, window["component"] ?? "", names[n], Text(values[n + offset]));
            if (!string.IsNullOrEmpty(window["next"]))
            {
               // The next window of the same answer opens now, over the same opener, with these values.
               NameValueCollection next = Deserialize(session.Get(WindowKey + window["nextid"]));
               foreach (string key in back.AllKeys)
                  if (key != null && key.StartsWith("f.", StringComparison.Ordinal)) next[key] = back[key];
               session.Set(WindowKey + window["nextid"], Serialize(next));
               session.Remove(WindowKey + id);
               Redirect(http, window["next"], 302);
               return true;
            }
            back["state"] = "returned";
            back["get"] = window["get"] ?? "";
            session.Set(WindowKey + id, Serialize(back));
            List<string> returned = Returned(session);
            returned.Add(id);
            while (returned.Count > MaxOpen)
            {
               session.Remove(WindowKey + returned[0]);
               returned.RemoveAt(0);
            }
            session.Set(ReturnedKey, string.Join(",", returned));
            Redirect(http, window["opener"], window["get"] == "1" ? 302 : 307);
            return true;
         }
         return false;
      }

      const string PromptPrefix = "gxprompt:";
      static readonly Regex OpenPromptLink = new Regex(@"^javascript:gx\.popup\.openPrompt\('([^']*)'\s*,\s*\[(.*)\]");
      static readonly Regex PromptOutput = new Regex(@"id:'([^']+)'\s*,\s*IOType:'(?:out|inout)'");

      /// <summary>
      /// The event that opens a prompt, for a link to the client script's openPrompt(url, [fields]):
      /// "gxprompt:" + the prompt's URL and the fields that take its answer, "|" between them; ""
      /// for any other link.
      /// </summary>
      public static string PromptEvent(string link)
      {
         Match m = OpenPromptLink.Match(link ?? "");
         if (!m.Success) return "";
         StringBuilder sb = new StringBuilder(PromptPrefix).Append(m.Groups[1].Value);
         foreach (Match output in PromptOutput.Matches(m.Groups[2].Value)) sb.Append('|').Append(output.Groups[1].Value);
         return sb.ToString();
      }

      /// <summary>
      /// A post of a prompt's event (PromptEvent) opens the prompt as a window of the page, whose
      /// answer goes into the page's fields: true when the request did that.
      /// </summary>
      public static bool OpenPrompt(IGxContext context, HttpContext http)
      {
         if (!string.Equals(http.Request.HttpMethod, "POST", StringComparison.OrdinalIgnoreCase)) return false;
         string evt = Form(context)?["_EventName"] ?? "";
         if (!evt.StartsWith(PromptPrefix, StringComparison.Ordinal)) return false;
         string[] parts = evt.Substring(PromptPrefix.Length).Split('|');
         object[] names = new object[parts.Length - 1];
         Array.Copy(parts, 1, names, 0, names.Length);
         Open(context, parts[0], names);
         return true;
      }

      static readonly Regex ComponentPrefix = new Regex(@"^(W\d{4})+$|^MP");
      static readonly Regex EventComponent = new Regex(@"^((?:W\d{4})+)E");
      static readonly Regex EventRow = new Regex(@"\.(\d{4})$");
      /// <summary>The field of a kept form that holds the grid row of the event that opened the window.</summary>
      public const string CurrentRowField = "_GridCurrentRow";

      /// <summary>
      /// The returned value goes into the opener's fields of the variable: those of the component
      /// whose event opened the window ([prefix]vNAME), else vNAME and [prefix]vNAME.
      /// </summary>
      static void PutReturned(NameValueCollection back, string component, string name, string value)
      {
         string field = FieldName("", name);
         if (field == null) return;
         if (component.Length == 0) back["f." + field] = value;
         foreach (string key in back.AllKeys)
         {
            if (key == null || !key.StartsWith("f.", StringComparison.Ordinal)) continue;
            string f = key.Substring(2);
            string prefix = f.Length > field.Length && f.EndsWith(field, StringComparison.Ordinal) ? f.Substring(0, f.Length - field.Length) : "";
            if (ComponentPrefix.IsMatch(prefix) && (component.Length == 0 || prefix == component))
               back[key] = value;
         }
      }

      /// <summary>
      /// At the start of a request: when a window of this page has returned, its kept form is what
      /// the request reads (if it is the browser's post back, as the 307 redirect makes it).
      /// </summary>
      public static void TakeReturn(IGxContext context, HttpContext http)
      {
         if (http == null) return;
         IGxSession session = context.GetSession();
         string path = http.Request.Path;
         foreach (string id in Returned(session))
         {
            NameValueCollection back = Deserialize(session.Get(WindowKey + id));
            if (back["state"] != "returned") continue;
            string opener = back["opener"] ?? "";
            int q = opener.IndexOf('?');
            string openerPath = q < 0 ? opener : opener.Substring(0, q);
            if (!string.Equals(PageName(openerPath), PageName(path), StringComparison.OrdinalIgnoreCase)) continue;
            session.Remove(WindowKey + id);
            RemoveReturned(session, id);
            if (!string.Equals(http.Request.HttpMethod, "POST", StringComparison.OrdinalIgnoreCase)) return;
            NameValueCollection form = new NameValueCollection();
            foreach (string key in back.AllKeys)
               if (key != null && key.StartsWith("f.", StringComparison.Ordinal)) form[key.Substring(2)] = back[key];
            http.Items[FormItem] = form;
            return;
         }
      }

      /// <summary>
      /// After a page's answer, the refresh that its event asked for (DoAjaxRefresh), once, as the client runs it: true when
      /// the page is to run again on its form as the event left it (the values read, overlaid with the values it assigned and
      /// the hidden values it wrote) with no event, what it wrote dropped; false when it asked for none or its answer goes
      /// elsewhere (a redirect, a return).
      /// </summary>
      public static bool Refresh(IGxContext context, HttpContext http)
      {
         if (http == null || (http.Items[RefreshItem] as string) != "asked" || http.Response.RedirectLocation != null || context.nUserReturn == 1) return false;
         http.Items[RefreshItem] = "done";
         NameValueCollection form = new NameValueCollection(Form(context));
         foreach (string item in new[] { AssignedItem, GeneXus.Utils.GxWebStd.WrittenItem, GeneXus.Utils.GxWebStd.FormOpenItem })
         {
            if (http.Items[item] is Dictionary<string, string> values)
               foreach (var kv in values) form[kv.Key] = kv.Value;
            http.Items.Remove(item);
         }
         form["_EventName"] = form["_EventGridId"] = form["_EventRowId"] = "";
         http.Items[FormItem] = form;
         http.Response.ClearContent();
         return true;
      }

      /// <summary>Windows that have returned, kept apart from the open ones until their opener takes them.</summary>
      static List<string> Returned(IGxSession session) => new List<string>(Split(session.Get(ReturnedKey)));

      static void RemoveReturned(IGxSession session, string id)
      {
         List<string> list = Returned(session);
         list.Remove(id);
         session.Set(ReturnedKey, string.Join(",", list));
      }

      /// <summary>
      /// At the end of a request: a redirect that the page asked for (a window that it opened, or
      /// the page that an event went on to with CallWebObject), or the way back to the opener of a
      /// page that returns (else to the page it came from).
      /// </summary>
      public static void Finish(IGxContext context, HttpContext http)
      {
         KeepAssigned(context, http);
         if (context is GxContext gx && gx.WillRedirect())
         {
            if (context.nUserReturn == 1) TakePlace(context, http);
            Redirect(http, gx.RedirectUrl, 302);
            return;
         }
         if (!string.IsNullOrEmpty(context.wjLoc) && context.nUserReturn != 1)
         {
            Redirect(http, context.wjLoc, 302);
            return;
         }
         if (context.nUserReturn != 1) return;
         if (Return(context, http)) return;
         if (http.Request.UrlReferrer != null)
            Redirect(http, http.Request.UrlReferrer.ToString(), 302);
      }

      /// <summary>
      /// A window that returns and opens another window in the same request (carfu, saved, opens
      /// funatrvalores): the new window takes its place over its opener, so that its return goes
      /// back to that opener, with the opener's kept form.
      /// </summary>
      static void TakePlace(IGxContext context, HttpContext http)
      {
         IGxSession session = context.GetSession();
         List<string> stack = Stack(session);
         if (stack.Count < 2) return;
         string opened = stack[stack.Count - 1];
         NameValueCollection window = Deserialize(session.Get(WindowKey + opened));
         string page = PageName(http.Request.Path);
         for (int i = stack.Count - 2; i >= 0; i--)
         {
            NameValueCollection own = Deserialize(session.Get(WindowKey + stack[i]));
            if (!string.Equals(own["popup"], page, StringComparison.OrdinalIgnoreCase)) continue;
            own["popup"] = window["popup"];
            own["names"] = window["names"];
            session.Set(WindowKey + opened, Serialize(own));
            session.Remove(WindowKey + stack[i]);
            stack.RemoveAt(i);
            session.Set(StackKey, string.Join(",", stack));
            return;
         }
      }

      /// <summary>A redirect answer: the status and the location, with nothing else written.</summary>
      static void Redirect(HttpContext http, string url, int status)
      {
         http.Response.ClearContent();
         http.Response.StatusCode = status;
         http.Response.RedirectLocation = url;
      }

      static List<string> Stack(IGxSession session) => new List<string>(Split(session.Get(StackKey)));

      static string[] Split(string s) => (s ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

      static string LastValue(string[] values)
      {
         if (values == null) return "";
         for (int i = values.Length - 1; i >= 0; i--)
            if (!string.IsNullOrEmpty(values[i])) return values[i];
         return "";
      }

      /// <summary>"/x/confirm.aspx?..." and "confirm.aspx" name the page "confirm".</summary>
      static string PageName(string url)
      {
         url = url ?? "";
         int q = url.IndexOfAny(new[] { '?', '#' });
         if (q >= 0) url = url.Substring(0, q);
         int slash = url.LastIndexOf('/');
         if (slash >= 0) url = url.Substring(slash + 1);
         if (url.EndsWith(".aspx", StringComparison.OrdinalIgnoreCase)) url = url.Substring(0, url.Length - 5);
         return url.ToLowerInvariant();
      }

      static string Serialize(NameValueCollection values)
      {
         StringBuilder sb = new StringBuilder();
         foreach (string key in values.AllKeys)
         {
            if (key == null) continue;
            if (sb.Length > 0) sb.Append('&');
            sb.Append(HttpUtility.UrlEncode(key)).Append('=').Append(HttpUtility.UrlEncode(values[key] ?? ""));
         }
         return sb.ToString();
      }

      static NameValueCollection Deserialize(string text)
      {
         NameValueCollection values = new NameValueCollection();
         foreach (string pair in (text ?? "").Split('&'))
         {
            if (pair.Length == 0) continue;
            int eq = pair.IndexOf('=');
            string key = HttpUtility.UrlDecode(eq < 0 ? pair : pair.Substring(0, eq));
            values[key] = eq < 0 ? "" : HttpUtility.UrlDecode(pair.Substring(eq + 1));
         }
         return values;
      }
   }
}
