// Stand-in for the generator's runtime library: the [XmlSerializerFormat] mark that generated classes
// carry, found through their "using GeneXus.Objects". It marks a class and does nothing else.
using System;

namespace GeneXus.Objects
{
   [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
   public sealed class XmlSerializerFormatAttribute : Attribute
   {
   }
}
