// Stand-in for the generator's runtime library: grids written as HTML by the page. The generator
// either writes a grid's rows as HTML (a "wrapped" grid) or sends them as data for its client
// script to draw; the plain HTML stand-in writes no client script, so every grid is written as
// HTML: the page writes each row's <tr> and cells' <td>, the row writes each cell's control
// (AddColumnProperties) and closes the row when the grid takes it (AddRow).
// A transaction's lines (a row made by GetNew(context), without its grid) are written by the row
// alone: its <tr>, a <td> for each cell, and a hidden cell for the row's hidden values (between
// ajax_sending_grid_row(row) and ajax_sending_grid_row(null)). The generator's client script
// marks such a row modified (its field nIsMod_<level>_<row>) when a cell changes; here each cell
// also carries the value it was sent with (gxorig_<cell>), and the handler reads a row whose
// cells differ from them as modified (GXHttpHandler.cgiGet).
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
   public partial class GXWebColumn
   {
      public static GXWebColumn GetNew(bool isAjax) => new GXWebColumn();
   }

   public partial class GXWebRow
   {
      IGxContext _context;
      GXWebGrid _grid;
      bool _ownCells;
      bool _started;

      public GXWebRow() { }

      public static GXWebRow GetNew(IGxContext context, GXWebGrid grid) => new GXWebRow { _context = context, _grid = grid };

      /// <summary>A transaction's line: the row writes its own row and cell tags (see the top of this file).</summary>
      public static GXWebRow GetNew(IGxContext context) => new GXWebRow { _context = context, _ownCells = true };

      bool Writes => _context != null && (_ownCells || (_grid != null && _grid.GetWrapped() == 1));

      void Start()
      {
         if (_started) return;
         _started = true;
         _context.WriteHtmlText("<tr>");
      }

      internal void BeginHidden()
      {
         if (!_ownCells || _context == null) return;
         Start();
         _context.WriteHtmlText("<td style=\"display:none\">");
      }

      internal void EndHidden()
      {
         if (_ownCells && _context != null) _context.WriteHtmlText("</td>");
      }

      /// <summary>Writes the cell's control ("edit", "bitmap", "checkbox") and closes the cell the page (or the row) opened.</summary>
      void WriteCell(string type, object[] p)
      {
         if (!Writes || p == null) return;
         if (_ownCells)
         {
            Start();
            _context.WriteHtmlText("<td>");
         }
         string sent = null;
         switch (type)
         {
            case "edit":
               // A grid cell is never a password: the flag at that place marks the cells whose
               // Enabled the page changes (as the order of a scale's line).
               GxWebStd.gx_single_line_edit(_context, S(p, 0), S(p, 1), S(p, 2), S(p, 3), S(p, 4), S(p, 5), S(p, 6), S(p, 7), S(p, 8), S(p, 9), I(p, 10), S(p, 11), S(p, 12), S(p, 13), S(p, 14), S(p, 15), I(p, 16), I(p, 17), 0, S(p, 19), S(p, 20), I(p, 21), S(p, 22), I(p, 23), S(p, 24), I(p, 25), I(p, 26), I(p, 27), I(p, 28), I(p, 29), I(p, 30), I(p, 31), B(p, 32), S(p, 33), S(p, 34), B(p, 35), S(p, 36), "");
               sent = I(p, 17) == 0 && S(p, 2).Length > 0 ? S(p, 2) : S(p, 1);
               break;
            case "bitmap":
               GxWebStd.gx_bitmap(_context, S(p, 0), S(p, 1), S(p, 2), S(p, 3), S(p, 4), S(p, 5), I(p, 6), I(p, 7), S(p, 8), S(p, 9), I(p, 10), I(p, 11), I(p, 12), S(p, 13), I(p, 14), S(p, 15), I(p, 16), I(p, 17), I(p, 18), S(p, 19), S(p, 20), S(p, 21), S(p, 22), S(p, 23), S(p, 24), S(p, 25), S(p, 26), S(p, 27), S(p, 28), S(p, 29), I(p, 30), B(p, 31), B(p, 32), S(p, 33), "");
               break;
            case "combobox":
               GxWebStd.gx_combobox_ctrl1(_context, (GXCombobox)p[0], S(p, 1), S(p, 2), I(p, 3), S(p, 4), I(p, 5), S(p, 6), S(p, 7), S(p, 8), I(p, 9), I(p, 10), 0, 0, 0, "", 0, "", "", S(p, 18), "", "", "", "", true, 0, "");
               break;
            case "checkbox":
               GxWebStd.gx_checkbox_ctrl(_context, S(p, 0), S(p, 1), S(p, 2), S(p, 3), I(p, 4), I(p, 5), S(p, 6), S(p, 7), S(p, 8), S(p, 9), S(p, 10), S(p, 11), S(p, 12));
               sent = StringUtil.StrCmp(S(p, 1), S(p, 6)) == 0 ? S(p, 6) : "";
               break;
            default:
               _context.SendWebValue(S(p, 1));
               break;
         }
         if (_ownCells && sent != null) GxWebStd.gx_hidden_field(_context, "gxorig_" + S(p, 0), sent);
         _context.WriteHtmlText("</td>");
      }

      /// <summary>
      /// Closes the row. A row of a grid whose rows are selected (Allowselection 1; the client
      /// selects one by a click) ends with a button that posts the grid's ONLINEACTIVATE event for it.
      /// </summary>
      internal void WriteEnd()
      {
         if (_ownCells && !_started) return;
         if (!Writes) return;
         if (_grid != null && _grid.Properties.TryGetValue("Allowselection", out string selection) && selection == "1" && _grid.Properties.TryGetValue("GridName", out string grid))
            _context.WriteHtmlText("<td><button type=\"submit\" name=\"_EventName\" value=\"E" + grid.ToUpperInvariant() + ".ONLINEACTIVATE." + _grid.Rows.Count.ToString("0000") + "\">&#9658;</button></td>");
         _context.WriteHtmlTextNl("</tr>");
      }

      static string S(object[] p, int i) => i < p.Length ? Convert.ToString(p[i]) ?? "" : "";
      static int I(object[] p, int i) => i < p.Length && p[i] != null && !(p[i] is string) && !(p[i] is bool) ? Convert.ToInt32(p[i]) : 0;
      static bool B(object[] p, int i) => i < p.Length && p[i] is bool b && b;
   }

   public partial class GXWebGrid
   {
      /// <summary>Every grid is written as HTML (see the top of this file), whatever the page sets.</summary>
      public void SetWrapped(int wrapped) { }
      public int GetWrapped() => 1;
      /// <summary>The values of a grid drawn by client script: none here.</summary>
      public string GridValuesHidden() => "";
   }
}

namespace GeneXus.Utils
{
   /// <summary>A list of texts, positions 1-based as in the program.</summary>
   public class GxStringCollection : System.Collections.Specialized.StringCollection
   {
      public string Item(int index) => this[index - 1];
   }
}

namespace GeneXus.WebControls
{
   public partial class GXWebGrid
   {
      /// <summary>Closes a cell, row or table that a row of a written grid opened (the grid is always written, see the top of this file).</summary>
      public void CloseTag(string tag)
      {
         if (_context == null) return;
         _context.WriteHtmlText(tag == "cell" ? "</td>" : tag == "row" ? "</tr>" : tag == "table" ? "</table>" : "");
      }
   }

   public partial class GXWebRow
   {
      /// <summary>A grid inside a row's cell: its rows were written as the page sent them, so nothing is left to write.</summary>
      public void AddGrid(string name, GXWebGrid grid) { }
   }
}
