// Stand-in for the generator's runtime library: images, as plain HTML. An image with a server
// event (the generator's "'component',isValid,'event'") is a submit button around the image that
// posts the event in _EventName, as gx_button_ctrl does. An image that opens a prompt (the client
// script's gx.popup.openPrompt) is a submit button that posts the prompt to open (GxWindows.OpenPrompt).
using System;
using System.Text;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public static partial class GxWebStd
   {
      public static void gx_bitmap(IGxContext context, string name, string url, string link, string linkTarget, string accessKey, string theme, int visible, int enabled, string alt, string tooltip, int border, int autoresize, int width, string widthUnit, int height, string heightUnit, int verticalSpace, int horizontalSpace, int jsDynCode, string jsonclick, string eventSpec, string style, string cls, string align, string extra1, string extra2, string extra3, string tags, string extra4, string extra5, int isExternal, bool isBlob, bool isAttribute, string srcSet, string helpFile)
      {
         string text = string.IsNullOrEmpty(tooltip) ? alt : tooltip;
         StringBuilder img = new StringBuilder("<img");
         if (!string.IsNullOrEmpty(url)) img.Append(" src=\"").Append(Attr(url)).Append('"');
         img.Append(" alt=\"").Append(Attr(text)).Append('"');
         if (width > 0) img.Append(" width=\"").Append(width).Append('"');
         if (height > 0) img.Append(" height=\"").Append(height).Append('"');
         img.Append("/>");
         string evt = ServerEvent(eventSpec);
         if (evt.Length == 0) evt = GeneXus.Http.GxWindows.PromptEvent(link);
         StringBuilder sb = new StringBuilder();
         if (evt.Length > 0)
         {
            sb.Append("<button type=\"submit\" name=\"_EventName\" value=\"").Append(Attr(evt)).Append("\" id=\"").Append(Attr(name)).Append('"');
            if (!string.IsNullOrEmpty(text)) sb.Append(" title=\"").Append(Attr(text)).Append('"');
            if (enabled == 0) sb.Append(" disabled");
            sb.Append(ClassAttr(cls)).Append(StyleAttr(style, visible)).Append('>').Append(img).Append(HttpUtility.HtmlEncode(text ?? "")).Append("</button>");
         }
         else if (!string.IsNullOrEmpty(link))
            sb.Append("<a href=\"").Append(Attr(link)).Append("\" id=\"").Append(Attr(name)).Append('"').Append(ClassAttr(cls)).Append(StyleAttr(style, visible)).Append('>').Append(img).Append("</a>");
         else
            sb.Append("<span id=\"").Append(Attr(name)).Append('"').Append(ClassAttr(cls)).Append(StyleAttr(style, visible)).Append('>').Append(img).Append("</span>");
         context.WriteHtmlText(sb.ToString());
      }
   }

   /// <summary>Inline styles as written.</summary>
   public static class CSSHelper
   {
      public static string Prettify(string style) => style ?? "";
   }

   /// <summary>Files kept by the program, named by their path.</summary>
   public static class GXDbFile
   {
      /// <summary>The URL of a file: its path with forward slashes.</summary>
      public static string PathToUrl(string path, IGxContext context) => (path ?? "").Replace('\\', '/');
      public static string PathToUrl(string path) => PathToUrl(path, null);
   }
}
