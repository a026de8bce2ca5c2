/*
 * Builds the page by handing itself to the master page as its data area. webExecute sets up the
 * form, loads appmasterpage through ClassLoader, lets it run the request and render, and then
 * cleans up. During that run, ExecuteStartEvent moves the session message into the context's
 * message list, and RenderHtmlContent draws that list, so the message shows in the page body and
 * is gone from the session afterwards. The page has no fields of its own, and its form only posts
 * back to humano.aspx.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The program's main page, inside the master page with its menu. The pages that stop a session
   /// go on to it with their message in the session's "MsgGenteGH" (pconact, when the licence seat's
   /// activity cannot be recorded): it shows that message once.
   /// </summary>
   public class humano : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's main program: it owns a new context and loads its data
      /// stores, and IsMain makes cleanup close the connections.
      /// </summary>
      public humano( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another object shares its context: IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public humano( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      public override void webExecute( )
      {
         initialize();
         // initialize must run first, since the master page renders this page's Form, whose
         // caption becomes the title.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute();
         cleanup();
      }

      /// <summary>The message that the session keeps for this page, taken out of it.</summary>
      public override short ExecuteStartEvent( )
      {
         AV5WebSession = context.GetSession();
         AV6Msg = AV5WebSession.Get("MsgGenteGH");
         // RTrim makes a message of only spaces count as none, and such a value is left in the
         // session.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6Msg)) )
         {
            GX_msglist.addItem(AV6Msg);
            // Removed only after it is queued, so reloading the page does not add it again.
            AV5WebSession.Remove("MsgGenteGH");
         }
         return 0 ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         MasterPageObj.master_styles();
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+formatLink("humano.aspx")+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         // Draws the list that ExecuteStartEvent filled, which is the only content this page has.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
      }

      public override void RenderHtmlCloseForm( )
      {
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("humano.aspx") ;
      }

      public override void cleanup( )
      {
         // Only the main program closes connections, because a shared context still belongs to its
         // caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         Form = new GXWebForm();
         Form.Caption = "Humano";
         AV6Msg = "";
      }

      private string AV6Msg ;
      private IGxSession AV5WebSession ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
   }

}
