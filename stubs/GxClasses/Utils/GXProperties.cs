// Stand-in for the generator's runtime library: a set of named text values.
using System.Collections.Generic;
using System.Text;

namespace GeneXus.Utils
{
   public class GXProperties : Dictionary<string, string>
   {
      public void Set(string name, string value) { this[name] = value; }

      /// <summary>The names and values in the order they were added, as a JSON object.</summary>
      public string ToJSonString()
      {
         StringBuilder sb = new StringBuilder("{");
         foreach (var kv in this)
         {
            if (sb.Length > 1) sb.Append(',');
            sb.Append('"').Append(GXUtil.EncodeJSConstant(kv.Key)).Append("\":\"").Append(GXUtil.EncodeJSConstant(kv.Value)).Append('"');
         }
         return sb.Append('}').ToString();
      }

      /// <summary>The text that a hash of the set covers: its names and values (see ToJSonString).</summary>
      public override string ToString() => ToJSonString();
   }
}
