// Stand-in for the generator's runtime library: web components, the parts of a page that a page
// holds and that can also run by themselves.
//
// A component runs in its page through the component calls (componentprepare, componentprocess,
// componentdraw) with its prefix: its controls and events are named prefix + name, so a posted
// event "W0002E'ELIMINAR'.0001" belongs to the component of prefix W0002. A component that no
// page of the program holds is served by itself: URL "name.aspx" runs it inside the master page
// (appmasterpage) as if it were the page's data area (ComponentPage below), with the prefix
// W0002.
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   public abstract class GXWebComponent : GXHttpHandler
   {
      /// <summary>The prefix of a component served by itself, as a page names its first component.</summary>
      public const string OwnPagePrefix = "W0002";

      protected string sPrefix = "";
      protected string sCompPrefix = "";
      protected string sSFPrefix = "";
      bool _justCreated = true;

      /// <summary>Made by its page: the component's objects and fields are made ready.</summary>
      public virtual void ComponentInit()
      {
         createObjects();
         initialize();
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

      protected virtual void createObjects() { }
      public virtual void initialize_properties() { }
      public virtual string GetPgmname() => GetType().Name;
      public virtual string GetPgmdesc() => GetType().Name;
      public virtual void InitializeDynEvents() { }
      public virtual bool SupportAjaxEvent() => false;
      public virtual string AjaxOnSessionTimeout() => "";

      /// <summary>True while the component is made for this request and has not yet run an event of a post.</summary>
      public bool GetJustCreated() => _justCreated;
      public void setjustcreated() { _justCreated = true; }

      /// <summary>The page registers the component it holds; a post of the page restores it.</summary>
      public void AddComponentObject(string prefix, string name, bool justCreated) { }

      /// <summary>The component shows its own messages (its message list is drawn with it): nothing to keep.</summary>
      public void SaveComponentMsgList(string prefix) { }

      /// <summary>The component's state travels in its own hidden fields: nothing more to write.</summary>
      public void SendWebComponentState() { }

      public bool isOutputEnabled() => ((GxContext)context).GX_webresponse.Enabled;

      /// <summary>The i'th parameter given to componentprepare, or null when there are fewer.</summary>
      public static object getParm(object[] parms, int i) => parms != null && i < parms.Length ? parms[i] : null;

      /// <summary>The plain HTML stand-in links no theme style sheets.</summary>
      public void AddThemeStyleSheetFile(string kbPrefix, string file, string query) { }
      public string GetCacheInvalidationToken() => "";

      /// <summary>
      /// Served by itself, the component runs inside the master page as the page's data area:
      /// the master page writes the page around it (html, form, menu) and the component its part.
      /// </summary>
      public override void ProcessRequest(HttpContext httpContext)
      {
         if (context == null) context = new GxContext();
         context.HttpContext = httpContext;
         httpContext.Response.ContentType = "text/html";
         GxWindows.TakeReturn(context, httpContext);
         SessionKey();
         ComponentPage page = new ComponentPage(this);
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
         readonly GXWebComponent _component;
         readonly GXWebForm _form = new GXWebForm();

         public ComponentPage(GXWebComponent component) { _component = component; }

         public override void webExecute() { }

         public override short ExecuteStartEvent()
         {
            _component._justCreated = !string.Equals(context.GetRequestMethod(), "POST", StringComparison.OrdinalIgnoreCase);
            _component.ComponentInit();
            _component.componentprepare(new object[] { OwnPagePrefix, "" });
            _component.componentbind(new object[] { });
            return 0;
         }

         public override void DispatchEvents()
         {
            if (!string.Equals(context.GetRequestMethod(), "POST", StringComparison.OrdinalIgnoreCase)) return;
            string evt = cgiGet("_EventName");
            if (evt.StartsWith(OwnPagePrefix, StringComparison.Ordinal))
               _component.componentprocess(OwnPagePrefix, "", evt.Substring(OwnPagePrefix.Length));
         }

         public override void RenderHtmlHeaders()
         {
            GxWebStd.gx_html_headers(context, 0, "", "", _form.Meta, _form.Metaequiv, false);
         }

         public override void RenderHtmlOpenForm()
         {
            context.WriteHtmlText("<title>");
            context.SendWebValue(_component.GetPgmdesc());
            context.WriteHtmlTextNl("</title>");
            MasterPageObj?.master_styles();
            context.CloseHtmlHeader();
            context.WriteHtmlTextNl("<body class=\"Form\">");
            context.WriteHtmlTextNl("<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\"" + formatLink(_component.OwnUrl()) + "\">");
            GxWebStd.gx_hidden_field(context, "_EventName", "");
            GxWebStd.gx_hidden_field(context, "_EventGridId", "");
            GxWebStd.gx_hidden_field(context, "_EventRowId", "");
         }

         public override void RenderHtmlContent()
         {
            _component.componentdraw();
         }

         public override void RenderHtmlCloseForm()
         {
            context.WriteHtmlTextNl("</form>");
            context.WriteHtmlTextNl("</body>");
            context.WriteHtmlTextNl("</html>");
         }

         public override GXWebForm GetForm() => _form;
         public override string GetSelfLink() => formatLink(_component.OwnUrl());
         public override string GetPgmname() => _component.GetPgmname();
         public override string GetPgmdesc() => _component.GetPgmdesc();
      }
   }
}
