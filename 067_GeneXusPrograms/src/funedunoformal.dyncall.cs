using System;
using GeneXus.Http;
namespace GeneXus.Programs {
   /// <summary>
   /// The piece of the non-formal education list that its file calls and that no part holds: the
   /// answer to a dynamic combo's call. The list has no dynamic combo box, so there is none to give.
   /// </summary>
   public partial class funedunoformal : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      protected void dyncall( String MethodName )
      {
      }
   }
}
