// Stand-in for the generator's runtime library: web components, the parts of a page that a page
// holds and that can also run by themselves.
using System;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Http
{
   public abstract class GXWebComponent : GXHttpHandler
   {
      protected string sPrefix = "";
      protected string sCompPrefix = "";
      protected string sSFPrefix = "";
      public virtual void componentstart() { }
      public virtual void componentdraw() { }
      public virtual void componentprocess(string prefix, string sfl, string evt) { }
      public virtual void componentprepare(object[] parms) { }
      public virtual void componentbind(object[] values) { }
      public virtual string getstring(string name) => "";
   }
}
