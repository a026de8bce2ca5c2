// Stand-in for the generator's runtime library: a set of named text values.
using System.Collections.Generic;

namespace GeneXus.Utils
{
   public class GXProperties : Dictionary<string, string>
   {
      public void Set(string name, string value) { this[name] = value; }

      /// <summary>The values in the order added, as name=value lines (what a page's hash covers).</summary>
      public override string ToString()
      {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();
         foreach (var kv in this) sb.Append(kv.Key).Append('=').Append(kv.Value).Append('\n');
         return sb.ToString();
      }

      public string ToJSonString()
      {
         System.Text.StringBuilder sb = new System.Text.StringBuilder("{");
         foreach (var kv in this) sb.Append(sb.Length > 1 ? "," : "").Append('"').Append(GXUtil.EncodeJSConstant(kv.Key)).Append("\":\"").Append(GXUtil.EncodeJSConstant(kv.Value)).Append('"');
         return sb.Append('}').ToString();
      }
   }
}
