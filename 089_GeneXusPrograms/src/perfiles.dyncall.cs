using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The pieces of the profile list that its file calls and that no part holds. The list is a
   /// web component; no page of the program holds it, so the runtime serves it by itself
   /// (perfiles.aspx runs it inside the master page, see GXWebComponent).
   /// </summary>
   public partial class perfiles
   {
      protected void dyncall( String MethodName )
      {
         /* The component has no dynamic controls, so a dynamic call has nothing to answer. */
      }

   }

}
