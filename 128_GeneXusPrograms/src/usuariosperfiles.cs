using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
namespace GeneXus.Programs {
   /// <summary>
   /// The page of the menu entry "Usuarios y perfiles" (menu id USUARIOS): the user list
   /// (usuarios) and the profile list (perfiles), the two web components that the entry names, one
   /// under the other. No part holds this page: it holds nothing but the two components, so the
   /// runtime serves it inside the master page as it serves a component by itself
   /// (GXWebComponent.Serve: usuarios with the prefix W0002, perfiles with W0004).
   /// </summary>
   public class usuariosperfiles : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public usuariosperfiles( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public override void ProcessRequest( HttpContext httpContext )
      {
         GXWebComponent.Serve( context, httpContext, "usuariosperfiles.aspx", GetPgmdesc( ), new usuarios(context ), new perfiles(context ));
      }

      public override void webExecute( )
      {
      }

      public override String GetPgmname( )
      {
         return "UsuariosPerfiles" ;
      }

      public override String GetPgmdesc( )
      {
         return "Usuarios y perfiles" ;
      }

   }

}
