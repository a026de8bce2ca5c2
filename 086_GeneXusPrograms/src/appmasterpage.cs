using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The master page that frames every page: it runs the page's start and events, then writes the
   /// page inside a frame that shows menubardp's menu for the session's permissions. A menu id
   /// opens the page that it names where that page is in the program.
   /// </summary>
   public class appmasterpage : GXMasterPage
   {
      public appmasterpage( )
      {
         context = new GxContext( ) ;
         IsMain = true ;
      }

      public appmasterpage( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         initialize();
         if ( dataArea == null )
         {
            return  ;
         }
         // A transaction handles its events in its start (standaloneStartup runs Process): an event
         // already handled there is not dispatched again.
         if ( ( dataArea.ExecuteStartEvent( ) == 0 ) && ( dataArea.context.wbHandled == 0 ) )
         {
            dataArea.DispatchEvents( ) ;
         }
         // A page that an event called (CallWebObject) is where the browser goes; a window that the
         // same event opened shows over it (the browser goes to the page when the window closes).
         if ( StringUtil.Len( context.wjLoc) > 0 )
         {
            if ( context.WillRedirect( ) )
            {
               GxWindows.MoveOpener( context, context.wjLoc );
            }
            else
            {
               context.Redirect( context.wjLoc );
            }
         }
         if ( context.WillRedirect( ) )
         {
            return  ;
         }
         context.HttpContext.Response.ContentType = "text/html; charset=utf-8";
         dataArea.RenderHtmlHeaders( ) ;
         dataArea.RenderHtmlOpenForm( ) ;
         WB0( ) ;
         dataArea.RenderHtmlContent( ) ;
         context.WriteHtmlTextNl( "</div>") ;
         dataArea.RenderHtmlCloseForm( ) ;
      }

      /// <summary>
      /// The page starts hidden for a client script to fade it in; without one it shows at once.
      /// </summary>
      public override void master_styles( )
      {
         context.WriteHtmlText( "<style>body{opacity:1 !important;-moz-opacity:1 !important}</style>") ;
      }

      /// <summary>
      /// Writes the menu of the session's permissions, as menubardp builds it.
      /// </summary>
      protected void WB0( )
      {
         new get_sdtglobal(context ).execute( out  AV5SdtGlobal) ;
         new menubardp(context ).execute(  AV5SdtGlobal, out  AV6Toolbar) ;
         context.WriteHtmlTextNl( "<div class=\"MasterMenu\" id=\"MENU\">") ;
         WriteItems( AV6Toolbar.gxTpr_Buttons) ;
         context.WriteHtmlTextNl( "</div>") ;
         context.WriteHtmlTextNl( "<div class=\"DataArea\" id=\"DATAAREA\">") ;
      }

      protected void WriteItems( GXBaseCollection<SdtgxuiToolbarItem> items )
      {
         context.WriteHtmlText( "<ul>") ;
         foreach ( SdtgxuiToolbarItem item in items )
         {
            if ( StringUtil.StrCmp(item.gxTpr_Type, "Fill") == 0 )
            {
               continue;
            }
            context.WriteHtmlText( "<li id=\""+item.gxTpr_Id+"\">") ;
            AV7Page = Page( item.gxTpr_Id) ;
            if ( StringUtil.Len( AV7Page) > 0 )
            {
               // A page that the menu opens with its parameter ("genanoed?F") links to page.aspx?parameter;
               // after '#' the parameters go encrypted with the session's key, as the pages' own links.
               AV8Link = AV7Page.Split('?', '#');
               if ( AV7Page.IndexOf('#') > 0 )
               {
                  GXEncryptionTmp = AV8Link[0]+".aspx"+AV8Link[1];
                  AV8Link[1] = UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )));
               }
               context.WriteHtmlText( "<a href=\""+formatLink(AV8Link[0]+".aspx")+(AV8Link.Length > 1 ? "?"+AV8Link[1] : "")+"\">") ;
               context.SendWebValue( item.gxTpr_Text) ;
               context.WriteHtmlText( "</a>") ;
            }
            else
            {
               context.SendWebValue( item.gxTpr_Text) ;
            }
            if ( item.gxTpr_Items.Count > 0 )
            {
               WriteItems( item.gxTpr_Items) ;
            }
            context.WriteHtmlTextNl( "</li>") ;
         }
         context.WriteHtmlTextNl( "</ul>") ;
      }

      /// <summary>
      /// The page that a menu id names, or "" when that page is not in the program.
      /// </summary>
      protected static string Page( string id )
      {
         string page;
         switch ( id )
         {
            case "FICFUN" : page = "lisficfuncional"; break;
            case "BUSCAR" : page = "funbuscar"; break;
            case "DOCVENC" : page = "vencdoc"; break;
            case "DOCVENCCUMPLE" : page = "venccumple"; break;
            case "ATRADIC" : page = "atribadicionales"; break;
            case "IMPDATGRAL" : page = "imptabla#11"; break;
            case "IMPDOCUM" : page = "imptabla#12"; break;
            case "IMPFAM" : page = "imptabla#13"; break;
            case "IMPEDU" : page = "imptabla#14"; break;
            case "IMPDATMED" : page = "imptabla#15"; break;
            case "IMPCARARDEP" : page = "imptabla#16"; break;
            case "CARGOS" : page = "cargos"; break;
            case "CODIGOS" : page = "tcodigo"; break;
            case "DESCCARGO" : page = "cargos"; break;
            case "ORGANIGRAMA" : page = "organigrama"; break;
            case "ANALISISEVAL" : page = "analisisevaluacion1"; break;
            case "CONSOLIDAEVAL" : page = "consolidadoevaluaciones2"; break;
            case "CAPACURSOS" : page = "plancapacitacion.capacurso#0,INS"; break;
            case "CAPAPLAN" : page = "plancapacitacion.capacab#0,INS"; break;
            case "NOTIFICACIONES" : page = "vendocpre"; break;
            case "USUARIOS" : page = "usuariosperfiles"; break;
            case "Diccionario competencias" : page = "codiccio"; break;
            case "AUDITORIA" : page = "arrptauditoria"; break;
            case "DCAreaDepto" : page = "dcareadepto"; break;
            case "DCNivel" : page = "dcnivel"; break;
            case "AREA" : page = "eduarea"; break;
            case "CARRERA" : page = "educarrera"; break;
            case "EVALUA" : page = "evaluaciones"; break;
            case "Escalas grados" : page = "coescala"; break;
            case "Escalas conductas" : page = "condesc"; break;
            case "GENANOTEDUF" : page = "genanoed?F"; break;
            case "GENANOTEDUNF" : page = "genanoed?N"; break;
            case "GENANOTIDI" : page = "genanoidiomas"; break;
            default : return "";
         }
         return ClassLoader.FindType( "GeneXus.Programs."+page.Split('?', '#')[0]) == null ? "" : page;
      }

      public override void initialize( )
      {
         AV5SdtGlobal = new SdtsdtGlobal(context);
         AV6Toolbar = new SdtgxuiToolbar(context);
         AV7Page = "";
      }

      private string AV7Page ;
      private string GXEncryptionTmp ;
      private string[] AV8Link ;
      private SdtsdtGlobal AV5SdtGlobal ;
      private SdtgxuiToolbar AV6Toolbar ;
   }

}
