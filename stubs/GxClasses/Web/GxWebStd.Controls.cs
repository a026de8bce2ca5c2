// Stand-in for the generator's runtime library: the form controls that pages write (edits, labels,
// tables, buttons, check boxes, combo boxes, the message list) as plain HTML, with the signatures
// that the generated pages call. A control's input is named by the control's name, so the form
// posts its value back under that name; no client script is written.
using System;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.WebControls;

namespace GeneXus.Utils
{
   public static partial class GxWebStd
   {
      static string Attr(string s) => HttpUtility.HtmlAttributeEncode(s ?? "");

      static string Hidden(int visible) => visible == 0 ? "display:none;" : "";

      static string StyleAttr(string style, int visible)
      {
         string s = (style ?? "") + Hidden(visible);
         return s.Length == 0 ? "" : " style=\"" + Attr(s) + "\"";
      }

      static string ClassAttr(string cls) => string.IsNullOrEmpty(cls) ? "" : " class=\"" + Attr(cls) + "\"";

      /// <summary>Writes " class=..." for the element whose tag the caller has opened.</summary>
      public static void ClassAttribute(IGxContext context, string cls)
      {
         context.WriteHtmlText(ClassAttr(cls));
      }

      /// <summary>True when the page asked for a redirect (the handler sends it when the page ends).</summary>
      public static bool gx_redirect(IGxContext context) => context.WillRedirect();

      /// <summary>Headers of an Ajax answer; the plain HTML stand-in answers no Ajax calls.</summary>
      public static void set_html_headers(IGxContext context, int noCache, string charset, string contentType)
      {
      }

      public static void gx_table_start(IGxContext context, string id, string name, string tooltip, string cls, int border, string align, string background, int cellpadding, int cellspacing, string style, string rules, string extra, int gxDiv)
      {
         StringBuilder sb = new StringBuilder("<table");
         if (!string.IsNullOrEmpty(id)) sb.Append(" id=\"").Append(Attr(id)).Append('"');
         sb.Append(ClassAttr(cls));
         if (border != 0) sb.Append(" border=\"").Append(border).Append('"');
         if (!string.IsNullOrEmpty(align)) sb.Append(" align=\"").Append(Attr(align)).Append('"');
         sb.Append(" cellpadding=\"").Append(cellpadding).Append("\" cellspacing=\"").Append(cellspacing).Append('"');
         sb.Append(StyleAttr(style, 1));
         sb.Append('>');
         context.WriteHtmlText(sb.ToString());
      }

      /// <summary>A group of controls with its caption: a fieldset that the page closes itself.</summary>
      public static void gx_group_start(IGxContext context, string id, string caption, int border, int width, string widthUnit, int height, string heightUnit, string cls, string style, string helpFile)
      {
         context.WriteHtmlText("<fieldset id=\"" + Attr(id) + "\"" + ClassAttr(cls) + StyleAttr(style, 1) + "><legend>" + HttpUtility.HtmlEncode(caption ?? "") + "</legend>");
      }

      /// <summary>A text block: the caption as text (format 0) or as HTML (format 1).</summary>
      public static void gx_label_ctrl(IGxContext context, string name, string caption, string link, string linkTarget, string jsonclick, string eventJs, string style, string cls, int format, string tooltip, int visible, int enabled, int captionWidth, int captionType, string helpFile)
      {
         string text = format == 1 ? (caption ?? "") : HttpUtility.HtmlEncode(caption ?? "");
         context.WriteHtmlText("<span id=\"" + Attr(name) + "\"" + ClassAttr(cls) + StyleAttr(style, visible) + ">" + text + "</span>");
      }

