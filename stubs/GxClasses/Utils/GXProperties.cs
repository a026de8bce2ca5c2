// Stand-in for the generator's runtime library: a set of named text values.
using System.Collections.Generic;
using System.Text;

namespace GeneXus.Utils
{
   public class GXProperties : Dictionary<string, string>
   {
      public void Set(string name, string value) { this[name] = value; }

      /// <summary>The values in the order they were added, each after its name (what a page's hidden-value hash covers).</summary>
      public override string ToString()
      {
         StringBuilder sb = new StringBuilder();
         foreach (var kv in this) sb.Append(kv.Key).Append('=').Append(kv.Value).Append(';');
         return sb.ToString();
      }

      public string ToJSonString()
      {
         StringBuilder sb = new StringBuilder("{");
         foreach (var kv in this)
            sb.Append(sb.Length > 1 ? "," : "").Append('"').Append(GXUtil.EncodeJSConstant(kv.Key)).Append("\":\"").Append(GXUtil.EncodeJSConstant(kv.Value)).Append('"');
         return sb.Append('}').ToString();
      }
   }
}
