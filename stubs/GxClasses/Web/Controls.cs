// Stand-in for the generator's runtime library: the controls that pages fill (form, combo box,
// check box, grid) and GxWebStd, which writes them as plain HTML.
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
   public class GXWebFormMeta
   {
      readonly List<KeyValuePair<string, string>> _items = new List<KeyValuePair<string, string>>();
      public void addItem(string name, string content, int type) { _items.Add(new KeyValuePair<string, string>(name, content)); }
      public IEnumerable<KeyValuePair<string, string>> Items => _items;
   }

   /// <summary>A control that lists items (combo box, list box).</summary>
   public abstract class GXWebListControl
   {
      public string CurrentValue = "";
      public abstract int ItemCount { get; }
      public abstract string getValidValue(string value);
   }

   public class GXCombobox : GXWebListControl
   {
      readonly List<KeyValuePair<string, string>> _items = new List<KeyValuePair<string, string>>();
      public string Name = "";
      public string WebTags = "";
      public int Visible = 1;
      public int Enabled = 1;

      public override int ItemCount => _items.Count;

      /// <summary>Adds an item; an item of the same value takes the new description in its place.</summary>
      public void addItem(string value, string description, short index) { AddItem(_items, value, description); }
      internal static void AddItem(List<KeyValuePair<string, string>> items, string value, string description)
      {
         int i = items.FindIndex(item => StringUtil.StrCmp(item.Key, value) == 0);
         if (i >= 0) items[i] = new KeyValuePair<string, string>(value, description);
         else items.Add(new KeyValuePair<string, string>(value, description));
      }
      public void removeAllItems() { _items.Clear(); }
      public void removeItem(string value) { _items.RemoveAll(item => StringUtil.StrCmp(item.Key, value) == 0); }

      /// <summary>The value when it is one of the items; else the first item's value.</summary>
      public override string getValidValue(string value)
      {
         foreach (var item in _items) if (StringUtil.StrCmp(item.Key, value) == 0) return item.Key;
         return _items.Count > 0 ? _items[0].Key : value;
      }

      public string ToJavascriptSource() => "";
      /// <summary>The combo's state that a client script sent: none, as ToJavascriptSource writes none.</summary>
      public void FromJSonString(string state) { }
      public IList<KeyValuePair<string, string>> Items => _items;
   }

   /// <summary>A radio button group: its name, its items (value, description) and the choice.</summary>
   public class GXRadio
   {
      readonly List<KeyValuePair<string, string>> _items = new List<KeyValuePair<string, string>>();
      public string Name = "";
      public string WebTags = "";
      public string CurrentValue = "";
      public int Visible = 1;
      public int Enabled = 1;

      /// <summary>Adds an item; an item of the same value takes the new description in its place (as a combo box's does).</summary>
      public void addItem(string value, string description, short index) { GXCombobox.AddItem(_items, value, description); }
      public void removeAllItems() { _items.Clear(); }
      public IList<KeyValuePair<string, string>> Items => _items;
   }

   /// <summary>A control's state that pages read through the base type: whether it shows and takes input.</summary>
   public abstract class GXWebControl
   {
      public int Visible = 1;
      public int Enabled = 1;
   }

   public class GXCheckbox : GXWebControl
   {
      public string Name = "";
      public string WebTags = "";
      public string Caption = "";
      public string CheckedValue = "";
      public string UncheckedValue = "";
   }

   /// <summary>
   /// A user control (a client-side widget such as a panel): its properties, and a container that
   /// the page's own markup goes into. The plain HTML stand-in writes no client script for it.
   /// </summary>
   public partial class GXUserControl
   {
      public readonly Dictionary<string, string> Properties = new Dictionary<string, string>();
      public void SetProperty(string name, object value) { Properties[name] = Convert.ToString(value); Values[name] = value; }
      public void SendProperty(IGxContext context, string prefix, bool ajax, string control, string property, string value) { Properties[property] = value; }
      /// <summary>
      /// The control's container. The page writes the control's body after it (hidden, for the
      /// control to show): while the control is visible, a style shows that body.
      /// </summary>
      public void Render(IGxContext context, string type, string internalName, string containerName)
      {
         context.WriteHtmlText("<div id=\"" + containerName + "\" data-gx-control=\"" + HttpUtility.HtmlAttributeEncode(type) + "\">" + Body(type, internalName) + "</div>");
         if (!Properties.TryGetValue("Visible", out string visible) || StringUtil.StrToBool(visible))
            context.WriteHtmlText("<style>#" + containerName + "Body{display:block !important}</style>");
      }
   }

   /// <summary>Whether a grid cell's text wraps (the generated rows name WrapMode.On).</summary>
   public enum WrapMode { Off, On }

   public partial class GXWebColumn
   {
      public readonly Dictionary<string, string> Properties = new Dictionary<string, string>();
      public void AddObjectProperty(string name, object value) { Properties[name] = Convert.ToString(value); }
      public void AddObjectProperty(string name, object value, bool send) { AddObjectProperty(name, value); }
      public void AddObjectProperty(string name, object value, bool send, bool sendJs) { AddObjectProperty(name, value); }
      public void AddColumnProperties(string type, int valueType, bool isAjax, object[] props) { }
   }

   /// <summary>A grid row: its cells as HTML, written by the page's sendrow.</summary>
   public partial class GXWebRow
   {
      public readonly List<string> Cells = new List<string>();
      public void AddColumnProperties(string type, int valueType, bool isAjax, object[] props)
      {
         WriteCell(type, props);
         Cells.Add(props != null && props.Length > 1 ? HttpUtility.HtmlEncode(Convert.ToString(props[1])) : "");
      }
      public void AddRenderProperties(GXWebColumn column) { }
      public void AddObjectProperty(string name, object value) { }
   }

   public partial class GXWebGrid
   {
      readonly IGxContext _context;
      public readonly List<GXWebRow> Rows = new List<GXWebRow>();
      public readonly List<GXWebColumn> Columns = new List<GXWebColumn>();
      public readonly Dictionary<string, string> Properties = new Dictionary<string, string>();
      public int PageSize;

      public GXWebGrid(IGxContext context) { _context = context; }
      public void AddObjectProperty(string name, object value) { Properties[name] = Convert.ToString(value); }
      public void AddObjectProperty(string name, object value, bool send) { AddObjectProperty(name, value); }
      public void AddColumnProperties(GXWebColumn column) { Columns.Add(column); }
      public void AddRow(GXWebRow row) { Rows.Add(row); row.WriteEnd(); }
      public void ClearRows() { Rows.Clear(); }
      public void Clear() { Rows.Clear(); Columns.Clear(); }
      public string ToJavascriptSource() => "";
   }
}

namespace GeneXus.Http
{
   /// <summary>The page's form: caption, meta data and classes (the programs name it GeneXus.Http.GXWebForm).</summary>
   public class GXWebForm
   {
      public string Caption = "";
      public string Internalname = "";
      public int Backcolor;
      public int Textcolor;
      public string Background = "";
      public string Headerrawhtml = "";
      public GeneXus.WebControls.GXWebFormMeta Meta = new GeneXus.WebControls.GXWebFormMeta();
      public GeneXus.WebControls.GXWebFormMeta Metaequiv = new GeneXus.WebControls.GXWebFormMeta();
      public string Class = "";
      public GxStringCollection Jscriptsrc = new GxStringCollection();
   }
}