      /// <summary>
      /// A one-line edit posted under its name. A disabled edit is written read-only, so its value
      /// still posts back (the generator's client sends the values of disabled controls too).
      /// </summary>
      public static void gx_single_line_edit(IGxContext context, string name, string value, string formattedValue, string tags, string eventJs, string link, string linkTarget, string tooltip, string placeholder, string jsonclick, int format, string cls, string style, string roClass, string columnClass, string columnHeaderClass, int visible, int enabled, int isPassword, string inputType, string inputMode, int width, string widthUnit, int height, string heightUnit, int maxLength, int autoComplete, int multiLine, int gridId, int rowIndex, int autoCorrect, int autoCapitalize, bool isValidateable, string validationType, string align, bool trim, string ctrlType, string helpFile)
      {
         if (enabled == 0 && !string.IsNullOrEmpty(link))
         {
            // A read-only edit with a link is the link, its value posted in a hidden field.
            string text = !string.IsNullOrEmpty(formattedValue) ? formattedValue : value;
            context.WriteHtmlText("<input type=\"hidden\" name=\"" + Attr(name) + "\" id=\"" + Attr(name) + "\" value=\"" + Attr(text) + "\"/>"
               + "<a href=\"" + Attr(link) + "\"" + (string.IsNullOrEmpty(linkTarget) ? "" : " target=\"" + Attr(linkTarget) + "\"") + ClassAttr(roClass) + StyleAttr(style, visible) + ">" + HttpUtility.HtmlEncode(text ?? "") + "</a>");
            return;
         }
         StringBuilder sb = new StringBuilder("<input type=\"");
         sb.Append(isPassword == 1 ? "password" : "text").Append("\" name=\"").Append(Attr(name)).Append("\" id=\"").Append(Attr(name)).Append('"');
         sb.Append(" value=\"").Append(Attr(enabled == 0 && !string.IsNullOrEmpty(formattedValue) ? formattedValue : value)).Append('"');
         if (maxLength > 0) sb.Append(" maxlength=\"").Append(maxLength).Append('"');
         if (width > 0 && string.Equals(widthUnit, "chr", StringComparison.OrdinalIgnoreCase)) sb.Append(" size=\"").Append(width).Append('"');
         if (enabled == 0) sb.Append(" readonly");
         sb.Append(ClassAttr(enabled == 0 && !string.IsNullOrEmpty(roClass) ? roClass : cls));
         sb.Append(StyleAttr(style, visible));
         sb.Append("/>");
         context.WriteHtmlText(sb.ToString());
      }

      /// <summary>A multi-line edit posted under its name; read-only when disabled, so its value still posts back.</summary>
      public static void gx_html_textarea(IGxContext context, string name, string value, string link, string tags, int format, int visible, int enabled, int border, int cols, string colsUnit, int rows, string rowsUnit, string style, string cls, string roClass, string columnClass, string maxLength, int autoResize, int autoComplete, string placeholder, string tooltip, int gridId, bool isValidateable, string validationType, string eventJs, int rowIndex, string helpFile)
      {
         StringBuilder sb = new StringBuilder("<textarea name=\"");
         sb.Append(Attr(name)).Append("\" id=\"").Append(Attr(name)).Append('"');
         if (cols > 0) sb.Append(" cols=\"").Append(cols).Append('"');
         if (rows > 0) sb.Append(" rows=\"").Append(rows).Append('"');
         if (!string.IsNullOrEmpty(maxLength)) sb.Append(" maxlength=\"").Append(Attr(maxLength)).Append('"');
         if (enabled == 0) sb.Append(" readonly");
         sb.Append(ClassAttr(cls)).Append(StyleAttr(style, visible)).Append('>');
         sb.Append(HttpUtility.HtmlEncode(value ?? "")).Append("</textarea>");
         context.WriteHtmlText(sb.ToString());
      }

      /// <summary>
      /// A check box that posts checkedValue under its name when checked (nothing when unchecked).
      /// </summary>
      public static void gx_checkbox_ctrl(IGxContext context, string name, string value, string link, string linkTarget, int visible, int enabled, string checkedValue, string caption, string style, string cls, string tooltip, string extra, string tags)
      {
         StringBuilder sb = new StringBuilder("<input type=\"checkbox\" name=\"");
         sb.Append(Attr(name)).Append("\" id=\"").Append(Attr(name)).Append("\" value=\"").Append(Attr(checkedValue)).Append('"');
         if (StringUtil.StrCmp(value, checkedValue) == 0) sb.Append(" checked");
         if (enabled == 0) sb.Append(" disabled");
         sb.Append(ClassAttr(cls)).Append(StyleAttr(style, visible)).Append("/>");
         if (!string.IsNullOrEmpty(caption))
            sb.Append("<label for=\"").Append(Attr(name)).Append('"').Append(StyleAttr("", visible)).Append('>').Append(HttpUtility.HtmlEncode(caption)).Append("</label>");
         context.WriteHtmlText(sb.ToString());
      }

