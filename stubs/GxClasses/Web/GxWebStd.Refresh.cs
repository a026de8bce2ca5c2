// Stand-in for the generator's runtime library: the client's refresh timer of a page. A page that
// sets it (the hidden field _GxRefreshTimeout, {"Type":"always","Time":"n"}: envioalertas, which
// sends one recipient a load) is loaded again by the browser after n seconds, as the client script
// refreshes it: a meta refresh to the page's own URL.
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public static partial class GxWebStd
   {
      static void gx_refresh_timeout(IGxContext context, string name, string value)
      {
         Match time = name == "_GxRefreshTimeout" ? Regex.Match(value ?? "", "\"Time\":\"(\\d+)\"") : Match.Empty;
         if (time.Success && context.HttpContext != null)
            context.WriteHtmlText("<meta http-equiv=\"refresh\" content=\"" + time.Groups[1].Value + ";url=" + H(context.HttpContext.Request.RawUrl) + "\"/>");
      }
   }
}
