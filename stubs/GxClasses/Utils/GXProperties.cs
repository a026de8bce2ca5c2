// Stand-in for the generator's runtime library: a set of named text values.
using System.Collections.Generic;

namespace GeneXus.Utils
{
   public class GXProperties : Dictionary<string, string>
   {
      public void Set(string name, string value) { this[name] = value; }
   }
}
