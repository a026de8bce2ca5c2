using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The piece of the user list that its file calls and that no part holds (as perfiles.dyncall.cs
   /// for the profile list).
   /// </summary>
   public partial class usuarios
   {
      protected void dyncall( String MethodName )
      {
         /* The component has no dynamic controls, so a dynamic call has nothing to answer. */
      }

   }

}
