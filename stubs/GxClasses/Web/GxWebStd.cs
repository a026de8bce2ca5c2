// Stand-in for the generator's runtime library: GxWebStd writes the page's pieces as plain HTML.
using System;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public static partial class GxWebStd
   {
      static string H(string s) => HttpUtility.HtmlAttributeEncode(s ?? "");

      public static void gx_hidden_field(IGxContext context, string name, string value)
      {
         gx_refresh_timeout(context, name, value);
         // Line breaks as character references, so that the value posts back as it was written.
         context.WriteHtmlText("<input type=\"hidden\" name=\"" + H(name) + "\" value=\"" + H(value).Replace("\r", "&#13;").Replace("\n", "&#10;") + "\"/>");
      }

      public static void gx_boolean_hidden_field(IGxContext context, string name, bool value)
      {
         gx_hidden_field(context, name, value ? "true" : "false");
      }

      public static void gx_html_headers(IGxContext context, int noCache, string charset, string contentType, object meta, object metaEquiv, bool smartPhone)
      {
         context.WriteHtmlText("<!DOCTYPE html>\n<html>\n<head>\n<meta charset=\"utf-8\"/>\n");
      }
   }
}