      /// <summary>A radio button group: one input of the group's name per item, the given value checked.</summary>
      public static void gx_radio_ctrl(IGxContext context, GXRadio radio, string name, string value, string tooltip, int visible, int enabled, string style, string cls, string tags, string helpFile)
      {
         StringBuilder sb = new StringBuilder("<span id=\"" + Attr(name) + "\"" + ClassAttr(cls) + StyleAttr(style, visible) + ">");
         foreach (var item in radio.Items)
         {
            sb.Append("<label><input type=\"radio\" name=\"").Append(Attr(name)).Append("\" value=\"").Append(Attr(item.Key)).Append('"');
            if (StringUtil.StrCmp(item.Key, value) == 0) sb.Append(" checked");
            if (enabled == 0) sb.Append(" disabled");
            sb.Append("/>").Append(HttpUtility.HtmlEncode(item.Value)).Append("</label>");
         }
         sb.Append("</span>");
         context.WriteHtmlText(sb.ToString());
      }

      /// <summary>A combo box: a select of its items with the given value (else CurrentValue) selected.</summary>
      public static void gx_combobox_ctrl1(IGxContext context, GXCombobox combo, string name, string value, int length, string jsonclick, int format, string eventJs, string dataType, string tooltip, int visible, int enabled, int width, int widthUnit, int height, string heightUnit, int isMultiple, string style, string extra, string cls, string columnClass, string columnHeaderClass, string tags, string onchange, bool fill, int gridId, string helpFile)
      {
         string selected = value ?? combo.CurrentValue ?? "";
         StringBuilder sb = new StringBuilder("<select name=\"");
         sb.Append(Attr(name)).Append("\" id=\"").Append(Attr(name)).Append('"');
         if (enabled == 0) sb.Append(" disabled");
         sb.Append(ClassAttr(cls)).Append(StyleAttr(style, visible)).Append('>');
         foreach (var item in combo.Items)
         {
            sb.Append("<option value=\"").Append(Attr(item.Key)).Append('"');
            if (StringUtil.StrCmp(item.Key, selected) == 0) sb.Append(" selected");
            sb.Append('>').Append(HttpUtility.HtmlEncode(item.Value)).Append("</option>");
         }
         sb.Append("</select>");
         // A disabled select posts nothing; its value goes in a hidden field of the same name,
         // as the generator's client sends the values of disabled controls too.
         if (enabled == 0) sb.Append("<input type=\"hidden\" name=\"").Append(Attr(name)).Append("\" value=\"").Append(Attr(selected)).Append("\"/>");
         context.WriteHtmlText(sb.ToString());
      }

      /// <summary>
      /// Radio buttons posted under the name, the given value checked. Disabled, the value still
      /// posts (in a hidden field), as the generator's client sends the values of disabled controls.
      /// </summary>
      public static void gx_radio_ctrl(IGxContext context, GXRadio radio, string name, string value, int visible, int enabled, string style, string cls)
      {
         StringBuilder sb = new StringBuilder("<span id=\"" + Attr(name) + "\"" + ClassAttr(cls) + StyleAttr(style, visible) + ">");
         int i = 0;
         foreach (var item in radio.Items)
         {
            string id = name + "_" + (++i);
            sb.Append("<input type=\"radio\" name=\"").Append(Attr(name)).Append("\" id=\"").Append(Attr(id)).Append("\" value=\"").Append(Attr(item.Key)).Append('"');
            if (StringUtil.StrCmp(item.Key, value) == 0) sb.Append(" checked");
            if (enabled == 0) sb.Append(" disabled");
            sb.Append("/><label for=\"").Append(Attr(id)).Append("\">").Append(HttpUtility.HtmlEncode(item.Value)).Append("</label>");
         }
         if (enabled == 0) sb.Append("<input type=\"hidden\" name=\"").Append(Attr(name)).Append("\" value=\"").Append(Attr(value)).Append("\"/>");
         sb.Append("</span>");
         context.WriteHtmlText(sb.ToString());
      }

