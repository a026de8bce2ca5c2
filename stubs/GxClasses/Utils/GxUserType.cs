// Stand-in for the generator's runtime library: the base of structured data types (SDTs) and their
// collections. An SDT's properties are named gxTpr_X; ToXml and FromXml write and read them as XML
// elements named X, collections as repeated elements.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public abstract class GxUserType
   {
      protected IGxContext context;
      public GxUserType() { }
      public GxUserType(IGxContext context) { this.context = context; }

      protected virtual string XmlName => GetType().Name.StartsWith("Sdt") ? GetType().Name.Substring(3) : GetType().Name;

      public string ToXml(bool includeHeader, bool includeState, string name, string nameSpace)
      {
         return ToElement(string.IsNullOrEmpty(name) ? XmlName : name).ToString(SaveOptions.DisableFormatting);
      }

      public string ToXml(bool includeHeader, bool includeState) => ToXml(includeHeader, includeState, "", "");

      public bool FromXml(string xml, object messages, string name, string nameSpace)
      {
         if (string.IsNullOrWhiteSpace(xml)) return false;
         try { FromElement(XElement.Parse(xml)); return true; }
         catch (System.Xml.XmlException) { return false; }
      }

      /// <summary>The value of the property gxTpr_X named X (without regard to case).</summary>
      internal object Property(string name)
      {
         PropertyInfo p = GetType().GetProperty("gxTpr_" + name.Trim(), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
         return p?.GetValue(this, null);
      }

      internal XElement ToElement(string name)
      {
         XElement e = new XElement(name);
         foreach (PropertyInfo p in Properties(GetType()))
         {
            object v = p.GetValue(this, null);
            string child = p.Name.Substring(6);
            if (v is GxUserType sdt) e.Add(sdt.ToElement(child));
            else if (v is IGxCollection col) e.Add(col.ToElement(child));
            else e.Add(new XElement(child, Text(v)));
         }
         return e;
      }

      internal void FromElement(XElement e)
      {
         foreach (PropertyInfo p in Properties(GetType()))
         {
            XElement c = e.Element(p.Name.Substring(6));
            if (c == null) continue;
            object current = p.GetValue(this, null);
            if (current is GxUserType sdt) sdt.FromElement(c);
            else if (current is IGxCollection col) col.FromElement(c);
            else if (p.CanWrite) p.SetValue(this, Parse(c.Value, p.PropertyType), null);
         }
      }

      static IEnumerable<PropertyInfo> Properties(Type t)
      {
         foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            if (p.Name.StartsWith("gxTpr_") && p.GetIndexParameters().Length == 0) yield return p;
      }

      static string Text(object v)
      {
         if (v == null) return "";
         if (v is bool b) return b ? "true" : "false";
         if (v is DateTime d) return d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
         return Convert.ToString(v, CultureInfo.InvariantCulture);
      }

      internal static object Parse(string s, Type t)
      {
         if (t == typeof(string)) return s;
         if (t == typeof(bool)) return s == "true" || s == "1";
         if (t == typeof(DateTime)) return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? d : DateTime.MinValue;
         if (string.IsNullOrEmpty(s)) return Activator.CreateInstance(t);
         return Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
      }
   }

   /// <summary>A message of the list that FromXml may fill (the program passes none).</summary>
   public class SdtMessages_Message : GxUserType
   {
      public SdtMessages_Message() { }
      public SdtMessages_Message(IGxContext context) : base(context) { }
      public string gxTpr_Description { get; set; } = "";
   }

   internal interface IGxCollection
   {
      string ToXml();
      XElement ToElement(string name);
      void FromElement(XElement e);
   }

   /// <summary>A collection of SDT items, positions 1-based as in the program.</summary>
   public class GXBaseCollection<T> : List<T>, IGxCollection where T : GxUserType
   {
      protected IGxContext context;
      string _itemName;
      public GXBaseCollection() { }
      public GXBaseCollection(IGxContext context, string itemName, string nameSpace) { this.context = context; _itemName = itemName; }

      /// <summary>Adds the item at a 1-based position; 0 adds it at the end.</summary>
      public void Add(T item, int index)
      {
         if (index <= 0 || index > Count) Add(item); else Insert(index - 1, item);
      }

      public T Item(int index) => this[index - 1];
      /// <summary>The 1-based position of the item, 0 when it is not there.</summary>
      public new int IndexOf(T item) => base.IndexOf(item) + 1;
      public int IndexOf(object item) => item is T t ? IndexOf(t) : 0;

      /// <summary>Removes the item at a 1-based position.</summary>
      public void RemoveItem(int index) { if (index >= 1 && index <= Count) RemoveAt(index - 1); }
      /// <summary>Removes the item at a 1-based position (a business component's line).</summary>
      public void RemoveElement(int index) { RemoveItem(index); }
      public void ClearCollection() { Clear(); }

      /// <summary>Writes the items as XML: an element of the given name holding one element per item.</summary>
      public string ToXml(bool includeHeader, bool includeState, string name, string nameSpace)
      {
         return ((IGxCollection)this).ToElement(string.IsNullOrEmpty(name) ? typeof(T).Name : name).ToString(SaveOptions.DisableFormatting);
      }
      /// <summary>The item that a grid's row is on.</summary>
      public T CurrentItem { get; set; }

      string IGxCollection.ToXml() => ((IGxCollection)this).ToElement("Collection").ToString(SaveOptions.DisableFormatting);

      /// <summary>Sorts the items by the properties named (comma separated, first one first), keeping the order of equal items.</summary>
      public void Sort(string attributes)
      {
         string[] names = attributes.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
         List<T> sorted = this.OrderBy(item => item, Comparer<T>.Create((a, b) =>
         {
            foreach (string name in names)
            {
               object x = a.Property(name), y = b.Property(name);
               int c = x is string s ? string.Compare(s, (string)y, StringComparison.InvariantCulture) : Comparer<object>.Default.Compare(x, y);
               if (c != 0) return c;
            }
            return 0;
         })).ToList();
         Clear();
         AddRange(sorted);
      }

      /// <summary>Reads the items from XML as ToXml writes a collection; false for text that isn't XML.</summary>
      public bool FromXml(string xml, object messages, string name, string nameSpace)
      {
         if (string.IsNullOrWhiteSpace(xml)) return false;
         try { ((IGxCollection)this).FromElement(XElement.Parse(xml)); return true; }
         catch (System.Xml.XmlException) { return false; }
      }

      XElement IGxCollection.ToElement(string name)
      {
         XElement e = new XElement(name);
         foreach (T item in this) e.Add(item.ToElement(_itemName ?? typeof(T).Name));
         return e;
      }

      void IGxCollection.FromElement(XElement e)
      {
         Clear();
         foreach (XElement c in e.Elements())
         {
            T item = (T)Activator.CreateInstance(typeof(T), new object[] { context });
            item.FromElement(c);
            Add(item);
         }
      }
   }
}
