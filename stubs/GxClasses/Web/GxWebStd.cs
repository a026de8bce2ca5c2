// Stand-in for the generator's runtime library: GxWebStd writes the page's pieces as plain HTML.
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public static partial class GxWebStd
   {
      static string H(string s) => HttpUtility.HtmlAttributeEncode(s ?? "");

      /// <summary>
      /// The request's items: the page's form is open (its event field written), the fields that wait for it, and the values
      /// written (by name, the last one), as the browser holds them for its next post (GxWindows.Refresh).
      /// </summary>
      internal const string FormOpenItem = "GxWebStd.FormOpen", WaitingItem = "GxWebStd.Waiting", WrittenItem = "GxWebStd.Written";

      public static void gx_hidden_field(IGxContext context, string name, string value)
      {
         gx_refresh_timeout(context, name, value);
         // Line breaks as character references, so that the value posts back as it was written.
         string field = "<input type=\"hidden\" name=\"" + H(name) + "\" value=\"" + H(value).Replace("\r", "&#13;").Replace("\n", "&#10;") + "\"/>";
         System.Collections.IDictionary items = context.HttpContext?.Items;
         if (items == null)
         {
            context.WriteHtmlText(field);
            return;
         }
         if (!(items[WrittenItem] is Dictionary<string, string> written)) items[WrittenItem] = written = new Dictionary<string, string>();
         written[name ?? ""] = value ?? "";
         // A field that an event (the page's, or a component's) writes before the page's form waits for the form and goes
         // in it after the form's event field, before the fields that the page writes as it draws.
         if (items[FormOpenItem] != null) context.WriteHtmlText(field);
         else if (name != "_EventName") items[WaitingItem] = items[WaitingItem] + field;
         else
         {
            context.WriteHtmlText(field + items[WaitingItem]);
            items[FormOpenItem] = true;
            items.Remove(WaitingItem);
         }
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
