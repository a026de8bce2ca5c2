// Stand-in for the generator's runtime library: what a user control draws in place of its client
// script. The org chart control ("organizationalchart", 088's organigrama) draws the items of its
// VisualizationData (an SDT collection of Text, Tooltip and Children) as nested lists, each node's
// text as the HTML it holds; choosing a node (a radio button posting the control's SelectedItem,
// the node's text) and "Abrir" post the control's SELECTED event, as a click on a node does.
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
   public partial class GXUserControl
   {
      /// <summary>The values given to the control's properties, as the program gave them.</summary>
      public readonly Dictionary<string, object> Values = new Dictionary<string, object>();

      string Body(string type, string internalName)
      {
         if (type != "organizationalchart" || !(Values.TryGetValue("VisualizationData", out object data) && data is IEnumerable items))
            return "";
         StringBuilder sb = new StringBuilder();
         Nodes(sb, items, internalName);
         sb.Append("<button type=\"submit\" name=\"_EventName\" value=\"E").Append(internalName).Append(".SELECTED.\">Abrir</button>");
         return sb.ToString();
      }

      static void Nodes(StringBuilder sb, IEnumerable items, string internalName)
      {
         sb.Append("<ul>");
         foreach (object item in items)
         {
            GxUserType node = item as GxUserType;
            if (node == null) continue;
            string text = System.Convert.ToString(node.Property("Text"));
            sb.Append("<li><label title=\"").Append(HttpUtility.HtmlEncode(System.Convert.ToString(node.Property("Tooltip")))).Append("\">");
            sb.Append("<input type=\"radio\" name=\"").Append(internalName).Append("_Selecteditem\" value=\"").Append(HttpUtility.HtmlEncode(text)).Append("\">");
            sb.Append(text).Append("</label>");
            if (node.Property("Children") is IEnumerable children && children.GetEnumerator().MoveNext())
               Nodes(sb, children, internalName);
            sb.Append("</li>");
         }
         sb.Append("</ul>");
      }
   }
}
