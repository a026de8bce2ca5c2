// Stand-in for the generator's runtime library: the data area (a page's own content), the master
// page that frames it, and web components.
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   public abstract class GXDataArea : GXHttpHandler
   {
      public GXMasterPage MasterPageObj;

      public virtual void initialize_properties() { }
      /// <summary>The page's start: reads the posted values and runs its Start event.</summary>
      public virtual short ExecuteStartEvent() => 0;
      /// <summary>Runs the server event that the post names.</summary>
      public virtual void DispatchEvents() { }
      public virtual void RenderHtmlHeaders() { }
      public virtual void RenderHtmlOpenForm() { }
      public virtual void RenderHtmlContent() { }
      public virtual void RenderHtmlCloseForm() { }
      public virtual bool HasEnterEvent() => false;
      public virtual GXWebForm GetForm() => null;
      public virtual string GetSelfLink() => "";
      public virtual string GetPgmname() => GetType().Name;
      public virtual string GetPgmdesc() => GetType().Name;
      public virtual void InitializeDynEvents() { }
      public virtual bool SupportAjaxEvent() => false;
      /// <summary>A page embedded in another: its parameters, then its answer (none is embedded here).</summary>
      public virtual void setparameters(object[] obj) { }
      public virtual string getresponse(string sGXDynURL) => "";
      public virtual string AjaxOnSessionTimeout() => "";
   }

   /// <summary>A master page: the frame that its data area renders inside.</summary>
   public abstract class GXMasterPage : GXHttpHandler
   {
      protected GXDataArea dataArea;
      protected bool ShowMPWhenPopUp;

      public void setDataArea(GXDataArea area, bool showMPWhenPopUp)
      {
         dataArea = area;
         ShowMPWhenPopUp = showMPWhenPopUp;
      }

      public GXDataArea getDataAreaObject() => dataArea;
      public virtual void master_styles() { }
   }
}
