// Stand-in for the generator's runtime library: free-style grids, whose rows the page lays out
// as tables of its own (SetIsFreestyle). The page writes each row's <tr>; the row writes the
// tables, rows and cells that the page names (AddColumnProperties "table", "row", "cell") and the
// controls inside them, and the grid closes them as the page asks (CloseTag). The page also
// closes the row itself, so the grid adds nothing at its end.
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
   public partial class GXWebGrid
   {
      internal bool IsFreestyle;

      public void SetIsFreestyle(bool freestyle) { IsFreestyle = freestyle; }

      /// <summary>Closes a cell, row or table of a free-style row ("cell", "row", "table").</summary>
      public void CloseTag(string tag)
      {
         switch (tag)
         {
            case "cell": _context.WriteHtmlText("</td>"); break;
            case "row": _context.WriteHtmlText("</tr>"); break;
            case "table": _context.WriteHtmlText("</tbody></table>"); break;
         }
      }
   }

   public partial class GXWebRow
   {
      bool FreeStyle => _grid != null && _grid.IsFreestyle;

      /// <summary>A grid inside the row, for an Ajax answer (none is sent here: the page writes it in the row).</summary>
      public void AddGrid(string name, GXWebGrid grid) { }

      /// <summary>A free-style row's piece: a layout tag the page opens, or a control, each written where it stands.</summary>
      void WriteFreeStyle(string type, object[] p)
      {
         switch (type)
         {
            case "table":
               _context.WriteHtmlText("<table id=\"" + System.Web.HttpUtility.HtmlAttributeEncode(S(p, 0)) + "\"" + (S(p, 2).Length > 0 ? " class=\"" + S(p, 2) + "\"" : "") + (I(p, 1) == 0 ? " style=\"display:none\"" : "") + "><tbody>");
               break;
            case "row":
               _context.WriteHtmlText("<tr" + (S(p, 1).Length > 0 ? " class=\"" + S(p, 1) + "\"" : "") + ">");
               break;
            case "cell":
               _context.WriteHtmlText("<td" + S(p, 1) + (S(p, 2).Length > 0 ? " class=\"" + S(p, 2) + "\"" : "") + ">");
               break;
            case "label":
               GxWebStd.gx_label_ctrl(_context, S(p, 0), S(p, 1), S(p, 2), S(p, 3), S(p, 4), S(p, 5), S(p, 6), S(p, 7), I(p, 8), S(p, 9), I(p, 10), I(p, 11), I(p, 12), I(p, 13), "");
               break;
            case "html_textarea":
               GxWebStd.gx_html_textarea(_context, S(p, 0), S(p, 1), S(p, 2), S(p, 3), I(p, 4), I(p, 5), I(p, 6), I(p, 7), I(p, 8), S(p, 9), I(p, 10), S(p, 11), S(p, 12), S(p, 13), S(p, 14), S(p, 15), S(p, 16), I(p, 17), I(p, 18), S(p, 19), S(p, 20), I(p, 21), B(p, 22), S(p, 23), S(p, 24), I(p, 25), "");
               break;
            case "subfile":
               // A grid inside the row: the page writes it right after.
               break;
            default:
               WriteControl(type, p);
               break;
         }
      }
   }
}
