// Stand-in for the generator's runtime library: web components, the parts of a page that a page
// holds and that can also run by themselves.
//
// A component runs in its page through the component calls (componentprepare, componentprocess,
// componentdraw) with its prefix: its controls and events are named prefix + name, so a posted
// event "W0002E'ELIMINAR'.0001" belongs to the component of prefix W0002. A component that no
// page of the program holds is served by itself: URL "name.aspx" runs it inside the master page
// (appmasterpage) as if it were the page's data area (ComponentPage below), with the prefix
// W0002. A page of the program that holds only components is served the same way (Serve), its
// components with the prefixes W0002, W0004, ... in order.
// A component served by itself takes its parameters from the URL (name.aspx?p1,p2,...) as its
// execute method takes them.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   /// <summary>The component of a place whose component is not in the program: it draws nothing.</summary>
   public class GXNullWebComponent : GXWebComponent
   {
      public override void webExecute() { }
   }

   public abstract class GXWebComponent : GXHttpHandler
   {
      /// <summary>The prefix of a component served by itself, as a page names its first component.</summary>
      public const string OwnPagePrefix = "W0002";

      /// <summary>The name its page gives the component.</summary>
      public string Name = "";
      protected string sPrefix = "";
      protected string sCompPrefix = "";
      protected string sSFPrefix = "";
      bool _justCreated = true;

      /// <summary>
      /// Made by its page: the component's objects and fields are made ready. A post back to the
      /// page restores the component that the page drew (not just created: its posted values are
      /// its state); a page that gives it other parameters calls setjustcreated.
      /// </summary>
      public virtual void ComponentInit()
      {
         _justCreated = context == null || !string.Equals(context.GetRequestMethod(), "POST", StringComparison.OrdinalIgnoreCase);
         createObjects();
         initialize();
         // A page that returns after its event (a transaction saved) prepares no component; drawn again
         // (no window to return to), its component is restored as posted, under the prefix of the page's
         // field that names it (W0061 = PlanCapacitacion.WCCapaLin).
         if (!_justCreated && context.nUserReturn == 1)
            foreach (string field in GxWindows.Form(context)?.AllKeys ?? new string[0])
               if (field != null && System.Text.RegularExpressions.Regex.IsMatch(field, "^W\\d{4}$") && string.Equals(cgiGet(field) + ".aspx", OwnUrl(), StringComparison.OrdinalIgnoreCase))
                  componentrestorestate(field, "");
      }

      public virtual void componentstart() { }
      public virtual void componentdraw() { }
      public virtual void componentprocess(string prefix, string sfl, string evt) { }
      public virtual void componentprepare(object[] parms) { }
      public virtual void componentbind(object[] values) { }
      public virtual void componentrestorestate(string prefix, string sfPrefix) { }
      public virtual void componentjscripts() { }
      public virtual void componentthemes() { }
      public virtual string getstring(string name) => "";
      public virtual void SetPrefix(string prefix) { sPrefix = prefix; }
      public virtual void setparameters(object[] parms) { }
      public virtual string getresponse(string dynUrl) => "";

      public virtual void initialize_properties() { }
      public virtual string GetPgmname() => GetType().Name;
      public virtual string GetPgmdesc() => GetType().Name;
      public virtual void InitializeDynEvents() { }
      public virtual bool SupportAjaxEvent() => false;
      public virtual string AjaxOnSessionTimeout() => "";

      /// <summary>
      /// True while the component is made for this request and has not yet run an event of a post.
      /// A component that its page holds takes, when a post carries its event, the variables that its
      /// events take as inputs from the form (as one served by itself does before its event, Serve).
      /// </summary>
      public bool GetJustCreated()
      {
         string prefix = _justCreated || _urlCreated || _inputsTaken || context == null ? "" : OwnPrefix();
         if (prefix.Length > 0 && string.Equals(context.GetRequestMethod(), "POST", StringComparison.OrdinalIgnoreCase)
            && cgiGet("_EventName").StartsWith(prefix, StringComparison.Ordinal))
         {
            _inputsTaken = true;
            InitializeDynEvents();
            TakeEventInputs(prefix);
         }
         return _justCreated;
      }
      bool _inputsTaken;

      /// <summary>The component's prefix, as its page gave it (a component may keep it in its own field sPrefix).</summary>
      string OwnPrefix()
      {
         for (Type t = GetType(); t != null; t = t.BaseType)
         {
            FieldInfo f = t.GetField("sPrefix", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
            if (f != null) return f.GetValue(this) as string ?? "";
         }
         return "";
      }
      public void setjustcreated() { _justCreated = true; }

      bool _urlCreated;
      /// <summary>True when the component was made for its own URL (served by itself), not by a page that holds it.</summary>
      public bool IsUrlCreated() => _urlCreated;

      /// <summary>The page registers the component it holds; a post of the page restores it.</summary>
      public void AddComponentObject(string prefix, string name, bool justCreated) { }

      /// <summary>The component shows its own messages (its message list is drawn with it): nothing to keep.</summary>
      public void SaveComponentMsgList(string prefix) { }

      /// <summary>The component's state travels in its own hidden fields: nothing more to write.</summary>
      public void SendWebComponentState() { }


      /// <summary>
      /// Served by itself, the component runs inside the master page as the page's data area:
      /// the master page writes the page around it (html, form, menu) and the component its part.
      /// </summary>
      public override void ProcessRequest(HttpContext httpContext)
      {
         if (context == null) context = new GxContext();
         // A window that a page opens on a transaction's component (one with a mode, Gx_mode) with its
         // parameters in the URL (desccargo.aspx?...) runs the component as the whole window, with no
         // prefix, through its own webExecute, which reads those parameters. Other components served by
         // themselves take the URL's parameters in the master page (Serve).
         string query = httpContext.Request.Url.Query;
         if (query.Length > 1 && query.IndexOf('=') < 0 && GetType().GetField("Gx_mode", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) != null)
         {
            _justCreated = !string.Equals(httpContext.Request.HttpMethod, "POST", StringComparison.OrdinalIgnoreCase);
            base.ProcessRequest(httpContext);
            return;
         }
         _urlCreated = true;
         // Its form posts back to the URL with its parameters, which prepare the component on each request.
         Serve(context, httpContext, OwnUrl() + (query.IndexOf('=') < 0 ? query : ""), GetPgmdesc(), this);
      }

      /// <summary>
      /// Runs components inside the master page as the page's data area, under the page's URL and
      /// title: the i'th component with the prefix W0002, W0004, ..., each posted event going to the
      /// component whose prefix it carries.
      /// </summary>
      public static void Serve(IGxContext context, HttpContext httpContext, string url, string title, params GXWebComponent[] components)
      {
         context.HttpContext = httpContext;
         httpContext.Response.ContentType = "text/html";
         GxWindows.TakeReturn(context, httpContext);
         SessionKey(context);
         if (GxWindows.OpenPrompt(context, httpContext))
         {
            GxWindows.Finish(context, httpContext);
            return;
         }
         ComponentPage page = new ComponentPage(components, url, title);
         page.context = context;
         GXMasterPage master = (GXMasterPage)ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new object[] { context });
         master.setDataArea(page, false);
         page.MasterPageObj = master;
         master.webExecute();
         context.CloseConnections();
         GxWindows.Finish(context, httpContext);
      }

      /// <summary>The URL that serves this component by itself: name.aspx (module.name.aspx in a module).</summary>
      internal string OwnUrl()
      {
         string ns = GetType().Namespace ?? "";
         string module = ns.StartsWith("GeneXus.Programs.", StringComparison.Ordinal) ? ns.Substring("GeneXus.Programs.".Length) + "." : "";
         return module + GetType().Name + ".aspx";
      }

      /// <summary>
      /// The page that a component served by itself runs in: the data area that the master page
      /// drives. Its start prepares the component, its events go to the component when they carry
      /// the component's prefix, and its content is the component drawn.
      /// </summary>
      sealed class ComponentPage : GXDataArea
      {
         readonly GXWebComponent[] _components;
         readonly string _url, _title;
         readonly GXWebForm _form = new GXWebForm();

         public ComponentPage(GXWebComponent[] components, string url, string title)
         {
            _components = components;
            _url = url;
            _title = title;
         }

         static string Prefix(int i) => "W" + (2 + 2 * i).ToString("0000");

         public override void webExecute() { }

         public override short ExecuteStartEvent()
         {
            for (int i = 0; i < _components.Length; i++)
            {
               GXWebComponent component = _components[i];
               component.ComponentInit();
               component.componentprepare(PrepareParameters(component, Prefix(i)));
               component.componentbind(new object[] { });
            }
            return 0;
         }

         /// <summary>
         /// The prefixes, then, for a component served by itself, its parameters from the URL
         /// (name.aspx?p1,p2,...), each read as its execute method takes it: a number, a date
         /// (yyyyMMdd, as links give it), a flag or a text. Else the prefixes alone.
         /// </summary>
         object[] PrepareParameters(GXWebComponent component, string prefix)
         {
            List<object> parms = new List<object> { prefix, "" };
            MethodInfo execute = component.GetType().GetMethod("execute", BindingFlags.Public | BindingFlags.Instance);
            if (execute == null || _components.Length != 1) return parms.ToArray();
            bool first = true;
            foreach (ParameterInfo p in execute.GetParameters())
            {
               if (p.IsOut) break;
               string text = first ? GetFirstPar(p.Name) : GetNextPar();
               first = false;
               Type t = p.ParameterType;
               if (t.IsByRef) t = t.GetElementType();   // execute(ref long aP0_..., ...)
               if (t == typeof(DateTime)) parms.Add(context.localUtil.ParseDateParm(text));
               else if (t == typeof(string)) parms.Add(text);
               else if (t == typeof(bool)) parms.Add(StringUtil.StrToBool(text));
               else parms.Add(Convert.ChangeType(NumberUtil.Val(text, "."), t));
            }
            return parms.ToArray();
         }

         public override void DispatchEvents()
         {
            if (!string.Equals(context.GetRequestMethod(), "POST", StringComparison.OrdinalIgnoreCase)) return;
            string evt = cgiGet("_EventName");
            for (int i = 0; i < _components.Length; i++)
               if (evt.StartsWith(Prefix(i), StringComparison.Ordinal))
               {
                  _components[i].InitializeDynEvents();
                  _components[i].TakeEventInputs(Prefix(i));
                  _components[i].componentprocess(Prefix(i), "", evt.Substring(Prefix(i).Length));
               }
         }

         public override void RenderHtmlHeaders()
         {
            GxWebStd.gx_html_headers(context, 0, "", "", _form.Meta, _form.Metaequiv, false);
         }

         public override void RenderHtmlOpenForm()
         {
            context.WriteHtmlText("<title>");
            context.SendWebValue(_title);
            context.WriteHtmlTextNl("</title>");
            MasterPageObj?.master_styles();
            context.CloseHtmlHeader();
            context.WriteHtmlTextNl("<body class=\"Form\">");
            context.WriteHtmlTextNl("<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\"" + formatLink(_url) + "\">");
            GxWebStd.gx_hidden_field(context, "_EventName", "");
            GxWebStd.gx_hidden_field(context, "_EventGridId", "");
            GxWebStd.gx_hidden_field(context, "_EventRowId", "");
         }

         public override void RenderHtmlContent()
         {
            foreach (GXWebComponent component in _components) component.componentdraw();
         }

         public override void RenderHtmlCloseForm()
         {
            context.WriteHtmlTextNl("</form>");
            context.WriteHtmlTextNl("</body>");
            context.WriteHtmlTextNl("</html>");
         }

         public override GXWebForm GetForm() => _form;
         public override string GetSelfLink() => formatLink(_url);
         public override string GetPgmname() => _components[0].GetPgmname();
         public override string GetPgmdesc() => _title;
      }
   }
}
