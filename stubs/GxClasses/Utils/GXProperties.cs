// Stand-in for the generator's runtime library: a set of named text values.
using System.Collections.Generic;

namespace GeneXus.Utils
{
   public class GXProperties : Dictionary<string, string>
   {
      public void Set(string name, string value) { this[name] = value; }

      /// <summary>The names and values in the order added, as a JSON object.</summary>
      public string ToJSonString()
      {
         System.Text.StringBuilder sb = new System.Text.StringBuilder("{");
         foreach (var kv in this)
            sb.Append(sb.Length > 1 ? "," : "").Append('"').Append(GXUtil.EncodeJSConstant(kv.Key)).Append("\":\"").Append(GXUtil.EncodeJSConstant(kv.Value)).Append('"');
         return sb.Append('}').ToString();
      }

      public override string ToString() => ToJSonString();
   }
}
