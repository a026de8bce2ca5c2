// Stand-in for the generator's runtime library: more of the request context that web pages and
// components use (see GxContext.cs): the handled-event flag, image URLs, and the Ajax answers
// that the plain HTML stand-in does not send.
using System;
using System.Web;
using GeneXus.WebControls;

namespace GeneXus.Application
{
   public partial interface IGxContext
   {
      /// <summary>1 once a server event of the request has been handled (page or component).</summary>
      short wbHandled { get; set; }
      /// <summary>A path as a URL relative to the application: forward slashes, no leading "~/".</summary>
      string PathToRelativeUrl(string path);
      /// <summary>Alternative resolutions of an image: none.</summary>
      string GetImageSrcSet(string url);
      /// <summary>The kind of answer a request gets (a combo box's choices: "EditChoices").</summary>
      string Gx_out { get; set; }
      /// <summary>Text added to the page's output.</summary>
      void AddString(string s);
      /// <summary>A request from a frame: none here.</summary>
      bool IsFrmRequest();
   }

   public partial class GxContext
   {
      public short wbHandled { get; set; }

      public string PathToRelativeUrl(string path)
      {
         string url = (path ?? "").Replace('\\', '/');
         return url.StartsWith("~/") ? url.Substring(2) : url;
      }

      public string GetImageSrcSet(string url) => "";
      public string Gx_out { get; set; }
      public void AddString(string s) { GX_webresponse.AddString(s); }
      public bool IsFrmRequest() => false;
   }

   public static class GxContextWebExtensions
   {
      /// <summary>The generator's name is not written in the pages' meta data.</summary>
      public static bool ExposeMetadata(this IGxContext context) => false;

      /// <summary>A component drawn for a dynamic call; the plain HTML stand-in keeps nothing of it.</summary>
      public static void SetWrapped(this IGxContext context, bool wrapped) { }

      /// <summary>The page asks for its refresh, which the client runs when the event's answer has come (see GxWindows.Refresh).</summary>
      public static void DoAjaxRefresh(this IGxContext context)
      {
         if (context.HttpContext != null && context.HttpContext.Items[GeneXus.Http.GxWindows.RefreshItem] == null) context.HttpContext.Items[GeneXus.Http.GxWindows.RefreshItem] = "asked";
      }

      /// <summary>Ajax answers are not sent by the plain HTML stand-in.</summary>
      public static void ajax_rsp_assign_grid(this GxHttpAjaxContext ajax, string name, GXWebGrid grid) { }
      public static void ajax_rsp_assign_grid(this GxHttpAjaxContext ajax, string name, object grid) { }
      /// <summary>Grid lines added on the client (a grid's "add lines"): the form shows what the page draws.</summary>
      public static void DoAjaxAddLines(this IGxContext context, int gridId, int lines) { }
   }
}