      /// <summary>A multi-line edit posted under its name; disabled, it is read-only (its value still posts).</summary>
      public static void gx_html_textarea(IGxContext context, string name, string value, int visible, int enabled, int cols, int rows, int maxLength, string style, string cls)
      {
         StringBuilder sb = new StringBuilder("<textarea name=\"");
         sb.Append(Attr(name)).Append("\" id=\"").Append(Attr(name)).Append("\" cols=\"").Append(cols).Append("\" rows=\"").Append(rows).Append('"');
         if (maxLength > 0) sb.Append(" maxlength=\"").Append(maxLength).Append('"');
         if (enabled == 0) sb.Append(" readonly");
         sb.Append(ClassAttr(cls)).Append(StyleAttr(style, visible)).Append(">\n");
         sb.Append(HttpUtility.HtmlEncode(value ?? "")).Append("</textarea>");
         context.WriteHtmlText(sb.ToString());
      }

      /// <summary>
      /// A button. eventSpec is the generator's "'component',isValid,'event'"; a server event
      /// (as 'EENTER.' or 'E\'NAME\'.') is posted as the value of _EventName; a client-only event
      /// ('..._client') gives a button that posts nothing.
      /// </summary>
      public static void gx_button_ctrl(IGxContext context, string name, string onclickJs, string caption, string jsonclick, int type, string tooltip, string image, string style, string cls, int visible, int enabled, string buttonStyle, string eventSpec, string tags, string extra, int buttonType, string helpFile)
      {
         string evt = ServerEvent(eventSpec);
         StringBuilder sb = new StringBuilder("<button");
         sb.Append(evt.Length > 0 ? " type=\"submit\" name=\"_EventName\" value=\"" + Attr(evt) + "\"" : " type=\"button\"");
         sb.Append(" id=\"").Append(Attr(name)).Append('"');
         if (enabled == 0) sb.Append(" disabled");
         if (!string.IsNullOrEmpty(tooltip)) sb.Append(" title=\"").Append(Attr(tooltip)).Append('"');
         sb.Append(ClassAttr(cls)).Append(StyleAttr(style, visible)).Append('>');
         sb.Append(HttpUtility.HtmlEncode(caption ?? "")).Append("</button>");
         context.WriteHtmlText(sb.ToString());
      }

      /// <summary>The event of "'cmp',bool,'event'" with its quotes unescaped; "" for a client event.</summary>
      internal static string ServerEvent(string eventSpec)
      {
         if (string.IsNullOrEmpty(eventSpec)) return "";
         int comma = eventSpec.IndexOf(',');
         comma = comma < 0 ? -1 : eventSpec.IndexOf(',', comma + 1);
         string evt = (comma < 0 ? eventSpec : eventSpec.Substring(comma + 1)).Trim();
         if (evt.Length >= 2 && evt[0] == '\'' && evt[evt.Length - 1] == '\'') evt = evt.Substring(1, evt.Length - 2);
         evt = evt.Replace("\\'", "'");
         if (evt.EndsWith("_client", StringComparison.OrdinalIgnoreCase)) return "";
         return evt;
      }

      /// <summary>The messages that the program added for the user, one line each.</summary>
      public static void gx_msg_list(IGxContext context, string name, int displayMode, string style, string cls, string cmpContext, string inMasterPage)
      {
         StringBuilder sb = new StringBuilder("<div id=\"" + Attr(string.IsNullOrEmpty(name) ? "gxErrorViewer" : name) + "\"" + ClassAttr(cls) + StyleAttr(style, 1) + ">");
         msglist messages = context.GX_msglist;
         if (messages != null)
            for (int i = 1; i <= messages.ItemCount; i++)
               sb.Append("<div>").Append(HttpUtility.HtmlEncode(messages.getItemText(i))).Append("</div>");
         sb.Append("</div>");
         context.WriteHtmlText(sb.ToString());
      }
   }

   /// <summary>Context members that pages call and the plain HTML stand-in answers simply.</summary>
   public static class GxContextControlsExtensions
   {
      /// <summary>Buttons are written as submit buttons (the generator's button type 5 for a server event).</summary>
      public static int GetButtonType(this IGxContext context) => 5;
   }
}
