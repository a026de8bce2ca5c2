using System;
using GeneXus.Http;
namespace GeneXus.Programs {
   /// <summary>What step 3 of the consolidation calls and lacked.</summary>
   public partial class consolidadoevaluaciones3 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void dyncall( String MethodName )
      {
         /* The page has no dynamic list for a client script to ask for. */
      }
   }

}
