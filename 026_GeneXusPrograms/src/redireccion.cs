using System;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs {
   /// <summary>
   /// Sends the browser to the link given as its first parameter (redireccion.aspx with the link
   /// to open and the link to come back to, encrypted with the session's key): the consolidation's
   /// step 3 (consolidadoevaluaciones3) opens its print, aimpevaluacionaux, so, and 111's wccapalin
   /// its help file.
   /// </summary>
   public class redireccion : GXHttpHandler
   {
      public redireccion( )
      {
         context = new GxContext( ) ;
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      public override void webExecute( )
      {
         AV5Link = GetFirstPar( "Link");
         context.Redirect( AV5Link);
      }

      private string AV5Link ;
   }

}
